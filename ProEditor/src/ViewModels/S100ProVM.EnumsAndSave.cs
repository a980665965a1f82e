/*
 * Declares the numbered enums that name each setting's position in the S100Pro device's
 * configuration groups and implements SaveConfig, which writes the current settings to an XML
 * file. SaveConfig loads a template configuration, then copies state, level, threshold, timer,
 * PWM/PFM, display, sequence-mode, sense and color values into it, but only if the template has
 * the expected sections. The firmware ID and metadata are set even when that check fails. The XML
 * is then written, read back as lines, given an ISO-8859-1 declaration as its first line and a
 * checksum as its last line, and written again. SaveOrLoadSuccessful is cleared on entry and set
 * only after the final write, so an exception at any step leaves it false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Xml;
using System.Xml.Serialization;
using System.Dynamic;
using System.Reflection;

namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {

        #region Custom Enums / Constants

        // List of tiles in order to apply to a file
        private enum Tiles
        {
            /// <summary>
            /// Every member has an explicit value, so the numbers stay fixed even if members are
            /// reordered in source.
            /// </summary>
            DiscCtrl = 0,
            FourState = 1,
            Advanced = 2,
            Sequence = 3,
            Timer = 4,
            Counter = 5,
            Measure = 6,
            PulseCtrl = 7,
        }

        /// <summary>
        /// Values 0–3 map to the button names Button2 through Button5, starting at the top and
        /// going clockwise; Button1 has no chevron entry.
        /// </summary>
        private enum Chevron { Button2Top = 0, Button3Right = 1, Button4Bottom = 2, Button5Left = 3 }

        // color indices in animation editor
        public enum ColorIdxs
        {
            /// <summary>
            /// Fifteen indices from 0 to 14, with Off at 0 and the colors following in hue order
            /// from Green through Rose, then White last.
            /// </summary>
            Off = 0,
            Green = 1,
            Red = 2,
            Orange = 3,
            Amber = 4,
            Yellow = 5,
            LimeGreen = 6,
            SpringGreen = 7,
            Cyan = 8,
            SkyBlue = 9,
            Blue = 10,
            Violet = 11,
            Magenta = 12,
            Rose = 13,
            White = 14
        }

        // operating mode
        public enum OpMode
        {
            /// <summary>
            /// Six modes numbered 0–5; TruthTable is 0, so it is the default value of an OpMode
            /// field.
            /// </summary>
            TruthTable = 0,
            Sequence = 1,
            Timer = 2,
            PwmPfm = 3,
            PulsePro = 4,
            Demo = 5
        }

        // PWM/PFM config
        public enum PwmPfmTypeEnum
        {
            /// <summary>
            /// PFM is 0 and PWM is 1, so a zero-initialised value means PFM.
            /// </summary>
            PFM = 0,
            PWM = 1
        }

        /// <summary>
        /// ThreeState is 0 and FourState is 1; SaveConfig uses LogicMode as an index into
        /// LogicModeOptions rather than storing it directly.
        /// </summary>
        private enum LogicModeOpts
        {
            ThreeState = 0,
            FourState = 1
        }

        // level threshold configureation
        public enum LevelThreshCfg
        {
            /// <summary>
            /// From DisplayOverride onward, this enum follows the same order as LevelBaseCfg,
            /// offset by 4. For example, Anim is 8 here and 4 there, and AudioType is 20 here and
            /// 16 there. Entries 0–3 hold the threshold-only fields.
            /// </summary>
            IsEnabled = 0,
            Percent = 1,
            Type = 2,
            Override = 3,
            DisplayOverride = 4,
            IsOutput = 5,
            DisplayLine1 = 6,
            DisplayLine2 = 7,
            Anim = 8,
            Speed = 9,
            Pattern = 10,
            Sequence = 11,
            SeqShift = 12,
            ChevCtrl = 13,
            Color1 = 14,
            Color2 = 15,
            Color3 = 16,
            Color4 = 17,
            Direction = 18,
            Haptic = 19,
            AudioType = 20
        }

        // level base configureation
        public enum LevelBaseCfg
        {
            /// <summary>
            /// Runs from DisplayOverride through AudioType in the same order as the tail of
            /// LevelThreshCfg, but without the four threshold-only fields that precede it there.
            /// </summary>
            DisplayOverride = 0,
            IsOutput = 1,
            DisplayLine1 = 2,
            DisplayLine2 = 3,
            Anim = 4,
            Speed = 5,
            Pattern = 6,
            Sequence = 7,
            SeqShift = 8,
            ChevCtrl = 9,
            Color1 = 10,
            Color2 = 11,
            Color3 = 12,
            Color4 = 13,
            Direction = 14,
            Haptic = 15,
            AudioType = 16
        }

        // measure parameters
        public enum LevelGeneralCfg
        {
            /// <summary>
            /// These 18 positions match the order in which SaveConfig assigns the fields of
            /// LevelGenConfig, from FilterLevel through DisplayLevelAsTime.
            /// </summary>
            FilterLevel = 0,
            HystLevel = 1,
            DataLabel = 2,
            DisplayValue = 3,
            DisplayDataLabel = 4,
            DisplayBarGraph = 5,
            GaugeMode = 6,
            GaugeModeDirection = 7,
            GaugeModeShift = 8,
            GaugeModeBGDColor = 9,
            OutputScaleValLow = 10,
            OutputScaleValHigh = 11,
            ValueLabel = 12,
            SwapDataValueLabel = 13,
            BarGraphOrientation = 14,
            BarGraphPackages = 15,
            DecimalPlaces = 16,
            DisplayLevelAsTime=17
        }

        // Truth Table tile parameters
        private enum TruthtableCfg
        {
            /// <summary>
            /// Res1 and Res2 occupy positions 9 and 11, so LatchPersist keeps index 10.
            /// </summary>
            LatchInput = 0,
            LatchPolarity = 1,
            LatchEnabled = 2,
            OnDelay = 3,
            OffDelay = 4,
            Animation = 5,
            Output1State = 6,
            Output2State = 7,
            Output3State = 8,
            Res1 = 9,
            LatchPersist = 10,
            Res2 = 11
        }

        // State configureation
        public enum StateCfg
        {
            /// <summary>
            /// Anim through AudioType follow the LevelBaseCfg order, shifted down by 4, and the two
            /// text lines come last at 13 and 14. The per-state loop in SaveConfig writes its
            /// fields in this order.
            /// </summary>
            Anim = 0,
            Speed = 1,
            Pattern = 2,
            Sequence = 3,
            SeqShift = 4,
            ChevCtrl = 5,
            Color1 = 6,
            Color2 = 7,
            Color3 = 8,
            Color4 = 9,
            Direction = 10,
            Haptic = 11,
            AudioType = 12,
            DisplayTextLine1 = 13,
            DisplayTextLine2 = 14
        }
        /// <summary>
        /// Res1 and Res2 hold positions 9 and 13, so MuteEnable through OverridePolarity and
        /// HapticOverride keep their indices.
        /// </summary>
        private enum InputCfg
        {
            Polarity = 0,
            DemodX = 1,
            DemodY = 2,
            OnDelay = 3,
            OffDelay = 4,
            OnDelayType = 5,
            OffDelayType = 6,
            OneShotEnable = 7,
            ActuatorStyle = 8,
            Res1 = 9,
            MuteEnable = 10,
            OverrideEnable = 11,
            OverridePolarity = 12,
            Res2 = 13,
            HapticOverride = 14,
            AudibleOverride = 15
        }
        /// <summary>
        /// AnyTouch is 0, the four wire colors take 1–4, and Button1 through Button5 take 5–9.
        /// </summary>
        private enum InputChannels
        {
            AnyTouch = 0,
            Black = 1,
            Brown = 2,
            White = 3,
            Gray = 4,
            Button1 = 5,
            Button2 = 6,
            Button3 = 7,
            Button4 = 8,
            Button5 = 9
        }

        // timer cfg
        public enum TimerCfg
        {
            /// <summary>
            /// The order matches how SaveConfig fills TimerConfig. ClockIncInput is stored through
            /// the ClockInput field.
            /// </summary>
            Value = 0,
            TimeUnits = 1,
            CountingDir = 2,
            ResetInput = 3,
            ClockIncInput = 4,
            ClockDecInput = 5,
            RunPauseInput = 6,
            Autoreload = 7
        }
        /// <summary>
        /// Five choices for where counter up/down inputs come from, numbered 0–4.
        /// </summary>
        private enum CounterInputOpts
        {
            TopBottom = 0,
            RightLeft = 1,
            AnyTouchGrayWire = 2,
            WhiteWireAnyTouch = 3,
            InputWires = 4
        }

        // pwm/pfm cfg
        public enum PwmPfmCfg
        {
            /// <summary>
            /// The order matches how SaveConfig fills PwmPfmConfig. Type is stored as Mode, and
            /// Polarity is read from pwmPfmData at this enum's index 1.
            /// </summary>
            Type = 0,
            Polarity = 1,
            PWMLowDuty = 2,
            PWMHighDuty = 3,
            PFMLowFreq = 4,
            PFMHighFreq = 5,
            Ranges = 6
        }


        // display cfg
        public enum DisplayCfg
        {
            /// <summary>
            /// The order matches how SaveConfig fills DisplayConfig. Reserved1 is the last
            /// position, and SaveConfig always writes it as 0.
            /// </summary>
            TextColor = 0,
            Brightness = 1,
            ScrollDirection = 2,
            ScrollSpeed = 3,
            DisplayFontSize = 4,
            ScrollModeLine1 = 5,
            ScrollModeLine2 = 6,
            SynchronousScroll = 7,
            CharOrientation = 8,
            DeadspaceEnabled = 9,
            Deadspace = 10,
            HorizontalJustification = 11,
            VerticalJustification = 12,
            Reserved1 = 13
        }

        // sequence mode cfg
        public enum SequenceModeCfg
        {
            /// <summary>
            /// The order matches how SaveConfig fills SequenceModeConfig. TouchOutput is saved as 1
            /// or 0.
            /// </summary>
            ResetStateInput = 0,
            NextStateInput = 1,
            FirstAnim = 2,
            LastAnim = 3,
            TouchOutput = 4
        }

        #endregion
        #region Public methods
        /// <summary>
        /// Saves the device configuration.
        /// </summary>
        /// <param name="filename">name of the file to be saved</param>
        public override void SaveConfig(string filename)
        {
            // Cleared first, so any exception thrown during the save leaves it false.
            SaveOrLoadSuccessful = false;
            // A new object replaces configFile on every save, so nothing from an earlier load or
            // save carries over.
            configFile = new tns.ProEditorConfig();

            // Starts from the template. Any field not assigned below keeps the template's value in
            // the saved file.
            configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            // general //
            if ((configFile.S100ProConfig != null) && (configFile.S100ProConfig.StateConfig.StateCol.Count == NUMSTATES) && (configFile.ColorConfig != null) && (configFile.S100ProConfig.StateConfig != null))
            {

                // Reached only when the template has an S100Pro section with exactly NUMSTATES
                // states and a color section. Otherwise all copying is skipped, and the file still
                // gets the firmware ID and metadata.
                configFile.TileInfo.TileName = _tileIDForConfig;

                for (int i = 0; i < NUMSTATES; i++)
                {
                    // Animation, speed, pattern, direction and audio type are stored as the
                    // position of the selected entry in their option array. For example, the third
                    // entry of AnimationTypes is saved as 2. A selection not found there gives -1,
                    // which an unchecked cast turns into 255.
                    configFile.S100ProConfig.StateConfig.StateCol[i].Animation.Value = (byte)Array.IndexOf(AnimationTypes, AnimTyps[i]);
                    configFile.S100ProConfig.StateConfig.StateCol[i].Speed.Value = (byte)Array.IndexOf(SpeedOptions, Speeds[i]);
                    configFile.S100ProConfig.StateConfig.StateCol[i].Pattern.Value = (byte)Array.IndexOf(PatternOptions, Patterns[i]);
                    // These values are cast straight to byte without a lookup. In an unchecked
                    // context, only the low eight bits are kept.
                    configFile.S100ProConfig.StateConfig.StateCol[i].Sequence.Value = (byte)Sequences[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].SequenceShift.Value = (byte)SequenceShifts[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].ChevronControl.Value = (byte)ChevronControls[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].Color1.Value = (byte)Colors1[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].Color2.Value = (byte)Colors2[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].Color3.Value = (byte)Colors3[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].Color4.Value = (byte)Colors4[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].Direction.Value = (byte)Array.IndexOf(DirectionOptions, Directions[i]);
                    // The boolean haptic flag is stored as 1 for true and 0 for false.
                    configFile.S100ProConfig.StateConfig.StateCol[i].Haptic.Value = (byte)(Haptics[i] ? 1 : 0);
                    configFile.S100ProConfig.StateConfig.StateCol[i].AudioType.Value = (byte)Array.IndexOf(AudioTypeOptions, AudioTypes[i]);
                    // Display text is copied unchanged into the string fields.
                    configFile.S100ProConfig.StateConfig.StateCol[i].DisplayText1.Value = DisplayTextsLine1[i];
                    configFile.S100ProConfig.StateConfig.StateCol[i].DisplayText2.Value = DisplayTextsLine2[i];
                }

                // General level settings are copied field by field. The enum-like values are
                // narrowed to byte or ushort to fit the target fields.
                configFile.S100ProConfig.LevelGenConfig.FilterLevel = GenThreshFilterLevel;
                configFile.S100ProConfig.LevelGenConfig.HystLevel = GenThreshHystLevel;
                configFile.S100ProConfig.LevelGenConfig.DataLabel = GenThreshDataLabel;
                configFile.S100ProConfig.LevelGenConfig.DisplayValue = GenThreshDisplayValue;
                configFile.S100ProConfig.LevelGenConfig.DisplayDataLabel = GenThreshDisplayDataLabel;
                configFile.S100ProConfig.LevelGenConfig.DisplayBarGraph = GenThreshDisplayBarGraph;
                configFile.S100ProConfig.LevelGenConfig.GaugeMode = GenThreshGaugeMode;
                configFile.S100ProConfig.LevelGenConfig.GaugeModeDirection = (byte)GenThreshGaugeModeDirection;
                configFile.S100ProConfig.LevelGenConfig.GaugeModeShift = (byte)GenThreshGaugeModeShift;
                configFile.S100ProConfig.LevelGenConfig.GaugeModeBGDColor = (byte)GenThreshGaugeModeBGDColor;
                configFile.S100ProConfig.LevelGenConfig.OutputScaleValueLow = (ushort)GenThreshOutputScaleValLow;
                configFile.S100ProConfig.LevelGenConfig.OutputScaleValueHigh = (ushort)GenThreshOutputScaleValHigh;
                configFile.S100ProConfig.LevelGenConfig.ValueLabel = GenThreshValueLabel;
                configFile.S100ProConfig.LevelGenConfig.SwapDataValueLabel = GenThreshSwapDataValueLabel;
                configFile.S100ProConfig.LevelGenConfig.BarGraphOrientation = GenThreshBarGraphOrientation;
                configFile.S100ProConfig.LevelGenConfig.BarGraphPackages = (byte)GenThreshBarGraphPackages;
                configFile.S100ProConfig.LevelGenConfig.DecimalPlaces = GenThreshDecimalPlaces;
                configFile.S100ProConfig.LevelGenConfig.DisplayLevelAsTime = GenThreshDisplayLevelAsTime;

                // Exactly four thresholds are copied, so the template must provide at least four
                // ThresholdCol entries, or indexing throws.
                for (int i = 0; i < 4; i++)
                {
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].IsEnabled.Value = ThreshEnable[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Percent.Value = (byte)ThreshPercent[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Type.Value = (byte)ThreshType[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].MainOverride.Value = (byte)ThreshOverride[i];
                    // The override value is narrowed to byte and then converted to a boolean, so
                    // any nonzero low byte saves as true.
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].DisplayOverride.Value = Convert.ToBoolean((byte)ThreshDisplayOverride[i]);
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].IsOutput.Value = ThreshIsOutput[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString1.Value = ThreshDisplayStringLine1[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString2.Value = ThreshDisplayStringLine2[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Animation.Value = (byte)ThreshAnimIndexes[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Speed.Value = (byte)ThreshSpeedIdxs[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Pattern.Value = (byte)ThreshPatternIdxs[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Sequence.Value = (byte)ThreshSequenceIdxs[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].SequenceShift.Value = (byte)ThreshSequenceShiftIdxs[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].ChevronControl.Value = (byte)ThreshChevronControlIdxs[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color1.Value = (byte)ThreshColorIdxs1[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color2.Value = (byte)ThreshColorIdxs2[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color3.Value = (byte)ThreshColorIdxs3[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color4.Value = (byte)ThreshColorIdxs4[i];
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Direction.Value = (byte)ThreshDirectionIdxs[i];
                    // The per-threshold haptic boolean is stored as 1 or 0, matching the per-state
                    // haptic above.
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Haptic.Value = (byte)(ThreshHapticIdxs[i] ? 1 : 0);
                    configFile.S100ProConfig.LevelThresh.ThresholdCol[i].AudioType.Value = (byte)ThreshAudioTypeIdxs[i];

                }


                // The timer value is narrowed to ushort and its units to byte. The four input
                // selections and AutoRestart are assigned without conversion.
                configFile.S100ProConfig.TimerConfig.Value = (ushort)TimerValue;
                configFile.S100ProConfig.TimerConfig.TimeUnits = (byte)TimerUnits;
                configFile.S100ProConfig.TimerConfig.CountingDir = CountDirection;
                configFile.S100ProConfig.TimerConfig.ResetInput = resetInput;
                configFile.S100ProConfig.TimerConfig.ClockInput = clockInput;
                configFile.S100ProConfig.TimerConfig.ClockDecInput = clockDecInput;
                configFile.S100ProConfig.TimerConfig.RunPauseInput = runPauseInput;
                configFile.S100ProConfig.TimerConfig.AutoReload = AutoRestart;

                configFile.S100ProConfig.PwmPfmConfig.Mode = PwmPfmType;
                // Polarity comes from pwmPfmData at index 1, the Polarity position in PwmPfmCfg,
                // rather than from a named property.
                configFile.S100ProConfig.PwmPfmConfig.Polarity = (byte)pwmPfmData[1];
                configFile.S100ProConfig.PwmPfmConfig.PWMLowDuty = (ushort)PwmLowValue;
                configFile.S100ProConfig.PwmPfmConfig.PWMHighDuty = (ushort)PwmHighValue;
                // PFM frequencies are widened to uint, while PWM duties above use ushort.
                configFile.S100ProConfig.PwmPfmConfig.PFMLowFreqdHz = (uint)PfmLowValue;
                configFile.S100ProConfig.PwmPfmConfig.PFMHighFreqdHz = (uint)PfmHighValue;
                configFile.S100ProConfig.PwmPfmConfig.Ranges = PwmPfmRangeValue;

                configFile.S100ProConfig.DisplayConfig.TextColor = (byte)DisplayTextColor;
                configFile.S100ProConfig.DisplayConfig.Brightness = (byte)DisplayBrightness;
                configFile.S100ProConfig.DisplayConfig.ScrollDirection = (byte)DisplayScrollDirection;
                configFile.S100ProConfig.DisplayConfig.ScrollSpeed = (byte)DisplayScrollSpeed;
                configFile.S100ProConfig.DisplayConfig.DisplayFontSize = (byte)DisplayFontSize;
                configFile.S100ProConfig.DisplayConfig.ScrollModeLine1 = (byte)DisplayScrollModeLine1;
                configFile.S100ProConfig.DisplayConfig.ScrollModeLine2 = (byte)DisplayScrollModeLine2;
                configFile.S100ProConfig.DisplayConfig.SynchronousScroll = (byte)DisplaySyncScroll;
                configFile.S100ProConfig.DisplayConfig.CharacterOrientation = (byte)DisplayCharOrientation;
                configFile.S100ProConfig.DisplayConfig.DeadspaceEnabled = (byte)DisplayDeadspaceEnabled;
                configFile.S100ProConfig.DisplayConfig.Deadspace = (byte)DisplayDeadspace;
                configFile.S100ProConfig.DisplayConfig.HorizontalJustification = (byte)DisplayJustificationHori;
                configFile.S100ProConfig.DisplayConfig.VerticalJustification = (byte)DisplayJustificationVert;
                // Reserved1 is always written as 0, whatever the template held.
                configFile.S100ProConfig.DisplayConfig.Reserved1 = 0;

                configFile.S100ProConfig.SequenceModeConfig.ResetStateInput = (byte)SequenceModeResetStateInput;
                configFile.S100ProConfig.SequenceModeConfig.NextStateInput = (byte)SequenceModeNextStateInput;
                configFile.S100ProConfig.SequenceModeConfig.FirstAnim = (byte)SequenceModeFirstAnim;
                configFile.S100ProConfig.SequenceModeConfig.LastAnim = (byte)SequenceModeLastAnim;
                    configFile.S100ProConfig.SequenceModeConfig.TouchOutput = (byte)(SequenceModeTouchOutput ? 1 : 0);

                configFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;
                // LogicMode selects the stored value from LogicModeOptions, so it must be a valid
                // index or key there.
                configFile.SenseConfig.LogicMode.Value = LogicModeOptions[LogicMode];
                configFile.SenseConfig.IsLatching.Value = (byte)(IsLatching ? 1 : 0);
                configFile.SenseConfig.OutputClosed1.Value = (byte)(OutputClosed1 ? 1 : 0);
                configFile.SenseConfig.SenseOnDelay.Value = (ushort)OutputOnDelay;
                configFile.SenseConfig.SenseOffDelay.Value = (ushort)OutputOffDelay;
                // Cast to sbyte, so touch sensitivity can be saved as a negative value.
                configFile.SenseConfig.TouchSensitivity.Value = (sbyte)TouchSensitivity;
                configFile.S100ProConfig.Misc.ThreeStateHapticChecked = ThreeStateHapticChecked;
                configFile.S100ProConfig.Misc.FifteenAdvStatesChecked = FifteenAdvStatesChecked;
                configFile.S100ProConfig.Misc.SevenStateHapticChecked = SevenStateHapticChecked;
                configFile.S100ProConfig.Misc.IndicatorBrightness = (byte)GlobalColorIntensity;

                configFile.S100ProConfig.Misc.AnyTouchHaptic = (byte)AnyTouchHaptic;
                configFile.S100ProConfig.Misc.AnyTouchAudible = (byte)AnyTouchAudible;

                // GetColorXYVals returns X and Y values interleaved. Color entry i reads positions
                // 2i and 2i+1, so entry 3 uses elements 6 and 7. The array needs at least 2*C
                // values.
                int C = configFile.ColorConfig.ColorCol.Count;
                ushort[] MyVals = GetColorXYVals();
                for (int i = 0; i < C; ++i)
                {
                    tns.Color MyD = configFile.ColorConfig.ColorCol[i];
                    MyD.ColorX.Value = MyVals[2 * i];
                    MyD.ColorY.Value = MyVals[2 * i + 1];
                    MyD.ColorMode.Value = 0;        // color mode is not in any GUI
                }
            }

            // Runs whether or not the guard passed. Offline mode writes a fixed ID. Otherwise the
            // connected device's FirmwareID string must parse as a uint, or uint.Parse throws and
            // the save is abandoned with the flag still false.
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? 253789 : uint.Parse(_mainDeviceConfig.FirmwareID);

            //Set metadata
            configFile.Timestamp.SetDateTime(DateTime.Now);
            // The author is the current Windows login name.
            configFile.Author = Environment.UserName;

            // The executing assembly's four-part version string is used as the revision.
            String version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = version.Substring(0, version.Length - 2);
            // Only backslashes are treated as separators. A name with no backslash is kept whole
            // as the stored Filename.
            var MyFilenameWithoutPath = filename.Split('\\');
            configFile.Filename = MyFilenameWithoutPath[MyFilenameWithoutPath.Length - 1];

            // The first write produces indented UTF-8 XML with Unix line endings. The lines are
            // then reread and rewritten below.
            configFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, System.Text.Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.Unix, myLibraryBContext);

            // The whole file is read back so that its first line, the XML declaration, can be
            // replaced with an ISO-8859-1 declaration.
            var lines = File.ReadLines(filename).ToList();
            lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum is computed over every line joined with CRLF plus a trailing CRLF. It
            // is appended as the final line, so it covers all the lines before it but not itself.
            lines.Add(GetChecksumString(String.Join("\r\n", lines) + "\r\n"));

            // Rewrites the file line by line with File.WriteAllLines. Its line endings replace the
            // Unix endings chosen in the first write.
            File.WriteAllLines(filename, lines.ToArray());
            // Success is reported only after the final write has returned.
            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        #endregion
    }
}
