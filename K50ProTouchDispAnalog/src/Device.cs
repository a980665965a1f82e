// Follows K50ProTouchDispDev, the K50 Pro Touch Display driver, for the state record and the preview, and
// K50RGBTouch for the sections of the read and the write. K50ProTouchDispAnalogOutputVM and
// K50ProTouchDispAnalogPwmPfmVM preview one state's 10 fields as 014 takes them, read ten sections, config,
// animation, colour, engineering, input, output, truth table, touch profile, operation mode and display, and write
// the same ten sections back; K50ProTouchDispAnalogPickVM reads and writes them the same way. Sections 0, 2 and 4
// to 6 are 016's (read 0x3C, 0x84, 0x89, 0x87, 0x88, written 0x3D, 0xC4, 0xC9, 0xC7, 0xC8); the engineering
// section stays empty and is neither read nor written. The touch profile goes with K50PSTouchPro's 0x73 and
// 0x50, the operation mode with 0x91 and 0xB1 and the display settings with 0x9E and 0xBE as in SD50ProDev.
// The animation state is 014's 8-byte record followed by the analog limits and the state text, read with 0x81 and
// written with 0xC1.
using System;
using System.Collections.Generic;
using CommsLib;
using SensonixIFCs;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;

namespace K50ProTouchDispAnalog
{
    /// <summary>
    /// Sends and reads the light's state table over the bus link, always through the single
    /// _sendList, which every operation clears before use and refills.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {

        private static object CommsLock = new object();
        private const string _devName = "K50 Pro Touch Display Analog";
        private ISyncComms _commsInterface = null;
        private byte _galdeNoAddr = 0x00;
        private bool _commandConnected = false;
        private List<IMessage> _sendList = null;
        private const int NUM_STATES = 32;
        /// <summary>
        /// 014's 8 bytes, then voltage, current and PWM min/max (6 bytes), frequency min/max (2
        /// words), decimals and 4 text characters.
        /// </summary>
        private const int BYTES_PER_STATE = 23;
        private const int TEXT_LENGTH = 4;
        private string[] intensityOptions = { "Hi", "Med", "Low", "Off" , "Custom"};
        private string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        private string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        private string[] directionOptions = { "CW", "CCW" };
        private string[] hapticOptions = { "Off", "On", "Pattern" };

        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0x00;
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

        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set => _commsInterface.StopTraffic = value; }
        public bool IsConnected { get => Connected; set => Connected = value; }
        public bool Connected { get => _commandConnected; set => _commandConnected = value; }

        /// <summary>
        /// Takes the ten sections ReadConfiguration returns and writes all but the empty
        /// engineering section. Text with another number of sections sends nothing and gives false;
        /// a field that does not parse throws before anything is sent. True when every write is
        /// answered.
        /// </summary>
        public bool Configure(string configStr)
        {
            CancellationTokenSource stopTraffic = new CancellationTokenSource();
            StopToken = stopTraffic.Token;

            CommsBuffer.Add("Configure K50 Pro Touch Display Analog");

            string[] sections = configStr.Split(':');
            if (sections.Length != 10)
            {
                return false;
            }

            // config, animation, colour, input, output, truth table, touch profile, operation
            // mode, display
            byte[] writeCommands = { 0x3D, 0xC1, 0xC4, 0xC9, 0xC7, 0xC8, 0x50, 0xB1, 0xBE };
            List<byte>[] writeData =
            {
                ConfigBytes(sections[0].Split(',')),
                AnimConfigBytes(sections[1].Split(',')),
                ColorConfigBytes(sections[2].Split(',')),
                InputConfigBytes(sections[4].Split(',')),
                OutputConfigBytes(sections[5].Split(',')),
                TruthTableConfigBytes(sections[6].Split(',')),
                sections[7].Split(',').Select(byte.Parse).ToList(),
                OperationModeBytes(sections[8].Split(',')),
                DisplayConfigBytes(sections[9].Split(',')),
            };
            List<ExtendedGaldeNo> packets = writeCommands.Select((cmd, i) => new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = cmd, TXData = writeData[i] }).ToList();

            _sendList.Clear();
            _sendList.AddRange(packets);
            _commsInterface.SyncTXRX(_sendList);

            return packets.All(p => p.TXStatus == Comms.Errors.NO_ERROR && p.RXStatus == Comms.Errors.NO_ERROR);
        }

        public bool PreviewNewState(string preViewData,bool starting)
        {
            bool retval = false;

            CancellationTokenSource stopTraffic = new CancellationTokenSource();
            StopToken = stopTraffic.Token;

            CommsBuffer.Add("Preview K50 Pro Touch Display Analog");
            _sendList.Clear();

            ExtendedGaldeNo packet = new ExtendedGaldeNo(false);

            packet.TXAddress = _galdeNoAddr;
            packet.TXCommandEnum = 0xC6;

            List<byte> bytesToSend = new List<byte>();
            
            // Starting sends flag 1, the 8-byte state record, then the two fixed bytes 100 and 10.
            if(starting)
            {
                // Takes a single state's 10 fields: type, colour 1, colour 2, intensity 1,
                // intensity 2, speed, pattern, direction, sequence (a number) and haptic.
                string[] configValues = preViewData.Split(',');
                bytesToSend.Add(1);

                byte PatternDirField = 0x00;
                if (animationTypes.Contains(configValues[0]))
                    PatternDirField = (byte)(0x0F & Array.IndexOf(animationTypes, configValues[0]));
                if (directionOptions.Contains(configValues[7]))
                    PatternDirField |= (byte)((Array.IndexOf(directionOptions, configValues[7]) & 0x01) << 4);
                if (patternOptions.Contains(configValues[6]))
                    PatternDirField |= (byte)((Array.IndexOf(patternOptions, configValues[6]) & 0x07) << 5);
                bytesToSend.Add(PatternDirField);

                byte SpeedHapticField = 0x00;
                if (speedOptions.Contains(configValues[5]))
                    SpeedHapticField = (byte)(Array.IndexOf(speedOptions, configValues[5]) & 0x03);
                if (hapticOptions.Contains(configValues[9]))
                    SpeedHapticField |= (byte)((Array.IndexOf(hapticOptions, configValues[9]) & 0x03) << 2);
                bytesToSend.Add(SpeedHapticField);

                bytesToSend.Add((byte)0);
                bytesToSend.Add((byte)0);

                bytesToSend.Add(Convert.ToByte(configValues[8]));

                bytesToSend.Add((byte)0);

                byte XColorField = (byte)((byte.Parse(configValues[1])) & 0x1F);
                byte YColorField = (byte)((byte.Parse(configValues[2])) & 0x1F);

                byte XIntensityField = 0x00;
                if (intensityOptions.Contains(configValues[3]))
                    XIntensityField = (byte)((Array.IndexOf(intensityOptions, configValues[3]) & 0x07) << 5);
                byte YIntensityField = 0x00;
                if (intensityOptions.Contains(configValues[4]))
                    YIntensityField = (byte)((Array.IndexOf(intensityOptions, configValues[4]) & 0x07) << 5);

                bytesToSend.Add((byte)(XIntensityField | XColorField));
                bytesToSend.Add((byte)(YIntensityField | YColorField));
                bytesToSend.Add(100);
                bytesToSend.Add(10);
            }
            else
            {
                // Stopping sends flag 0 and an "Off" state whose speed byte is 1, followed by the
                // same two trailing bytes.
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

            _commsInterface.SyncTXRX(_sendList);
            // A preview counts as accepted only with at least 5 reply bytes. A dialog appears only
            // when nothing came back at all, so a short reply fails silently.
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

        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            // The port is configured before the check so that VerifyCommWithDevice uses these
            // settings.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.HANDLE_WITH_INTERNAL_RETRIES, 15, commPort, Comms.ConnectionType.RS485_TWOWIRE, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Connected is set true for the duration of the check and cleared again if the device
            // does not answer.
            Connected = true;

            if (await Task.Run(() => VerifyCommWithDevice()) == false)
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
        /// An address of 0 means "use the stored address". A valid answer carries at least 5 bytes:
        /// a 4-byte number followed by a version byte, major in the high nibble.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            bool connected = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HANDLE_WITH_INTERNAL_RETRIES;

                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0x00)
                {
                    galdenoaddress = _galdeNoAddr;
                }

                _sendList.Clear();
                ExtendedGaldeNo packet = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(packet);
                _commsInterface.SyncTXRX(_sendList);

                if (packet != null
                      && packet.TXStatus == Comms.Errors.NO_ERROR
                      && packet.RXStatus == Comms.Errors.NO_ERROR
                      && packet.RXDataLength >= 5
                      )
                {
                    uint receiveTime = BitConverter.ToUInt32(packet.RXData.Take(4).ToArray(), 0);
                    String strVal = receiveTime.ToString();
                    byte version = packet.RXData.Skip(4).First();
                    Version device_version = new Version(version >> 4, version & 0x0F);

                    connected = true;
                }
                else
                {
                    connected = false;
                }

                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.TIMEOUT_AND_REPORT;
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
        /// Returns the ten sections the analog view models split on ':', or an empty string if any
        /// reply is empty or too short to index. The engineering section is always empty.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            CancellationTokenSource stopTraffic = new CancellationTokenSource();
            StopToken = stopTraffic.Token;

            // config, animation, colour, input, output, truth table, touch profile, operation mode,
            // display
            byte[] readCommands = { 0x3C, 0x81, 0x84, 0x89, 0x87, 0x88, 0x73, 0x91, 0x9E };
            List<ExtendedGaldeNo> packets = readCommands.Select(cmd => new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = cmd }).ToList();

            _sendList.Clear();
            _sendList.AddRange(packets);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (packets.All(p => p.RXDataLength > 0))
                {
                    retVal += ProcessConfigData(packets[0].RXData) + ":";
                    retVal += ProcessAnimConfigData(packets[1].RXData) + ":";
                    retVal += ProcessColorConfigData(packets[2].RXData) + ":";
                    // The engineering section is always empty.
                    retVal += ":";
                    retVal += ProcessInputConfigData(packets[3].RXData) + ":";
                    retVal += ProcessOutputConfigData(packets[4].RXData) + ":";
                    retVal += ProcessTruthTableConfigData(packets[5].RXData) + ":";
                    retVal += string.Join(",", packets[6].RXData) + ":";
                    retVal += ProcessOperationModeData(packets[7].RXData) + ":";
                    retVal += ProcessDisplayConfigData(packets[8].RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                retVal = string.Empty;
                ShowReadFailure();
            }
            return retVal;
        }

        /// <summary>
        /// Kept out of ReadConfiguration, so that a read runs where there is no WPF (the tests).
        /// </summary>
        private static void ShowReadFailure()
        {
            MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
        }

        /// <summary>
        /// Layout: bytes 0-3 a word, byte 4, bytes 5-6 a word and bytes 7-8 a flag word reported as
        /// 0/1 (1: the configuration was written by the editor). The reply needs 9 bytes.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            str.AppendFormat("{0},", BitConverter.ToUInt32(data, 0));
            str.AppendFormat("{0},", data[4]);
            str.AppendFormat("{0},", BitConverter.ToUInt16(data, 7) > 0 ? 1 : 0);
            str.AppendFormat("{0}", BitConverter.ToUInt16(data, 5));

            return str.ToString();
        }

        /// <summary>
        /// 32 records of 23 bytes, each printed as the 25 fields the view models index: 0 type, 1
        /// direction, 2 pattern, 3 speed, 4 haptic, 8 sequence, 11 colour 1, 12 intensity 1, 13
        /// colour 2, 14 intensity 2, 15-20 voltage, current and PWM min/max, 21-22 frequency
        /// min/max, 23 the state text and 24 the decimals. Zeros fill 5-7 and 9-10 so each value
        /// lands at its index. Intensities above 3 read as 0 and a speed above 2 as 1.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            byte[] animConfigData = rXData.ToArray();

            StringBuilder retString = new StringBuilder();

            for(int k=0;k<NUM_STATES;k++)
            {
                int b = k * BYTES_PER_STATE;
                byte PatternDirField = animConfigData[b];
                byte SpeedHapticField = animConfigData[b + 1];
                int speed = SpeedHapticField & 0x03;
                if (speed > 2)
                {
                    speed = 1;
                }

                retString.AppendFormat("{0},{1},{2},{3},{4},0,0,0,", PatternDirField & 0x0F, (PatternDirField & 0x10) >> 4,
                    (PatternDirField & 0xE0) >> 5, speed, (SpeedHapticField & 0x0C) >> 2);
                retString.AppendFormat("{0},0,0,", animConfigData[b + 4]);

                for (int c = 6; c < 8; c++)
                {
                    int intensity = (animConfigData[b + c] & 0xE0) >> 5;
                    if (intensity > 3)
                    {
                        intensity = 0;
                    }
                    retString.AppendFormat("{0},{1},", animConfigData[b + c] & 0x1F, intensity);
                }

                for (int c = 8; c < 14; c++)
                {
                    retString.AppendFormat("{0},", animConfigData[b + c]);
                }
                retString.AppendFormat("{0},{1},", BitConverter.ToUInt16(animConfigData, b + 14), BitConverter.ToUInt16(animConfigData, b + 16));
                retString.AppendFormat("{0},{1}" + (k == NUM_STATES - 1 ? "" : ","), Text(animConfigData, b + 19), animConfigData[b + 18]);
            }

            return retString.ToString();
        }

        /// <summary>
        /// TEXT_LENGTH ASCII characters from offset, without the zero padding. An offset past the
        /// end throws ArgumentOutOfRangeException.
        /// </summary>
        private static string Text(byte[] data, int offset)
        {
            return Encoding.ASCII.GetString(data, offset, TEXT_LENGTH).TrimEnd('\0');
        }

        /// <summary>
        /// 32 words read low byte first (the 16 x/y colour pairs), then 16 single bytes, 80 bytes in
        /// all.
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
                str.AppendFormat("{0}" + (i == 79 ? "" : ","), data[i]);
            }
            return str.ToString();
        }

        /// <summary>
        /// A 5-byte header is followed by 6 blocks of 11 bytes starting at offset 5, so the reply
        /// needs 71 bytes. Each block expands to 13 fields.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            str.AppendFormat("{0},", data[0]);
            str.AppendFormat("{0},", BitConverter.ToUInt16(data, 1));
            str.AppendFormat("{0},", data[3]);
            str.AppendFormat("{0},", data[4]);

            for (int i = 0; i < 6; i++)
            {
                str.AppendFormat("{0},", data[11 * i + 5]);
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 6));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 8));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 10));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 12));
                str.AppendFormat("{0},", (data[11 * i + 14] & 0x01));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0x02) >> 1));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0x04) >> 2));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0x08) >> 3));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0xF0) >> 4));
                str.AppendFormat("{0},", ((data[11 * i + 15] & 0x01)));
                str.AppendFormat("{0},", ((data[11 * i + 15] & 0x02) >> 1));
                str.AppendFormat("{0}" + (i == 5 ? "" : ","), ((data[11 * i + 15] & 0xFC) >> 2));
            }
            return str.ToString();
        }

        /// <summary>
        /// 2 header bytes, 3 blocks of 5 bytes from offset 2, 3 packed bytes at 17-19, then 2 blocks
        /// of 12 bytes from offset 20: 44 bytes, 46 fields.
        /// </summary>
        private string ProcessOutputConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            str.AppendFormat("{0},", data[0]);
            str.AppendFormat("{0},", data[1]);

            for (int i = 0; i < 3; i++)
            {
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 5 * i + 2));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 5 * i + 4));
                str.AppendFormat("{0},", (data[5 * i + 6] & 0x01));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x02) >> 1));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x04) >> 2));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x08) >> 3));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x10) >> 4));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0xE0) >> 5));
            }
            for (int i = 0; i < 3; i++)
            {
                str.AppendFormat("{0},", (data[i + 17] & 0x01));
                str.AppendFormat("{0},", ((data[i + 17] & 0x02) >> 1));
                str.AppendFormat("{0},", ((data[i + 17] & 0x0C) >> 2));
                str.AppendFormat("{0},", ((data[i + 17] & 0xf0) >> 4));
            }
            for (int i = 0; i < 2; i++)
            {
                str.AppendFormat("{0},", BitConverter.ToUInt32(data, 12 * i + 20));
                str.AppendFormat("{0},", BitConverter.ToUInt32(data, 12 * i + 24));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 12 * i + 28));
                str.AppendFormat("{0}" + (i == 1 ? "" : ","), BitConverter.ToUInt16(data, 12 * i + 30));
            }
            return str.ToString();
        }

        /// <summary>
        /// 64 rows of 7 bytes, so the reply needs 448 bytes. Each row expands to 12 fields.
        /// </summary>
        private string ProcessTruthTableConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < 64; i++)
            {
                str.AppendFormat("{0},", data[7 * i + 0] & 0x3F);
                str.AppendFormat("{0},", (data[7 * i + 0] & 0x40) >> 6);
                str.AppendFormat("{0},", (data[7 * i + 0] & 0x80) >> 7);
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 7 * i + 1));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 7 * i + 3));
                str.AppendFormat("{0},", data[7 * i + 5]);
                str.AppendFormat("{0},", data[7 * i + 6] & 0x01);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x02) >> 1);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x04) >> 2);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x18) >> 3);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x20) >> 5);
                str.AppendFormat("{0}" + (i == 63 ? "" : ","), (data[7 * i + 6] & 0xC0) >> 6);
            }
            return str.ToString();
        }

        /// <summary>
        /// 77 bytes, 30 fields: bytes 0-8 one field each (0 the analog or PWM/PFM type, 7
        /// reserved), fields 9-15 as words from offset 9, the ranges 16-28 as 32-bit values from
        /// offset 23, and field 29 as a word at 75. All low byte first.
        /// </summary>
        private string ProcessOperationModeData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < 9; i++)
            {
                str.AppendFormat("{0},", data[i]);
            }
            for (int i = 0; i < 7; i++)
            {
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 9 + 2 * i));
            }
            for (int i = 0; i < 13; i++)
            {
                str.AppendFormat("{0},", BitConverter.ToUInt32(data, 23 + 4 * i));
            }
            str.AppendFormat("{0}", BitConverter.ToUInt16(data, 75));

            return str.ToString();
        }

        /// <summary>
        /// 15 bytes, 11 fields: brightness, orientation, scroll and start-up message type, the
        /// message delay as a word at 4, the encoding at 6, the four decimal points at 7-10 and the
        /// display text at 11.
        /// </summary>
        private string ProcessDisplayConfigData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            str.AppendFormat("{0},{1},{2},{3},", data[0], data[1], data[2], data[3]);
            str.AppendFormat("{0},", BitConverter.ToUInt16(data, 4));
            str.AppendFormat("{0},{1},{2},{3},{4},", data[6], data[7], data[8], data[9], data[10]);
            str.Append(Text(data, 11));

            return str.ToString();
        }

        /// <summary>
        /// The write of ProcessConfigData's fields: the word, the byte, the word at 5 and the flag
        /// word at 7.
        /// </summary>
        private static List<byte> ConfigBytes(string[] f)
        {
            List<byte> data = new List<byte>();
            data.AddRange(Long(f[0]));
            data.Add(byte.Parse(f[1]));
            data.AddRange(Word(f[3]));
            data.AddRange(Word(f[2]));
            return data;
        }

        /// <summary>
        /// The 32 records of 23 bytes that ProcessAnimConfigData prints; the fields it fills with
        /// zeros are not sent.
        /// </summary>
        private static List<byte> AnimConfigBytes(string[] f)
        {
            List<byte> data = new List<byte>();
            for (int k = 0; k < NUM_STATES; k++)
            {
                int b = k * 25;
                data.Add(Pack(f, b, 4, 1, 3));
                data.Add(Pack(f, b + 3, 2, 2));
                data.AddRange(new byte[] { 0, 0, byte.Parse(f[b + 8]), 0 });
                data.Add(Pack(f, b + 11, 5, 3));
                data.Add(Pack(f, b + 13, 5, 3));
                for (int c = 15; c < 21; c++)
                {
                    data.Add(byte.Parse(f[b + c]));
                }
                data.AddRange(Word(f[b + 21]));
                data.AddRange(Word(f[b + 22]));
                data.Add(byte.Parse(f[b + 24]));
                data.AddRange(TextBytes(f[b + 23]));
            }
            return data;
        }

        private static List<byte> ColorConfigBytes(string[] f)
        {
            List<byte> data = new List<byte>();
            for (int i = 0; i < 32; i++)
            {
                data.AddRange(Word(f[i]));
            }
            for (int i = 32; i < 48; i++)
            {
                data.Add(byte.Parse(f[i]));
            }
            return data;
        }

        private static List<byte> InputConfigBytes(string[] f)
        {
            List<byte> data = new List<byte> { byte.Parse(f[0]) };
            data.AddRange(Word(f[1]));
            data.Add(byte.Parse(f[2]));
            data.Add(byte.Parse(f[3]));
            for (int i = 0; i < 6; i++)
            {
                data.Add(byte.Parse(f[13 * i + 4]));
                for (int j = 5; j < 9; j++)
                {
                    data.AddRange(Word(f[13 * i + j]));
                }
                data.Add(Pack(f, 13 * i + 9, 1, 1, 1, 1, 4));
                data.Add(Pack(f, 13 * i + 14, 1, 1, 6));
            }
            return data;
        }

        private static List<byte> OutputConfigBytes(string[] f)
        {
            List<byte> data = new List<byte> { byte.Parse(f[0]), byte.Parse(f[1]) };
            for (int i = 0; i < 3; i++)
            {
                data.AddRange(Word(f[8 * i + 2]));
                data.AddRange(Word(f[8 * i + 3]));
                data.Add(Pack(f, 8 * i + 4, 1, 1, 1, 1, 1, 3));
            }
            for (int i = 0; i < 3; i++)
            {
                data.Add(Pack(f, 4 * i + 26, 1, 1, 2, 4));
            }
            for (int i = 0; i < 2; i++)
            {
                data.AddRange(Long(f[4 * i + 38]));
                data.AddRange(Long(f[4 * i + 39]));
                data.AddRange(Word(f[4 * i + 40]));
                data.AddRange(Word(f[4 * i + 41]));
            }
            return data;
        }

        private static List<byte> TruthTableConfigBytes(string[] f)
        {
            List<byte> data = new List<byte>();
            for (int i = 0; i < 64; i++)
            {
                data.Add(Pack(f, 12 * i, 6, 1, 1));
                data.AddRange(Word(f[12 * i + 3]));
                data.AddRange(Word(f[12 * i + 4]));
                data.Add(byte.Parse(f[12 * i + 5]));
                data.Add(Pack(f, 12 * i + 6, 1, 1, 1, 2, 1, 2));
            }
            return data;
        }

        private static List<byte> OperationModeBytes(string[] f)
        {
            List<byte> data = new List<byte>();
            for (int i = 0; i < 9; i++)
            {
                data.Add(byte.Parse(f[i]));
            }
            for (int i = 9; i < 16; i++)
            {
                data.AddRange(Word(f[i]));
            }
            for (int i = 16; i < 29; i++)
            {
                data.AddRange(Long(f[i]));
            }
            data.AddRange(Word(f[29]));
            return data;
        }

        private static List<byte> DisplayConfigBytes(string[] f)
        {
            List<byte> data = new List<byte> { byte.Parse(f[0]), byte.Parse(f[1]), byte.Parse(f[2]), byte.Parse(f[3]) };
            data.AddRange(Word(f[4]));
            for (int i = 5; i < 10; i++)
            {
                data.Add(byte.Parse(f[i]));
            }
            data.AddRange(TextBytes(f[10]));
            return data;
        }

        /// <summary>
        /// Packs the fields from f[start] into one byte, the first in the lowest bits, each cut to
        /// its width in bits: the bit fields the Process methods print, put back.
        /// </summary>
        private static byte Pack(string[] f, int start, params int[] widths)
        {
            int value = 0;
            int shift = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                value |= (byte.Parse(f[start + i]) & ((1 << widths[i]) - 1)) << shift;
                shift += widths[i];
            }
            return (byte)value;
        }

        private static byte[] Word(string field)
        {
            return BitConverter.GetBytes(ushort.Parse(field));
        }

        private static byte[] Long(string field)
        {
            return BitConverter.GetBytes(uint.Parse(field));
        }

        /// <summary>
        /// The text cut or padded with zeros to TEXT_LENGTH ASCII characters.
        /// </summary>
        private static byte[] TextBytes(string text)
        {
            return Encoding.ASCII.GetBytes(text.PadRight(TEXT_LENGTH, '\0').Substring(0, TEXT_LENGTH));
        }
    }
}
