/*
 * Copies edited settings into their _dev fields or Dev properties, one settings group at a time,
 * and builds display text derived from those settings: PWM/PFM state range labels, per-threshold
 * tooltips and counter pulse values. It also implements the commands for threshold percentages,
 * the sequence first/last animation pair, the advanced display settings dialog and the
 * Timer/Counter and Measure presets. The percent commands run in a fixed order: first enforce
 * ascending percentages, then recompute pulse values, then refresh tooltips and call
 * CheckForChanges. The advanced settings dialog writes to the connected device first, and only a
 * successful write copies the display values into the Dev properties. Each preset applies the
 * shared threshold defaults first, then overrides a few values and raises notifications.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProEditor.S100ProViews;
using static System.Math;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Point = System.Windows.Point;

namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {
        #region Device Properties
        /// <summary>
        /// Copies each per-threshold array into its existing _dev array and each general threshold
        /// value into its _dev field. Array.Copy writes exactly four elements into the target
        /// arrays without reallocating them, so every source and target array must hold at least
        /// four entries or Array.Copy throws.
        /// </summary>
        private void UpdateLevelThreshConfigChanges()
        {
            //Per Threshold Settings
            Array.Copy(ThreshEnable, _devThreshEnable, 4);
            Array.Copy(ThreshIsOutput, _devThreshIsOutput, 4);
            Array.Copy(ThreshPercent, _devThreshPercent, 4);
            Array.Copy(ThreshType, _devThreshType, 4);
            Array.Copy(ThreshDisplayStringLine1, _devThreshDisplayStringLine1, 4);
            Array.Copy(ThreshDisplayStringLine2, _devThreshDisplayStringLine2, 4);

            Array.Copy(ThreshAnimIndexes, _devThreshAnimIndexes, 4);

            Array.Copy(ThreshPatternIdxs, _devThreshPatternIdxs, 4);
            Array.Copy(ThreshDirectionIdxs, _devThreshDirectionIdxs, 4);
            Array.Copy(ThreshSequenceIdxs, _devThreshSequenceIdxs, 4);
            Array.Copy(ThreshSequenceShiftIdxs, _devThreshSequenceShiftIdxs, 4);
            Array.Copy(ThreshChevronControlIdxs, _devThreshChevronControlIdxs, 4);

            Array.Copy(ThreshSpeedIdxs, _devThreshSpeedIdxs, 4);
            Array.Copy(ThreshColorIdxs1, _devThreshColorIdxs1, 4);
            Array.Copy(ThreshColorIdxs2, _devThreshColorIdxs2, 4);
            Array.Copy(ThreshColorIdxs3, _devThreshColorIdxs3, 4);
            Array.Copy(ThreshColorIdxs4, _devThreshColorIdxs4, 4);
            Array.Copy(ThreshHapticIdxs, _devThreshHapticIdxs, 4);
            Array.Copy(ThreshAudioTypeIdxs, _devThreshAudioTypeIdxs, 4);

            //Threshold General Settings
            _devGenThreshFilterLevel = GenThreshFilterLevel;
            _devGenThreshHystLevel = GenThreshHystLevel;
            _devGenThreshDataLabel = GenThreshDataLabel;
            _devGenThreshDisplayValue = GenThreshDisplayValue;
            _devGenThreshDisplayDataLabel = GenThreshDisplayDataLabel;

            _devGenThreshDisplayBarGraph = GenThreshDisplayBarGraph;
            _devGenThreshGaugeMode = GenThreshGaugeMode;
            _devGenThreshGaugeModeDirection = GenThreshGaugeModeDirection;
            _devGenThreshGaugeModeShift = GenThreshGaugeModeShift;
            _devGenThreshGaugeModeBGDColor = GenThreshGaugeModeBGDColor;
            _devGenThreshOutputScaleValLow = GenThreshOutputScaleValLow;
            _devGenThreshOutputScaleValHigh = GenThreshOutputScaleValHigh;
            _devGenThreshValueLabel = GenThreshValueLabel;
            _devGenThreshSwapDataValueLabel = GenThreshSwapDataValueLabel;
            _devGenThreshBarGraphOrientation = GenThreshBarGraphOrientation;
            _devGenThreshBarGraphPackages = GenThreshBarGraphPackages;
            _devGenThreshDecimalPlaces = GenThreshDecimalPlaces;
            _devGenThreshDisplayLevelAsTime = GenThreshDisplayLevelAsTime;

            // The tooltips are built from CounterPulseValues, ThreshPercent, the PWM/PFM limits
            // and the bar graph settings, so they are rebuilt here from the values just copied.
            GetThreshToolTips();
        }

        /// <summary>
        /// Copies the timer/counter settings into their _dev fields, one field per UI-bound
        /// property.
        /// </summary>
        private void UpdateTimerConfigChanges()
        {
            _devTimerValue = TimerValue;
            _devTimerUnits = TimerUnits;
            _devCountDirection = CountDirection;

            _devControlInput = ControlInputFunction;
            _devResetInput = ResetInputFunction;
            _devAutoRestart = AutoRestart;
            _devTimerCounterInputIdx = TimerCounterInputIdx;
        }

        /// <summary>
        /// Copies the PWM/PFM type, its range selection and both pairs of low/high limits, so the
        /// _dev copies keep the limits of the type that is not selected as well.
        /// </summary>
        private void UpdatePwmPfmConfigChanges()
        {
            //PWM/PFM specific
            _devPwmPfmRangeValue = PwmPfmRangeValue;
            _devPwmPfmType = PwmPfmType;
            _devPwmLowValue = PwmLowValue;
            _devPwmHighValue = PwmHighValue;
            _devPfmLowValue = PfmLowValue;
            _devPfmHighValue = PfmHighValue;
        }

        /// <summary>
        /// Copies the display and touch settings through the Dev properties rather than through
        /// backing fields. ShowAdvancedSettings calls this only after the device accepted the
        /// write.
        /// </summary>
        private void UpdateDisplayConfigChanges()
        {
            DevDisplayTextColor = DisplayTextColor;
            DevDisplayBrightness = DisplayBrightness;
            DevDisplayScrollDirection = DisplayScrollDirection;
            DevDisplayScrollSpeed = DisplayScrollSpeed;
            DevDisplayFontSize = DisplayFontSize;
            DevDisplayScrollModeLine1 = DisplayScrollModeLine1;
            DevDisplayScrollModeLine2 = DisplayScrollModeLine2;
            DevDisplaySyncScroll = DisplaySyncScroll;
            DevDisplayCharOrientation = DisplayCharOrientation;
            DevDisplayDeadspaceEnabled = DisplayDeadspaceEnabled;
            DevDisplayDeadspace = DisplayDeadspace;
            DevDisplayJustificationHori = DisplayJustificationHori;
            DevDisplayJustificationVert = DisplayJustificationVert;

            DevTouchSensitivity = TouchSensitivity;
            DevGlobalColorIntensity = GlobalColorIntensity;
            DevAnyTouchHaptic = AnyTouchHaptic;
            DevAnyTouchAudible = AnyTouchAudible;

            // ShowAdvancedSettings writes to the device only while this flag is true. Clearing it
            // after a successful write means a later close of the dialog writes nothing unless the
            // flag is set to true again.
            HighlightAdvancedSettingsMenu = false;
        }

        /// <summary>
        /// Copies the sequence mode inputs, wire and button selections, the first/last animation
        /// bounds and the touch output setting into their _dev fields.
        /// </summary>
        private void UpdateSequenceModeConfigChanges()
        {
            _devSequenceInputWiresChecked = SequenceInputWiresChecked;
            _devSequenceModeResetStateInput = SequenceModeResetStateInput;
            _devSequenceModeNextStateInput = SequenceModeNextStateInput;
            _devSequenceModeResetStateInputWire = SequenceModeResetStateInputWire;
            _devSequenceModeNextStateInputWire = SequenceModeNextStateInputWire;
            _devSequenceModeResetStateInputBtn = SequenceModeResetStateInputBtn;
            _devSequenceModeNextStateInputBtn = SequenceModeNextStateInputBtn;
            _devSequenceModeFirstAnim = SequenceModeFirstAnim;
            _devSequenceModeLastAnim = SequenceModeLastAnim;
            _devSequenceModeTouchOutput = SequenceModeTouchOutput;
        }

        //Input/Output/TruthTable
        private void UpdateInputConfigChanges()
        {
            // A new array sized to the current data is allocated before copying, so the _dev copy
            // follows any change in length and is a separate array. Later element edits to
            // inputConfigData leave it untouched.
            devInputConfigData = new string[inputConfigData.Length];
            Array.Copy(inputConfigData, devInputConfigData, inputConfigData.Length);

            //Updated UI Bound Values
            _devIsLatching = IsLatching;
        }

        private void UpdateOutputConfigChanges()
        {
            // Same pattern as the input data: a fresh array of matching length, then an element
            // copy.
            devOutputConfigData = new string[outputConfigData.Length];
            Array.Copy(outputConfigData, devOutputConfigData, outputConfigData.Length);

            //Updated UI Bound Values
            _devOutputClosed1 = OutputClosed1;
            _devOutputOnDelay = OutputOnDelay;
            _devOutputOffDelay = OutputOffDelay;
        }

        private void UpdateTruthtableConfigChanges()
        {
            // Same pattern again, for the truth table strings.
            devTruthtableConfigData = new string[truthtableConfigData.Length];
            Array.Copy(truthtableConfigData, devTruthtableConfigData, truthtableConfigData.Length);
        }

        /// <summary>
        /// Splits the active low-high range into equal steps, one step per state. The state count
        /// is parsed from the option text selected by PwmPfmRangeValue. Rows from numStates up to
        /// NUMSTATES get empty text.
        /// </summary>
        private void UpdateRangeTextValues()
        {
            int numStates = int.Parse(NumStatesOptions[PwmPfmRangeValue]);
            double lowVal, highVal;
            string rangeType;

            // Only 0 selects PFM; any other type value is treated as PWM.
            if (PwmPfmType == 0) //PFM
            {
                rangeType = "Hz";
                lowVal = PfmLowValue;
                highVal = PfmHighValue;
            }
            else //PWM (PwmPfmType = 1)
            {
                rangeType = "%";
                lowVal = PwmLowValue;
                highVal = PwmHighValue;
            }

            RangeHeaderText = string.Format("Range ({0})", rangeType);
            // Example: PFM 100 to 600 Hz with 4 states gives a step of 125 and rows "100 - 225",
            // "225 - 350", "350 - 475", "475 - 600".
            double stateRange = (highVal - lowVal) / numStates;
            // The step is rounded to two decimals and then added repeatedly, so the last upper
            // bound can drift slightly. For example, 0 to 100 with 3 states steps by 33.33 and
            // ends at 99.99, which displays as 100.
            stateRange = Math.Round(stateRange, 2);

            for (int i = 0; i < NUMSTATES; i++)
            {
                string rangeString = string.Empty;
                if (i < numStates)
                {
                    highVal = lowVal + stateRange;
                    // Only the displayed endpoints are rounded to whole numbers. The running
                    // lowVal keeps the two-decimal value, so the drift does not grow by whole
                    // units per row.
                    rangeString = string.Format("{0} - {1}", Math.Round(lowVal, 0, MidpointRounding.AwayFromZero), Math.Round(highVal, 0, MidpointRounding.AwayFromZero));
                    lowVal = highVal;
                }
                PwmPfmRangeTextVals[i] = rangeString;
            }
            // The array elements were replaced in place while the array reference stayed the same,
            // so the change notification is raised explicitly.
            NotifyPropertyChanged("PwmPfmRangeTextVals");
        }

        /// <summary>
        /// Keeps the last animation at least one past the first. Example: first 3 and last 2 makes
        /// last 4, while first 3 and last 5 stays unchanged. Visibility and the change check then
        /// run on the corrected pair.
        /// </summary>
        private void FirstLastAnimChangedCmdImpl()
        {
            if (SequenceModeLastAnim < SequenceModeFirstAnim + 1)
            {
                SequenceModeLastAnim = SequenceModeFirstAnim + 1;
            }
            UpdateSequenceModeVisibility();
            CheckForChanges();
        }

        #endregion
        #region Command Implementations
        /// <summary>
        /// The command parameter is a string holding the threshold index ("0" to "3"); int.Parse
        /// throws on anything non-numeric. The order is enforced before the pulse value is
        /// calculated, so the value comes from the corrected percentage.
        /// </summary>
        private void PercentChangedCMDImpl(object param)
        {
            bool orderChanged = ForceOrderForPercents();

            int idx = int.Parse((string)param);
            CounterPulseValues[idx] = CalcPercentVal(idx);
            NotifyPropertyChanged("CounterPulseValues");

            GetThreshToolTips();
            CheckForChanges();
            // ForceOrderForPercents edits ThreshPercent in place, so the binding is told to
            // re-read it only when a value was actually raised.
            if (orderChanged)
            {
                NotifyPropertyChanged(nameof(ThreshPercent));
            }
        }

        /// <summary>
        /// Returns the threshold percentage applied to TimerValue, rounded half up by adding 0.5
        /// before the integer cast truncates. Example: 25% of 10 is 2.5, which becomes 3; 75% of 10
        /// is 7.5, which becomes 8.
        /// </summary>
        private int CalcPercentVal(int idx)
        {
            //Must be 4 byte integer rounded to nearest value.  Note: MidpointRounding.AwayFromZero does not seem to work so doing it this way.  
            return (int)((ThreshPercent[idx] * TimerValue / 100.0) + 0.5);
        }

        /// <summary>
        /// Makes the four percentages strictly ascending and at least 1 by raising any value that
        /// does not exceed the previous one to previous + 1. It never lowers a value. Example: {25,
        /// 20, 20, 100} becomes {25, 26, 27, 100} and returns true.
        /// </summary>
        private bool ForceOrderForPercents()
        {
            bool changedOrder = false;
            int lastPercentVal = 0;

            for (int i = 0; i < 4; i++)
            {
                if (lastPercentVal >= ThreshPercent[i])
                {
                    ThreshPercent[i] = lastPercentVal + 1;
                    changedOrder = true;
                }
                lastPercentVal = ThreshPercent[i];
            }
            return changedOrder;
        }

        /// <summary>
        /// Recomputes all four pulse values from the stored percentages, so the thresholds keep
        /// their percentages when the total changes. For example, TimerValue 20 with 25/50/75/100
        /// gives 5/10/15/20.
        /// </summary>
        private void PulseOrSecondValChangedCMDImpl()
        {
            //Calculate all the percentages to retain the current values
            int[] tempCounterPulseValues = new int[4];
            for (int i = 0; i < 4; i++)
            {
                tempCounterPulseValues[i] = CalcPercentVal(i);
            }
            // A new array is assigned to the property instead of editing elements in place, so the
            // property setter runs.
            CounterPulseValues = tempCounterPulseValues;
            CheckForChanges();
        }

        /// <summary>
        /// The seconds tooltips and the pulses tooltips show the same four CounterPulseValues,
        /// which must therefore hold at least four entries. The measure and bar graph tooltips are
        /// refreshed alongside them.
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
        /// Divides the active low-high range in proportion to the gaps between successive threshold
        /// percentages, starting from 0%. Each tooltip shows one band with rounded endpoints and
        /// the unit.
        /// </summary>
        private void UpdateMeasureToolTips()
        {
            double lowVal, highVal;
            string rangeType;

            if (PwmPfmType == 0) //PFM
            {
                rangeType = "Hz";
                lowVal = PfmLowValue;
                highVal = PfmHighValue;
            }
            else //PWM (PwmPfmType = 1)
            {
                rangeType = "%";
                lowVal = PwmLowValue;
                highVal = PwmHighValue;
            }

            double totalRange = highVal - lowVal;
            int lastPercentVal = 0;

            for (int i = 0; i < 4; i++)
            {
                // Example: PFM 100 to 600 Hz with percents 25/50/75/100 gives 125 Hz per band, so
                // the tooltips read "100-225 Hz", "225-350 Hz", "350-475 Hz", "475-600 Hz".
                double range = totalRange * (ThreshPercent[i] - lastPercentVal) / 100.0;
                highVal = lowVal + range;
                string tipString = string.Format("{0}-{1} {2}", Math.Round(lowVal, 0, MidpointRounding.AwayFromZero), Math.Round(highVal, 0, MidpointRounding.AwayFromZero), rangeType);
                MeasureThreshToolTips[i] = tipString;
                lastPercentVal = ThreshPercent[i];
                lowVal = highVal;
            }
            NotifyPropertyChanged("MeasureThreshToolTips");
        }

        /// <summary>
        /// Describes how the bar graph fills, based on the selected orientation side and the count
        /// direction. Example: side "2" counting Up gives "Fill graph from 2 to 4"; counting down
        /// gives "Decrease graph from 4 to 2".
        /// </summary>
        private void UpdateBarGraphOrientationToolTip()
        {
            string sensorFunctionString;
            string selectedSideString = BarGraphOrientationOptions[GenThreshBarGraphOrientation];
            string oppositeSideString = FindOppositeSideString(selectedSideString);
            string barGraphStartString, barGraphEndString;

            // Any count direction whose option text is not "Up" takes the Decrease branch.
            if (CountDirTypes[CountDirection] == "Up")
            {
                sensorFunctionString = "Fill";       //Up from sensor
                barGraphStartString = selectedSideString;
                barGraphEndString = oppositeSideString;
            }
            else
            {
                sensorFunctionString = "Decrease";       //Down from sensor
                barGraphStartString = oppositeSideString;
                barGraphEndString = selectedSideString;
            }

            BarGraphOrientTip = string.Format("{0} graph from {1} to {2}", sensorFunctionString, barGraphStartString, barGraphEndString);
        }

        /// <summary>
        /// Maps a side label to the opposite side: "1" and "3" swap, and "2" and "4" swap. Any
        /// other text returns "2".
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
                case "4":
                    oppositeSide = "2";
                    break;
                default:
                    oppositeSide = "2";
                    break;
            }
            return oppositeSide;
        }


        //Display Settings
        public void OpenDisplaySettingsCmdImpl()
        {
            ShowAdvancedSettings();
        }

        /// <summary>
        /// Opens the advanced settings window modally; its view model receives this instance. After
        /// the window closes, the display configuration is written to the device only if
        /// HighlightAdvancedSettingsMenu is true.
        /// </summary>
        public override void ShowAdvancedSettings()
        {
            advancedSettingsWindow = new S100ProAdvancedSettings();
            advancedSettingsWindow.DataContext = new S100ProAdvancedSettingsVM(this);
            // ShowDialog blocks until the window closes, so the flag check below sees the state
            // the dialog left behind.
            advancedSettingsWindow.ShowDialog();

            //Confirm Effects were Applied before setting the device properties to the temporary values
            if (HighlightAdvancedSettingsMenu == true)
            {
                // The command string begins with the write-only display prefix, followed by
                // display, touch IC, custom and input sections, with each part joined by "|-:".
                string configString = string.Format("{0}|-:{1}|-:{2}|-:{3}|-:{4}", WRITE_ONLY_DISPLAY_SETTINGS_STRING, SetDisplayConfigString(), SetTouchICConfigString(), SetCustomConfigString(), SetInputCfgString());
                // The Dev display properties are updated only when Configure returns true. On
                // failure they keep their previous values, the status reports the failure and an
                // error box is shown.
                if(_connDevice.Configure(configString))
                {
                    UpdateDisplayConfigChanges();
                    CheckDisplayConfigChanges();
                    ReadWriteStatus = "Device Write Success";
                }
                else
                {
                    ReadWriteStatus = "Device Write Failure";
                    Xceed.Wpf.Toolkit.MessageBox.Show("Display settings failed to update", "Write Failed", MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }

        }


        /// <summary>
        /// Applies the shared threshold defaults, then the timer/counter defaults. The parameter
        /// "Counter" selects the counter branch; any other string takes the timer branch. Each
        /// option is found by its display text with Array.IndexOf, so renaming an option entry
        /// changes the result. A missing entry yields -1, which the byte casts turn into 255.
        /// </summary>
        private void ApplyStdSettingsTimerLightCmdImpl(object param)
        {
            string thresholdMode = (string)param;

            ApplyStdThreshSettings();

            TimerValue = 10;
            CountDirection = (byte)Array.IndexOf(CountDirTypes, "Up");
            ResetInputFunction = (byte)Array.IndexOf(DisableEnableOptions, "Enabled");
            ControlInputFunction = (byte)Array.IndexOf(ControlInputList, "Reset");
            AutoRestart = (byte)Array.IndexOf(DisableEnableOptions, "Disabled");
            TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Any Touch/Gray Wire");

            if (thresholdMode == "Counter")
            {
                GenThreshDataLabel = "Count";
                GenThreshValueLabel = "pcs";
                GenThreshGaugeModeBGDColor = NUMCOLORS;
                ThreshDisplayStringLine1[0] = "";
                ThreshDisplayStringLine1[1] = "";
                ThreshDisplayStringLine1[2] = "";
                ThreshDisplayStringLine1[3] = "";
            }
            else         //Timer
            {
                // The timer branch counts in seconds and shows one decimal place; TimerValue 10
                // with the 25/50/75/100 defaults gives pulse values of 3/5/8/10 via
                // CalcPercentVal.
                TimerUnits = Array.IndexOf(TimerUnitsOptions, "Seconds");
                GenThreshDataLabel = "Time=";
                GenThreshValueLabel = "s";
                GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "1");
            }

            NotifyLevelThreshPropertiesChanged();
        }

        private void ApplyStdSettingsMeasureModeCmdImpl()
        {
            ApplyStdThreshSettings();

            GenThreshGaugeMode = false;
            PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
            PfmLowValue = 100;
            PfmHighValue = 600;
            GenThreshDataLabel = "Dist=";
            GenThreshValueLabel = "mm";
            GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "0");
            ThreshDisplayStringLine1[0] = "";
            ThreshDisplayStringLine1[1] = "";
            ThreshDisplayStringLine1[2] = "";
            ThreshDisplayStringLine1[3] = "";
            NotifyLevelThreshPropertiesChanged();
        }

        /// <summary>
        /// Resets every per-threshold array through UpdateArray, passing each property's name. The
        /// general threshold values and a few display and touch defaults are then set directly.
        /// Both preset commands call this first and then override part of it.
        /// </summary>
        private void ApplyStdThreshSettings()
        {
            UpdateArray(ThreshEnable, Enumerable.Repeat(true, 4).ToArray(), nameof(ThreshEnable));
            UpdateArray(ThreshIsOutput, Enumerable.Repeat(false, 4).ToArray(), nameof(ThreshIsOutput));
            // Thresholds start at even quarters, which already satisfies the strictly ascending
            // order kept by ForceOrderForPercents.
            UpdateArray(ThreshPercent, new int[] { 25, 50, 75, 100 }, nameof(ThreshPercent));
            UpdateArray(ThreshAnimIndexes, Enumerable.Repeat(Array.IndexOf(AnimationTypes, "Steady"), 4).ToArray(), nameof(ThreshAnimIndexes));
            UpdateArray(ThreshColorIdxs1, new int[] { 1, 2, 5, 10 }, nameof(ThreshColorIdxs1));
            UpdateArray(ThreshColorIdxs2, new int[] { 1, 1, 1, 1 }, nameof(ThreshColorIdxs2));
            UpdateArray(ThreshColorIdxs3, Enumerable.Repeat(0, 4).ToArray(), nameof(ThreshColorIdxs3));
            UpdateArray(ThreshColorIdxs4, Enumerable.Repeat(0, 4).ToArray(), nameof(ThreshColorIdxs4));

            UpdateArray(ThreshSpeedIdxs, Enumerable.Repeat(Array.IndexOf(SpeedOptions, "Standard"), 4).ToArray(), nameof(ThreshSpeedIdxs));
            UpdateArray(ThreshPatternIdxs, Enumerable.Repeat(Array.IndexOf(PatternOptions, "Normal"), 4).ToArray(), nameof(ThreshPatternIdxs));
            UpdateArray(ThreshDirectionIdxs, Enumerable.Repeat(Array.IndexOf(DirectionOptions, "CW"), 4).ToArray(), nameof(ThreshDirectionIdxs));
            // A new int[4] is all zeros, the same as the Repeat(0, 4) used for the neighbouring
            // arrays.
            UpdateArray(ThreshSequenceIdxs, new int[4], nameof(ThreshSequenceIdxs));
            UpdateArray(ThreshSequenceShiftIdxs, Enumerable.Repeat(0, 4).ToArray(), nameof(ThreshSequenceShiftIdxs));
            UpdateArray(ThreshChevronControlIdxs, Enumerable.Repeat(0, 4).ToArray(), nameof(ThreshChevronControlIdxs));
            UpdateArray(ThreshHapticIdxs, Enumerable.Repeat(false, 4).ToArray(), nameof(ThreshHapticIdxs));
            UpdateArray(ThreshAudioTypeIdxs, Enumerable.Repeat(Array.IndexOf(AudioTypeOptions, "Off"), 4).ToArray(), nameof(ThreshAudioTypeIdxs));

            ThreshDisplayStringLine1[0] = "Thresh 1";
            ThreshDisplayStringLine1[1] = "Thresh 2";
            ThreshDisplayStringLine1[2] = "Thresh 3";
            ThreshDisplayStringLine1[3] = "Thresh 4";

            ThreshDisplayStringLine2[0] = "";
            ThreshDisplayStringLine2[1] = "";
            ThreshDisplayStringLine2[2] = "";
            ThreshDisplayStringLine2[3] = "";

            GenThreshFilterLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "None");
            GenThreshHystLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "Medium");
            GenThreshDisplayValue = false;
            GenThreshDisplayDataLabel = true;

            GenThreshDisplayBarGraph = true;
            GenThreshGaugeMode = true;
            GenThreshGaugeModeDirection = 0;
            GenThreshGaugeModeShift = 0;
            GenThreshGaugeModeBGDColor = 1;
            GenThreshOutputScaleValLow = 0;
            GenThreshOutputScaleValHigh = 10;
            GenThreshSwapDataValueLabel = false;
            GenThreshBarGraphOrientation = (byte)Array.IndexOf(BarGraphOrientationOptions, "1");
            GenThreshBarGraphPackages = 1;
            GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "1");
            GenThreshDisplayLevelAsTime = false;

            DisplayFontSize = Array.IndexOf(DisplayFontSizeOptions, "Small");
            GlobalColorIntensity = Array.IndexOf(IntensityOptions, "High");

            AnyTouchHaptic = Array.IndexOf(DisableEnableOptions, "Disabled");
            AnyTouchAudible = Array.IndexOf(DisableEnableOptions, "Disabled");

            // The preset commands raise this notification again after their own overrides, so
            // bindings show the final values.
            NotifyLevelThreshPropertiesChanged();
        }
        #endregion
    }
}
