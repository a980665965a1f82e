/*
 * Translates between a colon- and comma-delimited configuration string and binary command frames
 * for a multi-segment light. Configure writes the operation mode as a 16-bit value and, in
 * Advanced mode, a 21-byte process-data frame. ReadConfiguration sends four read commands in one
 * batch and decodes the replies back into text. Both paths build ExtendedGaldeNo messages in the
 * shared _sendList, pass the batch to ISyncComms.SyncTXRX, and judge success from the status and
 * length fields on each message afterwards. ConnectAsync must run first, because it sets the
 * device address and the serial settings that every later call uses.
 */
namespace TL50Usb3Seg
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;

    using CommsLib;

    using SensonixIFCs;

    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so one lock object is shared by every Device instance; in the shown code only
        /// VerifyCommWithDevice takes it.
        /// </summary>
        private static object CommsLock;

        private const string _devName = "TL50Usb3Seg";

        /// <summary>
        /// Performs every transfer; each message object passed to SyncTXRX gets its reply status
        /// and data filled in on that same object.
        /// </summary>
        private ISyncComms _commsInterface;

        /// <summary>
        /// Bus address put into every outgoing message; ConnectAsync sets it, and it stays 0 until
        /// then.
        /// </summary>
        private byte _galdeNoAddr;

        private bool _commandConnected;

        /// <summary>
        /// Batch of messages for one SyncTXRX call; each sender clears it before building and again
        /// after the exchange, so no stale message is resent.
        /// </summary>
        private List<IMessage> _sendList;

        /// <summary>
        /// If this marker appears anywhere in the string passed to Configure, the string is read as
        /// comma-separated with the mode in the second field, e.g. "marker,2", and no process data
        /// is sent.
        /// </summary>
        private const string writeOnlyOperationModeString = "###WRITE_OPERATION_MODE_ONLY###";

        /// <summary>
        /// Initializes static members of the <see cref="Device"/> class.
        /// </summary>
        static Device()
        {
            CommsLock = new object();
        }

        public Device()
        {
            this._commsInterface = new Comms();
            this._galdeNoAddr = 0;
            this._sendList = new List<IMessage>();
            this.Connected = false;
        }
        #region Constants

        private readonly int NUM_STATE = 32 /*Total Number of States*/;
        private readonly int NUM_ANIMATION_FIELDS = 15;
        private readonly int NUM_BYTES_PER_DISPLAY_TEXT = 13;
        private readonly int NUM_BYTES_PER_LEVEL_DISPLAY_STRING = 13;
        private readonly int NUM_BYTES_PER_GENERAL_LEVEL_DATA_LABEL = 16;
        private readonly int NUM_BYTES_PER_GENERAL_LEVEL_VALUE_LABEL = 4;
        /// <summary>
        /// The color reply holds NUM_COLORS * NUM_BYTES_PER_COLOR = 64 bytes of 16-bit values,
        /// followed by NUM_COLORS single-byte letter colors, 80 bytes in all.
        /// </summary>
        private readonly int NUM_COLORS = 16;
        private readonly int NUM_BYTES_PER_COLOR = 4;
        private readonly int NUM_THRESHOLDS = 4;
        private readonly int NUM_SEGMENTS = 5;
        private readonly int NUM_ADVANCED_PROCESS_DATA_SEGMENT_FIELDS = 8;
        private readonly int NUM_ADVANCED_PROCESS_DATA_AUDIO_FIELDS = 2;

        private readonly int NUM_BASE_LEVEL_ITEMS = 17;

        private readonly int NUM_LEVEL_THRESH_ITEMS = 21;

        #endregion Constants

        #region String Options for Editor as per datasheet

        /// <summary>
        /// These numeric values go on the wire as a 16-bit operation mode and are returned first in
        /// the read-back configuration string.
        /// </summary>
        public enum OpMode
        {
            Segment = 0,
            Run = 1,
            Level = 2,
            Advanced = 3
        }

        /// <summary>
        /// In each option array an entry's position is the value encoded into the device byte, so
        /// reordering entries changes what is sent.
        /// </summary>
        private string[] intensityOptions = new string[]{
            "High",
            "Med",
            "Low",
            "Off",
            "Custom"
        };

        private string[] animationTypes = new string[]{
            "Off",
            "Steady",
            "Flash",
            "Two Color Flash",
            "50/50",
            "50/50 Flash",
            "Intensity Sweep",
            "Two Color Sweep",
            "Spectrum"
        };

        private string[] speedOptions = new string[]{
            "Slow",
            "Standard",
            "Fast",
            "Custom"
        };

        private string[] patternOptions = new string[]{
            "Normal",
            "Strobe",
            "3-Pulse",
            "Random"
        };

        private string[] volumeOptions = new string[]{
            "Off",
            "Low",
            "Medium",
            "High"
        };

        /// <summary>
        /// The empty entries keep later names at their device codes; "Jingle" stays at 16, for
        /// example, and an empty input string maps to the first blank, code 3.
        /// </summary>
        private string[] fullAudibleOptions = new string[]{
            "Pulse",
            "Wobble",
            "Strobe",
            "",
            "Whoop",
            "Stacatto",
            "Siren",
            "",
            "Continuous 1",
            "Continuous 2",
            "",
            "",
            "",
            "",
            "",
            "",
            "Jingle",
            "Melody 1",
            "Melody 2",
            "Melody 3",
            "Custom"
        };

        /// <summary>
        /// Compact list of the 12 named sounds; read-back reports a position in this list instead
        /// of the device code, e.g. device code 6 "Siren" becomes 5.
        /// </summary>
        private string[] proEditorAudibleOptions = new string[]{
            "Pulse",
            "Wobble",
            "Strobe",
            "Whoop",
            "Stacatto",
            "Siren",
            "Continuous 1",
            "Continuous 2",
            "Jingle",
            "Melody 1",
            "Melody 2",
            "Melody 3"
        };

        private enum TruthtableCfg : int
        {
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

        public enum LevelBaseCfg : int
        {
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
            Color1Int = 11,
            Color2 = 12,
            Color2Int = 13,
            Direction = 14,
            Haptic = 15,
            AudioType = 16
        }

        public enum LevelThreshCfg : int
        {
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
            Color1Int = 15,
            Color2 = 16,
            Color2Int = 17,
            Direction = 18,
            Haptic = 19,
            AudioType = 20
        }

        public enum LevelGeneralCfg : int
        {
            FilterLevel = 0,
            HystLevel = 1,
            DataLabel = 2,
            DisplayValue = 3,
            DisplayDataLabel = 4,
            DisplayBarGraph = 5,
            GaugeMode = 6,
            GaugeModeDirection = 7,
            GaugeModeShift = 8,
            OutputScaleValLow = 9,
            OutputScaleValHigh = 10,
            ValueLabel = 11,
            SwapDataValueLabel = 12,
            BarGraphOrientation = 13,
            BarGraphPackages = 14,
            DecimalPlaces = 15,
            DisplayLevelAsTime = 16
        }

        public enum DisplayCfg : int
        {
            TextColor = 0,
            Brightness = 1,
            ScrollDirection = 2,
            ScrollSpeed = 3,
            DisplayFontSize = 4,
            ScrollModeLine1 = 5,
            ScrollModeLine2 = 6,
            SynchronousScroll = 7,
            CharOrientation = 8,
            Reserved1 = 9,
            HorizontalJustification = 10,
            VerticalJustification = 11,
            Reserved2 = 12
        }

        private enum InputCfg : int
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
            Res2 = 13
        }

        public enum SequenceModeCfg : int
        {
            ResetStateInput = 0,
            NextStateInput = 1,
            FirstAnim = 2,
            LastAnim = 3
        }

        /// <summary>
        /// Command bytes for the four reads that ReadConfiguration sends together.
        /// </summary>
        private enum ReadCmds : int
        {
            OpMode = 0x87,
            ProcessData = 0xF2,
            HardwareConfig = 0x88,
            ColorCfg = 0x84
        }

        /// <summary>
        /// Command bytes for the two writes used by Configure.
        /// </summary>
        private enum WriteCmds : int
        {
            OpMode = 0xC7,
            ProcessData = 0xF3
        }

        private enum AdvModePD
        {
            Anim = 0,
            Color1,
            Color2,
            Color1Int,
            Color2Int,
            Speed,
            Pattern,
            Reserved
        }
        #endregion String Options for Editor as per datasheet

        #region ISyncComms

        /// <summary>
        /// Traffic log owned by the comms object; progress messages are appended to it as each
        /// operation starts.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return this._commsInterface.CommsBuffer;
            }
        }

        /// <summary>
        /// Forwards to the comms object's StopTraffic token; the operations below replace it with a
        /// fresh token before they start.
        /// </summary>
        public CancellationToken StopToken
        {
            get
            {
                return this._commsInterface.StopTraffic;
            }

            set
            {
                this._commsInterface.StopTraffic = value;
            }
        }

        public bool Connected
        {
            get
            {
                return this._commandConnected;
            }

            set
            {
                this._commandConnected = value;
            }
        }

        /// <summary>
        /// Alias of Connected; both read and write the same _commandConnected field.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return this.Connected;
            }

            set
            {
                this.Connected = value;
            }
            
        }
        #endregion


        // The Config string comes into this function formatted as follows
        // "operating mode:opmode specific paramters" where opmode specific parameters are comma separated
        // Example Operation Mode 0: 0:ColorString,HFC_Data
        // Example Operation Mode 3: 3:Anim_1,Color1_1,Color2_1,ColorInt1_1,ColorInt2_1,Speed_1,Pattern_1,etc...
        public bool Configure(String configStr)
        {
            bool retval = true;

            // The marker check runs first, so a marker string never reaches the ':' split below.
            if (configStr.Contains(writeOnlyOperationModeString))
            {
                retval = ConfigureOperationModeOnly(configStr);
                return retval;
            }

            // Only Stop Traffic in Here
            var stopToken = new CancellationTokenSource();
            this.StopToken = stopToken.Token;

            this.CommsBuffer.Add("Configure TL50 Pro USB");
            // Only mode[0] and mode[1] are used; a string with no ':' throws
            // IndexOutOfRangeException at mode[1].
            String[] mode = configStr.Split(':');

            string operationMode = mode[0];
            var confItems = mode[1].Split(',');

            // The mode is written before any process data, so the Advanced frame is sent only
            // after the device has been asked to switch to that mode.
            retval &= this.SendOperationMode(operationMode);
            // int.Parse throws FormatException on non-numeric text; only the Advanced case sends
            // anything beyond the mode itself.
            switch (int.Parse(operationMode))
            {
                case (int)OpMode.Advanced:
                    retval &= this.SendAdvancedModeProcessData(confItems);
                    break;
                default:
                    break;
            }

            return retval;
        }

        public bool ConfigureOperationModeOnly(String configStr)
        {
            // Only Stop Traffic in Here
            var stopToken = new CancellationTokenSource();
            this.StopToken = stopToken.Token;

            // Takes the second comma field as the mode; a string with no comma throws
            // IndexOutOfRangeException.
            String[] mode = configStr.Split(',');
            string setting = mode[1];
            return SendOperationMode(setting);
        }

        private bool SendOperationMode(string mode)
        {
            bool retval = true;

            //Construct Operation Mode Command
            this.CommsBuffer.Add("Configure TL50 Pro USB Operation Mode");
            this._sendList.Clear();
            ExtendedGaldeNo opMessage = new ExtendedGaldeNo(false);
            opMessage.TXCommandEnum = (byte)WriteCmds.OpMode;
            opMessage.TXAddress = this._galdeNoAddr;
            var tmpList = new List<byte>();
            // Encodes the mode as two bytes, low byte first; text outside 0..3, or text that does
            // not parse, falls back to 3, so "2" becomes 0x02,0x00 and "x" becomes 0x03,0x00.
            Add16bit(0, (byte)OpMode.Advanced, mode, (byte)OpMode.Advanced, tmpList);
            opMessage.TXData = tmpList;

            this._sendList.Add(opMessage);

            // Send Operation Mode To Light
            this._commsInterface.SyncTXRX(this._sendList);

            // Success needs the send status to be Noerror, the reply status to match it, and a
            // reply length that is not negative.
            if (opMessage == null || opMessage.TXStatus != opMessage.RXStatus ||
                    opMessage.TXStatus != Comms.Errors.Noerror || opMessage.RXDataLength < 0)
            {
                retval = false;
            }

            this._sendList.Clear();

            return retval;
        }

        private bool SendAdvancedModeProcessData(string[] configItems)
        {
            bool retval = true;

            //Construct Process Data Command
            this.CommsBuffer.Add("Configure TL50 Pro USB Advanced Mode Process Data");
            this._sendList.Clear();
            ExtendedGaldeNo pdMessage = new ExtendedGaldeNo(false);
            pdMessage.TXCommandEnum = (byte)WriteCmds.ProcessData;
            pdMessage.TXAddress = this._galdeNoAddr;
            var tmpList = new List<byte>();
            // Every field except the last two (volume and audible) belongs to segments, each
            // segment taking 8 fields; with 5 segments that is 42 fields and the loop runs for i =
            // 0, 8, 16, 24 and 32.
            int numSegments = configItems.Length - NUM_ADVANCED_PROCESS_DATA_AUDIO_FIELDS;
            // Each pass emits 4 bytes using fields i..i+6; field i+7 (the shift value that
            // read-back produces) is not encoded.
            for (int i= 0; i < numSegments; i += NUM_ADVANCED_PROCESS_DATA_SEGMENT_FIELDS)
            {
                // Animation
                byte animData = GetDataBitsForCBValue(animationTypes, configItems[i], 0xFF, 0);
                tmpList.Add(animData);

                // Colors
                byte leftColorByteData = (byte)(((byte)(byte.Parse(configItems[i + 1]) & 0x0F) << 0) & 0x0F);
                byte rightColorByteData = (byte)(((byte)(byte.Parse(configItems[i + 2]) & 0x0F) << 4) & 0xF0);
                byte colorByteData = (byte)(rightColorByteData | leftColorByteData);
                tmpList.Add(colorByteData);

                // Intensities and Speed
                byte highColorIntensity = GetDataBitsForCBValue(intensityOptions, configItems[i + 3], 0x07, 0);
                byte lowColorIntensity = GetDataBitsForCBValue(intensityOptions, configItems[i + 4], 0x07, 3);
                // Packs intensity 1 into bits 0-2, intensity 2 into bits 3-5 and speed into bits
                // 6-7. For example "Med" (1), "Low" (2 << 3 = 0x10) and "Fast" (2 << 6 = 0x80)
                // give 0x91.
                byte intensityAndSpeed = (byte)(GetDataBitsForCBValue(speedOptions, configItems[i + 5], 0x03, 6) | lowColorIntensity | highColorIntensity);
                tmpList.Add(intensityAndSpeed);

                // Pattern
                byte patternData = GetDataBitsForCBValue(patternOptions, configItems[i + 6], 0x07, 0);
                tmpList.Add(patternData);
            }

            // Volume and Audible
            int vol_index = configItems.Length - 2;
            int aud_index = configItems.Length - 1;
            byte volume = GetDataBitsForCBValue(volumeOptions, configItems[vol_index], 0x03, 0);
            // Volume goes in bits 0-1 and the sound code in bits 2-7. "High" (3) with "Siren" (6
            // << 2 = 0x18) gives 0x1B; the frame ends with this one byte, making 21 bytes for 5
            // segments.
            byte audible = (byte)(GetDataBitsForCBValue(fullAudibleOptions, configItems[aud_index], 0x3F, 2) | volume);
            tmpList.Add(audible);
            pdMessage.TXData = tmpList;

            this._sendList.Add(pdMessage);

            // Send Process Data To Light
            this._commsInterface.SyncTXRX(this._sendList);

            if (pdMessage == null || pdMessage.TXStatus != pdMessage.RXStatus ||
                    pdMessage.TXStatus != Comms.Errors.Noerror || pdMessage.RXDataLength < 0)
            {
                retval = false;
            }

            this._sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Parses one byte and replaces text that does not parse, or a value outside min..max, with
        /// defaultVal.
        /// </summary>
        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte theval = defaultVal;

            if (!byte.TryParse(val, out theval) || theval < min || theval > max)
            {
                theval = defaultVal;
            }

            tmpList.Add(theval);
        }

        /// <summary>
        /// Same fallback rule as Add8bit, then appends the value little-endian; 0x1234 is appended
        /// as 0x34, 0x12.
        /// </summary>
        private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort theval = defaultVal;
            if (!ushort.TryParse(val, out theval) || theval < min || theval > max)
            {
                theval = defaultVal;
            }

            byte b2 = (byte)((theval >> 8) & 0xFF);
            byte b1 = (byte)(theval & 0xFF);

            tmpList.Add(b1);
            tmpList.Add(b2);
        }

        /// <summary>
        /// Appends four bytes, least significant first, after the same parse-and-fallback rule.
        /// </summary>
        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            uint theval = defaultVal;
            if (!uint.TryParse(val, out theval) || theval < min || theval > max)
            {
                theval = defaultVal;
            }

            byte b4 = (byte)((theval >> 24) & 0xFF);
            byte b3 = (byte)((theval >> 16) & 0xFF);
            byte b2 = (byte)((theval >> 8) & 0xFF);
            byte b1 = (byte)(theval & 0xFF);

            tmpList.Add(b1);
            tmpList.Add(b2);
            tmpList.Add(b3);
            tmpList.Add(b4);
        }
        #region ILight Interface Required Functions Definitions

        /// <summary>
        /// Preview is not supported for this device; both preview calls report false.
        /// </summary>
        public bool PreviewNewState(String preViewData, Boolean starting)
        {
            return false;
        }

        public bool PreviewState(int a, bool b)
        {
            return false;
        }

        #endregion
        /// <summary>
        /// Sets the address and serial settings, then checks for a reply; true only if discovery
        /// succeeds, and Connected is cleared on failure.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;

            var ctSource = new CancellationTokenSource();

            this._galdeNoAddr = address;
            
            // The link is always configured as serial regardless of connectionType; the timeout is
            // converted from seconds to milliseconds, so 2 becomes 2000.
            this._commsInterface.ConfigureComms(Comms.TimeoutPolicy.Respond, 15, commPort, Comms.ConnectionType.Serial, retries, baudRate, (TimeoutSecs*1000), parity, ctSource.Token);
            this.Connected = true;

            //Check Comms
            bool commOk = await Task.Run(() => { return VerifyCommWithDevice(); });
            
            // The verification runs on a thread-pool task so the caller is not blocked by the
            // exchange.
            if(!commOk)
            {
                this.Connected = false;
            }
            else
            {
                retval = true;
            }

            ctSource.Dispose();
            return retval;
        }

        /// <summary>
        /// Sends one extended discovery request and reports whether a well-formed reply came back.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool connect = false;

            // Holding the shared lock keeps the timeout-policy change and the exchange together
            // with respect to other verifications.
            lock (CommsLock)
            {
                // Respond policy applies only for this check; the policy is set to None afterwards
                // no matter what it was before.
                this._commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Respond;

                this.CommsBuffer.Add("Verify Comms with Device");

                // Address 0 means "use the address stored by ConnectAsync".
                if (galdenoaddress == 0)
                {
                    galdenoaddress = this._galdeNoAddr;
                }

                this._sendList.Clear();

                ExtendedGaldeNo deviceVerification = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                this._sendList.Add(deviceVerification);

                this._commsInterface.SyncTXRX(this._sendList);

                // Validate Device Response
                if ((deviceVerification != null) && deviceVerification.TXStatus == Comms.Errors.Noerror &&
                    deviceVerification.RXStatus == Comms.Errors.Noerror && deviceVerification.RXDataLength >= 5)
                {
                    // The reply needs at least 5 bytes: the first four are read as an unsigned
                    // 32-bit number using the platform's byte order.
                    uint serialNumber = BitConverter.ToUInt32(deviceVerification.RXData.Take(4).ToList().ToArray(), 0);
                    var acai = serialNumber.ToString();

                    // The fifth byte holds firmware major in the high nibble and minor in the low
                    // nibble; 0x23 gives 2 and 3.
                    var fw = deviceVerification.RXData.Skip(4).First();
                    var firmwareMajor = (byte)(fw & 0xF0);
                    var firmwareMinor = (byte)(fw & 0x0F);
                    firmwareMajor = (byte)(firmwareMajor >> 4);

                    var prodVer = new Version(firmwareMajor, firmwareMinor);
                    CultureInfo provider = new CultureInfo("en-US");

                    // Parses with en-US rules so "2.3" reads with '.' as the decimal point on any
                    // system locale.
                    var pv = Double.Parse(prodVer.ToString(), provider);

                    connect = true;
                }
                else
                {
                    connect = false;
                }

                this._commsInterface.HandleTimeouts = Comms.TimeoutPolicy.None;
            }


            return connect;
        }

        public string DeviceName()
        {
            return _devName;
        }

        public ObservableCollection<string> GetCommsTraffic()
        {
            return this.CommsBuffer;
        }

        //Assumption: Device specific __config__ is read from inside this function. There should be no other calls required for this.
        public string ReadConfiguration()
        { 
            // The result is "opmode:colors:hardware:processdata", or an empty string if any reply
            // is empty or decoding fails.
            string devConfigString = string.Empty;

            // Only Stop Traffic in Here
            var stopToken = new CancellationTokenSource();
            this.StopToken = stopToken.Token;

            // Set up ExtendedGaldeNoMessages
            ExtendedGaldeNo curOpMode = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorCfg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo hardnCfg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo processData = new ExtendedGaldeNo(false);

            this._sendList.Clear();

            curOpMode.TXAddress = colorCfg.TXAddress = hardnCfg.TXAddress = processData.TXAddress = this._galdeNoAddr;

            curOpMode.TXCommandEnum = (byte)ReadCmds.OpMode;
            colorCfg.TXCommandEnum = (byte)ReadCmds.ColorCfg;
            hardnCfg.TXCommandEnum = (byte)ReadCmds.HardwareConfig;
            processData.TXCommandEnum = (byte)ReadCmds.ProcessData;

            // All four reads go in one SyncTXRX batch, and each reply lands on its own message
            // object.
            this._sendList.Add(curOpMode);
            this._sendList.Add(colorCfg);
            this._sendList.Add(hardnCfg);
            this._sendList.Add(processData);

            try
            {
                this._commsInterface.SyncTXRX(this._sendList);

                // Decoding happens only when every reply has data; otherwise the empty string is
                // returned without any message box.
                if (curOpMode.RXDataLength > 0 &&
                    colorCfg.RXDataLength > 0 &&
                    hardnCfg.RXDataLength > 0 &&
                    processData.RXDataLength > 0)
                {
                    // Process Each Individual Set Of Data Into The Config File
                    devConfigString = devConfigString + this.ProcessOpModeConfigData(curOpMode.RXData) + ":";
                    // At this point the string is only "N:", so trimming the ':' yields the mode
                    // number used to choose the process-data decoder.
                    ushort curOpModeVal = ushort.Parse(devConfigString.Trim(':'));
                    devConfigString = devConfigString + this.ProcessColorConfigData(colorCfg.RXData) + ":";
                    devConfigString = devConfigString + this.ProcessHardwareConfigData(hardnCfg.RXData) + ":";
                    devConfigString += this.ProcessProcessData(processData.RXData, curOpModeVal);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException || ex is EndOfStreamException)
            {
                // Short replies surface as these exception types: ArgumentException from
                // BitConverter, IndexOutOfRangeException from array indexing, and
                // EndOfStreamException from BinaryReader.
                devConfigString = string.Empty;
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }

            return devConfigString;
        }

        private string ProcessOpModeConfigData(List<byte> rXData)
        {
            string results = string.Empty;
            var arr = rXData.ToArray();

            // Mode Value resides in first two bytes
            var opStrBld = new StringBuilder();
            using (var ms = new MemoryStream(arr))
            using (BinaryReader reader = new BinaryReader(ms))
            {
                // BinaryReader reads little-endian, so reply bytes 0x03,0x00 give "3".
                ushort op = reader.ReadUInt16();
                opStrBld.Append(op);
            }
            return opStrBld.ToString();
        }

        /// <summary>
        /// Needs at least 80 bytes. It outputs 32 comma-terminated 16-bit values (two per color)
        /// and then 16 letter-color bytes, with no comma after the last one.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retval = string.Empty;

            var arr = rXData.ToArray();
            
            // Color Codes
            var colorConfigBuilder = new StringBuilder();
            // Stepping by 2 through 64 bytes gives 32 values, each read little-endian by
            // BitConverter on the usual little-endian platform.
            for (int i = 0; i < (NUM_COLORS * NUM_BYTES_PER_COLOR); i += 2)
            {
                ushort iColor = BitConverter.ToUInt16(arr, i);
                colorConfigBuilder.AppendFormat("{0},", iColor);
            }

            // Letter Colors
            for (int i = (NUM_COLORS * NUM_BYTES_PER_COLOR); i < ((NUM_COLORS * NUM_BYTES_PER_COLOR) + NUM_COLORS); i++)
            {
                // Only the final byte, at offset 79, is written without a trailing comma, so the
                // colors text does not end in ','.
                if (i == ((NUM_COLORS * NUM_BYTES_PER_COLOR) + NUM_COLORS - 1))
                {
                    colorConfigBuilder.AppendFormat("{0}", arr[i]);
                }
                else
                {
                    colorConfigBuilder.AppendFormat("{0},", arr[i]);
                }
            }

            return colorConfigBuilder.ToString();
        }

        /// <summary>
        /// Reads six single bytes and then one 16-bit value, 8 bytes in all, and joins the seven
        /// values with commas.
        /// </summary>
        private string ProcessHardwareConfigData(List<byte> rXData)
        {
            string results = string.Empty;

            var arr = rXData.ToArray();

            var hardwareConfigBuilder = new StringBuilder();
            using (var ms = new MemoryStream(arr))
            using (BinaryReader reader = new BinaryReader(ms))
            {
                byte vol = reader.ReadByte();
                byte ped2 = reader.ReadByte();
                byte ped3 = reader.ReadByte();
                byte led13 = reader.ReadByte();
                byte led12 = reader.ReadByte();
                byte led1 = reader.ReadByte();
                ushort andon = reader.ReadUInt16();
                string hc = string.Format("{0},{1},{2},{3},{4},{5},{6}", vol, ped2, ped3, led13, led12, led1, andon);
                hardwareConfigBuilder.Append(hc);
            }
            return hardwareConfigBuilder.ToString();
        }

        /// <summary>
        /// Only Advanced mode produces text; for other modes the configuration string ends with a
        /// bare ':' after the hardware part.
        /// </summary>
        private string ProcessProcessData(List<byte> rXData, ushort curOpMode)
        {
            string results = string.Empty;

            StringBuilder sb = new StringBuilder();
            switch (curOpMode)
            {
                case (int)OpMode.Advanced:
                    sb.Append(this.ProcessAdvancedModeProcessData(rXData));
                    break;
                case (int)OpMode.Segment:
                    break;
                case (int)OpMode.Run:
                    break;
                case (int)OpMode.Level:
                    break;
                default:
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Output is 8 comma-terminated numbers per segment, then "volume,soundIndex", which is 42
        /// values for 5 segments.
        /// </summary>
        private string ProcessAdvancedModeProcessData(List<byte> rXData)
        {
            string results = string.Empty;
            var arr = rXData.ToArray();
            var advModeProcessDataBuilder = new StringBuilder();
            using (var ms = new MemoryStream(arr))
            using (BinaryReader reader = new BinaryReader(ms))
            {
                // Expects NUM_SEGMENTS x 4 bytes plus one audio byte, which is 21 in all. A
                // shorter reply makes BinaryReader throw EndOfStreamException.
                for (var i = 0; i < NUM_SEGMENTS; i++)
                {
                    byte anim = reader.ReadByte();
                    byte colors = reader.ReadByte();
                    // These unpack the same bit layout that SendAdvancedModeProcessData writes:
                    // colors in the two nibbles, then intensities in bits 0-2 and 3-5 and speed in
                    // bits 6-7.
                    int leftSegmentColor = ConvertData(colors, 0x0F, 0);
                    int rightSegmentColor = ConvertData(colors, 0x0F, 4);
                    byte intenSpeed = reader.ReadByte();
                    int highColorIntensity = ConvertData(intenSpeed, 0x07, 0);
                    int lowColorIntensity = ConvertData(intenSpeed, 0x07, 3);
                    int speed = ConvertData(intenSpeed, 0x03, 6);
                    byte pattern = reader.ReadByte();
                    int segPattern = ConvertData(pattern, 0x07, 0);
                    // Bits 3-7 of the pattern byte are reported as the shift value; bits 0-2 are
                    // the pattern.
                    int shift = ConvertData(pattern, 0x1F, 3);

                    var stringOut = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},",
                    anim,
                    leftSegmentColor,
                    rightSegmentColor,
                    highColorIntensity,
                    lowColorIntensity,
                    speed,
                    segPattern,
                    shift);

                    advModeProcessDataBuilder.Append(stringOut);
                }
                // Handle Audio
                byte hapticAndVol = reader.ReadByte();

                // Volume comes from bits 0-1 and the 6-bit sound code from bits 2-7, giving 0..63.
                int volume = ConvertData(hapticAndVol, 0x03, 0);
                int audio = ConvertData(hapticAndVol, 0x3F, 2);

                // Default to Pulse for haptic if anything is out of bounds
                int hapticIndex = 0;
                // fullAudibleOptions has 21 entries, so a sound code above 20 throws
                // IndexOutOfRangeException, which ReadConfiguration catches.
                string hSelectionString = fullAudibleOptions[audio];
                if (this.proEditorAudibleOptions.Contains(hSelectionString))
                {
                    // Converts the device code to its position in the compact list; the blank
                    // entries are not in that list and fall back to 0.
                    hapticIndex = Array.IndexOf(this.proEditorAudibleOptions, hSelectionString);
                }
                var hPatString = string.Format("{0},{1}", 
                    volume,
                    hapticIndex);
                advModeProcessDataBuilder.Append(hPatString);
            }
            return advModeProcessDataBuilder.ToString();
        }

        /// <summary>
        /// Shifts first and masks second. For 0x91 with mask 0x07 and shift 3: 145 &gt;&gt; 3 = 18,
        /// and 18 &amp; 7 = 2.
        /// </summary>
        private int ConvertData(byte theByte, byte mask, byte shift)
        {
            return (Convert.ToInt32(theByte) >> shift) & mask;
        }

        /// <summary>
        /// Looks up value's position in options, masks it and shifts it into place; "Strobe" in
        /// patternOptions with shift 0 gives 1.
        /// </summary>
        private byte GetDataBitsForCBValue(string[] options, string value, byte mask, int shift)
        {
            byte theByte = 0;
            // The match is exact and case-sensitive, and the first match wins when entries repeat.
            if (options.Contains(value))
            {
                theByte = (byte)Array.IndexOf(options, value);
                theByte = (byte)(((byte)(theByte & mask)) << shift);
            }
            return theByte;
        }

        /// <summary>
        /// Returns the option's position without masking or shifting, and 0 when textVal is not in
        /// the list.
        /// </summary>
        private byte ConvertStringValueToByte(string[] options, string textVal)
        {
            byte theByte = 0;
            if (options.Contains(textVal))
            {
                theByte = (byte)Array.IndexOf(options, textVal);
            }
            return theByte;
        }
    }
}
