/*
 * Handles S100Pro commands for demo presets, live preview and writing the configuration. Demo
 * presets overwrite the editor's threshold, timer, counter, PWM/PFM, sequence and logic fields and
 * then refresh all bindings. Preview and write both call CorrectDevice first and branch three
 * ways: a matching device, a different model, or no device. PreviewCMDImpl sets the shared
 * previewIndex and inPreview state, and PreviewLiveUpdate reuses that index. Device calls run on
 * Task.Run, and results are reported through ReadWriteStatus and message boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Media;
using SensonixIFCs;
using NewFactoryConfigLib;
using ProEditor;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// S100ProVM
    /// Device VM For the S100Pro
    /// </summary>
    public partial class S100ProVM : DeviceVMBase
    {
        #region Command Implementations

        /// <summary>
        /// ApplyDemoSettingsCmdImpl
        /// 
        /// ApplyDemoSettingsCmdImpl Command Implementation
        /// </summary>
        private void ApplyDemoSettingsCmdImpl(object param)
        {
            // The parameter must be a string or null, because the cast throws on any other type. A
            // null or unrecognised name matches no preset, so only the common defaults below are
            // applied.
            string param1 = (string)param;

            // These defaults are applied before every preset. Each option is looked up by its
            // display text, so the stored value is a position in the matching options array. Some
            // defaults, such as GenThreshDecimalPlaces, are overwritten again inside a preset.
            AutoRestart = (byte)Array.IndexOf(DisableEnableOptions, "Disabled");
            GenThreshBarGraphOrientation = (byte)Array.IndexOf(BarGraphOrientationOptions, "3");
            GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "0");
            GenThreshDisplayBarGraph = true;
            GenThreshDisplayValue = false;
            // All four threshold slots, 0 to 3, are enabled and are not outputs. Their third and
            // fourth colour indexes are zeroed, and the presets below set only the first colour
            // index.
            ThreshEnable[0] = true;
            ThreshEnable[1] = true;
            ThreshEnable[2] = true;
            ThreshEnable[3] = true;
            ThreshIsOutput[0] = false;
            ThreshIsOutput[1] = false;
            ThreshIsOutput[2] = false;
            ThreshIsOutput[3] = false;
            ThreshColorIdxs3[0] = 0;
            ThreshColorIdxs3[1] = 0;
            ThreshColorIdxs3[2] = 0;
            ThreshColorIdxs3[3] = 0;
            ThreshColorIdxs4[0] = 0;
            ThreshColorIdxs4[1] = 0;
            ThreshColorIdxs4[2] = 0;
            ThreshColorIdxs4[3] = 0;
            // UpdateArray copies the four values in place and raises one change notification for
            // the whole array. The haptic flags are cleared, and the audio type is set to the
            // position of "Off" for every slot.
            UpdateArray(ThreshHapticIdxs, Enumerable.Repeat(false, 4).ToArray(), "ThreshHapticIdxs");
            UpdateArray(ThreshAudioTypeIdxs, Enumerable.Repeat(Array.IndexOf(AudioTypeOptions, "Off"), 4).ToArray(), "ThreshAudioTypeIdxs");
            DisplayFontSize = Array.IndexOf(DisplayFontSizeOptions, "Small");
            GlobalColorIntensity = Array.IndexOf(IntensityOptions, "High");
            AnyTouchHaptic = Array.IndexOf(DisableEnableOptions, "Disabled");
            AnyTouchAudible = Array.IndexOf(DisableEnableOptions, "Disabled");
            // Every haptic entry is cleared here. The non-zero LogicMode path of FourStateLogic
            // later turns entries 3 and 4 back on.
            for (int i = 0; i < Haptics.Length; i++)
            {
                Haptics[i] = false;
            }

            // Timer preset: a count-up timer of 8 seconds, shown in gauge mode with one decimal
            // place and the label "Time:" / "s".
            if (param1 == "Timer")
            {
                TimerValue = 8;
                TimerUnits = Array.IndexOf(TimerUnitsOptions, "Seconds");
                CountDirection = (byte)Array.IndexOf(CountDirTypes, "Up");
                TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Top/Bottom");
                GenThreshDisplayLevelAsTime = false;
                GenThreshGaugeMode = true;
                GenThreshGaugeModeBGDColor = S100ProVM.NUMCOLORS;
                GenThreshDataLabel = "Time:";
                GenThreshValueLabel = "s";
                GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "1");
                // The stored value is the position of 25 within Percents, not the number 25
                // itself. The same holds for 50, 97 and 100.
                ThreshPercent[0] = Array.IndexOf(Percents, 25);
                ThreshPercent[1] = Array.IndexOf(Percents, 50);
                ThreshPercent[2] = Array.IndexOf(Percents, 97);
                ThreshPercent[3] = Array.IndexOf(Percents, 100);
                ThreshAnimIndexes[0] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[1] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[2] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[3] = Array.IndexOf(AnimationTypes, "Intensity Sweep");
                ThreshColorIdxs1[0] = 1;
                ThreshColorIdxs1[1] = 1;
                ThreshColorIdxs1[2] = 1;
                ThreshColorIdxs1[3] = 2;
                // Only slot 3 gets a speed, because it is the only slot given the "Intensity
                // Sweep" animation in this preset.
                ThreshSpeedIdxs[3] = Array.IndexOf(SpeedOptions, "Standard");
                ThreshDisplayStringLine1[0] = "";
                ThreshDisplayStringLine1[1] = "";
                ThreshDisplayStringLine1[2] = "";
                ThreshDisplayStringLine1[3] = "Complete";
                ThreshDisplayStringLine2[0] = "";
                ThreshDisplayStringLine2[1] = "";
                ThreshDisplayStringLine2[2] = "";
                ThreshDisplayStringLine2[3] = "";
            }
            else if (param1 == "Counter")
            {
                // Counter preset: counts up from the top/bottom input, with the control input set
                // to "Decrement". The data label is "Scrap Parts:" and there is no unit label.
                TimerValue = 5;
                CountDirection = (byte)Array.IndexOf(CountDirTypes, "Up");
                TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Top/Bottom");
                ControlInputFunction = (byte)Array.IndexOf(ControlInputList, "Decrement");
                GenThreshGaugeMode = true;
                GenThreshGaugeModeBGDColor = 1;
                GenThreshDisplayLevelAsTime = false;
                GenThreshDataLabel = "Scrap Parts:";
                GenThreshValueLabel = "";
                ThreshPercent[0] = Array.IndexOf(Percents, 1);
                ThreshPercent[1] = Array.IndexOf(Percents, 50);
                ThreshPercent[2] = Array.IndexOf(Percents, 95);
                ThreshPercent[3] = Array.IndexOf(Percents, 100);
                ThreshAnimIndexes[0] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[1] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[2] = Array.IndexOf(AnimationTypes, "Intensity Sweep");
                ThreshAnimIndexes[3] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshColorIdxs1[0] = 1;
                ThreshColorIdxs1[1] = 1;
                ThreshColorIdxs1[2] = 1;
                ThreshColorIdxs1[3] = 2;
                // The speed is set on slot 2 here, because in this preset slot 2 carries
                // "Intensity Sweep" and slot 3 is steady.
                ThreshSpeedIdxs[2] = Array.IndexOf(SpeedOptions, "Standard");
                ThreshDisplayStringLine1[0] = "";
                ThreshDisplayStringLine1[1] = "";
                ThreshDisplayStringLine1[2] = "";
                ThreshDisplayStringLine1[3] = "Supervisor";
                ThreshDisplayStringLine2[0] = "";
                ThreshDisplayStringLine2[1] = "";
                ThreshDisplayStringLine2[2] = "";
                ThreshDisplayStringLine2[3] = "Needed";
            }
            else if (param1 == "PwmPfm")
            {
                PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
                PfmLowValue = 100;
                PfmHighValue = 600;
                GenThreshFilterLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "None");
                GenThreshHystLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "Medium");
                GenThreshOutputScaleValLow = 60;
                GenThreshOutputScaleValHigh = 90;
                GenThreshGaugeMode = true;
                GenThreshGaugeModeBGDColor = 1;
                GenThreshDataLabel = "Temp=";
                GenThreshValueLabel = "\u00B0C";
                GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "0");
                ThreshPercent[0] = Array.IndexOf(Percents, 25);
                ThreshPercent[1] = Array.IndexOf(Percents, 50);
                ThreshPercent[2] = Array.IndexOf(Percents, 75);
                ThreshPercent[3] = Array.IndexOf(Percents, 90);
                ThreshAnimIndexes[0] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[1] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[2] = Array.IndexOf(AnimationTypes, "Steady");
                ThreshAnimIndexes[3] = Array.IndexOf(AnimationTypes, "Intensity Sweep");
                ThreshColorIdxs1[0] = 1;
                ThreshColorIdxs1[1] = 1;
                ThreshColorIdxs1[2] = 1;
                ThreshColorIdxs1[3] = 2;
                ThreshSpeedIdxs[3] = Array.IndexOf(SpeedOptions, "Standard");
                ThreshDisplayStringLine1[0] = "";
                ThreshDisplayStringLine1[1] = "";
                ThreshDisplayStringLine1[2] = "";
                ThreshDisplayStringLine1[3] = "TOO";
                ThreshDisplayStringLine2[0] = "";
                ThreshDisplayStringLine2[1] = "";
                ThreshDisplayStringLine2[2] = "";
                ThreshDisplayStringLine2[3] = "HOT!";
            }
            else if (param1 == "Sequence")
            {
                // Sequence preset: the four states 0 to 3 advance on any touch. It writes the
                // per-state arrays (AnimTyps, Colors1, DisplayTexts) rather than the Thresh*
                // threshold arrays.
                SequenceInputWiresChecked = false;
                SequenceModeNextStateInputBtn = Array.IndexOf(SequenceModeNextTouchInputOptions, "Any Touch");
                SequenceModeFirstAnim = Array.IndexOf(NumFirstStatesOptions, "1");
                SequenceModeLastAnim = Array.IndexOf(NumStatesOptions, "4");
                SequenceModeTouchOutput = false;
                AnimTyps[0] = "Steady";
                AnimTyps[1] = "Steady";
                AnimTyps[2] = "Steady";
                AnimTyps[3] = "Steady";
                Colors1[0] = 5;
                Colors1[1] = 5;
                Colors1[2] = 5;
                Colors1[3] = 1;
                Speeds[3] = "Standard";
                DisplayTextsLine1[0] = "Place Part";
                DisplayTextsLine2[0] = "In Fixture";
                DisplayTextsLine1[1] = "Add";
                DisplayTextsLine2[1] = "Glue";
                DisplayTextsLine1[2] = "Add";
                DisplayTextsLine2[2] = "Label";
                DisplayTextsLine1[3] = "Part";
                DisplayTextsLine2[3] = "Complete";
            }
            else if (param1 == "FourStateLogic")
            {
                // The state indexes written depend on the logic mode. With LogicMode 0, the four
                // states set are 4, 12, 20 and 28, eight apart. Any other mode sets states 1 to 4.
                if (LogicMode == 0)
                {
                    AnimTyps[4] = "Off";
                    AnimTyps[12] = "Steady";
                    AnimTyps[20] = "Intensity Sweep";
                    AnimTyps[28] = "Steady";
                    Colors1[4] = 1;
                    Colors1[12] = 1;
                    Colors1[20] = 10;
                    Colors1[28] = 2;
                    Speeds[20] = "Slow";
                    ThreeStateHapticChecked = true;
                    DisplayTextsLine1[4] = "";
                    DisplayTextsLine2[4] = "";
                    DisplayTextsLine1[12] = "System";
                    DisplayTextsLine2[12] = "Running";
                    DisplayTextsLine1[20] = "Reset";
                    DisplayTextsLine2[20] = "Needed";
                    DisplayTextsLine1[28] = "Fault";
                    DisplayTextsLine2[28] = "Detected";
                }
                else
                {
                    AnimTyps[1] = "Off";
                    AnimTyps[2] = "Steady";
                    AnimTyps[3] = "Flash";
                    AnimTyps[4] = "Steady";
                    Colors1[1] = 1;
                    Colors1[2] = 1;
                    Colors1[3] = 2;
                    Colors1[4] = 10;
                    Speeds[3] = "Standard";
                    Patterns[3] = "Normal";
                    Haptics[1] = false;
                    Haptics[2] = false;
                    Haptics[3] = true;
                    Haptics[4] = true;
                    DisplayTextsLine1[1] = "";
                    DisplayTextsLine2[1] = "";
                    DisplayTextsLine1[2] = "PICK";
                    DisplayTextsLine2[2] = "QTY:1";
                    DisplayTextsLine1[3] = "INCORRECT";
                    DisplayTextsLine2[3] = "PICK";
                    DisplayTextsLine1[4] = "GOOD";
                    DisplayTextsLine2[4] = "PICK";
                }

                // These output and audio settings apply to both logic modes. Audio is turned off
                // for states 1 to 4 only, even when mode 0 edited states 4, 12, 20 and 28.
                IsLatching = false;
                OutputClosed1 = false;
                OutputOnDelay = 0;
                OutputOffDelay = 0;
                AudioTypes[1] = "Off";
                AudioTypes[2] = "Off";
                AudioTypes[3] = "Off";
                AudioTypes[4] = "Off";
            }

            // One notification for all properties refreshes every binding, including those backed
            // by the element-level writes above.
            NotifyAllPropertiesChanged();
        }

        /// <summary>
        /// Copies Source1 element by element into the existing TargetArray, so the array reference
        /// that bindings hold stays the same, then raises a change notification under the given
        /// name. TargetArray must be at least as long as Source1, or the loop throws.
        /// </summary>
        private void UpdateArray<T>(T[] TargetArray, T[] Source1, string name)
        {
            for (int i = 0; i < Source1.Length; i++)
            {
                TargetArray[i] = Source1[i];
            }
            NotifyPropertyChanged(name);
        }
        #endregion

        /// <summary>
        /// Re-sends the settings for the state at previewIndex, which was last set by
        /// PreviewCMDImpl. The device call is fire-and-forget on the thread pool, with the preview
        /// flag true. Message boxes are shown on the calling thread.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            var correctDevice = CorrectDevice();
            // CorrectDevice is tested against true and false separately. The final branch covers a
            // result that is neither, which is reported as no device detected.
            if (correctDevice == true)
            {
                var configStr = GatherAnimSettings(previewIndex);
                System.Threading.Tasks.Task.Run(() =>
                {
                    ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                });
            }
            else if (correctDevice == false)
            {
                var exceptionMsg = string.Format("Preview update failed: Device has been swapped for a different model. Connect a device of type {0} to continue previewing.", Name);
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            } 
            else
            {
                var exceptionMsg = "Preview update failed: Device was not detected. Please check the wired connection.";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }

        #region IViewModel
        /// <summary>
        /// Toggles preview. When not previewing, it starts a preview of one state and locks the
        /// other controls. When previewing, it stops the preview on the device and unlocks
        /// everything.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            if (indexIn != null)
            {
                // A null argument keeps the previous previewIndex, so a call without an index acts
                // on the same state as the last call. Convert.ToInt32 accepts a boxed int or a
                // numeric string such as "3".
                previewIndex = Convert.ToInt32(indexIn);
            }

            if (this.inPreview == false)
            {
                var correctDevice = CorrectDevice();
                if (correctDevice == true)
                {
                    // Every other state's preview button is disabled, so only one state can be
                    // previewed at a time.
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        if (i != this.previewIndex)
                        {
                            this.PreviewEnabled[i] = false;
                        }
                    }
                    this.PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    // Read and write stay disabled for the whole preview and are re-enabled only
                    // by the stop branch.
                    this.EnableReadWrite = false;
                    var configStr = GatherAnimSettings(previewIndex);
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                    });
                    // inPreview flips only after a preview actually starts. On the failure
                    // branches it stays false, so the next click tries to start again.
                    this.inPreview = !this.inPreview;
                }
                else if (correctDevice == false)
                {
                    var exceptionMsg = string.Format("Preview failed: Device has been swapped for a different model. Connect a device of type {0} to preview this configuration.", Name);
                    Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                }
                else
                {
                    var exceptionMsg = "Preview failed: Device was not detected. Please check the wired connection.";
                    Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                }
            }
            else
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);
                // The stop request, with an empty string and false, has already been sent
                // synchronously on this thread. Read and write come back only if the device is
                // still connected.
                if (this.IsConnected)
                {
                    this.EnableReadWrite = true;
                }

                // All NUMSTATES preview buttons are re-enabled, and the button text is restored
                // for the state that was being previewed.
                for (int i = 0; i < NUMSTATES; i++)
                {
                    this.PreviewEnabled[i] = true;
                }
                this.PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                this.inPreview = !this.inPreview;
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
        }

        /// <summary>
        /// Builds a preview string covering every state, or returns an empty string when none of
        /// the state's 15 change flags is set. Flags are stored in blocks of 15 per state. For
        /// example, index 2 checks entries 30 to 44.
        /// </summary>
        private string GatherAnimPreviewSettings(int index)
        {
            bool newChanges = false;
            for (int j = 0; j < 15; j++)
            {
                if (this.SelectionsChanged[(index * 15) + j])
                {
                    newChanges = true;
                    break;
                }
            }
            if (!newChanges)
            {
                return string.Empty;
            }

            // The result has one segment per state, in state order. Each segment has nine fields
            // and starts with its own comma, so the whole string also begins with a comma.
            StringBuilder stringBuilder = new StringBuilder();
            for (var i = 0; i < NUMSTATES; i++)
            {
                if (i == index)
                {
                    // The previewed state sends the editor's current values. For example:
                    // ",Steady,1,0,0,0,Standard,Normal,Add,Glue".
                    var tempStr = string.Format(",{0},{1},{2},{3},{4},{5},{6},{7},{8}"
                        , this.AnimTyps[i]
                        , this.Colors1[i]
                        , this.Colors2[i]
                        , this.Colors3[i]
                        , this.Colors4[i]
                        , this.Speeds[i]
                        , this.Patterns[i]
                        , this.DisplayTextsLine1[i]
                        , this.DisplayTextsLine2[i]
                        );
                    stringBuilder.Append(tempStr);

                    //save off the device values to signify a preview change has been written
                    this.DevAnimTyps[i] = this.AnimTyps[i];
                    // Directions, Sequences, SequenceShifts and ChevronControls are copied too,
                    // even though they are not part of the preview string. This marks the whole
                    // state as matching the device.
                    this.DevColors1[i] = this.Colors1[i];
                    this.DevColors2[i] = this.Colors2[i];
                    this.DevColors3[i] = this.Colors3[i];
                    this.DevColors4[i] = this.Colors4[i];
                    this.DevSpeeds[i] = this.Speeds[i];
                    this.DevPatterns[i] = this.Patterns[i];
                    this.DevDirections[i] = this.Directions[i];
                    this.DevSequences[i] = this.Sequences[i];
                    this.DevSequenceShifts[i] = this.SequenceShifts[i];
                    this.DevChevronControls[i] = this.ChevronControls[i];
                    this.DevSequences[i] = this.Sequences[i];
                    this.DevDisplayTextsLine1[i] = this.DisplayTextsLine1[i];
                    this.DevDisplayTextsLine2[i] = this.DisplayTextsLine2[i];

                    // Re-evaluates pending changes now that this state's Dev* values equal the
                    // editor values.
                    CheckForChanges();
                }
                else
                {
                    // Every other state sends its stored device values, so the preview changes
                    // only the selected state.
                    var tempStr = string.Format(",{0},{1},{2},{3},{4},{5},{6},{7},{8}"
                        , this.DevAnimTyps[i]
                        , this.DevColors1[i]
                        , this.DevColors2[i]
                        , this.DevColors3[i]
                        , this.DevColors4[i]
                        , this.DevSpeeds[i]
                        , this.DevPatterns[i]
                        , this.DevDisplayTextsLine1[i]
                        , this.DevDisplayTextsLine2[i]
                        );
                    // States are appended in order 0 to NUMSTATES - 1, so a field's position in
                    // the string identifies both the state and the setting.
                    stringBuilder.Append(tempStr);
                }
            }
            // The string is returned as built. Neither this method nor anything shown here
            // notifies change on the Dev* arrays.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Sets ItemChecked to true as soon as any state is checked. It never sets it to false, so
        /// with nothing checked the previous value is kept. The write path below clears both the
        /// checks and ItemChecked.
        /// </summary>
        private void UpdateCheckedCMDImpl()
        {
            for (int i = 0; i < NUMSTATES; i++)
            {
                if (_isChecked[i] == true)
                {
                    ItemChecked = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the full configuration to the device. SetOperationMode runs first on the caller's
        /// thread, then the UI is locked and the device work moves to a background task.
        /// </summary>
        private void WriteDeviceCMDImpl(object param)
        {
            string param1 = (string)param;

            SetOperationMode(param1);
            this.EnableReadWrite = false;
            this.ShowSpinner = true;
            // Everything inside runs on the thread pool. The finally block always unlocks
            // read/write and hides the spinner, whichever branch is taken or whatever is thrown.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                // Make sure it is still connected
                var correctDevice = CorrectDevice();
                if (correctDevice == true)
                {
                    // A fresh all-false array replaces IsChecked, clearing every state's checkbox
                    // before the write.
                    bool[] temps = new bool[NUMSTATES];
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        temps[i] = false;
                    }
                    this.IsChecked = temps;
                    this.ItemChecked = false;

                    //Gather config data
                    var configStr = this.GatherConfigData(false, 0);

                    //Send the new configuration settings to the selected
                    if (_connDevice.Configure(configStr))
                    {
                        // Configure returned true, so the device accepted the configuration. These
                        // calls bring the stored device-side copies of each settings group into
                        // line with what was just written.
                        UpdateSelectedChanges();
                        UpdateLevelThreshConfigChanges();
                        UpdateTimerConfigChanges();
                        UpdatePwmPfmConfigChanges();
                        UpdateDisplayConfigChanges();
                        UpdateSequenceModeConfigChanges();
                        UpdateInputConfigChanges();
                        UpdateOutputConfigChanges();
                        UpdateTruthtableConfigChanges();
                        // The logic mode and the three state-option flags are kept as device
                        // values. This lets CheckForChanges compare them against later edits.
                        _devLogicMode = LogicMode;
                        _devThreeStateHapticChecked = this.ThreeStateHapticChecked;
                        _devFifteenAdvStatesChecked = this.FifteenAdvStatesChecked;
                        _devSevenStateHapticChecked = this.SevenStateHapticChecked;

                        // Bindings are refreshed before change tracking runs, so both reflect the
                        // post-write values.
                        NotifyAllPropertiesChanged();
                        CheckForChanges();

                        // Logs an informational Sentry event through the SharpRaven client, tagged
                        // with the event name, device name and model name. The dictionary is
                        // empty, so no extra key/value data is attached.
                        var msg = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);
                        var kvpDict = new Dictionary<string, string>();
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;
                        SentrySendMessage(msg, kvpDict, SharpRaven.Data.ErrorLevel.Info);
                        this.ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        // The device rejected the configuration. Only the status text changes, and
                        // the stored device values are left as they were.
                        this.ReadWriteStatus = "Device Write Failure";
                    }
                }
                else if (correctDevice == false)
                {
                    // Dispatcher.Invoke runs the message box on the UI thread and blocks this task
                    // until that block finishes. The finally block then repeats the unlock.
                    this.ReadWriteStatus = "Device Write Failure";
                    var exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name);
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        this.ShowSpinner = false;
                        this.EnableReadWrite = true;
                        Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                    });
                }
                else
                {
                    // No device was detected. The reporting matches the swapped-device branch, but
                    // with a wired-connection message.
                    this.ReadWriteStatus = "Device Write Failure";
                    var exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        this.ShowSpinner = false;
                        this.EnableReadWrite = true;
                        Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                    });
                }
                }
                catch (Exception)
                {
                    // Any exception inside the task is reduced to a failure status, with no
                    // message box.
                    ReadWriteStatus = "Device Write Failure";
                }
                finally
                {
                    // Runs after every branch and exception, so the spinner always stops and
                    // read/write is always re-enabled.
                    this.ShowSpinner = false;
                    this.EnableReadWrite = true;
                }
            });
        }
        #endregion
    }
}
