// Follows K50RGBTouch: the K50 Opto Touch is a K50 touch button like the "K50 Touch". It speaks
// what K50OpticalVM reads and writes: 016's input (0x89/0xC9) and output (0x87/0xC7) records and touch profile
// (0x91/0xB1), as ':'-separated sections of comma-separated fields.
using CommsLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace K50OptoTouch
{
    public class Device : IDevice, IRGBLightDevice
    {
        private static object CommsLock = new object();
        private readonly string _devName;

        private ISyncComms _commsInterface;
        private byte _galdeNoAddr;
        private bool _commandConnected;
        List<IMessage> _sendList;

        // The sections of the text, in order. Each has the command that reads it, the one that writes it, and the
        // byte width of its leading fields, low byte first; every byte after those is one field.
        private readonly byte[] readCmds;
        private readonly byte[] writeCmds;
        private readonly int[][] fieldWidths;

        // 016's input record: a byte, a word and two bytes, then six groups of a byte, four words and two flag bytes.
        private static readonly int[] InputWidths = new[] { 1, 2, 1, 1 }.Concat(Enumerable.Repeat(new[] { 1, 2, 2, 2, 2, 1, 1 }, 6).SelectMany(group => group)).ToArray();
        // 016's output record: two bytes, three groups of two words and a flag byte, three flag bytes, then two groups
        // of two 32-bit values and two words.
        private static readonly int[] OutputWidths = { 1, 1, 2, 2, 1, 2, 2, 1, 2, 2, 1, 1, 1, 1, 4, 4, 2, 2, 4, 4, 2, 2 };

        public Device() : this("K50 OptoTouch", new byte[] { 0x89, 0x87, 0x91 }, new byte[] { 0xC9, 0xC7, 0xB1 },
            new[] { InputWidths, OutputWidths, new int[0] })
        {
        }

        /// <summary>
        /// For a device that speaks these sections under another name, with its own commands and field widths
        /// (K30ProTouchDev, K50AudibleIndicatorDev, K50PSToFProDev, CL50SelectLib).
        /// </summary>
        protected Device(string devName, byte[] readCmds, byte[] writeCmds, int[][] fieldWidths)
        {
            _devName = devName;
            this.readCmds = readCmds;
            this.writeCmds = writeCmds;
            this.fieldWidths = fieldWidths;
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
            CommsBuffer.Add("Configure " + _devName);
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
            bool retVal = _sendList.Cast<ExtendedGaldeNo>().All(m => m.TXStatus == m.RXStatus && m.TXStatus == Comms.Errors.TXSuccess);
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
            if (replies.Select((m, i) => m.TXStatus == m.RXStatus && m.TXStatus == Comms.Errors.TXSuccess && m.RXDataLength > 0 && m.RXDataLength >= fieldWidths[i].Sum()).All(ok => ok))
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
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.ROUTERTIMEOUT, 15, commPort, Comms.ConnectionType.RS485, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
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
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.ROUTERTIMEOUT;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0x00)
                    galdenoaddress = this._galdeNoAddr;
                _sendList.Clear();
                ExtendedGaldeNo deviceInfoMsg = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(deviceInfoMsg);
                _commsInterface.SyncTXRX(_sendList);
                returnVal = deviceInfoMsg.TXStatus == Comms.Errors.TXSuccess && deviceInfoMsg.RXStatus == Comms.Errors.TXSuccess && deviceInfoMsg.RXDataLength >= 5;
                _sendList.Clear();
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
        /// No preview: nothing is sent and the result is false.
        /// </summary>
        public bool PreviewNewState(String preViewData, bool starting)
        {
            return false;
        }
    }
}
