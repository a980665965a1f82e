/*
 * Translates between delimited configuration strings and the byte payloads of one addressed device
 * on a serial link, in both directions. ConnectAsync configures the shared Comms object and runs
 * VerifyCommWithDevice. That call reads the device ID and version and sets three feature flags,
 * which add or drop bytes in the anim, level, PWM/PFM and preview layouts, so verification has to
 * happen before any write or read for the layouts to line up with the device. Configure splits its
 * input into sections and passes each to a Send* method, which packs option text into bit fields
 * and sends one message through the reusable _sendList. ReadConfiguration sends ten read requests
 * in one batch and rebuilds a delimited string with the Process* decoders, which emit numbers
 * rather than option text.
 */
using CommsLib;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace SD50ProDev
{
    /// <summary>
    /// Per-instance state is the comms object, the device address, the connected flag, the reusable
    /// send list and the three feature flags set during verification.
    /// </summary>
    public class Device : SensonixIFCs.IDevice, SensonixIFCs.IRGBLightDevice                                   //class that exposes all functionality for the application
    {
        /// <summary>
        /// Static, so it is shared by every Device instance; in this class only
        /// VerifyCommWithDevice takes it, and the other send and read methods run without it.
        /// </summary>
        private static object CommsLock = new object();     //class level lock
        #region supporting members, getter and setters

        private const string _devName = "SD50Pro";
        /// <summary>
        /// Per-state sizes in the anim layout: three packed bytes plus NUM_BYTES_PER_DISPLAY_TEXT
        /// (29) text bytes make 32, and the audible byte makes 33.
        /// </summary>
        private readonly int NUM_BYTES_PER_STATE = 32;
        private readonly int NUM_BYTES_PER_STATE_AUDIBLE = 33;
        /// <summary>
        /// Number of states ProcessAnimConfigData decodes; SendAnimConfig instead sends as many
        /// states as its input holds.
        /// </summary>
        private readonly int NUM_STATE = 16;
        /// <summary>
        /// Items per state in the delimited anim list, in StateOffset order; SendAnimConfig steps
        /// through the list by this count.
        /// </summary>
        private readonly int NUM_ANIMATION_FIELDS = 9;
        /// <summary>
        /// Fixed byte widths for text fields; GetDisplayTextBytes pads or cuts text to these
        /// widths, and the decoders read exactly this many bytes.
        /// </summary>
        private readonly int NUM_BYTES_PER_DISPLAY_TEXT = 29;
        private readonly int NUM_BYTES_PER_LEVEL_DISPLAY_STRING = 32;
        private readonly int NUM_BYTES_PER_GENERAL_LEVEL_DATA_LABEL = 16;
        private readonly int NUM_BYTES_PER_GENERAL_LEVEL_VALUE_LABEL = 4;

        /// <summary>
        /// The color reply holds NUM_COLORS × NUM_BYTES_PER_COLOR = 56 bytes of 16-bit values,
        /// followed by NUM_COLORS single bytes, for 70 bytes in all.
        /// </summary>
        private readonly int NUM_COLORS = 14;
        private readonly int NUM_BYTES_PER_COLOR = 4;

        private readonly int NUM_THRESHOLDS = 4;
        /// <summary>
        /// Item counts in the delimited level list: 12 base items, then 16 per threshold for
        /// NUM_THRESHOLDS (4) thresholds, so the general items start at index 12 + 4 × 16 = 76.
        /// </summary>
        private readonly int NUM_BASE_LEVEL_ITEMS = 12;
        private readonly int NUM_LEVEL_THRESH_ITEMS = 16;
        /// <summary>
        /// Level layout sizes without optional features: the base is 1 enable byte + 32 text bytes
        /// + 3 packed bytes = 36, each threshold is 5 + 32 + 3 = 40, and the general block is 2 +
        /// 16 + 2 + 2 + 2 + 4 + 4 = 32. Output and audible support each add one byte to the base
        /// and to every threshold.
        /// </summary>
        private readonly int NUM_BYTES_PER_BASE_LEVEL = 36;
        private readonly int NUM_BYTES_PER_LEVEL_THRESH = 40;
        private readonly int NUM_BYTES_PER_GENERAL_LEVEL = 32;

        /// <summary>
        /// Shared transport for every command; each exchange is a blocking SyncTXRX call.
        /// </summary>
        private CommsLib.ISyncComms _commsInterface;
        /// <summary>
        /// Device address placed in every message; ConnectAsync sets it, and VerifyCommWithDevice
        /// falls back to it when passed 0.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;
        /// <summary>
        /// Reused by every send and read. Each method clears it before filling it, so messages from
        /// a previous call are never resent, and the Send* methods clear it again afterwards.
        /// </summary>
        private List<CommsLib.IMessage> _sendList;

        /// <summary>
        /// In all these option arrays, an entry's position is the value packed into the device
        /// bytes, so reordering or inserting entries changes what is sent; text not found in an
        /// array encodes as 0.
        /// </summary>
        private string[] intensityOptions = { "High", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Eight animation types, positions 0 to 7, fit the 4-bit animation field.
        /// </summary>
        private string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Intensity Sweep", "Color Sweep" };
        /// <summary>
        /// Custom is position 3, the largest value the 2-bit speed fields can hold.
        /// </summary>
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "Random" };
        /// <summary>
        /// Device audio values index this list; ConvertAudioValueForProEditor maps them to
        /// positions in proEditorAudioOptions, which has no Custom entry.
        /// </summary>
        private string[] fullAudioOptions = { "Off", "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "", "Jingle", "Melody 1", "Melody 2", "Melody 3", "Custom" };
        private string[] proEditorAudioOptions = { "Off", "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
        private string[] displayTextColorOptions = { "White", "Black" };
        private string[] displayScrollDirectionOptions = { "Away From Connector", "Toward Connector" };
        private string[] displayScrollModeOptions = { "Auto", "On", "Off" };
        /// <summary>
        /// Positions 0 to 3 fill the 2-bit character orientation field of the second display byte.
        /// </summary>
        private string[] displayOrientationOptions = { "Right", "Left", "Bottom", "Top" };
        /// <summary>
        /// Device order of bar graph orientations. ProcessLevelConfigData maps a device byte
        /// through this list to a position in proEditorBarGraphOrientationOptions; e.g. device byte
        /// 0 gives "3", which becomes 2.
        /// </summary>
        private string[] barGraphOrientationOptions = { "3", "1", "2", "4" };
        private string[] proEditorBarGraphOrientationOptions = { "1", "2", "3", "4" };
        private string[] displayJustificationOptions = { "Left", "Right", "Center" };
        private string[] disabledEnabledOptions = { "Disabled", "Enabled" };
        private string[] filtHystLevelOptions = { "None", "Low", "Medium", "High" };
        /// <summary>
        /// The two boolean lists are opposite: falseTrueOptions encodes "True" as 1, while
        /// trueFalseOptions encodes "True" as 0. Only the Display Value level setting uses
        /// trueFalseOptions.
        /// </summary>
        private string[] falseTrueOptions = { "False", "True" };
        private string[] trueFalseOptions = { "True", "False" };
        /// <summary>
        /// Decimal places are sent as their position, which equals the digit in the text.
        /// </summary>
        private string[] decimalPlacesOptions = { "0", "1", "2", "3" };

        /// <summary>
        /// Command bytes for the read requests that ReadConfiguration issues together;
        /// Configuration, EngCfg and ColorCfg have no write counterpart here.
        /// </summary>
        private enum ReadCmds               //read commands
        {
            Configuration = 0x3C,
            EngCfg = 0x85,
            OpMode = 0x91,
            AnimCfg = 0x81,
            LevelCfg = 0x8A,
            DisplayCfg = 0x9E,
            ColorCfg = 0x84,
            TimerCfg = 0x82,
            PwmPfmCfg = 0xA4,
            SequenceModeCfg = 0x83
        };

        /// <summary>
        /// Command bytes for the Send* methods, one message per command.
        /// </summary>
        private enum WriteCmds              //write commands
        {
            OpMode = 0xB1,
            AnimCfg = 0xC1,
            LevelCfg = 0xCA,
            DisplayCfg = 0xBE,
            TimerCfg = 0xC2,
            PwmPfmCfg = 0xE4,
            SequenceModeCfg = 0xC3
        };

        /// <summary>
        /// Index of each field within one 9-item state group of the anim and preview strings; Anim
        /// and Color2Int are also reused as bit shifts of 0 and 4.
        /// </summary>
        private enum StateOffset            //different byte offset into each state struct
        {
            Anim = 0,
            Color1 = 1,
            Color2 = 2,
            Color1Int = 3,
            Color2Int = 4,
            Speed = 5,
            Pattern = 6,
            DisplayText = 7,
            Audio = 8
        };

        /// <summary>
        /// Separates the top-level sections of configuration strings, both those Configure takes
        /// and those ReadConfiguration returns.
        /// </summary>
        private const string objSplStr = "|-:";
        /// <summary>
        /// Separates the items inside list sections, such as the anim and level lists, and every
        /// item of a preview state.
        /// </summary>
        private const string itSplStr = ";_,";
        /// <summary>
        /// When this text appears anywhere in the input, Configure sends only the display section.
        /// </summary>
        private const string writeOnlyDisplaySettingsString = "###WRITE_DISPLAY_SETTINGS_ONLY###";

        /// <summary>
        /// Numeric values of the first Configure section; Configure's switch picks which further
        /// sections to send for each mode, and Demo sends none.
        /// </summary>
        public enum OpMode
        {
            TruthTable = 0,
            Sequence = 1,
            Timer = 2,
            PwmPfm = 3,
            PulsePro = 4,
            Demo = 5
        }

        /// <summary>
        /// Item positions in the comma-separated display section; ProcessDisplayConfigData emits
        /// its values in this same order.
        /// </summary>
        public enum DisplayCfg
        {
            TextColor = 0,
            Brightness,
            ScrollDirection,
            ScrollSpeed,
            ScrollMode,
            CharOrientation,
            Justification,
            Mirrored
        }

        /// <summary>
        /// Item positions of the base level within the level list; SendLevelThreshConfig reads item
        /// 0 as the base enable byte and item 11 as its output byte.
        /// </summary>
        public enum LevelBaseCfg
        {
            DisplayOverride = 0,
            DisplayString,
            Anim,
            Pattern,
            Speed,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Reserved,
            Audio,
            IsOutput
        }

        /// <summary>
        /// Item positions within each 16-item threshold group, added to the running group start in
        /// SendLevelThreshConfig; ProcessLevelConfigData emits threshold values in this order, with
        /// 0 in the Reserved slot.
        /// </summary>
        public enum LevelThreshCfg
        {
            IsEnabled = 0,
            Percent,
            Type,
            Override,
            DisplayOverride,
            DisplayString,
            Anim,
            Pattern,
            Speed,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Reserved,
            Audio,
            IsOutput
        }

        /// <summary>
        /// Item positions of the general level settings, counted from the index just after the last
        /// threshold group.
        /// </summary>
        public enum LevelGeneralCfg
        {
            FilterLevel = 0,
            HystLevel,
            DataLabel,
            DisplayValue,
            DisplayBarGraph,
            OutputScaleValLow,
            OutputScaleValHigh,
            ValueLabel,
            BarGraphOrientation,
            MinimalBarGraph,
            DecimalPlaces,
            DisplayLevelAsTime
        }

        /// <summary>
        /// The four items of the sequence section, sent and read back as four raw bytes in this
        /// order.
        /// </summary>
        public enum SequenceModeCfg
        {
            ResetStateInput = 0,
            NexttStateInput = 1,
            FirstAnim = 2,
            LastAnim = 3
        }

        /// <summary>
        /// Feature flags set only by VerifyCommWithDevice. They start false and keep their old
        /// values when a verification fails. Each adds a byte to certain layouts, so they must
        /// agree with the device for writes and reads to line up.
        /// </summary>
        private bool _supportsPulsePro;
        private bool _supportsAudible;
        private bool _supportsOutput;

        /// <summary>
        /// Traffic log owned by the comms object; the methods here add a line before each
        /// operation.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get { return _commsInterface.CommsBuffer; }
        }

        /// <summary>
        /// Each operation assigns the token of a new local source here, and nothing in this class
        /// cancels that source, so the comms object gets an uncancelled token for each run.
        /// </summary>
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set { _commsInterface.StopTraffic = value; }
        }

        /// <summary>
        /// Backs IsConnected too; ConnectAsync sets it to true before verifying and back to false
        /// on failure.
        /// </summary>
        public bool Connected
        {
            get
            {
                return _commandConnected;
            }
            set
            {
                _commandConnected = value;
            }
        }

        /// <summary>
        /// Reads and writes the same field as Connected, so the two always agree.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return Connected;
            }
            set
            {
                Connected = value;
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// Only creates the objects. No traffic happens until ConnectAsync, and the feature flags
        /// stay false until a verification succeeds.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        #endregion

        #region public interface required by IDevice

        /// <summary>
        /// So given a delimited string of config items, we can program any aspect of the device
        /// </summary>
        /// <param name="configStr"></param>
        /// <returns></returns>
        public bool Configure(string configStr)
        {
            // Starts true and is ANDed with each send's result. The compound &= evaluates every
            // call, so later sends still run after an earlier one fails.
            bool retval = true;
            // The marker is checked before any splitting, so a display-only string needs only the
            // first two sections.
            if (configStr.Contains(writeOnlyDisplaySettingsString))
            {
                retval = ConfigureDisplaySettings(configStr);
            }
            else
            {
                CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
                StopToken = _cancelTokenSource.Token;
                CommsBuffer.Add("Configure SD50 PRO with Animations");
                // Expected sections: [0] op mode number, [1] display items, [2] level list, [3]
                // timer, [4] PWM/PFM, [5] sequence, [6] anim list. All seven are indexed up front,
                // so a string with fewer sections throws IndexOutOfRangeException before anything
                // is sent, even in a mode that does not use the missing section.
                string[] splitConfigStr = configStr.Split(new string[] { objSplStr }, StringSplitOptions.None);
                string operationMode = splitConfigStr[0];
                string[] displayConfig = splitConfigStr[1].Split(',');
                string[] levelConfig = splitConfigStr[2].Split(new string[] { itSplStr }, StringSplitOptions.None);
                string[] timerConfig = splitConfigStr[3].Split(',');
                string[] pwmPwfmInputConfig = splitConfigStr[4].Split(',');
                string[] sequenceModeConfig = splitConfigStr[5].Split(',');
                string[] animConfig = splitConfigStr[6].Split(new string[] { itSplStr }, StringSplitOptions.None);

                // Op mode and display settings are sent for every mode, before the mode-specific
                // sections.
                retval &= SendOperationMode(operationMode);
                retval &= SendDisplayConfig(displayConfig);

                // The same text already passed Byte.Parse in SendOperationMode, so it parses here.
                // Values with no case below, Demo and anything above 5, send nothing more.
                switch (Int32.Parse(operationMode))
                {
                    // Truth-table and sequence modes both send the sequence inputs and then the
                    // state table.
                    case (int)OpMode.TruthTable:
                    case (int)OpMode.Sequence:
                        retval &= SendSequenceModeConfig(sequenceModeConfig);
                        retval &= SendAnimConfig(animConfig);
                        break;
                    // Timer mode sends the timer settings plus the level and threshold table.
                    case (int)OpMode.Timer:
                        retval &= SendTimerConfig(timerConfig);
                        retval &= SendLevelThreshConfig(levelConfig);
                        break;
                    case (int)OpMode.PwmPfm:
                        retval &= SendPwmPfmInputConfig(pwmPwfmInputConfig);
                        retval &= SendLevelThreshConfig(levelConfig);
                        break;
                    // Pulse mode sends the PWM/PFM inputs, including the pulse byte only when the
                    // device supports it, and then the state table instead of the level table.
                    case (int)OpMode.PulsePro:
                        retval &= SendPwmPfmInputConfig(pwmPwfmInputConfig);
                        retval &= SendAnimConfig(animConfig);
                        break;
                    default:
                        break;
                }
            }

            return retval;                                      //success!
        }

        /// <summary>
        /// Uses only section [1]; the string still needs at least two objSplStr-separated sections,
        /// or the indexing throws.
        /// </summary>
        public bool ConfigureDisplaySettings(string configStr)
        {
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure SD50 PRO Display Settings");

            string[] splitConfigStr = configStr.Split(new string[] { objSplStr }, StringSplitOptions.None);
            string[] displayConfig = splitConfigStr[1].Split(',');

            return SendDisplayConfig(displayConfig);
        }

        /// <summary>
        /// Sends a single byte. Byte.Parse throws FormatException or OverflowException for text
        /// outside 0 to 255, and Configure does not catch it.
        /// </summary>
        private bool SendOperationMode(string mode)
        {
            bool retval = true;
            _sendList.Clear();

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXCommandEnum = (byte)WriteCmds.OpMode;
            msg.TXAddress = _galdeNoAddr;
            List<byte> opCfgList = new List<byte>();
            opCfgList.Add(Byte.Parse(mode));
            msg.TXData = opCfgList;
            _sendList.Add(msg);
            // Blocking exchange; afterwards the message carries the TX/RX statuses and the reply
            // length checked below.
            _commsInterface.SyncTXRX(_sendList);

            // Both statuses must be Success and agree. Only a negative reply length fails the
            // length test, so an empty reply is accepted.
            if (msg == null || msg.TXStatus != msg.RXStatus || msg.TXStatus != Comms.Errors.Success || msg.RXDataLength < 0)
            {
                retval = false;
            }

            // Clearing again means the shared list does not carry this message into the next call.
            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Packs each 9-item state into 3 bytes, an optional audio byte and 29 text bytes (32 or 33
        /// bytes per state) and sends every state in one message. The list length must be a
        /// multiple of 9, or the indexing in the last group throws IndexOutOfRangeException.
        /// </summary>
        private bool SendAnimConfig(string[] animConfigItems)
        {
            bool retval = true;
            _sendList.Clear();

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXCommandEnum = (byte)WriteCmds.AnimCfg;
            msg.TXAddress = (byte)_galdeNoAddr;

            List<byte> tmpList = new List<byte>();
            tmpList.Clear();

            byte byteVal;
            byte boolVal;

            // Any number of whole groups is packed; ProcessAnimConfigData reads back exactly 16,
            // so sixteen groups keep the two sides matched.
            for (int i = 0; i < animConfigItems.Length; i += NUM_ANIMATION_FIELDS)
            {
                /* Animation (Bits 0-3) | Color Override (Bits 4-7) */
                byteVal = GetDataBitsForCBValue(animationTypes, animConfigItems[i + 0], 0xF, (byte)StateOffset.Anim);
                // The color override text is parsed as a number and kept to 4 bits in the high
                // nibble; e.g. "Flash" (position 2) with override "5" gives 0x52. Text above 255
                // throws instead of being masked.
                boolVal = (byte)((byte)((Byte.Parse(animConfigItems[i + 1]) & 0xF) << 4) | byteVal);
                tmpList.Add(boolVal);

                /* Intensity (Bits 0-2) | Speed (Bits 3-4) | Pattern (Bits 5-7) */
                byte byteVal0 = GetDataBitsForCBValue(intensityOptions, animConfigItems[i + 3], 0x7, 0);
                // Intensity sits in bits 0-2, speed in bits 3-4 and pattern in bits 5-7; e.g.
                // "Low", "Fast" and "Strobe" give 0x02 | 0x10 | 0x20 = 0x32.
                byte byteVal1 = GetDataBitsForCBValue(speedOptions, animConfigItems[i + 5], 0x3, 3);
                byte byteVal2 = GetDataBitsForCBValue(patternOptions, animConfigItems[i + 6], 0x7, 5);
                byte tmp3 = (byte)((byte)(byteVal2 | byteVal1 | byteVal0));
                tmpList.Add(tmp3);

                /* Second Color Override (Bits 0-3) | Second Intensity (Bits 4-6) */
                byte tmpByte = (byte)(Byte.Parse(animConfigItems[i + 2]) & 0xF);
                // Second color number in bits 0-3, and second intensity shifted by
                // StateOffset.Color2Int, which is 4; e.g. color "3" with "Med" gives 0x13.
                byte tmpByte2 = (byte)(GetDataBitsForCBValue(intensityOptions, animConfigItems[i + 4], 0x7, (byte)StateOffset.Color2Int) | tmpByte);
                tmpList.Add(tmpByte2);

                /* Audible Value */
                if (_supportsAudible)
                {
                    // Looked up as option text in fullAudioOptions, so the byte is that list's
                    // position; text missing from the list is sent as 0.
                    tmpList.Add(ConvertStringValueToByte(fullAudioOptions, animConfigItems[i + 8]));
                }

                /* Display Text */
                foreach (byte tmpBytes in GetDisplayTextBytes(animConfigItems[i + 7], NUM_BYTES_PER_DISPLAY_TEXT))
                {
                    // The text always adds exactly 29 bytes, padded with zeros or cut, so every
                    // state keeps a fixed size.
                    tmpList.Add(tmpBytes);
                }
            }

            msg.TXData = tmpList;
            _sendList.Add(msg);

            _commsInterface.SyncTXRX(_sendList);

            if (msg == null || msg.TXStatus != msg.RXStatus || msg.TXStatus != Comms.Errors.Success || msg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Builds the whole level table in one message: base level, four thresholds, then the
        /// general block. Items come from fixed list positions (0-11 base, 12-75 thresholds, 76-87
        /// general). Missing items throw IndexOutOfRangeException, and numeric items go through
        /// Byte.Parse, which throws on bad text.
        /// </summary>
        private bool SendLevelThreshConfig(string[] levelCfgItems)
        {
            bool retval = true;
            _sendList.Clear();
            // Running start index of the current item group; it ends at 76, the first general
            // item.
            int strIdx = 0;

            byte byteVal;
            byte boolVal;

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXAddress = (byte)_galdeNoAddr;
            msg.TXCommandEnum = (byte)WriteCmds.LevelCfg;

            List<byte> tmpList = new List<byte>();

            /* Base Level Is Enabled */
            tmpList.Add(Byte.Parse(levelCfgItems[0]));

            /* Base Level Is Output */
            if (_supportsOutput)
            {
                // Item 11 is LevelBaseCfg.IsOutput. It is sent only when the device reported
                // output support, directly after the enable byte.
                tmpList.Add(Byte.Parse(levelCfgItems[11]));
            }

            /* Base Level Display String */
            foreach (byte tmpBytes in GetDisplayTextBytes(levelCfgItems[(int)LevelBaseCfg.DisplayString], NUM_BYTES_PER_LEVEL_DISPLAY_STRING))
            {
                tmpList.Add(tmpBytes);
            }

            /* Base Level Anim Byte (Repeats for all thresholds below) */
            byteVal = GetDataBitsForCBValue(animationTypes, levelCfgItems[(int)LevelBaseCfg.Anim], 0xF, 0);
            // Same packing as the first byte of a state: animation position in bits 0-3 and the
            // Color1 number in bits 4-7.
            boolVal = (byte)((byte)((Byte.Parse(levelCfgItems[(int)LevelBaseCfg.Color1]) & 0xF) << 4) | byteVal);
            tmpList.Add(boolVal);

            /* Base Level Intensity/Speed/Pattern Byte (Repeats for all thresholds below) */
            byte byteVal0 = GetDataBitsForCBValue(intensityOptions, levelCfgItems[(int)LevelBaseCfg.Color1Int], 0x7, 0);
            byte byteVal1 = GetDataBitsForCBValue(speedOptions, levelCfgItems[(int)LevelBaseCfg.Speed], 0x3, 3);
            byte byteVal2 = GetDataBitsForCBValue(patternOptions, levelCfgItems[(int)LevelBaseCfg.Pattern], 0x7, 5);
            byte tmp3 = (byte)((byte)(byteVal2 | byteVal1 | byteVal0));
            tmpList.Add(tmp3);

            /* Base Level Colors (Repeats for all thresholds below) */
            byte tmpByte = (byte)(Byte.Parse(levelCfgItems[(int)LevelBaseCfg.Color2]) & 0xF);
            // Second color in bits 0-3 and second intensity in bits 4-6; e.g. "2" with "Low" gives
            // 0x22.
            byte tmpByte2 = (byte)(GetDataBitsForCBValue(intensityOptions, levelCfgItems[(int)LevelBaseCfg.Color2Int], 0x7, 4) | tmpByte);
            tmpList.Add(tmpByte2);

            /* Base Level Audible Value */
            if (_supportsAudible)
            {
                tmpList.Add(ConvertStringValueToByte(fullAudioOptions, levelCfgItems[(int)LevelBaseCfg.Audio]));
            }

            // Skips the 12 base items; the loop then advances 16 items per threshold.
            strIdx = NUM_BASE_LEVEL_ITEMS;

            //Now loop through all Thresholds
            for (int i = 0; i < (int)NUM_THRESHOLDS; ++i, strIdx += NUM_LEVEL_THRESH_ITEMS)
            {
                /* Thresh is Enabled */
                tmpList.Add(Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.IsEnabled]));

                /* Percent */
                tmpList.Add(Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.Percent]));

                /* Type */
                tmpList.Add(Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.Type]));

                /* Override Bits */
                tmpList.Add(Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.Override]));

                /* Display Override */
                tmpList.Add(Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.DisplayOverride]));

                /* Thresh Is Output */
                if (_supportsOutput)
                {
                    // Sent only with output support. Here the output byte follows the five leading
                    // threshold bytes, whereas in the base level it follows the enable byte.
                    tmpList.Add(Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.IsOutput]));
                }

                /* Display String */
                foreach (byte tmpBytes in GetDisplayTextBytes(levelCfgItems[strIdx + (int)LevelThreshCfg.DisplayString], NUM_BYTES_PER_LEVEL_DISPLAY_STRING))
                {
                    tmpList.Add(tmpBytes);
                }

                /* Anim */
                byteVal = GetDataBitsForCBValue(animationTypes, levelCfgItems[strIdx + (int)LevelThreshCfg.Anim], 0xF, 0);
                // Same bit layout as the base level, repeated for each threshold.
                boolVal = (byte)((byte)((Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.Color1]) & 0xF) << 4) | byteVal);
                tmpList.Add(boolVal);

                /* Intensity/Speed/Pattern */
                byteVal0 = GetDataBitsForCBValue(intensityOptions, levelCfgItems[strIdx + (int)LevelThreshCfg.Color1Int], 0x7, 0);
                byteVal1 = GetDataBitsForCBValue(speedOptions, levelCfgItems[strIdx + (int)LevelThreshCfg.Speed], 0x3, 3);
                byteVal2 = GetDataBitsForCBValue(patternOptions, levelCfgItems[strIdx + (int)LevelThreshCfg.Pattern], 0x7, 5);
                tmp3 = (byte)((byte)(byteVal2 | byteVal1 | byteVal0));
                tmpList.Add(tmp3);

                /* Colors */
                tmpByte = (byte)(Byte.Parse(levelCfgItems[strIdx + (int)LevelThreshCfg.Color2]) & 0xF);
                tmpByte2 = (byte)(GetDataBitsForCBValue(intensityOptions, levelCfgItems[strIdx + (int)LevelThreshCfg.Color2Int], 0x7, 4) | tmpByte);
                tmpList.Add(tmpByte2);

                /* Audible Value */
                if (_supportsAudible)
                {
                    tmpList.Add(ConvertStringValueToByte(fullAudioOptions, levelCfgItems[strIdx + (int)LevelThreshCfg.Audio]));
                }
            }

            /* General Level Cfg, Filter Level */
            tmpList.Add(ConvertStringValueToByte(filtHystLevelOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.FilterLevel]));

            /* General Level Cfg, Hyst Level */
            tmpList.Add(ConvertStringValueToByte(filtHystLevelOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.HystLevel]));

            /* General Level Data Label */
            foreach (byte tmpBytes in GetDisplayTextBytes(levelCfgItems[strIdx + (int)LevelGeneralCfg.DataLabel], NUM_BYTES_PER_GENERAL_LEVEL_DATA_LABEL))
            {
                // The data label is written as 16 bytes. The two output scale values after it are
                // 16-bit, low byte first; their range is the full 0 to 65535, so only unparsable
                // text falls back to the defaults 0 and 10.
                tmpList.Add(tmpBytes);
            }

            /* General Level Cfg, Display Value */
            tmpList.Add(ConvertStringValueToByte(trueFalseOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.DisplayValue]));

            /* General Level Cfg, Display Bar Graph */
            tmpList.Add(ConvertStringValueToByte(falseTrueOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.DisplayBarGraph]));

            /* General Level Cfg, Output Scale Value Low */
            Add16bit(0, 65535, levelCfgItems[strIdx + (int)LevelGeneralCfg.OutputScaleValLow], 0, tmpList);

            /* General Level Cfg, Output Scale Value High */
            Add16bit(0, 65535, levelCfgItems[strIdx + (int)LevelGeneralCfg.OutputScaleValHigh], 10, tmpList);

            /* General Level Cfg, Value Label */
            foreach (byte tmpBytes in GetDisplayTextBytes(levelCfgItems[strIdx + (int)LevelGeneralCfg.ValueLabel], NUM_BYTES_PER_GENERAL_LEVEL_VALUE_LABEL))
            {
                // The value label is 4 bytes, and longer text is cut. The bar graph orientation
                // after it is encoded by position in barGraphOrientationOptions, so "3" becomes 0
                // and "1" becomes 1.
                tmpList.Add(tmpBytes);
            }

            /* General Level Cfg, Bar Graph Orientation */
            tmpList.Add(ConvertStringValueToByte(barGraphOrientationOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.BarGraphOrientation]));

            /* General Level Cfg, Minimal Bar Graph */
            tmpList.Add(ConvertStringValueToByte(falseTrueOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.MinimalBarGraph]));

            /* General Level Cfg, Decimal Places */
            tmpList.Add(ConvertStringValueToByte(decimalPlacesOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.DecimalPlaces]));

            /* General Level Cfg, Display Level As Time */
            tmpList.Add(ConvertStringValueToByte(falseTrueOptions, levelCfgItems[strIdx + (int)LevelGeneralCfg.DisplayLevelAsTime]));

            // Without either feature the payload totals 36 + 4 × 40 + 32 = 228 bytes; with both
            // output and audio support it is 38 + 4 × 42 + 32 = 238.
            msg.TXData = tmpList;
            _sendList.Add(msg);

            _commsInterface.SyncTXRX(_sendList);

            if (msg == null || msg.TXStatus != msg.RXStatus || msg.TXStatus != Comms.Errors.Success || msg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Sends 9 bytes: a 16-bit delay, low byte first, followed by seven single bytes taken in
        /// order from items 1 to 7.
        /// </summary>
        private bool SendTimerConfig(string[] configurationTextValues)
        {
            bool retval = true;
            _sendList.Clear();

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXAddress = (byte)_galdeNoAddr;
            msg.TXCommandEnum = (byte)WriteCmds.TimerCfg;

            List<byte> tmpList = new List<byte>();

            // The delay must parse within 1 to 65535; 0 or bad text becomes 30, written as 1E 00.
            Add16bit(1, 65535, configurationTextValues[0], 30, tmpList);                                 //Time Delay
            // Items 1 to 7 use Byte.Parse, which throws on text outside 0 to 255.
            tmpList.Add(Byte.Parse(configurationTextValues[1]));                                    //mode (on request or not)
            tmpList.Add(Byte.Parse(configurationTextValues[2]));
            tmpList.Add(Byte.Parse(configurationTextValues[3]));
            tmpList.Add(Byte.Parse(configurationTextValues[4]));
            tmpList.Add(Byte.Parse(configurationTextValues[5]));
            tmpList.Add(Byte.Parse(configurationTextValues[6]));
            tmpList.Add(Byte.Parse(configurationTextValues[7]));
            msg.TXData = tmpList;
            _sendList.Add(msg);

            _commsInterface.SyncTXRX(_sendList);

            if (msg == null || msg.TXStatus != msg.RXStatus || msg.TXStatus != Comms.Errors.Success || msg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Sends 14 bytes, or 15 when pulse support was detected: two raw bytes, then two 16-bit
        /// and two 32-bit values, low byte first. ProcessPwmPfmConfigData reads them back at the
        /// same offsets.
        /// </summary>
        private bool SendPwmPfmInputConfig(string[] configurationTextValues)
        {
            bool retval = true;
            _sendList.Clear();

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXAddress = (byte)_galdeNoAddr;
            msg.TXCommandEnum = (byte)WriteCmds.PwmPfmCfg;

            List<byte> tmpList = new List<byte>();

            tmpList.Add(Byte.Parse(configurationTextValues[0]));                                         //values array from UI below
            tmpList.Add(Byte.Parse(configurationTextValues[1]));

            // Out-of-range or bad values fall back to defaults: 0 to 10000 with defaults 0 and
            // 10000, then 1000 to 100000 with defaults 1000 and 6000. E.g. "250000" in item 5
            // sends 6000 as 70 17 00 00.
            Add16bit(0, 10000, configurationTextValues[2], 0, tmpList);
            Add16bit(0, 10000, configurationTextValues[3], 10000, tmpList);
            Add32bit(1000, 100000, configurationTextValues[4], 1000, tmpList);
            Add32bit(1000, 100000, configurationTextValues[5], 6000, tmpList);

            if (_supportsPulsePro)
            {
                // Item 6 is read only here, so a list of six items is enough for devices without
                // pulse support.
                tmpList.Add(Byte.Parse(configurationTextValues[6]));
            }

            msg.TXData = tmpList;
            _sendList.Add(msg);

            _commsInterface.SyncTXRX(_sendList);

            if (msg == null || msg.TXStatus != msg.RXStatus || msg.TXStatus != Comms.Errors.Success || msg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Packs eight display items into two bytes. First byte: text color bit 0, brightness bits
        /// 1-3, scroll direction bit 4, scroll speed bits 5-6, mirrored bit 7. Second byte: scroll
        /// mode bits 0-1, orientation bits 2-3, justification bits 4-5.
        /// </summary>
        private bool SendDisplayConfig(string[] displayCfgItems)
        {
            bool retval = true;
            _sendList.Clear();

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXAddress = _galdeNoAddr;
            msg.TXCommandEnum = (byte)WriteCmds.DisplayCfg;

            List<byte> tmpList = new List<byte>();

            byte tmp0 = GetDataBitsForCBValue(displayTextColorOptions, displayCfgItems[(int)DisplayCfg.TextColor], 0x1, 0);
            byte tmp1 = GetDataBitsForCBValue(intensityOptions, displayCfgItems[(int)DisplayCfg.Brightness], 0x7, 1);
            byte tmp2 = GetDataBitsForCBValue(displayScrollDirectionOptions, displayCfgItems[(int)DisplayCfg.ScrollDirection], 0x1, 4);
            byte tmp3 = GetDataBitsForCBValue(speedOptions, displayCfgItems[(int)DisplayCfg.ScrollSpeed], 0x3, 5);
            // E.g. "Black", "Low", "Toward Connector", "Fast" and "Enabled" give 0x01 | 0x04 |
            // 0x10 | 0x40 | 0x80 = 0xD5.
            byte tmp4 = (byte)(GetDataBitsForCBValue(disabledEnabledOptions, displayCfgItems[(int)DisplayCfg.Mirrored], 0x1, 7)
                                                    | tmp3
                                                    | tmp2
                                                    | tmp1
                                                    | tmp0);
            tmpList.Add(tmp4);

            byte tmp5 = GetDataBitsForCBValue(displayScrollModeOptions, displayCfgItems[(int)DisplayCfg.ScrollMode], 0x3, 0);
            byte tmp6 = GetDataBitsForCBValue(displayOrientationOptions, displayCfgItems[(int)DisplayCfg.CharOrientation], 0x3, 2);
            // E.g. "On", "Bottom" and "Center" give 0x01 | 0x08 | 0x20 = 0x29.
            byte tmp7 = (byte)(GetDataBitsForCBValue(displayJustificationOptions, displayCfgItems[(int)DisplayCfg.Justification], 0x3, 4)
                                                |  tmp6
                                                |  tmp5);
            tmpList.Add(tmp7);

            msg.TXData = tmpList;
            _sendList.Add(msg);

            _commsInterface.SyncTXRX(_sendList);

            if (msg == null || msg.TXStatus != msg.RXStatus || msg.TXStatus != Comms.Errors.Success || msg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Sends the four sequence items as four raw bytes; each must be numeric text in 0 to 255,
        /// or Byte.Parse throws.
        /// </summary>
        private bool SendSequenceModeConfig(string[] sequenceModeConfigItems)
        {
            bool retval = true;
            _sendList.Clear();

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXAddress = (byte)_galdeNoAddr;
            msg.TXCommandEnum = (byte)WriteCmds.SequenceModeCfg;

            List<byte> tmpList = new List<byte>();

            tmpList.Add(Byte.Parse(sequenceModeConfigItems[0]));                                         //values array from UI below
            tmpList.Add(Byte.Parse(sequenceModeConfigItems[1]));
            tmpList.Add(Byte.Parse(sequenceModeConfigItems[2]));
            tmpList.Add(Byte.Parse(sequenceModeConfigItems[3]));

            msg.TXData = tmpList;
            _sendList.Add(msg);

            _commsInterface.SyncTXRX(_sendList);

            if (msg == null || msg.TXStatus != msg.RXStatus || msg.TXStatus != Comms.Errors.Success || msg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Falls back to defaultVal when parsing fails or the value lies outside min..max. TryParse
        /// sets its output to 0 on failure, so the reset inside the if is what restores the
        /// default.
        /// </summary>
        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte tmpVal = defaultVal;

            if (!Byte.TryParse(val, out tmpVal) || tmpVal < min || tmpVal > max)
            {
                tmpVal = defaultVal;
            }
            tmpList.Add(tmpVal);
        }

        /// <summary>
        /// Same fallback rule for 16-bit values, written low byte first; e.g. 300 (0x012C) adds 2C
        /// and then 01.
        /// </summary>
        private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort tmpVal = defaultVal;

            if (!UInt16.TryParse(val, out tmpVal) || tmpVal < min || tmpVal > max)
            {
                tmpVal = defaultVal;
            }
            byte tmp = (byte)((tmpVal >> 8) & 0xff);
            byte tmp1 = (byte)((tmpVal) & 0xff);
            tmpList.Add(tmp1);
            tmpList.Add(tmp);
        }

        /// <summary>
        /// Same fallback rule for 32-bit values, written least significant byte first; e.g. 100000
        /// (0x000186A0) adds A0 86 01 00.
        /// </summary>
        private static void Add32bit(UInt32 min, UInt32 max, string val, UInt32 defaultVal, List<byte> tmpList)
        {
            UInt32 tmpVal = defaultVal;

            if (!UInt32.TryParse(val, out tmpVal) || tmpVal < min || tmpVal > max)
            {
                tmpVal = defaultVal;
            }
            byte tmp = (byte)((tmpVal >> 24) & 0xff);
            byte tmp1 = (byte)((tmpVal >> 16) & 0xff);
            byte tmp2 = (byte)((tmpVal >> 8) & 0xff);
            byte tmp3 = (byte)((tmpVal) & 0xff);
            tmpList.Add(tmp3);
            tmpList.Add(tmp2);
            tmpList.Add(tmp1);
            tmpList.Add(tmp);
        }

        /// <summary>
        /// Sends, with command 0xC6, either one state for the device to show (starting true) or a
        /// blank state (starting false). Both branches build the same length: a flag byte, three
        /// packed bytes, an optional audio byte, 29 text bytes and two timing bytes, 35 or 36 bytes
        /// in all.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retval = false;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview SD50 Pro");
            _sendList.Clear();

            ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
            msg.TXAddress = (byte)_galdeNoAddr;
            msg.TXCommandEnum = 0xC6;

            List<byte> tmpList = new List<byte>();

            if (starting)
            {
                // The preview string is a single state in StateOffset order, with items separated
                // by itSplStr, the same as one group of the anim list.
                string[] stateData = preViewData.Split(new string[] { itSplStr }, StringSplitOptions.None);

                // A leading 1 starts the preview; the other branch sends 0 in this position.
                tmpList.Add(1);
                //Anim
                byte tmp0 = GetDataBitsForCBValue(animationTypes, stateData[(int)StateOffset.Anim], 0xF, (int)StateOffset.Anim);
                byte tmp1 = (byte)((byte)((Byte.Parse(stateData[(int)StateOffset.Color1]) & 0xF) << 4) | tmp0);
                tmpList.Add(tmp1);

                //Intensity, speed and pattern
                byte tmp2 = GetDataBitsForCBValue(intensityOptions, stateData[(int)StateOffset.Color1Int], 0x7, 0);
                byte tmp3 = GetDataBitsForCBValue(speedOptions, stateData[(int)StateOffset.Speed], 0x3, 3);
                byte tmp4 = (byte)(GetDataBitsForCBValue(patternOptions, stateData[(int)StateOffset.Pattern], 0x7, 5) | tmp3 | tmp2);
                tmpList.Add(tmp4);

                byte tmpByte = (byte)(Byte.Parse(stateData[(int)StateOffset.Color2]) & 0xF);
                byte tmpByte2 = (byte)(GetDataBitsForCBValue(intensityOptions, stateData[(int)StateOffset.Color2Int], 0x7, 4) | tmpByte);
                tmpList.Add(tmpByte2);

                //Audible Value
                if (_supportsAudible)
                {
                    tmpList.Add(ConvertStringValueToByte(fullAudioOptions, stateData[(int)StateOffset.Audio]));
                }

                //Add Display Text Bytes
                foreach (byte tmpBytes in GetDisplayTextBytes(stateData[(int)StateOffset.DisplayText], NUM_BYTES_PER_DISPLAY_TEXT))
                {
                    tmpList.Add(tmpBytes);
                }

                //Add hold time and flash time
                tmpList.Add((byte)100);
                tmpList.Add(10);
            }
            else
            {
                // Stop payload: flag 0, a zero animation and color byte, an
                // intensity/speed/pattern byte of 1, and a zero second-color byte.
                tmpList.Add(0);
                tmpList.Add(0);
                tmpList.Add(1);
                tmpList.Add(0);

                //If Audible, write an audible byte (0)
                if (_supportsAudible)
                {
                    tmpList.Add(0);
                }

                //Write 0x00 to be the "Display Text"
                for (int b = 0; b < NUM_BYTES_PER_DISPLAY_TEXT; ++b)
                {
                    tmpList.Add(0);
                }

                //Add hold time and flash time
                tmpList.Add((byte)100);
                tmpList.Add(10);
            }

            msg.TXData = tmpList;
            _sendList.Add(msg);

            _commsInterface.SyncTXRX(_sendList);

            // Needs at least 5 reply bytes to count as success, whereas the Send* methods accept
            // any non-negative length.
            if (msg != null && msg.TXStatus == msg.RXStatus && msg.TXStatus == Comms.Errors.Success && msg.RXDataLength >= 5)
            {
                retval = true;
            }
            else if (msg.RXDataLength == 0)
            {
                // Only a completely empty reply shows this box; a failed or short reply that holds
                // some data returns false without a message.
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retval;
        }

        public bool PreviewState(int a, bool b)
        {
            return false;
        }

        /// <summary>
        /// Configures the serial link and checks that the device answers. The address is stored
        /// first because verification sends to it. Returns true only when VerifyCommWithDevice
        /// succeeds; exceptions from verification clear Connected and are rethrown to the caller.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            // Always sets up a serial connection with a throwing timeout policy; the timeout in
            // seconds is scaled by 1000, e.g. 3 becomes 3000.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.ThrowOnTimeout, 15, commPort, Comms.ConnectionType.Serial, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Set before the check and cleared on both failure paths below, so it stays true only
            // after a verified reply.
            Connected = true;
            bool verified = false;
            try
            {
                // Verification blocks on SyncTXRX, so it runs on a pool thread and the caller's
                // thread stays free while awaiting.
                verified = await Task.Run(() => VerifyCommWithDevice());
            }
            catch
            {
                Connected = false;
                throw;
            }
            if (verified == false)       //Check that we are able to at least get a version number back
            {
                Connected = false;                                          //Connection or UART or device error
            }
            else                                                            //We are connected and ready to send and receive commands from the device
            {
                retval = true;
            }
            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// Sends a discovery request and, from a reply of at least 5 bytes, reads the device ID and
        /// version to set the feature flags. Holds the static lock, so verifications from any
        /// Device instance run one at a time.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;

            lock (CommsLock)
            {
                // Timeouts throw while verifying, so a silent device reaches ConnectAsync as an
                // exception rather than as an empty reply. The policy goes back to DoNotThrow
                // after the exchange, whether it throws or returns.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.ThrowOnTimeout;
                CommsBuffer.Add("Verify Comms with Device");
                // 0 is the default argument and means the stored address, so 0 cannot be chosen
                // explicitly while a different address is stored.
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }

                _sendList.Clear();
                ExtendedGaldeNo msg = new ExtendedGaldeNo(false);
                msg.TXAddress = galdenoaddress;
                msg.TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest;
                _sendList.Add(msg);

                try
                {
                    _commsInterface.SyncTXRX(_sendList);
                }
                catch
                {
                    _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.DoNotThrow;
                    throw;
                }

                // Both statuses must be Success, and the reply must hold at least the 4 ID bytes
                // and the version byte.
                if (msg != null && msg.TXStatus == Comms.Errors.Success && msg.RXStatus == Comms.Errors.Success && msg.RXDataLength >= 5)
                {
                    // The first four reply bytes, read in the machine's byte order, form the
                    // numeric ID that is compared below as a decimal string.
                    uint deviceID = BitConverter.ToUInt32(msg.RXData.Take(4).ToList().ToArray(), 0);
                    string deviceIDStr = deviceID.ToString();
                    byte versionByte = msg.RXData.Skip(4).First();

                    //Versioning Scheme:
                    //Upper 4 bits 0x0 - 0xF --> Major Version Number
                    //Lower 4 bits 0x0 - 0xF --> Minor Version Number
                    byte firstDigitMask = 0xF0;
                    byte secondDigitMask = 0x0F;
                    byte major = (byte)(versionByte & firstDigitMask);
                    byte minor = (byte)(versionByte & secondDigitMask);
                    major >>= 4;
                    Version readVersion = new Version(major, minor);
                    // E.g. version byte 0x13 gives 1.3, which enables the pulse feature; 0x12 gives
                    // 1.2, which does not.

                    if (deviceIDStr.Equals("252614"))   //implies 1.3, which was the proto ID
                    {
                        // A device whose ID matches this literal gets all three features, whatever
                        // its version byte says.
                        _supportsPulsePro = true;
                        _supportsAudible = true;
                        _supportsOutput = true;
                    }
                    else
                    {
                        // Other devices get pulse support from version 1.3 upward and never audio
                        // or output, so their states are 32 bytes and their level blocks carry no
                        // output bytes.
                        _supportsPulsePro = readVersion >= new Version(1, 3) ? true : false;
                        _supportsAudible = false;
                        _supportsOutput = false;
                    }

                    retval = true;
                }
                else
                {
                    retval = false;    //else it's a timeout
                }
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.DoNotThrow;            //Dont hard crash on comms timeouts
            }

            return retval;
        }

        public string DeviceName()
        {
            return _devName;
        }

        /// <summary>
        /// Returns the same collection object as CommsBuffer, so the caller sees lines added later.
        /// </summary>
        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Return a string of config and computed info as a delimited structure
        /// </summary>
        /// <returns></returns>
        public string ReadConfiguration()
        {
            // Stays empty unless every reply has data, so an empty return means a failed or
            // incomplete read.
            string retval = string.Empty;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            ExtendedGaldeNo devCfgMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colCfgMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animCfgMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo engCfgMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo opModeMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo pwmPfmMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo timerMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo displayMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo levelMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo sequenceMsg = new ExtendedGaldeNo(false);

            _sendList.Clear();
            // All ten requests go out in this list order in a single SyncTXRX call.
            _sendList.Add(devCfgMsg);
            _sendList.Add(animCfgMsg);
            _sendList.Add(colCfgMsg);
            _sendList.Add(engCfgMsg);
            _sendList.Add(opModeMsg);
            _sendList.Add(pwmPfmMsg);
            _sendList.Add(timerMsg);
            _sendList.Add(displayMsg);
            _sendList.Add(levelMsg);
            _sendList.Add(sequenceMsg);

            foreach (ExtendedGaldeNo msg in new ExtendedGaldeNo[] { devCfgMsg, animCfgMsg, colCfgMsg, engCfgMsg, opModeMsg, levelMsg, pwmPfmMsg, timerMsg, displayMsg, sequenceMsg })
            {
                msg.TXAddress = _galdeNoAddr;
            }

            devCfgMsg.TXCommandEnum = (byte)ReadCmds.Configuration;
            animCfgMsg.TXCommandEnum = (byte)ReadCmds.AnimCfg;
            colCfgMsg.TXCommandEnum = (byte)ReadCmds.ColorCfg;
            engCfgMsg.TXCommandEnum = (byte)ReadCmds.EngCfg;
            opModeMsg.TXCommandEnum = (byte)ReadCmds.OpMode;
            levelMsg.TXCommandEnum = (byte)ReadCmds.LevelCfg;
            pwmPfmMsg.TXCommandEnum = (byte)ReadCmds.PwmPfmCfg;
            timerMsg.TXCommandEnum = (byte)ReadCmds.TimerCfg;
            displayMsg.TXCommandEnum = (byte)ReadCmds.DisplayCfg;
            sequenceMsg.TXCommandEnum = (byte)ReadCmds.SequenceModeCfg;

            try
            {
                _commsInterface.SyncTXRX(_sendList);

                // If any request gets an empty reply, the result stays empty and no message box is
                // shown.
                if (devCfgMsg.RXDataLength > 0
                    && animCfgMsg.RXDataLength > 0
                    && colCfgMsg.RXDataLength > 0
                    && engCfgMsg.RXDataLength > 0
                    && opModeMsg.RXDataLength > 0
                    && levelMsg.RXDataLength > 0
                    && pwmPfmMsg.RXDataLength > 0
                    && timerMsg.RXDataLength > 0
                    && displayMsg.RXDataLength > 0
                    && sequenceMsg.RXDataLength > 0)
                {


                    // Sections are joined by objSplStr in this order: [0] device config, [1]
                    // colors, [2] op mode, [3] states, [4] levels, [5] PWM/PFM, [6] timer, [7]
                    // display, [8] sequence, [9] engineering (always empty). Every section, the
                    // last included, is followed by a separator. This order differs from
                    // Configure's input order.
                    retval = ProcessConfigData(devCfgMsg.RXData) + objSplStr;
                    retval += ProcessColorConfigData(colCfgMsg.RXData) + objSplStr;
                    retval += ProcessOpModeConfigData(opModeMsg.RXData) + objSplStr;
                    retval += ProcessAnimConfigData(animCfgMsg.RXData) + objSplStr;
                    retval += ProcessLevelConfigData(levelMsg.RXData) + objSplStr;
                    retval += ProcessPwmPfmConfigData(pwmPfmMsg.RXData) + objSplStr;
                    retval += ProcessTimerConfigData(timerMsg.RXData) + objSplStr;
                    retval += ProcessDisplayConfigData(displayMsg.RXData) + objSplStr;
                    retval += ProcessSequenceModeConfigData(sequenceMsg.RXData) + objSplStr;
                    retval += ProcessEngConfigData(engCfgMsg.RXData) + objSplStr;
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException || ex is EndOfStreamException)
            {
                // These three types are what the decoders throw on short replies: BitConverter
                // throws ArgumentException, array indexing throws IndexOutOfRangeException and
                // BinaryReader throws EndOfStreamException. Other exception types propagate to the
                // caller.
                retval = string.Empty;
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }

            return retval;
        }

        /// <summary>
        /// Needs 9 bytes: a 32-bit value at offset 0, a byte at 4 and a 32-bit value at 5, emitted
        /// as three numbers, each followed by a comma.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();
            UInt32 configure = BitConverter.ToUInt32(tmpArr, 0);
            byte mode = (byte)tmpArr[4];
            UInt32 timed = BitConverter.ToUInt32(tmpArr, 5);
            formatResponse.AppendFormat("{0},", configure);
            formatResponse.AppendFormat("{0},", mode);
            formatResponse.AppendFormat("{0},", timed);

            return formatResponse.ToString();
        }

        /// <summary>
        /// Decodes 16 states of 32 bytes (33 with the audible feature) into the 9-item StateOffset
        /// order. A reply shorter than 16 states throws EndOfStreamException from BinaryReader.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();

            using (MemoryStream ms = new MemoryStream(tmpArr))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    for (int i = 0; i < NUM_STATE; ++i)
                    {
                        /* Animation & Color Override */
                        byte byteVal = br.ReadByte();
                        // Reverses SendAnimConfig's packing; e.g. a first byte of 0x52 gives
                        // animation 2 and color override 5.
                        int animation = ConvertData(byteVal, 0xF, 0);
                        int colorOverride = ConvertData(byteVal, 0xF, 4);

                        /* Intensity, Speed, Pattern */
                        byte byteTwo = br.ReadByte();
                        int colorIntensity = ConvertData(byteTwo, 7, 0);
                        // DisplayCfg.ScrollSpeed equals 3, so this reads the same bit 3-4 speed
                        // field that SendAnimConfig writes.
                        int speedSetting = ConvertData(byteTwo, 3, (byte)DisplayCfg.ScrollSpeed);
                        int patternIndex = ConvertData(byteTwo, 7, 5);

                        /* Second Color Override, Second Intensity */
                        byte byteThree = br.ReadByte();
                        // posOneIntensity receives the second color (bits 0-3) and posTwoOverride
                        // the second intensity (bits 4-6), which together form the third byte
                        // SendAnimConfig writes.
                        int posOneIntensity = ConvertData(byteThree, 0xF, 0);
                        int posTwoOverride = ConvertData(byteThree, 7, 4);

                        // Intensity values 4 to 7 in either intensity field read back as 0, and
                        // speed 3 reads back as 1, so a stored Custom intensity shows as position
                        // 0 and a Custom speed as position 1.
                        if (colorIntensity > 3)
                        {
                            colorIntensity = 0;
                        }

                        if (posTwoOverride > 3)
                        {
                            posTwoOverride = 0;
                        }

                        if (speedSetting > 2)
                        {
                            speedSetting = 1;
                        }

                        byte audioByte = 0;

                        if (_supportsAudible)
                        {
                            // The audio byte comes before the text, as written, and is converted
                            // to a position in the shorter proEditorAudioOptions list.
                            audioByte = ConvertAudioValueForProEditor(br.ReadByte());
                        }
                        byte[] textByte = br.ReadBytes(NUM_BYTES_PER_DISPLAY_TEXT);
                        string textVal = GetDisplayTextString(textByte);

                        // Emits the nine items in StateOffset order, each followed by itSplStr;
                        // e.g. "2;_,5;_,3;_,2;_,1;_,2;_,1;_,AB;_,0;_," for one state.
                        string fmtStr = string.Format(
                                                        "{0};_," +
                                                        "{1};_," +
                                                        "{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,",
                                                         animation,
                                                         colorOverride,
                                                         posOneIntensity, colorIntensity, posTwoOverride, speedSetting, patternIndex, textVal, audioByte);
                        formatResponse.Append(fmtStr);
                    }
                }
            }

            //All states are done, get rid of the extra separator at the end
            formatResponse.Length -= itSplStr.Length;

            return formatResponse.ToString();
        }

        /// <summary>
        /// Needs 70 bytes: 28 16-bit values, in machine byte order, from the first 56 bytes (two
        /// per 4-byte color), then 14 single bytes, giving 42 comma-separated numbers with no
        /// trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();

            for (int i = 0; i < NUM_COLORS * NUM_BYTES_PER_COLOR; i += 2)
            {
                ushort byteVal = BitConverter.ToUInt16(tmpArr, i);
                formatResponse.AppendFormat("{0},", byteVal);
            }

            for (int i = NUM_COLORS * NUM_BYTES_PER_COLOR; i < ((NUM_COLORS * NUM_BYTES_PER_COLOR) + NUM_COLORS); i++)
            {
                // Only the last of the 14 single-byte values is written without a comma.
                if (i == ((NUM_COLORS * NUM_BYTES_PER_COLOR) + NUM_COLORS - 1))
                {
                    formatResponse.AppendFormat("{0}", tmpArr[i]);
                }
                else
                {
                    formatResponse.AppendFormat("{0},", tmpArr[i]);
                }
            }

            return formatResponse.ToString();
        }

        /// <summary>
        /// Always empty, so section [9] of ReadConfiguration's result is empty even though its
        /// request still needs a non-empty reply.
        /// </summary>
        private string ProcessEngConfigData(List<byte> rXData)
        {
            return string.Empty;
        }

        /// <summary>
        /// Only the first reply byte, the numeric op mode.
        /// </summary>
        private string ProcessOpModeConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();

            formatResponse.AppendFormat("{0}", tmpArr[0]);

            return formatResponse.ToString();
        }

        /// <summary>
        /// Reads the layout that SendLevelThreshConfig writes and emits 88 items in the same
        /// positions as its input list: 12 base items, 16 per threshold with 0 in the Reserved
        /// slot, then 12 general items with no trailing separator. The numbers are option
        /// positions, not option text.
        /// </summary>
        private string ProcessLevelConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();

            using (MemoryStream ms = new MemoryStream(tmpArr))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    /* Base Level */
                    byte isEnabled = br.ReadByte();

                    // The output and audio bytes are read only when the flags say the device sends
                    // them, so the flags must match the device or every later field shifts.
                    byte isOutput = 0;
                    if (_supportsOutput)
                    {
                        isOutput = br.ReadByte();
                    }

                    string displayString = GetDisplayTextString(br.ReadBytes((int)NUM_BYTES_PER_LEVEL_DISPLAY_STRING));
                    byte byteVal0 = br.ReadByte();
                    byte byteVal1 = br.ReadByte();
                    byte byteVal2 = br.ReadByte();

                    int animation = ConvertData(byteVal0, 0xF, 0);
                    int colorOverride = ConvertData(byteVal0, 0xF, 4);
                    int colorIntensity = ConvertData(byteVal1, 7, 0);
                    int speedSetting = ConvertData(byteVal1, 3, 3);
                    int patternIndex = ConvertData(byteVal1, 7, 5);
                    int posOneOverride = ConvertData(byteVal2, 0xF, 0);
                    int posTwoIntensity = ConvertData(byteVal2, 7, 4);

                    byte audioByte = 0;
                    if (_supportsAudible)
                    {
                        audioByte = ConvertAudioValueForProEditor(br.ReadByte());
                    }

                    // The base output puts isEnabled in slot 0 and isOutput in slot 11, the same
                    // slots SendLevelThreshConfig reads them from.
                    string fmtStr = string.Format(
                                                    "{0};_," +
                                                    "{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,0;_,{9};_,{10};_,",
                                                     isEnabled,
                                                        displayString,
                                                        animation, patternIndex, speedSetting, colorOverride, colorIntensity, posOneOverride, posTwoIntensity, audioByte, isOutput);
                    formatResponse.Append(fmtStr);

                    /* Level Thresh */
                    byte isEnabledThresh;
                    byte percentThresh;
                    byte typeThresh;
                    byte overrideThresh;
                    byte isOutputThresh;
                    byte ignoreBaseThresh;
                    string displayStringThresh;
                    byte animThresh;
                    byte colorOverrideThresh;
                    byte colorIntensityThresh;
                    byte speedThresh;
                    byte patternThresh;
                    byte posOneOverrideThresh;
                    byte posTwoIntensityThresh;
                    byte audioByteThresh;
                    for (int i = 0; i < NUM_THRESHOLDS; ++i)
                    {
                        isEnabledThresh = br.ReadByte();
                        percentThresh = br.ReadByte();
                        typeThresh = br.ReadByte();
                        overrideThresh = br.ReadByte();
                        // The fifth byte is the display override, written from the
                        // LevelThreshCfg.DisplayOverride item.
                        ignoreBaseThresh = br.ReadByte();

                        isOutputThresh = 0;
                        if (_supportsOutput)
                        {
                            isOutputThresh = br.ReadByte();
                        }

                        displayStringThresh = GetDisplayTextString(br.ReadBytes((int)NUM_BYTES_PER_LEVEL_DISPLAY_STRING));

                        byte byteThreshVal0 = br.ReadByte();
                        byte byteThreshVal1 = br.ReadByte();
                        byte byteThreshVal2 = br.ReadByte();

                        animThresh = (byte)ConvertData(byteThreshVal0, 0xF, 0);
                        colorOverrideThresh = (byte)ConvertData(byteThreshVal0, 0xF, 4);
                        colorIntensityThresh = (byte)ConvertData(byteThreshVal1, 7, 0);
                        // Same bit 3-4 speed field, since DisplayCfg.ScrollSpeed equals 3.
                        speedThresh = (byte)ConvertData(byteThreshVal1, 3, (byte)DisplayCfg.ScrollSpeed);
                        patternThresh = (byte)ConvertData(byteThreshVal1, 7, 5);
                        posOneOverrideThresh = (byte)ConvertData(byteThreshVal2, 0xF, 0);
                        posTwoIntensityThresh = (byte)ConvertData(byteThreshVal2, 7, 4);

                        audioByteThresh = 0;
                        if (_supportsAudible)
                        {
                            audioByteThresh = ConvertAudioValueForProEditor(br.ReadByte());
                        }

                        // Order follows LevelThreshCfg: enable, percent, type, override, display
                        // override, text, anim, pattern, speed, color 1, its intensity, color 2,
                        // its intensity, 0 for Reserved, audio, output.
                        string lvlThreshFmtStr = string.Format(
                                                        "{0};_," +
                                                        "{1};_,{2};_,{3};_,{4};_," +
                                                        "{5};_,{6};_,{7};_,{8};_,{9};_,{10};_,{11};_,{12};_,0;_,{13};_,{14};_,",
                                                         isEnabledThresh, percentThresh, typeThresh, overrideThresh, ignoreBaseThresh
                                                         , displayStringThresh, animThresh, patternThresh, speedThresh, colorOverrideThresh,
                                                            colorIntensityThresh, posOneOverrideThresh, posTwoIntensityThresh, audioByteThresh, isOutputThresh);
                        formatResponse.Append(lvlThreshFmtStr);
                    }


                    /* General Info */
                    byte filterLevelGen = br.ReadByte();
                    byte hystLevelGen = br.ReadByte();
                    string dataLabelGen = GetDisplayTextString(br.ReadBytes(NUM_BYTES_PER_GENERAL_LEVEL_DATA_LABEL));
                    byte displayValueGen = br.ReadByte();
                    byte displayBarGraphGen = br.ReadByte();
                    // ReadUInt16 is little-endian, which matches the low-byte-first order of
                    // Add16bit.
                    UInt16 outputScaleValLowGen = br.ReadUInt16();
                    UInt16 outputScaleValHighGen = br.ReadUInt16();
                    string valueLabelGen = GetDisplayTextString(br.ReadBytes(NUM_BYTES_PER_GENERAL_LEVEL_VALUE_LABEL));

                    byte orientationGen = br.ReadByte();
                    byte displayMinimalGen = br.ReadByte();
                    byte decimalPlacesGen = br.ReadByte();
                    byte dispLevelAsTimeGen = br.ReadByte();

                    // Device value 0, which is what "True" encodes to through trueFalseOptions,
                    // becomes 1, and any other value becomes 0.
                    displayValueGen = (byte)(displayValueGen == 0 ? 1 : 0);  //reverse logic in the PE
                    // A device orientation byte of 4 or more throws IndexOutOfRangeException here.
                    string tmpVal = barGraphOrientationOptions[(int)orientationGen];
                    // The text at the device position is looked up in
                    // proEditorBarGraphOrientationOptions; e.g. device byte 2 gives "2", which
                    // becomes 1.
                    int orientationGenProEditor = Array.IndexOf(proEditorBarGraphOrientationOptions, tmpVal);

                    // The last general item has no separator, so the level section does not end
                    // with itSplStr.
                    string tmpStr = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_,{11}",
                                                    filterLevelGen, hystLevelGen, dataLabelGen, displayValueGen, displayBarGraphGen,
                                                    outputScaleValLowGen, outputScaleValHighGen, valueLabelGen, orientationGenProEditor,
                                                    displayMinimalGen, decimalPlacesGen, dispLevelAsTimeGen
                                                    );
                    formatResponse.Append(tmpStr);
                }
            }

            return formatResponse.ToString();
        }

        /// <summary>
        /// Needs 14 bytes, or 15 with pulse support, at the same offsets SendPwmPfmInputConfig
        /// writes; without pulse support the output ends with a comma.
        /// </summary>
        private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();
            formatResponse.AppendFormat("{0},", tmpArr[0]);
            formatResponse.AppendFormat("{0},", tmpArr[1]);
            formatResponse.AppendFormat("{0},", BitConverter.ToUInt16(tmpArr, 2));
            formatResponse.AppendFormat("{0},", BitConverter.ToUInt16(tmpArr, 4));
            formatResponse.AppendFormat("{0},", (UInt32)BitConverter.ToUInt32(tmpArr, 6));
            formatResponse.AppendFormat("{0},", (UInt32)BitConverter.ToUInt32(tmpArr, 10));

            if (_supportsPulsePro)
            {
                formatResponse.AppendFormat("{0}", (byte)tmpArr[14]);
            }

            return formatResponse.ToString();
        }

        /// <summary>
        /// Needs 9 bytes: a 16-bit delay then seven single bytes, emitted as eight comma-separated
        /// values, the same count and order the timer section of Configure takes.
        /// </summary>
        private string ProcessTimerConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();
            UInt16 delay = BitConverter.ToUInt16(tmpArr, 0);
            byte mode = (byte)tmpArr[2];
            byte runs = (byte)tmpArr[3];
            byte relay = (byte)tmpArr[4];
            byte lampcheck = (byte)tmpArr[5];
            byte sensor = (byte)tmpArr[6];
            byte timerlight = (byte)tmpArr[7];
            byte laser = (byte)tmpArr[8];
            formatResponse.AppendFormat("{0},", delay);
            formatResponse.AppendFormat("{0},", mode);
            formatResponse.AppendFormat("{0},", runs);
            formatResponse.AppendFormat("{0},", relay);
            formatResponse.AppendFormat("{0},", lampcheck);
            formatResponse.AppendFormat("{0},", sensor);
            formatResponse.AppendFormat("{0},", timerlight);
            formatResponse.AppendFormat("{0}", laser);

            return formatResponse.ToString();
        }

        /// <summary>
        /// Unpacks the two display bytes at the bit positions SendDisplayConfig uses and emits
        /// eight numbers in DisplayCfg order, mirror last; e.g. 0xD5 gives text color 1, brightness
        /// 2, direction 1, speed 2 and mirror 1.
        /// </summary>
        private string ProcessDisplayConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();

            int textColor = ConvertData(tmpArr[0], 0x1, 0);
            int scollBright = ConvertData(tmpArr[0], 0x7, 1);
            int scrollDir = ConvertData(tmpArr[0], 0x1, 4);
            int scrollSpeed = ConvertData(tmpArr[0], 0x3, 5);
            int mirrorMode = ConvertData(tmpArr[0], 0x1, 7);

            int scrollMode = ConvertData(tmpArr[1], 0x3, 0);
            int charOrientation = ConvertData(tmpArr[1], 0x3, 2);
            int charJust = ConvertData(tmpArr[1], 0x3, 4);

            formatResponse.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7}", textColor, scollBright, scrollDir, scrollSpeed, scrollMode, charOrientation, charJust, mirrorMode);

            return formatResponse.ToString();
        }

        /// <summary>
        /// Needs 4 bytes; fewer throws EndOfStreamException, which ReadConfiguration catches.
        /// </summary>
        private string ProcessSequenceModeConfigData(List<byte> rXData)
        {
            byte[] tmpArr = rXData.ToArray();
            StringBuilder formatResponse = new StringBuilder();

            using (MemoryStream ms = new MemoryStream(tmpArr))
            {
                using (BinaryReader br = new BinaryReader(ms))
                {
                    formatResponse.AppendFormat("{0},{1},{2},{3}",
                                                br.ReadByte(),
                                                br.ReadByte(),
                                                br.ReadByte(),
                                                br.ReadByte());
                }
            }

            return formatResponse.ToString();
        }

        /// <summary>
        /// Each byte becomes one UTF-16 code unit with a zero high byte, so it maps to the
        /// character with the same code; leading and trailing NUL characters are then trimmed, e.g.
        /// 41 42 00 00 gives "AB". NULs between other characters stay.
        /// </summary>
        private string GetDisplayTextString(byte[] rawDisplayTextBytes)
        {
            byte[] displayTextUI = new byte[(int)(rawDisplayTextBytes.Length * 2)];
            for (int i = 0; i < rawDisplayTextBytes.Length; ++i)
            {
                displayTextUI[i * 2] = rawDisplayTextBytes[i];
                displayTextUI[(i * 2) + 1] = 0;
            }

            string returnStr = System.Text.Encoding.Unicode.GetString(displayTextUI);

            return returnStr.Trim('\0');
        }

        /// <summary>
        /// Keeps only the non-zero bytes of the UTF-16LE encoding, so for characters up to 255 each
        /// one becomes its single low byte, e.g. "AB" (41 00 42 00) becomes 41 42. Zeros are then
        /// added up to numBytesToWrite, and longer text is cut to numBytesToWrite.
        /// </summary>
        private List<byte> GetDisplayTextBytes(string displayText, int numBytesToWrite)
        {
            List<byte> retval = new List<byte>();
            foreach (byte charByte in System.Text.Encoding.Unicode.GetBytes(displayText))
            {
                // A character above 255 keeps only its nonzero bytes; e.g. U+0100 (00 01) adds
                // just 01.
                if (charByte != '\0')
                {
                    retval.Add(charByte);
                }
            }
            // The cut happens after zero bytes are dropped, so the limit counts only the kept
            // bytes.
            if (retval.Count > numBytesToWrite)
            {
                retval.RemoveRange(numBytesToWrite, retval.Count - numBytesToWrite);
            }

            //Now 0 Fill in the rest of the space in our buffer
            for (int i = retval.Count; i < numBytesToWrite; ++i)
            {
                retval.Add(0);
            }

            return retval;
        }

        /// <summary>
        /// Shifts right first and then masks, reversing GetDataBitsForCBValue; e.g. 0x32 with mask
        /// 3 and shift 3 gives 2.
        /// </summary>
        private int ConvertData(byte theByte, byte mask, byte shift)
        {
            return ((Convert.ToInt32(theByte) >> shift) & ((int)mask));
        }

        /// <summary>
        /// Turns option text into its list position, masked and then shifted into place. Unknown
        /// text gives 0, the same as choosing the first option. E.g. "Custom" in speedOptions is 3,
        /// which mask 3 and shift 5 turn into 0x60.
        /// </summary>
        private byte GetDataBitsForCBValue(string[] options, string value, byte mask, int shift)
        {
            byte retval = 0;

            if (options.Contains(value))
            {
                retval = (byte)Array.IndexOf(options, value);
                retval = (byte)((retval & mask) << shift);
            }

            return retval;
        }

        /// <summary>
        /// Maps a device audio value to a position in proEditorAudioOptions by matching text, e.g.
        /// device 10 ("Jingle") becomes 9. Values past the end of fullAudioOptions, and entries the
        /// other list lacks such as "Custom" (14), give 0.
        /// </summary>
        private byte ConvertAudioValueForProEditor(byte deviceAudioValue)
        {
            byte returnVal = 0;
            if (deviceAudioValue < fullAudioOptions.Length)
            {
                int indexFromArray = Array.IndexOf(proEditorAudioOptions, fullAudioOptions[deviceAudioValue]);

                if (indexFromArray >= 0)
                {
                    returnVal = (byte)indexFromArray;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Position of the text in options, or 0 when it is absent; there is no masking, so the
        /// full position is sent as a byte.
        /// </summary>
        private byte ConvertStringValueToByte(string[] options, string textVal)
        {
            byte retval = 0;

            if (options.Contains(textVal))
            {
                retval = (byte)Array.IndexOf(options, textVal);
            }

            return retval;
        }

        #endregion

    }
}
