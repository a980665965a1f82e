/*
 * Drives a TL100Pro light device through a synchronous comms object. ConnectAsync stores the
 * device address, configures a serial link and checks it with a discovery request. Configure turns
 * a colon-separated text of named records into write messages. ReadConfiguration sends a fixed
 * batch of read requests and renders the replies as a colon-separated text of named records. Every
 * exchange clears and refills the shared _sendList, sends it with one SyncTXRX call and then
 * inspects each message's TX and RX status. The address stored by ConnectAsync is stamped on each
 * outgoing message, so ConnectAsync is expected to run before Configure or ReadConfiguration.
 */
using CommsLib;
using System;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using SensonixIFCs;

namespace TL100ProDev
{
    /// <summary>
    /// Each instance owns one comms object and one reusable message list. Only VerifyCommWithDevice
    /// takes a lock, so overlapping Configure or ReadConfiguration calls on one instance would
    /// clear each other's batch.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so verification on every Device instance is serialized, not just on this one.
        /// </summary>
        private static object CommsLock = new object();
        private const string _devName = "TL100Pro";
        ISyncComms _commsInterface;
        /// <summary>
        /// Bus address stamped into TXAddress of every message. It stays 0 until ConnectAsync
        /// stores the caller's address. VerifyCommWithDevice reads 0 as "use this field".
        /// </summary>
        private byte _galdeNoAddr = 0;
        private bool _commandConnected = false;

        /// <summary>
        /// Batch handed to SyncTXRX. It is cleared at the start of each exchange, so it only ever
        /// holds the most recent batch.
        /// </summary>
        List<IMessage> _sendList;
        /// <summary>
        /// Set by ReadConfiguration to the reply of the 0x91 read request.
        /// </summary>
        private List<byte> seg1Data;
        private string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };

        public Device()
        {
            // The comms object exists from construction but has no port settings until
            // ConnectAsync calls ConfigureComms.
            _commsInterface = new Comms();
            _galdeNoAddr = 0x00;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        /// <summary>
        /// Passes through the comms object's traffic log. VerifyCommWithDevice appends a line to it
        /// before each discovery request.
        /// </summary>
        public ObservableCollection<string> CommsBuffer { get { return _commsInterface.CommsBuffer; } }
        /// <summary>
        /// Stored on the comms object itself. Configure and ReadConfiguration overwrite it with a
        /// fresh token before each batch.
        /// </summary>
        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set => _commsInterface.StopTraffic = value; }

        /// <summary>
        /// Input is records joined by ':', each "Name;v1,v2,...". For example,
        /// "Mode;3:Seg1Config;1,2,3" yields two messages: command 0xC7 with data [3], and 0xB1 with
        /// data [1,2,3]. The result is ConfigureDevice's pass or fail.
        /// </summary>
        public bool Configure(string configStr)
        {
            // A new source per call, so a token from an earlier call is no longer the one the
            // comms object sees.
            CancellationTokenSource source = new CancellationTokenSource();
            StopToken = source.Token;
            string[] objectsToProc = configStr.Split(':');
            return ConfigureDevice(objectsToProc);
        }
        /// <summary>
        /// Empty records, as a trailing ':' or an empty string leaves, are skipped, so an empty
        /// string sends nothing. Any other record must contain a ';' followed by at least one
        /// value. Without it objArray[1] throws IndexOutOfRangeException. An empty value list or a
        /// value outside 0..255 makes byte.Parse throw. Nothing here catches either exception.
        /// </summary>
        private bool ConfigureDevice(string[]objectsToProc)
        {
            bool retValue = true;
            // Drops the previous batch so that only this call's records are sent and checked
            // below.
            _sendList.Clear();
            ExtendedGaldeNo exMessage;
            List<byte> items;
            foreach (string objDescrip in objectsToProc)
            {
                if (objDescrip.Length == 0)
                {
                    continue;
                }
                items = new List<byte>();
                // A new message and data list per record, so records never share data.
                exMessage = new ExtendedGaldeNo(false);
                string[] objArray = objDescrip.Split(';');
                // An unknown name maps to command 0x00, and that record is skipped.
                byte cmd = GetAddrForObj(objArray[0]);
                if (cmd == 0x00) continue;
                exMessage.TXAddress = _galdeNoAddr;
                exMessage.TXCommandEnum = cmd;
                // Values are comma separated and parsed as decimal, so "10,255" gives bytes 10 and
                // 255, while "0x10" or "256" throws.
                foreach (string str in objArray[1].Split(','))
                {
                    items.Add(byte.Parse(str));
                }                
                // Each item becomes one message's payload, kept in the order it was written.
                exMessage.TXData = items;
                _sendList.Add(exMessage);
            }
            // False if a message fails to send or get a good reply.
            _commsInterface.SyncTXRX(_sendList);
            // The cast holds because this method filled _sendList with ExtendedGaldeNo messages
            // only. A single bad message makes the whole result false, but every record is still
            // sent.
            foreach (ExtendedGaldeNo sentMsg in _sendList)
            {
                if (sentMsg.TXStatus != Comms.Errors.READY || sentMsg.RXStatus != Comms.Errors.READY)
                    retValue = false;
            }
            return retValue;
        }
        /// <summary>
        /// Maps a record name to its write command byte. Names are case sensitive and must match
        /// exactly, and any other name gives 0x00, which ConfigureDevice skips.
        /// </summary>
        private byte GetAddrForObj(string objectName)
        {
            byte retVal = 0x00;
            // A null name matches no case in a C# string switch, so it also yields 0x00.
            switch (objectName)
            {
                case "Mode":
                    retVal = 0xC7;
                    break;
                case "GenSegConfig":
                    retVal = 0xB0;
                    break;
                case "Seg1Config":
                    retVal = 0xB1;
                    break;
                case "Seg2Config":
                    retVal = 0xB2;
                    break;
                case "Seg3Config":
                    retVal = 0xB3;
                    break;
                case "Seg4Config":
                    retVal = 0xB4;
                    break;
                case "TestSeg1Config":
                    retVal = 0x02;
                    break;
                case "TestSeg2Config":
                    retVal = 0x03;
                    break;
                case "TestSeg3Config":
                    retVal = 0x04;
                    break;
                case "TestSeg4Config":
                    retVal = 0x05;
                    break;
                case "DisRunModeConfig":
                    retVal = 0xE7;
                    break;
                case "DisSegModeConfig":
                    retVal = 0xE6;
                    break;
                case "DisInputConfig":
                    retVal = 0xE5;
                    break;
                case "LevelGenConfig":
                    retVal = 0x42;
                    break;
                case "LevelBaseConfig":
                    retVal = 0x43;
                    break;
                case "LevelThresh1Config":
                    retVal = 0x44;
                    break;
                case "LevelThresh2Config":
                    retVal = 0x45;
                    break;
                case "LevelThresh3Config":
                    retVal = 0x46;
                    break;
                case "LevelThresh4Config":
                    retVal = 0x47;
                    break;
                case "TimerConfig":
                    retVal = 0xE3;
                    break;
                case "PwmPfmConfig":
                    retVal = 0xE4;
                    break;
                case "PosModeConfig":
                    retVal = 0xBB;
                    break;
                case "PosModBaseConfig":
                    retVal = 0xBC;
                    break;
                case "PosThresh1Config":
                    retVal = 0xBD;
                    break;
                case "PosThresh2Config":
                    retVal = 0xBE;
                    break;
                case "FactoryConfig":
                    retVal = 0xCD;
                    break;
                case "RestoreConfig":
                    retVal = 0x3A;
                    break;
                case "TestCommand":
                    retVal = 0xDF;
                    break;
                case "AudioSelectConfig":
                    retVal = 0x5B;
                    break;

            }
            return retVal;
        }
        /// <summary>
        /// Succeeds only if the discovery exchange returns a valid reply. Connected ends up true on
        /// success and false on failure.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // Stored before the link is set up so that the verify step below, given 0x00, targets
            // this address.
            _galdeNoAddr = address;
            // Uses a retry-until-success timeout policy and a serial port connection. TimeoutSecs
            // is converted to milliseconds here, so 2 becomes 2000.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.RETRY_UNTIL_SUCCESS, 15, commPort, Comms.ConnectionType.SERIAL_PORT, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Set before verifying and cleared again below if no valid reply arrives.
            Connected = true;
            // Runs the blocking, locked discovery exchange on the thread pool so the caller's
            // thread is not held while waiting.
            if (await Task.Run(() => { return VerifyCommWithDevice(0x00); }) != true)
            {
                // Failure to get response       
                Connected = false;
            }
            else
            {
                retval = true;
            }
            // Only this local source is disposed. The comms object keeps the token it was given.
            _cancelTokenSource.Dispose();
            return retval;
        }
        /// <summary>
        /// Sends one extended discovery request and returns true only when both directions report
        /// READY and at least five reply bytes arrive.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            bool retVal = false;
            // Holds the static lock across the timeout policy change, the exchange and the
            // restore, so concurrent verifications cannot interleave their policy switches.
            lock (CommsLock)
            {
                // Discovery retries until success. The policy is switched to FAIL_IMMEDIATELY
                // afterwards, and later Configure and ReadConfiguration batches run with that
                // setting.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.RETRY_UNTIL_SUCCESS;
                CommsBuffer.Add("Verify Comms with Device");
                // Zero means "not given", so an explicit 0x00 also falls back to the stored
                // address.
                if (galdenoaddress == 0x00)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                // Clearing the shared batch means the discovery request is the only message sent
                // in this exchange.
                _sendList.Clear();
                ExtendedGaldeNo commandMessage = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress,  TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(commandMessage);

                _commsInterface.SyncTXRX(_sendList);
                /// validate the message in all ways
                if ((commandMessage != null) && (commandMessage.TXStatus == Comms.Errors.READY) && (commandMessage.RXStatus == Comms.Errors.READY) && (commandMessage.RXDataLength >= 5))
                {
                    // The first four reply bytes form the serial number in host byte order. On a
                    // little-endian host, bytes 01 00 00 00 give 1.
                    uint serial_number = BitConverter.ToUInt32(commandMessage.RXData.Take(4).ToList().ToArray(), 0);
                    string serialNumberString = serial_number.ToString();

                    // The fifth byte packs the version: the high nibble is major and the low
                    // nibble is minor. For example, 0x23 gives 2.3.
                    byte version = commandMessage.RXData.Skip(4).First();
                    byte lowNibble = (byte)(version & 0x0F);
                    byte highNibble = (byte)(version & 0xF0);
                    highNibble >>= 4;
                    Version FirmwareVersion = new Version(highNibble, lowNibble);

                    retVal = true;                  
                }
                else
                {
                    retVal = false;
                }
                // Restored on both the success and failure paths before the lock is released.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.FAIL_IMMEDIATELY;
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
        /// Previewing is not implemented for this device and always throws.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool beginEnd)
        {
            throw new NotSupportedException();
        }

        public bool PreviewState(int statenum, bool startPrev)
        {
            throw new NotSupportedException();
        }

        public bool Connected { get => _commandConnected; set => _commandConnected = value; }
        /// <summary>
        /// Alias of Connected, so both properties read and write the same flag.
        /// </summary>
        public bool IsConnected { get => Connected; set => Connected = value; }

        /// <summary>
        /// Returns an empty string when the colour or run-mode read fails. After a caught index
        /// error, it returns whatever records had already been joined.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            // As in Configure, a fresh token from a new source replaces the comms object's token
            // before this batch.
            CancellationTokenSource source = new CancellationTokenSource();
            StopToken = source.Token;
            ExtendedGaldeNo disInput = new ExtendedGaldeNo(false);   // A5
            ExtendedGaldeNo genSegMode = new ExtendedGaldeNo(false); // A6
            ExtendedGaldeNo disRun = new ExtendedGaldeNo(false);     // A7
            ExtendedGaldeNo doMode = new ExtendedGaldeNo(false);     // 87
            ExtendedGaldeNo doSeg1 = new ExtendedGaldeNo(false);     // 90
            ExtendedGaldeNo doSeg2 = new ExtendedGaldeNo(false);     // 91
            ExtendedGaldeNo doSeg3 = new ExtendedGaldeNo(false);     // 92
            ExtendedGaldeNo doSeg4 = new ExtendedGaldeNo(false);     // 93
            ExtendedGaldeNo doRun = new ExtendedGaldeNo(false);      // 94
            ExtendedGaldeNo level_general = new ExtendedGaldeNo(false);  // 62
            ExtendedGaldeNo level_dist_base = new ExtendedGaldeNo(false);    // 63
            ExtendedGaldeNo level_thresh1 = new ExtendedGaldeNo(false);  // 64
            ExtendedGaldeNo level_thresh2 = new ExtendedGaldeNo(false);  // 65
            ExtendedGaldeNo level_thresh3 = new ExtendedGaldeNo(false);  // 66
            ExtendedGaldeNo level_thresh4 = new ExtendedGaldeNo(false);  // 67
            ExtendedGaldeNo timerData = new ExtendedGaldeNo(false);  // A3
            ExtendedGaldeNo pfm = new ExtendedGaldeNo(false);        // A4
            ExtendedGaldeNo extraA2 = new ExtendedGaldeNo(false);    // A2
            ExtendedGaldeNo audiodata = new ExtendedGaldeNo(false);  // 7A
            ExtendedGaldeNo colorData = new ExtendedGaldeNo(false);  // 84
            ExtendedGaldeNo extraA8 = new ExtendedGaldeNo(false);    // A8
            ExtendedGaldeNo extra61 = new ExtendedGaldeNo(false);    // 61
            ExtendedGaldeNo extra71 = new ExtendedGaldeNo(false);    // 71
            ExtendedGaldeNo hwData = new ExtendedGaldeNo(false);     // 88

            // Removes the previous exchange's messages so that only these read requests go out.
            _sendList.Clear();

            disInput.TXAddress = _galdeNoAddr;
            disInput.TXCommandEnum = 0xA5;
            genSegMode.TXAddress = _galdeNoAddr;
            genSegMode.TXCommandEnum = 0xA6;
            disRun.TXAddress = _galdeNoAddr;
            disRun.TXCommandEnum = 0xA7;
            doMode.TXAddress = _galdeNoAddr;
            doMode.TXCommandEnum = 0x87;
            doSeg1.TXAddress = _galdeNoAddr;
            doSeg1.TXCommandEnum = 0x90;
            doSeg2.TXAddress = _galdeNoAddr;
            doSeg2.TXCommandEnum = 0x91;

            doSeg3.TXAddress = _galdeNoAddr;
            doSeg3.TXCommandEnum = 0x92;
            doSeg4.TXAddress = _galdeNoAddr;
            doSeg4.TXCommandEnum = 0x93;
            doRun.TXAddress = _galdeNoAddr;
            doRun.TXCommandEnum = 0x94;

            level_general.TXAddress = _galdeNoAddr;
            level_general.TXCommandEnum = 0x62;
            level_dist_base.TXAddress = _galdeNoAddr;
            level_dist_base.TXCommandEnum = 0x63;
            level_thresh1.TXAddress = _galdeNoAddr;
            level_thresh1.TXCommandEnum = 0x64;

            level_thresh2.TXAddress = _galdeNoAddr;
            level_thresh2.TXCommandEnum = 0x65;
            level_thresh3.TXAddress = _galdeNoAddr;
            level_thresh3.TXCommandEnum = 0x66;
            level_thresh4.TXAddress = _galdeNoAddr;
            level_thresh4.TXCommandEnum = 0x67;
            timerData.TXAddress = _galdeNoAddr;
            timerData.TXCommandEnum = 0xA3;
            pfm.TXAddress = _galdeNoAddr;
            pfm.TXCommandEnum = 0xA4;
            extraA2.TXAddress = _galdeNoAddr;
            extraA2.TXCommandEnum = 0xA2;
            audiodata.TXAddress = _galdeNoAddr;
            audiodata.TXCommandEnum = 0x7A;
            colorData.TXAddress = _galdeNoAddr;
            colorData.TXCommandEnum = 0x84;
            extraA8.TXAddress = _galdeNoAddr;
            extraA8.TXCommandEnum = 0xA8;
            extra61.TXAddress = _galdeNoAddr;
            extra61.TXCommandEnum = 0x61;
            extra71.TXAddress = _galdeNoAddr;
            extra71.TXCommandEnum = 0x71;
            hwData.TXAddress = _galdeNoAddr;
            hwData.TXCommandEnum = 0x88;

            // Twenty-two requests go out in this order within one SyncTXRX call. The formatters
            // below pick each reply by its message object, not by position.
            _sendList.Add(disInput);
            _sendList.Add(genSegMode);
            _sendList.Add(disRun);
            _sendList.Add(doMode);
            _sendList.Add(doSeg1);
            _sendList.Add(doSeg2);
            _sendList.Add(doSeg3);
            _sendList.Add(doSeg4);
            _sendList.Add(doRun);
            _sendList.Add(level_general);
            _sendList.Add(level_dist_base);
            _sendList.Add(level_thresh1);
            _sendList.Add(level_thresh2);
            _sendList.Add(level_thresh3);
            _sendList.Add(level_thresh4);
            _sendList.Add(timerData);
            _sendList.Add(pfm);
            _sendList.Add(extraA2);
            _sendList.Add(audiodata);
            _sendList.Add(colorData);
            _sendList.Add(extraA8);
            _sendList.Add(hwData);

            // Blocks until the whole batch has been exchanged.
            _commsInterface.SyncTXRX(_sendList);
            try
            {
                // Only the 0x84 and 0xA7 replies are status checked. Other replies go straight to
                // the formatters, and one that is too short shows up as an index exception caught
                // below.
                if ((colorData.RXStatus == colorData.TXStatus) && (colorData.TXStatus == Comms.Errors.READY) &&
               (disRun.RXStatus == disRun.TXStatus) && (disRun.TXStatus == Comms.Errors.READY))
                {
                    // Records are joined with ':' in this order: ModeConfig, DiscInputConfig,
                    // ColorConfig, DisRunModeConfig, SegModeConfig, LevelModeConfig, PfmPwmConfig,
                    // HwCfg, AudioSelectConfig.
                    retVal = ProcessModeConfigData(doMode.RXData) + ':';
                    retVal += ProcessDiscInputConfigData(disInput.RXData) + ':';
                    retVal += ProcessColorConfigData(colorData.RXData) + ':';
                    retVal += ProcessRunConfigData(disRun.RXData) + ':';
                    // Arguments bind by position. The 0xA6 reply fills discSegData, the 0x90 to
                    // 0x93 replies fill genSegData through seg3Data, and the 0x94 reply fills
                    // seg4Data.
                    retVal += ProcessSegConfigData(genSegMode.RXData, doSeg1.RXData, doSeg2.RXData, doSeg3.RXData, doSeg4.RXData, doRun.RXData) + ':';
                    retVal += ProcessLevelConfigData(level_general.RXData, level_dist_base.RXData, level_thresh1.RXData, level_thresh2.RXData, level_thresh3.RXData, level_thresh4.RXData, timerData.RXData) + ':';
                    retVal += ProcessPfmPwmConfigData(pfm.RXData) + ':';
                    retVal += ProcessHwConfigData(hwData.RXData) + ':';
                    retVal += ProcessAudioSelectData(audiodata.RXData);
                    // Keeps the 0x91 reply list on the instance after the string is built.
                    this.seg1Data = doSeg2.RXData;
                }
            }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is IndexOutOfRangeException)
            {
                // Uses a WPF message box, shown from whichever thread called ReadConfiguration.
                System.Windows.MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
                     

            return retVal;
        }
        /// <summary>
        /// Format data in response to a read mode config request
        /// </summary>
        /// <param name="rXData"></param>
        /// <returns></returns>
        private string ProcessModeConfigData(List<byte> rXData)
        {
            StringBuilder sb = new StringBuilder();
            string resp = string.Empty;
            sb.AppendFormat("{0};", "ModeConfig");
            byte[] data = rXData.ToArray();
            // Uses only the first reply byte, so a reply of 5 gives "ModeConfig;5". An empty reply
            // throws IndexOutOfRangeException.
            sb.AppendFormat("{0}", data[0]);
            return sb.ToString();
        }
        /// <summary>
        /// format data for a response to a request to read the discrete input trigger modes
        /// </summary>
        /// <param name="rXData"></param>
        /// <returns></returns>
        private string ProcessDiscInputConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "DiscInputConfig");
            byte[] data = rXData.ToArray();
            // Needs at least two reply bytes. For example, 1 and 0 give "DiscInputConfig;1,0".
            sb.AppendFormat("{0},", data[0]);
            sb.AppendFormat("{0}", data[1]);
            return sb.ToString();
        }
        /// <summary>
        /// Format data in response to the request to read the device hardware configuration
        /// </summary>
        /// <param name="rXData"></param>
        /// <returns></returns>
        private string ProcessHwConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "HwCfg");
            byte[] data = rXData.ToArray();
            // Only bytes 5 and 6 are shown, so the reply must hold at least seven bytes.
            sb.AppendFormat("{0},", data[5]);   // Input 2 Configuration
            sb.AppendFormat("{0}", data[6]);    // Output 2 configuration
            return sb.ToString();
        }
        /// <summary>
        /// format request to read level mode configurations
        /// </summary>
        /// <param name="levelGen"></param>
        /// <param name="levelBase"></param>
        /// <param name="levelThresh1"></param>
        /// <param name="levelThresh2"></param>
        /// <param name="levelThresh3"></param>
        /// <param name="levelThresh4"></param>
        /// <param name="timer"></param>
        /// <returns></returns>
        private string ProcessLevelConfigData(List<byte> levelGen, List<byte> levelBase, List<byte> levelThresh1, List<byte> levelThresh2, List<byte> levelThresh3, List<byte> levelThresh4, List<byte> timer)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "LevelModeConfig");
            byte[] levelChar = levelGen.ToArray();
            // Walks the whole general reply, whatever its length. Indices 6 and 15 start two-byte
            // values, and the i++ skips their high byte. An 18-byte reply gives 16 values: six
            // singles, one pair, seven singles, one pair and one single.
            for (int i = 0; i < levelChar.Length; i++)
            {
                if (i == 6 || i == 15)
                {
                    // Host byte order. On a little-endian host, bytes E8 03 give 1000.
                    UInt16 bt_16 = BitConverter.ToUInt16(levelChar, i);
                    sb.AppendFormat("{0},", bt_16);
                    i++;
                }
                else
                {
                    sb.AppendFormat("{0},", levelChar[i]);
                }

            }
            // Each threshold reply must hold at least 32 bytes and the base reply at least 24.
            // Fewer throws IndexOutOfRangeException.
            ushort numData = 32;
            levelChar = levelBase.ToArray();
            for (int i = 0; i < 24; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = levelThresh1.ToArray();
            for (int i = 0; i < numData; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = levelThresh2.ToArray();
            for (int i = 0; i < numData; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = levelThresh3.ToArray();
            for (int i = 0; i < numData; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = levelThresh4.ToArray();
            for (int i = 0; i < numData; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = timer.ToArray();
            // Takes the first nine timer bytes. The last one is written without a trailing comma,
            // so the record ends cleanly before the ':' separator.
            for (int i = 0; i < 9; i++)
            {
                if (i == 8)
                {
                    sb.AppendFormat("{0}", levelChar[i]);
                }
                else
                {
                    sb.AppendFormat("{0},", levelChar[i]);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Format segment mode configuration
        /// </summary>
        /// <param name="discSegData"></param>
        /// <param name="genSegData"></param>
        /// <param name="seg1Data"></param>
        /// <param name="seg2Data"></param>
        /// <param name="seg3Data"></param>
        /// <param name="seg4Data"></param>
        /// <returns></returns>
        private string ProcessSegConfigData(List<byte> discSegData, List<byte> genSegData, List<byte> seg1Data, List<byte> seg2Data, List<byte> seg3Data, List<byte> seg4Data)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            byte[] levelChar = discSegData.ToArray();
            sb.AppendFormat("{0};", "SegModeConfig");
            // Four bytes from the first list, then four from the second, then fourteen from each
            // of the four remaining lists. That makes 64 values, with only the final one lacking a
            // comma.
            for (int i = 0; i < 4; i ++)
            {                
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = genSegData.ToArray();
            for (int i = 0; i < 4; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = seg1Data.ToArray();
            for (int i = 0; i < 14; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = seg2Data.ToArray();
            for (int i = 0; i < 14; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = seg3Data.ToArray();
            for (int i = 0; i < 14; i++)
            {
                sb.AppendFormat("{0},", levelChar[i]);
            }
            levelChar = seg4Data.ToArray();
            for (int i = 0; i < 14; i++)
            {
                if(i == 13)
                {
                    sb.AppendFormat("{0}", levelChar[i]);
                }
                else
                {
                    sb.AppendFormat("{0},", levelChar[i]);
                }
                
            }
            return sb.ToString();
        }
        /// <summary>
        /// Format audio configuration response
        /// </summary>
        /// <param name="AudiSelectSegData"></param>
        /// <returns></returns>
        private string ProcessAudioSelectData(List<byte> AudiSelectSegData)
        {
            string retVal = string.Empty;            
            StringBuilder sb = new StringBuilder();
            byte[] levelChar = AudiSelectSegData.ToArray();
            sb.AppendFormat("{0};", "AudioSelectConfig");
            sb.AppendFormat("{0},", levelChar[0]);
            // Masks keep the low five bits of byte 1 and the low two bits of byte 2. For example,
            // 0xE5 gives 5 and 0x07 gives 3.
            sb.AppendFormat("{0},", (levelChar[1] & 0x1F));
            sb.AppendFormat("{0},", (levelChar[2] & 0x03));
            // Unlike the other formatters, this record ends with a comma. Since it comes last,
            // ReadConfiguration's result ends in ','.
            return sb.ToString();
        }
        /// <summary>
        /// Format PFM /PWM  config
        /// </summary>
        /// <param name="pfmPwmData"></param>
        /// <returns></returns>
        private string ProcessPfmPwmConfigData(List<byte> pfmPwmData)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            byte[] levelChar = pfmPwmData.ToArray();
            sb.AppendFormat("{0};", "PfmPwmConfig");
            // Expects at least 14 bytes: two single bytes, two 16-bit values at offsets 2 and 4,
            // and two 32-bit values at offsets 6 and 10. That gives six numbers in total.
            sb.AppendFormat("{0},", levelChar[0]);
            sb.AppendFormat("{0},", levelChar[1]);                   
            // Host byte order. On a little-endian host, bytes E8 03 at offset 2 give 1000.
            sb.AppendFormat("{0},", BitConverter.ToUInt16(levelChar, 2));
            sb.AppendFormat("{0},", BitConverter.ToUInt16(levelChar, 4));
            sb.AppendFormat("{0},", BitConverter.ToUInt32(levelChar, 6));
            sb.AppendFormat("{0}", BitConverter.ToUInt32(levelChar, 10));
            return sb.ToString();
        }

        /// <summary>
        /// format data in response to request to read the discrete output run mode configurations
        /// </summary>
        /// <param name="rXData"></param>
        /// <returns></returns>
        private string ProcessRunConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            byte[] levelChar = rXData.ToArray();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "DisRunModeConfig");
            // Needs at least 84 reply bytes. Each one is written as a decimal value, and the last
            // has no trailing comma.
            for (int i = 0; i < 84; i++)
            {
                if (i == 83)
                {
                    sb.AppendFormat("{0}", levelChar[i]);
                }
                else
                {
                    sb.AppendFormat("{0},", levelChar[i]);
                }                
            }
            return sb.ToString();
        }
        /// <summary>
        /// Format data in response to the request to read all level colors
        /// </summary>
        /// <param name="rXData"></param>
        /// <returns></returns>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            byte[] rxdata = rXData.ToArray();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "ColorConfig");
            // Bytes 0 to 83 are read as 42 two-byte values. On a little-endian host, bytes 10 27
            // give 10000.
            for(int i = 0; i < 84; i += 2)
            {
                ushort dWork = BitConverter.ToUInt16(rxdata, i);
                sb.AppendFormat("{0},", dWork);
            }
            // Bytes 84 to 104 follow as 21 single values, so the reply must hold at least 105
            // bytes. The record totals 63 values.
            for (int i = 84; i < 105; i++)
            {
                if (i == 104)
                {
                    sb.AppendFormat("{0}", rxdata[i]);
                }
                else
                {
                    sb.AppendFormat("{0},", rxdata[i]);
                }
            }
            return sb.ToString();
        }
    }    
}
