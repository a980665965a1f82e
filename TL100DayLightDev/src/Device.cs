/*
 * Drives a device over a serial link through the CommsLib synchronous comms layer. ConnectAsync
 * sets up the port and checks the device with a discovery request, Configure writes settings, and
 * ReadConfiguration reads them back as text. Settings are a string of ':'-separated entries, each
 * a name, ';', then comma-separated byte values; a write maps each name to a command code and
 * sends one message per entry. A read sends twelve requests in one exchange and formats the
 * replies into ':'-separated sections. Every exchange reuses _sendList, clearing it first, and
 * only discovery runs under the static lock and switches the timeout policy.
 */
using CommsLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace TL100DayLightDev
{
    public class Device : IDevice
    {
      
        /// <summary>
        /// Static, so discovery exchanges are serialised across every Device instance, not just
        /// this one.
        /// </summary>
        private static object CommsLock = new object();
        private const string _devName = "TL100DayLight";
        
        #region Interface Properties and Methods
        /// <summary>
        /// Comms layer that owns the port, the traffic log and the stop token; every exchange goes
        /// through its SyncTXRX.
        /// </summary>
        private ISyncComms _commsInterface;
        /// <summary>
        /// Device address placed in every outgoing message; set by ConnectAsync and 0x00 until
        /// then.
        /// </summary>
        private byte _galdeNoAddr = 0x00;
        private bool _commandConnected;
        /// <summary>
        /// Shared outgoing batch; each exchange clears and refills it, so exchanges must not
        /// overlap.
        /// </summary>
        List<IMessage> _sendList;
        /// <summary>
        /// Keeps the raw segment 1 reply from the last successful ReadConfiguration.
        /// </summary>
        private List<byte> seg1Data;

        /// <summary>
        /// Forwards to the comms layer's log; VerifyCommWithDevice adds a line to it.
        /// </summary>
        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;

        /// <summary>
        /// Gets and sets the comms layer's StopTraffic token directly; nothing is stored here.
        /// </summary>
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set { _commsInterface.StopTraffic = value; }
        }
        public bool Connected
        {
            get { return _commandConnected; }
            set { _commandConnected = value; }
        }
        // THIS IS AN INSTANCE PROPERTY
        public bool IsConnected
        {
            get
            {
                // IsConnected reads and writes the same backing flag as Connected.
                return Connected;
            }
            set
            {
                Connected = value;
            }
        }

       
        // Others               
        private string[] speedOptions = new string[4] { "Slow", "Standard", "Fast", "Custom" };
        #endregion
        #region ConstructorMethods
        /// <summary>
        /// Only ConnectAsync sets the port settings and the device address, so it should run before
        /// Configure or ReadConfiguration.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0x00;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        #endregion

        #region ConfigurationDownload

        /// <summary>
        /// The result comes from ConfigureDevice, which returns false if a message fails to send
        /// or get a good reply.
        /// </summary>
        public bool Configure(string configStr)
        {
            // Gives the comms layer a fresh, uncancelled stop token before the write. For example,
            // "Mode;3:Seg1Config;1,2,3" splits into two entries.
            CancellationTokenSource _cancelTokenSrc = new CancellationTokenSource();
            StopToken = _cancelTokenSrc.Token;
            String[] subStrings = configStr.Split(':'); // Split into component settings.
            return ConfigureDevice(subStrings);
        }

        /// <summary>
        /// This method sends the configuration objects passed to it.
        /// It also returns as success flag.
        /// </summary>
        /// <param name="objectsToProc"></param>
        /// <returns></returns>
        private bool ConfigureDevice(String[] objectsToProc)
        {
            bool retval = true;
            _sendList.Clear();
            List<byte> dataList;
            foreach (string obj in objectsToProc)
            {
                dataList = new List<byte>();
                ExtendedGaldeNo msgObject = new ExtendedGaldeNo();
                // For "Seg1Config;1,2,3" this gives ["Seg1Config", "1,2,3"], which becomes command
                // 0xB1 with data bytes 1, 2 and 3.
                String[] subStrings = obj.Split(';'); // Split into component settings.
                // A name that is not in the table gives command code 0x00, and the entry is
                // skipped.
                byte cmdCode = GetAddrForObj(subStrings[0]);
                if (cmdCode == 0x00) continue;
                msgObject.TXAddress = _galdeNoAddr;
                msgObject.TXCommandEnum = cmdCode;
                try
                {
                    // Each value must parse as a byte from 0 to 255. If a value does not parse, or
                    // the ';' part is missing, that message is not sent and the write reports failure.
                    foreach (String set in subStrings[1].Split(','))
                    {
                        dataList.Add(byte.Parse(set));
                    }
                    msgObject.TXData = dataList;
                } 
                catch (Exception )//parsefailed
                {
                    // A failed entry leaves the result false, but the other entries are still
                    // sent.
                    retval = false;
                    continue;
                }
                _sendList.Add(msgObject);
            }
            // With an empty list nothing here can fail, so input that has only unknown names
            // returns true.
            _commsInterface.SyncTXRX(_sendList);
            foreach (ExtendedGaldeNo sentMsg in _sendList)
            {
                // Both the send status and the reply status of every sent message must be
                // EverythingWorked, or the write reports failure.
                if (sentMsg.TXStatus != Comms.Errors.EverythingWorked || sentMsg.RXStatus != Comms.Errors.EverythingWorked)
                    retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Matches names exactly and case-sensitively; any unlisted name, including the empty
        /// string, returns 0x00, which ConfigureDevice treats as skip.
        /// </summary>
        private byte GetAddrForObj(string objectName)
        {
            // Parse the string into command code to send out.
            byte objectCmdCode = 0;

            switch (objectName)
            {
                case "Mode":
                    objectCmdCode = 0xC7;
                    break;
                case "Seg1Config":
                    objectCmdCode = 0xB1;
                    break;
                case "Seg2Config":
                    objectCmdCode = 0xB2;
                    break;
                case "Seg3Config":
                    objectCmdCode = 0xB3;
                    break;
                case "Seg4Config":
                    objectCmdCode = 0xB4;
                    break;
                case "DisSegModeConfig":
                    objectCmdCode = 0xE6;
                    break;
                case "DisInputConfig":
                    objectCmdCode = 0xE5;
                    break;
                case "LevelGenConfig":
                    objectCmdCode = 0x42;
                    break;
                case "TimerConfig":
                    objectCmdCode = 0xE3;
                    break;
                case "PwmPfmConfig":
                    objectCmdCode = 0xE4;
                    break;
                case "FactoryConfig":
                    objectCmdCode = 0xCD;
                    break;
                case "RestoreConfig":
                    objectCmdCode = 0x3A;
                    break;
                case "TestCommand":
                    objectCmdCode = 0xDF;
                    break;   
                case "AudioSelectConfig":
                    objectCmdCode = 0x5B;
                    break;

            }
            return objectCmdCode;
        }

        #endregion

        #region Interface Methods


        /// <summary>
        /// Sets up full-duplex comms with a 15 ms inter-character timeout and TimeoutSecs converted
        /// to milliseconds, then runs discovery. Returns true and leaves Connected set only when
        /// the device answers correctly.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // Stored before verification, because VerifyCommWithDevice(0) falls back to this
            // address.
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(
                                            Comms.TimeoutPolicy.BothRXAndTX,
                                            15,// 15 ms inter character timeout
                                            commPort,
                                            Comms.ConnectionType.FDX,
                                            retries,
                                            baudRate,
                                            TimeoutSecs * 1000,
                                            parity,
                                            _cancelTokenSource.Token);

            // Set before the check and cleared again if discovery fails.
            Connected = true;
            // Task.Run moves the blocking, locked exchange off the caller's thread.
            if (!await Task.Run(() => VerifyCommWithDevice(0)))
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
        /// Sends one ExtendedDiscoveryRequest and succeeds only if both statuses are
        /// EverythingWorked and the reply has at least five data bytes. A passed address of 0x00
        /// means use the stored device address, so 0x00 cannot be chosen over a different stored
        /// address.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {//verify Comms with device
            bool retVal = false;
            lock (CommsLock)
            {
                // Timeouts are on during discovery so a silent device ends the exchange; the
                // policy is switched to NeverTimeout again before the lock is released.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.BothRXAndTX;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0x00)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                _sendList.Clear();
                ExtendedGaldeNo verifymsgObject = new ExtendedGaldeNo();
                verifymsgObject.TXAddress = galdenoaddress;
                verifymsgObject.TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest;
                _sendList.Add(verifymsgObject);
                _commsInterface.SyncTXRX(_sendList);

                if (verifymsgObject != null && verifymsgObject.TXStatus == Comms.Errors.EverythingWorked
                    && verifymsgObject.RXStatus == Comms.Errors.EverythingWorked
                    && verifymsgObject.RXDataLength >= 0x05)
                {
                    byte[] firmwaredata = verifymsgObject.RXData.Take(4).ToList().ToArray();
                    // Reply bytes 0 to 3 are read in the platform byte order, which is
                    // little-endian on common .NET targets.
                    uint firmwareVersion = BitConverter.ToUInt32(firmwaredata, 0);
                    firmwareVersion.ToString();
                    byte Twobyte = verifymsgObject.RXData.Skip(4).First();
                    // Byte 4 holds two nibbles: for 0x23, high is 0x20 shifted to 2 and low is 3,
                    // giving Version 2.3.
                    byte high = (byte)(Twobyte & 0xF0);
                    byte low = (byte)(Twobyte & 0x0f);
                    high = (byte)(high >> 4);
                    Version hardwareVersion = new Version(high, low);


                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.NeverTimeout;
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
        /// Queues twelve read requests and sends them in one exchange. The replies are then
        /// formatted into ModeConfig, DiscInputConfig, SegModeConfig, LevelModeConfig, PfmPwmConfig
        /// and AudioSelectConfig sections joined by ':'. It returns an empty string if the checked
        /// message did not fully succeed.
        /// </summary>
        public string ReadConfiguration()
        {
            string retString = string.Empty;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            ExtendedGaldeNo CmdCodeObject_0 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_1 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_2 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_3 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_4 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_5 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_6 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_7 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_8 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_9 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_10 = new ExtendedGaldeNo();
            ExtendedGaldeNo CmdCodeObject_11 = new ExtendedGaldeNo();

            _sendList.Clear();
            //  Prepare and send out messages.
            // CmdCodeObject_0 is getting the DisInputConfig
            CmdCodeObject_0.TXAddress = _galdeNoAddr;
            CmdCodeObject_0.TXCommandEnum = 0xA5; // Read DisInputConfig command code
            // CmdCodeObject_1 is getting the DisSegModeConfig
            CmdCodeObject_1.TXAddress = _galdeNoAddr;
            CmdCodeObject_1.TXCommandEnum = 0xA6; // Read DisSegModeConfig command code
            // CmdCodeObject_2 is getting the Mode Config
            CmdCodeObject_2.TXAddress = _galdeNoAddr;
            CmdCodeObject_2.TXCommandEnum = 0x87; // Read ModeConfig command code
            // CmdCodeObject_3 to CmdCodeObject_6 are getting the segment configurations 1 to 4
            CmdCodeObject_3.TXAddress = _galdeNoAddr;
            CmdCodeObject_3.TXCommandEnum = 0x91; // Read SegmentConfig command code
            CmdCodeObject_4.TXAddress = _galdeNoAddr;
            CmdCodeObject_4.TXCommandEnum = 0x92; // Read SegmentConfig command code
            CmdCodeObject_5.TXAddress = _galdeNoAddr;
            CmdCodeObject_5.TXCommandEnum = 0x93; // Read SegmentConfig command code
            CmdCodeObject_6.TXAddress = _galdeNoAddr;
            CmdCodeObject_6.TXCommandEnum = 0x94; // Read SegmentConfig command code
            // CmdCodeObject_7 is getting the Level configuration
            CmdCodeObject_7.TXAddress = _galdeNoAddr;
            CmdCodeObject_7.TXCommandEnum = 0x62; // Read LevelGen config command code
            // CmdCodeObject_8 is getting the Timer configuration
            CmdCodeObject_8.TXAddress = _galdeNoAddr;
            CmdCodeObject_8.TXCommandEnum = 0xA3; // Read Timer Config command code
            // CmdCodeObject_9 is getting the PFM/PWM configuration
            CmdCodeObject_9.TXAddress = _galdeNoAddr;
            CmdCodeObject_9.TXCommandEnum = 0xA4; // Read PwmPfmConfig command code
            CmdCodeObject_10.TXAddress = _galdeNoAddr;
            CmdCodeObject_10.TXCommandEnum = 0xA2;
            // CmdCodeObject_11 is getting the AudioSelectConfig
            CmdCodeObject_11.TXAddress = _galdeNoAddr;
            CmdCodeObject_11.TXCommandEnum = 0x7a;

            _sendList.Add(CmdCodeObject_0);
            _sendList.Add(CmdCodeObject_1);
            _sendList.Add(CmdCodeObject_2);
            _sendList.Add(CmdCodeObject_3);
            _sendList.Add(CmdCodeObject_4);
            _sendList.Add(CmdCodeObject_5);
            _sendList.Add(CmdCodeObject_6);
            _sendList.Add(CmdCodeObject_7);
            _sendList.Add(CmdCodeObject_8);
            _sendList.Add(CmdCodeObject_9);
            _sendList.Add(CmdCodeObject_10);
            _sendList.Add(CmdCodeObject_11);
            // The replies are read only after this single exchange returns, through each object's
            // RXData.
            _commsInterface.SyncTXRX(_sendList);

            try
            {
                // Both statuses must equal EverythingWorked, and only the last request's statuses
                // are checked before all the replies are parsed.
                if (CmdCodeObject_11.RXStatus == CmdCodeObject_11.TXStatus && CmdCodeObject_11.TXStatus == Comms.Errors.EverythingWorked)
                {
                    // Each section is appended as soon as it is parsed, so if a later reply
                    // throws, the returned string still holds the sections built before it.
                    retString = this.ProcessModeConfigData(CmdCodeObject_2.RXData) + ":";
                    retString = retString + this.ProcessDiscInputConfigData(CmdCodeObject_0.RXData) + ":";
                    retString = retString + this.ProcessSegConfigData(CmdCodeObject_1.RXData, CmdCodeObject_3.RXData, CmdCodeObject_4.RXData, CmdCodeObject_5.RXData, CmdCodeObject_6.RXData) + ":";
                    retString = retString + this.ProcessLevelConfigData(CmdCodeObject_7.RXData, CmdCodeObject_8.RXData) + ":";
                    retString = retString + this.ProcessPfmPwmConfigData(CmdCodeObject_9.RXData) + ":";
                    retString += this.ProcessAudioSelectData(CmdCodeObject_11.RXData);
                    // Kept only when every section was parsed without an exception.
                    seg1Data = CmdCodeObject_3.RXData;
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // This message appears when a reply is too short to parse. In that case the
                // method returns an empty string.
                System.Windows.MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }


            return retString;
        }

        /// <summary>
        /// Uses only the first reply byte; a reply of [5] gives "ModeConfig;5". An empty reply
        /// throws IndexOutOfRangeException, which ReadConfiguration catches.
        /// </summary>
        private string ProcessModeConfigData(List<byte> rXData)
        {
            string retSting = String.Empty;

            StringBuilder retVal = new StringBuilder();
            retVal.AppendFormat("{0};", "ModeConfig");
            byte[] data = rXData.ToArray();
            // start on byte 0
            retVal.AppendFormat("{0}", data[0]);

            return retVal.ToString();
        }

        /// <summary>
        /// Needs at least two reply bytes; [1,0] gives "DiscInputConfig;1,0".
        /// </summary>
        private string ProcessDiscInputConfigData(List<byte> rXData)
        {
            string retSting = String.Empty;

            StringBuilder retVal = new StringBuilder();
            retVal.AppendFormat("{0};", "DiscInputConfig");
            byte[] data = rXData.ToArray();
            // start on byte 0
            retVal.AppendFormat("{0},", data[0]);
            retVal.AppendFormat("{0}", data[1]);

            return retVal.ToString();
        }
        /// <summary>
        /// Writes every level-generator byte with a trailing comma, except bytes 4 and 5, which are
        /// joined into one 16-bit value. It then writes exactly nine timer bytes, with no comma
        /// after the last one.
        /// </summary>
        private string ProcessLevelConfigData(List<byte> levelGen,List<byte> timer)
        {
            string retSting = String.Empty;

            StringBuilder retVal = new StringBuilder();
            retVal.AppendFormat("{0};", "LevelModeConfig");
            byte[] levelGenData = levelGen.ToArray();
            for (int i = 0; i < levelGenData.Length; i++)
            {
                if (i == 0x04)
                {
                    // Platform byte order: bytes 0x10, 0x01 give 0x0110 = 272. A reply with
                    // exactly five bytes makes this throw ArgumentException.
                    ushort phaseDegData = System.BitConverter.ToUInt16(levelGenData, i);
                    retVal.AppendFormat("{0},", phaseDegData);
                    // Skips byte 5, which was already used in the 16-bit value.
                    i++;
                }
                else
                    retVal.AppendFormat("{0},", levelGenData[i]);
            }

            byte[] timerData = timer.ToArray();
            // The timer reply must have at least nine bytes, or indexing throws
            // IndexOutOfRangeException.
            for (int p =0; p< 9; p++)
            {
                if (p == 0)
                {
                    retVal.AppendFormat("{0},", timerData[p]);
                }
                else
                if (p == 0x08)
                    retVal.AppendFormat("{0}", timerData[p]);
                else
                retVal.AppendFormat("{0},", timerData[p]);
            }

            return retVal.ToString();
        }
        /// <summary>
        /// Writes the first four bytes of the segment-mode reply, then every byte of the four
        /// segment replies, with commas between them. The seg1Data parameter hides the field of the
        /// same name, so the field is not touched here.
        /// </summary>
        private string ProcessSegConfigData(List<byte> discSegData, List<byte> seg1Data, List<byte> seg2Data, List<byte> seg3Data, List<byte> seg4Data)
        {

            string retSting = String.Empty;

            StringBuilder retVal = new StringBuilder();

            byte[] data = discSegData.ToArray();
            retVal.AppendFormat("{0};", "SegModeConfig");
            for (int i = 0; i < 4; i++)
            {
                retVal.AppendFormat("{0},", data[i]);
            }
            data = seg1Data.ToArray();
            for (int i = 0; i < data.Length; i++)
            {
                retVal.AppendFormat("{0},", data[i]);
            }
            data = seg2Data.ToArray();
            for (int i = 0; i < data.Length; i++)
            {
                retVal.AppendFormat("{0},", data[i]);
            }
            data = seg3Data.ToArray();
            for (int i = 0; i < data.Length; i++)
            {
                retVal.AppendFormat("{0},", data[i]);
            }
            data = seg4Data.ToArray();
            // Marks the last byte so it gets no trailing comma; an empty segment 4 reply gives -1,
            // and the string then ends with a comma.
            int counter = data.Length - 1;
            for (int i = 0; i < data.Length; i++)
            {
                if (i == counter)
                    retVal.AppendFormat("{0}", data[i]);
                else
                    retVal.AppendFormat("{0},", data[i]);
            }
            return retVal.ToString();
        }
        /// <summary>
        /// Byte 0 is written as is, then byte 1 is split low nibble first: [7, 0x52] gives
        /// "AudioSelectConfig;7,2,5,".
        /// </summary>
        private string ProcessAudioSelectData(List<byte> AudiSelectSegData)
        {
            string retSting = String.Empty;

            StringBuilder retVal = new StringBuilder();

            byte[] data = AudiSelectSegData.ToArray();
            retVal.AppendFormat("{0};", "AudioSelectConfig");
            retVal.AppendFormat("{0},", data[0]);
            retVal.AppendFormat("{0},", (data[1] & 0x0F));
            retVal.AppendFormat("{0},", (data[1] & 0xF0) >> 4);
            return retVal.ToString();
        }
        /// <summary>
        /// Needs at least 14 bytes: two single bytes, two 16-bit values at offsets 2 and 4, and two
        /// 32-bit values at offsets 6 and 10, all in platform byte order. A shorter reply throws
        /// ArgumentException, which ReadConfiguration catches.
        /// </summary>
        private string ProcessPfmPwmConfigData(List<byte> pfmPwmData)
        {
            
            string retSting = String.Empty;

            StringBuilder retVal = new StringBuilder();

            byte[] data = pfmPwmData.ToArray();
            retVal.AppendFormat("{0};", "PfmPwmConfig");
            retVal.AppendFormat("{0},", data[0]);
            retVal.AppendFormat("{0},", data[1]);
            retVal.AppendFormat("{0},", BitConverter.ToUInt16(data,2));
            retVal.AppendFormat("{0},", BitConverter.ToUInt16(data, 4));
            retVal.AppendFormat("{0},", BitConverter.ToUInt32(data, 6));
            retVal.AppendFormat("{0}", BitConverter.ToUInt32(data, 10));
            return retVal.ToString();
        }
        #endregion
    }
}
