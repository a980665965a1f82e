// Follows 018_K100ProDisp: S100ProVM builds its write string in that driver's form, sections joined by "|-:"
// starting with the operation mode, state fields joined by ";_,", and the same display-settings-only marker.
// Of its sections, only the mode and the animation states are built by code S100ProVM has (GatherConfigData,
// GatherAnimSettings); the display, level, timer, PWM/PFM, sequence, input, output, truth-table, touch and
// custom sections come from Set*String methods it lacks, so this driver sends the mode (0xB1, as 018) and the
// states (0xC1) only, and leaves the display-settings-only write, which carries none of those two, unsent.
// A state is 15 fields (type, speed, pattern, sequence, sequence shift, chevron, colours 1-4, direction,
// haptic, audio type, two display lines), so its record is this driver's own: 018's packed type, speed and
// pattern bytes, one byte for each number, and 018's zero-padded display text for each line. S100ProVM has no
// read; ReadConfiguration gives the mode and the states back in the form Configure takes.
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommsLib;
using SensonixIFCs;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;

using System.IO.Ports;

namespace S100Pro
{
    public class Device : IDevice, IRGBLightDevice
    {
        // Basic dev names
        private const string _devName = "S100Pro";

        private static object CommsLock = new object();
        private ISyncComms _commsInterface = null;

        private byte _galdeNoAddr;
        private bool _commandConnected;

        // static send list, to avoid allocation and garbage collection
        private List<IMessage> _sendList;

        #region Private Members
        // Effect Data
        private readonly int NUM_STATE = 32;
        private readonly int NUM_ANIMATION_FIELDS = 15;
        private readonly int NUM_BYTES_PER_DISPLAY_TEXT = 29;
        /// <summary>
        /// 10 packed bytes and two display lines.
        /// </summary>
        private readonly int NUM_BYTES_PER_STATE = 10 + 2 * 29;

        private const string objSplStr = "|-:";
        private const string itSplStr = ";_,";
        private const string writeOnlyDisplaySettingsString = "###WRITE_DISPLAY_SETTINGS_ONLY###";

        String[] animationTypes = new String[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave", "2 Color Quadrant", "4 Color Quadrant" };
        String[] speedOptions = new String[] { "Slow", "Standard", "Fast" };
        String[] patternOptions = new String[] { "Normal", "Strobe", "3-Pulse", "SOS" };
        String[] directionOptions = new String[] { "CW", "CCW" };
        String[] falseTrueOptions = new string[] { "False", "True" };
        String[] audioOptions = new String[] { "Off", "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
        #endregion Private Members

        //Constructor:
        public Device()
        {
            // hold commsInterface for life of program
            _commsInterface = new Comms();
            _galdeNoAddr = 0;

            // create these only once
            _sendList = new List<IMessage>();

            // set state variables
            Connected = false; // are we communicating with and existing device
        }

        #region Properties
        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set
            {
                _commsInterface.StopTraffic = value;
            }
        }

        public bool Connected
        {
            get { return _commandConnected; }
            set
            {
                _commandConnected = value;
            }
        }

        public bool IsConnected
        {
            get { return Connected; }
            set { Connected = value; }
        }

        #endregion Properties

        #region Public
        /// <summary>
        /// Sends section 0, the operation mode, and section 6, the states, when it is not empty (in
        /// the timer and demo modes it is). The display-settings-only string is not sent and gives
        /// false. Each send result is ANDed, so one failure makes the call return false.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;
            if (configStr.Contains(writeOnlyDisplaySettingsString))
            {
                retval = false;
            }
            else
            {
                CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
                StopToken = cancelTokenSource.Token;

                CommsBuffer.Add("Configure S100 PRO with Animations");
                String[] splittedStr = configStr.Split(new String[] { objSplStr }, StringSplitOptions.None);

                retval &= SendOperationMode(splittedStr[0]);
                if (splittedStr[6].Length > 0)
                {
                    retval &= SendAnimConfig(splittedStr[6].Split(new string[] { itSplStr }, StringSplitOptions.None));
                }
            }
            return retval;
        }

        private bool SendOperationMode(string mode)
        {
            bool retVal = true;
            _sendList.Clear();

            var operationModeBB = new ExtendedGaldeNo(false);
            operationModeBB.TXCommandEnum = 0xB1;
            operationModeBB.TXAddress = this._galdeNoAddr;
            operationModeBB.TXData = new List<byte> { byte.Parse(mode) };

            _sendList.Add(operationModeBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (operationModeBB == null ||
                operationModeBB.TXStatus != operationModeBB.RXStatus ||
                operationModeBB.TXStatus != Comms.Errors.Success ||
                operationModeBB.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        private bool SendAnimConfig(string[] animConfigItems)
        {
            bool retVal = true;
            _sendList.Clear();

            var animCfgBB = new ExtendedGaldeNo(false);
            animCfgBB.TXCommandEnum = 0xC1;
            animCfgBB.TXAddress = this._galdeNoAddr;
            List<byte> tmpList = new List<byte>();

            // Each state takes NUM_ANIMATION_FIELDS (15) consecutive items. The item count must be
            // a multiple of 15, or the index reads past the end of the array.
            for (int i = 0; i < animConfigItems.Length; i += NUM_ANIMATION_FIELDS)
            {
                tmpList.AddRange(GetStateBytes(animConfigItems, i));
            }
            animCfgBB.TXData = tmpList;

            _sendList.Add(animCfgBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (animCfgBB == null ||
                animCfgBB.TXStatus != animCfgBB.RXStatus ||
                animCfgBB.TXStatus != Comms.Errors.Success ||
                animCfgBB.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// One state's 15 items from item i, as NUM_BYTES_PER_STATE bytes: the type in bits 3:0,
        /// direction in bit 4 and haptic in bit 5; pattern in bits 7:5 and speed in bits 4:3; the
        /// sequence, sequence shift, chevron and four colour numbers one byte each; the audio type;
        /// then the two display lines. A name not in its list is sent as 0.
        /// </summary>
        private List<byte> GetStateBytes(string[] items, int i)
        {
            List<byte> tmpList = new List<byte>();

            byte val = (byte)(IndexOrZero(animationTypes, items[i]) & 0xF);
            val |= (byte)((IndexOrZero(directionOptions, items[i + 10]) & 1) << 4);
            val |= (byte)((IndexOrZero(falseTrueOptions, items[i + 11]) & 1) << 5);
            tmpList.Add(val);
            // For example, "Strobe" and "Fast" give (1<<5)|(2<<3) = 0x30.
            tmpList.Add((byte)(((IndexOrZero(patternOptions, items[i + 2]) & 7) << 5) | ((IndexOrZero(speedOptions, items[i + 1]) & 3) << 3)));
            for (int j = 3; j < 10; j++)
            {
                tmpList.Add(byte.Parse(items[i + j]));
            }
            tmpList.Add((byte)IndexOrZero(audioOptions, items[i + 12]));
            tmpList.AddRange(GetDisplayTextBytes(items[i + 13], NUM_BYTES_PER_DISPLAY_TEXT));
            tmpList.AddRange(GetDisplayTextBytes(items[i + 14], NUM_BYTES_PER_DISPLAY_TEXT));

            return tmpList;
        }

        private static int IndexOrZero(string[] options, string value)
        {
            return options.Contains(value) ? Array.IndexOf(options, value) : 0;
        }

        /// <summary>
        /// The low byte of each character, cut or padded with zeros to numBytesToWrite bytes.
        /// </summary>
        private List<byte> GetDisplayTextBytes(string displayText, int numBytesToWrite)
        {
            List<byte> retval = displayText.Select(c => (byte)c).Take(numBytesToWrite).ToList();
            // Fill out the rest of the text with 0
            for (int i = retval.Count; i < numBytesToWrite; i++)
            {
                retval.Add(0);
            }
            return retval;
        }

        /// <summary>
        /// preViewData is one state's 15 items joined by ";_,". The payload is the start (1) or
        /// stop (0) byte, one state record, then 100 and 10.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retVal = false; // assume failure

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Preview S100 Display");
            _sendList.Clear();

            var bb = new ExtendedGaldeNo(false);
            bb.TXAddress = this._galdeNoAddr;
            bb.TXCommandEnum = (byte)0xC6;
            List<byte> tmpList = new List<byte>();
            if (starting == true)
            {
                tmpList.Add(1); // Start preview
                tmpList.AddRange(GetStateBytes(preViewData.Split(new string[] { itSplStr }, StringSplitOptions.None), 0));
            }
            else
            {
                // The stop payload is an "Off" state at "Standard" speed, the same length as the
                // start payload.
                tmpList.Add(0); // Stop preview
                tmpList.Add(0);
                tmpList.Add(1 << 3);
                for (int i = 2; i < NUM_BYTES_PER_STATE; i++)
                {
                    tmpList.Add(0);
                }
            }
            // timer min max
            tmpList.Add(100);
            tmpList.Add(10);
            bb.TXData = tmpList;

            _sendList.Add(bb);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (bb != null &&
                bb.TXStatus == bb.RXStatus &&
                bb.TXStatus == Comms.Errors.Success &&
                bb.RXDataLength >= 5)
            {
                // success
                retVal = true;
            }
            else
            {
                if (bb.RXDataLength == 0)
                {
                    MessageBox.Show("No response from device. Please check the comms connection.");
                }
            }
            return retVal;
        }

        public bool PreviewState(int state, bool starting)
        {
            bool retVal = false; // assume failure
            return retVal;
        }

        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, String connectionType, String commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            this._galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.Ignore, 15, commPort, Comms.ConnectionType.SerialType, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Connected is set before the check and cleared again if the device does not answer.
            Connected = true;
            if (await Task.Run(() => VerifyCommWithDevice()))
            {
                retval = true;
            }
            else
            {
                Connected = false;
            }
            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// An address of 0 means "use the stored address". The reply must carry a 4-byte number,
        /// low byte first, and a version byte with the major version in the high nibble.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retVal = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Ignore;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0)
                {
                    galdenoaddress = this._galdeNoAddr;
                }
                _sendList.Clear();
                var bb = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = 0x40 };
                _sendList.Add(bb);
                _commsInterface.SyncTXRX(_sendList);
                if (bb != null &&
                    bb.TXStatus == Comms.Errors.Success &&
                    bb.RXStatus == Comms.Errors.Success &&
                    bb.RXDataLength >= 5)
                {
                    UInt32 dmNumber = BitConverter.ToUInt32(bb.RXData.Take(4).ToArray(), 0);
                    byte verByte = bb.RXData.Skip(4).First();
                    Version ver = new Version(verByte >> 4, verByte & 0x0F);
                    retVal = true;
                }
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Enforce;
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
        /// Returns "mode|-:states", the states in the form Configure takes, or an empty string when
        /// a reply is empty.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            var opModeBB = new ExtendedGaldeNo(false) { TXAddress = this._galdeNoAddr, TXCommandEnum = 0x91 };
            var animCfgBB = new ExtendedGaldeNo(false) { TXAddress = this._galdeNoAddr, TXCommandEnum = 0x81 };
            _sendList.Clear();
            _sendList.Add(opModeBB);
            _sendList.Add(animCfgBB);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (opModeBB.RXDataLength > 0 && animCfgBB.RXDataLength > 0)
                {
                    retVal = opModeBB.RXData[0] + objSplStr + ProcessAnimConfigData(animCfgBB.RXData);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
            _sendList.Clear();
            return retVal;
        }
        #endregion Public

        /// <summary>
        /// Reads NUM_STATE records of NUM_BYTES_PER_STATE bytes and writes each as its 15 items,
        /// names for the option fields and the display lines without their zero padding.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            List<string> items = new List<string>();
            for (int state = 0; state < NUM_STATE; state++)
            {
                List<byte> record = rXData.GetRange(state * NUM_BYTES_PER_STATE, NUM_BYTES_PER_STATE);
                items.Add(animationTypes[record[0] & 0xF]);
                items.Add(speedOptions[(record[1] >> 3) & 3]);
                items.Add(patternOptions[(record[1] >> 5) & 7]);
                for (int j = 2; j < 9; j++)
                {
                    items.Add(record[j].ToString());
                }
                items.Add(directionOptions[(record[0] >> 4) & 1]);
                items.Add(falseTrueOptions[(record[0] >> 5) & 1]);
                items.Add(audioOptions[record[9]]);
                items.Add(new string(record.Skip(10).Take(NUM_BYTES_PER_DISPLAY_TEXT).TakeWhile(b => b != 0).Select(b => (char)b).ToArray()));
                items.Add(new string(record.Skip(10 + NUM_BYTES_PER_DISPLAY_TEXT).TakeWhile(b => b != 0).Select(b => (char)b).ToArray()));
            }
            return string.Join(itSplStr, items);
        }
    }
}
