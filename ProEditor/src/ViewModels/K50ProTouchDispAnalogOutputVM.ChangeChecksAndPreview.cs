/*
 * Keeps the editor's working values in line with a second set of values held for the device. Each
 * value is compared with its device copy and a "changed" flag is set or cleared, so the view can
 * mark edited settings. Per-state settings are flattened into two Boolean arrays. Each state owns
 * a fixed-size block, located by multiplying the state index by the block size. CopyInterfaceToDev
 * and CopyDevToInterface copy the whole set one way or the other, then rerun the global check. The
 * preview methods put the connected device into a live preview of one state row and take it out
 * again, guarded by a device-model check.
 */
using System;
using System.Threading.Tasks;
using SensonixIFCs;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogOutputVM : DeviceVMBase
    {
        /// <summary>
        /// Change flags are only recomputed while connected. While disconnected they keep their
        /// last values, but visibilities and range text are still refreshed.
        /// </summary>
        private void CheckForGlobalChanges()
        {
            if (IsConnected)
            {
                // GlobalSelectionsChanged slots are fixed: 0 latching, 1 first output-closed
                // setting, 2 wire mode, 3 second output-closed setting. Slot 3 follows wire mode
                // even though the two output settings sit next to each other as properties.
                if (this.IsLatching != this.DevIsLatching) { GlobalSelectionsChanged[0] = true; } else { GlobalSelectionsChanged[0] = false; }
                if (this.OutputClosed1 != this.DevOutputClosed1) { GlobalSelectionsChanged[1] = true; } else { GlobalSelectionsChanged[1] = false; }
                if (this.IoWireMode != this.DevIoWireMode) { GlobalSelectionsChanged[2] = true; } else { GlobalSelectionsChanged[2] = false; }
                if (this.OutputClosed2 != this.DevOutputClosed2) { GlobalSelectionsChanged[3] = true; } else { GlobalSelectionsChanged[3] = false; }
                // Writing single array elements raises no change notice, so the whole array
                // property is announced once after all four slots are set.
                NotifyPropertyChanged("GlobalSelectionsChanged");

                //Check configuration changes on the Operation mode tab
                CheckOperationModeConfigChanges();

                //Check configuration changes on the Display tab
                CheckDisplayConfigChanges();
            }

            //Update visibilities
            UpdateVisibilities();
            // Runs even while disconnected, so range text and limits follow the current analog
            // type and values in offline editing as well.
            UpdateRangeTextAndLimitValues();
        }

        /// <summary>
        /// Each flag becomes true exactly when the working value differs from its private _dev
        /// backing field. It is false again as soon as the user sets the value back to match.
        /// </summary>
        private void CheckOperationModeConfigChanges()
        {
            //Check configuration changes on the first part of the Operation Mode tab

            if (this.AnalogType == this._devAnalogType) { AnalogTypeSelChanged = false; } else { AnalogTypeSelChanged = true; }
            // The comparison reads the backing field directly rather than a property. Any mapping
            // a property might apply is not part of the check.
            if (this.ModeSwitchAllowed == this._devModeSwitchAllowed) { ModeSwitchAllowedChanged = false; } else { ModeSwitchAllowedChanged = true; }
            if (this.HoldForStepAllowed == this._devHoldForStepAllowed) { HoldForStepAllowedChanged = false; } else { HoldForStepAllowedChanged = true; }
            if (this.TextFromAnimation == this._devTextFromAnimation) { TextFromAnimationChanged = false; } else { TextFromAnimationChanged = true; }
            if (this.StateFromTruthTable == this._devStateFromTruthTable) { StateFromTruthTableChanged = false; } else { StateFromTruthTableChanged = true; }
            if (this.PWMSignalInverted == this._devPWMSignalInverted) { PWMSignalInvertedChanged = false; } else { PWMSignalInvertedChanged = true; }
            if (this.PctInstVal == this._devPctInstVal) { PctInstValChanged = false; } else { PctInstValChanged = true; }
            if (this.SaveChangedValue == this._devSaveChangedValue) { SaveChangedValueChanged = false; } else { SaveChangedValueChanged = true; }
            if (this.HoldDelay == this._devHoldDelay) { HoldDelayChanged = false; } else { HoldDelayChanged = true; }
            if (this.StepDelay == this._devStepDelay) { StepDelayChanged = false; } else { StepDelayChanged = true; }
            if (this.Number == this._devNumber) { NumberChanged = false; } else { NumberChanged = true; }
            if (this.Voltage == this._devVoltage) { VoltageChanged = false; } else { VoltageChanged = true; }
            if (this.Current == this._devCurrent) { CurrentChanged = false; } else { CurrentChanged = true; }
            if (this.PWM == this._devPWM) { PWMChanged = false; } else { PWMChanged = true; }
            if (this.Frequency == this._devFrequency) { FrequencyChanged = false; } else { FrequencyChanged = true; }

            //Check configuration changes on the second part of the Operation Mode tab
            if (this.VoltageLowValue == this._devVoltageLowValue) { VoltageLowValueSelChanged = false; } else { VoltageLowValueSelChanged = true; }
            // Low, high and step limits are flagged one by one. Changing one bound of a range
            // marks only that bound.
            if (this.VoltageHighValue == this._devVoltageHighValue) { VoltageHighValueSelChanged = false; } else { VoltageHighValueSelChanged = true; }
            if (this.VoltageStepValue == this._devVoltageStepValue) { VoltageStepValueSelChanged = false; } else { VoltageStepValueSelChanged = true; }
            if (this.CurrentLowValue == this._devCurrentLowValue) { CurrentLowValueSelChanged = false; } else { CurrentLowValueSelChanged = true; }
            if (this.CurrentHighValue == this._devCurrentHighValue) { CurrentHighValueSelChanged = false; } else { CurrentHighValueSelChanged = true; }
            if (this.CurrentStepValue == this._devCurrentStepValue) { CurrentStepValueSelChanged = false; } else { CurrentStepValueSelChanged = true; }
            if (this.PwmLowValue == this._devPwmLowValue) { PwmLowValueSelChanged = false; } else { PwmLowValueSelChanged = true; }
            if (this.PwmHighValue == this._devPwmHighValue) { PwmHighValueSelChanged = false; } else { PwmHighValueSelChanged = true; }
            if (this.PwmStepValue == this._devPwmStepValue) { PwmStepValueSelChanged = false; } else { PwmStepValueSelChanged = true; }
            if (this.PfmLowValue == this._devPfmLowValue) { PfmLowValueSelChanged = false; } else { PfmLowValueSelChanged = true; }
            if (this.PfmHighValue == this._devPfmHighValue) { PfmHighValueSelChanged = false; } else { PfmHighValueSelChanged = true; }
            // The frequency step is kept as separate low and high parts, and each part has its own
            // flag.
            if (this.PfmStepValueLow == this._devPfmStepValueLow) { PfmStepValueLowSelChanged = false; } else { PfmStepValueLowSelChanged = true; }
            if (this.PfmStepValueHigh == this._devPfmStepValueHigh) { PfmStepValueHighSelChanged = false; } else { PfmStepValueHighSelChanged = true; }
            // Last of the Operation Mode flags. New settings on that tab need a line here, or
            // their changes will never be highlighted.
            if (this.FrequencyThreshold == this._devFrequencyThreshold) { FrequencyThresholdChanged = false; } else { FrequencyThresholdChanged = true; }
        }

        /// <summary>
        /// Same pattern as the Operation Mode check, applied to the Display tab fields. It is
        /// called only from the connected branch of CheckForGlobalChanges.
        /// </summary>
        private void CheckDisplayConfigChanges()
        {
            if (this.DisplayBrightness == this._devDisplayBrightness) { DisplayBrightnessChanged = false; } else { DisplayBrightnessChanged = true; }
            if (this.DeviceOrientation == this._devDeviceOrientation) { DeviceOrientationChanged = false; } else { DeviceOrientationChanged = true; }
            if (this.ScrollSettings == this._devScrollSettings) { ScrollSettingsChanged = false; } else { ScrollSettingsChanged = true; }
            if (this.StartupMsgType == this._devStartupMsgType) { StartupMsgTypeChanged = false; } else { StartupMsgTypeChanged = true; }
            if (this.CustomMsgDelay == this._devCustomMsgDelay) { CustomMsgDelayChanged = false; } else { CustomMsgDelayChanged = true; }
            if (this.EncodingTypeIdx == this._devEncodingTypeIdx) { EncodingTypeIdxChanged = false; } else { EncodingTypeIdxChanged = true; }
            // Each of the four decimal-point positions is tracked on its own, so only the
            // positions that were moved are marked.
            if (this.FirstDecPt == this._devFirstDecPt) { FirstDecPtChanged = false; } else { FirstDecPtChanged = true; }
            if (this.SecondDecPt == this._devSecondDecPt) { SecondDecPtChanged = false; } else { SecondDecPtChanged = true; }
            if (this.ThirdDecPt == this._devThirdDecPt) { ThirdDecPtChanged = false; } else { ThirdDecPtChanged = true; }
            if (this.FourthDecPt == this._devFourthDecPt) { FourthDecPtChanged = false; } else { FourthDecPtChanged = true; }
            // The display text is compared whole with ==. Any difference in the text marks it as
            // changed.
            if (this.DisplayString == this._devDisplayString) { DisplayStringChanged = false; } else { DisplayStringChanged = true; }
        }

        // Updates available Haptic options for supplied row
        private bool UpdateHapticOptions(int rowIndex)
        {
            // Stays false unless the row's current haptic choice had to be replaced. This return
            // value is the only way a caller learns of the replacement.
            Boolean selectionUpdated = false;
            // The row's animation type decides which haptic list applies. The two flash types get
            // the pattern list, and every other type, including unknown strings, falls to default.
            switch (this.AnimTyps[rowIndex])
            {
                case "Flash":
                case "Two Color Flash":
                    {
                        // Here the current haptic selection is left as it is and is not checked
                        // against the new list.
                        this.HapticOptions[rowIndex] = _hapticOptionsPattern;
                        break;
                    }
                default:
                    {
                        this.HapticOptions[rowIndex] = _hapticOptionsNoPattern;
                        // Array.IndexOf returns -1 when the selected haptic is not in the
                        // no-pattern list. That happens when the row had a pattern-only haptic
                        // from a flash type.
                        if (Array.IndexOf(this.HapticOptions[rowIndex], this.Haptics[rowIndex]) == -1)
                        {
                            // The fallback is the last entry of the list. With three entries,
                            // index 2 is chosen. An empty list would make the index -1 and throw.
                            this.Haptics[rowIndex] = this.HapticOptions[rowIndex][this.HapticOptions[rowIndex].Length - 1];
                            selectionUpdated = true;
                        }
                        break;
                    }
            }
            // Both whole arrays are announced because the change was made to a single element,
            // which the binding would not see otherwise.
            this.NotifyPropertyChanged("HapticOptions");
            this.NotifyPropertyChanged("Haptics");
            // CopyDevToInterface ignores this result. Any caller that needs to react to a replaced
            // haptic must check it.
            return selectionUpdated;
        }

        /// <summary>
        /// Per-state comparison against the compareDev arrays, not the Dev arrays that the copy
        /// methods fill. Haptics are compared only in the preview test below, never flagged.
        /// </summary>
        private void CheckForChanges()
        {
            //actually do the checking
            if (IsConnected)
            {
                // State i owns SelectionsChanged[i*FILE_NUMFIELDS_ORIGINAL] onward. Offsets: 0
                // animation, 1 color 1, 2 brightness 1, 3 color 2, 4 brightness 2, 5 speed, 6
                // pattern, 7 direction, 8 sequence.
                for (int i = 0; i < NUMSTATES; i++)
                {
                    if (AnimTyps[i] != compareDevAnimTyps[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL] = false; }
                    if (Colors1[i] != compareDevColors1[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 1] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 1] = false; }
                    if (Brightnesses1[i] != compareDevBrightnesses1[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 2] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 2] = false; }
                    if (Colors2[i] != compareDevColors2[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 3] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 3] = false; }
                    if (Brightnesses2[i] != compareDevBrightnesses2[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 4] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 4] = false; }
                    // Sequence is written to offset 8 although it is compared before speed. The
                    // order of these lines does not set the slot; the offset does.
                    if (Sequences[i] != compareDevSequences[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 8] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 8] = false; }
                    // Worked example: for state 2, the speed flag lives at
                    // 2*FILE_NUMFIELDS_ORIGINAL+5.
                    if (Speeds[i] != compareDevSpeeds[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 5] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 5] = false; }
                    if (Patterns[i] != compareDevPatterns[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 6] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 6] = false; }
                    if (Directions[i] != compareDevDirections[i]) { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 7] = true; } else { SelectionsChanged[i * FILE_NUMFIELDS_ORIGINAL + 7] = false; }
                    // The limits/display block for state i starts at
                    // i*FILE_NUMFIELDS_LIMITS_DISPLAY. Offsets: 0-1 voltage min/max, 2-3 current,
                    // 4-5 PWM, 6-7 frequency, 8 state text, 9 decimals.
                    if (VoltageMins[i] != compareDevVoltageMins[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY] = false; }
                    if (VoltageMaxs[i] != compareDevVoltageMaxs[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 1] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 1] = false; }
                    if (CurrentMins[i] != compareDevCurrentMins[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 2] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 2] = false; }
                    if (CurrentMaxs[i] != compareDevCurrentMaxs[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 3] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 3] = false; }
                    if (PWMMins[i] != compareDevPWMMins[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 4] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 4] = false; }
                    if (PWMMaxs[i] != compareDevPWMMaxs[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 5] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 5] = false; }
                    if (FrequencyMins[i] != compareDevFrequencyMins[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 6] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 6] = false; }
                    if (FrequencyMaxs[i] != compareDevFrequencyMaxs[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 7] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 7] = false; }
                    if (StateStrings[i] != compareDevStateStrings[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 8] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 8] = false; }
                    if (Decimals[i] != compareDevDecimals[i]) { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 9] = true; } else { LimitsDispSelectionsChanged[i * FILE_NUMFIELDS_LIMITS_DISPLAY + 9] = false; }
                }
                // Both flag arrays are announced once after the loop, not once per element.
                NotifyPropertyChanged("SelectionsChanged");
                NotifyPropertyChanged("LimitsDispSelectionsChanged");

                // While previewing, the device is re-sent the row only if any of the ten preview
                // snapshot values differ from that row's current settings. This includes haptic,
                // which has no change flag.
                if (InPreview)
                {
                    if ((this.PreviewAnimTyp != AnimTyps[previewIndex]) || (this.PreviewColor1 != Colors1[previewIndex]) || (this.PreviewColor2 != Colors2[previewIndex]) ||
                        (this.PreviewBrightness1 != Brightnesses1[previewIndex]) || (this.PreviewBrightness2 != Brightnesses2[previewIndex]) || (this.PreviewSpeed != Speeds[previewIndex])
                        || (this.PreviewPattern != Patterns[previewIndex]) || (this.PreviewDirection != Directions[previewIndex]) || (this.PreviewHaptic != Haptics[previewIndex]) || (this.PreviewSequence != Sequences[previewIndex]))
                    {
                        // Sends the edited row to the device without leaving preview mode.
                        PreviewLiveUpdate();
                    }
                }
            }

            // Like the global check, range and limit text is refreshed whether or not a device is
            // connected.
            UpdateRangeTextAndLimitValues();
        }

        /// <summary>
        /// When latching is on, the persist setting follows the device value. The advanced menu is
        /// highlighted if any of the three advanced settings differ from the device.
        /// </summary>
        public void LatchPersistToggle()
        {
            if (IsLatching)
            {
                // Taking the device value means LatchPersist itself can never be the cause of
                // highlighting in this branch.
                LatchPersist = DevLatchPersist;
                HighlightAdvancedSettingsMenu =
                    (SenseOnDelay != DevSenseOnDelay) ||
                    (SenseOffDelay != DevSenseOffDelay) ||
                    (TouchSensitivity != DevTouchSensitivity);
            }
            else
            {
                // Without latching, persist is forced off. The menu highlights exactly when the
                // device has persist on, because that forced value then differs from the device.
                LatchPersist = false;
                HighlightAdvancedSettingsMenu = DevLatchPersist;
            }
            if (IsInOfflineMode)
            {
                // Offline mode always clears the highlight, overriding both branches above.
                HighlightAdvancedSettingsMenu = false;
            }
        }

        /// <summary>
        /// Makes the current editor values the new comparison baseline for the Dev and dev copies.
        /// </summary>
        private void CopyInterfaceToDev()
        {
            // The scalar device values must be set before CheckForGlobalChanges below. Otherwise
            // the global flags would be computed against the old baseline.
            DevIsLatching = IsLatching;
            DevSenseOnDelay = SenseOnDelay;
            DevSenseOffDelay = SenseOffDelay;
            DevOutputClosed1 = OutputClosed1;
            DevOutputClosed2 = OutputClosed2;
            DevIoWireMode = IoWireMode;
            DevTouchSensitivity = TouchSensitivity;
            DevLatchPersist = LatchPersist;

            CheckForGlobalChanges();

            // Copying all the configuration values to the backed up configuration data
            devConfigurationData = new string[configurationData.Length];
            // Each dev config array is reallocated at the current source length, so the copy gets
            // exactly that many slots. Later in-place edits to the working arrays do not reach the
            // copies.
            devInputConfigData = new string[inputConfigData.Length];
            devOutputConfigData = new string[outputConfigData.Length];
            devTruthTableConfigData = new string[truthTableConfigData.Length];
            Array.Copy(configurationData, devConfigurationData, configurationData.Length);
            Array.Copy(inputConfigData, devInputConfigData, inputConfigData.Length);
            Array.Copy(outputConfigData, devOutputConfigData, outputConfigData.Length);
            Array.Copy(truthTableConfigData, devTruthTableConfigData, truthTableConfigData.Length);

            // Fresh Boolean arrays start all false, which clears every per-state flag. They are
            // not announced here.
            SelectionsChanged = new Boolean[NUMSTATES * FILE_NUMFIELDS_ORIGINAL];
            LimitsDispSelectionsChanged = new Boolean[NUMSTATES * FILE_NUMFIELDS_LIMITS_DISPLAY];

            // These copy into the existing Dev arrays, so each Dev array must already hold at
            // least NUMSTATES elements or Array.Copy throws.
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
        /// Mirror of CopyInterfaceToDev: restores every working value from the Dev and dev copies.
        /// </summary>
        private void CopyDevToInterface()
        {
            // Scalars are restored first, so the global check below compares equal values and
            // clears its four flags while connected.
            IsLatching = DevIsLatching;
            SenseOnDelay = DevSenseOnDelay;
            SenseOffDelay = DevSenseOffDelay;
            OutputClosed1 = DevOutputClosed1;
            OutputClosed2 = DevOutputClosed2;
            IoWireMode = DevIoWireMode;
            TouchSensitivity = DevTouchSensitivity;
            LatchPersist = DevLatchPersist;

            CheckForGlobalChanges();

            // Copying all the backed up configuration values to the configuration data
            configurationData = new string[devConfigurationData.Length];
            // Working config arrays are rebuilt at the backup lengths. This undoes any change in
            // array size as well as in contents.
            inputConfigData = new string[devInputConfigData.Length];
            outputConfigData = new string[devOutputConfigData.Length];
            truthTableConfigData = new string[devTruthTableConfigData.Length];
            Array.Copy(devConfigurationData, configurationData, devConfigurationData.Length);
            Array.Copy(devInputConfigData, inputConfigData, devInputConfigData.Length);
            Array.Copy(devOutputConfigData, outputConfigData, devOutputConfigData.Length);
            Array.Copy(devTruthTableConfigData, truthTableConfigData, devTruthTableConfigData.Length);

            // New arrays clear every per-state flag, matching the just-restored values.
            SelectionsChanged = new Boolean[NUMSTATES * FILE_NUMFIELDS_ORIGINAL];
            LimitsDispSelectionsChanged = new Boolean[NUMSTATES * FILE_NUMFIELDS_LIMITS_DISPLAY];

            // Restored in place into the existing working arrays, which raises no per-element
            // change notice.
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
            // Must run after both AnimTyps and Haptics are restored. Each row's option list then
            // matches its restored animation type, and an unlisted haptic is replaced by the
            // list's fallback rather than kept.
            for (int i = 0; i < NUMSTATES; i++)
            {
                UpdateHapticOptions(i);
            }
            // The limits and display arrays do not affect haptic options, so their position after
            // the loop does not matter.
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
        /// Copies the backed-up config strings back into the existing working arrays in place,
        /// without reallocating. Each destination must be at least as long as its backup. Scalars
        /// and per-state arrays are not touched.
        /// </summary>
        private void WriteFailedUndoChanges()
        {
            Array.Copy(devConfigurationData, configurationData, devConfigurationData.Length);
            Array.Copy(devInputConfigData, inputConfigData, devInputConfigData.Length);
            Array.Copy(devOutputConfigData, outputConfigData, devOutputConfigData.Length);
            Array.Copy(devTruthTableConfigData, truthTableConfigData, devTruthTableConfigData.Length);
        }

        /// <summary>
        /// The per-state arrays are filled element by element or by Array.Copy, neither of which
        /// notifies the binding. This announces every array so the view rereads all of them.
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
        /// The advanced window gets a view model built around this instance, so its edits act on
        /// this object. ShowDialog blocks until the window is closed.
        /// </summary>
        public override void ShowAdvancedSettings()
        {
            advancedSettingsWindow = new Views.K50ProTouchDispAnalogOutputAdvanced();
            advancedSettingsWindow.DataContext = new K50ProTouchDispAnalogOutputAdvancedVM(this);
            advancedSettingsWindow.ShowDialog();
        }

        private void PreviewLiveUpdate()
        {
            // CorrectDevice returns a nullable Boolean with three outcomes: true means the right
            // device is present, false means a different model, and null means nothing was
            // detected.
            Boolean? devCorrect = CorrectDevice("write");
            if (devCorrect == true)
            {
                // The preview string is built on the calling thread before the task starts, so the
                // background call uses a fixed value.
                String PreviewAnimStr = GatherAnimSettings(previewIndex);
                // The device call runs on the thread pool so the UI does not wait for it. Its
                // result and any exception are not awaited here.
                Task.Run(() => ((IRGBLightDevice)this._connDevice).PreviewNewState(PreviewAnimStr, true));
            }
            else if (devCorrect == false)
            {
                // The message names the wire count and this device type so the user knows what to
                // reconnect.
                Xceed.Wpf.Toolkit.MessageBox.Show(string.Format("Preview update failed: Device has been swapped for a different model. Connect a {0}-Wire device of type {1} to continue previewing.", NUMWIRES, this.Name));
            }
            else
            {
                Xceed.Wpf.Toolkit.MessageBox.Show("Preview update failed: Device was not detected. Please check the wired connection.");
            }
        }

        /// <summary>
        /// Toggles preview mode. The optional parameter selects the row. A null parameter reuses
        /// the last previewIndex, and Convert.ToInt32 turns a value such as "3" into row 3.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            if (indexIn != null) { previewIndex = Convert.ToInt32(indexIn); }

            // The stop path needs no device check and exits preview with a synchronous call,
            // unlike the start path, which sends on a background task.
            if (InPreview)
            {
                ((IRGBLightDevice)this._connDevice).PreviewNewState(string.Empty, false); // Pass string.Empty and false which will exit preview mode

                // Read and write come back only when connected. Disconnected, they stay off.
                if (IsConnected) { EnableRead = true; EnableWrite = true; } //Turn read and write buttons back on
                // Every row's preview button is enabled again, and only the previewed row's text
                // is reset.
                for (int i = 0; i < NUMSTATES; i++) { PreviewEnabled[i] = true; }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                EnableAdvancedSettingsMenu = true;
                // Flipped only after the device was told to stop, so a failure in that call leaves
                // InPreview true.
                InPreview = !InPreview;
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                // Preview is refused unless the connected device matches. The false and null
                // results each show their own message, and no state changes.
                Boolean? devCorrect = this.CorrectDevice("write");
                if (devCorrect == true)
                {
                    EnableAdvancedSettingsMenu = false;
                    // All rows are disabled, then only the previewed row is enabled again, so its
                    // button can act as the stop control.
                    for (int i = 0; i < NUMSTATES; i++) { PreviewEnabled[i] = false; }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    PreviewEnabled[previewIndex] = true;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");

                    // Read and write stay off for the whole preview. The stop path is the one
                    // place that turns them back on.
                    EnableRead = false; EnableWrite = false; //Turn read and write buttons off
                    String PreviewAnimStr = GatherAnimSettings(previewIndex);

                    Task.Run(() => ((IRGBLightDevice)this._connDevice).PreviewNewState(PreviewAnimStr, true));
                    // Set right after the task is queued, not when the device replies, so
                    // CheckForChanges may start live updates before the first preview arrives.
                    InPreview = !InPreview;
                }
                else if (devCorrect == false)
                {
                    // Same wrong-model message as in live update, worded for starting a preview.
                    Xceed.Wpf.Toolkit.MessageBox.Show(string.Format("Preview failed: Device has been swapped for a different model. Connect a {0}-Wire device of type {1} to preview this configuration.", NUMWIRES, this.Name));
                }
                else
                {
                    Xceed.Wpf.Toolkit.MessageBox.Show("Preview failed: Device was not detected. Please check the wired connection.");
                }
            }
        }
    }
}
