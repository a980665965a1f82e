/*
 * Talks to a light device over a synchronous serial link: it decodes the device's reports into
 * comma-separated text, and encodes comma-separated text back into command payloads. Each
 * operation clears the shared send list and fills it with ExtendedGaldeNo messages sent to the
 * stored bus address. It then runs one SyncTXRX exchange and reads each message's status, reply
 * length and reply bytes. ConnectAsync stores the bus address that later calls send to, configures
 * the port as RS485 and confirms the device with a discovery request. ReadConfiguration,
 * Configure, PreviewState and PreviewNewState share one per-state bit layout, in which each option
 * name becomes its index in the option arrays.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows;
using System.Text;
using System.Linq;
using System.Diagnostics;
using SensonixIFCs;
using CommsLib;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace K90Pro
{
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// The lock is static, so it serialises discovery across every Device instance. Of the
        /// methods here, only VerifyCommWithDevice takes it.
        /// </summary>
        readonly static private Object CommsLock = new Object();
        private const string _devName = "K90Pro";

        ISyncComms _commsInterface = null;
        /// <summary>
        /// This is the bus address that every outgoing message carries. It starts at 0 until
        /// ConnectAsync stores the caller's address. VerifyCommWithDevice treats 0 as "use this
        /// stored value".
        /// </summary>
        byte _galdeNoAddr;
        bool _commandConnected;
        /// <summary>
        /// Every operation reuses this one list: it is cleared, refilled and handed to SyncTXRX.
        /// Two operations running at once on the same Device would overwrite each other's messages.
        /// </summary>
        List<IMessage> _sendList = null;
        /// <summary>
        /// In these arrays, the position of a name is the value written to the device. For example,
        /// "Low" is sent as 2 and "CCW" as 1. Reordering an array changes the encoding, and a name
        /// not listed encodes as 0 (the animation type) or leaves its bits clear.
        /// </summary>
        string[] intensityOptions = new[] {"Hi", "Med", "Low", "Off", "Custom"};
        string[] animationTypes = new[]
            {"Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Demo"};
        string[] speedOptions = new[] {"Slow", "Standard", "Fast", "Custom"};
        string[] patternOptions = new[] {"Normal", "Strobe", "3-Pulse", "SOS", "Random"};
        string[] directionOptions = new[] {"CW", "CCW"};
        string[] audibleOptions = new[] {"Off", "Steady", "Pulsed", "SOS"};

        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0x00;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        public string DeviceName()
        {
            return _devName;
        }

        public ObservableCollection<string> CommsBuffer
        {
            get { return _commsInterface.CommsBuffer; }
        }
        public CancellationToken StopToken
        {
            get  { return _commsInterface.StopTraffic;  }
            set { _commsInterface.StopTraffic = value; }
        }

        public bool Connected
        {
            get { return _commandConnected; }
            set { _commandConnected = value; }
        }

        /// <summary>
        /// This property and Connected both read and write the same _commandConnected field.
        /// </summary>
        public bool IsConnected
        {
            get  { return Connected;  }
            set { Connected = value; }
        }

        /// <summary>
        /// Sends four report requests in a single exchange, then parses each reply in the order the
        /// messages were queued. Reply statuses are not checked here; a short or empty reply shows
        /// up as a parse exception instead.
        /// </summary>
        public string ReadConfiguration()
        {
            string returnData = String.Empty;
            // Each call installs a fresh token on the comms layer, replacing whichever token it
            // held before.
            CancellationTokenSource stopCommsSource = new CancellationTokenSource();
            this.StopToken = stopCommsSource.Token;

            ExtendedGaldeNo reportInfo = new ExtendedGaldeNo(false);
            ExtendedGaldeNo reportSettings = new ExtendedGaldeNo(false);
            ExtendedGaldeNo reportColors = new ExtendedGaldeNo(false);
            ExtendedGaldeNo reportEngColors = new ExtendedGaldeNo(false);
            _sendList.Clear();

            reportInfo.TXAddress = _galdeNoAddr;
            reportInfo.TXCommandEnum = 0x3C;
            reportSettings.TXAddress = _galdeNoAddr;
            reportSettings.TXCommandEnum = 0x81;
            reportColors.TXAddress = _galdeNoAddr;
            reportColors.TXCommandEnum = 0x84;
            reportEngColors.TXAddress = _galdeNoAddr;
            reportEngColors.TXCommandEnum = 0x85;

            _sendList.Add(reportInfo);
            _sendList.Add(reportSettings);
            _sendList.Add(reportColors);
            _sendList.Add(reportEngColors);

            // SyncTXRX fills RXData on the same message objects that were queued, which is why the
            // locals are read back after the exchange.
            _commsInterface.SyncTXRX(_sendList);
            try
            {
                // The result is four segments joined by ':' in the order identity, states,
                // colours, extra colours. If parsing throws ArgumentOutOfRangeException or
                // IndexOutOfRangeException, only the segments built before the throw are returned.
                returnData = ProcessConfigData(reportInfo.RXData) + ":";
                returnData += ProcessAnimConfigData(reportSettings.RXData) + ":";
                returnData += ProcessColorConfigData(reportColors.RXData) + ":";
                returnData += ProcessEngConfigData(reportEngColors.RXData);
            }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is IndexOutOfRangeException)
            {
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
            return returnData;
        }

        /// <summary>
        /// Builds "serial,byte4,byte5" from a reply of at least six bytes. The serial is bytes 0–3
        /// read in host byte order, so on a little-endian machine the bytes 01 00 00 00 give 1.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string returnData = String.Empty;
            byte[] byteStore = rXData.ToArray();
            StringBuilder resultStr = new StringBuilder();
            UInt32 serialNumber = BitConverter.ToUInt32(byteStore, 0);
            resultStr.AppendFormat("{0},", serialNumber);
            resultStr.AppendFormat("{0},", byteStore[4]);
            resultStr.AppendFormat("{0}", byteStore[5]);
            return resultStr.ToString();
        }

        /// <summary>
        /// Process the Read Settings data: 16 states plus two trailing bytes.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            string returnData = String.Empty;
            byte[] byteStore = rXData.ToArray();
            StringBuilder resultStr = new StringBuilder();
            // Each of the 16 states takes four bytes starting at index*4; for example, state 2
            // starts at byte 8. The reply therefore needs at least 66 bytes, or the index access
            // throws IndexOutOfRangeException.
            for (int index = 0; index <= 15; index++)
            {
                resultStr.AppendFormat("{0},", byteStore[index * 4]);
                // The low nibble is output before the high nibble. A byte of 0x35 gives "5,3",
                // which matches the order in which Configure packs fields i+1 and i+2.
                byte speed = byteStore[(index*4) + 1];
                int pulse = (speed & 0xF0) >> 4;
                int init = (speed & 0x0f);
                resultStr.AppendFormat("{0},{1},", init, pulse);
                byte options = byteStore[(index * 4) + 2];
                // The options byte holds bits 0–2, 3–5 and 6–7. Out-of-range values are replaced:
                // 0xFF decodes as intensity 7→0, speed 7→0 and pattern 3→1.
                int intensity = (options & 0x07);
                if (intensity > 3)
                {
                    intensity = 0;
                }
                int speedopt = (options & 0x38) >> 3;
                if (speedopt > 3)
                {
                    speedopt = 0;
                }

                int patternopt = (options & 0xC0) >> 6;
                if (patternopt > 2)
                {
                    patternopt = 1;
                }
                resultStr.AppendFormat("{0},{1},{2},",intensity,speedopt,patternopt);
                // In the fourth byte, bits 0–2 hold the pattern, bit 3 the direction, bits 4–5 the
                // audible mode and bits 6–7 the colour. For example, 0x2B gives 3,0,2,0 for
                // pattern, direction, audible and colour.
                byte final = byteStore[(index * 4) + 3];
                int pattern = (final & 0x7);
                int direction = (final & 0x08) >> 3;
                int audible = (final & 0x30) >> 4;
                int color = (final & 0xC0) >> 6;
                resultStr.AppendFormat("{0},{1},{2},{3},", pattern, direction, audible, color);
            }
            // The two bytes after the 16 states close the segment without a trailing comma. Each
            // state contributes 10 values, so the segment has 162 values in all.
            resultStr.AppendFormat("{0},{1}", byteStore[64], byteStore[65]);
            return resultStr.ToString();
        }

        /// <summary>
        /// Needs an 80-byte reply and produces 48 values. Bytes 0–63 are read as 32 16-bit values
        /// in host byte order, so 0x34,0x12 gives 4660 on little-endian. Bytes 64–79 are output as
        /// 16 single values.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string returnData = String.Empty;
            byte[] byteStore = rXData.ToArray();
            StringBuilder resultStr = new StringBuilder();
            for (int index = 0; index < 64; index+=2)
            {
                UInt16 colorval = BitConverter.ToUInt16(byteStore, index);
                resultStr.AppendFormat("{0},", colorval);
            }
            // Only the last byte, at index 79, is written without a trailing comma, so the segment
            // does not end in a separator.
            for(int index = 64; index < 80; index+=1)
            {
                if (index == 79)
                {
                    resultStr.AppendFormat("{0}", byteStore[index]);
                }
                else
                {
                    resultStr.AppendFormat("{0},", byteStore[index]);
                }
            }
            return resultStr.ToString();
        }

        private string ProcessEngConfigData(List<byte> rXData)
        {
            string returnData = String.Empty;
            byte[] byteStore = rXData.ToArray();
            StringBuilder resultStr = new StringBuilder();
            return returnData;
        }

        /// <summary>
        /// Expects at least 210 comma-separated fields: 16 states of 10 fields each, then two
        /// bytes, then 32 16-bit colour values, then 16 bytes. These go out as two messages in one
        /// exchange. A missing field throws IndexOutOfRangeException, and a non-numeric field
        /// throws FormatException; neither is caught here.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retVal = false;
            CancellationTokenSource stopCommsSource = new CancellationTokenSource();
            this.StopToken = stopCommsSource.Token;

            this.CommsBuffer.Add("Configure K90Pro with Animations");
            _sendList.Clear();
            ExtendedGaldeNo ebb = new ExtendedGaldeNo(false);
            ebb.TXAddress = _galdeNoAddr;
            ebb.TXCommandEnum = 0xC1;
            List<byte> serializeStore = new List<byte>();
            string[] transferStr = configStr.Split(',');
            // Each state starts at field i. Fields i+1 to i+8 become the same four bytes that
            // ProcessAnimConfigData decodes, and field i+9 is not read.
            for (int i = 0; i < 160; i+=10)
            {
                if (animationTypes.Contains(transferStr[i]))
                {
                    serializeStore.Add((byte)Array.IndexOf(animationTypes, transferStr[i]));
                }
                else
                {
                    serializeStore.Add(0);
                }
                // Field i+2 fills the high nibble and field i+1 fills the low nibble, so both are
                // expected to be in 0–15. For example, "5" and "3" give 0x35.
                byte temp = (byte)(byte.Parse(transferStr[i+2]) << 4);
                temp |= byte.Parse(transferStr[i+1]);
                serializeStore.Add(temp);
                // The options byte is built from names: the index of field i+3 goes into bits 0–2,
                // and the index of field i+5 in speedOptions goes into bits 6–7. For example,
                // "Low" with "Fast" gives 2 | (2<<6) = 130 when field i+4 is not found.
                if (intensityOptions.Contains(transferStr[i + 3]))
                {
                    temp = (byte)Array.IndexOf(intensityOptions, transferStr[i + 3]);
                }
                byte opts = 0;
                if (intensityOptions.Contains(transferStr[i + 4]))
                {
                    opts = (byte) Array.IndexOf(intensityOptions, transferStr[i + 4]);
                    opts = (byte)((opts & 0x07) << 3);
                }
                temp |= opts;
                opts = 0;
                if (speedOptions.Contains(transferStr[i + 5]))
                {
                    opts = (byte) Array.IndexOf(speedOptions, transferStr[i + 5]);
                    opts = (byte)((opts & 0x03) << 6);
                }

                temp |= opts;
                serializeStore.Add(temp);
                // The fourth byte is the pattern index in bits 0–2, direction in bit 3 and audible
                // in bits 4–5. "SOS", "CCW" and "Pulsed" give 3 | 8 | 32 = 43.
                if (patternOptions.Contains(transferStr[i + 6]))
                {
                    opts = (byte)Array.IndexOf(patternOptions, transferStr[i + 6]);
                }
                temp = opts;
                opts = 0;
                if (directionOptions.Contains(transferStr[i + 7]))
                {
                    opts = (byte)Array.IndexOf(directionOptions, transferStr[i + 7]);
                    opts = (byte)((opts & 0x01) << 3);
                }
                temp |= opts;
                opts = 0;
                if (audibleOptions.Contains(transferStr[i + 8]))
                {
                    opts = (byte)Array.IndexOf(audibleOptions, transferStr[i + 8]);
                    opts = (byte)((opts & 0x03) << 4);
                }
                temp |= opts;
                serializeStore.Add(temp);
            }
            serializeStore.Add(byte.Parse(transferStr[160]));
            serializeStore.Add(byte.Parse(transferStr[161]));
            ebb.TXData = serializeStore;
            _sendList.Add(ebb);
            serializeStore.Clear();
            ExtendedGaldeNo ebb2 = new ExtendedGaldeNo(false);
            ebb2.TXAddress = _galdeNoAddr;
            ebb2.TXCommandEnum = 0xC4;
            // Each colour value is written low byte first: 4660 (0x1234) is sent as 0x34 and then
            // 0x12. This is the same byte order that ProcessColorConfigData reads back on a
            // little-endian host.
            for (int i = 162; i < 162+32; i++)
            {
                UInt16 cValue = UInt16.Parse(transferStr[i]);
                byte cByte1 = (byte) ((cValue >> 8) & 0xff);
                byte cByte2 = (byte) (cValue & 0xff);
                serializeStore.Add(cByte2);
                serializeStore.Add(cByte1);
            }

            for (int i = 194; i < 194 + 16; i++)
            {
                serializeStore.Add(byte.Parse(transferStr[i]));
            }

            ebb2.TXData = serializeStore;
            _sendList.Add(ebb2);
            // Both messages go out in a single exchange, and their statuses are checked separately
            // below.
            _commsInterface.SyncTXRX(_sendList);

            // Success requires each message's TX and RX status to match and to be OK.
            if ((ebb != null) && (ebb2 != null) &&
                (ebb.TXStatus == ebb.RXStatus) && (ebb2.TXStatus == ebb2.RXStatus) &&
                (ebb.TXStatus == Comms.Errors.OK) && (ebb2.TXStatus == Comms.Errors.OK) &&
                (ebb.RXDataLength >= 0) && (ebb2.RXDataLength >= 0))
            {
                retVal = true;
            }
            else if (ebb.RXDataLength == 0 || ebb2.RXDataLength == 0)
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retVal;
        }

        /// <summary>
        /// Command 0xC7 carries the payload [1, state] to start a preview or [0, 0] to stop one.
        /// stateNum is truncated to a byte, so 256 would be sent as 0.
        /// </summary>
        public bool PreviewState(int stateNum, bool startPrev)
        {
            bool retVal = false;
            CancellationTokenSource stopCommsSource = new CancellationTokenSource();
            this.StopToken = stopCommsSource.Token;

            this.CommsBuffer.Add("Preview single state K90Pro with Animations");
            _sendList.Clear();
            ExtendedGaldeNo reportSettings = new ExtendedGaldeNo(false);
            reportSettings.TXAddress = _galdeNoAddr;
            reportSettings.TXCommandEnum = 0xC7;
            List<byte> serializeStore = new List<byte>();
            if (startPrev)
            {
                serializeStore.Add(1);
                serializeStore.Add((byte) stateNum);
            }
            else
            {
                serializeStore.Add(0);
                serializeStore.Add(0);
            }

            reportSettings.TXData = serializeStore;
            _sendList.Add(reportSettings);
            _commsInterface.SyncTXRX(_sendList);
            // A reply shorter than five bytes counts as a failure even when both statuses are OK.
            if ((reportSettings != null) &&
                (reportSettings.TXStatus == reportSettings.RXStatus) && 
                (reportSettings.TXStatus == Comms.Errors.OK) &&
                (reportSettings.RXDataLength >= 5))
            {
                retVal = true;
            }
            else if (startPrev && (reportSettings.RXDataLength == 0))
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retVal;
        }
        /// <summary>
        /// Command 0xC6 sends a seven-byte payload in both cases: a start flag, four state bytes
        /// and then 100 and 10. Starting encodes the first nine fields of preViewData with the same
        /// layout Configure uses per state, so those fields must be present.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retVal = false;
            CancellationTokenSource stopCommsSource = new CancellationTokenSource();
            this.StopToken = stopCommsSource.Token;

            this.CommsBuffer.Add("Preview new state K90Pro with Animations");
            _sendList.Clear();
            ExtendedGaldeNo reportSettings = new ExtendedGaldeNo(false);
            reportSettings.TXAddress = _galdeNoAddr;
            reportSettings.TXCommandEnum = 0xC6;
            List<byte> serializeStore = new List<byte>();
            if (starting)
            {
                string[] transferStr = preViewData.Split(',');
                serializeStore.Add(1);
                if (animationTypes.Contains(transferStr[0]))
                {
                    serializeStore.Add((byte)Array.IndexOf(animationTypes, transferStr[0]));
                }
                else
                {
                    serializeStore.Add(0);
                }
                // Field 2 fills the high nibble and field 1 fills the low nibble, the same as
                // fields i+2 and i+1 in Configure.
                byte temp = (byte)(byte.Parse(transferStr[2]) << 4);
                temp |= byte.Parse(transferStr[1]);
                serializeStore.Add(temp);
                if (intensityOptions.Contains(transferStr[3]))
                {
                    temp = (byte)Array.IndexOf(intensityOptions, transferStr[3]);
                }
                byte opts = 0;
                if (intensityOptions.Contains(transferStr[4]))
                {
                    opts = (byte)Array.IndexOf(intensityOptions, transferStr[4]);
                    opts = (byte)((opts & 0x07) << 3);
                }
                temp |= opts;
                opts = 0;
                if (speedOptions.Contains(transferStr[5]))
                {
                    opts = (byte)Array.IndexOf(speedOptions, transferStr[5]);
                    opts = (byte)((opts & 0x03) << 6);
                }

                temp |= opts;
                serializeStore.Add(temp);

                if (patternOptions.Contains(transferStr[6]))
                {
                    opts = (byte)Array.IndexOf(patternOptions, transferStr[6]);
                }
                temp = opts;
                opts = 0;
                if (directionOptions.Contains(transferStr[7]))
                {
                    opts = (byte)Array.IndexOf(directionOptions, transferStr[7]);
                    opts = (byte)((opts & 0x01) << 3);
                }
                temp |= opts;
                opts = 0;
                if (audibleOptions.Contains(transferStr[8]))
                {
                    opts = (byte)Array.IndexOf(audibleOptions, transferStr[8]);
                    opts = (byte)((opts & 0x03) << 4);
                }
                temp |= opts;
                serializeStore.Add(temp);
                serializeStore.Add(100);
                serializeStore.Add(10);
            }
            else
            {
                // The stop payload keeps the seven-byte length with a start flag of 0, and its
                // fixed bytes go out unchanged.
                serializeStore.Add(0);
                serializeStore.Add(0);
                serializeStore.Add(0);
                serializeStore.Add(64);
                serializeStore.Add(0);
                serializeStore.Add(100);
                serializeStore.Add(10);
            }

            reportSettings.TXData = serializeStore;
            _sendList.Add(reportSettings);
            _commsInterface.SyncTXRX(_sendList);
            if ((reportSettings != null) &&
                (reportSettings.TXStatus == reportSettings.RXStatus) &&
                (reportSettings.TXStatus == Comms.Errors.OK) &&
                (reportSettings.RXDataLength >= 5))
            {
                retVal = true;
            }
            else if (reportSettings.RXDataLength == 0)
            {
                MessageBox.Show("No response from device. Please check the comms connection.");
            }

            return retVal;
        }

        /// <summary>
        /// The timeout is converted from seconds to milliseconds, so 3 becomes 3000. The token
        /// source is disposed once verification finishes.
        /// </summary>
        async public Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, String protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.STOP_TRAFFIC_WHEN_TIMEOUT, 15, commPort, Comms.ConnectionType.RS485,
                retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Connected is raised before discovery runs and lowered again if discovery fails, so
            // on return it matches the result.
            Connected = true;

            // Discovery runs on a thread-pool thread so that the blocking SyncTXRX does not hold
            // up the caller. Passing 0 makes it use the address stored just above.
            if (false == await Task.Run(() => VerifyCommWithDevice(0)))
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
        /// Sends one discovery request and reports success only when both statuses are OK and the
        /// reply has at least five bytes. Those five bytes cover the four serial bytes and byte 4,
        /// which are read in the success branch.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retVal = false;
            lock (CommsLock)
            {
                // Discovery uses the stop-on-timeout policy. Afterwards the policy is set to
                // NO_STOP_TRAFFIC_WHEN_TIMEOUT, and later exchanges keep that setting.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.STOP_TRAFFIC_WHEN_TIMEOUT;
                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                _sendList.Clear();
                ExtendedGaldeNo reportInfo = new ExtendedGaldeNo(false) {TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest};
                _sendList.Add(reportInfo);
                _commsInterface.SyncTXRX(_sendList);

                if ((reportInfo != null) && (reportInfo.TXStatus == Comms.Errors.OK) &&
                    (reportInfo.RXStatus == Comms.Errors.OK) && (reportInfo.RXDataLength >= 5))
                {
                    UInt32 serialNumber = BitConverter.ToUInt32(reportInfo.RXData.Take(4).ToList().ToArray(), 0);
                    String dradatiaSN = serialNumber.ToString();

                    byte firmwareHW = reportInfo.RXData.Skip(4).First();
                    byte fwVal1 = (byte) ((firmwareHW & 0xF0));
                    byte fwVal2 = (byte) ((firmwareHW & 0x0F));

                    fwVal1 = (byte) (fwVal1 >> 4);
                    Version t1 = new Version(fwVal1, fwVal2);
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }

                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.NO_STOP_TRAFFIC_WHEN_TIMEOUT;
            }

            return retVal;
        }
        /// <summary>
        /// Returns the same collection that CommsBuffer exposes from the comms layer.
        /// </summary>
        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }
    }
}
