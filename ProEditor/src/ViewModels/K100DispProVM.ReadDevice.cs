using System;
using System.Linq;
using System.Windows;

using tns;

namespace ProEditor.ViewModels
{
    public partial class K100DispProVM : DeviceVMBase
    {
        #region Methods

        #region Private Methods/Commands

        /// <summary>
        /// Concatenates the base level, threshold and generic threshold fields of the Config Menu into a single string to use for writing to the LIVE K100 Pro
        /// </summary>
        /// <returns>The string to use for writing to the LIVE K100 Pro</returns>
        private string SetLevelThreshCfgString()
        {
            string threshCfgString = string.Empty;
            string genThreshCfgString;
            int i;

            // Always writes exactly four thresholds, matching the four read from the device.
            for (i = 0; i < 4; i++)
            {
                int threshEnable = ThreshEnable[i] ? 1 : 0;
                // The flag that enables the display string is derived from whether the text is
                // non-empty, not stored on its own. ThreshDisplayString[i] must not be null, or
                // reading Length throws.
                int enableThreshDisplayString = (ThreshDisplayString[i].Length > 0) ? 1 : 0;

                // Each threshold contributes a fixed number of ";_,"-terminated fields in the same
                // order the reader expects, including a literal "0" placeholder slot. Adding or
                // removing a field shifts every later threshold and the generic block.
                threshCfgString += String.Format("{0};_,{1};_,{2};_,{3};_," +
                    "{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_,{11};_," +
                    "{12};_,0;_,{13};_,{14};_,",
                    threshEnable, ThreshPercent[i], ThreshType[i], ThreshOverride[i],
                    enableThreshDisplayString, ThreshDisplayString[i], AnimationTypes[ThreshAnimIndexes[i]], PatternOptions[ThreshPatternIdxs[i]],
                    SpeedOptions[ThreshSpeedIdxs[i]], ThreshColorIdxs1[i], IntensityOptions[ThreshColor1Intensities[i]], ThreshColorIdxs2[i],
                    IntensityOptions[ThreshColor2Intensities[i]], VolumeOptions[ThreshVolumeIdxs[i]], AudioTypeOptions[ThreshAudioTypeIdxs[i]]);
            }

            // In mode 2, populate the scale values with appropriate values, since they are hidden
            // Else in mode 3 set GenDisplayAsTime flag to false with the setting being hidden
            if (curMode == 2)
            {
                GenThreshOutputScaleValLow = 0;
                // In mode 2 the output scale runs from 0 to the timer value. Example: a TimerValue
                // of 300 writes a scale of 0 to 300.
                GenThreshOutputScaleValHigh = TimerValue;
            } 
            else if (curMode == 3)
            {
                GenThreshDisplayLevelAsTime = false;
            }

            // Generic threshold fields go out in the same order they are read, starting at idx in
            // ProcTimerAndLevelConfigData. Index properties are written as their option strings.
            genThreshCfgString = String.Format("{0};_,{1};_,{2};_,{3};_," +
                "{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_," +
                "{11}",
                FiltHystLevelOptions[GenThreshFilterLevel], FiltHystLevelOptions[GenThreshHystLevel], GenThreshDataLabel, GenThreshDisplayValue,
                GenThreshDisplayBarGraph, GenThreshOutputScaleValLow, GenThreshOutputScaleValHigh, GenThreshValueLabel, BarGraphOrientationOptions[GenThreshBarGraphOrientation], GenThreshMinimalBarGraph, DecimalPlacesOptions[GenThreshDecimalPlaces], GenThreshDisplayLevelAsTime);

            // Order matters: base level first, then the four threshold blocks, then the generic
            // threshold fields. This matches the order in which ProcTimerAndLevelConfigData reads
            // them. _levelBaseCfgString is only set by a device read, so before a read it is
            // whatever value it started with.
            return _levelBaseCfgString + threshCfgString + genThreshCfgString;
        }

        /// <summary>
        /// Concatenates the comma separated timer values into a single string to use for writing to the LIVE K100 Pro
        /// format: <timerValue>,<timerUnits>,<countDirection>,<resetInput>,<clockInput>,<clockDecInput>,<runPauseInput>,<autoRestart>
        /// </summary>
        /// <returns>The string to use for writitng to the LIVE K100 Pro</returns>
        private string SetTimerCfgString()
        {
            return String.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                TimerValue, TimerUnits, CountDirection, resetInput, clockInput, clockDecInput, runPauseInput, AutoRestart);
        }

        /// <summary>
        /// Concatenates the comma separated PWM/PFM config values into a single string to use for writing to the LIVE K100 Pro
        /// format: <pwmPfmType>,<pwmPfmData1>,<pwmLowVal>,<pwmHighVal>,<pwmPfmLow>,<pwmPfmHigh>,<pwmPfmRange>
        /// </summary>
        /// <returns>The string to use for writitng to the LIVE K100 Pro</returns>
        private string SetPwmPfmDataCfgString()
        {
            // PWM low and high values are stored divided by 100 and multiplied back here. Example:
            // a device value of 2500 shows as 25 and is written as 2500. Any remainder lost in the
            // integer division on read is not restored.
            return String.Format("{0},{1},{2},{3},{4},{5},{6}",
                PwmPfmType, pwmPfmData[1], PwmLowValue * 100, PwmHighValue * 100, PfmLowValue * NUM_CONFIG_PER_STATE, PfmHighValue * NUM_CONFIG_PER_STATE, NumStatesOptions[PwmPfmRangeValue]);
        }

        /// <summary>
        /// Concatenates the comma separated display config values into a single string to use for writing to the LIVE K100 Pro
        /// format: <textColor>,<brightness>,<ScrollDir>,<speed>,<mirrored>,<scrollMode>,<charOrient>,<justify>,<deadSpaceEnable>,<fillWithValues>,<deadspace>
        /// </summary>
        /// <returns>The string to use for writitng to the LIVE K100 Pro</returns>
        private string SetDisplayConfigString()
        {
            return String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}",
                DisplayTextColorOptions[DisplayTextColor], IntensityOptions[DisplayBrightness], DisplayScrollDirOptions[DisplayScrollDirection], SpeedOptions[DisplayScrollSpeed],
                DisableEnableOptions[DisplayMirrored], DisplayScrollModeOptions[DisplayScrollMode], DisplayOrientationOptions[DisplayCharOrientation], DisplayJustificationOptions[DisplayJustification],
                DisableEnableOptions[DisplayDeadspaceEnabled], DisableEnableOptions[DisplayFillWithValue], DisplayDeadspace);
        }

        /// <summary>
        /// Concatenates the comma separated sequence mode config values into a single string to use for writing to the LIVE K100 Pro in sequence mode
        /// format: <reset state>,<next state>,<first Anim>,<last Anim>
        /// </summary>
        /// <returns>The string to use for writitng to the LIVE K100 Pro</returns>
        private string SetSequenceModeCfgString()
        {
            return String.Format("{0},{1},{2},{3}",
                SequenceModeResetStateInput, SequenceModeNextStateInput, SequenceModeFirstAnim, SequenceModeLastAnim);
        }

        /// <summary>
        /// Populates a ushort array needed by the device for configuring display colors
        /// For each of the stored colors, populate the array with its corresponding XY values
        /// </summary>
        /// <returns>An array of unsigned shorts (16-bit) containing XY values needed for each of the colors</returns>
        public ushort[] GetColorXYVals()
        {
            // Two ushort entries per colour (x then y), filled in the order of _colorList. The
            // array length is fixed by the constant; entries past the filled ones stay 0, and more
            // colours than the array holds would overflow it.
            ushort[] colorValues = new ushort[MAX_THRESH_DISPLAY_STRING_CHARS];
            int i = 0;

            foreach (ColorEntry c in _colorList)
            {
                System.Windows.Media.Color col = c.TheColor;

                int x;
                int y;

                // Colours without a preset give 0,0.
                GetXYFromRGB(col.R, col.G, col.B, out x, out y);
                colorValues[i++] = (ushort)x;
                colorValues[i++] = (ushort)y;
            }

            return colorValues;
        }

        /// <summary>
        /// Updates the GUI Settings for a LIVE/DEV connected K100 Pro by reading the existing Config File loaded in
        /// </summary>
        public void UpdateGUIFromConfigFile(string fileIoState = "Advanced")
        {
            // Populate the animation configuration controls on the Config Menu
            int count = configFile.K100ProDispConfig.StateConfig.StateCol.Count;

            // The loop count and the entries both come from K100ProDispConfig.
            for (int i = 0; i < count; i++)
            {
                StateL state = configFile.K100ProDispConfig.StateConfig.StateCol[i];

                UpdateAnimControls(i, state.Animation.Value, state.Color1.Value, state.Color2.Value, state.Color1Int.Value, state.Color2Int.Value,
                    state.Speed.Value, state.Pattern.Value, state.Volume.Value, state.AudioType.Value, state.DisplayText.Value);
            }

            NotifyConfigPropertiesChanged();
            // Set after the controls are filled. Defaults to "Advanced" when no wiring type is
            // given.
            SingleOrMultiWire = fileIoState;
        }

        /// <summary>
        /// Implementation for reading the live device
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            // CorrectDevice returns a tri-state result: true means the right model, false means a
            // different model, and null means no device was found. Each case is handled below.
            bool? correctDevice = CorrectDevice("");

            if (correctDevice == true)
            {
                // Clears all 16 state check marks before loading new device data.
                bool[] b = new bool[16];
                string config;

                for (int i = 0; i < 16; i++)
                {
                    b[i] = false;
                }

                IsChecked = b;
                ItemChecked = false;

                config = string.Empty;
                config = _connDevice.ReadConfiguration();

                // An empty reply leaves every setting and the status text unchanged, with no
                // message shown.
                if (config != string.Empty)
                {
                    // Reply layout after splitting on objSplStr: [1] colours, [2] mode, [3]
                    // animations, [4] level, [5] PWM/PFM, [6] timer, [7] display, [8] sequence.
                    // Element 0 is not used. A reply with fewer parts throws an
                    // IndexOutOfRangeException.
                    string[] temp = config.Split(new string[] { objSplStr }, StringSplitOptions.None);
                    string[] colorConfigData = temp[1].Split(new char[] { ',' });
                    curMode = byte.Parse(temp[2]);
                    string[] animConfigData = temp[3].Split(new string[] { itSplStr }, StringSplitOptions.None);
                    string levelConfigData = temp[4];
                    string pwmPfmConfigData = temp[5];
                    string timerConfigData = temp[6];
                    string displayConfigData = temp[7];
                    string sequenceModeData = temp[8];

                    // Process color config data
                    ProcColorConfigData(colorConfigData);

                    // Process animation config data
                    for (int i = 0; i < 16; i++)
                    {
                        // Each of the 16 states takes NUM_CONFIG_PER_STATE consecutive fields:
                        // nine byte fields followed by the display text. Only the first 10 fields
                        // of each state are read.
                        UpdateAnimControls(i, byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE]), byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 1]), byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 2]),
                            byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 3]), byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 4]), byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 5]),
                            byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 6]), byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 7]), byte.Parse(animConfigData[i * NUM_CONFIG_PER_STATE + 8]), animConfigData[i * NUM_CONFIG_PER_STATE + 9]);
                    }

                    NotifyConfigPropertiesChanged();
                    UpdateSelectedChanges();

                    // Process PWM/PFM config data
                    ProcPfmPwmConfigData(pwmPfmConfigData);

                    // Process Timer and Threshold Level config data
                    ProcTimerAndLevelConfigData(timerConfigData, levelConfigData);

                    // Process Display config data
                    ProcDisplayConfigData(displayConfigData);

                    // Process Sequence Mode config data
                    ProcSequenceModeConfigData(sequenceModeData);

                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string message;

                if (correctDevice == false)
                {
                    message = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
                }
                else
                {
                    message = "Read failed: Device was not detected. Please check the wired connection.";
                }

                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(message);
            }
        }

        /// <summary>
        /// Performs the animation config data processing for a given (single) instance
        /// </summary>
        /// <param name="index"></param>
        /// <param name="animType"></param>
        /// <param name="color1"></param>
        /// <param name="color2"></param>
        /// <param name="c1Intens"></param>
        /// <param name="c2Intens"></param>
        /// <param name="speed"></param>
        /// <param name="pattern"></param>
        /// <param name="volume"></param>
        /// <param name="audioType"></param>
        private void UpdateAnimControls(int index,
            byte animType,
            byte color1,
            byte color2,
            byte c1Intens,
            byte c2Intens,
            byte speed,
            byte pattern,
            byte volume,
            byte audioType,
            string displayText)
        {
            AnimTyps[index] = AnimationTypes[animType];
            Colors1[index] = color1;
            Colors2[index] = color2;
            Brightnesses1[index] = IntensityOptions[c1Intens];
            Brightnesses2[index] = IntensityOptions[c2Intens];
            Speeds[index] = SpeedOptions[speed];
            Patterns[index] = PatternOptions[pattern];
            Volumes[index] = VolumeOptions[volume];
            AudioTypes[index] = AudioTypeOptions[audioType];
            DisplayTexts[index] = displayText;
        }

        /// <summary>
        /// Process color config data and update the GUI color list accordingly
        /// </summary>
        /// <param name="colorConfigData">Array of strings to use for updating controls</param>
        private void ProcColorConfigData(string[] colorConfigData)
        {
            byte r, g, b;
            string colorName;

            // Initialize color list
            _colorList.Clear();
            _dispColorList.Clear();

            // Fill the color list that maps index to a color
            // Since thresh animations are simpler, use colors as they were programmed into the device
            for (int i = 0; i < 28; i += 2)
            {
                GetRGBFromXY(colorConfigData[i], colorConfigData[i + 1], out r, out g, out b, out colorName);
                // Remembers which slots hold pure red, green and blue. If a colour appears more
                // than once, the last slot wins; if it is missing, the previous index stays.
                if (r == 255 && g == 0 && b == 0)
                {
                    redIndex = i / 2;
                }
                else if (r == 0 && g == 255 && b == 0)
                {
                    greenIndex = i / 2;
                }
                else if (r == 0 && g == 0 && b == 255)
                {
                    blueIndex = i / 2;
                }
                // Unknown x/y pairs still take a slot, as black with an empty name, so the slot
                // indexes stay aligned with the device.
                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromArgb(byte.Parse("255"), r, g, b), colorName));
            }

            // The display colour list is the first NUMCOLORS entries of _colorList, so NUMCOLORS
            // must not exceed the 14 entries just added.
            for(int i = 0; i < NUMCOLORS; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }

        /// <summary>
        /// Given an x and y input, return an r, g, and b value and color name corresponding to the color constant provided
        /// (or 0 for all of them and an empty name if there's a mismatch)
        /// </summary>
        /// <param name="xVal"></param>
        /// <param name="yVal"></param>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        /// <param name="colorName"></param>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // Defaults to black with an empty name, which is returned when x is unknown or y does
            // not match the x entry.
            r = g = b = (byte)0;
            colorName = "";

            //Set pre-defined color combos here
            if (xVal.Equals("7041"))
            {
                if (yVal.Equals("2952"))
                {
                    r = 255; g = 0; b = 0;
                    colorName = "Red";
                }
            }
            else if (xVal.Equals("1993"))
            {
                if (yVal.Equals("7225"))
                {
                    r = 0; g = 255; b = 0;
                    colorName = "Green";
                }
            }
            else if (xVal.Equals("1406"))
            {
                if (yVal.Equals("543"))
                {
                    r = 0; g = 0; b = 255;
                    colorName = "Blue";
                }
            }
            else if (xVal.Equals("4766"))
            {
                if (yVal.Equals("4927"))
                {
                    r = 255; g = 255; b = 0;
                    colorName = "Yellow";
                }
            }
            else if (xVal.Equals("3787"))
            {
                if (yVal.Equals("1724"))
                {
                    r = 255; g = 98; b = 191;
                    colorName = "Magenta";
                }
            }
            else if (xVal.Equals("1700"))
            {
                if (yVal.Equals("3403"))
                {
                    r = 47; g = 255; b = 212;
                    colorName = "Cyan";
                }
            }
            else if (xVal.Equals("3280"))
            {
                if (yVal.Equals("3371"))
                {
                    r = 255; g = 255; b = 255;
                    colorName = "White";
                }
            }
            else if (xVal.Equals("6155"))
            {
                if (yVal.Equals("3703"))
                {
                    r = 255; g = 99; b = 0;
                    colorName = "Orange";
                }
            }
            else if (xVal.Equals("5153"))
            {
                if (yVal.Equals("2200"))
                {
                    r = 255; g = 55; b = 107;
                    colorName = "Rose";
                }
            }
            else if (xVal.Equals("3881"))
            {
                if (yVal.Equals("5610"))
                {
                    r = 158; g = 255; b = 0;
                    colorName = "Lime Green";
                }
            }
            else if (xVal.Equals("1553"))
            {
                if (yVal.Equals("2465"))
                {
                    r = 3; g = 239; b = 255;
                    colorName = "Sky Blue";
                }
            }
            else if (xVal.Equals("2165"))
            {
                if (yVal.Equals("889"))
                {
                    r = 122; g = 106; b = 255;
                    colorName = "Violet";
                }
            }
            else if (xVal.Equals("1772"))
            {
                if (yVal.Equals("5361"))
                {
                    r = 0; g = 255; b = 75;
                    colorName = "Spring Green";
                }
            }
            else if (xVal.Equals("2000"))
            {
                if (yVal.Equals("2000"))
                {
                    r = 55; g = 205; b = 255;
                    colorName = "Turquoise";
                }
            }
            else if (xVal.Equals("5556"))
            {
                if (yVal.Equals("4202"))
                {
                    r = 255; g = 153; b = 3;
                    colorName = "Amber";
                }
            }
        }

        /// <summary>
        /// Given an r, g, and b input, return x and y value corresponding
        /// Coordinates are set to 5000, 4000 for the color 255, 180, 22 to distinguish it from Amber which is near; any other color gives 0, 0
        /// </summary>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            // Inverse of GetRGBFromXY. Any RGB not listed gives 0,0. The 255,180,22 entry has no
            // matching entry in GetRGBFromXY, so after a round trip it is read back as black.
            x = y = 0;

            if (r == 255 && g == 0 && b == 0)
            {
                x = 7041; y = 2952;
            } 
            else if (r == 0 && g == 255 && b == 0)
            {
                x = 1993; y = 7225;
            }
            else if (r == 0 && g == 0 && b == 255)
            {
                x = 1406; y = 543;
            }
            else if (r == 255 && g == 255 && b == 0)
            {
                x = 4766; y = 4927;
            } 
            else if (r == 255 && g == 98 && b == 191)
            {
                x = 3787; y = 1724;
            }
            else if (r == 47 && g == 255 && b == 212)
            {
                x = 1700; y = 3403;
            }
            else if (r == 255 && g == 255 && b == 255)
            {
                x = 3280; y = 3371;
            }
            else if (r == 255 && g == 153 && b == 3)
            {
                x = 5556; y = 4202;
            }
            else if (r == 255 && g == 55 && b == 107)
            {
                x = 5153; y = 2200;
            }
            else if (r == 158 && g == 255 && b == 0)
            {
                x = 3881; y = 5610;
            }
            else if (r == 255 && g == 99 && b == 0)
            {
                x = 6155; y = 3703;
            }
            else if (r == 3 && g == 239 && b == 255)
            {
                x = 1553; y = 2465;
            }
            else if (r == 122 && g == 106 && b == 255)
            {
                x = 2165; y = 889;
            }
            else if (r == 0 && g == 255 && b == 75)
            {
                x = 1772; y = 5361;
            }
            else if (r == 55 && g == 205 && b == 255)
            {
                x = 2000; y = 2000;
            }
            else if(r == 255 && g == 180 && b == 22)
            {
                x = 5000; y = 4000;
            }
        }

        /// <summary>
        /// Performs the Timer and Level, data processing
        /// </summary>
        /// <param name="timerTmpStr">Timer Config data to be processed as a string</param>
        /// <param name="levelTmpStr">Level Config data to be processed as a string</param>
        private void ProcTimerAndLevelConfigData(string timerTmpStr, string levelTmpStr)
        {
            string[] timerProc = timerTmpStr.Split(new char[] { ',' });
            string[] levelProc = levelTmpStr.Split(new string[] { itSplStr }, StringSplitOptions.None);
            int idx;

            bool[] enStateArr;
            int[] percentStateArr;
            int[] thrTypeStateArr;
            int[] thrOverrideStateArr;
            int[] displayThrOverrideStateArr;
            string[] pcStringStateArr;
            int[] animThrIdxsStateArr;
            int[] threshPatternIdxStateArr;
            int[] threshSpeedIdxStateArr;
            int[] threshColorIdx1StateArr;
            int[] threshColor1IntensityStateArr;
            int[] threshColorIdx2StateArr;
            int[] threshColor2IntensityStateArr;
            int[] counterPulseStateArr;
            int[] threshVolumeIdxStateArr;
            int[] threshAudioTypeIdxStateArr;

            // Copies every timer field into timerData first. The named fields below are then
            // reparsed or narrowed from it.
            for (int i = 0; i < timerProc.Length; i++)
            {
                timerData[i] = int.Parse(timerProc[i]);
            }

            // TimerValue is reparsed as a ushort, so values above 65535 throw an exception even
            // though int.Parse above accepted them.
            TimerValue = ushort.Parse(timerProc[0]);
            _devTimerValue = TimerValue;
            timerData[0] = TimerValue;

            TimerUnits = byte.Parse(timerProc[1]);
            _devTimerUnits = TimerUnits;

            CountDirection = byte.Parse(timerProc[2]);
            _devCountDirection = CountDirection;

            // Timer and counter level control functions (inputs to be 1 or 0 for control input function)
            ResetInputFunction = (byte.Parse(timerProc[3]) == 0) ? (byte)0 : (byte)1;
            _devResetInput = ResetInputFunction;

            clockInput = (byte)timerData[4];
            clockDecInput = (byte)timerData[5];
            // The control input function is 1 whenever a decrement clock input is set. This
            // selects the inc/dec counter wiring diagram.
            ControlInputFunction = (clockDecInput == 0) ? (byte)0 : (byte)1;
            _devControlInput = ControlInputFunction;
            runPauseInput = (byte)timerData[6];

            // Any nonzero auto-restart value becomes 1.
            AutoRestart = (byte.Parse(timerProc[7]) == 0) ? (byte)0 : (byte)1;
            _devAutoRestart = AutoRestart;

            // Clears the changed flags, so values just read from the device are not shown as
            // pending edits.
            TimerValueSelChanged = false;
            TimerUnitsSelChanged = false;
            CountDirSelChanged = false;
            ControlInputSelChanged = false;
            ResetInputSelChanged = false;
            AutoRestartSelChanged = false;

            // The base-level fields are kept as a preformatted prefix and reused unchanged by
            // SetLevelThreshCfgString. They must use the same ";_," separator and the same fixed
            // "0" slot as the threshold entries written there. Index fields are turned back into
            // option strings here, so the prefix holds display text rather than raw indexes.
            _levelBaseCfgString = String.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_," +
                "{6};_,{7};_,{8};_,0;_,{9};_,{10};_,",
                levelProc[0], levelProc[1], AnimationTypes[int.Parse(levelProc[2])], PatternOptions[int.Parse(levelProc[3])],
                SpeedOptions[int.Parse(levelProc[4])], levelProc[5], IntensityOptions[int.Parse(levelProc[6])], levelProc[7],
                IntensityOptions[int.Parse(levelProc[8])], VolumeOptions[int.Parse(levelProc[NUM_CONFIG_PER_STATE])], AudioTypeOptions[int.Parse(levelProc[11])]);

#region Sets Threshold Levels

            // The threshold blocks start right after the base-level fields that were copied into
            // _levelBaseCfgString above.
            idx = NUM_LEVEL_BASE_ITEMS;

            enStateArr = new bool[4];
            percentStateArr = new int[4];
            thrTypeStateArr = new int[4];
            thrOverrideStateArr = new int[4];
            displayThrOverrideStateArr = new int[4];
            pcStringStateArr = new string[4];
            animThrIdxsStateArr = new int[4];
            threshPatternIdxStateArr = new int[4];
            threshSpeedIdxStateArr = new int[4];
            threshColorIdx1StateArr = new int[4];
            threshColor1IntensityStateArr = new int[4];
            threshColorIdx2StateArr = new int[4];
            threshColor2IntensityStateArr = new int[4];
            counterPulseStateArr = new int[4];
            threshVolumeIdxStateArr = new int[4];
            threshAudioTypeIdxStateArr = new int[4];

            for (int i = 0; i < 4; i++)
            {
                // Each threshold takes 16 consecutive fields of levelProc, starting after the
                // NUM_LEVEL_BASE_ITEMS base-level fields. Every value read here is also stored in
                // a _dev array, so later edits can be compared with what the device reported.
                enStateArr[i] = _devThreshEnable[i] = Convert.ToBoolean(int.Parse(levelProc[idx]));
                percentStateArr[i] = _devThreshPercent[i] = int.Parse(levelProc[idx + 1]);
                // Counter pulse value is the threshold percent scaled to TimerValue and rounded,
                // so TimerValue must already be parsed above. Example: 25 percent of a TimerValue
                // of 60 gives 15; 33 percent of 10 gives 3.3, which rounds to 3.
                counterPulseStateArr[i] = (int)Math.Round((percentStateArr[i] / 100.0) * TimerValue);
                thrTypeStateArr[i] = _devThreshType[i] = int.Parse(levelProc[idx + 2]);
                thrOverrideStateArr[i] = int.Parse(levelProc[idx + 3]);
                displayThrOverrideStateArr[i] = int.Parse(levelProc[idx + 4]);
                pcStringStateArr[i] = _devThreshDisplayString[i] = levelProc[idx + 5];
                animThrIdxsStateArr[i] = _devThreshAnimIndexes[i] = int.Parse(levelProc[idx + 6]);
                threshPatternIdxStateArr[i] = _devThreshPatternIdxs[i] = int.Parse(levelProc[idx + 7]);
                threshSpeedIdxStateArr[i] = _devThreshSpeedIdxs[i] = int.Parse(levelProc[idx + 8]);
                threshColorIdx1StateArr[i] = _devThreshColorIdxs1[i] = int.Parse(levelProc[idx + 9]);
                threshColor1IntensityStateArr[i] = _devThreshColor1Intensities[i] = int.Parse(levelProc[idx + NUM_CONFIG_PER_STATE]);
                threshColorIdx2StateArr[i] = _devThreshColorIdxs2[i] = int.Parse(levelProc[idx + 11]);
                threshColor2IntensityStateArr[i] = _devThreshColor2Intensities[i] = int.Parse(levelProc[idx + NUM_LEVEL_BASE_ITEMS]);
                threshVolumeIdxStateArr[i] = _devThreshVolumeIdxs[i] = int.Parse(levelProc[idx + NUMCOLORS]);
                threshAudioTypeIdxStateArr[i] = _devThreshAudioTypeIdxs[i] = int.Parse(levelProc[idx + MAX_THRESH_DATA_LABEL_CHARS]);

                // Moves to the next threshold's block of 16 fields. After the loop, idx points at
                // the first generic-threshold field that is read below.
                idx += 16;
            }

            ThreshEnable = enStateArr;
            // Each threshold property is set to a new array rather than changed in place, so the
            // binding sees a new reference. Its changed-flag array is reset at the same time.
            ThreshEnabledSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshPercent = percentStateArr;
            ThreshPercentSelChanged = Enumerable.Repeat(false, 4).ToArray();

            CounterPulseValues = counterPulseStateArr;

            ThreshType = thrTypeStateArr;
            ThreshTypeSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshOverride = thrOverrideStateArr;

            ThreshDisplayOverride = displayThrOverrideStateArr;

            ThreshDisplayString = pcStringStateArr;
            ThreshDisplayStringChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshAnimIndexes = animThrIdxsStateArr;
            ThreshAnimIdxSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshPatternIdxs = threshPatternIdxStateArr;
            ThreshPatternSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshSpeedIdxs = threshSpeedIdxStateArr;
            ThreshSpeedSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshColorIdxs1 = threshColorIdx1StateArr;
            ThreshColor1SelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshColor1Intensities = threshColor1IntensityStateArr;
            ThreshColor1IntSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshColorIdxs2 = threshColorIdx2StateArr;
            ThreshColor2SelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshColor2Intensities = threshColor2IntensityStateArr;
            ThreshColor2IntSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshVolumeIdxs = threshVolumeIdxStateArr;
            ThreshVolumeSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshAudioTypeIdxs = threshAudioTypeIdxStateArr;
            ThreshAudioTypeSelChanged = Enumerable.Repeat(false, 4).ToArray();

            GetThreshToolTips();

#endregion

#region Set Generic Threshold Level

            // idx now points past the fourth threshold block. The generic threshold fields follow
            // in the same order as SetLevelThreshCfgString writes them.
            GenThreshFilterLevel = byte.Parse(levelProc[idx]);
            _devGenThreshFilterLevel = GenThreshFilterLevel;

            GenThreshHystLevel = byte.Parse(levelProc[idx + 1]);
            _devGenThreshHystLevel = GenThreshHystLevel;

            //Gen Threshold spot for "zero" threshold value and "string label" field in order to be compatible with
            //existing software config string format
            GenThreshDataLabel = levelProc[idx + 2];
            _devGenThreshDataLabel = GenThreshDataLabel;

            // The flags are parsed as bytes and converted, so any nonzero value means true.
            GenThreshDisplayValue = Convert.ToBoolean(byte.Parse(levelProc[idx + 3]));
            _devGenThreshDisplayValue = GenThreshDisplayValue;

            GenThreshDisplayBarGraph = Convert.ToBoolean(byte.Parse(levelProc[idx + 4]));
            _devGenThreshDisplayBarGraph = GenThreshDisplayBarGraph;

            GenThreshOutputScaleValLow = int.Parse(levelProc[idx + 5]);
            _devGenThreshOutputScaleValLow = GenThreshOutputScaleValLow;

            GenThreshOutputScaleValHigh = int.Parse(levelProc[idx + 6]);
            _devGenThreshOutputScaleValHigh = GenThreshOutputScaleValHigh;

            //Gen Threshold spot for "100 threshold value" and value label
            GenThreshValueLabel = levelProc[idx + 7];
            _devGenThreshValueLabel = GenThreshValueLabel;

            GenThreshBarGraphOrientation = byte.Parse(levelProc[idx + 8]);
            _devGenThreshBarGraphOrientation = GenThreshBarGraphOrientation;

            GenThreshMinimalBarGraph = Convert.ToBoolean(byte.Parse(levelProc[idx + 9]));
            _devGenThreshMinimalBarGraph = GenThreshMinimalBarGraph;

            GenThreshDecimalPlaces = byte.Parse(levelProc[idx + NUM_CONFIG_PER_STATE]);
            _devGenThreshDecimalPlaces = GenThreshDecimalPlaces;

            GenThreshDisplayLevelAsTime = Convert.ToBoolean(byte.Parse(levelProc[idx + 11]));
            _devGenThreshDisplayLevelAsTime = GenThreshDisplayLevelAsTime;

#endregion
        }

        /// <summary>
        /// Performs the PWM/PFM data processing
        /// </summary>
        /// <param name="tmpStr">PWM/PFM Config data to be processed as a string</param>
        private void ProcPfmPwmConfigData(string tmpStr)
        {
            string[] pPTmpSplit = tmpStr.Split(new char[] { ',' });
            // The field widths follow the device format: bytes for the type and range, ushort for
            // the PWM limits and uint for the PFM limits. An out-of-range value makes Parse throw
            // an OverflowException.
            pwmPfmData[0] = byte.Parse(pPTmpSplit[0]);
            pwmPfmData[1] = byte.Parse(pPTmpSplit[1]);
            pwmPfmData[2] = ushort.Parse(pPTmpSplit[2]);
            pwmPfmData[3] = ushort.Parse(pPTmpSplit[3]);
            pwmPfmData[4] = uint.Parse(pPTmpSplit[4]);
            pwmPfmData[5] = uint.Parse(pPTmpSplit[5]);
            pwmPfmData[6] = byte.Parse(pPTmpSplit[6]);

            PwmPfmType = (byte)pwmPfmData[0];
            _devPwmPfmType = PwmPfmType;

            // Integer division drops the remainder, so a device value of 2550 shows as 25 and is
            // written back as 2500.
            PwmLowValue = (int)pwmPfmData[2] / 100;
            _devPwmLowValue = PwmLowValue;

            PwmHighValue = (int)pwmPfmData[3] / 100;
            _devPwmHighValue = PwmHighValue;

            // The PFM values are scaled by NUM_CONFIG_PER_STATE, and SetPwmPfmDataCfgString
            // multiplies by the same constant, so both sides must use the same value.
            PfmLowValue = (int)pwmPfmData[4] / NUM_CONFIG_PER_STATE;
            _devPfmLowValue = PfmLowValue;

            PfmHighValue = (int)pwmPfmData[5] / NUM_CONFIG_PER_STATE;
            _devPfmHighValue = PfmHighValue;

            byte temp = (byte)pwmPfmData[6];
            // The device sends the range as its option text, so the index is looked up by its
            // string form. A value not found gives -1, and the cast to byte turns that into 255.
            PwmPfmRangeValue = (byte)Array.IndexOf(NumStatesOptions, temp.ToString());
            // Out-of-range indexes fall back to index 3.
            if (PwmPfmRangeValue < 0 || PwmPfmRangeValue > MAX_THRESH_DATA_LABEL_CHARS)
            {
                PwmPfmRangeValue = 3;
            }
            _devPwmPfmRangeValue = PwmPfmRangeValue;

            PwmPfmTypeSelChanged = false;
            PwmLowValueSelChanged = false;
            PwmHighValueSelChanged = false;
            PfmLowValueSelChanged = false;
            PfmHighValueSelChanged = false;
            PwmPfmRangeValueSelChanged = false;

            UpdateRangeTextValues();
        }

        /// <summary>
        /// Performs the display config data processing
        /// </summary>
        /// <param name="tmpStr">Display Config data to be processed as a string</param>
        private void ProcDisplayConfigData(string tmpStr)
        {
            string[] dispTmpSplit = tmpStr.Split(new char[] { ',' });

            DisplayTextColor = int.Parse(dispTmpSplit[0]);
            DevDisplayTextColor = DisplayTextColor;

            DisplayBrightness = int.Parse(dispTmpSplit[1]);
            DevDisplayBrightness = DisplayBrightness;

            DisplayScrollDirection = int.Parse(dispTmpSplit[2]);
            DevDisplayScrollDirection = DisplayScrollDirection;

            DisplayScrollSpeed = int.Parse(dispTmpSplit[3]);
            DevDisplayScrollSpeed = DisplayScrollSpeed;

            DisplayMirrored = int.Parse(dispTmpSplit[4]);
            DevDisplayMirrored = DisplayMirrored;

            DisplayScrollMode = int.Parse(dispTmpSplit[5]);
            DevDisplayScrollMode = DisplayScrollMode;

            DisplayCharOrientation = int.Parse(dispTmpSplit[6]);
            DevDisplayCharOrientation = DisplayCharOrientation;

            DisplayJustification = int.Parse(dispTmpSplit[7]);
            DevDisplayJustification = DisplayJustification;

            DisplayDeadspaceEnabled = int.Parse(dispTmpSplit[8]);
            DevDisplayDeadspaceEnabled = DisplayDeadspaceEnabled;

            DisplayFillWithValue = int.Parse(dispTmpSplit[9]);
            DevDisplayFillWithValue = DisplayFillWithValue;

            DisplayDeadspace = int.Parse(dispTmpSplit[NUM_CONFIG_PER_STATE]);
            DevDisplayDeadspace = DisplayDeadspace;

            DisplayTextColorSelChanged = false;
            DisplayBrightnessSelChanged = false;
            DisplayScrollDirectionSelChanged = false;
            DisplayScrollSpeedSelChanged = false;
            DisplayMirroredSelChanged = false;
            DisplayScrollModeSelChanged = false;
            DisplayCharOrientationSelChanged = false;
            DisplayJustificationSelChanged = false;
            DisplayDeadspaceEnabledSelChanged = false;
            DisplayFillWithValueSelChanged = false;
            DisplayDeadspaceSelChanged = false;

            // Do not highlight the Advanced Settings Expander
            HighlightAdvancedSettingsMenu = false;
        }

        /// <summary>
        /// Performs the sequence mode config data processing
        /// </summary>
        /// <param name="tmpStr">Sequence Mode Config data to be processed as a string</param>
        private void ProcSequenceModeConfigData(string tmpStr)
        {
            string[] dispTmpSplit = tmpStr.Split(new char[] { ',' });

            SequenceModeResetStateInput = int.Parse(dispTmpSplit[0]);
            _devSequenceModeResetStateInput = SequenceModeResetStateInput;

            SequenceModeNextStateInput = int.Parse(dispTmpSplit[1]);
            _devSequenceModeNextStateInput = SequenceModeNextStateInput;

            SequenceModeFirstAnim = int.Parse(dispTmpSplit[2]);
            _devSequenceModeFirstAnim = SequenceModeFirstAnim;

            SequenceModeLastAnim = int.Parse(dispTmpSplit[3]);
            _devSequenceModeLastAnim = SequenceModeLastAnim;

            SequenceModeResetStateInputSelChanged = false;
            SequenceModeNextStateInputSelChanged = false;
            SequenceModeFirstAnimSelChanged = false;
            SequenceModeLastAnimSelChanged = false;
            
            // Show/Hide the animCfgControls as necessary based on sequenceModeFirstAnim and sequenceModeLastAnim
            UpdateSequenceModeVisibility();
        }

        /// <summary>
        /// This method updates the Shown/Hidden values of the Animation Config controls based on the Sequence Mode animations being used
        /// </summary>
        private void UpdateSequenceModeVisibility()
        {
            bool[] b = Enumerable.Repeat(false, 16).ToArray();

            // Marks states FirstAnim through LastAnim inclusive as visible. If First is greater
            // than Last, nothing is shown. Indexes outside 0–15 throw an exception.
            for (int i = SequenceModeFirstAnim; i <= SequenceModeLastAnim; i++)
            {
                b[i] = true;
            }

            SequenceModeStateVis = b;
        }

        /// <summary>
        /// Updates the I/O wiring fields based on the selected wiring type
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            // Matching uses Contains, so "I/O Block" is caught by the "Block" branch.
            if (SingleOrMultiWire.Contains("Basic"))
            {
                // IoStateOptions is swapped from the initial list to the selected list only once,
                // when it still has the initial length. This also enables read and write.
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                IsSingleWire = true;
                IsMultiWire = false;
                IsIoBlock = false;
                IoStateHelpText = _ioStateHelpTextOptions[0];
            }
            else if (SingleOrMultiWire.Contains("Advanced"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                IsSingleWire = true;
                IsMultiWire = true;
                IsIoBlock = true;
                IoStateHelpText = _ioStateHelpTextOptions[1];
            }
            else if (SingleOrMultiWire.Contains("Block"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                IoBlockText3 = "Black (Pin 4)";
                IoBlockText6 = "White (Pin 2)";
                IoBlockText7 = "Black & White";
                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = true;
                IoStateHelpText = _ioStateHelpTextOptions[2];
            }
            else
            {
                EnableReadWrite = false;
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = false;
            }
        }

        /// <summary>
        /// Sets the wiring type from the given parameter and hides the Pro ID menu
        /// While this is currently constructed, IOStateOptions will be populated with non default values
        /// </summary>
        /// <param name="param"></param>
        private void SetProIDCMDImpl(object param)
        {
            string temp = (string)param;
            // Only the three known wiring names change the wiring type. The Pro ID menu is hidden
            // in every case.
            if (temp == "Basic" || temp == "Advanced" || temp == "I/O Block")
            {
                SingleOrMultiWire = temp;
                WireSelChangedCMDImpl();
            }
            else
            {
                ProIDMenuVis = false;
            }
            ProIDMenuVis = false;
        }

        /// <summary>
        /// Implementation for opening the IoStateWindow
        /// </summary>
        private void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }


        /// <summary>
        /// Implementation for the Loaded method of states in the Wiring Diagram
        /// </summary>
        /// <param name="param">window </param>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as Window).Left = Application.Current.MainWindow.Left + 200;
            (param as Window).Top = Application.Current.MainWindow.Top + 200;
        }

        /// <summary>
        /// Implementation for the Closing event of the wiring diagram window
        /// </summary>
        /// <param name="param"></param>
        public void WiringWindowClosingImpl(object param)
        {
            // Clears the reference when the user closes the window, so the next show command opens
            // a new one instead of closing it.
            ResetWiringDiagramWindow();
        }

        /// <summary>
        /// Generic implementation routine for opening the wiring diagram window
        /// </summary>
        /// <param name="param"></param>
        private void ShowWiringDGCmdImpl(object param)
        {
            string paramStr = (string)param;

            // If a diagram window is already open, this call only closes it, so the command acts
            // as a toggle.
            if (wiringDiagWin != null)
            {
                CloseOpenWiringDiagramWindow();
            }
            else
            {
                CloseOpenWiringDiagramWindow();

                switch (paramStr)
                {
                    case "Timer":
                        WiringDGSource = _timerDGSource;
                        break;
                    
                    case "Counter":
                        // Chooses the counter diagram from ControlInputFunction: 0 shows the
                        // simple counter, and anything else shows the inc/dec version.
                        if (ControlInputFunction == (byte)0)
                            WiringDGSource = _counterDGSource;
                        else
                            WiringDGSource = _counterIncDecDGSource;
                        break;

                    case "PwmPfm":
                        WiringDGSource = _pwmpfmDGSource;
                        break;

                    case "Advanced":
                        WiringDGSource = _advancedDGSource;
                        break;

                    case "Basic":
                        WiringDGSource = _basicDGSource;
                        break;

                    case "I/O Block":
                        WiringDGSource = _ioBlockDGSource;
                        break;

                    case "Sequence":
                        WiringDGSource = _sequenceModeDGSource;
                        break;

                    default:
                        Xceed.Wpf.Toolkit.MessageBox.Show("Invalid wiring diagram window parameter");
                        break;
                }

                // The source is assigned before the window is created, so the new window binds to
                // the chosen diagram. An unknown parameter still opens a window with the previous
                // source.
                wiringDiagWin = new WiringDGWindow();

                wiringDiagWin.DataContext = this;

                wiringDiagWin.Show();
            }
        }

        /// <summary>
        /// Reset the value of the wiring diagram window instance
        /// </summary>
        private void ResetWiringDiagramWindow()
        {
            wiringDiagWin = null;
        }

        /// <summary>
        /// Close the open wiring diagram window (if one is currently open)
        /// </summary>
        private void CloseOpenWiringDiagramWindow()
        {
            if (wiringDiagWin != null)
            {
                wiringDiagWin.Close();
                // Clears the reference here as well, since the closing handler may also clear it.
                wiringDiagWin = null;
            }
        }

        #endregion
        #endregion
    }
}
