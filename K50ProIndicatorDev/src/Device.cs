/*
 * Builds byte frames for an indicator light from comma-separated animation settings, sends them
 * over a synchronous serial bus, and reads the device's configuration back as text. ConnectAsync
 * must run first: it stores the bus address, configures the serial link and confirms a reply to a
 * SYSTEM request. Configure and PreviewNewState pack each ten-field state into eight bytes, using
 * the position of each text option in the option arrays as the encoded value. Each exchange clears
 * the shared _sendList, adds its messages, calls SyncTXRX, and then judges success from the
 * messages' TX/RX status and reply length. ReadConfiguration batches four GET requests and joins
 * their decoded replies with colons.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using CommsLib;
using SensonixIFCs;

using System.IO.Ports;

namespace K50ProIndicatorDev
{
    /// <summary>
    /// Every bus message built here goes to _galdeNoAddr, which stays 0 until ConnectAsync stores
    /// the real address.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so one lock is shared by every Device instance; only VerifyCommWithDevice takes
        /// it, and the other exchanges run without it.
        /// </summary>
        static private readonly object CommsLock = new object();
        private const string _devName = "K50ProIndicator";    //identifies the device from a configuration view point
        private ISyncComms _commsInterface;                   //interface to provide comms functionality to the Device type
        private byte _galdeNoAddr = 0;                      //device GaldeNo address
        private bool _commandConnected;

        /// <summary>
        /// Reused batch handed to SyncTXRX; each exchange clears it before adding, so messages from
        /// an earlier call are not sent again.
        /// </summary>
        private List<IMessage> _sendList;

        // define bytes needed for each status
        readonly int NUM_BYTES_PER_STATE = 8;

        // 16 states
        readonly int NUM_STATE = 16;

        // Fields to parse from CSV
        readonly int NUM_ANIMATION_FILEDS = 10;

        /// <summary>
        /// Starts disconnected at address 0; the Comms object has no port settings until
        /// ConnectAsync calls ConfigureComms.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        /// <summary>
        /// Returns the comms object's own log collection, so status lines added here sit alongside
        /// the traffic the comms layer records, and GetCommsTraffic hands out the same collection.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }

        public CancellationToken StopToken
        {
            get
            {
                return _commsInterface.StopTraffic;
            }
            set
            {
                _commsInterface.StopTraffic = value;
            }
        }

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
        /// Same flag as Connected under a second name; both read and write _commandConnected.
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

        #region Device IF Methods

        // Intensities
        private string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };

        // Animation types
        private string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash","50/50", "50/50 Rotate",
        "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };

        // Animation speeds string array
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };

        // Animation pattern, strobe, SOS etc
        private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };

        // Direction
        private string[] directionOptions = { "CW", "CCW" };

        // Audibles
        private readonly string[] audibleOptions = { "Off", "On", "Pattern" };
        /// <summary>
        /// Expects ten fields per state followed by two trailing numbers, and sends everything as
        /// one ACTION message. It returns false on mismatched or non-NOERROR status; parse
        /// exceptions from byte.Parse or Convert.ToByte are not caught and reach the caller.
        /// </summary>
        public  bool Configure(string configStr)
        {
            bool retval = true;
            var tokenSource = new CancellationTokenSource();
            // The source is local and never cancelled, so this token replaces any earlier one and
            // cannot stop the exchange.
            StopToken = tokenSource.Token;

            CommsBuffer.Add("Configure K50 PRO INDICATOR with Animations");

            _sendList.Clear();

            // ACTION stores the full animation table, whereas PreviewNewState uses ACTION_SET for
            // a single state.
            ExtendedGaldeNo busMsg = new ExtendedGaldeNo(false) {TXCommandEnum = (byte)BusEnums.Command.ACTION, TXAddress = _galdeNoAddr };

            // Setup transmit parameters
            List<byte> txBuffer = new List<byte>();

            // Split up the data
            string[] blocks = configStr.Split(',');

            // Clear buffer
            txBuffer.Clear();

            // Build up what we need to send to the device
            int numElements = blocks.Length;
            // Stops ten fields before the end so the last two fields are left as the trailer; with
            // 162 fields, i runs 0,10,…,150 (150 < 152), giving 16 states and leaving fields 160
            // and 161.
            for (int i = 0; i < (numElements - NUM_ANIMATION_FILEDS); i += NUM_ANIMATION_FILEDS)
            {

                // Animation types
                byte animationBuffer = 0x0F; // 00001111
                // The array index becomes the low four bits, e.g. "Flash" is 2; the twelve names
                // all fit in 0x0F, and an unknown name gives 0, the same code as "Off".
                if (animationTypes.Contains(blocks[i]))
                {
                    animationBuffer &= (byte)Array.IndexOf(animationTypes, blocks[i]);
                }
                else
                {
                    animationBuffer = 0;
                }

                // Direction
                byte DirBuffer = 0;
                // Field 7 sets bit 4: "CCW" is index 1, giving 0x10; an unknown value leaves 0.
                if (directionOptions.Contains(blocks[i + 7]))
                {
                    // Bit 4
                    DirBuffer = (byte)Array.IndexOf(directionOptions, blocks[i + 7]);
                    DirBuffer = (byte)((DirBuffer & 0x01) << 4);
                }


                // Pattern options
                byte patternBuffer = 0;
                // Field 6 fills bits 7-5, e.g. "Strobe" (1) gives 0x20; with "Flash" and "CCW" the
                // combined first byte is 0x20|0x10|0x02 = 0x32.
                if (patternOptions.Contains(blocks[i + 6]))
                {
                    // Bit 7,6,5
                    patternBuffer = (byte)Array.IndexOf(patternOptions, blocks[i + 6]);
                    patternBuffer = (byte)((patternBuffer & 0x07) << 5);
                }

                // Combine all 3
                byte ByteBuffer = (byte)(patternBuffer | DirBuffer | animationBuffer);

                // Add this byte to TX Buffer
                txBuffer.Add(ByteBuffer);

                // Speed
                byte animationSpeed = 0;
                // Field 5 goes in bits 1-0 of the second byte; "Custom" is index 3 and still fits,
                // e.g. "Fast" gives 2.
                if (speedOptions.Contains(blocks[i + 5]))
                {
                    // Bit3,2
                    animationSpeed = (byte)Array.IndexOf(speedOptions, blocks[i + 5]);
                    animationSpeed &= 0x03;
                }


                // Audibles
                byte audibleAttributeBuffer = 0;
                if (audibleOptions.Contains(blocks[i + 9]))
                {
                    // Bit1,0
                    audibleAttributeBuffer = (byte)Array.IndexOf(audibleOptions, blocks[i + 9]);
                    // Field 9 goes in bits 3-2, e.g. "On" (1) becomes 0x04, so "Fast" plus "On"
                    // gives 0x06.
                    audibleAttributeBuffer = (byte)((audibleAttributeBuffer & 0x03) << 2);
                }

                // combine speed and audibles
                byte combinedByteBuffer = (byte)(audibleAttributeBuffer | animationSpeed);

                // Add second byte for attributes and animationspeed
                txBuffer.Add(combinedByteBuffer);

                // next two bytes are pattern percentage on and off
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);

                // next byte is pattern repeat cnt
                txBuffer.Add(Convert.ToByte(blocks[i + 8]));

                // next reserved byte
                txBuffer.Add((byte)0);

                // Google sheets values: Color 2, Color 1, Intensity 2, Intensity 1
                byte ColorTwoByte = (byte)((byte.Parse(blocks[i + 2])) & 0x1F);
                // byte.Parse throws on text that is not a number from 0 to 255; the mask keeps
                // five bits, so 35 becomes 3.
                byte ColorOneByte = (byte)((byte.Parse(blocks[i + 1])) & 0x1F);

                // Intensities
                byte IntensityTwoByte = 0;
                // The intensity index goes in bits 7-5, e.g. "Med" gives 0x20 and "Custom" gives
                // 0x80; an unknown name gives 0.
                if (intensityOptions.Contains(blocks[i + 3]))
                {
                    IntensityTwoByte = (byte)Array.IndexOf(intensityOptions, blocks[i + 3]);
                    IntensityTwoByte = (byte)((IntensityTwoByte & 0x07) << 5);
                }

                byte IntensityOneByte = 0;
                if (intensityOptions.Contains(blocks[i + 4]))
                {
                    IntensityOneByte = (byte)Array.IndexOf(intensityOptions, blocks[i + 4]);
                    IntensityOneByte = (byte)((IntensityOneByte & 0x07) << 5);
                }

                // Byte 6 pairs intensity two with color one, and byte 7 pairs intensity one with
                // color two; "Med" with color 3 gives 0x23. This gives the eighth byte of the
                // state, matching NUM_BYTES_PER_STATE.
                txBuffer.Add((byte)(IntensityTwoByte | ColorOneByte));
                txBuffer.Add((byte)(IntensityOneByte | ColorTwoByte));
            }

            // Wrap around the last status, beginning of the first status
            txBuffer.Add(0xFF);
            // These six 0xFF bytes follow the last state, so with 16 states they fill offsets 128
            // to 133.
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);

            // Last value for background, patterns, etc
            txBuffer.Add(byte.Parse(blocks[numElements - 2]));
            // The last two fields go in as bytes, followed by a zero; a 16-state string yields
            // 16*8+9 = 137 data bytes.
            txBuffer.Add(byte.Parse(blocks[numElements - 1]));
            txBuffer.Add(0x00);

            // Assign buffer to TXData
            busMsg.TXData = txBuffer;

            _sendList.Add(busMsg);

            //Execute Send
            _commsInterface.SyncTXRX(_sendList);

            //Check TX and RX status and length
            if ((busMsg == null) ||
                 (busMsg.TXStatus != busMsg.RXStatus) ||
                     (busMsg.TXStatus != CommsLib.Comms.Errors.NOERROR) ||
                     (busMsg.RXDataLength < 0))
            {
                // A zero-length reply still passes here; only matching NOERROR statuses and a
                // non-negative length are required.
                retval = false;
            }
            // Leaves the shared list empty after the exchange.
            _sendList.Clear();


            return retval;
        }

        // Perform one led status update
        // 1 for status update, returns result of writing status
        // 0 for preview end, returns true
        public  bool PreviewNewState(string preViewData, bool starting)
        {
            bool retval = false;

            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            CommsBuffer.Add("Preview K50 Pro Indcator");

            _sendList.Clear();

            // Create a new galdeno object and fill it...
            ExtendedGaldeNo busMsg = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)BusEnums.Command.ACTION_SET};

            // Both branches below build 11 bytes: a preview flag, eight state bytes, then
            // background and active.
            List<byte> txBuffer = new List<byte>();

            // Only configure the first state, second state will always be the exact same,
            // which means once configured the state will be maintained, no need to reconfigure
            if (starting)
            {
                // Fields use the same order as one Configure record at offset 0; only fields 0 to
                // 9 are read, and fewer than ten fields throws IndexOutOfRangeException.
                string[] blocks = preViewData.Split(',');

                // Add preview parameter
                txBuffer.Add((byte)1);

                // Animation types
                byte animationBuffer = 0x0F; // 00001111
                if (animationTypes.Contains(blocks[0]))
                {
                    animationBuffer &= (byte)Array.IndexOf(animationTypes, blocks[0]);
                }
                else
                {
                    animationBuffer = 0;
                }

                // Direction
                byte DirBuffer = 0;
                if (directionOptions.Contains(blocks[7]))
                {
                    // Bit 4
                    DirBuffer = (byte)Array.IndexOf(directionOptions, blocks[7]);
                    DirBuffer = (byte)((DirBuffer & 0x01) << 4);
                }


                // Pattern options
                byte patternBuffer = 0;
                if (patternOptions.Contains(blocks[6]))
                {
                    // Bit 7,6,5
                    patternBuffer = (byte)Array.IndexOf(patternOptions, blocks[6]);
                    patternBuffer = (byte)((patternBuffer & 0x07) << 5);
                }

                // Combine all 3
                byte ByteBuffer = (byte)(patternBuffer | DirBuffer | animationBuffer);

                // Add this byte to TX Buffer
                txBuffer.Add(ByteBuffer);

                // Speed
                byte animationSpeed = 0;
                if (speedOptions.Contains(blocks[5]))
                {
                    // Bit3,2
                    animationSpeed = (byte)Array.IndexOf(speedOptions, blocks[5]);
                    animationSpeed &= 0x03;
                }


                // Audibles
                byte audibleAttributeBuffer = 0;
                if (audibleOptions.Contains(blocks[9]))
                {
                    // Bit1,0
                    audibleAttributeBuffer = (byte)Array.IndexOf(audibleOptions, blocks[9]);
                    audibleAttributeBuffer = (byte)((audibleAttributeBuffer & 0x03) << 2);
                }

                // combine speed and audibles
                byte combinedByteBuffer = (byte)(audibleAttributeBuffer | animationSpeed);

                // Add second byte for attributes and animationspeed
                txBuffer.Add(combinedByteBuffer);

                // next two bytes are pattern percentage on and off
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);

                // next byte is pattern repeat cnt
                txBuffer.Add(Convert.ToByte(blocks[8]));

                // next reserved byte
                txBuffer.Add((byte)0);

                // Google sheets values: Color 2, Color 1, Intensity 2, Intensity 1
                byte ColorTwoByte = (byte)((byte.Parse(blocks[2])) & 0x1F);
                byte ColorOneByte = (byte)((byte.Parse(blocks[1])) & 0x1F);

                // Intensities
                byte IntensityTwoByte = 0;
                if (intensityOptions.Contains(blocks[3]))
                {
                    IntensityTwoByte = (byte)Array.IndexOf(intensityOptions, blocks[3]);
                    IntensityTwoByte = (byte)((IntensityTwoByte & 0x07) << 5);
                }

                byte IntensityOneByte = 0;
                if (intensityOptions.Contains(blocks[4]))
                {
                    IntensityOneByte = (byte)Array.IndexOf(intensityOptions, blocks[4]);
                    IntensityOneByte = (byte)((IntensityOneByte & 0x07) << 5);
                }

                txBuffer.Add((byte)(IntensityTwoByte | ColorOneByte));
                txBuffer.Add((byte)(IntensityOneByte | ColorTwoByte));

                // add background and active color
                // simply default to white background since its not part of the animation CSV file
                byte backGround = 0x64; // 1100100
                // These fixed values fill the two trailing bytes because the preview string has no
                // such fields.
                byte active = 0x0A;     // 10100
                txBuffer.Add(backGround);
                txBuffer.Add(active);

            }
            else
            {
                // Add preview parameter (0, ending preview)
                txBuffer.Add((byte)0);

                // rest of the data isnt important so just push defaults
                txBuffer.Add((byte)0);
                // In the stop frame, 1 lands in the speed/audible position and every other state
                // byte is zero.
                txBuffer.Add((byte)1);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                // add background and active color
                // simply default to white background since its not part of the animation CSV file
                byte  backGround = 0x64; // 1100100
                byte active = 0x0A;     // 10100
                txBuffer.Add(backGround);
                txBuffer.Add(active);
            }

            // Assign buffers
            busMsg.TXData = txBuffer;

            _sendList.Add(busMsg);

            //Execute Send
            _commsInterface.SyncTXRX(_sendList);

            // check the status of receieve
            if ((busMsg != null) &&
                 (busMsg.TXStatus == busMsg.RXStatus) &&
                     (busMsg.TXStatus == CommsLib.Comms.Errors.NOERROR) &&
                     (busMsg.RXDataLength >= 5))
            {
                // Success needs a reply of at least five bytes, which is stricter than Configure's
                // check.
                retval = true;
            }
            else if(busMsg.RXDataLength == 0)
            {
                // The dialog appears only for an empty reply; other failures just return false.
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retval;
        }
        public bool PreviewState(int a, bool b)
        {
            return false;
        }
        /// <summary>
        /// Stores the address, configures the port and verifies it on a worker thread; returns true
        /// only when the SYSTEM reply checks out.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;  //default state

            var _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            
            // The timeout policy (OpenAndClose), the literal 15 and the Serial connection type are
            // fixed here. Seconds become milliseconds, e.g. 3 becomes 3000.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.OpenAndClose, 15 , commPort, Comms.ConnectionType.Serial, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);

            // Set before verification and reset to false if the device gives no valid reply.
            Connected = true;

            //Verify comms connection by reading the software version and software type
            if (await Task.Run(() => this.VerifyCommWithDevice()) == false)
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
        /// Sends one SYSTEM request under CommsLock and returns true when both statuses are NOERROR
        /// and the reply has at least five bytes.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;  //default state

            lock (CommsLock)
            {
                // Switches the timeout policy for this exchange; the policy is set back to Open
                // below after either outcome.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.OpenAndClose;

                CommsBuffer.Add("Verify Comms with Device");

                // Zero means "use the stored address", so a caller cannot pass 0 to reach address
                // 0 directly.
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                //Send a mesasge to get back application SW ID
                _sendList.Clear();

                ExtendedGaldeNo busMsg = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)BusEnums.Command.SYSTEM };

                _sendList.Add(busMsg);

                //Execute Send
                _commsInterface.SyncTXRX(_sendList);


                //Check TX and RX status and length
                if ((busMsg != null) &&
                     (busMsg.TXStatus == Comms.Errors.NOERROR) &&
                     (busMsg.RXStatus == Comms.Errors.NOERROR) &&
                     (busMsg.RXDataLength >= 5))
                {
                    uint SW_MAJ;
                    byte verbyte;
                    byte ver1;
                    byte ver2;

                    var uintarray = busMsg.RXData.Take(4).ToList().ToArray();
                    // The first four reply bytes are read as a uint in the machine's byte order.
                    SW_MAJ = BitConverter.ToUInt32(uintarray, 0);
                    string applicationSW = SW_MAJ.ToString();

                    verbyte = busMsg.RXData.Skip(4).First();
                    ver1 = (byte)((verbyte & 0xf0));
                    ver2 = (byte)(verbyte & 0x0f);
                    // Byte 4 splits into nibbles: 0x23 gives 2 and 3, forming Version 2.3.
                    ver1 = (byte)(ver1 >> 4);

                    Version deviceVER = new Version(ver1, ver2);

                    retval = true;
                }
                else
                {
                    retval = false;
                }
                // Runs after either outcome, leaving the Open policy for later exchanges.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Open;
            }
            return retval;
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
        /// Sends four GET requests in one batch and returns their decoded replies joined by colons,
        /// or an empty string if any reply is empty or parsing fails.
        /// </summary>
        public string ReadConfiguration()
        {
            // This is checksum from the device for current configuration states
            string currentCheckSum = string.Empty;
            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            ExtendedGaldeNo configMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animationMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo engineerMsg = new ExtendedGaldeNo(false);

            _sendList.Clear();

            configMsg.TXAddress = _galdeNoAddr;
            configMsg.TXCommandEnum = (byte)BusEnums.Command.CONFIG_GET;

            animationMsg.TXAddress = _galdeNoAddr;
            animationMsg.TXCommandEnum = (byte)BusEnums.Command.ACTION_GET;

            colorMsg.TXAddress = _galdeNoAddr;
            colorMsg.TXCommandEnum = (byte)BusEnums.Command.USER_CFG_65_GET;

            engineerMsg.TXAddress = _galdeNoAddr;
            engineerMsg.TXCommandEnum = (byte)BusEnums.Command.USER_CFG_67_GET;

            // The order of these four requests is also the order of the segments in the result.
            _sendList.Add(configMsg);
            _sendList.Add(animationMsg);
            _sendList.Add(colorMsg);
            _sendList.Add(engineerMsg);

            try
            {
                //Execute Send
                _commsInterface.SyncTXRX(_sendList);

                //check received against sent commands
                if ((configMsg.RXDataLength > 0) && (animationMsg.RXDataLength > 0) && (colorMsg.RXDataLength > 0) && (engineerMsg.RXDataLength > 0))
                {
                        // Each segment is followed by a colon, so the result has the form
                        // "config:anim:color:eng:" with a trailing colon.
                        currentCheckSum = this.ProcessConfigData(configMsg.RXData) + ":";
                        currentCheckSum += this.ProcessAnimConfigData(animationMsg.RXData) + ":";
                        currentCheckSum += this.ProcessColorConfigData(colorMsg.RXData) + ":";
                        currentCheckSum += this.ProcessEngConfigData(engineerMsg.RXData) + ":";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // Only an out-of-range index or argument from parsing a short reply is caught; it
                // leaves an empty result.
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }

            return currentCheckSum;
        }

        /// <summary>
        /// Needs at least nine bytes. The output is "version,byte4,lockFlag,options", where the
        /// version is bytes 0-3 and the options are bytes 5-6.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string result = string.Empty;
            byte[] configDataArray = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            UInt32 versionMajor = BitConverter.ToUInt32(configDataArray, 0);
            // Bytes 7-8 are reduced to a flag: any nonzero value gives 1.
            int isLocked = BitConverter.ToUInt16(configDataArray, 7) == 0? 0:1;
            ushort runTimeOptions = BitConverter.ToUInt16(configDataArray, 5);

            sb.AppendFormat("{0},", versionMajor);
            sb.AppendFormat("{0},", configDataArray[4]);
            sb.AppendFormat("{0},", isLocked);
            sb.AppendFormat("{0}", runTimeOptions);

            return sb.ToString();
        }

        private string ProcessAnimConfigData(List<byte> rXData)
        {
            // 16 states of 8 bytes give 128; the two trailing values are read from offsets 129 and
            // 130, so the reply must be at least 131 bytes long.
            int animDataLength = NUM_BYTES_PER_STATE * NUM_STATE;
            string result = string.Empty;
            byte[] animDataArray = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < NUM_STATE; ++i)
            {
                // Byte 0 of each state is unpacked with the masks that Configure used to pack it:
                // low four bits, bit 4, and bits 7-5.
                byte buffer = animDataArray[i * NUM_BYTES_PER_STATE];
                int animType = buffer & 0x0F;
                int direction = (buffer & 0x10) >> 4;
                int pattern =  (buffer&0xE0)>>5;

                sb.AppendFormat("{0},", animType);

                byte buffer2 = animDataArray[1 + i * NUM_BYTES_PER_STATE];
                int animSpeed = (buffer2 & 0x03);
                int animAudible = (buffer2 & 0x0C) >> 2;

                // Bits 7-5 of byte 6 go to colorTwo and bits 4-0 go to intensityTwo; byte 7 is
                // split the same way below.
                byte buffer3 = animDataArray[6 + i * NUM_BYTES_PER_STATE];
                int colorTwo = (buffer3 & 0xE0) >> 5;
                int intensityTwo = (buffer3) & 0x1F;

                byte buffer4 = animDataArray[7 + i * NUM_BYTES_PER_STATE];
                int colorOne = (buffer4 & 0xE0) >> 5;
                int intensityOne = buffer4 & 0x1F;

                sb.AppendFormat("{0},{1},", intensityTwo, intensityOne);

                // do some sanity checking before displaying
                if (colorOne > 3)
                {
                    // Color values above 3 are shown as 0, and a speed of 3 is shown as 1.
                    colorOne = 0;
                }
                if (colorTwo > 3)
                {
                    colorTwo = 0;
                }
                if (animSpeed > 2)
                {
                    animSpeed = 1;
                }

                sb.AppendFormat("{0},{1},{2},", colorTwo, colorOne, animSpeed);

                byte buffer5 = animDataArray[4 + i * NUM_BYTES_PER_STATE];

                // Byte 4 of each state is output as-is; each state adds ten comma-terminated
                // values, in the order type, intensities, colors, speed, pattern, direction, byte
                // 4, audible.
                sb.AppendFormat("{0},{1},{2},{3},", pattern, direction, buffer5, animAudible);
            }
            // Add in back ground color and active color
            sb.AppendFormat("{0},{1}",animDataArray[animDataLength+1], animDataArray[animDataLength+2]);
            return sb.ToString();
        }

        private string ProcessColorConfigData(List<byte> rXData)
        {
            string result = string.Empty;
            byte[] colorDataArray = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // 28 little-endian 16-bit values from bytes 0..55, then 14 single bytes from 56..69; a
            // reply shorter than 70 bytes throws ArgumentException or IndexOutOfRangeException.
            for (int i = 0; i < 56; i += 2)
            {
                ushort colors = BitConverter.ToUInt16(colorDataArray, i);
                sb.AppendFormat("{0},", colors);
            }

            for (int i = 56; i < 70; ++i)
            {
                // The last byte gets no trailing comma, so the text holds 28 + 14 = 42 values.
                if (i == 69)
                {
                    sb.AppendFormat("{0}", colorDataArray[i]);
                }
                else
                {
                    sb.AppendFormat("{0},", colorDataArray[i]);
                }
            }
            return sb.ToString();
        }

        private string ProcessEngConfigData(List<byte> rXData)
        {
            string result = string.Empty;
            byte[] configDataArray = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            return result;
        }

        #endregion
    }
}
