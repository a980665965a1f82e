/*
 * Tracks which editor values differ from what the device last held, builds the text configuration
 * sent to the device, and drives live previews of a single state. Each edited value has a Dev or
 * _dev twin holding the device baseline. The Check methods compare edits against these twins to
 * set changed flags, and the Update methods copy edits into the twins after a write succeeds. A
 * write sets the operation mode first and then, on a pool task, assembles the sectioned string in
 * GatherConfigData, calls Configure, moves the baselines and reruns CheckForChanges so the flags
 * clear. CheckForChanges also refreshes the threshold tooltips and the PWM/PFM range texts, and
 * re-sends a running preview when the previewed state's edits change.
 */
using ProEditor.SD50ProViews;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace ProEditor.ViewModels
{
    public partial class SD50ProVM : DeviceVMBase
    {
        /// <summary>
        /// Reports unwritten edits only through SelectionsChanged, which CheckForChanges fills.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            // After CheckForChanges the array holds 144 flags, nine per state. The first true flag
            // ends the scan, and an empty array yields false.
            foreach (var item in SelectionsChanged)
            {
                if (item) return true;
            }
            return false;
        }

        #region Notify Property Changed Methods
        /// <summary>
        /// Raises change notifications for the nine per-state arrays. This is needed after their
        /// elements are edited in place, as GatherAnimSettings does when it copies states, because
        /// the array references themselves do not change.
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
            NotifyPropertyChanged(nameof(AudioTypes));
            NotifyPropertyChanged(nameof(DisplayTexts));
        }

        /// <summary>
        /// Follows the same pattern for the four-threshold arrays. Each group method covers one
        /// settings area, so a caller can refresh just that area.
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
            NotifyPropertyChanged(nameof(ThreshAudioTypeIdxs));
            NotifyPropertyChanged(nameof(ThreshIsOutput));
        }

        /// <summary>
        /// Covers the timer group, including AutoRestart, which SetOperationMode overwrites for the
        /// Counter mode.
        /// </summary>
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
        }

        private void NotifySequenceModePropertiesChanged()
        {
            NotifyPropertyChanged(nameof(SequenceModeResetStateInput));
            NotifyPropertyChanged(nameof(SequenceModeNextStateInput));
            NotifyPropertyChanged(nameof(SequenceModeFirstAnim));
            NotifyPropertyChanged(nameof(SequenceModeLastAnim));
        }

        /// <summary>
        /// Raises all six groups in turn. The order does not matter, since each call only sends
        /// notifications.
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

        #region Change Tracking
        /// <summary>
        /// Recomputes every changed flag against the values last read from or written to the
        /// device. The flags are only refreshed while connected. The tooltips, the output checkbox
        /// states and the range texts are refreshed every time.
        /// </summary>
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                // Nine flags per state, in the device's item order of a state.
                bool[] changed = new bool[16 * 9];
                // The flag index is state * 9 + item. For state 3 the Speeds flag lands at 3 * 9 +
                // 5 = 32, and state 15's AudioTypes flag lands at 143, the last slot.
                for (int i = 0; i < 16; i++)
                {
                    changed[i * 9] = AnimTyps[i] != DevAnimTyps[i];
                    changed[i * 9 + 1] = Colors1[i] != DevColors1[i];
                    changed[i * 9 + 2] = Colors2[i] != DevColors2[i];
                    changed[i * 9 + 3] = Brightnesses1[i] != DevBrightnesses1[i];
                    changed[i * 9 + 4] = Brightnesses2[i] != DevBrightnesses2[i];
                    changed[i * 9 + 5] = Speeds[i] != DevSpeeds[i];
                    changed[i * 9 + 6] = Patterns[i] != DevPatterns[i];
                    changed[i * 9 + 7] = DisplayTexts[i] != DevDisplayTexts[i];
                    changed[i * 9 + 8] = AudioTypes[i] != DevAudioTypes[i];
                }
                // The array is replaced rather than edited, so UnwrittenChanges sees a complete
                // set from one pass.
                SelectionsChanged = changed;
                // Each of these methods sets only its own area's flags here, so their order among
                // themselves is free.
                CheckLevelThreshChanges();
                CheckPwmPfmChanges();
                CheckDisplayConfigChanges();
                CheckSequenceModeChanges();
                // While a preview is running, the device is re-sent the previewed state only when
                // one of its fields differs from the current edits.
                if (inPreview)
                {
                    // The Preview fields hold what was last sent for previewIndex, as recorded by
                    // GatherAnimSettings. Comparing against them rather than the device baseline
                    // means edits to other states never re-send the preview.
                    if (PreviewAnimTyp != AnimTyps[previewIndex]
                        || PreviewColor1 != Colors1[previewIndex]
                        || PreviewColor2 != Colors2[previewIndex]
                        || PreviewBrightness1 != Brightnesses1[previewIndex]
                        || PreviewBrightness2 != Brightnesses2[previewIndex]
                        || PreviewSpeed != Speeds[previewIndex]
                        || PreviewPattern != Patterns[previewIndex]
                        || PreviewAudioType != AudioTypes[previewIndex]
                        || PreviewDisplayText != DisplayTexts[previewIndex])
                    {
                        // PreviewLiveUpdate gathers the state again, which refreshes the Preview
                        // fields, so an unchanged state is not sent twice.
                        PreviewLiveUpdate();
                    }
                }
            }
            // These depend only on the edit values, so they run whether or not a device is
            // connected.
            GetThreshToolTips();
            UpdateThreshIsOutputEnabledStates();
            UpdateRangeTextValues();
        }

        /// <summary>
        /// One flag per element: true where the value differs from the device's. The arrays are
        /// rebuilt rather than edited in place so that assigning them raises the setter's
        /// notification.
        /// </summary>
        private static bool[] ChangedFlags<T>(T[] values, T[] devValues)
        {
            // Equals compares boxed values, so bytes, ints, bools and strings all compare by
            // value. devValues must be at least as long as values, or an out-of-range index
            // throws. An empty values array gives an empty result.
            return values.Select((value, i) => !Equals(value, devValues[i])).ToArray();
        }

        private void CheckLevelThreshChanges()
        {
            // Each of the thirteen threshold arrays gets its own flag array, with one entry per
            // threshold.
            ThreshEnabledSelChanged = ChangedFlags(ThreshEnable, _devThreshEnable);
            ThreshPercentSelChanged = ChangedFlags(ThreshPercent, _devThreshPercent);
            ThreshTypeSelChanged = ChangedFlags(ThreshType, _devThreshType);
            ThreshDisplayStringChanged = ChangedFlags(ThreshDisplayString, _devThreshDisplayString);
            ThreshAnimIdxSelChanged = ChangedFlags(ThreshAnimIndexes, _devThreshAnimIndexes);
            ThreshPatternSelChanged = ChangedFlags(ThreshPatternIdxs, _devThreshPatternIdxs);
            ThreshSpeedSelChanged = ChangedFlags(ThreshSpeedIdxs, _devThreshSpeedIdxs);
            ThreshColor1SelChanged = ChangedFlags(ThreshColorIdxs1, _devThreshColorIdxs1);
            ThreshColor1IntSelChanged = ChangedFlags(ThreshColor1Intensities, _devThreshColor1Intensities);
            ThreshColor2SelChanged = ChangedFlags(ThreshColorIdxs2, _devThreshColorIdxs2);
            ThreshColor2IntSelChanged = ChangedFlags(ThreshColor2Intensities, _devThreshColor2Intensities);
            ThreshAudioTypeSelChanged = ChangedFlags(ThreshAudioTypeIdxs, _devThreshAudioTypeIdxs);
            ThreshIsOutputSelChanged = ChangedFlags(ThreshIsOutput, _devThreshIsOutput);

            // The timer flags are also set here, as single booleans rather than arrays.
            TimerValueSelChanged = TimerValue != _devTimerValue;
            TimerUnitsSelChanged = TimerUnits != _devTimerUnits;
            CountDirSelChanged = CountDirection != _devCountDirection;
            ControlInputSelChanged = ControlInputFunction != _devControlInput;
            ResetInputSelChanged = ResetInputFunction != _devResetInput;
            AutoRestartSelChanged = AutoRestart != _devAutoRestart;
        }

        /// <summary>
        /// Sets six single flags. PwmPfmRangeValue is compared as the stored option index, not the
        /// range count it selects.
        /// </summary>
        private void CheckPwmPfmChanges()
        {
            PwmPfmTypeSelChanged = PwmPfmType != _devPwmPfmType;
            PwmLowValueSelChanged = PwmLowValue != _devPwmLowValue;
            PwmHighValueSelChanged = PwmHighValue != _devPwmHighValue;
            PfmLowValueSelChanged = PfmLowValue != _devPfmLowValue;
            PfmHighValueSelChanged = PfmHighValue != _devPfmHighValue;
            PwmPfmRangeValueSelChanged = PwmPfmRangeValue != _devPwmPfmRangeValue;
        }

        private void CheckDisplayConfigChanges()
        {
            // All eight display settings fold into one flag that highlights the advanced settings
            // menu. ShowAdvancedSettings reads this flag after its dialog closes to decide whether
            // to write.
            HighlightAdvancedSettingsMenu =
                DisplayTextColor != DevDisplayTextColor
                || DisplayBrightness != DevDisplayBrightness
                || DisplayScrollDirection != DevDisplayScrollDirection
                || DisplayScrollSpeed != DevDisplayScrollSpeed
                || DisplayMirrored != DevDisplayMirrored
                || DisplayScrollMode != DevDisplayScrollMode
                || DisplayCharOrientation != DevDisplayCharOrientation
                || DisplayJustification != DevDisplayJustification;
        }

        /// <summary>
        /// Sets four single flags for the sequence inputs and for the first and last animation.
        /// </summary>
        private void CheckSequenceModeChanges()
        {
            SequenceModeResetStateInputSelChanged = SequenceModeResetStateInput != _devSequenceModeResetStateInput;
            SequenceModeNextStateInputSelChanged = SequenceModeNextStateInput != _devSequenceModeNextStateInput;
            SequenceModeFirstAnimSelChanged = SequenceModeFirstAnim != _devSequenceModeFirstAnim;
            SequenceModeLastAnimSelChanged = SequenceModeLastAnim != _devSequenceModeLastAnim;
        }

        /// <summary>
        /// Marks the current per-state edits as matching the device by copying them into the Dev
        /// arrays. It should be called only after a successful write or read.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            // Each copy moves exactly 16 elements, so both arrays of each pair must hold at least
            // 16. Afterwards CheckForChanges finds no per-state differences until the next edit.
            Array.Copy(AnimTyps, DevAnimTyps, 16);
            Array.Copy(Colors1, DevColors1, 16);
            Array.Copy(Colors2, DevColors2, 16);
            Array.Copy(Brightnesses1, DevBrightnesses1, 16);
            Array.Copy(Brightnesses2, DevBrightnesses2, 16);
            Array.Copy(Speeds, DevSpeeds, 16);
            Array.Copy(Patterns, DevPatterns, 16);
            Array.Copy(AudioTypes, DevAudioTypes, 16);
            Array.Copy(DisplayTexts, DevDisplayTexts, 16);
        }

        private void UpdateLevelThreshConfigChanges()
        {
            // Each threshold array copies its four entries, one per threshold.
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
            Array.Copy(ThreshAudioTypeIdxs, _devThreshAudioTypeIdxs, 4);
            Array.Copy(ThreshIsOutput, _devThreshIsOutput, 4);
            // The general level settings get baselines here too, although CheckLevelThreshChanges
            // computes no flags for them.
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
            // The tooltips are rebuilt here as well as at the end of CheckForChanges.
            GetThreshToolTips();
        }

        private void UpdateTimerConfigChanges()
        {
            _devTimerValue = TimerValue;
            _devTimerUnits = TimerUnits;
            _devCountDirection = CountDirection;
            _devControlInput = ControlInputFunction;
            _devResetInput = ResetInputFunction;
            _devAutoRestart = AutoRestart;
        }

        private void UpdatePwmPfmConfigChanges()
        {
            _devPwmPfmRangeValue = PwmPfmRangeValue;
            _devPwmPfmType = PwmPfmType;
            _devPwmLowValue = PwmLowValue;
            _devPwmHighValue = PwmHighValue;
            _devPfmLowValue = PfmLowValue;
            _devPfmHighValue = PfmHighValue;
        }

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
            // The baseline now equals the edits, so the combined flag is cleared directly instead
            // of being recomputed.
            HighlightAdvancedSettingsMenu = false;
        }

        private void UpdateSequenceModeConfigChanges()
        {
            _devSequenceModeResetStateInput = SequenceModeResetStateInput;
            _devSequenceModeNextStateInput = SequenceModeNextStateInput;
            _devSequenceModeFirstAnim = SequenceModeFirstAnim;
            _devSequenceModeLastAnim = SequenceModeLastAnim;
        }

        /// <summary>
        /// A threshold's output checkbox can be changed only while the threshold is enabled.
        /// </summary>
        private void UpdateThreshIsOutputEnabledStates()
        {
            // Clone gives a separate array, so later toggles of ThreshEnable do not reach
            // ThreshIsOutputEnabled until this runs again.
            ThreshIsOutputEnabled = (bool[])ThreshEnable.Clone();
        }
        #endregion

        #region Tooltips and Range Texts
        private void UpdateRangeTextValues()
        {
            // The selected option text must parse as an integer. It is both the divisor for the
            // step and the number of rows that get text, so a value above 16 still fills only 16
            // rows.
            int valuesInRange = int.Parse(NumStatesOptions[PwmPfmRangeValue]);
            double lowVal;
            double highVal;
            string outputInterpretationString;
            // A PwmPfmType of 0 is treated as PFM (Hz). Any other value is treated as PWM (%).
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

            // With PWM 0 to 100 and 4 ranges, the step is 25, giving 0 - 25, 25 - 50, 50 - 75 and
            // 75 - 100, with rows 4 to 15 left empty. With 3 ranges the step rounds to 33.33, so
            // the last row ends at 99.99 and shows 100 after rounding.
            double incrementalVal = (highVal - lowVal) / valuesInRange;
            incrementalVal = Math.Round(incrementalVal, 2);
            for (int i = 0; i < 16; i++)
            {
                string rangeString = string.Empty;
                if (i < valuesInRange)
                {
                    // highVal is reused as the running upper edge, and each row starts where the
                    // previous one ended, so the rounding of the step accumulates across rows.
                    highVal = lowVal + incrementalVal;
                    rangeString = String.Format("{0} - {1}", Math.Round(lowVal, 0, MidpointRounding.AwayFromZero),
                        Math.Round(highVal, 0, MidpointRounding.AwayFromZero));

                    lowVal = highVal;
                }
                // Rows beyond the range count are set to empty, so text from an earlier, larger
                // count does not linger.
                PwmPfmRangeTextVals[i] = rangeString;
            }
            // The elements were changed in place, so the array property is notified explicitly.
            NotifyPropertyChanged(nameof(PwmPfmRangeTextVals));
        }

        /// <summary>
        /// Converts a threshold percent into a count of seconds or pulses, rounded half up from
        /// TimerValue.
        /// </summary>
        private int CalcPercentVal(int idx)
        {
            // For ThreshPercent 25 and TimerValue 10 the result is 2.5 + 0.5 = 3.0, so 3. For 24
            // percent it is 2.4 + 0.5 = 2.9, which truncates to 2.
            return (int)(ThreshPercent[idx] * TimerValue / 100d + 0.5);
        }

        /// <summary>
        /// Rebuilds the timer, counter, measure and bar graph tooltips from CounterPulseValues.
        /// </summary>
        private void GetThreshToolTips()
        {
            // The same four CounterPulseValues feed both the seconds and the pulses texts; only
            // the unit suffix differs.
            TimerThresh1SecondsValueTip = CounterPulseValues[0].ToString() + " Second(s)";
            TimerThresh2SecondsValueTip = CounterPulseValues[1].ToString() + " Second(s)";
            TimerThresh3SecondsValueTip = CounterPulseValues[2].ToString() + " Second(s)";
            TimerThresh4SecondsValueTip = CounterPulseValues[3].ToString() + " Second(s)";
            CounterThresh1PulsesValueTip = CounterPulseValues[0].ToString() + " Pulse(s)";
            CounterThresh2PulsesValueTip = CounterPulseValues[1].ToString() + " Pulse(s)";
            CounterThresh3PulsesValueTip = CounterPulseValues[2].ToString() + " Pulse(s)";
            CounterThresh4PulsesValueTip = CounterPulseValues[3].ToString() + " Pulse(s)";
            // The measure and bar graph tips are rebuilt in the same call, so every threshold
            // tooltip reflects one set of values.
            UpdateMeasureToolTips();
            UpdateBarGraphOrientationToolTip();
        }

        private void UpdateMeasureToolTips()
        {
            double lowVal;
            double highVal;
            string unitsString;
            // As in UpdateRangeTextValues, a type of 0 takes the PFM limits and units, and any
            // other type takes the PWM ones.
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
            for (int i = 0; i < 4; i++)
            {
                // Each threshold covers the slice from the previous threshold percent up to its
                // own percent, taken from the span between the low and high values.
                double calcVal = (diffVal * (ThreshPercent[i] - prevThresh)) / 100d;
                highVal = lowVal + calcVal;
                string toolTipString = String.Format("{0}-{1} {2}", Math.Round(lowVal, 0, MidpointRounding.AwayFromZero),
                    Math.Round(highVal, 0, MidpointRounding.AwayFromZero), unitsString);
                MeasureThreshToolTips[i] = toolTipString;
                prevThresh = ThreshPercent[i];
                lowVal = highVal;
            }
            NotifyPropertyChanged(nameof(MeasureThreshToolTips));
        }

        private void UpdateBarGraphOrientationToolTip()
        {
            string moreLeftOrDown;
            // GenThreshBarGraphOrientation indexes BarGraphOrientationOptions, and the resulting
            // text is mirrored through FindOppositeSideString.
            string currentSelectionString = BarGraphOrientationOptions[GenThreshBarGraphOrientation];

            string oppositeString = FindOppositeSideString(currentSelectionString);

            string bottomStr;
            string topStr;
            // Counting up fills from the selected side toward its opposite. Any other direction
            // text swaps the ends and words the tip as a decrease. For example, selection "1"
            // counting up gives "Fill graph from 1 to 3".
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
        /// Maps side 1 to 3, 2 to 4, 3 to 1, and any other value to 2.
        /// </summary>
        public string FindOppositeSideString(string selectedSide)
        {
            // The match is on exact text, so "4" and any unexpected text, including null, fall to
            // the default.
            switch (selectedSide)
            {
                case "1":
                    return "3";
                case "2":
                    return "4";
                case "3":
                    return "1";
                default:
                    return "2";
            }
        }
        #endregion

        /// <summary>
        /// Opens the advanced settings dialog modally. After it closes, the display settings are
        /// written to the device only if they differ from the device's. The baseline moves only
        /// after a successful Configure call, so a failed write leaves the menu highlighted.
        /// </summary>
        public override void ShowAdvancedSettings()
        {
            // A new window and view model are created on each call, and the view model receives
            // this instance.
            advancedSettingsWindow = new SD50ProAdvancedSettings();
            advancedSettingsWindow.DataContext = new SD50ProAdvancedSettingsVM(this);
            // ShowDialog blocks until the window closes, so the flag below is read only after the
            // dialog has ended.
            advancedSettingsWindow.ShowDialog();
            if (HighlightAdvancedSettingsMenu)
            {
                // SD50ProDev writes only the display section (the one after the marker) when
                // the string holds the marker.
                var configString = WRITE_ONLY_DISPLAY_SETTINGS_STRING + objSplStr + SetDisplayConfigString();
                // Configure reports success as a boolean. On failure the display baselines are
                // left untouched.
                if (_connDevice.Configure(configString))
                {
                    // The baselines move first and the flag is then recomputed against them, which
                    // leaves HighlightAdvancedSettingsMenu false.
                    UpdateDisplayConfigChanges();
                    CheckDisplayConfigChanges();
                    ReadWriteStatus = "Device Write Success";
                }
                else
                {
                    ReadWriteStatus = "Device Write Failure";
                    MessageBox.Show("Display settings failed to update", "Write Failed", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        #region Write
        private void WriteDeviceCMDImpl(object param)
        {
            // The command parameter must be the mode name as a string. Any other type throws here,
            // before anything is disabled.
            string operationMode = (string)param;

            // The mode and its input routing are set on the calling thread before the task starts,
            // because GatherConfigData reads curMode and the input fields.
            SetOperationMode(operationMode);

            // Read and write stay disabled, and the spinner stays visible, until the task's final
            // lines restore them.
            EnableReadWrite = false;

            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                // Only a result equal to true proceeds to the write.
                if (CorrectDevice("") == true)
                {
                    // Checked states are cleared with a fresh 16-element array before the write.
                    IsChecked = new bool[16];
                    ItemChecked = false;

                    // Gathering can rewrite editor values, such as the truth table copies and the
                    // timer scale, before they are sent.
                    string configStr = GatherConfigData();
                    if (_connDevice.Configure(configStr))
                    {
                        // The baselines move only after Configure succeeds, and before
                        // CheckForChanges, so the recomputed flags show nothing pending for the
                        // values just written.
                        UpdateSelectedChanges();
                        UpdateLevelThreshConfigChanges();
                        UpdateTimerConfigChanges();
                        UpdatePwmPfmConfigChanges();
                        UpdateDisplayConfigChanges();
                        UpdateSequenceModeConfigChanges();
                        CheckForChanges();

                        // Logs the write as an info event tagged with the device name and model.
                        // The extra payload is sent empty.
                        string logMsg = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);
                        Dictionary<string, string> extraPayload = new Dictionary<string, string>();
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;
                        SentrySendMessage(logMsg, extraPayload, SharpRaven.Data.ErrorLevel.Info);

                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        ReadWriteStatus = "Device Write Failure";
                    }
                }
                else
                {
                    string exceptionMsg;
                    // A false result means another model is connected. Any other result is
                    // reported as the device not being detected.
                    if (CorrectDevice("") == false)
                        exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name);
                    else
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";

                    ReadWriteStatus = "Device Write Failure";

                    // The message box and the reset of the spinner and buttons go through the UI
                    // dispatcher, because this code runs on a pool thread.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        MessageBox.Show(exceptionMsg);
                    });
                }
                }
                catch (Exception)
                {
                    // Any exception from the device calls or from gathering only sets the failure
                    // status; no message is shown.
                    ReadWriteStatus = "Device Write Failure";
                }

                // This is reached after every branch, including the catch, so the controls are
                // restored on each path.
                ShowSpinner = false;
                EnableReadWrite = true;
            });
        }

        /// <summary>
        /// Maps the mode name to the operation mode sent first in the config string (OpMode).
        /// Unknown names, "Basic", "Advanced" and "I/O Block" all map to TruthTable. The tile id
        /// keeps the name given.
        /// </summary>
        private void SetOperationMode(string mode)
        {
            // Timer and Counter both send OpMode.Timer and differ only in the input routing and
            // forced settings set here. PwmPfm, Sequence, PulsePro and Demo change just curMode
            // and leave the input fields as they were.
            switch (mode)
            {
                case "Timer":
                    curMode = (byte)OpMode.Timer;
                    resetInput = 1;
                    clockInput = 0;
                    clockDecInput = 0;
                    runPauseInput = 3;
                    break;
                case "Counter":
                    curMode = (byte)OpMode.Timer;
                    runPauseInput = 0;
                    // Counter forces AutoRestart to the index of "Enabled" and turns off showing
                    // the level as time.
                    AutoRestart = (byte)Array.IndexOf(DisableEnableOptions, "Enabled");
                    GenThreshDisplayLevelAsTime = false;
                    // For example, ControlInputFunction on "Reset" with CountDirection on "Down"
                    // gives resetInput 1, clockInput 0 and clockDecInput 3. With "Up" the two
                    // clock values swap to 3 and 0.
                    if (ControlInputFunction == (byte)Array.IndexOf(ControlInputList, "Reset"))
                    {
                        resetInput = 1;
                        if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                        {
                            clockInput = 0;
                            clockDecInput = 3;
                        }
                        else
                        {
                            clockInput = 3;
                            clockDecInput = 0;
                        }
                    }
                    else
                    {
                        // Without the Reset function the reset input is 0, and the value 1 moves
                        // to whichever clock slot the direction does not give 3.
                        resetInput = 0;
                        if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                        {
                            clockInput = 1;
                            clockDecInput = 3;
                        }
                        else
                        {
                            clockInput = 3;
                            clockDecInput = 1;
                        }
                    }
                    break;
                case "PwmPfm":
                    curMode = (byte)OpMode.PwmPfm;
                    break;
                case "Sequence":
                    curMode = (byte)OpMode.Sequence;
                    break;
                case "PulsePro":
                    curMode = (byte)OpMode.PulsePro;
                    break;
                case "Demo":
                    curMode = (byte)OpMode.Demo;
                    break;
                default:
                    curMode = (byte)OpMode.TruthTable;
                    break;
            }

            _tileIDForConfig = mode;
        }

        /// <summary>
        /// The write string in the section order SD50ProDev's Configure splits: mode, display,
        /// level, timer, PWM/PFM, sequence, animations.
        /// </summary>
        private string GatherConfigData()
        {
            // Sections are joined by the literal "|-:". A section that builds as empty, such as
            // the animations in timer mode, still leaves its separator, so the string always holds
            // seven sections.
            return $"{curMode}|-:{SetDisplayConfigString()}|-:{SetLevelThreshCfgString()}" +
                   $"|-:{SetTimerCfgString()}|-:{SetPwmPfmDataCfgString()}|-:{SetSequenceModeCfgString()}" +
                   $"|-:{GatherAnimSettings()}";
        }

        /// <summary>
        /// One state in the device's item order, the items separated by itSplStr.
        /// </summary>
        private string StateCfgString(int i)
        {
            // Holds nine items per state, in the same order as the changed flags in
            // CheckForChanges, each formatted with its default ToString.
            return $"{AnimTyps[i]};_,{Colors1[i]};_,{Colors2[i]};_,{Brightnesses1[i]};_,{Brightnesses2[i]};_,{Speeds[i]};_,{Patterns[i]};_,{DisplayTexts[i]};_,{AudioTypes[i]}";
        }

        /// <summary>
        /// index -1 builds the animation section for the whole device according to curMode; the
        /// timer and demo modes send none. Any other index returns that single state for a preview
        /// and copies it into the Preview* fields.
        /// </summary>
        private string GatherAnimSettings(int index = -1)
        {
            if (index != -1)
            {
                // These fields are what CheckForChanges compares against the edits while a preview
                // runs.
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
                PreviewAudioType = AudioTypes[index];
                PreviewDisplayText = DisplayTexts[index];
                return StateCfgString(index);
            }

            if (curMode == (byte)OpMode.TruthTable)
            {
                // In the truth table mode the text of state 0 is always cleared before it is sent.
                DisplayTexts[0] = string.Empty;
                int[] copiedStates;
                // The wiring text is matched by substring in this order: Advanced, then Block,
                // then Basic. A text holding more than one of these matches the first one tested.
                if (SingleOrMultiWire.Contains("Advanced"))
                {
                    // Here copiedStates[i-1] equals i for 1 to 15, so every state copies itself
                    // and the loop below leaves the arrays as they are.
                    copiedStates = Enumerable.Range(1, 15).ToArray();
                }
                else if (SingleOrMultiWire.Contains("Block"))
                {
                    // In the Block wiring, state i is a copy of state copiedStates[i-1].
                    copiedStates = new int[] { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };
                }
                else if (SingleOrMultiWire.Contains("Basic"))
                {
                    // In the Basic wiring, each state copies the highest power of two in its index.
                    copiedStates = new int[] { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };
                }
                else
                {
                    // With no recognised wiring, only state 0 is returned as the whole animation
                    // section, and no states are copied.
                    MessageBox.Show(string.Format("Please select a valid I/O state to write the device's config."));
                    return StateCfgString(0);
                }

                // The copies are also written back into the editor arrays so the UI shows what was
                // sent.
                for (int i = 1; i < 16; i++)
                {
                    // The copy runs upward from state 1. Every source used in the three tables is
                    // either state 0 or a state that copies itself, so no state is read after
                    // being overwritten.
                    int from = copiedStates[i - 1];
                    AnimTyps[i] = AnimTyps[from];
                    Colors1[i] = Colors1[from];
                    Colors2[i] = Colors2[from];
                    Brightnesses1[i] = Brightnesses1[from];
                    Brightnesses2[i] = Brightnesses2[from];
                    Speeds[i] = Speeds[from];
                    Patterns[i] = Patterns[from];
                    AudioTypes[i] = AudioTypes[from];
                    DisplayTexts[i] = DisplayTexts[from];
                }
                NotifyConfigPropertiesChanged();
            }
            else if (curMode != (byte)OpMode.Sequence && curMode != (byte)OpMode.PwmPfm && curMode != (byte)OpMode.PulsePro)
            {
                // Timer, Demo and any mode other than the four named ones send an empty animation
                // section.
                return string.Empty;
            }

            // Sequence, PWM/PFM and PulsePro send all 16 states as edited; the truth table sends
            // them after the copies above.
            return string.Join(itSplStr, Enumerable.Range(0, 16).Select(StateCfgString));
        }

        /// <summary>
        /// The level section: the base level as the device reported it, four 16-item threshold
        /// blocks, then the general level items, every item followed by itSplStr except the last.
        /// Option indexes are written as their option texts, which the device looks up.
        /// </summary>
        private string SetLevelThreshCfgString()
        {
            string threshCfgString = string.Empty;

            for (int i = 0; i < 4; i++)
            {
                int threshEnable = ThreshEnable[i] ? 1 : 0;
                // The flag that enables the display string is derived from whether the text is
                // non-empty.
                int enableThreshDisplayString = (ThreshDisplayString[i].Length > 0) ? 1 : 0;
                int threshIsOutput = ThreshIsOutput[i] ? 1 : 0;

                // Each block holds the threshold's fields plus a fixed 0 after the second
                // intensity. Animation, pattern, speed, intensities and audio go as option texts,
                // while the colour indexes, type and override go as stored values. The block ends
                // with a separator, so the next block or the general items follow directly.
                threshCfgString += String.Format("{0};_,{1};_,{2};_,{3};_," +
                    "{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_,{11};_," +
                    "{12};_,0;_,{13};_,{14};_,",
                    threshEnable, ThreshPercent[i], ThreshType[i], ThreshOverride[i],
                    enableThreshDisplayString, ThreshDisplayString[i], AnimationTypes[ThreshAnimIndexes[i]], PatternOptions[ThreshPatternIdxs[i]],
                    SpeedOptions[ThreshSpeedIdxs[i]], ThreshColorIdxs1[i], IntensityOptions[ThreshColor1Intensities[i]], ThreshColorIdxs2[i],
                    IntensityOptions[ThreshColor2Intensities[i]], AudioTypeOptions[ThreshAudioTypeIdxs[i]], threshIsOutput);
            }

            // In the timer mode the scale runs from 0 to the timer value, since it is hidden there.
            // In the PWM/PFM mode the level is never shown as a time.
            if (curMode == (byte)OpMode.Timer)
            {
                // These write through the properties, so the edited values change and become the
                // baseline after a successful write.
                GenThreshOutputScaleValLow = 0;
                GenThreshOutputScaleValHigh = TimerValue;
            }
            else if (curMode == (byte)OpMode.PwmPfm)
            {
                GenThreshDisplayLevelAsTime = false;
            }

            // Holds twelve general items, the last with no trailing separator. Filter, hysteresis,
            // orientation and decimal places go as option texts, and GenThreshDisplayLevelAsTime
            // goes as True or False.
            string genThreshCfgString = String.Format("{0};_,{1};_,{2};_,{3};_," +
                "{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_," +
                "{11}",
                FiltHystLevelOptions[GenThreshFilterLevel], FiltHystLevelOptions[GenThreshHystLevel], GenThreshDataLabel, GenThreshDisplayValue,
                GenThreshDisplayBarGraph, GenThreshOutputScaleValLow, GenThreshOutputScaleValHigh, GenThreshValueLabel, BarGraphOrientationOptions[GenThreshBarGraphOrientation], GenThreshMinimalBarGraph, DecimalPlacesOptions[GenThreshDecimalPlaces], GenThreshDisplayLevelAsTime);

            return _levelBaseCfgString + threshCfgString + genThreshCfgString;
        }

        /// <summary>
        /// format: timerValue,timerUnits,countDirection,resetInput,clockInput,clockDecInput,runPauseInput,autoRestart
        /// </summary>
        private string SetTimerCfgString()
        {
            // The input fields come from SetOperationMode. In modes that do not set them, they
            // keep whatever values they last held.
            return String.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                TimerValue, TimerUnits, CountDirection, resetInput, clockInput, clockDecInput, runPauseInput, AutoRestart);
        }

        /// <summary>
        /// format: type,polarity,pwmLow,pwmHigh,pfmLow,pfmHigh,ranges. The device keeps PWM values
        /// in hundredths and PFM values in tenths, the inverse of ProcPfmPwmConfigData; the range
        /// is written as its number of ranges.
        /// </summary>
        private string SetPwmPfmDataCfgString()
        {
            // For example, PwmLowValue 12 is sent as 1200 and PfmHighValue 50 as 500. The range
            // goes as its option text rather than its index, and pwmPfmData[1] is passed through
            // as it is.
            return String.Format("{0},{1},{2},{3},{4},{5},{6}",
                PwmPfmType, pwmPfmData[1], PwmLowValue * 100, PwmHighValue * 100, PfmLowValue * 10, PfmHighValue * 10, NumStatesOptions[PwmPfmRangeValue]);
        }
        #endregion

        #region Preview
        private void PreviewLiveUpdate()
        {
            // Called from CheckForChanges on the caller's thread. Only the send moves to a pool
            // task, which is not awaited, so its outcome is not observed here.
            if (CorrectDevice("") == true)
            {
                // Gathering with the index also refreshes the Preview fields to the state now
                // being sent.
                string configStr = GatherAnimSettings(previewIndex);
                Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
            }
            else
            {
                string exceptionMsg;
                // A false result means another model is connected; any other result is reported as
                // not detected.
                if (CorrectDevice("") == false)
                    exceptionMsg = string.Format("Preview update failed: Device has been swapped for a different model. Connect a device of type {0} to continue previewing.", Name);
                else
                    exceptionMsg = "Preview update failed: Device was not detected. Please check the wired connection.";
                MessageBox.Show(exceptionMsg);
            }
        }

        private void PreviewCMDImpl(object indexIn = null)
        {
            if (indexIn != null)
            {
                // A null argument keeps the previous previewIndex, so the same state is stopped or
                // restarted.
                previewIndex = Convert.ToInt32(indexIn);
            }

            if (inPreview)
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);

                if (IsConnected)
                {
                    // Reading and writing are re-enabled only while connected.
                    EnableReadWrite = true;
                }

                for (int i = 0; i < 16; i++)
                {
                    // All 16 preview buttons are re-enabled, and the stopped state's button goes
                    // back to the start label.
                    PreviewEnabled[i] = true;
                }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                // Cleared after the stop is sent, so CheckForChanges no longer re-sends the state.
                inPreview = !inPreview;

                // The arrays were edited in place, so their properties are notified by name.
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                if (CorrectDevice("") == true)
                {
                    // While a preview runs, only the previewed state's button stays active.
                    for (int i = 0; i < 16; i++)
                    {
                        if (i != previewIndex)
                        {
                            PreviewEnabled[i] = false;
                        }
                    }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    // Read and write stay disabled for the whole preview; stopping restores them.
                    EnableReadWrite = false;
                    string configStr = GatherAnimSettings(previewIndex);
                    Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
                    // inPreview is set only when the start succeeded, so a failed device check
                    // leaves the editor out of preview.
                    inPreview = !inPreview;
                }
                else
                {
                    string exceptionMsg;
                    if (CorrectDevice("") == false)
                        exceptionMsg = string.Format("Preview failed: Device has been swapped for a different model. Connect a device of type {0} to preview this configuration.", Name);
                    else
                        exceptionMsg = "Preview failed: Device was not detected. Please check the wired connection.";
                    MessageBox.Show(exceptionMsg);
                }
            }
        }
        #endregion
    }
}
