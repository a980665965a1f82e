/*
 * Drives a multi-segment indicator light over a serial link through ISyncComms. Configuration
 * arrives as text, with sections split by ':' and values by ','. Each section becomes the byte
 * payload of one ExtendedGaldeNo command, which is sent synchronously and judged by its TX and RX
 * status. ReadConfiguration sends read commands and parses the replies back into the same kind of
 * text. Configure, the Preview methods and ReadConfiguration take the _isSending flag, reset
 * StopToken and call private Send helpers, all of which share _sendList and write multibyte values
 * low byte first. ConnectAsync sets the bus address and the comms settings, so it has to run
 * before any other exchange.
 */
using CommsLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Windows;
using System.Text;

namespace TL50SelectLib
{
    /// <summary>
    /// Implements IDevice and IRGBLightDevice. All state belongs to the instance except CommsLock,
    /// which is static and so is shared by every Device.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Only VerifyCommWithDevice takes this lock. The Configure, Preview and Read paths guard
        /// themselves with _isSending instead.
        /// </summary>
        private static readonly object CommsLock = new object();
        private const string _devName = "TL50 Pro Select";
        /// <summary>
        /// Created as Comms in the constructor. It supplies SyncTXRX, the CommsBuffer traffic log,
        /// the StopTraffic token and the HandleTimeouts policy used throughout this class.
        /// </summary>
        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address written into the TXAddress of every command. It stays 0 until ConnectAsync
        /// stores the caller's address.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;
        /// <summary>
        /// Message list handed to SyncTXRX, shared by every helper. Each Send helper clears it
        /// before building its command, so a message left over from a failed exchange is not sent
        /// again with the next one.
        /// </summary>
        private List<IMessage> _sendList;

        /// <summary>
        /// In every label table a label's array position is the number sent to or read from the
        /// device, so reordering or inserting entries changes the wire values. For example, "Off"
        /// is sent as 3. Intensity indexes are packed into 3-bit fields, and "Custom" (4) still
        /// fits.
        /// </summary>
        public static readonly string[] intensityOptions = { "High", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Index is the animation number; for example, "Flash" is sent as 2 and "Intensity Sweep"
        /// as 5.
        /// </summary>
        public static readonly string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "Intensity Sweep" };
        /// <summary>
        /// Packed into bits 6-7 of the intensity byte, so index 3 ("Custom") is the largest value
        /// that fits. "Fast" becomes 2 &lt;&lt; 6 = 0x80.
        /// </summary>
        public static readonly string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        /// <summary>
        /// Packed into bits 0-2 of the pattern byte; "Random" is 4.
        /// </summary>
        public static readonly string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random"};
        /// <summary>
        /// Packed into bit 3 of the pattern byte, so "Down" adds 0x08.
        /// </summary>
        public static readonly string[] directionOptions = { "Up", "Down" };
        /// <summary>
        /// Packed into bits 4-5 of the pattern byte; "SOS" is 3, which adds 0x30.
        /// </summary>
        public static readonly string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };
        /// <summary>
        /// Position 0 is "Disable", and "Input n" maps to n, so the text index equals the input
        /// number.
        /// </summary>
        public static readonly string[] audibleOverridePinOptions = { "Disable", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7" };
        public static readonly string[] audibleOverrideTypeOptions = { "Off", "Steady", "Pulsed", "SOS" };
        /// <summary>
        /// Global polarity label, sent by SendInputConfig as one byte; "PNP" is 2.
        /// </summary>
        public static readonly string[] inputPolarityConfigOptions = { "Auto", "NPN", "PNP" };
        /// <summary>
        /// Per-channel polarity label, sent by SendInputConfig once for each of its five channels.
        /// </summary>
        public static readonly string[] inputChannelPolarityOptions = { "Use Global", "Always NPN", "Always PNP" };

        /// <summary>
        /// Labels take the form "PT" plus a number from 1 to 7, the same form
        /// ProcessHardwareConfigData produces by adding 1 to each raw byte.
        /// </summary>
        public static readonly string[] hardwareConfigurationOptions = { "PT1", "PT2", "PT3", "PT4", "PT5", "PT6", "PT7" };
        /// <summary>
        /// Per-segment input selector read by SendSegmentConfig; "Disable" is 0 and "Input n" is n.
        /// </summary>
        public static readonly string[] segmentInputOptions = { "Disable", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7" };
        /// <summary>
        /// The first six entries are in the same order as animationTypes, so a shared label has the
        /// same number in both tables. "Scroll", "Bounce" and "Color Spectrum" add 6 to 8 for
        /// signals.
        /// </summary>
        public static readonly string[] animationSignalTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "Intensity Sweep", "Scroll", "Bounce", "Color Spectrum"};
        /// <summary>
        /// Sent by SendModeSelection as a 16-bit index; "PWM/PFM Level" becomes the bytes 02 00.
        /// </summary>
        public static readonly string[] modeSelectionTypes = { "Segment", "Timer", "PWM/PFM Level" };
        /// <summary>
        /// Like the tables above, each of the following lists its labels in order, and a label's
        /// position is its number.
        /// </summary>
        public static readonly string[] disabledEnabledTypes = { "Disabled", "Enabled" };
        public static readonly string[] disableEnableTypes = { "Disable", "Enable" };
        public static readonly string[] typeTypes = { "Less than", "Greather than" };
        public static readonly string[] dominanceTypes = { "Non-Dominant", "Dominant" };
        public static readonly string[] subseqmentStyleTypes = { "Steady", "Analog" };
        public static readonly string[] hysteresisTypes = { "None", "Low", "Medium", "High" };
        public static readonly string[] timeUnitsTypes = { "Seconds", "Tenth seconds", "Hundredth seconds", "Thousandth seconds" };
        public static readonly string[] countDirectionTypes = { "Down", "Up" };
        public static readonly string[] internalInputTypes = { "Internal", "Input 1", "Input 2", "Input 3", "Input 4", "Input 5", "Input 6", "Input 7" };
        public static readonly string[] pwmPfmTypes = {"PFM", "PWM" };
        public static readonly string[] polarityTypes = { "Auto", "Active High", "Active Low" };
        public static readonly string[] filterLevelTypes = { "None", "Low", "Medium", "High" };

        // NOTE: use a lock to prevent re-entrance into transmit function
        private int _isSending = 0;
        /// <summary>
        /// Segment count that ProcessSegmentConfigData loops over. With 3 header bytes and 5 bytes
        /// per segment, it needs a reply of at least 3 + 5 * 5 = 28 bytes.
        /// </summary>
        private const int MAX_NUMSEGMENTS = 5;

        /// <summary>
        /// Pass-through to the comms interface's traffic log. The progress lines that the entry
        /// points add appear here alongside the raw traffic.
        /// </summary>
        public ObservableCollection<string> CommsBuffer { get => _commsInterface.CommsBuffer; }
        /// <summary>
        /// Setting this replaces the comms interface's StopTraffic token. Each entry point installs
        /// a token from a freshly created CancellationTokenSource before it sends.
        /// </summary>
        public CancellationToken StopToken { get => _commsInterface.StopTraffic; set => _commsInterface.StopTraffic = value; }

        /// <summary>
        /// Backing flag for connection state. ConnectAsync sets it before verifying and clears it
        /// if verification fails.
        /// </summary>
        public bool Connected { get => _commandConnected; set => _commandConnected = value; }

        /// <summary>
        /// Alias of Connected: reading or writing either property touches the same
        /// _commandConnected field.
        /// </summary>
        public bool IsConnected { get => Connected; set => Connected = value; }

        /// <summary>
        /// True while an entry point holds the _isSending flag, from its CompareExchange until its
        /// finally block resets the flag.
        /// </summary>
        public bool IsSending => (_isSending != 0);

        /// <summary>
        /// Starts with address 0 and Connected false. No traffic is sent until ConnectAsync
        /// configures the comms interface.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
            // let UI know we're not connected

        }

        /// <summary>
        /// Appends the index of val in possibleVals as one byte, for example intensityOptions with
        /// "Low" appends 2. A null or unknown label triggers Debugger.Break and then appends
        /// defaultVal.
        /// </summary>
        public static void AddEnumAsNumber(string[] possibleVals, string val, byte defaultVal, List<byte> tmpList)
        {
            byte bVal = (byte)defaultVal;
            if (possibleVals.Contains(val))
            {
                bVal = (byte)Array.IndexOf(possibleVals, val);
            }
            else
            {
                Debugger.Break();
            }
            tmpList.Add(bVal);
        }

        /// <summary>
        /// Same lookup as AddEnumAsNumber, but the index is written as two bytes, low byte first.
        /// For example, "Timer" in modeSelectionTypes gives index 1, which becomes the bytes 01 00.
        /// An unknown label writes defaultVal in the same two-byte form.
        /// </summary>
        static private void AddEnumAsNumber16(string[] possibleVals, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort uVal = (ushort)defaultVal;
            if (possibleVals.Contains(val))
            {
                uVal = (ushort)Array.IndexOf(possibleVals, val);
            }
            else
            {
                Debugger.Break();
            }
            byte bValuH = (byte)((uVal >> 8) & 0xFF);
            byte bValuL = (byte)(uVal & 0xFF);
            tmpList.Add(bValuL);
            tmpList.Add(bValuH);
        }



        /// <summary>
        /// Parses val as a decimal byte and appends it if it lies in the inclusive range min to
        /// max. Callers with min == max and a literal val use it to append a fixed byte. For
        /// example, Add8bit(0, 100, "150", 100, …) fails the range check and appends 100.
        /// </summary>
        static private void Add8bit(byte min, byte max, string val, byte defaultVal, List<byte> tmpList)
        {
            byte bVal = (byte)defaultVal;
            if (!byte.TryParse(val, out bVal) || bVal < min || bVal > max)
            {
                Debugger.Break();
                // TryParse sets bVal to 0 when it fails, so the default has to be assigned again
                // here. Without this line, a bad string would send 0 instead of defaultVal.
                bVal = (byte)defaultVal;
            }
            tmpList.Add(bVal);
        }

        /// <summary>
        /// Appends a range-checked ushort as two bytes, low first: "300" is 0x012C and is written
        /// as 2C 01. Parse failures and out-of-range values fall back to defaultVal.
        /// </summary>
        static private void Add16bit(ushort min, ushort max, string val, ushort defaultVal, List<byte> tmpList)
        {
            ushort uVal = (ushort)defaultVal;
            if (!ushort.TryParse(val, out uVal) || uVal < min || uVal > max)
            {
                Debugger.Break();
                // Restores the default after TryParse has zeroed uVal on a failed parse.
                uVal = (ushort)defaultVal;
            }
            byte bVal16H = (byte)((uVal >> 8) & 0xFF);
            byte bVal16L = (byte)(uVal & 0xFF);
            tmpList.Add(bVal16L);
            tmpList.Add(bVal16H);
        }

        /// <summary>
        /// Appends a range-checked uint as four bytes, least significant first: 6000 is 0x00001770
        /// and is written as 70 17 00 00. This matches the BitConverter.ToUInt32 decoding used by
        /// the Process methods on a little-endian host.
        /// </summary>
        static private void Add32bit(uint min, uint max, string val, uint defaultVal, List<byte> tmpList)
        {
            uint uVal = defaultVal;
            if (!uint.TryParse(val, out uVal) || uVal < min || uVal > max)
            {
                Debugger.Break();
                // TryParse zeroes uVal on failure, so defaultVal is put back before the bytes are
                // split out.
                uVal = defaultVal;
            }
            byte bVal32H1 = (byte)((uVal >> 24) & 0xFF);
            byte bVal32H2 = (byte)((uVal >> 16) & 0xFF);
            byte bVal32L1 = (byte)((uVal >> 8) & 0xFF);
            byte bVal32L2 = (byte)(uVal & 0xFF);
            tmpList.Add(bVal32L2);
            tmpList.Add(bVal32L1);
            tmpList.Add(bVal32H2);
            tmpList.Add(bVal32H1);
        }

        /// <summary>
        /// Expects at least four ':' fields: field 0 holds three tag numbers, field 1 the mode
        /// label, field 2 a type name, field 3 the signal settings, and fields 4 and 5 hold
        /// type-specific settings. It sends the tag command first, then the mode selection, then
        /// the commands for that type. It returns false at once when another send holds the flag;
        /// otherwise it returns true only if every exchange and every value check passed.
        /// </summary>
        public bool Configure(string configStr)
        {
            // CompareExchange stores 1 only when the flag is 0 and returns the previous value, so
            // any non-zero result means another send is already running.
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
                return false;
            bool retVal = true;

            try
            {
                // Each call installs a new token source, so a token from an earlier call is no
                // longer the one the comms interface watches.
                CancellationTokenSource cancelCommandTokenSource = new CancellationTokenSource();
                StopToken = cancelCommandTokenSource.Token;
                CommsBuffer.Add("Configure TL50 Pro with Animations");

                _sendList.Clear();
                // this is the configure command
                var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0x3D };

                List<byte> dataBytesList = new List<byte>();
                // With fewer than four fields, one of the indexing lines below throws
                // IndexOutOfRangeException before anything is sent. The finally block still
                // releases the flag, and the exception reaches the caller.
                string[] cfgStrFields = configStr.Split(':');
                string[] subFields1, subFields2, subFields4;
                string cfgStrType;

                subFields1 = cfgStrFields[0].Split(',');
                subFields2 = cfgStrFields[1].Split(',');
                cfgStrType = cfgStrFields[2];
                subFields4 = cfgStrFields[3].Split(',');

                uint uaux32;
                // uint.Parse throws on text that is not a number rather than falling back to a
                // default, unlike the Add helpers. A tag of 1 is sent as 01 00 00 00.
                uaux32 = uint.Parse(subFields1[0]);
                byte bAux8H1 = (byte)((uaux32 >> 24) & 0xFF);
                byte bAux8H2 = (byte)((uaux32 >> 16) & 0xFF);
                byte bAux8L1 = (byte)((uaux32 >> 8) & 0xFF);
                byte bAux8L2 = (byte)(uaux32 & 0xFF);
                dataBytesList.Add(bAux8L2);
                dataBytesList.Add(bAux8L1);
                dataBytesList.Add(bAux8H2);
                dataBytesList.Add(bAux8H1);

                uaux32 = uint.Parse(subFields1[1]);
                bAux8H1 = (byte)((uaux32 >> 24) & 0xFF);
                bAux8H2 = (byte)((uaux32 >> 16) & 0xFF);
                bAux8L1 = (byte)((uaux32 >> 8) & 0xFF);
                bAux8L2 = (byte)(uaux32 & 0xFF);
                dataBytesList.Add(bAux8L2);
                dataBytesList.Add(bAux8L1);
                dataBytesList.Add(bAux8H2);
                dataBytesList.Add(bAux8H1);

                ushort uaux16;
                // The third tag is 16-bit: "513" (0x0201) is sent as 01 02, which gives a 10-byte
                // payload in total.
                uaux16 = ushort.Parse(subFields1[2]);
                bAux8H1 = (byte)((uaux16 >> 8) & 0xFF);
                bAux8L2 = (byte)(uaux16 & 0xFF);
                dataBytesList.Add(bAux8L2);
                dataBytesList.Add(bAux8H1);

                command.TXData = dataBytesList;
                _sendList.Add(command);

                // SyncTXRX returns only after the exchange finishes, so the status fields on
                // command are final when they are checked on the next line.
                _commsInterface.SyncTXRX(_sendList);
                // An exchange counts as successful only when TXStatus equals RXStatus, both are
                // SUCCESSFUL, and RXDataLength is not negative. The same test follows every
                // SyncTXRX in this class.
                if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
                {
                    Debugger.Break();
                    retVal = false;
                }
                _sendList.Clear();
                // The mode selection is sent even if the tag command failed. retVal is combined
                // with &=, so any failure makes the result false without stopping later commands.
                retVal &= SendModeSelection(subFields2, false);
                // The type name must match a case label exactly, including case; any other value
                // sends nothing beyond the tag and the mode. The single & operators below are not
                // short-circuiting, so every command in a case is sent even after an earlier one
                // fails.
                switch (cfgStrType)
                {
                    case "ProcessVis":
                        retVal &= SendSignalConfig(subFields4, false);
                        break;
                    case "TowerLight":
                        retVal = retVal & SendSignalConfig(subFields4, false) & SendSegmentConfig(cfgStrFields[4].Split(','), false);
                        break;
                    case "TimerCounter":
                        // TimerCounter and Level both take threshold settings from field 4, and
                        // they differ only in what field 5 configures.
                        retVal = retVal & SendSignalConfig(subFields4, false) & SendLevelThresholdParameters(cfgStrFields[4].Split(','), false);
                        retVal &= SendTimerConfiguration(cfgStrFields[5].Split(','), false);
                        break;
                    case "Level":
                        retVal = retVal & SendSignalConfig(subFields4, false) & SendLevelThresholdParameters(cfgStrFields[4].Split(','), false);
                        retVal &= SendPwmPfmInputConfig(cfgStrFields[5].Split(','), false);
                        break;
                }
            }
            finally
            {
                _sendList.Clear();
                // Plain assignment is enough to release the flag, because only the holder that won
                // the CompareExchange reaches this point.
                _isSending = 0;
            }

            return retVal;
        }

        /// <summary>
        /// Stops in an attached debugger and reports failure without sending anything.
        /// </summary>
        public bool PreviewState(int stateNum, bool startPrev)
        {
            Debugger.Break();
            return false;
        }

        /// <summary>
        /// Builds twelve false flags and previews the given configuration with no segment lit.
        /// PreviewSegment takes the audible flag from the last element, index 11, so index 10 is
        /// never read.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool beginEnd)
        {
            bool retVal = true;
            Debugger.Break();
            bool[] previewActive = { false, false, false, false, false, false, false, false, false, false, false, false };
            retVal = PreviewSegment(preViewData, beginEnd, previewActive);
            return retVal;
        }


        /// <summary>
        /// Optionally sends configStr with the test command codes, then sends command 0xDF with a
        /// 6-byte payload: the constant 119, the start/stop flag, a segment bitmask for flags 0-7,
        /// bits for flags 8-9, the audible byte and a trailing 0. previewActive needs at least ten
        /// elements, and its last element is always treated as the audible flag.
        /// </summary>
        public bool PreviewSegment(string configStr, bool starting, bool[] previewActive)
        {
            bool retVal = true;
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
                return false;

            try
            {
                CancellationTokenSource cancelCommandTokenSource = new CancellationTokenSource();
                StopToken = cancelCommandTokenSource.Token;
                CommsBuffer.Add("Preview TL50 Pro discrete");

                _sendList.Clear();

                // A null configStr skips the configuration step. ExitAllPreviewModes relies on
                // this to end a preview without sending settings.
                if (configStr != null)
                {
                    // test = true makes each Send helper use its 0xE?/0xF? command code instead of
                    // the 0xC?/0xD? code used by Configure.
                    retVal &= SendConfigurations(configStr, true);
                }

                var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xDF };

                _sendList.Clear();

                List<byte> dataBytesList = new List<byte>();
                
                // The first byte is a fixed sub-code: 119 here, 120 in PreviewSignal, 116 in
                // PreviewLevel and 118 in SendTestReloadAllConfigs, all sent under command 0xDF.
                Add8bit(119, 119, "119", 119, dataBytesList);
                Add8bit(0, 1, starting ? "1":"0", 0, dataBytesList); 

                byte bSegsByte = 0;
                // Flag i sets bit i. For example, flags 0 and 2 set and the rest clear give
                // 0b00000101 = 5.
                for (int i = 0; i < 8; i++)
                {
                    byte bSegmentBuf = (byte)(((previewActive[i]) ? 1 : 0) << i);
                    bSegsByte |= bSegmentBuf; 
                }
                dataBytesList.Add(bSegsByte); 

                byte bSegsByteHigh = 0; 
                // Flags 8 and 9 go into bits 0 and 1 of the second mask byte; with only flag 9
                // set, the byte is 2.
                for (int i = 0; i < 2; i++)
                {
                    byte bSegmentBuf = (byte)(((previewActive[8+i]) ? 1 : 0) << i);
                    bSegsByteHigh |= bSegmentBuf;
                }
                dataBytesList.Add(bSegsByteHigh);

                // AUDIBLE
                byte bAudibleByteHigh = 0;
                // Takes the last element regardless of array length, so an 11-element array uses
                // index 10 and a 12-element array uses index 11.
                bAudibleByteHigh |= (byte)((previewActive[previewActive.Length-1]) ? 1 : 0); 
                dataBytesList.Add(bAudibleByteHigh);

                Add8bit(0, 0, "0", 0, dataBytesList);
                command.TXData = dataBytesList;
                _sendList.Add(command);

                _commsInterface.SyncTXRX(_sendList);
                if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
                {
                    Debugger.Break();
                    retVal = false;
                }
                // Ending a preview (starting false) is followed by the reload command from
                // SendTestReloadAllConfigs, while the flag is still held.
                if (starting == false)
                {
                    retVal &= SendTestReloadAllConfigs();
                }

                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }
            return retVal;
        }


        /// <summary>
        /// Previews one signal through command 0xDF with the sub-code 120. The payload is 120, the
        /// start flag, the signal index, 0, the audible flag and 0. Index -1 instead previews no
        /// segments with only the audible override.
        /// </summary>
        public bool PreviewSignal(string configStr, bool starting, int signalIndex, bool audibleOverride)
        {
            // The -1 branch runs before this method takes the flag, because PreviewSegment takes
            // it itself and would return false if it were already held here.
            if (signalIndex == -1)
            {
                // Eleven flags: ten cleared segment flags plus audibleOverride as the last
                // element, which PreviewSegment reads as the audible bit.
                bool[] previewActive = { false, false, false, false, false, false, false, false, false, false, audibleOverride };
                return PreviewSegment(configStr, starting, previewActive);
            }

            bool retVal = true;
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
                return false;

            try
            {
                CancellationTokenSource cancelCommandTokenSource = new CancellationTokenSource();
                StopToken = cancelCommandTokenSource.Token;
                CommsBuffer.Add("Preview TL50 Pro discrete");

                _sendList.Clear();

                if (configStr != null)
                {
                    retVal &= SendConfigurations(configStr, true);
                }

                var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xDF };

                _sendList.Clear();

                List<byte> dataBytesList = new List<byte>();

                Add8bit(120, 120, "120", 120, dataBytesList);
                Add8bit(0, 1, starting ? "1" : "0", 0, dataBytesList);
                // The cast keeps only the low 8 bits, so an index of 256 is sent as 0 and -2 is
                // sent as 254.
                dataBytesList.Add((byte)signalIndex);
                dataBytesList.Add(0);
                byte audibleBuf = (byte)(audibleOverride ? 1 : 0);
                dataBytesList.Add(audibleBuf);

                Add8bit(0, 0, "0", 0, dataBytesList);
                command.TXData = dataBytesList;
                _sendList.Add(command);

                _commsInterface.SyncTXRX(_sendList);
                if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
                {
                    Debugger.Break();
                    retVal = false;
                }
                if (starting == false)
                {
                    retVal &= SendTestReloadAllConfigs();
                }

                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }
            return retVal;
        }

        /// <summary>
        /// Previews a level value through command 0xDF with the sub-code 116. The payload is 116,
        /// the start flag, the level as a 16-bit value, an audible byte of 0 and 0. Configuration
        /// is sent only when full is true and configStr is not null.
        /// </summary>
        public bool PreviewLevel(string configStr, bool starting, int level, bool full)
        {
            bool retVal = true;
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
                return false;

            try
            {
                CancellationTokenSource cancelCommandTokenSource = new CancellationTokenSource();
                StopToken = cancelCommandTokenSource.Token;
                CommsBuffer.Add("Preview TL50 Pro discrete");

                _sendList.Clear();

                if (full && configStr != null)
                {
                    retVal &= SendConfigurations(configStr, true);
                }

                var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xDF };

                _sendList.Clear();

                List<byte> dataBytesList = new List<byte>();

                Add8bit(116, 116, "116", 116, dataBytesList);
                Add8bit(0, 1, starting ? "1" : "0", 0, dataBytesList);
                // A level of 1500 (0x05DC) is sent as DC 05. A negative level fails the 0–65535
                // check, triggers Debugger.Break and is sent as 0.
                Add16bit(0, 65535, level.ToString(), 0, dataBytesList);
                byte audibleBuf = (byte)0;
                dataBytesList.Add(audibleBuf);

                Add8bit(0, 0, "0", 0, dataBytesList);
                command.TXData = dataBytesList;
                _sendList.Add(command);

                _commsInterface.SyncTXRX(_sendList);
                if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
                {
                    Debugger.Break();
                    retVal = false;
                }
                if (starting == false)
                {
                    retVal &= SendTestReloadAllConfigs();
                }

                _sendList.Clear();
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }
            return retVal;

        }

        /// <summary>
        /// Stores the address, configures serial comms with retries, and verifies the link on a
        /// background task. Connected is set true before verification and set back to false if it
        /// fails. The timeout is passed in milliseconds, so TimeoutSecs 2 becomes 2000.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;

            var _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = (byte)address;

            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.TIMEOUT_RETRIES, 15, commPort, Comms.ConnectionType.COMM_SERIAL, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            Connected = true;

            // Task.Run moves the blocking SyncTXRX call off the caller's thread. Passing 0 makes
            // VerifyCommWithDevice use the address stored just above.
            if (await Task.Run(() => VerifyCommWithDevice(0)) == false)
            {
                Connected = false;
            }
            else
            {
                retval = true;
            }
            // Disposed only after verification has finished, because its token was passed to
            // ConfigureComms.
            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// Sends a discovery request and succeeds when both statuses are SUCCESSFUL and the reply
        /// holds at least 5 bytes. Bytes 0-3 are read as a uint32 status, and the high and low
        /// nibbles of byte 4 give the version parts. For example, 0x23 gives major 2 and minor 3.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retVal = false;

            lock (CommsLock)
            {
                // Retries are turned on only for this exchange and turned off at the end, so after
                // any verification the comms interface is left in NO_TIMEOUT_RETRIES mode.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.TIMEOUT_RETRIES;
                CommsBuffer.Add("Verify Comms with Device");
                // Because 0 is replaced by the stored address, address 0 cannot be targeted
                // explicitly through this parameter.
                if (galdenoaddress == 0)
                {
                    galdenoaddress = _galdeNoAddr;
                }
                _sendList.Clear();
                var identityRequest = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(identityRequest);
                // NOTE! SYNC TX/RX checks comms handle timeout, and holds on to the calling task until the comms finishes
                _commsInterface.SyncTXRX(_sendList);
                if (identityRequest != null && identityRequest.TXStatus == Comms.Errors.SUCCESSFUL && identityRequest.RXStatus == Comms.Errors.SUCCESSFUL && identityRequest.RXDataLength >= 5)
                {
                    var status = BitConverter.ToUInt32(identityRequest.RXData.Take(4).ToList().ToArray(), 0);
                    var statusstring = status.ToString();
                    var versions = identityRequest.RXData.Skip(4).First();
                    var major = (byte)(versions & 0xF0);
                    var minor = (byte)(versions & 0x0F);

                    major = (byte)(major >> 4);
                    Version vers = new Version(major, minor);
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
        /// Ends any preview, takes the flag (returning "" if it is busy), sends the reload command
        /// and then twelve read commands in one SyncTXRX batch. If every reply has data, it returns
        /// twelve parsed sections, each followed by ':', including the last one.
        /// </summary>
        public string ReadConfiguration()
        {
            // Runs before the flag is taken, because each Preview call inside takes and releases
            // the flag itself and would otherwise return false.
            ExitAllPreviewModes();
            if (Interlocked.CompareExchange(ref _isSending, 1, 0) != 0)
                return "";

            string retString = "";
            CancellationTokenSource cancelCommandTokenSource = new CancellationTokenSource();
            StopToken = cancelCommandTokenSource.Token;

            SendTestReloadAllConfigs();

            // One message per section. Each parser reads its own message's RXData, so the order of
            // _sendList only sets the transmit order.
            var readConfig = new ExtendedGaldeNo(false);
            var readAnimConfig = new ExtendedGaldeNo(false);
            var readColorSelectConfig = new ExtendedGaldeNo(false);
            var readEngConfig = new ExtendedGaldeNo(false);
            var readInputConfig = new ExtendedGaldeNo(false);
            var readSegmentConfig = new ExtendedGaldeNo(false);
            var readModeSelectConfig = new ExtendedGaldeNo(false);
            var readHardwareConfig = new ExtendedGaldeNo(false);
            var readSignalModeConfig = new ExtendedGaldeNo(false);
            var readLevelThreshold = new ExtendedGaldeNo(false);
            var readTimerConfig = new ExtendedGaldeNo(false);
            var readPwmPfmInputConfig = new ExtendedGaldeNo(false);

            _sendList.Clear();

            readConfig.TXAddress = _galdeNoAddr;
            readConfig.TXCommandEnum = 0x3C;
            readAnimConfig.TXAddress = _galdeNoAddr;
            readAnimConfig.TXCommandEnum = 0x81;
            readColorSelectConfig.TXAddress = _galdeNoAddr;
            readColorSelectConfig.TXCommandEnum = 0x84;
            readEngConfig.TXAddress = _galdeNoAddr;
            readEngConfig.TXCommandEnum = 0x85;
            readInputConfig.TXAddress = _galdeNoAddr;
            readInputConfig.TXCommandEnum = 0x90;
            readSegmentConfig.TXAddress = _galdeNoAddr;
            readSegmentConfig.TXCommandEnum = 0x88;
            readModeSelectConfig.TXAddress = _galdeNoAddr;
            readModeSelectConfig.TXCommand = 0x87;
            readHardwareConfig.TXAddress = _galdeNoAddr;
            readHardwareConfig.TXCommand = 0x92;
            readSignalModeConfig.TXAddress = _galdeNoAddr;
            readSignalModeConfig.TXCommand = 0x89;
            readLevelThreshold.TXAddress = _galdeNoAddr;
            readLevelThreshold.TXCommand = 0x8A;
            readTimerConfig.TXAddress = _galdeNoAddr;
            readTimerConfig.TXCommand = 0x8F;
            readPwmPfmInputConfig.TXAddress = _galdeNoAddr;
            readPwmPfmInputConfig.TXCommand = 0x91;

            _sendList.Add(readConfig);
            _sendList.Add(readAnimConfig);
            _sendList.Add(readColorSelectConfig);
            _sendList.Add(readEngConfig);
            _sendList.Add(readInputConfig);
            _sendList.Add(readSegmentConfig);
            _sendList.Add(readModeSelectConfig);
            _sendList.Add(readHardwareConfig);
            _sendList.Add(readSignalModeConfig);
            _sendList.Add(readLevelThreshold);
            _sendList.Add(readTimerConfig);
            _sendList.Add(readPwmPfmInputConfig);

            // The catch covers ArgumentException, which includes the ArgumentOutOfRangeException
            // thrown by List indexers and BitConverter, and IndexOutOfRangeException from array
            // indexing. Other exceptions propagate, but finally still clears the list and releases
            // the flag.
            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // An empty reply to any one of the twelve commands makes the whole result ""
                // instead of a partial string.
                if (readConfig.RXDataLength > 0 && readAnimConfig.RXDataLength > 0 && readColorSelectConfig.RXDataLength > 0 &&
                    readEngConfig.RXDataLength > 0 && readInputConfig.RXDataLength > 0 && readSegmentConfig.RXDataLength > 0 &&
                    readModeSelectConfig.RXDataLength > 0 && readHardwareConfig.RXDataLength > 0 && readSignalModeConfig.RXDataLength > 0 &&
                    readLevelThreshold.RXDataLength > 0 && readTimerConfig.RXDataLength > 0 && readPwmPfmInputConfig.RXDataLength > 0)
                {
                    // The section order is fixed: tags, animation, color, eng, input, segment,
                    // mode, hardware, signal, level, timer, PWM/PFM. The eng parser returns "", so
                    // that section appears as an empty slot between two ':' characters.
                    retString = ProcessConfigData(readConfig.RXData) + ":";
                    retString += ProcessAnimConfigData(readAnimConfig.RXData) + ":";
                    retString += ProcessColorConfigData(readColorSelectConfig.RXData) + ":";
                    retString += ProcessEngConfigData(readEngConfig.RXData) + ":";
                    retString += ProcessInputConfigData(readInputConfig.RXData) + ":";
                    retString += ProcessSegmentConfigData(readSegmentConfig.RXData) + ":";
                    retString += ProcessModeSelectionData(readModeSelectConfig.RXData) + ":";
                    retString += ProcessHardwareConfigData(readHardwareConfig.RXData) + ":";
                    retString += ProcessSignalModeConfig(readSignalModeConfig.RXData) + ":";
                    retString += ProcessLevelThresholdParameters(readLevelThreshold.RXData) + ":";
                    retString += ProcessTimerConfiguration(readTimerConfig.RXData) + ":";
                    retString += ProcessPwmPfmInputConfig(readPwmPfmInputConfig.RXData);
                    retString += ":";
                }
                else
                {
                    retString = "";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                retString = "";
                // Shown when a reply is shorter than a parser expects and a list index, array
                // index or BitConverter throws. The method then returns "".
                MessageBox.Show("Failed to read device configuration. Please check the comms connection."); 
            }
            finally
            {
                _sendList.Clear();
                _isSending = 0;
            }

            return retString;
        }

        /// <summary>
        /// Reads two little-endian uint32 values from bytes 0-7 and a ushort from bytes 8-9, in the
        /// same layout Configure writes for its first field. A reply shorter than 10 bytes makes
        /// BitConverter throw, and ReadConfiguration catches it.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string retString = string.Empty;
            byte[] dataArray = rXData.ToArray();

            // THIS COULD be split into an array and use string.join to get the formatting, but a stringbuilder is much much faster
            StringBuilder strbldr = new StringBuilder();


            uint upperTag = BitConverter.ToUInt32(dataArray, 0);
            uint lowerTag = BitConverter.ToUInt32(dataArray, 4);
            ushort tagHW = BitConverter.ToUInt16(dataArray, 8);

            strbldr.AppendFormat("{0},", upperTag);
            strbldr.AppendFormat("{0},", lowerTag);
            strbldr.AppendFormat("{0}", tagHW);

            return strbldr.ToString();
        }

        /// <summary>
        /// Writes the first six reply bytes as decimal numbers. These are the same six one-byte
        /// fields SendAnimationConfiguration sends, so label fields read back as numbers; for
        /// example, "Input 2" reads back as 2.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {

            byte animConfig = rXData[0];
            byte speedTypeInt = rXData[1];
            byte patternTypeInt = rXData[2];
            byte animColor2 = rXData[3];
            byte transitionSlideTimer = rXData[4];
            byte audibleConfig = rXData[5];

            StringBuilder strbldr = new StringBuilder();
            strbldr.AppendFormat("{0},", animConfig);
            strbldr.AppendFormat("{0},", speedTypeInt);
            strbldr.AppendFormat("{0},", patternTypeInt);
            strbldr.AppendFormat("{0},", animColor2);
            strbldr.AppendFormat("{0},", transitionSlideTimer);
            strbldr.AppendFormat("{0}", audibleConfig);

            return strbldr.ToString();
        }

        /// <summary>
        /// Needs 80 bytes: 32 little-endian ushorts from bytes 0-63, then bytes 64-79 one by one,
        /// 48 values in all. For example, the pair 10 27 gives 10000.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retString = string.Empty;
            byte[] dataArray = rXData.ToArray();
            StringBuilder strbldr = new StringBuilder();
            for (int i = 0; i < 32; i++)
            {
                ushort colorSetting16 = BitConverter.ToUInt16(dataArray, i * 2);
                strbldr.AppendFormat("{0},", colorSetting16);
            }
            for (int i = 64; i < 80; i++)
            {
                if (i == 79)
                {
                    strbldr.AppendFormat("{0}", dataArray[i]);
                }
                else
                {
                    strbldr.AppendFormat("{0},", dataArray[i]);
                }
            }

            return strbldr.ToString();
        }

        /// <summary>
        /// Returns an empty string for any reply; only the copy to an array is made.
        /// </summary>
        private string ProcessEngConfigData(List<byte> rXData)
        {
            string retString = string.Empty;
            byte[] dataArray = rXData.ToArray();
            StringBuilder strbldr = new StringBuilder();
            return retString;
        }

        /// <summary>
        /// Reads byte 0, a ushort from bytes 1-2 and byte 3, then five 3-byte channel groups (a
        /// byte and a ushort) starting at offset 4, for 19 bytes in all. That is the same layout
        /// SendInputConfig builds.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            string retString = string.Empty;
            byte[] dataArray = rXData.ToArray();
            StringBuilder strbldr = new StringBuilder();
            strbldr.AppendFormat("{0},", dataArray[0]);
            strbldr.AppendFormat("{0},", BitConverter.ToUInt16(dataArray, 1));
            strbldr.AppendFormat("{0},", dataArray[3]);
            int incr = 3;
            int DeviceChannels = 4;
            // The loop runs with i from 0 to DeviceChannels inclusive, so DeviceChannels = 4
            // yields five channels at offsets 4, 7, 10, 13 and 16.
            for (int i = 0; i <= DeviceChannels; i++)
            {
                strbldr.AppendFormat("{0},", dataArray[incr * i + 4]);
                // Only the last channel omits the trailing comma, so the section does not end with
                // a separator.
                strbldr.AppendFormat("{0}" + ((i == DeviceChannels) ? "" : ","), BitConverter.ToUInt16(dataArray, incr * i + 5));
            }
            return strbldr.ToString();
        }

        /// <summary>
        /// Writes 3 header bytes, then 11 values for each of the 5 five-byte segments, which
        /// matches the 11-field stride SendSegmentConfig reads. The nibble byte is written low
        /// nibble first, and the two packed bytes are split at the same bit positions
        /// SendSegmentConfig packs them.
        /// </summary>
        private string ProcessSegmentConfigData(List<byte> rXData)
        {
            string retString = string.Empty;
            byte[] dataArray = rXData.ToArray();
            StringBuilder strbldr = new StringBuilder();

            strbldr.AppendFormat("{0},{1},{2},", dataArray[0], dataArray[1], dataArray[2]);

            for (int i = 0; i < MAX_NUMSEGMENTS; i++)
            {
                strbldr.AppendFormat("{0},", dataArray[3 + i * 5]);
                strbldr.AppendFormat("{0},", dataArray[3 + i * 5 + 1]);
                byte aux8 = dataArray[3 + i * 5 + 2];
                int auxHigh = (aux8 & 0xF0) >> 4;
                int auxLow = (aux8 & 0x0F);
                strbldr.AppendFormat("{0},{1},", auxLow, auxHigh);
                
                byte aux8_2 = dataArray[3 + i * 5 + 3];
                // Bits 0-2, 3-5 and 6-7 hold the three intensity fields. Out-of-range values are
                // clamped: for example, 0xC2 gives 2, 0 and 3, and the final 3 becomes 1 because
                // it exceeds 2.
                int intensLowVal = (aux8_2 & 0x07);
                if (intensLowVal > 3)
                {
                    intensLowVal = 0; 
                }
                int intensMedVal = (aux8_2 & 0x38) >> 3;
                if (intensMedVal > 3)
                {
                    intensMedVal = 0;
                }
                int intensHighVal = (aux8_2 & 0xC0) >> 6;
                if (intensHighVal > 2)
                {
                    intensHighVal = 1; 
                }
                strbldr.AppendFormat("{0},{1},{2},", intensLowVal, intensMedVal, intensHighVal);

                byte aux8_3 = dataArray[3 + i * 5 + 4];
                // Bits 0-2, bit 3, bits 4-5 and bits 6-7: 0x2B splits into 3, 1, 2 and 0.
                int speedLowVal = (aux8_3 & 0x07);
                int speedMedVal = (aux8_3 & 0x08) >> 3;
                int speedHighVal = (aux8_3 & 0x30) >> 4;
                int pulseWithSpeed = (aux8_3 & 0xC0) >> 6;

                strbldr.AppendFormat("{0},{1},{2},{3}", speedLowVal, speedMedVal, speedHighVal, pulseWithSpeed);
                if (i< (MAX_NUMSEGMENTS-1))
                {
                    strbldr.AppendFormat(",");
                }
            }

            return strbldr.ToString();
        }

        /// <summary>
        /// Writes bytes 0-1 as one ushort: 01 00 gives "1", the index of "Timer" in
        /// modeSelectionTypes.
        /// </summary>
        private string ProcessModeSelectionData(List<byte> rXData)
        {
            string retString = string.Empty;
            byte[] dataArray = rXData.ToArray();
            StringBuilder strbldr = new StringBuilder();
            ushort modeSelect16 = BitConverter.ToUInt16(dataArray, 0);
            strbldr.AppendFormat("{0}", modeSelect16);

            return strbldr.ToString();
        }

        /// <summary>
        /// Needs 9 bytes. The first four are written as plain numbers, the next five as "PT" plus
        /// (value + 1), so 0 becomes "PT1". The last two entries come from the local constants 5
        /// and 6 and are always "PT6,PT7" whatever the reply holds.
        /// </summary>
        private string ProcessHardwareConfigData(List<byte> rXData)
        {
            string retString = string.Empty;
            StringBuilder strbldr = new StringBuilder();

            byte modeSelect = rXData[0];
            byte modeCommTimeout = rXData[1];
            byte hwsPWR = rXData[2];
            byte hwsAux0 = rXData[3];
            byte hwsInput0 = rXData[4];
            byte hwsInput1 = rXData[5];
            byte hwsInput2 = rXData[6];
            byte hwsInput3 = rXData[7];
            byte hwsInput4 = rXData[8];
            byte internConfMode = 5;
            byte internConfModeAux = 6;

            strbldr.AppendFormat("{0},{1},{2},{3},PT{4},PT{5},PT{6},PT{7},PT{8},PT{9},PT{10}", modeSelect, modeCommTimeout, hwsPWR, hwsAux0, hwsInput0 + 1, hwsInput1 + 1, hwsInput2 + 1, hwsInput3 + 1, hwsInput4 + 1, internConfMode + 1, internConfModeAux + 1);

            return strbldr.ToString();
        }

        /// <summary>
        /// Reads 2 header bytes and then 8 five-byte signal blocks, 42 bytes in all. It writes 12
        /// values per signal, the same stride SendSignalConfig reads: mode, two nibbles, three
        /// intensity-byte fields, five fields from the fourth byte, and the audible byte.
        /// </summary>
        private string ProcessSignalModeConfig(List<byte> rXData)
        {
            StringBuilder strbldr = new StringBuilder();

            // POWER UP ANIMATION TIVTY
            strbldr.AppendFormat("{0},", rXData[0]);
            strbldr.AppendFormat("{0},", rXData[1]);

            for (int i = 0; i<8; i++)
            {
                byte mode = rXData[2 + i * 5];
                // print the type
                strbldr.AppendFormat("{0},", mode);

                byte aux8 = rXData[2 + i * 5 + 1];
                int auxHigh = (aux8 & 0xF0) >> 4;
                int auxLow = (aux8 & 0x0F);
                strbldr.AppendFormat("{0},{1},", auxLow, auxHigh);

                byte aux8_2 = rXData[2 + i * 5 + 2];
                int hwLow = (aux8_2 & 0x07);
                int hwMed = (aux8_2 & 0x38) >> 3;
                int hwHigh= (aux8_2 & 0xC0) >> 6;
                strbldr.AppendFormat("{0},{1},{2},", hwLow, hwMed,  hwHigh);

                // Bits 0-2, bit 3 and bits 4-5 are followed by bit 6 and then bit 7, the order in
                // which SendSignalConfig takes its fields 9 and 10.
                byte aux8_3 = rXData[2 + i * 5 + 3];
                int speedLow = (aux8_3 & 0x07);
                int speedMed = (aux8_3 & 0x08) >> 3;
                int speedHigh = (aux8_3 & 0x30) >> 4;
                int pulse = (aux8_3 & 0x40) >> 6;
                int auxConfMode = (aux8_3 & 0x80) >> 7;
                strbldr.AppendFormat("{0},{1},{2},{3},{4},", speedLow, speedMed, speedHigh, pulse, auxConfMode);

                byte audibleBit = rXData[2 + i * 5 + 4];
                strbldr.AppendFormat("{0}", audibleBit);

                // append a , for all but the last one
                if (i<7)
                {
                    strbldr.AppendFormat(",");
                }
            }

            return strbldr.ToString();
        }

        /// <summary>
        /// Needs 42 bytes: a 4-byte header giving 11 values, four 8-byte thresholds giving 15
        /// values each, and 6 trailing bytes, 77 values in all. That matches the 77 fields
        /// SendLevelThresholdParameters reads.
        /// </summary>
        private string ProcessLevelThresholdParameters(List<byte> rXData)
        {
            StringBuilder strbldr = new StringBuilder();
            strbldr.AppendFormat("{0},", rXData[0]);
            strbldr.AppendFormat("{0},", (rXData[1] & 0x0F));
            strbldr.AppendFormat("{0},", (rXData[1]) >> 4);
            strbldr.AppendFormat("{0},", (rXData[2] & 0x07));
            // The shift binds tighter than &, so this is (x >> 3) & 7. For byte 0x5A, the three
            // fields are 2, 3 and 1.
            strbldr.AppendFormat("{0},", (rXData[2] >> 3 & 0x07));
            strbldr.AppendFormat("{0},", (rXData[2] >> 6 & 0x03));
            strbldr.AppendFormat("{0},", (rXData[3] & 0x07));
            strbldr.AppendFormat("{0},", (rXData[3] >> 3 & 0x01));
            strbldr.AppendFormat("{0},", (rXData[3] >> 4 & 0x03));
            strbldr.AppendFormat("{0},", (rXData[3] >> 6 & 0x01));
            strbldr.AppendFormat("{0},", (rXData[3] >> 7 & 0x01));
            for (int i = 0; i < 4; i++)
            {
                // Threshold blocks start at bytes 4, 12, 20 and 28. Each has five plain bytes
                // followed by the same three packed bytes as the header.
                int idx_i = 4 + 8 * i;
                strbldr.AppendFormat("{0},", rXData[idx_i]);
                strbldr.AppendFormat("{0},", rXData[idx_i+1]);
                strbldr.AppendFormat("{0},", rXData[idx_i+2]);
                strbldr.AppendFormat("{0},", rXData[idx_i+3]);
                strbldr.AppendFormat("{0},", rXData[idx_i+4]);

                strbldr.AppendFormat("{0},", (rXData[idx_i + 5] & 0x0F));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 5]) >> 4);
                strbldr.AppendFormat("{0},", (rXData[idx_i + 6] & 0x07));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 6] >> 3 & 0x07));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 6] >> 6 & 0x03));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 7] & 0x07));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 7] >> 3 & 0x01));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 7] >> 4 & 0x03));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 7] >> 6 & 0x01));
                strbldr.AppendFormat("{0},", (rXData[idx_i + 7] >> 7 & 0x01));

            }

            // The trailing bytes start right after the four 8-byte blocks, at 4 + 32 = 36.
            int idx = 4 + 8 * 4;
            strbldr.AppendFormat("{0},", rXData[idx]);
            strbldr.AppendFormat("{0},", rXData[idx + 1]);
            strbldr.AppendFormat("{0},", rXData[idx + 2]);
            strbldr.AppendFormat("{0},", rXData[idx + 3]);
            strbldr.AppendFormat("{0},", rXData[idx + 4]);
            strbldr.AppendFormat("{0}", rXData[idx + 5]);

            return strbldr.ToString();
        }


        /// <summary>
        /// Needs 8 bytes: a little-endian ushort followed by six single bytes. These are the seven
        /// fields SendTimerConfiguration writes, so 1E 00 reads as 30.
        /// </summary>
        private string ProcessTimerConfiguration(List<byte> rXData)
        {
            StringBuilder strbldr = new StringBuilder();

            ushort timerConfig = BitConverter.ToUInt16(rXData.ToArray(), 0);
            strbldr.AppendFormat("{0},", timerConfig);
            strbldr.AppendFormat("{0},", rXData[2]);
            strbldr.AppendFormat("{0},", rXData[3]);
            strbldr.AppendFormat("{0},", rXData[4]);
            strbldr.AppendFormat("{0},", rXData[5]);
            strbldr.AppendFormat("{0},", rXData[6]);
            strbldr.AppendFormat("{0}", rXData[7]);


            return strbldr.ToString();
        }

        /// <summary>
        /// Accepts only a 15-byte reply laid out as 1 + 1 + 2 + 2 + 4 + 4 + 1 bytes, the same sizes
        /// SendPwmPfmInputConfig writes. Any other length returns a fixed string whose seven values
        /// equal the defaults SendPwmPfmInputConfig substitutes for invalid fields.
        /// </summary>
        private string ProcessPwmPfmInputConfig(List<byte> rXData)
        {
            StringBuilder strbldr = new StringBuilder();
            byte[] bArray = rXData.ToArray();

            if (bArray == null || bArray.Length != 15)
            {
                Debugger.Break();
                return "0,0,0,10000,1000,6000,0";
            }

            strbldr.AppendFormat("{0},", bArray[0]);
            strbldr.AppendFormat("{0},", bArray[1]);
            ushort maxPulseCount = BitConverter.ToUInt16(bArray, 2);
            strbldr.AppendFormat("{0},", maxPulseCount);

            ushort level = BitConverter.ToUInt16(bArray, 4);
            strbldr.AppendFormat("{0},", level);

            // pfm IF
            uint maxPfmFreq = BitConverter.ToUInt32(bArray, 6);
            strbldr.AppendFormat("{0},", maxPfmFreq);
            uint minPfmFreq = BitConverter.ToUInt32(bArray, 10);
            strbldr.AppendFormat("{0},", minPfmFreq);

            // final
            strbldr.AppendFormat("{0}", bArray[14]);
            return strbldr.ToString();

        }
        /// <summary>
        /// Sends six one-byte fields. In each Send helper the test command code is the normal code
        /// plus 0x20, here 0xE1 against 0xC1, and test mode is what the preview paths use.
        /// </summary>
        private bool SendAnimationConfiguration(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xE1 : (byte)0xC1 };

            List<byte> dataBytesList = new List<byte>();

            Add8bit(0, 1, configurationTextValues[0], 0, dataBytesList);
            Add8bit(0, 100, configurationTextValues[1], 100, dataBytesList);
            // The range starts at 1, so "0" is rejected and the default 10 is sent instead.
            Add8bit(1, 255, configurationTextValues[2], 10, dataBytesList);
            AddEnumAsNumber(audibleOverridePinOptions, configurationTextValues[3], 0, dataBytesList);
            AddEnumAsNumber(audibleOverrideTypeOptions, configurationTextValues[4], 0, dataBytesList);
            Add8bit(0, 10, configurationTextValues[5], 2, dataBytesList);

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends the mode label as a 16-bit index. An unknown label sends 0, which is "Segment".
        /// </summary>
        private bool SendModeSelection(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xE7 : (byte)0xC7 };

            List<byte> dataBytesList = new List<byte>();
            AddEnumAsNumber16(modeSelectionTypes, configurationTextValues[0], 0, dataBytesList);

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();


            return true;
        }

        /// <summary>
        /// Reads 3 header fields and then five groups of 11 fields starting at indexes 3, 14, 25,
        /// 36 and 47, using offsets 0-9 of each group. It builds a 28-byte payload: 3 header bytes,
        /// then for each segment an input byte, an animation byte, a nibble byte, an
        /// intensity/speed byte and a pattern/direction/audible byte.
        /// </summary>
        private bool SendSegmentConfig(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xE8 : (byte)0xC8 };

            List<byte> dataBytesList = new List<byte>();
            Add8bit(0, 15, configurationTextValues[0], 0, dataBytesList);
            AddEnumAsNumber(intensityOptions, configurationTextValues[1], 3, dataBytesList);
            AddEnumAsNumber(disabledEnabledTypes, configurationTextValues[2], 1, dataBytesList);
            int incr = 11;
            int subOffset = 3;
            for (int i = 0; i < (incr * 5); i += incr)
            {
                AddEnumAsNumber(segmentInputOptions, configurationTextValues[subOffset+i], 0, dataBytesList);
                AddEnumAsNumber(animationTypes, configurationTextValues[(subOffset) + i + 1], 0, dataBytesList);
                // byte.Parse throws on text that is not a number, and nothing here catches it.
                // Offset 3 goes into the high nibble and offset 2 into the low one, so "2" and "3"
                // give 0x32. A low value above 15 would spill into the high nibble.
                byte bVal = (byte)(byte.Parse(configurationTextValues[(subOffset) + i + 3]) << 4);
                bVal |= byte.Parse(configurationTextValues[(subOffset) + i+ 2]);
                dataBytesList.Add(bVal);

                bVal = 0;
                // An unknown intensity label leaves 0 ("High") in bits 0-2.
                if (intensityOptions.Contains(configurationTextValues[(subOffset) + i+ 4]))
                {
                    bVal = (byte)Array.IndexOf(intensityOptions, configurationTextValues[(subOffset) + i + 4]);
                }
                byte bVal2 = 0;
                if (intensityOptions.Contains(configurationTextValues[(subOffset) + i + 5]))
                {
                    bVal2 = (byte)Array.IndexOf(intensityOptions, configurationTextValues[(subOffset) + i + 5]);
                    // The index is masked to 3 bits before shifting, so it lands only in bits 3-5.
                    bVal2 = (byte)((bVal2 & 7) << 3);
                }
                bVal |= bVal2;
                bVal2 = 0;
                if (speedOptions.Contains(configurationTextValues[(subOffset) + i + 6]))
                {
                    bVal2 = (byte)Array.IndexOf(speedOptions, configurationTextValues[(subOffset) + i + 6]);
                    // Speed takes bits 6-7; "Custom" (3) sets both bits, giving 0xC0.
                    bVal2 = (byte)((bVal2 & 0x03) << 6);
                }
                bVal |= bVal2;
                dataBytesList.Add(bVal);

                bVal2 = 0;
                // Pattern in bits 0-2, direction in bit 3 and audible in bits 4-5: "SOS", "Down"
                // and "Pulsed" give 3 | 0x08 | 0x20 = 0x2B.
                if (patternOptions.Contains(configurationTextValues[(subOffset) + i + 7]))
                {
                    bVal2 = (byte)Array.IndexOf(patternOptions, configurationTextValues[(subOffset) + i + 7]);
                }
                bVal = bVal2;

                bVal2 = 0;
                if (directionOptions.Contains(configurationTextValues[(subOffset) + i + 8]))
                {
                    bVal2 = (byte)Array.IndexOf(directionOptions, configurationTextValues[(subOffset) + i + 8]);
                    bVal2 = (byte)((bVal2 & 1) << 3);
                }
                bVal |= bVal2;
                bVal2 = 0;
                if (audibleOptions.Contains(configurationTextValues[(subOffset) + i + 9]))
                {
                    bVal2 = (byte)Array.IndexOf(audibleOptions, configurationTextValues[(subOffset) + i + 9]);
                    bVal2 = (byte)((bVal2 & 3) << 4);
                }
                bVal |= bVal2;
                dataBytesList.Add(bVal);
            }

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();


            return true;
        }

        /// <summary>
        /// Reads 2 header fields and then eight 12-field signal blocks starting at index 2, 98
        /// fields in all, and builds a 42-byte payload. If a numeric field fails to parse, 0 is
        /// written and the command is still sent, but the method returns false.
        /// </summary>
        private bool SendSignalConfig(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xE9 : (byte)0xC9 };

            List<byte> dataBytesList = new List<byte>();
            Add8bit(0, 7, configurationTextValues[0], 0, dataBytesList);
            Add8bit(0, 1, configurationTextValues[1], 0, dataBytesList);

            bool retVal = true;
            int incr = 12;
            int subOffset = 2;
            for (int i = 0; i < 8; i++)
            {
                int baseIdx = subOffset + i * incr;
                AddEnumAsNumber(animationSignalTypes, configurationTextValues[baseIdx], 0, dataBytesList);
                byte auxConfSegments, auxConfSegments2;
                retVal &= Byte.TryParse(configurationTextValues[baseIdx + 1], out auxConfSegments);
                retVal &= Byte.TryParse(configurationTextValues[baseIdx + 2], out auxConfSegments2);
                // Field 2 of the block goes to the high nibble and field 1 to the low nibble, the
                // reverse of the order they appear in the text.
                dataBytesList.Add((byte)((auxConfSegments2 << 4) | auxConfSegments));


                byte bVal = 0;
                if (intensityOptions.Contains(configurationTextValues[baseIdx + 3]))
                {
                    bVal = (byte)Array.IndexOf(intensityOptions, configurationTextValues[baseIdx + 3]);
                }
                if (intensityOptions.Contains(configurationTextValues[baseIdx + 4]))
                {
                    // Without masking, the shifted index is OR'd in directly, and the cast to byte
                    // drops anything above bit 7.
                    bVal = (byte)(bVal | (Array.IndexOf(intensityOptions, configurationTextValues[baseIdx + 4]) << 3));
                }
                if (speedOptions.Contains(configurationTextValues[baseIdx + 5]))
                {
                    bVal = (byte)(bVal | (Array.IndexOf(speedOptions, configurationTextValues[baseIdx + 5]) << 6));
                }
                dataBytesList.Add(bVal);

                bVal = 0;
                if (patternOptions.Contains(configurationTextValues[baseIdx + 6]))
                {
                    bVal = (byte)Array.IndexOf(patternOptions, configurationTextValues[baseIdx + 6]);
                }
                if (directionOptions.Contains(configurationTextValues[baseIdx + 7]))
                {
                    bVal = (byte)(bVal | (Array.IndexOf(directionOptions, configurationTextValues[baseIdx + 7]) << 3));
                }
                if (audibleOptions.Contains(configurationTextValues[baseIdx + 8]))
                {
                    bVal = (byte)(bVal | (Array.IndexOf(audibleOptions, configurationTextValues[baseIdx + 8]) << 4));
                }
                byte auxConfMode;
                retVal &= Byte.TryParse(configurationTextValues[baseIdx + 9], out auxConfMode);
                // Field 9 goes to bit 6 and field 10 to bit 7; both "1" add 0xC0.
                bVal = (byte)(bVal | (auxConfMode << 6));
                byte pulseEn; 
                retVal &= Byte.TryParse(configurationTextValues[baseIdx + 10], out pulseEn);
                bVal = (byte)(bVal| (pulseEn << 7));

                dataBytesList.Add(bVal);
                byte audConf;
                retVal &= Byte.TryParse(configurationTextValues[baseIdx + 11], out audConf);

                // The twelfth field is sent as a raw byte; an unparsable value becomes 0.
                dataBytesList.Add(audConf);
            }

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            // retVal is checked only after the send, so the device receives the command even when
            // a field failed to parse.
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0 || retVal == false)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();


            return true;
        }


        /// <summary>
        /// Reads 77 fields: an 11-field header at index 0, four 15-field thresholds at 11, 26, 41
        /// and 56, and 6 trailing fields at 71. It builds the 42-byte layout that
        /// ProcessLevelThresholdParameters reads back, and a parse failure makes it return false
        /// after sending.
        /// </summary>
        private bool SendLevelThresholdParameters(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xEA : (byte)0xCA };

            List<byte> dataBytesList = new List<byte>();
            // The default 1 is "Steady" when the label is unknown.
            AddEnumAsNumber(animationTypes, configurationTextValues[0], 1, dataBytesList);
            bool retval;
            byte animConfSeg, animConfSeg2;
            retval = Byte.TryParse(configurationTextValues[1], out animConfSeg);
            retval &= Byte.TryParse(configurationTextValues[2], out animConfSeg2);
            dataBytesList.Add((byte)(animConfSeg2 << 4 | animConfSeg));

            // The starting value 0x40 puts 1 ("Standard") in the speed bits 6-7 and 0 in both
            // intensity fields. Each recognized label clears its own field before OR-ing in its
            // index.
            byte bVal = 0x40;
            if (intensityOptions.Contains(configurationTextValues[3]))
            {
                bVal &= 0b11111000;
                bVal |= (byte)Array.IndexOf(intensityOptions, configurationTextValues[3]);
            }
            if (intensityOptions.Contains(configurationTextValues[4]))
            {
                bVal &= 0b11000111;
                bVal |= (byte)((Array.IndexOf(intensityOptions, configurationTextValues[4])) << 3);
            }
            if (speedOptions.Contains(configurationTextValues[5]))
            {
                bVal &= 0b00111111;
                bVal |= (byte)((Array.IndexOf(speedOptions, configurationTextValues[5])) << 6);
            }
            dataBytesList.Add(bVal);

            bVal = 0;
            if (patternOptions.Contains(configurationTextValues[6]))
            {
                bVal = (byte)Array.IndexOf(patternOptions, configurationTextValues[6]);
            }
            if (directionOptions.Contains(configurationTextValues[7]))
            {
                bVal |= (byte)((Array.IndexOf(directionOptions, configurationTextValues[7])) << 3);
            }
            if (audibleOptions.Contains(configurationTextValues[8]))
            {
                bVal |= (byte)((Array.IndexOf(audibleOptions, configurationTextValues[8])) << 4);
            }
            byte confMode;
            retval &= Byte.TryParse(configurationTextValues[9], out confMode);
            // Field 9 goes to bit 6 and field 10 to bit 7, after pattern, direction and audible
            // have filled bits 0-5.
            bVal |= (byte)(confMode << 6);
            byte pulseEn;
            retval &= Byte.TryParse(configurationTextValues[10], out pulseEn);
            bVal |= (byte)(pulseEn << 7);
            dataBytesList.Add(bVal);

            // threh signals
            int baseIdx = 0;
            // Each threshold adds 8 bytes: four range-checked bytes, an animation byte, a nibble
            // byte, an intensity/speed byte and a pattern byte.
            for (int i = 0; i < 4; i++)
            {
                baseIdx = 11 + i * 15;
                Add8bit(0, 1, configurationTextValues[baseIdx], 0, dataBytesList);
                // The second field must be 0–100; "120" is replaced by 20.
                Add8bit(0, 100, configurationTextValues[baseIdx+1], 20, dataBytesList);
                Add8bit(0, 1, configurationTextValues[baseIdx+2], 0, dataBytesList);
                Add8bit(0, 1, configurationTextValues[baseIdx+3], 0, dataBytesList);
                AddEnumAsNumber(animationTypes, configurationTextValues[baseIdx+4], 1, dataBytesList);

                retval &= Byte.TryParse(configurationTextValues[baseIdx+5], out animConfSeg);
                retval &= Byte.TryParse(configurationTextValues[baseIdx+6], out animConfSeg2);
                dataBytesList.Add((byte)(animConfSeg2 << 4 | animConfSeg));

                bVal = 0x40;
                if (intensityOptions.Contains(configurationTextValues[baseIdx+7]))
                {
                    bVal &= 0b11111000;
                    bVal |= (byte)Array.IndexOf(intensityOptions, configurationTextValues[baseIdx + 7]);
                }
                if (intensityOptions.Contains(configurationTextValues[baseIdx+8]))
                {
                    bVal &= 0b11000111;
                    bVal |= (byte)((Array.IndexOf(intensityOptions, configurationTextValues[baseIdx + 8])) << 3);
                }
                if (speedOptions.Contains(configurationTextValues[baseIdx+9]))
                {
                    bVal &= 0b00111111;
                    bVal |= (byte)((Array.IndexOf(speedOptions, configurationTextValues[baseIdx + 9])) << 6);
                }
                dataBytesList.Add(bVal);

                bVal = 0;
                if (patternOptions.Contains(configurationTextValues[baseIdx+10]))
                {
                    bVal = (byte)Array.IndexOf(patternOptions, configurationTextValues[baseIdx+10]);
                }
                if (directionOptions.Contains(configurationTextValues[baseIdx+11]))
                {
                    bVal |= (byte)((Array.IndexOf(directionOptions, configurationTextValues[baseIdx+11])) << 3);
                }
                if (audibleOptions.Contains(configurationTextValues[baseIdx+12]))
                {
                    bVal |= (byte)((Array.IndexOf(audibleOptions, configurationTextValues[baseIdx+12])) << 4);
                }
                retval &= Byte.TryParse(configurationTextValues[baseIdx+13], out confMode);
                bVal |= (byte)(confMode << 6);
                retval &= Byte.TryParse(configurationTextValues[baseIdx+14], out pulseEn);
                bVal |= (byte)(pulseEn << 7);
                dataBytesList.Add(bVal);
            }


            // dominance
            baseIdx = 71;
            // Six trailing bytes. For example, an unrecognized intensity label defaults to 3
            // ("Off"), and the last two fields accept 0–3.
            Add8bit(0, 255, configurationTextValues[baseIdx], 6, dataBytesList);
            AddEnumAsNumber(intensityOptions, configurationTextValues[baseIdx + 1], 3, dataBytesList);
            Add8bit(0, 1, configurationTextValues[baseIdx + 2], 0, dataBytesList);
            Add8bit(0, 1, configurationTextValues[baseIdx + 3], 1, dataBytesList);
            Add8bit(0, 3, configurationTextValues[baseIdx + 4], 0, dataBytesList);
            Add8bit(0, 3, configurationTextValues[baseIdx + 5], 0, dataBytesList);


            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            // The same success test as the other helpers, written as a negation and extended with
            // the parse flag.
            if (!(command != null && command.TXStatus == command.RXStatus && command.TXStatus == Comms.Errors.SUCCESSFUL && command.RXDataLength >= 0 && retval))
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();

            return true;
        }


        /// <summary>
        /// Builds an 8-byte payload: a 16-bit value (default 30) followed by six range-checked
        /// bytes. "300" is sent as 2C 01.
        /// </summary>
        private bool SendTimerConfiguration(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xEF : (byte)0xCF };

            List<byte> dataBytesList = new List<byte>();
            Add16bit(0, 65535, configurationTextValues[0], 30, dataBytesList);
            Add8bit(0, 3, configurationTextValues[1], 0, dataBytesList);
            Add8bit(0, 1, configurationTextValues[2], 1, dataBytesList);
            Add8bit(0, 7, configurationTextValues[3], 2, dataBytesList);
            Add8bit(0, 7, configurationTextValues[4], 0, dataBytesList);
            Add8bit(0, 7, configurationTextValues[5], 1, dataBytesList);
            Add8bit(0, 1, configurationTextValues[6], 0, dataBytesList);

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();


            return true;
        }

        /// <summary>
        /// Builds a 15-byte payload: two bytes, two 16-bit values limited to 0–10000, two 32-bit
        /// values limited to 1000–100000, and a final byte. For example, "500" in field 4 fails the
        /// minimum and becomes 1000.
        /// </summary>
        private bool SendPwmPfmInputConfig(string[] configurationTextValues, bool test)
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xF1 : (byte)0xD1 };

            List<byte> dataBytesList = new List<byte>();

            Add8bit(0, 1, configurationTextValues[0], 0, dataBytesList);
            Add8bit(0, 2, configurationTextValues[1], 0, dataBytesList);
            Add16bit(0, 10000, configurationTextValues[2], 0, dataBytesList);
            Add16bit(0, 10000, configurationTextValues[3], 10000, dataBytesList);
            Add32bit(1000, 100000, configurationTextValues[4], 1000, dataBytesList);
            Add32bit(1000, 100000, configurationTextValues[5], 6000, dataBytesList);
            Add8bit(0, 3, configurationTextValues[6], 0, dataBytesList);

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Triggers Debugger.Break first, then builds the 19-byte layout ProcessInputConfigData
        /// reads: a byte, a 16-bit value, a polarity label, and five channel pairs. Field 1 has a
        /// minimum of 1, so "0" becomes 5.
        /// </summary>
        private bool SendInputConfig(string[] configurationTextValues, bool test)
        {
            Debugger.Break();
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = test ? (byte)0xF0 : (byte)0xD0 };

            List<byte> dataBytesList = new List<byte>();

            Add8bit(0, 255, configurationTextValues[0], 255, dataBytesList);
            Add16bit(1, 65535, configurationTextValues[1], 5, dataBytesList);
            AddEnumAsNumber(inputPolarityConfigOptions, configurationTextValues[2], 0, dataBytesList);
            for (int i =0; i< 5; i++)
            {
                AddEnumAsNumber(inputChannelPolarityOptions, configurationTextValues[3 + i * 2], 0, dataBytesList);
                Add16bit(0, 65535, configurationTextValues[3 + i*2 + 1], 32, dataBytesList);
            }

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Sends command 0xDF with the fixed 6-byte payload 118, 0, 00 00 00 00. It does not take
        /// the flag itself, and every caller in this class calls it while already holding
        /// _isSending.
        /// </summary>
        private bool SendTestReloadAllConfigs()
        {
            _sendList.Clear();
            var command = new ExtendedGaldeNo(false) { TXAddress = _galdeNoAddr, TXCommandEnum = 0xdf };

            List<byte> dataBytesList = new List<byte>();
            Add8bit(118, 118, "118", 118, dataBytesList);
            Add8bit(0, 0, "0", 0, dataBytesList);
            Add32bit(0, 0, "0", 0, dataBytesList);

            command.TXData = dataBytesList;
            _sendList.Add(command);

            _commsInterface.SyncTXRX(_sendList);
            if (command == null || command.TXStatus != command.RXStatus || command.TXStatus != Comms.Errors.SUCCESSFUL || command.RXDataLength < 0)
            {
                Debugger.Break();
                return false;
            }

            _sendList.Clear();
            return true;
        }

        /// <summary>
        /// Ends segment, signal and level previews in turn without sending any configuration. Each
        /// call takes and releases the flag on its own and sends the reload command when it ends.
        /// If another send is in progress, each call returns false and the combined result is
        /// false.
        /// </summary>
        private bool ExitAllPreviewModes()
        {
            bool allRetVal = true;
            bool[] previewActive = { false, false, false, false, false, false, false, false, false, false, false };
            allRetVal &= PreviewSegment(null, false, previewActive);
            // Index 0 rather than -1 selects the 120 sub-code path instead of another segment
            // preview.
            allRetVal &= PreviewSignal(null, false, 0, false);
            // full = false skips the configuration step even if a string were passed.
            allRetVal &= PreviewLevel(null, false, 0, false);

            return allRetVal;
        }

        /// <summary>
        /// Splits configStr on ':' and ignores field 0. Fields 1 to 6 go to the mode, segment,
        /// signal, level, timer and PWM/PFM helpers, so at least seven fields are needed. Every
        /// helper runs even after an earlier one fails, and the result is their combined &amp;.
        /// </summary>
        private bool SendConfigurations(string configStr, bool test)
        {
            bool retVal = true;
            string[] modeCfg, segConfig, signalConfig, levelCfg, timerConfig, pwmPfmConfig, config;
            config = configStr.Split(':');
            modeCfg = config[1].Split(',');
            segConfig = config[2].Split(',');
            signalConfig = config[3].Split(',');
            levelCfg = config[4].Split(',');
            timerConfig = config[5].Split(',');
            pwmPfmConfig = config[6].Split(',');

            retVal &= SendModeSelection(modeCfg, test);
            retVal &= SendSegmentConfig(segConfig, test);
            retVal &= SendSignalConfig(signalConfig, test);
            retVal &= SendLevelThresholdParameters(levelCfg, test);
            retVal &= SendTimerConfiguration(timerConfig, test);
            retVal &= SendPwmPfmInputConfig(pwmPfmConfig, test);

            return retVal;
        }
    }
}
