/*
 * Drives a TL50 Pro Select 2 light over a serial link. It builds ExtendedGaldeNo request messages
 * and hands batches of them to an ISyncComms object. Write methods split a settings string,
 * separated by colons and commas, into sections. Each section is packed into a byte payload
 * (little-endian integers, option names as array indices, small fields packed into bit groups) and
 * sent as one message. ReadConfiguration sends twelve read requests in one batch and turns each
 * reply back into comma-separated numbers. Every operation reuses one send list and one device
 * address, so operations are serialized by the _isSending flag or a static lock, and ConnectAsync
 * must run first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using SensonixIFCs;
using CommsLib;

namespace TL50ProSel2
{
    /// <summary>
    /// Derived TL50ProSel2 capability object.
    ///
    /// Project derived SensonixIFCs.IDevice for device specific implentation.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so verification calls from every Device instance in the process are serialized
        /// on this one object rather than per device.
        /// </summary>
        static readonly object CommsLock = new object();
        private const string _devName = "TL50 Pro Select 2";

        /// <summary>
        /// Transport that owns the port settings, the traffic log and the timeout policy; every
        /// request in this class goes through its SyncTXRX.
        /// </summary>
        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address placed in TXAddress of every request; it stays zero until ConnectAsync
        /// stores the caller's address.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;

        /// <summary>
        /// Batch of requests handed to SyncTXRX. Every operation shares it, so each method clears
        /// it before adding its own message and the public entry points clear it again in finally;
        /// two operations filling it at once would mix their messages.
        /// </summary>
        List<IMessage> _sendList;

        /// <summary>
        /// In these option tables the position of a name is the number sent to or read from the
        /// device (for example "Med" is 1 here), so reordering or inserting entries changes the
        /// wire values.
        /// </summary>
        public static readonly string[] intensityOptions = { "High", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Used for segment and level animation bytes; a name not found here falls back to the
        /// caller's default.
        /// </summary>
        public static readonly string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Intensity Sweep", "Two Color Sweep", "Color Spectrum" };
        /// <summary>
        /// Indices 0–3 fit the two-bit speed fields that the write methods pack into bits 6–7.
        /// </summary>
        public static readonly string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        public static readonly string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        public static readonly string[] directionOptions = { "Up", "Down" };
        public static readonly string[] audibleVolumeOptions = { "Off", "Low", "Medium", "High" };
        /// <summary>
        /// Order matches the indices AudibleTypeLookup returns, so a number printed for a read
        /// audible type indexes this array.
        /// </summary>
        public static readonly string[] audibleOptions = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous1", "Continuous2", "Jingle", "Melody1", "Melody2", "Melody3" };
        public static readonly string[] audibleOverridePinOptions = { "Disable", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7" };
        public static readonly string[] audibleOverrideTypeOptions = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous1", "Continuous2", "Jingle", "Melody1", "Melody2", "Melody3" };
        public static readonly string[] audibleOverrideVolumeOptions = { "Off", "Low", "Medium", "High" };
        public static readonly string[] inputPolarityConfigOptions = { "Auto", "NPN", "PNP" };
        public static readonly string[] inputChannelPolarityOptions = { "Use Global", "Always NPN", "Always PNP" };
        /// <summary>
        /// ProcessHardwareConfigData prints pin targets as "PT" plus the raw value plus one, so raw
        /// 0 reads as "PT1", the first entry here.
        /// </summary>
        public static readonly string[] hardwareConfigurationOptions = { "PT1", "PT2", "PT3", "PT4", "PT5", "PT6", "PT7" };
        /// <summary>
        /// The index equals the input number, with index 0 meaning the segment has no input.
        /// </summary>
        public static readonly string[] segmentInputOptions = { "Disable", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7" };
        /// <summary>
        /// Signal animations used by SendSignalConfig; the extra Scroll and Bounce entries shift
        /// every later index compared with animationTypes.
        /// </summary>
        public static readonly string[] animationSignalTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Scroll", "Bounce", "Intensity Sweep", "Two Color Sweep", "Color Spectrum" };
        /// <summary>
        /// SendModeSelection sends the index of one of these names as a 16-bit value, so "Timer"
        /// goes out as bytes 01 00.
        /// </summary>
        public static readonly string[] modeSelectionTypes = { "Segment", "Timer", "PWM/PFM Level" };
        public static readonly string[] disabledEnabledTypes = { "Disabled", "Enabled" };
        public static readonly string[] disableEnableTypes = { "Disable", "Enable" };
        public static readonly string[] typeTypes = { "Less than", "Greather than" };
        public static readonly string[] dominanceTypes = { "Non-Dominant", "Dominant" };
        public static readonly string[] subseqmentStyleTypes = { "Steady", "Analog" };
        public static readonly string[] hysteresisTypes = { "None", "Low", "Medium", "High" };
        public static readonly string[] timeUnitsTypes = { "Seconds", "Tenth seconds", "Hundredth seconds", "Thousandth seconds" };
        public static readonly string[] countDirectionTypes = { "Down", "Up" };
        public static readonly string[] internalInputTypes = { "Internal", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7" };
        public static readonly string[] pwmPfmTypes = { "PFM", "PWM" };
        public static readonly string[] polarityTypes = { "Auto", "Active High", "Active Low" };
        public static readonly string[] filterLevelTypes = { "None", "Low", "Medium", "High" };

        /// <summary>
        /// Number of segments packed by SendSegmentConfig and the upper bound in the hardware
        /// asserts; payload sizes such as MAX_NUMSEGMENTS * 5 + 7 depend on it.
        /// </summary>
        const int MAX_NUMSEGMENTS = 4;

        /// <summary>
        /// Busy flag: 0 when idle, 1 while an operation owns the send list. It is set with
        /// Interlocked.CompareExchange so only one caller wins, and each finally block resets it to
        /// 0.
        /// </summary>
        private int _isSending = 0;

        /// <summary>
        /// Constructor, set up instance and class instance variables.
        /// </summary>
        public Device()
        {
            // The transport is created here but only receives its port settings later, in
            // ConnectAsync.
            _commsInterface = new Comms();
            _galdeNoAddr = 0x00;
            _sendList = new List<IMessage>();
            // Starts false; ConnectAsync sets it once the link is configured.
            Connected = false;
        }

        /// <summary>
        /// Get thread save communication event traffic buffer.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            // Forwards the transport's traffic log; each operation here appends a line describing
            // itself before it sends.
            get { return _commsInterface.CommsBuffer; }
        }

        /// <summary>
        /// Provide a token allowing external triggering/cancelation of device communications.
        /// </summary>
        public CancellationToken StopToken
        {
            // Every public send or read operation replaces this with a token from a new
            // CancellationTokenSource, so a token set from outside lasts only until the next
            // operation starts.
            get { return _commsInterface.StopTraffic; }
            set { _commsInterface.StopTraffic = value; }
        }

        /// <summary>
        /// Query if the device is connected.
        /// </summary>
        public bool Connected
        {
            get
            {
                // Plain flag recording the outcome of ConnectAsync; the send and read methods do
                // not consult it.
                return _commandConnected;
            }
            set
            {
                _commandConnected = value;
            }
        }

        /// <summary>
        /// Alias for Connected; reading or writing either property uses the same field.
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

        /// <summary>
        /// Test if a device is communicating a command sequence to the device or not.
        /// </summary>
        public bool IsSending
        {
            // True from the moment an operation wins the CompareExchange until its finally block
            // resets the flag.
            get { return _isSending != 0; }
        }

        /// <summary>
        /// Appends one byte: the index of val in possibleVals, or defaultVal when val is not
        /// listed, after calling Debugger.Break. Matching is exact and case-sensitive. Example:
        /// intensityOptions with "Low" appends 2; with "low" it appends the default.
        /// </summary>
        public static void AddEnumAsNumber(string[] possibleVals, string val, byte defaultVal, List<byte> tmpList)
        {
            byte res = defaultVal;
            // Contains is checked first because Array.IndexOf returns -1 for a missing name, which
            // would become 255 when cast to byte.
            if (possibleVals.Contains(val))
            {
                res = (byte)Array.IndexOf(possibleVals, val);
            }
            else
            {
                Debugger.Break();
            }
            tmpList.Add(res);
        }

        /// <summary>
        /// Same lookup as AddEnumAsNumber, but it appends the index as two bytes, low byte first;
        /// index 2 becomes 02 00.
        /// </summary>
        private static void AddEnumAsNumber16(string[] possibleVals, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort res = defaultVal;
            if (possibleVals.Contains(val))
            {
                res = (ushort)Array.IndexOf(possibleVals, val);
            }
            else
            {
                Debugger.Break();
            }
            // The 16-bit result is split into high and low bytes; adding the low byte first gives
            // little-endian order on the wire.
            byte firstByte = (byte)((res >> 8) & 0xff);
            byte secondByte = (byte)((res >> 0) & 0xff);

            tmpList.Add(secondByte);
            tmpList.Add(firstByte);
        }

        /// <summary>
        /// Parses val as a decimal byte and appends it. If parsing fails or the result is outside
        /// min..max inclusive, defaultVal is appended instead. Example: with min 0 and max 100,
        /// "150" fails the range check and "abc" fails TryParse, so both send the default. Callers
        /// with min == max use this to append a fixed byte.
        /// </summary>
        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte res = defaultVal;
            // TryParse sets res to 0 on failure, discarding the default assigned above until the
            // next line restores it.
            var conv = Byte.TryParse(val, out res);
            Debug.Assert(conv);
            if (!conv) res = defaultVal;

            // Out-of-range input is replaced by the default, not clamped to the nearest bound.
            if ((res < min) || (res > max))
            {
                Debugger.Break();
                res = defaultVal;
            }
            tmpList.Add(res);
        }

        /// <summary>
        /// 16-bit version of Add8bit: parse, check against min..max, fall back to defaultVal, then
        /// append the low byte first. Example: "1000" (0x03E8) appends E8 03.
        /// </summary>
        private static void Add16bit(UInt16 min, UInt16 max, string val, UInt16 defaultVal, List<byte> tmpList)
        {
            UInt16 res = defaultVal;
            var conv = UInt16.TryParse(val, out res);
            Debug.Assert(conv);
            if (!conv) res = defaultVal;

            if ((res < min) || (res > max))
            {
                Debugger.Break();
                res = defaultVal;
            }

            byte firstByte = (byte)((res >> 8) & 0xff);
            byte secondByte = (byte)((res >> 0) & 0xff);

            tmpList.Add(secondByte);
            tmpList.Add(firstByte);
        }

        /// <summary>
        /// 32-bit version of Add8bit: parse, range-check, fall back to defaultVal, then append four
        /// bytes, least significant first. Example: "6000" (0x00001770) appends 70 17 00 00.
        /// </summary>
        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            uint res = defaultVal;
            var conv = UInt32.TryParse(val, out res);
            Debug.Assert(conv);
            if (!conv) res = defaultVal;

            if ((res < min) || (res > max))
            {
                Debugger.Break();
                res = defaultVal;
            }

            byte firstByte = (byte)((res >> 24) & 0xff);
            byte secondByte = (byte)((res >> 16) & 0xff);
            byte thirdByte = (byte)((res >> 8) & 0xff);
            byte fourthByte = (byte)((res >> 0) & 0xff);

            tmpList.Add(fourthByte);
            tmpList.Add(thirdByte);
            tmpList.Add(secondByte);
            tmpList.Add(firstByte);
        }

        /// <summary>
        /// Send the the prepared configuration command sequence to the device.
        /// </summary>
        /// <param name="configStr">Comma separated string of configuration parameters to be sent.</param>
        public bool Configure(string configStr)
        {
            // Claims the busy flag. If another operation holds it, returns false at once without
            // touching the device or the send list.
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return false;
            }

            bool res = true;
            try
            {
                CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
                StopToken = _cancelTokenSource.Token;

                CommsBuffer.Add("Configure TL50 Pro Select 2 with Animations");

                _sendList.Clear();

                // The base block goes out alone, on its own command, before the section methods
                // run.
                var writeConf = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0x3D };
                List<Byte> tmpList = new List<byte>();

                // Sections, separated by ':': [0] three numbers for the base block, [1] the
                // mode-selection name, [2] a layout keyword, [3] the signal settings, and [4] and
                // [5] for the keywords that need them. A string with fewer sections than the
                // chosen path reads throws IndexOutOfRangeException; finally still releases the
                // busy flag.
                var configStrings = configStr.Split(':');

                var configurationValuesStr = configStrings[0].Split(',');
                var modeSelectionValuesStr = configStrings[1].Split(',');
                var segmentType = configStrings[2];

                var globalsignalValuesStr = configStrings[3].Split(',');


                // UInt32.Parse throws on text that is not a number or exceeds 4294967295, and the
                // exception leaves the method after finally runs.
                var intVal = UInt32.Parse(configurationValuesStr[0]);
                var firstByte = (byte)((intVal >> 24) & 0xff);
                var secondByte = (byte)((intVal >> 16) & 0xff);
                var thirdByte = (byte)((intVal >> 8) & 0xff);
                var fourthByte = (byte)((intVal >> 0) & 0xff);

                // Least significant byte first, matching what ProcessConfigData reads back with
                // BitConverter.
                tmpList.Add(fourthByte);
                tmpList.Add(thirdByte);
                tmpList.Add(secondByte);
                tmpList.Add(firstByte);

                intVal = UInt32.Parse(configurationValuesStr[1]);
                firstByte = (byte)((intVal >> 24) & 0xff);
                secondByte = (byte)((intVal >> 16) & 0xff);
                thirdByte = (byte)((intVal >> 8) & 0xff);
                fourthByte = (byte)((intVal >> 0) & 0xff);

                tmpList.Add(fourthByte);
                tmpList.Add(thirdByte);
                tmpList.Add(secondByte);
                tmpList.Add(firstByte);

                // The third base value is 16 bits, low byte first, making the payload 4 + 4 + 2 =
                // 10 bytes, the same layout ProcessConfigData decodes.
                var shortVal = UInt16.Parse(configurationValuesStr[2]);
                firstByte = (byte)((shortVal >> 8) & 0xff);
                fourthByte = (byte)((shortVal >> 0) & 0xff);

                tmpList.Add(fourthByte);
                tmpList.Add(firstByte);
                writeConf.TXData = tmpList;

                _sendList.Add(writeConf);

                /* Send request */

                 _commsInterface.SyncTXRX(_sendList);

                // A message counts as delivered only when transmit and receive statuses are equal,
                // both are ERROR_OK, and the reply length is non-negative. A failure sets res
                // false, but the later sections are still sent.
                if ((writeConf is null)
                    || (writeConf.TXStatus != writeConf.RXStatus)
                    || (writeConf.TXStatus != Comms.Errors.ERROR_OK)
                    || writeConf.RXDataLength < 0)
                {
                    Debugger.Break();
                    res = false;
                }

                _sendList.Clear();

                // Results are ANDed, so any failed section makes Configure return false while
                // every section is still attempted; false selects the normal rather than the test
                // command codes.
                res &= SendModeSelection(modeSelectionValuesStr, false);

                res &= SendSignalConfig(globalsignalValuesStr, false);
                // A keyword that matches no case sends only the base, mode and signal sections and
                // reports no error.
                switch (segmentType)
                {
                    // ProcessVis needs nothing beyond section [3].
                    case "ProcessVis":
                        break;
                    case "TowerLight":
                        // TowerLight: [4] holds the 47 segment values and [5] the seven animation
                        // values.
                        var segChunks = configStrings[4].Split(',');
                        var animValuesStr = configStrings[5].Split(',');

                        res &= SendSegmentConfig(segChunks, false);
                        res &= SendAnimationConfiguration(animValuesStr, false);

                        break;
                    case "TimerCounter":
                        // TimerCounter: [4] holds the 77 level-threshold values and [5] the seven
                        // timer values.
                        var levelValuesStr = configStrings[4].Split(',');
                        var timerValuesStr = configStrings[5].Split(',');

                        res &= SendLevelThresholdParameters(levelValuesStr, false);
                        res &= SendTimerConfiguration(timerValuesStr, false);

                        break;
                    case "Level":
                        // Level: [4] is the same 77-value level-threshold section, and [5] holds
                        // the seven PWM/PFM values.
                        levelValuesStr = configStrings[4].Split(',');
                        var levelValuesStr2 = configStrings[5].Split(',');

                        res &= SendLevelThresholdParameters(levelValuesStr, false);
                        res &= SendPwmPfmInputConfig(levelValuesStr2, false);
                        break;
                }
            }
            finally
            {
                _sendList.Clear();
                // Runs even when parsing throws, so a malformed string does not leave the device
                // marked busy.
                _isSending = 0;
            }

            return res;
        }

        public bool PreviewState(int stateNum, bool startPrev)
        {
            Debugger.Break();
            return false;
        }

        public bool PreviewNewState(string preViewData, bool beginEnd)
        {
            Debugger.Break();
            // Forwards to PreviewSegment with twelve false flags, so no segment and no audible
            // output is selected.
            return PreviewSegment(preViewData, beginEnd, new bool[12]);
        }

        /// <summary>
        /// Optionally uploads a full configuration with the test command codes, then sends one
        /// 6-byte preview command selecting segments and the audible output; when starting is false
        /// it also sends the reload command. previewActive needs at least ten entries: indices 0–9
        /// are segment flags and the last entry is the audible flag.
        /// </summary>
        public bool PreviewSegment(string configStr, bool starting, bool[] previewActive)
        {
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return false;
            }

            bool res = true;
            try
            {
                CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
                StopToken = _cancelTokenSource.Token;

                CommsBuffer.Add("Preview TL50 Pro Select 2");

                _sendList.Clear();

                // A null configStr skips the upload, so only the preview command is sent.
                if (configStr != null)
                {
                    res &= SendConfigurations(configStr, true);
                }

                var writeConf = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xDF };

                _sendList.Clear();

                List<Byte> tmpList = new List<byte>();
                // Byte 0 is fixed at 0x77; "119" parses to 0x77, so the min == max range check
                // passes. PreviewSignal and PreviewLevel put 0x78 and 0x74 in the same position.
                Add8bit(0x77, 0x77, "119", 0x77, tmpList);
                // Byte 1 is 1 to start the preview and 0 to stop it.
                Add8bit(0x00, 0x01, starting? "1": "0", 0, tmpList);
                byte previewActiveHighByte = 0;
                // Byte 2 is a bitmask of flags 0–7, with bit i set when previewActive[i] is true.
                // Example: flags 0 and 2 true give 0x01 | 0x04 = 0x05.
                for (int i = 0; i < 8; i++)
                {
                    var previewActiveForSegmentByte = (byte)(previewActive[0 + i] ? 1 : 0);
                    var previewActiveForSegmentByteShifted = (byte)(previewActiveForSegmentByte << i);
                    previewActiveHighByte |= previewActiveForSegmentByteShifted;
                }
                tmpList.Add(previewActiveHighByte);

                byte previewActiveLowByte = 0;
                // Byte 3 holds flags 8 and 9 in bits 0 and 1; entries between index 10 and the
                // last are not sent.
                for (int i = 0; i < 2; i++)
                {
                    var previewActiveForSegmentByte = (byte)(previewActive[8 + i] ? 1 : 0);
                    var previewActiveForSegmentByteShifted = (byte)(previewActiveForSegmentByte << i);
                    previewActiveLowByte |= previewActiveForSegmentByteShifted;
                }
                tmpList.Add(previewActiveLowByte);

                byte previewAudibleByte = 0;
                // Byte 4 is the audible flag taken from the last element, whatever the array
                // length; byte 5 is a zero pad.
                previewAudibleByte |= (byte)(previewActive[previewActive.Length - 1] ? 1 : 0);
                tmpList.Add(previewAudibleByte);
                Add8bit(0x0, 0x0, "0", 0x0, tmpList);

                Debug.Assert(tmpList.Count == 6);
                
                writeConf.TXData = tmpList;

                _sendList.Add(writeConf);

                /* Send request */

                _commsInterface.SyncTXRX(_sendList);

                if ((writeConf is null)
                    || (writeConf.TXStatus != writeConf.RXStatus)
                    || (writeConf.TXStatus != Comms.Errors.ERROR_OK)
                    || writeConf.RXDataLength < 0)
                {
                    Debugger.Break();
                    res = false;
                }

                if (!starting)
                {
                    // Turn off preview mode
                    res &= SendTestReloadAllConfigs();
                }

                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }

            return res;
        }

        /// <summary>
        /// Previews one signal by index. Index -1 means no signal: it delegates to PreviewSegment
        /// with only the audible flag possibly set. Otherwise it sends 0x78, the start flag, the
        /// signal index, a zero byte, the audible-override flag and a zero pad.
        /// </summary>
        public bool PreviewSignal(string configStr, bool starting, int signalIndex, bool audibleOverride)
        {
            if (signalIndex == -1)
            {
                // Eleven entries: indices 0–9 fill PreviewSegment's two mask bytes with zeros, and
                // index 10, being last, becomes its audible byte.
                var overrideOnly = new bool[]
                {
                    false,
                    false,
                    false,
                    false,
                    false,
                    false,
                    false,
                    false,
                    false,
                    false,
                    audibleOverride
                };
                // Returns before claiming the busy flag because PreviewSegment claims it itself;
                // claiming it here first would make that call return false.
                return PreviewSegment(configStr, starting, overrideOnly);
            }
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return false;
            }

            var res2 = true;
            try
            {
                CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
                StopToken = _cancelTokenSource.Token;

                CommsBuffer.Add("Preview TL50 Pro Select 2");

                _sendList.Clear();

                if (configStr != null)
                {
                    res2 &= SendConfigurations(configStr, true);
                }

                var writeConf = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xDF };

                _sendList.Clear();

                List<Byte> tmpList = new List<byte>();
                Add8bit(0x78, 0x78, "120", 0x78, tmpList);
                Add8bit(0x00, 0x01, starting? "1": "0", 0, tmpList);
                // The index is cast to byte, so only 0–255 goes out unchanged; 300, for example,
                // would be sent as 44.
                tmpList.Add((byte)signalIndex);
                tmpList.Add((byte)0);
                var audibleOverrideByte = (byte)(audibleOverride? 0x01 : 0x00);
                tmpList.Add(audibleOverrideByte);
                Add8bit(0x0, 0x0, "0", 0x0, tmpList);

                Debug.Assert(tmpList.Count == 6);
                
                writeConf.TXData = tmpList;

                _sendList.Add(writeConf);

                /* Send request */

                _commsInterface.SyncTXRX(_sendList);

                if ((writeConf is null)
                    || (writeConf.TXStatus != writeConf.RXStatus)
                    || (writeConf.TXStatus != Comms.Errors.ERROR_OK)
                    || writeConf.RXDataLength < 0)
                {
                    Debugger.Break();
                    res2 = false;
                }

                if (!starting)
                {
                    // Turn off preview mode
                    res2 &= SendTestReloadAllConfigs();
                }

                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }

            return res2;
        }

        /// <summary>
        /// Previews a level value. When full is true and configStr is given, the configuration is
        /// first uploaded in test mode. The payload is 0x74, the start flag, the level as 16 bits
        /// low byte first, a zero audible byte and a zero pad.
        /// </summary>
        public bool PreviewLevel(string configStr, bool starting, int level, bool full)
        {
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return false;
            }

            bool res = true;
            try
            {
                CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
                StopToken = _cancelTokenSource.Token;

                CommsBuffer.Add("Preview TL50 Pro Select 2");

                _sendList.Clear();

                if (full && (configStr != null))
                {
                    res &= SendConfigurations(configStr, true);
                }

                var writeConf = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xDF };

                _sendList.Clear();

                List<Byte> tmpList = new List<byte>();
                Add8bit(0x74, 0x74, "116", 0x74, tmpList);
                Add8bit(0x00, 0x01, starting? "1": "0", 0, tmpList);
                // The level passes through text and Add16bit, so a negative level or one above
                // 65535 fails TryParse and 0 is sent; 1200 goes out as B0 04.
                Add16bit(0x0, 65535, level.ToString(), 0, tmpList);
                byte previewAudibleByte = 0;
                tmpList.Add(previewAudibleByte);
                Add8bit(0x0, 0x0, "0", 0x0, tmpList);

                Debug.Assert(tmpList.Count == 6);
                
                writeConf.TXData = tmpList;

                _sendList.Add(writeConf);

                /* Send request */

                _commsInterface.SyncTXRX(_sendList);

                if ((writeConf is null)
                    || (writeConf.TXStatus != writeConf.RXStatus)
                    || (writeConf.TXStatus != Comms.Errors.ERROR_OK)
                    || writeConf.RXDataLength < 0)
                {
                    Debugger.Break();
                    res = false;
                }

                if (!starting)
                {
                    // Turn off preview mode
                    res &= SendTestReloadAllConfigs();
                }
                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }

            return res;
        }

        /// <summary>
         /// Connect to the TL50ProV2Select.
         /// </summary>
         /// <param name="address">Communication device address of the TL50ProV2Select.</param>
         /// <param name="TimeoutSecs">Timeout in seconds for each individual communication message to or from the device.</param>
         /// <param name="baudRate">Communication baud to for the communication link.</param>
         /// <param name="retries">Number of retries when a communication error occurs.</param>
         /// <param name="connectionType">Communication link connection type to be used to communicate with the device.</param>
         /// <param name="commPort">Com port to be used when communicating with the device.</param>
         /// <param name="protocol">Protocol used when communicating with the device.</param>
         /// <returns>true on success.</returns>
        public async Task<bool> ConnectAsync(Byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            var retval = false;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // The address is stored before verification, so later requests use it even if the
            // check below fails.
            _galdeNoAddr = address;
            // The per-message timeout is converted from seconds to milliseconds, so 2 becomes
            // 2000.
            _commsInterface.ConfigureComms(
                syncTimeoutPolicy: Comms.TimeoutPolicy.ON_TIMEOUT_IGNORE_RXDATA,
                maxTurnAroundTimeControllerMs: 15,
                commPort,
                connectionType: Comms.ConnectionType.SERIAL_PORT ,
                retries,
                baudRate,
                TimeoutSecs * 1000,
                parity,
                _cancelTokenSource.Token);

            // Set before the discovery exchange and cleared again below if the device does not
            // answer.
            Connected = true;
            bool error = true;

            // The blocking discovery exchange runs on a thread-pool thread so the awaiting caller
            // is not held while SyncTXRX waits. With no argument it uses the address stored above.
            Task<bool> SingleConnectTask = Task.Run(() => VerifyCommWithDevice());
            var ping = await SingleConnectTask;
            error = !ping;

            if (error)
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
        /// Sends one discovery request and returns true only if a reply of at least five bytes
        /// arrives with OK statuses. Passing 0, the default, uses the stored address. Guarded by
        /// the static CommsLock rather than by _isSending.
        /// </summary>
        public bool VerifyCommWithDevice(Byte galdenoaddress = 0x00)
        {
            bool res = false;

            lock (CommsLock)
            {
                // Missing reply data is ignored during discovery, then the policy is switched to
                // fail-on-timeout afterwards; every later exchange runs under that stricter
                // policy.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.ON_TIMEOUT_IGNORE_RXDATA;

                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0x00)
                    galdenoaddress = _galdeNoAddr;

                _sendList.Clear();

                var verifyCommDevice = new ExtendedGaldeNo(useLRC: false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(verifyCommDevice);

                _commsInterface.SyncTXRX(_sendList);

                // The reply must hold at least five bytes: four for the serial number and one for
                // the version.
                if ((verifyCommDevice is null)
                    || (verifyCommDevice.TXStatus != Comms.Errors.ERROR_OK)
                    || (verifyCommDevice.RXStatus != Comms.Errors.ERROR_OK) ||
                    (verifyCommDevice.RXDataLength < 5))
                {
                    res = false;
                }
                else
                {
                    var part1 = verifyCommDevice.RXData.Take(4).ToList();
                    // The first four reply bytes form the serial number through BitConverter,
                    // which uses the host's byte order (little-endian on x86 and x64).
                    UInt32 serialNumber = BitConverter.ToUInt32(part1.ToArray(), 0);
                    string VerifyCommResult = serialNumber.ToString();
                    // The fifth byte packs the version with the major number in the high nibble
                    // and the minor in the low nibble; 0x23 gives 2.3.
                    byte firstHalfVersionByte = verifyCommDevice.RXData.Skip(4).First();
                    byte first4HalfVersionBits = (byte)(firstHalfVersionByte & 0xF0);
                    byte secondHalfVersionBits = (byte)(firstHalfVersionByte & 0x0F);
                    first4HalfVersionBits = (byte)(first4HalfVersionBits >> 4);
                    var fwVersion = new Version(first4HalfVersionBits, secondHalfVersionBits);

                    res = true;
                }

                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.ON_TIMEOUT_FAIL_RXDATA;
            }

            return res;
        }

        /// <summary>
        /// Get the name of the device.
        /// </summary>
        /// <returns>People friendly device name as a string.</returns>
        public string DeviceName()
        {
            return _devName;
        }

        /// <summary>
        /// Get easily accessible thread save event trafic.
        /// </summary>
        /// <returns>Communication event traffic buffer.</returns>
        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        #region Configuration read

        /// <summary>
        /// Read the TL50 Pro Select 2 device 's current configuration.
        /// </summary>
        /// <returns>string containing comma and colon separated configuration values in text format values in a pre-determined 
        /// sequence which aligns with devices configuration values supporting send to configuration write via
        /// the configure option. On a error return an empty string.</returns>
        public string ReadConfiguration()
        {
            // When another operation holds the busy flag this returns the same empty string used
            // when no reply is decoded.
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return "";
            }

            // Stays empty unless every reply is non-empty; an exception during decoding leaves
            // whatever sections were already appended.
            var configStr = string.Empty;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            // Twelve read requests, one per configuration block; each receives its own reply after
            // the single batch exchange.
            var configRead = new ExtendedGaldeNo(useLRC: false);
            var animConfigRead = new ExtendedGaldeNo(useLRC: false);
            var colorConfigRead = new ExtendedGaldeNo(useLRC: false);
            var engConfigRead = new ExtendedGaldeNo(useLRC: false);
            var inputConfigRead = new ExtendedGaldeNo(useLRC: false);
            var segmentConfigRead = new ExtendedGaldeNo(useLRC: false);
            var modeSelectionConfigRead = new ExtendedGaldeNo(useLRC: false);
            var hwConfigRead = new ExtendedGaldeNo(useLRC: false);
            var signalModeConfigRead = new ExtendedGaldeNo(useLRC: false);
            var levelThresholdConfigRead = new ExtendedGaldeNo(useLRC: false);
            var timerModeConfigRead = new ExtendedGaldeNo(useLRC: false);
            var pwmModeConfigRead = new ExtendedGaldeNo(useLRC: false);

            _sendList.Clear();

            configRead.TXAddress = _galdeNoAddr;
            configRead.TXCommandEnum = 0x3C;

            animConfigRead.TXAddress = _galdeNoAddr;
            animConfigRead.TXCommandEnum = 0x81;

            colorConfigRead.TXAddress = _galdeNoAddr;
            colorConfigRead.TXCommandEnum = 0x84;

            engConfigRead.TXAddress = _galdeNoAddr;
            engConfigRead.TXCommandEnum = 0x85;

            inputConfigRead.TXAddress = _galdeNoAddr;
            inputConfigRead.TXCommandEnum = 0x90;

            segmentConfigRead.TXAddress = _galdeNoAddr;
            segmentConfigRead.TXCommandEnum = 0x88;

            modeSelectionConfigRead.TXAddress = _galdeNoAddr;
            modeSelectionConfigRead.TXCommand = 0x87;

            hwConfigRead.TXAddress = _galdeNoAddr;
            hwConfigRead.TXCommand = 0x92;

            signalModeConfigRead.TXAddress = _galdeNoAddr;
            signalModeConfigRead.TXCommand = 0x89;

            levelThresholdConfigRead.TXAddress = _galdeNoAddr;
            levelThresholdConfigRead.TXCommand = 0x8A;

            timerModeConfigRead.TXAddress = _galdeNoAddr;
            timerModeConfigRead.TXCommand = 0x8F;

            pwmModeConfigRead.TXAddress = _galdeNoAddr;
            pwmModeConfigRead.TXCommand = 0x91;

            // The add order is the order of the batch, and the result string below is assembled in
            // the same order.
            _sendList.Add(configRead);
            _sendList.Add(animConfigRead);
            _sendList.Add(colorConfigRead);
            _sendList.Add(engConfigRead);
            _sendList.Add(inputConfigRead);
            _sendList.Add(segmentConfigRead);
            _sendList.Add(modeSelectionConfigRead);
            _sendList.Add(hwConfigRead);
            _sendList.Add(signalModeConfigRead);
            _sendList.Add(levelThresholdConfigRead);
            _sendList.Add(timerModeConfigRead);
            _sendList.Add(pwmModeConfigRead);

            try
            {
                // All twelve requests go out in one exchange. Exceptions other than
                // ArgumentException and IndexOutOfRangeException pass out of this method after
                // finally runs.
                _commsInterface.SyncTXRX(_sendList);

                // Every reply must be non-empty; if any is missing, the empty string is returned
                // without a message.
                if (configRead.RXDataLength > 0 && animConfigRead.RXDataLength > 0 && colorConfigRead.RXDataLength > 0 && engConfigRead.RXDataLength > 0 &&
                    inputConfigRead.RXDataLength > 0 && segmentConfigRead.RXDataLength > 0 && modeSelectionConfigRead.RXDataLength > 0 && hwConfigRead.RXDataLength > 0 &&
                    signalModeConfigRead.RXDataLength > 0 && levelThresholdConfigRead.RXDataLength > 0 && timerModeConfigRead.RXDataLength > 0 && pwmModeConfigRead.RXDataLength > 0)
                {
                    // Each section ends in ':', including the last, so splitting the result on ':'
                    // gives thirteen parts with an empty final part. A reply shorter than its
                    // decoder expects throws ArgumentException or IndexOutOfRangeException, caught
                    // below.
                    configStr = ProcessConfigData(configRead.RXData) + ":"; // Configuration Data
                    configStr += ProcessAnimConfigData(animConfigRead.RXData) + ":"; // Animations Data
                    configStr += ProcessColorConfigData(colorConfigRead.RXData) + ":"; // Color Data
                    configStr += ProcessEngConfigData(engConfigRead.RXData) + ":"; // Engineering Data
                    configStr += ProcessInputConfigData(inputConfigRead.RXData) + ":"; // Input Data
                    configStr += ProcessSegmentConfigData(segmentConfigRead.RXData) + ":"; // Segment Data
                    configStr += ProcessModeSelectionData(modeSelectionConfigRead.RXData) + ":"; // Mode Selection Configuration Data
                    configStr += ProcessHardwareConfigData(hwConfigRead.RXData) + ":"; // Hardware Configuration Data
                    configStr += ProcessSignalModeConfig(signalModeConfigRead.RXData) + ":"; // Signal Mode Configuration Data
                    configStr += ProcessLevelThresholdParameters(levelThresholdConfigRead.RXData) + ":"; // Level Threshold Data
                    configStr += ProcessTimerConfiguration(timerModeConfigRead.RXData) + ":"; // Timer Configuration Data
                    configStr += ProcessPwmPfmInputConfig(pwmModeConfigRead.RXData) + ":"; // PWM/PFM Configuration Data

                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                var errmsg = "Failed to read device configuration. Please check the comms connection.";
                // Shows a WPF message box; the method then returns the sections appended before
                // the exception, possibly none.
                System.Windows.MessageBox.Show(errmsg);
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }

            return configStr;
        }

        /// <summary>
        /// Decodes the 10-byte base block as two 32-bit values and one 16-bit value and prints them
        /// as three decimals, the order Configure expects in its first section.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string configStr = string.Empty;
            byte[] ConfigurationData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // configuration data
            var configMessageTimeoutData = BitConverter.ToUInt32(ConfigurationData, 0);
            var configProtectConfigData = BitConverter.ToUInt32(ConfigurationData, 4);
            var configVendorDData = BitConverter.ToUInt16(ConfigurationData, 8);

            sb.AppendFormat("{0},", configMessageTimeoutData);
            sb.AppendFormat("{0},", configProtectConfigData);
            sb.AppendFormat("{0}", configVendorDData);

            configStr = sb.ToString();

            return configStr;
        }

        /// <summary>
        /// Turns the 7-byte animation block into seven numbers. Only the audible byte is
        /// translated, from its device code to an audibleOptions index.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 7);

            // anim configuration data
            var maxPermutationsByte = rXData[0];
            var useColorAndBrightnessByte = rXData[1];
            var minTimeForEachPermutationByte = rXData[2];
            var permToRunForAudibleByte = rXData[3];
            var audibleTypeByte = AudibleTypeLookup(rXData[4]);
            var audibleOverrideVolumeByte = rXData[5];
            var audibleOverrideTimeOutByte = rXData[6];

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0},", maxPermutationsByte);
            sb.AppendFormat("{0},", useColorAndBrightnessByte);
            sb.AppendFormat("{0},", minTimeForEachPermutationByte);
            sb.AppendFormat("{0},", permToRunForAudibleByte);
            sb.AppendFormat("{0},", audibleTypeByte);
            sb.AppendFormat("{0},", audibleOverrideVolumeByte);
            sb.AppendFormat("{0}", audibleOverrideTimeOutByte);

            return sb.ToString();
        }

        /// <summary>
        /// Reads bytes 0–79: thirty-two 16-bit values from bytes 0–63, then sixteen single bytes
        /// from 64–79, giving 48 numbers.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string configStr = string.Empty;
            byte[] colorConfigData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // color configuration data
            for (int i = 0; i < 64; i+=2)
            {
                var colorData = BitConverter.ToUInt16(colorConfigData, i);
                sb.AppendFormat("{0},", colorData);
            }
            // Only index 79 omits the comma, so the section ends without a separator.
            for (int i = 64; i < 80; i++)
            {
                if (i == 79)
                    sb.AppendFormat("{0}", colorConfigData[i]);
                else
                    sb.AppendFormat("{0},", colorConfigData[i]);
            }

            configStr = sb.ToString();

            return configStr;
        }

        private string ProcessEngConfigData(List<byte> rXData)
        {
            string configStr = string.Empty;
            byte[] engConfigData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            return configStr;
        }

        /// <summary>
        /// Decodes byte 0, a 16-bit value at bytes 1–2, byte 3, then five groups of a byte followed
        /// by a 16-bit value, starting at bytes 4, 7, 10, 13 and 16. That reads bytes 0–18 and
        /// gives thirteen numbers, the layout SendInputConfig writes.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 22);
            string configStr = string.Empty;
            byte[] inputcConfigData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // input configuration data
            {
                sb.AppendFormat("{0},", inputcConfigData[0]);

                var globalDebounceData = BitConverter.ToUInt16(inputcConfigData, 1);
                sb.AppendFormat("{0},", globalDebounceData);

                sb.AppendFormat("{0},", inputcConfigData[3]);

                // Group i starts at 3 * i + 4; for i = 4 that is byte 16, and its 16-bit value
                // spans bytes 17–18.
                int str = 3;
                int end = 4;
                for (int i = 0; i <= end; i++)
                {
                    sb.AppendFormat("{0},", inputcConfigData[(str * i) + 4]);
                    // The last group's value is printed without a trailing comma.
                    sb.AppendFormat("{0}" + (i == end ? "" : ","), BitConverter.ToUInt16(inputcConfigData, (str * i) + 5));
                }
            }
            configStr = sb.ToString();

            return configStr;
        }

        /// <summary>
        /// Decodes the 27-byte segment block: three header bytes, then four segments of six bytes
        /// starting at bytes 3, 9, 15 and 21. Each segment yields eleven numbers, so there are 3 +
        /// 44 = 47 values, the count SendSegmentConfig expects.
        /// </summary>
        private string ProcessSegmentConfigData(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 27);
            string configStr = string.Empty;
            byte[] segmentConfigData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // segment configuration data
            sb.AppendFormat("{0},{1},{2},", segmentConfigData[0], segmentConfigData[1], segmentConfigData[2]);

            for (int i = 0; i < 4; i++)
            {
                // First Byte
                sb.AppendFormat("{0},", segmentConfigData[3 + i * 6]);
                // Second Byte
                sb.AppendFormat("{0},", segmentConfigData[3 + i * 6 + 1]);
                // Third Byte
                var thirdByte = segmentConfigData[3 + i * 6 + 2];
                // The low nibble is printed before the high nibble, the same order in which
                // SendSegmentConfig takes its two intensity values into those nibbles.
                var flashIntensityByte = (thirdByte & 0xf0) >> 4;
                var steadyIntensityByte = (thirdByte & 0x0f) >> 0;
                sb.AppendFormat("{0},{1},", steadyIntensityByte, flashIntensityByte);
                // Fourth Byte
                thirdByte = segmentConfigData[3 + i * 6 + 3];
                // Speed is bits 0–2, pattern bits 3–5 and volume bits 6–7. Speed or pattern above
                // 3 prints as 0, and volume above 2 prints as 1. Example: 0x5A gives speed 2,
                // pattern 3, volume 1.
                int animSpeedByte = thirdByte & 0x07;
                if (animSpeedByte > 3)
                {
                    animSpeedByte = 0;
                }

                int animPatternByte = (thirdByte & 0x38) >> 3;
                if (animPatternByte > 3)
                {
                    animPatternByte = 0;
                }

                int audibleVolumeByte = (thirdByte & 0xC0) >> 6;
                if (audibleVolumeByte > 2)
                {
                    audibleVolumeByte = 1;
                }

                sb.AppendFormat("{0},{1},{2},", animSpeedByte, animPatternByte, audibleVolumeByte);
                // Fifth Byte
                thirdByte = segmentConfigData[3 + i * 6 + 4];
                // The fifth byte holds dominance in bits 0–2, subsegment style in bits 3–4 and
                // time units in bits 5–7.
                var dominanceByte = thirdByte & 0x07;
                var subsegmentStyleByte = (thirdByte & 0x18) >> 3;
                var timeUnitsByte = (thirdByte & 0xE0) >> 5;

                sb.AppendFormat("{0},{1},{2},", dominanceByte, subsegmentStyleByte, timeUnitsByte);
                // Sixth Byte
                sb.AppendFormat("{0}", AudibleTypeLookup(segmentConfigData[3 + i * 6 + 5]));

                if (i < 3)
                {
                    sb.AppendFormat(",");
                }
            }
            configStr = sb.ToString();

            return configStr;
        }

        /// <summary>
        /// Mode selection is one 16-bit value from bytes 0–1, the two bytes SendModeSelection
        /// writes as a modeSelectionTypes index.
        /// </summary>
        private string ProcessModeSelectionData(List<byte> rXData)
        {
            string configStr = string.Empty;
            byte[] modeSelectionConfigData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // Mode Selection data
            var modeSelectionData = BitConverter.ToUInt16(modeSelectionConfigData, 0);
            sb.AppendFormat("{0}", modeSelectionData);

            configStr = sb.ToString();

            return configStr;
        }

        /// <summary>
        /// Decodes the 16-byte hardware block into sixteen fields. Bytes 0–4 print as read, pin
        /// targets print as "PT" followed by the value plus one to match the
        /// hardwareConfigurationOptions names, and bytes 14 and 15 print at the end.
        /// </summary>
        private string ProcessHardwareConfigData(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 16);
            string configStr = string.Empty;

            var configStrBuilder = new StringBuilder();

            byte cSendValueByte = rXData[0];
            // Debug.Assert only acts in debug builds; a value that fails a check is still printed
            // unchanged.
            Debug.Assert((0 <= cSendValueByte) & (cSendValueByte <= MAX_NUMSEGMENTS));

            byte interfaceSelectionByte = rXData[1];
            Debug.Assert((0 <= interfaceSelectionByte) & (interfaceSelectionByte <= MAX_NUMSEGMENTS));

            byte reservedValueByte = rXData[2];
            Debug.Assert(reservedValueByte == 0x00);

            byte baudSelectValueByte = rXData[3];
            Debug.Assert(((15 <= baudSelectValueByte) && (baudSelectValueByte <= 127)) || (baudSelectValueByte == 255));

            byte presenceDetectedPow4PresentPin7ByteValueByte = rXData[4];

            byte hardwareConfigurationOutputPIN1TargetValueByte = rXData[5];
            Debug.Assert((0 <= hardwareConfigurationOutputPIN1TargetValueByte) & (hardwareConfigurationOutputPIN1TargetValueByte <= MAX_NUMSEGMENTS + 2));

            byte hardwareConfigurationOutputPIN2TargetValueByte = rXData[6];
            Debug.Assert((0 <= hardwareConfigurationOutputPIN2TargetValueByte) & (hardwareConfigurationOutputPIN2TargetValueByte <= MAX_NUMSEGMENTS + 2));

            byte hardwareConfigurationOutputPIN3TargetValueByte = rXData[7];
            Debug.Assert((0 <= hardwareConfigurationOutputPIN3TargetValueByte) & (hardwareConfigurationOutputPIN3TargetValueByte <= MAX_NUMSEGMENTS + 2));

            byte hardwareConfigurationOutputPIN4TargetValueByte = rXData[8];
            Debug.Assert((0 <= hardwareConfigurationOutputPIN4TargetValueByte) & (hardwareConfigurationOutputPIN4TargetValueByte <= MAX_NUMSEGMENTS + 2));

            byte hardwareConfigurationOutputPIN5TargetValueByte = rXData[9];
            Debug.Assert((0 <= hardwareConfigurationOutputPIN5TargetValueByte) & (hardwareConfigurationOutputPIN5TargetValueByte <= MAX_NUMSEGMENTS + 2));

            byte hardwareConfigurationOutputPIN6TargetValueByte = rXData[10];
            Debug.Assert((0 <= hardwareConfigurationOutputPIN6TargetValueByte) & (hardwareConfigurationOutputPIN6TargetValueByte <= MAX_NUMSEGMENTS + 2));

            byte hardwareConfigurationOutputPIN7TargetValueByte = (byte)(MAX_NUMSEGMENTS + 2);
            Debug.Assert((0 <= hardwareConfigurationOutputPIN7TargetValueByte) & (hardwareConfigurationOutputPIN7TargetValueByte <= MAX_NUMSEGMENTS + 2));

            byte globalFallbackAnimationTypeByte = 0;
            byte globalFallbackTimeoutLowByte = 0;
            byte globalFallbackTimeoutHighByte = rXData[14];
            ushort remoteChangeByte = rXData[15];


            configStrBuilder.AppendFormat("{0},{1},{2},{3},{4},PT{5},PT{6},PT{7},PT{8},PT{9},PT{10},PT{11},{12},{13},{14},{15}",
                cSendValueByte,
                interfaceSelectionByte,
                reservedValueByte,
                baudSelectValueByte,
                presenceDetectedPow4PresentPin7ByteValueByte,
                hardwareConfigurationOutputPIN1TargetValueByte +1,
                hardwareConfigurationOutputPIN2TargetValueByte +1,
                hardwareConfigurationOutputPIN3TargetValueByte  +1,
                hardwareConfigurationOutputPIN4TargetValueByte  +1,
                hardwareConfigurationOutputPIN5TargetValueByte  +1,
                hardwareConfigurationOutputPIN6TargetValueByte  +1,
                hardwareConfigurationOutputPIN7TargetValueByte  +1,
                globalFallbackAnimationTypeByte,
                globalFallbackTimeoutLowByte,
                globalFallbackTimeoutHighByte,
                remoteChangeByte);


            configStr = configStrBuilder.ToString();

            return configStr;
        }

        /// <summary>
        /// Decodes the 50-byte signal block: two header bytes, then eight signals of six bytes from
        /// byte 2. Each signal yields thirteen numbers, so there are 2 + 8 × 13 = 106 values, the
        /// count SendSignalConfig asserts.
        /// </summary>
        private string ProcessSignalModeConfig(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 50);
            string configStr = string.Empty;
            byte[] signalModeConfigData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // Signal Mode configuration data
            sb.AppendFormat("{0},", rXData[0]);
            sb.AppendFormat("{0},", rXData[1]);

            for (int i = 0; i < 8; i++)
            {
                // First Byte
                var firstByte = signalModeConfigData[2 + (i * 6)];
                sb.AppendFormat("{0},", firstByte);
                // Second Byte
                var secondByte = signalModeConfigData[2 + (i * 6) + 1];
                Debug.Assert((0 <= secondByte) && (secondByte <= 8));

                sb.AppendFormat("{0},", secondByte);
                // Third Byte
                var thirdByte = signalModeConfigData[2 + (i * 6) + 2];
                // The low nibble is printed first, matching how SendSignalConfig packs the values
                // at index + 2 (low) and index + 3 (high).
                int steadyIntensityByte = (thirdByte & 0xf0) >> 4;
                int flashIntensityByte = (thirdByte & 0x0f) >> 0;
                sb.AppendFormat("{0},{1},", flashIntensityByte, steadyIntensityByte);
                // Fourth Byte
                thirdByte = signalModeConfigData[2 + (i * 6) + 3];
                // Speed is bits 0–2, pattern bits 3–5 and volume bits 6–7; unlike in the segment
                // decoder, these values are only asserted, never replaced.
                int animSpeedByte = thirdByte & 0x07;
                Debug.Assert((0 <= animSpeedByte) && (animSpeedByte <= 4));

                int animPatternByte = (thirdByte & 0x38) >> 3;
                Debug.Assert((0 <= animPatternByte) && (animPatternByte <= 4));

                int audibleVolumeByte = (thirdByte & 0xC0) >> 6;
                Debug.Assert((0 <= audibleVolumeByte) && (audibleVolumeByte <= 3));

                sb.AppendFormat("{0},{1},{2},", animSpeedByte, animPatternByte, audibleVolumeByte);
                // Fifth Byte
                thirdByte = rXData[2 + (i * 6) + 4];
                // The fifth byte holds direction in bits 0–2, boundary dimming in bit 3, input
                // polarity in bits 4–5 and one-bit flags in bits 6 and 7.
                int animationDirectionByte = thirdByte & 0x07;
                Debug.Assert((0 <= animationDirectionByte) && (animationDirectionByte <= 4));

                int allowBoundaryDimmingByte = (thirdByte & 0x08) >> 3;
                Debug.Assert((allowBoundaryDimmingByte == 0) || (allowBoundaryDimmingByte == 1));

                int audibleInputPolarityByte = (thirdByte & 0x30) >> 4;
                Debug.Assert((0 <= audibleInputPolarityByte) && (audibleInputPolarityByte <= 3));

                int sensingimedAudibleActivationByte = (thirdByte & 0x40) >> 6;
                Debug.Assert((sensingimedAudibleActivationByte == 0) || (sensingimedAudibleActivationByte == 1));

                int audibleOverrideInputIgnoredByte = (thirdByte & 0x80) >> 7;
                Debug.Assert(audibleOverrideInputIgnoredByte == 0);

                sb.AppendFormat("{0},{1},{2},{3},{4},", animationDirectionByte, allowBoundaryDimmingByte, audibleInputPolarityByte, sensingimedAudibleActivationByte, audibleOverrideInputIgnoredByte);

                // Sixth Byte
                sb.AppendFormat("{0}", AudibleTypeLookup(signalModeConfigData[2 + (i * 6) + 5]));

                // Commas separate signals, so the last signal's audible value ends the section.
                if (i < 7)
                {
                    sb.AppendFormat(",");
                }
            }
            configStr = sb.ToString();

            return configStr;
        }

        /// <summary>
        /// Decodes the 47-byte block: five header bytes, four groups of nine bytes at offsets 5,
        /// 14, 23 and 32, then six tail bytes at 41–46. The header gives 11 numbers, each group 15
        /// and the tail 6, a total of 77, the count SendLevelThresholdParameters asserts.
        /// </summary>
        private string ProcessLevelThresholdParameters(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 47);

            StringBuilder sb = new StringBuilder();

            // Level Threshold configuration data

            sb.AppendFormat("{0},", rXData[0]);
            // Byte 1 holds two nibbles, printed low first; byte 2 splits into 3, 3 and 2 bits and
            // byte 3 into 3, 2, 1 and 2 bits, counting from bit 0.
            sb.AppendFormat("{0},", rXData[1] & 0xf);
            sb.AppendFormat("{0},", (rXData[1]>>4) & 0xf);
            sb.AppendFormat("{0},", rXData[2] & 0x7);
            sb.AppendFormat("{0},", (rXData[2] >> 3) & 0x7);
            sb.AppendFormat("{0},", (rXData[2] >> 6) & 0x3);
            sb.AppendFormat("{0},", rXData[3] & 0x7);
            sb.AppendFormat("{0},", (rXData[3] >> 3) & 0x3);
            sb.AppendFormat("{0},", (rXData[3] >> 5) & 0x1);
            sb.AppendFormat("{0},", (rXData[3] >> 6) & 0x3);
            sb.AppendFormat("{0},", AudibleTypeLookup(rXData[4]));
            int offset;
            for (int i = 0; i < 4; i++)
            {
                offset = 5 + i * 9;
                sb.AppendFormat("{0},", rXData[offset + 0]);
                sb.AppendFormat("{0},", rXData[offset + 1]);
                sb.AppendFormat("{0},", rXData[offset + 2]);
                sb.AppendFormat("{0},", rXData[offset + 3]);
                sb.AppendFormat("{0},", rXData[offset + 4]);
                sb.AppendFormat("{0},", rXData[offset + 5] & 0xf);
                sb.AppendFormat("{0},", (rXData[offset + 5]>>4) & 0xf);
                sb.AppendFormat("{0},", rXData[offset + 6] & 0x7);
                sb.AppendFormat("{0},", (rXData[offset + 6] >> 3) & 0x7);
                sb.AppendFormat("{0},", (rXData[offset + 6] >> 6) & 0x3);
                sb.AppendFormat("{0},", rXData[offset + 7] & 0x7);
                sb.AppendFormat("{0},", (rXData[offset + 7] >> 3) & 0x3);
                sb.AppendFormat("{0},", (rXData[offset + 7] >> 5) & 0x1);
                sb.AppendFormat("{0},", (rXData[offset + 7] >> 6) & 0x3);
                sb.AppendFormat("{0},", AudibleTypeLookup(rXData[offset + 8]));
            }
            // 5 + 36 = 41, the first tail byte.
            offset = 5 + 4 * 9;
            sb.AppendFormat("{0},", rXData[offset + 0]);
            sb.AppendFormat("{0},", rXData[offset + 1]);
            sb.AppendFormat("{0},", rXData[offset + 2]);
            sb.AppendFormat("{0},", rXData[offset + 3]);
            sb.AppendFormat("{0},", rXData[offset + 4]);
            sb.AppendFormat("{0}", rXData[offset + 5]);

            return sb.ToString();
        }

        /// <summary>
        /// Decodes the 8-byte timer block as a 16-bit value from bytes 0–1 followed by six single
        /// bytes, matching SendTimerConfiguration's seven values.
        /// </summary>
        private string ProcessTimerConfiguration(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 8);

            StringBuilder sb = new StringBuilder();

            var maxCountByte = BitConverter.ToUInt16(rXData.ToArray(), 0);
            sb.AppendFormat("{0},", maxCountByte);
            sb.AppendFormat("{0},", rXData[2]);
            sb.AppendFormat("{0},", rXData[3]);
            sb.AppendFormat("{0},", rXData[4]);
            sb.AppendFormat("{0},", rXData[5]);
            sb.AppendFormat("{0},", rXData[6]);
            sb.AppendFormat("{0}", rXData[7]);

            return sb.ToString();
        }

        /// <summary>
        /// Decodes the 15-byte block as two bytes, 16-bit values at offsets 2 and 4, 32-bit values
        /// at offsets 6 and 10 and a final byte at 14, giving seven values in
        /// SendPwmPfmInputConfig's order.
        /// </summary>
        private string ProcessPwmPfmInputConfig(List<byte> rXData)
        {
            Debug.Assert(rXData.Count == 15);

            StringBuilder sb = new StringBuilder();

            byte[] configData = rXData.ToArray();
            // A block of any other length is not decoded; a fixed string of seven defaults is
            // returned instead.
            if (configData is null || configData.Length != 15)
            {
                Debugger.Break();
                return "0,0,0,10000,1000,6000,0";
            }

            // pwm/pfm configuration data
            {
                sb.AppendFormat("{0},", configData[0]);
                sb.AppendFormat("{0},", configData[1]);

                var pwmBaseFreqData = BitConverter.ToUInt16(configData, 2);
                sb.AppendFormat("{0},", pwmBaseFreqData);

                var timeouthValue = BitConverter.ToUInt16(configData, 4);
                sb.AppendFormat("{0},", timeouthValue);

                var pwm1BaseFrequency = BitConverter.ToUInt32(configData, 6);
                sb.AppendFormat("{0},", pwm1BaseFrequency);

                var pfm1BaseFrequency = BitConverter.ToUInt32(configData, 10);
                sb.AppendFormat("{0},", pfm1BaseFrequency);

                sb.AppendFormat("{0}", configData[14]);

                return sb.ToString();
            }

        }
        #endregion

        #region Configuration write

        /// <summary>
        /// Packs seven animation values into a 7-byte payload sent as one message. On a failed
        /// exchange it returns false before clearing the send list; the public callers clear it in
        /// finally.
        /// </summary>
        bool SendAnimationConfiguration(string[] configurationTextValues, bool test)
        {
            Debug.Assert(configurationTextValues.Length == 7);
            Debug.Assert(this._sendList.Count == 0);
            // Cleared after the assert so release builds, where Debug.Assert does nothing, still
            // start from an empty batch.
            this._sendList.Clear();
            // Each write method pairs a normal command code with a test code 0x20 higher (0xC1 and
            // 0xE1 here); preview uploads pass test = true.
            var animationConfigWrite = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xe1 : 0xc1) };
            {
                List<Byte> tmpList = new List<byte>();

                // Ranges and fallbacks: value 0 is 0–1; value 1 is 0–100 with default 100; value 2
                // is 1–255 with default 10; value 3 is 0–7; value 6 is 0–10 with default 2.
                Add8bit(0x00, 1, configurationTextValues[0], 0, tmpList);
                Add8bit(0x00, 100, configurationTextValues[1], 100, tmpList);
                Add8bit(0x01, 255, configurationTextValues[2], 10, tmpList);
                Add8bit(0x00, 0x07, configurationTextValues[3], 0, tmpList);
                // The audible type is sent as the device code, not the list index, so "Whoop" goes
                // out as 0x04.
                tmpList.Add(TranslateAudibleTypeBack(configurationTextValues[4]));
                // Volume is the name's index in audibleOverrideVolumeOptions, so "Medium" sends 2.
                AddEnumAsNumber(audibleOverrideVolumeOptions, configurationTextValues[5], 0, tmpList);
                Add8bit(0x00, 10, configurationTextValues[6], 2, tmpList);

                Debug.Assert(tmpList.Count == 7);

                animationConfigWrite.TXData = tmpList;
            }

            this._sendList.Add(animationConfigWrite);
            this._commsInterface.SyncTXRX(_sendList);

            if ((animationConfigWrite == null)
                || (animationConfigWrite.TXStatus != animationConfigWrite.RXStatus)
                || (animationConfigWrite.TXStatus != Comms.Errors.ERROR_OK)
                || (animationConfigWrite.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }
        /// <summary>
        /// Sends the mode as the 16-bit index of its name in modeSelectionTypes; an unknown name
        /// sends 0, the index of "Segment".
        /// </summary>
        bool SendModeSelection(string[] configurationTextValues, bool test)
        {
            Debug.Assert(configurationTextValues.Length == 1);
            Debug.Assert(this._sendList.Count == 0);
            this._sendList.Clear();
            var inputConfigWrite = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xe7 : 0xc7) };
            {
                List<Byte> tmpList = new List<byte>();

                AddEnumAsNumber16(modeSelectionTypes, configurationTextValues[0], 0, tmpList);

                Debug.Assert(tmpList.Count == 2);

                inputConfigWrite.TXData = tmpList;
            }

            this._sendList.Add(inputConfigWrite);
            this._commsInterface.SyncTXRX(_sendList);

            if ((inputConfigWrite == null)
                || (inputConfigWrite.TXStatus != inputConfigWrite.RXStatus)
                || (inputConfigWrite.TXStatus != Comms.Errors.ERROR_OK)
                || (inputConfigWrite.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }

        /// <summary>
        /// Packs 47 text values (three header values, then four segments of eleven) into 27 bytes:
        /// three header bytes plus six per segment.
        /// </summary>
        bool SendSegmentConfig(string[] configurationTextValues, bool test)
        {
            Debug.Assert(configurationTextValues.Length == MAX_NUMSEGMENTS * 11 + 3);

            this._sendList.Clear();
            var writeAnimConfig = new ExtendedGaldeNo(useLRC: false) { TXAddress = this._galdeNoAddr, TXCommandEnum = (byte)(test ? 0xe8 : 0xc8) };
            {
                // Header bytes: an id from 0 to 15, the overall intensity (unknown names fall back
                // to 3, "Off") and the enable flag (unknown names fall back to 1, "Enabled").
                List<byte> tmpList = new List<byte>();

                // PT ID - 0
                Add8bit(0x00, 0x0f, configurationTextValues[0], 0, tmpList);
                // PT Intensity - 1
                AddEnumAsNumber(intensityOptions, configurationTextValues[1], 3, tmpList);

                // PT enable - 2
                AddEnumAsNumber(disabledEnabledTypes, configurationTextValues[2], 1, tmpList);

                // i advances by 11, so segment n reads text values from index 3 + 11n onward.
                for (int i = 0; i < (MAX_NUMSEGMENTS * 11); i += 11)
                {
                    // PT Input - 3
                    AddEnumAsNumber(segmentInputOptions, configurationTextValues[3 + i], 0, tmpList);
                    // PT Animation - 4
                    AddEnumAsNumber(animationTypes, configurationTextValues[3 + i + 1], 0, tmpList);
                    // PT Subsegment intensity : Steady and Flash - 5
                    byte res = (byte)(byte.Parse(configurationTextValues[3 + i + 3]) << 4);
                    // Text value + 3 is already shifted into the high nibble; this adds value + 2
                    // as the low nibble, so "5" then "2" give 0x25. byte.Parse throws on
                    // non-numeric text, unlike the name lookups around it.
                    res |= (byte)byte.Parse(configurationTextValues[3 + i + 2]);
                    tmpList.Add(res);
                    // PT Subsegment intensity (0x38), speed(0xc0), animation intensity(0x07) - 6
                    res = 0;
                    // An unknown name in these inline lookups silently leaves its bits at 0,
                    // unlike AddEnumAsNumber. Example: "Med", "Low", "Fast" give 1 | (2 << 3) | (2
                    // << 6) = 0x91.
                    if (intensityOptions.Contains(configurationTextValues[3 + i + 4]))
                    {
                        res = (byte)Array.IndexOf(intensityOptions, configurationTextValues[3 + i + 4]);
                    }
                    byte tempres = 0;
                    if (intensityOptions.Contains(configurationTextValues[3 + i + 5]))
                    {
                        tempres = (byte)Array.IndexOf(intensityOptions, configurationTextValues[3 + i + 5]);
                        tempres = (byte)((tempres & 0x07)<<3);
                    }
                    res |= tempres;
                    tempres = 0;
                    if (speedOptions.Contains(configurationTextValues[3 + i + 6]))
                    {
                        tempres = (byte)Array.IndexOf(speedOptions, configurationTextValues[3 + i + 6]);
                        tempres = (byte)((tempres & 0x03) << 6);
                    }

                    res |= tempres;

                    tmpList.Add(res);
                    // Animation Pattern (0x07), Audible Volume(0x18) - 7
                    tempres = 0;
                    // The pattern index fills bits 0–2 and the volume index bits 3–4; "SOS" with
                    // "High" gives 3 | (3 << 3) = 0x1B.
                    if (patternOptions.Contains(configurationTextValues[3 + i + 7]))
                    {
                        tempres = (byte)Array.IndexOf(patternOptions, configurationTextValues[3 + i + 7]);
                    }
                    res = tempres;
                    tempres = 0;
                    if (audibleVolumeOptions.Contains(configurationTextValues[3 + i + 8]))
                    {
                        tempres = (byte)Array.IndexOf(audibleVolumeOptions, configurationTextValues[3 + i + 8]);
                        tempres = (byte)((tempres & 0x03) << 3);
                    }
                    res |= tempres;

                    tmpList.Add(res);
                    // Audible Settings PT - 8
                    tmpList.Add(TranslateAudibleTypeBack(configurationTextValues[3 + i + 10]));
                }

                // 3 + 4 × 6 = 27 bytes, written here as MAX_NUMSEGMENTS * 5 + 7.
                Debug.Assert(tmpList.Count == MAX_NUMSEGMENTS * 5 + 7);

                writeAnimConfig.TXData = tmpList;
            }

            this._sendList.Add(writeAnimConfig);
            this._commsInterface.SyncTXRX(this._sendList);

            if ((writeAnimConfig == null)
                || (writeAnimConfig.TXStatus != writeAnimConfig.RXStatus)
                || (writeAnimConfig.TXStatus != Comms.Errors.ERROR_OK)
                || (writeAnimConfig.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }


        /// <summary>
        /// Packs 106 text values (two global values, then eight signals of thirteen) into 50 bytes.
        /// Failed TryParse calls clear res; the field still goes out as 0, the message is sent, and
        /// the method then returns false.
        /// </summary>
        bool SendSignalConfig(string[] configurationTextValues, bool test)
        {
            Debug.Assert(configurationTextValues.Length == 8 * 13 + 2);
            Debug.Assert(this._sendList.Count == 0);
            this._sendList.Clear();
            var writeAnimConfig = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xe9 : 0xc9) };
            var res = true;
            {
                List<byte> tmpList = new List<byte>();

                // Max permutations number
                Add8bit(0x00, 0x07, configurationTextValues[0], 0x00, tmpList);
                // Use led colors and brightness values
                Add8bit(0x00, 0x01, configurationTextValues[1], 0x00, tmpList);

                for (int i = 0; i < 8; i++)
                {

                    // Signal i starts at text index 2 + 13i, so signal 0 covers indices 2–14.
                    var index = 2 + i * 13;

                    // Minimum time for each permutation
                    byte numRes;
                    res &= byte.TryParse(configurationTextValues[index], out numRes);
                    tmpList.Add(numRes);
                    // Animation type
                    AddEnumAsNumber(animationSignalTypes, configurationTextValues[index + 1], 0, tmpList);

                    // Steady and Flash Intensity 
                    byte tempres;
                    res &= byte.TryParse(configurationTextValues[index + 2], out tempres);
                    byte tempres2;
                    res &= byte.TryParse(configurationTextValues[index + 3], out tempres2);
                    // Value + 3 goes into the high nibble and value + 2 into the low nibble, so
                    // "5" at index + 2 and "2" at index + 3 give 0x25.
                    tmpList.Add((byte)((tempres2 << 4) | tempres));

                    // Intensity indices fill bits 0–2 and 3–5, and the speed index fills bits 6–7.
                    // Nothing is masked, so each index must fit its field; every name in those
                    // option tables does.
                    byte res2 = 0;
                    if (intensityOptions.Contains(configurationTextValues[index + 4]))
                    {
                        res2 = (byte)Array.IndexOf(intensityOptions, configurationTextValues[index + 4]);
                    }
                    if (intensityOptions.Contains(configurationTextValues[index + 5]))
                    {
                        res2 |= (byte)(Array.IndexOf(intensityOptions, configurationTextValues[index + 5]) <<3);
                    }
                    if (speedOptions.Contains(configurationTextValues[index + 6]))
                    {
                        res2 |= (byte)(Array.IndexOf(speedOptions, configurationTextValues[index + 6]) <<6);
                    }
                    tmpList.Add(res2);

                    res2 = 0;
                    if (patternOptions.Contains(configurationTextValues[index + 7]))
                    {
                        res2 = (byte)Array.IndexOf(patternOptions, configurationTextValues[index + 7]);
                    }
                    // Direction goes in bit 3, volume in bits 4–5, and the two 0/1 flags in bits 6
                    // and 7.
                    if (directionOptions.Contains(configurationTextValues[index + 8]))
                    {
                        res2 |= (byte)(Array.IndexOf(directionOptions, configurationTextValues[index + 8])<<3);
                    }
                    if (audibleVolumeOptions.Contains(configurationTextValues[index + 9]))
                    {
                        res2 |= (byte)(Array.IndexOf(audibleVolumeOptions, configurationTextValues[index + 9])<<4);
                    }
                    byte numRes2;
                    res &= byte.TryParse(configurationTextValues[index + 10], out numRes2);
                    Debug.Assert((numRes2 == 0) || (numRes2 == 1));
                    // Example: "Strobe", "Down", "Low", "1", "0" give 1 | 0x08 | 0x10 | 0x40 =
                    // 0x59.
                    res2 |= (byte)(numRes2<<6);
                    byte numRes3;
                    res &= byte.TryParse(configurationTextValues[index + 11], out numRes3);
                    Debug.Assert((numRes3 == 0));
                    res2 |= (byte)(numRes3<<7);


                    tmpList.Add(res2);

                    // Audible type
                    tmpList.Add(TranslateAudibleTypeBack(configurationTextValues[index + 12]));
                }

                Debug.Assert(tmpList.Count == 2 + 8 * 6);

                writeAnimConfig.TXData = tmpList;
            }

            this._sendList.Add(writeAnimConfig);
            this._commsInterface.SyncTXRX(_sendList);

            if ((writeAnimConfig == null)
                || (writeAnimConfig.TXStatus != writeAnimConfig.RXStatus)
                || (writeAnimConfig.TXStatus != Comms.Errors.ERROR_OK)
                || (writeAnimConfig.RXDataLength < 0)
                || !res)
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }

        /// <summary>
        /// Packs 77 text values (an 11-value header, four 15-value groups and a 6-value tail) into
        /// the 47-byte block that ProcessLevelThresholdParameters decodes. As in SendSignalConfig,
        /// a failed TryParse still sends the message but makes the method return false.
        /// </summary>
        bool SendLevelThresholdParameters(string[] configurationTextValues, bool test)
        {
            Debug.Assert(configurationTextValues.Length == 11+4*15+6);
            Debug.Assert(this._sendList.Count == 0);
            this._sendList.Clear();
            var writeEngConfig = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xea : 0xca) };
            bool res;
            {
                List<Byte> tmpList = new List<byte>();

                // An unknown animation name falls back to 1, "Steady".
                AddEnumAsNumber(animationTypes, configurationTextValues[0], 0x01, tmpList);
                byte res2;
                res = byte.TryParse(configurationTextValues[1], out res2);
                byte res3;
                res &= byte.TryParse(configurationTextValues[2], out res3);
                // Value 2 goes into the high nibble and value 1 into the low nibble, so "3" and
                // "7" give 0x73.
                tmpList.Add((byte)((res3<<4) | res2));
                byte res5 = 0x40; // 1<<6(PT Rest On), 0<<7(PT Use Color Brightness)
                // Each matched name first clears its own field, so a matched speed replaces bits
                // 6–7 of the 0x40 preset entirely.
                if (intensityOptions.Contains(configurationTextValues[3]))
                {
                    res5 &= 0xf8; // ~0x07
                    res5 |= (byte)Array.IndexOf(intensityOptions, configurationTextValues[3]);
                }
                if (intensityOptions.Contains(configurationTextValues[4]))
                {
                    // 0x38
                    res5 &= 0xc7; // ~0x38
                    res5 |= (byte)(Array.IndexOf(intensityOptions, configurationTextValues[4])<<3);
                }
                if (speedOptions.Contains(configurationTextValues[5]))
                {
                    // 0xc0
                    res5 &= 0x3f; // ~0xc0
                    res5 |= (byte)(Array.IndexOf(speedOptions, configurationTextValues[5])<<6);
                }
                tmpList.Add(res5);
                
                // Second flags byte: pattern in bits 0–2, volume in bits 3–4, value 8 in bit 5 and
                // value 9 in bit 6.
                res5 = 0;
                if (patternOptions.Contains(configurationTextValues[6]))
                {
                    res5 = (byte)Array.IndexOf(patternOptions, configurationTextValues[6]);
                }
                if (audibleVolumeOptions.Contains(configurationTextValues[7]))
                {
                    res5 |= (byte)(Array.IndexOf(audibleVolumeOptions, configurationTextValues[7])<<3);
                }
                byte res6;
                res &= byte.TryParse(configurationTextValues[8], out res6);
                Debug.Assert((res6 == 0) || (res6 == 1));
                res5 |= (byte)(res6<<5);
                byte res7;
                res &= byte.TryParse(configurationTextValues[9], out res7);
                Debug.Assert(res7 == 0);
                res5 |= (byte)(res7<<6);
                tmpList.Add(res5);
                
                tmpList.Add(TranslateAudibleTypeBack(configurationTextValues[10]));

                int val;
                // Group i reads from text index 11 + 15i: four numbers, the second 0–100 with
                // default 20, then the same animation, intensity and flag encoding as the header,
                // and the audible code, nine bytes per group.
                for (int i = 0; i < 4; i++)
                {
                    val = 11 + (i) * 15;
                    Add8bit(0, 1, configurationTextValues[val], 0, tmpList);
                    Add8bit(0, 100, configurationTextValues[val + 1], 20, tmpList);

                    Add8bit(0, 1, configurationTextValues[val + 2], 0, tmpList);
                    Add8bit(0, 1, configurationTextValues[val + 3], 0, tmpList);

                    AddEnumAsNumber(animationTypes, configurationTextValues[val + 4], 0x01, tmpList);
                    res &= byte.TryParse(configurationTextValues[val + 5], out res2);
                    res &= byte.TryParse(configurationTextValues[val + 6], out res3);
                    tmpList.Add((byte)((res3 << 4) | res2));
                    res5 = 0x40; // 1<<6(PT Rest On), 0<<7(PT Use Color Brightness)
                    if (intensityOptions.Contains(configurationTextValues[val + 7]))
                    {
                        res5 &= 0xf8; // ~0x07
                        res5 |= (byte)Array.IndexOf(intensityOptions, configurationTextValues[val + 7]);
                    }

                    if (intensityOptions.Contains(configurationTextValues[val + 8]))
                    {
                        // 0x38
                        res5 &= 0xc7; // ~0x38
                        res5 |= (byte)(Array.IndexOf(intensityOptions, configurationTextValues[val + 8])<<3);
                    }
                    if (speedOptions.Contains(configurationTextValues[val + 9]))
                    {
                        // 0xc0
                        res5 &= 0x3f; // ~0xc0
                        res5 |= (byte)(Array.IndexOf(speedOptions, configurationTextValues[val + 9])<<6);
                    }
                    tmpList.Add(res5);
                    res5 = 0;
                    if (patternOptions.Contains(configurationTextValues[val + 10]))
                    {
                        res5 = (byte)Array.IndexOf(patternOptions, configurationTextValues[val + 10]);
                    }
                    if (audibleVolumeOptions.Contains(configurationTextValues[val + 11]))
                    {
                        res5 |= (byte)(Array.IndexOf(audibleVolumeOptions, configurationTextValues[val + 11])<<3);

                    }
                    res &= byte.TryParse(configurationTextValues[val + 12], out res6);
                    Debug.Assert((res6 == 0) || (res6 == 1));
                    res5 |= (byte)(res6<<5);
                    res &= byte.TryParse(configurationTextValues[val + 13], out res7);
                    Debug.Assert(res7 == 0);
                    res5 |= (byte)(res7<<6);
                    tmpList.Add(res5);
                    
                    tmpList.Add(TranslateAudibleTypeBack(configurationTextValues[val + 14]));
                }
                // 71 = 11 + 4 × 15, the first tail value.
                val = 71;
                // Tail: a 0–255 value (default 6), an intensity index (default 3), then dominance,
                // style, time units and a final value from 0 to 3.
                Add8bit(0x00, 0xff, configurationTextValues[val], 6, tmpList);

                AddEnumAsNumber(intensityOptions, configurationTextValues[val + 1], 0x03, tmpList);

                // Subsegment dominance
                Add8bit(0x00, 1, configurationTextValues[val + 2], 0, tmpList);
                // Subsegment style
                Add8bit(0x00, 1, configurationTextValues[val + 3], 1, tmpList);
                // Subsegment time units
                Add8bit(0x00, 0x03, configurationTextValues[val + 4], 0, tmpList);

                Add8bit(0x00, 0x03, configurationTextValues[val + 5], 0, tmpList);

                Debug.Assert(tmpList.Count == 47);

                writeEngConfig.TXData = tmpList;
            }

            this._sendList.Add(writeEngConfig);
            this._commsInterface.SyncTXRX(_sendList);

            if ((writeEngConfig == null)
                || (writeEngConfig.TXStatus != writeEngConfig.RXStatus)
                || (writeEngConfig.TXStatus != Comms.Errors.ERROR_OK)
                || (writeEngConfig.RXDataLength < 0)
                || !res)
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }

        /// <summary>
        /// Timer payload: the first value as 16 bits, low byte first (default 30; "300" goes out as
        /// 2C 01), then six single bytes with ranges 0–3, 0–1, 0–7, 0–7, 0–7 and 0–1.
        /// </summary>
        private bool SendTimerConfiguration(string[] configurationTextValues, bool test)
        {
            Debug.Assert(configurationTextValues.Length == 7);

            this._sendList.Clear();
            var writedbConfig = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xef : 0xcf) };
            {
                List<Byte> tmpList = new List<byte>();

                 Add16bit(0x00, 0xffff, configurationTextValues[0], 30, tmpList);

                 Add8bit(0x00, 0x03, configurationTextValues[1], 0, tmpList);
                 Add8bit(0x00, 0x01, configurationTextValues[2], 1, tmpList);
                 Add8bit(0x00, 0x07, configurationTextValues[3], 2, tmpList);
                 Add8bit(0x00, 0x07, configurationTextValues[4], 0, tmpList);
                 Add8bit(0x00, 0x07, configurationTextValues[5], 1, tmpList);
                 Add8bit(0x00, 0x01, configurationTextValues[6], 0, tmpList);

                Debug.Assert(tmpList.Count == 8);

                writedbConfig.TXData = tmpList;
            }

            this._sendList.Add(writedbConfig);
            this._commsInterface.SyncTXRX(_sendList);

            if ((writedbConfig == null)
                || (writedbConfig.TXStatus != writedbConfig.RXStatus)
                || (writedbConfig.TXStatus != Comms.Errors.ERROR_OK)
                || (writedbConfig.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }

        /// <summary>
        /// The 15-byte PWM/PFM payload: two small bytes, two 16-bit values limited to 0–10000, two
        /// 32-bit values limited to 1000–100000 (defaults 1000 and 6000) and a final 0–3 byte, all
        /// little-endian.
        /// </summary>
        bool SendPwmPfmInputConfig(string[] configurationTextValues, bool test)
        {
            Debug.Assert(configurationTextValues.Length == 7);
            Debug.Assert(this._sendList.Count == 0);
            this._sendList.Clear();
            var writeInputConfig = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xf1 : 0xd1) };
            {
                List<Byte> tmpList = new List<byte>();

                Add8bit(0x00, 0x01, configurationTextValues[0], 0, tmpList);

                // Output polarity
                Add8bit(0x00, 0x02, configurationTextValues[1], 0, tmpList);

                Add16bit(0, 10000, configurationTextValues[2], 0, tmpList);

                Add16bit(0, 10000, configurationTextValues[3], 10000, tmpList);

                Add32bit(1000, 100000, configurationTextValues[4], 1000, tmpList);

                Add32bit(1000, 100000, configurationTextValues[5], 6000, tmpList);

                // input as souece for level control
                Add8bit(0x00, 0x03, configurationTextValues[6], 0, tmpList);

                Debug.Assert(tmpList.Count == 15);

                writeInputConfig.TXData = tmpList;
            }

            this._sendList.Add(writeInputConfig);
            this._commsInterface.SyncTXRX(_sendList);

            if ((writeInputConfig == null)
                || (writeInputConfig.TXStatus != writeInputConfig.RXStatus)
                || (writeInputConfig.TXStatus != Comms.Errors.ERROR_OK)
                || (writeInputConfig.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }

        /// <summary>
        /// Builds the 19-byte input payload that ProcessInputConfigData decodes: a byte, a 16-bit
        /// value of at least 1 (default 5) and a global polarity index. Then come five channels,
        /// each a polarity index followed by a 16-bit value (default 32).
        /// </summary>
        bool SendInputConfig(string[] configurationTextValues, bool test)
        {
            Debugger.Break();
            Debug.Assert(configurationTextValues.Length == 17);
            Debug.Assert(this._sendList.Count == 0);
            this._sendList.Clear();
            var writeInputConfig = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xf0 : 0xd0) };
            {
                List<Byte> tmpList = new List<byte>();

                Add8bit(0x00, 0xff, configurationTextValues[0], 0xff, tmpList);
                Add16bit(0x1, 65535, configurationTextValues[1], 5, tmpList);

                AddEnumAsNumber(inputPolarityConfigOptions, configurationTextValues[2], 0, tmpList);

                for (int i = 0; i < 5; i++)
                {
                    AddEnumAsNumber(inputChannelPolarityOptions, configurationTextValues[3 + i * 2], 0, tmpList);
                    Add16bit(0x00, 65535, configurationTextValues[3 + i * 2 + 1], 32, tmpList);
                }

                Debug.Assert(tmpList.Count == 19);

                writeInputConfig.TXData = tmpList;
            }

            this._sendList.Add(writeInputConfig);
            this._commsInterface.SyncTXRX(_sendList);

            if ((writeInputConfig == null)
                || (writeInputConfig.TXStatus != writeInputConfig.RXStatus)
                || (writeInputConfig.TXStatus != Comms.Errors.ERROR_OK)
                || (writeInputConfig.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends a fixed 6-byte payload on command 0xDF, 0x76 followed by five zero bytes; the
        /// preview methods call it when a preview stops.
        /// </summary>
        bool SendTestReloadAllConfigs()
        {
            this._sendList.Clear();

            var testRamRebootSaveWriteConfig = new ExtendedGaldeNo(useLRC: false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xDF };
            {
                List<Byte> tmpList = new List<byte>();

                Add8bit(0x76, 0x76, "118", 118, tmpList);
                Add8bit(0x00, 0x00, "0", 0, tmpList);
                Add32bit(0x00, 0x00, "0", 0, tmpList);

                Debug.Assert(tmpList.Count == 6);

                testRamRebootSaveWriteConfig.TXData = tmpList;
            }


            /* Send request */
            _sendList.Add(testRamRebootSaveWriteConfig);
            _commsInterface.SyncTXRX(_sendList);

            if ((testRamRebootSaveWriteConfig == null)
                || (testRamRebootSaveWriteConfig.TXStatus != testRamRebootSaveWriteConfig.RXStatus)
                || (testRamRebootSaveWriteConfig.TXStatus != Comms.Errors.ERROR_OK)
                || (testRamRebootSaveWriteConfig.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            this._sendList.Clear();
            return true;
        }
        /// <summary>
        /// Uploads a full configuration section by section. Section 0 is ignored; sections 1–6 are
        /// mode selection, 47 segment values, 106 signal values, 77 level values, 7 timer values
        /// and 7 PWM/PFM values. All six are always sent, even after one fails.
        /// </summary>
        bool SendConfigurations(string configStr, bool test)
        {

            var configStrings = configStr.Split(':');

            var modeSelectionValuesStr = configStrings[1].Split(',');

            var segChunks = configStrings[2].Split(',');

            var globalsignalValuesStr = configStrings[3].Split(',');

            var levelValuesStr = configStrings[4].Split(',');

            var timerValuesStr = configStrings[5].Split(',');

            var levelValuesStr2 = configStrings[6].Split(',');

            var res = true;

            res &= SendModeSelection(modeSelectionValuesStr, test);

            res &= SendSegmentConfig(segChunks, test);

            res &= SendSignalConfig(globalsignalValuesStr, test);

            res &= SendLevelThresholdParameters(levelValuesStr, test);
            res &= SendTimerConfiguration(timerValuesStr, test);
            res &= SendPwmPfmInputConfig(levelValuesStr2, test);

            return res;
        }
        #endregion
        /// <summary>
        /// Maps a device audible code to its position in audibleOptions: codes 0x00–0x02,
        /// 0x04–0x06, 0x08–0x09 and 0x10–0x13 become 0–11. Any other code becomes 0, the same as
        /// Pulse.
        /// </summary>
        byte AudibleTypeLookup(byte data)
        {
            switch (data)
            {
                case 0x00:
                    return 0;
                case 0x01:
                    return 1;
                case 0x02:
                    return 2;
                case 0x04:
                    return 3;
                case 0x05:
                    return 4;
                case 0x06:
                    return 5;
                case 0x08:
                    return 6;
                case 0x09:
                    return 7;
                case 0x10:
                    return 8;
                case 0x11:
                    return 9;
                case 0x12:
                    return 10;
                case 0x13:
                    return 11;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of AudibleTypeLookup, from name to device code: "Jingle" gives 0x10, which
        /// AudibleTypeLookup turns back into 8, the index of "Jingle". An unknown or misspelled
        /// name sends 0x00.
        /// </summary>
        byte TranslateAudibleTypeBack(string data)
        {
            switch (data)
            {
                case "Pulse":
                    return 0x00;
                case "Wobble":
                    return 0x01;
                case "Strobe":
                    return 0x02;
                case "Whoop":
                    return 0x04;
                case "Stacatto":
                    return 0x05;
                case "Siren":
                    return 0x06;
                case "Continuous1":
                    return 0x08;
                case "Continuous2":
                    return 0x09;
                case "Jingle":
                    return 0x10;
                case "Melody1":
                    return 0x11;
                case "Melody2":
                    return 0x12;
                case "Melody3":
                    return 0x13;
                default:
                    return 0x00;
            }
        }
    }
}
