using System;
using tns;

namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {
        #region Operation Modes and Config Item Positions

        // Operation modes, sent first in the write string (OpMode)
        private const byte LEVEL_MD = (byte)OpMode.TruthTable;
        private const byte SEQUENCE_MD = (byte)OpMode.Sequence;
        private const byte TIMER_MD = (byte)OpMode.Timer;
        private const byte PWM_PFM_MD = (byte)OpMode.PwmPfm;
        private const byte PULSEPRO_MD = (byte)OpMode.PulsePro;
        private const byte DEMO_MD = (byte)OpMode.Demo;

        private enum Modes { Timer = TIMER_MD }

        // Timer items (TimerCfg)
        private enum TimerCommandLocs { TIMER_VAL = 0, CLOCK_TRIG = 4, CLOCK_DEC_TRIG = 5, CONTROL = 6 }

        /// <summary>
        /// The NUM_LEVEL_BASE_ITEMS items that start the level data; from ANIM_TYPE_IDX on as in
        /// LevelBaseCfg.
        /// </summary>
        private enum LevelBase
        {
            ENABLED = 0,
            ENABLED_CHK,
            THRESH_TYPE_CHK,
            OVERRIDE_CHK,
            ANIM_TYPE_IDX,
            SPEED_IDX,
            PATTERN_IDX,
            SEQUENCE_IDX,
            SEQUENCE_SHIFT_IDX,
            CHEVRON_CONTROL_IDX,
            COLOR_IDX1,
            COLOR_IDX2,
            COLOR_IDX3,
            COLOR_IDX4,
            DIRECTION_IDX,
            HAPTIC_IDX,
            AUDIO_TYPE_IDX
        }

        /// <summary>
        /// Positions within one threshold's NUM_LEVEL_THRESH_ITEMS items (LevelThreshCfg), then, from
        /// FILTER on, within the general items that follow the four thresholds (LevelGeneralCfg).
        /// </summary>
        private enum LevelParams
        {
            ENABLED = 0,
            THRESH_PERCENT,
            THRESHOLD_TYPE_IDX,
            OVERRIDE_PRI,
            OVERRIDE_DISPLAY_PRI,
            IS_OUTPUT,
            DISPLAY_STRING_LINE_1,
            DISPLAY_STRING_LINE_2,
            ANIM_TYPE_IDX,
            SPEED_IDX,
            PATTERN_IDX,
            SEQUENCE_IDX,
            SEQUENCE_SHIFT_IDX,
            CHEVRON_CONTROL_IDX,
            COLOR_IDX1,
            COLOR_IDX2,
            COLOR_IDX3,
            COLOR_IDX4,
            DIRECTION_IDX,
            HAPTIC_IDX,
            AUDIO_TYPE_IDX,

            FILTER = 0,
            HYSTERESIS,
            DATA_LABEL,
            DISPLAY_VALUE,
            DISPLAY_DATA_LABEL,
            DISPLAY_BAR_GRAPH,
            GAUGE_MODE,
            GAUGE_MODE_DIRECTION,
            GAUGE_MODE_SHIFT,
            GAUGE_MODE_BG_COLOR,
            OUTPUT_SCALE_VAL_LOW,
            OUTPUT_SCALE_VAL_HIGH,
            VALUE_LABEL,
            SWAP_DATA_VALUE_LABEL,
            BAR_GRAPH_ORIENTATION,
            BAR_GRAPH_PACKAGES,
            DECIMAL_PLACES,
            DISPLAY_LVL_AS_TIME
        }

        // Positions in pwmPfmData and in the PWM/PFM items (PwmPfmCfg)
        private enum PwmPfmIds { PWM_PFM_Type = 0, PWM_PFM_Mode, PWM_Low_Value, PWM_High_Value, PFM_Low_Value, PFM_High_Value, PWM_PFM_Range }
        private enum PwmPfmParams { PWM_PFM_Type = 0, PWM_PFM_Mode, PWM_Low_Value, PWM_High_Value, PFM_Low_Value, PFM_High_Value, PWM_PFM_Range }

        // Display items (DisplayCfg)
        private enum DisplayParams
        {
            DISPLAY_TEXT_COLOR = 0,
            DISPLAY_BRIGHTNESS,
            DISPLAY_SCROLL_DIR,
            DISPLAY_SCROLL_SPEED,
            DISPLAY_FONT_SIZE,
            DISPLAY_SCROLL_MODE_LINE_1,
            DISPLAY_SCROLL_MODE_LINE_2,
            DISPLAY_SYNC_SCROLL_LINES,
            DISPLAY_CHARACTER_ORIENTATION,
            DISPLAY_EN_HI_RES_LINE_SPACING,
            DISPLAY_HI_RES_LINE_SPACING,
            DISPLAY_HORIZONTAL_JUSTIFICATION,
            DISPLAY_VERTICAL_JUSTIFICATION
        }

        // Sequence mode items (SequenceModeCfg)
        private enum SequenceModeParams { RESET_STATE_INPUT = 0, NEXT_STATE_INPUT, FIRST_ANIM, LAST_ANIM, TOUCH_OUTPUT }

        // Input items: NUM_PRECEDING_INPUT_ITEMS, then NUM_INPUT_ITEMS per channel (InputCfg) in
        // InputChannels order; a channel latches by its actuator style
        private enum InputItems { INPUT_MASK = 0 }
        private enum IChnIds { IS_LATCHING = 8, ANY_TOUCH_HAPTIC_CHN_ID = 14, ANY_TOUCH_AUDIBLE_CHN_ID = 15 }

        private enum OutputItems { OUTPUT_ON_DELAY = 0, OUTPUT_OFF_DELAY, OUTPUT_CLOSED_1 }

        // Positions within a truth table record of NUM_TRUTHTABLE_ITEMS items (TruthtableCfg): the
        // state it shows and its output
        private enum TruthtableItems { CUR_OUTPUT_IDX = 5, FUTURE_OUTPUT_IDX = 6 }
        private enum TestingStates { ADVNCD5 = 5 }

        private enum TouchICItems { TOUCH_SENSITIVITY = 0 }
        private enum CustomDataItems { GLOBAL_COLOR_INTENSITY = 0 }

        #endregion

        #region Device Read

        /// <summary>
        /// Reads the live device. The reply holds 13 sections joined by objSplStr: colours, mode,
        /// animation states, level, PWM/PFM, timer, display, sequence mode, input, output, truth
        /// table, touch IC and custom. An empty reply leaves everything unchanged.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            var correctDevice = CorrectDevice();
            if (correctDevice == true)
            {
                // The check marks are cleared before the new device data is loaded.
                bool[] temps = new bool[NUMSTATES];
                for (int i = 0; i < NUMSTATES; i++)
                {
                    temps[i] = false;
                }
                this.IsChecked = temps;
                this.ItemChecked = false;

                string config = _connDevice.ReadConfiguration();
                if (config != string.Empty)
                {
                    string[] sections = config.Split(new string[] { objSplStr }, StringSplitOptions.None);

                    ProcColorConfigData(sections[0].Split(','));

                    // The mode is set first, because the timer processing maps the inputs by mode.
                    curMode = byte.Parse(sections[1]);

                    // Each state is NUM_CONFIG_PER_STATE items: indexes for the option fields, the
                    // sequence scaled to 0-255 as SequenceScaler writes it, and the two text lines.
                    string[] animItems = sections[2].Split(new string[] { itSplStr }, StringSplitOptions.None);
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        int j = i * NUM_CONFIG_PER_STATE;
                        // Rounding up undoes SequenceScaler's rounding down; for example 127 gives 50.
                        int sequence = (int)Math.Ceiling(byte.Parse(animItems[j + 3]) * 100.0 / 255.0);
                        UpdateAnimControls(i, byte.Parse(animItems[j]), byte.Parse(animItems[j + 1]), byte.Parse(animItems[j + 2]), sequence,
                            byte.Parse(animItems[j + 4]), byte.Parse(animItems[j + 5]), byte.Parse(animItems[j + 6]), byte.Parse(animItems[j + 7]),
                            byte.Parse(animItems[j + 8]), byte.Parse(animItems[j + 9]), byte.Parse(animItems[j + 10]), byte.Parse(animItems[j + 11]),
                            byte.Parse(animItems[j + 12]), animItems[j + 13], animItems[j + 14]);
                    }

                    NotifyConfigPropertiesChanged();
                    UpdateSelectedChanges();

                    // PWM/PFM before the levels, whose tooltips use its range.
                    ProcPfmPwmConfigData(sections[4]);
                    ProcTimerAndLevelConfigData(sections[5], sections[3]);
                    ProcDisplayConfigData(sections[6]);
                    ProcSequenceModeConfigData(sections[7]);

                    // The logic sections are kept whole as the device copies, since the write sends
                    // them back with only the edited items changed.
                    devInputConfigData = sections[8].Split(',');
                    ProcInputConfigData(devInputConfigData);
                    devOutputConfigData = sections[9].Split(',');
                    ProcOutputConfigData(devOutputConfigData);
                    devTruthtableConfigData = sections[10].Split(',');
                    ProcTruthtableData(devTruthtableConfigData);
                    DetermineLogicMode();
                    DetermineAdvancedToggleValue();

                    ProcTouchICConfigData(sections[11]);
                    ProcCustomConfigData(sections[12]);

                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string exceptionMsg;
                if (correctDevice == false)
                {
                    exceptionMsg = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
                }
                else
                {
                    exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";
                }

                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }

        /// <summary>
        /// Sets one state's animation controls from option indexes, with the sequence as a percent.
        /// </summary>
        private void UpdateAnimControls(int index, byte animType, byte speed, byte pattern, int sequence, byte sequenceShift, byte chevronControl,
            byte color1, byte color2, byte color3, byte color4, byte direction, byte haptic, byte audioType, string displayTextLine1, string displayTextLine2)
        {
            AnimTyps[index] = AnimationTypes[animType];
            Speeds[index] = SpeedOptions[speed];
            Patterns[index] = PatternOptions[pattern];
            Sequences[index] = sequence;
            SequenceShifts[index] = sequenceShift;
            ChevronControls[index] = chevronControl;
            Colors1[index] = color1;
            Colors2[index] = color2;
            Colors3[index] = color3;
            Colors4[index] = color4;
            Directions[index] = DirectionOptions[direction];
            Haptics[index] = haptic == 1;
            AudioTypes[index] = AudioTypeOptions[audioType];
            DisplayTextsLine1[index] = displayTextLine1;
            DisplayTextsLine2[index] = displayTextLine2;
        }

        /// <summary>
        /// Builds the colour lists from the device's x/y pairs the way ProcessColorConfigForOfflineMode
        /// builds them from a file: "Off" first, then the NUMCOLORS colours.
        /// </summary>
        private void ProcColorConfigData(string[] colorConfigData)
        {
            byte r, g, b;
            string text;
            _colorList.Clear();
            _dispColorList.Clear();

            _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(128, 128, 128), "Off"));

            for (int i = 0; i < (NUMCOLORS * 2); i += 2)
            {
                GetRGBFromXY(colorConfigData[i], colorConfigData[i + 1], out r, out g, out b, out text);

                if (r == 255 && g == 0 && b == 0)
                {
                    redIndex = (i / 2) + 1;
                }
                else if (r == 0 && g == 255 && b == 0)
                {
                    greenIndex = (i / 2) + 1;
                }
                else if (r == 0 && g == 0 && b == 255)
                {
                    blueIndex = (i / 2) + 1;
                }

                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(r, g, b), text));
            }

            for (int i = 0; i < NUMCOLORS + 1; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }

        /// <summary>
        /// Updates the animation controls from the loaded config file and sets the wiring type.
        /// </summary>
        public void UpdateGUIFromConfigFile(string fileIoState = "Advanced")
        {
            for (int i = 0; i < configFile.S100ProConfig.StateConfig.StateCol.Count; i++)
            {
                StateM state = configFile.S100ProConfig.StateConfig.StateCol[i];

                UpdateAnimControls(i, state.Animation.Value, state.Speed.Value, state.Pattern.Value, state.Sequence.Value, state.SequenceShift.Value,
                    state.ChevronControl.Value, state.Color1.Value, state.Color2.Value, state.Color3.Value, state.Color4.Value, state.Direction.Value,
                    state.Haptic.Value, state.AudioType.Value, state.DisplayText1.Value, state.DisplayText2.Value);
            }

            NotifyConfigPropertiesChanged();
            SingleOrMultiWire = fileIoState;
        }

        #endregion

        #region Device Write Config Strings

        /// <summary>
        /// The level section: the base items kept from the last read, then NUM_LEVEL_THRESH_ITEMS
        /// items per threshold and the general items, in LevelParams order and joined by ";_,".
        /// Option fields are written as their names and flags as True/False.
        /// </summary>
        private string SetLevelThreshCfgString()
        {
            string threshCfgString = string.Empty;

            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                // The display override is on whenever either display line has text.
                int threshDisplayOverride = (ThreshDisplayStringLine1[i].Length > 0 || ThreshDisplayStringLine2[i].Length > 0) ? 1 : 0;

                threshCfgString += string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_," +
                    "{11};_,{12};_,{13};_,{14};_,{15};_,{16};_,{17};_,{18};_,{19};_,{20};_,",
                    ThreshEnable[i] ? 1 : 0, ThreshPercent[i], ThreshType[i], ThreshOverride[i], threshDisplayOverride, ThreshIsOutput[i] ? 1 : 0,
                    ThreshDisplayStringLine1[i], ThreshDisplayStringLine2[i], AnimationTypes[ThreshAnimIndexes[i]], SpeedOptions[ThreshSpeedIdxs[i]],
                    PatternOptions[ThreshPatternIdxs[i]], ThreshSequenceIdxs[i], ThreshSequenceShiftIdxs[i], ThreshChevronControlIdxs[i],
                    ThreshColorIdxs1[i], ThreshColorIdxs2[i], ThreshColorIdxs3[i], ThreshColorIdxs4[i], DirectionOptions[ThreshDirectionIdxs[i]],
                    ThreshHapticIdxs[i], AudioTypeOptions[ThreshAudioTypeIdxs[i]]);
            }

            // In timer mode the hidden scale runs from 0 to the timer value; in PWM/PFM mode the
            // hidden level-as-time flag is off.
            if (curMode == TIMER_MD)
            {
                GenThreshOutputScaleValLow = 0;
                GenThreshOutputScaleValHigh = TimerValue;
            }
            else if (curMode == PWM_PFM_MD)
            {
                GenThreshDisplayLevelAsTime = false;
            }

            string genThreshCfgString = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_," +
                "{11};_,{12};_,{13};_,{14};_,{15};_,{16};_,{17}",
                FiltHystLevelOptions[GenThreshFilterLevel], FiltHystLevelOptions[GenThreshHystLevel], GenThreshDataLabel, GenThreshDisplayValue,
                GenThreshDisplayDataLabel, GenThreshDisplayBarGraph, GenThreshGaugeMode, GenThreshGaugeModeDirection, GenThreshGaugeModeShift,
                GenThreshGaugeModeBGDColor, GenThreshOutputScaleValLow, GenThreshOutputScaleValHigh, GenThreshValueLabel, GenThreshSwapDataValueLabel,
                BarGraphOrientationOptions[GenThreshBarGraphOrientation], GenThreshBarGraphPackages, DecimalPlacesOptions[GenThreshDecimalPlaces],
                GenThreshDisplayLevelAsTime);

            return _levelBaseCfgString + threshCfgString + genThreshCfgString;
        }

        /// <summary>
        /// format: timerValue,timerUnits,countDirection,resetInput,clockInput,clockDecInput,runPauseInput,autoRestart
        /// </summary>
        private string SetTimerCfgString()
        {
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                TimerValue, TimerUnits, CountDirection, resetInput, clockInput, clockDecInput, runPauseInput, AutoRestart);
        }

        /// <summary>
        /// format: type,mode,pwmLow,pwmHigh,pfmLow,pfmHigh,range; PWM values at 100 times and PFM
        /// values at 10 times the editor's scale, as ProcPfmPwmConfigData reads them.
        /// </summary>
        private string SetPwmPfmDataCfgString()
        {
            return string.Format("{0},{1},{2},{3},{4},{5},{6}",
                PwmPfmType, pwmPfmData[(int)PwmPfmIds.PWM_PFM_Mode], PwmLowValue * 100, PwmHighValue * 100, PfmLowValue * 10, PfmHighValue * 10, NumStatesOptions[PwmPfmRangeValue]);
        }

        /// <summary>
        /// The display items in DisplayParams order, the deadspace as a number and the others as
        /// their option names.
        /// </summary>
        private string SetDisplayConfigString()
        {
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                DisplayTextColorOptions[DisplayTextColor], IntensityOptions[DisplayBrightness], DisplayScrollDirOptions[DisplayScrollDirection],
                SpeedOptions[DisplayScrollSpeed], DisplayFontSizeOptions[DisplayFontSize], DisplayScrollModeOptions[DisplayScrollModeLine1],
                DisplayScrollModeOptions[DisplayScrollModeLine2], SyncScrollOptions[DisplaySyncScroll], DisplayOrientationOptions[DisplayCharOrientation],
                DisableEnableOptions[DisplayDeadspaceEnabled], DisplayDeadspace, DisplayJustificationOptionsHori[DisplayJustificationHori],
                DisplayJustificationOptionsVert[DisplayJustificationVert]);
        }

        /// <summary>
        /// format: resetStateInput,nextStateInput,firstAnim,lastAnim,touchOutput
        /// </summary>
        private string SetSequenceModeCfgString()
        {
            return string.Format("{0},{1},{2},{3},{4}",
                SequenceModeResetStateInput, SequenceModeNextStateInput, SequenceModeFirstAnim, SequenceModeLastAnim, SequenceModeTouchOutput ? 1 : 0);
        }

        /// <summary>
        /// The input items as read, comma separated, with the edited ones put back: the any-touch
        /// haptic and audible options on channel 1 and the latching. Channel 1 latches, or in timer
        /// mode the touch channel SetOperationMode chose to run and pause the timer, and no other
        /// channel does.
        /// </summary>
        private string SetInputCfgString()
        {
            int latchChannel = (_tileIDForConfig == "Timer" && _timerChannelToLatch >= 0) ? _timerChannelToLatch : 0;

            for (int i = 0; i < NUM_CHANNELS; i++)
            {
                int j = NUM_PRECEDING_INPUT_ITEMS + (NUM_INPUT_ITEMS * i);
                inputConfigData[j + (int)IChnIds.IS_LATCHING] = (i == latchChannel && IsLatching) ? "1" : "0";
            }
            inputConfigData[NUM_PRECEDING_INPUT_ITEMS + (int)IChnIds.ANY_TOUCH_HAPTIC_CHN_ID] = AnyTouchHaptic.ToString();
            inputConfigData[NUM_PRECEDING_INPUT_ITEMS + (int)IChnIds.ANY_TOUCH_AUDIBLE_CHN_ID] = AnyTouchAudible.ToString();

            return string.Join(",", inputConfigData);
        }

        /// <summary>
        /// The output items as read, comma separated, with the delays and the closed state put back.
        /// </summary>
        private string SetOutputCfgString()
        {
            outputConfigData[(int)OutputItems.OUTPUT_ON_DELAY] = OutputOnDelay.ToString();
            outputConfigData[(int)OutputItems.OUTPUT_OFF_DELAY] = OutputOffDelay.ToString();
            outputConfigData[(int)OutputItems.OUTPUT_CLOSED_1] = OutputClosed1 ? "1" : "0";

            return string.Join(",", outputConfigData);
        }

        /// <summary>
        /// The truth table as read, comma separated; the editor does not change it.
        /// </summary>
        private string SetTruthtableCfgString()
        {
            return string.Join(",", truthtableConfigData);
        }

        private string SetTouchICConfigString()
        {
            return TouchSensitivity.ToString();
        }

        private string SetCustomConfigString()
        {
            return GlobalColorIntensity.ToString();
        }

        #endregion

        #region Colors

        /// <summary>
        /// The x and y of each entry of _colorList, in order, in room for the 16 colours of a
        /// config file's colour table; entries without a preset colour, such as "Off", give 0,0.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            ushort[] colorValues = new ushort[32];
            int i = 0;

            foreach (ColorEntry c in _colorList)
            {
                System.Windows.Media.Color col = c.TheColor;

                int x;
                int y;

                GetXYFromRGB(col.R, col.G, col.B, out x, out y);
                colorValues[i++] = (ushort)x;
                colorValues[i++] = (ushort)y;
            }

            return colorValues;
        }

        /// <summary>
        /// Given an x and y input, return an r, g, and b value and color name corresponding to the color constant provided
        /// (or 0 for all of them and an empty name if there's a mismatch)
        /// </summary>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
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
        /// Given an r, g, and b input, return the x and y value of the preset colour (0, 0 for any other colour)
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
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
        }

        #endregion
    }
}
