/*
 * Keeps two copies of the device configuration: the working values the user edits, and a
 * device-side copy held in the Dev, _dev and compareDev fields. It flags each field whose working
 * value differs from its counterpart. CheckForGlobalChanges and CheckForChanges recompute those
 * flags into bound arrays and properties, and both refresh range text and limits even when no
 * device is connected. CopyInterfaceToDev and CopyDevToInterface move every value in one direction
 * and reset the per-state flag arrays. Preview starts or stops a live animation of one state on
 * the connected device, and CheckForChanges resends it whenever the previewed state is edited.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using SensonixIFCs;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogPwmPfmVM : DeviceVMBase
    {
     

        /// <summary>
        /// Fills GlobalSelectionsChanged slots 0 to 3 with latching, output 1 closed, IO wire mode
        /// and output 2 closed. While disconnected, every flag keeps its previous value, because
        /// the comparison block is skipped.
        /// </summary>
        private void CheckForGlobalChanges()
        {
            if (IsConnected)
            {
                if (IsLatching != DevIsLatching)
                    GlobalSelectionsChanged[0] = true;
                else
                    GlobalSelectionsChanged[0] = false;

                if (OutputClosed1 != DevOutputClosed1)
                    GlobalSelectionsChanged[1] = true;
                else
                    GlobalSelectionsChanged[1] = false;

                if (IoWireMode != DevIoWireMode)
                    GlobalSelectionsChanged[2] = true;
                else
                    GlobalSelectionsChanged[2] = false;

                if (OutputClosed2 != DevOutputClosed2)
                    GlobalSelectionsChanged[3] = true;
                else
                    GlobalSelectionsChanged[3] = false;

                // Writing to array elements raises no binding update, so one notification for the
                // whole array is raised after all four slots are set.
                NotifyPropertyChanged("GlobalSelectionsChanged");

                // The operation-mode and display flags are recomputed only while connected, in the
                // same way as the four global slots.
                CheckOperationModeConfigChanges();
                CheckDisplayConfigChanges();
            }
            // These two refreshes run whether or not a device is connected.
            UpdateVisibilities();
            UpdateRangeTextAndLimitValues();
        }

        /// <summary>
        /// Each flag is fully recomputed on every call as working value != _dev value. A field
        /// edited back to its device value therefore clears its flag instead of staying marked.
        /// </summary>
        private void CheckOperationModeConfigChanges()
        {
			PwmPfmTypeSelChanged = PwmPfmType != _devPwmPfmType;
            ModeSwitchAllowedChanged = ModeSwitchAllowed != _devModeSwitchAllowed;
            HoldForStepAllowedChanged = HoldForStepAllowed != _devHoldForStepAllowed;
            TextFromAnimationChanged = TextFromAnimation != _devTextFromAnimation;
            StateFromTruthTableChanged = StateFromTruthTable != _devStateFromTruthTable;
            PWMSignalInvertedChanged = PWMSignalInverted != _devPWMSignalInverted;
            PctInstValChanged = PctInstVal != _devPctInstVal;
            SaveChangedValueChanged = SaveChangedValue != _devSaveChangedValue;
            HoldDelayChanged = HoldDelay != _devHoldDelay;
            StepDelayChanged = StepDelay != _devStepDelay;
            NumberChanged = Number != _devNumber;
			VoltageChanged = Voltage != _devVoltage;
            CurrentChanged = Current != _devCurrent;
			PWMChanged = PWM != _devPWM;
			FrequencyChanged = Frequency != _devFrequency;
			VoltageLowValueSelChanged = VoltageLowValue != _devVoltageLowValue;
            VoltageHighValueSelChanged = VoltageHighValue != _devVoltageHighValue;
            VoltageStepValueSelChanged = VoltageStepValue != _devVoltageStepValue;
            CurrentLowValueSelChanged = CurrentLowValue != _devCurrentLowValue;
            CurrentHighValueSelChanged = CurrentHighValue != _devCurrentHighValue;
            CurrentStepValueSelChanged = CurrentStepValue != _devCurrentStepValue;
            PwmLowValueSelChanged = PwmLowValue != _devPwmLowValue;
            PwmHighValueSelChanged = PwmHighValue != _devPwmHighValue;
            PwmStepValueSelChanged = PwmStepValue != _devPwmStepValue;
            PfmLowValueSelChanged = PfmLowValue != _devPfmLowValue;
            PfmHighValueSelChanged = PfmHighValue != _devPfmHighValue;
            PfmStepValueLowSelChanged = PfmStepValueLow != _devPfmStepValueLow;
            PfmStepValueHighSelChanged = PfmStepValueHigh != _devPfmStepValueHigh;
            FrequencyThresholdChanged = FrequencyThreshold != _devFrequencyThreshold;
        }

        /// <summary>
        /// Uses the same pattern for display settings: each flag is true only while the working
        /// value differs from its _dev copy.
        /// </summary>
        private void CheckDisplayConfigChanges()
        {
            DisplayBrightnessChanged = DisplayBrightness != _devDisplayBrightness;
            DeviceOrientationChanged = DeviceOrientation != _devDeviceOrientation;
            ScrollSettingsChanged = ScrollSettings != _devScrollSettings;
            StartupMsgTypeChanged = StartupMsgType != _devStartupMsgType;
            CustomMsgDelayChanged = CustomMsgDelay != _devCustomMsgDelay;
            EncodingTypeIdxChanged = EncodingTypeIdx != _devEncodingTypeIdx;
            FirstDecPtChanged = FirstDecPt != _devFirstDecPt;
            SecondDecPtChanged = SecondDecPt != _devSecondDecPt;
            ThirdDecPtChanged = ThirdDecPt != _devThirdDecPt;
            FourthDecPtChanged = FourthDecPt != _devFourthDecPt;
            DisplayStringChanged = DisplayString != _devDisplayString;
        }

        /// <summary>
        /// Picks the haptic choices for one state from its animation type. The two flash animations
        /// get the pattern list and every other animation gets the no-pattern list. If the current
        /// haptic is missing from the no-pattern list, it is replaced by that list's last entry and
        /// true is returned. For example, when state 2 leaves "Flash" with a haptic found only in
        /// the pattern list, Haptics[2] becomes the last no-pattern option. rowIndex must be valid
        /// for AnimTyps, HapticOptions and Haptics. An empty no-pattern list would make Length-1
        /// equal -1 and throw.
        /// </summary>
        private bool UpdateHapticOptions(int rowIndex)
        {
            bool changedHaptic = false;
            string animType = AnimTyps[rowIndex];
            // This is an exact, case-sensitive string match, so any other spelling falls through
            // to the no-pattern branch.
            if (animType == "Flash" || animType == "Two Color Flash")
            {
                // No membership check is made on this branch, so the current haptic is kept as it
                // is.
                HapticOptions[rowIndex] = _hapticOptionsPattern;
            }
            else
            {
                HapticOptions[rowIndex] = _hapticOptionsNoPattern;
                // Array.IndexOf compares with Equals and returns -1 when the value is absent.
                if (Array.IndexOf(HapticOptions[rowIndex], Haptics[rowIndex]) == -1)
                {
                    Haptics[rowIndex] = HapticOptions[rowIndex][HapticOptions[rowIndex].Length-1];
                    changedHaptic = true;
                }
            }
            // Both notifications are raised even when nothing changed, so callers looping over all
            // states trigger them once per state.
            NotifyPropertyChanged("HapticOptions");
            NotifyPropertyChanged("Haptics");

            return changedHaptic;
        }

        /// <summary>
        /// Each per-state flag array is laid out as NUMSTATES consecutive blocks. In
        /// SelectionsChanged, block i starts at i * FILE_NUMFIELDS_ORIGINAL and uses offsets 0 to
        /// 8. Comparisons are made against the compareDev arrays, not the Dev arrays that
        /// CopyInterfaceToDev fills. Haptics gets no flag here.
        /// </summary>
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                for (int i = 0; i < NUMSTATES; i++)
                {
                    // Offsets in this block: 0 animation, 1 color 1, 2 brightness 1, 3 color 2, 4
                    // brightness 2, 5 speed, 6 pattern, 7 direction, 8 sequence.
                    // FILE_NUMFIELDS_ORIGINAL must be at least 9, or one state's flags would
                    // overwrite the next state's.
                    if (AnimTyps[i] != compareDevAnimTyps[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL] = false;

                    if (Colors1[i] != compareDevColors1[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 1] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 1] = false;

                    if (Brightnesses1[i] != compareDevBrightnesses1[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 2] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 2] = false;

                    if (Colors2[i] != compareDevColors2[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 3] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 3] = false;

                    if (Brightnesses2[i] != compareDevBrightnesses2[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 4] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 4] = false;

                    // Sequence is checked before speed but stored at offset 8. Slot positions
                    // follow the fixed layout above, not the order of the checks.
                    if (Sequences[i] != compareDevSequences[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 8] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 8] = false;

                    if (Speeds[i] != compareDevSpeeds[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 5] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 5] = false;

                    if (Patterns[i] != compareDevPatterns[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 6] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 6] = false;

                    if (Directions[i] != compareDevDirections[i])
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 7] = true;
                    else
                        SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 7] = false;

                    // Limits/display offsets: 0 to 7 are voltage, current, PWM and frequency as
                    // min/max pairs, 8 is the state string and 9 is decimals.
                    // FILE_NUMFIELDS_LIMITS_DISPLAY must be at least 10 to avoid overlap. For
                    // example, state 1's decimals flag sits at FILE_NUMFIELDS_LIMITS_DISPLAY + 9.
                    if (VoltageMins[i] != compareDevVoltageMins[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY] = false;

                    if (VoltageMaxs[i] != compareDevVoltageMaxs[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 1] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 1] = false;

                    if (CurrentMins[i] != compareDevCurrentMins[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 2] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 2] = false;

                    if (CurrentMaxs[i] != compareDevCurrentMaxs[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 3] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 3] = false;

                    if (PWMMins[i] != compareDevPWMMins[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 4] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 4] = false;

                    if (PWMMaxs[i] != compareDevPWMMaxs[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 5] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 5] = false;

                    if (FrequencyMins[i] != compareDevFrequencyMins[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 6] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 6] = false;

                    if (FrequencyMaxs[i] != compareDevFrequencyMaxs[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 7] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 7] = false;

                    if (StateStrings[i] != compareDevStateStrings[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 8] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 8] = false;

                    if (Decimals[i] != compareDevDecimals[i])
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 9] = true;
                    else
                        LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 9] = false;
                }
                NotifyPropertyChanged("SelectionsChanged");
                NotifyPropertyChanged("LimitsDispSelectionsChanged");

                // During a preview, any difference between the Preview values and the state at
                // previewIndex resends the animation, including a haptic change, which has no
                // change flag of its own.
                if(InPreview)
                {
                    if(PreviewAnimTyp != AnimTyps[previewIndex] || PreviewColor1 != Colors1[previewIndex] || PreviewColor2 != Colors2[previewIndex] || 
                        PreviewBrightness1 != Brightnesses1[previewIndex] || PreviewBrightness2 != Brightnesses2[previewIndex] || PreviewSpeed != Speeds[previewIndex] ||
                        PreviewPattern != Patterns[previewIndex] || PreviewDirection != Directions[previewIndex] || PreviewHaptic != Haptics[previewIndex] ||
                        PreviewSequence != Sequences[previewIndex])
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
            // Runs even when disconnected, so range text follows edits made offline.
            UpdateRangeTextAndLimitValues();
        }

        /// <summary>
        /// Creates a fresh window and view model on every call. The view model gets this instance,
        /// and ShowDialog blocks until the modal window closes.
        /// </summary>
        public override void ShowAdvancedSettings()
        {
            advancedSettingsWindow = new K50ProTouchDispAnalogPwmPfmAdvanced();
            advancedSettingsWindow.DataContext = new K50ProTouchDispAnalogPwmPfmAdvancedVM(this);
            advancedSettingsWindow.ShowDialog();
        }

        /// <summary>
        /// With latching on, LatchPersist is restored from the device copy, and the menu is
        /// highlighted only if a sense delay or the touch sensitivity differs from the device. With
        /// latching off, LatchPersist is forced false, so the menu is highlighted exactly when the
        /// device copy has it set. Offline mode overrides both branches and removes the highlight.
        /// </summary>
        public void LatchPersistToggle()
        {
            if (IsLatching)
            {
                LatchPersist = DevLatchPersist;
                    HighlightAdvancedSettingsMenu = (SenseOnDelay != DevSenseOnDelay || SenseOffDelay != DevSenseOffDelay || TouchSensitivity != DevTouchSensitivity);
            }
            else
            {
                LatchPersist = false;
                    HighlightAdvancedSettingsMenu = DevLatchPersist;
            }

            if (IsInOfflineMode) HighlightAdvancedSettingsMenu = false;
        }

        /// <summary>
        /// Makes the working values the new device-side copy. The global scalars are copied first
        /// so CheckForGlobalChanges can clear their flags. The four config string arrays are
        /// reallocated at the working lengths, so the device copies share no arrays with the
        /// working ones. The per-state arrays are copied into the existing Dev arrays, which must
        /// already hold at least NUMSTATES entries. The compareDev arrays are not touched.
        /// </summary>
        private void CopyInterfaceToDev()
        {
            DevIsLatching = IsLatching;
            DevSenseOnDelay = SenseOnDelay;
            DevSenseOffDelay = SenseOffDelay;
            DevOutputClosed1 = OutputClosed1;
            DevOutputClosed2 = OutputClosed2;
            DevIoWireMode = IoWireMode;
            DevTouchSensitivity = TouchSensitivity;
            DevLatchPersist = LatchPersist;
            // Reads only the global scalars and the _dev fields, not the per-state arrays, so it
            // can run before they are copied.
            CheckForGlobalChanges();
            devConfigurationData = new string[configurationData.Length];
            devInputConfigData = new string[inputConfigData.Length];
            devOutputConfigData = new string[outputConfigData.Length];
            devTruthTableConfigData = new string[truthTableConfigData.Length];
            Array.Copy(configurationData, devConfigurationData, configurationData.Length);
            Array.Copy(inputConfigData, devInputConfigData, inputConfigData.Length);
            Array.Copy(outputConfigData, devOutputConfigData, outputConfigData.Length);
            Array.Copy(truthTableConfigData, devTruthTableConfigData, truthTableConfigData.Length);


            // Replacing the arrays leaves every per-state flag false, and no notification for the
            // new arrays is raised here.
            SelectionsChanged = new bool[NUMSTATES * FILE_NUMFIELDS_ORIGINAL];           
            LimitsDispSelectionsChanged = new bool[NUMSTATES * FILE_NUMFIELDS_LIMITS_DISPLAY];
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Haptics, DevHaptics, NUMSTATES);
            Array.Copy(Sequences, DevSequences, NUMSTATES);

            Array.Copy(VoltageMins, DevVoltageMins, NUMSTATES);
            Array.Copy(VoltageMaxs, DevVoltageMaxs, NUMSTATES);
            Array.Copy(CurrentMins, DevCurrentMins, NUMSTATES);
            Array.Copy(CurrentMaxs, DevCurrentMaxs, NUMSTATES);
            Array.Copy(PWMMins, DevPWMMins, NUMSTATES);
            Array.Copy(PWMMaxs, DevPWMMaxs, NUMSTATES);
            Array.Copy(FrequencyMins, DevFrequencyMins, NUMSTATES);
            Array.Copy(FrequencyMaxs, DevFrequencyMaxs, NUMSTATES);
            Array.Copy(StateStrings, DevStateStrings, NUMSTATES);
            Array.Copy(Decimals, DevDecimals, NUMSTATES);
        }

        /// <summary>
        /// Discards edits by restoring every working value from the device-side copy, in the
        /// reverse direction of CopyInterfaceToDev. The working config arrays are reallocated at
        /// the device lengths, and the flag arrays are reset.
        /// </summary>
        private void CopyDevToInterface()
        {
            IsLatching = DevIsLatching;
            SenseOnDelay = DevSenseOnDelay;
            SenseOffDelay = DevSenseOffDelay;
            OutputClosed1 = DevOutputClosed1;
            OutputClosed2 = DevOutputClosed2;
            IoWireMode = DevIoWireMode;
            TouchSensitivity = DevTouchSensitivity;
            LatchPersist = DevLatchPersist;
            CheckForGlobalChanges();
            configurationData = new string[devConfigurationData.Length];
            inputConfigData = new string[devInputConfigData.Length];
            outputConfigData = new string[devOutputConfigData.Length];
            truthTableConfigData = new string[devTruthTableConfigData.Length];
            Array.Copy(devConfigurationData, configurationData, devConfigurationData.Length);
            Array.Copy(devInputConfigData, inputConfigData, devInputConfigData.Length);
            Array.Copy(devOutputConfigData, outputConfigData, devOutputConfigData.Length);
            Array.Copy(devTruthTableConfigData, truthTableConfigData, devTruthTableConfigData.Length);


            SelectionsChanged = new bool[NUMSTATES * FILE_NUMFIELDS_ORIGINAL];
            LimitsDispSelectionsChanged = new bool[NUMSTATES * FILE_NUMFIELDS_LIMITS_DISPLAY];
            Array.Copy(DevAnimTyps, AnimTyps, NUMSTATES);
            Array.Copy(DevColors1, Colors1, NUMSTATES);
            Array.Copy(DevColors2, Colors2, NUMSTATES);
            Array.Copy(DevBrightnesses1, Brightnesses1, NUMSTATES);
            Array.Copy(DevBrightnesses2, Brightnesses2, NUMSTATES);
            Array.Copy(DevSpeeds, Speeds, NUMSTATES);
            Array.Copy(DevPatterns, Patterns, NUMSTATES);
            Array.Copy(DevDirections, Directions, NUMSTATES);
            Array.Copy(DevHaptics, Haptics, NUMSTATES);
            Array.Copy(DevSequences, Sequences, NUMSTATES);
            // Must come after both the AnimTyps and Haptics copies because it reads both. It
            // rebuilds each state's option list and may replace a restored haptic that the
            // no-pattern list lacks; the returned flags are ignored.
            for (int i = 0; i < NUMSTATES; i++)
            {
                UpdateHapticOptions(i);
            }

            Array.Copy(DevVoltageMins, VoltageMins, NUMSTATES);
            Array.Copy(DevVoltageMaxs, VoltageMaxs, NUMSTATES);
            Array.Copy(DevCurrentMins, CurrentMins, NUMSTATES);
            Array.Copy(DevCurrentMaxs, CurrentMaxs, NUMSTATES);
            Array.Copy(DevPWMMins, PWMMins, NUMSTATES);
            Array.Copy(DevPWMMaxs, PWMMaxs, NUMSTATES);
            Array.Copy(DevFrequencyMins, FrequencyMins, NUMSTATES);
            Array.Copy(DevFrequencyMaxs, FrequencyMaxs, NUMSTATES);
            Array.Copy(DevStateStrings, StateStrings, NUMSTATES);
            Array.Copy(DevDecimals, Decimals, NUMSTATES);
        }

        /// <summary>
        /// Restores only the four raw config string arrays, in place. Scalars, per-state arrays and
        /// flags keep the unsaved edits. Each working array must be at least as long as its device
        /// copy, or Array.Copy throws.
        /// </summary>
        private void WriteFailedUndoChanges()
        {
            Array.Copy(devConfigurationData, configurationData, devConfigurationData.Length);
            Array.Copy(devInputConfigData, inputConfigData, devInputConfigData.Length);
            Array.Copy(devOutputConfigData, outputConfigData, devOutputConfigData.Length);
            Array.Copy(devTruthTableConfigData, truthTableConfigData, devTruthTableConfigData.Length);
        }

        /// <summary>
        /// Raises a notification for all twenty per-state arrays. In-place Array.Copy raises
        /// nothing, so this is the way bound views see restored or copied elements. HapticOptions
        /// is not included.
        /// </summary>
        private void NotifyConfigPropertiesChanged()
        {
            NotifyPropertyChanged("AnimTyps");
            NotifyPropertyChanged("Colors1");
            NotifyPropertyChanged("Colors2");
            NotifyPropertyChanged("Brightnesses1");
            NotifyPropertyChanged("Brightnesses2");
            NotifyPropertyChanged("Speeds");
            NotifyPropertyChanged("Patterns");
            NotifyPropertyChanged("Directions");
            NotifyPropertyChanged("Haptics");
            NotifyPropertyChanged("Sequences");
            NotifyPropertyChanged("VoltageMins");
            NotifyPropertyChanged("VoltageMaxs");
            NotifyPropertyChanged("CurrentMins");
            NotifyPropertyChanged("CurrentMaxs");
            NotifyPropertyChanged("PWMMins");
            NotifyPropertyChanged("PWMMaxs");
            NotifyPropertyChanged("FrequencyMins");
            NotifyPropertyChanged("FrequencyMaxs");
            NotifyPropertyChanged("StateStrings");
            NotifyPropertyChanged("Decimals");
        }

        /// <summary>
        /// CorrectDevice is tri-state: true sends the update, false means a different model
        /// answered, and null means nothing was detected. Only the true branch reaches the device.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            string configStr;
            bool? correctDevice = CorrectDevice("write");
            if(correctDevice == true)
            {
                // The config string is built on the calling thread, so the background task only
                // uses the captured string. The task is not awaited, and any exception inside it
                // is not seen here.
                configStr = GatherAnimSettings(previewIndex);
                Task.Run(() =>
                {
                    ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                });
            }
            else if(correctDevice == false)
            {
                // The text names the wire count from NUMWIRES and this view model's Name.
                Xceed.Wpf.Toolkit.MessageBox.Show(string.Format("Preview update failed: Device has been swapped for a different model. Connect a {0}-Wire device of type {1} to continue previewing.", NUMWIRES, Name));
            }
            else
            {
                Xceed.Wpf.Toolkit.MessageBox.Show("Preview update failed: Device was not detected. Please check the wired connection.");
            }
        }

        /// <summary>
        /// Toggles preview for one state. indexIn may be a boxed number or a numeric string; when
        /// null, the previous previewIndex is reused, as when stopping. A non-numeric string makes
        /// Convert.ToInt32 throw FormatException before anything changes.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            string configStr;
            if(indexIn != null)
            {
                previewIndex = Convert.ToInt32(indexIn);
            }
            // Stopping sends an empty config with false on the calling thread, not through
            // Task.Run, so this call waits for the device interface to return.
            if (InPreview)
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);
                // Read and write are re-enabled only while connected, so a lost connection leaves
                // them disabled after preview ends.
                if(IsConnected)
                {
                    EnableRead = true;
                    EnableWrite = true;
                }
                // Every preview button is re-enabled because starting disabled all of them.
                for (int i = 0; i < NUMSTATES; i++)
                {
                    PreviewEnabled[i] = true;
                }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                EnableAdvancedSettingsMenu = true;
                InPreview = !InPreview;
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                // Starting requires the correct device. On false or null, only a message is shown
                // and InPreview stays false.
                bool? correctDevice = CorrectDevice("write");
                if(correctDevice == true)
                {
                    EnableAdvancedSettingsMenu = false;
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        PreviewEnabled[i] = false;
                    }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    // The previewed state's button stays enabled so the user can stop the preview.
                    // All other buttons, read, write and the advanced menu stay locked until then.
                    PreviewEnabled[previewIndex] = true;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    EnableRead = false;
                    EnableWrite = false;
                    configStr = GatherAnimSettings(previewIndex);
                    Task.Run(() =>
                    {
                        ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                    });
                    // InPreview flips right after the task is queued, before the device has
                    // necessarily applied the state, so later edits already go through
                    // PreviewLiveUpdate.
                    InPreview = !InPreview;
                }
                else if(correctDevice == false)
                {
                    Xceed.Wpf.Toolkit.MessageBox.Show(string.Format("Preview failed: Device has been swapped for a different model. Connect a {0}-Wire device of type {1} to preview this configuration.", NUMWIRES, Name));
                }
                else
                {
                    Xceed.Wpf.Toolkit.MessageBox.Show("Preview failed: Device was not detected. Please check the wired connection.");
                }
            }
        }

    }
}
