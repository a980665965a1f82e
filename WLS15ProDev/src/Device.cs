// Follows WLS27ProDev: the WLS15 Pro views (WLS15ProViews) are the same set of controls as the
// WLS27 Pro views (ends light, position light, process, pulse, single-segment and tower-light controls), so the
// WLS15 Pro uses the same settings objects, commands and "Name;v,v,..." records.
using CommsLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace WLS15ProDev
{
    /// <summary>
    /// Talks to one WLS15 Pro light at a single bus address. Settings go out and come back as records split by
    /// ':', each "Name;b0,b1,..." with one data byte per value, so Configure takes what ReadConfiguration builds.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so it is shared by every Device instance. Only VerifyCommWithDevice takes it.
        /// </summary>
        private static readonly object CommsLock = new object();
        private readonly string _devName;
        private ISyncComms _commsInterface;
        byte _galdeNoAddr;
        bool _commandConnected;
        List<IMessage> _sendList;

        // One settings object per position: its name in the text, the command that reads it and the one that
        // writes it.
        private readonly string[] objNames;
        private readonly byte[] readCmds;
        private readonly byte[] writeCmds;

        public Device() : this("WLS15Pro",
            new[] { "Mode", "DisInputConfig", "DisSegModeConfig", "GenSegConfig", "Seg1Config", "TimerConfig", "PwmPfmConfig" },
            new byte[] { 0x87, 0xA5, 0xA6, 0x90, 0x91, 0xA3, 0xA4 },
            new byte[] { 0xC7, 0xE5, 0xE6, 0xB0, 0xB1, 0xE3, 0xE4 })
        {
        }

        /// <summary>
        /// For a device that speaks these records under another name, with its own settings objects and commands
        /// (ProLC252, LCA130TProDev, BeldeRex).
        /// </summary>
        protected Device(string devName, string[] objNames, byte[] readCmds, byte[] writeCmds)
        {
            _devName = devName;
            this.objNames = objNames;
            this.readCmds = readCmds;
            this.writeCmds = writeCmds;
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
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
        /// Splits the text into records on ':' and sends one message per record, all in one batch and in input
        /// order. Example: "Mode;2:Seg1Config;1,0,255". A record whose name is not in the table, or that has no
        /// ';', sends nothing and returns false. A value outside 0..255 throws from byte.Parse before anything is
        /// sent. The result is true only if every message was acknowledged.
        /// </summary>
        public bool Configure(string configStr)
        {
            var cSource = new CancellationTokenSource();
            StopToken = cSource.Token;
            _sendList.Clear();
            foreach (var str in configStr.Split(':'))
            {
                var substrs = str.Split(';');
                int ndx = Array.IndexOf(objNames, substrs[0]);
                if (ndx < 0 || substrs.Length != 2)
                {
                    _sendList.Clear();
                    return false;
                }
                _sendList.Add(new ExtendedGaldeNo(false)
                {
                    TXAddress = _galdeNoAddr,
                    TXCommandEnum = writeCmds[ndx],
                    TXData = substrs[1].Split(',').Select(byte.Parse).ToList()
                });
            }
            _commsInterface.SyncTXRX(_sendList);
            bool retval = _sendList.Cast<ExtendedGaldeNo>().All(m => m.TXStatus == m.RXStatus && m.TXStatus == Comms.Errors.NOERROR);
            _sendList.Clear();
            return retval;
        }

        /// <summary>
        /// Reads every settings object of the table in one batch and joins them with ':' in table order, each as
        /// "Name;b0,b1,...". The result is empty unless every reply was acknowledged and carried data.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            var cSource = new CancellationTokenSource();
            StopToken = cSource.Token;
            _sendList.Clear();
            foreach (byte cmd in readCmds)
            {
                _sendList.Add(new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = cmd });
            }
            _commsInterface.SyncTXRX(_sendList);
            var replies = _sendList.Cast<ExtendedGaldeNo>().ToList();
            _sendList.Clear();
            if (replies.All(m => m.TXStatus == m.RXStatus && m.TXStatus == Comms.Errors.NOERROR && m.RXDataLength > 0))
            {
                retVal = string.Join(":", replies.Select((m, i) => objNames[i] + ";" + string.Join(",", m.RXData)));
            }
            return retVal;
        }

        /// <summary>
        /// Stores the address, configures the comms and proves the link with one verify exchange. The timeout is
        /// given in seconds and passed on in milliseconds.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.HANDLED, 15, commPort, Comms.ConnectionType.Serial, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Connected is set before the check runs and reset only when verification fails.
            Connected = true;
            if (!await Task.Run(() => VerifyCommWithDevice()))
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
        /// Sends command 0x40 and treats a reply of at least 5 bytes (4 of serial number, 1 of hardware version)
        /// as proof of contact. Passing 0, the default, means use the address stored by ConnectAsync.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retVal = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HANDLED;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                _sendList.Clear();
                ExtendedGaldeNo connVerif = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(connVerif);
                _commsInterface.SyncTXRX(_sendList);
                retVal = connVerif.TXStatus == Comms.Errors.NOERROR && connVerif.RXStatus == Comms.Errors.NOERROR && connVerif.RXDataLength >= 5;
                _sendList.Clear();
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.MANUAL;
            }
            return retVal;
        }

        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        public string DeviceName()
        {
            return _devName;
        }

        /// <summary>
        /// No preview: nothing is sent and the result is false.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool beginEnd)
        {
            return false;
        }
    }
}
