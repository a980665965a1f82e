/*
 * Loads device configuration strings into the editor's view-model properties. Each Proc method
 * splits its string and parses fields at positions given by enum values. It sets the editable
 * property and copies the same value into a _dev or Dev member that keeps what the device
 * reported. It then clears the matching SelChanged flags so freshly loaded values start unflagged.
 * Several steps derive UI state from the parsed values: timer inputs become a TimerCounterInputIdx
 * choice, sequence inputs become wire or touch dropdown indexes, and truth table contents decide
 * the logic mode and the advanced toggle. Parse exceptions are not caught here and reach the
 * caller.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using System.Windows.Controls;
using NewFactoryConfigLib;
using System.Windows;
using System.Diagnostics;

namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {
        #region S100Pro Stuff
        /// <summary>
        /// Reads the comma-separated timer string and the level string, which is split on itSplStr.
        /// The order of steps matters. timerData must be filled before the clock and control slots
        /// are read back from it. TimerValue must be set before counter pulse values are computed.
        /// CountDirection and ControlInputFunction must be set before
        /// DetermineTimerCounterInputValue runs. A non-numeric or out-of-range field throws partway
        /// through and leaves the properties assigned so far already changed.
        /// </summary>
        private void ProcTimerAndLevelConfigData(string timerTmpStr, string levelTmpStr)
        {
            // Split at commas and dump all of the config controls (and levels) into their corresponding data locations.

            string[] timerItems = timerTmpStr.Split(',');
            // StringSplitOptions.None keeps empty entries, so each field stays at the position
            // that the LevelBase and LevelParams offsets expect.
            string[] levelItems = levelTmpStr.Split(new string[] { itSplStr }, StringSplitOptions.None);

            /////////////////////
            // Process timer configuration info
            for (int i = 0; i < timerItems.Length; i++)
            {
                // Copies every timer field into timerData in order. timerData must be at least as
                // long as timerItems or this throws IndexOutOfRangeException. A non-integer field
                // throws FormatException.
                timerData[i] = int.Parse(timerItems[i]);
            }

            // Field 0 is parsed again as ushort. A value int.Parse accepted, such as 70000 or -1,
            // throws OverflowException here.
            TimerValue = ushort.Parse(timerItems[0]);
            _devTimerValue = TimerValue;
            // Rewrites the TIMER_VAL slot from the ushort property rather than leaving the loop's
            // copy.
            timerData[(int)TimerCommandLocs.TIMER_VAL] = (int)TimerValue;  // The timer VAL has to be !empty at all times

            TimerUnits = byte.Parse(timerItems[1]);
            _devTimerUnits = TimerUnits;

            CountDirection = byte.Parse(timerItems[2]);
            _devCountDirection = CountDirection;

            resetInput = byte.Parse(timerItems[3]);
            // The raw reset input index stays in resetInput for the input-mode lookup below. The
            // function flag collapses it to 0 or 1, so 5 becomes 1.
            ResetInputFunction = (byte)(resetInput == 0 ? 0 : 1);
            _devResetInput = ResetInputFunction;

            // Clock inputs are taken from the already parsed timerData rather than from the
            // strings again. The byte cast keeps only the low 8 bits.
            clockInput = (byte)timerData[(int)TimerCommandLocs.CLOCK_TRIG];
            clockDecInput = (byte)timerData[(int)TimerCommandLocs.CLOCK_DEC_TRIG];
            // ControlInputFunction is 0 when the clock-decrement input is 0 and 1 otherwise.
            // DetermineTimerCounterInputValue compares it with the index of "Reset" in
            // ControlInputList, so it must be assigned before that call.
            ControlInputFunction = (byte)(clockDecInput == 0 ? 0 : 1);
            _devControlInput = ControlInputFunction;

            runPauseInput = (byte)timerData[(int)TimerCommandLocs.CONTROL];
            // Uses the raw input indexes together with CountDirection and ControlInputFunction set
            // above. The result is captured as the device value on the next line.
            DetermineTimerCounterInputValue(runPauseInput, resetInput, clockInput, clockDecInput);
            _devTimerCounterInputIdx = TimerCounterInputIdx;

            // Field 7 collapses to a 0/1 flag, so any nonzero value gives 1.
            AutoRestart = (byte)(byte.Parse(timerItems[7]) == 0 ? 0 : 1);
            _devAutoRestart = AutoRestart;

            // Cleared only after every timer property has been assigned, so the loaded values
            // start out not marked as edited.
            TimerValueSelChanged = false;
            TimerUnitsSelChanged = false;
            CountDirSelChanged = false;
            ControlInputSelChanged = false;
            ResetInputSelChanged = false;
            AutoRestartSelChanged = false;
            TimerCounterInputIdxSelChanged = false;

            /////////////////////
            // Process level configuration info
            _levelBaseCfgString = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_,{11};_,{12};_,{13};_,{14};_,{15};_,{16};_,",
                                levelItems[(int)LevelBase.ENABLED], levelItems[(int)LevelBase.ENABLED_CHK],
                                levelItems[(int)LevelBase.THRESH_TYPE_CHK], levelItems[(int)LevelBase.OVERRIDE_CHK],
                                AnimationTypes[int.Parse(levelItems[(int)LevelBase.ANIM_TYPE_IDX])], SpeedOptions[int.Parse(levelItems[(int)LevelBase.SPEED_IDX])],
                                PatternOptions[int.Parse(levelItems[(int)LevelBase.PATTERN_IDX])], int.Parse(levelItems[(int)LevelBase.SEQUENCE_IDX]),
                                int.Parse(levelItems[(int)LevelBase.SEQUENCE_SHIFT_IDX]), int.Parse(levelItems[(int)LevelBase.CHEVRON_CONTROL_IDX]),
                                levelItems[(int)LevelBase.COLOR_IDX1], levelItems[(int)LevelBase.COLOR_IDX2],
                                levelItems[(int)LevelBase.COLOR_IDX3], levelItems[(int)LevelBase.COLOR_IDX4],
                                DirectionOptions[int.Parse(levelItems[(int)LevelBase.DIRECTION_IDX])], FalseTrueOptions[int.Parse(levelItems[(int)LevelBase.HAPTIC_IDX])],
                                AudioTypeOptions[int.Parse(levelItems[(int)LevelBase.AUDIO_TYPE_IDX])]);

            // The base string built above maps several indexes through AnimationTypes,
            // SpeedOptions, PatternOptions, DirectionOptions, FalseTrueOptions and
            // AudioTypeOptions, and an index past an array's end throws. arrStoveItem is a running
            // offset into levelItems. The four level blocks follow the NUM_LEVEL_BASE_ITEMS base
            // entries, each NUM_LEVEL_THRESH_ITEMS long. With base size B and block size T, level
            // 2 starts at B+2T and the general block at B+4T.
            int arrStoveItem = NUM_LEVEL_BASE_ITEMS;

            // Local arrays are filled completely and then assigned, so each property receives one
            // new array instead of being changed element by element. The level count is fixed at
            // 4, and the _dev arrays must hold at least 4 entries.
            bool[] threshEnable = new bool[4];
            int[] threshPercent = new int[4];
            int[] counterPulseValues = new int[4];
            int[] threshType = new int[4];
            int[] threshOverride = new int[4];
            int[] threshDisplayOverride = new int[4];
            bool[] threshIsOutput = new bool[4];
            string[] threshDisplayStringLine1 = new string[4];
            string[] threshDisplayStringLine2 = new string[4];
            int[] threshAnimIndexes = new int[4];
            int[] threshSpeedIdxs = new int[4];
            int[] threshPatternIdxs = new int[4];
            int[] threshSequenceIdxs = new int[4];
            int[] threshSequenceShiftIdxs = new int[4];
            int[] threshChevronControlIdxs = new int[4];
            int[] threshColorIdxs1 = new int[4];
            int[] threshColorIdxs2 = new int[4];
            int[] threshColorIdxs3 = new int[4];
            int[] threshColorIdxs4 = new int[4];
            int[] threshDirectionIdxs = new int[4];
            bool[] threshHapticIdxs = new bool[4];
            int[] threshAudioTypeIdxs = new int[4];

            // Each chained assignment writes the local array and the matching _dev array in one
            // step, so both hold the same parsed value.
            for (int i = 0; i < 4; i++)
            {
                // Convert.ToBoolean on an int gives true for any nonzero value, so 2 also means
                // enabled.
                threshEnable[i] = _devThreshEnable[i] =
                    Convert.ToBoolean(int.Parse(levelItems[arrStoveItem + (int)LevelParams.ENABLED]));

                threshPercent[i] = _devThreshPercent[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.THRESH_PERCENT]);

                // The percentage of TimerValue, rounded with Math.Round's default
                // round-half-to-even. With TimerValue 250 and 33 percent, 82.5 becomes 82. With 50
                // percent, 125.0 stays 125. This derived value has no _dev copy.
                counterPulseValues[i] = (int)Math.Round(threshPercent[i] / 100.0 * TimerValue);

                threshType[i] = _devThreshType[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.THRESHOLD_TYPE_IDX]);
                // The two override priorities are stored only in the local arrays, with no _dev
                // copy and no SelChanged flag below.
                threshOverride[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.OVERRIDE_PRI]);

                threshDisplayOverride[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.OVERRIDE_DISPLAY_PRI]);

                threshIsOutput[i] = _devThreshIsOutput[i] = Convert.ToBoolean(int.Parse(levelItems[arrStoveItem + (int)LevelParams.IS_OUTPUT]));

                // Display lines are taken verbatim with no parsing, so empty entries stay empty
                // strings.
                threshDisplayStringLine1[i] = _devThreshDisplayStringLine1[i] = levelItems[arrStoveItem + (int)LevelParams.DISPLAY_STRING_LINE_1];
                threshDisplayStringLine2[i] = _devThreshDisplayStringLine2[i] = levelItems[arrStoveItem + (int)LevelParams.DISPLAY_STRING_LINE_2];

                threshAnimIndexes[i] = _devThreshAnimIndexes[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.ANIM_TYPE_IDX]);
                threshSpeedIdxs[i] = _devThreshSpeedIdxs[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.SPEED_IDX]);
                threshPatternIdxs[i] = _devThreshPatternIdxs[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.PATTERN_IDX]);
                // This param uses new Sequence/Sweep rollup params. ThreshSequenceIdxs is used as interval 1 and ThreshSequenceShiftIdxs is interval 2.
                // Then bitwise parameters are being used for these indexes to determine direction and other attributes.

                threshSequenceIdxs[i] = _devThreshSequenceIdxs[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.SEQUENCE_IDX]);
                threshSequenceShiftIdxs[i] = _devThreshSequenceShiftIdxs[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.SEQUENCE_SHIFT_IDX]);
                threshChevronControlIdxs[i] = _devThreshChevronControlIdxs[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.CHEVRON_CONTROL_IDX]);

                threshColorIdxs1[i] = _devThreshColorIdxs1[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.COLOR_IDX1]);
                threshColorIdxs2[i] = _devThreshColorIdxs2[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.COLOR_IDX2]);
                threshColorIdxs3[i] = _devThreshColorIdxs3[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.COLOR_IDX3]);
                threshColorIdxs4[i] = _devThreshColorIdxs4[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.COLOR_IDX4]);

                threshDirectionIdxs[i] = _devThreshDirectionIdxs[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.DIRECTION_IDX]);

                threshHapticIdxs[i] = _devThreshHapticIdxs[i] = Convert.ToBoolean(int.Parse(levelItems[arrStoveItem + (int)LevelParams.HAPTIC_IDX]));
                threshAudioTypeIdxs[i] = _devThreshAudioTypeIdxs[i] = int.Parse(levelItems[arrStoveItem + (int)LevelParams.AUDIO_TYPE_IDX]);

                // Moves to the next level's block. After four passes this points at the general
                // settings block read below.
                arrStoveItem += NUM_LEVEL_THRESH_ITEMS;
            }

            // Each SelChanged property gets a fresh all-false array of length 4, not a cleared
            // version of the old one.
            ThreshEnable = threshEnable;
            ThreshEnabledSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshPercent = threshPercent;
            ThreshPercentSelChanged = Enumerable.Repeat(false, 4).ToArray();

            // Pulse values are derived, so they have no change flag and no device copy.
            CounterPulseValues = counterPulseValues;

            ThreshType = threshType;
            ThreshTypeSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshOverride = threshOverride;
            ThreshDisplayOverride = threshDisplayOverride;

            ThreshIsOutput = threshIsOutput;
            ThreshIsOutputSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshDisplayStringLine1 = threshDisplayStringLine1;
            ThreshDisplayStringLine1Changed = Enumerable.Repeat(false, 4).ToArray();
            ThreshDisplayStringLine2 = threshDisplayStringLine2;
            ThreshDisplayStringLine2Changed = Enumerable.Repeat(false, 4).ToArray();

            ThreshAnimIndexes = threshAnimIndexes;
            ThreshAnimIdxSelChanged = Enumerable.Repeat(false, 4).ToArray();
            ThreshPatternIdxs = threshPatternIdxs;
            ThreshPatternSelChanged = Enumerable.Repeat(false, 4).ToArray();
            ThreshSpeedIdxs = threshSpeedIdxs;
            ThreshSpeedSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshDirectionIdxs = threshDirectionIdxs;
            ThreshDirectionSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshSequenceIdxs = threshSequenceIdxs;
            ThreshSequenceSelChanged = Enumerable.Repeat(false, 4).ToArray();
            ThreshSequenceShiftIdxs = threshSequenceShiftIdxs;
            ThreshSequenceShiftSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshChevronControlIdxs = threshChevronControlIdxs;
            ThreshChevronControlSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshColorIdxs1 = threshColorIdxs1;
            ThreshColor1SelChanged = Enumerable.Repeat(false, 4).ToArray();
            ThreshColorIdxs2 = threshColorIdxs2;
            ThreshColor2SelChanged = Enumerable.Repeat(false, 4).ToArray();
            ThreshColorIdxs3 = threshColorIdxs3;
            ThreshColor3SelChanged = Enumerable.Repeat(false, 4).ToArray();
            ThreshColorIdxs4 = threshColorIdxs4;
            ThreshColor4SelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshHapticIdxs = threshHapticIdxs;
            ThreshHapticSelChanged = Enumerable.Repeat(false, 4).ToArray();

            ThreshAudioTypeIdxs = threshAudioTypeIdxs;
            ThreshAudioTypeSelChanged = Enumerable.Repeat(false, 4).ToArray();

            // Called once every threshold property holds the newly parsed arrays.
            GetThreshToolTips();

            // The final set of level settings are displayed in the Gage Settings tab
            GenThreshFilterLevel = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.FILTER]);
            // The general block reuses LevelParams offsets, counted from the arrStoveItem position
            // reached after the four level blocks.
            _devGenThreshFilterLevel = GenThreshFilterLevel;
            GenThreshHystLevel = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.HYSTERESIS]);
            _devGenThreshHystLevel = GenThreshHystLevel;
            GenThreshDataLabel = levelItems[arrStoveItem + (int)LevelParams.DATA_LABEL];
            _devGenThreshDataLabel = GenThreshDataLabel;
            // Convert.ToBoolean on a byte is true for any nonzero value. A field above 255 throws
            // OverflowException in byte.Parse before this.
            GenThreshDisplayValue = Convert.ToBoolean(byte.Parse(levelItems[arrStoveItem + (int)LevelParams.DISPLAY_VALUE]));
            _devGenThreshDisplayValue = GenThreshDisplayValue;
            GenThreshDisplayDataLabel = Convert.ToBoolean(byte.Parse(levelItems[arrStoveItem + (int)LevelParams.DISPLAY_DATA_LABEL]));
            _devGenThreshDisplayDataLabel = GenThreshDisplayDataLabel;
            GenThreshDisplayBarGraph = Convert.ToBoolean(byte.Parse(levelItems[arrStoveItem + (int)LevelParams.DISPLAY_BAR_GRAPH]));
            _devGenThreshDisplayBarGraph = GenThreshDisplayBarGraph;
            GenThreshGaugeMode = Convert.ToBoolean(byte.Parse(levelItems[arrStoveItem + (int)LevelParams.GAUGE_MODE]));
            _devGenThreshGaugeMode = GenThreshGaugeMode;

            // Gauge direction, shift and background color are byte fields, so values outside 0–255
            // throw.
            GenThreshGaugeModeDirection = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.GAUGE_MODE_DIRECTION]);
            _devGenThreshGaugeModeDirection = GenThreshGaugeModeDirection;
            GenThreshGaugeModeShift = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.GAUGE_MODE_SHIFT]);
            _devGenThreshGaugeModeShift = GenThreshGaugeModeShift;
            GenThreshGaugeModeBGDColor = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.GAUGE_MODE_BG_COLOR]);
            _devGenThreshGaugeModeBGDColor = GenThreshGaugeModeBGDColor;

            // The output scale bounds are parsed as int, so negative values are accepted.
            GenThreshOutputScaleValLow = int.Parse(levelItems[arrStoveItem + (int)LevelParams.OUTPUT_SCALE_VAL_LOW]);
            _devGenThreshOutputScaleValLow = GenThreshOutputScaleValLow;
            GenThreshOutputScaleValHigh = int.Parse(levelItems[arrStoveItem + (int)LevelParams.OUTPUT_SCALE_VAL_HIGH]);
            _devGenThreshOutputScaleValHigh = GenThreshOutputScaleValHigh;

            // The value label is kept as a raw string.
            GenThreshValueLabel = levelItems[arrStoveItem + (int)LevelParams.VALUE_LABEL];
            _devGenThreshValueLabel = GenThreshValueLabel;
            GenThreshSwapDataValueLabel = Convert.ToBoolean(byte.Parse(levelItems[arrStoveItem + (int)LevelParams.SWAP_DATA_VALUE_LABEL]));
            _devGenThreshSwapDataValueLabel = GenThreshSwapDataValueLabel;
            GenThreshBarGraphOrientation = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.BAR_GRAPH_ORIENTATION]);
            _devGenThreshBarGraphOrientation = GenThreshBarGraphOrientation;
            GenThreshBarGraphPackages = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.BAR_GRAPH_PACKAGES]);
            _devGenThreshBarGraphPackages = GenThreshBarGraphPackages;

            // The last two general fields are decimal places as a byte and a time display flag
            // that is true for any nonzero value.
            GenThreshDecimalPlaces = byte.Parse(levelItems[arrStoveItem + (int)LevelParams.DECIMAL_PLACES]);
            _devGenThreshDecimalPlaces = GenThreshDecimalPlaces;
            GenThreshDisplayLevelAsTime = Convert.ToBoolean(byte.Parse(levelItems[arrStoveItem + (int)LevelParams.DISPLAY_LVL_AS_TIME]));
            _devGenThreshDisplayLevelAsTime = GenThreshDisplayLevelAsTime;
        }

        /// <summary>
        /// Parses raw PWM/PFM values into pwmPfmData and then derives the display properties from
        /// them. Fields are read at PwmPfmParams positions and stored at PwmPfmIds slots. These are
        /// separate enums, so read order and storage order can differ.
        /// </summary>
        private void ProcPfmPwmConfigData(string tmpStr)
        {
            string[] items = tmpStr.Split(',');

            pwmPfmData[(int)PwmPfmIds.PWM_PFM_Type] = byte.Parse(items[(int)PwmPfmParams.PWM_PFM_Type]);
            pwmPfmData[(int)PwmPfmIds.PWM_PFM_Mode] = byte.Parse(items[(int)PwmPfmParams.PWM_PFM_Mode]);
            // The PWM bounds are limited to ushort and the PFM bounds to uint. Larger values throw
            // OverflowException.
            pwmPfmData[(int)PwmPfmIds.PWM_Low_Value] = ushort.Parse(items[(int)PwmPfmParams.PWM_Low_Value]);
            pwmPfmData[(int)PwmPfmIds.PWM_High_Value] = ushort.Parse(items[(int)PwmPfmParams.PWM_High_Value]);
            pwmPfmData[(int)PwmPfmIds.PFM_Low_Value] = uint.Parse(items[(int)PwmPfmParams.PFM_Low_Value]);
            pwmPfmData[(int)PwmPfmIds.PFM_High_Value] = uint.Parse(items[(int)PwmPfmParams.PFM_High_Value]);
            pwmPfmData[(int)PwmPfmIds.PWM_PFM_Range] = byte.Parse(items[(int)PwmPfmParams.PWM_PFM_Range]);

            PwmPfmType = (byte)pwmPfmData[(int)PwmPfmIds.PWM_PFM_Type];
            _devPwmPfmType = PwmPfmType;
            // Integer division truncates, so raw 2599 shows as 25, the same as 2500.
            PwmLowValue = (int)pwmPfmData[(int)PwmPfmIds.PWM_Low_Value] / 100;
            _devPwmLowValue = PwmLowValue;
            PwmHighValue = (int)pwmPfmData[(int)PwmPfmIds.PWM_High_Value] / 100;
            _devPwmHighValue = PwmHighValue;
            // PFM values are divided by 10 with truncation, so 12345 becomes 1234.
            PfmLowValue = (int)pwmPfmData[(int)PwmPfmIds.PFM_Low_Value] / 10;
            _devPfmLowValue = PfmLowValue;
            PfmHighValue = (int)pwmPfmData[(int)PwmPfmIds.PFM_High_Value] / 10;
            _devPfmHighValue = PfmHighValue;
            // The range is stored as a value but shown as its index in NumStatesOptions, found by
            // matching its string form. If the string is absent, IndexOf returns -1. The byte cast
            // turns that into 255 in the default unchecked context, which exceeds 31 and falls
            // back to 3.
            PwmPfmRangeValue = (byte)Array.IndexOf(NumStatesOptions, ((byte)pwmPfmData[(int)PwmPfmIds.PWM_PFM_Range]).ToString());
            if (PwmPfmRangeValue < 0 || PwmPfmRangeValue > 31)
                PwmPfmRangeValue = 3;

            _devPwmPfmRangeValue = PwmPfmRangeValue;

            PwmPfmTypeSelChanged = false;
            PwmLowValueSelChanged = false;
            PwmHighValueSelChanged = false;
            PfmLowValueSelChanged = false;
            PfmHighValueSelChanged = false;
            PwmPfmRangeValueSelChanged = false;

            // Runs after the range and the four bounds are set, so the range text is built from
            // the new values.
            UpdateRangeTextValues();
        }

        /// <summary>
        /// Each display field is parsed as int, copied into its Dev property, and then all display
        /// change flags are cleared. A missing field throws IndexOutOfRangeException before any
        /// flag is reset.
        /// </summary>
        private void ProcDisplayConfigData(string tmpStr)
        {
            string[] items = tmpStr.Split(',');

            DisplayTextColor = int.Parse(items[(int)DisplayParams.DISPLAY_TEXT_COLOR]);

            DevDisplayTextColor = DisplayTextColor;
            DisplayBrightness = int.Parse(items[(int)DisplayParams.DISPLAY_BRIGHTNESS]);

            DevDisplayBrightness = DisplayBrightness;
            DisplayScrollDirection = int.Parse(items[(int)DisplayParams.DISPLAY_SCROLL_DIR]);

            DevDisplayScrollDirection = DisplayScrollDirection;
            DisplayScrollSpeed = int.Parse(items[(int)DisplayParams.DISPLAY_SCROLL_SPEED]);

            DevDisplayScrollSpeed = DisplayScrollSpeed;
            DisplayFontSize = int.Parse(items[(int)DisplayParams.DISPLAY_FONT_SIZE]);

            DevDisplayFontSize = DisplayFontSize;
            DisplayScrollModeLine1 = int.Parse(items[(int)DisplayParams.DISPLAY_SCROLL_MODE_LINE_1]);

            DevDisplayScrollModeLine1 = DisplayScrollModeLine1;
            DisplayScrollModeLine2 = int.Parse(items[(int)DisplayParams.DISPLAY_SCROLL_MODE_LINE_2]);

            DevDisplayScrollModeLine2 = DisplayScrollModeLine2;
            DisplaySyncScroll = int.Parse(items[(int)DisplayParams.DISPLAY_SYNC_SCROLL_LINES]);
            DevDisplaySyncScroll = DisplaySyncScroll;
            DisplayCharOrientation = int.Parse(items[(int)DisplayParams.DISPLAY_CHARACTER_ORIENTATION]);

            DevDisplayCharOrientation = DisplayCharOrientation;
            // The Deadspace properties come from the EN_HI_RES_LINE_SPACING and
            // HI_RES_LINE_SPACING positions.
            DisplayDeadspaceEnabled = int.Parse(items[(int)DisplayParams.DISPLAY_EN_HI_RES_LINE_SPACING]);

            DevDisplayDeadspaceEnabled = DisplayDeadspaceEnabled;
            DisplayDeadspace = int.Parse(items[(int)DisplayParams.DISPLAY_HI_RES_LINE_SPACING]);

            DevDisplayDeadspace = DisplayDeadspace;
            DisplayJustificationHori = int.Parse(items[(int)DisplayParams.DISPLAY_HORIZONTAL_JUSTIFICATION]);

            DevDisplayJustificationHori = DisplayJustificationHori;
            DisplayJustificationVert = int.Parse(items[(int)DisplayParams.DISPLAY_VERTICAL_JUSTIFICATION]);

            DevDisplayJustificationVert = DisplayJustificationVert;

            DisplayTextColorSelChanged = false;
            DisplayBrightnessSelChanged = false;
            DisplayScrollDirectionSelChanged = false;
            DisplayScrollSpeedSelChanged = false;
            DisplayFontSizeSelChanged = false;
            DisplayScrollModeLine1SelChanged = false;
            DisplayScrollModeLine2SelChanged = false;
            DisplaySyncScrollSelChanged = false;
            DisplayCharOrientationSelChanged = false;
            DisplayDeadspaceEnabledSelChanged = false;
            DisplayDeadspaceSelChanged = false;
            DisplayJustificationHoriSelChanged = false;
            DisplayJustificationVertSelChanged = false;
            // Cleared along with the change flags, so a fresh load leaves the advanced settings
            // menu unhighlighted.
            HighlightAdvancedSettingsMenu = false;
        }

        /// <summary>
        /// Parses the sequence inputs and animation range, derives the wire and touch dropdown
        /// state from the inputs, captures that derived state as device values, and refreshes which
        /// states are visible.
        /// </summary>
        private void ProcSequenceModeConfigData(string tmpStr)
        {
            string[] items = tmpStr.Split(',');

            SequenceModeResetStateInput = int.Parse(items[(int)SequenceModeParams.RESET_STATE_INPUT]);

            _devSequenceModeResetStateInput = SequenceModeResetStateInput;

            SequenceModeNextStateInput = int.Parse(items[(int)SequenceModeParams.NEXT_STATE_INPUT]);

            _devSequenceModeNextStateInput = SequenceModeNextStateInput;

            SequenceModeFirstAnim = int.Parse(items[(int)SequenceModeParams.FIRST_ANIM]);

            _devSequenceModeFirstAnim = SequenceModeFirstAnim;

            SequenceModeLastAnim = int.Parse(items[(int)SequenceModeParams.LAST_ANIM]);

            _devSequenceModeLastAnim = SequenceModeLastAnim;

            // Only exactly 1 gives true. Unlike the Convert.ToBoolean parses elsewhere, 2 gives
            // false here.
            SequenceModeTouchOutput = int.Parse(items[(int)SequenceModeParams.TOUCH_OUTPUT]) == 1 ? true : false;

            _devSequenceModeTouchOutput = SequenceModeTouchOutput;

            // Must run before the five _dev captures below, because those copy the dropdown
            // indexes and wire flag this call sets.
            UpdateSequenceInputControls(SequenceModeResetStateInput, SequenceModeNextStateInput);

            _devSequenceInputWiresChecked = SequenceInputWiresChecked;
            _devSequenceModeResetStateInputWire = SequenceModeResetStateInputWire;
            _devSequenceModeNextStateInputWire = SequenceModeNextStateInputWire;
            _devSequenceModeResetStateInputBtn = SequenceModeResetStateInputBtn;
            _devSequenceModeNextStateInputBtn = SequenceModeNextStateInputBtn;

            SequenceInputWiresCheckedSelChanged = false;
            SequenceModeResetStateInputSelChanged = false;
            SequenceModeNextStateInputSelChanged = false;
            SequenceModeResetStateInputWireSelChanged = false;
            SequenceModeNextStateInputWireSelChanged = false;
            SequenceModeResetStateInputBtnSelChanged = false;
            SequenceModeNextStateInputBtnSelChanged = false;
            SequenceModeFirstAnimSelChanged = false;
            SequenceModeLastAnimSelChanged = false;
            SequenceModeTouchOutputSelChanged = false;

            // Depends on SequenceModeFirstAnim and SequenceModeLastAnim, which are assigned above.
            UpdateSequenceModeVisibility();
        }

        /// <summary>
        /// Starts a working copy of the device input array. String elements are immutable, so later
        /// edits to the copy leave devInputConfigData unchanged. Parsed values come from
        /// configItems, not from that array.
        /// </summary>
        private void ProcInputConfigData(string[] configItems)
        {
            inputConfigData = new string[devInputConfigData.Length];
            Array.Copy(devInputConfigData, inputConfigData, devInputConfigData.Length);

            inputMask = (ushort)ushort.Parse(configItems[(int)InputItems.INPUT_MASK]);

            int j;

            for (int i = 0; i < NUM_CHANNELS; i++)
            {
                // j is the start of channel i's block. With P leading items and K items per
                // channel, channel 0 starts at P and channel 1 at P+K.
                j = NUM_PRECEDING_INPUT_ITEMS + (NUM_INPUT_ITEMS * i);

                // Only the first channel's latching and any-touch haptic and audible fields are
                // read. Later iterations compute j and read nothing.
                if (i == 0)
                {
                    // Processing Channel 1
                    _devIsLatching = Convert.ToBoolean(int.Parse(configItems[j + (int)IChnIds.IS_LATCHING]));
                    IsLatching = _devIsLatching;
                    DevAnyTouchHaptic = int.Parse(configItems[j + (int)IChnIds.ANY_TOUCH_HAPTIC_CHN_ID]);
                    AnyTouchHaptic = DevAnyTouchHaptic;
                    DevAnyTouchAudible = int.Parse(configItems[j + (int)IChnIds.ANY_TOUCH_AUDIBLE_CHN_ID]);
                    AnyTouchAudible = DevAnyTouchAudible;
                }
            }
        }

        /// <summary>
        /// Same working-copy pattern as the inputs. Only the on and off delays have their change
        /// flags cleared.
        /// </summary>
        private void ProcOutputConfigData(string[] configItems)
        {
            outputConfigData = new string[devOutputConfigData.Length];
            Array.Copy(devOutputConfigData, outputConfigData, devOutputConfigData.Length);

            _devOutputOnDelay = int.Parse(configItems[(int)OutputItems.OUTPUT_ON_DELAY]);
            OutputOnDelay = _devOutputOnDelay;

            _devOutputOffDelay = int.Parse(configItems[(int)OutputItems.OUTPUT_OFF_DELAY]);
            OutputOffDelay = _devOutputOffDelay;

            // Any nonzero value marks output 1 as closed.
            _devOutputClosed1 = Convert.ToBoolean(int.Parse(configItems[(int)OutputItems.OUTPUT_CLOSED_1]));
            OutputClosed1 = _devOutputClosed1;

            OutputOnDelaySelChanged = false;
            OutputOffDelaySelChanged = false;
        }

        /// <summary>
        /// Refreshes the working truth table from the device copy. DetermineLogicMode and
        /// DetermineAdvancedToggleValue read truthtableConfigData, so this has to run before them.
        /// </summary>
        private void ProcTruthtableData(string[] configItems)
        {
            truthtableConfigData = new string[devTruthtableConfigData.Length];
            Array.Copy(devTruthtableConfigData, truthtableConfigData, devTruthtableConfigData.Length);
        }

        private void ProcTouchICConfigData(string configItems)
        {
            string[] items = configItems.Split(',');

            // Only the sensitivity field is read from the touch settings.
            TouchSensitivity = int.Parse(items[(int)TouchICItems.TOUCH_SENSITIVITY]);
            DevTouchSensitivity = TouchSensitivity;
            TouchSensitivitySelChanged = false;

        }

        private void ProcCustomConfigData(string configItems)
        {
            string[] items = configItems.Split(',');

            // Only the global color intensity field is read from the custom data.
            GlobalColorIntensity = int.Parse(items[(int)CustomDataItems.GLOBAL_COLOR_INTENSITY]);
            DevGlobalColorIntensity = GlobalColorIntensity;
            GlobalColorIntensitySelChanged = false;
        }

        /// <summary>
        /// Chooses three-state logic when every record's current output entry equals its own record
        /// number as a decimal string, such as "0", "1", "2" in order. The first mismatch selects
        /// four-state. With zero records the loop never runs and three-state is chosen.
        /// </summary>
        private void DetermineLogicMode()
        {
            bool val = true;
            for (int i = 0; i < NUM_TRUTHTABLE_RECORDS; i++)
            {
                // This is an ordinal string comparison, so "01" does not match record 1.
                if (truthtableConfigData[(i * NUM_TRUTHTABLE_ITEMS) + ((int)TruthtableItems.CUR_OUTPUT_IDX)] != i.ToString())
                {
                    val = false;
                    break;
                }
            }

            if (val)
            {
                LogicMode = (byte)LogicModeOpts.ThreeState;
            }
            else
            {
                LogicMode = (byte)LogicModeOpts.FourState;
            }
            _devLogicMode = LogicMode;

            // Runs after LogicMode is set so the table, diagram and visibility follow it.
            UpdateLogicModeDiagramsAndVis();
        }

        /// <summary>
        /// Any LogicMode value other than ThreeState is treated as four-state.
        /// </summary>
        private void UpdateLogicModeDiagramsAndVis()
        {
            if ((LogicModeOpts)LogicMode == LogicModeOpts.ThreeState)
            {
                CurLogicTable = ThreeStateTable;
                CurWiringDiagram = ThreeStateWiringDiagram;
                FourStateVis = false;
            }
            else
            {
                CurLogicTable = FourStateTable;
                CurWiringDiagram = FourStateWiringDiagram;
                FourStateVis = true;
            }
        }

        /// <summary>
        /// Scans FUTURE_OUTPUT_IDX entries from the ADVNCD5 record onward, every second record. If
        /// all of them are exactly "1", the toggle is off, and any other value turns it on. If the
        /// start index is already past the end, nothing is checked and the toggle stays off.
        /// </summary>
        private void DetermineAdvancedToggleValue()
        {
            // Each row starts with the current state (QS#), so check every 6th item and see if it is all ones. If it is not, the current advance state value
            // is set, so the advanced toggle button is set.
            // Also need to base the check on the LogicMode, since that might be 3 pos logic.

            bool val = true;
            int tmpIdx = (NUM_TRUTHTABLE_ITEMS * (int)TestingStates.ADVNCD5) + (int)TruthtableItems.FUTURE_OUTPUT_IDX; // starting at first index of 5th state (3rd advanced)
                                                                                                                        // The 5th state will be checked if in 4 state mode and the 3rd advanced state will be checked
                                                                                                                        // in 3 state mode.
            while (tmpIdx < truthtableConfigData.Length)
            {
                // Once val is false the loop breaks, so the first entry that is not "1" decides
                // the result.
                val &= truthtableConfigData[tmpIdx] == "1";

                if (!val) break;

                // Steps two whole records, for example from record ADVNCD5 to ADVNCD5+2.
                tmpIdx += (NUM_TRUTHTABLE_ITEMS * 2); // move up two states
            }

            // val == false, therefore advanced logic was selected, true indicates advanced logic not selected.
            if (val)
                FifteenAdvStatesChecked = false;
            else
                FifteenAdvStatesChecked = true;

            // Records the derived toggle as the device value after it has been decided.
            _devFifteenAdvStatesChecked = FifteenAdvStatesChecked;
        }

        /// <summary>
        /// Maps each raw input index through AllInputOptions, where an out-of-range index throws.
        /// Each name is classed as "Disabled", a wire option, or otherwise a touch option. The
        /// class sets one dropdown to the name's index and the other to "Disabled". Names are
        /// matched by ordinal, case-sensitive Equals and Contains.
        /// </summary>
        private void UpdateSequenceInputControls(int resetStateVal, int nextStateVal)
        {
            // Now need to determine which tab item needs to be displayed based on the Sequence input values.

            var resetStateStr = AllInputOptions[resetStateVal];

            var nextStateStr = AllInputOptions[nextStateVal];

            if (resetStateStr.Equals("Disabled"))
            {
                // clear out drop downs
                SequenceModeResetStateInputWire = Array.IndexOf(SequenceModeWireInputOptions, "Disabled");

                SequenceModeResetStateInputBtn = Array.IndexOf(SequenceModeResetTouchInputOptions, "Disabled");
            }
            else if (SequenceModeWireInputOptions.Contains(resetStateStr))
            {
                // set wire value
                SequenceModeResetStateInputWire = Array.IndexOf(SequenceModeWireInputOptions, resetStateStr);

                // clear out other drop down
                SequenceModeResetStateInputBtn = Array.IndexOf(SequenceModeResetTouchInputOptions, "Disabled");
            }
            else
            {
                // set touch value
                // clear out other drop down
                SequenceModeResetStateInputWire = Array.IndexOf(SequenceModeWireInputOptions, "Disabled");

                // If the name is not in the touch list, IndexOf returns -1 and that becomes the
                // selected index.
                SequenceModeResetStateInputBtn = Array.IndexOf(SequenceModeResetTouchInputOptions, resetStateStr);
            }

            // Do the same for the next state input.
            if (nextStateStr.Equals("Disabled"))
            {
                // clear out drop downs
                SequenceModeNextStateInputWire = Array.IndexOf(SequenceModeWireInputOptions, "Disabled");

                SequenceModeNextStateInputBtn = Array.IndexOf(SequenceModeResetTouchInputOptions, "Disabled");

                // Only the next-state input decides the wire flag. A disabled input counts as
                // wires, and the reset input never changes it.
                SequenceInputWiresChecked = true;
            }
            else if (SequenceModeWireInputOptions.Contains(nextStateStr))
            {
                // set wire value
                SequenceModeNextStateInputWire = Array.IndexOf(SequenceModeWireInputOptions, nextStateStr);

                // clear out other drop down
                SequenceModeNextStateInputBtn = Array.IndexOf(SequenceModeNextTouchInputOptions, "Disabled");

                SequenceInputWiresChecked = true;
            }
            else
            {
                // set touch value
                // clear out other drop down
                SequenceModeNextStateInputWire = Array.IndexOf(SequenceModeWireInputOptions, "Disabled");

                // A name absent from the next-state touch list gives -1.
                SequenceModeNextStateInputBtn = Array.IndexOf(SequenceModeNextTouchInputOptions, nextStateStr);

                SequenceInputWiresChecked = false;
            }

            // The two visibility flags are always opposites, set from the wire flag.
            SequenceWireControlsVis = SequenceInputWiresChecked;
            SequenceBtnControlsVis = !SequenceInputWiresChecked;
        }

        /// <summary>
        /// Outside Timer mode the choice is always "Input Wires". In Timer mode a set run/pause
        /// input decides by its own name. If run/pause is disabled, either the reset or the
        /// clock-decrement input decides, depending on ControlInputFunction. Buttons 2 and 4 give
        /// Top/Bottom and buttons 3 and 5 give Right/Left. Otherwise the count direction and which
        /// input is Any Touch decide. For example, a run/pause input named "Any Touch" gives "Any
        /// Touch/Gray Wire".
        /// </summary>
        private void DetermineTimerCounterInputValue(byte runPauseInputValue, byte resetInputValue, byte clockIncInputValue, byte clockDecInputValue)
        {

            if (curMode == (int)Modes.Timer)
            {
                // Timer input value logic

                if (runPauseInputValue == (byte)Array.IndexOf(AllInputOptions, "Disabled"))
                {
                    string tbVal;

                    // ProcTimerAndLevelConfigData sets ControlInputFunction to 0 or 1 from the
                    // clock-decrement input. Whether that selects the reset input depends on where
                    // "Reset" sits in ControlInputList.
                    if (ControlInputFunction == (byte)Array.IndexOf(ControlInputList, "Reset"))
                    {
                        tbVal = AllInputOptions[resetInputValue];
                    }
                    else
                    {
                        tbVal = AllInputOptions[clockDecInputValue];
                    }

                    switch (tbVal)
                    {
                        case "Button 2":
                        case "Button 4":
                            TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Top/Bottom");
                            break;
                        case "Button 3":
                        case "Button 5":
                            TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Right/Left");
                            break;
                        default:
                            // This case is for wire inputs.
                            byte anyTouch = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                            // When counting down, an Any Touch decrement input gives "Any
                            // Touch/Gray Wire", and an Any Touch reset or increment input gives
                            // "White Wire/Any Touch". Counting up mirrors this with increment and
                            // decrement swapped. If none is Any Touch, the result is "Input
                            // Wires".
                            if (CountDirection == Array.IndexOf(CountDirTypes, "Down"))
                            {
                                if (clockDecInputValue == anyTouch)
                                {
                                    TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Any Touch/Gray Wire");
                                }
                                else if (resetInputValue == anyTouch || clockIncInputValue == anyTouch)
                                {
                                    TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "White Wire/Any Touch");
                                }
                                else
                                {
                                    TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Input Wires");
                                }
                            }
                            else
                            {
                                if (clockIncInputValue == anyTouch)
                                {
                                    TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Any Touch/Gray Wire");
                                }
                                else if (resetInputValue == anyTouch || clockDecInputValue == anyTouch)
                                {
                                    TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "White Wire/Any Touch");
                                }
                                else
                                {
                                    TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Input Wires");
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Selects by the run/pause input's name. An index outside AllInputOptions
                    // throws.
                    switch (AllInputOptions[runPauseInputValue])
                    {
                        case "Button 2":
                        case "Button 4":
                            TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Top/Bottom");
                            break;
                        case "Button 3":
                        case "Button 5":
                            TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Right/Left");
                            break;
                        case "Any Touch":
                            TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Any Touch/Gray Wire");
                            break;
                        // With a White run/pause input, the result depends on whether reset is Any
                        // Touch.
                        case "White":
                            if (resetInputValue == (byte)Array.IndexOf(AllInputOptions, "Any Touch"))
                            {
                                TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "White Wire/Any Touch");
                            }
                            else
                            {
                                TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Input Wires");
                            }
                            break;
                        default:
                            // This case is for wire inputs.
                            TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Input Wires");
                            break;
                    }
                }
            }
            else
            {
                // Every non-Timer mode uses "Input Wires", whatever the input values are.
                TimerCounterInputIdx = Array.IndexOf(TimerCounterInputOptions, "Input Wires");
            }

            // Uses GenThreshGaugeMode as it stands when this call is made.
            UpdateLevelControlsBindingsAndVis();
        }

        /// <summary>
        /// Gauge controls and gauge animation controls are always shown in opposite states.
        /// </summary>
        private void UpdateLevelControlsBindingsAndVis()
        {
            if (GenThreshGaugeMode)
            {
                GaugeModeCtrlsVis = true;
                GaugeModeAnimCtrlsVis = false;
            }
            else
            {
                GaugeModeCtrlsVis = false;
                GaugeModeAnimCtrlsVis = true;
            }
        }

        /// <summary>
        /// Marks states SequenceModeFirstAnim through SequenceModeLastAnim inclusive, so first 2
        /// and last 4 make entries 2, 3 and 4 true. If first is greater than last, all entries stay
        /// false. An index outside 0..NUMSTATES-1 throws.
        /// </summary>
        private void UpdateSequenceModeVisibility()
        {
            var tmpArr = Enumerable.Repeat(false, NUMSTATES).ToArray();

            for (int i = SequenceModeFirstAnim; i <= SequenceModeLastAnim; i++)
            {
                tmpArr[i] = true;
            }

            SequenceModeStateVis = tmpArr;
        }

        /// <summary>
        /// Tests SingleOrMultiWire by substring in a fixed order: Basic, Advanced, Block,
        /// FourStateLogic. The first match wins, so "I/O Block" takes the Block branch. The
        /// FourStateLogic branch leaves everything unchanged. Any other value turns read/write off
        /// and clears all three connector flags.
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            if (SingleOrMultiWire.Contains("Basic"))
            {
                // An IoStateOptions length equal to IOSTATESINIT's marks the initial list. Only
                // then is it swapped for IOSTATESSELECTED and read/write enabled, so later
                // selections keep the current list.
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
                // Help text index 0 belongs to Basic. Advanced and Block use indexes 1 and 2.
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
                // The Block connector uses pin-based labels instead of the wire color pairs the
                // other branches use.
                IoBlockText3 = "Black (Pin 4)";
                IoBlockText6 = "White (Pin 2)";
                IoBlockText7 = "Black & White";
                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = true;
                IoStateHelpText = _ioStateHelpTextOptions[2];
            }
            else if (SingleOrMultiWire.Contains("FourStateLogic"))
            {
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
        /// The cast to string throws InvalidCastException for a non-string parameter. A null
        /// parameter matches no ID and takes the else branch. The four known IDs set
        /// SingleOrMultiWire and rerun the wire handler. The menu is closed in every case.
        /// </summary>
        private void SetProIDCMDImpl(object param)
        {
            string proID = (string)param;

            // Set the connector ID and enable read and write
            if (proID == "Basic" || proID == "Advanced" || proID == "I/O Block" || proID == "FourStateLogic")
            {
                SingleOrMultiWire = proID;
                WireSelChangedCMDImpl();
            }
            else
            { // Close the context menu
                ProIDMenuVis = false;
            }

            // Close the context menu
            ProIDMenuVis = false;
        }
        /// <summary>
        /// Only raises the flag that shows the IO state help.
        /// </summary>
        private void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }

        /// <summary>
        /// Places the wiring window 200 units right of and below the main window's top-left corner.
        /// A parameter that is not a Window gives null from the as cast and throws
        /// NullReferenceException.
        /// </summary>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as System.Windows.Window).Left = System.Windows.Application.Current.MainWindow.Left + 200;
            (param as System.Windows.Window).Top = System.Windows.Application.Current.MainWindow.Top + 200;
        }

        /// <summary>
        /// Closing the wiring window only delegates to ResetWiringDiagramWindow.
        /// </summary>
        public void WiringWindowClosingImpl(object param)
        {
            ResetWiringDiagramWindow();
        }
        #endregion
    }
}
