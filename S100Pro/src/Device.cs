// Follows K100ProDisp: S100ProVM's write string is twelve sections joined by "|-:" (mode, display,
// level, timer, PWM/PFM, sequence, states, input, output, truth table, touch IC, custom), its
// display-settings-only write is the marker followed by the display, touch IC, custom and input sections,
// and ReadConfiguration gives back thirteen sections: the colour table, then the mode, states, level,
// PWM/PFM, timer, display, sequence, input, output, truth table, touch IC and custom sections, in the
// order ReadDeviceCMDImpl takes them. As in 018, option fields go out as the names of S100ProVM's lists
// and come back as their indexes, numbers go both ways as numbers, and the mode chooses which of the
// mode, timer, level, PWM/PFM, sequence and state sections are sent. The command bytes of the sections
// 018 has are 018's; input, output, truth table, touch IC and custom are this driver's own (0xC7-0xCC,
// read 0x40 lower), and so are the byte layouts: a state is 018's packed type, speed and pattern bytes,
// one byte for each number and 018's zero-padded display text for each line, and the other sections are
// one byte for each item, 16 or 32 bits where an item does not fit a byte.
using System;
using System.IO;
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
        /// The 13 animation fields of a state, a threshold or the level base: 2 packed bytes, 7
        /// numbers and the audio type.
        /// </summary>
        private readonly int NUM_BYTES_PER_ANIM = 10;
        /// <summary>
        /// An animation record and two display lines.
        /// </summary>
        private readonly int NUM_BYTES_PER_STATE = 10 + 2 * 29;
        private readonly int NUM_COLORS = 14;
        private readonly int NUM_THRESHOLDS = 4;
        private readonly int NUM_LEVEL_BASE_ITEMS = 17;
        private readonly int NUM_LEVEL_THRESH_ITEMS = 21;
        private readonly int NUM_BYTES_PER_DATA_LABEL = 16;
        private readonly int NUM_BYTES_PER_VALUE_LABEL = 4;

        private const string objSplStr = "|-:";
        private const string itSplStr = ";_,";
        private const string writeOnlyDisplaySettingsString = "###WRITE_DISPLAY_SETTINGS_ONLY###";

        String[] animationTypes = new String[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave", "2 Color Quadrant", "4 Color Quadrant" };
        String[] speedOptions = new String[] { "Slow", "Standard", "Fast" };
        String[] patternOptions = new String[] { "Normal", "Strobe", "3-Pulse", "SOS" };
        String[] directionOptions = new String[] { "CW", "CCW" };
        String[] falseTrueOptions = new string[] { "False", "True" };
        String[] audioOptions = new String[] { "Off", "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
        String[] filtHystLevelOptions = new string[] { "None", "Low", "Medium", "High" };
        String[] barGraphOrientationOptions = new string[] { "1", "2", "3", "4" };
        String[] decimalPlacesOptions = new string[] { "0", "1", "2", "3" };

        /// <summary>
        /// The option list of each display item in the order of the display section, null for the
        /// deadspace, which is a number.
        /// </summary>
        String[][] displayOptions = new String[][]
        {
            new string[] { "White", "Black" },
            new string[] { "High", "Med", "Low", "Off" },
            new string[] { "Away From Orientation Marking", "Toward Orientation Marking" },
            new string[] { "Slow", "Standard", "Fast" },
            new string[] { "Small", "Large" },
            new string[] { "Auto", "On", "Off" },
            new string[] { "Auto", "On", "Off" },
            new string[] { "On", "Off" },
            new string[] { "Right", "Left" },
            new string[] { "Disabled", "Enabled" },
            null,
            new string[] { "Left", "Right", "Center" },
            new string[] { "Top", "Bottom", "Center" },
        };

        // Byte widths of the leading number items of the timer, PWM/PFM, input and output sections;
        // every later item is one byte.
        private static readonly int[] timerWidths = { 2 };
        private static readonly int[] pwmPfmWidths = { 1, 1, 2, 2, 4, 4 };
        private static readonly int[] inputWidths = { 2 };
        private static readonly int[] outputWidths = { 2, 2 };
        private static readonly int[] byteWidths = { };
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
        /// The full write sends the mode, the display, the sections of the mode (sequence and states
        /// in the truth-table and sequence modes, timer and level in the timer mode, PWM/PFM and level
        /// in the PWM/PFM mode, PWM/PFM and states in the pulse mode, none more in the demo mode), then
        /// the input, output, truth-table, touch IC and custom sections. The display-settings-only
        /// write sends its four sections. Each send result is ANDed, so one failure makes the call
        /// return false.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;
            String[] splittedStr = configStr.Split(new String[] { objSplStr }, StringSplitOptions.None);

            if (configStr.Contains(writeOnlyDisplaySettingsString))
            {
                CommsBuffer.Add("Configure S100 PRO Display Settings");
                retval &= Send(WriteCmds.DisplayCfg, GetDisplayBytes(splittedStr[1].Split(',')));
                retval &= Send(WriteCmds.TouchICCfg, GetTouchICBytes(splittedStr[2]));
                retval &= Send(WriteCmds.CustomCfg, GetNumberBytes(splittedStr[3].Split(','), byteWidths));
                retval &= Send(WriteCmds.InputCfg, GetNumberBytes(splittedStr[4].Split(','), inputWidths));
            }
            else
            {
                CommsBuffer.Add("Configure S100 PRO with Animations");
                retval &= Send(WriteCmds.OpMode, new List<byte> { byte.Parse(splittedStr[0]) });
                retval &= Send(WriteCmds.DisplayCfg, GetDisplayBytes(splittedStr[1].Split(',')));
                switch (Int32.Parse(splittedStr[0]))
                {
                    case (int)OpMode.TruthTable:
                    case (int)OpMode.Sequence:
                        retval &= Send(WriteCmds.SequenceModeCfg, GetNumberBytes(splittedStr[5].Split(','), byteWidths));
                        retval &= SendAnimConfig(splittedStr[6].Split(new string[] { itSplStr }, StringSplitOptions.None));
                        break;
                    case (int)OpMode.Timer:
                        retval &= Send(WriteCmds.TimerCfg, GetNumberBytes(splittedStr[3].Split(','), timerWidths));
                        retval &= Send(WriteCmds.LevelCfg, GetLevelBytes(splittedStr[2].Split(new string[] { itSplStr }, StringSplitOptions.None)));
                        break;
                    case (int)OpMode.PwmPfm:
                        retval &= Send(WriteCmds.PwmPfmCfg, GetNumberBytes(splittedStr[4].Split(','), pwmPfmWidths));
                        retval &= Send(WriteCmds.LevelCfg, GetLevelBytes(splittedStr[2].Split(new string[] { itSplStr }, StringSplitOptions.None)));
                        break;
                    case (int)OpMode.PulsePro:
                        retval &= Send(WriteCmds.PwmPfmCfg, GetNumberBytes(splittedStr[4].Split(','), pwmPfmWidths));
                        retval &= SendAnimConfig(splittedStr[6].Split(new string[] { itSplStr }, StringSplitOptions.None));
                        break;
                }
                retval &= Send(WriteCmds.InputCfg, GetNumberBytes(splittedStr[7].Split(','), inputWidths));
                retval &= Send(WriteCmds.OutputCfg, GetNumberBytes(splittedStr[8].Split(','), outputWidths));
                retval &= Send(WriteCmds.TruthtableCfg, GetNumberBytes(splittedStr[9].Split(','), byteWidths));
                retval &= Send(WriteCmds.TouchICCfg, GetTouchICBytes(splittedStr[10]));
                retval &= Send(WriteCmds.CustomCfg, GetNumberBytes(splittedStr[11].Split(','), byteWidths));
            }
            return retval;
        }

        private bool Send(WriteCmds command, List<byte> data)
        {
            bool retVal = true;
            _sendList.Clear();

            var writeBB = new ExtendedGaldeNo(false);
            writeBB.TXCommandEnum = (byte)command;
            writeBB.TXAddress = this._galdeNoAddr;
            writeBB.TXData = data;

            _sendList.Add(writeBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (writeBB == null ||
                writeBB.TXStatus != writeBB.RXStatus ||
                writeBB.TXStatus != Comms.Errors.Success ||
                writeBB.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        private bool SendAnimConfig(string[] animConfigItems)
        {
            List<byte> tmpList = new List<byte>();

            // Each state takes NUM_ANIMATION_FIELDS (15) consecutive items. The item count must be
            // a multiple of 15, or the index reads past the end of the array.
            for (int i = 0; i < animConfigItems.Length; i += NUM_ANIMATION_FIELDS)
            {
                tmpList.AddRange(GetStateBytes(animConfigItems, i));
            }
            return Send(WriteCmds.AnimCfg, tmpList);
        }

        /// <summary>
        /// One state's 15 items from item i, as NUM_BYTES_PER_STATE bytes: its animation record,
        /// then the two display lines.
        /// </summary>
        private List<byte> GetStateBytes(string[] items, int i)
        {
            List<byte> tmpList = GetAnimBytes(items, i);
            tmpList.AddRange(GetDisplayTextBytes(items[i + 13], NUM_BYTES_PER_DISPLAY_TEXT));
            tmpList.AddRange(GetDisplayTextBytes(items[i + 14], NUM_BYTES_PER_DISPLAY_TEXT));
            return tmpList;
        }

        /// <summary>
        /// The 13 animation items from item i (type, speed, pattern, sequence, sequence shift,
        /// chevron, colours 1-4, direction, haptic, audio type) as NUM_BYTES_PER_ANIM bytes: the
        /// type in bits 3:0, direction in bit 4 and haptic in bit 5; pattern in bits 7:5 and speed
        /// in bits 4:3; the sequence, sequence shift, chevron and four colour numbers one byte each;
        /// the audio type. A name not in its list is sent as 0.
        /// </summary>
        private List<byte> GetAnimBytes(string[] items, int i)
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

            return tmpList;
        }

        /// <summary>
        /// The level section: the base (four numbers and an animation record), each threshold (six
        /// numbers, two display lines and an animation record), then the general items: filter and
        /// hysteresis levels, data label, four flags and three numbers, the 16-bit low and high
        /// scale values, value label, a flag, bar-graph orientation, a number, decimal places and a
        /// flag.
        /// </summary>
        private List<byte> GetLevelBytes(string[] items)
        {
            List<byte> tmpList = new List<byte>();

            for (int j = 0; j < 4; j++)
            {
                tmpList.Add(byte.Parse(items[j]));
            }
            tmpList.AddRange(GetAnimBytes(items, 4));

            int i = NUM_LEVEL_BASE_ITEMS;
            for (int t = 0; t < NUM_THRESHOLDS; t++)
            {
                for (int j = 0; j < 6; j++)
                {
                    tmpList.Add(byte.Parse(items[i + j]));
                }
                tmpList.AddRange(GetDisplayTextBytes(items[i + 6], NUM_BYTES_PER_DISPLAY_TEXT));
                tmpList.AddRange(GetDisplayTextBytes(items[i + 7], NUM_BYTES_PER_DISPLAY_TEXT));
                tmpList.AddRange(GetAnimBytes(items, i + 8));
                i += NUM_LEVEL_THRESH_ITEMS;
            }

            tmpList.Add((byte)IndexOrZero(filtHystLevelOptions, items[i]));
            tmpList.Add((byte)IndexOrZero(filtHystLevelOptions, items[i + 1]));
            tmpList.AddRange(GetDisplayTextBytes(items[i + 2], NUM_BYTES_PER_DATA_LABEL));
            for (int j = 3; j < 7; j++)
            {
                tmpList.Add((byte)IndexOrZero(falseTrueOptions, items[i + j]));
            }
            for (int j = 7; j < 10; j++)
            {
                tmpList.Add(byte.Parse(items[i + j]));
            }
            tmpList.AddRange(BitConverter.GetBytes(ushort.Parse(items[i + 10])));
            tmpList.AddRange(BitConverter.GetBytes(ushort.Parse(items[i + 11])));
            tmpList.AddRange(GetDisplayTextBytes(items[i + 12], NUM_BYTES_PER_VALUE_LABEL));
            tmpList.Add((byte)IndexOrZero(falseTrueOptions, items[i + 13]));
            tmpList.Add((byte)IndexOrZero(barGraphOrientationOptions, items[i + 14]));
            tmpList.Add(byte.Parse(items[i + 15]));
            tmpList.Add((byte)IndexOrZero(decimalPlacesOptions, items[i + 16]));
            tmpList.Add((byte)IndexOrZero(falseTrueOptions, items[i + 17]));

            return tmpList;
        }

        /// <summary>
        /// One byte per display item: the index of its name, or the number for the deadspace.
        /// </summary>
        private List<byte> GetDisplayBytes(string[] items)
        {
            List<byte> tmpList = new List<byte>();
            for (int i = 0; i < displayOptions.Length; i++)
            {
                tmpList.Add(displayOptions[i] == null ? byte.Parse(items[i]) : (byte)IndexOrZero(displayOptions[i], items[i]));
            }
            return tmpList;
        }

        /// <summary>
        /// The touch sensitivity, a signed byte.
        /// </summary>
        private List<byte> GetTouchICBytes(string item)
        {
            return new List<byte> { (byte)sbyte.Parse(item) };
        }

        /// <summary>
        /// Each item low byte first, widths[i] bytes wide, or one byte past the end of widths.
        /// </summary>
        private static List<byte> GetNumberBytes(string[] items, int[] widths)
        {
            List<byte> tmpList = new List<byte>();
            for (int i = 0; i < items.Length; i++)
            {
                tmpList.AddRange(BitConverter.GetBytes(long.Parse(items[i])).Take(i < widths.Length ? widths[i] : 1));
            }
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

            var previewBB = new ExtendedGaldeNo(false);
            previewBB.TXAddress = this._galdeNoAddr;
            previewBB.TXCommandEnum = 0xC6;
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
            previewBB.TXData = tmpList;

            _sendList.Add(previewBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (previewBB != null &&
                previewBB.TXStatus == previewBB.RXStatus &&
                previewBB.TXStatus == Comms.Errors.Success &&
                previewBB.RXDataLength >= 5)
            {
                // success
                retVal = true;
            }
            else
            {
                if (previewBB.RXDataLength == 0)
                {
                    MessageBox.Show("No response from device. Please check the comms connection.");
                }
            }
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
                var identityBB = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(identityBB);
                _commsInterface.SyncTXRX(_sendList);
                if (identityBB != null &&
                    identityBB.TXStatus == Comms.Errors.Success &&
                    identityBB.RXStatus == Comms.Errors.Success &&
                    identityBB.RXDataLength >= 5)
                {
                    UInt32 dmNumber = BitConverter.ToUInt32(identityBB.RXData.Take(4).ToArray(), 0);
                    byte verByte = identityBB.RXData.Skip(4).First();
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
        /// Returns the thirteen sections joined by "|-:", or an empty string when a reply is empty.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = string.Empty;
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            ReadCmds[] readCmds = { ReadCmds.ColorCfg, ReadCmds.OpMode, ReadCmds.AnimCfg, ReadCmds.LevelCfg, ReadCmds.PwmPfmCfg, ReadCmds.TimerCfg,
                ReadCmds.DisplayCfg, ReadCmds.SequenceModeCfg, ReadCmds.InputCfg, ReadCmds.OutputCfg, ReadCmds.TruthtableCfg, ReadCmds.TouchICCfg, ReadCmds.CustomCfg };
            Func<byte[], string>[] processors = { ProcessColorConfigData, d => d[0].ToString(), ProcessAnimConfigData, ProcessLevelConfigData,
                d => GetNumberString(d, pwmPfmWidths), d => GetNumberString(d, timerWidths), d => GetNumberString(d, byteWidths),
                d => GetNumberString(d, byteWidths), d => GetNumberString(d, inputWidths), d => GetNumberString(d, outputWidths),
                d => GetNumberString(d, byteWidths), d => ((sbyte)d[0]).ToString(), d => GetNumberString(d, byteWidths) };

            List<ExtendedGaldeNo> readBBs = readCmds.Select(c => new ExtendedGaldeNo(false) { TXAddress = this._galdeNoAddr, TXCommandEnum = (byte)c }).ToList();
            _sendList.Clear();
            _sendList.AddRange(readBBs);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (readBBs.All(bb => bb.RXDataLength > 0))
                {
                    retVal = string.Join(objSplStr, readBBs.Select((bb, i) => processors[i](bb.RXData.ToArray())));
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                ShowReadFailure();
            }
            _sendList.Clear();
            return retVal;
        }
        #endregion Public

        /// <summary>
        /// Kept out of ReadConfiguration, so that a read runs where there is no WPF (the tests).
        /// </summary>
        private static void ShowReadFailure()
        {
            MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
        }

        /// <summary>
        /// The x and y of each of the NUM_COLORS colours, 16 bits each, as 28 numbers.
        /// </summary>
        private string ProcessColorConfigData(byte[] rXData)
        {
            return string.Join(",", Enumerable.Range(0, NUM_COLORS * 2).Select(i => BitConverter.ToUInt16(rXData, i * 2)));
        }

        /// <summary>
        /// Reads NUM_STATE records of NUM_BYTES_PER_STATE bytes and writes each as its 15 items,
        /// indexes for the option fields and the display lines without their zero padding.
        /// </summary>
        private string ProcessAnimConfigData(byte[] rXData)
        {
            List<string> items = new List<string>();
            for (int state = 0; state < NUM_STATE; state++)
            {
                byte[] record = rXData.Skip(state * NUM_BYTES_PER_STATE).Take(NUM_BYTES_PER_STATE).ToArray();
                items.AddRange(GetAnimItems(record.Take(NUM_BYTES_PER_ANIM).ToArray()));
                items.Add(GetDisplayTextString(record.Skip(NUM_BYTES_PER_ANIM).Take(NUM_BYTES_PER_DISPLAY_TEXT).ToArray()));
                items.Add(GetDisplayTextString(record.Skip(NUM_BYTES_PER_ANIM + NUM_BYTES_PER_DISPLAY_TEXT).ToArray()));
            }
            return string.Join(itSplStr, items);
        }

        /// <summary>
        /// The 13 animation items of a record GetAnimBytes wrote, as numbers.
        /// </summary>
        private IEnumerable<string> GetAnimItems(byte[] record)
        {
            List<int> items = new List<int> { record[0] & 0xF, (record[1] >> 3) & 3, (record[1] >> 5) & 7 };
            items.AddRange(record.Skip(2).Take(7).Select(b => (int)b));
            items.Add((record[0] >> 4) & 1);
            items.Add((record[0] >> 5) & 1);
            items.Add(record[9]);
            return items.Select(i => i.ToString());
        }

        /// <summary>
        /// The level section GetLevelBytes wrote, its items joined by ";_,": numbers, indexes for
        /// the option fields, 0 or 1 for the flags, and the texts.
        /// </summary>
        private string ProcessLevelConfigData(byte[] rXData)
        {
            List<string> items = new List<string>();
            using (MemoryStream mem = new MemoryStream(rXData))
            using (BinaryReader reader = new BinaryReader(mem))
            {
                for (int j = 0; j < 4; j++)
                {
                    items.Add(reader.ReadByte().ToString());
                }
                items.AddRange(GetAnimItems(reader.ReadBytes(NUM_BYTES_PER_ANIM)));

                for (int t = 0; t < NUM_THRESHOLDS; t++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        items.Add(reader.ReadByte().ToString());
                    }
                    items.Add(GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_DISPLAY_TEXT)));
                    items.Add(GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_DISPLAY_TEXT)));
                    items.AddRange(GetAnimItems(reader.ReadBytes(NUM_BYTES_PER_ANIM)));
                }

                items.Add(reader.ReadByte().ToString());
                items.Add(reader.ReadByte().ToString());
                items.Add(GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_DATA_LABEL)));
                for (int j = 3; j < 10; j++)
                {
                    items.Add(reader.ReadByte().ToString());
                }
                items.Add(reader.ReadUInt16().ToString());
                items.Add(reader.ReadUInt16().ToString());
                items.Add(GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_VALUE_LABEL)));
                for (int j = 13; j < 18; j++)
                {
                    items.Add(reader.ReadByte().ToString());
                }
            }
            return string.Join(itSplStr, items);
        }

        /// <summary>
        /// The numbers GetNumberBytes wrote with these widths, joined by commas, up to the end of
        /// the data.
        /// </summary>
        private static string GetNumberString(byte[] rXData, int[] widths)
        {
            List<string> items = new List<string>();
            for (int i = 0, pos = 0; pos < rXData.Length; i++)
            {
                int width = i < widths.Length ? widths[i] : 1;
                byte[] number = new byte[8];
                Array.Copy(rXData, pos, number, 0, width);
                items.Add(BitConverter.ToInt64(number, 0).ToString());
                pos += width;
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// The text up to the first zero byte, one character per byte.
        /// </summary>
        private static string GetDisplayTextString(byte[] rawDisplayTextBytes)
        {
            return new string(rawDisplayTextBytes.TakeWhile(b => b != 0).Select(b => (char)b).ToArray());
        }

        /// <summary>
        /// The numeric values are sent as the operation mode byte, and Configure switches on them.
        /// </summary>
        private enum OpMode
        {
            TruthTable = 0,
            Sequence,
            Timer,
            PwmPfm,
            PulsePro
        };

        private enum ReadCmds
        {
            OpMode = 0x91,
            AnimCfg = 0x81,
            LevelCfg = 0x8A,
            DisplayCfg = 0x9E,
            ColorCfg = 0x84,
            TimerCfg = 0x82,
            PwmPfmCfg = 0xA4,
            SequenceModeCfg = 0x83,
            InputCfg = 0x87,
            OutputCfg = 0x88,
            TruthtableCfg = 0x89,
            TouchICCfg = 0x8B,
            CustomCfg = 0x8C
        };
        private enum WriteCmds
        {
            OpMode = 0xB1,
            AnimCfg = 0xC1,
            LevelCfg = 0xCA,
            DisplayCfg = 0xBE,
            TimerCfg = 0xC2,
            PwmPfmCfg = 0xE4,
            SequenceModeCfg = 0xC3,
            InputCfg = 0xC7,
            OutputCfg = 0xC8,
            TruthtableCfg = 0xC9,
            TouchICCfg = 0xCB,
            CustomCfg = 0xCC
        };
    }
}
