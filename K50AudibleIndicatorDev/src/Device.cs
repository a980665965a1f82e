// Follows K50ProIndicatorDev (013_K50ProIndicatorDev): the K50 Audible Indicator is the K50 Pro Indicator with a
// sounder (its view has the same form), and 013's animation states already carry the audible setting. 013 writes
// only those states (0xC1, read back with 0x81), so that is the one section here.
using CommsLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace K50AudibleIndicatorDev
{
    public class Device : IDevice, IRGBLightDevice
    {
        private static object CommsLock = new object();
        private const string _devName = "K50AudibleIndicator";

        private ISyncComms _commsInterface;
        private byte _galdeNoAddr;
        private bool _commandConnected;
        List<IMessage> _sendList;

        // The sections of the text, in order: the animation states (single bytes).
        // Each has the command that reads it, the one that writes it, and the byte width of its leading fields,
        // low byte first; every byte after those is one field.
        private readonly byte[] readCmds = { 0x81 };
        private readonly byte[] writeCmds = { 0xC1 };
        private readonly int[][] fieldWidths = { new int[0] };

        public Device()
        {
            this._commsInterface = new Comms();
            this._galdeNoAddr = 0;
            this._sendList = new List<IMessage>();
            Connected = false;
        }

        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;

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

        /// <summary>
        /// configStr holds one ':'-separated section per entry of readCmds, in that order, as ReadConfiguration
        /// builds it. A different number of sections sends nothing and returns false. A field that is not a
        /// number, or too large for its width, throws before anything is sent. The result is true only if every
        /// section was acknowledged.
        /// </summary>
        public bool Configure(string configStr)
        {
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure K50 AUDIBLE INDICATOR");
            string[] entries = configStr.Split(':');
            if (entries.Length != writeCmds.Length)
            {
                return false;
            }
            _sendList.Clear();
            for (int i = 0; i < entries.Length; i++)
            {
                _sendList.Add(new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = writeCmds[i], TXData = BuildSection(entries[i], fieldWidths[i]) });
            }
            _commsInterface.SyncTXRX(_sendList);
            bool retVal = _sendList.Cast<ExtendedGaldeNo>().All(m => m.TXStatus == m.RXStatus && m.TXStatus == Comms.Errors.NOERROR);
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Each field takes the byte width given for its position, low byte first; fields past the given widths
        /// take one byte each. Example with widths {2}: "1000,7" gives E8 03 07.
        /// </summary>
        private List<byte> BuildSection(string section, int[] widths)
        {
            List<byte> configData = new List<byte>();
            string[] fields = section.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                int width = i < widths.Length ? widths[i] : 1;
                uint tmp = width == 4 ? uint.Parse(fields[i]) : width == 2 ? ushort.Parse(fields[i]) : byte.Parse(fields[i]);
                for (int b = 0; b < width; b++)
                {
                    configData.Add((byte)((tmp >> (8 * b)) & 0xff));
                }
            }
            return configData;
        }

        /// <summary>
        /// All reads go out in one batch. The result is one ':'-separated section per read, in order, and is
        /// empty unless every reply was acknowledged and is long enough for the fields of its section.
        /// </summary>
        public string ReadConfiguration()
        {
            string retStr = string.Empty;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            _sendList.Clear();
            foreach (byte cmd in readCmds)
            {
                _sendList.Add(new ExtendedGaldeNo(false) { TXAddress = this._galdeNoAddr, TXCommandEnum = cmd });
            }
            _commsInterface.SyncTXRX(_sendList);
            var replies = _sendList.Cast<ExtendedGaldeNo>().ToList();
            _sendList.Clear();
            if (replies.Select((m, i) => m.TXStatus == m.RXStatus && m.TXStatus == Comms.Errors.NOERROR && m.RXDataLength > 0 && m.RXDataLength >= fieldWidths[i].Sum()).All(ok => ok))
            {
                retStr = string.Join(":", replies.Select((m, i) => ProcessSection(m.RXData, fieldWidths[i])));
            }
            return retStr;
        }

        /// <summary>
        /// The inverse of BuildSection: the leading fields by their widths, low byte first, then one field per
        /// remaining byte, comma separated.
        /// </summary>
        private string ProcessSection(List<byte> data, int[] widths)
        {
            List<uint> values = new List<uint>();
            int pos = 0;
            foreach (int width in widths)
            {
                uint setting = 0;
                for (int b = 0; b < width; b++)
                {
                    setting |= (uint)data[pos + b] << (8 * b);
                }
                values.Add(setting);
                pos += width;
            }
            values.AddRange(data.Skip(pos).Select(b => (uint)b));
            return string.Join(",", values);
        }

        /// <summary>
        /// The bus address is stored and used by every later message. TimeoutSecs is converted to milliseconds.
        /// Connected is set before the ping and cleared again if the device does not answer.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.OpenAndClose, 15, commPort, Comms.ConnectionType.Serial, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            Connected = true;
            if (await Task.Run(() => VerifyCommWithDevice()))
                retval = true;
            else
                Connected = false;
            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// An address of 0 means "use the stored address". A reply of at least 5 bytes (4 of serial number, 1 of
        /// firmware version) with both statuses successful counts as a working link.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            bool returnVal = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.OpenAndClose;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0x00)
                    galdenoaddress = this._galdeNoAddr;
                _sendList.Clear();
                ExtendedGaldeNo deviceInfoMsg = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = 0x40 };
                _sendList.Add(deviceInfoMsg);
                _commsInterface.SyncTXRX(_sendList);
                returnVal = deviceInfoMsg.TXStatus == Comms.Errors.NOERROR && deviceInfoMsg.RXStatus == Comms.Errors.NOERROR && deviceInfoMsg.RXDataLength >= 5;
                _sendList.Clear();
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Open;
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
        /// No preview: nothing is sent and the result is false.
        /// </summary>
        public bool PreviewNewState(String preViewData, bool starting)
        {
            return false;
        }

        public bool PreviewState(int frame, bool enable)
        {
            return false;
        }
    }
}
