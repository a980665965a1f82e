// Follows K30ProOpticalDev, the K30 driver: K30ProIndicatorVM builds exactly that driver's animation
// section, 32 states of 10 fields (type, colour 1, colour 2, intensity 1, intensity 2, speed, pattern,
// direction, a number sent as is, haptic) with its option lists (direction "CCW" first) and the two trailing
// values, and reads back that driver's device, animation and colour sections. The indicator string carries
// nothing else, so only 0xC1 is written and 0x3C, 0x81 and 0x84 read.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using CommsLib;

namespace K30ProIndicatorDev
{
    /// <summary>
    /// Driver for one K30 Pro indicator. All traffic goes through one ISyncComms instance, and
    /// _sendList is reused by every call, so two operations must not run at the same time.
    /// </summary>
    public class Device : SensonixIFCs.IDevice, SensonixIFCs.IRGBLightDevice
    {
        private static object CommsLock = new object();
        const string _devName = "K30ProIndicator";
        private ISyncComms _commsInterface;
        private byte _galdeNoAddr;
        private bool _commandConnected;
        private List<IMessage> _sendList;
        /// <summary>
        /// In all of these option arrays, a name's position is the number sent on the wire and the
        /// number the readback reports.
        /// </summary>
        string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };
        string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        string[] directionOptions = { "CCW", "CW" };
        string[] hapticOptions = { "Off", "On", "Pattern" };
        public Device()
        {
            _commsInterface = new CommsLib.Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();

            Connected = false;
        }

        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }

        public CancellationToken StopToken { 
            get {
                return _commsInterface.StopTraffic;
            }
            set
            {
                _commsInterface.StopTraffic = value;
            }
        }
        public bool Connected {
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
            set
            {
                Connected = value;
            }
        }

        /// <summary>
        /// configStr is 32 states of 10 comma fields followed by two values (322 fields). Each state
        /// becomes an 8-byte record; six 0xFF bytes, the two values and a 0 follow, 265 bytes in
        /// all. A field that does not parse as a number where one is expected throws before
        /// anything is sent.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool ret = true;

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Configure K30 Pro Indicator with Animations");
            _sendList.Clear();

            ExtendedGaldeNo aCfgCmd = new ExtendedGaldeNo(false);
            aCfgCmd.TXAddress = _galdeNoAddr;
            aCfgCmd.TXCommandEnum = 0xC1;       // Configure animations - 193

            string[] AnimationData = configStr.Split(',');
            List<byte> txData = new List<byte>();

            for (int i = 0; i < 32; i++)
            {
                txData.AddRange(PackState(AnimationData, 10 * i));
            }

            //populate black background stuff here
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);

            txData.Add(byte.Parse(AnimationData[320]));
            txData.Add(byte.Parse(AnimationData[321]));
            txData.Add(0);

            aCfgCmd.TXData = txData;
            _sendList.Add(aCfgCmd);
            _commsInterface.SyncTXRX(_sendList);
            // Success needs both statuses NoError; an empty reply (length 0) still passes.
            if (!(aCfgCmd != null && aCfgCmd.TXStatus == aCfgCmd.RXStatus && aCfgCmd.TXStatus == Comms.Errors.NoError) || aCfgCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();

            return ret;
        }

        /// <summary>
        /// Packs the 10 fields of one state, starting at field n, into 8 bytes: type in bits 0-3,
        /// direction in bit 4 and pattern in bits 5-7; speed in bits 0-1 and haptic in bits 2-3;
        /// two zero bytes; field 8 as a number; a reserved zero; intensity 1 in bits 5-7 over colour
        /// 1 in bits 0-4; intensity 2 in bits 5-7 over colour 2. A name not in its list sends 0.
        /// </summary>
        private List<byte> PackState(string[] AnimationData, int n)
        {
            List<byte> txData = new List<byte>();

            byte tempByte = 0x00;
            if (animationTypes.Contains(AnimationData[n + 0]))
                tempByte = (byte)(0x0F & Array.IndexOf(animationTypes, AnimationData[n + 0]));
            if (directionOptions.Contains(AnimationData[n + 7]))
                tempByte |= (byte)((Array.IndexOf(directionOptions, AnimationData[n + 7]) & 0x01) << 4);
            if (patternOptions.Contains(AnimationData[n + 6]))
                tempByte |= (byte)((Array.IndexOf(patternOptions, AnimationData[n + 6]) & 0x07) << 5);
            txData.Add(tempByte);

            tempByte = 0x00;
            if (speedOptions.Contains(AnimationData[n + 5]))
                tempByte = (byte)(Array.IndexOf(speedOptions, AnimationData[n + 5]) & 0x03);
            if (hapticOptions.Contains(AnimationData[n + 9]))
                tempByte |= (byte)((Array.IndexOf(hapticOptions, AnimationData[n + 9]) & 0x03) << 2);
            txData.Add(tempByte);

            txData.Add(0);
            txData.Add(0);

            // Convert.ToByte throws on text that is not a number from 0 to 255.
            txData.Add(Convert.ToByte(AnimationData[n + 8]));

            //Reserved
            txData.Add(0);

            byte i1Value = (byte)(byte.Parse(AnimationData[n + 1]) & 0x1F);
            byte i2Value = (byte)(byte.Parse(AnimationData[n + 2]) & 0x1F);
            byte tempByte4 = 0x00;
            if (intensityOptions.Contains(AnimationData[n + 3]))
                tempByte4 = (byte)((Array.IndexOf(intensityOptions, AnimationData[n + 3]) & 0x07) << 5);
            byte tempByte5 = 0x00;
            if (intensityOptions.Contains(AnimationData[n + 4]))
                tempByte5 = (byte)((Array.IndexOf(intensityOptions, AnimationData[n + 4]) & 0x07) << 5);

            txData.Add((byte)(tempByte4 | i1Value));
            txData.Add((byte)(tempByte5 | i2Value));

            return txData;
        }

        /// <summary>
        /// preViewData holds the 10 fields of one state. The payload is the on/off byte, the 8-byte
        /// state record and the two values 100 and 10. Success needs clean status and at least 5
        /// reply bytes.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool ret = false;

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Preview K30 Pro Indicator");
            _sendList.Clear();

            ExtendedGaldeNo cmd = new ExtendedGaldeNo(false);

            cmd.TXAddress = _galdeNoAddr;
            cmd.TXCommandEnum = 0xC6;        // Preview Config - 198

            List<byte> txData = new List<byte>();

            if(starting)
            {
                // The first byte switches preview on (1) or off (0).
                txData.Add(0x01);
                txData.AddRange(PackState(preViewData.Split(','), 0));
                txData.Add(100);
                txData.Add(10);
            }
            else
            {
                txData.Add(0);                      // Preview state off
                txData.Add(0);
                txData.Add(0x01);                   // speed "Standard"
                txData.Add(0);
                txData.Add(0);
                txData.Add(0);
                txData.Add(0);
                txData.Add(0);
                txData.Add(0);
                txData.Add(100);
                txData.Add(10);
            }

            cmd.TXData = txData;
            _sendList.Add(cmd);
            _commsInterface.SyncTXRX(_sendList);

            if (cmd != null && cmd.TXStatus == cmd.RXStatus && cmd.TXStatus == Comms.Errors.NoError && (cmd.RXDataLength >= 5))
            {
                ret = true;
            }
            else if (cmd.RXDataLength == 0)
            {
                string message = "No response from device. Please check the comms connection.";
                MessageBox.Show(message);
            }

            return ret;
        }

        /// <summary>
        /// The address is stored before verification, and VerifyCommWithDevice falls back to it.
        /// Connected is reset to false when the device does not answer.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.HANDLE_TIMEOUT, 15, commPort, Comms.ConnectionType.SERIAL, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);

            Connected = true;
            bool ping = await Task.Run(() => VerifyCommWithDevice());

            if (!ping)
            {
                // connection failed
                Connected = false;
            }
            else
            {
                // connection succeeded
                retval = true;
            }
            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// Sends command 0x40 under CommsLock. An address of 0 means "use the stored address". The
        /// reply must hold a 4-byte number and a version byte (high nibble major, low minor).
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool ret = false;
            lock(CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HANDLE_TIMEOUT;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0) galdenoaddress = _galdeNoAddr;
                _sendList.Clear();
                ExtendedGaldeNo message = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(message);
                _commsInterface.SyncTXRX(_sendList);
                if (message != null && message.TXStatus == Comms.Errors.NoError && message.RXStatus == Comms.Errors.NoError && (message.RXDataLength >= 5))
                {
                    uint marketing = BitConverter.ToUInt32(message.RXData.Take(4).ToArray(), 0);
                    string marketingNumber = marketing.ToString();
                    byte version = message.RXData.Skip(4).First();
                    Version deviceSwVersion = new Version(version >> 4, version & 0x0F);
                    ret = true;
                } else ret = false;
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.IGNORE_TIMEOUT;
            }

            return ret;

        }

        public String DeviceName()
        {
            return _devName;
        }

        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Sends three queries in one batch and joins the device, animation and colour sections
        /// with ':'. K30ProIndicatorVM uses sections 1 and 2. Text is built only if every reply
        /// has data.
        /// </summary>
        public string ReadConfiguration()
        {
            string ROKdevConfig = string.Empty;

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            ExtendedGaldeNo aPSICmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aAnimCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aColorCmd = new ExtendedGaldeNo(false);

            _sendList.Clear();
            aPSICmd.TXAddress = _galdeNoAddr;
            aPSICmd.TXCommandEnum = 0x3C;       // config - 60
            aAnimCmd.TXAddress = _galdeNoAddr;
            aAnimCmd.TXCommandEnum = 0x81;      // animations - 129
            aColorCmd.TXAddress = _galdeNoAddr;
            aColorCmd.TXCommandEnum = 0x84;     // colors - 132

            _sendList.Add(aPSICmd);
            _sendList.Add(aAnimCmd);
            _sendList.Add(aColorCmd);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (aPSICmd.RXDataLength > 0 && aAnimCmd.RXDataLength > 0 && aColorCmd.RXDataLength > 0)
                {
                    ROKdevConfig = ProcessConfigData(aPSICmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessAnimConfigData(aAnimCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessColorConfigData(aColorCmd.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                string message = "Failed to read device configuration. Please check the comms connection.";
                MessageBox.Show(message);
            }

            return ROKdevConfig;
        }

        /// <summary>
        /// Needs at least 9 reply bytes: a 4-byte value, a byte, a ushort at 5 and a flag word at
        /// 7 reduced to 0/1.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            uint TBaddr = BitConverter.ToUInt32(convertedData, 0);
            int nonBBus = BitConverter.ToUInt16(convertedData, 7) > 0 ? 1 : 0;
            ushort commData = BitConverter.ToUInt16(convertedData, 5);

            sb.AppendFormat("{0},", TBaddr);
            sb.AppendFormat("{0},", convertedData[4]);
            sb.AppendFormat("{0},", nonBBus);
            sb.AppendFormat("{0}", commData);

            return sb.ToString();
        }

        /// <summary>
        /// Reads 32 eight-byte records plus offsets 262 and 263, so at least 264 bytes are needed.
        /// Each record becomes ten numbers in the 10-field write order. Intensity levels above 3
        /// are shown as 0 and speed 3 as 1.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < 32; i++)
            {
                byte tempbyte = convertedData[i * 8];
                int retrievedAniNum = tempbyte & 0x0F;             // Type
                int retrievedIsCW = (tempbyte & 0x10) >> 4;        // Direction
                int retrievedPattern = (tempbyte & 0xE0) >> 5;     // Pattern
                sb.AppendFormat("{0},", retrievedAniNum);

                byte tempByte2 = convertedData[1 + (i * 8)];
                int retrievedSpeed = tempByte2 & 0x03;             // Speed
                int retrievedHapticOption = (tempByte2 & 0x0C) >> 2;// Haptic option

                byte tempByte = convertedData[6 + (i * 8)];
                int retrievedIntensity1 = (tempByte & 0xe0) >> 5;
                int retrievedColor1 = tempByte & 0x1F;

                byte tempByte3 = convertedData[7 + (i * 8)];
                int retrievedIntensity2 = (tempByte3 & 0xe0) >> 5;
                int retrievedColor2 = tempByte3 & 0x1F;

                sb.AppendFormat("{0},{1},", retrievedColor1, retrievedColor2);

                if (retrievedIntensity1 > 3) retrievedIntensity1 = 0;
                if (retrievedIntensity2 > 3) retrievedIntensity2 = 0;
                if (retrievedSpeed > 2) retrievedSpeed = 1;

                sb.AppendFormat("{0},{1},{2},", retrievedIntensity1, retrievedIntensity2, retrievedSpeed);
                sb.AppendFormat("{0},{1},{2},{3},", retrievedPattern, retrievedIsCW, convertedData[4 + (i * 8)], retrievedHapticOption);
            }

            // Remaining 2 are the trailing values
            sb.AppendFormat("{0},{1}", convertedData[262], convertedData[263]);

            return sb.ToString();
        }

        /// <summary>
        /// 28 little-endian ushorts (bytes 0 to 55) followed by 14 single bytes (56 to 69), so the
        /// reply needs 70 bytes. There is no trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < 56; i += 2)
            {
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, i));
            }

            for (int i = 56; i < 70; i++)
            {
                if (i == 69)
                    sb.AppendFormat("{0}", convertedData[i]);
                else
                    sb.AppendFormat("{0},", convertedData[i]);
            }

            return sb.ToString();
        }
    }
}
