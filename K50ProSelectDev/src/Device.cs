// Follows K50ProIndicatorDev for the states and the preview, and K100IndicatorDev for the operation
// mode and the PWM/PFM input. K50ProSelectVM builds "mode:pwmPfm:states": its 16 states of 10 fields (type,
// colour 1, colour 2, intensity 1, intensity 2, speed, pattern, direction, a number sent as is, audible) and
// the two trailing values are exactly 013's animation string, and its one mode number and 8 PWM/PFM fields
// (select, invert, PWM min/max, PFM min/max, two bytes) are exactly what 003 sends with 0xB1 and 0xE4. It
// reads back 013's device, animation and colour sections, then the mode and 003's PWM/PFM section. The option
// lists are K50ProSelectVM's (direction "CCW" first), because the readback is indexed into them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;

using CommsLib;
using SensonixIFCs;

using System.IO.Ports;

namespace K50ProSelectDev
{
    public class Device : IDevice, IRGBLightDevice
    {
        static private readonly object CommsLock = new object();
        private const string _devName = "K50ProSelect";    //identifies the device from a configuration view point
        private ISyncComms _commsInterface;                   //interface to provide comms functionality to the Device type
        private byte _galdeNoAddr = 0;                      //device GaldeNo address
        private bool _commandConnected;

        private List<IMessage> _sendList;

        // define bytes needed for each status
        readonly int NUM_BYTES_PER_STATE = 8;

        // 16 states
        readonly int NUM_STATE = 16;

        // Fields to parse from CSV
        readonly int NUM_ANIMATION_FILEDS = 10;

        public Device()
        {
            _commsInterface = new Comms();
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
        private string[] directionOptions = { "CCW", "CW" };

        // Audibles
        private readonly string[] audibleOptions = { "Off", "On", "Pattern" };

        /// <summary>
        /// configStr is "mode:pwmPfm:states". The states section is 16 groups of 10 fields and two
        /// trailing values, sent as the ACTION block (0xC1); the mode is one number (0xB1) and the
        /// PWM/PFM section 8 numbers (0xE4). A failed message only clears the result; the others are
        /// still sent.
        /// </summary>
        public  bool Configure(string configStr)
        {
            bool retval = true;
            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            CommsBuffer.Add("Configure K50 PRO SELECT with Animations");

            _sendList.Clear();

            string[] sections = configStr.Split(':');

            ExtendedGaldeNo busMsg = new ExtendedGaldeNo(false) {TXCommandEnum = 0xC1, TXAddress = _galdeNoAddr };

            // Setup transmit parameters
            List<byte> txBuffer = new List<byte>();

            // Split up the data
            string[] blocks = sections[2].Split(',');

            // Build up what we need to send to the device
            int numElements = blocks.Length;
            // The loop stops one full group short of the end, so the two trailing fields are never
            // read as a state. With 162 fields, i runs 0,10,...,150.
            for (int i = 0; i < (numElements - NUM_ANIMATION_FILEDS); i += NUM_ANIMATION_FILEDS)
            {
                txBuffer.AddRange(PackState(blocks, i));
            }

            // Six 0xFF bytes follow the last state, before the two trailing values.
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);
            txBuffer.Add(0xFF);

            txBuffer.Add(byte.Parse(blocks[numElements - 2]));
            txBuffer.Add(byte.Parse(blocks[numElements - 1]));
            // The frame ends with a 0x00 after the trailing values.
            txBuffer.Add(0x00);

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
                retval = false;
            }
            _sendList.Clear();

            retval &= SendOperationMode(sections[0]);
            retval &= SendPwmPfmInputConfig(sections[1].Split(','));

            return retval;
        }

        /// <summary>
        /// Packs the 10 fields of one state, starting at field i, into 8 bytes: type in bits 0-3,
        /// direction in bit 4 and pattern in bits 5-7; speed in bits 0-1 and audible in bits 2-3;
        /// two pattern percentage bytes (0); field 8 as a number; a reserved 0; intensity 1 in bits
        /// 5-7 over colour 1 in bits 0-4; intensity 2 over colour 2. A name not in its list sends 0.
        /// </summary>
        private List<byte> PackState(string[] blocks, int i)
        {
            List<byte> txBuffer = new List<byte>();

            byte ByteBuffer = 0;
            if (animationTypes.Contains(blocks[i]))
                ByteBuffer = (byte)(0x0F & Array.IndexOf(animationTypes, blocks[i]));
            if (directionOptions.Contains(blocks[i + 7]))
                ByteBuffer |= (byte)((Array.IndexOf(directionOptions, blocks[i + 7]) & 0x01) << 4);
            if (patternOptions.Contains(blocks[i + 6]))
                ByteBuffer |= (byte)((Array.IndexOf(patternOptions, blocks[i + 6]) & 0x07) << 5);
            txBuffer.Add(ByteBuffer);

            ByteBuffer = 0;
            if (speedOptions.Contains(blocks[i + 5]))
                ByteBuffer = (byte)(Array.IndexOf(speedOptions, blocks[i + 5]) & 0x03);
            if (audibleOptions.Contains(blocks[i + 9]))
                ByteBuffer |= (byte)((Array.IndexOf(audibleOptions, blocks[i + 9]) & 0x03) << 2);
            txBuffer.Add(ByteBuffer);

            // next two bytes are pattern percentage on and off
            txBuffer.Add((byte)0);
            txBuffer.Add((byte)0);

            // Convert.ToByte throws on text that is not a number from 0 to 255.
            txBuffer.Add(Convert.ToByte(blocks[i + 8]));

            // next reserved byte
            txBuffer.Add((byte)0);

            byte ColorOneByte = (byte)((byte.Parse(blocks[i + 1])) & 0x1F);
            byte ColorTwoByte = (byte)((byte.Parse(blocks[i + 2])) & 0x1F);

            byte IntensityOneByte = 0;
            if (intensityOptions.Contains(blocks[i + 3]))
                IntensityOneByte = (byte)((Array.IndexOf(intensityOptions, blocks[i + 3]) & 0x07) << 5);
            byte IntensityTwoByte = 0;
            if (intensityOptions.Contains(blocks[i + 4]))
                IntensityTwoByte = (byte)((Array.IndexOf(intensityOptions, blocks[i + 4]) & 0x07) << 5);

            txBuffer.Add((byte)(IntensityOneByte | ColorOneByte));
            txBuffer.Add((byte)(IntensityTwoByte | ColorTwoByte));

            return txBuffer;
        }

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
                || operationModeMessage.TXStatus != Comms.Errors.NOERROR
                || operationModeMessage.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// The payload is 16 bytes, all little-endian: select, invert, a 16-bit PWM min/max limited
        /// to 0–10000, a 32-bit PFM min/max limited to 1000–100000, and two trailing bytes. Its
        /// layout matches what ProcessPwmPfmConfigData reads back.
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
            // Out-of-range values fall back to the given default. For example, 12000 for the PWM
            // max becomes 10000.
            Add16bit(0, 10000, configurationTextValues[2], 0, _dataList);
            Add16bit(0, 10000, configurationTextValues[3], 10000, _dataList);
            Add32bit(1000, 100000, configurationTextValues[4], 1000, _dataList);
            Add32bit(1000, 100000, configurationTextValues[5], 6000, _dataList);
            _dataList.Add(byte.Parse(configurationTextValues[6]));
            _dataList.Add(byte.Parse(configurationTextValues[7]));

            PwmPfmInputConfigMessage.TXData = _dataList;
            _sendList.Add(PwmPfmInputConfigMessage);
            _commsInterface.SyncTXRX(_sendList);
            if (PwmPfmInputConfigMessage == null || PwmPfmInputConfigMessage.TXStatus != PwmPfmInputConfigMessage.RXStatus
                || PwmPfmInputConfigMessage.TXStatus != Comms.Errors.NOERROR
                || PwmPfmInputConfigMessage.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            return retVal;
        }

        // Perform one led status update
        // 1 for status update, returns result of writing status
        // 0 for preview end
        public  bool PreviewNewState(string preViewData, bool starting)
        {
            // The preview frame sends one state with a leading mode byte: 1 starts the preview
            // with the given state, 0 ends it.
            bool retval = false;

            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            CommsBuffer.Add("Preview K50 Pro Select");

            _sendList.Clear();

            ExtendedGaldeNo busMsg = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xC6 };

            List<byte> txBuffer = new List<byte>();

            if (starting)
            {
                // preViewData uses the same 10-field layout as one state group in Configure.
                txBuffer.Add((byte)1);
                txBuffer.AddRange(PackState(preViewData.Split(','), 0));
            }
            else
            {
                // Add preview parameter (0, ending preview)
                txBuffer.Add((byte)0);

                // rest of the data isnt important so just push defaults
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)1);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
                txBuffer.Add((byte)0);
            }
            // Background and active are fixed because the preview string does not carry them; the
            // same values are used in both branches.
            txBuffer.Add(0x64);
            txBuffer.Add(0x0A);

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
                retval = true;
            }
            else if(busMsg.RXDataLength == 0)
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retval;
        }
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;  //default state

            var _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            
            // Timeout is given in seconds and converted to milliseconds for the comms layer.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.OpenAndClose, 15 , commPort, Comms.ConnectionType.Serial, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);

            // Connected is set before verifying and reset if verification fails.
            Connected = true;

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

        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;  //default state

            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.OpenAndClose;

                CommsBuffer.Add("Verify Comms with Device");

                // An address of 0 means "use the address set by ConnectAsync".
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                _sendList.Clear();

                ExtendedGaldeNo busMsg = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };

                _sendList.Add(busMsg);

                //Execute Send
                _commsInterface.SyncTXRX(_sendList);

                //Check TX and RX status and length
                if ((busMsg != null) &&
                     (busMsg.TXStatus == Comms.Errors.NOERROR) &&
                     (busMsg.RXStatus == Comms.Errors.NOERROR) &&
                     (busMsg.RXDataLength >= 5))
                {
                    // The first 4 reply bytes are a little-endian application SW number, and byte
                    // 4 holds the version as major.minor nibbles, e.g. 0x23 gives 2.3.
                    UInt32 SW_MAJ = BitConverter.ToUInt32(busMsg.RXData.Take(4).ToArray(), 0);
                    string applicationSW = SW_MAJ.ToString();

                    byte verbyte = busMsg.RXData.Skip(4).First();
                    Version deviceVER = new Version(verbyte >> 4, verbyte & 0x0F);

                    retval = true;
                }
                else
                {
                    retval = false;
                }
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
        /// Five ':'-separated sections: device, animation (16 states of 10 numbers and the two
        /// trailing values), colour, the mode number and the 8 PWM/PFM values, the order
        /// K50ProSelectVM reads them in. Empty if any reply has no data.
        /// </summary>
        public string ReadConfiguration()
        {
            string result = string.Empty;
            var tokenSource = new CancellationTokenSource();
            StopToken = tokenSource.Token;

            ExtendedGaldeNo configMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animationMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo modeMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo pwmPfmMsg = new ExtendedGaldeNo(false);

            _sendList.Clear();

            configMsg.TXAddress = _galdeNoAddr;
            configMsg.TXCommandEnum = 0x3C;

            animationMsg.TXAddress = _galdeNoAddr;
            animationMsg.TXCommandEnum = 0x81;

            colorMsg.TXAddress = _galdeNoAddr;
            colorMsg.TXCommandEnum = 0x84;

            modeMsg.TXAddress = _galdeNoAddr;
            modeMsg.TXCommandEnum = 0x91;

            pwmPfmMsg.TXAddress = _galdeNoAddr;
            pwmPfmMsg.TXCommandEnum = 0xA4;

            _sendList.Add(configMsg);
            _sendList.Add(animationMsg);
            _sendList.Add(colorMsg);
            _sendList.Add(modeMsg);
            _sendList.Add(pwmPfmMsg);

            try
            {
                //Execute Send
                _commsInterface.SyncTXRX(_sendList);

                if ((configMsg.RXDataLength > 0) && (animationMsg.RXDataLength > 0) && (colorMsg.RXDataLength > 0) &&
                    (modeMsg.RXDataLength > 0) && (pwmPfmMsg.RXDataLength > 0))
                {
                    result = this.ProcessConfigData(configMsg.RXData) + ":";
                    result += this.ProcessAnimConfigData(animationMsg.RXData) + ":";
                    result += this.ProcessColorConfigData(colorMsg.RXData) + ":";
                    result += modeMsg.RXData[0] + ":";
                    result += this.ProcessPwmPfmConfigData(pwmPfmMsg.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException || ex is EndOfStreamException)
            {
                result = string.Empty;
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }

            return result;
        }

        private string ProcessConfigData(List<byte> rXData)
        {
            byte[] configDataArray = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            UInt32 versionMajor = BitConverter.ToUInt32(configDataArray, 0);
            // Any nonzero value at bytes 7..8 is reported as locked (1).
            int isLocked = BitConverter.ToUInt16(configDataArray, 7) == 0? 0:1;
            ushort runTimeOptions = BitConverter.ToUInt16(configDataArray, 5);

            sb.AppendFormat("{0},", versionMajor);
            sb.AppendFormat("{0},", configDataArray[4]);
            sb.AppendFormat("{0},", isLocked);
            sb.AppendFormat("{0}", runTimeOptions);

            return sb.ToString();
        }

        /// <summary>
        /// 16 states at 8 bytes make 128 bytes; the trailing values are read at 134 and 135, after
        /// the six 0xFF bytes. Each state gives 10 numbers in the write order. Intensities above 3
        /// are shown as 0 and speeds above 2 as 1.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            int animDataLength = NUM_BYTES_PER_STATE * NUM_STATE;
            byte[] animDataArray = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < NUM_STATE; ++i)
            {
                byte buffer = animDataArray[i * NUM_BYTES_PER_STATE];
                int animType = buffer & 0x0F;
                int direction = (buffer & 0x10) >> 4;
                int pattern =  (buffer&0xE0)>>5;

                sb.AppendFormat("{0},", animType);

                byte buffer2 = animDataArray[1 + i * NUM_BYTES_PER_STATE];
                int animSpeed = (buffer2 & 0x03);
                int animAudible = (buffer2 & 0x0C) >> 2;

                byte buffer3 = animDataArray[6 + i * NUM_BYTES_PER_STATE];
                int intensityOne = (buffer3 & 0xE0) >> 5;
                int colorOne = (buffer3) & 0x1F;

                byte buffer4 = animDataArray[7 + i * NUM_BYTES_PER_STATE];
                int intensityTwo = (buffer4 & 0xE0) >> 5;
                int colorTwo = buffer4 & 0x1F;

                sb.AppendFormat("{0},{1},", colorOne, colorTwo);

                // do some sanity checking before displaying
                if (intensityOne > 3)
                {
                    intensityOne = 0;
                }
                if (intensityTwo > 3)
                {
                    intensityTwo = 0;
                }
                if (animSpeed > 2)
                {
                    animSpeed = 1;
                }

                sb.AppendFormat("{0},{1},{2},", intensityOne, intensityTwo, animSpeed);

                byte buffer5 = animDataArray[4 + i * NUM_BYTES_PER_STATE];

                sb.AppendFormat("{0},{1},{2},{3},", pattern, direction, buffer5, animAudible);
            }
            sb.AppendFormat("{0},{1}", animDataArray[animDataLength + 6], animDataArray[animDataLength + 7]);
            return sb.ToString();
        }

        private string ProcessColorConfigData(List<byte> rXData)
        {
            byte[] colorDataArray = rXData.ToArray();

            StringBuilder sb = new StringBuilder();

            // 28 little-endian 16-bit values from bytes 0..55, then 14 single bytes from 56..69; a
            // reply shorter than 70 bytes throws ArgumentOutOfRangeException.
            for (int i = 0; i < 56; i += 2)
            {
                ushort colors = BitConverter.ToUInt16(colorDataArray, i);
                sb.AppendFormat("{0},", colors);
            }

            for (int i = 56; i < 70; ++i)
            {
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

        private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
            // BinaryReader reads little-endian and expects all 16 bytes. A shorter reply throws
            // EndOfStreamException.
            using (var stream = new MemoryStream(rXData.ToArray()))
            {
                using (var binaryReader = new BinaryReader(stream))
                {
                    byte pwmOrPfmSelect = binaryReader.ReadByte();
                    byte invert = binaryReader.ReadByte();
                    UInt16 pwmMin = binaryReader.ReadUInt16();
                    UInt16 pwmMax = binaryReader.ReadUInt16();
                    UInt32 pfmMin = binaryReader.ReadUInt32();
                    UInt32 pfmMax = binaryReader.ReadUInt32();
                    byte numStates = binaryReader.ReadByte();
                    byte reserved = binaryReader.ReadByte();

                    return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                        pwmOrPfmSelect, invert, pwmMin, pwmMax, pfmMin, pfmMax, numStates, reserved);
                }
            }
        }

        /// <summary>
        /// Writes the value low byte first. A failed parse yields 0, which is kept when 0 lies in
        /// the range and replaced by the default otherwise.
        /// </summary>
        private static void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort num1 = defaultVal;
            ushort.TryParse(val, out num1);

            if (num1 < min || num1 > max)
            {
                num1 = defaultVal;
            }
            tmpList.Add((byte)(num1 & 0xFF));
            tmpList.Add((byte)((num1 >> 8) & 0xFF));
        }
        /// <summary>
        /// Writes the value as four bytes, lowest first. For example, 6000 (0x1770) is written as
        /// 0x70, 0x17, 0x00, 0x00.
        /// </summary>
        private static void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            uint num1 = defaultVal;
            uint.TryParse(val, out num1);

            if (num1 < min || num1 > max)
            {
                num1 = defaultVal;
            }

            tmpList.Add((byte)(num1 & 0xFF));
            tmpList.Add((byte)((num1 >> 8) & 0xFF));
            tmpList.Add((byte)((num1 >> 16) & 0xFF));
            tmpList.Add((byte)((num1 >> 24) & 0xFF));
        }

        #endregion
    }
}
