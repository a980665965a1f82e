// Follows TL50SelectLib, the TL50 Pro Select family, whose animation configuration (0xC1 written, 0x81
// read) carries the audible input, type and volume. TL70ProSelectVM holds the device's five audio settings
// (AudioInput, AudioType, AudioVolume, AudioFreq1, AudioFreq2), which TL70ProSelectAdvancedSettingsVM edits:
// Configure takes those five numbers, comma-separated in that order, and sends them packed as
// TL70ProSelectSegmentAudibleConfigHeader lays them out; ReadConfiguration gives them back in the same form.
// No view model previews this device.
using CommsLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Threading;
using System.Windows;

namespace TL70ProSelect
{
    public class Device : IDevice, IRGBLightDevice
    {
        private static readonly object CommsLock = new object();
        private const string _devName = "TL70ProSelect";
        private ISyncComms _commsInterface;
        private byte _galdeNoAddr;
        private bool _commandConnected;
        private List<IMessage> _sendList;

        public ObservableCollection<string> CommsBuffer { get => _commsInterface.CommsBuffer; }
        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set => _commsInterface.StopTraffic = value; }

        /// <summary>
        /// IsConnected and Connected share this one field. ConnectAsync sets it before verification
        /// and clears it again if verification fails.
        /// </summary>
        public bool Connected { get => _commandConnected; set => _commandConnected = value; }

        public bool IsConnected { get => Connected; set => Connected = value; }

        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        /// <summary>
        /// configStr is "input,type,volume,freq1,freq2", each the position of the choice in the
        /// dialog's list. They are packed lowest bits first into 14 bits, input in bits 0-3, type
        /// in 4-7, volume in 8-9, frequency 1 in 10-11 and frequency 2 in 12-13, and sent as two
        /// bytes, low byte first. Bits beyond a field's width are dropped. A field that is not a
        /// number from 0 to 255 throws before anything is sent.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retVal = true;

            CancellationTokenSource cancelCommandTokenSource = new CancellationTokenSource();
            StopToken = cancelCommandTokenSource.Token;
            CommsBuffer.Add("Configure TL70 Pro Select audible");

            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xC1 };

            string[] cfgStrFields = configStr.Split(',');
            int audible = (byte.Parse(cfgStrFields[0]) & 0x0F)
                        | ((byte.Parse(cfgStrFields[1]) & 0x0F) << 4)
                        | ((byte.Parse(cfgStrFields[2]) & 0x03) << 8)
                        | ((byte.Parse(cfgStrFields[3]) & 0x03) << 10)
                        | ((byte.Parse(cfgStrFields[4]) & 0x03) << 12);

            command.TXData = new List<byte> { (byte)(audible & 0xFF), (byte)((audible >> 8) & 0xFF) };
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            return retVal;
        }

        /// <summary>
        /// Always returns false without sending anything: no view model previews this device.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool beginEnd)
        {
            return false;
        }

        /// <summary>
        /// TimeoutSecs is converted to milliseconds for the comms layer, so 3 becomes 3000. The
        /// address is stored for every later command.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;

            var _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;

            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.TIMEOUT_RETRIES, 15, commPort, Comms.ConnectionType.COMM_SERIAL, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Connected is set before the verification round trip and reset to false only if that
            // round trip fails.
            Connected = true;

            if (await Task.Run(() => VerifyCommWithDevice(0)) == false)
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
        /// Address 0 means "use the address stored by ConnectAsync". A valid reply has at least 5
        /// bytes: a 32-bit number, least significant byte first, and a version byte with the major
        /// version in the high nibble.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retVal = false;

            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.TIMEOUT_RETRIES;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                _sendList.Clear();
                var deviceInfo = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(deviceInfo);
                _commsInterface.SyncTXRX(_sendList);
                if (deviceInfo != null && deviceInfo.TXStatus == Comms.Errors.SUCCESSFUL && deviceInfo.RXStatus == Comms.Errors.SUCCESSFUL && deviceInfo.RXDataLength >= 5)
                {
                    var status = BitConverter.ToUInt32(deviceInfo.RXData.Take(4).ToArray(), 0);
                    var statusstring = status.ToString();
                    var versions = deviceInfo.RXData.Skip(4).First();
                    Version vers = new Version(versions >> 4, versions & 0x0F);
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.NO_TIMEOUT_RETRIES;
            }
            return retVal;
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
        /// Returns "input,type,volume,freq1,freq2", the form Configure takes, from the two bytes
        /// Configure writes. It is "" when the reply is empty.
        /// </summary>
        public string ReadConfiguration()
        {
            string retString = "";
            CancellationTokenSource cancelCommandTokenSource = new CancellationTokenSource();
            StopToken = cancelCommandTokenSource.Token;

            _sendList.Clear();
            var readAudible = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0x81 };
            _sendList.Add(readAudible);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (readAudible.RXDataLength > 0)
                {
                    int audible = readAudible.RXData[0] | (readAudible.RXData[1] << 8);
                    retString = string.Format("{0},{1},{2},{3},{4}", audible & 0x0F, (audible >> 4) & 0x0F,
                        (audible >> 8) & 0x03, (audible >> 10) & 0x03, (audible >> 12) & 0x03);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                ShowReadFailure();
            }
            _sendList.Clear();

            return retString;
        }

        /// <summary>
        /// Kept out of ReadConfiguration, so that a read runs where there is no WPF (the tests).
        /// </summary>
        private static void ShowReadFailure()
        {
            MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
        }
    }
}
