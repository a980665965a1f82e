/*
 * Drives a lighting device over a synchronous comms link: it connects and checks the device,
 * writes a whole configuration, sends preview or test states, and reads every configuration block
 * back as text. To write, it takes a colon-separated string whose comma-separated sections are
 * parsed and packed into byte frames. Combo-box text becomes its option index, several small
 * fields share one byte or 16-bit word, and multi-byte numbers go low byte first. The frames go
 * out one exchange at a time through the shared _sendList. To read, it queues all read frames in
 * one batch and unpacks each reply with the same bit layouts into one string joined by commas and
 * colons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using CommsLib;
using SensonixIFCs;
using System.IO.Ports;
using System.IO;
using System.Globalization;
using System.Windows;
using System.Collections.ObjectModel;
namespace CTL50
{
    /// <summary>
    /// Each instance owns one comms interface, one device address and one reusable frame list.
    /// Every exchange builds ExtendedGaldeNo frames addressed with _galdeNoAddr, places them in
    /// _sendList and passes the list to SyncTXRX. It then judges success from each frame's
    /// TXStatus, RXStatus and RXDataLength. Write methods return a bool per block and Configure
    /// combines them, so one failed block makes the whole call false without stopping the blocks
    /// that follow.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so one lock object is shared by every Device instance; VerifyCommWithDevice
        /// holds it for its whole exchange, including both timeout policy switches on the comms
        /// interface.
        /// </summary>
        private static object CommsLock = new object();
        /// <summary>
        /// Returned unchanged by DeviceName.
        /// </summary>
        private const string _devName = "CTL50";
        /// <summary>
        /// Created in the constructor and configured in ConnectAsync; every frame in this class
        /// reaches the device through its SyncTXRX, and its CommsBuffer collects the log lines
        /// added here.
        /// </summary>
        private ISyncComms _commsInterface;
        /// <summary>
        /// Device address placed in the TXAddress of every frame. It starts at 0 and is replaced by
        /// ConnectAsync; VerifyCommWithDevice treats a 0 argument as a request to use this field
        /// instead.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;
        /// <summary>
        /// Shared by every send and read method. Each one clears it before adding its own frames
        /// and again when done, so a frame left from an earlier call is not sent again.
        /// </summary>
        private List<IMessage> _sendList;

        /// <summary>
        /// Number of general segment values at the start of the segment section; the values for the
        /// individual segments begin at this index.
        /// </summary>
        private readonly int NUM_GENERAL_SEGMENT_FIELDS = 4;
        /// <summary>
        /// Derived from the command codes: 0x9A - 0x91 + 1 gives 10. It relies on Seg1Cfg to
        /// Seg10Cfg being consecutive, and it must stay equal to the length of segmentWriteCmdsArr,
        /// which SendSegmentConfig indexes with its loop counter.
        /// </summary>
        private readonly int NUM_SEGMENTS = (int)ReadCmds.Seg10Cfg - (int)ReadCmds.Seg1Cfg + 1;
        /// <summary>
        /// SegmentCfg.Width is 13, so this gives 14 values per segment; Width must stay the last
        /// SegmentCfg member for the count to match the layout SendSegmentConfig parses.
        /// </summary>
        private readonly int NUM_SEGMENT_FIELDS = (int)SegmentCfg.Width + 1;

        /// <summary>
        /// All 128 run mode states go into one frame at five bytes each, 640 data bytes in all, and
        /// ProcessRunModeConfigData reads the same 640 back.
        /// </summary>
        private readonly int NUM_RUN_MODE_STATES = 128;
        /// <summary>
        /// Text values per run mode state, laid out as in RunModeCfg; the run mode section must
        /// therefore hold 128 × 12 = 1536 values.
        /// </summary>
        private readonly int NUM_RUN_MODE_FIELDS = 12;

        /// <summary>
        /// Level mode thresholds, one frame each; must equal the length of threshWriteCmdsArr,
        /// which the threshold loop indexes.
        /// </summary>
        private readonly int NUM_THRESHOLDS = 4;
        /// <summary>
        /// Input channels after the three general input values; each channel has a polarity byte
        /// and a 16-bit value, three bytes on the wire.
        /// </summary>
        private readonly int NUM_INPUT_CHANNELS = 7;
        /// <summary>
        /// Colour table size used when reading: 16 colours of 4 bytes give 64 bytes, decoded as 32
        /// 16-bit values and followed by 16 single bytes.
        /// </summary>
        private readonly int NUM_COLORS = 16;
        private readonly int NUM_BYTES_PER_COLOR = 4;

        // number of fields in level mode
        private readonly int NUM_LEVEL_GENERAL_FIELDS = 16;
        /// <summary>
        /// Level base values: 12 for the main style and 12 for the aux style, matching
        /// LevelBaseCfg.
        /// </summary>
        private readonly int NUM_LEVEL_BASE_FIELDS = 24;
        /// <summary>
        /// Values per level threshold: 16 main plus 16 aux, matching LevelThreshCfg. With 16
        /// general and 24 base values, the level section holds 16 + 24 + 4 × 32 = 168 values.
        /// </summary>
        private readonly int NUM_LEVEL_THRESH_FIELDS = 32;
        // number of fields in position mode
        private readonly int NUM_POS_STYLES = 2;
        /// <summary>
        /// Position mode has two thresholds, each written as one frame that carries both styles.
        /// </summary>
        private readonly int NUM_POS_THRESHOLDS = 2;
        /// <summary>
        /// Position general values, four per style; the full scale value of each style is sent as
        /// 16 bits.
        /// </summary>
        private readonly int NUM_POS_GENERAL_FIELDS = 8;
        /// <summary>
        /// Values per position base style: a width byte plus 12 main and 12 background values.
        /// </summary>
        private readonly int NUM_POS_BASE_STYLE_FIELDS = 25;
        /// <summary>
        /// Values per style inside a position threshold: four raw bytes plus 12 main and 12
        /// background values. The whole position section is 8 + 2 × 25 + 2 × 2 × 28 = 170 values.
        /// </summary>
        private readonly int NUM_POS_THRESH_STYLE_FIELDS = 28;

        // number of options for each combo box in the application software
        private string[] intensityOptions = new string[] { "High", "Low", "Med", "Off", "Custom" };
        /// <summary>
        /// The position of a text in each of these arrays is the number sent to the device; for
        /// example "Chase" is sent as 6. Reordering, inserting or removing an entry changes the
        /// meaning of every stored configuration. Text that matches no entry is sent as 0. The 19
        /// animation entries fit the 5-bit field they are packed into.
        /// </summary>
        private string[] animationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "Two Color Shift", "50/50 Rotate", "Chase", "Intensity Sweep", "Two Color Sweep",
                                                        "Scroll", "Center Scroll", "Bounce", "Center Bounce", "Single End Steady", "Single End Flash",
                                                        "Ends Flash", "Ends Steady" , "Spectrum", "Fire"};
        /// <summary>
        /// Packed into a 2-bit field, so all four entries fit; "Custom" is sent as 3.
        /// </summary>
        private string[] speedOptions = new string[] { "Standard", "Fast", "Slow", "Custom" };
        /// <summary>
        /// Two-bit field at bit 2 of the 16-bit style word.
        /// </summary>
        private string[] scrollBounceOptions = new string[] { "Solid", "Smooth Tail", "Smooth Centered" };
        /// <summary>
        /// Three-bit field in the top bits of the animation byte; "Random" is 4.
        /// </summary>
        private string[] patternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        /// <summary>
        /// One-bit field at bit 4 of the 16-bit style word.
        /// </summary>
        private string[] directionOptions = new string[] { "Normal", "Backward" };
        /// <summary>
        /// Four-bit field starting at bit 10; there are 14 entries, so the largest index, 13, fits.
        /// </summary>
        private string[] audioOptions = new string[] { "Off", "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Sync", "Jingle", "Melody 1",
                                                        "Melody 2", "Melody 3" };
        /// <summary>
        /// Two-bit field in the top two bits of the 16-bit style word; "High" is 3.
        /// </summary>
        private string[] volumeOptions = new string[] { "Low", "Med-Low", "Med-High", "High" };
        /// <summary>
        /// Segment mode text is written as its index in this list: "AutoSpan" becomes 11, and
        /// unknown text becomes 0, the same as "Manual".
        /// </summary>
        private string[] fullSegModeOptions = new string[] { "Manual", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "AutoSpan" };
        /// <summary>
        /// Used when reading: the device's segment mode index is turned into an index into this
        /// shorter list.
        /// </summary>
        private string[] proEditorSegModeOptions = new string[] { "Manual", "1", "2", "3", "4", "5", "6", "7", "AutoSpan" };
        // register addresses for reading/writing each segment
        private byte[] segmentReadCmdsArr = new byte[] { (byte)(ReadCmds.Seg1Cfg), (byte)(ReadCmds.Seg2Cfg), (byte)(ReadCmds.Seg3Cfg), (byte)(ReadCmds.Seg4Cfg), (byte)(ReadCmds.Seg5Cfg),
                                                    (byte)(ReadCmds.Seg6Cfg), (byte)(ReadCmds.Seg7Cfg), (byte)(ReadCmds.Seg8Cfg), (byte)(ReadCmds.Seg9Cfg), (byte)(ReadCmds.Seg10Cfg)};
        /// <summary>
        /// Indexed by the loop counter in SendSegmentConfig, so entry 0 writes segment 1; its order
        /// must match the order of segment blocks in the configuration text.
        /// </summary>
        private byte[] segmentWriteCmdsArr = new byte[] { (byte)(WriteCmds.Seg1Cfg), (byte)(WriteCmds.Seg2Cfg), (byte)(WriteCmds.Seg3Cfg), (byte)(WriteCmds.Seg4Cfg), (byte)(WriteCmds.Seg5Cfg),
                                                    (byte)(WriteCmds.Seg6Cfg), (byte)(WriteCmds.Seg7Cfg), (byte)(WriteCmds.Seg8Cfg), (byte)(WriteCmds.Seg9Cfg), (byte)(WriteCmds.Seg10Cfg)};
        // Threshold read/write addresses
        private byte[] threshReadCmdsArr = new byte[] { (byte)(ReadCmds.LevelThresh1Cfg), (byte)(ReadCmds.LevelThresh2Cfg), (byte)(ReadCmds.LevelThresh3Cfg), (byte)(ReadCmds.LevelThresh4Cfg) };
        /// <summary>
        /// Indexed by the threshold loop in SendLevelConfig, so entry i carries threshold i + 1.
        /// </summary>
        private byte[] threshWriteCmdsArr = new byte[] { (byte)(WriteCmds.LevelThresh1Cfg), (byte)(WriteCmds.LevelThresh2Cfg), (byte)(WriteCmds.LevelThresh3Cfg), (byte)(WriteCmds.LevelThresh4Cfg) };
        /// <summary>
        /// If this marker appears anywhere in the string given to Configure, the call goes to
        /// ConfigureAdvancedSettings and none of the normal blocks are sent.
        /// </summary>
        private const string WRITE_ONLY_ADVANCED_SETTINGS_STRING = "###WRITE_ADVANCED_SETTINGS_ONLY###";
        /// <summary>
        /// The first section of the configuration string holds one of these numbers, and
        /// SendOperationMode writes it. Configure sends extra blocks for Run, Run_PwmPfm, Segment,
        /// Level and Position. Any other value sends only the op mode and discrete input blocks.
        /// </summary>
        public enum OpMode
        {
            Run = 0,
            Run_PwmPfm,
            Segment,
            Level,
            Position,
            LEDMode_NotUsed,
            Demo,
        }
        /// <summary>
        /// Command bytes for reading each block; ReadConfiguration sends one frame per member.
        /// Seg1Cfg to Seg10Cfg must stay consecutive because NUM_SEGMENTS is computed from them.
        /// </summary>
        private enum ReadCmds
        {
            Configuration = 0x3C,
            OpMode = 0x87,
            HwCfg = 0x88,
            ColorCfg = 0x84,
            TimerCfg = 0xAC,
            PwmPfmCfg = 0xAE,
            DiscSegCfg = 0xA6,
            RunModeCfg = 0xA7,
            DiscInputCfg = 0xAF,
            GenSegCfg = 0x90,
            Seg1Cfg = 0x91,
            Seg2Cfg = 0x92,
            Seg3Cfg = 0x93,
            Seg4Cfg = 0x94,
            Seg5Cfg = 0x95,
            Seg6Cfg = 0x96,
            Seg7Cfg = 0x97,
            Seg8Cfg = 0x98,
            Seg9Cfg = 0x99,
            Seg10Cfg = 0x9A,
            LevelGenCfg = 0x62,
            LevelBaseCfg = 0x63,
            LevelThresh1Cfg = 0x64,
            LevelThresh2Cfg = 0x65,
            LevelThresh3Cfg = 0x66,
            LevelThresh4Cfg = 0x67,
            PosModeCfg = 0xE9,
            PosModeBaseCfg = 0xEA,
            PosModeThresh1Cfg = 0xEB,
            PosModeThresh2Cfg = 0xEC,
            InputCfg = 0xAD,
            LedDriver = 0x8B,
        }

        /// <summary>
        /// Command bytes for writing each block. LedDriver has a read code but no write code here,
        /// so the LED driver block is only ever read in this class.
        /// </summary>
        private enum WriteCmds
        {
            Configuration = 0x3D,
            OpMode = 0xC7,
            HwCfg = 0xC8,
            ColorCfg = 0x4E,
            TimerCfg = 0xE3,
            PwmPfmCfg = 0xE4,
            DiscSegCfg = 0xE6,
            RunModeCfg = 0xE7,
            DiscInputCfg = 0xE5,
            GenSegCfg = 0xB0,
            Seg1Cfg = 0xB1,
            Seg2Cfg = 0xB2,
            Seg3Cfg = 0xB3,
            Seg4Cfg = 0xB4,
            Seg5Cfg = 0xB5,
            Seg6Cfg = 0xB6,
            Seg7Cfg = 0xB7,
            Seg8Cfg = 0xB8,
            Seg9Cfg = 0xB9,
            Seg10Cfg = 0xBA,
            LevelGenCfg = 0x42,
            LevelBaseCfg = 0x43,
            LevelThresh1Cfg = 0x44,
            LevelThresh2Cfg = 0x45,
            LevelThresh3Cfg = 0x46,
            LevelThresh4Cfg = 0x47,
            PosModeCfg = 0x48,
            PosModeBaseCfg = 0x49,
            PosModeThresh1Cfg = 0x4A,
            PosModeThresh2Cfg = 0x4B,
            InputCfg = 0xE2
        }
        /// <summary>
        /// Order of the four general segment values at the start of the segment section and in the
        /// GenSegCfg frame.
        /// </summary>
        private enum GenSegmentCfg
        {
            SegmentMode = 0,
            ManualBGDColor,
            ManualBGDInt,
            AnimSync,
        }
        /// <summary>
        /// Order of the 14 values of one segment in the configuration text. On the wire, Anim and
        /// Pattern share a byte, and each colour shares a byte with its intensity. Speed through
        /// Volume share a 16-bit word, and Offset and Width are single bytes.
        /// </summary>
        private enum SegmentCfg
        {
            Anim = 0,
            Pattern,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Speed,
            ScrollBounce,
            Direction,
            Color1Percent,
            AudioType,
            Volume,
            Offset,
            Width
        }
        /// <summary>
        /// Order of the two values in the discrete input block, sent and read back as two single
        /// bytes.
        /// </summary>
        public enum DiscreteVarInputCfg
        {
            AnalogSelection = 0,
            StyleInput
        }
        /// <summary>
        /// Order of the 16 level general values; the two FullScaleVal entries are sent as 16-bit
        /// values and the rest as single bytes, 18 bytes in all.
        /// </summary>
        public enum LevelGeneralCfg
        {
            MainBgdColor = 0,
            MainBgdIntensity,
            MainDominance,
            MainSubSegStyle,
            MainFilterLevel,
            MainHystLevel,
            MainFullScaleVal,
            MainTickMarksType,
            AuxBgdColor,
            AuxBgdIntensity,
            AuxDominance,
            AuxSubSegStyle,
            AuxFilterLevel,
            AuxHystLevel,
            AuxFullScaleVal,
            AuxTickMarksType,
        }
        /// <summary>
        /// Order of the 24 level base values: the same 12-value style block, first for main and
        /// then for aux.
        /// </summary>
        public enum LevelBaseCfg
        {
            MainAnim = 0,
            MainPattern,
            MainColor1,
            MainColor1Int,
            MainColor2,
            MainColor2Int,
            MainSpeed,
            MainScrollBounce,
            MainDirection,
            MainColor1Pct,
            MainAudioType,
            MainVolume,
            AuxAnim,
            AuxPattern,
            AuxColor1,
            AuxColor1Int,
            AuxColor2,
            AuxColor2Int,
            AuxSpeed,
            AuxScrollBounce,
            AuxDirection,
            AuxColor1Pct,
            AuxAudioType,
            AuxVolume,
        }
        /// <summary>
        /// Order of the 32 values of one level threshold: four raw bytes and then a 12-value style
        /// block, once for main and once for aux.
        /// </summary>
        public enum LevelThreshCfg
        {
            MainIsEnabled = 0,
            MainPercent,
            MainType,
            MainOverride,
            MainMainAnim,
            MainPattern,
            MainColor1,
            MainColor1Int,
            MainColor2,
            MainColor2Int,
            MainSpeed,
            MainScrollBounce,
            MainDirection,
            MainColor1Pct,
            MainAudioType,
            MainVolume,
            AuxIsEnabled,
            AuxPercent,
            AuxType,
            AuxOverride,
            AuxAuxAnim,
            AuxPattern,
            AuxColor1,
            AuxColor1Int,
            AuxColor2,
            AuxColor2Int,
            AuxSpeed,
            AuxScrollBounce,
            AuxDirection,
            AuxColor1Pct,
            AuxAudioType,
            AuxVolume,
        }
        /// <summary>
        /// Order of the eight position general values; each FullScaleVal is 16 bits on the wire,
        /// giving a 10-byte frame.
        /// </summary>
        private enum PosGeneralCfg
        {
            Style1FilterLevel = 0,
            Style1HystLevel,
            Style1FullScaleVal,
            Style1TickMarksType,
            Style2FilterLevel,
            Style2HystLevel,
            Style2FullScaleVal,
            Style2TickMarksType
        }
        /// <summary>
        /// Order of the 25 values of one position base style: a width byte, then a main style block
        /// and a background style block.
        /// </summary>
        private enum PosBaseCfg
        {
            MainSegPctWidth = 0,
            MainAnim,
            MainPattern,
            MainColor1,
            MainColor1Int,
            MainColor2,
            MainColor2Int,
            MainSpeed,
            MainScrollBounce,
            MainDirection,
            MainColor1Pct,
            MainAudioType,
            MainVolume,
            BgAnim,
            BgPattern,
            BgColor1,
            BgColor1Int,
            BgColor2,
            BgColor2Int,
            BgSpeed,
            BgScrollBounce,
            BgDirection,
            BgColor1Pct,
            BgAudioType,
            BgVolume
        }
        /// <summary>
        /// Order of the 28 values of one style inside a position threshold: three raw bytes, a
        /// width byte, then a main block and a background block.
        /// </summary>
        private enum PosThreshCfg
        {
            IsEnabled = 0,
            Percent,
            Type,
            MainSegPctWidth,
            MainAnim,
            MainPattern,
            MainColor1,
            MainColor1Int,
            MainColor2,
            MainColor2Int,
            MainSpeed,
            MainScrollBounce,
            MainDirection,
            MainColor1Pct,
            MainAudioType,
            MainVolume,
            BgAnim,
            BgPattern,
            BgColor1,
            BgColor1Int,
            BgColor2,
            BgColor2Int,
            BgSpeed,
            BgScrollBounce,
            BgDirection,
            BgColor1Pct,
            BgAudioType,
            BgVolume,
        }
        /// <summary>
        /// Order of the 12 values of one run mode state, which pack into five bytes.
        /// </summary>
        private enum RunModeCfg
        {
            Anim = 0,
            Pattern,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Speed,
            ScrollBounce,
            Direction,
            Color1Percent,
            AudioType,
            AudioVolume,
        }

        /// <summary>
        /// Index of each value in the comma-separated preview string given to PreviewNewState; nine
        /// values are expected.
        /// </summary>
        public enum PreviewCfg
        {
            Segment = 0,
            Anim,
            Speed,
            Pattern,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Unused
        }

        /// <summary>
        /// Order of the three general input values; InputPolarityConfig + 1 = 3 is where the
        /// per-channel values start.
        /// </summary>
        private enum InputCfgFields
        {
            UserInputMask = 0,
            InputScanTimer,
            InputPolarityConfig,
        }

        /// <summary>
        /// Order of the two values per input channel, so channel i occupies indices 3 + 2i and 4 +
        /// 2i.
        /// </summary>
        private enum InputChannelCfg
        {
            Polarity = 0,
            DemodY
        }

        /// <summary>
        /// Starts disconnected at address 0 with a new comms interface; the interface gets its port
        /// and link settings only in ConnectAsync.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0x00;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        /// <summary>
        /// Log of traffic lines; Configure, PreviewNewState and VerifyCommWithDevice each add a
        /// heading line here before they send.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get { return _commsInterface.CommsBuffer; }
        }

        /// <summary>
        /// Forwards to the comms interface's StopTraffic; Configure, PreviewNewState and
        /// ReadConfiguration each install a fresh token before sending.
        /// </summary>
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set { _commsInterface.StopTraffic = value; }
        }

        /// <summary>
        /// Set true by ConnectAsync before the check and set back to false if the check fails.
        /// </summary>
        public bool Connected
        {
            get { return _commandConnected; }
            set { _commandConnected = value; }
        }

        /// <summary>
        /// Same flag as Connected under another name.
        /// </summary>
        public bool IsConnected
        {
            get { return Connected; }
            set { Connected = value; }
        }

        /// <summary>
        /// Splits the configuration text into sections and always sends the op mode and discrete
        /// input blocks. It then sends the blocks the chosen mode needs. Each result is combined
        /// with &amp;=, which evaluates its right side every time, so a failed block does not stop
        /// later blocks but makes the return value false. A string with fewer than nine colon
        /// sections, or an op mode that is not a number, throws before anything is sent.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retVal = true;

            // Checked before any splitting, so a string carrying the marker need not have the
            // nine-section layout.
            if(configStr.Contains(WRITE_ONLY_ADVANCED_SETTINGS_STRING))
            {
                retVal = ConfigureAdvancedSettings(configStr);
                return retVal;
            }
            // A new token that has not been cancelled replaces any earlier one before traffic
            // starts.
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure CTL50 PRO with Animations");

            // break each config string apart
            string[] opModeString = configStr.Split(':');
            // Sections in order: 0 op mode, 1 segment, 2 run mode, 3 level, 4 position, 5 timer, 6
            // PWM/PFM, 7 discrete input and 8 discrete segment. Each later section is split again
            // on commas. Example: a string starting "2:" selects Segment mode and uses sections 1
            // and 8.
            string opModeStr = opModeString[0];
            string[] segmentDataStr = opModeString[1].Split(',');
            string[] runModeDataStr = opModeString[2].Split(',');
            string[] levelModeDataStr = opModeString[3].Split(',');
            string[] posModeDataStr = opModeString[4].Split(',');
            string[] timerDataStr = opModeString[5].Split(',');
            string[] pwmPfmDataStr = opModeString[6].Split(',');
            string[] inputCfgDataStr = opModeString[7].Split(',');
            string[] discreteSegAndInputDataStr = opModeString[8].Split(',');

            // send each config to the device
            retVal &= SendOperationMode(opModeStr);
            // Sent for every mode right after the op mode, using section 7.
            retVal &= SendDiscreteVarInputConfig(inputCfgDataStr);
            // Int32.Parse throws on text that is not a number. Demo, LEDMode_NotUsed and numbers
            // with no case fall through, so only the two blocks above are sent.
            switch(Int32.Parse(opModeStr))
            {
                case (int)OpMode.Run:
                    retVal &= SendRunModeConfig(runModeDataStr);
                    break;
                // Run_PwmPfm sends the same run mode block as Run, plus the PWM/PFM block.
                case (int)OpMode.Run_PwmPfm:
                    retVal &= SendRunModeConfig(runModeDataStr);
                    retVal &= SendPwmPfmInputConfig(pwmPfmDataStr);
                    break;
                // Segment mode is the only mode that sends the discrete segment block from section
                // 8.
                case (int)OpMode.Segment:
                    retVal &= SendSegmentConfig(segmentDataStr);
                    retVal &= SendDiscreteSegmentInputConfig(discreteSegAndInputDataStr);
                    break;
                // Level mode is the only mode that sends the timer block; the segment block goes
                // out after the level blocks.
                case (int)OpMode.Level:
                    retVal &= SendTimerConfig(timerDataStr);
                    retVal &= SendPwmPfmInputConfig(pwmPfmDataStr);
                    retVal &= SendLevelConfig(levelModeDataStr);
                    retVal &= SendSegmentConfig(segmentDataStr);
                    break;
                // Position mode sends the PWM/PFM block, then the position blocks, then the
                // segment block.
                case (int)OpMode.Position:
                    retVal &= SendPwmPfmInputConfig(pwmPfmDataStr);
                    retVal &= SendPositionConfig(posModeDataStr);
                    retVal &= SendSegmentConfig(segmentDataStr);
                    break;
            }
            return retVal;
        }

        private bool ConfigureAdvancedSettings(string configStr)
        {
            return true;
        }

        /// <summary>
        /// This method sends the op mode to the device.
        /// </summary>
        /// <param name="mode"> value between 0 and 6 </param>
        /// <returns></returns>
        private bool SendOperationMode(string mode)
        {
            bool retVal = true;

            // Clearing first drops any frames an earlier caller left in the shared list.
            _sendList.Clear();
            // configure comms frame
            ExtendedGaldeNo TxRxBufOpMode = new ExtendedGaldeNo();
            TxRxBufOpMode.TXCommandEnum = (byte)WriteCmds.OpMode;
            TxRxBufOpMode.TXAddress = _galdeNoAddr;
            List<byte> dataToSend = new List<byte>();
            // byte.Parse accepts 0 to 255 and throws on anything else, so an op mode outside that
            // range raises an exception before the frame is sent.
            dataToSend.Add(byte.Parse(mode));
            TxRxBufOpMode.TXData = dataToSend;

            // add to comms list
            _sendList.Add(TxRxBufOpMode);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            // Success needs TXStatus equal to RXStatus, both equal to NONE, and a reply length
            // that is not negative; every write method below uses the same test.
            if (TxRxBufOpMode == null ||
                (TxRxBufOpMode.TXStatus != TxRxBufOpMode.RXStatus ||
                  TxRxBufOpMode.TXStatus != Comms.Errors.NONE ||
                  TxRxBufOpMode.RXDataLength < 0))
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// This method will send the general segment configuration followed by all 10 segment configurations.
        /// </summary>
        /// <param name="configurationTextValues"></param>
        /// <returns></returns>
        private bool SendSegmentConfig(string[] configurationTextValues)
        {
            // Sends 11 frames: the general GenSegCfg frame and then one frame per segment. The
            // values array needs 4 + 10 × 14 = 144 entries. A shorter array throws
            // IndexOutOfRangeException partway, after some frames have already gone out.
            bool retVal = true;
            _sendList.Clear();
            List<byte> dataToSend = new List<byte>();

            // configure comms frame
            ExtendedGaldeNo TxRxBufGenSeg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.GenSegCfg
            };

            // The general frame is four bytes in GenSegmentCfg order; byte.Parse throws if any of
            // the three numeric values falls outside 0 to 255.
            byte segmentMode = ConvertStringValueToByte(fullSegModeOptions, configurationTextValues[0]);
            byte manBGDColor = byte.Parse(configurationTextValues[1]);
            byte manBGDInt = byte.Parse(configurationTextValues[2]);
            byte animSync = byte.Parse(configurationTextValues[3]);

            dataToSend.Add(segmentMode);
            dataToSend.Add(manBGDColor);
            dataToSend.Add(manBGDInt);
            dataToSend.Add(animSync);

            TxRxBufGenSeg.TXData = dataToSend;
            // add to comms list
            _sendList.Add(TxRxBufGenSeg);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            // A failed general frame only clears retVal; the segment frames are still built and
            // sent.
            if (TxRxBufGenSeg == null ||
                (TxRxBufGenSeg.TXStatus != TxRxBufGenSeg.RXStatus ||
                  TxRxBufGenSeg.TXStatus != Comms.Errors.NONE ||
                  TxRxBufGenSeg.RXDataLength < 0))
            {
                retVal = false;
            }

            // Segment i starts at index 4 + 14 × i, so segment 3 (i = 2) reads values 32 to 45.
            int configMenuOffset = NUM_GENERAL_SEGMENT_FIELDS;  // there are 4 general segment config settings, so we need to start at index 4
            int configMenuStep = NUM_SEGMENT_FIELDS;            // each segment contains 14 config settings

            for (int i = 0; i < NUM_SEGMENTS; i++) //sending configuration for each individual segment
            {
                dataToSend = new List<byte>();

                // Two zero bytes open every segment frame; ProcessSegmentConfigData skips the
                // first two bytes of each segment reply to match.
                dataToSend.Add(0);
                dataToSend.Add(0);
                // Animation index goes in bits 0 to 4 and pattern index in bits 5 to 7: "Chase"
                // (6) with "Strobe" (1) gives 6 | 1 << 5 = 38.
                byte mainBits = GetDataBitsForCBValue(animationTypes, configurationTextValues[0 + configMenuOffset], 0x1F, 0);
                byte patBits = GetDataBitsForCBValue(patternOptions, configurationTextValues[1 + configMenuOffset], 0x07, 5);
                dataToSend.Add((byte)(mainBits | patBits));
                // The colour number keeps only its low five bits, and the intensity index goes in
                // bits 5 to 7: colour 4 with "Low" (1) gives 4 | 32 = 36.
                byte color1Bits = (byte)(byte.Parse(configurationTextValues[2 + configMenuOffset]) & 0x1F);
                byte color1IntBits = GetDataBitsForCBValue(intensityOptions, configurationTextValues[3 + configMenuOffset], 0x07, 5);
                dataToSend.Add((byte)(color1Bits | color1IntBits));
                byte color2Bits = (byte)(byte.Parse(configurationTextValues[4 + configMenuOffset]) & 0x1F);
                byte color2IntBits = GetDataBitsForCBValue(intensityOptions, configurationTextValues[5 + configMenuOffset], 0x07, 5);
                dataToSend.Add((byte)(color2Bits | color2IntBits));
                // Packed word layout: speed in bits 0-1, scroll/bounce 2-3, direction 4, colour 1
                // percent 5-9, audio 10-13, volume 14-15. For example "Fast", "Smooth Tail",
                // "Backward", 20, "Pulse" and "High" give 1 + 4 + 16 + 640 + 1024 + 49152 = 50837
                // (0xC695).
                UInt16 main16Bits = 0;
                main16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[6 + configMenuOffset], 0x03, 0);
                main16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[7 + configMenuOffset], 0x03, 2);
                main16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[8 + configMenuOffset], 0x01, 4);
                main16Bits |= (ushort)((byte.Parse(configurationTextValues[9 + configMenuOffset]) & 0x1F) << 5);
                main16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[10 + configMenuOffset], 0x0F, 10);
                main16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[11 + configMenuOffset], 0x3, 14);
                // The word goes through ToString and back through Add16bit, which writes the low
                // byte first, so 0xC695 is sent as 0x95 then 0xC6. With min 0 and max
                // UInt16.MaxValue, every packed value passes the range check.
                Add16bit(0, UInt16.MaxValue, main16Bits.ToString(), 0, dataToSend);
                // Offset and width are raw bytes that close the 9-byte segment frame: 2 zeros, 3
                // packed bytes, the 2-byte word, offset and width.
                dataToSend.Add(byte.Parse(configurationTextValues[12 + configMenuOffset]));
                dataToSend.Add( byte.Parse(configurationTextValues[13 + configMenuOffset]));

                // configure comms frame for each segment
                ExtendedGaldeNo txRxBufConfigSegment = new ExtendedGaldeNo()
                {
                    TXAddress = _galdeNoAddr,
                    TXCommandEnum = segmentWriteCmdsArr[i],
                    TXData = dataToSend
                };


                // Each segment frame goes out alone, so a failure marks retVal false but the loop
                // still sends the remaining segments.
                _sendList.Clear();
                _sendList.Add(txRxBufConfigSegment);
                _commsInterface.SyncTXRX(_sendList);

                if (txRxBufConfigSegment == null ||
                (txRxBufConfigSegment.TXStatus != txRxBufConfigSegment.RXStatus ||
                  txRxBufConfigSegment.TXStatus != Comms.Errors.NONE ||
                  txRxBufConfigSegment.RXDataLength < 0))
                {
                    retVal = false;
                }

                // Move to the next 14-value segment block.
                configMenuOffset += configMenuStep;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Packs all 128 run mode states into one RunModeCfg frame of 640 bytes, five per state,
        /// and sends it once. The values array needs 1536 entries; a shorter array throws before
        /// anything is sent.
        /// </summary>
        private bool SendRunModeConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();

            //*************run mode config packet*************************
            ExtendedGaldeNo RunModeCfg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.RunModeCfg
            };
            List<byte> dataToSend = new List<byte>();
            int configMenuOffset = 0;
            // State i reads values 12 × i to 12 × i + 11, so state 3 (i = 2) starts at index 24.
            for (int i = 0; i < NUM_RUN_MODE_STATES; i++)
            {
                // Same byte and word layout as a segment, without the two leading zeros and
                // without the offset and width bytes.
                byte runModeWritePacket1 = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[0 + configMenuOffset], 0x1F, 0) |
                                                 GetDataBitsForCBValue(patternOptions, configurationTextValues[1 + configMenuOffset], 0x07, 5));
                dataToSend.Add(runModeWritePacket1);
                byte runModeWritePacket2 = (byte)((byte.Parse(configurationTextValues[2 + configMenuOffset])) & 0x1F |
                                                    GetDataBitsForCBValue(intensityOptions, configurationTextValues[3 + configMenuOffset], 0x07, 5));
                dataToSend.Add(runModeWritePacket2);
                byte runModeWritePacket3 = (byte)((byte.Parse(configurationTextValues[4 + configMenuOffset])) & 0x1F |
                                                    GetDataBitsForCBValue(intensityOptions, configurationTextValues[5 + configMenuOffset], 0x07, 5));
                dataToSend.Add(runModeWritePacket3);
                UInt16 step4Bits = 0;
                step4Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[6 + configMenuOffset], 0x3, 0);
                step4Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[7 + configMenuOffset], 0x3, 2);
                step4Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[8 + configMenuOffset], 0x01, 4);
                step4Bits |= (ushort)((byte.Parse(configurationTextValues[9 + configMenuOffset]) & 0x1f) << 5);
                step4Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[10 + configMenuOffset], 0x0F, 10);
                step4Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[11 + configMenuOffset], 0x3, 14);
                // Low byte first, as in SendSegmentConfig, making five bytes per state.
                Add16bit(0, UInt16.MaxValue, step4Bits.ToString(), 0, dataToSend);
                configMenuOffset += NUM_RUN_MODE_FIELDS;
            }

            // configure comms frame
            RunModeCfg.TXData = dataToSend;
            // add to comms list
            _sendList.Add(RunModeCfg);
            // send command
            _commsInterface.SyncTXRX(_sendList);
            // Only one frame is checked, so success or failure covers all 128 states together.
            if (RunModeCfg == null ||
            (RunModeCfg.TXStatus != RunModeCfg.RXStatus ||
              RunModeCfg.TXStatus != Comms.Errors.NONE ||
              RunModeCfg.RXDataLength < 0))
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends six frames in order: level general, level base, then four thresholds. It needs 16
        /// + 24 + 4 × 32 = 168 values, and a failed frame only clears retVal while the rest are
        /// still sent.
        /// </summary>
        private bool SendLevelConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            List<byte> dataToSend = new List<byte>();

            // send general level config
            dataToSend.Add(byte.Parse(configurationTextValues[0])); //bgd clr
            dataToSend.Add(byte.Parse(configurationTextValues[1])); //bgd Int
            dataToSend.Add(byte.Parse(configurationTextValues[2])); // dominance
            dataToSend.Add(byte.Parse(configurationTextValues[3])); //main Seg Style
            dataToSend.Add(byte.Parse(configurationTextValues[4])); //filter level
            dataToSend.Add(byte.Parse(configurationTextValues[5])); // hyst
            // The full scale value is 16 bits, low byte first, so the general frame is 14 single
            // bytes plus two 2-byte words, 18 bytes in all.
            Add16bit(0, UInt16.MaxValue, configurationTextValues[6], 100, dataToSend); // full scale val
            dataToSend.Add(byte.Parse(configurationTextValues[7])); // tickmarkstype
            dataToSend.Add(byte.Parse(configurationTextValues[8])); // aux bgd color
            dataToSend.Add(byte.Parse(configurationTextValues[9])); // aux bgd Int
            dataToSend.Add(byte.Parse(configurationTextValues[10])); // AUX dominance
            dataToSend.Add(byte.Parse(configurationTextValues[11])); // aux Seg Style
            dataToSend.Add(byte.Parse(configurationTextValues[12])); // aux filter level
            dataToSend.Add(byte.Parse(configurationTextValues[13])); // aux hyst
            Add16bit(0, UInt16.MaxValue, configurationTextValues[14], 100, dataToSend);  // AUX full scale val
            dataToSend.Add(byte.Parse(configurationTextValues[15]));  // AUX tickmarkstype

            // configure comms frame
            ExtendedGaldeNo lvlGenCfg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.LevelGenCfg,
                TXData = dataToSend
            };
            // Sent as its own frame before the base values are built.
            _sendList.Clear();
            _sendList.Add(lvlGenCfg);
            _commsInterface.SyncTXRX(_sendList);

            if (lvlGenCfg == null ||
            (lvlGenCfg.TXStatus != lvlGenCfg.RXStatus ||
              lvlGenCfg.TXStatus != Comms.Errors.NONE ||
              lvlGenCfg.RXDataLength < 0))
            {
                retVal = false;
            }

            // Base block: the main style starts at index 16 and the aux style 12 values later, at
            // index 28; the frame is 10 bytes.
            dataToSend = new List<byte>();
            //main base
            int configMenuOffset = NUM_LEVEL_GENERAL_FIELDS;   // level general fields contains 16 settings

            byte mainBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[0 + configMenuOffset], 0x1F, 0) |
                                     GetDataBitsForCBValue(patternOptions, configurationTextValues[1 + configMenuOffset], 0x07, 5));
            dataToSend.Add(mainBits);
            byte color1Bits = (byte)((byte.Parse(configurationTextValues[2 + configMenuOffset])) & 0x1F |
                                       GetDataBitsForCBValue(intensityOptions, configurationTextValues[3 + configMenuOffset], 0x07, 5));
            dataToSend.Add(color1Bits);
            byte color2Bits = (byte)((byte.Parse(configurationTextValues[4 + configMenuOffset])) & 0x1F |
                                       GetDataBitsForCBValue(intensityOptions, configurationTextValues[5 + configMenuOffset], 0x07, 5));
            dataToSend.Add(color2Bits);
            UInt16 main16Bits = 0;
            main16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[6 + configMenuOffset], 0x3, 0);
            main16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[7 + configMenuOffset], 0x3, 2);
            main16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[8 + configMenuOffset], 0x01, 4);
            main16Bits |= (ushort)((byte.Parse(configurationTextValues[9 + configMenuOffset]) & 0x1f) << 5);
            main16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[10 + configMenuOffset], 0x0F, 10);
            main16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[11 + configMenuOffset], 0x3, 14);
            Add16bit(0, UInt16.MaxValue, main16Bits.ToString(), 0, dataToSend);

            //aux base
            byte auxBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[0 + configMenuOffset + 12], 0x1F, 0) |
                                    GetDataBitsForCBValue(patternOptions, configurationTextValues[1 + configMenuOffset + 12], 0x07, 5));
            // The aux style uses the same layout as main, read from configMenuOffset + 12.
            dataToSend.Add(auxBits);
            byte aux1Bits = (byte)((byte.Parse(configurationTextValues[2 + configMenuOffset + 12])) & 0x1F |
                                     GetDataBitsForCBValue(intensityOptions, configurationTextValues[3 + configMenuOffset + 12], 0x07, 5));
            dataToSend.Add(aux1Bits);
            byte aux2Bits = (byte)((byte.Parse(configurationTextValues[4 + configMenuOffset + 12])) & 0x1F |
                                     GetDataBitsForCBValue(intensityOptions, configurationTextValues[5 + configMenuOffset + 12], 0x07, 5));
            dataToSend.Add(aux2Bits);
            UInt16 aux16Bits = 0;
            aux16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[6 + configMenuOffset + 12], 0x3, 0);
            aux16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[7 + configMenuOffset + 12], 0x3, 2);
            aux16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[8 + configMenuOffset + 12], 0x01, 4);
            aux16Bits |= (ushort)((byte.Parse(configurationTextValues[9 + configMenuOffset + 12]) & 0x1f) << 5);
            aux16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[10 + configMenuOffset + 12], 0x0F, 10);
            aux16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[11 + configMenuOffset + 12], 0x3, 14);
            Add16bit(0, UInt16.MaxValue, aux16Bits.ToString(), 0, dataToSend);

            // Level base frame: five main bytes followed by five aux bytes.
            ExtendedGaldeNo lvlBaseCfg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.LevelBaseCfg,
                TXData = dataToSend
            };

            _sendList.Clear();
            _sendList.Add(lvlBaseCfg);
            _commsInterface.SyncTXRX(_sendList);

            if (lvlBaseCfg == null ||
                (lvlBaseCfg.TXStatus != lvlBaseCfg.RXStatus ||
                  lvlBaseCfg.TXStatus != Comms.Errors.NONE ||
                  lvlBaseCfg.RXDataLength < 0))
            {
                retVal = false;
            }

            // Threshold section
            configMenuOffset = NUM_LEVEL_GENERAL_FIELDS + NUM_LEVEL_BASE_FIELDS;   // level general fields contains 16 settings and level base contains 24
            // Threshold i starts at 40 + 32 × i, so threshold 4 (i = 3) reads values 136 to 167.
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                dataToSend = new List<byte>();

                // Four raw bytes in LevelThreshCfg order (enabled, percent, type, override), sent
                // unchanged; each must parse as 0 to 255.
                dataToSend.Add(byte.Parse(configurationTextValues[0 + configMenuOffset]));
                dataToSend.Add(byte.Parse(configurationTextValues[1 + configMenuOffset]));
                dataToSend.Add(byte.Parse(configurationTextValues[2 + configMenuOffset]));
                dataToSend.Add(byte.Parse(configurationTextValues[3 + configMenuOffset]));
                mainBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[4 + configMenuOffset], 0x1F, 0) |
                                    GetDataBitsForCBValue(patternOptions, configurationTextValues[5 + configMenuOffset], 0x07, 5));
                dataToSend.Add(mainBits);
                color1Bits = (byte)((byte.Parse(configurationTextValues[6 + configMenuOffset])) & 0x1F |
                                      GetDataBitsForCBValue(intensityOptions, configurationTextValues[7 + configMenuOffset], 0x07, 5));
                dataToSend.Add(color1Bits);
                color2Bits = (byte)((byte.Parse(configurationTextValues[8 + configMenuOffset])) & 0x1F |
                                      GetDataBitsForCBValue(intensityOptions, configurationTextValues[9 + configMenuOffset], 0x07, 5));
                dataToSend.Add(color2Bits);
                main16Bits = 0;
                main16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[10 + configMenuOffset], 0x3, 0);
                main16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[11 + configMenuOffset], 0x3, 2);
                main16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[12 + configMenuOffset], 0x01, 4);
                main16Bits |= (ushort)((byte.Parse(configurationTextValues[13 + configMenuOffset]) & 0x1f) << 5);
                main16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[14 + configMenuOffset], 0x0F, 10);
                main16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[15 + configMenuOffset], 0x3, 14);
                Add16bit(0, UInt16.MaxValue, main16Bits.ToString(), 0, dataToSend);


                // The aux half of the threshold begins 16 values in, with the same four raw bytes
                // and style block, so each threshold frame is 18 bytes.
                dataToSend.Add(byte.Parse(configurationTextValues[16 + configMenuOffset]));
                dataToSend.Add(byte.Parse(configurationTextValues[17 + configMenuOffset]));
                dataToSend.Add(byte.Parse(configurationTextValues[18 + configMenuOffset]));
                dataToSend.Add(byte.Parse(configurationTextValues[19 + configMenuOffset]));
                auxBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[20 + configMenuOffset], 0x1F, 0) |
                                   GetDataBitsForCBValue(patternOptions, configurationTextValues[21 + configMenuOffset], 0x07, 5));
                dataToSend.Add(auxBits);
                aux1Bits = (byte)((byte.Parse(configurationTextValues[22 + configMenuOffset])) & 0x1F |
                                    GetDataBitsForCBValue(intensityOptions, configurationTextValues[23 + configMenuOffset], 0x07, 5));
                dataToSend.Add(aux1Bits);
                aux2Bits = (byte)((byte.Parse(configurationTextValues[24 + configMenuOffset])) & 0x1F |
                                    GetDataBitsForCBValue(intensityOptions, configurationTextValues[25 + configMenuOffset], 0x07, 5));
                dataToSend.Add(aux2Bits);
                aux16Bits = 0;
                aux16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[26 + configMenuOffset], 0x3, 0);
                aux16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[27 + configMenuOffset], 0x3, 2);
                aux16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[28 + configMenuOffset], 0x01, 4);
                aux16Bits |= (ushort)((byte.Parse(configurationTextValues[29 + configMenuOffset]) & 0x1f) << 5);
                aux16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[30 + configMenuOffset], 0x0F, 10);
                aux16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[31 + configMenuOffset], 0x3, 14);
                Add16bit(0, UInt16.MaxValue, aux16Bits.ToString(), 0, dataToSend);


                // configure comms frame
                ExtendedGaldeNo threshCfg = new ExtendedGaldeNo()
                {
                    TXAddress = _galdeNoAddr,
                    TXCommandEnum = threshWriteCmdsArr[i],
                    TXData = dataToSend
                };

                // Each threshold goes out as its own frame with the matching command from
                // threshWriteCmdsArr.
                _sendList.Clear();
                _sendList.Add(threshCfg);
                _commsInterface.SyncTXRX(_sendList);

                if (threshCfg == null ||
                (threshCfg.TXStatus != threshCfg.RXStatus ||
                  threshCfg.TXStatus != Comms.Errors.NONE ||
                  threshCfg.RXDataLength < 0))
                {
                    retVal = false;
                }

                configMenuOffset += NUM_LEVEL_THRESH_FIELDS;
            }
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends one TimerCfg frame of 10 bytes built from nine values: a 16-bit scale followed by
        /// eight single bytes.
        /// </summary>
        private bool SendTimerConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();

            ExtendedGaldeNo timedCfg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.TimerCfg
            };

            List<byte> dataToSend = new List<byte>();

            // Empty or non-numeric text makes TryParse yield 0, which is below the minimum of 1,
            // so 30 is sent as 0x1E, 0x00.
            Add16bit(1, UInt16.MaxValue, configurationTextValues[0], 30, dataToSend);  // scale is between 1 and UINT16_MAX
            // The remaining eight values go out as raw bytes in the order ProcessTimerConfigData
            // reads them back.
            dataToSend.Add(byte.Parse(configurationTextValues[1]));
            dataToSend.Add(byte.Parse(configurationTextValues[2]));
            dataToSend.Add(byte.Parse(configurationTextValues[3]));
            dataToSend.Add(byte.Parse(configurationTextValues[4]));
            dataToSend.Add(byte.Parse(configurationTextValues[5]));
            dataToSend.Add(byte.Parse(configurationTextValues[6]));
            dataToSend.Add(byte.Parse(configurationTextValues[7]));
            dataToSend.Add(byte.Parse(configurationTextValues[8]));

            // configure comms frame
            timedCfg.TXData = dataToSend;
            // add to comms list
            _sendList.Add(timedCfg);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            if (timedCfg == null ||
            (timedCfg.TXStatus != timedCfg.RXStatus ||
             timedCfg.TXStatus != Comms.Errors.NONE ||
             timedCfg.RXDataLength < 0))
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends one PwmPfmCfg frame of 16 bytes built from eight values: two bytes, two 16-bit
        /// values, two 32-bit values and two bytes.
        /// </summary>
        private bool SendPwmPfmInputConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();
            ExtendedGaldeNo PwmPfmCfg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.PwmPfmCfg
            };
            List<byte> dataToSend = new List<byte>();
            // The first two values are raw bytes; byte.Parse throws outside 0 to 255.
            dataToSend.Add(byte.Parse(configurationTextValues[0]));
            dataToSend.Add(byte.Parse(configurationTextValues[1]));
            // Both 16-bit values are limited to 0 to 10000. A parsed number above 10000 is
            // replaced by the default, which is 0 for the first value and 10000 for the second.
            Add16bit(0, 10000, configurationTextValues[2], 0, dataToSend);
            Add16bit(0, 10000, configurationTextValues[3], 10000, dataToSend);
            // Both 32-bit values are limited to 1000 to 100000 and go out low byte first. For the
            // second, 500 is below the range and becomes 6000, sent as 0x70, 0x17, 0x00, 0x00.
            Add32bit(1000, 100000, configurationTextValues[4], 1000, dataToSend);
            Add32bit(1000, 100000, configurationTextValues[5], 6000, dataToSend);
            // The last two raw bytes, read back as the mode byte and the flags byte.
            dataToSend.Add(byte.Parse(configurationTextValues[6]));
            dataToSend.Add(byte.Parse(configurationTextValues[7]));

            // configure comms frame
            PwmPfmCfg.TXData = dataToSend;
            // add to comms list
            _sendList.Add(PwmPfmCfg);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            if (PwmPfmCfg == null ||
            (PwmPfmCfg.TXStatus != PwmPfmCfg.RXStatus ||
              PwmPfmCfg.TXStatus != Comms.Errors.NONE ||
              PwmPfmCfg.RXDataLength < 0))
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends the discrete input block as two raw bytes; fewer than two values throws before
        /// sending.
        /// </summary>
        private bool SendDiscreteVarInputConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();
            ExtendedGaldeNo DiscInput = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.DiscInputCfg
            };
            List<byte> dataToSend = new List<byte>();
            dataToSend.Add(byte.Parse(configurationTextValues[0]));
            dataToSend.Add(byte.Parse(configurationTextValues[1]));

            // configure comms frame
            DiscInput.TXData = dataToSend;
            // add to comms list
            _sendList.Add(DiscInput);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            if (DiscInput == null ||
            (DiscInput.TXStatus != DiscInput.RXStatus ||
             DiscInput.TXStatus != Comms.Errors.NONE ||
             DiscInput.RXDataLength < 0))
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends ten 16-bit values, one per segment, as a 20-byte DiscSegCfg frame, each value low
        /// byte first.
        /// </summary>
        private bool SendDiscreteSegmentInputConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();
            ExtendedGaldeNo DiscSeg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.DiscSegCfg
            };
            List<byte> dataToSend = new List<byte>();
            // Value i belongs to segment i + 1; text that cannot be parsed or falls outside 0 to
            // 65535 is handled by Add16bit's range rule.
            for (int i = 0; i < NUM_SEGMENTS; i++)
                Add16bit(0, UInt16.MaxValue, configurationTextValues[i], 0, dataToSend);

            // configure comms frame
            DiscSeg.TXData = dataToSend;
            // add to comms list
            _sendList.Add(DiscSeg);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            if (DiscSeg == null ||
            (DiscSeg.TXStatus != DiscSeg.RXStatus ||
             DiscSeg.TXStatus != Comms.Errors.NONE ||
             DiscSeg.RXDataLength < 0))
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends four frames in order: position general, position base for both styles, then one
        /// frame per threshold covering both styles. It needs 170 values, and a failed frame only
        /// clears retVal.
        /// </summary>
        private bool SendPositionConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            List<byte> dataToSend = new List<byte>();

            // General frame: for each style, a filter byte, a hysteresis byte, a 16-bit full scale
            // value and a tick marks byte. Indices 2 and 6 are the 16-bit values, for 10 bytes in
            // all.
            dataToSend.Add(byte.Parse(configurationTextValues[0]));
            dataToSend.Add(byte.Parse(configurationTextValues[1]));
            Add16bit(0, UInt16.MaxValue, configurationTextValues[2], 100, dataToSend);
            dataToSend.Add(byte.Parse(configurationTextValues[3]));
            dataToSend.Add(byte.Parse(configurationTextValues[4]));
            dataToSend.Add(byte.Parse(configurationTextValues[5]));
            Add16bit(0, UInt16.MaxValue, configurationTextValues[6], 100, dataToSend);
            dataToSend.Add(byte.Parse(configurationTextValues[7]));

            // configure comms frame
            ExtendedGaldeNo TxRxBufGenSeg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.PosModeCfg,
                TXData = dataToSend
            };
            // The general frame is sent before any base values are parsed.
            _sendList.Clear();
            _sendList.Add(TxRxBufGenSeg);
            _commsInterface.SyncTXRX(_sendList);

            if (TxRxBufGenSeg == null ||
            (TxRxBufGenSeg.TXStatus != TxRxBufGenSeg.RXStatus ||
              TxRxBufGenSeg.TXStatus != Comms.Errors.NONE ||
              TxRxBufGenSeg.RXDataLength < 0))
            {
                retVal = false;
            }

            // Both base styles go into a single list and one PosModeBaseCfg frame, 11 bytes per
            // style and 22 in all.
            dataToSend = new List<byte>();
            for (int i = 0; i < NUM_POS_STYLES; i++)
            {
                int configMenuOffset = NUM_POS_GENERAL_FIELDS + i * NUM_POS_BASE_STYLE_FIELDS;   // position mode general fields contains 8 settings, each base style contains 25
                // Width byte, sent raw before the main style block.
                dataToSend.Add(byte.Parse(configurationTextValues[0 + configMenuOffset]));
                byte mainBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[1 + configMenuOffset], 0x1F, 0) |
                                      GetDataBitsForCBValue(patternOptions, configurationTextValues[2 + configMenuOffset], 0x07, 5));
                dataToSend.Add(mainBits);
                byte color1Bits = (byte)((byte.Parse(configurationTextValues[3 + configMenuOffset])) & 0x1F |
                                        GetDataBitsForCBValue(intensityOptions, configurationTextValues[4 + configMenuOffset], 0x07, 5));
                dataToSend.Add(color1Bits);
                byte color2Bits = (byte)((byte.Parse(configurationTextValues[5 + configMenuOffset])) & 0x1F |
                                        GetDataBitsForCBValue(intensityOptions, configurationTextValues[6 + configMenuOffset], 0x07, 5));
                dataToSend.Add(color2Bits);
                UInt16 main16Bits = 0;
                main16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[7 + configMenuOffset], 0x3, 0);
                main16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[8 + configMenuOffset], 0x3, 2);
                main16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[9 + configMenuOffset], 0x01, 4);
                main16Bits |= (ushort)((byte.Parse(configurationTextValues[10 + configMenuOffset]) & 0x1f) << 5);
                main16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[11 + configMenuOffset], 0x0F, 10);
                main16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[12 + configMenuOffset], 0x3, 14);
                Add16bit(0, UInt16.MaxValue, main16Bits.ToString(), 0, dataToSend);
                // The background style block follows the main one with the same layout.
                byte bgBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[13 + configMenuOffset], 0x1F, 0) |
                                   GetDataBitsForCBValue(patternOptions, configurationTextValues[14 + configMenuOffset], 0x07, 5));
                dataToSend.Add(bgBits);
                byte color1BgBits = (byte)((byte.Parse(configurationTextValues[15 + configMenuOffset])) & 0x1F |
                                     GetDataBitsForCBValue(intensityOptions, configurationTextValues[16 + configMenuOffset], 0x07, 5));
                dataToSend.Add(color1BgBits);
                byte color2BgBits = (byte)((byte.Parse(configurationTextValues[17 + configMenuOffset])) & 0x1F |
                                     GetDataBitsForCBValue(intensityOptions, configurationTextValues[18 + configMenuOffset], 0x07, 5));
                dataToSend.Add(color2BgBits);
                UInt16 bg16Bits = 0;
                bg16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[19 + configMenuOffset], 0x3, 0);
                bg16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[20 + configMenuOffset], 0x3, 2);
                bg16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[21 + configMenuOffset], 0x01, 4);
                bg16Bits |= (ushort)((byte.Parse(configurationTextValues[22 + configMenuOffset]) & 0x1f) << 5);
                bg16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[23 + configMenuOffset], 0x0F, 10);
                bg16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[24 + configMenuOffset], 0x3, 14);
                Add16bit(0, UInt16.MaxValue, bg16Bits.ToString(), 0, dataToSend);
            }
            // configure comms frame
            ExtendedGaldeNo TxRxBufPosBaseCfg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.PosModeBaseCfg,
                TXData = dataToSend
            };
            _sendList.Clear();
            _sendList.Add(TxRxBufPosBaseCfg);
            _commsInterface.SyncTXRX(_sendList);

            if (TxRxBufPosBaseCfg == null ||
            (TxRxBufPosBaseCfg.TXStatus != TxRxBufPosBaseCfg.RXStatus ||
              TxRxBufPosBaseCfg.TXStatus != Comms.Errors.NONE ||
              TxRxBufPosBaseCfg.RXDataLength < 0))
            {
                retVal = false;
            }

            // Command table for the two position thresholds, indexed by the threshold loop.
            byte[] threshWriteCommands = new byte[2] { (byte)WriteCmds.PosModeThresh1Cfg, (byte)WriteCmds.PosModeThresh2Cfg };
            // Thresholds start after the general values and both base styles, at 8 + 2 × 25 = 58.
            int configMenuOffsetThreshStyle = NUM_POS_GENERAL_FIELDS + NUM_POS_STYLES * NUM_POS_BASE_STYLE_FIELDS;   // thresholds follow the general fields and both base styles
            for (int i = 0; i < NUM_POS_THRESHOLDS; i++)
            {
                dataToSend = new List<byte>();
                for (int j = 0; j < NUM_POS_STYLES; j++)// 2 option styles
                {
                    // Threshold i, style j starts at 58 + 56i + 28j; the first style of threshold
                    // 2 (i = 1, j = 0) starts at 114.
                    int configMenuOffset = configMenuOffsetThreshStyle + i * 2 * NUM_POS_THRESH_STYLE_FIELDS + j * NUM_POS_THRESH_STYLE_FIELDS;
                    // Three raw bytes and the width byte in PosThreshCfg order come first, then
                    // the main and background blocks. Each style adds 14 bytes, so each threshold
                    // frame is 28 bytes.
                    dataToSend.Add(byte.Parse(configurationTextValues[0 + configMenuOffset]));
                    dataToSend.Add(byte.Parse(configurationTextValues[1 + configMenuOffset]));
                    dataToSend.Add(byte.Parse(configurationTextValues[2 + configMenuOffset]));
                    dataToSend.Add(byte.Parse(configurationTextValues[3 + configMenuOffset]));
                    byte mainBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[4 + configMenuOffset], 0x1F, 0) |
                                              GetDataBitsForCBValue(patternOptions, configurationTextValues[5 + configMenuOffset], 0x07, 5));
                    dataToSend.Add(mainBits);
                    byte color1Bits = (byte)((byte.Parse(configurationTextValues[6 + configMenuOffset])) & 0x1F |
                                               GetDataBitsForCBValue(intensityOptions, configurationTextValues[7 + configMenuOffset], 0x07, 5));
                    dataToSend.Add(color1Bits);
                    byte color2Bits = (byte)((byte.Parse(configurationTextValues[8 + configMenuOffset])) & 0x1F |
                                               GetDataBitsForCBValue(intensityOptions, configurationTextValues[9 + configMenuOffset], 0x07, 5));
                    dataToSend.Add(color2Bits);
                    UInt16 main16Bits = 0;
                    main16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[10 + configMenuOffset], 0x3, 0);
                    main16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[11 + configMenuOffset], 0x3, 2);
                    main16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[12 + configMenuOffset], 0x01, 4);
                    main16Bits |= (ushort)((byte.Parse(configurationTextValues[13 + configMenuOffset]) & 0x1f) << 5);
                    main16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[14 + configMenuOffset], 0x0F, 10);
                    main16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[15 + configMenuOffset], 0x3, 14);
                    Add16bit(0, UInt16.MaxValue, main16Bits.ToString(), 0, dataToSend);
                    byte bgBits = (byte)(GetDataBitsForCBValue(animationTypes, configurationTextValues[16 + configMenuOffset], 0x1F, 0) |
                                          GetDataBitsForCBValue(patternOptions, configurationTextValues[17 + configMenuOffset], 0x07, 5));
                    dataToSend.Add(bgBits);
                    byte color1BgBits = (byte)((byte.Parse(configurationTextValues[18 + configMenuOffset])) & 0x1F |
                                                 GetDataBitsForCBValue(intensityOptions, configurationTextValues[19 + configMenuOffset], 0x07, 5));
                    dataToSend.Add(color1BgBits);
                    byte color2BgBits = (byte)((byte.Parse(configurationTextValues[20 + configMenuOffset])) & 0x1F |
                                                 GetDataBitsForCBValue(intensityOptions, configurationTextValues[21 + configMenuOffset], 0x07, 5));
                    dataToSend.Add(color2BgBits);
                    UInt16 bg16Bits = 0;
                    bg16Bits |= GetDataBitsForCBValueU16(speedOptions, configurationTextValues[22 + configMenuOffset], 0x3, 0);
                    bg16Bits |= GetDataBitsForCBValueU16(scrollBounceOptions, configurationTextValues[23 + configMenuOffset], 0x3, 2);
                    bg16Bits |= GetDataBitsForCBValueU16(directionOptions, configurationTextValues[24 + configMenuOffset], 0x01, 4);
                    bg16Bits |= (ushort)((byte.Parse(configurationTextValues[25 + configMenuOffset]) & 0x1f) << 5);
                    bg16Bits |= GetDataBitsForCBValueU16(audioOptions, configurationTextValues[26 + configMenuOffset], 0x0F, 10);
                    bg16Bits |= GetDataBitsForCBValueU16(volumeOptions, configurationTextValues[27 + configMenuOffset], 0x3, 14);
                    Add16bit(0, UInt16.MaxValue, bg16Bits.ToString(), 0, dataToSend);
                }
                // configure comms frame
                ExtendedGaldeNo txRxBufPosModeCfg = new ExtendedGaldeNo()
                {
                    TXAddress = _galdeNoAddr,
                    TXCommandEnum = threshWriteCommands[i],
                    TXData = dataToSend
                };
                // One frame per threshold, with both styles together.
                _sendList.Clear();
                _sendList.Add(txRxBufPosModeCfg);
                _commsInterface.SyncTXRX(_sendList);

                if (txRxBufPosModeCfg == null ||
                (txRxBufPosModeCfg.TXStatus != txRxBufPosModeCfg.RXStatus ||
                  txRxBufPosModeCfg.TXStatus != Comms.Errors.NONE ||
                  txRxBufPosModeCfg.RXDataLength < 0))
                {
                    retVal = false;
                }
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Builds and sends one InputCfg frame of 25 bytes from 17 values. It holds a mask byte, a
        /// 16-bit scan timer and a polarity byte, then seven channels of one byte and one 16-bit
        /// value each.
        /// </summary>
        private bool SendInputConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();
            ExtendedGaldeNo InputCfg = new ExtendedGaldeNo()
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.InputCfg
            };
            List<byte> dataToSend = new List<byte>();
            dataToSend.Add(byte.Parse(configurationTextValues[0]));
            Add16bit(0, UInt16.MaxValue, configurationTextValues[1], 0, dataToSend);
            dataToSend.Add(byte.Parse(configurationTextValues[2]));
            // Channel values start at index 3.
            int configMenuOffset = (int)InputCfgFields.InputPolarityConfig + 1;

            for (int i = 0; i < NUM_INPUT_CHANNELS; i++)
            {
                // Channel i takes values 3 + 2i and 4 + 2i, so channel 7 (i = 6) uses indices 15
                // and 16.
                dataToSend.Add(byte.Parse(configurationTextValues[0 + configMenuOffset + i * 2]));
                Add16bit(0, UInt16.MaxValue, configurationTextValues[1 + configMenuOffset + i * 2], 0, dataToSend);
            }

            // configure comms frame
            InputCfg.TXData = dataToSend;
            // add to comms list
            _sendList.Add(InputCfg);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            if (InputCfg == null ||
            (InputCfg.TXStatus != InputCfg.RXStatus ||
              InputCfg.TXStatus != Comms.Errors.NONE ||
              InputCfg.RXDataLength < 0))
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Appends one byte limited to min..max. TryParse writes 0 into ret when parsing fails,
        /// which overwrites the default set just before. The range check then replaces any value
        /// below min or above max with defaultVal, including that 0 when min is above 0.
        /// </summary>
        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte ret = defaultVal;
            byte.TryParse(val, out ret);// this sets ret to 0 if null
            if (ret < min || ret > max)
            {
                ret = defaultVal;
            }
            tmpList.Add(ret);
        }

        /// <summary>
        /// Appends a 16-bit value as two bytes, low byte first, after the same parse and range rule
        /// as Add8bit; 1000 (0x03E8) appends 0xE8 then 0x03.
        /// </summary>
        private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {

            ushort ret = defaultVal;
            UInt16.TryParse(val, out ret);// this sets ret to 0 if null
            if (ret < min || ret > max)
            {
                ret = defaultVal;
            }
            byte msb = (byte)((ret >> 8) & 0xff);
            byte lsb = (byte)(ret & 0xff);
            tmpList.Add(lsb);
            tmpList.Add(msb);
        }
        /// <summary>
        /// Appends a 32-bit value as four bytes, lowest first, after the same parse and range rule;
        /// 100000 (0x000186A0) appends 0xA0, 0x86, 0x01, 0x00.
        /// </summary>
        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {

            uint ret = defaultVal;
            UInt32.TryParse(val, out ret);// this sets ret to 0 if null
            if (ret < min || ret > max)
            {
                ret = defaultVal;
            }
            byte byte1 = (byte)((ret >> 24) & 0xff);
            byte byte2 = (byte)((ret >> 16) & 0xff);
            byte byte3 = (byte)((ret >> 8) & 0xff);
            byte byte4 = (byte)(ret & 0xff);
            tmpList.Add(byte4);
            tmpList.Add(byte3);
            tmpList.Add(byte2);
            tmpList.Add(byte1);
        }

        /// <summary>
        /// Sends one preview frame. With starting true, it packs a state from the preview string
        /// into five bytes after a 0xFE marker. With starting false, it sends 0xFF followed by five
        /// fixed bytes. It returns true only for a clean exchange whose reply holds at least five
        /// bytes.
        /// </summary>
        public bool PreviewNewState(string previewData, bool starting)
        {
            bool retVal = false;
            // A fresh token that has not been cancelled is installed before the frame is sent.
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview CTL50 Pro");
            _sendList.Clear();

            // configure comms frame
            ExtendedGaldeNo TxRxBufPrvwNewState = new ExtendedGaldeNo();
            TxRxBufPrvwNewState.TXAddress = _galdeNoAddr;
            TxRxBufPrvwNewState.TXCommandEnum = 0xDF; // preview command
            List<byte> dataToSend = new List<byte>();
            if (starting == true)
            {
                // dataToSend[0] used to determine preview vs. local test
                dataToSend.Add(0xFE);   // dataToSend[0] = 0xFE for preview, 0xFF for test
                // The preview string needs nine comma-separated values in PreviewCfg order; fewer
                // throws IndexOutOfRangeException before sending.
                string[] previewDatArr = previewData.Split(',');
                // save new state settings from preview packet
                dataToSend.Add(byte.Parse(previewDatArr[(int)PreviewCfg.Segment]));
                // Preview packing differs from the segment layout: animation index in bits 0-2,
                // speed in bits 3-4 and pattern in bits 5-7. For example "Flash" (2), "Slow" (2)
                // and "SOS" (3) give 2 | 16 | 96 = 114.
                byte animBits = GetDataBitsForCBValue(animationTypes, previewDatArr[(int)PreviewCfg.Anim], 0x07, 0);
                byte speedBits = GetDataBitsForCBValue(speedOptions, previewDatArr[(int)PreviewCfg.Speed], 0x03, 3);
                byte firstBitSet = (byte)((GetDataBitsForCBValue(patternOptions, previewDatArr[(int)PreviewCfg.Pattern], 0x07, 5) |
                                            (byte)(speedBits) |
                                            (byte)(animBits)));
                dataToSend.Add(firstBitSet);
                // The colour bytes use the same layout as elsewhere: a 5-bit colour number with
                // the intensity index in bits 5 to 7.
                byte byteClr1 = (byte)(byte.Parse(previewDatArr[(int)PreviewCfg.Color1]) & 0x1F);
                byte byteInt = (byte)(GetDataBitsForCBValue(intensityOptions, previewDatArr[(int)PreviewCfg.Color1Int], 0x07, 5) | byteClr1);
                dataToSend.Add(byteInt);
                byte byteClr2 = (byte)(byte.Parse(previewDatArr[(int)PreviewCfg.Color2]) & 0x1F);
                byte byte2Int = (byte)(GetDataBitsForCBValue(intensityOptions, previewDatArr[(int)PreviewCfg.Color2Int], 0x07, 5) | byteClr2);
                dataToSend.Add(byte2Int);
                // The last byte is sent exactly as given by the Unused entry of the preview
                // string.
                dataToSend.Add(byte.Parse(previewDatArr[(int)PreviewCfg.Unused]));
            }
            else // test state packing
            {
                // dataToSend[0] used to determine preview vs. local test
                dataToSend.Add(0xFF);   // dataToSend[0] = 0xFE for preview, 0xFF for test
                // Fixed test payload: five bytes that follow the 0xFF marker.
                dataToSend.Add(0x00);
                dataToSend.Add(0x00);
                dataToSend.Add(0x01);
                dataToSend.Add(0x00);
                dataToSend.Add(0x00);
            }
            // configure comms frame
            TxRxBufPrvwNewState.TXData = dataToSend;
            // add to comms list
            _sendList.Add(TxRxBufPrvwNewState);
            // send command
            _commsInterface.SyncTXRX(_sendList);

            // Success needs matching NONE statuses and at least five reply bytes. A zero-length
            // reply also shows a message box, while other failures just return false.
            if (TxRxBufPrvwNewState != null &&
              TxRxBufPrvwNewState.TXStatus == TxRxBufPrvwNewState.RXStatus &&
              TxRxBufPrvwNewState.TXStatus == Comms.Errors.NONE &&
              TxRxBufPrvwNewState.RXDataLength >= 5)
            {
                retVal = true;
            }
            else if (TxRxBufPrvwNewState.RXDataLength == 0)
                System.Windows.MessageBox.Show("No response from device. Please check the comms connection.");

            return retVal;
        }



        public bool PreviewState(int a, bool b)
        {
            return false;
        }

        /// <summary>
        /// Stores the address, configures the serial link and then runs VerifyCommWithDevice on a
        /// thread-pool thread. Connected is true during the check and stays true only if it
        /// succeeds, so the returned value always equals the final Connected value.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false; //false by default
            var _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            // The timeout is given in seconds and passed on in milliseconds, so 3 becomes 3000;
            // the silent-timeout policy is set here as well.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.TO_WHEN_SILENT, 15, commPort, Comms.ConnectionType.SERIAL, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            Connected = true;
            // VerifyCommWithDevice runs with its default address argument of 0, so it uses the
            // address just stored in _galdeNoAddr.
            if (!await Task.Run(() => VerifyCommWithDevice()))
            {
                Connected = false;
            }
            else
            {
                retval = true;
            }

            _cancelTokenSource.Dispose();
            return retval;
        }


        /// <summary>
        /// This method verifies that communication with the device is operational
        /// by reading its serial number and version.
        /// </summary>
        /// <returns></returns>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            // Sends one discovery request and returns true only when both statuses are NONE and
            // the reply holds at least five bytes.
            bool retVal = false;
            // The static lock serialises this exchange across all instances.
            lock (CommsLock)
            {
                // The silent-timeout policy is active while the request is outstanding and is
                // switched to TO_NEVER before the lock is released.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.TO_WHEN_SILENT;
                CommsBuffer.Add("Verify Comms with Device");

                // This reads the HW version (address 0x40)
                if (galdenoaddress == 0)
                {
                    // An argument of 0 means use the stored device address.
                    galdenoaddress = _galdeNoAddr;
                }
                _sendList.Clear();
                // configure comms frame
                ExtendedGaldeNo commVerifyFrame = new ExtendedGaldeNo()
                {
                    TXAddress = galdenoaddress,
                    TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest
                };

                // add to comms list
                _sendList.Add(commVerifyFrame);
                // send command
                _commsInterface.SyncTXRX(_sendList);

                if (commVerifyFrame != null &&
                    (commVerifyFrame.TXStatus == Comms.Errors.NONE &&
                       commVerifyFrame.RXStatus == Comms.Errors.NONE &&
                         commVerifyFrame.RXDataLength >= 5))
                {
                    // Serial number from the first four reply bytes, combined by BitConverter in
                    // the machine's byte order.
                    UInt32 serialNum = BitConverter.ToUInt32(commVerifyFrame.RXData.Take(4).ToList<byte>().ToArray(), 0);
                    string serialNumStr = serialNum.ToString();
                    // The fifth byte holds the version, with the major number in the high nibble
                    // and the minor number in the low nibble, so 0x23 gives 2 and 3.
                    byte verOct = commVerifyFrame.RXData.Skip(4).First();
                    byte majorVerCalc = (byte)(verOct & 0xF0);
                    byte minorVerCalc = (byte)(verOct & 0x0F);
                    majorVerCalc = (byte)(majorVerCalc >> 4);
                    // Version 2.3 prints as "2.3" and parses with en-US rules to 2.3; a minor
                    // number of 10 prints as "2.10" and parses to 2.1.
                    Version versionInfo = new Version(majorVerCalc, minorVerCalc);
                    CultureInfo enUS = new CultureInfo("en-US");
                    double versionNumber = Double.Parse(versionInfo.ToString(), enUS);
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.TO_NEVER;
            }
            return retVal;
        }

        public string DeviceName()
        {
            return _devName;
        }

        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Reads every configuration block in one batch of 31 read frames. If every reply has data,
        /// it joins the decoded blocks with colons in this order: op mode, colours, segments, run
        /// mode, level, position, timer, PWM/PFM, discrete input, discrete segment, input, LED
        /// driver, hardware, and a final colon.
        /// </summary>
        public string ReadConfiguration()
        {
            string allData = string.Empty;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            // One frame per read command; all are queued together and answered by a single
            // SyncTXRX call.
            ExtendedGaldeNo RxOpMode = new ExtendedGaldeNo();
            ExtendedGaldeNo RxHardwareConfigPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxColorConfigPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg1 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg2 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg3 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg4 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg5 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg6 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg7 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg8 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg9 = new ExtendedGaldeNo();
            ExtendedGaldeNo TxRxSeg10 = new ExtendedGaldeNo();
            ExtendedGaldeNo RxGenSegPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxRunModePacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxLevelGenPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxLevelBasePacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxLevelThresh1Packet = new ExtendedGaldeNo();
            ExtendedGaldeNo RxLevelThresh2Packet = new ExtendedGaldeNo();
            ExtendedGaldeNo RxLevelThresh3Packet = new ExtendedGaldeNo();
            ExtendedGaldeNo RxLevelThresh4Packet = new ExtendedGaldeNo();
            ExtendedGaldeNo RxPosGenPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxPosBasePacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxPosThresh1Packet = new ExtendedGaldeNo();
            ExtendedGaldeNo RxPosThresh2Packet = new ExtendedGaldeNo();
            ExtendedGaldeNo RxTimerPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxPwmPfmPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxInputConfigPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxDiscInputPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxDiscSegPacket = new ExtendedGaldeNo();
            ExtendedGaldeNo RxLedDriverPacket = new ExtendedGaldeNo();

            // Each frame needs only its read command and the device address; no TXData is set.
            _sendList.Clear();
            RxOpMode.TXCommandEnum = (byte)(ReadCmds.OpMode);
            RxOpMode.TXAddress = _galdeNoAddr;
            RxHardwareConfigPacket.TXCommandEnum = (byte)(ReadCmds.HwCfg);
            RxHardwareConfigPacket.TXAddress = _galdeNoAddr;
            RxColorConfigPacket.TXCommandEnum = (byte)(ReadCmds.ColorCfg);
            RxColorConfigPacket.TXAddress = _galdeNoAddr;
            TxRxSeg1.TXCommandEnum = (byte)(ReadCmds.Seg1Cfg);
            TxRxSeg1.TXAddress = _galdeNoAddr;
            TxRxSeg2.TXCommandEnum = (byte)(ReadCmds.Seg2Cfg);
            TxRxSeg2.TXAddress = _galdeNoAddr;
            TxRxSeg3.TXCommandEnum = (byte)(ReadCmds.Seg3Cfg);
            TxRxSeg3.TXAddress = _galdeNoAddr;
            TxRxSeg4.TXCommandEnum = (byte)(ReadCmds.Seg4Cfg);
            TxRxSeg4.TXAddress = _galdeNoAddr;
            TxRxSeg5.TXCommandEnum = (byte)(ReadCmds.Seg5Cfg);
            TxRxSeg5.TXAddress = _galdeNoAddr;
            TxRxSeg6.TXCommandEnum = (byte)(ReadCmds.Seg6Cfg);
            TxRxSeg6.TXAddress = _galdeNoAddr;
            TxRxSeg7.TXCommandEnum = (byte)(ReadCmds.Seg7Cfg);
            TxRxSeg7.TXAddress = _galdeNoAddr;
            TxRxSeg8.TXCommandEnum = (byte)(ReadCmds.Seg8Cfg);
            TxRxSeg8.TXAddress = _galdeNoAddr;
            TxRxSeg9.TXCommandEnum = (byte)(ReadCmds.Seg9Cfg);
            TxRxSeg9.TXAddress = _galdeNoAddr;
            TxRxSeg10.TXCommandEnum = (byte)(ReadCmds.Seg10Cfg);
            TxRxSeg10.TXAddress = _galdeNoAddr;
            RxGenSegPacket.TXCommandEnum = (byte)(ReadCmds.GenSegCfg);
            RxGenSegPacket.TXAddress = _galdeNoAddr;
            RxRunModePacket.TXCommandEnum = (byte)(ReadCmds.RunModeCfg);
            RxRunModePacket.TXAddress = _galdeNoAddr;
            RxLevelGenPacket.TXCommandEnum = (byte)(ReadCmds.LevelGenCfg);
            RxLevelGenPacket.TXAddress = _galdeNoAddr;
            RxLevelBasePacket.TXCommandEnum = (byte)(ReadCmds.LevelBaseCfg);
            RxLevelBasePacket.TXAddress = _galdeNoAddr;
            RxLevelThresh1Packet.TXCommandEnum = (byte)(ReadCmds.LevelThresh1Cfg);
            RxLevelThresh1Packet.TXAddress = _galdeNoAddr;
            RxLevelThresh2Packet.TXCommandEnum = (byte)(ReadCmds.LevelThresh2Cfg);
            RxLevelThresh2Packet.TXAddress = _galdeNoAddr;
            RxLevelThresh3Packet.TXCommandEnum = (byte)(ReadCmds.LevelThresh3Cfg);
            RxLevelThresh3Packet.TXAddress = _galdeNoAddr;
            RxLevelThresh4Packet.TXCommandEnum = (byte)(ReadCmds.LevelThresh4Cfg);
            RxLevelThresh4Packet.TXAddress = _galdeNoAddr;
            RxPosGenPacket.TXCommandEnum = (byte)(ReadCmds.PosModeCfg);
            RxPosGenPacket.TXAddress = _galdeNoAddr;
            RxPosBasePacket.TXCommandEnum = (byte)(ReadCmds.PosModeBaseCfg);
            RxPosBasePacket.TXAddress = _galdeNoAddr;
            RxPosThresh1Packet.TXCommandEnum = (byte)(ReadCmds.PosModeThresh1Cfg);
            RxPosThresh1Packet.TXAddress = _galdeNoAddr;
            RxPosThresh2Packet.TXCommandEnum = (byte)(ReadCmds.PosModeThresh2Cfg);
            RxPosThresh2Packet.TXAddress = _galdeNoAddr;
            RxTimerPacket.TXCommandEnum = (byte)(ReadCmds.TimerCfg);
            RxTimerPacket.TXAddress = _galdeNoAddr;
            RxPwmPfmPacket.TXCommandEnum = (byte)(ReadCmds.PwmPfmCfg);
            RxPwmPfmPacket.TXAddress = _galdeNoAddr;
            RxInputConfigPacket.TXCommandEnum = (byte)(ReadCmds.InputCfg);
            RxInputConfigPacket.TXAddress = _galdeNoAddr;
            RxDiscInputPacket.TXCommandEnum = (byte)(ReadCmds.DiscInputCfg);
            RxDiscInputPacket.TXAddress = _galdeNoAddr;
            RxDiscSegPacket.TXCommandEnum = (byte)(ReadCmds.DiscSegCfg);
            RxDiscSegPacket.TXAddress = _galdeNoAddr;
            RxLedDriverPacket.TXCommandEnum = (byte)(ReadCmds.LedDriver);
            RxLedDriverPacket.TXAddress = _galdeNoAddr;

            // This is the order the frames are handed to SyncTXRX; each result is later read from
            // its own frame object.
            _sendList.Add(RxOpMode);
            _sendList.Add(RxColorConfigPacket);
            _sendList.Add(RxHardwareConfigPacket);
            _sendList.Add(RxGenSegPacket);
            _sendList.Add(TxRxSeg1);
            _sendList.Add(TxRxSeg2);
            _sendList.Add(TxRxSeg3);
            _sendList.Add(TxRxSeg4);
            _sendList.Add(TxRxSeg5);
            _sendList.Add(TxRxSeg6);
            _sendList.Add(TxRxSeg7);
            _sendList.Add(TxRxSeg8);
            _sendList.Add(TxRxSeg9);
            _sendList.Add(TxRxSeg10);
            _sendList.Add(RxRunModePacket);
            _sendList.Add(RxLevelGenPacket);
            _sendList.Add(RxLevelBasePacket);
            _sendList.Add(RxLevelThresh1Packet);
            _sendList.Add(RxLevelThresh2Packet);
            _sendList.Add(RxLevelThresh3Packet);
            _sendList.Add(RxLevelThresh4Packet);
            _sendList.Add(RxPosGenPacket);
            _sendList.Add(RxPosBasePacket);
            _sendList.Add(RxPosThresh1Packet);
            _sendList.Add(RxPosThresh2Packet);
            _sendList.Add(RxTimerPacket);
            _sendList.Add(RxPwmPfmPacket);
            _sendList.Add(RxInputConfigPacket);
            _sendList.Add(RxDiscInputPacket);
            _sendList.Add(RxDiscSegPacket);
            _sendList.Add(RxLedDriverPacket);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // Every block must have returned at least one byte; one empty reply skips all
                // decoding, and the method returns an empty string.
                if (RxOpMode.RXDataLength > 0 &&
                RxColorConfigPacket.RXDataLength > 0 &&
                RxHardwareConfigPacket.RXDataLength > 0 &&
                RxGenSegPacket.RXDataLength > 0 &&
                TxRxSeg1.RXDataLength > 0 &&
                TxRxSeg2.RXDataLength > 0 &&
                TxRxSeg3.RXDataLength > 0 &&
                TxRxSeg4.RXDataLength > 0 &&
                TxRxSeg5.RXDataLength > 0 &&
                TxRxSeg6.RXDataLength > 0 &&
                TxRxSeg7.RXDataLength > 0 &&
                TxRxSeg8.RXDataLength > 0 &&
                TxRxSeg9.RXDataLength > 0 &&
                TxRxSeg10.RXDataLength > 0 &&
                RxRunModePacket.RXDataLength > 0 &&
                RxLevelGenPacket.RXDataLength > 0 &&
                RxLevelBasePacket.RXDataLength > 0 &&
                RxLevelThresh1Packet.RXDataLength > 0 &&
                RxLevelThresh2Packet.RXDataLength > 0 &&
                RxLevelThresh3Packet.RXDataLength > 0 &&
                RxLevelThresh4Packet.RXDataLength > 0 &&
                RxPosGenPacket.RXDataLength > 0 &&
                RxPosBasePacket.RXDataLength > 0 &&
                RxPosThresh1Packet.RXDataLength > 0 &&
                RxPosThresh2Packet.RXDataLength > 0 &&
                RxTimerPacket.RXDataLength > 0 &&
                RxPwmPfmPacket.RXDataLength > 0 &&
                RxInputConfigPacket.RXDataLength > 0 &&
                RxDiscInputPacket.RXDataLength > 0 &&
                RxDiscSegPacket.RXDataLength > 0 &&
                RxLedDriverPacket.RXDataLength > 0)
                {
                    // Each decoder returns comma-joined values, and the colon after it separates
                    // the sections.
                    allData = ProcessOpModeConfigData(RxOpMode.RXData) + ":";
                    allData += ProcessColorConfigData(RxColorConfigPacket.RXData) + ":";
                    // Segment text: 4 general values plus 10 × 14, 144 values in all.
                    allData += ProcessSegmentConfigData(RxGenSegPacket.RXData,
                                                        TxRxSeg1.RXData,
                                                        TxRxSeg2.RXData,
                                                        TxRxSeg3.RXData,
                                                        TxRxSeg4.RXData,
                                                        TxRxSeg5.RXData,
                                                        TxRxSeg6.RXData,
                                                        TxRxSeg7.RXData,
                                                        TxRxSeg8.RXData,
                                                        TxRxSeg9.RXData,
                                                        TxRxSeg10.RXData) + ":";
                    allData += ProcessRunModeConfigData(RxRunModePacket.RXData) + ":";
                    allData += ProcessLevelConfigData(RxLevelGenPacket.RXData,
                                                        RxLevelBasePacket.RXData,
                                                        RxLevelThresh1Packet.RXData,
                                                        RxLevelThresh2Packet.RXData,
                                                        RxLevelThresh3Packet.RXData,
                                                        RxLevelThresh4Packet.RXData) + ":";
                    allData += ProcessPositionConfigData(RxPosGenPacket.RXData,
                                                          RxPosBasePacket.RXData,
                                                          RxPosThresh1Packet.RXData,
                                                          RxPosThresh2Packet.RXData) + ":";
                    allData += ProcessTimerConfigData(RxTimerPacket.RXData) + ":";
                    allData += ProcessPwmPfmConfigData(RxPwmPfmPacket.RXData) + ":";
                    allData += ProcessDiscreteVariableInputConfigData(RxDiscInputPacket.RXData) + ":";
                    allData += ProcessDiscreteSegmentConfigData(RxDiscSegPacket.RXData) + ":";
                    allData += ProcessInputConfigData(RxInputConfigPacket.RXData) + ":";
                    allData += ProcessLedDriverConfigData(RxLedDriverPacket.RXData) + ":";
                    allData += ProcessHWConfigData(RxHardwareConfigPacket.RXData) + ":";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // Only ArgumentException and IndexOutOfRangeException are caught here. allData
                // keeps the sections appended before the decoder that failed, and that partial
                // string is returned after the message box.
                System.Windows.MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
            return allData;
        }

        /// <summary>
        /// Returns the first reply byte as a decimal number.
        /// </summary>
        private string ProcessOpModeConfigData(List<byte> rXData)
        {
            string aStr = string.Empty;
            byte[] rxDataArr = rXData.ToArray();
            //start the string builder
            StringBuilder strData = new StringBuilder();
            
            strData.AppendFormat("{0}", rxDataArr[0]);
            return strData.ToString();
        }

        /// <summary>
        /// Decodes 80 bytes into 48 comma-separated numbers: 32 16-bit values from the first 64
        /// bytes, then 16 single bytes. A shorter reply throws ArgumentException or
        /// IndexOutOfRangeException, which ReadConfiguration catches.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string aStr = string.Empty;
            byte[] rxDataArr = rXData.ToArray();
            //start the string builder
            StringBuilder strData = new StringBuilder();

            // Get analog colors RGB 16 colors, uint8 to save memory
            for(int i = 0; i < NUM_COLORS * NUM_BYTES_PER_COLOR; i += 2)
            {
                // BitConverter reads two bytes starting at i in the machine's byte order; i steps
                // through 0, 2, and so on up to 62.
                UInt16 analogColorsRGB = System.BitConverter.ToUInt16(rxDataArr, i);
                strData.AppendFormat("{0},", analogColorsRGB);
            }

            // Get 16 colors as named using CSS defined color naming scheme
            for (int i = NUM_COLORS * NUM_BYTES_PER_COLOR; i < NUM_COLORS * NUM_BYTES_PER_COLOR + NUM_COLORS; i++)
            {
                // The last of the 16 single bytes, at index 79, gets no trailing comma.
                if (i == NUM_COLORS * NUM_BYTES_PER_COLOR + NUM_COLORS - 1)
                {
                    strData.AppendFormat("{0}", rxDataArr[i]);
                    continue;
                }

                strData.AppendFormat("{0},", rxDataArr[i]);
            }
            return strData.ToString();
        }

        /// <summary>
        /// Reads 25 bytes in the layout SendInputConfig writes and returns 17 values. BinaryReader
        /// reads 16-bit values little-endian, which matches the low-byte-first writes.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            string data = string.Empty;
            using (var ms = new MemoryStream(rXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                //start the string builder
                byte userInputMask = binReader.ReadByte();
                UInt16 inputScanTimer = binReader.ReadUInt16();
                byte inputPolarityConfig = binReader.ReadByte();
                StringBuilder stringBuilder = new StringBuilder();

                stringBuilder.AppendFormat("{0},{1},{2}", userInputMask, inputScanTimer, inputPolarityConfig);
                for (int i = 0; i < NUM_INPUT_CHANNELS; i++)
                {
                    byte polaritySetting = binReader.ReadByte();
                    UInt16 demodYAverage = binReader.ReadUInt16();
                    stringBuilder.AppendFormat(",{0},{1}", polaritySetting, demodYAverage);
                }
                data = stringBuilder.ToString(); //return the string
            }
            return data;
        }
        /// <summary>
        /// Skips the first 11 reply bytes and reads the next four, so the reply must hold at least
        /// 15 bytes; the result is a single integer.
        /// </summary>
        private string ProcessLedDriverConfigData(List<byte> rXData)
        {
            string data = string.Empty;
            using (var ms = new MemoryStream(rXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                byte[] reserved = binReader.ReadBytes(11);
                byte red1Val = binReader.ReadByte();
                byte green1Val = binReader.ReadByte();
                byte blue1Val = binReader.ReadByte();
                byte intensity = binReader.ReadByte();
                int aveOfVals = ((int)red1Val + (int)green1Val + (int)blue1Val + (int)intensity) / 6;
                data = string.Format("{0}", aveOfVals);
            }
            return data;
        }
        /// <summary>
        /// Returns the first nine reply bytes unchanged as decimal numbers; the four serial bytes
        /// are not combined into one value here.
        /// </summary>
        private string ProcessHWConfigData(List<byte> rXData)
        {
            string data = string.Empty;
            using (var ms = new MemoryStream(rXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                byte holdSerial1 = binReader.ReadByte();
                byte holdSerial2 = binReader.ReadByte();
                byte holdSerial3 = binReader.ReadByte();
                byte holdSerial4 = binReader.ReadByte();
                byte holdVersion = binReader.ReadByte();
                byte holdBHWVersion = binReader.ReadByte();
                byte holdBFWVersion = binReader.ReadByte();
                byte holdBFWBuild = binReader.ReadByte();
                byte holdCalAI1 = binReader.ReadByte();
                data = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", holdSerial1, holdSerial2, holdSerial3, holdSerial4, holdVersion, holdBHWVersion, holdBFWVersion, holdBFWBuild, holdCalAI1);
            }
            return data;
        }

        /// <summary>
        /// Rebuilds the 144-value segment text from the general reply and the ten segment replies,
        /// each segment reply giving 14 values in SegmentCfg order.
        /// </summary>
        private string ProcessSegmentConfigData(List<byte> genSegRXData,
                                                List<byte> seg1RXData,
                                                List<byte> seg2RXData,
                                                List<byte> seg3RXData,
                                                List<byte> seg4RXData,
                                                List<byte> seg5RXData,
                                                List<byte> seg6RXData,
                                                List<byte> seg7RXData,
                                                List<byte> seg8RXData,
                                                List<byte> seg9RXData,
                                                List<byte> seg10RXData)
        {
            string data = string.Empty;
            StringBuilder stringBuilder = new StringBuilder();
            // Stays 0 unless the device's mode is found in proEditorSegModeOptions.
            int fullSegIndex = 0;

            // get general seg data
            using (var ms = new MemoryStream(genSegRXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                byte segmentMode = binReader.ReadByte();
                byte man_bgd_clr = binReader.ReadByte();
                byte man_bgd_int = binReader.ReadByte();
                byte animSyncBit = binReader.ReadByte();

                // The device index refers to fullSegModeOptions but is returned as an index into
                // proEditorSegModeOptions. Modes missing from the latter ("8" to "10") come out as
                // 0, as does a mode byte above 11. Example: AutoSpan is device 11 and editor 8.
                if(segmentMode < fullSegModeOptions.Length && proEditorSegModeOptions.Contains(fullSegModeOptions[segmentMode]))
                {
                    fullSegIndex = Array.IndexOf(proEditorSegModeOptions, fullSegModeOptions[segmentMode]);
                }
                stringBuilder.AppendFormat("{0},{1},{2},{3}", fullSegIndex, man_bgd_clr, man_bgd_int, animSyncBit);
            }

            // Get each segment config
            List<List<byte>> listOfSegmentRXData = new List<List<byte>>()
            {
                seg1RXData, seg2RXData, seg3RXData, seg4RXData, seg5RXData,
                seg6RXData, seg7RXData, seg8RXData, seg9RXData, seg10RXData
            };

            // Segments are decoded in the order listed, so the output runs from segment 1 to
            // segment 10.
            foreach(List<byte> curSegRxData in listOfSegmentRXData)
            {
                using (var ms = new MemoryStream(curSegRxData.ToArray()))
                using (var binReader = new BinaryReader(ms))
                {
                    // The two leading bytes are skipped, matching the two zeros SendSegmentConfig
                    // writes.
                    binReader.ReadByte();
                    binReader.ReadByte();
                    byte mainBits = binReader.ReadByte();
                    // ConvertData reverses the packing: 38 gives animation 38 & 0x1F = 6 and
                    // pattern 38 >> 5 = 1.
                    int animation = ConvertData(mainBits, 0x1F, 0);
                    int patternType = ConvertData(mainBits, 0x07, 5);
                    byte color1Bits = binReader.ReadByte();
                    int color1Value = ConvertData(color1Bits, 0x1F, 0);
                    int color1Int = ConvertData(color1Bits, 0x07, 5);
                    byte color2Bits = binReader.ReadByte();
                    int color2Value = ConvertData(color2Bits, 0x1F, 0);
                    int color2Int = ConvertData(color2Bits, 0x07, 5);
                    // The packed word is read little-endian; 0xC695 splits back into 1, 1, 1, 20,
                    // 1 and 3.
                    UInt16 mainBits2 = binReader.ReadUInt16();
                    int speed = ConvertData(mainBits2, 0x03, 0);
                    int scrollBounce = ConvertData(mainBits2, 0x03, 2);
                    int rotationChase = ConvertData(mainBits2, 0x01, 4);
                    int color1Size = ConvertData(mainBits2, 0x1F, 5);
                    int audioType = ConvertData(mainBits2, 0x0F, 10);
                    int audioVolume = ConvertData(mainBits2, 0x03, 14);

                    byte segOffset = binReader.ReadByte();
                    byte segWidth = binReader.ReadByte();

                    // Each segment's 14 values are prefixed by a comma, continuing after the
                    // general values.
                    stringBuilder.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13}", animation, patternType, color1Value, color1Int, color2Value, color2Int, speed, scrollBounce, rotationChase, color1Size, audioType, audioVolume, segOffset, segWidth);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reads 128 five-byte states and returns 1536 values; Trim at the end removes the trailing
        /// comma each state adds.
        /// </summary>
        private string ProcessRunModeConfigData(List<byte> rXData)
        {
            string aStr = string.Empty;
            byte[] rxDataArr = rXData.ToArray();
            //start the string builder
            StringBuilder strData = new StringBuilder();

            using (var ms = new MemoryStream(rxDataArr))
            using (var binReader = new BinaryReader(ms))
            {
                for (int i = 0; i < NUM_RUN_MODE_STATES; i++)
                {
                    string oneRunState = string.Empty;

                    byte mainBits = binReader.ReadByte();
                    int animation = ConvertData(mainBits, 0x1F, 0);
                    int patternType = ConvertData(mainBits, 0x07, 5);

                    byte color1Bits = binReader.ReadByte();
                    int color1Value = ConvertData(color1Bits, 0x1F, 0);
                    int color1Int = ConvertData(color1Bits, 0x07, 5);

                    byte color2Bits = binReader.ReadByte();
                    int color2Value = ConvertData(color2Bits, 0x1F, 0);
                    int color2Int = ConvertData(color2Bits, 0x07, 5);

                    UInt16 mainBits2 = binReader.ReadUInt16();
                    int speed = ConvertData(mainBits2, 0x03, 0);
                    int scrollBounce = ConvertData(mainBits2, 0x03, 2);
                    int rotationChase = ConvertData(mainBits2, 0x01, 4);
                    int color1Size = ConvertData(mainBits2, 0x1F, 5);
                    int audioType = ConvertData(mainBits2, 0x0F, 10);
                    int audioVolume = ConvertData(mainBits2, 0x03, 14);
                    oneRunState = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},",
                                                animation, patternType, color1Value, color1Int, color2Value, color2Int,
                                                speed, scrollBounce, rotationChase, color1Size, audioType, audioVolume);
                    strData.Append(oneRunState);
                }
            }
            return strData.ToString().Trim(',');
        }

        /// <summary>
        /// Rebuilds the 168-value level text: 16 general values from an 18-byte reply, 24 base
        /// values from 10 bytes, and 32 values from each 18-byte threshold reply.
        /// </summary>
        private string ProcessLevelConfigData(List<byte> levelGenRXData,
                                              List<byte> levelBaseRXData,
                                              List<byte> levelThresh1RXData,
                                              List<byte> levelThresh2RXData,
                                              List<byte> levelThresh3RXData,
                                              List<byte> levelThresh4RXData)
        {
            string aStr = string.Empty;
            StringBuilder strData = new StringBuilder();

            // Get level general config data
            using (var ms = new MemoryStream(levelGenRXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                byte bgdClr = binReader.ReadByte();
                byte bgdInt = binReader.ReadByte();
                byte domStyle = binReader.ReadByte();
                byte subSegStyle = binReader.ReadByte();
                byte filterLevel = binReader.ReadByte();
                byte hystLevel = binReader.ReadByte();
                // The full scale value is the only 16-bit field in each half of the general reply.
                UInt16 fullScaleVal = binReader.ReadUInt16();
                byte ticMarks = binReader.ReadByte();

                byte bgdClrSlave = binReader.ReadByte();
                byte bgdIntSlave = binReader.ReadByte();
                byte domStyleSlave = binReader.ReadByte();
                byte subSegStyleSlave = binReader.ReadByte();
                byte filterLevelSlave = binReader.ReadByte();
                byte hystLevelSlave = binReader.ReadByte();
                UInt16 fullScaleValSlave = binReader.ReadUInt16();
                byte ticMarksSlave = binReader.ReadByte();

                strData.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15}",
      bgdClr, bgdInt, domStyle, subSegStyle, filterLevel, hystLevel, fullScaleVal, ticMarks,
      bgdClrSlave, bgdIntSlave, domStyleSlave, subSegStyleSlave, filterLevelSlave, hystLevelSlave, fullScaleValSlave, ticMarksSlave);
            }

            // Get level base config data
            using (var ms = new MemoryStream(levelBaseRXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                byte mainBits = binReader.ReadByte();
                int mainAnim = ConvertData(mainBits, 0x1F, 0);
                int patternType = ConvertData(mainBits, 0x07, 5);
                byte color1Bits = binReader.ReadByte();
                int color1Value = ConvertData(color1Bits, 0x1F, 0);
                int color1Int = ConvertData(color1Bits, 0x07, 5);
                byte color2Bits = binReader.ReadByte();
                int color2Value = ConvertData(color2Bits, 0x1F, 0);
                int color2Int = ConvertData(color2Bits, 0x07, 5);
                UInt16 mainBits2 = binReader.ReadUInt16();
                int speed = ConvertData(mainBits2, 0x03, 0);
                int scrollBounce = ConvertData(mainBits2, 0x03, 2);
                int rotationChase = ConvertData(mainBits2, 0x01, 4);
                int color1Size = ConvertData(mainBits2, 0x1F, 5);
                int audioType = ConvertData(mainBits2, 0x0F, 10);
                int audioVolume = ConvertData(mainBits2, 0x03, 14);

                // The second style block of the base reply is the aux style.
                byte mainBits1 = binReader.ReadByte();
                int mainAnim1 = ConvertData(mainBits1, 0x1F, 0);
                int patternType1 = ConvertData(mainBits1, 0x07, 5);
                byte color1Bits1 = binReader.ReadByte();
                int color1Value1 = ConvertData(color1Bits1, 0x1F, 0);
                int color1Int1 = ConvertData(color1Bits1, 0x07, 5);
                byte color2Bits1 = binReader.ReadByte();
                int color2Value1 = ConvertData(color2Bits1, 0x1F, 0);
                int color2Int1 = ConvertData(color2Bits1, 0x07, 5);
                UInt16 mainBits21 = binReader.ReadUInt16();
                int speed1 = ConvertData(mainBits21, 0x03, 0);
                int scrollBounce1 = ConvertData(mainBits21, 0x03, 2);
                int rotationChase1 = ConvertData(mainBits21, 0x01, 4);
                int color1Size1 = ConvertData(mainBits21, 0x1F, 5);
                int audioType1 = ConvertData(mainBits21, 0x0F, 10);
                int audioVolume1 = ConvertData(mainBits21, 0x3, 14);
                strData.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23}",
                      mainAnim, patternType, color1Value, color1Int, color2Value, color2Int, speed, scrollBounce, rotationChase, color1Size, audioType, audioVolume,
                      mainAnim1, patternType1, color1Value1, color1Int1, color2Value1, color2Int1, speed1, scrollBounce1, rotationChase1, color1Size1, audioType1, audioVolume1);
            }

            // Thresholds are decoded in order 1 to 4, matching the order they are written.
            List<List<byte>> threshdataCollection = new List<List<byte>>();
            threshdataCollection.Add(levelThresh1RXData);
            threshdataCollection.Add(levelThresh2RXData);
            threshdataCollection.Add(levelThresh3RXData);
            threshdataCollection.Add(levelThresh4RXData);

            // Get level thresholds config data
            foreach (var threshData in threshdataCollection)
            {
                using (var ms = new MemoryStream(threshData.ToArray()))
                using (var binReader = new BinaryReader(ms))
                {
                    // Four raw bytes and then a style block, for main and again for aux, mirroring
                    // SendLevelConfig.
                    byte enabled = binReader.ReadByte();
                    byte percent = binReader.ReadByte();
                    byte type = binReader.ReadByte();
                    byte overrideType = binReader.ReadByte();

                    byte mainBits = binReader.ReadByte();
                    int mainAnim = ConvertData(mainBits, 0x1F, 0);
                    int patternType = ConvertData(mainBits, 0x07, 5);
                    byte color1Bits = binReader.ReadByte();
                    int color1Value = ConvertData(color1Bits, 0x1F, 0);
                    int color1Int = ConvertData(color1Bits, 0x07, 5);
                    byte color2Bits = binReader.ReadByte();
                    int color2Value = ConvertData(color2Bits, 0x1F, 0);
                    int color2Int = ConvertData(color2Bits, 0x07, 5);
                    UInt16 mainBits2 = binReader.ReadUInt16();
                    int speed = ConvertData(mainBits2, 0x03, 0);
                    int scrollBounce = ConvertData(mainBits2, 0x03, 2);
                    int rotationChase = ConvertData(mainBits2, 0x01, 4);
                    int color1Size = ConvertData(mainBits2, 0x1F, 5);
                    int audioType = ConvertData(mainBits2, 0x0F, 10);
                    int audioVolume = ConvertData(mainBits2, 0x3, 14);

                    byte enabled1 = binReader.ReadByte();
                    byte percent1 = binReader.ReadByte();
                    byte type1 = binReader.ReadByte();
                    byte overrideType1 = binReader.ReadByte();

                    byte mainBits1 = binReader.ReadByte();
                    int mainAnim1 = ConvertData(mainBits1, 0x1F, 0);
                    int patternType1 = ConvertData(mainBits1, 0x07, 5);
                    byte color1Bits1 = binReader.ReadByte();
                    int color1Value1 = ConvertData(color1Bits1, 0x1F, 0);
                    int color1Int1 = ConvertData(color1Bits1, 0x07, 5);
                    byte color2Bits1 = binReader.ReadByte();
                    int color2Value1 = ConvertData(color2Bits1, 0x1F, 0);
                    int color2Int1 = ConvertData(color2Bits1, 0x07, 5);
                    UInt16 mainBits21 = binReader.ReadUInt16();
                    int speed1 = ConvertData(mainBits21, 0x03, 0);
                    int scrollBounce1 = ConvertData(mainBits21, 0x03, 2);
                    int rotationChase1 = ConvertData(mainBits21, 0x01, 4);
                    int color1Size1 = ConvertData(mainBits21, 0x1F, 5);
                    int audioType1 = ConvertData(mainBits21, 0x0F, 10);
                    int audioVolume1 = ConvertData(mainBits21, 0x3, 14);

                    strData.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},{31}",
                      enabled, percent, type, overrideType, mainAnim, patternType, color1Value, color1Int, color2Value, color2Int, speed, scrollBounce, rotationChase, color1Size, audioType, audioVolume,
                      enabled1, percent1, type1, overrideType1, mainAnim1, patternType1, color1Value1, color1Int1, color2Value1, color2Int1, speed1, scrollBounce1, rotationChase1, color1Size1, audioType1, audioVolume1);
                }
            }

            return strData.ToString();
        }

        /// <summary>
        /// Rebuilds the 170-value position text: 8 general values, 25 per base style, and 28 per
        /// style in each threshold.
        /// </summary>
        private string ProcessPositionConfigData(List<byte> posModeRXData,
                                                 List<byte> posModeBaseRXData,
                                                 List<byte> posModeThresh1RXData,
                                                 List<byte> posModeThresh2RXData)
        {
            string aStr = string.Empty;
            StringBuilder strData = new StringBuilder();

            using (var ms = new MemoryStream(posModeRXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                // Per style: filter, hysteresis, 16-bit full scale and tick marks, 10 bytes for
                // both styles.
                byte flSty1 = binReader.ReadByte();
                byte hlSty1 = binReader.ReadByte();
                UInt16 fsSty1 = binReader.ReadUInt16();
                byte tmSty1 = binReader.ReadByte();

                byte flSty2 = binReader.ReadByte();
                byte hlSty2 = binReader.ReadByte();
                UInt16 fsSty2 = binReader.ReadUInt16();
                byte tmSty2 = binReader.ReadByte();

                strData.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                      flSty1, hlSty1, fsSty1, tmSty1, flSty2, hlSty2, fsSty2, tmSty2);
            }

            using (var ms = new MemoryStream(posModeBaseRXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                // Both styles sit in one reply, each a width byte followed by main and background
                // blocks, 11 bytes apiece.
                for (int i = 1; i <= 2; i++)
                {
                    byte segWidth = binReader.ReadByte();

                    byte mainBits = binReader.ReadByte();
                    int mainAnim = ConvertData(mainBits, 0x1F, 0);
                    int patternType = ConvertData(mainBits, 0x07, 5);
                    byte color1Bits = binReader.ReadByte();
                    int color1Value = ConvertData(color1Bits, 0x1F, 0);
                    int color1Int = ConvertData(color1Bits, 0x07, 5);
                    byte color2Bits = binReader.ReadByte();
                    int color2Value = ConvertData(color2Bits, 0x1F, 0);
                    int color2Int = ConvertData(color2Bits, 0x07, 5);
                    UInt16 mainBits2 = binReader.ReadUInt16();
                    int speed = ConvertData(mainBits2, 0x03, 0);
                    int scrollBounce = ConvertData(mainBits2, 0x03, 2);
                    int rotationChase = ConvertData(mainBits2, 0x01, 4);
                    int color1Size = ConvertData(mainBits2, 0x1F, 5);
                    int audioType = ConvertData(mainBits2, 0x0F, 10);
                    int audioVolume = ConvertData(mainBits2, 0x03, 14);

                    byte mainBits1 = binReader.ReadByte();
                    int mainAnim1 = ConvertData(mainBits1, 0x1F, 0);
                    int patternType1 = ConvertData(mainBits1, 0x07, 5);
                    byte color1Bits1 = binReader.ReadByte();
                    int color1Value1 = ConvertData(color1Bits1, 0x1F, 0);
                    int color1Int1 = ConvertData(color1Bits1, 0x07, 5);
                    byte color2Bits1 = binReader.ReadByte();
                    int color2Value1 = ConvertData(color2Bits1, 0x1F, 0);
                    int color2Int1 = ConvertData(color2Bits1, 0x07, 5);
                    UInt16 mainBits21 = binReader.ReadUInt16();
                    int speed1 = ConvertData(mainBits21, 0x03, 0);
                    int scrollBounce1 = ConvertData(mainBits21, 0x03, 2);
                    int rotationChase1 = ConvertData(mainBits21, 0x01, 4);
                    int color1Size1 = ConvertData(mainBits21, 0x1F, 5);
                    int audioType1 = ConvertData(mainBits21, 0x0F, 10);
                    int audioVolume1 = ConvertData(mainBits21, 0x3, 14);
                    strData.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24}",
                      segWidth, mainAnim, patternType, color1Value, color1Int, color2Value, color2Int, speed, scrollBounce, rotationChase, color1Size, audioType, audioVolume,
                      mainAnim1, patternType1, color1Value1, color1Int1, color2Value1, color2Int1, speed1, scrollBounce1, rotationChase1, color1Size1, audioType1, audioVolume1);
                }
            }

            List<List<byte>> threshRxData = new List<List<byte>>();
            threshRxData.Add(posModeThresh1RXData);
            threshRxData.Add(posModeThresh2RXData);
            // Each threshold reply holds both styles in 28 bytes, so the inner loop reads each
            // reply twice.
            foreach (var curThreshRxData in threshRxData)
            {
                using (var ms = new MemoryStream(curThreshRxData.ToArray()))
                using (var binReader = new BinaryReader(ms))
                {
                    // we need to read two sets of data because they're ordered that way
                    for (int i = 1; i <= 2; i++)
                    {
                        // Three raw bytes and then the width byte, as SendPositionConfig writes
                        // them.
                        byte enabled = binReader.ReadByte();
                        byte percent = binReader.ReadByte();
                        byte type = binReader.ReadByte();
                        byte segWidth = binReader.ReadByte();


                        byte mainBits = binReader.ReadByte();
                        int mainAnim = ConvertData(mainBits, 0x1F, 0);
                        int patternType = ConvertData(mainBits, 0x07, 5);
                        byte color1Bits = binReader.ReadByte();
                        int color1Value = ConvertData(color1Bits, 0x1F, 0);
                        int color1Int = ConvertData(color1Bits, 0x07, 5);
                        byte color2Bits = binReader.ReadByte();
                        int color2Value = ConvertData(color2Bits, 0x1F, 0);
                        int color2Int = ConvertData(color2Bits, 0x07, 5);
                        UInt16 mainBits2 = binReader.ReadUInt16();
                        int speed = ConvertData(mainBits2, 0x03, 0);
                        int scrollBounce = ConvertData(mainBits2, 0x03, 2);
                        int rotationChase = ConvertData(mainBits2, 0x01, 4);
                        int color1Size = ConvertData(mainBits2, 0x1F, 5);
                        int audioType = ConvertData(mainBits2, 0x0F, 10);
                        int audioVolume = ConvertData(mainBits2, 0x03, 14);

                        byte mainBits1 = binReader.ReadByte();
                        int mainAnim1 = ConvertData(mainBits1, 0x1F, 0);
                        int patternType1 = ConvertData(mainBits1, 0x07, 5);
                        byte color1Bits1 = binReader.ReadByte();
                        int color1Value1 = ConvertData(color1Bits1, 0x1F, 0);
                        int color1Int1 = ConvertData(color1Bits1, 0x07, 5);
                        byte color2Bits1 = binReader.ReadByte();
                        int color2Value1 = ConvertData(color2Bits1, 0x1F, 0);
                        int color2Int1 = ConvertData(color2Bits1, 0x07, 5);
                        UInt16 mainBits21 = binReader.ReadUInt16();
                        int speed1 = ConvertData(mainBits21, 0x03, 0);
                        int scrollBounce1 = ConvertData(mainBits21, 0x03, 2);
                        int rotationChase1 = ConvertData(mainBits21, 0x01, 4);
                        int color1Size1 = ConvertData(mainBits21, 0x1F, 5);
                        int audioType1 = ConvertData(mainBits21, 0x0F, 10);
                        int audioVolume1 = ConvertData(mainBits21, 0x3, 14);
                        strData.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27}",
                          enabled, percent, type, segWidth, mainAnim, patternType, color1Value, color1Int, color2Value, color2Int, speed, scrollBounce, rotationChase, color1Size, audioType, audioVolume,
                          mainAnim1, patternType1, color1Value1, color1Int1, color2Value1, color2Int1, speed1, scrollBounce1, rotationChase1, color1Size1, audioType1, audioVolume1);
                    }
                }

            }

            return strData.ToString();
        }

        /// <summary>
        /// Reads the 10-byte timer reply, a 16-bit scale then eight bytes, and returns nine values
        /// in the order SendTimerConfig sends them.
        /// </summary>
        private string ProcessTimerConfigData(List<byte> rXData)
        {
            string data = string.Empty;
            using (var ms = new MemoryStream(rXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                UInt16 scale = binReader.ReadUInt16();
                byte highByte = binReader.ReadByte();
                byte intraStateHigh = binReader.ReadByte();
                byte lowByte = binReader.ReadByte();
                byte intraStateLow = binReader.ReadByte();
                byte starSpeedLow = binReader.ReadByte();
                byte starSpeedHigh = binReader.ReadByte();
                byte animIntensity = binReader.ReadByte();
                byte stateAdvance = binReader.ReadByte();
                data = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", scale, highByte, intraStateHigh, lowByte, intraStateLow, starSpeedLow, starSpeedHigh, animIntensity, stateAdvance);
            }
            return data;
        }
        /// <summary>
        /// Reads the 16-byte PWM/PFM reply. The 16- and 32-bit values are little-endian, matching
        /// Add16bit and Add32bit, and the eight values come back in the order they are sent.
        /// </summary>
        private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
            string data = string.Empty;
            using (var ms = new MemoryStream(rXData.ToArray()))
            using (var binReader = new BinaryReader(ms))
            {
                byte inputSensitivity = binReader.ReadByte();
                byte timeout = binReader.ReadByte();
                UInt16 extremeMin = binReader.ReadUInt16();
                UInt16 extremeMax = binReader.ReadUInt16();
                UInt32 minPeriod = binReader.ReadUInt32();
                UInt32 maxPeriod = binReader.ReadUInt32();
                byte pwmPfmMode = binReader.ReadByte();
                byte cfgFlags = binReader.ReadByte();
                data = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", inputSensitivity, timeout, extremeMin, extremeMax, minPeriod, maxPeriod, pwmPfmMode, cfgFlags);
            }
            return data;
        }
        /// <summary>
        /// Returns the two discrete input bytes as two values.
        /// </summary>
        private string ProcessDiscreteVariableInputConfigData(List<byte> rXData)
        {
            string aStr = string.Empty;
            byte[] rxDataArr = rXData.ToArray();
            //start the string builder
            StringBuilder strData = new StringBuilder();

            using (var ms = new MemoryStream(rxDataArr))
            using (var binReader = new BinaryReader(ms))
            {
                byte discVarMode = binReader.ReadByte();
                byte reserved = binReader.ReadByte();

                strData.Append(string.Format("{0},{1}", discVarMode, reserved));
            }
            return strData.ToString();
        }

        /// <summary>
        /// Reads ten little-endian 16-bit values, one per segment, from a 20-byte reply.
        /// </summary>
        private string ProcessDiscreteSegmentConfigData(List<byte> rXData)
        {
            string data = string.Empty;
            byte[] rxDataArr = rXData.ToArray();
            //start the string builder
            StringBuilder strData = new StringBuilder();
            using (var ms = new MemoryStream(rxDataArr))
            using (var binReader = new BinaryReader(ms))
            {
                UInt16 seg1 = binReader.ReadUInt16();
                UInt16 seg2 = binReader.ReadUInt16();
                UInt16 seg3 = binReader.ReadUInt16();
                UInt16 seg4 = binReader.ReadUInt16();
                UInt16 seg5 = binReader.ReadUInt16();
                UInt16 seg6 = binReader.ReadUInt16();
                UInt16 seg7 = binReader.ReadUInt16();
                UInt16 seg8 = binReader.ReadUInt16();
                UInt16 seg9 = binReader.ReadUInt16();
                UInt16 seg10 = binReader.ReadUInt16();

                strData.Append(string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", seg1, seg2, seg3, seg4, seg5, seg6, seg7, seg8, seg9, seg10));
            }

            return strData.ToString();
        }

        /// <summary>
        /// Shifts right and then masks, the inverse of the mask-then-shift in
        /// GetDataBitsForCBValue; 36 &gt;&gt; 5 &amp; 0x07 gives 1, the intensity of a colour byte
        /// packed as 4 | 32.
        /// </summary>
        private int ConvertData(byte theByte, byte mask, byte shift)
        {
            return (Convert.ToInt32(theByte) >> shift) & mask;
        }
        /// <summary>
        /// Same rule for 16-bit words, with the byte mask widened to int: 0xC695 &gt;&gt; 14 &amp;
        /// 0x03 gives 3.
        /// </summary>
        private int ConvertData(UInt16 theUInt16, byte mask, byte shift)
        {
            return (Convert.ToInt32(theUInt16) >> shift) & mask;
        }

        /// <summary>
        /// Turns combo text into its array index, masks it and shifts it into place: "Strobe" (1)
        /// with mask 0x07 and shift 5 gives 32. Text that is not found, including null, gives 0,
        /// the same as the first entry.
        /// </summary>
        private byte GetDataBitsForCBValue(string[] options, string value, byte mask, int shift)
        {
            byte retVal = 0;
            if (options.Contains(value))
            {
                retVal = (byte)Array.IndexOf(options, value);
                retVal = (byte)((retVal & mask) << shift);
            }

            return retVal;
        }
        /// <summary>
        /// 16-bit form for fields above bit 7: "High" (3) with mask 0x3 and shift 14 gives 49152.
        /// </summary>
        private UInt16 GetDataBitsForCBValueU16(string[] options, string value, byte mask, int shift)
        {
            UInt16 retVal = 0;
            if (options.Contains(value))
            {
                retVal = (UInt16)((Array.IndexOf(options, value) & mask) << shift);
            }

            return retVal;
        }

        /// <summary>
        /// Index of the text with no mask or shift, or 0 when absent: "AutoSpan" in
        /// fullSegModeOptions gives 11.
        /// </summary>
        private byte ConvertStringValueToByte(string[] options, string textVal)
        {
            byte retVal = 0;
            if (options.Contains(textVal))
            {
                retVal = (byte)Array.IndexOf(options, textVal);
            }

            return retVal;
        }
    }
}
