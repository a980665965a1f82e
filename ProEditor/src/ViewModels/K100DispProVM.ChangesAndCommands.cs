/*
 * Keeps two copies of a display device's settings: the values being edited, and Dev or _dev copies
 * of what was last taken as the device's state. CheckForChanges is the hub that most command
 * handlers end with. It compares each edited value with its copy, sets the matching changed flags,
 * and then refreshes derived text such as the range labels and the threshold tool tips. The
 * Update…Changes methods copy the edited values into the Dev copies, so the next check finds no
 * difference for those groups. ShowAdvancedSettings opens the display-settings dialog and, once it
 * closes, writes the display settings only if they differ from their copies.
 */
using ProEditor.K100DispProViews;
using System;
using System.Linq;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    public partial class K100DispProVM : DeviceVMBase
    {
        #region Members
        /// <summary>
        /// Tool-tip text for the first sequence animation. The setter notifies on every assignment,
        /// even when the new text equals the old one.
        /// </summary>
        public string FirstAnimTip
        {
            get { return _firstAnimTip; }
            set
            {
                _firstAnimTip = value;
                NotifyPropertyChanged(nameof(FirstAnimTip));
            }
        }

        /// <summary>
        /// Tool-tip text for the last sequence animation. Like FirstAnimTip, it notifies on every
        /// assignment without comparing the old value.
        /// </summary>
        public string LastAnimTip
        {
            get { return _lastAnimTip; }
            set
            {
                _lastAnimTip = value;
                NotifyPropertyChanged(nameof(LastAnimTip));
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Command properties bound from the views. Each has a private setter except
        /// ApplyDemoSettingsCmd, whose setter is public.
        /// </summary>
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand SetProIDCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand UpdateCheckedCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }
        public ICommand ApplyFactoryResetCmd { get; private set; }
        public ICommand PercentChangedCMD { get; private set; }
        public ICommand PulseOrSecondValChangedCMD { get; private set; }
        public ICommand ApplyStdSettingsTimerLightCmd { get; private set; }
        public ICommand ApplyStdSettingsMeasureModeCmd { get; private set; }
        public ICommand ApplyDemoSettingsCmd { get; set; }
        public ICommand WiringWindowLoaded { get; private set; }
        public ICommand WiringWindowClosing { get; private set; }
        public ICommand ShowWiringDGCmd { get; private set; }
        public ICommand FirstLastAnimChangedCmd { get; private set; }
        public ICommand OpenDisplaySettingsCmd { get; private set; }
        #endregion

        /// <summary>
        /// Reports unwritten edits only through SelectionsChanged, which CheckForChanges fills from
        /// the per-state flags; the threshold, timer and other flags do not count.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            // When SelectionsChanged is empty, the loop finds nothing and the method returns
            // false.
            foreach (var item in SelectionsChanged)
            {
                if (item) return true;
            }
            return false;
        }

        #region Notify Property Changed Methods
        /// <summary>
        /// Notifies the per-state changed-flag arrays. CheckForChanges writes their elements
        /// through the indexer, and that never runs a property setter, so this explicit
        /// notification is how bindings learn of the new flags.
        /// </summary>
        private void NotifyAnimPropertiesChanged()
        {
            NotifyPropertyChanged(nameof(AnimTypsChanged));
            NotifyPropertyChanged(nameof(Colors1Changed));
            NotifyPropertyChanged(nameof(Brightnesses1Changed));
            NotifyPropertyChanged(nameof(Colors2Changed));
            NotifyPropertyChanged(nameof(Brightnesses2Changed));
            NotifyPropertyChanged(nameof(PatternsChanged));
            NotifyPropertyChanged(nameof(SpeedsChanged));
            NotifyPropertyChanged(nameof(VolumesChanged));
            NotifyPropertyChanged(nameof(AudioTypesChanged));
            NotifyPropertyChanged(nameof(DisplayTextsChanged));
        }

        /// <summary>
        /// Notifies the arrays holding the edited per-state settings. NotifyAllPropertiesChanged
        /// calls it, but it does not cover the changed-flag arrays handled by
        /// NotifyAnimPropertiesChanged.
        /// </summary>
        private void NotifyConfigPropertiesChanged()
        {
            NotifyPropertyChanged(nameof(AnimTyps));
            NotifyPropertyChanged(nameof(Colors1));
            NotifyPropertyChanged(nameof(Colors2));
            NotifyPropertyChanged(nameof(Brightnesses1));
            NotifyPropertyChanged(nameof(Brightnesses2));
            NotifyPropertyChanged(nameof(Speeds));
            NotifyPropertyChanged(nameof(Patterns));
            NotifyPropertyChanged(nameof(Volumes));
            NotifyPropertyChanged(nameof(AudioTypes));
            NotifyPropertyChanged(nameof(DisplayTexts));
        }

        /// <summary>
        /// Notifies every threshold property, including the per-threshold index and intensity
        /// arrays, so views that read their elements see values that were set in place.
        /// </summary>
        private void NotifyLevelThreshPropertiesChanged()
        {
            NotifyPropertyChanged(nameof(ThreshEnable));
            NotifyPropertyChanged(nameof(ThreshPercent));
            NotifyPropertyChanged(nameof(ThreshType));
            NotifyPropertyChanged(nameof(ThreshDisplayString));
            NotifyPropertyChanged(nameof(ThreshAnimIndexes));
            NotifyPropertyChanged(nameof(ThreshPatternIdxs));
            NotifyPropertyChanged(nameof(ThreshSpeedIdxs));
            NotifyPropertyChanged(nameof(ThreshColorIdxs1));
            NotifyPropertyChanged(nameof(ThreshColor1Intensities));
            NotifyPropertyChanged(nameof(ThreshColorIdxs2));
            NotifyPropertyChanged(nameof(ThreshColor2Intensities));
            NotifyPropertyChanged(nameof(ThreshVolumeIdxs));
            NotifyPropertyChanged(nameof(ThreshAudioTypeIdxs));
        }

        private void NotifyTimerPropertiesChanged()
        {
            NotifyPropertyChanged(nameof(TimerValue));
            NotifyPropertyChanged(nameof(TimerUnits));
            NotifyPropertyChanged(nameof(CountDirection));
            NotifyPropertyChanged(nameof(ControlInputFunction));
            NotifyPropertyChanged(nameof(ResetInputFunction));
            NotifyPropertyChanged(nameof(AutoRestart));
        }

        private void NotifyPwmPfmPropertiesChanged()
        {
            NotifyPropertyChanged(nameof(PwmPfmType));
            NotifyPropertyChanged(nameof(PwmLowValue));
            NotifyPropertyChanged(nameof(PwmHighValue));
            NotifyPropertyChanged(nameof(PfmLowValue));
            NotifyPropertyChanged(nameof(PfmHighValue));
            NotifyPropertyChanged(nameof(PwmPfmRangeValue));
        }

        private void NotifyDisplayConfigPropertiesChanged()
        {
            NotifyPropertyChanged(nameof(DisplayTextColor));
            NotifyPropertyChanged(nameof(DisplayBrightness));
            NotifyPropertyChanged(nameof(DisplayScrollDirection));
            NotifyPropertyChanged(nameof(DisplayScrollSpeed));
            NotifyPropertyChanged(nameof(DisplayMirrored));
            NotifyPropertyChanged(nameof(DisplayScrollMode));
            NotifyPropertyChanged(nameof(DisplayCharOrientation));
            NotifyPropertyChanged(nameof(DisplayJustification));
            NotifyPropertyChanged(nameof(DisplayDeadspaceEnabled));
            NotifyPropertyChanged(nameof(DisplayFillWithValue));
            NotifyPropertyChanged(nameof(DisplayDeadspace));
        }

        private void NotifySequenceModePropertiesChanged()
        {
            NotifyPropertyChanged(nameof(SequenceModeResetStateInput));
            NotifyPropertyChanged(nameof(SequenceModeNextStateInput));
            NotifyPropertyChanged(nameof(SequenceModeFirstAnim));
            NotifyPropertyChanged(nameof(SequenceModeLastAnim));

        }

        /// <summary>
        /// Notifies the edited values of the six setting groups in one call. It does not include
        /// the changed-flag arrays from NotifyAnimPropertiesChanged, so callers that also need the
        /// flags refreshed must run CheckForChanges.
        /// </summary>
        private void NotifyAllPropertiesChanged()
        {
            NotifyConfigPropertiesChanged();
            NotifyLevelThreshPropertiesChanged();
            NotifyTimerPropertiesChanged();
            NotifyPwmPfmPropertiesChanged();
            NotifyDisplayConfigPropertiesChanged();
            NotifySequenceModePropertiesChanged();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Recomputes every changed flag by comparing each edited value with its Dev copy, then
        /// refreshes preview, tool tips, sequence inputs and range text. It is the common last step
        /// of the command handlers below.
        /// </summary>
        private void CheckForChanges()
        {
            // With no device connected, the flags stay as they were and no live preview is sent.
            // The tool-tip, sequence-input and range-text updates after this block still run.
            if(IsConnected)
            {
                // Sixteen states are compared, so every per-state array and its Dev copy must hold
                // at least 16 entries. DisplayTexts is compared with != on strings, which compares
                // their contents.
                for (int i = 0; i < 16; i++)
                {
                    AnimTypsChanged[i] = AnimTyps[i] != DevAnimTyps[i];
                    Colors1Changed[i] = Colors1[i] != DevColors1[i];
                    Brightnesses1Changed[i] = Brightnesses1[i] != DevBrightnesses1[i];
                    Colors2Changed[i] = Colors2[i] != DevColors2[i];
                    Brightnesses2Changed[i] = Brightnesses2[i] != DevBrightnesses2[i];
                    SpeedsChanged[i] = Speeds[i] != DevSpeeds[i];
                    PatternsChanged[i] = Patterns[i] != DevPatterns[i];
                    VolumesChanged[i] = Volumes[i] != DevVolumes[i];
                    AudioTypesChanged[i] = AudioTypes[i] != DevAudioTypes[i];
                    DisplayTextsChanged[i] = DisplayTexts[i] != DevDisplayTexts[i];
                    // UnwrittenChanges reads SelectionsChanged (9 flags a state): the state's first flag
                    // tells whether any of its settings differs.
                    SelectionsChanged[i * 9] = AnimTypsChanged[i] || Colors1Changed[i] || Brightnesses1Changed[i] || Colors2Changed[i]
                        || Brightnesses2Changed[i] || SpeedsChanged[i] || PatternsChanged[i] || VolumesChanged[i] || AudioTypesChanged[i] || DisplayTextsChanged[i];
                }
                // The flag elements were set in place above, so they are announced here. The
                // threshold, PWM/PFM, display and sequence groups then recompute their own flags.
                NotifyAnimPropertiesChanged();
                CheckLevelThreshChanges();
                CheckPwmPfmChanges();
                CheckDisplayConfigChanges();
                CheckSequenceModeChanges();
                // While a preview is running, the previewed state's edited values are compared
                // with the Preview… fields. A difference in any one of them sends a live preview
                // update, so edits show without restarting the preview.
                if(inPreview)
                {
                    if (PreviewAnimTyp != AnimTyps[previewIndex]
                        || PreviewColor1 != Colors1[previewIndex]
                        || PreviewColor2 != Colors2[previewIndex]
                        || PreviewBrightness1 != Brightnesses1[previewIndex]
                        || PreviewBrightness2 != Brightnesses2[previewIndex]
                        || PreviewSpeed != Speeds[previewIndex]
                        || PreviewPattern != Patterns[previewIndex]
                        || PreviewVolume != Volumes[previewIndex]
                        || PreviewAudioType != AudioTypes[previewIndex]
                        || PreviewDisplayText != DisplayTexts[previewIndex])
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
            // These steps run whether or not a device is connected. They keep the tool tips, the
            // sequence-input pair and the range labels in line with the current edits.
            GetThreshToolTips();
            CheckSequenceModeInputs();
            UpdateRangeTextValues();
        }

        private void CheckLevelThreshChanges()
        {
            // Each flag group is built in a fresh four-element array and then assigned as a whole.
            // The property therefore receives a new array reference rather than an array changed
            // in place behind it.
            var tempBoolArray = new bool[4];
            // The loop is bounded by the edited array's length but writes into a four-element
            // array, so ThreshEnable and its _dev copy are expected to hold four entries.
            for (int i = 0; i < ThreshEnable.Length; i++)
            {
                if (ThreshEnable[i] != _devThreshEnable[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshEnabledSelChanged = tempBoolArray;

            // The timer settings are compared here rather than in a method of their own. Each has
            // a single flag that is assigned every time, true or false.
            if (TimerValue != _devTimerValue)
            {

                TimerValueSelChanged = true;
            }
            else
            {
                TimerValueSelChanged = false;
            }

            if (TimerUnits != _devTimerUnits)
            {
                TimerUnitsSelChanged = true;
            }
            else
            {
                TimerUnitsSelChanged = false;
            }

            if (CountDirection != _devCountDirection)
            {
                CountDirSelChanged = true;
            }
            else
            {
                CountDirSelChanged = false;
            }

            if (ControlInputFunction != _devControlInput)
            {
                ControlInputSelChanged = true;
            }
            else
            {
                ControlInputSelChanged = false;
            }
            // Only the control-input, reset-input and auto-restart flags are notified explicitly
            // in this method.
            NotifyPropertyChanged(nameof(ControlInputSelChanged));

            if (ResetInputFunction != _devResetInput)
            {
                ResetInputSelChanged = true;
            }
            else
            {
                ResetInputSelChanged = false;
            }
            NotifyPropertyChanged(nameof(ResetInputSelChanged));

            if (AutoRestart != _devAutoRestart)
            {
                AutoRestartSelChanged = true;
            }
            else
            {
                AutoRestartSelChanged = false;
            }
            NotifyPropertyChanged(nameof(AutoRestartSelChanged));
            // The next groups repeat the same four-entry comparison, one flag array per threshold
            // setting. A threshold index from 0 to 3 selects the same entry in every one of these
            // arrays.
            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshPercent.Length; i++)
            {
                if (ThreshPercent[i] != _devThreshPercent[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshPercentSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshAnimIndexes.Length; i++)
            {
                if (ThreshAnimIndexes[i] != _devThreshAnimIndexes[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshAnimIdxSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshColorIdxs1.Length; i++)
            {
                if (ThreshColorIdxs1[i] != _devThreshColorIdxs1[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshColor1SelChanged = tempBoolArray;
            // This notifies the edited ThreshColorIdxs1 values, not the flag array assigned just
            // above. ThreshColorIdxs2 below is handled the same way.
            NotifyPropertyChanged(nameof(ThreshColorIdxs1));

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshColorIdxs2.Length; i++)
            {
                if (ThreshColorIdxs2[i] != _devThreshColorIdxs2[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshColor2SelChanged = tempBoolArray;
            NotifyPropertyChanged(nameof(ThreshColorIdxs2));

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshColor1Intensities.Length; i++)
            {
                if (ThreshColor1Intensities[i] != _devThreshColor1Intensities[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshColor1IntSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshColor2Intensities.Length; i++)
            {
                if (ThreshColor2Intensities[i] != _devThreshColor2Intensities[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshColor2IntSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshSpeedIdxs.Length; i++)
            {
                if (ThreshSpeedIdxs[i] != _devThreshSpeedIdxs[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshSpeedSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshPatternIdxs.Length; i++)
            {
                if (ThreshPatternIdxs[i] != _devThreshPatternIdxs[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshPatternSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshVolumeIdxs.Length; i++)
            {
                if (ThreshVolumeIdxs[i] != _devThreshVolumeIdxs[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshVolumeSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshAudioTypeIdxs.Length; i++)
            {
                if (ThreshAudioTypeIdxs[i] != _devThreshAudioTypeIdxs[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshAudioTypeSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            for (int i = 0; i < ThreshType.Length; i++)
            {
                if (ThreshType[i] != _devThreshType[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshTypeSelChanged = tempBoolArray;

            tempBoolArray = new bool[4];
            // ThreshDisplayString entries are strings, so != compares their text.
            for (int i = 0; i < ThreshDisplayString.Length; i++)
            {
                if (ThreshDisplayString[i] != _devThreshDisplayString[i])
                {
                    tempBoolArray[i] = true;
                }
                else
                {
                    tempBoolArray[i] = false;
                }
            }
            ThreshDisplayStringChanged = tempBoolArray;

            // The general threshold settings are single values, each with its own flag, assigned
            // true or false on every call.
            if (GenThreshFilterLevel != _devGenThreshFilterLevel)
            {
                GenThreshFilterLevelSelChanged = true;
            }
            else
            {
                GenThreshFilterLevelSelChanged = false;
            }
            if (GenThreshHystLevel != _devGenThreshHystLevel)
            {
                GenThreshHystLevelSelChanged = true;
            }
            else
            {
                GenThreshHystLevelSelChanged = false;
            }
            if (GenThreshDataLabel != _devGenThreshDataLabel)
            {
                GenThreshDataLabelSelChanged = true;
            }
            else
            {
                GenThreshDataLabelSelChanged = false;
            }
            if (GenThreshDisplayValue != _devGenThreshDisplayValue)
            {
                GenThreshDisplayValueSelChanged = true;
            }
            else
            {
                GenThreshDisplayValueSelChanged = false;
            }
            if (GenThreshDisplayBarGraph != _devGenThreshDisplayBarGraph)
            {
                GenThreshDisplayBarGraphSelChanged = true;
            }
            else
            {
                GenThreshDisplayBarGraphSelChanged = false;
            }
            if (GenThreshOutputScaleValLow != _devGenThreshOutputScaleValLow)
            {
                GenThreshOutputScaleValLowSelChanged = true;
            }
            else
            {
                GenThreshOutputScaleValLowSelChanged = false;
            }
            if (GenThreshOutputScaleValHigh != _devGenThreshOutputScaleValHigh)
            {
                GenThreshOutputScaleValHighSelChanged = true;
            }
            else
            {
                GenThreshOutputScaleValHighSelChanged = false;
            }
            if (GenThreshValueLabel != _devGenThreshValueLabel)
            {
                GenThreshValueLabelSelChanged = true;
            }
            else
            {
                GenThreshValueLabelSelChanged = false;
            }
            if (GenThreshBarGraphOrientation != _devGenThreshBarGraphOrientation)
            {
                GenThreshBarGraphOrientationSelChanged = true;
            }
            else
            {
                GenThreshBarGraphOrientationSelChanged = false;
            }
            if (GenThreshMinimalBarGraph != _devGenThreshMinimalBarGraph)
            {
                GenThreshMinimalBarGraphSelChanged = true;
            }
            else
            {
                GenThreshMinimalBarGraphSelChanged = false;
            }
            if (GenThreshDecimalPlaces != _devGenThreshDecimalPlaces)
            {
                GenThreshDecimalPlacesSelChanged = true;
            }
            else
            {
                GenThreshDecimalPlacesSelChanged = false;
            }
            if (GenThreshDisplayLevelAsTime != _devGenThreshDisplayLevelAsTime)
            {
                GenThreshDisplayLevelAsTimeSelChanged = true;
            }
            else
            {
                GenThreshDisplayLevelAsTimeSelChanged = false;
            }
        }

        /// <summary>
        /// Each flag is first cleared and then set to true only on a difference. A changed value
        /// therefore has its flag assigned twice in one call.
        /// </summary>
        private void CheckPwmPfmChanges()
        {
            PwmPfmTypeSelChanged = false;
            if (PwmPfmType != _devPwmPfmType)
            {
                PwmPfmTypeSelChanged = true;
            }
            PwmLowValueSelChanged = false;
            if (PwmLowValue != _devPwmLowValue)
            {
                PwmLowValueSelChanged = true;
            }
            PwmHighValueSelChanged = false;
            if (PwmHighValue != _devPwmHighValue)
            {
                PwmHighValueSelChanged = true;
            }
            PfmLowValueSelChanged = false;
            if (PfmLowValue != _devPfmLowValue)
            {
                PfmLowValueSelChanged = true;
            }
            PfmHighValueSelChanged = false;
            if (PfmHighValue != _devPfmHighValue)
            {
                PfmHighValueSelChanged = true;
            }
            PwmPfmRangeValueSelChanged = false;
            if (PwmPfmRangeValue != _devPwmPfmRangeValue)
            {
                PwmPfmRangeValueSelChanged = true;
            }
        }

        /// <summary>
        /// All eleven display settings share one flag, HighlightAdvancedSettingsMenu. If any one
        /// differs from its Dev copy, the flag is true. ShowAdvancedSettings reads this flag to
        /// decide whether to write the display settings to the device.
        /// </summary>
        private void CheckDisplayConfigChanges()
        {
            //Changed value check
            if (
                DisplayTextColor != DevDisplayTextColor
                || DisplayBrightness != DevDisplayBrightness
                || DisplayScrollDirection != DevDisplayScrollDirection
                || DisplayScrollSpeed != DevDisplayScrollSpeed
                || DisplayMirrored != DevDisplayMirrored
                || DisplayScrollMode != DevDisplayScrollMode
                || DisplayCharOrientation != DevDisplayCharOrientation
                || DisplayJustification != DevDisplayJustification
                || DisplayDeadspaceEnabled != DevDisplayDeadspaceEnabled
                || DisplayFillWithValue != DevDisplayFillWithValue
                || DisplayDeadspace != DevDisplayDeadspace
                )
            {
                HighlightAdvancedSettingsMenu = true;
            }
            else
            {
                HighlightAdvancedSettingsMenu = false;
            }
        }

        /// <summary>
        /// One flag for each of the four sequence-mode values, each compared with its _dev copy.
        /// </summary>
        private void CheckSequenceModeChanges()
        {
            if (SequenceModeResetStateInput != _devSequenceModeResetStateInput)
            {
                SequenceModeResetStateInputSelChanged = true;
            }
            else
            {
                SequenceModeResetStateInputSelChanged = false;
            }
            if (SequenceModeNextStateInput != _devSequenceModeNextStateInput)
            {
                SequenceModeNextStateInputSelChanged = true;
            }
            else
            {
                SequenceModeNextStateInputSelChanged = false;
            }
            if (SequenceModeFirstAnim != _devSequenceModeFirstAnim)
            {
                SequenceModeFirstAnimSelChanged = true;
            }
            else
            {
                SequenceModeFirstAnimSelChanged = false;
            }
            if (SequenceModeLastAnim != _devSequenceModeLastAnim)
            {
                SequenceModeLastAnimSelChanged = true;
            }
            else
            {
                SequenceModeLastAnimSelChanged = false;
            }
        }

        /// <summary>
        /// Stops the reset input and the next-state input from being the same input when both are
        /// in use. If either is None, nothing changes.
        /// </summary>
        private void CheckSequenceModeInputs()
        {
            if (SequenceModeResetStateInput != (byte)(SequenceModeInputTypes.None))
            {
                if (SequenceModeNextStateInput != (byte)(SequenceModeInputTypes.None))
                {
                    if (SequenceModeResetStateInput == SequenceModeNextStateInput)
                    {
                        // The next-state input moves to the option after the reset input, wrapping
                        // to StateInput1 after the last option. With five options, reset 2 and
                        // next 2 gives next 3, while reset 4 and next 4 gives StateInput1.
                        if (SequenceModeResetStateInput == SequenceModeInputOptions.Length - 1)
                        {
                            SequenceModeNextStateInput = (byte)(SequenceModeInputTypes.StateInput1);
                        }
                        else
                        {
                            SequenceModeNextStateInput = (byte)(SequenceModeResetStateInput + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the edited per-state values the new baseline by copying the first 16 entries of
        /// each into its Dev array. After this, CheckForChanges finds none of these settings
        /// changed. DisplayTexts copies string references, which is enough because strings are
        /// immutable.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            Array.Copy(AnimTyps, DevAnimTyps, 16);
            Array.Copy(Colors1, DevColors1, 16);
            Array.Copy(Colors2, DevColors2, 16);
            Array.Copy(Brightnesses1, DevBrightnesses1, 16);
            Array.Copy(Brightnesses2, DevBrightnesses2, 16);
            Array.Copy(Speeds, DevSpeeds, 16);
            Array.Copy(Patterns, DevPatterns, 16);
            Array.Copy(Volumes, DevVolumes, 16);
            Array.Copy(AudioTypes, DevAudioTypes, 16);
            Array.Copy(DisplayTexts, DevDisplayTexts, 16);
        }

        /// <summary>
        /// Copies the four entries of each threshold array and every general threshold value into
        /// the _dev copies. The threshold flags therefore clear on the next
        /// CheckLevelThreshChanges, and the tool tips are rebuilt from the kept values.
        /// </summary>
        private void UpdateLevelThreshConfigChanges()
        {
            Array.Copy(ThreshEnable, _devThreshEnable, 4);
            Array.Copy(ThreshPercent, _devThreshPercent, 4);
            Array.Copy(ThreshType, _devThreshType, 4);
            Array.Copy(ThreshDisplayString, _devThreshDisplayString, 4);
            Array.Copy(ThreshAnimIndexes, _devThreshAnimIndexes, 4);
            Array.Copy(ThreshPatternIdxs, _devThreshPatternIdxs, 4);
            Array.Copy(ThreshSpeedIdxs, _devThreshSpeedIdxs, 4);
            Array.Copy(ThreshColorIdxs1, _devThreshColorIdxs1, 4);
            Array.Copy(ThreshColor1Intensities, _devThreshColor1Intensities, 4);
            Array.Copy(ThreshColorIdxs2, _devThreshColorIdxs2, 4);
            Array.Copy(ThreshColor2Intensities, _devThreshColor2Intensities, 4);
            Array.Copy(ThreshVolumeIdxs, _devThreshVolumeIdxs, 4);
            Array.Copy(ThreshAudioTypeIdxs, _devThreshAudioTypeIdxs, 4);
            _devGenThreshFilterLevel = GenThreshFilterLevel;
            _devGenThreshHystLevel = GenThreshHystLevel;
            _devGenThreshDataLabel = GenThreshDataLabel;
            _devGenThreshDisplayValue = GenThreshDisplayValue;
            _devGenThreshDisplayBarGraph = GenThreshDisplayBarGraph;
            _devGenThreshOutputScaleValLow = GenThreshOutputScaleValLow;
            _devGenThreshOutputScaleValHigh = GenThreshOutputScaleValHigh;
            _devGenThreshValueLabel = GenThreshValueLabel;
            _devGenThreshBarGraphOrientation = GenThreshBarGraphOrientation;
            _devGenThreshMinimalBarGraph = GenThreshMinimalBarGraph;
            _devGenThreshDecimalPlaces = GenThreshDecimalPlaces;
            _devGenThreshDisplayLevelAsTime = GenThreshDisplayLevelAsTime;
            GetThreshToolTips();
        }

        /// <summary>
        /// Makes the six timer values the baseline that CheckLevelThreshChanges compares against.
        /// </summary>
        private void UpdateTimerConfigChanges()
        {
            _devTimerValue = TimerValue;
            _devTimerUnits = TimerUnits;
            _devCountDirection = CountDirection;
            _devControlInput = ControlInputFunction;
            _devResetInput = ResetInputFunction;
            _devAutoRestart = AutoRestart;
        }

        /// <summary>
        /// Makes the PWM/PFM values the baseline for CheckPwmPfmChanges.
        /// </summary>
        private void UpdatePwmPfmConfigChanges()
        {
            _devPwmPfmRangeValue = PwmPfmRangeValue;
            _devPwmPfmType = PwmPfmType;
            _devPwmLowValue = PwmLowValue;
            _devPwmHighValue = PwmHighValue;
            _devPfmLowValue = PfmLowValue;
            _devPfmHighValue = PfmHighValue;
        }

        /// <summary>
        /// Copies the display settings into their Dev copies and clears
        /// HighlightAdvancedSettingsMenu at once, so no further check is needed for the highlight
        /// to drop.
        /// </summary>
        private void UpdateDisplayConfigChanges()
        {
            DevDisplayTextColor = DisplayTextColor;
            DevDisplayBrightness = DisplayBrightness;
            DevDisplayScrollDirection = DisplayScrollDirection;
            DevDisplayScrollSpeed = DisplayScrollSpeed;
            DevDisplayMirrored = DisplayMirrored;
            DevDisplayScrollMode = DisplayScrollMode;
            DevDisplayCharOrientation = DisplayCharOrientation;
            DevDisplayJustification = DisplayJustification;
            DevDisplayDeadspaceEnabled = DisplayDeadspaceEnabled;
            DevDisplayFillWithValue = DisplayFillWithValue;
            DevDisplayDeadspace = DisplayDeadspace;
            HighlightAdvancedSettingsMenu = false;
        }

        /// <summary>
        /// Makes the four sequence-mode values the baseline for CheckSequenceModeChanges.
        /// </summary>
        private void UpdateSequenceModeConfigChanges()
        {
            _devSequenceModeResetStateInput = SequenceModeResetStateInput;
            _devSequenceModeNextStateInput = SequenceModeNextStateInput;
            _devSequenceModeFirstAnim = SequenceModeFirstAnim;
            _devSequenceModeLastAnim = SequenceModeLastAnim;
        }

        /// <summary>
        /// Builds up to 16 range labels by splitting the low-to-high span into equal steps. The
        /// count of steps is the number parsed from NumStatesOptions at index PwmPfmRangeValue.
        /// </summary>
        private void UpdateRangeTextValues()
        {
            // NumStatesOptions holds the step counts as text, and PwmPfmRangeValue must be a valid
            // index into it.
            int valuesInRange = int.Parse(NumStatesOptions[PwmPfmRangeValue]);
            double lowVal;
            double highVal;
            string outputInterpretationString;
            // A type of 0 uses the PFM bounds labelled Hz; any other type uses the PWM bounds
            // labelled %.
            if (PwmPfmType == 0)
            {
                outputInterpretationString = "Hz";
                lowVal = PfmLowValue;
                highVal = PfmHighValue;
            }
            else
            {
                outputInterpretationString = "%";
                lowVal = PwmLowValue;
                highVal = PwmHighValue;
            }

            RangeHeaderText = String.Format("Range ({0})", outputInterpretationString);

            // The step is rounded to two decimals before use, so bands are built by adding this
            // rounded step. For 0 to 100 in 3 steps, the step is 33.33 and the labels are "0 -
            // 33", "33 - 67" and "67 - 100", because 66.66 and 99.99 round to 67 and 100.
            double incrementalVal = (highVal - lowVal) / valuesInRange;
            incrementalVal = Math.Round(incrementalVal, 2);
            // Entries at or beyond the step count are set to an empty string. A count of 0 leaves
            // all 16 blank, and a count above 16 fills only the first 16. For PFM 100 to 600 in 5
            // steps, the labels are "100 - 200" through "500 - 600".
            for (int i = 0; i < 16; i++)
            {
                string rangeString = string.Empty;
                if (i < valuesInRange)
                {
                    highVal = lowVal + incrementalVal;
                    rangeString = String.Format("{0} - {1}", Math.Round(lowVal, 0, MidpointRounding.AwayFromZero),
                        Math.Round(highVal, 0, MidpointRounding.AwayFromZero));

                    lowVal = highVal;
                }
                PwmPfmRangeTextVals[i] = rangeString;
            }
            // The label elements were set in place, so the array is announced explicitly.
            NotifyPropertyChanged(nameof(PwmPfmRangeTextVals));
        }
        #endregion

        #region Private Command Implementations
        /// <summary>
        /// Keeps the last sequence animation at least one past the first. For example, first 3 and
        /// last 2 becomes last 4, while first 3 and last 7 is left alone.
        /// </summary>
        private void FirstLastAnimChangedCmdImpl()
        {
            if (SequenceModeLastAnim < (SequenceModeFirstAnim + 1))
            {
                SequenceModeLastAnim = (byte)(SequenceModeFirstAnim + 1);
            }
            UpdateSequenceModeVisibility();
            CheckForChanges();
        }
        /// <summary>
        /// Runs when a threshold percent is edited. It first forces the four percents into strictly
        /// increasing order, then recomputes the pulse or second count for the edited index, which
        /// arrives as a string.
        /// </summary>
        private void PercentChangedCMDImpl(object param)
        {
            //Ensure logic
            var adjustedBasedOnThresholdOrder = ForceOrderForPercents();
            int index = int.Parse((string)param);
            // Only the edited index is recomputed here, and CounterPulseValues is notified because
            // its element was set in place.
            this.CounterPulseValues[index] = CalcPercentVal(index);
            NotifyPropertyChanged(nameof(CounterPulseValues));
            GetThreshToolTips();
            CheckForChanges();
            // ForceOrderForPercents may have raised percents in place, so ThreshPercent is
            // notified only when something was adjusted.
            if (adjustedBasedOnThresholdOrder)
            {
                NotifyPropertyChanged(nameof(ThreshPercent));
            }
        }

        /// <summary>
        /// Converts a threshold percent into a count of the timer value, rounding half up by adding
        /// 0.5 before truncation. For example, 30% of 45 is 13.5, which becomes 14.
        /// </summary>
        private int CalcPercentVal(int idx)
        {
            return (int)(ThreshPercent[idx] * TimerValue / 100d + 0.5);
        }
        /// <summary>
        /// Makes the four percents strictly increasing with the first at least 1. Any entry not
        /// above its predecessor becomes the predecessor plus one. For example, [0, 20, 20, 10]
        /// becomes [1, 20, 21, 22]. It returns whether anything changed.
        /// </summary>
        private bool ForceOrderForPercents()
        {
            var adjusted = false;
            int last = 0;
            for (int i = 0; i < 4; i++)
            {
                if (last >= ThreshPercent[i])
                {
                    ThreshPercent[i] = last + 1;
                    adjusted = true;
                }
                last = ThreshPercent[i];
            }
            return adjusted;
        }

        /// <summary>
        /// Runs when the timer value changes. It recomputes all four counts into a new array and
        /// assigns it whole, so the property receives a new reference.
        /// </summary>
        private void PulseOrSecondValChangedCMDImpl()
        {
            var newVals = new int[4];
            for (int i = 0; i < 4; i++)
            {
                newVals[i] = CalcPercentVal(i);
            }
            this.CounterPulseValues = newVals;

            CheckForChanges();
        }

        /// <summary>
        /// The same four counts feed both the seconds and the pulses tool tips, so
        /// CounterPulseValues must hold at least four entries. The measure and bar-graph tool tips
        /// are refreshed at the same time.
        /// </summary>
        private void GetThreshToolTips()
        {
            TimerThresh1SecondsValueTip = CounterPulseValues[0].ToString() + " Second(s)";
            TimerThresh2SecondsValueTip = CounterPulseValues[1].ToString() + " Second(s)";
            TimerThresh3SecondsValueTip = CounterPulseValues[2].ToString() + " Second(s)";
            TimerThresh4SecondsValueTip = CounterPulseValues[3].ToString() + " Second(s)";
            CounterThresh1PulsesValueTip = CounterPulseValues[0].ToString() + " Pulse(s)";
            CounterThresh2PulsesValueTip = CounterPulseValues[1].ToString() + " Pulse(s)";
            CounterThresh3PulsesValueTip = CounterPulseValues[2].ToString() + " Pulse(s)";
            CounterThresh4PulsesValueTip = CounterPulseValues[3].ToString() + " Pulse(s)";
            UpdateMeasureToolTips();
            UpdateBarGraphOrientationToolTip();
        }

        /// <summary>
        /// Splits the active low-to-high span into four bands by the differences between
        /// consecutive threshold percents. A type of 0 selects the PFM bounds in Hz, any other type
        /// the PWM bounds in %.
        /// </summary>
        private void UpdateMeasureToolTips()
        {
            double lowVal;
            double highVal;
            string unitsString;
            if (PwmPfmType == 0)
            {
                unitsString = "Hz";
                lowVal = PfmLowValue;
                highVal = PfmHighValue;
            }
            else
            {
                unitsString = "%";
                lowVal = PwmLowValue;
                highVal = PwmHighValue;
            }
            double diffVal = highVal - lowVal;
            int prevThresh = 0;
            // Each band starts where the previous one ended. For PFM 100 to 600 Hz with percents
            // 25, 50, 75 and 100, the span is 500 and the tips are 100-225, 225-350, 350-475 and
            // 475-600 Hz.
            for (int i = 0; i < 4; i++)
            {
                double calcVal = (diffVal * (ThreshPercent[i] - prevThresh)) / 100d;
                highVal = lowVal + calcVal;
                string toolTipString = String.Format("{0}-{1} {2}", Math.Round(lowVal, 0, MidpointRounding.AwayFromZero),
                    Math.Round(highVal, 0, MidpointRounding.AwayFromZero), unitsString);
                MeasureThreshToolTips[i] = toolTipString;
                prevThresh = ThreshPercent[i];
                lowVal = highVal;
            }
            // The tip elements were set in place, so the array is announced explicitly.
            NotifyPropertyChanged(nameof(MeasureThreshToolTips));
        }

        /// <summary>
        /// Describes the bar-graph direction from the selected orientation option and the count
        /// direction. Counting Up reads "Fill graph from &lt;selected&gt; to &lt;opposite&gt;", and
        /// any other direction reads "Decrease graph from &lt;opposite&gt; to &lt;selected&gt;".
        /// </summary>
        private void UpdateBarGraphOrientationToolTip()
        {
            string moreLeftOrDown;
            string currentSelectionString = BarGraphOrientationOptions[GenThreshBarGraphOrientation];

            string oppositeString = FindOppositeSideString(currentSelectionString);

            string bottomStr;
            string topStr;
            if (CountDirTypes[(int)CountDirection] == "Up")
            {
                moreLeftOrDown = "Fill";
                bottomStr = currentSelectionString;
                topStr = oppositeString;
            }
            else
            {
                moreLeftOrDown = "Decrease";
                bottomStr = oppositeString;
                topStr = currentSelectionString;
            }

            BarGraphOrientTip = string.Format("{0} graph from {1} to {2}", moreLeftOrDown, bottomStr, topStr);
        }
        /// <summary>
        /// Pairs "1" with "3" and "2" with "4". The default branch maps every other string,
        /// including "4", to "2".
        /// </summary>
        public string FindOppositeSideString(string selectedSide)
        {
            string oppositeSide;
            switch (selectedSide)
            {
                case "1":
                    oppositeSide = "3";
                    break;
                case "2":
                    oppositeSide = "4";
                    break;
                case "3":
                    oppositeSide = "1";
                    break;
                default:
                    oppositeSide = "2";
                    break;
            }
            return oppositeSide;
        }

        public void OpenDisplaySettingsCmdImpl()
        {
            //Initializes and opens up the advanced settings window
            ShowAdvancedSettings();
        }
        #endregion

        /// <summary>
        /// ShowDialog blocks until the settings window closes. Only after that is
        /// HighlightAdvancedSettingsMenu checked, so the device is written only when a display
        /// setting differs from its Dev copy.
        /// </summary>
        public override void ShowAdvancedSettings()
        {
            advancedSettingsWindow = new K100DispProAdvancedSettings();
            advancedSettingsWindow.DataContext = new K100DispProAdvancedSettingsVM(this);
            advancedSettingsWindow.ShowDialog();
            if (HighlightAdvancedSettingsMenu)
            {
                // The write sends the write-only display prefix, the "|-:" separator, and the text
                // built from the current display settings.
                var configString = WRITE_ONLY_DISPLAY_SETTINGS_STRING + "|-:" + SetDisplayConfigString();
                // On success, the values become the new baseline and the highlight clears. On
                // failure, the Dev copies and the highlight stay as they were, so the difference
                // is still shown and reopening the window tries the write again.
                if (_connDevice.Configure(configString))
                {
                    UpdateDisplayConfigChanges();
                    CheckDisplayConfigChanges();
                    ReadWriteStatus = "Device Write Success";
                }
                else
                {
                    ReadWriteStatus = "Device Write Failure";
                    Xceed.Wpf.Toolkit.MessageBox.Show("Display settings failed to update", "Write Failed", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                }
            }
        }

        #region Apply Prog Lib Commands
        /// <summary>
        /// Loads the standard timer-light setup and then applies the standard threshold settings.
        /// The parameter "Counter" selects the piece labels, and any other string selects the
        /// build-time labels.
        /// </summary>
        private void ApplyStdSettingsTimerLightCmdImpl(object param)
        {
            string lightType = (string)param;
            // Each index is found by looking up the option's text. If a text is absent, IndexOf
            // returns -1, which the byte cast turns into 255.
            TimerValue = NUM_CONFIG_PER_STATE;
            CountDirection = (byte)Array.IndexOf(CountDirTypes, "Up");
            ResetInputFunction = (byte)Array.IndexOf(DisableEnableOptions, "Enabled");
            ControlInputFunction = (byte)Array.IndexOf(ControlInputList, "Reset");
            AutoRestart = (byte)Array.IndexOf(DisableEnableOptions, "Disabled");
            if (lightType == "Counter")
            {
                GenThreshDataLabel = "Pieces=";
                GenThreshValueLabel = "pcs";
            }
            else
            {
                GenThreshDataLabel = "Build Time";
                GenThreshValueLabel = "s";
            }
            ApplyStdThreshSettings();
        }

        /// <summary>
        /// Measure mode apply settings
        /// </summary>
        private void ApplyStdSettingsMeasureModeCmdImpl()
        {
            // Selects PFM by looking up its text, sets the 100 to 600 bounds and the distance
            // labels, and then applies the standard threshold settings.
            PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
            PfmLowValue = 100;
            PfmHighValue = 600;
            GenThreshDataLabel = "Distance=";
            GenThreshValueLabel = "mm";
            ApplyStdThreshSettings();
        }

        #endregion
    }
}
