// Follows K50RGBTouch: K50AnimVM ("K50 Pro") builds the same 10-field animation entry that driver packs
// (type, colour 1, colour 2, intensity 1, intensity 2, speed, pattern, direction, audible, haptic, with the
// same option lists), the same trailing 100 and 10, and the same colour block (32 words, 16 bytes), and it
// reads back the sections that driver returns first: device, animation, colour. The K50 Pro has 16 states
// where the touch model has 32, and it has no input, output, truth-table or profile blocks, so only 0xC1
// and 0xC4 are written and 0x3C, 0x81 and 0x84 read.
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;

using SensonixIFCs;
using CommsLib;
using System.IO.Ports;

namespace K50RGBAnim
{
    public class Device : IDevice, IRGBLightDevice
    {
        private static object CommsLock = new object();
        private const string _devName = "K50 Pro";

        private ISyncComms _commsInterface;
        private byte _galdeNoAddr;

        #region Private Members

        private bool _commandConnected;

        List<IMessage> _sendList;

        // 16 states of 10 fields each in the configuration string, 4 bytes each on the wire.
        private const int NUM_STATE = 16;
        private const int NUM_ANIMATION_FIELDS = 10;

        private string[] intensityOptions = new string[] { "Hi", "Med", "Low", "Off", "Custom" };
        private string[] animationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Demo" };
        private string[] speedOptions = new string[] { "Slow", "Standard", "Fast", "Custom" };
        private string[] patternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        private string[] directionOptions = new string[] { "CW", "CCW" };
        private string[] audibleOptions = new string[] { "Off", "Steady", "Pulsed", "SOS" };
        private string[] hapticOptions = new string[] { "Off", "On", "Pattern" };

        #endregion

        #region Constructor
        public Device()
        {
            this._commsInterface = new Comms();
            this._galdeNoAddr = 0;

            this._sendList = new List<IMessage>();
            Connected = false;
        }
        #endregion

        #region interface properties

        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }

        public CancellationToken StopToken
        {
            get => _commsInterface.StopTraffic;
            set => _commsInterface.StopTraffic = value;
        }

        public bool Connected
        {
            get => _commandConnected;
            set => _commandConnected = value;
        }

        public bool IsConnected
        {
            get => Connected;
            set => Connected = value;
        }
        #endregion

        #region interface methods

        /// <summary>
        /// configStr is one comma-separated list: 16 states of 10 fields, the custom intensity and
        /// speed (100 and 10), 32 colour x/y words and 16 single-byte values, 210 fields in all. The
        /// first 162 fields go out as the animation block (0xC1), the last 48 as the colour block
        /// (0xC4). A field that is not a number where one is expected throws before anything is
        /// sent for that block.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retVal = true;

            //configure the stop token for the cancel operation
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            //display the verification in the comms buffer
            CommsBuffer.Add("Configure RGB K50 Pro with Animations");
            _sendList.Clear();

            ExtendedGaldeNo animConfigMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorConfigMsg = new ExtendedGaldeNo(false);

            animConfigMsg.TXAddress = this._galdeNoAddr;
            animConfigMsg.TXCommandEnum = 0xC1;

            colorConfigMsg.TXAddress = this._galdeNoAddr;
            colorConfigMsg.TXCommandEnum = 0xC4;

            List<byte> configData = new List<byte>();
            string[] entries = configStr.Split(',');

            // Each state becomes 4 bytes, and the two trailing fields follow, so the animation
            // payload is 16*4+2 = 66 bytes.
            for (int i = 0; i < NUM_STATE * NUM_ANIMATION_FIELDS; i = i + NUM_ANIMATION_FIELDS)
            {
                configData.AddRange(PackState(entries, i));
            }
            configData.Add(byte.Parse(entries[NUM_STATE * NUM_ANIMATION_FIELDS]));
            configData.Add(byte.Parse(entries[NUM_STATE * NUM_ANIMATION_FIELDS + 1]));

            animConfigMsg.TXData = configData;
            _sendList.Add(animConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            // A failed block only clears the result; the colour block is still sent.
            if (animConfigMsg == null ||
                animConfigMsg.TXStatus != animConfigMsg.RXStatus ||
                animConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                animConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            // color config instructions (32 words low byte first, then 16 byte settings), 80 bytes,
            // the layout ProcessColorConfigData reads back.
            configData = new List<byte>();
            int colorStart = NUM_STATE * NUM_ANIMATION_FIELDS + 2;
            for (int i = 0; i < 32; i++)
            {
                ushort tmp = ushort.Parse(entries[colorStart + i]);
                configData.Add((byte)(tmp & 0xff));
                configData.Add((byte)((tmp >> 8) & 0xff));
            }
            for (int i = 32; i < 48; i++)
            {
                configData.Add(byte.Parse(entries[colorStart + i]));
            }
            colorConfigMsg.TXData = configData;
            _sendList.Add(colorConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (colorConfigMsg == null ||
                colorConfigMsg.TXStatus != colorConfigMsg.RXStatus ||
                colorConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                colorConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            return retVal;
        }

        /// <summary>
        /// Packs the 10 fields of one state starting at field i into 4 bytes: the animation type;
        /// colour 2 in the upper nibble and colour 1 in the lower; intensity 1 in bits 0-2,
        /// intensity 2 in bits 3-5 and speed in bits 6-7; pattern in bits 0-2, direction in bit 3,
        /// audible in bits 4-5 and haptic in bits 6-7. A name not in its list is sent as 0.
        /// </summary>
        private List<byte> PackState(string[] fields, int i)
        {
            List<byte> stateData = new List<byte>();

            if (animationTypes.Contains(fields[i]))
                stateData.Add((byte)Array.IndexOf(animationTypes, fields[i]));
            else
                stateData.Add(0x00);

            byte setting = (byte)(byte.Parse(fields[i + 2]) << 4);
            setting |= byte.Parse(fields[i + 1]);
            stateData.Add(setting);

            setting = 0x00;
            if (intensityOptions.Contains(fields[i + 3]))
                setting = (byte)(Array.IndexOf(intensityOptions, fields[i + 3]) & 0x07);
            if (intensityOptions.Contains(fields[i + 4]))
                setting |= (byte)((Array.IndexOf(intensityOptions, fields[i + 4]) & 0x07) << 3);
            if (speedOptions.Contains(fields[i + 5]))
                setting |= (byte)((Array.IndexOf(speedOptions, fields[i + 5]) & 0x03) << 6);
            stateData.Add(setting);

            setting = 0x00;
            if (patternOptions.Contains(fields[i + 6]))
                setting = (byte)(Array.IndexOf(patternOptions, fields[i + 6]) & 0x07);
            if (directionOptions.Contains(fields[i + 7]))
                setting |= (byte)((Array.IndexOf(directionOptions, fields[i + 7]) & 0x01) << 3);
            if (audibleOptions.Contains(fields[i + 8]))
                setting |= (byte)((Array.IndexOf(audibleOptions, fields[i + 8]) & 0x03) << 4);
            if (hapticOptions.Contains(fields[i + 9]))
                setting |= (byte)((Array.IndexOf(hapticOptions, fields[i + 9]) & 0x03) << 6);
            stateData.Add(setting);

            return stateData;
        }

        /// <summary>
        /// preViewData is one state's 10 fields, packed as in Configure. The payload is a command
        /// byte (1 start, 0 stop), the 4 state bytes, then 100 and 10. Returns true only on a reply
        /// of at least 5 bytes.
        /// </summary>
        public bool PreviewNewState(String preViewData, bool starting)
        {
            bool retVal = false;
            string dispString = "";

            //configure the stop token for the cancel operation
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            //display the verification in the comms buffer
            CommsBuffer.Add("Preview K50 Pro");
            _sendList.Clear();

            ExtendedGaldeNo previewMsg = new ExtendedGaldeNo(false);

            previewMsg.TXAddress = this._galdeNoAddr;
            previewMsg.TXCommandEnum = 0xC6;

            List<byte> configData = new List<byte>();

            //Start Command = 1
            if (starting)
            {
                configData.Add(1);
                configData.AddRange(PackState(preViewData.Split(','), 0));
                configData.Add((byte)100);
                configData.Add((byte)10);
            }
            else //Stop Command = 0, No Animation Config
            {
                configData.Add(0);
                configData.Add(0);
                configData.Add(0);
                // 0x40 puts speed index 1 ("Standard") in bits 6-7, with every other setting 0.
                configData.Add(0b01000000);
                configData.Add(0);
                configData.Add((byte)100);
                configData.Add((byte)10);
            }

            previewMsg.TXData = configData;
            _sendList.Add(previewMsg);
            _commsInterface.SyncTXRX(_sendList);
            // Only an empty reply shows a message box. Other failures return false without notice.
            if ((previewMsg != null &&
                previewMsg.TXStatus == previewMsg.RXStatus &&
                previewMsg.TXStatus == Comms.Errors.TXSuccess &&
                previewMsg.RXDataLength >= 5))
            {
                retVal = true;
            }
            else if (previewMsg.RXDataLength == 0)
            {
                dispString = "No response from device. Please check the comms connection.";
                MessageBox.Show(dispString);
            }

            return retVal;
        }

        /// <summary>
        /// The bus address is stored and used by every later message. TimeoutSecs is converted to
        /// milliseconds. Connected is cleared again if the device does not answer.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.ROUTERTIMEOUT, 15, commPort, Comms.ConnectionType.RS485, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);

            // indicate we are connected
            Connected = true;

            // verify by attempting to ping device
            bool ping = await Task.Run(() => VerifyCommWithDevice());

            if (ping)
                retval = true;
            else
                Connected = false;

            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// An address of 0 means "use the stored address". A reply of at least 5 bytes (a 4-byte
        /// serial number, low byte first, and a version byte, major in the high nibble) with both
        /// statuses successful counts as a working link.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            bool returnVal = false;

            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.ROUTERTIMEOUT;
                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0x00)
                    galdenoaddress = this._galdeNoAddr;

                _sendList.Clear();

                ExtendedGaldeNo deviceInfoMsg = new ExtendedGaldeNo(false)
                {
                    TXAddress = galdenoaddress,
                    TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest,
                };
                _sendList.Add(deviceInfoMsg);
                _commsInterface.SyncTXRX(_sendList);

                if (deviceInfoMsg != null &&
                    deviceInfoMsg.TXStatus == Comms.Errors.TXSuccess &&
                    deviceInfoMsg.RXStatus == Comms.Errors.TXSuccess &&
                    deviceInfoMsg.RXDataLength >= 5)
                {
                    UInt32 sn = BitConverter.ToUInt32(deviceInfoMsg.RXData.Take(4).ToArray(), 0);
                    string serialNumber = sn.ToString();
                    byte fwVersion = deviceInfoMsg.RXData.Skip(4).First();
                    Version ver = new Version(fwVersion >> 4, fwVersion & 0x0F);
                    returnVal = true;
                }
                else returnVal = false;

                //return back to original sync comms retry policy
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.GALDENOTIMEOUT;
            }

            return returnVal;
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
        /// The three reads go out in one batch. The result is three ':'-separated sections: device,
        /// animation (16 states of 10 numbers, then the two trailing values) and colour (32 words,
        /// then 16 bytes). K50AnimVM uses sections 1 and 2. If any reply has no data the result is
        /// an empty string.
        /// </summary>
        public string ReadConfiguration()
        {
            string retStr = string.Empty;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            ExtendedGaldeNo deviceInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorInfoMsg = new ExtendedGaldeNo(false);

            _sendList.Clear();

            deviceInfoMsg.TXAddress = this._galdeNoAddr;
            deviceInfoMsg.TXCommandEnum = 0x3C;

            animInfoMsg.TXAddress = this._galdeNoAddr;
            animInfoMsg.TXCommandEnum = 0x81;

            colorInfoMsg.TXAddress = this._galdeNoAddr;
            colorInfoMsg.TXCommandEnum = 0x84;

            _sendList.Add(deviceInfoMsg);
            _sendList.Add(animInfoMsg);
            _sendList.Add(colorInfoMsg);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if ((deviceInfoMsg.RXDataLength > 0) &&
                    (animInfoMsg.RXDataLength > 0) &&
                    (colorInfoMsg.RXDataLength > 0))
                {
                    retStr += ProcessConfigData(deviceInfoMsg.RXData) + ":";
                    retStr += ProcessAnimConfigData(animInfoMsg.RXData) + ":";
                    retStr += ProcessColorConfigData(colorInfoMsg.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                string dispString = "Failed to read device configuration. Please check the comms connection.";
                MessageBox.Show(dispString);
            }

            return retStr;
        }

        /// <summary>
        /// Layout: bytes 0-3 visible password, byte 4 gray password, bytes 5-6 idle timeout, bytes
        /// 7-8 language. The reply needs at least 9 bytes.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            uint visiblePass = BitConverter.ToUInt32(data, 0);
            int languageSetting = BitConverter.ToUInt16(data, 7) > 0 ? 1 : 0;
            ushort idleTimeout = BitConverter.ToUInt16(data, 5);

            str.AppendFormat("{0},", visiblePass);
            str.AppendFormat("{0},", data[4]);
            str.AppendFormat("{0},", languageSetting);
            str.AppendFormat("{0}", idleTimeout);

            return str.ToString();
        }

        /// <summary>
        /// Each of the 16 states is 4 bytes and gives 10 numbers in Configure's field order: type,
        /// colour 1, colour 2, intensity 1, intensity 2, speed, pattern, direction, audible, haptic.
        /// The reply needs 66 bytes, the last two being the trailing settings. Intensities above 3
        /// read back as 0 and a speed above 2 as 1, the ranges K50AnimVM's lists cover.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < NUM_STATE; i++)
            {
                str.AppendFormat("{0},", data[4 * i + 0]);
                byte setting = data[4 * i + 1];
                str.AppendFormat("{0},{1},", setting & 0x0F, (setting & 0xF0) >> 4);

                setting = data[4 * i + 2];
                int intensity1 = setting & 0x07;
                if (intensity1 > 3) intensity1 = 0;
                int intensity2 = (setting & 0x38) >> 3;
                if (intensity2 > 3) intensity2 = 0;
                int speed = (setting & 0xC0) >> 6;
                if (speed > 2) speed = 1;
                str.AppendFormat("{0},{1},{2},", intensity1, intensity2, speed);

                setting = data[4 * i + 3];
                str.AppendFormat("{0},{1},{2},{3},", setting & 0x07, (setting & 0x08) >> 3, (setting & 0x30) >> 4, (setting & 0xC0) >> 6);
            }
            str.AppendFormat("{0},{1}", data[4 * NUM_STATE], data[4 * NUM_STATE + 1]);

            return str.ToString();
        }

        /// <summary>
        /// 32 words read low byte first (the 16 x/y colour pairs), then 16 single bytes, 80 bytes in
        /// all. The last value has no trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < 64; i = i + 2)
            {
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, i));
            }
            for (int i = 64; i < 80; i++)
            {
                if (i == 79)
                    str.AppendFormat("{0}", data[i]);
                else
                    str.AppendFormat("{0},", data[i]);
            }

            return str.ToString();
        }
        #endregion
    }
}
