// Follows S22RGBTouch: S22RGBIndVM ("S22 Pro") has that driver's option lists and builds the same
// 10-field state entry (type, colour 1, colour 2, intensity 1, intensity 2, speed, pattern, direction,
// audible, a last field no list knows), the trailing 100 and 10, and the same colour block (32 words, 16
// bytes); it reads back that driver's first three sections: device, animation, colour. The indicator has
// no engineering, input or output blocks, so only 0xC1 and 0xC4 are written and 0x3C, 0x81 and 0x84 read.
using CommsLib;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

using SensonixIFCs;

namespace S22RGBAnim
{
    public class Device : IDevice, IRGBLightDevice
    {
        static private object CommsLock;
        private readonly string _devName;
        private ISyncComms _commsInterface;
        private byte _galdeNoAddr;
        private bool _commandConnected;

        static Device()
        {
            CommsLock = new object();
        }

        public Device() : this("S22 Pro")
        {
        }

        /// <summary>
        /// For a light that speaks this one's protocol under another name (K30RGBAnim).
        /// </summary>
        protected Device(string devName)
        {
            _devName = devName;
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        private List<IMessage> _sendList;
        string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };
        string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "Intensity Sweep", "Demo" };
        string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        string[] directionOptions = { "CW", "CCW" };
        string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };

        public System.Collections.ObjectModel.ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set { _commsInterface.StopTraffic = value; }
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
        public bool IsConnected
        {
            get
            {
                return Connected;
            }
            set { Connected = value; }
        }

        /// <summary>
        /// configStr is one comma-separated list: 16 states of 10 fields, the enable and delay
        /// values (100 and 10), then 32 colour x/y words and 16 single-byte values, 210 fields in
        /// all. The first 162 go out as the animation block (0xC1, 66 bytes), the last 48 as the
        /// colour block (0xC4, 80 bytes). A failed block only clears the result.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure RGB " + _devName + " with Animations");

            _sendList.Clear();

            ExtendedGaldeNo animMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorMsg = new ExtendedGaldeNo(false);

            animMsg.TXAddress = _galdeNoAddr; animMsg.TXCommandEnum = 0xC1;
            colorMsg.TXAddress = _galdeNoAddr; colorMsg.TXCommandEnum = 0xC4;

            List<byte> tmp = new List<byte>();
            string[] anconfig = configStr.Split(',');

            for (int i = 0; i < 160; i += 10)
            {
                tmp.AddRange(PackState(anconfig, i));
            }

            // anim_enable is at 160, anim_delay at 161
            tmp.Add(byte.Parse(anconfig[160]));
            tmp.Add(byte.Parse(anconfig[161]));

            animMsg.TXData = tmp;
            _sendList.Add(animMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (animMsg is null || animMsg.TXStatus != animMsg.RXStatus
                    || animMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || animMsg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            tmp = new List<byte>();

            //COLOR AND F
            //color values, low byte first
            for (int i = 162; i < 194; i++)
            {
                ushort uint16val = ushort.Parse(anconfig[i]);
                tmp.Add((byte)((uint16val >> 0) & 0xFF));
                tmp.Add((byte)((uint16val >> 8) & 0xFF));
            }

            //f values
            for (int i = 194; i < 210; i++)
            {
                tmp.Add(byte.Parse(anconfig[i]));
            }

            colorMsg.TXData = tmp;
            _sendList.Add(colorMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (colorMsg is null || colorMsg.TXStatus != colorMsg.RXStatus
                    || colorMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || colorMsg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Packs one state's fields, starting at field i, into 4 bytes: the animation type; colour 2
        /// in the upper nibble and colour 1 in the lower; intensity 1 in bits 0-2, intensity 2 in
        /// bits 3-5 and speed in bits 6-7; pattern in bits 0-2, direction in bit 3 and audible in
        /// bits 4-5. Type names past index 3 are moved up by 3, so "Intensity Sweep" is sent as 7
        /// and "Demo" as 8; ProcessAnimConfigData reverses this.
        /// </summary>
        private List<byte> PackState(string[] anconfig, int i)
        {
            List<byte> tmp = new List<byte>();

            //Animation Type
            if (animationTypes.Contains(anconfig[i]))
            {
                byte animVal = (byte)Array.IndexOf(animationTypes, anconfig[i]);
                if (animVal > 3)
                    animVal += 3;

                tmp.Add(animVal);
            }
            else
                tmp.Add(0x00);

            //Colors
            byte ub = (byte)(byte.Parse(anconfig[i + 2]) << 4);
            ub |= byte.Parse(anconfig[i + 1]);
            tmp.Add(ub);

            // brightness 1, brightness 2, speed
            ub = 0;
            if (intensityOptions.Contains(anconfig[i + 3]))
                ub = (byte)(Array.IndexOf(intensityOptions, anconfig[i + 3]) & 0x07);
            if (intensityOptions.Contains(anconfig[i + 4]))
                ub |= (byte)((Array.IndexOf(intensityOptions, anconfig[i + 4]) & 0x07) << 3);
            if (speedOptions.Contains(anconfig[i + 5]))
                ub |= (byte)((Array.IndexOf(speedOptions, anconfig[i + 5]) & 0x03) << 6);
            tmp.Add(ub);

            // pattern, direction, audible
            ub = 0;
            if (patternOptions.Contains(anconfig[i + 6]))
                ub = (byte)(Array.IndexOf(patternOptions, anconfig[i + 6]) & 0x07);
            if (directionOptions.Contains(anconfig[i + 7]))
                ub |= (byte)((Array.IndexOf(directionOptions, anconfig[i + 7]) & 0x01) << 3);
            if (audibleOptions.Contains(anconfig[i + 8]))
                ub |= (byte)((Array.IndexOf(audibleOptions, anconfig[i + 8]) & 0x03) << 4);
            tmp.Add(ub);

            return tmp;
        }

        /// <summary>
        /// This is a 7-byte payload: a start flag, the four state bytes of PackState, then the fixed
        /// values 100 and 10.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview " + _devName);

            _sendList.Clear();

            ExtendedGaldeNo genMsg = new ExtendedGaldeNo(false);

            genMsg.TXAddress = _galdeNoAddr; genMsg.TXCommandEnum = 0xC6;

            List<byte> tmp = new List<byte>();

            if (starting)
            {
                tmp.Add((byte)1);
                tmp.AddRange(PackState(preViewData.Split(','), 0));
                tmp.Add(100);
                tmp.Add(10);
            }
            else
            {
                tmp.Add((byte)0);
                tmp.Add((byte)0);
                tmp.Add((byte)0);
                // When stopping, the packed state is type 0, colour 0, brightness byte 0x40 (speed
                // field 1, "Standard") and pattern byte 0.
                tmp.Add((byte)0x40);
                tmp.Add((byte)0);
                tmp.Add((byte)100);
                tmp.Add((byte)10);
            }

            genMsg.TXData = tmp;
            _sendList.Add(genMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (!(genMsg is null) && genMsg.TXStatus == genMsg.RXStatus
                    && genMsg.TXStatus == Comms.Errors.ECHOCOMPLETE
                    && genMsg.RXDataLength >= 5)
            {
                retval = true;
            }
            else if (genMsg.RXDataLength == 0)
            {
                string msgTxt = "No response from device. Please check the comms connection.";
                MessageBox.Show(msgTxt);
            }

            return retval;
        }

        /// <summary>
        /// Connected is set before verifying and cleared only if the ping fails.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(
                Comms.TimeoutPolicy.RESPOND_TO_TIMEOUTS,
                15,
                commPort,
                Comms.ConnectionType.SINGLE,
                retries,
                baudRate,
                TimeoutSecs * 1000,
                parity,
                _cancelTokenSource.Token);
            Connected = true;
            bool ping = await Task<bool>.Run(() => VerifyCommWithDevice());
            if (!ping)
                Connected = false;
            else
                retval = true;

            _cancelTokenSource.Dispose();

            return retval;
        }
        /// <summary>
        /// An address of 0 means use the stored address. The reply must carry at least 5 bytes: a
        /// 4-byte board code, low byte first, and a version byte, major in the high nibble.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.RESPOND_TO_TIMEOUTS;
                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0)
                    galdenoaddress = _galdeNoAddr;
                _sendList.Clear();
                ExtendedGaldeNo extmsg = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(extmsg);
                _commsInterface.SyncTXRX(_sendList);
                if (!(extmsg is null) && extmsg.TXStatus == Comms.Errors.ECHOCOMPLETE
                                     && extmsg.RXStatus == Comms.Errors.ECHOCOMPLETE
                                     && extmsg.RXDataLength >= 5)
                {
                    uint bcode = BitConverter.ToUInt32(extmsg.RXData.Take(4).ToArray(), 0); string boardType = bcode.ToString();
                    byte rawVersion = extmsg.RXData.Skip(4).First();
                    Version pulseVersion = new Version(rawVersion >> 4, rawVersion & 0x0F);
                    retval = true;
                }
                else
                    retval = false;
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.IGNORE_TIMEOUTS;
            }
            return retval;
        }
        public string DeviceName()
        {
            return _devName;
        }

        public System.Collections.ObjectModel.ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Three ':'-separated sections: device, animation and colour. S22RGBIndVM uses sections 1
        /// and 2. Text is returned only if all three replies have data.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = String.Empty;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            ExtendedGaldeNo genMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorMsg = new ExtendedGaldeNo(false);

            _sendList.Clear();

            genMsg.TXAddress = _galdeNoAddr; genMsg.TXCommandEnum = 0x3C;
            animMsg.TXAddress = _galdeNoAddr; animMsg.TXCommandEnum = 0x81;
            colorMsg.TXAddress = _galdeNoAddr; colorMsg.TXCommandEnum = 0x84;

            _sendList.Add(genMsg);
            _sendList.Add(animMsg);
            _sendList.Add(colorMsg);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (genMsg.RXDataLength > 0 && animMsg.RXDataLength > 0 && colorMsg.RXDataLength > 0)
                {
                    retVal = ProcessConfigData(genMsg.RXData) + ":";
                    retVal += ProcessAnimConfigData(animMsg.RXData) + ":";
                    retVal += ProcessColorConfigData(colorMsg.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                string msgTxt = "Failed to read device configuration. Please check the comms connection.";
                MessageBox.Show(msgTxt);
            }

            return retVal;
        }

        private string ProcessConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            uint partnum = BitConverter.ToUInt32(data, 0);
            int hasExtLight = (BitConverter.ToUInt16(data, 7) > 0) ? 1 : 0;
            ushort dutyCycle = BitConverter.ToUInt16(data, 5);

            csv.AppendFormat("{0},", partnum);
            csv.AppendFormat("{0},", data[4]);
            csv.AppendFormat("{0},", hasExtLight); //0 or 1
            csv.AppendFormat("{0}", dutyCycle);

            return csv.ToString();
        }

        /// <summary>
        /// Each of the 16 states is 4 bytes and gives 10 numbers in Configure's field order, the
        /// type as its position in animationTypes (raw 4 to 6 read back as 0, 7 and 8 as 4 and 5).
        /// Intensities above 3 read back as 0 and a speed of 3 as 1. The enable and delay bytes
        /// at 64 and 65 follow.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            for (int i = 0; i < 16; i++)
            {
                byte byteVal = data[i * 4];
                switch (byteVal)
                {
                    case (byte)(4):
                    case (byte)(5):
                    case (byte)(6):
                        byteVal = 0;
                        break;
                    case (byte)(7):
                    case (byte)(8):
                        byteVal = (byte)(byteVal - 3);
                        break;
                }
                csv.AppendFormat("{0},", byteVal);

                byteVal = data[1 + i * 4];
                csv.AppendFormat("{0},{1},", byteVal & 0x0F, (byteVal & 0xF0) >> 4);

                byteVal = data[2 + i * 4];
                int baseIntensity = byteVal & 0x07;
                if (baseIntensity > 3)
                    baseIntensity = 0;
                int secondIntensity = (byteVal & 0x38) >> 3;
                if (secondIntensity > 3)
                    secondIntensity = 0;
                int speed = (byteVal & 0xC0) >> 6;
                if (speed > 2)
                    speed = 1;
                csv.AppendFormat("{0},{1},{2},", baseIntensity, secondIntensity, speed);

                byteVal = data[3 + i * 4];
                // The top two bits are output as a tenth field, matching Configure's stride.
                csv.AppendFormat("{0},{1},{2},{3},", byteVal & 0x07, (byteVal & 0x08) >> 3, (byteVal & 0x30) >> 4, (byteVal & 0xC0) >> 6);
            }

            csv.AppendFormat("{0},{1}", data[64], data[65]);

            return csv.ToString();
        }

        /// <summary>
        /// 32 little-endian words (the 16 x/y colour pairs) followed by 16 single bytes, with no
        /// trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            for (int i = 0; i < 64; i = i + 2)
            {
                csv.AppendFormat("{0},", BitConverter.ToUInt16(data, i));
            }

            for (int i = 64; i < 80; i++)
            {
                if (i == 79)
                    csv.AppendFormat("{0}", data[i]);
                else
                    csv.AppendFormat("{0},", data[i]);
            }

            return csv.ToString();
        }
    }
}
