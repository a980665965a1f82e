/*
 * Drives one lighting device over a synchronous comms link. ConnectAsync stores the bus address
 * and checks that the device answers. Configure turns a colon-separated text configuration into
 * binary write messages, and PreviewNewState pushes or clears a single animation state.
 * ReadConfiguration reads every configuration block back and renders it as text. Every exchange
 * clears the per-instance _sendList, queues ExtendedGaldeNo messages addressed to _galdeNoAddr,
 * passes the list to SyncTXRX and then inspects each message's status fields and reply data.
 * Option texts become bit fields through their index in the option arrays, and numeric fields are
 * range-checked and written least significant byte first.
 */
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using CommsLib;
using System.Collections.ObjectModel;
using static CommsLib.Comms;

namespace WLR95Pro
{
    /// <summary>
    /// Device class is the entry point for all WLR95Pro device functions.
    /// This release includes 16 animation states (0..15).
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Sizes of the binary layouts. NUM_STATE is the number of 8-byte state records
        /// ProcessAnimConfigData reads. NUM_ANIMATION_FIELDS is the stride through the text fields
        /// of each state and matches the nine StateCfg members. NUM_COLORS and NUM_BYTES_PER_COLOR
        /// fix the length of the color reply to 14 × 4 + 14 = 70 bytes.
        /// </summary>
        private readonly int NUM_STATE = 16;
        private readonly int NUM_ANIMATION_FIELDS = 9;
        private readonly int NUM_COLORS = 14;
        private readonly int NUM_BYTES_PER_COLOR = 4;

        /// <summary>
        /// Command codes placed in TXCommandEnum, cast to byte, by ReadConfiguration; each reply is
        /// decoded by the Process method paired with it there.
        /// </summary>
        private enum ReadCmds
        {
            Configuration = 60,
            OpMode = 0x90,
            AnimCfg = 129,
            ColorCfg = 132,
            PwmPfmCfg = 164,
            SegmentCfg = 130,
            LevelModeCfg = 99
        }

        /// <summary>
        /// Command codes for the writes; each is used by exactly one Send method, and none of them
        /// is used for reads.
        /// </summary>
        private enum WriteCmds
        {
            OpMode = 176,
            AnimCfg = 193,
            PwmPfmCfg = 228,
            SegmentCfg = 194,
            LevelModeCfg = 67
        }

        /// <summary>
        /// CommsLock is static, so it is shared by all Device instances, while _sendList belongs to
        /// each instance; VerifyCommWithDevice is the only method that takes the lock.
        /// </summary>
        static Device()
        {
            CommsLock = new object();
        }

        /// <summary>
        /// Creates the device with its comms interface.
        /// </summary>
        public Device()
        {
            // The address starts at 0 and stays there until ConnectAsync stores a real one, so
            // messages sent before connecting go to address 0.
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        // State cfg
        private enum StateCfg
        {
            /// <summary>
            /// Offsets of the nine per-state fields within the comma-separated text. The send paths
            /// add them to a state's first index, and ProcessAnimConfigData emits its numbers in
            /// this same order.
            /// </summary>
            Anim,       //State ANIM  0..15  0
            Color1,     //Index into the color palette
            Color2,
            Color1Int,
            Color2Int,
            Speed,      //0..3 Slow, Standard, Fast, Custom
            Pattern,
            Direction,  //0..1 0=CW 1=CCW
            Sequence,   //0..255
        };

        // Animation
        private string[] intensityOptions = { "High", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// For every option array, an entry's position is the value sent to the device. The 12
        /// animation names give indexes 0..11, which fit the 4-bit field they are packed into.
        /// </summary>
        private string[] animationOptions = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        /// <summary>
        /// Five patterns give indexes 0..4, which fit the 3-bit field D7:D5; directions are 0 or 1
        /// for bit D4.
        /// </summary>
        private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        private string[] directionOptions = { "CW", "CCW" };

        // Configuration items

        private string[] orientationOptions = { "Horizontal", "Vertical" };  //anim configuration orientation

        //Op Mode write cmd
        public enum OpMode
        {
            /// <summary>
            /// These values 0..4 are compared against the integer parsed from the first field in
            /// Configure, and they choose which extra blocks are written.
            /// </summary>
            TruthTable,
            PwmPfm,
            Segment,
            Level,
            Demo
        };

        //Segment configuration write cmd
        private string[] segmentLayoutOptions =
        {
            "",
            "2 Segments",
            "3 Segments",
            "4 Segments",
            "Quadrant"
        };

        /// <summary>
        /// Positions of the layout text and the orientation text within the segment field list.
        /// </summary>
        public enum SegmentCfg
        {
            Layout,
            Orientation
        };

        //Level mode configuration write cmd
        public enum LevelCfg
        {
            /// <summary>
            /// Positions of the four level percentages and the dominance text within the level
            /// field list; the order matches the five bytes written and read back.
            /// </summary>
            Level1Pct,
            Level2Pct,
            Level3Pct,
            Level4Pct,
            Dominance
        };
        /// <summary>
        /// Dominance is sent as this array's index: "Disabled" = 0, "Enabled" = 1, and any other
        /// text also gives 0.
        /// </summary>
        private string[] disableEnableOptions = { "Disabled", "Enabled" };

        //PWM/PFM mode configration write cmd
        public enum PwmPfmCfg
        {
            /// <summary>
            /// Positions within the PWM/PFM field list. On the wire these become one byte for Mode,
            /// one for Polarity, two bytes for each duty, four for each frequency, and one each for
            /// Ranges and Hysteresis, 16 bytes in total.
            /// </summary>
            Mode,
            Polarity,
            PwmLowDuty,
            PwmHighDuty,
            PfmLowFreq,
            PfmHighFreq,
            Ranges,
            Hysteresis
        };

        //Returns the device name
        public string DeviceName()
        {
            return _devName;
        }

        //The name of the device
        private const string _devName = "WLR95Pro";

        //The comms traffic log of the interface.
        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;
        /// <summary>
        /// Both properties pass straight through to the comms object, so the traffic log and the
        /// stop token belong to _commsInterface rather than to this class.
        /// </summary>
        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set => _commsInterface.StopTraffic = value; }

        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address for every message; ConnectAsync sets it, and VerifyCommWithDevice falls back
        /// to it when passed 0.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;
        private static object CommsLock;
        /// <summary>
        /// One reusable queue. Each exchange clears it before and after use, so two exchanges on
        /// one instance must not overlap.
        /// </summary>
        private List<IMessage> _sendList;

        /// <summary>
        /// Called after a new project is started.
        /// </summary>
        /// <param name="configStr"></param>
        /// <returns>TRUE if config was sent, FALSE otherwise</returns>
        public bool Configure(string configStr)
        {
            // Starts true and is ANDed with each send's result. Because & on bool does not
            // short-circuit, every later send still runs after an earlier one fails.
            bool retval = true;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure WLR95 PRO with Animations");

            //operation mode,[animation0..15],pwm-pfm,segment_cfg,level_cfg
            var cfgStr = configStr.Split(':');

            // Expects at least five colon-separated parts in the order
            // opmode:anim:pwmpfm:segment:level; fewer parts throw IndexOutOfRangeException.
            var operationMode = cfgStr[0];
            var animCfg = cfgStr[1].Split(',');
            var pwmPfmCfg = cfgStr[2].Split(',');
            var segmentCfg = cfgStr[3].Split(',');
            var levelCfg = cfgStr[4].Split(',');

            //Send Operation Mode
            retval &= SendOperationMode(operationMode);
            //Send Animation Configuration
            retval &= SendAnimConfig(animCfg);
            // int.Parse throws on non-numeric text. Modes 0 and 4, and any value outside 0..4,
            // send nothing beyond the op mode and animation blocks; Level mode sends both the
            // PWM/PFM block and the level block.
            switch (int.Parse(operationMode))
            {
                case (int)OpMode.TruthTable:
                    break;
                case (int)OpMode.PwmPfm:
                    retval &= SendPwmPfmInputConfig(pwmPfmCfg);
                    break;
                case (int)OpMode.Segment:
                    retval &= SendSegmentConfig(segmentCfg);
                    break;
                case (int)OpMode.Level:
                    retval &= SendPwmPfmInputConfig(pwmPfmCfg);
                    retval &= SendLevelConfig(levelCfg);
                    break;
                case (int)OpMode.Demo:
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Writes a one-byte payload holding the numeric mode. byte.Parse throws for text that is
        /// not a number in 0..255.
        /// </summary>
        private bool SendOperationMode(string mode)
        {
            bool retval = true;
            _sendList.Clear();

            var write = new CommsLib.ExtendedGaldeNo(false);
            write.TXCommandEnum = (int)WriteCmds.OpMode;
            write.TXAddress = _galdeNoAddr;
            var dataList = new List<byte>();
            dataList.Add(byte.Parse(mode));
            write.TXData = dataList;

            _sendList.Add(write);
            _commsInterface.SyncTXRX(_sendList);

            // Success requires the sent and received statuses to match, the sent status to be
            // NO_ERROR, and the reply length not to be negative; an empty reply still counts as
            // success.
            if (write == null || write.TXStatus != write.RXStatus || write.TXStatus != Comms.Errors.NO_ERROR || write.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            return retval;
        }

        /// <summary>
        /// Builds one payload: an orientation byte, then 8 bytes for each group of nine state
        /// fields, then a fixed 9-byte trailer. Each loop pass reads up to i + 8, so the item count
        /// must be 1 plus a multiple of 9.
        /// </summary>
        private bool SendAnimConfig(string[] animConfigItems)
        {
            bool retval = true;
            _sendList.Clear();

            var ebb = new CommsLib.ExtendedGaldeNo(false);
            ebb.TXCommandEnum = (int)WriteCmds.AnimCfg;
            ebb.TXAddress = _galdeNoAddr;

            var dataList = new List<byte>();
            dataList.Clear();

            // Unknown orientation text, like every unmatched option, encodes as 0 ("Horizontal").
            dataList.Add(GetIdxValue(orientationOptions, animConfigItems[0]));

            //animation state
            for (int i = 1; i < animConfigItems.Length; i += NUM_ANIMATION_FIELDS)
            {
                //Byte 0
                //D3:D0 - animation
                //D4 - direction
                //D7:D5 - pattern
                byte anim = 0;
                // Example: "Chase" has index 6, giving 0x06; "CCW" has index 1, giving 0x10; "SOS"
                // has index 3, giving 3 << 5 = 0x60. ORed together the byte is 0x76.
                anim = GetDataBitsForCBValue(animationOptions, animConfigItems[i], 0x0F, 0);
                byte dir = 0;
                dir = GetDataBitsForCBValue(directionOptions, animConfigItems[i + (int)StateCfg.Direction], 0x01, 4);
                byte pattern = 0;
                pattern = (byte)((GetDataBitsForCBValue(patternOptions, animConfigItems[i + (int)StateCfg.Pattern], 0x07, 5)) | dir | anim);
                dataList.Add(pattern);

                //Byte 1
                //D1:D0 speed
                byte speed = 0;
                // "Fast" has index 2, giving byte 0x02; "Custom" gives 0x03.
                speed = GetDataBitsForCBValue(speedOptions, animConfigItems[i + (int)StateCfg.Speed], 0x03, 0);
                dataList.Add(speed);

                //Bytes 2,3
                //Unused 16 bits

                Add16bit(0, 65535, "0", 0, dataList);

                //Byte 4
                // #cycles before advancing
                dataList.Add(byte.Parse(animConfigItems[i + (int)StateCfg.Sequence]));

                //Byte 5
                // unused
                dataList.Add(0);

                //Byte 6
                //D4:D0 color1 index
                //D7:D5 color1 intensity
                byte R0 = (byte)(byte.Parse(animConfigItems[i + (int)StateCfg.Color1]) & 0x1F);
                // The color index is taken as a number and masked to 5 bits, and the intensity
                // text index goes into the top 3 bits. Example: color "5" with "Low" (index 2)
                // gives 0x40 | 0x05 = 0x45. A color value above 31 loses its upper bits.
                byte int0 = (byte)(GetDataBitsForCBValue(intensityOptions, animConfigItems[i + (int)StateCfg.Color1Int], 0x07, 5) | R0);
                dataList.Add(int0);

                //Byte 7
                //D4:D0 color2 index
                //D7:D5 color2 intensity
                byte R1 = (byte)(byte.Parse(animConfigItems[i + (int)StateCfg.Color2]) & 0x1F);
                byte int1 = (byte)(GetDataBitsForCBValue(intensityOptions, animConfigItems[i + (int)StateCfg.Color2Int], 0x07, 5) | R1);
                dataList.Add(int1);
            }

            //6 bytes for 3 palette entries (6 bytes left on the TM trame)
            //Byte 0..5
            dataList.Add(0x0FF);
            dataList.Add(0x0FF);
            dataList.Add(0x0FF);
            dataList.Add(0x0FF);
            dataList.Add(0x0FF);
            dataList.Add(0x0FF);

            //Byte 6, Fixed 100ms delay per flash
            dataList.Add(100);
            //Byte 7, Fixed 10000ms delay
            //(stored in 100ms units)
            dataList.Add(10);
            //Byte 8 Fixed 0 byte
            dataList.Add(0);

            // For 16 states the payload is 1 + 16 × 8 + 9 = 138 bytes, the same length and order
            // ProcessAnimConfigData reads back.
            ebb.TXData = dataList;

            _sendList.Add(ebb);
            _commsInterface.SyncTXRX(_sendList);

            if (ebb == null || ebb.TXStatus != ebb.RXStatus || ebb.TXStatus != Comms.Errors.NO_ERROR || ebb.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            return retval;
        }

        /// <summary>
        /// Sends two bytes, layout index then orientation index, both found by exact text match.
        /// </summary>
        private bool SendSegmentConfig(string[] segmentCfgItems)
        {
            bool retval = true;
            _sendList.Clear();

            var ebb = new CommsLib.ExtendedGaldeNo(false)
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (int)WriteCmds.SegmentCfg
            };

            var dataList = new List<byte>();
            // "2 Segments" encodes as 1 and "Quadrant" as 4; the empty entry and any unknown text
            // both encode as 0.
            dataList.Add(GetIdxValue(segmentLayoutOptions, segmentCfgItems[(int)SegmentCfg.Layout]));
            dataList.Add(GetIdxValue(orientationOptions, segmentCfgItems[(int)SegmentCfg.Orientation]));

            ebb.TXData = dataList;

            _sendList.Add(ebb);
            _commsInterface.SyncTXRX(_sendList);

            if (ebb == null || ebb.TXStatus != ebb.RXStatus || ebb.TXStatus != Comms.Errors.NO_ERROR || ebb.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            return retval;
        }

        /// <summary>
        /// Sends five bytes: the four level values as given, then the dominance flag.
        /// </summary>
        private bool SendLevelConfig(string[] levelCfgItems)
        {
            bool retval = true;
            _sendList.Clear();

            var ebb = new CommsLib.ExtendedGaldeNo(false)
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (int)WriteCmds.LevelModeCfg
            };

            var dataList = new List<byte>();
            // byte.Parse throws on text outside 0..255; no percentage range is enforced here.
            dataList.Add(byte.Parse(levelCfgItems[(int)(LevelCfg.Level1Pct)]));
            dataList.Add(byte.Parse(levelCfgItems[(int)LevelCfg.Level2Pct]));
            dataList.Add(byte.Parse(levelCfgItems[(int)LevelCfg.Level3Pct]));
            dataList.Add(byte.Parse(levelCfgItems[(int)LevelCfg.Level4Pct]));
            dataList.Add(GetIdxValue(disableEnableOptions, levelCfgItems[(int)LevelCfg.Dominance]));

            ebb.TXData = dataList;

            _sendList.Add(ebb);
            _commsInterface.SyncTXRX(_sendList);

            if (ebb == null || ebb.TXStatus != ebb.RXStatus || ebb.TXStatus != Comms.Errors.NO_ERROR || ebb.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            return retval;
        }

        /// <summary>
        /// Builds the 16-byte PWM/PFM block. Mode and polarity are parsed strictly, while the
        /// remaining fields fall back through the range-checked Add helpers.
        /// </summary>
        private bool SendPwmPfmInputConfig(string[] configurationTextValues)
        {
            var retval = true;
            _sendList.Clear();

            var ebb = new CommsLib.ExtendedGaldeNo(false)
            {
                TXAddress = _galdeNoAddr,
                TXCommandEnum = (int)WriteCmds.PwmPfmCfg
            };

            var dataList = new List<byte>();
            // byte.Parse throws on bad text here, unlike the Add helpers below, which never throw.
            dataList.Add(byte.Parse(configurationTextValues[(int)PwmPfmCfg.Mode]));
            dataList.Add(byte.Parse(configurationTextValues[(int)PwmPfmCfg.Polarity]));
            // A parse failure sets the value to 0, and the default only applies when 0 is outside
            // the allowed range. So unparseable PwmHighDuty text sends 0, but out-of-range text
            // such as "20000" sends the default 10000.
            Add16bit(0, 10000, configurationTextValues[(int)PwmPfmCfg.PwmLowDuty], 0, dataList);
            Add16bit(0, 10000, configurationTextValues[(int)PwmPfmCfg.PwmHighDuty], 10000, dataList);
            // For the frequencies 0 is below the minimum of 1000, so both bad text and
            // out-of-range values send the defaults 1000 and 6000.
            Add32bit(1000, 100000, configurationTextValues[(int)PwmPfmCfg.PfmLowFreq], 1000, dataList);
            Add32bit(1000, 100000, configurationTextValues[(int)PwmPfmCfg.PfmHighFreq], 6000, dataList);
            // Ranges must be 0..16 and hysteresis 0..50; values outside those ranges send 16 and
            // 5, while unparseable text sends 0.
            Add8bit(0, 16, configurationTextValues[(int)PwmPfmCfg.Ranges], 16, dataList);
            Add8bit(0, 50, configurationTextValues[(int)PwmPfmCfg.Hysteresis], 5, dataList);

            ebb.TXData = dataList;

            _sendList.Add(ebb);
            _commsInterface.SyncTXRX(_sendList);

            if (ebb == null || ebb.TXStatus != ebb.RXStatus || ebb.TXStatus != Comms.Errors.NO_ERROR || ebb.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Preview new state selection on the attached device.
        /// </summary>
        /// <param name="previewData">CSV animation config items</param>
        /// <param name="starting">TRUE if a preview is starting, FALSE if it is ending.</param>
        /// <returns>TRUE if successfully sent the preview.</returns>
        public bool PreviewNewState(string previewData, bool starting)
        {
            // Sends an 11-byte payload: a leading flag, 1 to start and 0 to end, then one state
            // record, then two fixed timing bytes. The payload has the same length for both flags.
            bool retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview WLR95 Pro");
            _sendList.Clear();

            var ebb = new ExtendedGaldeNo(false);
            ebb.TXAddress = _galdeNoAddr;
            ebb.TXCommandEnum = 198;

            List<byte> tmpList = new List<byte>();

            if (starting)
            {
                // Unlike SendAnimConfig, this text has no leading orientation field, so the
                // StateCfg offsets index it directly and need at least nine fields.
                var previewItems = previewData.Split(',');

                tmpList.Add(1);

                //Byte 0
                //D3:D0 - animation
                //D4 - direction
                //D7:D5 - pattern
                byte anim = 0;
                // Uses the same packing as SendAnimConfig, so "Chase", "CCW" and "SOS" again give
                // 0x76.
                anim = GetDataBitsForCBValue(animationOptions, previewItems[(int)StateCfg.Anim], 0x0F, 0);
                byte dir = 0;
                dir = GetDataBitsForCBValue(directionOptions, previewItems[(int)StateCfg.Direction], 0x01, 4);
                byte pattern = 0;
                pattern = (byte)((GetDataBitsForCBValue(patternOptions, previewItems[(int)StateCfg.Pattern], 0x07, 5)) | dir | anim);
                tmpList.Add(pattern);

                //Byte 1
                //D1:D0 speed
                byte speed = 0;
                speed = GetDataBitsForCBValue(speedOptions, previewItems[(int)StateCfg.Speed], 0x03, 0);
                tmpList.Add(speed);

                //Bytes 2,3
                //unused 16 bits
                Add16bit(0, 65535, "0", 0, tmpList);

                //Byte 4
                // #cycles before advancing
                tmpList.Add(byte.Parse(previewItems[(int)StateCfg.Sequence]));

                //Byte 5
                // unused
                tmpList.Add(0);

                //Byte 6
                //D4:D0 color1 index
                //D7:D5 color1 intensity
                byte R0 = (byte)(byte.Parse(previewItems[(int)StateCfg.Color1]) & 0x1F);
                byte int0 = (byte)(GetDataBitsForCBValue(intensityOptions, previewItems[(int)StateCfg.Color1Int], 0x07, 5) | R0);
                tmpList.Add(int0);

                //Byte 7
                //D4:D0 color2 index
                //D7:D5 color2 intensity
                byte R1 = (byte)(byte.Parse(previewItems[(int)StateCfg.Color2]) & 0x1F);
                byte int1 = (byte)(GetDataBitsForCBValue(intensityOptions, previewItems[(int)StateCfg.Color2Int], 0x07, 5) | R1);
                tmpList.Add(int1);

                //Byte 8, Fixed at 100ms
                tmpList.Add(100);
                //Byte 9, Fixed at 10000ms
                //(stored in 100ms units)
                tmpList.Add(10);
            }
            else
            {
                // The ending payload keeps the starting layout, 1 + 2 + 2 + 4 + 2 = 11 bytes, with
                // only the timing bytes left non-zero.
                tmpList.Add(0);
                tmpList.Add(0);
                tmpList.Add(0);
                Add16bit(0, 65535, "0", 0, tmpList);
                tmpList.Add(0);
                tmpList.Add(0);
                tmpList.Add(0);
                tmpList.Add(0);
                tmpList.Add(100);
                tmpList.Add(10);
            }

            ebb.TXData = tmpList;
            _sendList.Add(ebb);
            _commsInterface.SyncTXRX(_sendList);

            // Unlike the configuration writes, success here needs at least 5 bytes of reply in
            // addition to matching NO_ERROR statuses.
            if (ebb != null && ebb.TXStatus == ebb.RXStatus && ebb.TXStatus == Comms.Errors.NO_ERROR && ebb.RXDataLength >= 5)
            {
                retval = true;
            }
            else if (ebb.RXDataLength == 0)
            {
                // Shown only when nothing came back; a short non-empty reply or a status error
                // returns false without a message.
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retval;
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>FALSE always.</returns>
        public bool PreviewState(int a, bool b)
        {
            return false;
        }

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

        /// <summary>
        /// IsConnected and Connected both read and write the same _commandConnected flag.
        /// </summary>
        public bool Connected { get => _commandConnected; set => _commandConnected = value; }

        /// <summary>
        /// Configures the comms link and verifies the device answers.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="parity"></param>
        /// <param name="TimeoutSecs"></param>
        /// <param name="baudRate"></param>
        /// <param name="retries"></param>
        /// <param name="connectionType"></param>
        /// <param name="commPort"></param>
        /// <param name="protocol"></param>
        /// <returns></returns>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries,
                                        string connectionType, string commPort, string protocol)
        {
            // Stores the address, configures the link and reports whether VerifyCommWithDevice
            // succeeded; Connected is left false on failure.
            var retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            // The timeout is given in seconds and passed on in milliseconds, so 3 becomes 3000.
            _commsInterface.ConfigureComms(TimeoutPolicy.ASSERT,
                15,
                commPort,
                ConnectionType.PASSIVE,
                retries, baudRate, TimeoutSecs * 1000, parity,
                _cancelTokenSource.Token);
            // Connected is set before verifying and cleared again if the device does not answer.
            Connected = true;
            // The blocking request and reply run on a thread-pool thread, so the caller's thread
            // is not held while waiting.
            if (await Task.Run(() => VerifyCommWithDevice()) == false)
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
        /// Checks that the device answers on the comms link.
        /// </summary>
        /// <returns></returns>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            // Sends a discovery request under CommsLock with timeouts set to ASSERT, then switches
            // to NAK before releasing the lock. Only the ack is returned.
            bool ack = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = TimeoutPolicy.ASSERT;
                CommsBuffer.Add("Verify Comms with Device");
                // 0 means "use the stored address", so passing 0 always targets _galdeNoAddr.
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }

                _sendList.Clear();
                var message = new ExtendedGaldeNo(false)
                {
                    TXAddress = galdenoaddress,
                    TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest
                };

                _sendList.Add(message);
                _commsInterface.SyncTXRX(_sendList);

                //The reply holds <sn1 sn2 sn3 sn4> <firmware version>
                //Firmware version is MMMMmmmm (major/minor nibble)

                if (message != null && message.TXStatus == Comms.Errors.NO_ERROR && message.RXStatus == Comms.Errors.NO_ERROR)
                {
                    // The reply must carry at least 4 serial-number bytes and 1 firmware byte;
                    // anything shorter fails the check.
                    if (message.RXDataLength >= 5)
                    {
                        var sn = BitConverter.ToUInt32(message.RXData.Take(4).ToList().ToArray(), 0);
                        var SNStr = sn.ToString();
                        var firmwareVersion = message.RXData.Skip(4).First();
                        // The high nibble is the major number and the low nibble the minor: 0x23
                        // gives major 2 and minor 3.
                        var major = firmwareVersion & 0XF0;
                        var minor = firmwareVersion & 0XF;
                        major >>= 4;
                        var firmware = new Version(major, minor);
                        ack = true;
                    }
                    else
                    {
                        ack = false;
                    }
                }
                else
                {
                    ack = false;
                }

                _commsInterface.HandleTimeouts = TimeoutPolicy.NAK;
            }
            return ack;
        }

        public string ReadConfiguration()
        {
            // Reads seven blocks in one SyncTXRX call and joins their decoded text with ':' in the
            // order config:color:opmode:anim:pwmpfm:segment:level. This differs from the five-part
            // order Configure accepts.
            var returnStr = string.Empty;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            //Read both the animation state and color palette
            var ebb = new CommsLib.ExtendedGaldeNo(false);
            var ab = new CommsLib.ExtendedGaldeNo(false);
            var cd = new CommsLib.ExtendedGaldeNo(false);
            var ef = new CommsLib.ExtendedGaldeNo(false);
            var gh = new CommsLib.ExtendedGaldeNo(false);
            var ij = new CommsLib.ExtendedGaldeNo(false);
            var kl = new CommsLib.ExtendedGaldeNo(false);

            _sendList.Clear();

            // All seven read messages share one address and differ only in their command code.
            ebb.TXAddress = ab.TXAddress = cd.TXAddress =
                ef.TXAddress = gh.TXAddress = ij.TXAddress = kl.TXAddress = _galdeNoAddr;
            ebb.TXCommandEnum = (byte)ReadCmds.Configuration;
            ab.TXCommandEnum = (byte)ReadCmds.AnimCfg;
            cd.TXCommandEnum = (byte)ReadCmds.ColorCfg;
            ef.TXCommandEnum = (byte)ReadCmds.OpMode;
            gh.TXCommandEnum = (byte)ReadCmds.PwmPfmCfg;
            ij.TXCommandEnum = (byte)ReadCmds.SegmentCfg;
            kl.TXCommandEnum = (byte)ReadCmds.LevelModeCfg;

            _sendList.Add(ebb);
            _sendList.Add(ab);
            _sendList.Add(cd);
            _sendList.Add(ef);
            _sendList.Add(gh);
            _sendList.Add(ij);
            _sendList.Add(kl);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // If any reply is empty the method returns an empty string and no block is
                // decoded.
                if (ebb.RXDataLength > 0 && ab.RXDataLength > 0 && cd.RXDataLength > 0 &&
                ef.RXDataLength > 0 && gh.RXDataLength > 0 && ij.RXDataLength > 0 && kl.RXDataLength > 0)
                {
                    returnStr = ProcessConfigData(ebb.RXData);
                    returnStr += ":";
                    returnStr += ProcessColorConfigData(cd.RXData);
                    returnStr += ":";
                    returnStr += ProcessOpModeConfigData(ef.RXData);
                    returnStr += ":";
                    returnStr += ProcessAnimConfigData(ab.RXData);
                    returnStr += ":";
                    returnStr += ProcessPwmPfmConfigData(gh.RXData);
                    returnStr += ":";
                    returnStr += ProcessSegmentConfigData(ij.RXData);
                    returnStr += ":";
                    returnStr += ProcessLevelConfigData(kl.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // Only ArgumentException and IndexOutOfRangeException, which come from short
                // replies in the BitConverter and array-index decoders, are caught here. Any other
                // exception reaches the caller.
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }

            return returnStr;
        }

        /// <summary>
        /// Needs at least 9 bytes: a 32-bit serial number at offset 0, a raw firmware byte at 4 and
        /// a 32-bit build number at 5, each read in the machine's byte order. The text ends with a
        /// trailing comma.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            byte[] mintList = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            UInt32 sn = BitConverter.ToUInt32(mintList, 0);
            byte firmware = mintList[4];
            UInt32 build = BitConverter.ToUInt32(mintList, 5);

            sb.AppendFormat("{0},", sn);
            sb.AppendFormat("{0},", firmware);
            sb.AppendFormat("{0},", build);

            return sb.ToString();
        }

        /// <summary>
        /// Needs 138 bytes for 16 states: the orientation byte, then 8 bytes per state, then the
        /// 9-byte trailer. The states are rendered as numeric indexes, not option texts.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            byte[] byteList = rXData.ToArray();
            StringBuilder sb = new StringBuilder();

            using (var stream = new MemoryStream(byteList))
            {
                using (var reader = new BinaryReader(stream))
                {
                    //Global config = orientationOptions = H/V = bit 0 of byte 0
                    byte orientation = reader.ReadByte();
                    sb.Append(orientation);

                    for (int i = 0; i < NUM_STATE; i++)
                    {
                        //unpack 8 bytes per state
                        byte Byte0 = reader.ReadByte();
                        byte Byte1 = reader.ReadByte();
                        // 2 unused bytes
                        reader.ReadUInt16();

                        // Despite the names, Byte2 is the sequence byte at offset 4, and Byte3 and
                        // Byte4 are the two color bytes at offsets 6 and 7.
                        byte Byte2 = reader.ReadByte();
                        reader.ReadByte(); // unused
                        byte Byte3 = reader.ReadByte();
                        byte Byte4 = reader.ReadByte();

                        //Format...
                        //<animation, color1 index, color2 index, color1 int, color2 int, speed, pattern, direction, sequence>

                        int animation = ConvertData(Byte0, 0x0F, 0);
                        // Uses the same bit positions the send side packs: 0x76 decodes to
                        // animation 6, direction 1 and pattern 3.
                        int direction = ConvertData(Byte0, 0x01, 4);
                        int pattern = ConvertData(Byte0, 0x07, 5);
                        int speed = ConvertData(Byte1, 0x03, 0);

                        int color1Idx = ConvertData(Byte3, 0x1F, 0);
                        int color1Int = ConvertData(Byte3, 0x07, 5);
                        int color2Idx = ConvertData(Byte4, 0x1F, 0);
                        int color2Int = ConvertData(Byte4, 0x07, 5);

                        //Intensities beyond "Off" are shown as the first option
                        if (color1Int > 3)
                            color1Int = 0;
                        if (color2Int > 3)
                            color2Int = 0;

                        //Custom speed is shown as Standard
                        if (speed > 2)
                            speed = 1;

                        // The field order matches StateCfg. Since the values are numbers, sending
                        // this text back through GetDataBitsForCBValue, which matches option text,
                        // would encode 0 for those fields.
                        string stateEntry = string.Format(",{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                            animation, color1Idx, color2Idx, color1Int, color2Int, speed, pattern, direction, Byte2);
                        sb.Append(stateEntry);
                    }

                    //Read unused 3 palette entries (6 bytes left on the TM trame)
                    byte a1 = reader.ReadByte();
                    byte b1 = reader.ReadByte();
                    byte c1 = reader.ReadByte();
                    byte d1 = reader.ReadByte();
                    byte e1 = reader.ReadByte();
                    byte f1 = reader.ReadByte();
                    byte p100 = reader.ReadByte();
                    byte p10000 = reader.ReadByte();
                    byte unused = reader.ReadByte();

                    // The six palette bytes and the two timing bytes are echoed raw, as are the
                    // last byte and the orientation at the start.
                    string Palette = string.Format(",{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                            a1, b1, c1, d1, e1, f1, p100, p10000, unused);
                    sb.Append(Palette);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Expects 70 bytes: 56 bytes read as 28 unsigned 16-bit values in the machine's byte
        /// order, then 14 single bytes. The last byte is written without a trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            byte[] mintList = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            //Unpack as 16bit values
            for (int x = 0; x < NUM_COLORS * NUM_BYTES_PER_COLOR; x += 2)
            {
                // With x running 0, 2, ..., 54 this yields 28 values; a shorter reply throws
                // ArgumentException, which ReadConfiguration catches.
                UInt16 val = BitConverter.ToUInt16(mintList, x);
                sb.AppendFormat("{0},", val);
            }

            // Walks bytes 56..69; the test below recognises index 69 as the last one.
            for (int x = NUM_COLORS * NUM_BYTES_PER_COLOR; x < (NUM_COLORS * NUM_BYTES_PER_COLOR +
                NUM_COLORS); x++)
            {
                if (x == NUM_COLORS * NUM_BYTES_PER_COLOR + NUM_COLORS - 1)
                    sb.AppendFormat("{0}", mintList[x]);
                else
                    sb.AppendFormat("{0},", mintList[x]);
            }
            return sb.ToString();
        }

        private string ProcessOpModeConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            Byte[] mintList = rXData.ToArray();
            StringBuilder sb = new StringBuilder();
            // Only the first byte is used, so this block's text is one number.
            sb.AppendFormat("{0}", mintList[0]);
            return sb.ToString();
        }

        private string ProcessSegmentConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            Byte[] byteList = rXData.ToArray();
            StringBuilder sb = new StringBuilder();

            using (var stream = new MemoryStream(byteList))
            {
                using (var reader = new BinaryReader(stream))
                {
                    byte numSeg = reader.ReadByte();
                    byte orientation = reader.ReadByte();
                    // The stored layout is reduced by one on the way out: device value 4 is shown
                    // as 3, and 0 stays 0.
                    if (numSeg > 0)
                        numSeg--;
                    string buildData = string.Format("{0},{1}", numSeg, orientation);
                    sb.Append(buildData);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the same 16-byte layout SendPwmPfmInputConfig builds. BinaryReader reads
        /// little-endian, which matches the least-significant-byte-first order of Add16bit and
        /// Add32bit.
        /// </summary>
        private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            Byte[] byteList = rXData.ToArray();
            using (var stream = new MemoryStream(byteList))
            {
                using (var reader = new BinaryReader(stream))
                {
                    var mode = reader.ReadByte();
                    var polarity = reader.ReadByte();
                    var pwmLoDuty = reader.ReadUInt16();
                    var pwmHiDuty = reader.ReadUInt16();
                    var pfmLoFreq = reader.ReadUInt32();
                    var pfmHiFreq = reader.ReadUInt32();
                    var opModeRanges = reader.ReadByte();
                    var opModeHyst = reader.ReadByte();
                    retVal = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                        mode, polarity, pwmLoDuty, pwmHiDuty, pfmLoFreq, pfmHiFreq, opModeRanges, opModeHyst);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Echoes the five level bytes as numbers; dominance comes back as 0 or 1, not as the
        /// option text.
        /// </summary>
        private string ProcessLevelConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            Byte[] byteList = rXData.ToArray();
            using (var stream = new MemoryStream(byteList))
            {
                using (var reader = new BinaryReader(stream))
                {
                    var level1 = reader.ReadByte();
                    var level2 = reader.ReadByte();
                    var level3 = reader.ReadByte();
                    var level4 = reader.ReadByte();
                    var dominance = reader.ReadByte();
                    retVal = string.Format("{0},{1},{2},{3},{4}",
                        level1, level2, level3, level4, dominance);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Shifts first and masks second: 0x76 with mask 0x07 and shift 5 gives 3.
        /// </summary>
        private int ConvertData(byte theByte, byte mask, byte shift)
        {
            return ((Convert.ToInt32(theByte)) >> shift) & mask;
        }

        /// <summary>
        /// Returns the position of an exact, case-sensitive match; text that is not in the array
        /// returns 0, which is the same as the first option.
        /// </summary>
        private byte GetIdxValue(string[] options, string value)
        {
            byte dataValue = 0;

            if (options.Contains(value))
            {
                dataValue = (byte)Array.IndexOf(options, value);
            }

            return dataValue;
        }

        /// <summary>
        /// Example: "Low" in intensityOptions is index 2; 2 &amp; 0x07 = 2, and shifted left by 5
        /// that gives 0x40. An index larger than the mask loses its high bits, and unknown text
        /// gives 0.
        /// </summary>
        private byte GetDataBitsForCBValue(string[] options, string value, byte mask, int shift)
        {
            byte dataValue = 0;

            if (options.Contains(value))
            {
                dataValue = (byte)Array.IndexOf(options, value);
                dataValue = (byte)(((dataValue) & mask) << shift);
            }

            return dataValue;
        }

        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte tmp = defaultVal;
            // TryParse overwrites tmp with 0 on failure, so the default set above applies only
            // when 0 falls outside min..max; text such as "300" fails to parse and becomes 0.
            byte.TryParse(val, out tmp);
            if (tmp < min || tmp > max)
            {
                tmp = defaultVal;
            }
            tmpList.Add(tmp);
        }

        /// <summary>
        /// Appends exactly two bytes, least significant first, after the same parse-and-range rule
        /// as Add8bit.
        /// </summary>
        private static void Add16bit(UInt16 min, UInt16 max, string val, UInt16 defaultVal, List<byte> tmpList)
        {
            UInt16 tmp = defaultVal;
            UInt16.TryParse(val, out tmp);
            if (tmp < min || tmp > max)
            {
                tmp = defaultVal;
            }

            // Example: 1234 = 0x04D2 is appended as 0xD2 then 0x04.
            byte MSB = (byte)((tmp >> 8) & 0xff);
            byte LSB = (byte)(tmp & 0xff);
            tmpList.Add(LSB);
            tmpList.Add(MSB);
        }

        /// <summary>
        /// Appends exactly four bytes, least significant first, after the same parse-and-range
        /// rule.
        /// </summary>
        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            UInt32 tmp = defaultVal;
            UInt32.TryParse(val, out tmp);
            if (tmp < min || tmp > max)
            {
                tmp = defaultVal;
            }

            // Example: 6000 = 0x00001770 is appended as 0x70, 0x17, 0x00, 0x00.
            byte MSB = (byte)((tmp >> 24) & 0xff);
            byte XSB = (byte)((tmp >> 16) & 0xff);
            byte SB = (byte)((tmp >> 8) & 0xff);
            byte LSB = (byte)(tmp & 0xff);
            tmpList.Add(LSB);
            tmpList.Add(SB);
            tmpList.Add(XSB);
            tmpList.Add(MSB);
        }

        /// <summary>
        /// This function is called when the comms buffer needs to be updated
        /// </summary>
        /// <returns>comms buffer</returns>
        public ObservableCollection<string> GetCommsTraffic()
        {
            // Returns the same live collection as CommsBuffer, not a copy.
            return CommsBuffer;
        }
    }
}
