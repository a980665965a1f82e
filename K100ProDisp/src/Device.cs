/*
 * Translates between delimited configuration text and the device's packed binary payloads, sending
 * each payload through a synchronous comms object. Configure splits the text into sections on
 * "|-:". It always writes the op mode and display settings, then writes two further blocks chosen
 * by the op mode. ReadConfiguration sends ten read requests in one exchange and turns each reply
 * back into delimited numeric text. Every write builds one message addressed with the stored
 * address and passes it through the shared send list. A write counts as good only when both
 * statuses are Success. ConnectAsync sets that address and configures the link used by later
 * calls.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommsLib;
using SensonixIFCs;
using System.Text;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using System.IO;

using System.IO.Ports;

namespace K100ProDisp
{
    /// <summary>
    /// An instance owns one comms object for its whole life. Every message it sends carries
    /// _galdeNoAddr. Every exchange goes through _sendList, which each sending method clears before
    /// filling and clears again after reading the reply, so between calls the list is empty.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        // Basic dev names
        private const string _devName = "K100ProDisp";

        /// <summary>
        /// Static, so VerifyCommWithDevice calls on all Device instances take turns, not only calls
        /// on the same instance.
        /// </summary>
        private static object CommsLock = new object();
        /// <summary>
        /// Created in the constructor and never replaced. CommsBuffer, StopToken and every SyncTXRX
        /// call go through it, and ConnectAsync reconfigures this same object in place.
        /// </summary>
        private ISyncComms _commsInterface = null;

        /// <summary>
        /// Target address for every outgoing message. It stays 0 from the constructor until
        /// ConnectAsync stores the caller's address. VerifyCommWithDevice also falls back to this
        /// value when it is given 0.
        /// </summary>
        private byte _galdeNoAddr;
        /// <summary>
        /// Backing field shared by Connected and IsConnected. ConnectAsync sets it true before
        /// probing the device and back to false when the probe fails.
        /// </summary>
        private bool _commandConnected;

        // static send list, to avoid allocation and garbage collection
        private List<IMessage> _sendList;

        #region Private Members
        // Effect Data
        private readonly int NUM_BYTES_PER_STATE = 33;
        /// <summary>
        /// ProcessAnimConfigData decodes exactly this many states of NUM_BYTES_PER_STATE (33) bytes
        /// each: four packed bytes plus 29 text bytes. The animation reply therefore needs at least
        /// 16 × 33 = 528 bytes.
        /// </summary>
        private readonly int NUM_STATE = 16;
        /// <summary>
        /// Count of strings per state in the list SendAnimConfig receives, in slot order: type
        /// name, two numbers, two intensity names, speed, pattern, volume, audio, text.
        /// </summary>
        private readonly int NUM_ANIMATION_FIELDS = 10;
        /// <summary>
        /// Fixed text width of one state on the wire. GetDisplayTextBytes pads or cuts to it, and
        /// the four packed bytes plus these 29 make up the 33-byte state.
        /// </summary>
        private readonly int NUM_BYTES_PER_DISPLAY_TEXT = 29;
        /// <summary>
        /// Width of the base-level text and of each threshold's text in the level block, both
        /// written and read at 32 bytes.
        /// </summary>
        private readonly int NUM_BYTES_PER_LEVEL_DISPLAY_STRING = 32;
        /// <summary>
        /// Width of the data label in the general part of the level block; the value label that
        /// follows is 4 bytes.
        /// </summary>
        private readonly int NUM_BYTES_PER_GENERAL_LEVEL_DATA_LABEL = 16;
        private readonly int NUM_BYTES_PER_GENERAL_LEVEL_VALUE_LABEL = 4;

        /// <summary>
        /// The color reply holds 14 × 4 = 56 bytes, read as 28 unsigned 16-bit values, followed by
        /// one brightness byte per color. The reply therefore needs at least 70 bytes.
        /// </summary>
        private readonly int NUM_COLORS = 14;
        private readonly int NUM_BYTES_PER_COLOR = 4;
        /// <summary>
        /// Four threshold blocks follow the base level. Each one is 41 bytes on the wire (5 raw
        /// bytes, 32 text bytes, 4 packed bytes) and 16 strings in the outgoing list.
        /// </summary>
        private readonly int NUM_THRESHOLDS = 4;
        /// <summary>
        /// In the outgoing level list, slots 0–11 describe the base level, so the first threshold
        /// starts at slot 12.
        /// </summary>
        private readonly int NUM_BASE_LEVEL_ITEMS = 12;
        /// <summary>
        /// Each threshold takes 16 slots. After four thresholds the general items begin at slot 12
        /// + 64 = 76 and run to 87, so the list needs at least 88 entries.
        /// </summary>
        private readonly int NUM_LEVEL_THRESH_ITEMS = 16;

        /// <summary>
        /// Separates the top-level sections of a configuration string, both in the text Configure
        /// splits and in the text ReadConfiguration builds.
        /// </summary>
        private const string objSplStr = "|-:";
        /// <summary>
        /// Separates the items inside the animation and level sections, and the fields of a preview
        /// string.
        /// </summary>
        private const string itSplStr = ";_,";
        /// <summary>
        /// When this text appears anywhere in the string given to Configure, only the display
        /// section is written and all other sections are ignored.
        /// </summary>
        private const string writeOnlyDisplaySettingsString = "###WRITE_DISPLAY_SETTINGS_ONLY###";

        /// <summary>
        /// Each option array turns a name into its index, and that index is what gets bit-packed
        /// into a payload; a name not in the array encodes as 0. This array feeds both animation
        /// intensities and the display brightness, so "Custom" encodes as 4.
        /// </summary>
        String[] intensityOptions = new String[] { "High", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Eight names, so any index fits in the low nibble. For example, "Flash" encodes as 2 and
        /// "Color Sweep" as 7.
        /// </summary>
        String[] animationTypes = new String[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Intensity Sweep", "Color Sweep" };
        /// <summary>
        /// The speed index is masked to two bits before packing, so "Custom" encodes as 3.
        /// </summary>
        String[] speedOptions = new String[] { "Slow", "Standard", "Fast", "Custom" };
        /// <summary>
        /// The pattern index is masked to three bits and packed into bits 5–7. "Random" encodes as
        /// 3.
        /// </summary>
        String[] patternOptions = new String[] { "Normal", "Strobe", "3-Pulse", "Random" };
        String[] volumeOptions = new String[] { "Off", "Low", "Medium", "High" };
        /// <summary>
        /// Used when writing: the index (0–13) goes into the upper six bits of an audio byte. On
        /// read, the device value is looked up here to get a name, and that name is then searched
        /// in audioOptionsProEditor.
        /// </summary>
        String[] audioOptions = new String[] { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "8", "Jingle", "Melody 1", "Melody 2", "Melody 3", "Custom" };
        /// <summary>
        /// Twelve names, with "8" and "Custom" absent. On read, device values for those two become
        /// 0, and "Jingle" (device 9) becomes 8.
        /// </summary>
        String[] audioOptionsProEditor = new String[] { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
        String[] displayTextColorOptions = new string[] { "White", "Black" };
        String[] displayScrollDirectionOptions = new string[] { "CCW", "CW" };
        String[] displayScrollModeOptions = new string[] { "Auto", "On", "Off" };
        String[] displayOrientationOptions = new string[] { "Bottom", "Top", "Left", "Right" };
        /// <summary>
        /// Written order: "3" encodes as 0, "1" as 1, "2" as 2 and "4" as 3. On read, the device
        /// value is turned back into its name here and then indexed in
        /// proEditorBarGraphOrientationOptions, so device 0 becomes "3" and then 2.
        /// </summary>
        String[] barGraphOrientationOptions = new string[] { "3", "1", "2", "4" };
        String[] proEditorBarGraphOrientationOptions = new string[] { "1", "2", "3", "4" };
        String[] displayJustificationOptions = new string[] { "Left", "Right", "Center" };
        /// <summary>
        /// "Disabled" encodes as 0 and "Enabled" as 1. This array fills the single-bit mirror,
        /// deadspace and fill-with-value display fields.
        /// </summary>
        String[] disabledEnabledOptions = new string[] { "Disabled", "Enabled" };
        String[] filtHystLevelOptions = new string[] { "None", "Low", "Medium", "High" };
        /// <summary>
        /// falseTrueOptions encodes "True" as 1, while trueFalseOptions encodes "True" as 0. The
        /// level block writes its show-value flag through trueFalseOptions, and
        /// ProcessLevelConfigData inverts that byte back.
        /// </summary>
        String[] falseTrueOptions = new string[] { "False", "True" };
        String[] trueFalseOptions = new string[] { "True", "False" };
        /// <summary>
        /// The names are the digits themselves, so "2" encodes as 2 and anything else as 0.
        /// </summary>
        String[] decimalPlacesOptions = new string[] { "0", "1", "2", "3" };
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
        /// <summary>
        /// Passes straight through to the comms object's collection. Each public operation adds a
        /// status line here before it sends.
        /// </summary>
        public ObservableCollection<string> CommsBuffer => _commsInterface.CommsBuffer;
        /// <summary>
        /// Reads and writes StopTraffic on the comms object. Configure, ConfigureDisplaySettings,
        /// PreviewNewState and ReadConfiguration each assign a token from a newly made
        /// CancellationTokenSource before sending.
        /// </summary>
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set
            {
                _commsInterface.StopTraffic = value;
            }
        }

        /// <summary>
        /// Plain flag set by ConnectAsync; nothing in the send paths checks it before sending.
        /// </summary>
        public bool Connected
        {
            get { return _commandConnected; }
            set
            {
                _commandConnected = value;
            }
        }

        /// <summary>
        /// The same value as Connected under a second name; both write the same field.
        /// </summary>
        public bool IsConnected
        {
            get { return Connected; }
            set { Connected = value; }
        }

        #endregion Properties

        #region Public
        /// <summary>
        /// Returns true only if every step it ran reported success. Because &amp;= always evaluates
        /// its right side, each later step still runs after an earlier failure, so a failed op-mode
        /// write does not stop the display write. Malformed text throws: fewer than seven sections
        /// raises IndexOutOfRangeException, and text that is not a number where one is parsed
        /// raises FormatException.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;
            // Routes to a display-only write. That path still needs the display items in section 1
            // after a "|-:" separator.
            if (configStr.Contains(writeOnlyDisplaySettingsString))
            {
                retval = ConfigureDisplaySettings(configStr);
            }
            else
            {
                CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
                StopToken = cancelTokenSource.Token;

                CommsBuffer.Add("Configure K100 PRO with Animations");
                // Split the data string and parse operation mode from it
                String[] splittedStr = configStr.Split(new String[] { objSplStr }, StringSplitOptions.None);
                string operationMode = splittedStr[0];
                string[] displayCfgCBStrArray = splittedStr[1].Split(',');
                string[] levGenCfgCBStrArray = splittedStr[2].Split(new string[] { itSplStr }, StringSplitOptions.None);
                string[] timerCfgCBStrArray = splittedStr[3].Split(',');
                string[] pwmPfmCfgCBStrArray = splittedStr[4].Split(',');
                string[] sequenceModeCBStrArray = splittedStr[5].Split(',');
                string[] levAnimCfgCBStrArray = splittedStr[6].Split(new string[] { itSplStr }, StringSplitOptions.None);

                // Op mode and display settings go out first for every mode, before the
                // mode-specific blocks.
                retval &= SendOperationMode(operationMode);
                retval &= SendDisplayConfig(displayCfgCBStrArray); 
                // now take the operation mode and deal with what we need to.
                switch (Int32.Parse(operationMode))
                {
                    case (int)OpMode.TruthTable:
                    case (int)OpMode.Sequence:
                        {
                            retval &= SendSequenceModeConfig(sequenceModeCBStrArray);
                            retval &= SendAnimConfig(levAnimCfgCBStrArray);
                            break;
                        }
                    case (int)OpMode.Timer:
                        {
                            retval &= SendTimerConfig(timerCfgCBStrArray);
                            retval &= SendLevelThreshConfig(levGenCfgCBStrArray);
                            break;
                        }
                    case (int)OpMode.PwmPfm:
                        {
                            retval &= SendPwmPfmInputConfig(pwmPfmCfgCBStrArray);
                            retval &= SendLevelThreshConfig(levGenCfgCBStrArray);
                            break;
                        }
                    case (int)OpMode.PulsePro:
                        {
                            retval &= SendPwmPfmInputConfig(pwmPfmCfgCBStrArray);
                            retval &= SendAnimConfig(levAnimCfgCBStrArray);
                            break;
                        }
                }
            }
            return retval;
        }

        /// <summary>
        /// Uses only section 1 of the string as the comma-separated display items. A string without
        /// a "|-:" separator makes the [1] index throw IndexOutOfRangeException.
        /// </summary>
        public bool ConfigureDisplaySettings(String configStr)
        {
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Configure K100 PRO Display Settings");
            string[] displayCfgCBStrArray = configStr.Split(new string[] { objSplStr }, StringSplitOptions.None)[1].Split(',');
            return SendDisplayConfig(displayCfgCBStrArray);
        }

        /// <summary>
        /// Sends one message whose only data byte is the mode number parsed from text, so "3" sends
        /// byte 3. Text outside 0–255 throws OverflowException from byte.Parse.
        /// </summary>
        private bool SendOperationMode(string mode)
        {
            bool retVal = true;
            _sendList.Clear();

            var operationModeBB = new ExtendedGaldeNo(false);
            //Populate galdeno addr and command
            operationModeBB.TXCommandEnum = (byte)WriteCmds.OpMode;
            operationModeBB.TXAddress = this._galdeNoAddr;
            //Populate tx data array
            List<byte> tmpList = new List<byte>();
            tmpList.Add(byte.Parse(mode));
            operationModeBB.TXData = tmpList;

            // send it
            _sendList.Add(operationModeBB);
            // SyncTXRX fills in this message's statuses and reply. The check below treats the
            // write as good only when TXStatus and RXStatus both equal Comms.Errors.Success and
            // the reply length is not negative.
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (operationModeBB == null ||
                operationModeBB.TXStatus != operationModeBB.RXStatus ||
                operationModeBB.TXStatus != Comms.Errors.Success ||
                operationModeBB.RXDataLength < 0)
            {
                retVal = false;
            }
            // Cleared again so the shared list holds no message once this method returns.
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Encodes each group of ten strings into 33 bytes and sends all groups in one message, so
        /// 16 states give 528 data bytes. A list whose length is not a multiple of ten makes the
        /// last group index past the end and throw IndexOutOfRangeException.
        /// </summary>
        private bool SendAnimConfig(string[] animConfigItems)
        {
            bool retVal = true;
            _sendList.Clear();

            var animCfgBB = new ExtendedGaldeNo(false);
            //Populate galdeno addr and command
            animCfgBB.TXCommandEnum = (byte)WriteCmds.AnimCfg;
            animCfgBB.TXAddress = this._galdeNoAddr;
            //Populate tx data array
            List<byte> tmpList = new List<byte>();
            tmpList.Clear();

            // Per group: byte 0 holds slot 1's low nibble above the animation index. Byte 1 holds
            // pattern in bits 5–7, speed in bits 3–4 and the slot 3 intensity in bits 0–2. Byte 2
            // holds the slot 4 intensity in bits 4–6 above slot 2's low nibble. Byte 3 holds audio
            // in bits 2–7 above volume in bits 0–1. Then come 29 text bytes.
            for (int i = 0; i < animConfigItems.Length; i += NUM_ANIMATION_FIELDS)
            {
                // Starting from 0xF and ANDing with the index leaves any index 0–15 unchanged, so
                // all eight names survive. An unknown name becomes 0, the index of "Off".
                byte animTypeByte = 0xF; // set the bits 3:0 the same way as the PC code
                if (animationTypes.Contains(animConfigItems[i]))
                {
                    animTypeByte &= (byte)(Array.IndexOf(animationTypes, animConfigItems[i]));
                }
                else
                {
                    animTypeByte = 0;
                }
                // Example: "Flash" (index 2) with slot 1 = "3" gives (3 << 4) | 2 = 0x32. Only the
                // low four bits of the number are kept, so "19" acts like 3.
                byte val = (byte)((((byte.Parse(animConfigItems[i + 1])) & 0xF) << 4) | animTypeByte);
                tmpList.Add(val);
                byte intensityByte = 0;
                if (intensityOptions.Contains(animConfigItems[i + 3]))
                {
                    intensityByte = (byte)(Array.IndexOf(intensityOptions, animConfigItems[i + 3]));
                    intensityByte &= 7;
                }

                byte speedByte = 0;
                if (speedOptions.Contains(animConfigItems[i + 5]))
                {
                    speedByte = (byte)(Array.IndexOf(speedOptions, animConfigItems[i + 5]));
                    speedByte = (byte)((speedByte & 3) << 3);
                }
                byte patternByte = 0;
                if (patternOptions.Contains(animConfigItems[i + 6]))
                {
                    patternByte = (byte)(Array.IndexOf(patternOptions, animConfigItems[i + 6]));
                    patternByte = (byte)((patternByte & 7) << 5);
                }
                // Example: "Med" (1), "Fast" (2 << 3 = 16) and "Strobe" (1 << 5 = 32) combine to
                // 49. The three fields do not overlap, so OR-ing them loses no bits.
                byte val2 = (byte)(patternByte | speedByte | intensityByte);
                tmpList.Add(val2);
                byte val3 = (byte)((byte.Parse(animConfigItems[i + 2])) & 0xF);
                byte intensityByte2 = 0;
                if (intensityOptions.Contains(animConfigItems[i + 4]))
                {
                    intensityByte2 = (byte)(Array.IndexOf(intensityOptions, animConfigItems[i + 4]));
                    intensityByte2 = (byte)((intensityByte2 & 7) << 4);
                }
                // Example: slot 2 = "5" with "Low" (2 << 4 = 32) gives 37. Bit 7 stays clear
                // because the intensity is masked to three bits before shifting.
                byte val4 = (byte)(intensityByte2 | val3);
                tmpList.Add(val4);
                byte volumeByte = 0;
                if (volumeOptions.Contains(animConfigItems[i + 7]))
                {
                    volumeByte = (byte)(Array.IndexOf(volumeOptions, animConfigItems[i + 7]));
                    volumeByte &= 3;
                }
                byte audioTypeByte = 0;
                if (audioOptions.Contains(animConfigItems[i + 8]))
                {
                    audioTypeByte = (byte)(Array.IndexOf(audioOptions, animConfigItems[i + 8]));
                    audioTypeByte = (byte)((audioTypeByte & 63) << 2);
                }
                // Example: "High" volume (3) with "Siren" (5 << 2 = 20) gives 23. The 0–13 audio
                // index always fits in the six bits above volume.
                byte val5 = (byte)(audioTypeByte | volumeByte);
                tmpList.Add(val5);
                // The display text is padded with zeros, or cut, to 29 bytes.
                foreach (Byte b in GetDisplayTextBytes(animConfigItems[i + 9], NUM_BYTES_PER_DISPLAY_TEXT))
                {
                    tmpList.Add(b);
                }
            }
            // One message carries every group back to back, so the payload length is 33 times the
            // number of groups.
            animCfgBB.TXData = tmpList;

            // send it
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
        /// Builds one 233-byte message from an 88-entry list: 37 bytes for the base level, 41 for
        /// each of four thresholds and 32 for general settings. The packed animation bytes use the
        /// same bit layout as SendAnimConfig, but their strings come from different slots.
        /// </summary>
        private bool SendLevelThreshConfig(string[] levelCfgItems)
        {
            bool retVal = true;
            _sendList.Clear();

            var levelCfgBB = new ExtendedGaldeNo(false)
            {
                TXAddress = this._galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.LevelCfg
            };
            // i is set to 12 before the threshold loop and marks where the general items start
            // once the loop ends.
            int i = 0; //We need this below
            List<byte> tmpList = new List<byte>();
            // Slot 0 is parsed as a plain byte, so it must be a number from 0 to 255.
            tmpList.Add(byte.Parse(levelCfgItems[0])); // Base Level Lock not changeable
            foreach (Byte b in GetDisplayTextBytes(levelCfgItems[1], NUM_BYTES_PER_LEVEL_DISPLAY_STRING))
            {
                tmpList.Add(b);
            }
            // Base slots: 2 animation name, 3 pattern, 4 speed, 5 number for the high nibble of
            // byte 0, 6 intensity, 7 number for the low nibble of the third packed byte, 8 second
            // intensity, 10 volume, 11 audio. Slot 9 is not read.
            byte animTypeByte = 0xF; // set the bits 3:0 the same way as the PC code
            if (animationTypes.Contains(levelCfgItems[2]))
            {
                animTypeByte &= (byte)(Array.IndexOf(animationTypes, levelCfgItems[2]));
            }
            else
            {
                animTypeByte = 0;
            }
            // Example: "Steady" (1) with slot 5 = "2" gives (2 << 4) | 1 = 33.
            byte val = (byte)((((byte.Parse(levelCfgItems[5])) & 0xF) << 4) | animTypeByte);
            tmpList.Add(val);
            byte intensityByte = 0;
            if (intensityOptions.Contains(levelCfgItems[6]))
            {
                intensityByte = (byte)(Array.IndexOf(intensityOptions, levelCfgItems[6]));
                intensityByte &= 7;
            }

            byte speedByte = 0;
            if (speedOptions.Contains(levelCfgItems[4]))
            {
                speedByte = (byte)(Array.IndexOf(speedOptions, levelCfgItems[4]));
                speedByte = (byte)((speedByte & 3) << 3);
            }
            byte patternByte = 0;
            if (patternOptions.Contains(levelCfgItems[3]))
            {
                patternByte = (byte)(Array.IndexOf(patternOptions, levelCfgItems[3]));
                patternByte = (byte)((patternByte & 7) << 5);
            }
            byte val2 = (byte)(patternByte | speedByte | intensityByte);
            tmpList.Add(val2);
            byte val3 = (byte)((byte.Parse(levelCfgItems[7])) & 0xF);
            byte intensityByte2 = 0;
            if (intensityOptions.Contains(levelCfgItems[8]))
            {
                intensityByte2 = (byte)(Array.IndexOf(intensityOptions, levelCfgItems[8]));
                intensityByte2 = (byte)((intensityByte2 & 7) << 4);
            }
            byte val4 = (byte)(intensityByte2 | val3);
            tmpList.Add(val4);
            byte volumeByte = 0;
            if (volumeOptions.Contains(levelCfgItems[10]))
            {
                volumeByte = (byte)(Array.IndexOf(volumeOptions, levelCfgItems[10]));
                volumeByte &= 3;
            }
            byte audioTypeByte = 0;
            if (audioOptions.Contains(levelCfgItems[11]))
            {
                audioTypeByte = (byte)(Array.IndexOf(audioOptions, levelCfgItems[11]));
                audioTypeByte = (byte)((audioTypeByte & 63) << 2);
            }
            byte val5 = (byte)(audioTypeByte | volumeByte);
            tmpList.Add(val5);
            // i is 12 here, and each pass below moves it 16 further.
            i = (int)NUM_BASE_LEVEL_ITEMS;
            // now do the higher level stuff
            // threshold configuration fields
            for (int j = 0; j < NUM_THRESHOLDS; j++)
            {
                // Threshold slots i to i+4 are copied in order as raw bytes, each of which must
                // parse as 0–255. ProcessLevelConfigData reads them back under the names percent,
                // type, override, display override and enabled.
                tmpList.Add(byte.Parse(levelCfgItems[i]));
                tmpList.Add(byte.Parse(levelCfgItems[i + 1]));
                tmpList.Add(byte.Parse(levelCfgItems[i + 2]));
                tmpList.Add(byte.Parse(levelCfgItems[i + 3]));
                tmpList.Add(byte.Parse(levelCfgItems[i + 4]));
                foreach (Byte b in GetDisplayTextBytes(levelCfgItems[i + 5], NUM_BYTES_PER_LEVEL_DISPLAY_STRING))
                {
                    tmpList.Add(b);
                }
                // Threshold slots follow the base order shifted: i+6 animation, i+7 pattern, i+8
                // speed, i+9 high nibble, i+10 intensity, i+11 low nibble, i+12 second intensity,
                // i+14 volume, i+15 audio. Slot i+13 is not read.
                animTypeByte = 0xF; // set the bits 3:0 the same way as the PC code
                if (animationTypes.Contains(levelCfgItems[i + 6]))
                {
                    animTypeByte &= (byte)(Array.IndexOf(animationTypes, levelCfgItems[i + 6]));
                }
                else
                {
                    animTypeByte = 0;
                }
                val = (byte)((((byte.Parse(levelCfgItems[i + 9])) & 0xF) << 4) | animTypeByte);
                tmpList.Add(val);
                intensityByte = 0;
                if (intensityOptions.Contains(levelCfgItems[i + 10]))
                {
                    intensityByte = (byte)(Array.IndexOf(intensityOptions, levelCfgItems[i + 10]));
                    intensityByte &= 7;
                }

                speedByte = 0;
                if (speedOptions.Contains(levelCfgItems[i + 8]))
                {
                    speedByte = (byte)(Array.IndexOf(speedOptions, levelCfgItems[i + 8]));
                    speedByte = (byte)((speedByte & 3) << 3);
                }
                patternByte = 0;
                if (patternOptions.Contains(levelCfgItems[i + 7]))
                {
                    patternByte = (byte)(Array.IndexOf(patternOptions, levelCfgItems[i + 7]));
                    patternByte = (byte)((patternByte & 7) << 5);
                }
                val2 = (byte)(patternByte | speedByte | intensityByte);
                tmpList.Add(val2);
                val3 = (byte)((byte.Parse(levelCfgItems[i + 11])) & 0xF);
                intensityByte2 = 0;
                if (intensityOptions.Contains(levelCfgItems[i + 12]))
                {
                    intensityByte2 = (byte)(Array.IndexOf(intensityOptions, levelCfgItems[i + 12]));
                    intensityByte2 = (byte)((intensityByte2 & 7) << 4);
                }
                val4 = (byte)(intensityByte2 | val3);
                tmpList.Add(val4);
                volumeByte = 0;
                if (volumeOptions.Contains(levelCfgItems[i + 14]))
                {
                    volumeByte = (byte)(Array.IndexOf(volumeOptions, levelCfgItems[i + 14]));
                    volumeByte &= 3;
                }
                audioTypeByte = 0;
                if (audioOptions.Contains(levelCfgItems[i + 15]))
                {
                    audioTypeByte = (byte)(Array.IndexOf(audioOptions, levelCfgItems[i + 15]));
                    audioTypeByte = (byte)((audioTypeByte & 63) << 2);
                }
                val5 = (byte)(audioTypeByte | volumeByte);
                tmpList.Add(val5);

                // After the fourth pass, i = 12 + 4 × 16 = 76.
                i += NUM_LEVEL_THRESH_ITEMS;
            }

            // filter level and hyst level items
            tmpList.Add(ConvertStringValueToByte(filtHystLevelOptions, levelCfgItems[i]));
            // Filter and hysteresis names map to 0–3 by their position in filtHystLevelOptions; an
            // unknown name gives 0.
            tmpList.Add(ConvertStringValueToByte(filtHystLevelOptions, levelCfgItems[i + 1]));
            foreach (Byte b in GetDisplayTextBytes(levelCfgItems[i + 2], NUM_BYTES_PER_GENERAL_LEVEL_DATA_LABEL))
            {
                tmpList.Add(b);
            }
            // Slot i+3 goes through trueFalseOptions, so "True" is written as 0 and "False" as 1.
            // Slot i+4 uses falseTrueOptions, which is the other way round.
            tmpList.Add(ConvertStringValueToByte(trueFalseOptions, levelCfgItems[i + 3]));
            tmpList.Add(ConvertStringValueToByte(falseTrueOptions, levelCfgItems[i + 4]));

            // two byte value
            Add16bit(0, 0xFFFF, levelCfgItems[i + 5], 0, tmpList);
            // The scaled range is sent as two little-endian words. The low bound falls back to 0
            // and the high bound to 10 when the text is not a number from 0 to 65535. Example:
            // "1234" gives bytes 210 and 4.
            Add16bit(0, 0xFFFF, levelCfgItems[i + 6], 10, tmpList);

            foreach (Byte b in GetDisplayTextBytes(levelCfgItems[i + 7], NUM_BYTES_PER_GENERAL_LEVEL_VALUE_LABEL))
            {
                tmpList.Add(b);
            }
            // Orientation text "3", "1", "2" and "4" is written as 0, 1, 2 and 3.
            tmpList.Add(ConvertStringValueToByte(barGraphOrientationOptions, levelCfgItems[i + 8]));
            tmpList.Add(ConvertStringValueToByte(falseTrueOptions, levelCfgItems[i + 9]));
            // The decimals digit maps to its own value, so "2" sends 2.
            tmpList.Add(ConvertStringValueToByte(decimalPlacesOptions, levelCfgItems[i + 10]));
            tmpList.Add(ConvertStringValueToByte(falseTrueOptions, levelCfgItems[i + 11]));
            levelCfgBB.TXData = tmpList;

            // send it
            _sendList.Add(levelCfgBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (levelCfgBB == null ||
                levelCfgBB.TXStatus != levelCfgBB.RXStatus ||
                levelCfgBB.TXStatus != Comms.Errors.Success ||
                levelCfgBB.RXDataLength < 0)
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends nine bytes. First comes a little-endian 16-bit value from slot 0, limited to
        /// 1–65535: text that is not a number, or "0", becomes 30. Then slots 1–7 follow as single
        /// bytes. ProcessTimerConfigData reads the same nine bytes back.
        /// </summary>
        private bool SendTimerConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();

            var timerCfgBB = new ExtendedGaldeNo(false)
            {
                TXAddress = this._galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.TimerCfg
            };
            //Populate tx data array
            List<byte> tmpList = new List<byte>();
            // Example: "300" (0x012C) appends 44 and then 1.
            Add16bit(1, 0xFFFF, configurationTextValues[0], 30, tmpList);
            tmpList.Add(Byte.Parse(configurationTextValues[1]));
            tmpList.Add(Byte.Parse(configurationTextValues[2]));
            tmpList.Add(Byte.Parse(configurationTextValues[3]));
            tmpList.Add(Byte.Parse(configurationTextValues[4]));
            tmpList.Add(Byte.Parse(configurationTextValues[5]));
            tmpList.Add(Byte.Parse(configurationTextValues[6]));
            tmpList.Add(Byte.Parse(configurationTextValues[7]));
            timerCfgBB.TXData = tmpList;

            // send it
            _sendList.Add(timerCfgBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (timerCfgBB == null ||
                timerCfgBB.TXStatus != timerCfgBB.RXStatus ||
                timerCfgBB.TXStatus != Comms.Errors.Success ||
                timerCfgBB.RXDataLength < 0)
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Sends 15 bytes. Slots 0 and 1 go as bytes, and slots 2 and 3 as little-endian 16-bit
        /// values limited to 0–10000 (defaults 0 and 10000). Slots 4 and 5 go as little-endian
        /// 32-bit values limited to 1000–100000 (defaults 1000 and 6000), and slot 6 as a byte.
        /// Out-of-range or non-numeric text takes the default, so "20000" in slot 3 sends 10000.
        /// </summary>
        private bool SendPwmPfmInputConfig(string[] configurationTextValues)
        {
            bool retVal = true;
            _sendList.Clear();

            var pwmPfmCfgBB = new ExtendedGaldeNo(false)
            {
                TXAddress = this._galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.PwmPfmCfg
            };
            List<byte> tmpList = new List<byte>();
            tmpList.Add(byte.Parse(configurationTextValues[0]));
            tmpList.Add(byte.Parse(configurationTextValues[1]));
            Add16bit(0, 10000, configurationTextValues[2], 0, tmpList);
            Add16bit(0, 10000, configurationTextValues[3], 10000, tmpList);
            // Example: 6000 is 0x1770, sent as 112, 23, 0, 0. A value of "500" is below 1000 and
            // is replaced by the default.
            Add32bit(1000, 100000, configurationTextValues[4], 1000, tmpList);
            Add32bit(1000, 100000, configurationTextValues[5], 6000, tmpList);
            tmpList.Add(Byte.Parse(configurationTextValues[6]));
            pwmPfmCfgBB.TXData = tmpList;

            // send it
            _sendList.Add(pwmPfmCfgBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (pwmPfmCfgBB == null ||
                pwmPfmCfgBB.TXStatus != pwmPfmCfgBB.RXStatus ||
                pwmPfmCfgBB.TXStatus != Comms.Errors.Success ||
                pwmPfmCfgBB.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Packs eleven display items, indexed by DisplayCfg, into three bytes.
        /// ProcessDisplayConfigData undoes the same bit layout.
        /// </summary>
        private bool SendDisplayConfig(string[] displayCfgItems)
        {
            bool retVal = true;
            _sendList.Clear();

            var displayCfgBB = new ExtendedGaldeNo(false)
            {
                TXAddress = this._galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.DisplayCfg
            };
            //Populate tx data array
            List<byte> tmpList = new List<byte>();
            // Start with the display text color, display brightness, scroll direction, scroll speed, and text mirroring option combined together into one byte
            byte displayTxtColorByte = GetDataBitsForCBValue(displayTextColorOptions, displayCfgItems[(int)DisplayCfg.TextColor], 1, 0);
            // Byte 0 layout: text color bit 0, brightness bits 1–3, scroll direction bit 4, scroll
            // speed bits 5–6, mirror bit 7. The masks keep each index inside its own field.
            byte displayBrightnessByte = GetDataBitsForCBValue(intensityOptions, displayCfgItems[(int)DisplayCfg.Brightness], 7, 1);
            byte displayScrollDirByte = GetDataBitsForCBValue(displayScrollDirectionOptions, displayCfgItems[(int)DisplayCfg.ScrollDirection], 1, 4);
            byte displayScrollSpeedByte = GetDataBitsForCBValue(speedOptions, displayCfgItems[(int)DisplayCfg.ScrollSpeed], 3, 5);
            byte displayMirrorByte = GetDataBitsForCBValue(disabledEnabledOptions, displayCfgItems[(int)DisplayCfg.Mirrored], 1, 7);
            // Example: "Black", "Low", "CW", "Fast", "Enabled" give 1 | 4 | 16 | 64 | 128 = 213.
            byte val = (byte)(displayMirrorByte | displayScrollSpeedByte | displayScrollDirByte | displayBrightnessByte | displayTxtColorByte);
            tmpList.Add(val);

            // Create byte for scrolling mode
            byte displayTxtScrollMode = GetDataBitsForCBValue(displayScrollModeOptions, displayCfgItems[(int)DisplayCfg.ScrollMode], 3, 0);
            // Byte 1 layout: scroll mode bits 0–1, character orientation bits 2–3, justification
            // bits 4–5, deadspace-enabled bit 6, fill-with-value bit 7.
            byte displayCharOrientation = GetDataBitsForCBValue(displayOrientationOptions, displayCfgItems[(int)DisplayCfg.CharOrientation], 3, 2);
            byte displayTxtJustification = GetDataBitsForCBValue(displayJustificationOptions, displayCfgItems[(int)DisplayCfg.Justification], 3, 4);
            byte deadspaceEnabled = GetDataBitsForCBValue(disabledEnabledOptions, displayCfgItems[(int)DisplayCfg.DeadspaceEnabled], 1, 6);
            byte displayFillWithValueBit = GetDataBitsForCBValue(disabledEnabledOptions, displayCfgItems[(int)DisplayCfg.DisplayFillWithValue], 1, 7);
            // Example: "Off" (2), "Left" (2 << 2 = 8), "Center" (2 << 4 = 32) and "Enabled" for
            // both flags give 2 | 8 | 32 | 64 | 128 = 234.
            byte val2 = (byte)(displayFillWithValueBit | deadspaceEnabled | displayTxtJustification | displayCharOrientation | displayTxtScrollMode);
            tmpList.Add(val2);

            // Deadspace is a plain number and must fit in a byte.
            tmpList.Add(Byte.Parse(displayCfgItems[(int)DisplayCfg.Deadspace]));
            displayCfgBB.TXData = tmpList;

            // send it
            _sendList.Add(displayCfgBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (displayCfgBB == null ||
                displayCfgBB.TXStatus != displayCfgBB.RXStatus ||
                displayCfgBB.TXStatus != Comms.Errors.Success ||
                displayCfgBB.RXDataLength < 0)
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        /// <summary>
        /// Four slots, indexed by SequenceModeCfg, are each parsed as one byte.
        /// ProcessSequenceModeConfigData reads back the same four bytes in the same order.
        /// </summary>
        private bool SendSequenceModeConfig(string[] sequenceModeConfigItems)
        {
            bool retVal = true;
            _sendList.Clear();

            var sequenceModeCfgBB = new ExtendedGaldeNo(false)
            {
                TXAddress = this._galdeNoAddr,
                TXCommandEnum = (byte)WriteCmds.SequenceModeCfg
            };
            //Populate tx data array
            List<byte> tmpList = new List<byte>();

            tmpList.Add(byte.Parse(sequenceModeConfigItems[(int)SequenceModeCfg.ResetStateInput])); // Reset state input
            tmpList.Add(byte.Parse(sequenceModeConfigItems[(int)SequenceModeCfg.NexttStateInput])); // Next state input
            tmpList.Add(byte.Parse(sequenceModeConfigItems[(int)SequenceModeCfg.FirstAnim])); // First anim
            tmpList.Add(byte.Parse(sequenceModeConfigItems[(int)SequenceModeCfg.LastAnim])); // Last anim
            sequenceModeCfgBB.TXData = tmpList;

            // send it
            _sendList.Add(sequenceModeCfgBB);
            _commsInterface.SyncTXRX(_sendList);

            // Check errors
            if (sequenceModeCfgBB == null ||
                sequenceModeCfgBB.TXStatus != sequenceModeCfgBB.RXStatus ||
                sequenceModeCfgBB.TXStatus != Comms.Errors.Success ||
                sequenceModeCfgBB.RXDataLength < 0)
            {
                retVal = false;
            }

            _sendList.Clear();
            return retVal;
        }

        private static void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte data = defaultVal;
            if (!byte.TryParse(val, out data) || data < min || data > max)
                data = defaultVal;
            tmpList.Add(data);
        }
        /// <summary>
        /// Parses val and appends it low byte first. TryParse sets data to 0 on failure, so the
        /// default is reapplied there, and a parsed value outside min–max also takes the default.
        /// Example: "1234" (0x04D2) appends 210 then 4.
        /// </summary>
        private static void Add16bit(UInt16 min, UInt16 max, string val, UInt16 defaultVal, List<byte> tmpList)
        {
            UInt16 data = defaultVal;
            if (!UInt16.TryParse(val, out data) || data < min || data > max)
                data = defaultVal;
            byte MSB = (byte)((data >> 8) & 0xFF);
            byte LSB = (byte)((data) & 0xFF);
            tmpList.Add(LSB);
            tmpList.Add(MSB);
        }
        /// <summary>
        /// Follows the same rule as Add16bit with four bytes, lowest first. For example, 100000
        /// (0x000186A0) appends 160, 134, 1, 0.
        /// </summary>
        private static void Add32bit(UInt32 min, UInt32 max, string val, UInt32 defaultVal, List<byte> tmpList)
        {
            UInt32 data = defaultVal;
            if (!UInt32.TryParse(val, out data) || data < min || data > max)
                data = defaultVal;
            byte MSB = (byte)((data >> 24) & 0xFF);
            byte MMSB = (byte)((data >> 16) & 0xFF);
            byte LMSB = (byte)((data >> 8) & 0xFF);
            byte LSB = (byte)((data) & 0xFF);
            tmpList.Add(LSB);
            tmpList.Add(LMSB);
            tmpList.Add(MMSB);
            tmpList.Add(MSB);
        }

        /// <summary>
        /// Sends one message with command byte 0xC6 and a 36-byte payload: a start flag, four
        /// packed animation bytes, 29 text bytes, then 100 and 10. Success needs matching Success
        /// statuses and at least five reply bytes, and an empty reply also shows a message box.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retVal = false; // assume failure

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Preview K100 Display");
            _sendList.Clear();

            var previewBB = new ExtendedGaldeNo(false);
            previewBB.TXAddress = this._galdeNoAddr;
            previewBB.TXCommandEnum = 0xC6;
            List<byte> tmpList = new List<byte>();
            if (starting == true)
            {
                // The preview string uses the same ten-field order as one SendAnimConfig group,
                // split on ";_,". Fewer than ten fields throws IndexOutOfRangeException.
                string[] animCfgCBStrArray = preViewData.Split(new string[] { itSplStr }, StringSplitOptions.None);

                tmpList.Add(1); // Start preview
                // The four bytes below are packed exactly as in SendAnimConfig, so the worked
                // values there apply here too.
                byte animTypeByte = 0xF; // set the bits 3:0 the same way as the PC code
                if (animationTypes.Contains(animCfgCBStrArray[0]))
                {
                    animTypeByte &= (byte)(Array.IndexOf(animationTypes, animCfgCBStrArray[0]));
                }
                else
                {
                    animTypeByte = 0;
                }
                byte val = (byte)((((byte.Parse(animCfgCBStrArray[1])) & 0xF) << 4) | animTypeByte);
                tmpList.Add(val);
                byte intensityByte = 0;
                if (intensityOptions.Contains(animCfgCBStrArray[3]))
                {
                    intensityByte = (byte)(Array.IndexOf(intensityOptions, animCfgCBStrArray[3]));
                    intensityByte &= 7;
                }

                byte speedByte = 0;
                if (speedOptions.Contains(animCfgCBStrArray[5]))
                {
                    speedByte = (byte)(Array.IndexOf(speedOptions, animCfgCBStrArray[5]));
                    speedByte = (byte)((speedByte & 3) << 3);
                }
                byte patternByte = 0;
                if (patternOptions.Contains(animCfgCBStrArray[6]))
                {
                    patternByte = (byte)(Array.IndexOf(patternOptions, animCfgCBStrArray[6]));
                    patternByte = (byte)((patternByte & 7) << 5);
                }
                byte val2 = (byte)(patternByte | speedByte | intensityByte);
                tmpList.Add(val2);
                byte val3 = (byte)((byte.Parse(animCfgCBStrArray[2])) & 0xF);
                byte intensityByte2 = 0;
                if (intensityOptions.Contains(animCfgCBStrArray[4]))
                {
                    intensityByte2 = (byte)(Array.IndexOf(intensityOptions, animCfgCBStrArray[4]));
                    intensityByte2 = (byte)((intensityByte2 & 7) << 4);
                }
                byte val4 = (byte)(intensityByte2 | val3);
                tmpList.Add(val4);
                byte volumeByte = 0;
                if (volumeOptions.Contains(animCfgCBStrArray[7]))
                {
                    volumeByte = (byte)(Array.IndexOf(volumeOptions, animCfgCBStrArray[7]));
                    volumeByte &= 3;
                }
                byte audioTypeByte = 0;
                if (audioOptions.Contains(animCfgCBStrArray[8]))
                {
                    audioTypeByte = (byte)(Array.IndexOf(audioOptions, animCfgCBStrArray[8]));
                    audioTypeByte = (byte)((audioTypeByte & 63) << 2);
                }
                byte val5 = (byte)(audioTypeByte | volumeByte);
                tmpList.Add(val5);
                // The text is padded or cut to 29 bytes, keeping the payload at 36 bytes whatever
                // the text length.
                foreach (Byte b in GetDisplayTextBytes(animCfgCBStrArray[9], NUM_BYTES_PER_DISPLAY_TEXT))
                {
                    tmpList.Add(b);
                }
                // timer min max
                tmpList.Add(100);
                tmpList.Add(10);
            }
            else
            {
                // The stop payload keeps the same 36-byte length: flag 0, then packed bytes 0, 1,
                // 0, 0, then 29 zero text bytes and the same two trailing bytes.
                tmpList.Add(0); // Stop preview
                tmpList.Add(0);
                tmpList.Add(1);
                tmpList.Add(0);
                tmpList.Add(0);
                for (int i = 0; i < NUM_BYTES_PER_DISPLAY_TEXT; i++)
                {
                    tmpList.Add(0);
                }
                // timer min max
                tmpList.Add(100);
                tmpList.Add(10);
            }            
            previewBB.TXData = tmpList;

            // send it
            _sendList.Add(previewBB);
            // Unlike the Send methods, success here also requires a reply of at least five bytes,
            // not merely a non-negative length.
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
                // Only a zero-length reply gets the message box; any other failure just returns
                // false.
                if (previewBB.RXDataLength == 0)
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

        /// <summary>
        /// Stores the address, then reconfigures the comms object for a serial link using the given
        /// port, baud rate, parity and retries, with TimeoutSecs converted to milliseconds. It then
        /// runs VerifyCommWithDevice on a thread-pool thread. It returns true, and leaves Connected
        /// true, only when that probe succeeds.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, String connectionType, String commPort, string protocol)
        {
            bool retval = false;
            //Allow us to halt (disconnect, sniff, etc)
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            this._galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.Ignore, 15, commPort, Comms.ConnectionType.SerialType, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            // Set before the probe so Connected reads true while verification runs; it is cleared
            // below if the probe fails.
            Connected = true; //reset this.
            // Passing 0 tells VerifyCommWithDevice to use the address stored just above.
            if (await Task.Run(() => VerifyCommWithDevice(0)) != true)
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
        /// Sends one discovery request and returns true when both statuses are Success and the
        /// reply has at least five bytes. Timeouts are set to Ignore for the probe and to Enforce
        /// afterwards, whatever the policy was before.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool vetval = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Ignore;
                CommsBuffer.Add("Verify Comms with Device");

                // 0 is read as "no address given", so passing 0 always probes the stored address
                // instead.
                if (galdenoaddress == 0)
                {
                    galdenoaddress = this._galdeNoAddr;
                }
                _sendList.Clear();

                var gVersionBB = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(gVersionBB);
                _commsInterface.SyncTXRX(_sendList);
                if (gVersionBB != null && gVersionBB.TXStatus == Comms.Errors.Success && gVersionBB.RXStatus == Comms.Errors.Success &&
                   gVersionBB.RXDataLength >= 5)
                {
                    // Bytes 0–3 form a UInt32 in the host's byte order. Byte 4 holds the version,
                    // with major in the high nibble and minor in the low one.
                    UInt32 versionUInt32 = BitConverter.ToUInt32(gVersionBB.RXData.Take(4).ToList().ToArray(), 0);
                    String versionString = versionUInt32.ToString();
                    // store base version
                    byte fullVersionByte = gVersionBB.RXData.Skip(4).First();
                    // Example: 0x21 gives major 0x20 >> 4 = 2 and minor 1, so the Version is
                    // "2.1". It is parsed with en-US rules, giving 2.1 with '.' as the decimal
                    // point whatever the current culture.
                    byte majorVersion = (byte)(fullVersionByte & 0xF0);
                    byte minorVersion = (byte)(fullVersionByte & 0x0F);
                    //shift it by 4
                    majorVersion >>= 4;

                    var tmpVersion = new Version((int)majorVersion, (int)minorVersion);
                    var sFormatter = new CultureInfo("en-US");
                    var dtest = Double.Parse(tmpVersion.ToString(), sFormatter);
                    vetval = true; // continue to try communication down
                }
                else
                {
                    vetval = false;
                }
                // Restored to Enforce after the probe, whether or not it succeeded.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.Enforce;
            }
            return vetval;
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
        /// Queues ten read requests and sends them in one SyncTXRX call, returning an empty string
        /// unless every reply has data. The result has ten sections, each followed by "|-:", in
        /// this order: configuration, colors, op mode, animations, level, PwmPfm, timer, display,
        /// sequence, Eng.
        /// </summary>
        public string ReadConfiguration()
        {
            string configStr = string.Empty;
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;
            var readGenConfigBB = new ExtendedGaldeNo(false);
            var readGenAnimCfgBB = new ExtendedGaldeNo(false);
            var readGenColorByteValue = new ExtendedGaldeNo(false);
            var readGenEngCfgBB = new ExtendedGaldeNo(false);
            var readGenOpModeCfgBB = new ExtendedGaldeNo(false);
            var readGenPwmPfmCfgBB = new ExtendedGaldeNo(false);
            var readGenTimerCfgBB = new ExtendedGaldeNo(false);
            var readGenDisplayCfgBB = new ExtendedGaldeNo(false);
            var readGenLevelCfgBB = new ExtendedGaldeNo(false);
            var readGenSequenceModeCfgBB = new ExtendedGaldeNo(false);

            _sendList.Clear();

            // Now the return data bytearrays for each config value
            readGenConfigBB.TXAddress = readGenAnimCfgBB.TXAddress = readGenColorByteValue.TXAddress = readGenEngCfgBB.TXAddress = readGenOpModeCfgBB.TXAddress = readGenPwmPfmCfgBB.TXAddress = readGenTimerCfgBB.TXAddress = readGenDisplayCfgBB.TXAddress = readGenLevelCfgBB.TXAddress = readGenSequenceModeCfgBB.TXAddress = this._galdeNoAddr;

            readGenConfigBB.TXCommandEnum = (byte)ReadCmds.Configuration;
            readGenAnimCfgBB.TXCommandEnum = (byte)ReadCmds.AnimCfg;
            readGenColorByteValue.TXCommandEnum = (byte)ReadCmds.ColorCfg;
            readGenEngCfgBB.TXCommandEnum = (byte)ReadCmds.EngCfg;
            readGenOpModeCfgBB.TXCommandEnum = (byte)ReadCmds.OpMode;
            readGenPwmPfmCfgBB.TXCommandEnum = (byte)ReadCmds.PwmPfmCfg;
            readGenTimerCfgBB.TXCommandEnum = (byte)ReadCmds.TimerCfg;
            readGenDisplayCfgBB.TXCommandEnum = (byte)ReadCmds.DisplayCfg;
            readGenLevelCfgBB.TXCommandEnum = (byte)ReadCmds.LevelCfg;
            readGenSequenceModeCfgBB.TXCommandEnum = (byte)ReadCmds.SequenceModeCfg;

            // Each message object keeps its own reply, so the decoding below picks replies by
            // variable rather than by position in the list.
            _sendList.Add(readGenConfigBB);
            _sendList.Add(readGenAnimCfgBB);
            _sendList.Add(readGenColorByteValue);
            _sendList.Add(readGenEngCfgBB);
            _sendList.Add(readGenOpModeCfgBB);
            _sendList.Add(readGenPwmPfmCfgBB);
            _sendList.Add(readGenTimerCfgBB);
            _sendList.Add(readGenDisplayCfgBB);
            _sendList.Add(readGenLevelCfgBB);
            _sendList.Add(readGenSequenceModeCfgBB);

            try
            {
                // send them all
                _commsInterface.SyncTXRX(_sendList);

                // A zero-length reply to any one of the ten requests leaves configStr empty.
                if (readGenConfigBB.RXDataLength > 0 &&
                    readGenAnimCfgBB.RXDataLength > 0 &&
                    readGenColorByteValue.RXDataLength > 0 &&
                    readGenEngCfgBB.RXDataLength > 0 &&
                    readGenOpModeCfgBB.RXDataLength > 0 &&
                    readGenPwmPfmCfgBB.RXDataLength > 0 &&
                    readGenTimerCfgBB.RXDataLength > 0 &&
                    readGenDisplayCfgBB.RXDataLength > 0 &&
                    readGenLevelCfgBB.RXDataLength > 0 &&
                    readGenSequenceModeCfgBB.RXDataLength > 0)
                {
                    // Sections are appended one at a time. If a decoder throws part way, the
                    // sections already appended stay in configStr, and that text is what the
                    // method returns after the message box.
                    configStr = ProcessConfigData(readGenConfigBB.RXData) + objSplStr;
                    configStr += ProcessColorConfigData(readGenColorByteValue.RXData) + objSplStr;
                    configStr += ProcessOpModeConfigData(readGenOpModeCfgBB.RXData) + objSplStr;
                    configStr += ProcessAnimConfigData(readGenAnimCfgBB.RXData) + objSplStr;
                    configStr += ProcessLevelConfigData(readGenLevelCfgBB.RXData) + objSplStr;
                    configStr += ProcessPwmPfmConfigData(readGenPwmPfmCfgBB.RXData) + objSplStr;
                    configStr += ProcessTimerConfigData(readGenTimerCfgBB.RXData) + objSplStr;
                    configStr += ProcessDisplayConfigData(readGenDisplayCfgBB.RXData) + objSplStr;
                    configStr += ProcessSequenceModeConfigData(readGenSequenceModeCfgBB.RXData) + objSplStr;
                    configStr += ProcessEngConfigData(readGenEngCfgBB.RXData) + objSplStr;
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
            }
            return configStr;
        }

        /// <summary>
        /// Needs at least nine bytes: a UInt32 at 0, one byte at 4 and a UInt32 at 5. Each value is
        /// written in decimal followed by a comma, for example "1,2,3,".
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string retStr = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            UInt32 bootVersionUInt32 = BitConverter.ToUInt32(data, 0);
            byte displayType = data[4];
            UInt32 versionUInt32 = BitConverter.ToUInt32(data, 5);
            strBldr.AppendFormat("{0},", bootVersionUInt32);
            strBldr.AppendFormat("{0},", displayType);
            strBldr.AppendFormat("{0},", versionUInt32);
            return strBldr.ToString();
        }

        /// <summary>
        /// Decodes 16 states of 33 bytes, ten values per state joined by ";_,", the last being the
        /// display text. Fields that SendAnimConfig takes as option names come back here as numeric
        /// indices.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            for (int i = 0; i < NUM_STATE; i++)
            {
                // Byte 0 gives the animation index in its low nibble and the second number in its
                // high nibble.
                byte animTypeByteValue = data[i * NUM_BYTES_PER_STATE];
                int animType = ConvertData(animTypeByteValue, 0xF, 0);
                int overrideType = ConvertData(animTypeByteValue, 0xF, 4);
                byte speedPatternIntensityValue = data[1 + i * NUM_BYTES_PER_STATE];
                int intensity = ConvertData(speedPatternIntensityValue, 7, 0);
                // The value named pattern is bits 3–4 and the one named speed is bits 5–7. So
                // output slot 5 holds the field SendAnimConfig fills from its speed slot, slot 6
                // the one from its pattern slot, and slot positions match on both sides. Example:
                // 49 gives intensity 1, slot 5 = 2, slot 6 = 1.
                int pattern = ConvertData(speedPatternIntensityValue, 3, 3);
                int speed = ConvertData(speedPatternIntensityValue, 7, 5);
                byte color1Color2Value = data[2 + i * NUM_BYTES_PER_STATE];
                int color1Int = ConvertData(color1Color2Value, 0xF, 0);
                int color2Int = ConvertData(color1Color2Value, 7, 4);
                // Out-of-range values are replaced: an intensity of 4–7 becomes 0, a bits 4–6
                // value of byte 2 above 3 becomes 0, and a bits 3–4 value above 2 becomes 1.
                if (intensity > 3)
                {
                    intensity = 0;
                }
                if (color2Int > 3)
                {
                    color2Int = 0;
                }
                if (pattern > 2)
                {
                    pattern = 1;
                }
                byte volumeByte = data[3 + i * NUM_BYTES_PER_STATE];
                int volume = ConvertData(volumeByte, 3, 0);
                int audioType = ConvertData(volumeByte, 0x3F, 2);
                // A six-bit audio value of 14 or more has no entry in audioOptions and throws
                // IndexOutOfRangeException, which ReadConfiguration catches.
                string sValue = audioOptions[audioType];
                audioType = Array.IndexOf(audioOptionsProEditor, sValue);
                if (audioType < 0)
                {
                    audioType = 0;
                }
                byte[] rawDisplayTextBytes = new byte[NUM_BYTES_PER_DISPLAY_TEXT];
                // Text starts at byte 4 of each state. Array.Copy throws ArgumentException if the
                // reply ends before all 29 bytes are present.
                Array.Copy(data, 4 + i * NUM_BYTES_PER_STATE, rawDisplayTextBytes, 0, NUM_BYTES_PER_DISPLAY_TEXT);
                string displayText = GetDisplayTextString(rawDisplayTextBytes);
                string tmpStr = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,", animType, overrideType, color1Int, intensity, color2Int, pattern, speed, volume, audioType, displayText);
                strBldr.Append(tmpStr);
            }
            // drop off the extra itSplStr when we're done
            strBldr.Length -= itSplStr.Length;
            return strBldr.ToString();
        }

        /// <summary>
        /// Writes 28 unsigned 16-bit values from bytes 0–55 in the host's byte order, then the 14
        /// brightness bytes 56–69. All values are comma-separated, with no trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            // do color values
            for (int i = 0; i < NUM_COLORS * NUM_BYTES_PER_COLOR; i += 2)
            {
                UInt16 tmp = BitConverter.ToUInt16(data, i);
                strBldr.AppendFormat("{0},", tmp);
            }
            // do brightness values
            for (int i = NUM_COLORS * NUM_BYTES_PER_COLOR; i < NUM_COLORS * NUM_BYTES_PER_COLOR + NUM_COLORS; i++)
            {
                // Index 69 is the last brightness byte, so it is written without a comma.
                if (i == NUM_COLORS * NUM_BYTES_PER_COLOR + NUM_COLORS - 1)
                {
                    strBldr.AppendFormat("{0}", data[i]);
                }
                else
                {
                    strBldr.AppendFormat("{0},", data[i]);
                }
            }
            return strBldr.ToString();
        }

        private string ProcessEngConfigData(List<byte> rXData)
        {
            string retStr = string.Empty;
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            return retStr;
        }

        /// <summary>
        /// Only the first reply byte is used, written as a decimal number.
        /// </summary>
        private string ProcessOpModeConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            strBldr.AppendFormat("{0}", data[0]);
            return strBldr.ToString();
        }

        /// <summary>
        /// Reads the 233-byte layout SendLevelThreshConfig writes, in the same field order, and
        /// emits 88 values joined by ";_,": 12 for the base level, 16 per threshold and 12 general
        /// values, with no separator after the last. Each output slot carries the field that the
        /// same input slot fills when sending, as numbers rather than names.
        /// </summary>
        private string ProcessLevelConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            // BinaryReader reads UInt16 values little-endian. If the reply is shorter than 233
            // bytes, ReadByte throws EndOfStreamException, while ReadBytes just returns fewer
            // bytes.
            using (MemoryStream mem = new MemoryStream(data))
            using (BinaryReader reader = new BinaryReader(mem))
            {
                // Extract all the text
                byte baseLevelLock = reader.ReadByte();
                string baseLevelDispString = GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_LEVEL_DISPLAY_STRING));

                // anim override
                byte tmpColor1Int = reader.ReadByte();
                byte speedPattern = reader.ReadByte();
                byte color1Color2 = reader.ReadByte();
                byte volumeAudio = reader.ReadByte();

                // The same bit layout as the write side applies. The first packed byte gives a low
                // and a high nibble, and the second gives bits 0–2, 3–4 and 5–7. The third gives a
                // low nibble and bits 4–6, and the fourth gives volume and audio.
                int baseColor1Int = ConvertData(tmpColor1Int, 0xF, 0);
                int baseColor2Int = ConvertData(tmpColor1Int, 0xF, 4);
                int baseIntensity = ConvertData(speedPattern, 7, 0);
                int basePattern = ConvertData(speedPattern, 3, 3);
                int baseSpeed = ConvertData(speedPattern, 7, 5);
                int baseColor1 = ConvertData(color1Color2, 0xF, 0);
                int baseColor2 = ConvertData(color1Color2, 7, 4);
                int baseVolume = ConvertData(volumeAudio, 3, 0);
                int baseAudioType = ConvertData(volumeAudio, 0x3F, 2);
                string sValue = audioOptions[baseAudioType];
                baseAudioType = Array.IndexOf(audioOptionsProEditor, sValue);
                if (baseAudioType < 0)
                {
                    baseAudioType = 0;
                }
                // Ordered to match slots 0–11 of the outgoing level list: bits 5–7 land in slot 3,
                // bits 3–4 in slot 4, and slot 9 is a literal 0. The trailing separator joins this
                // to the first threshold.
                string basAnimInfo = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,0;_,{9};_,{10};_,", baseLevelLock, baseLevelDispString, baseColor1Int, baseSpeed, basePattern, baseColor2Int, baseIntensity, baseColor1, baseColor2, baseVolume, baseAudioType);
                strBldr.Append(basAnimInfo);

                // and now do for each thresh level 
                for (int threshCount = 0; threshCount < NUM_THRESHOLDS; threshCount++)
                {
                    // Extract all the text
                    byte percent = reader.ReadByte();
                    // These five raw bytes come back in the order SendLevelThreshConfig copies
                    // slots i to i+4.
                    byte type = reader.ReadByte();
                    byte over = reader.ReadByte(); // override is a reserved word so can't use it as a var
                    byte displayOverride = reader.ReadByte();
                    byte isEnabled = reader.ReadByte();
                    string levelDispString = GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_LEVEL_DISPLAY_STRING));
                    byte animInfo = reader.ReadByte();
                    byte intensityInfo = reader.ReadByte();
                    byte color2Byte = reader.ReadByte();
                    byte audioInfo = reader.ReadByte();

                    int color1Int = ConvertData(animInfo, 0xF, 0);
                    int color2Int = ConvertData(animInfo, 0xF, 4);
                    int intensityByte = ConvertData(intensityInfo, 7, 0);
                    int speedByte = ConvertData(intensityInfo, 3, 3);
                    int patternByte = ConvertData(intensityInfo, 7, 5);
                    int color1 = ConvertData(color2Byte, 0xF, 0);
                    int color2 = ConvertData(color2Byte, 7, 4);
                    int volumeByte = ConvertData(audioInfo, 3, 0);
                    int audioType = ConvertData(audioInfo, 0x3F, 2);
                    sValue = audioOptions[audioType];
                    audioType = Array.IndexOf(audioOptionsProEditor, sValue);
                    if (audioType < 0)
                    {
                        audioType = 0;
                    }
                    // Ordered to match one 16-slot threshold group of the outgoing list, with bits
                    // 5–7 in slot 7, bits 3–4 in slot 8 and a literal 0 in slot 13.
                    string animInfoString = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_,{11};_,{12};_,0;_,{13};_,{14};_,", percent, type, over, displayOverride, isEnabled, levelDispString, color1Int, patternByte, speedByte, color2Int, intensityByte, color1, color2, volumeByte, audioType);
                    strBldr.Append(animInfoString);
                }

                // Extract all the text
                byte filterLevel = reader.ReadByte();
                byte hystLevel = reader.ReadByte();
                string dataLabel = GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_GENERAL_LEVEL_DATA_LABEL));
                byte displayValue = reader.ReadByte(); // hide/show value
                byte displayBarGraph = reader.ReadByte(); // bar graph value
                // Low and high bounds of the scaled range, each two bytes low first, as Add16bit
                // writes them.
                ushort scaledValueLow = reader.ReadUInt16();
                ushort scaledValueHigh = reader.ReadUInt16();
                string valueLabel = GetDisplayTextString(reader.ReadBytes(NUM_BYTES_PER_GENERAL_LEVEL_VALUE_LABEL));
                byte barGraphOrientation = reader.ReadByte();
                byte minBarGraph = reader.ReadByte();
                byte decimalPlaces = reader.ReadByte();
                byte displayTimeFormat = reader.ReadByte();

                // The show-value byte is inverted because it was written through trueFalseOptions,
                // where "True" is 0. So device 0 becomes 1, and any other value becomes 0.
                if (displayValue == 0)
                {
                    displayValue = 1;
                }
                else
                {
                    displayValue = 0;
                }
                // This is fine having to do a reverse lookup here, but not the other ones
                sValue = barGraphOrientationOptions[barGraphOrientation];
                int valueByte = Array.IndexOf(proEditorBarGraphOrientationOptions, sValue);
                string theLevInfoString = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,{9};_,{10};_,{11}", filterLevel, hystLevel, dataLabel, displayValue, displayBarGraph, scaledValueLow, scaledValueHigh, valueLabel, valueByte, minBarGraph, decimalPlaces, displayTimeFormat);
                strBldr.Append(theLevInfoString);
            }
            return strBldr.ToString();
        }

        /// <summary>
        /// Reads the 15 bytes SendPwmPfmInputConfig writes: two bytes, UInt16 values at 2 and 4,
        /// UInt32 values at 6 and 10, and one byte at 14. The output is seven comma-separated
        /// numbers.
        /// </summary>
        private string ProcessPwmPfmConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            strBldr.AppendFormat("{0},", data[(int)PwmPfmCfg.Mode]); // type
            strBldr.AppendFormat("{0},", data[(int)PwmPfmCfg.Polarity]); // pol
            strBldr.AppendFormat("{0},", BitConverter.ToUInt16(data, 2));
            strBldr.AppendFormat("{0},", BitConverter.ToUInt16(data, 4));
            strBldr.AppendFormat("{0},", BitConverter.ToUInt32(data, 6));
            strBldr.AppendFormat("{0},", BitConverter.ToUInt32(data, 10));
            strBldr.AppendFormat("{0}", data[14]);
            return strBldr.ToString();
        }

        /// <summary>
        /// Reads the nine-byte timer block, a UInt16 at 0 and bytes 2–8, giving eight
        /// comma-separated numbers in SendTimerConfig's slot order.
        /// </summary>
        private string ProcessTimerConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            strBldr.AppendFormat("{0},", BitConverter.ToUInt16(data, 0));
            strBldr.AppendFormat("{0},", data[2]);
            strBldr.AppendFormat("{0},", data[3]);
            strBldr.AppendFormat("{0},", data[4]);
            strBldr.AppendFormat("{0},", data[5]);
            strBldr.AppendFormat("{0},", data[6]);
            strBldr.AppendFormat("{0},", data[7]);
            strBldr.AppendFormat("{0}", data[8]);
            return strBldr.ToString();
        }

        /// <summary>
        /// Unpacks the two bit-field bytes SendDisplayConfig builds, plus the deadspace byte, into
        /// eleven comma-separated numbers in DisplayCfg order. Example: byte 0 = 213 gives
        /// 1,2,1,2,1.
        /// </summary>
        private string ProcessDisplayConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            int displayTxtColor = ConvertData(data[0], 1, 0);
            int displayBrightness = ConvertData(data[0], 7, 1);
            int displayScrollDir = ConvertData(data[0], 1, 4);
            int displayScrollSpeed = ConvertData(data[0], 3, 5);
            int displayMirrored = ConvertData(data[0], 1, 7);
            int displayScrollMode = ConvertData(data[1], 3, 0);
            int displayCharOrientation = ConvertData(data[1], 3, 2);
            int displayTxtJustification = ConvertData(data[1], 3, 4);
            int deadspaceEnabled = ConvertData(data[1], 1, 6);
            int displayFillWithValueBit = ConvertData(data[1], 1, 7);
            byte deadspace = data[2];
            strBldr.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}", displayTxtColor, displayBrightness, displayScrollDir, displayScrollSpeed, displayMirrored, displayScrollMode, displayCharOrientation, displayTxtJustification, deadspaceEnabled, displayFillWithValueBit, deadspace);
            return strBldr.ToString();
        }

        /// <summary>
        /// Four bytes read in SequenceModeCfg order and written as four comma-separated numbers.
        /// </summary>
        private string ProcessSequenceModeConfigData(List<byte> rXData)
        {
            _ = (string.Empty);
            byte[] data = rXData.ToArray();
            StringBuilder strBldr = new StringBuilder();
            using (MemoryStream mem = new MemoryStream(data))
            using (BinaryReader reader = new BinaryReader(mem))
            {
                // Extract all the text
                byte resetStateInput = reader.ReadByte();
                byte nextStateInput = reader.ReadByte();
                byte firstAnim = reader.ReadByte();
                byte lastAnim = reader.ReadByte();

                strBldr.AppendFormat("{0},{1},{2},{3}", resetStateInput, nextStateInput, firstAnim, lastAnim);
            }
            return strBldr.ToString();
        }

        /// <summary>
        /// Treats each byte as one character. Putting a zero after it forms a UTF-16LE code unit,
        /// so byte values map to characters U+0000–U+00FF. Trim removes NULs only at both ends, so
        /// padding disappears but an inner zero stays. Example: 72, 105, 0, 0 gives "Hi".
        /// </summary>
        private string GetDisplayTextString(byte[] rawDisplayTextBytes)
        {
            // Create a modified array to starting with Little endian 16 bit wides char
            byte[] modifiedDataBytes = new byte[rawDisplayTextBytes.Length * 2];
            for (int i = 0; i < rawDisplayTextBytes.Length; i++)
            {
                modifiedDataBytes[i * 2] = rawDisplayTextBytes[i];
                modifiedDataBytes[i * 2 + 1] = 0;
            }
            return Encoding.Unicode.GetString(modifiedDataBytes).Trim('\0');
        }

        /// <summary>
        /// Always returns exactly numBytesToWrite bytes. Example: "Hi" with 29 gives 72, 105 and 27
        /// zeros. A NUL character in the text contributes nothing, because its bytes are all zero.
        /// </summary>
        private List<byte> GetDisplayTextBytes(string displayText, int numBytesToWrite)
        {
            List<byte> retval = new List<byte>();
            // Encoding.Unicode produces UTF-16LE. Dropping every zero byte keeps one byte per
            // Latin-1 character. Any character with a non-zero high byte contributes two bytes, and
            // the result is cut to numBytesToWrite.
            foreach (byte charByte in Encoding.Unicode.GetBytes(displayText))
            {
                // remove all zeros, since we just need the LSB
                if (charByte != 0)
                {
                    retval.Add(charByte);
                }
            }
            // Text longer than the field is cut from the end, so the first numBytesToWrite bytes
            // are kept.
            if (retval.Count > numBytesToWrite)
            {
                retval.RemoveRange(numBytesToWrite, retval.Count - numBytesToWrite);
            }
            // Fill out the rest of the text with 0
            for (int i = retval.Count; i < numBytesToWrite; i++)
            {
                retval.Add(0);
            }
            return retval;
        }

        /// <summary>
        /// Shifts first and then masks, so the mask is the field width counted from bit 0. For
        /// example, (0x32, 0xF, 4) gives 3.
        /// </summary>
        private int ConvertData(byte theByte, byte mask, byte shift)
        {
            return ((Convert.ToInt32(theByte) >> shift) & mask);
        }

        /// <summary>
        /// Takes the index of value in options, masks it to the field width and moves it to its bit
        /// position; a value not in options gives 0. Example: "Fast" in speedOptions with mask 3
        /// and shift 5 gives 2 &lt;&lt; 5 = 64.
        /// </summary>
        private byte GetDataBitsForCBValue(string[] options, string value, byte mask, int shift)
        {
            byte retVal = 0;
            if (options.Contains(value))
            {
                retVal = (byte)(Array.IndexOf(options, value));
                retVal = (byte)((retVal & mask) << shift);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the position of textVal in options, or 0 when it is absent, so an unknown name
        /// encodes the same as the first option.
        /// </summary>
        private byte ConvertStringValueToByte(string[] options, string textVal)
        {
            byte retVal = 0;
            if (options.Contains(textVal))
            {
                retVal = (byte)(Array.IndexOf(options, textVal));
            }
            return retVal;
        }
        #endregion // Private Methods

        #region K100ProEditorDefinitions

        /// <summary>
        /// Configure compares the parsed op mode with these values 0–5; Demo has no case there.
        /// </summary>
        public enum OpMode
        {
            TruthTable = 0,
            Sequence,
            Timer,
            PwmPfm,
            PulsePro,
            Demo
        };

        /// <summary>
        /// Positions of the eleven comma-separated display items. SendDisplayConfig indexes by
        /// them, and ProcessDisplayConfigData writes in the same order.
        /// </summary>
        public enum DisplayCfg
        {
            TextColor = 0,
            Brightness,
            ScrollDirection,
            ScrollSpeed,
            Mirrored,
            ScrollMode,
            CharOrientation,
            Justification,
            DeadspaceEnabled,
            DisplayFillWithValue,
            Deadspace
        }

        public enum LevelBaseCfg
        {
            DisplayOverride = 0,
            DisplayString,
            Anim,
            Pattern,
            Speed,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Reserved,
            Volume,
            AudioType
        }

        private enum StateOffset
        {
            Anim = 0,
            Color1,
            Color2,
            Color1Int,
            Color2Int,
            Speed,
            Pattern,
            Volume,
            AudioType,
            DisplayText
        }

        public enum LevelThreshCfg
        {
            IsEnabled = 0,
            Percent,
            Type,
            Override,
            DisplayOverride,
            DisplayString,
            Anim,
            Pattern,
            Speed,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Reserved,
            Volume,
            AudioType
        }

        public enum LevelGeneralCfg
        {
            FilterLevel,
            HystLevel,
            DataLabel,
            DisplayValue,
            DisplayBarGraph,
            OutputScaleValLow,
            OutputScaleValHigh,
            ValueLabel,
            BarGraphOrientation,
            MinimalBarGraph,
            DecimalPlaces,
            DisplayLevelAsTime
        }

        /// <summary>
        /// Mode and Polarity index reply bytes 0 and 1 in ProcessPwmPfmConfigData.
        /// </summary>
        public enum PwmPfmCfg
        {
            Mode = 0,
            Polarity,
            PwmLowDuty,
            PwmHighDuty,
            PfmLowFreq,
            PfmHighFreq,
            Ranges
        }

        public enum TimerCfg
        {
            Value = 0,
            TimeUnits,
            CountDir,
            ResetInput,
            ClockIncInput,
            ClockDecInput,
            RunPauseInput,
            Autoreload
        }

        /// <summary>
        /// Positions of the four sequence items that SendSequenceModeConfig parses and
        /// ProcessSequenceModeConfigData writes back.
        /// </summary>
        public enum SequenceModeCfg
        {
            ResetStateInput = 0,
            NexttStateInput,
            FirstAnim,
            LastAnim
        }
        #endregion K100ProEditorDefinitions

        /// <summary>
        /// Command bytes that ReadConfiguration puts in TXCommandEnum, one per read request.
        /// </summary>
        private enum ReadCmds
        {
            Configuration = 0x3C,
            EngCfg = 0x85,
            OpMode = 0x91,
            AnimCfg = 0x81,
            LevelCfg = 0x8A,
            DisplayCfg = 0x9E,
            ColorCfg = 0x84,
            TimerCfg = 0x82,
            PwmPfmCfg = 0xA4,
            SequenceModeCfg = 0x83
        };
        /// <summary>
        /// Command bytes used by the Send methods, one for each block they write.
        /// </summary>
        private enum WriteCmds
        {
            OpMode = 0xB1,
            AnimCfg = 0xC1,
            LevelCfg = 0xCA,
            DisplayCfg = 0xBE,
            TimerCfg = 0xC2,
            PwmPfmCfg = 0xE4,
            SequenceModeCfg = 0xC3
        };
    }
}
