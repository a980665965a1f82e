/*
 * Drives a GS60Pro light engine over a serial link through CommsLib's synchronous comms. Each
 * operation that talks to the device builds ExtendedGaldeNo request messages addressed to the
 * stored device address, puts them in the shared send list, runs one SyncTXRX exchange and then
 * checks the status and reply length. Configure writes settings: it splits a colon-separated
 * string into operating mode, PWM/PFM values and animation states, and sends each as its own
 * command. Option names are packed into bit fields by their position in the option arrays.
 * ReadConfiguration reverses this with one batch of six read requests and turns the replies back
 * into colon-separated text. ConnectAsync sets the address and serial settings and verifies the
 * link with a discovery request; PreviewNewState sends a single state for temporary display.
 */
using System;
using System.IO.Ports;
using SensonixIFCs;
using CommsLib;
using System.Threading;
using System.Linq;
using System.Windows;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Linq.Expressions;

namespace GS60ProDev
{
    /// <summary>
    /// Address, send list and connected flag belong to each instance, but the lock taken in
    /// VerifyCommWithDevice is static, so verification is serialized across every Device object.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        // #INTERFACES
        private static object CommsLock = new object();

        /// <summary>
        /// NUM_BYTES_PER_STATE and NUM_STATE describe the readback layout of 16 states of 8 bytes
        /// each, which ProcessAnimConfigData walks; NUM_ANIMATION_FILEDS is the number of
        /// comma-separated text fields that describe one state on the write side.
        /// </summary>
        private readonly int NUM_BYTES_PER_STATE = 8;
        private readonly int NUM_STATE = 16;
        private readonly int NUM_ANIMATION_FILEDS = 10;

        // This is the only fixed string. The length of the array needs to be updated if values are added/removed
        private string[] intensityOptions = new string[] { "Hi", "Med", "Low", "Off", "Custom" };

        // The order of the entries here is important!!! It must match up with the Animation ordinal
        private string[] animationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        /// <summary>
        /// Subset used when reporting states back: ProcessAnimConfigData maps the device's
        /// animation code to its name in animationTypes and then to its index here, so code 7
        /// (Intensity Sweep) is reported as 4, while a code whose name is absent here, such as 4
        /// (50/50), is reported as 0.
        /// </summary>
        private string[] proEditorAnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "Intensity Sweep" };
        /// <summary>
        /// Index becomes a 2-bit speed code in the low bits of a state's second byte; Custom is
        /// index 3.
        /// </summary>
        private string[] speedOptions = new string[] { "Slow", "Standard", "Fast", "Custom" };
        /// <summary>
        /// Index becomes a 3-bit pattern code in bits 5 to 7 of a state's first byte; SOS is index
        /// 3, which gives 0x60.
        /// </summary>
        private string[] patternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        /// <summary>
        /// Index becomes bit 4 of a state's first byte, so CW sets 0x10 and CCW leaves it clear.
        /// </summary>
        private string[] directionOptions = new string[] { "CCW", "CW" };

        // This is the only fixed string. The length of the array needs to be updated if values are added/removed
        private readonly string[] audibleOptions = new string[] { "Off", "On", "Pattern" };

        /// <summary>
        /// Synchronous link created in the constructor; ConnectAsync configures its port and
        /// timing, and every exchange in the class goes through its SyncTXRX.
        /// </summary>
        CommsLib.ISyncComms _commsInterface;

        /// <summary>
        /// Device address placed in every request; it is 0 after construction and is replaced by
        /// the address passed to ConnectAsync.
        /// </summary>
        private byte _galdeNoAddr;

        // This flag is used for the control panel interface
        private bool _commandConnected;

        /// <summary>
        /// Batch handed to SyncTXRX. Each method clears it before adding its messages, and the
        /// three Send helpers clear it again afterwards, because the same list is reused by every
        /// operation.
        /// </summary>
        private List<IMessage> _sendList;

        private const string _devName = "GS60Pro";

        public Device()
        {
            _commsInterface = new Comms();

            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            // Starts disconnected until ConnectAsync verifies the link.
            this.Connected = false;
        }

        #region Properties

        /// <summary>
        /// Traffic log owned by the comms object; the methods here append a short line naming each
        /// operation, and GetCommsTraffic returns this same collection.
        /// </summary>
        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;
        /// <summary>
        /// Reads and writes the comms object's stop token; Configure, PreviewNewState and
        /// ReadConfiguration each replace it with a token from a fresh CancellationTokenSource
        /// before sending.
        /// </summary>
        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set { _commsInterface.StopTraffic = value; } }


        public bool Connected { get { return _commandConnected; } set { _commandConnected = value; } }
        /// <summary>
        /// Alias of Connected; both read and write the same _commandConnected field.
        /// </summary>
        public bool IsConnected { get { return Connected; } set { Connected = value; } }

        #endregion

        /// <summary>
        /// mandatory for the light engine
        /// </summary>
        /// <param name="configStr"></param>
        /// <returns></returns>
        public bool Configure(string configStr)
        {
            // The three results are combined with &=, which evaluates both operands for bools. All
            // three commands are therefore sent even when an earlier one fails, and the result is
            // true only if all three succeed.
            bool local_ret = true;
            
            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            CommsBuffer.Add("Configure GS60 PRO");

            // The operating mode is stuffed into the string at the beginning
            // It needs to be pulled out before processing the rest of the config
            // Mode and config are separated by ':'
            string[] configSections = configStr.Split(':');
            // Input needs at least three colon sections, mode:pwmPfm:animation, whose fields are
            // comma-separated; fewer sections make these lookups throw IndexOutOfRangeException,
            // and extra sections are ignored.
            string mode = configSections[0];
            string[] pwmPfmConfig = configSections[1].Split(',');
            string[] animConfigItems = configSections[2].Split(',');
            
            // Send operation mode config
            local_ret &= SendOperationMode(mode);

            // Send PWM/PFM config
            local_ret &= SendPwmPfmInputConfig(pwmPfmConfig);
            
            // Send animation config
            local_ret &= SendAnimConfig(animConfigItems);

            return local_ret;
        }

        private bool SendOperationMode(string mode)
        {
            bool retVal = true;

            _sendList.Clear();
            ExtendedGaldeNo msgOpMode = new ExtendedGaldeNo(false);
            msgOpMode.TXCommandEnum = 0xB0;
            msgOpMode.TXAddress = _galdeNoAddr;
            List<byte> outData05 = new List<byte>();
            // Command 0xB0 carries a one-byte payload. The mode text is parsed as a decimal byte,
            // so non-numeric text or a value outside 0 to 255 throws from byte.Parse before
            // anything is sent.
            outData05.Add(byte.Parse(mode));
            msgOpMode.TXData = outData05;
            _sendList.Add(msgOpMode);

            _commsInterface.SyncTXRX(_sendList);

            // Success requires matching sent and received status, a sent status of NoError and a
            // non-negative reply length, so an empty reply still counts as success.
            if (null == msgOpMode || msgOpMode.TXStatus != msgOpMode.RXStatus || msgOpMode.TXStatus != CommsLib.Comms.Errors.NoError || msgOpMode.RXDataLength < 0)
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// sends animation configuration to the device. This prototype is required by the control panel interface.
        /// </summary>
        /// <param name="animConfigItems"></param>
        /// <returns></returns>
        private bool SendAnimConfig(string[] animConfigItems)
        {
            bool retVal = true;

            _sendList.Clear();
            ExtendedGaldeNo msgConfigSetCols = new ExtendedGaldeNo(false);
            msgConfigSetCols.TXCommandEnum = 0xC1;
            msgConfigSetCols.TXAddress = _galdeNoAddr;
            List<byte> outData09 = new List<byte>();
            outData09.Clear();

            // Input is groups of 10 fields per state followed by two trailing values. Field order
            // in a group: animation, red, green, high intensity, low intensity, speed, pattern,
            // direction, dwell, audible. The loop runs only while more than 10 fields remain from
            // i, so 16 groups plus 2 trailing items (162 fields) give 16 iterations, i = 0 to 150.
            int configItemsCount = animConfigItems.Count();
            for (int i = 0; i < configItemsCount - NUM_ANIMATION_FILEDS; i += NUM_ANIMATION_FILEDS)
            {
                // The animation code sits in the low nibble; masking with 0x0F keeps it whole
                // because animationTypes has 12 entries (0 to 11), and an unknown name gives 0
                // (Off).
                byte state = 0x0F;

                // - 1st byte  -
                //
                // which animation to be used
                if (animationTypes.Contains(animConfigItems[i]))
                    state &= (byte)Array.IndexOf(animationTypes, animConfigItems[i]);
                else
                    state = 0;

                // ( only the new CW is slightly different)
                byte direction = 0;
                // Direction, pattern, speed, audible and both intensity levels stay 0 when the
                // text is not one of the listed options.
                if (directionOptions.Contains(animConfigItems[i + 7]))
                {
                    direction = (byte)Array.IndexOf(directionOptions, animConfigItems[i + 7]);
                    direction = (byte)((direction & 0x01) << 4);
                }

                // pattern 
                byte pattern = 0;
                if (patternOptions.Contains(animConfigItems[i + 6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, animConfigItems[i + 6]);
                    pattern = (byte)((pattern & 0x07) << 5);
                }
                // 1st byte is combined together
                byte comb1stbyte = (byte)(pattern | direction | state);
                // Worked example: Flash (2), SOS (3 << 5 = 0x60) and CW (1 << 4 = 0x10) combine to
                // 0x72.
                outData09.Add(comb1stbyte);

                // - 2nd byte  -
                byte speed = 0;
                if (speedOptions.Contains(animConfigItems[i + 5]))
                {
                    speed = (byte)Array.IndexOf(speedOptions, animConfigItems[i + 5]);
                    speed &= 0x03;
                }

                byte audible = 0;
                if (audibleOptions.Contains(animConfigItems[i + 9]))
                {
                    audible = (byte)Array.IndexOf(audibleOptions, animConfigItems[i + 9]);
                    audible = (byte)((audible & 0x03) << 2);
                }
                // Speed Fast (2) and audible On (1 << 2 = 0x04) combine to 0x06.
                byte comb2ndbyte = (byte)(audible | speed);
                outData09.Add(comb2ndbyte);

                // Add the super cap 
                outData09.Add(0);
                outData09.Add(0);

                // Add the dwell time 
                outData09.Add(Convert.ToByte(animConfigItems[i + 8]));

                // Add blank
                outData09.Add(0);

                // Colour values keep only their low 5 bits (0 to 31), so 40 becomes 8; byte.Parse
                // throws on text that is not a number from 0 to 255.
                int pri_grn = byte.Parse(animConfigItems[i + 2]) & 0x1F;
                int pri_red = byte.Parse(animConfigItems[i + 1]) & 0x1F;
                int high = 0;
                // The intensity index goes in bits 5 to 7, above the 5-bit colour: Med (1) with
                // red 31 gives 0x20 | 0x1F = 0x3F, and Custom (4) gives 0x80.
                if (intensityOptions.Contains(animConfigItems[i + 3]))
                {
                    high = (byte)Array.IndexOf(intensityOptions, animConfigItems[i + 3]);
                    high = (byte)((high & 0x07) << 5);
                }
                int low = 0;
                if (intensityOptions.Contains(animConfigItems[i + 4]))
                {
                    low = (byte)Array.IndexOf(intensityOptions, animConfigItems[i + 4]);
                    low = (byte)((low & 0x07) << 5);
                }

                // Each state adds exactly 8 bytes: pattern/direction/animation, audible/speed, two
                // zeros, dwell, zero, high with red, low with green.
                outData09.Add((byte)(high | pri_red));
                outData09.Add((byte)(low | pri_grn));
            }

            // After the states come six 0xFF bytes, then the last two input fields parsed as
            // bytes, then a final 0.
            outData09.Add(0xFF);
            outData09.Add(0xFF);
            outData09.Add(0xFF);
            outData09.Add(0xFF);
            outData09.Add(0xFF);
            outData09.Add(0xFF);
            outData09.Add(byte.Parse(animConfigItems[configItemsCount - 2]));
            outData09.Add(byte.Parse(animConfigItems[configItemsCount - 1]));
            outData09.Add(0);

            msgConfigSetCols.TXData = outData09;
            _sendList.Add(msgConfigSetCols);

            _commsInterface.SyncTXRX(_sendList);

            if (msgConfigSetCols == null || msgConfigSetCols.TXStatus != msgConfigSetCols.RXStatus || msgConfigSetCols.TXStatus != CommsLib.Comms.Errors.NoError || msgConfigSetCols.RXDataLength < 0)
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        private bool SendPwmPfmInputConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();
            // Command 0xE4 carries a 16-byte payload laid out as ProcessPwmPfmConfigData reads it
            // back: two raw bytes, two 16-bit values, two 32-bit values and two bytes.
            var pwmPfmInputsSetCmd = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xe4 };
            var outData = new List<byte>();
            // The first two values use byte.Parse and throw on bad text. The other six fall back
            // to their defaults when unparsable or out of range: a PWM max of 20000 becomes 10000
            // (bytes 0x10, 0x27) and a PFM min of 500 becomes 1000. At least eight fields are
            // required.
            outData.Add(byte.Parse(configurationTextValues[0]));
            outData.Add(byte.Parse(configurationTextValues[1]));
            Add16bit(0, 10000, configurationTextValues[2], 0, outData); // pwm min
            Add16bit(0, 10000, configurationTextValues[3], 10000, outData); // pwm max
            Add32bit(1000, 100000, configurationTextValues[4], 1000, outData); // pfm min
            Add32bit(1000, 100000, configurationTextValues[5], 6000, outData); // pfm max
            Add8bit(1, 16, configurationTextValues[6], 16, outData); // pfm divider
            Add8bit(0, 50, configurationTextValues[7], 5, outData); // 0 to 50 (%) pfm % for fan zero speed
            pwmPfmInputsSetCmd.TXData = outData;

            _sendList.Add(pwmPfmInputsSetCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (null == pwmPfmInputsSetCmd ||
                pwmPfmInputsSetCmd.TXStatus != pwmPfmInputsSetCmd.RXStatus ||
                pwmPfmInputsSetCmd.TXStatus != CommsLib.Comms.Errors.NoError ||
                pwmPfmInputsSetCmd.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            // String to 8-bit integer is based on C unsigned char limits i.e. 0 thru 255
            byte tmp8 = defaultVal;
            // TryParse writes 0 into tmp8 when it fails, which overwrites the initial default;
            // this test is what restores the default, both for bad text and for values outside
            // min..max.
            if (!byte.TryParse(val, out tmp8) || tmp8 < min || tmp8 > max) // Use default if invalid value
                tmp8 = defaultVal;
            tmpList.Add(tmp8);
        }

        private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {
            // String to 16-bit integer is based on C unsigned short limits i.e. 0 thru 65,535
            ushort tmp16 = defaultVal;
            if (!ushort.TryParse(val, out tmp16) || tmp16 < min || tmp16 > max) // Use default if invalid value
                tmp16 = defaultVal;
            var hiByte = (byte)((tmp16 >> 8) & 0xff);
            var loByte = (byte)(tmp16 & 0xff);
            // Low byte first: 6000 (0x1770) is written as 0x70, 0x17.
            tmpList.Add(loByte);
            tmpList.Add(hiByte);
        }

        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            // String to 32-bit integer is based on C unsigned int limits i.e. 0 thru 4,294,967,295
            uint tmp32 = defaultVal;
            if (!uint.TryParse(val, out tmp32) || tmp32 < min || tmp32 > max) // Use default if invalid value
                tmp32 = defaultVal;
            var hiHiByte = (byte)((tmp32 >> 24) & 0xff);
            var hiLoByte = (byte)((tmp32 >> 16) & 0xff);
            var loHiByte = (byte)((tmp32 >> 8) & 0xff);
            var loLoByte = (byte)(tmp32 & 0xff);
            // Least significant byte first: 6000 becomes 0x70, 0x17, 0x00, 0x00, and 100000
            // (0x186A0) becomes 0xA0, 0x86, 0x01, 0x00.
            tmpList.Add(loLoByte);
            tmpList.Add(loHiByte);
            tmpList.Add(hiLoByte);
            tmpList.Add(hiHiByte);
        }


        /// <summary>
        /// Preview a state of the ssl engine that has not yet been configured, mandatory for control panel
        /// </summary>
        /// <param name="preViewData"></param>
        /// <param name="starting"></param>
        /// <returns></returns>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool local_ret = false;
            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            CommsBuffer.Add("Preview GS60 Pro");
            _sendList.Clear();
            ExtendedGaldeNo msgPreviewState = new ExtendedGaldeNo(false);
            msgPreviewState.TXAddress = _galdeNoAddr;
            // Command 0xC6 carries an 11-byte payload in both branches: a start flag, eight state
            // bytes, then 0x64 and 0x0A.
            msgPreviewState.TXCommandEnum = 0xC6;
            List<byte> outData = new List<byte>();
            if (starting)
            {
                // When starting, preViewData is one 10-field state in the same order as a group of
                // SendAnimConfig input, and fewer than 10 fields throws IndexOutOfRangeException.
                // After the 0x01 start flag, the eight state bytes are encoded exactly as
                // SendAnimConfig encodes them.
                string[] txData = preViewData.Split(',');
                outData.Add(0x01);

                // - 1st byte  -
                //
                // which animation to be used
                byte state = 0x0F;
                if (animationTypes.Contains(txData[0]))
                    state &= (byte)Array.IndexOf(animationTypes, txData[0]);
                else
                    state = 0;

                // ( only the new CW is slightly different)
                byte direction = 0;
                if (directionOptions.Contains(txData[7]))
                {
                    direction = (byte)Array.IndexOf(directionOptions, txData[7]);
                    direction = (byte)((direction & 0x01) << 4);
                }

                // pattern 
                byte pattern = 0;
                if (patternOptions.Contains(txData[6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, txData[6]);
                    pattern = (byte)((pattern & 0x07) << 5);
                }

                // 1st byte is combined together
                byte comb1stbyte = (byte)(pattern | direction | state);
                outData.Add(comb1stbyte);

                // - 2nd byte  -
                byte speed = 0;
                if (speedOptions.Contains(txData[5]))
                {
                    speed = (byte)Array.IndexOf(speedOptions, txData[5]);
                    speed &= 0x03;
                }

                byte audible = 0;
                if (audibleOptions.Contains(txData[9]))
                {
                    audible = (byte)Array.IndexOf(audibleOptions, txData[9]);
                    audible = (byte)((audible & 0x03) << 2);
                }

                byte comb2ndbyte = (byte)(audible | speed);
                outData.Add(comb2ndbyte);

                // - 3rd byte  -
                // Add the super cap 
                outData.Add(0);
                outData.Add(0);

                // - 6th byte  -
                // Add the dwell time 
                outData.Add(Convert.ToByte(txData[8]));

                // - 7th byte  -
                // Add blank
                outData.Add(0);

                // - 8th byte  -
                int pri_grn = byte.Parse(txData[2]) & 0x1F;
                int pri_red = byte.Parse(txData[1]) & 0x1F;
                int high = 0;
                if (intensityOptions.Contains(txData[3]))
                {
                    high = (byte)Array.IndexOf(intensityOptions, txData[3]);
                    high = (byte)((high & 0x07) << 5);
                }
                int low = 0;
                if (intensityOptions.Contains(txData[4]))
                {
                    low = (byte)Array.IndexOf(intensityOptions, txData[4]);
                    low = (byte)((low & 0x07) << 5);
                }
                outData.Add((byte)(high | pri_red));
                outData.Add((byte)(low | pri_grn));

                outData.Add(0x64);
                outData.Add(0x0a);
            }
            else // The preview end will be sent when the preview window opens and when it closes
            {
                // Stop payload: a 0x00 start flag followed by fixed bytes, keeping the same length
                // as the start payload.
                outData.Add(0x00);
                outData.Add(0x00);
                outData.Add(0x01);
                outData.Add(0x00);
                outData.Add(0x00);
                outData.Add(0x00);
                outData.Add(0x00);
                outData.Add(0x00);
                outData.Add(0x00);          // blank
                outData.Add(0x64);
                outData.Add(0x0a);
            }

            msgPreviewState.TXData = outData;
            _sendList.Add(msgPreviewState);

            _commsInterface.SyncTXRX(_sendList);

            // Success needs matching NoError statuses and at least 5 reply bytes; otherwise false
            // is returned, with a message box only when the reply was empty.
            if (msgPreviewState != null && msgPreviewState.TXStatus == msgPreviewState.RXStatus
                && msgPreviewState.TXStatus == CommsLib.Comms.Errors.NoError && msgPreviewState.RXDataLength >= 5)
            {
                local_ret = true;
            }
            else if (msgPreviewState.RXDataLength == 0)
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }
            return local_ret;
        }

        /// <summary>
        /// This isn't required by the device, but it is present in the interface. May be used in the future for the RGB light engine family
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public bool PreviewState(int a, bool b)
        {
            // Always reports failure without sending anything.
            return false;
        }

        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // Stored before the comms are configured, so the verification below and all later
            // commands use this address.
            _galdeNoAddr = address;

            // this is not a device with extended buses which means on address at a time.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.Retry, 15, commPort, Comms.ConnectionType.Serial, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);

            // Connected is set before verifying and cleared again if no valid reply arrives, so it
            // ends true only on success.
            Connected = true;
            // Verification runs on a thread-pool thread, so the blocking exchange does not hold
            // the caller's thread while it is awaited.
            bool verify = await Task<bool>.Run(() => VerifyCommWithDevice());
            if (!verify)
            {
                Connected = false;
            }
            else {  retval = true; }


            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// Verifies that the device associated with this object can be reached. This code is also used by control panel
        /// </summary>
        /// <returns>true if the connect was successful</returns>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            bool retVal = false;

            // Some of the light engines have extended banner busses, so we need to be able to dial-in to find a specific address
            // GS60 is not one of them

            lock (CommsLock)
            {
                // Timeouts are retried during the discovery exchange; the policy is switched to
                // Terminate at the end, so later commands stop on a timeout instead of retrying.
                _commsInterface.HandleTimeouts = CommsLib.Comms.TimeoutPolicy.Retry;
                CommsBuffer.Add("Verify Comms with Device");
                
                // Passing 0, the default, means the address stored by ConnectAsync is used.
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }

                // construct the exendedBB message
                _sendList.Clear();

                ExtendedGaldeNo msgCheckInfo = new ExtendedGaldeNo(false);
                msgCheckInfo.TXAddress = galdenoaddress;
                msgCheckInfo.TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest; // new Device Info command
                _sendList.Add(msgCheckInfo);

                _commsInterface.SyncTXRX(_sendList);

                // A valid reply has both statuses NoError and at least 5 bytes: a 4-byte serial
                // number read with BitConverter, then a firmware byte.
                if (null != msgCheckInfo && msgCheckInfo.TXStatus == CommsLib.Comms.Errors.NoError && msgCheckInfo.RXStatus == CommsLib.Comms.Errors.NoError && msgCheckInfo.RXDataLength >= 5)
                {
                    var tmpList = msgCheckInfo.RXData.Take(4).ToList();
                    var rxData = tmpList.ToArray();
                    
                    uint serialNumber = BitConverter.ToUInt32(rxData, 0); // Serial number

                    serialNumber.ToString();


                    // The firmware byte splits into nibbles: 0x23 gives major 2 and minor 3.
                    var firmwarebyte = msgCheckInfo.RXData.Skip(4).First();
                    var maj = (byte)(firmwarebyte & 0xF0); // Date code
                    var min = (byte)(firmwarebyte & 0x0F); // Date code
                    maj >>= 4;
                    var vers = new Version(maj, min);
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }

                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Terminate;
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
        /// This function is mandatory according to the interface
        /// </summary>
        /// <returns></returns>
        public string ReadConfiguration()
        {
            string configurationString = string.Empty;
            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            // Fetching all the necessary information
            ExtendedGaldeNo msgConfigGetGenConfig = new ExtendedGaldeNo(false);
            ExtendedGaldeNo msgConfigGetGenColor = new ExtendedGaldeNo(false);
            ExtendedGaldeNo msgConfigGetAnimConfig = new ExtendedGaldeNo(false);
            ExtendedGaldeNo msgConfigGetEngineeringConfig = new ExtendedGaldeNo(false);
            ExtendedGaldeNo msgConfigGetOperationModeConfig = new ExtendedGaldeNo(false);
            ExtendedGaldeNo msgConfigGetPwmPfmConfig = new ExtendedGaldeNo(false);

            // All six read requests go out in one SyncTXRX batch, in the order they are added
            // below.
            _sendList.Clear();

            msgConfigGetGenConfig.TXAddress = _galdeNoAddr;
            msgConfigGetGenConfig.TXCommandEnum = 0x3C;

            msgConfigGetGenColor.TXAddress = _galdeNoAddr;
            msgConfigGetGenColor.TXCommandEnum = 0x81;

            msgConfigGetAnimConfig.TXAddress = _galdeNoAddr;
            msgConfigGetAnimConfig.TXCommandEnum = 0x84;

            msgConfigGetEngineeringConfig.TXAddress = _galdeNoAddr;
            msgConfigGetEngineeringConfig.TXCommandEnum = 0x85;

            msgConfigGetOperationModeConfig.TXAddress = _galdeNoAddr;
            msgConfigGetOperationModeConfig.TXCommandEnum = 0x90;

            msgConfigGetPwmPfmConfig.TXAddress = _galdeNoAddr;
            msgConfigGetPwmPfmConfig.TXCommandEnum = 0xa4;


            _sendList.Add(msgConfigGetGenConfig);
            _sendList.Add(msgConfigGetGenColor);
            _sendList.Add(msgConfigGetAnimConfig);
            _sendList.Add(msgConfigGetEngineeringConfig);
            _sendList.Add(msgConfigGetOperationModeConfig);
            _sendList.Add(msgConfigGetPwmPfmConfig);

            try
            {
                _commsInterface.SyncTXRX(_sendList);

                // The string is built only if every reply has data; otherwise an empty string is
                // returned without a message.
                if (msgConfigGetGenConfig.RXDataLength > 0 && msgConfigGetGenColor.RXDataLength > 0 &&
                    msgConfigGetAnimConfig.RXDataLength > 0 && msgConfigGetEngineeringConfig.RXDataLength > 0 && 
                    msgConfigGetOperationModeConfig.RXDataLength > 0 && msgConfigGetPwmPfmConfig.RXDataLength > 0)
                {
                    // The result has six sections, each ending in ':': general config, the 0x81
                    // reply parsed as animation states, the 0x84 reply parsed as the colour table,
                    // operating mode, PWM/PFM, and the 0x85 reply, which always gives an empty
                    // section.
                    configurationString = ProcessConfigData(msgConfigGetGenConfig.RXData) + ":";
                    configurationString += ProcessAnimConfigData(msgConfigGetGenColor.RXData) + ":";
                    configurationString += ProcessColorConfigData(msgConfigGetAnimConfig.RXData) + ":";
                    configurationString += ProcessOpModeConfigData(msgConfigGetOperationModeConfig.RXData) + ":";
                    configurationString += ProcessPwmPfmConfigData(msgConfigGetPwmPfmConfig.RXData) + ":";
                    configurationString += ProcessEngConfigData(msgConfigGetEngineeringConfig.RXData) + ":";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // Short replies make the parsers throw, BitConverter with ArgumentException and
                // indexing with IndexOutOfRangeException; any sections already appended before the
                // failure are returned.
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
                return configurationString;
            }

            return configurationString;
        }

        private string ProcessConfigData(List<byte> rXData)
        {
            string configurationString = string.Empty;
            byte[] tmpRXData = rXData.ToArray();
            var parsedData = new StringBuilder();
            // Needs at least 9 bytes: serial number in bytes 0 to 3, firmware byte 4, a 16-bit
            // value at bytes 5 and 6, and bytes 7 and 8, whose nonzero value becomes flag 1.
            // Output order is serial, firmware, flag, value.
            UInt32 serialNumber = BitConverter.ToUInt32(tmpRXData, 0);
            int enaPwmFpm = BitConverter.ToUInt16(tmpRXData, 7) > 0 ? 1 : 0; // PWM/PFM overrides intensity settings
            UInt16 intSeed = BitConverter.ToUInt16(tmpRXData, 5);

            parsedData.AppendFormat("{0},", serialNumber);
            parsedData.AppendFormat("{0},", tmpRXData[4]); // firmware revision byte
            parsedData.AppendFormat("{0},", enaPwmFpm);
            parsedData.AppendFormat("{0}", intSeed);
            return parsedData.ToString();
        }

        private string ProcessAnimConfigData(List<byte> rXData)
        {
            // Expects at least 131 bytes: 16 states of 8 bytes, then two closing values read from
            // offsets 129 and 130.
            var allStates = NUM_BYTES_PER_STATE * NUM_STATE; // 128 bytes
            string configurationString = string.Empty;
            byte[] tmpRXData = rXData.ToArray();
            var parsedData = new StringBuilder();
            for (var i = 0; i < NUM_STATE; i++)
            {
                // first byte of every state
                byte first = tmpRXData[i * NUM_BYTES_PER_STATE];

                // First byte of a state: animation code in bits 0 to 3, onZero in bit 4 and the
                // pattern in bits 5 to 7.
                int animationType = first & 0x0F;
                int onZero = (first & 0x10) >> 4;
                int flavor = (first & 0xE0) >> 5;       // Pattern(0,1,2,3,4) = normal, strobe, 3 pulse, SOS, random

                // Codes 12 to 15 have no name, so loadString is null, IndexOf returns -1 and the
                // type is reported as 0.
                string loadString = animationType < animationTypes.Length ? animationTypes[animationType] : null;
                animationType = Array.IndexOf(proEditorAnimationTypes, loadString);
                if (animationType < 0)
                {
                    animationType = 0;
                }
                parsedData.AppendFormat("{0},", animationType); // Pro editor ONLY supports 5 animation types 0-4

                // second byte of each state
                var second = tmpRXData[1 + i * NUM_BYTES_PER_STATE];
                int speed = second & 0x03;             // 0=slow, 1=standard, 2=fast
                // Direction is taken from bits 2 and 3 of the second byte.
                int direction = (second & 0x0C) >> 2;

                //seventh byte of each state
                var seventh = tmpRXData[6 + i * NUM_BYTES_PER_STATE];
                int high = (seventh & 0xE0) >> 5;
                int highRed = (seventh & 0x1f);               // red 0x00 - 0x1f

                //eighth byte of each state
                var eighth = tmpRXData[7 + i * NUM_BYTES_PER_STATE];
                int low = (eighth & 0xE0) >> 5;
                int lowRed = (eighth & 0x1f);                  // red 0x00 - 0x1f

                // Intensity levels above 3 (Custom) and speed 3 (Custom) are reported as 0 (Hi)
                // and 1 (Standard).
                if (high > 3) high = 0;

                if (low > 3) low = 0;

                if (speed > 2) speed = 1;// Other devices value 3, were custom settings.Pro set custom is capped to std for now.

                // Each state yields 10 fields in this order: type, highRed, lowRed, high, low,
                // speed, flavor, onZero, dwell, direction.
                parsedData.AppendFormat("{0},{1},", highRed, lowRed);
                parsedData.AppendFormat("{0},{1},{2},", high, low, speed);

                var dwell = tmpRXData[4 + i * NUM_BYTES_PER_STATE];
                parsedData.AppendFormat("{0},{1},{2},{3},", flavor, onZero, dwell, direction);
            }

            // Add audible and end
            parsedData.AppendFormat("{0},{1}", tmpRXData[allStates + 1], tmpRXData[allStates + 2]);

            return parsedData.ToString();
        }

        private string ProcessColorConfigData(List<byte> rXData)
        {
            string configurationString = string.Empty;
            byte[] tmpRXData = rXData.ToArray();
            var parsedData = new StringBuilder();

            // min and max pair 7 pairs each for red, green and blue sensors
            for (int i = 0; i < 56; i += 2)
            {
                // Bytes 0 to 55 become 28 16-bit values, each followed by a comma; BitConverter
                // uses the machine's byte order.
                UInt16 val = (UInt16)(BitConverter.ToUInt16(tmpRXData, i));
                parsedData.AppendFormat("{0},", val);
            }

            // The minMAxAllowed, whitelevelmax, reservewhitelevel mode.
            for (int i = 56; i < 70; i++)
            {
                // Bytes 56 to 69 follow as single values with no comma after the last, so the
                // section holds 42 values and needs 70 bytes.
                if (i == 69)
                {
                    parsedData.AppendFormat("{0}", tmpRXData[i]);
                }
                else
                {
                    parsedData.AppendFormat("{0},", tmpRXData[i]);
                }
            }

            return parsedData.ToString();
        }

        private string ProcessEngConfigData(List<byte> rXData)
        {
            string configurationString = string.Empty;
            byte[] tmpRXData = rXData.ToArray();
            var parsedData = new StringBuilder();

            // Returns an empty string whatever the reply holds, so the last section of
            // ReadConfiguration's result is empty.
            return configurationString;
        }

        private string ProcessOpModeConfigData(List<byte> rXData)
        {
            string configurationString = string.Empty;
            byte[] tmpRXData = rXData.ToArray();
            var parsedData = new StringBuilder();
            // Only the first reply byte is used, printed in decimal, which is the same form
            // SendOperationMode parses.
            parsedData.AppendFormat("{0}", tmpRXData[0]);
            return parsedData.ToString();
        }

        private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
            string configurationString = string.Empty;
            byte[] tmpRXData = rXData.ToArray();
            var parsedData = new StringBuilder();
            // Reads the 16-byte layout SendPwmPfmInputConfig writes: two bytes, 16-bit values at
            // offsets 2 and 4, 32-bit values at 6 and 10, and bytes 14 and 15. Every value,
            // including the last, is followed by a comma.
            parsedData.AppendFormat("{0},", tmpRXData[0]);
            parsedData.AppendFormat("{0},", tmpRXData[1]);
            parsedData.AppendFormat("{0},", BitConverter.ToUInt16(tmpRXData, 2));
            parsedData.AppendFormat("{0},", BitConverter.ToUInt16(tmpRXData, 4));
            parsedData.AppendFormat("{0},", BitConverter.ToUInt32(tmpRXData, 6));
            parsedData.AppendFormat("{0},", BitConverter.ToUInt32(tmpRXData, 10));
            parsedData.AppendFormat("{0},", tmpRXData[14]);
            parsedData.AppendFormat("{0},", tmpRXData[15]);
            return parsedData.ToString();
        }

    }
}
