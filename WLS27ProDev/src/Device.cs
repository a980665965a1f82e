/*
 * Drives one RGB light at a single bus address through a synchronous comms object, building
 * command messages, sending them as one batch, and checking each message's transmit and receive
 * status. ConnectAsync stores the address, sets up the link and checks it with a discovery request
 * from VerifyCommWithDevice. Configure turns a colon-separated "Name;bytes" string into write
 * commands. ReadConfiguration sends thirty-four read requests in one batch and formats the replies
 * into a colon-separated string of "Name;values" sections, one Process method per section. Every
 * exchange reuses _sendList and the address in _galdeNoAddr, and each one clears the list before
 * filling it.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.ObjectModel;
using CommsLib;
using SensonixIFCs;
using System.Runtime.InteropServices.ComTypes;


namespace WLS27ProDev
{
    /// <summary>
    /// Talks to one light at a single bus address. Sending and receiving happen in batches of
    /// ExtendedGaldeNo messages through a shared _sendList, so overlapping calls would clear each
    /// other's queue.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so one lock is shared by every Device instance. Only VerifyCommWithDevice takes
        /// it; the other senders do not.
        /// </summary>
        private static readonly object CommsLock = new object();
        /// <summary>
        /// Fixed name returned by DeviceName.
        /// </summary>
        private  const string _devName = "WLS27Pro";
        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address written into TXAddress of every outgoing message. It is 0 until ConnectAsync
        /// stores the caller's address.
        /// </summary>
        byte _galdeNoAddr;
        /// <summary>
        /// Backing flag for both Connected and IsConnected, so either property changes the same
        /// state.
        /// </summary>
        bool _commandConnected;
        /// <summary>
        /// One reusable batch. Configure, VerifyCommWithDevice and ReadConfiguration each clear it,
        /// fill it and hand it to SyncTXRX, so its contents belong to whichever call ran last.
        /// </summary>
        List<IMessage> _sendList;
        /// <summary>
        /// Set by ReadConfiguration to the raw reply of the first segment read request (0x91).
        /// </summary>
        List<byte> seg1Data;
        string[] speedOptions = new string[] { "Slow", "Standard", "Fast", "Custom" };

        /// <summary>
        /// A new device starts at address 0 and disconnected; ConnectAsync must run before the
        /// address is useful.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        /// <summary>
        /// Exposes the comms object's traffic log; VerifyCommWithDevice appends its own line to it.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }

        /// <summary>
        /// Pass-through to the comms object's StopTraffic token, with no copy kept here.
        /// </summary>
        public CancellationToken StopToken
        {
            set
            {
                _commsInterface.StopTraffic = value;
            }

            get
            {
                return _commsInterface.StopTraffic;
            }
        }

        public bool Connected
        {
            set
            {
                _commandConnected = value;
            }

            get
            {
                return _commandConnected;
            }
        }

        /// <summary>
        /// Alias of Connected.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return Connected;
            }

            set
            {
                Connected = value;
            }
        }

        /// <summary>
        /// Installs a token from a new source as the stop token, replacing any earlier one, before
        /// sending. Example: "Mode;3:Seg1Config;1,2" splits into the two objects "Mode;3" and
        /// "Seg1Config;1,2".
        /// </summary>
        public bool Configure(string configStr)
        {
            var cSource = new CancellationTokenSource();
            StopToken = cSource.Token;
            var objConfigStrs = configStr.Split(':');
            return ConfigureDevice(objConfigStrs);
        }

        /// <summary>
        /// Each object has the form "Name;b0,b1,...". The name picks the command byte, and every
        /// value after ';' is one data byte. All messages are queued first and then sent in one
        /// SyncTXRX call, in input order. The method returns false if a message fails to send or
        /// get a good reply.
        /// </summary>
        private bool ConfigureDevice(string[] objectsToProc)
        {
            bool retval = true;
            // Clearing first means only this call's messages are sent and checked.
            _sendList.Clear();
            ExtendedGaldeNo newMsg;
            List<byte> dataBytes = new List<byte>();

            foreach (var str in objectsToProc)
            {
                // A fresh list per message, so each message owns its own data bytes.
                dataBytes = new List<byte>();
                newMsg = new ExtendedGaldeNo(false);
                var substrs = str.Split(';');
                // Unknown names give 0, which the check below uses as the skip signal.
                byte addr = GetAddrForObj(substrs[0]);
                // The split on ',' runs before the skip check, so any object without a ';' throws
                // IndexOutOfRangeException here even when its name is unknown.
                var dataStrs = substrs[1].Split(',');
                if (addr == 0x00) continue;
                newMsg.TXAddress = _galdeNoAddr;
                newMsg.TXCommandEnum = addr;
                foreach (var dataStr in dataStrs)
                {
                    // Each value must be a decimal 0 to 255: "256" throws OverflowException, and
                    // "abc" or the empty string left by "Mode;" throws FormatException. These
                    // exceptions are not caught here.
                    dataBytes.Add(byte.Parse(dataStr));
                }
                newMsg.TXData = dataBytes;
                _sendList.Add(newMsg);
            }
            // All queued writes go out in one call, in the order they were added.
            _commsInterface.SyncTXRX(_sendList);
            // If no object had a known name, the list is empty, the loop checks nothing and the
            // result stays true.
            foreach (ExtendedGaldeNo sentMsg in _sendList)
            {
                // A message counts as failed unless both its transmit and its reply status are
                // NOERROR. One failure makes the whole result false, but the remaining messages
                // have already been sent.
                if (sentMsg.TXStatus != Comms.Errors.NOERROR || sentMsg.RXStatus != Comms.Errors.NOERROR)
                    retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Maps an object name to the command byte that writes it. Names are case sensitive. Any
        /// name not listed returns 0, and that object is skipped.
        /// </summary>
        private byte GetAddrForObj(string objectName)
        {
            // 0 is the "not found" value that ConfigureDevice skips; no valid name maps to 0.
            // Example: "Seg10Config" falls to the case below and returns 0xBA.
            byte hexVal = 0;
            switch (objectName)
            {
                case "Mode":
                    hexVal = 0xC7;
                    break;
                case "GenSegConfig":
                    hexVal = 0xB0;
                    break;
                case "Seg1Config":
                    hexVal = 0xB1;
                    break;
                case "Seg2Config":
                    hexVal = 0xB2;
                    break;
                case "Seg3Config":
                    hexVal = 0xB3;
                    break;
                case "Seg4Config":
                    hexVal= 0xB4;
                    break;
                case "Seg5Config":
                    hexVal = 0xB5;
                    break;
                case "Seg6Config":
                    hexVal = 0xB6;
                    break;
                case "Seg7Config":
                    hexVal = 0xB7;
                    break;
                case "Seg8Config":
                    hexVal = 0xB8;
                    break;
                case "Seg9Config":
                    hexVal = 0xB9;
                    break;
                case "Seg10Config":
                    hexVal = 0xBA;
                    break;
                case "DisRunModeConfig":
                    hexVal = 0xE7;
                    break;
                case "DisSegModeConfig":
                    hexVal = 0xE6;
                    break;
                case "DisInputConfig":
                    hexVal = 0xE5;
                    break;
                case "LevelGenConfig":
                    hexVal = 0x42;
                    break;
                case "LevelBaseConfig":
                    hexVal = 0x43;
                    break;
                case "LevelThresh1Config":
                    hexVal = 0x44;
                    break;
                case "LevelThresh2Config":
                    hexVal = 0x45;
                    break;
                case "LevelThresh3Config":
                    hexVal = 0x46;
                    break;
                case "LevelThresh4Config":
                    hexVal = 0x47;
                    break;
                case "TimerConfig":
                    hexVal = 0xE3;
                    break;
                case "PwmPfmConfig":
                    hexVal = 0xE4;
                    break;
                case "PosModeConfig":
                    hexVal = 0xBB;
                    break;
                case "PosModBaseConfig":
                    hexVal = 0xBC;
                    break;
                case "PosThresh1Config":
                    hexVal = 0xBD;
                    break;
                case "PosThresh2Config":
                    hexVal = 0xBE;
                    break;
                case "CustomAnimConfig":
                    hexVal = 0xC6;
                    break;
            }
            return hexVal;
        }

        /// <summary>
        /// This method wraps the connection process into a single call, packaging a CancellationTokenSource into the call.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            // This source's token goes to ConfigureComms and is disposed once verification
            // finishes.
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            // Stores the address before configuring comms, because VerifyCommWithDevice falls back
            // to _galdeNoAddr. The timeout is given in seconds and passed on in milliseconds (5
            // gives 5000).
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.HANDLED, 15, commPort, (Comms.ConnectionType)1, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Set before verifying and cleared again on failure, so the flag is true only while
            // the check runs or after it has passed.
            Connected = true;
            // The check runs on a thread-pool thread, so the blocking SyncTXRX exchange and the
            // lock wait do not block the caller.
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
        /// Passing 0, or nothing, uses the stored address. Any other value checks that address and
        /// leaves _galdeNoAddr unchanged.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retVal = false;
            lock (CommsLock)
            {
                // Timeouts use the HANDLED policy for the discovery exchange; the policy switches
                // to MANUAL at the end of the lock, whatever the result.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HANDLED;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                // This also discards anything another caller left queued, since the list is
                // shared.
                _sendList.Clear();
                ExtendedGaldeNo connVerif = new ExtendedGaldeNo(false);
                connVerif.TXAddress = galdenoaddress;
                connVerif.TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest;
                _sendList.Add(connVerif);
                _commsInterface.SyncTXRX(_sendList);
                // A good reply needs both statuses NOERROR and at least 5 data bytes: 4 for the
                // serial number and 1 for the version byte read below.
                if (connVerif != null && connVerif.TXStatus == Comms.Errors.NOERROR && connVerif.RXStatus == Comms.Errors.NOERROR && connVerif.RXDataLength >= 5)
                {
                    // The first four bytes are read in the machine's byte order. On a
                    // little-endian host, bytes 01 02 00 00 (hex) give 513.
                    uint serNum = BitConverter.ToUInt32(connVerif.RXData.Take(4).ToList().ToArray(), 0);
                    string serNumStr = serNum.ToString();
                    // The fifth byte holds two 4-bit parts.
                    byte val = connVerif.RXData.Skip(4).First();
                    //  Decode Hardware Version
                    var bitShiftHi = (byte)((val & 0xF0)); // clear out lower nibble - major rev
                    var bitShiftLo = (byte)((val & 0x0F));  // clear out upper nibble - minor rev
                    bitShiftHi >>= 4; // shift over 4 bits
                    // Example: a byte of 0x23 gives high nibble 2 and low nibble 3, so Version
                    // 2.3.
                    var hardwareVer = new Version(bitShiftHi, bitShiftLo);

                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.MANUAL;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the same collection as CommsBuffer, not a copy.
        /// </summary>
        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }
        public string DeviceName()
        {
            return _devName;
        }
        public bool PreviewNewState(string preViewData, bool beginEnd)
        {
            throw new NotImplementedException();
        }

        public bool PreviewState(int statenum, bool startPrev)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Returns an empty string if the colour or run-mode request failed, or if any reply is too
        /// short to parse. Otherwise it returns nine sections joined by ':' in this order: mode,
        /// discrete input, colour, run, segment, level, PFM/PWM, position and custom animation.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            // As in Configure, a new source's token replaces the stop token before the batch is
            // sent.
            var cSource = new CancellationTokenSource();
            StopToken = cSource.Token;
            ExtendedGaldeNo getDiscInputCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getDiscSegCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getDiscRunCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getModeCfgIn = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getGenSegCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg1CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg2CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg3CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg4CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg5CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg6CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg7CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg8CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg9CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getSeg10CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getLevelGenCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getLevelBaseCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getLevelThresh1CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getLevelThresh2CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getLevelThresh3CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getLevelThresh4CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getCfgA1Out = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getPosModeCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getPosModBaseCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getPosThresh1CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getPosThresh2CfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getTimerCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getPwmPfmCfgIn = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getCfgA2Out = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getCustomAnimCfgOut = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getColorCfgIn = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getCfgA8Out = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getCfg61Out = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getCfg71Out = new ExtendedGaldeNo(false);

            // The batch gets thirty-four read requests, each addressed to _galdeNoAddr with its
            // own command byte.
            _sendList.Clear();
            getDiscInputCfgOut.TXAddress = _galdeNoAddr;
            getDiscInputCfgOut.TXCommandEnum = 0xA5;
            getDiscSegCfgOut.TXAddress = _galdeNoAddr;
            getDiscSegCfgOut.TXCommandEnum = 0xA6;
            getDiscRunCfgOut.TXAddress = _galdeNoAddr;
            getDiscRunCfgOut.TXCommandEnum = 0xA7;
            getModeCfgIn.TXAddress = _galdeNoAddr;
            getModeCfgIn.TXCommandEnum = 0x87;
            getGenSegCfgOut.TXAddress = _galdeNoAddr;
            getGenSegCfgOut.TXCommandEnum = 0x90;
            getSeg1CfgOut.TXAddress = _galdeNoAddr;
            getSeg1CfgOut.TXCommandEnum = 0x91;
            getSeg2CfgOut.TXAddress = _galdeNoAddr;
            getSeg2CfgOut.TXCommandEnum = 0x92;
            getSeg3CfgOut.TXAddress = _galdeNoAddr;
            getSeg3CfgOut.TXCommandEnum = 0x93;
            getSeg4CfgOut.TXAddress = _galdeNoAddr;
            getSeg4CfgOut.TXCommandEnum = 0x94;
            getSeg5CfgOut.TXAddress = _galdeNoAddr;
            getSeg5CfgOut.TXCommandEnum = 0x95;
            getSeg6CfgOut.TXAddress = _galdeNoAddr;
            getSeg6CfgOut.TXCommandEnum = 0x96;
            getSeg7CfgOut.TXAddress = _galdeNoAddr;
            getSeg7CfgOut.TXCommandEnum = 0x97;
            getSeg8CfgOut.TXAddress = _galdeNoAddr;
            getSeg8CfgOut.TXCommandEnum = 0x98;
            getSeg9CfgOut.TXAddress = _galdeNoAddr;
            getSeg9CfgOut.TXCommandEnum = 0x99;
            getSeg10CfgOut.TXAddress = _galdeNoAddr;
            getSeg10CfgOut.TXCommandEnum = 0x9A;
            getLevelGenCfgOut.TXAddress = _galdeNoAddr;
            getLevelGenCfgOut.TXCommandEnum = 0x62;
            getLevelBaseCfgOut.TXAddress = _galdeNoAddr;
            getLevelBaseCfgOut.TXCommandEnum = 0x63;
            getLevelThresh1CfgOut.TXAddress = _galdeNoAddr;
            getLevelThresh1CfgOut.TXCommandEnum = 0x64;
            getLevelThresh2CfgOut.TXAddress = _galdeNoAddr;
            getLevelThresh2CfgOut.TXCommandEnum = 0x65;
            getLevelThresh3CfgOut.TXAddress = _galdeNoAddr;
            getLevelThresh3CfgOut.TXCommandEnum = 0x66;
            getLevelThresh4CfgOut.TXAddress = _galdeNoAddr;
            getLevelThresh4CfgOut.TXCommandEnum = 0x67;
            getCfgA1Out.TXAddress = _galdeNoAddr;
            getCfgA1Out.TXCommandEnum = 0xA1;
            getPosModeCfgOut.TXAddress = _galdeNoAddr;
            getPosModeCfgOut.TXCommandEnum = 0x9B;
            getPosModBaseCfgOut.TXAddress = _galdeNoAddr;
            getPosModBaseCfgOut.TXCommandEnum = 0x9C;
            getPosThresh1CfgOut.TXAddress = _galdeNoAddr;
            getPosThresh1CfgOut.TXCommandEnum = 0x9D;
            getPosThresh2CfgOut.TXAddress = _galdeNoAddr;
            getPosThresh2CfgOut.TXCommandEnum = 0x9E;
            getTimerCfgOut.TXAddress = _galdeNoAddr;
            getTimerCfgOut.TXCommandEnum = 0xA3;
            getPwmPfmCfgIn.TXAddress = _galdeNoAddr;
            getPwmPfmCfgIn.TXCommandEnum = 0xA4;
            getCfgA2Out.TXAddress = _galdeNoAddr;
            getCfgA2Out.TXCommandEnum = 0xA2;
            getCustomAnimCfgOut.TXAddress = _galdeNoAddr;
            getCustomAnimCfgOut.TXCommandEnum = 0x86;
            getColorCfgIn.TXAddress = _galdeNoAddr;
            getColorCfgIn.TXCommandEnum = 0x84;
            getCfgA8Out.TXAddress = _galdeNoAddr;
            getCfgA8Out.TXCommandEnum = 0xA8;
            getCfg61Out.TXAddress = _galdeNoAddr;
            getCfg61Out.TXCommandEnum = 0x61;
            getCfg71Out.TXAddress = _galdeNoAddr;
            getCfg71Out.TXCommandEnum = 0x71;
            _sendList.Add(getDiscInputCfgOut);
            _sendList.Add(getDiscSegCfgOut);
            _sendList.Add(getDiscRunCfgOut);
            _sendList.Add(getModeCfgIn);
            _sendList.Add(getGenSegCfgOut);
            _sendList.Add(getSeg1CfgOut);
            _sendList.Add(getSeg2CfgOut);
            _sendList.Add(getSeg3CfgOut);
            _sendList.Add(getSeg4CfgOut);
            _sendList.Add(getSeg5CfgOut);
            _sendList.Add(getSeg6CfgOut);
            _sendList.Add(getSeg7CfgOut);
            _sendList.Add(getSeg8CfgOut);
            _sendList.Add(getSeg9CfgOut);
            _sendList.Add(getSeg10CfgOut);
            _sendList.Add(getLevelGenCfgOut);
            _sendList.Add(getLevelBaseCfgOut);
            _sendList.Add(getLevelThresh1CfgOut);
            _sendList.Add(getLevelThresh2CfgOut);
            _sendList.Add(getLevelThresh3CfgOut);
            _sendList.Add(getLevelThresh4CfgOut);
            _sendList.Add(getCfgA1Out);
            _sendList.Add(getPosModeCfgOut);
            _sendList.Add(getPosModBaseCfgOut);
            _sendList.Add(getPosThresh1CfgOut);
            _sendList.Add(getPosThresh2CfgOut);
            _sendList.Add(getTimerCfgOut);
            _sendList.Add(getPwmPfmCfgIn);
            _sendList.Add(getCfgA2Out);
            _sendList.Add(getCustomAnimCfgOut);
            _sendList.Add(getColorCfgIn);
            _sendList.Add(getCfgA8Out);
            _sendList.Add(getCfg61Out);
            _sendList.Add(getCfg71Out);
            // All thirty-four requests go out in one call, in the order added above. The reply
            // parsing below reads each message object's RXData directly, so the add order does not
            // affect parsing.
            _commsInterface.SyncTXRX(_sendList);
            try
            {
                // Only the colour (0x84) and run-mode (0xA7) requests are checked for NOERROR. If
                // either fails, nothing is parsed and the empty string is returned; the other
                // requests' statuses are not looked at.
                if (getColorCfgIn.RXStatus == getColorCfgIn.TXStatus && getColorCfgIn.TXStatus == Comms.Errors.NOERROR &&
                    getDiscRunCfgOut.RXStatus == getDiscRunCfgOut.TXStatus && getDiscRunCfgOut.TXStatus == Comms.Errors.NOERROR)
                {
                    // Each Process method indexes fixed offsets. A short or empty reply throws
                    // IndexOutOfRangeException, or an ArgumentException from BitConverter, and the
                    // catch below handles both.
                    retVal = ProcessModeConfigData(getModeCfgIn.RXData) + ":";
                    retVal += ProcessDiscInputConfigData(getDiscInputCfgOut.RXData) + ":";
                    retVal += ProcessColorConfigData(getColorCfgIn.RXData) +":";
                    retVal += ProcessRunConfigData(getDiscRunCfgOut.RXData) + ":";
                    retVal += ProcessSegConfigData(getDiscSegCfgOut.RXData, getGenSegCfgOut.RXData, getSeg1CfgOut.RXData, getSeg2CfgOut.RXData,
                        getSeg3CfgOut.RXData, getSeg4CfgOut.RXData, getSeg5CfgOut.RXData, getSeg6CfgOut.RXData, getSeg7CfgOut.RXData,
                        getSeg8CfgOut.RXData, getSeg9CfgOut.RXData, getSeg10CfgOut.RXData) + ":";
                    retVal += ProcessLevelConfigData(getLevelGenCfgOut.RXData, getLevelBaseCfgOut.RXData,
                        getLevelThresh1CfgOut.RXData, getLevelThresh2CfgOut.RXData, getLevelThresh3CfgOut.RXData,
                        getLevelThresh4CfgOut.RXData, getTimerCfgOut.RXData) + ":";
                    retVal += ProcessPfmPwmConfigData(getPwmPfmCfgIn.RXData) + ":";
                    retVal += ProcessPositionConfigData(getPosModeCfgOut.RXData, getPosModBaseCfgOut.RXData, 
                        getPosThresh1CfgOut.RXData, getPosThresh2CfgOut.RXData) + ":";
                    retVal += ProcessCustomAnimConfigData(getCustomAnimCfgOut.RXData);
                    // The raw segment 1 reply is kept only after every section above has parsed.
                    seg1Data = getSeg1CfgOut.RXData;
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // Any parse failure discards the partly built string, so callers see either the
                // full string or an empty one.
                retVal = string.Empty;
                System.Windows.MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
            return retVal;
        }

        /// <summary>
        /// Produces "ModeConfig;n" from the first reply byte only. Extra bytes are ignored, and an
        /// empty reply throws.
        /// </summary>
        private string ProcessModeConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "ModeConfig");
            var modeData = rXData.ToArray();
            sb.AppendFormat("{0}", modeData[0]);
            return sb.ToString();
        }

        /// <summary>
        /// Produces "DiscInputConfig;a,b" from the first two reply bytes.
        /// </summary>
        private string ProcessDiscInputConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "DiscInputConfig");
            var dataBytes = rXData.ToArray();
            sb.AppendFormat("{0},", dataBytes[0]);
            sb.AppendFormat("{0}", dataBytes[1]);
            return sb.ToString();
        }

        /// <summary>
        /// Joins the level general, base, four threshold and timer replies into one comma-separated
        /// list under "LevelModeConfig". Every value except the last timer byte gets a trailing
        /// comma, so the parts run together. The replies need at least 16, 20, 28, 28, 28, 28 and 9
        /// bytes.
        /// </summary>
        private string ProcessLevelConfigData(List<byte> levelGen, List<byte> levelBase, List<byte> levelThresh1, List<byte> levelThresh2,
            List<byte> levelThresh3, List<byte> levelThresh4, List<byte> timer)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "LevelModeConfig");
            var dataBytes = levelGen.ToArray();
            // The general reply is read as two 8-byte groups: col 0 covers bytes 0 to 7 and col 1
            // covers bytes 8 to 15.
            for (int col = 0; col < 2; col++)
            {
                for (int r = 0; r < 7; r++)
                {
                    // Offsets 0 to 5 of a group are single bytes. Offset 6 starts a 2-byte value
                    // that also covers offset 7, which is why r stops at 6.
                    if (r != 6)
                    {
                        sb.AppendFormat("{0},", dataBytes[(col * 8) + r]);
                    }
                    else
                    {
                        // Example for col 1: bytes 14 and 15 hold 0x10 and 0x27, which read low
                        // byte first as 10000. Each group therefore gives seven values, fourteen
                        // in all.
                        ushort colData = BitConverter.ToUInt16(dataBytes, (col * 8) + r);
                        sb.AppendFormat("{0},", colData);
                    }
                }
            }
            dataBytes = levelBase.ToArray();
            for (int ndx = 0; ndx < 20; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = levelThresh1.ToArray();
            for (int ndx = 0; ndx < 28; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = levelThresh2.ToArray();
            for (int ndx = 0; ndx < 28; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = levelThresh3.ToArray();
            for (int ndx = 0; ndx < 28; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = levelThresh4.ToArray();
            for (int ndx = 0; ndx < 28; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = timer.ToArray();
            // The timer reply gives eight values from bytes 0 to 8.
            for (int ndx = 0; ndx < 9; ndx++)
            {
                if (ndx == 0)
                {
                    // Bytes 0 and 1 form one 16-bit value. The extra ndx++ below, together with
                    // the loop's own increment, moves the next pass to byte 2.
                    ushort timeData = BitConverter.ToUInt16(dataBytes, 0);
                    sb.AppendFormat("{0},", timeData);
                    ndx++;
                }
                else if (ndx ==8)
                {
                    // Byte 8 is the last value of the whole section, so it has no trailing comma.
                    sb.AppendFormat("{0}", dataBytes[ndx]);
                }
                else
                {
                    sb.AppendFormat("{0},", dataBytes[ndx]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates the segment-mode (10 bytes), general segment (4 bytes) and ten per-segment
        /// replies (14 bytes each) into one "SegModeConfig" list of 154 values. The parameter
        /// seg1Data here hides the field of the same name.
        /// </summary>
        private string ProcessSegConfigData(List<byte> discSegData, List<byte> genSegData, List<byte> seg1Data, List<byte> seg2Data,
            List<byte> seg3Data, List<byte> seg4Data, List<byte> seg5Data, List<byte> seg6Data, List<byte> seg7Data,
            List<byte> seg8Data, List<byte> seg9Data, List<byte> seg10Data)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            var dataBytes = discSegData.ToArray();
            sb.AppendFormat("{0};", "SegModeConfig");
            // Only the first 10 bytes are read; longer replies are cut off and shorter ones throw.
            for (int ndx = 0; ndx < 10; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = genSegData.ToArray();
            for (int ndx = 0; ndx < 4; ndx++)
            {
                    sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg1Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg2Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg3Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg4Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg5Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg6Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg7Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg8Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg9Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = seg10Data.ToArray();
            for (int ndx = 0; ndx < 14; ndx++)
            {
                // Index 13 of segment 10 is the last value in the section, so its comma is
                // dropped.
                if (ndx == 13)
                {
                    sb.AppendFormat("{0}", dataBytes[ndx]);
                }
                else
                {
                    sb.AppendFormat("{0},", dataBytes[ndx]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the position mode reply as 8 bytes: bytes 0 and 1, a 16-bit value from bytes 2 to
        /// 3, bytes 4 and 5, and a 16-bit value from bytes 6 to 7. These give six values. Then it
        /// appends every byte of the base and first threshold replies.
        /// </summary>
        private string ProcessPositionConfigData(List<byte> posModeData, List<byte> posBaseData, List<byte> posThresh1Data, List<byte> posThresh2Data)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            var dataBytes = posModeData.ToArray();
            sb.AppendFormat("{0};", "PositionConfig");
            sb.AppendFormat("{0},", dataBytes[0]);
            sb.AppendFormat("{0},", dataBytes[1]);
            sb.AppendFormat("{0},", BitConverter.ToUInt16(dataBytes, 2));
            sb.AppendFormat("{0},", dataBytes[4]);
            sb.AppendFormat("{0},", dataBytes[5]);
            sb.AppendFormat("{0},", BitConverter.ToUInt16(dataBytes, 6));

            dataBytes = posBaseData.ToArray();
            // These loops use the reply's own length, so an empty reply adds nothing and does not
            // throw.
            for (int ndx = 0; ndx < dataBytes.Length; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = posThresh1Data.ToArray();
            for (int ndx = 0; ndx < dataBytes.Length; ndx++)
            {
                sb.AppendFormat("{0},", dataBytes[ndx]);
            }
            dataBytes = posThresh2Data.ToArray();
            for (int ndx = 0; ndx < dataBytes.Length; ndx++)
            {
                // The comma is dropped only at index 47, so a 48-byte second threshold reply ends
                // the section without a trailing comma.
                if (ndx == 47)
                {
                    sb.AppendFormat("{0}", dataBytes[ndx]);
                }
                else
                {
                    sb.AppendFormat("{0},", dataBytes[ndx]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Needs 14 bytes and gives six values: bytes 0 and 1, two 16-bit values (bytes 2 to 3 and
        /// 4 to 5), then two 32-bit values (bytes 6 to 9 and 10 to 13). All are read in the
        /// machine's byte order.
        /// </summary>
        private string ProcessPfmPwmConfigData(List<byte> pfmPwmData)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            var dataBytes = pfmPwmData.ToArray();
            sb.AppendFormat("{0};", "PfmPwmConfig");
            sb.AppendFormat("{0},", dataBytes[0]);
            sb.AppendFormat("{0},", dataBytes[1]);
            sb.AppendFormat("{0},", BitConverter.ToUInt16(dataBytes, 2));
            sb.AppendFormat("{0},", BitConverter.ToUInt16(dataBytes, 4));
            sb.AppendFormat("{0},", BitConverter.ToUInt32(dataBytes, 6));
            sb.AppendFormat("{0}", BitConverter.ToUInt32(dataBytes, 10));
            return sb.ToString();
        }

        /// <summary>
        /// Writes exactly 80 reply bytes as "DisRunModeConfig;" values with no trailing comma. A
        /// reply shorter than 80 bytes throws.
        /// </summary>
        private string ProcessRunConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            var dataBytes = rXData.ToArray();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "DisRunModeConfig");
            for (int ndx = 0; ndx < 80; ndx++)
            {
                if (ndx == 79)
                {
                    sb.AppendFormat("{0}", dataBytes[ndx]);
                }
                else
                {
                    sb.AppendFormat("{0},", dataBytes[ndx]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Needs 105 bytes. Bytes 0 to 83 become 42 16-bit values, and bytes 84 to 104 follow as 21
        /// single bytes, giving 63 values in all.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            var dataBytes = rXData.ToArray();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "ColorConfig");
            for (int ndx = 0; ndx < 84; ndx+=2)
            {
                // ndx steps by 2, so each value uses bytes ndx and ndx+1. Example: 0xE8 then 0x03
                // reads as 1000 on a little-endian host.
                ushort val = BitConverter.ToUInt16(dataBytes, ndx);
                sb.AppendFormat("{0},", val);
            }
            for(int ndx = 84; ndx < 105; ndx++)
            {
                // Index 104 is the last byte read, so it has no trailing comma. Any bytes beyond
                // it are ignored.
                if(ndx == 104)
                {
                    sb.AppendFormat("{0}", dataBytes[ndx]);
                }
                else
                {
                    sb.AppendFormat("{0},", dataBytes[ndx]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes every reply byte, whatever the length, with commas only between values. An empty
        /// reply gives just "CustAnimCfg;".
        /// </summary>
        private string ProcessCustomAnimConfigData(List<byte> rXData)
        {
            string retVal = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0};", "CustAnimCfg");
            var dataBytes = rXData.ToArray();
            for (int ndx = 0; ndx < dataBytes.Length; ndx++)
            {
                sb.AppendFormat("{0}", dataBytes[ndx]);
                if (ndx != dataBytes.Length - 1)
                {
                    sb.AppendFormat(",");
                }
            }
            return sb.ToString();
        }
    }
}
