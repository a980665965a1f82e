/*
 * Drives a K50 Pro Touch Display over a synchronous command channel. Each operation builds one or
 * more ExtendedGaldeNo packets, puts them in the shared _sendList and sends them through SyncTXRX.
 * It then judges success from each packet's TX and RX status and its reply length. ConnectAsync
 * must run first, since it stores the bus address and configures the serial link that every later
 * packet uses. Configure and PreviewNewState pack comma-separated option text into 8-byte state
 * records, and ReadConfiguration turns two device blocks back into comma-separated text. Because
 * every call reuses the one _sendList, overlapping calls on one instance would mix their packets.
 */
using System;
using System.Collections.Generic;
using CommsLib;
using SensonixIFCs;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Text;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;

namespace K50ProTouchDispDev
{
    public class Device : IDevice, IRGBLightDevice
    {

        /// <summary>
        /// Static, so the lock taken in VerifyCommWithDevice serializes verification across every
        /// Device instance, not just this one.
        /// </summary>
        private static object CommsLock = new object();
        private const string _devName = "K50 Pro Touch Display";
        private ISyncComms _commsInterface = null;
        /// <summary>
        /// Bus address put in every packet's TXAddress; it stays 0x00 until ConnectAsync stores the
        /// caller's address.
        /// </summary>
        private byte _galdeNoAddr = 0x00;
        private bool _commandConnected = false;
        /// <summary>
        /// Reused batch handed to SyncTXRX; each operation clears it before adding its own packets.
        /// </summary>
        private List<IMessage> _sendList = null;
        /// <summary>
        /// 32 states of 8 bytes give the 256-byte state table that Configure writes and
        /// ProcessAnimConfigData reads back.
        /// </summary>
        private const int NUM_STATES = 32;
        private const int BYTES_PER_STATE = 8;
        /// <summary>
        /// In these option arrays a name's position is the number packed into the device bytes, so
        /// reordering or inserting entries changes what is sent.
        /// </summary>
        private string[] intensityOptions = { "Hi", "Med", "Low", "Off" , "Custom"};
        /// <summary>
        /// Twelve entries, so every index fits the 4-bit mode field in the first byte of a state
        /// record.
        /// </summary>
        private string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        private string[] directionOptions = { "CW", "CCW" };
        private string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };
        private string[] hapticOptions = { "Off", "On", "Pattern" };

        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0x00;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        /// <summary>
        /// Every operation appends a text line to this collection, and GetCommsTraffic returns the
        /// same collection.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }

        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set => _commsInterface.StopTraffic = value; }
        /// <summary>
        /// IsConnected and Connected are two names for the same flag.
        /// </summary>
        public bool IsConnected { get => Connected; set => Connected = value; }
        public bool Connected { get => _commandConnected; set => _commandConnected = value; }

        /// <summary>
        /// Writes the whole 32-state table with command 0xC1. Only text before the first ':' is
        /// used. It must hold 10 comma-separated fields per state: animation, color, color,
        /// intensity, intensity, speed, pattern, direction, blink off time and haptic. Two byte
        /// values follow, and the final field is parsed as a ushort. Too few fields throws
        /// IndexOutOfRangeException, and a non-numeric or out-of-range number throws from the Parse
        /// or Convert calls; none of these is caught here.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;

            CancellationTokenSource stopTraffic = new CancellationTokenSource();
            StopToken = stopTraffic.Token;

            CommsBuffer.Add("Configure RGB K50 Pro Touch Display");
            _sendList.Clear();

            ExtendedGaldeNo packet = new ExtendedGaldeNo();
            ExtendedGaldeNo packet_ack = new ExtendedGaldeNo();

            packet.TXAddress = _galdeNoAddr;
            packet.TXCommandEnum = 0xC1;

            List<byte> bytesToSend = new List<byte>();
            string[] configValues = configStr.Split(':')[0].Split(',');


            bytesToSend.Clear();

            // i steps by 10, so configValues[i] to [i+9] are one state's fields, and each pass
            // appends exactly 8 bytes.
            for (int i = 0; i < NUM_STATES * 10; i += 10)
            {
                byte ModeField = 0x0F;

                // Unknown animation names give mode 0, which is Off; the 0x0F mask keeps the index
                // in the low 4 bits.
                if (animationTypes.Contains(configValues[i]))
                {
                    ModeField &= (byte)Array.IndexOf(animationTypes, configValues[i]); ;
                }
                else
                {
                    ModeField = 0x00;
                }

                byte DirectionField = 0x00;

                if (directionOptions.Contains(configValues[i+7]))
                {
                    DirectionField = (byte)Array.IndexOf(directionOptions, configValues[i+7]);
                    // Direction takes bit 4 and pattern takes bits 5-7; e.g. Flash (2), CCW (1)
                    // and SOS (3) pack to 0x60 | 0x10 | 0x02 = 0x72.
                    DirectionField = (byte)((DirectionField & 0x01)<<4);
                }

                byte PatternField = 0x00;

                if (patternOptions.Contains(configValues[i + 6]))
                {
                    PatternField = (byte)Array.IndexOf(patternOptions, configValues[i + 6]);
                    PatternField = (byte)((PatternField & 0x07) << 5);
                }

                 byte PatternDirField = (byte)(PatternField | DirectionField | ModeField);

                bytesToSend.Add(PatternDirField);

                byte SpeedField = 0x00;

                // Speed fills bits 0-1 and haptic bits 2-3 of the second byte, so Custom speed (3)
                // with Pattern haptic (2) gives 0x0B.
                if (speedOptions.Contains(configValues[i + 5]))
                {
                    SpeedField = (byte)Array.IndexOf(speedOptions, configValues[i + 5]);
                    SpeedField = (byte)(SpeedField & 0x03);
                }
                byte HapticField = 0x00;

                if (hapticOptions.Contains(configValues[i + 9]))
                {
                    HapticField = (byte)Array.IndexOf(hapticOptions, configValues[i + 9]);
                    HapticField = (byte)((HapticField & 0x03) << 2);
                }
               

                bytesToSend.Add((byte)(HapticField | SpeedField));

                // Bytes 2, 3 and 5 of each record are sent as zero. Byte 4 is the blink off time,
                // which ProcessAnimConfigData reads back from the same offset.
                bytesToSend.Add((byte)0);
                bytesToSend.Add((byte)0);

                bytesToSend.Add(Convert.ToByte(configValues[i + 8]));

                bytesToSend.Add((byte)0);

                // Colors keep only their low 5 bits (0-31), so 40 is sent as 8; values over 255
                // throw in byte.Parse instead.
                byte YColorField = (byte)((byte.Parse(configValues[i + 2])) & 0x1F);
                byte XColorField = (byte)((byte.Parse(configValues[i + 1])) & 0x1F);

                byte YIntensityField = 0x00;

                if (intensityOptions.Contains(configValues[i + 3]))
                {
                    YIntensityField = (byte)Array.IndexOf(intensityOptions, configValues[i + 3]);
                    YIntensityField = (byte)((YIntensityField & 0x07) << 5);
                }
                byte XIntensityField = 0x00;

                if (intensityOptions.Contains(configValues[i + 4]))
                {
                    XIntensityField = (byte)Array.IndexOf(intensityOptions, configValues[i + 4]);
                    XIntensityField = (byte)((XIntensityField & 0x07) << 5);
                }

                // Byte 6 pairs field 3's intensity (bits 5-7) with field 1's color, and byte 7
                // pairs field 4's intensity with field 2's color. ProcessAnimConfigData unpacks
                // them in that same pairing.
                bytesToSend.Add((byte)(YIntensityField | XColorField));
                bytesToSend.Add((byte)(XIntensityField | YColorField)); 
            }

            // After the 256 state bytes come six 0xFF bytes, so the two values that follow land at
            // offsets 262 and 263, where ProcessAnimConfigData reads them.
            bytesToSend.Add(0xFF);
            bytesToSend.Add(0xFF);
            bytesToSend.Add(0xFF);
            bytesToSend.Add(0xFF);
            bytesToSend.Add(0xFF);
            bytesToSend.Add(0xFF);

            bytesToSend.Add(byte.Parse(configValues[(NUM_STATES * 10)]));
            bytesToSend.Add(byte.Parse(configValues[(NUM_STATES * 10)+1]));

            bytesToSend.Add((byte)0);
            bytesToSend.Add((byte)0);


            // The last field goes out as a ushort in BitConverter's host byte order at offsets
            // 266-267, giving a 268-byte payload. ProcessAnimConfigData reads its third trailing
            // value from there. Values above 65535 throw in ushort.Parse.
            byte[] far = BitConverter.GetBytes(ushort.Parse(configValues[configValues.Length - 1]));
            bytesToSend.Add(far[0]);
            bytesToSend.Add(far[1]);

            packet.TXData = bytesToSend;
            _sendList.Add(packet);

            _commsInterface.SyncTXRX((IEnumerable<IMessage>)_sendList);
            // Success needs the TX and RX status to match and equal NO_ERROR; any reply length
            // passes the length test.
            if ((packet != null)
                  && (packet.TXStatus == packet.RXStatus)
                  && (packet.TXStatus == Comms.Errors.NO_ERROR)
                  && (packet.RXDataLength >= 0)
                  )
            {
            }
            else
            {
                retval = false; ;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Sends one state with command 0xC6 for immediate display. With starting true, preViewData
        /// holds one state's 10 fields in Configure's order. The 11-byte payload is then a leading
        /// 1, the 8-byte record, then 100 and 10. With starting false, it is a leading 0, a record
        /// with mode Off and speed Standard (the 1), then the same trailing bytes. Returns true
        /// only for a clean exchange with at least 5 reply bytes.
        /// </summary>
        public bool PreviewNewState(string preViewData,bool starting)
        {
            bool retval = false;

            CancellationTokenSource stopTraffic = new CancellationTokenSource();
            StopToken = stopTraffic.Token;

            CommsBuffer.Add("Preview K50 Pro Touch Display");
            _sendList.Clear();

            ExtendedGaldeNo packet = new ExtendedGaldeNo();

            packet.TXAddress = _galdeNoAddr;
            packet.TXCommandEnum = 0xC6;

            List<byte> bytesToSend = new List<byte>();
            
            if(starting)
            {
                string[] configValues = preViewData.Split(',');
                bytesToSend.Add(1);

                byte ModeField = 0x0F;

                if (animationTypes.Contains(configValues[0]))
                {
                    ModeField &= (byte)Array.IndexOf(animationTypes, configValues[0]); ;
                }
                else
                {
                    ModeField = 0x00;
                }

                byte DirectionField = 0x00;

                if (directionOptions.Contains(configValues[7]))
                {
                    DirectionField = (byte)Array.IndexOf(directionOptions, configValues[7]);
                    DirectionField = (byte)((DirectionField & 0x01) << 4);
                }

                byte PatternField = 0x00;

                if (patternOptions.Contains(configValues[6]))
                {
                    PatternField = (byte)Array.IndexOf(patternOptions, configValues[6]);
                    PatternField = (byte)((PatternField & 0x07) << 5);
                }

                byte PatternDirField = (byte)(PatternField | DirectionField | ModeField);

                bytesToSend.Add(PatternDirField);

                byte SpeedField = 0x00;

                if (speedOptions.Contains(configValues[5]))
                {
                    SpeedField = (byte)Array.IndexOf(speedOptions, configValues[5]);
                    SpeedField = (byte)(SpeedField & 0x03);
                }
                byte HapticField = 0x00;

                if (hapticOptions.Contains(configValues[9]))
                {
                    HapticField = (byte)Array.IndexOf(hapticOptions, configValues[9]);
                    HapticField = (byte)((HapticField & 0x03) << 2);
                }

                bytesToSend.Add((byte)(HapticField | SpeedField));

                bytesToSend.Add((byte)0);
                bytesToSend.Add((byte)0);

                bytesToSend.Add(Convert.ToByte(configValues[8]));

                bytesToSend.Add((byte)0);

                byte YColorField = (byte)((byte.Parse(configValues[2])) & 0x1F);
                byte XColorField = (byte)((byte.Parse(configValues[1])) & 0x1F);

                byte YIntensityField = 0x00;

                if (intensityOptions.Contains(configValues[3]))
                {
                    YIntensityField = (byte)Array.IndexOf(intensityOptions, configValues[3]);
                    YIntensityField = (byte)((YIntensityField & 0x07) << 5);
                }
                byte XIntensityField = 0x00;

                if (intensityOptions.Contains(configValues[4]))
                {
                    XIntensityField = (byte)Array.IndexOf(intensityOptions, configValues[4]);
                    XIntensityField = (byte)((XIntensityField & 0x07) << 5);
                }

                bytesToSend.Add((byte)(YIntensityField | XColorField));
                bytesToSend.Add((byte)(XIntensityField | YColorField));
                bytesToSend.Add(100);
                bytesToSend.Add(10);
            }
            else
            {
                bytesToSend.Add(0);
                bytesToSend.Add(0);
                bytesToSend.Add(1);
                bytesToSend.Add(0);
                bytesToSend.Add(0);
                bytesToSend.Add(0);
                bytesToSend.Add(0);
                bytesToSend.Add(0);
                bytesToSend.Add(0);
                bytesToSend.Add(100);
                bytesToSend.Add(10);
            }

            packet.TXData = bytesToSend;
            _sendList.Add(packet);

            _commsInterface.SyncTXRX((IEnumerable<IMessage>)_sendList);
            if ((packet != null)
                  && (packet.TXStatus == packet.RXStatus)
                  && (packet.TXStatus == Comms.Errors.NO_ERROR)
                  && (packet.RXDataLength >= 5)
                  )
            {
                retval = true;
            }
            else if (packet.RXDataLength == 0)
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }
            return retval;
        }

        /// <summary>
        /// Always reports failure without sending anything.
        /// </summary>
        public bool PreviewState(int state, bool haptics)
        {
            return false;
        }

        /// <summary>
        /// Stores the address, then configures the link as two-wire RS-485 with internal retries
        /// and the timeout converted to milliseconds. It then probes the device. Connected is set
        /// true before the probe and cleared only if the probe fails, so it reads true while
        /// verification is running.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.HANDLE_WITH_INTERNAL_RETRIES, 15, commPort, Comms.ConnectionType.RS485_TWOWIRE, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            Connected = true;

            // VerifyCommWithDevice runs on a thread-pool thread, so the awaiting caller is not
            // blocked while retries and timeouts play out.
            if (await Task.Run(() =>
            {
                return VerifyCommWithDevice();
            })
                  == false)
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
        /// Sends an extended discovery request and reports whether a clean reply of at least 5
        /// bytes came back. A galdenoaddress of 0x00 is replaced by the stored address, so 0x00 is
        /// probed only when the stored address is also 0x00.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            bool connected = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HANDLE_WITH_INTERNAL_RETRIES; //this is desirable while not actively wired to a device to allow user to try different com ports

                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0x00)
                {
                    galdenoaddress = _galdeNoAddr;
                }

                _sendList.Clear();
                ExtendedGaldeNo packet = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(packet);
                _commsInterface.SyncTXRX((IEnumerable<IMessage>)_sendList);

                // Unlike the other methods, both statuses are tested against NO_ERROR separately;
                // 5 bytes covers the 4-byte time value plus the version byte.
                if (packet != null
                      && packet.TXStatus == Comms.Errors.NO_ERROR
                      && packet.RXStatus == Comms.Errors.NO_ERROR
                      && packet.RXDataLength >= 5
                      )
                {
                    uint receiveTime = BitConverter.ToUInt32(packet.RXData.Take(4).ToList().ToArray(), 0);
                    String strVal = receiveTime.ToString();
                    byte version = packet.RXData.Skip(4).First();
                    byte major = (byte)(version & 0xF0);
                    byte minor = (byte)(version & 0x0F);
                    major >>= 4;
                    Version device_version = new Version(major, minor);

                    connected = true;
                }
                else
                {
                    connected = false;
                }

                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.TIMEOUT_AND_REPORT; //in normal app use this really should move back to timed out being an actual error instead of something that probably just means device isn't connected yet
            }
            return connected;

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
        /// Reads the configuration with commands 0x81 and 0x84 sent in one batch. It returns the
        /// animation text and the color text, each followed by ':'. Configure parses only the text
        /// before the first ':', so passing this string back uses only the animation part. Returns
        /// empty if either reply is empty.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            CancellationTokenSource stopTraffic = new CancellationTokenSource();
            StopToken = stopTraffic.Token;

            ExtendedGaldeNo packet_1 = new ExtendedGaldeNo();
            ExtendedGaldeNo packet_2 = new ExtendedGaldeNo();

            _sendList.Clear();

            packet_1.TXAddress = _galdeNoAddr;
            packet_1.TXCommandEnum = 0x81;

            packet_2.TXAddress = _galdeNoAddr;
            packet_2.TXCommandEnum = 0x84;

            _sendList.Add(packet_1);
            _sendList.Add(packet_2);

            try
            {
                _commsInterface.SyncTXRX((IEnumerable<IMessage>)_sendList);
                if (packet_1.RXDataLength > 0 && packet_2.RXDataLength > 0)
                {
                    retVal += ProcessAnimConfigData(packet_1.RXData) + ":";
                    retVal += ProcessColorConfigData(packet_2.RXData) + ":";

                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // Short replies end up here: array indexing throws IndexOutOfRangeException, and
                // BitConverter throws an ArgumentException subclass when its offset runs past the
                // data.
                retVal = string.Empty;
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
            return retVal;
        }

        /// <summary>
        /// Unpacks the 256-byte state table and its trailer into 323 comma-separated numbers in the
        /// same field order as Configure's input, so it needs at least 268 bytes. Mode, intensity,
        /// speed, pattern, direction and haptic come out as numeric indices, not as the option
        /// names Configure looks up.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            byte[] animConfigData = rXData.ToArray();

            StringBuilder retString = new StringBuilder();

            for(int k=0;k<NUM_STATES;k++)
            {
                byte PatternDirField = animConfigData[k*BYTES_PER_STATE];
                int mode = PatternDirField & 0x0F;
                int direction = (PatternDirField & 0x10) >> 4;
                int pattern = (PatternDirField & 0xE0) >> 5;

                retString.AppendFormat("{0},", mode);

                byte SpeedHapticField = animConfigData[1 + k * BYTES_PER_STATE];
                int speed = SpeedHapticField & 0x03;
                int haptic = (SpeedHapticField & 0x0C) >> 2;

                byte XColorXIntensityField = animConfigData[6 + k * BYTES_PER_STATE];
                int xIntensity = (XColorXIntensityField & 0xE0) >> 5;
                int xColor = XColorXIntensityField & 0x1F;

                byte YColorYIntensityField = animConfigData[7 + k * BYTES_PER_STATE];
                int yIntensity = (YColorYIntensityField & 0xE0) >> 5;
                int yColor = YColorYIntensityField & 0x1F;

                retString.AppendFormat("{0},{1},", xColor, yColor);

                // Intensity codes above 3 (Custom is 4) come back as 0, and speed codes above 2
                // (Custom is 3) come back as 1, so Custom never comes back as read.
                if (xIntensity > 3)
                {
                    xIntensity = 0;
                }
                if (yIntensity > 3)
                {
                    yIntensity = 0;
                }
                if (speed > 2)
                {
                    speed = 1;
                }

                retString.AppendFormat("{0},{1},{2},", xIntensity, yIntensity, speed);

                byte BlinkOffTime = animConfigData[4 + k * BYTES_PER_STATE];
                retString.AppendFormat("{0},{1},{2},{3},", pattern, direction, BlinkOffTime, haptic);
            }

            // Offsets 262-263 hold the two trailing bytes and 266-267 the ushort, where Configure
            // placed them.
            UInt16 CrcCalc = BitConverter.ToUInt16(animConfigData, (NUM_STATES * BYTES_PER_STATE)+10);
            retString.AppendFormat("{0},{1},{2}", animConfigData[(NUM_STATES * BYTES_PER_STATE)+ 6], animConfigData[(NUM_STATES * BYTES_PER_STATE) + 7], CrcCalc);

            return retString.ToString();
        }

        /// <summary>
        /// Turns the color block into 42 comma-separated numbers. The first 28 are ushorts from
        /// bytes 0-55 in host byte order, and the last 14 are the single bytes at 56-69, so the
        /// block needs at least 70 bytes.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;

            byte[] colorConfigData = rXData.ToArray();

            StringBuilder retString = new StringBuilder();

            for(int k = 0;k < 28 * 2;k+=2)
            {
                UInt16 colorConfigWord = BitConverter.ToUInt16(colorConfigData, 0 + k);
                retString.AppendFormat("{0},", colorConfigWord);
            }

            for (int k = 28*2; k < (28 * 2) + 14; k++)
            {
                // Only the final byte is written without a comma, so the string ends with no
                // separator.
                if (k == ((28 * 2) + 14)-1)
                {
                    retString.AppendFormat("{0}", colorConfigData[k]);
                }
                else
                {
                    retString.AppendFormat("{0},", colorConfigData[k]);
                }
            }

            return retString.ToString();
        }

    }
}
