namespace TL50RGBLib
{
    using CommsLib;
    using SensonixIFCs;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;

    /// <summary>
    /// Class representing a TL50 Pro RGB light device.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// The comms lock object.
        /// </summary>
        private static readonly object CommsLock = new object();

        /// <summary>
        /// The device name
        /// </summary>
        private const string _devName = "TL50 Pro";

        /// <summary>
        /// The intensity options
        /// </summary>
        public static readonly string[] intensityOptions = { "High", "Med", "Low",  "Off", "Custom" };

        /// <summary>
        /// The animation types
        /// </summary>
        public static readonly string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep" };

        /// <summary>
        /// The speed options
        /// </summary>
        public static readonly string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };

        /// <summary>
        /// The pattern options
        /// </summary>
        public static readonly string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };

        /// <summary>
        /// The direction options
        /// </summary>
        public static readonly string[] directionOptions = { "CCW", "CW" };

        /// <summary>
        /// The audible options
        /// </summary>
        public static readonly string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };

        /// <summary>
        /// The audible override pin options
        /// </summary>
        public static readonly string[] audibleOverridePinOptions = { "Disable", "Input 1", "Input 2", "Input 3", "Input 4",
                                                                      "Input 5", "Input 6", "Input 7" };

        /// <summary>
        /// The audible override type options
        /// </summary>
        public static readonly string[] audibleOverrideTypeOptions = { "Off", "Steady", "Pulsed", "SOS" };

        /// <summary>
        /// The input polarity configuration options
        /// </summary>
        public static readonly string[] inputPolarityConfigOptions = { "Auto", "NPN", "PNP" };

        /// <summary>
        /// The input channel polarity options
        /// </summary>
        public static readonly string[] inputChannelPolarityOptions = { "Use Global", "Always NPN", "Always PNP" };

        /// <summary>
        /// The hardware configuration options
        /// </summary>
        public static readonly string[] hardwareConfigurationOptions = { "PT1", "PT2", "PT3", "PT4", "PT5", "PT6", "PT7" };

        /// <summary>
        /// The segment input options
        /// </summary>
        public static readonly string[] segmentInputOptions = { "Disable", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5",
                                                                "Input 6", "Input 7" };

        /// <summary>
        /// The animation signal types
        /// </summary>
        public static readonly string[] animationSignalTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", 
                                                                 "Intensity Sweep", "Scroll", "Bounce", "Color Spectrum"};

        /// <summary>
        /// The mode selection types
        /// </summary>
        public static readonly string[] modeSelectionTypes = { "Segment", "Timer", "PWM/PFM Level" };

        /// <summary>
        /// The disabled enabled types
        /// </summary>
        public static readonly string[] disabledEnabledTypes = { "Disabled", "Enabled" };

        /// <summary>
        /// The disable enable types
        /// </summary>
        public static readonly string[] disableEnableTypes = { "Disable", "Enable" };

        /// <summary>
        /// The type types
        /// </summary>
        public static readonly string[] typeTypes = { "Less than", "Greather than" };

        /// <summary>
        /// The dominance types
        /// </summary>
        public static readonly string[] dominanceTypes = { "Non-Dominant", "Dominant" };

        /// <summary>
        /// The subseqment style types
        /// </summary>
        public static readonly string[] subseqmentStyleTypes = { "Steady", "Analog" };

        /// <summary>
        /// The hysteresis types
        /// </summary>
        public static readonly string[] hysteresisTypes = { "None", "Low", "Medium", "High" };

        /// <summary>
        /// The time units types
        /// </summary>
        public static readonly string[] timeUnitsTypes = { "Seconds", "Tenth seconds", "Hundredth seconds", "Thousandth seconds" };

        /// <summary>
        /// The count direction types
        /// </summary>
        public static readonly string[] countDirectionTypes = { "Down", "Up" };

        /// <summary>
        /// The internal input types
        /// </summary>
        public static readonly string[] internalInputTypes = { "Internal", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7" };

        /// <summary>
        /// The PWM PFM types
        /// </summary>
        public static readonly string[] pwmPfmTypes = { "PFM", "PWM" };

        /// <summary>
        /// The polarity types
        /// </summary>
        public static readonly string[] polarityTypes = { "Auto", "Active High", "Active Low" };

        /// <summary>
        /// The filter level types
        /// </summary>
        public static readonly string[] filterLevelTypes = { "None", "Low", "Medium", "High" };

        /// <summary>
        /// The communications interface
        /// </summary>
        private ISyncComms _commsInterface;

        /// <summary>
        /// The galdeno addr.
        /// </summary>
        private byte _galdeNoAddr;

        /// <summary>
        /// The command connected.
        /// </summary>
        private bool _commandConnected;

        /// <summary>
        /// The tx message.
        /// </summary>
        private List<IMessage> _sendList;

        /// <summary>
        /// The maximum number of segments
        /// </summary>
        private const int MAX_NUMSEGMENTS = 10;

        /// <summary>
        /// Initializes a new instance of the <see cref="Device"/> class.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        /// <summary>
        /// Gets the communications buffer.
        /// </summary>
        /// <value>
        /// The communications buffer.
        /// </value>
        public ObservableCollection<string> CommsBuffer { get { return _commsInterface.CommsBuffer; } }

        /// <summary>
        /// Gets or sets the stop token.
        /// </summary>
        /// <value>
        /// The stop token.
        /// </value>
        public CancellationToken StopToken { get { return _commsInterface.StopTraffic; } set { _commsInterface.StopTraffic = value; } }

        /// <summary>
        /// Gets a value indicating whether we are connected.
        /// </summary>
        public bool Connected { get { return _commandConnected; } set { _commandConnected = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether we are connected.
        /// </summary>
        public bool IsConnected { get { return Connected; } set { Connected = value; } }

        /// <summary>
        /// if a comms send or receive is currently in process
        /// </summary>
        private int _isSending = 0;

        /// <summary>
        /// if a comms send or receive is currently in process.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is sending; otherwise, <c>false</c>.
        /// </value>
        public bool IsSending { get { return (_isSending == 1); } }

        /// <summary>
        /// Adds the index of a value within a list of possible values as a single byte.
        /// </summary>
        /// <param name="possibleVals">The possible values.</param>
        /// <param name="val">The value to look up.</param>
        /// <param name="defaultVal">The value used when the value is not found.</param>
        /// <param name="tmpList">The list the byte is added to.</param>
        public static void AddEnumAsNumber(string[] possibleVals, string val, byte defaultVal, List<byte> tmpList)
        {
            byte value = defaultVal;
            // A value not in the list leaves defaultVal and breaks into an attached debugger; with
            // none attached execution simply continues with the default.
            if (possibleVals.Contains(val))
            {
                // The wire value is the position in the list, so reordering or inserting entries
                // in these option arrays changes what the device receives.
                value = (byte)Array.IndexOf(possibleVals, val);
            }
            else
            {
                Debugger.Break();
            }

            tmpList.Add(value);
        }

        /// <summary>
        /// Adds the index of a value within a list of possible values as two bytes, LSB first.
        /// </summary>
        /// <param name="possibleVals">The possible values.</param>
        /// <param name="val">The value to look up.</param>
        /// <param name="defaultVal">The value used when the value is not found.</param>
        /// <param name="tmpList">The list the bytes are added to.</param>
        private static void AddEnumAsNumber16(string[] possibleVals, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort value = defaultVal;
            if (possibleVals.Contains(val))
            {
                value = (ushort)Array.IndexOf(possibleVals, val);
            }
            else
            {
                Debugger.Break();
            }

            // Sent LSB first; index 2 goes out as 02 00.
            byte msb = (byte)((value >> 8) & 0xff);
            byte lsb = (byte)(value & 0xff);
            tmpList.Add(lsb);
            tmpList.Add(msb);
        }

        /// <summary>
        /// Parses a value and adds it as a single byte.
        /// </summary>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <param name="val">The value text.</param>
        /// <param name="defaultVal">The default value.</param>
        /// <param name="tmpList">The list the byte is added to.</param>
        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte value = defaultVal;
            // Text that does not parse, including an out-of-range number such as "300", sends
            // defaultVal.
            if (!byte.TryParse(val, out value)) value = defaultVal;
            // A parsed number outside min..max is replaced by defaultVal.
            if ((value < min) || (value > max))
            {
                Debugger.Break();
                value = defaultVal;
            }

            tmpList.Add(value);
        }

        /// <summary>
        /// Parses a value and adds it as two bytes, LSB first.
        /// </summary>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <param name="val">The value text.</param>
        /// <param name="defaultVal">The default value.</param>
        /// <param name="tmpList">The list the bytes are added to.</param>
        private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort value = defaultVal;
            // Text like "abc" or "70000" sends defaultVal.
            if (!ushort.TryParse(val, out value)) value = defaultVal;
            // A parsed value outside min..max is replaced by defaultVal.
            if ((value < min) || (value > max))
            {
                Debugger.Break();
                value = defaultVal;
            }

            byte msb = (byte)((value >> 8) & 0xff);
            byte lsb = (byte)(value & 0xff);
            tmpList.Add(lsb);
            tmpList.Add(msb);
        }

        /// <summary>
        /// Parses a value and adds it as four bytes, LSB first.
        /// </summary>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <param name="val">The value text.</param>
        /// <param name="defaultVal">The default value.</param>
        /// <param name="tmpList">The list the bytes are added to.</param>
        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            uint value = defaultVal;
            // An empty or non-numeric field sends defaultVal.
            if (!uint.TryParse(val, out value)) value = defaultVal;
            // A parsed value outside min..max, such as 500 against a 1000..100000 range, is
            // replaced by defaultVal.
            if ((value < min) || (value > max))
            {
                Debugger.Break();
                value = defaultVal;
            }

            // Little-endian split: 100000 (0x000186A0) goes out as A0 86 01 00.
            byte byte3 = (byte)((value >> 24) & 0xff);
            byte byte2 = (byte)((value >> 16) & 0xff);
            byte byte1 = (byte)((value >> 8) & 0xff);
            byte byte0 = (byte)(value & 0xff);
            tmpList.Add(byte0);
            tmpList.Add(byte1);
            tmpList.Add(byte2);
            tmpList.Add(byte3);
        }

        /// <summary>
        /// Configures the specified device from a configuration string.
        /// </summary>
        /// <param name="configStr">The configuration string.</param>
        /// <returns>True if the configuration attempt was error free.</returns>
        public bool Configure(string configStr)
        {
            // Only one send or receive runs at a time: if another call holds the flag this returns
            // false at once instead of waiting, and the finally block below is the only place that
            // releases it.
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return false;
            }

            bool retval = true;
            try
            {
                var cts = new CancellationTokenSource();
                StopToken = cts.Token;
                CommsBuffer.Add("Configure TL50 Pro with Animations");

                _sendList.Clear();
                var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 61 };
                List<byte> TXList = new List<byte>();

                // we are using multiple delimiters to start, because eventually we can extend this to use the same by delimited configuration string.
                string[] configSections = configStr.Split(':');

                // The string is split on ':' into sections and each section on ','; sections 0 to
                // 3 must exist or an IndexOutOfRangeException escapes after the finally block has
                // released the flag.
                string[] hardwareConfigTextValues = configSections[0].Split(',');
                string[] modeSelectionTextValues = configSections[1].Split(',');
                string output = configSections[2];
                string[] signalConfigTextValues = configSections[3].Split(',');
                

                // uint.Parse throws on empty or non-numeric text, unlike the TryParse helpers used
                // by the other senders.
                uint max = uint.Parse(hardwareConfigTextValues[0]);
                uint Check = max;

                byte inputconfig1 = (byte)((Check >> 24) & 0xff);
                byte inputconfig2 = (byte)((Check >> 16) & 0xff);
                byte inputconfig3 = (byte)((Check >> 8) & 0xff);
                byte inputconfig4 = (byte)(Check & 0xff);

                // Each 32-bit value goes out low byte first, so 1000 (0x3E8) is sent as E8 03 00
                // 00.
                TXList.Add(inputconfig4);   // min LSB
                TXList.Add(inputconfig3);   // min MSB
                TXList.Add(inputconfig2);   // max LSB
                TXList.Add(inputconfig1);   // max MSB

                max = uint.Parse(hardwareConfigTextValues[1]);
                Check = max;

                inputconfig1 = (byte)((Check >> 24) & 0xff);
                inputconfig2 = (byte)((Check >> 16) & 0xff);
                inputconfig3 = (byte)((Check >> 8) & 0xff);
                inputconfig4 = (byte)(Check & 0xff);

                TXList.Add(inputconfig4);   // low LSB
                TXList.Add(inputconfig3);   // low MSB
                TXList.Add(inputconfig2);   // high LSB
                TXList.Add(inputconfig1);   // high MSB

                // ushort.Parse throws for values above 65535 or for negative text.
                ushort input_max_pwm = ushort.Parse(hardwareConfigTextValues[2]);
                byte max_pwm1 = (byte)((input_max_pwm >> 8) & 0xff);
                byte max_pwm2 = (byte)(input_max_pwm & 0xff);

                TXList.Add(max_pwm2);   // max_pwm LSB
                TXList.Add(max_pwm1);   // max_pwm MSB

                message.TXData = TXList;
                _sendList.Add(message);
                _commsInterface.SyncTXRX(_sendList);

                // A reply counts only when both statuses are NoError; the message is kept so later
                // steps still run and the overall result is ANDed.
                if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                    (message.RXDataLength < 0))
                {
                    Debugger.Break();
                    retval = false;
                }

                _sendList.Clear();
                // Mode selection is always sent before the output-specific sections, whatever the
                // output type.
                retval &= SendModeSelection(modeSelectionTextValues, false);

                // An output name not listed below sends only the first block and the mode
                // selection and still returns true if those succeed.
                switch(output)
                {
                    case "ProcessVis":
                        retval &= SendSignalConfig(signalConfigTextValues, false);
                        break;

                    case "TowerLight":
                        retval &= SendSignalConfig(signalConfigTextValues, false);
                        // TowerLight and the two cases after it need sections 4 and 5 as well;
                        // Level and TimerCounter read section 4 as level thresholds, TowerLight
                        // reads it as segment data.
                        retval &= SendSegmentConfig(configSections[4].Split(','), false);
                        retval &= SendAnimationConfiguration(configSections[5].Split(','), false);
                        break;
                    case "TimerCounter":
                        retval &= SendSignalConfig(signalConfigTextValues, false);
                        retval &= SendLevelThresholdParameters(configSections[4].Split(','), false);
                        retval &= SendTimerConfiguration(configSections[5].Split(','), false);
                        break;

                    case "Level":
                        retval &= SendSignalConfig(signalConfigTextValues, false);
                        retval &= SendLevelThresholdParameters(configSections[4].Split(','), false);
                        retval &= SendPwmPfmInputConfig(configSections[5].Split(','), false);
                        break;
                }
            }
            finally
            {
                _sendList.Clear();
                // Releasing the flag in finally keeps a thrown parse error from blocking every
                // later call.
                _isSending = 0;
            }
            return retval;
        }

        /// <summary>
        /// Previews the state.
        /// </summary>
        /// <param name="stateNum">The state number.</param>
        /// <param name="startPrev">if set to <c>true</c> [start prev].</param>
        /// <returns>
        /// true if the pre-configured preview worked
        /// </returns>
        public bool PreviewState(int stateNum, bool startPrev)
        {
            // This always returns false without sending anything.
            Debugger.Break();
            return false;
        }

        /// <summary>
        /// Previews the new state specified as a whole state as a string.
        /// </summary>
        /// <param name="preViewData">The pre view data.</param>
        /// <param name="beginEnd">if set to <c>true</c> [begin end].</param>
        /// <returns>
        /// true if the preview transmission was completed without error.
        /// </returns>
        public bool PreviewNewState(string preViewData, bool beginEnd)
        {
            Debugger.Break();
            // The 12-entry array is all false, so this ends or starts a preview with no segment,
            // timer or audible bits set.
            return PreviewSegment(preViewData, beginEnd, new bool[12]);
        }

        /// <summary>
        /// Gets the segment preview.
        /// </summary>
        /// <param name="configStr">String containing segment information.</param>
        /// <param name="starting">if set to <c>true</c> we are starting the preview.</param>
        /// <param name="previewActive">array of bool that indicates which preview commands need to be sent</param>
        /// <returns>
        /// true if successful.
        /// </returns>
        public bool PreviewSegment(string configStr, bool starting, bool[] previewActive)
        {
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return false;
            }

            bool retval = true;
            try
            {
                var cts = new CancellationTokenSource();
                StopToken = cts.Token;

                CommsBuffer.Add("Preview TL50 Pro discrete");
                _sendList.Clear();

                // A null string skips resending the settings; ExitAllPreviewModes relies on this
                // to leave preview without uploading anything.
                if(configStr != null)
                {
                    // The settings go out with test set, which selects the test command numbers
                    // instead of the stored ones.
                    retval &= SendConfigurations(configStr, true);
                }

                var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 223 };

                _sendList.Clear();
                List<byte> TXList = new List<byte>();

                // command is still 223 but we are telling the device which page it is previewing
                Add8bit(119, 119, "119", 119, TXList); // command

                // starting is a 1, ending is a 2
                Add8bit(0, 1, starting ? "1" : "0", 0, TXList);

                byte preview_seg = 0;
                // previewActive entries 0 to 7 become bits 0 to 7 of one byte; entries 0, 2 and 7
                // true give 0x85.
                for (int i = 0; i < 8; i++)
                {
                    // previewActive needs at least 10 entries because indexes up to 9 are read;
                    // fewer throws.
                    byte foo = (byte)(previewActive[i] ? 0x01 : 0x00);
                    byte bar = (byte)(foo << i);
                    preview_seg |= bar;
                }
                TXList.Add(preview_seg);

                byte preview_timer = 0;     // two bits, timer and variable range
                
                // Entries 8 and 9 become bits 0 and 1 of the timer byte.
                for (int i = 0; i < 2; i++)
                {
                    byte foo = (byte)(previewActive[8 + i] ? 0x01 : 0x00);
                    byte bar = (byte)(foo << i);
                    preview_timer |= bar;
                }
                
                TXList.Add(preview_timer);

                byte preview_audibles = 0;
                // The audible flag is always taken from the last entry, so with 11 entries it is
                // index 10, apart from the eight segment and two timer entries.
                preview_audibles |= (byte)(previewActive[previewActive.Length - 1] ? 0x01 : 0x00);
                TXList.Add(preview_audibles);

                Add8bit(0, 0, "0", 0, TXList); // for these, we sending extra bytes will have no effect, so its fine

                message.TXData = TXList;
                _sendList.Add(message);
                _commsInterface.SyncTXRX(_sendList);

                if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) || (message.RXDataLength < 0))
                {
                    Debugger.Break();
                    retval = false;
                }

                // On ending a preview the device is told to reload all stored settings, undoing
                // the test values sent for the preview.
                if (!starting)
                {
                    retval &= SendTestReloadAllConfigs();
                }

                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }
            return retval;
        }

        /// <summary>
        /// Previews the animation.
        /// </summary>
        /// <param name="configStr">The configuration string.</param>
        /// <param name="starting">if set to <c>true</c> [starting].</param>
        /// <param name="signalIndex">the number of the signal (0-7) to preview</param>
        /// <param name="audibleOverride">if set to <c>true</c> [audible override].</param>
        /// <returns>
        /// true if the preview transmission was completed without error.
        /// </returns>
        public bool PreviewSignal(string configStr, bool starting, int signalIndex, bool audibleOverride)
        {
            // Index -1 does not pick a signal; it becomes a segment preview with only the audible
            // override entry possibly set.
            if(signalIndex == -1)
            {
                bool[] previewActive = new bool[] { false, false, false, false, false, false, false, false, false, false, audibleOverride };
                return PreviewSegment(configStr, starting, previewActive);
            }
            else
            {
                // when the 'quick view' options list is set to 'off' we still get a signal selected
                // command, which we are ignoring.


                if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
                {
                    return false;
                }

                bool retval = true;
                try
                {
                    var cts = new CancellationTokenSource();
                    StopToken = cts.Token;

                    CommsBuffer.Add("Preview TL50 Pro discrete");
                    _sendList.Clear();

                    if (configStr != null)
                    {
                        retval &= SendConfigurations(configStr, true);
                    }

                    var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 223 };

                    _sendList.Clear();
                    List<byte> TXList = new List<byte>();

                    // command is still 223 but we are telling the device which page it is previewing
                    Add8bit(120, 120, "120", 120, TXList); // command

                    // starting is a 1, ending is a 2
                    Add8bit(0, 1, starting ? "1" : "0", 0, TXList);

                    // signal index
                    TXList.Add((byte)signalIndex);

                    // event byte
                    TXList.Add((byte)0);

                    byte audible_override = (byte)(audibleOverride ? 0x01 : 0x00);
                    TXList.Add(audible_override);

                    Add8bit(0, 0, "0", 0, TXList); // for these, we sending extra bytes will have no effect, so its fine

                    message.TXData = TXList;
                    _sendList.Add(message);
                    _commsInterface.SyncTXRX(_sendList);

                    if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) || (message.RXDataLength < 0))
                    {
                        Debugger.Break();
                        retval = false;
                    }

                    if (!starting)
                    {
                        retval &= SendTestReloadAllConfigs();
                    }

                    _sendList.Clear();
                }
                finally
                {
                    _sendList.Clear();
                    _isSending = 0;
                }
                return retval;
            }
        }

        /// <summary>
        /// Previews the discrete level.
        /// </summary>
        /// <param name="configStr">The configuration string.</param>
        /// <param name="starting">if set to <c>true</c> [starting].</param>
        /// <param name="level">The level desired.</param>
        /// <param name="full">if set to <c>true</c> [full transmission].</param>
        /// <returns>
        /// true if the preview transmission was completed without error.
        /// </returns>
        public bool PreviewLevel(string configStr, bool starting, int level, bool full)
        {
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return false;
            }

            bool retval = true;
            try
            {
                var cts = new CancellationTokenSource();
                StopToken = cts.Token;

                CommsBuffer.Add("Preview TL50 Pro discrete");
                _sendList.Clear();

                // The settings are resent only when full is true and a string is given, so
                // repeated level changes can skip the full upload.
                if(full && (configStr != null))
                {
                    retval &= SendConfigurations(configStr, true);
                }

                var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 223 };

                _sendList.Clear();
                List<byte> TXList = new List<byte>();

                // command is still 223 but we are telling the device which page it is previewing
                Add8bit(116, 116, "116", 116, TXList); // command

                // starting is a 1, ending is a 2
                Add8bit(0, 1, starting ? "1" : "0", 0, TXList);

                // The level is sent as 16 bits LSB first; a negative level or one above 65535 does
                // not parse, so 0 is sent.
                Add16bit(0, 65535, level.ToString(), 0, TXList);

                // extra byte is not really needed for this preview mode as we dont mess with audible overide.
                byte setting = 0;
                TXList.Add(setting); // filler

                Add8bit(0, 0, "0", 0, TXList); // for these, we sending extra bytes will have no effect, so its fine

                message.TXData = TXList;
                _sendList.Add(message);
                _commsInterface.SyncTXRX(_sendList);

                if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) || (message.RXDataLength < 0))
                {
                    Debugger.Break();
                    retval = false;
                }

                if (!starting)
                {
                    retval &= SendTestReloadAllConfigs();
                }

                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }
            return retval;
        }

        /// <summary>
        /// Sets the device connection status.
        /// </summary>
        /// <param name="address">The bus address of the device to connect to. ISX LightBars were 64, iNX 65-68, LX70 69 - 72.</param>
        /// <param name="parity">The parity used for the communications channel.</param>
        /// <param name="TimeoutSecs">The timeout duration.</param>
        /// <param name="baudRate">The baud rate.</param>
        /// <param name="retries">The retries.</param>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="commPort">The comm port.</param>
        /// <param name="protocol">The protocol.</param>
        /// <returns>
        /// True if connection established.
        /// </returns>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false; // assume we fail, until we don't

            //Create an instance of the cancellation token
            var _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            // The connection type is always RS232 whatever connectionType holds; protocol is not
            // used.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.TimeoutOnBadCommunications, 15, commPort, Comms.ConnectionType.RS232, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Connected is set before the check and cleared again if the device does not answer.
            Connected = true;
            
            bool error = true;
            // The check runs on a worker thread so the caller's thread is not blocked while the
            // serial exchange waits.
            var SingleConnectTask = Task.Run(() => VerifyCommWithDevice());
            bool ping = await SingleConnectTask;

            error = !ping;

            if(error)
            {
                Connected = false;
            }
            else
            {
                retval = true;
            }

            // Disposing this source after configuring the comms leaves that token in the comms
            // layer; the shown code never cancels it.
            _cancelTokenSource.Dispose(); // dispose of our cancellation token.
            return retval;
        }

        /// <summary>
        /// Verifies the device is ready for communications.
        /// </summary>
        /// <param name="galdenoaddress">The galdenoaddress on which the device appears.</param>
        /// <returns>
        /// True if the device is ready to communicate.
        /// </returns>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false; // assume that there is no ack until we get one.
            // CommsLock is static, so checks on every Device instance in the process run one at a
            // time.
            lock (CommsLock)
            {
                // Bad exchanges time out only during this check; the policy is set back to
                // NeverTimeout afterwards.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.TimeoutOnBadCommunications;
                CommsBuffer.Add("Verify Comms with Device");

                // Address 0 means use the stored address, so a device at 0 cannot be addressed
                // through this parameter.
                if (galdenoaddress == 0)
                    galdenoaddress = _galdeNoAddr;

                _sendList.Clear(); // clear our transmit list
                var message = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(message);

                _commsInterface.SyncTXRX(_sendList);

                // At least 5 reply bytes are needed: four for the serial number and one for the
                // firmware version.
                if ((message != null) && (message.TXStatus == Comms.Errors.NoError) && (message.RXStatus == Comms.Errors.NoError) && (message.RXDataLength >= 5))
                {
                    // get bytes 1 - 4 as 32 bits of serial number.
                    List<byte> bannerSN = message.RXData.Take(4).ToList();
                    // BitConverter follows host byte order, which on Windows x86 and x64 is
                    // little-endian, so the first byte is the lowest.
                    UInt32 sn = BitConverter.ToUInt32(bannerSN.ToArray(), 0);
                    string BannerSerialNumber = sn.ToString();

                    byte foo = message.RXData.Skip(4).First();
                    // The high nibble is the major version and the low nibble the minor, so 0x23
                    // reads as 2.3.
                    byte major = (byte)((foo & 0xf0) >> 4);
                    byte minor = (byte)(foo & 0x0F);

                    Version DeviceFirmware = new Version(major, minor); // major and minor
                    retval = true;

                }
                else
                    retval = false; // no valid response, return false;

                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.NeverTimeout;
            }

            return retval;
        }

        /// <summary>
        /// Returns the name of this device family.
        /// </summary>
        /// <returns>
        /// The device name.
        /// </returns>
        public string DeviceName()
        {
            return _devName;
        }

        /// <summary>
        /// Gets the communications traffic.
        /// </summary>
        /// <returns>An observable collection of strings containing records of recent comms attempts.</returns>
        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Reads the configuration property of the device connected.
        /// </summary>
        /// <returns>
        /// The configuration retrieved.
        /// </returns>
        public string ReadConfiguration()
        {
            // Preview modes are left before reading, so the values read back are not the test
            // values of a preview.
            ExitAllPreviewModes();
            // Returns an empty string when busy, the same as when reading fails.
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
            {
                return "";
            }

            string output = string.Empty;
            var cts = new CancellationTokenSource();
            StopToken = cts.Token;

            // Reloading stored settings first makes the reads return saved values rather than ones
            // left by a test upload.
            SendTestReloadAllConfigs();

            var configResponse = new ExtendedGaldeNo(false);
            var animConfigResponse = new ExtendedGaldeNo(false);
            var colorConfigResponse = new ExtendedGaldeNo(false);
            var engConfigResponse = new ExtendedGaldeNo(false);
            var inputConfigResponse = new ExtendedGaldeNo(false);
            var segmentConfigResponse = new ExtendedGaldeNo(false);
            var modeSelectionResponse = new ExtendedGaldeNo(false);
            var hardwareConfigResponse = new ExtendedGaldeNo(false);
            var signalConfigResponse = new ExtendedGaldeNo(false);
            var levelThresholdParameterResponse = new ExtendedGaldeNo(false);
            var timerConfigResponse = new ExtendedGaldeNo(false);
            var pwmPfmInputConfigResponse = new ExtendedGaldeNo(false);

            _sendList.Clear();
            configResponse.TXAddress = _galdeNoAddr;
            configResponse.TXCommandEnum = 0x3C;

            animConfigResponse.TXAddress = _galdeNoAddr;
            animConfigResponse.TXCommandEnum = 0x81;

            colorConfigResponse.TXAddress = _galdeNoAddr;
            colorConfigResponse.TXCommandEnum = 0x84;

            engConfigResponse.TXAddress = _galdeNoAddr;
            engConfigResponse.TXCommandEnum = 0x85;

            inputConfigResponse.TXAddress = _galdeNoAddr;
            inputConfigResponse.TXCommandEnum = 0x90;
            
            segmentConfigResponse.TXAddress = _galdeNoAddr;
            segmentConfigResponse.TXCommandEnum = 0x88;

            modeSelectionResponse.TXAddress = _galdeNoAddr;
            // These later requests set TXCommand rather than TXCommandEnum like the ones above.
            modeSelectionResponse.TXCommand = 0x87;

            hardwareConfigResponse.TXAddress = _galdeNoAddr;
            hardwareConfigResponse.TXCommand = 0x92;

            signalConfigResponse.TXAddress = _galdeNoAddr;
            signalConfigResponse.TXCommand = 0x89;

            levelThresholdParameterResponse.TXAddress = _galdeNoAddr;
            levelThresholdParameterResponse.TXCommand = 0x8A;

            timerConfigResponse.TXAddress = _galdeNoAddr;
            timerConfigResponse.TXCommand = 0x8F;

            pwmPfmInputConfigResponse.TXAddress = _galdeNoAddr;
            pwmPfmInputConfigResponse.TXCommand = 0x91;

            // All twelve requests go out in one exchange, and the sections of the result follow
            // this order.
            _sendList.Add(configResponse);
            _sendList.Add(animConfigResponse);
            _sendList.Add(colorConfigResponse);
            _sendList.Add(engConfigResponse);
            _sendList.Add(inputConfigResponse);
            _sendList.Add(segmentConfigResponse);
            _sendList.Add(modeSelectionResponse);
            _sendList.Add(hardwareConfigResponse);
            _sendList.Add(signalConfigResponse);
            _sendList.Add(levelThresholdParameterResponse);
            _sendList.Add(timerConfigResponse);
            _sendList.Add(pwmPfmInputConfigResponse);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // Text is built only when every reply has data; if any is empty the result is an
                // empty string.
                if ((configResponse.RXDataLength > 0) && (animConfigResponse.RXDataLength > 0) && (colorConfigResponse.RXDataLength > 0) &&
                    (engConfigResponse.RXDataLength > 0) && (inputConfigResponse.RXDataLength > 0) && (segmentConfigResponse.RXDataLength > 0) &&
                    (modeSelectionResponse.RXDataLength > 0) && (hardwareConfigResponse.RXDataLength > 0) && (signalConfigResponse.RXDataLength > 0) &&
                    (levelThresholdParameterResponse.RXDataLength > 0) && (timerConfigResponse.RXDataLength > 0) && (pwmPfmInputConfigResponse.RXDataLength > 0))
                {
                    output = ProcessConfigData(configResponse.RXData) + ":";
                    output += ProcessAnimConfigData(animConfigResponse.RXData) + ":";
                    output += ProcessColorConfigData(colorConfigResponse.RXData) + ":";
                    output += ProcessEngConfigData(engConfigResponse.RXData) + ":";
                    output += ProcessInputConfigData(inputConfigResponse.RXData) + ":";
                    output += ProcessSegmentConfigData(segmentConfigResponse.RXData) + ":";
                    output += ProcessModeSelectionData(modeSelectionResponse.RXData) + ":";
                    output += ProcessHardwareConfigData(hardwareConfigResponse.RXData) + ":";
                    output += ProcessSignalModeConfig(signalConfigResponse.RXData) + ":";
                    output += ProcessLevelThresholdParameters(levelThresholdParameterResponse.RXData) + ":";
                    output += ProcessTimerConfiguration(timerConfigResponse.RXData) + ":";
                    // Every section, including the last, ends in ':', so splitting the result
                    // gives a trailing empty element.
                    output += ProcessPwmPfmInputConfig(pwmPfmInputConfigResponse.RXData) + ":";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                string errorString = "Failed to read device configuration. Please check the comms connection.";
                MessageBox.Show(errorString);
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }
            return output;
        }

        /// <summary>
        /// Processes the configuration data into a string.
        /// </summary>
        /// <param name="rXData">The r x data.</param>
        /// <returns>a string with hardware configuration data.</returns>
        private string ProcessConfigData(List<byte> rXData)
        {
            string output = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder builder = new StringBuilder();

            // The reply needs at least 10 bytes: two 32-bit values then one 16-bit value, all
            // little-endian.
            uint min = BitConverter.ToUInt32(data, 0);
            uint max = BitConverter.ToUInt32(data, 4);
            ushort max_pwm = BitConverter.ToUInt16(data, 8);

            builder.AppendFormat("{0},", min);
            builder.AppendFormat("{0},", max);
            builder.AppendFormat("{0}", max_pwm);

            output = builder.ToString();
            return output;
        }

        /// <summary>
        /// Processes the animation configuration data into a string.
        /// </summary>
        /// <param name="rXData">The r x data.</param>
        /// <returns>
        /// a string with animation configuration data.
        /// </returns>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            byte configOption1 = rXData[0];
            byte configOption2 = rXData[1];
            byte configOption3 = rXData[2];
            byte configOption4 = rXData[3];
            byte configOption5 = rXData[4];
            byte configOption6 = rXData[5];
            StringBuilder output = new StringBuilder();

            output.AppendFormat("{0},", configOption1);
            output.AppendFormat("{0},", configOption2);
            output.AppendFormat("{0},", configOption3);
            output.AppendFormat("{0},", configOption4);
            output.AppendFormat("{0},", configOption5);
            output.AppendFormat("{0}", configOption6);

            return output.ToString();
        }

        /// <summary>
        /// Processes the led color configuration data into a string.
        /// </summary>
        /// <param name="rXData">The r x data.</param>
        /// <returns>
        /// a string with led color configuration data.
        /// </returns>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string output = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder builder = new StringBuilder();
            // The first 64 bytes are read as 32 16-bit values and the next 16 as single bytes, so
            // at least 80 bytes are needed.
            for (int i = 0; i < 64; i += 2)
            {
                ushort temp = BitConverter.ToUInt16(data, i);
                builder.AppendFormat("{0},", temp);
            }

            for (int i = 64; i < 80; i++)
            {
                if(i == 79)
                    builder.AppendFormat("{0}", data[i]);
                else
                    builder.AppendFormat("{0},", data[i]);
            }

            output = builder.ToString();
            return output;
        }

        /// <summary>
        /// Processes the engineering configuration data into a string.
        /// </summary>
        /// <param name="rXData">The r x data.</param>
        /// <returns>
        /// a string with device engineering configuration data.
        /// </returns>
        private string ProcessEngConfigData(List<byte> rXData)
        {
            string output = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder builder = new StringBuilder();


            // This always returns an empty string, so that section of the read text is empty.
            return output;
        }

        /// <summary>
        /// Processes the input configuration data into a string.
        /// </summary>
        /// <param name="rXData">The r x data.</param>
        /// <returns>a string with device input configuration data.</returns>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            string output = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder builder = new StringBuilder();

            // global polarity
            // idle timer
            builder.AppendFormat("{0},", data[0]);
            // The 16-bit value at offset 1 spans bytes 1 and 2, which is why the next single value
            // is at offset 3.
            builder.AppendFormat("{0},", BitConverter.ToUInt16(data, 1));
            builder.AppendFormat("{0},", data[3]);

            int repeators = 3;
            int lastChannel = 6;
            // Seven channels of three bytes each start at offset 4: one byte then a 16-bit value,
            // so channel 6 ends at byte 24.
            for (int i = 0; i <= lastChannel; i++)
            {
                builder.AppendFormat("{0},", data[repeators * i + 4]);
                builder.AppendFormat("{0}" + (i == lastChannel ? "" : ","), BitConverter.ToUInt16(data, repeators * i + 5));
            }

            output = builder.ToString();
            return output;
        }

        /// <summary>
        /// Processes the segment configuration data into a string.
        /// </summary>
        /// <param name="rXData">The r x data.</param>
        /// <returns>
        /// A string with comma delimited configuration data.
        /// </returns>
        private string ProcessSegmentConfigData(List<byte> rXData)
        {
            string output = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder builder = new StringBuilder();

            // device global speed, intensity, visual
            builder.AppendFormat("{0},{1},{2},", data[0], data[1], data[2]);

            // Ten segments of five bytes follow the three global bytes, so the reply needs 53
            // bytes.
            for (int i = 0; i < MAX_NUMSEGMENTS; i++)
            {
                builder.AppendFormat("{0},", data[3 + i * 5]); // input muxing

                builder.AppendFormat("{0},", data[3 + i * 5 + 1]); // animation

                byte temp = data[3 + i * 5 + 2];
                // The high nibble is brightness and the low nibble darkness, but darkness is
                // written first to match the send order.
                int bright = (temp & 0xF0) >> 4;
                int dark = (temp & 0x0F);
                builder.AppendFormat("{0},{1},", dark, bright);

                temp = data[3 + i * 5 + 3];

                // Bits 0-2 are intensity and 3-5 speed; values above 3 become 0.
                int int_lvl = (temp & 0x07);
                if ((int_lvl < 0) || (int_lvl > 3))
                    int_lvl = 0;

                int speed = (temp & 0x38) >> 3;
                if ((speed < 0) || (speed > 3))
                    speed = 0;

                // Values above 2 become 1, so a stored 3 reads back as 1.
                int pattern = ((temp & 0xC0) >> 6);
                if ((pattern < 0) || (pattern > 2))
                    pattern = 1;

                builder.AppendFormat("{0},{1},{2},", int_lvl, speed, pattern);

                temp = data[3 + i * 5 + 4]; // audible

                // This field is three bits wide, where the send side puts direction in bit 3
                // alone.
                int direction = (temp & 0x07);
                int enable = ((temp & 0x08) >> 3);
                int audible = ((temp & 0x30) >> 4);
                int rsv = ((temp & 0xC0) >> 6);

                builder.AppendFormat("{0},{1},{2},{3}", direction, enable, audible, rsv);

                // No comma follows the last of the ten segments.
                if (i < 9)
                {
                    builder.AppendFormat(",");
                }
            }

            output = builder.ToString();

            return output;
        }

        /// <summary>
        /// Reads the mode as a 16-bit little-endian value from the first two bytes.
        /// </summary>
        private string ProcessModeSelectionData(List<byte> rXData)
        {
            string output = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder builder = new StringBuilder();

            ushort mode_value = BitConverter.ToUInt16(data, 0);
            builder.AppendFormat("{0}", mode_value);

            output = builder.ToString();

            return output;
        }

        /// <summary>
        /// Builds the hardware section from eleven bytes; each port setting is shown with one added
        /// and prefixed by PT, so stored 0 reads as PT1.
        /// </summary>
        private string ProcessHardwareConfigData(List<byte> rXData)
        {
            string output = string.Empty;
            StringBuilder builder = new StringBuilder();

            byte min_value_pt1 = rXData[0];
            byte min_value_pt2 = rXData[1];
            byte max_value_pt1 = rXData[2];
            byte max_value_pt2 = rXData[3];

            byte port1_5_config = rXData[4];
            byte port2_5_config = rXData[5];
            byte port3_5_config = rXData[6];
            byte port4_5_config = rXData[7];
            byte port2_7_config = rXData[8];
            byte port3_7_config = rXData[9];
            byte port4_7_config = rXData[10];

            builder.AppendFormat("{0},{1},{2},{3},PT{4},PT{5},PT{6},PT{7},PT{8},PT{9},PT{10}", min_value_pt1, min_value_pt2, max_value_pt1, max_value_pt2,
                port1_5_config + 1, port2_5_config + 1, port3_5_config + 1, port4_5_config + 1, port2_7_config + 1, port3_7_config + 1, port4_7_config + 1);

            output = builder.ToString();

            return output;
        }

        /// <summary>
        /// Two header bytes are followed by eight signals of four bytes each, so the reply needs 34
        /// bytes.
        /// </summary>
        private string ProcessSignalModeConfig(List<byte> rXData)
        {
            StringBuilder output = new StringBuilder();

            output.AppendFormat("{0},", rXData[0]); // audible override enable
            output.AppendFormat("{0},", rXData[1]); // audible override pin

            for (int i = 0; i < 8; i++)
            {
                byte Bg_Fg_color = rXData[2 + i * 4];
                output.AppendFormat("{0},", Bg_Fg_color);

                byte value2 = rXData[2 + i * 4 + 1];
                int bright = (value2 & 0xF0) >> 4;
                int dark = (value2 & 0x0F);
                output.AppendFormat("{0},{1},", dark, bright);

                byte value3 = rXData[2 + i * 4 + 2];
                int anim_int = (value3 & 0x07);
                int anim_speed = ((value3 & 0x38) >> 3);
                int anim_dir = ((value3 & 0xC0) >> 6);
                output.AppendFormat("{0},{1},{2},", anim_int, anim_speed, anim_dir);

                byte value4 = rXData[2 + i * 4 + 3];
                int anim_pat = (value4 & 0x07);
                int anim_audible = ((value4 & 0x08) >> 3);
                // enabled is two bits (4-5); on the send side bit 4 holds the audible choice.
                int enabled = ((value4 & 0x30) >> 4);
                int dominant = ((value4 & 0x40) >> 6);
                int subseq = ((value4 & 0x80) >> 7);

                output.AppendFormat("{0},{1},{2},{3},{4}", anim_pat, anim_audible, enabled, dominant, subseq);

                if(i < 7)
                {
                    output.AppendFormat(",");
                }
            }

            return output.ToString();
        }

        /// <summary>
        /// Decodes the level threshold reply: a 4-byte header, four 8-byte steady blocks from
        /// offset 4, and six extra bytes from offset 36, so 42 bytes are needed.
        /// </summary>
        private string ProcessLevelThresholdParameters(List<byte> rXData)
        {
            StringBuilder output = new StringBuilder();

            // audible override
            output.AppendFormat("{0},", rXData[0]);

            // bounds for animation signal
            output.AppendFormat("{0},", rXData[1] & 0x0F);
            output.AppendFormat("{0},", rXData[1] >> 4);

            // color info for animation
            output.AppendFormat("{0},", rXData[2] & 0x07);
            output.AppendFormat("{0},", (rXData[2] >> 3) & 0x07);
            output.AppendFormat("{0},", (rXData[2] >> 6) & 0x03);
            output.AppendFormat("{0},", rXData[3] & 0x07);
            output.AppendFormat("{0},", (rXData[3] >> 3) & 0x01);
            output.AppendFormat("{0},", (rXData[3] >> 4) & 0x03);
            output.AppendFormat("{0},", (rXData[3] >> 6) & 0x01);
            output.AppendFormat("{0},", (rXData[3] >> 7) & 0x01);

            // bounds for steady signals
            for (int i = 0; i < 4; i++)
            {
                // Each steady block is eight bytes, at 4, 12, 20 and 28.
                int temp = 4 + i * 8;
                output.AppendFormat("{0},", rXData[temp]);     // visual
                output.AppendFormat("{0},", rXData[temp + 1]); //audible
                output.AppendFormat("{0},", rXData[temp + 2]); // subsequent
                output.AppendFormat("{0},", rXData[temp + 3]); // dominance
                output.AppendFormat("{0},", rXData[temp + 4]); // type

                output.AppendFormat("{0},", rXData[temp + 5] & 0x0F);
                output.AppendFormat("{0},", (rXData[temp + 5] >> 4) & 0x0F);

                output.AppendFormat("{0},", rXData[temp + 6] & 0x07);
                output.AppendFormat("{0},", (rXData[temp + 6] >> 3) & 0x07);
                output.AppendFormat("{0},", (rXData[temp + 6] >> 6) & 0x03);

                output.AppendFormat("{0},", rXData[temp + 7] & 0x07);
                output.AppendFormat("{0},", (rXData[temp + 7] >> 3) & 0x01);
                output.AppendFormat("{0},", (rXData[temp + 7] >> 4) & 0x03);
                output.AppendFormat("{0},", (rXData[temp + 7] >> 6) & 0x01);
                output.AppendFormat("{0},", (rXData[temp + 7] >> 7) & 0x01);
            }

            // extra fields
            int base_extra = 36;
            output.AppendFormat("{0},", rXData[base_extra]);        // extra_field6
            output.AppendFormat("{0},", rXData[base_extra + 1]);    // extra_field6_color
            output.AppendFormat("{0},", rXData[base_extra + 2]);    // extra_field6_audible

            output.AppendFormat("{0},", rXData[base_extra + 3]);    // field6_hysteresis_percent
            output.AppendFormat("{0},", rXData[base_extra + 4]);    // waypoint_hysteresis_percent
            output.AppendFormat("{0}", rXData[base_extra + 5]);     // fmax_bound_hysteresis_percent

            return output.ToString();
        }

        /// <summary>
        /// Reads the timer value as 16 bits from bytes 0-1, then six single bytes, so eight bytes
        /// are needed.
        /// </summary>
        private string ProcessTimerConfiguration(List<byte> rXData)
        {
            StringBuilder output = new StringBuilder();
            ushort value1 = BitConverter.ToUInt16(rXData.ToArray(), 0);
            output.AppendFormat("{0},", value1);

            output.AppendFormat("{0},", rXData[2]);
            output.AppendFormat("{0},", rXData[3]);
            output.AppendFormat("{0},", rXData[4]);
            output.AppendFormat("{0},", rXData[5]);
            output.AppendFormat("{0},", rXData[6]);
            output.AppendFormat("{0}", rXData[7]);

            return output.ToString();
        }

        private string ProcessPwmPfmInputConfig(List<byte> rXData)
        {
            StringBuilder output = new StringBuilder();

            byte[] data = rXData.ToArray();
            // Any length other than 15 gives a fixed default text rather than a partial read.
            if((data == null) || (data.Length != 15))
            {
                Debugger.Break();
                return ("0,0,0,10000,1000,6000,0");
            }

            output.AppendFormat("{0},", data[0]); // pwm_pfm_selection
            output.AppendFormat("{0},", data[1]); // pwm_pfm_signal_type

            ushort filter_size = BitConverter.ToUInt16(data, 2);
            output.AppendFormat("{0},", filter_size);

            ushort pwm_threshold = BitConverter.ToUInt16(data, 4);
            output.AppendFormat("{0},", pwm_threshold);

            // The two PFM thresholds are 32-bit little-endian values at offsets 6 and 10.
            uint pfm_low_threshold = BitConverter.ToUInt32(data, 6);
            output.AppendFormat("{0},", pfm_low_threshold);

            uint pfm_high_threshold = BitConverter.ToUInt32(data, 10);
            output.AppendFormat("{0},", pfm_high_threshold);

            output.AppendFormat("{0}", data[14]); // pin polarity

           return output.ToString();
        }

        /// <summary>
        /// Sends the animation configuration.
        /// </summary>
        /// <param name="configurationTextValues">The configuration text values.</param>
        /// <param name="test">if set to <c>true</c> [test].</param>
        /// <returns>True if the transmission is successful</returns>
        private bool SendAnimationConfiguration(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            // The test flag picks 225 for a preview upload and 193 for a stored write; the other
            // senders use the same 32 offset.
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 225 : 193) };
            List<byte> TXList = new List<byte>();

            Add8bit(0, 1, configurationTextValues[0], 0, TXList);                                                                               // audible override enable
            Add8bit(0, 100, configurationTextValues[1], (byte)100, TXList);                                                                     // default percent override level
            // The MAX_NUMSEGMENTS default becomes 10 in the byte.
            Add8bit(1, 255, configurationTextValues[2], MAX_NUMSEGMENTS, TXList);                                                                                              // main buffer save size
            AddEnumAsNumber(audibleOverridePinOptions, configurationTextValues[3], 0, TXList);                                                  // audible Override Pin
            AddEnumAsNumber(audibleOverrideTypeOptions, configurationTextValues[4], 0, TXList);                                                 // audible Override Type
            Add8bit(0, MAX_NUMSEGMENTS, configurationTextValues[5], (byte)2, TXList);

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) || 
                (message.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends the mode as a 16-bit index into modeSelectionTypes; an unknown name sends 0, which
        /// is Segment.
        /// </summary>
        private bool SendModeSelection(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xE7 : 0xC7) };
            List<byte> TXList = new List<byte>();

            AddEnumAsNumber16(modeSelectionTypes, configurationTextValues[0], 0, TXList);

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends the segment configuration.
        /// </summary>
        /// <param name="configurationTextValues">The configuration text values.</param>
        /// <param name="test">if set to <c>true</c> [test].</param>
        /// <returns>True if the transmission is successful</returns>
        private bool SendSegmentConfig(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 0xE8 : 200) };
            List<byte> TXList = new List<byte>();

            // General device settings first...
            Add8bit(0, 15, configurationTextValues[0], 0, TXList);                                  // device global speed
            AddEnumAsNumber(intensityOptions, configurationTextValues[1], 3, TXList);               // device global initensity
            AddEnumAsNumber(disabledEnabledTypes, configurationTextValues[2], 1, TXList);           // device global visual enabled

            // Each segment takes eleven text fields after the three global ones, so the section
            // needs 113 values.
            for (int i = 0; i < (MAX_NUMSEGMENTS * 11); i+= 11)
            {
                AddEnumAsNumber(segmentInputOptions, configurationTextValues[3 + i], 0, TXList);    // visual global input index

                AddEnumAsNumber(animationTypes, configurationTextValues[3 + i + 1], 0, TXList);     // visual animation type

                // byte.Parse throws on non-numeric or too large text, unlike the TryParse in
                // SendSignalConfig; brightness above 15 loses bits when shifted into a byte.
                byte foo = (byte)(byte.Parse(configurationTextValues[3 + i + 3]) << 4); // LED Brightness
                foo |= byte.Parse(configurationTextValues[3 + i + 2]); // LED Darkness
                TXList.Add(foo);

                // this bit is messy, but its done before so it is easier to use an existing method to finish construction than it is to unify everything
                foo = 0;
                if (intensityOptions.Contains(configurationTextValues[3 + i + 4]))
                {
                    foo = (byte)Array.IndexOf(intensityOptions, configurationTextValues[3 + i + 4]);
                }

                byte bar = 0;
                if (intensityOptions.Contains(configurationTextValues[3 + i + 5]))
                {
                    bar = (byte)Array.IndexOf(intensityOptions, configurationTextValues[3 + i + 5]);
                    // Bits 0-2 hold the first intensity, bits 3-5 the second and bits 6-7 the
                    // speed; Custom (3) for speed fits in two bits.
                    bar = (byte)((bar & 0x07) << 3);
                }
                foo |= bar;

                bar = 0;
                if (speedOptions.Contains(configurationTextValues[3 + i + 6]))
                {
                    bar = (byte)Array.IndexOf(speedOptions, configurationTextValues[3 + i + 6]);
                    bar = (byte)((bar & 0x03) << 6);
                }
                foo |= bar;
                TXList.Add(foo);

                bar = 0;
                if (patternOptions.Contains(configurationTextValues[3 + i + 7]))
                {
                    bar = (byte)Array.IndexOf(patternOptions, configurationTextValues[3 + i + 7]);
                }
                foo = bar;
                
                bar = 0;
                if (directionOptions.Contains(configurationTextValues[3 + i + 8]))
                {
                    bar = (byte)Array.IndexOf(directionOptions, configurationTextValues[3 + i + 8]);
                    // Direction occupies bit 3 only and audible bits 4-5.
                    bar = (byte)((bar & 0x01) << 3);
                }
                foo |= bar;

                bar = 0;
                if (audibleOptions.Contains(configurationTextValues[3 + i + 9]))
                {
                    bar = (byte)Array.IndexOf(audibleOptions, configurationTextValues[3 + i + 9]);
                    bar = (byte)((bar & 0x03) << 4);
                }
                foo |= bar;
                
                TXList.Add(foo);
            }

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();

           return true;
        }

        /// <summary>
        /// Sends the signal configuration.
        /// </summary>
        /// <param name="configurationTextValues">The configuration text values.</param>
        /// <param name="test">if set to <c>true</c> [test].</param>
        /// <returns>True if the transmission is successful</returns>
        private bool SendSignalConfig(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 233 : 201) };
            List<byte> TXList = new List<byte>();

            Add8bit(0, MAX_NUMSEGMENTS-3, configurationTextValues[0], 0, TXList);                   // master index (max 7)
            Add8bit(0, 1, configurationTextValues[1], 0, TXList);                                   // enable audible override

            bool foo = true;
            // Eight signals of eleven fields each follow the two header values, so the section
            // needs 90 values.
            for(int i = 0; i < (MAX_NUMSEGMENTS - 2); i++)
            {
                int index = 2 + i * 11;
                AddEnumAsNumber(animationSignalTypes, configurationTextValues[index], 0, TXList);   // signal type

                byte temp;
                // A failed parse leaves temp at 0 and clears foo, so the whole send is reported
                // failed after it is transmitted.
                foo &= byte.TryParse(configurationTextValues[index + 1], out temp);
                byte darkness = temp;
                foo &= byte.TryParse(configurationTextValues[index + 2], out temp);
                // Brightness goes in the high nibble and darkness in the low; 5 and 3 make 0x53.
                // Values above 15 spill into other bits.
                TXList.Add((byte)((temp << 4) | darkness)); // LED Brightness + Darkness

                temp = 0;
                if (intensityOptions.Contains(configurationTextValues[index + 3]))
                {
                    temp = (byte)Array.IndexOf(intensityOptions, configurationTextValues[index + 3]);
                }

                if (intensityOptions.Contains(configurationTextValues[index + 4]))
                {
                    temp |=  (byte)(Array.IndexOf(intensityOptions, configurationTextValues[index + 4]) << 3);
                }

                if (speedOptions.Contains(configurationTextValues[index + 5]))
                {
                    temp |= (byte)(Array.IndexOf(speedOptions, configurationTextValues[index + 5]) << 6);
                }
                TXList.Add(temp);

                temp = 0;
                if (patternOptions.Contains(configurationTextValues[index + 6]))
                {
                    temp = (byte)Array.IndexOf(patternOptions, configurationTextValues[index + 6]);
                }

                if (directionOptions.Contains(configurationTextValues[index + 7]))
                {
                    temp |= (byte)(Array.IndexOf(directionOptions, configurationTextValues[index + 7]) << 3);
                }

                if (audibleOptions.Contains(configurationTextValues[index + 8]))
                {
                    temp |= (byte)(Array.IndexOf(audibleOptions, configurationTextValues[index + 8]) << 4);
                }

                byte bar;
                foo &= byte.TryParse(configurationTextValues[index + 9], out bar);
                // The field at index+9 lands in bits 6 and up, and index+10 in bit 7.
                temp |= (byte)(bar << 6);

                byte rsv;
                foo &= byte.TryParse(configurationTextValues[index + 10], out rsv);
                temp |= (byte)(rsv << 7);
                
                TXList.Add(temp);
            }

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0) || !foo)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        private bool SendLevelThresholdParameters(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 234 : 202) };
            List<byte> TXList = new List<byte>();

            // audible animation type
            AddEnumAsNumber(animationTypes, configurationTextValues[0], 1, TXList);   // signal type

            bool foo = true;

            // audible darkness and brightness
            byte temp;
            foo &= byte.TryParse(configurationTextValues[1], out temp);    // darkness
            byte darkness = temp;
            foo &= byte.TryParse(configurationTextValues[2], out temp);    // brightness
            TXList.Add((byte)((temp << 4) | darkness)); // LED Brightness + Darkness

            // audible intensity, speed, pattern, audible
            temp = 0x40;    // assume custom is default
            if (intensityOptions.Contains(configurationTextValues[3]))
            {
                temp &= 0xF8;
                temp |= (byte)Array.IndexOf(intensityOptions, configurationTextValues[3]);
            }

            if (intensityOptions.Contains(configurationTextValues[4]))
            {
                temp &= 0xC7;
                temp |= (byte)(Array.IndexOf(intensityOptions, configurationTextValues[4]) << 3);
            }

            if (speedOptions.Contains(configurationTextValues[5]))
            {
                temp &= 0x3F;
                temp |= (byte)(Array.IndexOf(speedOptions, configurationTextValues[5]) << 6);
            }
            TXList.Add(temp);

            temp = 0;
            if (patternOptions.Contains(configurationTextValues[6]))
            {
                temp = (byte)Array.IndexOf(patternOptions, configurationTextValues[6]);
            }

            if (directionOptions.Contains(configurationTextValues[7]))
            {
                temp |= (byte)(Array.IndexOf(directionOptions, configurationTextValues[7]) << 3);
            }

            if (audibleOptions.Contains(configurationTextValues[8]))
            {
                temp |= (byte)(Array.IndexOf(audibleOptions, configurationTextValues[8]) << 4);
            }

            byte bar;
            foo &= byte.TryParse(configurationTextValues[9], out bar);
            temp |= (byte)(bar << 6);

            byte rsv;
            // MAX_NUMSEGMENTS is used as the number 10 here, the field after index 9.
            foo &= byte.TryParse(configurationTextValues[MAX_NUMSEGMENTS], out rsv);
            temp |= (byte)(rsv << 7);

            TXList.Add(temp);

            // visual, audible, subsequent, dominance, and type bits
            int index = 11;
            for (int i = 0; i < 4; i++)
            {
                // The four steady blocks are fifteen text fields each, starting at 11, 26, 41 and
                // 56.
                index = 11 + i * 15;
                Add8bit(0, 1, configurationTextValues[index], 0, TXList);           // visual
                Add8bit(0, 100, configurationTextValues[index + 1], 20, TXList);     // audible
                Add8bit(0, 1, configurationTextValues[index + 2], 0, TXList);       // subsequent
                Add8bit(0, 1, configurationTextValues[index + 3], 0, TXList);       // dominance
                AddEnumAsNumber(animationTypes, configurationTextValues[index + 4], 1, TXList);   // animation type

                foo &= byte.TryParse(configurationTextValues[index + 5], out temp);    // darkness
                darkness = temp;
                foo &= byte.TryParse(configurationTextValues[index + 6], out temp);    // brightness
                TXList.Add((byte)((temp << 4) | darkness)); // LED Brightness + Darkness

                temp = 0x40;    // assume custom is default
                if (intensityOptions.Contains(configurationTextValues[index+7]))
                {
                    temp &= 0xF8;
                    temp |= (byte)Array.IndexOf(intensityOptions, configurationTextValues[index+7]);
                }

                if (intensityOptions.Contains(configurationTextValues[index + 8]))
                {
                    temp &= 0xC7;
                    temp |= (byte)(Array.IndexOf(intensityOptions, configurationTextValues[index + 8]) << 3);
                }

                if (speedOptions.Contains(configurationTextValues[index + 9]))
                {
                    temp &= 0x3F;
                    temp |= (byte)(Array.IndexOf(speedOptions, configurationTextValues[index + 9]) << 6);
                }
                TXList.Add(temp);

                temp = 0;
                // index + MAX_NUMSEGMENTS is index + 10, the pattern field between index+9 and
                // index+11.
                if (patternOptions.Contains(configurationTextValues[index + MAX_NUMSEGMENTS]))
                {
                    temp = (byte)Array.IndexOf(patternOptions, configurationTextValues[index + MAX_NUMSEGMENTS]);
                }

                if (directionOptions.Contains(configurationTextValues[index + 11]))
                {
                    temp |= (byte)(Array.IndexOf(directionOptions, configurationTextValues[index + 11]) << 3);
                }

                if (audibleOptions.Contains(configurationTextValues[index + 12]))
                {
                    temp |= (byte)(Array.IndexOf(audibleOptions, configurationTextValues[index + 12]) << 4);
                }

                 foo &= byte.TryParse(configurationTextValues[index + 13], out bar);
                temp |= (byte)(bar << 6);

                foo &= byte.TryParse(configurationTextValues[index + 14], out rsv);
                temp |= (byte)(rsv << 7);

                TXList.Add(temp);
            }

            // extra settings
            index = 11 + 4 * 15;
            Add8bit(0, 255, configurationTextValues[index], 6, TXList);
            AddEnumAsNumber(intensityOptions, configurationTextValues[index + 1], 3, TXList);   // color intensity

            Add8bit(0, 1, configurationTextValues[index + 2], 0, TXList);
            Add8bit(0, 1, configurationTextValues[index + 3], 1, TXList);
            Add8bit(0, 3, configurationTextValues[index + 4], 0, TXList); // waypoint Hysteresis
            Add8bit(0, 3, configurationTextValues[index + 5], 0, TXList);

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0) || !foo)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        private bool SendTimerConfiguration(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 239 : 207) };
            List<byte> TXList = new List<byte>();

            // Timer value, 16 bits LSB first, followed by six single bytes in the order the read
            // side returns them.
            Add16bit(0, 65535, configurationTextValues[0], 30, TXList); // timer value
            Add8bit(0, 3, configurationTextValues[1], 0, TXList); // time unit selection
            Add8bit(0, 1, configurationTextValues[2], 1, TXList); // decimal select
            Add8bit(0, 7, configurationTextValues[3], 2, TXList); // color select
            Add8bit(0, 7, configurationTextValues[4], 0, TXList); // fill color
            Add8bit(0, 7, configurationTextValues[5], 1, TXList); // audible select
            Add8bit(0, 1, configurationTextValues[6], 0, TXList); // count direction

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        private bool SendPwmPfmInputConfig(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 241 : 209) };
            List<byte> TXList = new List<byte>();

            Add8bit(0, 1, configurationTextValues[0], 0, TXList); // pwm pfm selection
            Add8bit(0, 2, configurationTextValues[1], 0, TXList); // pwm or pfm signal type
            Add16bit(0, 10000, configurationTextValues[2], 0, TXList); // filter length
            Add16bit(0, 10000, configurationTextValues[3], 10000, TXList); // pwm threshold
            // Both PFM thresholds go out as 32-bit little-endian values, making a 15-byte payload
            // that matches the length ProcessPwmPfmInputConfig expects.
            Add32bit(1000, 100000, configurationTextValues[4], 1000, TXList); // pfm low threshold
            Add32bit(1000, 100000, configurationTextValues[5], 6000, TXList); // pfm high threshold
            Add8bit(0, 3, configurationTextValues[6], 0, TXList); // polarity selection

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends the input configuration.
        /// </summary>
        /// <param name="configurationTextValues">The configuration text values.</param>
        /// <param name="test">if set to <c>true</c> [test].</param>
        /// <returns>True if the transmission is successful</returns>
        private bool SendInputConfig(string[] configurationTextValues, bool test)
        {
            // This method is not called anywhere in the code here.
            Debugger.Break();
            _sendList.Clear();
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)(test ? 240 : 208) };
            List<byte> TXList = new List<byte>();

            Add8bit(0, 255, configurationTextValues[0], 255, TXList); // globalPolarity
            Add16bit(1, 65535, configurationTextValues[1], 5, TXList); // idleTimer
            AddEnumAsNumber(inputPolarityConfigOptions, configurationTextValues[2], 0, TXList); // global Polarity

            for (int i = 0; i < 7; i++)
            {
                AddEnumAsNumber(inputChannelPolarityOptions, configurationTextValues[3 + i * 2], 0, TXList); // base polarity
                Add16bit(0, 65535, configurationTextValues[3 + i * 2 + 1], 32, TXList); // baseFreqValue (estimate)
            }

            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends the test reload all configs.
        /// </summary>
        /// <returns>True if the transmission is successful</returns>
        private bool SendTestReloadAllConfigs()
        {
            _sendList.Clear();
            // Sub-command 118 under 223 makes the device reload its stored settings; the zero
            // bytes fill the rest of the payload.
            var message = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 223 };
            List<byte> TXList = new List<byte>();

            Add8bit(118, 118, "118", 118, TXList); // command
            Add8bit(0, 0, "0", 0, TXList);
            Add32bit(0, 0, "0", 0, TXList);
            message.TXData = TXList;
            _sendList.Add(message);
            _commsInterface.SyncTXRX(_sendList);

            if ((message == null) || (message.TXStatus != message.RXStatus) || (message.TXStatus != Comms.Errors.NoError) ||
                (message.RXDataLength < 0))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends an end to each of the three preview kinds with no settings upload; each call takes
        /// and frees the busy flag itself, so this must not run while the flag is held.
        /// </summary>
        private bool ExitAllPreviewModes()
        {
            bool retVal = true;
            bool[] previewActive = new bool[11];

            retVal &= PreviewSegment(null, false, previewActive);
            // Index 0 takes the single-signal path, not the -1 segment path.
            retVal &= PreviewSignal(null, false, 0, false);
            retVal &= PreviewLevel(null, false, 0, false);
            return retVal;
        }

        /// <summary>
        /// Sends the configurations.
        /// </summary>
        /// <param name="configStr">The configuration string.</param>
        /// <param name="test">if set to <c>true</c> [test].</param>
        /// <returns>True if the transmission is successful</returns>
        private bool SendConfigurations(string configStr, bool test)
        {
            // This layout differs from the one Configure reads: section 0 is skipped and sections
            // 1 to 7 hold mode, segment, signal, level, timer, PWM/PFM and animation, so eight
            // sections are needed.
            string[] configSections = configStr.Split(':');

            string[] modeSelectionTextValues = configSections[1].Split(',');

            string[] segmentConfigTextValues = configSections[2].Split(',');
            string[] signalConfigTextValues = configSections[3].Split(',');
            string[] levelThresholdParametersTextValues = configSections[4].Split(',');

            string[] timerConfigTextValues = configSections[5].Split(',');
            string[] pwmPfmInputConfigTextValues = configSections[6].Split(',');
            string[] animationConfigTextValues = configSections[7].Split(',');
            
            bool retVal = true;

            // Every section is sent even after one fails; the results are ANDed.
            retVal &= SendModeSelection(modeSelectionTextValues, test);
            retVal &= SendSegmentConfig(segmentConfigTextValues, test);
            retVal &= SendSignalConfig(signalConfigTextValues, test);
            retVal &= SendLevelThresholdParameters(levelThresholdParametersTextValues, test);
            retVal &= SendTimerConfiguration(timerConfigTextValues, test);
            retVal &= SendPwmPfmInputConfig(pwmPfmInputConfigTextValues, test);
            retVal &= SendAnimationConfiguration(animationConfigTextValues, test);
            
            return (retVal);
        }
    }
}
