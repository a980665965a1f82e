/*
 * Drives an RGB light device over a serial link by building command messages, sending them through
 * a synchronous comms object and interpreting the replies. ConnectAsync stores the bus address,
 * configures the port and confirms the link with a discovery request; the other operations then
 * reuse that address. Configure and PreviewNewState turn comma-separated text fields into packed
 * bytes by looking each name up in the option arrays, whose positions are the values sent.
 * ReadConfiguration does the reverse: it requests four data blocks in one batch and flattens each
 * into comma-separated text, joined with colons. Each exchange clears and refills the shared
 * _sendList, then reads the outcome from the message objects after SyncTXRX returns.
 */
using CommsLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace S15LProDev
{
    public class Device : SensonixIFCs.IDevice, SensonixIFCs.IRGBLightDevice
    {
        /// <summary>
        /// Static, so every Device instance shares it; only VerifyCommWithDevice takes it, which
        /// keeps discovery exchanges from different instances from overlapping.
        /// </summary>
        private static object CommsLock = new object();
        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address put in every outgoing message; it is 0 until ConnectAsync sets it.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;
        private const string _devName = "S15L Pro";
        /// <summary>
        /// Batch handed to SyncTXRX; each operation clears it before filling it, so it holds only
        /// the current exchange's messages.
        /// </summary>
        private List<IMessage> _sendList;
        /// <summary>
        /// Layout of the animation block read back: 8 bytes for each of 16 states, 128 bytes in
        /// all. NUM_ANIMATION_FILEDS is the number of comma-separated text fields that describe one
        /// state.
        /// </summary>
        private readonly int NUM_BYTES_PER_STATE = 8;
        private readonly int NUM_STATE = 16;
        private readonly int NUM_ANIMATION_FILEDS = 10;

        /// <summary>
        /// The position of a name in these arrays is the numeric value packed into the message, so
        /// reordering or inserting entries changes what the device receives; for example "Med" is
        /// sent as 1 and "Custom" as 4.
        /// </summary>
        private readonly string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Names reported to callers; it omits "Chase" and "Sequence", so read-back indices above 5
        /// are remapped through it in ProcessAnimConfigData.
        /// </summary>
        private readonly string[] displayedAnimationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Intensity Sweep", "Color Sweep", "Wave", "Double Wave" };

        /// <summary>
        /// Device-side animation numbering used when writing: indices 0 to 11, which fit in the low
        /// 4 bits of a state's first byte.
        /// </summary>
        private readonly string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        private readonly string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        private readonly string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        private readonly string[] directionOptions = { "CW", "CCW" };
        private readonly string[] audibleOptions = { "Off", "On", "Pattern" };

        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;
        /// <summary>
        /// Pass-through to the comms object; each send operation replaces it with a token from a
        /// new local source.
        /// </summary>
        public CancellationToken StopToken { get { return _commsInterface.StopTraffic; } set { _commsInterface.StopTraffic = value; } }
        public bool Connected { get => _commandConnected; set => _commandConnected = value; }
        /// <summary>
        /// Alias of Connected.
        /// </summary>
        public bool IsConnected { get => Connected; set => Connected = value; }

        /// <summary>
        /// Builds one 0xC1 write from configStr: groups of ten fields, one group per animation
        /// state, followed by two numeric fields for failsafe and camera power. Each group yields 8
        /// bytes, and six 0xFF bytes plus three settings bytes close the payload. Returns false
        /// when the send or reply status is not NONE or the two differ.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;
            var c = new CancellationTokenSource();
            StopToken = c.Token;

            CommsBuffer.Add("Configure S15L with Animations");
            _sendList.Clear();

            //Save Custom Lighting
            var sendMsg = new ExtendedGaldeNo(false);
            sendMsg.TXCommandEnum = 0xC1;
            sendMsg.TXAddress = _galdeNoAddr;

            List<byte> sendList = new List<byte>();

            // Field order within a group: 0 animation name, 1 primary intensity value, 2 secondary
            // intensity value, 3 and 4 primary and secondary intensity option names, 5 speed, 6
            // pattern, 7 direction, 8 a raw byte, 9 audible.
            var initialConfigs = configStr.Split(',');
            sendList.Clear();

            var totalConfigs = initialConfigs.Length;

            // The bound stops before the last ten fields, so the trailing failsafe and camera
            // power values are not read as a state. With 162 fields (16 groups plus 2), i runs 0,
            // 10 ... 150, giving 16 states and 128 bytes.
            for (int i = 0; i < totalConfigs - NUM_ANIMATION_FILEDS; i += NUM_ANIMATION_FILEDS)
            {
                //byte1 - Animation Selection
                byte byte1 = 0x0F;
                // An unknown animation name sends 0 in the low nibble; a known one sends its
                // index, e.g. "Flash" gives 2.
                byte asel = 0;
                if (animationTypes.Contains(initialConfigs[i]))
                {
                    asel = (byte)Array.IndexOf(animationTypes, initialConfigs[i]);
                    byte1 &= asel;
                }
                else
                {
                    byte1 = 0x00;
                }

                // Direction occupies bit 4 and pattern bits 5 to 7; unknown names leave them 0.
                byte direction = 0;
                if (directionOptions.Contains(initialConfigs[i + 7]))
                {
                    direction = (byte)Array.IndexOf(directionOptions, initialConfigs[i + 7]);
                    direction = (byte)((direction & 0x01) << 4);
                }

                byte pattern = 0;
                if (patternOptions.Contains(initialConfigs[i + 6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, initialConfigs[i + 6]);
                    pattern = (byte)((pattern & 0x07) << 5);
                }

                // Example: "Flash" (2), pattern "Strobe" (1 << 5 = 0x20) and direction "CCW" (1 <<
                // 4 = 0x10) combine to 0x32.
                byte up = (byte)(pattern | direction | byte1);

                sendList.Add(up);

                //byte2 - speed, audible
                byte byte2 = 0;
                // Speed takes bits 0 to 1 and audible bits 2 to 3; "Fast" with audible "On" gives
                // 0x02 | 0x04 = 0x06.
                byte speed = 0;
                if (speedOptions.Contains(initialConfigs[i + 5]))
                {
                    speed = (byte)Array.IndexOf(speedOptions, initialConfigs[i + 5]);
                    speed &= 0x03;
                }

                byte audible = 0;
                if (audibleOptions.Contains(initialConfigs[i + 9]))
                {
                    audible = (byte)Array.IndexOf(audibleOptions, initialConfigs[i + 9]);
                    audible = (byte)((audible & 0x03) << 2);
                }

                byte2 = (byte)(audible | speed);

                sendList.Add(byte2);


                //byte3 - default (reserved)
                sendList.Add(0x00);

                //byte4 - default (reserved)
                sendList.Add(0x00);

                // Field 8 is copied unchanged; Convert.ToByte throws FormatException or
                // OverflowException for text that is not a number from 0 to 255, and nothing here
                // catches it.
                sendList.Add(Convert.ToByte(initialConfigs[i + 8]));

                //byte6 reserved
                sendList.Add(0x00);

                //byte7, byte8
                byte secondaryIntensity = (byte)(Byte.Parse(initialConfigs[i + 2]) & 0x1F);
                // The numeric intensity keeps only its low 5 bits (0 to 31), and the option index
                // goes in bits 5 to 7. Example: value 20 (0x14) with "Med" (1 << 5 = 0x20) gives
                // 0x34, while a value of 40 would be masked to 8. Byte.Parse throws on non-numeric
                // text.
                byte primaryIntensity = (byte)(Byte.Parse(initialConfigs[i + 1]) & 0x1F);
                byte primaryIntensityValue = 0;
                byte secondaryIntensityValue = 0;
                if (intensityOptions.Contains(initialConfigs[i + 3]))
                {
                    primaryIntensityValue = (byte)Array.IndexOf(intensityOptions, initialConfigs[i + 3]);
                    primaryIntensityValue = (byte)((primaryIntensityValue & 0x07) << 5);
                }
                if (intensityOptions.Contains(initialConfigs[i + 4]))
                {
                    secondaryIntensityValue = (byte)Array.IndexOf(intensityOptions, initialConfigs[i + 4]);
                    secondaryIntensityValue = (byte)((secondaryIntensityValue & 0x07) << 5);
                }
                sendList.Add((byte)(primaryIntensityValue | primaryIntensity));
                sendList.Add((byte)(secondaryIntensityValue | secondaryIntensity));
            }

            // Six 0xFF bytes follow the state records, ahead of the last three settings bytes.
            sendList.Add((byte)0xFF);
            sendList.Add((byte)0xFF);
            sendList.Add((byte)0xFF);
            sendList.Add((byte)0xFF);
            sendList.Add((byte)0xFF);
            sendList.Add((byte)0xFF);

            // The last two fields of configStr, parsed as bytes.
            sendList.Add(Byte.Parse(initialConfigs[totalConfigs - 2]));//failsafe toggle
            sendList.Add(Byte.Parse(initialConfigs[totalConfigs - 1]));//camera pwr
            sendList.Add(0x00);//backlight always on(default)

            sendMsg.TXData = sendList;
            _sendList.Add(sendMsg);

            // SyncTXRX sends the batch and records the status and reply data on each message,
            // which the check below reads.
            _commsInterface.SyncTXRX(_sendList);
            if (sendMsg == null || sendMsg.TXStatus != sendMsg.RXStatus || sendMsg.TXStatus != Comms.Errors.NONE || sendMsg.RXDataLength < 0)
            {
                //fail
                retval = false;
            }
            // Cleared so the next operation starts with an empty batch.
            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Sends an 11-byte 0xC6 command. To start, it is a leading 1, then one state encoded as in
        /// Configure from preViewData's ten fields, then brightness and volume; to stop, it is a
        /// leading 0 followed by fixed values. Returns true only when both statuses are NONE and at
        /// least 5 reply bytes arrive.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retval = false;

            var c = new CancellationTokenSource();
            StopToken = c.Token;

            CommsBuffer.Add("Preview S15L");
            _sendList.Clear();

            var sendMsg = new ExtendedGaldeNo(false);//false for writes, true for reads
            sendMsg.TXAddress = _galdeNoAddr;
            sendMsg.TXCommandEnum = 0xC6;

            List<byte> sendList = new List<byte>();

            if (starting)
            {
                //send preveiw with Client Functions 
                var initialConfigs = preViewData.Split(',');

                // Leading flag 1 starts the preview; the stop branch sends 0 here.
                sendList.Add(0x01);

                //byte1 - Animation Selection
                byte byte0 = 0x0F;
                byte asel = 0;
                if (animationTypes.Contains(initialConfigs[0]))
                {
                    asel = (byte)Array.IndexOf(animationTypes, initialConfigs[0]);
                    byte0 &= asel;
                }
                else
                {
                    byte0 = 0x00;
                }

                byte direction = 0;
                if (directionOptions.Contains(initialConfigs[7]))
                {
                    direction = (byte)Array.IndexOf(directionOptions, initialConfigs[7]);
                    direction = (byte)((direction & 0x01) << 4);
                }

                byte pattern = 0;
                if (patternOptions.Contains(initialConfigs[6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, initialConfigs[6]);
                    pattern = (byte)((pattern & 0x07) << 5);
                }

                // Same packing as in Configure, with field indices counted from the start of
                // preViewData rather than from a group offset.
                byte byte1 = (byte)(pattern | direction | byte0);

                sendList.Add(byte1);

                //byte2 - speed, audible
                byte byte2 = 0;
                byte speed = 0;
                if (speedOptions.Contains(initialConfigs[5]))
                {
                    speed = (byte)Array.IndexOf(speedOptions, initialConfigs[5]);
                    speed &= 0x03;
                }

                byte audible = 0;
                if (audibleOptions.Contains(initialConfigs[9]))
                {
                    audible = (byte)Array.IndexOf(audibleOptions, initialConfigs[9]);
                    audible = (byte)((audible & 0x03) << 2);
                }

                byte2 = (byte)(audible | speed);

                sendList.Add(byte2);

                //byte3 - default (reserved)
                sendList.Add(0x00);

                //byte4 - default (reserved)
                sendList.Add(0x00);

                //byte5 - expansion board
                sendList.Add(Convert.ToByte(initialConfigs[8]));//selected lamp types

                //init 6 reserved
                sendList.Add(0x00);

                //byte7
                byte secondaryIntensity = (byte)(byte.Parse(initialConfigs[2]) & 0x1F);
                byte primaryIntensity = (byte)(byte.Parse(initialConfigs[1]) & 0x1F);
                byte primaryIntensityValue = 0;
                byte secondaryIntensityValue = 0;
                if (intensityOptions.Contains(initialConfigs[3]))
                {
                    primaryIntensityValue = (byte)Array.IndexOf(intensityOptions, initialConfigs[3]);
                    primaryIntensityValue = (byte)((primaryIntensityValue & 0x07) << 5);
                }
                if (intensityOptions.Contains(initialConfigs[4]))
                {
                    secondaryIntensityValue = (byte)Array.IndexOf(intensityOptions, initialConfigs[4]);
                    secondaryIntensityValue = (byte)((secondaryIntensityValue & 0x07) << 5);
                }
                sendList.Add((byte)(primaryIntensityValue | primaryIntensity));
                sendList.Add((byte)(secondaryIntensityValue | secondaryIntensity));

                sendList.Add(0x64);//  brightness 100
                sendList.Add(0x0A);//  volume 10
            }
            else
            {
                //stop preview with Default Banner Functions
                sendList.Add(0x00);
                // A state byte of 0 selects "Off"; the following 0x01 means speed index 1
                // ("Standard") with audible "Off". The remaining state bytes are zero, and the
                // last two match the start branch.
                sendList.Add(0x00);
                sendList.Add(0x01);
                sendList.Add(0x00);
                sendList.Add(0x00);
                sendList.Add(0x00);
                sendList.Add(0x00);
                sendList.Add(0x00);
                sendList.Add(0x00);
                sendList.Add(0x64);
                sendList.Add(0x0A);
            }

            sendMsg.TXData = sendList;
            _sendList.Add(sendMsg);

            _commsInterface.SyncTXRX(_sendList);
            // Any reply shorter than 5 bytes fails; only a zero-length reply also shows the
            // message box.
            if ((sendMsg != null) && (sendMsg.TXStatus == sendMsg.RXStatus) && (sendMsg.TXStatus == Comms.Errors.NONE) && (sendMsg.RXDataLength >= 5))
            {
                //pass
                retval = true;
            }
            else if (sendMsg.RXDataLength == 0)
            {
                // MessageBox.Show blocks the calling thread until the user dismisses it.
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retval;
        }

        public bool PreviewState(int a, bool b)
        {
            return false;
        }

        /// <summary>
        /// Stores the address, opens the serial link and runs VerifyCommWithDevice on a thread-pool
        /// thread. Connected is true on return only if the discovery request succeeded.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            // TimeoutSecs is converted to milliseconds here (e.g. 3 becomes 3000); the connection
            // type passed is always RS232.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.RETRY, 15, commPort, Comms.ConnectionType.RS232, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Set before verification and cleared again if verification fails.
            Connected = true;

            if (await Task.Run(() => VerifyCommWithDevice()))
            {
                retval = true;
            }
            else
            {
                Connected = false;
            }

            // Disposed once verification has finished.
            _cancelTokenSource.Dispose();

            return retval;
        }

        /// <summary>
        /// Sends an ExtendedDiscoveryRequest to galdenoaddress, or to the stored address when it is
        /// 0, and passes when both statuses are NONE and the reply has at least 5 bytes. Timeout
        /// handling is RETRY during the exchange and IGNORED afterwards, so later calls run with
        /// IGNORED.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;

            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.RETRY;
                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }

                _sendList.Clear();
                ExtendedGaldeNo sendMsg = new ExtendedGaldeNo(false)//false for writes, true for reads
                {
                    TXAddress = galdenoaddress,
                    TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest
                };

                _sendList.Add(sendMsg);

                _commsInterface.SyncTXRX(_sendList);
                //check that tx and rx is a pass
                if (sendMsg != null && sendMsg.TXStatus == Comms.Errors.NONE && sendMsg.RXStatus == Comms.Errors.NONE && sendMsg.RXDataLength >= 5) //4 for model and 1 for version
                {
                    //Pass
                    uint model = BitConverter.ToUInt32(sendMsg.RXData.Take(4).ToList().ToArray(), 0);

                    // The model is the first 4 reply bytes read by BitConverter in the machine's
                    // byte order, which is little-endian on common platforms.
                    string modelString = model.ToString();

                    var b5 = sendMsg.RXData.Skip(4).First();
                    // Byte 4 packs the version: the high nibble is major and the low nibble minor,
                    // so 0x23 yields version 2.3.
                    byte majorVersion = (byte)((b5 & 0xF0));
                    byte minorVersion = (byte)(b5 & 0x0F);
                    majorVersion >>= 4;

                    Version ver = new Version(majorVersion, minorVersion);

                    retval = true;
                }
                else
                {
                    retval = false;
                }

                // Leaves timeout handling at IGNORED for every exchange that follows, including
                // those from Configure and ReadConfiguration.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.IGNORED;
            }

            return retval;
        }
        public string DeviceName() => _devName;

        public ObservableCollection<string> GetCommsTraffic() => CommsBuffer;

        /// <summary>
        /// Requests four blocks in one batch (0x3C configuration, 0x81 animations, 0x84 color, 0x85
        /// eng). Only if all four return data does it concatenate their text forms, each followed
        /// by ':'; otherwise it returns an empty string.
        /// </summary>
        public string ReadConfiguration()
        {
            string retval = string.Empty;
            var c = new CancellationTokenSource();
            StopToken = c.Token;

            var sendMsg1 = new ExtendedGaldeNo(false);
            var sendMsg2 = new ExtendedGaldeNo(false);
            var sendMsg3 = new ExtendedGaldeNo(false);
            var sendMsg4 = new ExtendedGaldeNo(false);

            _sendList.Clear();
            
            //configuration
            sendMsg1.TXAddress = _galdeNoAddr;
            sendMsg1.TXCommandEnum = 0x3C;

            //animations
            sendMsg2.TXAddress = _galdeNoAddr;
            sendMsg2.TXCommandEnum = 0x81;

            //Color
            sendMsg3.TXAddress = _galdeNoAddr;
            sendMsg3.TXCommandEnum = 0x84;

            //Eng
            sendMsg4.TXAddress = _galdeNoAddr;
            sendMsg4.TXCommandEnum = 0x85;

            _sendList.Add(sendMsg1);
            _sendList.Add(sendMsg2);
            _sendList.Add(sendMsg3);
            _sendList.Add(sendMsg4);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // All four replies must be non-empty; a short but non-empty block then makes a
                // parser throw, which the catch below handles.
                if (sendMsg1.RXDataLength > 0 && sendMsg2.RXDataLength > 0 && sendMsg3.RXDataLength > 0 && sendMsg4.RXDataLength > 0)
                {
                    //process the configuration response
                    retval = ProcessConfigData(sendMsg1.RXData) + ":";

                    retval += ProcessAnimConfigData(sendMsg2.RXData) + ":";

                    retval += ProcessColorConfigData(sendMsg3.RXData) + ":";

                    retval += ProcessEngConfigData(sendMsg4.RXData) + ":";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // BitConverter reading past the end of a short reply throws ArgumentException, and
                // direct indexing throws IndexOutOfRangeException. In either case the method
                // returns the parts appended before the throw, or an empty string.
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }

            return retval;
        }

        /// <summary>
        /// Needs at least 9 bytes and produces "model,byte4,failsafe,cameraPwr". The model comes
        /// from bytes 0 to 3 and byte 4 is passed raw; failsafe is 1 when the 16-bit value at bytes
        /// 7 and 8 is non-zero, and camera power comes from bytes 5 and 6.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string retval = string.Empty;

            var input = rXData.ToArray();
            StringBuilder sb = new StringBuilder();

            uint deviceModel = BitConverter.ToUInt32(input, 0);
            // Example: bytes 7 and 8 of 0x00, 0x01 read as 256 on a little-endian host, which
            // reports failsafe 1.
            int failsafe = BitConverter.ToUInt16(input, 7) > 0 ? 1 : 0;
            ushort cameraPwr = BitConverter.ToUInt16(input, 5);
            sb.AppendFormat("{0},", deviceModel);
            sb.AppendFormat("{0},", input[4]);
            sb.AppendFormat("{0},", failsafe);//failsafe
            sb.AppendFormat("{0}", cameraPwr);
            return sb.ToString();
        }

        /// <summary>
        /// Decodes 16 state records of 8 bytes each into ten comma-separated numbers per state,
        /// then appends bytes 129 and 130, so input needs at least 131 bytes. Per state the order
        /// is: mode, secondary value, primary value, secondary option, primary option, initPhase,
        /// audible, secondaryType, dwellTime, direction.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            //8 bytes per state, 16 states for a total of 128 bytes transmitted
             int anmSize = NUM_BYTES_PER_STATE * NUM_STATE;
            string retval = string.Empty;

            var input = rXData.ToArray();
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < NUM_STATE; i++)
            {
                var regoff = input[i * NUM_BYTES_PER_STATE];
                // Byte 0 of a state: the low nibble is the animation index, bit 4 is secondaryType
                // and bits 5 to 7 are audible.
                int mode = regoff & 0x0F;
                int secondaryType = (regoff & 0x10) >> 4;
                int audible = (regoff & 0xE0) >> 5;

                // Indices 0 to 5 mean the same in both name arrays; above that, the device index
                // is translated by name. Example: 7 is "Intensity Sweep" in animationTypes and 6
                // in displayedAnimationTypes. 6 ("Chase") and 9 ("Sequence") are absent there, and
                // 12 to 15 give a null name, so all of these report 0.
                if (mode > 5)
                {
                    //overlap similar functions
                    string modestr = mode < animationTypes.Length ? animationTypes[mode] : null;
                    mode = Array.IndexOf(displayedAnimationTypes, modestr);
                    if (mode == -1)
                    {
                        mode = 0;
                    }
                }

                sb.AppendFormat("{0},", mode);

                // Byte 1: bits 0 to 1 are initPhase and bits 2 to 3 direction.
                var regPD = input[1 + (i * NUM_BYTES_PER_STATE)];
                int initPhase = regPD & 0x03;
                int direction = ((regPD & 0x0C) >> 2);

                // Bytes 6 and 7 each hold an option index in bits 5 to 7 and a value from 0 to 31
                // in bits 0 to 4; 0x34 gives option 1 and value 20.
                var regB6 = input[6 + (i * NUM_BYTES_PER_STATE)];
                int secint = (regB6 & 0xE0) >> 5;
                int secval = (regB6 & 0x1F);

                var regB7 = input[7 + (i * NUM_BYTES_PER_STATE)];
                int primint = (regB7 & 0xE0) >> 5;
                int primval = (regB7 & 0x1F);

                sb.AppendFormat("{0},{1},", secval, primval);

                // Option indices above 3 ("Custom" and undefined values) report as 0, and
                // initPhase 3 reports as 1.
                if (secint > 3)
                    secint = 0;
                if (primint > 3)
                    primint = 0;
                if (initPhase > 2)
                    initPhase = 1;

                sb.AppendFormat("{0},{1},{2},", secint, primint, initPhase);
                var dwellTime = input[4 + (i * NUM_BYTES_PER_STATE)];
                // dwellTime is byte 4 of the state, passed through as 0 to 255.
                sb.AppendFormat("{0},{1},{2},{3},", audible, secondaryType, dwellTime, direction);
            }

            //brightness
            sb.AppendFormat("{0},{1}", input[anmSize + 1], input[anmSize + 2]);
            return sb.ToString();
        }

        /// <summary>
        /// Needs at least 70 bytes: bytes 0 to 55 become 28 16-bit values, then bytes 56 to 69 are
        /// listed one by one, giving 42 comma-separated numbers with no trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retval = string.Empty;

            var input = rXData.ToArray();
            StringBuilder sb = new StringBuilder();

            for(int i = 0; i < 56; i+=2)
            {              
                // Each pair is read in machine byte order, so bytes 0x10, 0x27 give 10000 on a
                // little-endian host.
                ushort rgbValue = BitConverter.ToUInt16(input, i);
                sb.AppendFormat("{0},", rgbValue);
            }

            for(int i = 56; i < 70; i++)
            {
                // The last byte is written without a separator, so the block ends just before the
                // ':' that ReadConfiguration appends.
                if (i == 69)
                {
                    sb.AppendFormat("{0}", input[i]);
                }
                else
                {
                    sb.AppendFormat("{0},", input[i]);
                }
            }

            return sb.ToString();
        }

        private string ProcessEngConfigData(List<byte> rXData)
        {
            string retval = string.Empty;

            var input = rXData.ToArray();
            StringBuilder sb = new StringBuilder();

            return retval;
        }
    }
}
