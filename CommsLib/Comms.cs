// The frame on the wire, the same both ways:
//   [addr][cmd][len lo][len hi][data...][lrc]
// len counts the data bytes (up to 0x7FFF); bit 15 (0x80 in len hi) is set when an LRC byte ends the frame. The LRC
// is the two's complement of the byte sum of everything before it, so a whole frame sums to 0. A request carries the
// LRC when its ExtendedGaldeNo was built with useLRC. The reply echoes addr and cmd and carries an LRC when the
// request did; a reply that differs in any of these, or whose LRC fails, is a bad frame. RXData is the reply's data.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace CommsLib
{
    /// <summary>A message that SyncTXRX sends and answers.</summary>
    public interface IMessage
    {
    }

    public interface ISyncComms
    {
        void SyncTXRX(IEnumerable<IMessage> msgs);
        ObservableCollection<string> CommsBuffer { get; }
        CancellationToken StopTraffic { get; set; }
        Comms.TimeoutPolicy HandleTimeouts { get; set; }
        void ConfigureComms(Comms.TimeoutPolicy syncTimeoutPolicy, int maxTurnAroundTimeControllerMs, string commPort,
            Comms.ConnectionType connectionType, int retries, int baudRate, int timeoutMs, Parity parity, CancellationToken token);
    }

    public class Comms : ISyncComms
    {
        /// <summary>
        /// Every driver names success its own way; all those names are one value, 0, for TX and RX alike.
        /// </summary>
        public enum Errors
        {
            Success = 0, OK = 0, NONE = 0, NoError = 0, NOERROR = 0, NO_ERROR = 0, ERR_OK = 0, TXSuccess = 0,
            Noerror = 0, ECHOCOMPLETE = 0, EverythingWorked = 0, READY = 0, ERROR_OK = 0, SUCCESSFUL = 0,
            HasNoErrors = 0, Sent = 0, Received = 0,
            NotSent = 1,
            TimedOut = 2,
            BadFrame = 3,
            PortError = 4,
            Cancelled = 5,
        }

        /// <summary>
        /// Each driver passes one name while it connects and verifies (1) and another afterwards (0).
        /// </summary>
        public enum TimeoutPolicy
        {
            DoNotThrow = 0, OnlyOnce = 0, TO_NEVER = 0, HandleInCaller = 0, NO_STOP_TRAFFIC_WHEN_TIMEOUT = 0,
            IGNORED = 0, Terminate = 0, IGNORE_TIMEOUT = 0, Open = 0, TIMEOUT_AND_REPORT = 0, RETRIES = 0,
            GALDENOTIMEOUT = 0, THROW_ON_TIMEOUT = 0, Enforce = 0, None = 0, NAK = 0, IGNORE_TIMEOUTS = 0,
            NeverTimeout = 0, FAIL_IMMEDIATELY = 0, ON_TIMEOUT_FAIL_RXDATA = 0, NO_TIMEOUT_RETRIES = 0, MANUAL = 0,

            ThrowOnTimeout = 1, Retry = 1, TO_WHEN_SILENT = 1, HandleInChild = 1, STOP_TRAFFIC_WHEN_TIMEOUT = 1,
            RETRY = 1, ZeroDataReceivedOrTxCollision = 1, HANDLE_TIMEOUT = 1, OpenAndClose = 1,
            HANDLE_WITH_INTERNAL_RETRIES = 1, DELAY = 1, ROUTERTIMEOUT = 1, RETURN_ON_TIMEOUT = 1, Ignore = 1,
            Respond = 1, ASSERT = 1, RESPOND_TO_TIMEOUTS = 1, BothRXAndTX = 1, RETRY_UNTIL_SUCCESS = 1,
            ON_TIMEOUT_IGNORE_RXDATA = 1, TimeoutOnBadCommunications = 1, TIMEOUT_RETRIES = 1, HANDLED = 1,
        }

        /// <summary>Every driver talks to one serial port, whatever it calls it.</summary>
        public enum ConnectionType
        {
            Serial = 1, SERIAL = 1, RS485_UDK = 1, RS485 = 1, RS232 = 1, RS485_TWOWIRE = 1, SERIAL_PORT = 1,
            SerialType = 1, PASSIVE = 1, SINGLE = 1, FDX = 1, COMM_SERIAL = 1,
        }

        // One open port per port name, shared by every Comms; an exchange holds the lock of its port.
        private static readonly Dictionary<string, SerialPort> Ports = new Dictionary<string, SerialPort>();

        private string _portName;
        private int _retries;
        private int _baudRate;
        private int _timeoutMs;
        private Parity _parity;

        public ObservableCollection<string> CommsBuffer { get; } = new ObservableCollection<string>();
        public CancellationToken StopTraffic { get; set; }
        public TimeoutPolicy HandleTimeouts { get; set; }

        public void ConfigureComms(TimeoutPolicy syncTimeoutPolicy, int maxTurnAroundTimeControllerMs, string commPort,
            ConnectionType connectionType, int retries, int baudRate, int timeoutMs, Parity parity, CancellationToken token)
        {
            HandleTimeouts = syncTimeoutPolicy;
            _portName = commPort;
            _retries = retries;
            _baudRate = baudRate;
            _timeoutMs = timeoutMs;
            _parity = parity;
            StopTraffic = token;
        }

        /// <summary>
        /// Sends each message and reads its reply, with the configured retries after a timeout or a bad frame. Stops
        /// when StopTraffic is cancelled or the port fails; the messages not sent then stay NotSent.
        /// </summary>
        public void SyncTXRX(IEnumerable<IMessage> msgs)
        {
            List<ExtendedGaldeNo> list = msgs.OfType<ExtendedGaldeNo>().ToList();
            foreach (ExtendedGaldeNo msg in list)
            {
                msg.TXStatus = msg.RXStatus = Errors.NotSent;
                msg.RXData = new List<byte>();
            }
            SerialPort port = OpenPort();
            if (port == null)
            {
                list.ForEach(msg => msg.TXStatus = msg.RXStatus = Errors.PortError);
                CommsBuffer.Add($"Cannot open port {_portName}");
                return;
            }
            lock (port)
            {
                foreach (ExtendedGaldeNo msg in list)
                {
                    Errors result = Errors.Cancelled;
                    for (int attempt = 0; !StopTraffic.IsCancellationRequested; attempt++)
                    {
                        result = Exchange(port, msg);
                        if (result != Errors.TimedOut && result != Errors.BadFrame || attempt >= _retries)
                            break;
                    }
                    msg.TXStatus = msg.RXStatus = result;
                    if (result == Errors.PortError)
                        ClosePort(port);
                    if (result == Errors.PortError || result == Errors.Cancelled)
                        break;
                }
            }
        }

        private SerialPort OpenPort()
        {
            if (string.IsNullOrEmpty(_portName))
                return null;
            lock (Ports)
            {
                if (!Ports.TryGetValue(_portName, out SerialPort port))
                {
                    port = new SerialPort(_portName);
                    try
                    {
                        port.Open();
                    }
                    catch (Exception)
                    {
                        port.Dispose();
                        return null;
                    }
                    Ports[_portName] = port;
                }
                return port;
            }
        }

        private void ClosePort(SerialPort port)
        {
            lock (Ports)
            {
                if (Ports.TryGetValue(_portName, out SerialPort open) && open == port)
                    Ports.Remove(_portName);
            }
            port.Dispose();
        }

        // One attempt: sends the request frame and reads the reply frame, logging both as one line.
        private Errors Exchange(SerialPort port, ExtendedGaldeNo msg)
        {
            List<byte> tx = new List<byte>(msg.TXData ?? new List<byte>());
            tx.InsertRange(0, new[] { msg.TXAddress, msg.TXCommandEnum, (byte)tx.Count, (byte)(tx.Count >> 8 | (msg.UseLRC ? 0x80 : 0)) });
            if (msg.UseLRC)
                tx.Add((byte)-tx.Sum(b => b));
            List<byte> rx = new List<byte>();
            Errors result;
            try
            {
                if (port.BaudRate != _baudRate)
                    port.BaudRate = _baudRate;
                if (port.Parity != _parity)
                    port.Parity = _parity;
                port.DiscardInBuffer();
                port.Write(tx.ToArray(), 0, tx.Count);
                Stopwatch clock = Stopwatch.StartNew();
                result = Read(port, rx, 4, clock);
                bool lrc = rx.Count == 4 && (rx[3] & 0x80) != 0;
                if (result == Errors.Success)
                    result = Read(port, rx, 4 + (rx[2] | (rx[3] & 0x7F) << 8) + (lrc ? 1 : 0), clock);
                if (result == Errors.Success && (rx[0] != tx[0] || rx[1] != tx[1] || lrc != msg.UseLRC || lrc && (byte)rx.Sum(b => b) != 0))
                    result = Errors.BadFrame;
                if (result == Errors.Success)
                    msg.RXData = rx.GetRange(4, rx.Count - 4 - (lrc ? 1 : 0));
            }
            catch (OperationCanceledException)
            {
                result = Errors.Cancelled;
            }
            catch (Exception)
            {
                result = Errors.PortError;
            }
            CommsBuffer.Add($"TX {Hex(tx)} | RX {Hex(rx)}{(result == Errors.Success ? "" : " " + result)}");
            return result;
        }

        // Reads until rx holds count bytes: TimedOut when the message's time is up first.
        private Errors Read(SerialPort port, List<byte> rx, int count, Stopwatch clock)
        {
            byte[] buf = new byte[count];
            while (rx.Count < count)
            {
                StopTraffic.ThrowIfCancellationRequested();
                long left = _timeoutMs - clock.ElapsedMilliseconds;
                if (left <= 0)
                    return Errors.TimedOut;
                port.ReadTimeout = (int)Math.Min(left, 50);
                try
                {
                    int n = port.Read(buf, 0, count - rx.Count);
                    rx.AddRange(buf.Take(n));
                }
                catch (TimeoutException)
                {
                }
            }
            return Errors.Success;
        }

        private static string Hex(IEnumerable<byte> bytes)
        {
            return string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }
    }

    public class ExtendedGaldeNo : IMessage
    {
        public enum ExtendedCommandBus : byte
        {
            ExtendedDiscoveryRequest = 0x40,
        }

        public ExtendedGaldeNo() : this(false)
        {
        }

        public ExtendedGaldeNo(bool useLRC)
        {
            UseLRC = useLRC;
        }

        public bool UseLRC { get; }
        public byte TXAddress { get; set; }
        public byte TXCommandEnum { get; set; }
        public byte TXCommand { get => TXCommandEnum; set => TXCommandEnum = value; }
        public List<byte> TXData { get; set; }
        public Comms.Errors TXStatus { get; internal set; } = Comms.Errors.NotSent;
        public Comms.Errors RXStatus { get; internal set; } = Comms.Errors.NotSent;
        public List<byte> RXData { get; internal set; } = new List<byte>();
        public int RXDataLength => RXData.Count;
    }
}

namespace CommsLib
{
    /// <summary>The bus commands by name.</summary>
    public static class BusEnums
    {
        public enum Command : byte
        {
            CONFIG_GET = 0x3C,
            SYSTEM = 0x40,
            ACTION_GET = 0x81,
            USER_CFG_65_GET = 0x84,
            USER_CFG_67_GET = 0x85,
            ACTION = 0xC1,
            ACTION_SET = 0xC6,
        }
    }
}
