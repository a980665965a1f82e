using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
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

        public ObservableCollection<string> CommsBuffer { get; } = new ObservableCollection<string>();
        public CancellationToken StopTraffic { get; set; }
        public TimeoutPolicy HandleTimeouts { get; set; }

        public void ConfigureComms(TimeoutPolicy syncTimeoutPolicy, int maxTurnAroundTimeControllerMs, string commPort,
            ConnectionType connectionType, int retries, int baudRate, int timeoutMs, Parity parity, CancellationToken token)
        {
            throw new System.NotImplementedException();
        }

        public void SyncTXRX(IEnumerable<IMessage> msgs)
        {
            throw new System.NotImplementedException();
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
