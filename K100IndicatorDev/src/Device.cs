/*
 * Talks to a K100 indicator over a serial link through an ISyncComms object. ConnectAsync sets up
 * the comms and calls VerifyCommWithDevice, which sends a discovery request and uses the reported
 * model number or firmware byte to decide whether the PWM/PFM commands are available. Configure
 * and PreviewNewState turn comma-separated option strings into packed 9-byte state records and
 * send them as ExtendedGaldeNo messages. ReadConfiguration sends a batch of read commands and
 * turns each reply back into comma-separated text, with the sections joined by colons. Every
 * exchange shares _sendList, clearing it before and after use, and judges success from the
 * message's TX/RX status and received length. The _supportsPulsePro flag must be set by
 * verification before Configure or ReadConfiguration, because it decides whether the PWM/PFM
 * messages are sent or read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;

using SensonixIFCs;
using CommsLib;
using System.IO.Ports;
using System.Globalization;

namespace K100IndicatorDev
{
    /// <summary>
    /// Holds one comms object and one target address, and sends every command to _galdeNoAddr.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        // These are special cases we don't really understand at this point
        String _k100SpecialFWID = "251617";

        /// <summary>
        /// Cast to byte or int, Disabled is 0 and Enabled is 1. These values are used as the enable
        /// bit in range entries and as flags written into the read-back strings.
        /// </summary>
        private enum DisabledEnabled { Disabled, Enabled };

        /// <summary>
        /// Static, so one lock is shared by every Device instance; only VerifyCommWithDevice takes
        /// it.
        /// </summary>
        static private object CommsLock = new object();
        /// <summary>
        /// Length of one state record, both in the payload Configure builds and in the reply parsed
        /// by ProcessAnimConfigData.
        /// </summary>
        private readonly int NUM_BYTES_PER_STATE = 9;
        /// <summary>
        /// Sixteen animation states in the state data, and sixteen two-byte entries in the PWM/PFM
        /// range messages.
        /// </summary>
        private readonly int NUM_STATE = 16;
        /// <summary>
        /// Number of values covering all states in Configure's first section: 16 states of 13
        /// values each gives 16 × 13 = 208. The three counter values follow at indexes 208 to 210.
        /// </summary>
        private readonly int NUM_ANIMATION_CFG = 208;

        // These string arrays are the possible TextBox options found in the UI
        // There is a relationship between these option strings and number
        // that they are converted into that mirrors the K100 Banner Indicator
        // firmware
        private string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Twelve entries with indexes 0 to 11, so every index fits in the low nibble that
        /// Configure masks with 0x0F.
        /// </summary>
        private string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash",
            "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep",
            "Sequence", "Wave", "Double Wave" };
        /// <summary>
        /// Maps the 4-bit type read back from the device to the value reported in the string.
        /// Indexes 4 to 7 all give 4, and 9 and 10 both give 6, so a type sent as 7 ('Intensity
        /// Sweep') reads back as 4.
        /// </summary>
        private int[] animationTypeLookup = { 0, 1, 2, 3, 4, 4, 4, 4, 5, 6, 6, 7 };
        /// <summary>
        /// The index is masked to two bits (0x3) and placed in bits 0–1 of the state's second byte.
        /// </summary>
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        /// <summary>
        /// The index is masked to three bits and shifted into bits 5–7 of the state's first byte.
        /// </summary>
        private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        /// <summary>
        /// Index 0 or 1 goes into bit 4 of the state's first byte.
        /// </summary>
        private string[] directionOptions = { "CCW", "CW" };
        private string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };
        /// <summary>
        /// The index is masked to two bits and shifted into bits 2–3 of the state's second byte.
        /// </summary>
        private string[] hapticOptions = { "Off", "On", "Pattern", "Advanced Audible" };
        /// <summary>
        /// The index is masked to two bits and placed in bits 0–1 of the state's last byte.
        /// </summary>
        private string[] AudibleVolumeOptions = { "Off", "Low", "Medium", "High" };
        /// <summary>
        /// The index is shifted left by 2 without a mask into the same byte as the volume. For
        /// example, 'Custom' at index 13 becomes 13 &lt;&lt; 2 = 52 (0x34).
        /// </summary>
        private string[] AudibleTypeOptions = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "", "Jingle", "Melody 1", "Melody 2", "Melody 3", "Custom" };
        /// <summary>
        /// Created in the constructor. Every send goes through its SyncTXRX, and its CommsBuffer
        /// collects the log lines this class adds.
        /// </summary>
        private ISyncComms _commsInterface;

        /// <summary>
        /// Put in every outgoing message. It is 0 until ConnectAsync stores the caller's address.
        /// </summary>
        private byte _galdeNoAddr;

        /// <summary>
        /// Backing field for Connected and IsConnected.
        /// </summary>
        private bool _commandConnected;

        /// <summary>
        /// Shared batch passed to SyncTXRX. Each method clears it before adding its own messages
        /// and again afterwards, so a message from an earlier call is never sent again.
        /// </summary>
        private List<IMessage> _sendList;

        /// <summary>
        /// Set to true by VerifyCommWithDevice when the firmware is 1.1 or later or the model
        /// number matches _k100SpecialFWID. No code in this class sets it back to false.
        /// </summary>
        private bool _supportsPulsePro;

        /// <summary>
        /// Fixed name returned by DeviceName.
        /// </summary>
        const string _devName = "K100Indicator";

        /// <summary>
        /// Creates the comms object but gives it no port settings; those come from ConnectAsync,
        /// which must run before any command is sent.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        /// <summary>
        /// Log collection owned by the comms object; the command methods add a line to it before
        /// their exchanges.
        /// </summary>
        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;

        /// <summary>
        /// Passes straight through to the comms object's StopTraffic token. The command methods
        /// replace it with a fresh, uncancelled token before each exchange.
        /// </summary>
        public CancellationToken StopToken { get { return _commsInterface.StopTraffic;  } set { _commsInterface.StopTraffic = value; } }

        /// <summary>
        /// Set to true by ConnectAsync before verification, and set back to false if verification
        /// fails.
        /// </summary>
        public bool Connected
        {
            get { return _commandConnected;  }
            set { _commandConnected = value; }
        }

        /// <summary>
        /// Second name for the same flag, so both interfaces read and write one value.
        /// </summary>
        public bool IsConnected { get => Connected; set => Connected = value; }

        /// <summary>
        /// Sends the whole state table as one 0xC1 message and, when PWM/PFM is supported, three
        /// more messages. configStr is split on ':': part 0 holds 208 state values plus three
        /// counters, part 1 the operation mode, part 2 eight input values, and part 3 sixteen
        /// ranges followed by a count. Returns false if any exchange fails. A missing part or a
        /// value that is not a number makes the parsing calls throw instead.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retVal = true;
            // A new token source that is never cancelled, so the exchange starts with a stop token
            // in the clear state.
            var cancelSource = new CancellationTokenSource();
            StopToken = cancelSource.Token;
            CommsBuffer.Add("Configure K100 Indicator with Animations");

            _sendList.Clear();
            ExtendedGaldeNo myMessage = new ExtendedGaldeNo(false);
            myMessage.TXCommandEnum = 0xC1;
            myMessage.TXAddress = _galdeNoAddr;
            List<byte> _dataList = new List<byte>();
            // Separating configuration string here between Device, PullProSettings and Color UI
            string[] separateConfigurationString = configStr.Split(':');
            // Each state uses 13 consecutive values: 0 type, 1 and 2 custom periods, 3 and 4
            // intensities, 5 speed, 6 pattern, 7 direction, 8 delay, 9 haptic, 10 volume and 11
            // audible type. Value 12 is not read.
            string[] configurationTextValues = separateConfigurationString[0].Split(',');

            _dataList.Clear();
            //For each state:
            for (int i = 0; i < NUM_ANIMATION_CFG; i += 13)
            {
                //animation types
                byte animationType = 0x0F;
                // The type goes into the low four bits, and a string not in the list gives 0
                // ('Off'). For example, 'Chase' is index 6, and 6 & 0x0F = 6.
                if (animationTypes.Contains(configurationTextValues[i]))
                {
                    animationType = (byte)(animationType & (byte)Array.IndexOf(animationTypes, configurationTextValues[i]));
                }
                else
                {
                    animationType = 0;
                }

                //direction
                byte direction = 0;
                // 'CW' is index 1, which becomes 1 << 4 = 0x10. A string not in the list leaves
                // bit 4 clear.
                if (directionOptions.Contains(configurationTextValues[i + 7]))
                {
                    direction = ((byte)Array.IndexOf(directionOptions, configurationTextValues[i + 7]));
                    direction = (byte)((direction & 0x1) << 4);
                }

                //pattern
                byte pattern = 0;
                // The pattern goes into bits 5–7: 'SOS' is index 3, and 3 << 5 = 0x60.
                if (patternOptions.Contains(configurationTextValues[i + 6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, configurationTextValues[i + 6]);
                    pattern = (byte)((pattern & 0x7) << 5);
                }

                //bitwise or all the above together into a single byte to make the total 6th byte
                byte totalField = (byte)(pattern | direction | animationType);
                // First byte of the state. With 'SOS', 'CW' and 'Chase' it is 0x60 | 0x10 | 0x06 =
                // 0x76, which ProcessAnimConfigData splits back into pattern 3, direction 1 and
                // type 6.
                _dataList.Add(totalField);

                //speed
                byte speed = 0;
                // Speed goes into bits 0–1, so 'Fast' gives 2.
                if (speedOptions.Contains(configurationTextValues[i + 5]))
                {
                    speed = ((byte)Array.IndexOf(speedOptions, configurationTextValues[i + 5]));
                    speed = (byte)(speed & 0x3);
                }

                byte hapticMode = 0;
                // 'Pattern' is index 2 and becomes 2 << 2 = 8. Combined with 'Fast', the second
                // state byte is 0x0A.
                if (hapticOptions.Contains(configurationTextValues[i + 9]))
                {
                    hapticMode = (byte)Array.IndexOf(hapticOptions, configurationTextValues[i + 9]);
                    hapticMode = (byte)((hapticMode & 0x3) << 2);
                }
                //bitwise or the haptic with the speed to make the total 7th field
                _dataList.Add((byte)(hapticMode | speed)); // 0 indicates haptic is off
                _dataList.Add((byte)0); // Undefined
                _dataList.Add((byte)0); // Undefined
                // Convert.ToByte throws on text that is not a whole number from 0 to 255. This
                // byte is offset 4 of the state.
                _dataList.Add(Convert.ToByte(configurationTextValues[i + 8])); // Store the delay
                _dataList.Add(0); // spare

                // Only five bits of each custom period are kept, so 40 (0b101000) is sent as 8.
                // byte.Parse throws on values above 255.
                byte secondCustom = (byte)(byte.Parse(configurationTextValues[i + 2]) & 0x1F);
                byte firstCustom = (byte)(byte.Parse(configurationTextValues[i + 1]) & 0x1F);

                //intensity
                byte color1 = 0;
                // The intensity goes into bits 5–7 and the period into bits 0–4 of the same byte.
                // For example, 'Low' (2) with period 10 gives 0x40 | 0x0A = 0x4A.
                if (intensityOptions.Contains(configurationTextValues[i + 3]))
                {
                    color1 = (byte)Array.IndexOf(intensityOptions, configurationTextValues[i + 3]);
                    color1 = (byte)((color1 & 0x7) << 5);
                }
                byte color2 = 0;
                if (intensityOptions.Contains(configurationTextValues[i + 4]))
                {
                    color2 = (byte)Array.IndexOf(intensityOptions, configurationTextValues[i + 4]);
                    color2 = (byte)((color2 & 0x7) << 5);
                }

                _dataList.Add((byte)((color1) | firstCustom)); // Or first color and custom 1 then store

                _dataList.Add((byte)((color2) | secondCustom)); // Or second color and custom 2 then store

                // Volume goes into bits 0–1 and the audible type into bit 2 and up. For example,
                // 'High' (3) with 'Whoop' (3) gives 0x0C | 0x03 = 0x0F.
                byte audibleVolumeMode = 0;
                if (AudibleVolumeOptions.Contains(configurationTextValues[i + 10]))
                {
                    audibleVolumeMode = (byte)Array.IndexOf(AudibleVolumeOptions, configurationTextValues[i + 10]);
                    audibleVolumeMode = (byte)(audibleVolumeMode & 0x3);
                }
                byte audibleTypeMode = 0;
                if (AudibleTypeOptions.Contains(configurationTextValues[i + 11]))
                {
                    audibleTypeMode = (byte)Array.IndexOf(AudibleTypeOptions, configurationTextValues[i + 11]);
                    audibleTypeMode = (byte)(audibleTypeMode << 2);
                }
                _dataList.Add((byte)(audibleTypeMode | audibleVolumeMode)); //  Store audible type and volume mode
            }
            //Operation mode:
            _dataList.Add((byte)0xFF);
            // After the sixteen 9-byte states (144 bytes), payload bytes 144 to 149 are all sent
            // as 0xFF.
            _dataList.Add((byte)0xFF);
            _dataList.Add((byte)0xFF);
            _dataList.Add((byte)0xFF);
            _dataList.Add((byte)0xFF);
            _dataList.Add((byte)0xFF);
            // The three counters go to payload offsets 150, 151 and 152, the same offsets
            // ProcessAnimConfigData reads back. byte.Parse throws on values above 255.
            _dataList.Add(byte.Parse(configurationTextValues[NUM_ANIMATION_CFG])); // First Counter value
            _dataList.Add(byte.Parse(configurationTextValues[NUM_ANIMATION_CFG + 1]));
            _dataList.Add(byte.Parse(configurationTextValues[NUM_ANIMATION_CFG + 2]));
            _dataList.Add((byte)0); // spare
            myMessage.TXData = _dataList;
            _sendList.Add(myMessage);
            // Blocks until the exchange ends. The result is then read from the status and length
            // fields of the message itself.
            _commsInterface.SyncTXRX(_sendList);
            // Success needs matching TX and RX status, both OK, and a received length that is not
            // negative. A reply of zero bytes therefore still counts as success here.
            if (myMessage == null || myMessage.TXStatus != myMessage.RXStatus
                || myMessage.TXStatus != Comms.Errors.OK
                || myMessage.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            // The PWM/PFM sections are read only on devices that support them, so for other
            // devices a string holding only part 0 is enough.
            if(_supportsPulsePro)
            {
                string[] separateInputConfiguration = separateConfigurationString[2].Split(',');
                string[] separateRangeConfiguration = separateConfigurationString[3].Split(',');
                // Because &= does not short-circuit, a failed step keeps the result false but
                // every later message is still sent.
                retVal &= SendOperationMode(separateConfigurationString[1]);
                retVal &= SendPwmPfmInputConfig(separateInputConfiguration);
                retVal &= SendPwmPfmRangeConfig(separateRangeConfiguration);
            }            
            return retVal;
        }

        /// <summary>
        /// Sends the mode as a one-byte 0xB1 message, using the same success test as Configure.
        /// byte.Parse throws if mode is not a number from 0 to 255.
        /// </summary>
        private bool SendOperationMode(string mode)
        {
            bool retVal = true;
            _sendList.Clear();
            ExtendedGaldeNo operationModeMessage = new ExtendedGaldeNo(false);
            operationModeMessage.TXCommandEnum = 0xB1;
            operationModeMessage.TXAddress = _galdeNoAddr;
            List<byte> _dataList = new List<byte>();

            _dataList.Add(byte.Parse(mode));
            operationModeMessage.TXData = _dataList;
            _sendList.Add(operationModeMessage);
            _commsInterface.SyncTXRX(_sendList);
            if (operationModeMessage == null || operationModeMessage.TXStatus != operationModeMessage.RXStatus
                || operationModeMessage.TXStatus != Comms.Errors.OK
                || operationModeMessage.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }
        /// <summary>
        /// Builds a 16-byte 0xE4 payload from eight values. It holds two raw bytes, two 16-bit PWM
        /// limits and two 32-bit PFM limits (each low byte first), then two more raw bytes. This is
        /// the same layout ProcessPwmPfmConfigData reads back.
        /// </summary>
        private bool SendPwmPfmInputConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();
            ExtendedGaldeNo PwmPfmInputConfigMessage = new ExtendedGaldeNo(false);
            PwmPfmInputConfigMessage.TXAddress = _galdeNoAddr;
            PwmPfmInputConfigMessage.TXCommandEnum = 0xE4;
            List<byte> _dataList = new List<byte>();

            _dataList.Add(byte.Parse(configurationTextValues[0]));
            _dataList.Add(byte.Parse(configurationTextValues[1]));
            // Limits outside 0–10000 are replaced by the default given here: 0 for the minimum and
            // 10000 for the maximum.
            Add16bit(0, 10000, configurationTextValues[2], 0, _dataList);
            Add16bit(0, 10000, configurationTextValues[3], 10000, _dataList);
            // PFM limits must lie in 1000–100000; outside that range they become 1000 and 6000.
            // Text that does not parse gives 0, which is below 1000, so it also takes the default.
            Add32bit(1000, 100000, configurationTextValues[4], 1000, _dataList);
            Add32bit(1000, 100000, configurationTextValues[5], 6000, _dataList);
            _dataList.Add(byte.Parse(configurationTextValues[6]));
            _dataList.Add(byte.Parse(configurationTextValues[7]));

            PwmPfmInputConfigMessage.TXData = _dataList;
            _sendList.Add(PwmPfmInputConfigMessage);
            _commsInterface.SyncTXRX(_sendList);
            if (PwmPfmInputConfigMessage == null || PwmPfmInputConfigMessage.TXStatus != PwmPfmInputConfigMessage.RXStatus
                || PwmPfmInputConfigMessage.TXStatus != Comms.Errors.OK
                || PwmPfmInputConfigMessage.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            return retVal;
        }
        /// <summary>
        /// Sends sixteen two-byte entries as a 0xE5 message. Values 0–15 are the input ranges and
        /// the last value is the number of enabled entries. Each entry's first byte is the range
        /// shifted left one bit with the enable flag in bit 0. Its second byte is the entry's index
        /// shifted left one bit.
        /// </summary>
        private bool SendPwmPfmRangeConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();
            ExtendedGaldeNo PwmPfmRangeConfigMessage = new ExtendedGaldeNo(false);
            PwmPfmRangeConfigMessage.TXAddress = _galdeNoAddr;
            PwmPfmRangeConfigMessage.TXCommandEnum = 0xE5;
            List<byte> _dataList = new List<byte>();

            // int.Parse throws if the count is not a number. A count above 16 enables all sixteen
            // entries, and a count of zero or less enables none.
            int inputRangeCount = int.Parse(configurationTextValues[configurationTextValues.Length - 1]);

            for (int i = 0; i < NUM_STATE; i++)
            {
                byte isEnableByte = (byte)DisabledEnabled.Disabled;
                // Entries below the count are enabled, so a count of 3 enables three entries
                // (0–2).
                if (i < inputRangeCount)
                {
                    isEnableByte = (byte)DisabledEnabled.Enabled;
                }
                // For example, range 5 in an enabled entry gives (5 << 1) | 1 = 11 (0x0B). The
                // cast to byte drops the top bit of any range above 127.
                byte inputRange = (byte)((int.Parse(configurationTextValues[i])) << 1 | isEnableByte);
                _dataList.Add(inputRange);
                byte reservedByte = (byte)(0);
                // Entry 3 gets 3 << 1 = 6, with the reserved bit 0 left at 0.
                byte zeroRangeAndReservedByte = (byte)((i << 1) | reservedByte);
                _dataList.Add(zeroRangeAndReservedByte);
            }
            PwmPfmRangeConfigMessage.TXData = _dataList;
            _sendList.Add(PwmPfmRangeConfigMessage);
            _commsInterface.SyncTXRX(_sendList);
            if (PwmPfmRangeConfigMessage == null || PwmPfmRangeConfigMessage.TXStatus != PwmPfmRangeConfigMessage.RXStatus
                || PwmPfmRangeConfigMessage.TXStatus != Comms.Errors.OK
                || PwmPfmRangeConfigMessage.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            return retVal;
        }
        /// <summary>
        /// Sends one state for immediate display as a 0xC6 message. When starting, the payload is a
        /// leading 1, then the nine state bytes packed as in Configure, then 100 and 10. Otherwise
        /// it is a fixed 12-byte payload that begins with 0. Returns true only when the reply has
        /// at least five bytes.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            var retVal = false;
            var cancelSource = new CancellationTokenSource();
            StopToken = cancelSource.Token;

            CommsBuffer.Add("Preview K100Indicator");

            _sendList.Clear();
            ExtendedGaldeNo myMessage = new ExtendedGaldeNo(false);
            myMessage.TXAddress = _galdeNoAddr;
            myMessage.TXCommandEnum = 0xC6;
            List<byte> _dataList = new List<byte>();

            if (starting)
            {
                // Twelve values in the same order as one state of Configure's string (indexes
                // 0–11).
                string[] configurationTextValues = preViewData.Split(',');
                // A leading 1 marks a start request; the stop branch sends 0 in this position.
                _dataList.Add(1);

                //animation type
                byte animationType = 0x0F;
                if (animationTypes.Contains(configurationTextValues[0]))
                {
                    animationType = (byte)(animationType & (byte)Array.IndexOf(animationTypes, configurationTextValues[0]));
                }
                else
                {
                    animationType = 0;
                }

                //direction
                byte direction = 0;
                if (directionOptions.Contains(configurationTextValues[7]))
                {
                    direction = ((byte)Array.IndexOf(directionOptions, configurationTextValues[7]));
                    direction = (byte)((direction & 0x1) << 4);
                }

                //pattern
                byte pattern = 0;
                if (patternOptions.Contains(configurationTextValues[6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, configurationTextValues[6]);
                    pattern = (byte)((pattern & 0x7) << 5);
                }

                //bitwise or all the above together into a single byte to make the total 6th byte
                byte totalField = (byte)(pattern | direction | animationType);
                _dataList.Add(totalField);

                //speed
                byte speed = 0;
                if (speedOptions.Contains(configurationTextValues[5]))
                {
                    speed = ((byte)Array.IndexOf(speedOptions, configurationTextValues[5]));
                    speed = (byte)(speed & 0x3);
                }

                //haptics
                byte hapticMode = 0;
                if (hapticOptions.Contains(configurationTextValues[9]))
                {
                    hapticMode = (byte)Array.IndexOf(hapticOptions, configurationTextValues[9]);
                    hapticMode = (byte)((hapticMode & 0x3) << 2);
                }
                //bitwise or the haptic with the speed to make the total 7th field
                _dataList.Add((byte)(hapticMode | speed)); // 0 indicates haptic is off
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add(Convert.ToByte(configurationTextValues[8]));
                _dataList.Add((byte)0);

                // Value 2 is read into firstCustom and value 1 into secondCustom. Below, color1 is
                // combined with secondCustom, so intensity 3 pairs with period 1 exactly as in
                // Configure.
                byte firstCustom = (byte)(byte.Parse(configurationTextValues[2]) & 0x1F);
                byte secondCustom = (byte)(byte.Parse(configurationTextValues[1]) & 0x1F);

                //intensity
                byte color1 = 0;
                if (intensityOptions.Contains(configurationTextValues[3]))
                {
                    color1 = (byte)Array.IndexOf(intensityOptions, configurationTextValues[3]);
                    color1 = (byte)((color1 & 0x7) << 5);
                }
                byte color2 = 0;
                if (intensityOptions.Contains(configurationTextValues[4]))
                {
                    color2 = (byte)Array.IndexOf(intensityOptions, configurationTextValues[4]);
                    color2 = (byte)((color2 & 0x7) << 5);
                }

                // Or first color and custom 1 then store
                _dataList.Add((byte)((color1) | secondCustom));

                // Or second color and custom 2 then store
                _dataList.Add((byte)((color2) | firstCustom));
                byte audibleVolumeMode = 0;
                if (AudibleVolumeOptions.Contains(configurationTextValues[10]))
                {
                    audibleVolumeMode = (byte)Array.IndexOf(AudibleVolumeOptions, configurationTextValues[10]);
                    audibleVolumeMode = (byte)(audibleVolumeMode & 0x3);
                }
                byte audibleTypeMode = 0;
                if (AudibleTypeOptions.Contains(configurationTextValues[11]))
                {
                    audibleTypeMode = (byte)Array.IndexOf(AudibleTypeOptions, configurationTextValues[11]);
                    audibleTypeMode = (byte)(audibleTypeMode << 2);
                }
                _dataList.Add((byte)(audibleTypeMode | audibleVolumeMode)); // audible volume mode 0 indicates audible is off
                _dataList.Add((byte)(100)); //Preview Counter Value 1 is 100 ms
                _dataList.Add((byte)(10)); // Not used
            }
            else
            {
                // The stop payload has the same 12-byte layout. The state's first byte is 0
                // ('Off') and its second byte is 1, which is speed 'Standard' with haptics off.
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add((byte)1);
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add((byte)0);
                _dataList.Add((byte)100); // Preview Counter Value 1 is 100 ms
                _dataList.Add((byte)10); // Not used
            }

            myMessage.TXData = _dataList;
            _sendList.Add(myMessage);
            _commsInterface.SyncTXRX(_sendList);
            // Unlike Configure, a preview counts as a success only if at least five reply bytes
            // arrive.
            if (myMessage != null && myMessage.TXStatus == myMessage.RXStatus
                && myMessage.TXStatus == Comms.Errors.OK && myMessage.RXDataLength >= 5)
            {
                retVal = true;
            }

            else if (myMessage.RXDataLength == 0)
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retVal;
        }

        /// <summary>
        /// Always returns false and sends nothing.
        /// </summary>
        public bool PreviewState(int a, bool b)
        {
            return false;
        }

        /// <summary>
        /// Stores the address, sets up serial comms that retry on timeout, converts the timeout
        /// from seconds to milliseconds (×1000), and then runs VerifyCommWithDevice on a worker
        /// thread. Connected is already true while verification runs and is reset to false if it
        /// fails. The return value matches the verification result.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.Retry, (byte)15, commPort, Comms.ConnectionType.Serial, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            Connected = true;
            if (await Task.Run(() => VerifyCommWithDevice(0)) == false)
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
        /// Sends a discovery request and, on an OK reply of at least five bytes, reads the model
        /// number and firmware byte. It holds the static CommsLock throughout and uses the Retry
        /// timeout policy for this exchange. On the way out it switches to OnlyOnce, so later
        /// commands are tried only once.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retVal = false;

            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Retry;

                CommsBuffer.Add("Verify Comms with Device");
                // Set galdenoaddress only when provided with a value
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }

                _sendList.Clear();
                ExtendedGaldeNo validate = new ExtendedGaldeNo(false);
                validate.TXAddress = galdenoaddress;
                validate.TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest;
                _sendList.Add(validate);
                _commsInterface.SyncTXRX(_sendList);

                if (validate != null && validate.TXStatus == Comms.Errors.OK
                     && validate.RXStatus == Comms.Errors.OK && validate.RXDataLength >= 5)
                {
                    // Reply bytes 0–3, in the machine's byte order, form the model number, and its
                    // decimal text is compared with _k100SpecialFWID.
                    uint deviceModelNumber = BitConverter.ToUInt32(validate.RXData.Take(4).ToList().ToArray(), 0);
                    string dmNumber = deviceModelNumber.ToString();
                    // Byte 4 holds the version, with the major number in the high nibble and the
                    // minor in the low nibble. For example, 0x12 gives '1.2', which passes. 0x1A
                    // gives '1.10', which parses as 1.1 and also passes.
                    Byte firmwareId = validate.RXData.Skip(4).First();
                    byte mask = (byte)240;
                    byte mask2 = (byte)15;
                    byte firmwareIdShift = (byte)(firmwareId & mask);
                    byte firmwareIdShift2 = (byte)(firmwareId & mask2);
                    firmwareIdShift >>= 4;
                    var version = string.Format("{0}.{1}", firmwareIdShift, firmwareIdShift2);
                    // The en-US culture makes '.' the decimal separator whatever the machine's
                    // locale.
                    var culture = new CultureInfo("en-US");
                    bool devVer = double.Parse(version, culture) >= double.Parse("1.1", culture);
                    if(devVer || dmNumber.Equals(_k100SpecialFWID))
                    {
                        _supportsPulsePro = true;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
                // Reached only if nothing above throws. The lock is released either way.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.OnlyOnce;
            }
            return retVal;
        }
        /// <summary>
        /// Returns the fixed name 'K100Indicator'.
        /// </summary>
        public String DeviceName()
        {
            return _devName;

        }

        /// <summary>
        /// Returns the same collection object as CommsBuffer.
        /// </summary>
        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;                
        }

        /// <summary>
        /// Sends 0x3C, 0x81, 0x84 and 0x85 (plus 0xA4 and 0xA5 when PWM/PFM is supported) in one
        /// batch, then parses each reply. The result lists the parsed sections in that order, each
        /// followed by ':'. It is empty if any reply has no data, or if parsing throws one of the
        /// caught exception types.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            var cancelSource = new CancellationTokenSource();
            StopToken = cancelSource.Token;
            ExtendedGaldeNo readConfigByteA = new ExtendedGaldeNo(false);
            ExtendedGaldeNo readConfigByteB = new ExtendedGaldeNo(false);
            ExtendedGaldeNo readConfigByteC = new ExtendedGaldeNo(false);
            ExtendedGaldeNo readConfigByteD = new ExtendedGaldeNo(false);
            ExtendedGaldeNo readPwmPfmConfigByteE = new ExtendedGaldeNo(false);
            ExtendedGaldeNo readPwmPfmConfigByteF = new ExtendedGaldeNo(false);

            _sendList.Clear();
            readConfigByteA.TXAddress = _galdeNoAddr;
            readConfigByteA.TXCommandEnum = 0x3C;
            readConfigByteB.TXAddress = _galdeNoAddr;
            readConfigByteB.TXCommandEnum = 0x81;
            readConfigByteC.TXAddress = _galdeNoAddr;
            readConfigByteC.TXCommandEnum = 0x84;
            readConfigByteD.TXAddress = _galdeNoAddr;
            readConfigByteD.TXCommandEnum = 0x85;
            readPwmPfmConfigByteE.TXAddress = _galdeNoAddr;
            readPwmPfmConfigByteE.TXCommandEnum = 0xA4;
            readPwmPfmConfigByteF.TXAddress = _galdeNoAddr;
            readPwmPfmConfigByteF.TXCommandEnum = 0xA5;
            _sendList.Add(readConfigByteA);
            _sendList.Add(readConfigByteB);
            _sendList.Add(readConfigByteC);
            _sendList.Add(readConfigByteD);
            if(_supportsPulsePro)
            {
                _sendList.Add(readPwmPfmConfigByteE);
                _sendList.Add(readPwmPfmConfigByteF);
            }
            try
            {
                _commsInterface.SyncTXRX(_sendList);
                bool hasData = false;
                // Every reply in the batch must carry data; otherwise nothing is parsed and the
                // empty string is returned.
                if(_supportsPulsePro)
                {
                    if (readConfigByteA.RXDataLength > 0 && readConfigByteB.RXDataLength > 0 && readConfigByteC.RXDataLength > 0
                    && readConfigByteD.RXDataLength > 0 && readPwmPfmConfigByteE.RXDataLength > 0 && readPwmPfmConfigByteF.RXDataLength > 0)
                    {
                        hasData= true;
                    }
                }
                else
                {
                    if (readConfigByteA.RXDataLength > 0 && readConfigByteB.RXDataLength > 0 && readConfigByteC.RXDataLength > 0
                    && readConfigByteD.RXDataLength > 0)
                    {
                        hasData= true;
                    }
                }

                if (hasData)
                {
                    // Sections in order: general settings, the animation states, colors, an
                    // engineering section that is always empty, and then the two PWM/PFM sections.
                    retVal = ProcessConfigData(readConfigByteA.RXData) + ":";
                    retVal += ProcessAnimConfigData(readConfigByteB.RXData) + ":";
                    retVal += ProcessColorConfigData(readConfigByteC.RXData) + ":";
                    retVal += ProcessEngConfigData(readConfigByteD.RXData) + ":";
                    if(_supportsPulsePro)
                    {
                        retVal += ProcessPwmPfmConfigData(readPwmPfmConfigByteE.RXData) + ":";
                        retVal += ProcessPwmPfmRangeConfigData(readPwmPfmConfigByteF.RXData) + ":";
                    }
                }
            }
            catch(Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException || ex is EndOfStreamException)
            {
                retVal = string.Empty;
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
            return retVal;
        }
        // processConfigData and processAnimConfigData are used to store the configuration byte array
        // from the device and internalize it into Text boxes for the user to view
        private string ProcessConfigData(List<byte> rXData)
        {
            string str = string.Empty;
            byte[] arr = rXData.ToArray();

            StringBuilder stringBuilder = new StringBuilder();
            // 32 bit section
            uint pointsPerRev = BitConverter.ToUInt32(arr, 0);
            int trigger = BitConverter.ToUInt16(arr, 7) > 0 ? (int)DisabledEnabled.Enabled : (int)DisabledEnabled.Disabled;
            UInt16 base_freq = BitConverter.ToUInt16(arr, 5);
            stringBuilder.AppendFormat("{0},", pointsPerRev);
            stringBuilder.AppendFormat("{0},", arr[4]);
            stringBuilder.AppendFormat("{0},", trigger);
            stringBuilder.AppendFormat("{0}", base_freq);
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Parses sixteen 9-byte states and then three counter bytes at offsets 150–152, so the
        /// reply needs at least 153 bytes. For each state it writes twelve values: type, two
        /// periods, two intensities, speed, pattern, direction, delay, haptic, transmit flag and
        /// the upper six bits of the last byte.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            int arrayLength = (NUM_BYTES_PER_STATE * NUM_STATE) + 6;
            string str = string.Empty;
            byte[] arr = rXData.ToArray();

            StringBuilder stringBuilder = new StringBuilder();
            // Each state is represented by 9 bytes
            for (int counter = 0; counter < NUM_STATE; counter++)
            {
                // Break byte 1 of the state into SSTTT where SS represents the animation direction
                //                                            and TTT represents the animation type
                byte byteVar = arr[counter * NUM_BYTES_PER_STATE];
                int animationType = byteVar & 0xF;

                // For example, a type nibble of 7 becomes animationTypeLookup[7] = 4.
                animationType = animationTypeLookup[animationType];

                int animationDirection = (byteVar & 0x10) >> 4;
                int animationPattern = (byteVar & 0xE0) >> 5;
                // Append the now broken down animation type into the stringBuilder
                stringBuilder.AppendFormat("{0},", animationType);

                // Break byte 2 of the state into PP SS where PP represents the speed type
                //                                    and SS represents the haptic type                
                // byte 3 is reserved for future use

                byte byteVar1 = arr[counter * NUM_BYTES_PER_STATE + 1];
                int speedType = byteVar1 & 0x3;
                int hapticType = (byteVar1 & 0xC) >> 2;                

                // Break byte 7 of the state into CCC PPPPP where CCC represents the Custom1Color
                //                                            and PPPPP represent the Custom1 period   
                byte theByte = arr[counter * 9 + 6];
                // Offsets 6 and 7 of each state hold an intensity in bits 5–7 and a period in bits
                // 0–4. For example, 0x4A gives intensity 2 and period 10.
                int custom1Color = (theByte & 0xE0) >> 5;
                int custom1Period = (theByte & 0x1F);
                // Break byte 8 of the state into CCC PPPPP where CCC represents the Custom2Color
                //                                            and PPPPP represent the Custom2 period  
                byte theByte1 = arr[(counter * 9) + 7];
                int custom2Color = (theByte1 & 0xE0) >> 5;
                int custom2Period = (theByte1 & 0x1F);

                // Append the now broken down period into the stringBuilder
                stringBuilder.AppendFormat("{0},{1},", custom1Period, custom2Period);

                // Sanity check
                if (custom1Color > 3) { custom1Color = 0; }
                // Together with the line above, an intensity of 4 ('Custom') or more reads back as
                // 0 ('Hi'), and a speed of 3 ('Custom') reads back as 1 ('Standard').
                if (custom2Color > 3) { custom2Color = 0; }
                if (speedType > 2) { speedType = 1; }

                // Append the now broken down color choices into the stringBuilder
                stringBuilder.AppendFormat("{0},{1},{2},", custom1Color, custom2Color, speedType);

                // Offset 4 is the delay byte that Configure writes from the ninth value of each
                // state.
                int delay = arr[counter * NUM_BYTES_PER_STATE + 4];
                // Break byte 9 of the state into its upper six bits and its lower two bits
                byte theByte3 = arr[counter * NUM_BYTES_PER_STATE + 8];
                // Upper six bits of the last state byte, where Configure puts the audible type, so
                // 0x0F gives 3. The transmit flag below is Enabled only when both low bits are
                // set.
                int transmitTeached = theByte3 >> 2;
                // Determines transmit enabled for State
                int transmitEnabled = ((theByte3 & 3) == 3) ? (int)DisabledEnabled.Enabled : (int)DisabledEnabled.Disabled;

                // Append the pattern, direction, delay and haptic type into the stringBuilder
                stringBuilder.AppendFormat("{0},{1},{2},{3},", animationPattern, animationDirection, delay, hapticType);
                // Append the now broken down color options into the stringBuilder
                stringBuilder.AppendFormat("{0},{1},", transmitEnabled, transmitTeached);

            }

            // The counters come after 144 state bytes and six more bytes, at offsets 150–152. They
            // are written out in the order 151, 152, 150.
            stringBuilder.AppendFormat("{0},{1},{2}", arr[arrayLength + 1], arr[arrayLength + 2], arr[arrayLength]);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reads 28 16-bit values from bytes 0–55, then 14 single bytes from 56–69. This gives 42
        /// comma-separated values, so the reply needs at least 70 bytes.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string str = string.Empty;
            byte[] arr = rXData.ToArray();

            StringBuilder stringBuilder = new StringBuilder();

            int ledColorLength = 56;
            for (int i = 0; i < ledColorLength; i += 2)
            {
                // BitConverter uses the machine's byte order.
                ushort val = BitConverter.ToUInt16(arr, i);
                stringBuilder.AppendFormat("{0},", val);
            }
            int hapticDelayArrayLength = 56 + 14;
            for (int i = ledColorLength; i < hapticDelayArrayLength; i++)
            {

                byte intense = arr[i];
                // The last value gets no comma, so the section ends just before the ':' that
                // ReadConfiguration adds.
                if (i == (hapticDelayArrayLength - 1))
                {
                    stringBuilder.AppendFormat("{0}", intense);
                }
                else
                {
                    stringBuilder.AppendFormat("{0},", intense);
                }
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Always returns an empty string, so the fourth section of ReadConfiguration's result is
        /// empty.
        /// </summary>
        private string ProcessEngConfigData(List<byte> rXData)
        {
            string str = string.Empty;
            byte[] arr = rXData.ToArray(); // Prevent index out of bounds error
            StringBuilder stringBuilder = new StringBuilder();
            return str;
        }
        /// <summary>
        /// Reads the 16-byte layout that SendPwmPfmInputConfig writes: two bytes, two 16-bit and
        /// two 32-bit little-endian values, then two bytes. The 32-bit values are read as signed. A
        /// shorter reply raises EndOfStreamException, which ReadConfiguration catches.
        /// </summary>
        private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
            string str = string.Empty;
            byte[] arr = rXData.ToArray();

            StringBuilder stringBuilder = new StringBuilder();

            using (var stream = new MemoryStream(arr))
            {
                using (var binaryReader = new BinaryReader(stream))
                {
                    byte pwmOrPfmSelect = binaryReader.ReadByte();
                    byte invert = binaryReader.ReadByte();
                    UInt16 pwmMin = binaryReader.ReadUInt16();
                    UInt16 pwmMax = binaryReader.ReadUInt16();
                    Int32 pfmMin = binaryReader.ReadInt32();
                    Int32 pfmMax = binaryReader.ReadInt32();
                    byte reserved = binaryReader.ReadByte();
                    byte reserved1 = binaryReader.ReadByte();

                    // Print everything in an order that can be properly parsed
                    string theString = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                        pwmOrPfmSelect, invert, pwmMin, pwmMax, pfmMin, pfmMax, reserved, reserved1);
                    stringBuilder.Append(theString);
                }
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Turns sixteen two-byte entries into sixteen range values followed by a count, the layout
        /// SendPwmPfmRangeConfig takes. Enabled entries before the first disabled one are counted
        /// and show their range. After the first disabled entry, every later entry is written as 0,
        /// enabled or not. Each second byte is read only to move through the stream.
        /// </summary>
        private string ProcessPwmPfmRangeConfigData(List<byte> rXData)
        {
            string str = string.Empty;
            byte[] arr = rXData.ToArray(); // Prevent index out of bounds error
            StringBuilder stringBuilder = new StringBuilder();

            int rangeCount = 0;
            bool activeRange = false;

            using (var stream = new MemoryStream(arr))
            {
                using (var binaryReader = new BinaryReader(stream))
                {
                    for (int i = 0; i < NUM_STATE; i++)
                    {
                        byte firstByte = binaryReader.ReadByte();
                        byte secondByte = binaryReader.ReadByte();

                        int enable = ConvertData(firstByte, 0b00000001, 0); // Bits 0 

                        // ConvertData shifts before masking, so this yields bits 1–7. For example,
                        // 0x0B gives range 5 with enable 1.
                        int inputRange = ConvertData(firstByte, 0b01111111, 1); // Bits 1-7
                        if (enable == (int)DisabledEnabled.Enabled)
                        {
                            if (!activeRange)
                            {
                                rangeCount++;
                                stringBuilder.AppendFormat("{0},", inputRange);
                            }
                            else
                            {
                                stringBuilder.AppendFormat("{0},", 0);
                            }
                        }
                        else
                        {
                            activeRange = true;                            
                            stringBuilder.AppendFormat("{0},", 0);
                        }
                    }
                }
            }

            // A count of 0, which happens when the first entry is disabled, is reported as 1.
            if (rangeCount < 1 || rangeCount > NUM_STATE)
            {
                rangeCount = 1;
            }
            stringBuilder.AppendFormat("{0}", rangeCount);

            return stringBuilder.ToString();
        }
        /// <summary>
        /// Shifts right first, then masks. For example, (0x0B &gt;&gt; 1) &amp; 0x7F = 5.
        /// </summary>
        private int ConvertData(byte theByte, byte mask, byte shift)
        {
            return ((Convert.ToInt32(theByte) >> shift) & mask);
        }
        /// <summary>
        /// Same packing as the inline code in Configure and PreviewNewState: the option's index is
        /// masked and then shifted, or 0 is returned for a value not in the list. For example,
        /// 'SOS' in patternOptions with mask 0x7 and shift 5 gives 0x60.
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
        /// Appends a 16-bit value, low byte first; 1500 (0x05DC) appends 0xDC then 0x05. A value
        /// outside min–max becomes defaultVal. Text that fails to parse or exceeds 65535 leaves 0,
        /// because TryParse writes 0 on failure, and that 0 is then checked against min like any
        /// other value.
        /// </summary>
        private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort num1 = defaultVal;
            ushort.TryParse(val, out num1);

            if (num1 < min || num1 > max)
            {
                num1 = defaultVal;
            }
            var highByte = (byte)(((int)num1 >> 8) & (int)byte.MaxValue);
            var lowByte = (byte)((int)num1 & (int)byte.MaxValue);
            tmpList.Add(lowByte);
            tmpList.Add(highByte);
        }
        /// <summary>
        /// Follows the same rules for 32 bits, also low byte first. For example, 6000 (0x00001770)
        /// appends 0x70, 0x17, 0x00, 0x00. With min 1000, text that fails to parse becomes 0 and so
        /// falls back to defaultVal.
        /// </summary>
        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            uint num1 = defaultVal;
            uint.TryParse(val, out num1);

            if (num1 < min || num1 > max)
            {
                num1 = defaultVal;
            }

            byte num2 = (byte)((int)(num1 >> 24 & (uint)byte.MaxValue));
            byte num3 = (byte)((int)(num1 >> 16 & (uint)byte.MaxValue));
            byte num4 = (byte)((int)(num1 >> 8) & (int)byte.MaxValue);
            byte num5 = (byte)((int)num1 & (int)byte.MaxValue);
            tmpList.Add(num5);
            tmpList.Add(num4);
            tmpList.Add(num3);
            tmpList.Add(num2);
        }
    }
}
