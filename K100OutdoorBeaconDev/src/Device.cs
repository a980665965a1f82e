/*
 * Drives a beacon device over CommsLib's synchronous link: it packs comma-separated option strings
 * into per-state bytes for writing or previewing, and unpacks device replies back into
 * comma-separated numbers. ConnectAsync configures the link and stores the bus address.
 * VerifyCommWithDevice then reads the firmware version and raises the two-color and new-preview
 * flags. Those flags change how many fields and bytes Configure, PreviewNewState and
 * ProcessAnimConfigData use per state, so verification should come before the other calls. Each
 * exchange rebuilds the shared _sendList, hands it to SyncTXRX, and judges success from the status
 * and length fields that the call fills in on each message.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CommsLib;
using System.Windows;

namespace K100OutdoorBeaconDev
{ 
    /// <summary>
    /// Built on one CommsLib.Comms instance. Messages go to the stored address unless
    /// VerifyCommWithDevice is given a nonzero one.
    /// </summary>
    public class Device : SensonixIFCs.IDevice, SensonixIFCs.IRGBLightDevice
    {
        /// <summary>
        /// Static, so it is shared by every Device. Only VerifyCommWithDevice takes it, which
        /// serializes verifications across instances.
        /// </summary>
        private static object CommsLock = new object();
        private readonly int NUM_BYTES_PER_STATE = 6;
        private readonly int NUM_STATE = 16;
        /// <summary>
        /// Number of comma-separated fields that describe all 16 states in Configure: 176 = 16 ×
        /// 11. Configure changes it to 208 = 16 × 13 when two-color flash is supported, and nothing
        /// here sets it back.
        /// </summary>
        private int NUM_ANIMATION_CFG = 176;
        // Configuration Strings
        private string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// In these option arrays the position of a name is the value that gets encoded; for
        /// example "Rotate" is index 3, so it becomes type code 3. A name missing from its array
        /// encodes as 0.
        /// </summary>
        private string[] animationTypes = { "Off", "Steady", "Flash", "Rotate", "Intensity Sweep", "Two Color Flash" ,"Two Color Rotate"};
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        private string[] directionOptions = { "CCW", "CW" };
        private string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };
        private string[] hapticOptions = { "Off", "On", "Pattern", "Advanced Audible" };
        private string[] AudibleVolumeOptions = { "Off", "Low", "Medium", "High" };
        /// <summary>
        /// Indexes 0–13 are shifted into bits 2–7 of the third state byte, so the largest, 13,
        /// becomes 52 (0x34).
        /// </summary>
        private string[] AudibleTypeOptions = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "", "Jingle", "Melody 1", "Melody 2", "Melody 3", "Custom" };

        private const string _devName = "K100OutdoorBeacon";
        /// <summary>
        /// The single comms object; CommsBuffer, StopToken and every SyncTXRX call go through it.
        /// </summary>
        private CommsLib.ISyncComms _commsInterface;
        /// <summary>
        /// Bus address put in outgoing messages; it is 0 until ConnectAsync stores the caller's
        /// address.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;
        /// <summary>
        /// Reused batch for SyncTXRX. Each sending method clears it before adding its messages, so
        /// a batch holds only the current exchange.
        /// </summary>
        private List<CommsLib.IMessage> _sendList;
        /// <summary>
        /// Static, so it is shared by all instances. It is true after a start preview sent the 0xDF
        /// message and false after a stop, and every constructor resets it.
        /// </summary>
        private static bool InTestMode = false;
        /// <summary>
        /// Set only by VerifyCommWithDevice for firmware 1.2 or later. It adds a seventh byte per
        /// state (second on time and intensity) and two more input fields per state.
        /// </summary>
        private bool _SupportsTwoColorFlash = false;
        /// <summary>
        /// Set only by VerifyCommWithDevice for firmware 1.3 or later; when true, PreviewNewState
        /// sends only the 0xC6 message.
        /// </summary>
        private bool _SupportsNewPreviewMethod = false;

        /// <summary>
        /// Starts disconnected at address 0 with both feature flags off, and clears the static
        /// InTestMode for all instances.
        /// </summary>
        public Device()
        {
            _commsInterface = new CommsLib.Comms();
            _galdeNoAddr = 0x00;
            _sendList = new List<IMessage>();
            Connected = false;
            InTestMode = false;
            _SupportsTwoColorFlash = false;
            _SupportsNewPreviewMethod = false;
        }

        /// <summary>
        /// Traffic log owned by the comms object; several methods add a label entry before their
        /// exchange.
        /// </summary>
        public ObservableCollection<String> CommsBuffer
        {
            get { return _commsInterface.CommsBuffer; }
        }

        /// <summary>
        /// Pass-through to the comms object's stop token. Configure, PreviewNewState and
        /// ReadConfiguration each install the token of a new source that they never cancel.
        /// </summary>
        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set => _commsInterface.StopTraffic = value; }

        public bool Connected { get => _commandConnected; set => _commandConnected = value; }
        /// <summary>
        /// Alias of Connected; both read and write the same flag, which ConnectAsync sets.
        /// </summary>
        public bool IsConnected { get => Connected; set => Connected = value; }

        /// <summary>
        /// Expects NUM_ANIMATION_CFG + 3 fields (179, or 211 with two-color flash): 11 or 13 per
        /// state for 16 states, then audible on time, audible off time and haptic. Numeric fields
        /// must parse as bytes or byte.Parse throws out of this method, and a short string throws
        /// IndexOutOfRangeException. Returns false if either send fails its status check.
        /// </summary>
        public bool Configure(string configStr)
        {

            bool retval = true;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure RGB K50 Touch Audible with Animations");

            // Build and send the message
            _sendList.Clear();
            // This 0xC1 message carries every packed state byte plus the trailing audible and
            // haptic bytes.
            ExtendedGaldeNo nettxnetRX = new ExtendedGaldeNo(false);
            nettxnetRX.TXCommandEnum = 0xC1; // UPT_WRITECONFIG
            nettxnetRX.TXAddress = _galdeNoAddr;
            List<byte> data = new List<byte>();
            string[] newConfig = configStr.Split(',');

            // write the animation config
            ExtendedGaldeNo nettxnetRXAnimCfg = new ExtendedGaldeNo(false);
            // Sent second, carrying one placeholder byte; no field of configStr goes into it.
            nettxnetRXAnimCfg.TXCommandEnum = 0xB1; // UPT_STORE_ANIM_CFG
            nettxnetRXAnimCfg.TXAddress = _galdeNoAddr;
            List<byte> animData = new List<byte>();
            // Counts input fields per state, not output bytes: 11 fields give 6 bytes, and 13 give
            // 7.
            int BytesPerState = 11;
            // Depends on VerifyCommWithDevice having run, since the flag sets both the stride and
            // the field count.
            if (_SupportsTwoColorFlash)
            {
                NUM_ANIMATION_CFG = 208;
                BytesPerState = 13;
            }
            data.Clear();    // We just want the config data, not the animation data;
            // Each step walks the flat field array one state at a time; with 11 fields per state,
            // state 2 starts at field 22.
            for (int i = 0; i < NUM_ANIMATION_CFG; i += BytesPerState)
            {
                // First we have Animation Type (4 bits)
                byte animType = 0x0F;
                // Byte 1 packs pattern in bits 5–7, direction in bit 4 and type in bits 0–3. For
                // example, Rotate, CW, SOS gives 0x60 | 0x10 | 0x03 = 0x73.
                if (animationTypes.Contains(newConfig[i+0]))
                {
                    animType &= (byte)Array.IndexOf( animationTypes, newConfig[i + 0]);
                }
                else
                {
                    animType = 0;  // default to Off
                }
                // Next we have Direction (1 bit) 0b_0001_0000
                byte dirType = 0x00;
                if (directionOptions.Contains(newConfig[i + 1]))
                {
                    dirType = (byte)Array.IndexOf(directionOptions, newConfig[i + 1]);
                    dirType = (byte)((dirType & 0x01) << 4);
                }
                // Then we have Pattern  0b111x_xxxx
                byte patternType = 0x00;
                if (patternOptions.Contains(newConfig[i + 2]))
                {
                    patternType = (byte)Array.IndexOf(patternOptions, newConfig[i + 2]);
                    patternType = (byte)((patternType & 0x07) << 5);
                }
                byte item1 = (byte)(patternType | dirType | animType); // Type 0
                data.Add(item1);
                // Item 2
                //  Then we have speed   0b_xxxx_xx11
                byte speedType = 0x00;
                // Byte 2 holds the speed index in bits 0–1 and the numeric volume field in bits
                // 2–3; Fast with volume 3 gives 0x0C | 0x02 = 0x0E.
                if (speedOptions.Contains(newConfig[i + 3]))
                {
                    speedType = (byte)Array.IndexOf(speedOptions, newConfig[i + 3]);
                    speedType &= 0x03;
                }
                // Audible Volume   0b_xxxx_vvxx
                byte audibleVolume = byte.Parse(newConfig[i + 4]);
                audibleVolume = (byte) ( (audibleVolume & 0x03) << 2);
                data.Add((byte)(audibleVolume | speedType));    // Type = 1

                // Item 3
                // audible type
                byte audibleType = 0x00;
                // Byte 3 takes field 5, matched against AudibleVolumeOptions, into bits 0–1, and
                // field 6, matched against AudibleTypeOptions, into bits 2–7. High with Siren
                // gives (5 << 2) | 3 = 0x17.
                if (AudibleVolumeOptions.Contains(newConfig[i + 5]))
                {
                    audibleType = (byte)Array.IndexOf(AudibleVolumeOptions, newConfig[i + 5]);
                    audibleType &= 0x03;
                }
                // audible volume
                byte audibleSound = 0;
                if (AudibleTypeOptions.Contains(newConfig[i + 6]))
                {
                    audibleSound = (byte)Array.IndexOf(AudibleTypeOptions, newConfig[i + 6]);
                    audibleSound <<= 2;
                }
                data.Add((byte)(audibleSound | audibleType));

                // Item 4
                data.Add(byte.Parse(newConfig[i + 7]));     // on time
                // item 5
                data.Add(byte.Parse(newConfig[i + 8]));     // off time
                // item 6
                byte onTime = (byte)(byte.Parse(newConfig[i + 9]) & 0x1F);
                // Byte 6 holds field 9 masked to 0–31 in bits 0–4 and the intensity index in bits
                // 5–7. For example, 20 with Low gives 0x40 | 0x14 = 0x54, while an on time of 32
                // wraps to 0.
                byte intensity = 0x00;
                if (intensityOptions.Contains(newConfig[i + 10]))
                {
                    intensity = (byte)Array.IndexOf(intensityOptions, newConfig[i + 10]);
                    intensity = (byte)((intensity & 0x07) << 5);
                }
                data.Add((byte)(intensity | onTime));

                // item 7
                if (_SupportsTwoColorFlash)
                {
                    // Byte 7 packs the second color the same way, from fields 11 and 12.
                    onTime = (byte)(byte.Parse(newConfig[i + 11]) & 0x1F);
                    intensity = 0x00;
                    if (intensityOptions.Contains(newConfig[i + 12]))
                    {
                        intensity = (byte)Array.IndexOf(intensityOptions, newConfig[i + 12]);
                        intensity = (byte)((intensity & 0x07) << 5);
                    }
                    data.Add((byte)(intensity | onTime));
                }
            }

            // Audible On Time and Audible OFF Time
            data.Add(byte.Parse(newConfig[NUM_ANIMATION_CFG + 0]));     // on time
            data.Add(byte.Parse(newConfig[NUM_ANIMATION_CFG + 1]));     // off time
            // Haptic Rumble
            data.Add(byte.Parse(newConfig[NUM_ANIMATION_CFG + 2]));     // Haptic btyes per state
            // Ends the payload after the three trailing fields (indexes 176–178, or 208–210): 16 ×
            // 6 + 4 = 100 bytes, or 16 × 7 + 4 = 116.
            data.Add(0x00);         // reserved
            nettxnetRX.TXData = data;
            _sendList.Add(nettxnetRX);


            _commsInterface.SyncTXRX(_sendList);

            // Failure means a TX/RX status mismatch, a TX error or a negative reply length. An
            // empty reply with matching no-error statuses still counts as success here.
            if ((null == nettxnetRX) || (nettxnetRX.TXStatus != nettxnetRX.RXStatus) || (nettxnetRX.TXStatus != CommsLib.Comms.Errors.NoError) || (nettxnetRX.RXDataLength < 0))
            {
                retval = false;
            }
            _sendList.Clear();

            // save animation config
            animData.Add(0x00);         // dummy data
            // The 0xB1 message is sent even when the first write failed; either failure makes the
            // result false.
            nettxnetRXAnimCfg.TXData = animData;
            _sendList.Add(nettxnetRXAnimCfg);

            _commsInterface.SyncTXRX(_sendList);

            if ((null == nettxnetRXAnimCfg) || (nettxnetRXAnimCfg.TXStatus != nettxnetRXAnimCfg.RXStatus) || (nettxnetRXAnimCfg.TXStatus != CommsLib.Comms.Errors.NoError) || (nettxnetRXAnimCfg.RXDataLength < 0))
            {
                retval = false;
            }
            _sendList.Clear();

            return retval;
        }


        /// <summary>
        /// With starting true, preViewData holds the 11 or 13 fields of one state in Configure's
        /// order, packed the same way after a leading 0x01. With starting false, a fixed stop
        /// pattern of the same length is sent. Returns true if either the 0xC6 reply or the 0xDF
        /// reply passes its check.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {

            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview K100 Outdoor Beacon");

            // Build and send the message
            _sendList.Clear();
            ExtendedGaldeNo nettxnetRX = new ExtendedGaldeNo(false);
            nettxnetRX.TXAddress = _galdeNoAddr;
            nettxnetRX.TXCommandEnum = 0xC6; // UPT_PREVIEW
            List<byte> data = new List<byte>();

            // need to send to stop RGB sounds
            ExtendedGaldeNo nettxnetRXTest = new ExtendedGaldeNo(false);
            // The 0xDF sound message is sent only when the new preview method flag is off.
            nettxnetRXTest.TXAddress = _galdeNoAddr;
            nettxnetRXTest.TXCommandEnum = 0xDF;
            List<byte> dataTest = new List<byte>();

            if (starting)
            {
                string[] newConfig = preViewData.Split(',');
                // A leading 0x01 starts the preview; the stop branch puts 0x00 in the same
                // position.
                data.Add(0x01);
                byte animType = 0x0F;
                if (animationTypes.Contains(newConfig[0]))
                {
                    animType &= (byte)Array.IndexOf(animationTypes, newConfig[0]);
                }
                else
                {
                    animType = 0;  // default to Off
                }
                // Next we have Direction (1 bit) 0b_0001_0000
                byte dirType = 0x00;
                if (directionOptions.Contains(newConfig[1]))
                {
                    dirType = (byte)Array.IndexOf(directionOptions, newConfig[1]);
                    dirType = (byte)((dirType & 0x01) << 4);
                }
                // Then we have Pattern  0b111x_xxxx
                byte patternType = 0x00;
                if (patternOptions.Contains(newConfig[2]))
                {
                    patternType = (byte)Array.IndexOf(patternOptions, newConfig[2]);
                    patternType = (byte)((patternType & 0x07) << 5);
                }
                byte item1 = (byte)(patternType | dirType | animType); // Type 0
                data.Add(item1);
                // Item 2
                //  Then we have speed   0b_xxxx_xx11
                byte speedType = 0x00;
                if (speedOptions.Contains(newConfig[3]))
                {
                    speedType = (byte)Array.IndexOf(speedOptions, newConfig[3]);
                    speedType &= 0x03;
                }
                // Audible Volume   0b_xxxx_vvxx
                byte audibleVolume = byte.Parse(newConfig[4]);
                audibleVolume = (byte)((audibleVolume & 0x03) << 2);
                data.Add((byte)( audibleVolume | speedType));    // Type = 1

                // Item 3
                // audible type
                byte audibleType = 0x00;
                if (AudibleVolumeOptions.Contains(newConfig[5]))
                {
                    audibleType = (byte)Array.IndexOf(AudibleVolumeOptions, newConfig[5]);
                    audibleType &= 0x03;
                }
                // audible volume
                byte audibleSound = 0;
                if (AudibleTypeOptions.Contains(newConfig[6]))
                {
                    audibleSound = (byte)Array.IndexOf(AudibleTypeOptions, newConfig[6]);
                    audibleSound <<= 2;
                }
                data.Add((byte)(audibleSound | audibleType));

                // Item 4
                data.Add(byte.Parse(newConfig[7]));     // on time
                // item 5
                data.Add(byte.Parse(newConfig[8]));     // off time
                // item 6
                byte onTime =  (byte)(byte.Parse(newConfig[9]) & 0x1F);
                byte intensity = 0x00;
                if (intensityOptions.Contains(newConfig[10]))
                {
                    intensity = (byte)Array.IndexOf(intensityOptions, newConfig[10]);
                    intensity = (byte)((intensity & 0x07) << 5);
                }
                data.Add((byte)(intensity | onTime));

                // item 7
                if (_SupportsTwoColorFlash)
                {
                    onTime = (byte)(byte.Parse(newConfig[11]) & 0x1F);
                    intensity = 0x00;
                    if (intensityOptions.Contains(newConfig[12]))
                    {
                        intensity = (byte)Array.IndexOf(intensityOptions, newConfig[12]);
                        intensity = (byte)((intensity & 0x07) << 5);
                    }
                    data.Add((byte)(intensity | onTime));
                }


                // Both payloads end with these two constants, so start and stop are each 9 bytes,
                // or 10 with two-color flash.
                data.Add((byte)100);         // Audible preview ontime is constant 100ms
                data.Add((byte)10);          // Audible preview offtime is constant 10ms

                dataTest.Add(0xFE);     // Instruct device to play the sound preview
                dataTest.Add(0x00);     // Use the sound config set by UPT_PREVIEW
                dataTest.Add(0x00);
                dataTest.Add(0x00);
                dataTest.Add(0x00);
                dataTest.Add(0x00);     // Not used
            }
            else
            {
                data.Add(0x00);         // Stop preview animations
                data.Add(0x00);
                // This is the second state byte, so it reads as speed index 1 with volume 0.
                data.Add(0x01);
                data.Add(0x00);     // Stop preview sounds
                data.Add(0x00);
                data.Add(0x00);     // Stop preview sounds
                data.Add(0x00);     // Stop haptic preview
                if (_SupportsTwoColorFlash)
                {
                    data.Add(0x00);     // Stop second color preview
                }
                data.Add(100);
                data.Add(10);
               

                dataTest.Add(0xFF);     // Instruct device to stop the sound preview
                dataTest.Add(0x00);
                dataTest.Add(0x00);
                dataTest.Add(0x00);
                dataTest.Add(0x00);
                dataTest.Add(0x00);     // Not used
                // Cleared here because the assignment further down runs only when the new preview
                // method flag is off.
                InTestMode = false;
            }

            nettxnetRX.TXData = data;
            _sendList.Add(nettxnetRX);

            _commsInterface.SyncTXRX(_sendList);

            // Unlike Configure, success here needs a reply of at least 5 bytes. An empty reply
            // pops a blocking message box, while a short non-empty one just leaves the result
            // false.
            if ((null != nettxnetRX) && (nettxnetRX.TXStatus == nettxnetRX.RXStatus) && (nettxnetRX.TXStatus == CommsLib.Comms.Errors.NoError) && (nettxnetRX.RXDataLength >= 5))
            {
                retval = true;
            }
            else if (nettxnetRX.RXDataLength == 0)
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }
            _sendList.Clear();

            // Build and send the message
            if (!_SupportsNewPreviewMethod)
            {
                // The 0xDF message goes out on every stop, but only on the first start after a
                // stop, because InTestMode stays true until then. Start, start, stop therefore
                // sends it twice.
                if (!starting || !InTestMode)
                {
                    InTestMode = starting;
                    nettxnetRXTest.TXData = dataTest;
                    _sendList.Add(nettxnetRXTest);

                    _commsInterface.SyncTXRX(_sendList);

                    if ((null != nettxnetRXTest) && (nettxnetRXTest.TXStatus == nettxnetRXTest.RXStatus) && (nettxnetRXTest.TXStatus == CommsLib.Comms.Errors.NoError) && (nettxnetRXTest.RXDataLength >= 5))
                    {
                        // This only ever sets true, so a failed 0xDF reply does not undo a
                        // successful 0xC6 result.
                        retval = true;
                    }
                    else if (nettxnetRXTest.RXDataLength == 0)
                    {
                        MessageBox.Show("No response from device. Please check the comms connection.");
                    }
                    _sendList.Clear();
                }
            }
            return retval;
        }

        /// <summary>
        /// Always returns false and sends nothing.
        /// </summary>
        public bool PreviewState(int a, bool b)
        {
            return false;
        }

        /// <summary>
        /// Configures a serial link from the address, parity, timeout, baud rate, retries and port.
        /// TimeoutSecs is converted to milliseconds, so 3 becomes 3000.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries,
                        string connectionType,
                        string commPort,
                        string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // Stored before verification so that VerifyCommWithDevice, called with its default 0,
            // targets this address.
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(CommsLib.Comms.TimeoutPolicy.ZeroDataReceivedOrTxCollision,
                                            15,
                                            commPort,
                                            CommsLib.Comms.ConnectionType.Serial,
                                            retries,
                                            baudRate,
                                            (TimeoutSecs * 1000),
                                            parity,
                                            _cancelTokenSource.Token);
            // Set true before the check and reset to false if the discovery reply fails.
            Connected = true;

            // The blocking exchange runs on the thread pool, and it also sets the firmware feature
            // flags.
            if (!await Task.Run(() => VerifyCommWithDevice()))
            {
                Connected = false;
            }
            else
                retval = true;
            _cancelTokenSource.Dispose();
            return retval;

        }


        /// <summary>
        /// Treats a no-error discovery reply of at least 5 bytes as proof of contact. An address of
        /// 0 (the default) means the stored address, so 0 itself cannot be chosen through this
        /// parameter.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;

            lock (CommsLock)
            {
                // The timeout policy applies to this exchange only and is set back to the enum
                // default afterwards.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.ZeroDataReceivedOrTxCollision;
                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0)
                    galdenoaddress = _galdeNoAddr;
                // Build and send the message
                _sendList.Clear();
                ExtendedGaldeNo nettxnetRX = new ExtendedGaldeNo(false);
                nettxnetRX.TXAddress = galdenoaddress;
                nettxnetRX.TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest;  //UPT_GET_MODEL_INFO
                _sendList.Add(nettxnetRX);

                _commsInterface.SyncTXRX(_sendList);

                if ((null != nettxnetRX) && (nettxnetRX.TXStatus == CommsLib.Comms.Errors.NoError) && (nettxnetRX.RXStatus == CommsLib.Comms.Errors.NoError) && (nettxnetRX.RXDataLength >= 5))
                {
                    // Bytes 0–3 are read as a serial number in the host's byte order.
                    UInt32 sn = BitConverter.ToUInt32(nettxnetRX.RXData.Take(4).ToList().Take(4).ToArray(), 0);
                    String sernum = sn.ToString();

                    // Byte 4 holds the version as two nibbles. 0x12 gives 1.2 and enables
                    // two-color flash only, while 0x13, or any major version of 2 or more, enables
                    // both features.
                    byte version = nettxnetRX.RXData.Skip(4).First();
                    byte major = (byte)(version & 0xF0);
                    byte minor = (byte)(version & 0x0F);
                    major >>= 4;
                    // The flags are only raised here, so once true they stay true for this
                    // instance.
                    if ((major > 1) || ((major == 1) && (minor >= 2)))
                    {
                        _SupportsTwoColorFlash = true;
                    }
                    if ((major > 1) || ((major == 1) && (minor >= 3)))
                    {
                        _SupportsNewPreviewMethod = true;
                    }
                    Version modelver = new Version(major, minor);
                    retval = true;
                }
                else
                {
                    retval = false;
                }
                _commsInterface.HandleTimeouts = default(Comms.TimeoutPolicy);
            }
            return retval;
        }

        public String DeviceName()
        {
            return _devName;
        }

        /// <summary>
        /// Returns the same collection as CommsBuffer.
        /// </summary>
        public ObservableCollection<String> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Sends both reads in one batch. It returns "config:anim:" on success, or an empty string
        /// if either reply is empty or decoding throws ArgumentException or IndexOutOfRangeException.
        /// </summary>
        public String ReadConfiguration()
        {
            string retval = String.Empty;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            ExtendedGaldeNo nettxnetRX = new ExtendedGaldeNo(false);
            ExtendedGaldeNo nettxnetRxAnimData = new ExtendedGaldeNo(false);

            _sendList.Clear();
            nettxnetRX.TXAddress = _galdeNoAddr;
            nettxnetRX.TXCommandEnum = 0x3C; //UPT_GET_DEVICE_CONFIG

            nettxnetRxAnimData.TXAddress = _galdeNoAddr;
            nettxnetRxAnimData.TXCommandEnum = 0x81; //UPT_GET_ANIM_CFG

            _sendList.Add(nettxnetRX);
            _sendList.Add(nettxnetRxAnimData);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // Both replies must be non-empty. The decoders then read fixed offsets and throw
                // if a reply is shorter.
                if ((nettxnetRX.RXDataLength > 0) && (nettxnetRxAnimData.RXDataLength > 0))
                {
                    retval = ProcessConfigData(nettxnetRX.RXData) + ":";
                    retval += ProcessAnimConfigData(nettxnetRxAnimData.RXData) + ":";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
      
            return retval;
        }

        /// <summary>
        /// Needs at least 9 bytes: 0–3 serial, 4 haptic, 5–6 a 16-bit on/off time, 7–8 a 16-bit
        /// audible value. Output order is serial, haptic, audible, then on/off time.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            String str = String.Empty;
            byte[] dataBytes = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            UInt32 serNum = BitConverter.ToUInt32(dataBytes, 0);
            // Any nonzero value becomes 1. In host order on a little-endian machine, bytes 5 and 6
            // of 0x64 and 0x0A give an on/off time of 0x0A64 = 2660.
            int audible = BitConverter.ToUInt16(dataBytes, 7) > 0 ? 1 : 0;
            ushort audibleOnOffTime = BitConverter.ToUInt16(dataBytes, 5);

            sb.AppendFormat("{0},", serNum);            // bytes 0-3
            sb.AppendFormat("{0},", dataBytes[4]);      // Haptic Rumble
            sb.AppendFormat("{0},", audible);    // Audible
            sb.AppendFormat("{0}", audibleOnOffTime);   // Audiible On/Off

          return sb.ToString();
        }

        /// <summary>
        /// Decodes 16 states of 6 bytes (7 with two-color flash) into numbers rather than the
        /// option names Configure matches, then the three bytes after the table. The reply needs at
        /// least 99 bytes, or 115, else IndexOutOfRangeException reaches ReadConfiguration's catch.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            int bytesPerState = 6;
            if (_SupportsTwoColorFlash)
            {
                bytesPerState = 7;
            }

            // Start of the bytes after the state table: 96, or 112 with two-color flash.
            int indexOffset = bytesPerState * NUM_STATE;
            String str = String.Empty;
            byte[] dataBytes = rXData.ToArray();
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < NUM_STATE; i++)
            {
                // Reverses Configure's byte 1, so 0x73 decodes to type 3, direction 1, pattern 3.
                byte B1 = dataBytes[i * bytesPerState];      // Animation Type 7xx. 0_000 0000
                int animationType = B1 & 0x0F;
                int direction = (B1 & 0x10) >> 4;       // CCW 0, CW 1
                int pattern = (B1 & 0xE0) >> 5;
                sb.AppendFormat("{0},{1},{2},", animationType, direction, pattern);

                byte B2 = dataBytes[(i * bytesPerState) + 1];
                int speed = (B2 & 0x03);
                int audVol = (B2 & 0x0C) >> 2;
                // A speed of 3 (Custom in speedOptions) is reported as 1.
                if (speed > 2) speed = 1;
                sb.AppendFormat("{0},{1},", speed, audVol);

                byte B3 = dataBytes[(i * bytesPerState) + 2];
                // Bits 2–7 hold the sound index and bits 0–1 the volume index. Volume is emitted
                // first, matching field 5 before field 6 in Configure's input.
                int audType = (B3 >> 2);
                int audSound = (B3 & 0x03);
                sb.AppendFormat("{0},{1},", audSound, audType);

                byte B4 = dataBytes[(i * bytesPerState) + 3];       // onTime
                byte B5 = dataBytes[(i * bytesPerState) + 4];       // offTime
                sb.AppendFormat("{0},{1},", B4, B5);                // Both 0-99

                byte B6 = dataBytes[(i * bytesPerState) + 5];       // 0b_xxx0_0001 onTime + Intensity
                int intensity = (B6 & 0xE0) >> 5;
                int onTime = (B6 & 0x1F);
                // Intensity codes above 3, including Custom (4), are reported as 0.
                if (intensity > 3)
                    intensity = 0;
                sb.AppendFormat("{0},{1},", onTime, intensity);

                if (_SupportsTwoColorFlash)
                {
                    byte B7 = dataBytes[(i * bytesPerState) + 6];       // 0b_xxx0_0001 onTime + Intensity
                    intensity = (B7 & 0xE0) >> 5;
                    onTime = (B7 & 0x1F);
                    if (intensity > 3)
                        intensity = 0;
                    sb.AppendFormat("{0},{1},", onTime, intensity);
                }
            }

            // The three bytes after the table are emitted in the order offset+1, offset+2, offset;
            // with 6-byte states that is bytes 97, 98, then 96.
            sb.AppendFormat("{0},{1},{2}", dataBytes[indexOffset + 1], dataBytes[indexOffset + 2], dataBytes[indexOffset + 0]);
            // Audible and Haptics are changed in UPT_WRITECONFIG

            return sb.ToString();
        }

    }
}
