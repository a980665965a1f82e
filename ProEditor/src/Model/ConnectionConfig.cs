/*
 * Carries the settings needed to reach one device over a serial port: model identity, bus address,
 * baud rate, parity, timeout, retry count, firmware strings, port name and an index. The
 * constructor fills every field except the port from optional arguments. Each property is a bare
 * get/set over its field with no checks, so any value given is stored as is.
 */
using System.IO.Ports;

namespace ProEditor.Model
{
    public class ConnectionConfig
    {
        private string _modelName;
        private string _modelPartNumber;
        private byte _deviceAddress;
        private int _baudRate;
        private Parity _parity;
        private double _timeout;
        private int _retries;
        private string _firmwareVersion;
        private string _firmwareID;
        /// <summary>
        /// The constructor never sets this, so Port stays null until it is assigned.
        /// </summary>
        private string _port;
        private int _deviceIndex;

        /// <summary>
        /// With no arguments this gives address 0x41, 19200 baud, no parity, timeout 2.0, zero
        /// retries and empty strings, and DeviceIndex is 0 whatever is passed.
        /// </summary>
        public ConnectionConfig(string modelNameIn = "", string modelPartNumberIn = "", byte deviceAddressIn = 0x41, int baudRateIn = 19200, Parity parityIn = Parity.None, double timeoutIn = 2.0, int retriesIn = 0, string firmwareVersionIn = "", string firmwareIDIn = "")
        {
            _modelName = modelNameIn;
            _modelPartNumber = modelPartNumberIn;
            _deviceAddress = deviceAddressIn;
            _baudRate = baudRateIn;
            _parity = parityIn;
            _timeout = timeoutIn;
            _retries = retriesIn;
            _firmwareVersion = firmwareVersionIn;
            _firmwareID = firmwareIDIn;
            _deviceIndex = 0;
        }

        public string ModelName { get => _modelName; set => _modelName = value; }
        public string ModelPartNumber { get => _modelPartNumber; set => _modelPartNumber = value; }
        public byte DeviceAddress { get => _deviceAddress; set => _deviceAddress = value; }
        public int BaudRate { get => _baudRate; set => _baudRate = value; }
        public Parity Parity { get => _parity; set => _parity = value; }
        public double Timeout { get => _timeout; set => _timeout = value; }
        public int Retries { get => _retries; set => _retries = value; }
        public string FirmwareVersion { get => _firmwareVersion; set => _firmwareVersion = value; }
        public string FirmwareID { get => _firmwareID; set => _firmwareID = value; }
        public string Port { get => _port; set => _port = value; }
        public int DeviceIndex { get => _deviceIndex; set => _deviceIndex = value; }
    }

}
