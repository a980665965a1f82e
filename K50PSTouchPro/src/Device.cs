/*
 * Drives a device that takes animation, colour, input, output and truth-table settings over a
 * serial link. Configure turns a colon-separated text configuration into binary blocks and writes
 * them one by one. ReadConfiguration reads the blocks back and rebuilds text through the Process*
 * decoders, most of which unpack the same byte layouts Configure writes. Every exchange goes
 * through the shared _sendList: it is cleared, filled with ExtendedGaldeNo messages addressed to
 * _galdeNoAddr, passed to SyncTXRX, and then the TX/RX status and reply length of each message are
 * checked. ConnectAsync must run first, because it configures the link, stores the address and
 * confirms a discovery reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommsLib;
using SensonixIFCs;
using System.Text;
using System.Windows;


namespace K50PSTouchPro
{
    /// <summary>
    /// K50 Pro Select Touch device
    /// </summary>
    public class Device : IDevice, IRGBLightDevice

    {
        /// <summary>
        /// Static, so one lock is shared by every Device instance; only VerifyCommWithDevice takes
        /// it.
        /// </summary>
        private static object CommsLock;
        private const string _devName = "K50ProSelectTouch";
        /// <summary>
        /// Comms object that performs every send and receive and holds the traffic log and the
        /// timeout policy.
        /// </summary>
        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address placed in TXAddress of every message; it is 0 until ConnectAsync stores the
        /// caller's address.
        /// </summary>
        private byte _galdeNoAddr;
        private bool _commandConnected;
        /// <summary>
        /// Reusable batch handed to SyncTXRX; each exchange clears it first so earlier messages are
        /// not sent again.
        /// </summary>
        private List<IMessage> _sendList;

        //number of states programmable
        const int NUM_STATES = 64;

        /// <summary>
        /// Only the first 32 of the 64 animation states come from the configuration string.
        /// Configure pads the other 32 with fixed records, and ProcessAnimConfigData decodes only
        /// the first 32.
        /// </summary>
        const int NUM_STATES_FROM_PRO_EDITOR = 32;

        /// <summary>
        /// Fields per state in the states section: 0 animation, 1 and 2 state numbers, 3 and 4
        /// intensities, 5 speed, 6 pattern, 7 direction, 8 volume, 9 haptics. State i starts at
        /// field i*10, so state 2 begins at field 20.
        /// </summary>
        const int NUM_ITEMS_PER_STATE = 10;

        //number of colors that can be configured
        const int NUM_COLORS = 14;

        //number of input channels
        const int NUM_CHANNELS = 8;

        //number of outputs
        const int NUM_OUTPUTS = 1;

        /// <summary>
        /// The position of a name in each option array is the code sent to the device, so "Med" is
        /// 1 and "Custom" is 4. A name that is not in the array falls back to 0.
        /// </summary>
        string[] intensityOptions = new string[]
            { "Hi", "Med", "Low", "Off", "Custom" };
        string[] animationTypes = new string[]
            { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        string[] speedOptions = new string[] { "Slow", "Standard", "Fast", "Custom" };
        string[] patternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        string[] directionOptions = new string[] { "CCW", "CW" };
        string[] audibleOptions = new string[] { "Off", "Steady", "Pulsed", "SOS" };
        string[] hapticOptions = new string[] { "Off", "On", "Pattern" };
        /// <summary>
        /// Creates the shared lock once, before any instance is used.
        /// </summary>
        static Device()
        {
            CommsLock = new object();

        }
        /// <summary>
        /// A new instance starts unconnected, at address 0, with its own Comms object.
        /// </summary>
        public Device()
        {
            _commsInterface = new global::CommsLib.Comms();
            _galdeNoAddr = 0;
            _sendList = new List<global::CommsLib.IMessage>();
            Connected = false;
        }

        /// <summary>
        /// Traffic log owned by the comms object; the methods here add progress lines to it.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get { return _commsInterface.CommsBuffer; }
        }

        /// <summary>
        /// Passes the cancellation token straight through to the comms object.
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

        /// <summary>
        /// Alias of Connected; both properties read and write _commandConnected.
        /// </summary>
        public bool IsConnected
        {
            get { return Connected; }
            set { Connected = value; }
        }
       

        /// <summary>
        /// Parses the ':'-separated configuration and sends seven writes in order: configuration,
        /// animation states, colours, inputs, outputs, truth table, then a mode byte. The sections
        /// are 0 config, 1 states, 2 colours, 3 inputs, 4 outputs and 5 truth table, and a seventh
        /// section must also exist. A failed write sets the result to false, but the later writes
        /// are still sent. A missing field throws IndexOutOfRangeException and non-numeric text
        /// throws from Parse.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;
            // Each call installs a token from a new source, replacing the token of any earlier
            // call.
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure K50 Pro Select Touch with Animations");
            _sendList.Clear();

            //                            timing settings                                      //
            //send main configuration data

            var writeStatesA = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.Configuration };
            var writeStatesB = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.AnimCfg };
            var writeStatesC = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.ColorCfg };
            var writeInputSettings = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.InputCfg };
            var writeOutputSettings = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.OutputCfg };
            var writeTruthtableSettings = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.TruthtableCfg };
            var writeTProfile = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.TProfile };
            var writeModeConfig = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)WriteCmds.ModeCfg };

            // One buffer serves every block; each section clears it before building its bytes.
            List<byte> parms = new List<byte>();
            // configStr needs at least seven ':'-separated sections; with fewer, the indexing
            // below throws IndexOutOfRangeException.
            string[] sections = configStr.Split(':');
            string[] configParms = sections[0].Split(',');
            string[] statesParms = sections[1].Split(',');
            string[] colorParms = sections[2].Split(',');
            string[] inputsParms = sections[3].Split(',');
            string[] outputParms = sections[4].Split(',');
            string[] truthTableParms = sections[5].Split(',');
            string[] TProfileParms = sections[6].Split(',');

            // The serial number is sent little-endian: 305419896 (0x12345678) goes out as 78 56 34
            // 12.
            uint serialNum = UInt32.Parse(configParms[0]);
            byte byte0 = (byte)((serialNum >> 24) & 0xFF);
            byte byte1 = (byte)((serialNum >> 16) & 0xFF);
            byte byte2 = (byte)((serialNum >> 8) & 0xFF);
            byte byte3 = (byte)(serialNum & 0xFF);
            //send serial number
            parms.Add(byte3);
            parms.Add(byte2);
            parms.Add(byte1);
            parms.Add(byte0);
            //brightness
            parms.Add(byte.Parse(configParms[1]));

            // Fields 2 and 3 are packed into one 32-bit value, field 2 in the high half and field
            // 3 in the low half, and any bits of field 2 above 65535 are shifted out. For example,
            // 1 and 500 give 0x000101F4, sent as F4 01 01 00. Bytes 5-6 therefore hold field 3 and
            // bytes 7-8 hold field 2, which is how ProcessConfigData reads them.
            uint tOns = UInt32.Parse(configParms[2]);
            tOns <<= 16;
            tOns |= UInt16.Parse(configParms[3]);

            byte0 = (byte)((tOns >> 24) & 0xFF);
            byte1 = (byte)((tOns >> 16) & 0xFF);
            byte2 = (byte)((tOns >> 8) & 0xFF);
            byte3 = (byte)(tOns & 0xFF);

            parms.Add(byte3);
            parms.Add(byte2);
            parms.Add(byte1);
            parms.Add(byte0);
            // The configuration block is 9 bytes: 4 for the serial, 1 for brightness and 4 for the
            // packed timing value.
            writeStatesA.TXData = parms;
            _sendList.Add(writeStatesA);
            // This message is sent alone, and its result is checked before the next block is
            // built.
            _commsInterface.SyncTXRX(_sendList);
            // Success needs the TX and RX statuses to match and equal ERR_OK; any non-negative
            // reply length is accepted, including 0.
            if ((writeStatesA != null) && (writeStatesA.TXStatus == writeStatesA.RXStatus) && (writeStatesA.TXStatus == Comms.Errors.ERR_OK) && (writeStatesA.RXDataLength >= 0))
            {
            }
            else
                retval = false;
            _sendList.Clear();

            #region writeStates
            // Each of the 32 edited states becomes an 8-byte record, so the loop reads
            // statesParms[0] to statesParms[319].
            parms.Clear();
            //write the mode
            for (int i = 0; i < (NUM_STATES / 2); i++)
            {
                // The 0x0F mask keeps the animation index in bits 0-3; all 12 names have indexes
                // 0-11, which fit. An unknown name gives 0, which is Off.
                byte state = 0x0F;

                if (animationTypes.Contains(statesParms[i * NUM_ITEMS_PER_STATE]))
                {
                    state &= (byte)Array.IndexOf(animationTypes, statesParms[i * NUM_ITEMS_PER_STATE]);
                }
                else
                    state = 0x00;
                // Byte 0 holds the animation in bits 0-3, direction in bit 4 and pattern in bits
                // 5-7. For example, Flash (2), CW (1) and Strobe (1) give 0x02 | 0x10 | 0x20 =
                // 0x32.
                byte direction = 0x00;
                if (directionOptions.Contains(statesParms[i * NUM_ITEMS_PER_STATE + 7]))
                {
                    direction = (byte)Array.IndexOf(directionOptions, statesParms[i * NUM_ITEMS_PER_STATE + 7]);
                    direction = (byte)((direction & 0x01) << 4);
                }
                byte pattern = 0x00;
                if (patternOptions.Contains(statesParms[i * NUM_ITEMS_PER_STATE + 6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, statesParms[i * NUM_ITEMS_PER_STATE + 6]);
                    pattern = (byte)((pattern & 0x07) << 5);
                }
                byte setting1 = (byte)(pattern | direction | state);
                parms.Add(setting1);
                // Byte 1 holds speed in bits 0-1 and haptics in bits 2-3, so Fast (2) with Pattern
                // (2) gives 0x0A.
                byte speed = 0x00;
                if (speedOptions.Contains(statesParms[i * NUM_ITEMS_PER_STATE + 5]))
                {
                    speed = (byte)Array.IndexOf(speedOptions, statesParms[i * NUM_ITEMS_PER_STATE + 5]);
                    speed = (byte)(speed & 0x03);
                }

                byte haptics = 0x00;
                if (hapticOptions.Contains(statesParms[i * NUM_ITEMS_PER_STATE + 9]))
                {
                    haptics = (byte)Array.IndexOf(hapticOptions, statesParms[i * NUM_ITEMS_PER_STATE + 9]);
                    haptics = (byte)((haptics & 0x03) << 2);
                }
                parms.Add((byte)(haptics | speed));
                parms.Add((byte)0x00);//speed
                parms.Add((byte)0x00);//speed
                // Byte 4 is the volume; Convert.ToByte throws on non-numeric text or a value
                // outside 0-255.
                parms.Add(Convert.ToByte(statesParms[i * NUM_ITEMS_PER_STATE + 8]));//Volume
                parms.Add((byte)0x00);//audible
                //states
                byte state1 = (byte)((byte.Parse(statesParms[i * NUM_ITEMS_PER_STATE + 2]) & 0x1F));
                // The two state numbers keep only their low 5 bits, giving 0-31, so 33 becomes 1.
                byte state0 = (byte)((byte.Parse(statesParms[i * NUM_ITEMS_PER_STATE + 1]) & 0x1F));

                // Intensity indexes go into bits 5-7 of bytes 6 and 7, so Custom (4) becomes 0x80.
                byte ontime1 = 0x00;
                if (intensityOptions.Contains(statesParms[i * NUM_ITEMS_PER_STATE + 3]))
                {
                    ontime1 = (byte)Array.IndexOf(intensityOptions, statesParms[i * NUM_ITEMS_PER_STATE + 3]);
                    ontime1 = (byte)((ontime1 & 0x07) << 5);
                }
                byte ontime0 = 0x00;
                if (intensityOptions.Contains(statesParms[i * NUM_ITEMS_PER_STATE + 4]))
                {
                    ontime0 = (byte)Array.IndexOf(intensityOptions, statesParms[i * NUM_ITEMS_PER_STATE + 4]);
                    ontime0 = (byte)((ontime0 & 0x07) << 5);
                }

                // Byte 6 pairs field 3's intensity with field 1's state number, and byte 7 pairs
                // field 4's intensity with field 2's. For example, Med (1) with state 5 gives
                // 0x25; ProcessAnimConfigData splits these bytes the same way.
                parms.Add((byte)(ontime1 | state0));
                parms.Add((byte)(ontime0 | state1));

            }

            // States 32-63 get a fixed 8-byte record, bringing the block to 64 x 8 = 512 bytes
            // before the trailer.
            for (int i = NUM_STATES_FROM_PRO_EDITOR; i < NUM_STATES; i++)
            {
                // Only byte 1 is non-zero, the same record PreviewNewState sends after its flags
                // byte when stopping a preview.
                parms.Add((byte)(0x00));
                parms.Add((byte)(0x01));
                parms.Add((byte)0x00);
                parms.Add((byte)0x00);
                parms.Add((byte)0x00);
                parms.Add((byte)0x00);
                parms.Add((byte)0x00);
                parms.Add((byte)0x00); // Audible
            }

            // A trailer follows the 64 states: six 0xFF bytes, then two values from fields 320 and
            // 321, then a zero byte. ProcessAnimConfigData reads the same two values back at
            // offsets 518 and 519.
            parms.Add((byte)0xFF);
            parms.Add((byte)0xFF);
            parms.Add((byte)0xFF);
            parms.Add((byte)0xFF);
            parms.Add((byte)0xFF);
            parms.Add((byte)0xFF);
            // Fields 320 and 321 follow the 320 state fields, so the states section needs at least
            // 322 fields.
            parms.Add(byte.Parse(statesParms[NUM_STATES_FROM_PRO_EDITOR * NUM_ITEMS_PER_STATE]));
            parms.Add(byte.Parse(statesParms[NUM_STATES_FROM_PRO_EDITOR * NUM_ITEMS_PER_STATE + 1]));
            parms.Add((byte)0x00);//audible attention

            // The whole block is 512 + 9 = 521 bytes.
            writeStatesB.TXData = parms;
            _sendList.Add(writeStatesB);
            _commsInterface.SyncTXRX(_sendList);
            if ((writeStatesB != null) && (writeStatesB.TXStatus == writeStatesB.RXStatus) && (writeStatesB.TXStatus == Comms.Errors.ERR_OK) && (writeStatesB.RXDataLength >= 0))
            {
            }
            else
                retval = false;
            _sendList.Clear();


            //                            color settings                                      //
            parms.Clear();
            // The first 32 colour fields are 16-bit values sent LSB first, so 0x1234 (4660) goes
            // out as 34 12.
            for (int i = 0; i < NUM_STATES_FROM_PRO_EDITOR; i++)
            {
                ushort tempVal = ushort.Parse(colorParms[i]);
                byte0 = (byte)((tempVal >> 8) & 0xFF);
                byte1 = (byte)(tempVal & 0xFF);
                parms.Add(byte1); //LSB
                parms.Add(byte0); //MSB
            }
            // Fields 32-47 must each fit in one byte, because byte.Parse throws above 255. The
            // colour block is 64 + 16 = 80 bytes.
            for (int i = NUM_STATES_FROM_PRO_EDITOR; i < 48; i++)
            {
                parms.Add(byte.Parse(colorParms[i]));
            }
            writeStatesC.TXData = parms;
            _sendList.Add(writeStatesC);
            _commsInterface.SyncTXRX(_sendList);
            if ((writeStatesC != null) && (writeStatesC.TXStatus == writeStatesC.RXStatus) && (writeStatesC.TXStatus == Comms.Errors.ERR_OK) && (writeStatesC.RXDataLength >= 0))
            {
            }
            else
                retval = false;
            _sendList.Clear();
            #endregion

            //                            input settings                                      //
            parms.Clear();
            // The input header is field 0 as a byte, field 1 as a 16-bit value LSB first and field
            // 2 as a byte, 4 bytes in all. Field 3 is not read here; ProcessInputConfigData
            // outputs 0 in its place.
            parms.Add(byte.Parse(inputsParms[0])); //active state
            byte0 = (byte)((ushort.Parse(inputsParms[1]) >> 8) & 0xFF);
            byte1 = (byte)((ushort.Parse(inputsParms[1])) & 0xFF);
            parms.Add(byte1);
            parms.Add(byte0);
            parms.Add(byte.Parse(inputsParms[2])); //active level
            // Channel i reads fields i*14+4 onward, so channel 1 starts at field 18.
            for (int i = 0; i < NUM_CHANNELS; i++)
            {
                // Each channel occupies NUM_COLORS (14) fields, fields 4 to 17 of its record. Field 17
                // is not sent.
                byte colorCd = byte.Parse(inputsParms[i * NUM_COLORS + 4]);
                // Each channel sends a colour byte, four 16-bit values from fields +5 to +8, then
                // two flag bytes: 11 bytes per channel and 88 for all eight.
                parms.Add(colorCd); //color
                for (int j = 0; j < 4; j++)
                {
                    byte0 = (byte)((ushort.Parse(inputsParms[i * NUM_COLORS + j + 5]) >> 8) & 0xFF);
                    byte1 = (byte)((ushort.Parse(inputsParms[i * NUM_COLORS + j + 5])) & 0xFF);
                    parms.Add(byte1); //LSB
                    parms.Add(byte0); //MSB
                }

                // Fields 9-12 give bits 0-3. Field 13 is shifted into bits 4-7, and the byte cast
                // drops anything higher, so field 13 = 17 is stored as 1.
                parms.Add((byte)((byte.Parse(inputsParms[i * NUM_COLORS + 9]) & 0x01)
                    | ((byte.Parse(inputsParms[i * NUM_COLORS + 10]) & 0x01) << 1)
                    | ((byte.Parse(inputsParms[i * NUM_COLORS + 11]) & 0x01) << 2)
                    | ((byte.Parse(inputsParms[i * NUM_COLORS + 12]) & 0x01) << 3)
                    | ((byte.Parse(inputsParms[i * NUM_COLORS + 13]) & 0xFF) << 4)));
                // Fields 14 and 15 give bits 0 and 1; field 16, masked to 6 bits, fills bits 2-7.
                parms.Add((byte)((byte.Parse(inputsParms[i * NUM_COLORS + 14]) & 0x01)
                    | ((byte.Parse(inputsParms[i * NUM_COLORS + 15]) & 0x01) << 1)
                    | ((byte.Parse(inputsParms[i * NUM_COLORS + 16]) & 0x3F) << 2)));
            }

            writeInputSettings.TXData = parms;
            _sendList.Add(writeInputSettings);
            _commsInterface.SyncTXRX(_sendList);
            if ((writeInputSettings != null) && (writeInputSettings.TXStatus == writeInputSettings.RXStatus) && (writeInputSettings.TXStatus == Comms.Errors.ERR_OK) && (writeInputSettings.RXDataLength >= 0))
            {
            }
            else
                retval = false;
            _sendList.Clear();

            //                            output settings                                      //
            parms.Clear();
            // The output block starts with fields 0 and 1 as bytes. For the single output it then
            // sends fields 2 and 3 as 16-bit values and packs fields 4-9 into one byte.
            parms.Add(byte.Parse(outputParms[0]));
            parms.Add(byte.Parse(outputParms[1]));
            for (int i = 0; i < NUM_OUTPUTS; i++)
            {
                byte0 = (byte)((ushort.Parse(outputParms[i * 8 + 2]) >> 8) & 0xFF);
                byte1 = (byte)((ushort.Parse(outputParms[i * 8 + 2])) & 0xFF);
                parms.Add(byte1);
                parms.Add(byte0);
                byte0 = (byte)((ushort.Parse(outputParms[i * 8 + 3]) >> 8) & 0xFF);
                byte1 = (byte)((ushort.Parse(outputParms[i * 8 + 3])) & 0xFF);
                parms.Add(byte1);
                parms.Add(byte0);
                // Fields 4-8 take bits 0-4 and field 9 takes bits 5-7, so field 9 is limited to
                // 0-7.
                parms.Add((byte)((byte.Parse(outputParms[i * 8 + 4]) & 0x01)
                                    | ((byte.Parse(outputParms[i * 8 + 5]) & 0x01) << 1)
                                    | ((byte.Parse(outputParms[i * 8 + 6]) & 0x01) << 2)
                                    | ((byte.Parse(outputParms[i * 8 + 7]) & 0x01) << 3)
                                    | ((byte.Parse(outputParms[i * 8 + 8]) & 0x01) << 4)
                                    | ((byte.Parse(outputParms[i * 8 + 9]) & 0x07) << 5)));
            }
            // Field 18 is read at a fixed index, so fields 10-17 are skipped;
            // ProcessOutputConfigData writes zeros for those fields to keep the indexes aligned.
            byte0 = (byte)((ushort.Parse(outputParms[18]) >> 8) & 0xFF);
            byte1 = (byte)((ushort.Parse(outputParms[18])) & 0xFF);
            parms.Add(byte1);
            parms.Add(byte0);

            // With one output this reads fields 26-29 into bits 0, 1, 2-3 and 4-7.
            for (int i = 0; i < NUM_OUTPUTS; i++)
            {
                parms.Add((byte)((byte.Parse(outputParms[i * 4 + 26]) & 0x01)
                                    | ((byte.Parse(outputParms[i * 4 + 27]) & 0x01) << 1)
                                    | ((byte.Parse(outputParms[i * 4 + 28]) & 0x03) << 2)
                                    | ((byte.Parse(outputParms[i * 4 + 29]) & 0x0F) << 4)));
            }

            // 4 * NUM_OUTPUTS + 34 is field 38. Fields 38 and 39 go out as 32-bit little-endian
            // values and fields 40-42 as 16-bit values, giving a 24-byte block.
            uint onTime = UInt32.Parse(outputParms[4 * NUM_OUTPUTS + 34]);
            byte0 = (byte)((onTime >> 24) & 0xFF);
            byte1 = (byte)((onTime >> 16) & 0xFF);
            byte2 = (byte)((onTime >> 8) & 0xFF);
            byte3 = (byte)(onTime & 0XFF);
            parms.Add(byte3);
            parms.Add(byte2);
            parms.Add(byte1);
            parms.Add(byte0);

            onTime = UInt32.Parse(outputParms[4 * NUM_OUTPUTS + 35]);
            byte0 = (byte)((onTime >> 24) & 0xFF);
            byte1 = (byte)((onTime >> 16) & 0xFF);
            byte2 = (byte)((onTime >> 8) & 0xFF);
            byte3 = (byte)(onTime & 0XFF);
            parms.Add(byte3);
            parms.Add(byte2);
            parms.Add(byte1);
            parms.Add(byte0);

            byte0 = (byte)((ushort.Parse(outputParms[4 * NUM_OUTPUTS + 36]) >> 8) & 0xFF);
            byte1 = (byte)((ushort.Parse(outputParms[4 * NUM_OUTPUTS + 36])) & 0xFF);
            parms.Add(byte1); //LSB
            parms.Add(byte0); //MSB
            byte0 = (byte)((ushort.Parse(outputParms[4 * NUM_OUTPUTS + 37]) >> 8) & 0xFF);
            byte1 = (byte)((ushort.Parse(outputParms[4 * NUM_OUTPUTS + 37])) & 0xFF);
            parms.Add(byte1); //LSB
            parms.Add(byte0); //MSB
            byte0 = (byte)((ushort.Parse(outputParms[4 * NUM_OUTPUTS + 38]) >> 8) & 0xFF);
            byte1 = (byte)((ushort.Parse(outputParms[4 * NUM_OUTPUTS + 38])) & 0xFF);
            parms.Add(byte1); //LSB
            parms.Add(byte0); //MSB

            writeOutputSettings.TXData = parms;
            _sendList.Add(writeOutputSettings);
            _commsInterface.SyncTXRX(_sendList);
            if ((writeOutputSettings != null) && (writeOutputSettings.TXStatus == writeOutputSettings.RXStatus) && (writeOutputSettings.TXStatus == Comms.Errors.ERR_OK) && (writeOutputSettings.RXDataLength >= 0))
            {
            }
            else
                retval = false;
            _sendList.Clear();

            //                            truth table settings                                      //
            parms.Clear();
            // All 64 truth-table entries are sent. Each entry comes from 12 fields, with entry i
            // starting at field i*12, and is packed into 7 bytes, 448 bytes in all.
            for (int i = 0; i < NUM_STATES; i++)
            {
                // Byte 0 holds field 0 in bits 0-5 (0-63), field 1 in bit 6 and field 2 in bit 7.
                parms.Add((byte)((byte.Parse(truthTableParms[i * 12 + 0]) & 0x3F)
                                    | ((byte.Parse(truthTableParms[i * 12 + 1]) & 0x01) << 6)
                                    | ((byte.Parse(truthTableParms[i * 12 + 2]) & 0x01) << 7)));
                byte0 = (byte)((ushort.Parse(truthTableParms[i * 12 + 3]) >> 8) & 0xFF);
                byte1 = (byte)((ushort.Parse(truthTableParms[i * 12 + 3])) & 0xFF);
                parms.Add(byte1); //LSB
                parms.Add(byte0); //MSB
                byte0 = (byte)((ushort.Parse(truthTableParms[i * 12 + 4]) >> 8) & 0xFF);
                byte1 = (byte)((ushort.Parse(truthTableParms[i * 12 + 4])) & 0xFF);
                parms.Add(byte1); //LSB
                parms.Add(byte0); //MSB
                // Byte 5 is field 5 unchanged. Byte 6 packs fields 6-8 into bits 0-2, field 9 into
                // bits 3-4, field 10 into bit 5 and field 11 into bits 6-7.
                parms.Add(byte.Parse(truthTableParms[i * 12 + 5])); //Bypass String
                parms.Add((byte)((byte.Parse(truthTableParms[i * 12 + 6]) & 0x01)
                                    | ((byte.Parse(truthTableParms[i * 12 + 7]) & 0x01) << 1)
                                    | ((byte.Parse(truthTableParms[i * 12 + 8]) & 0x01) << 2)
                                    | ((byte.Parse(truthTableParms[i * 12 + 9]) & 0x03) << 3)
                                    | ((byte.Parse(truthTableParms[i * 12 + 10]) & 0x01) << 5)
                                    | ((byte.Parse(truthTableParms[i * 12 + 11]) & 0x03) << 6)
                    ));
            }
            writeTruthtableSettings.TXData = parms;
            _sendList.Add(writeTruthtableSettings);
            _commsInterface.SyncTXRX(_sendList);
            if ((writeTruthtableSettings != null) && (writeTruthtableSettings.TXStatus == writeTruthtableSettings.RXStatus) && (writeTruthtableSettings.TXStatus == Comms.Errors.ERR_OK) && (writeTruthtableSettings.RXDataLength >= 0))
            {
            }
            else
                retval = false;
            _sendList.Clear();

            #region write mode and timing profile
            parms.Clear();
            // Single-byte mode write; Truthtable is the first OpMode member, so 0 is sent.
            parms.Add((byte)OpMode.Truthtable);
            writeModeConfig.TXData = parms;
            _sendList.Add(writeModeConfig);
            _commsInterface.SyncTXRX(_sendList);
            if ((writeModeConfig != null) && (writeModeConfig.TXStatus == writeModeConfig.RXStatus) && (writeModeConfig.TXStatus == Comms.Errors.ERR_OK) && (writeModeConfig.RXDataLength >= 0))
            {
            }
            else
                retval = false;
            _sendList.Clear();
            #endregion
            // True only if every write passed the status check.
            return retval;

        }

        /// <summary>
        /// Sends one animation state with command 0xC6 for preview. When starting, preViewData
        /// holds one state's 10 fields in the same order Configure reads them. The payload is then
        /// flags 0x01, the same 8-byte state record, brightness 100 and the value 10. When not
        /// starting, flags 0 and the default padding record are sent instead.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview K50 OptoTouch");
            _sendList.Clear();
            var write = new ExtendedGaldeNo { TXAddress = _galdeNoAddr, TXCommandEnum = 0xC6 };

            List<byte> parms = new List<byte>();
            if (starting == true)
            {
                string[] data = preViewData.Split(',');
                parms.Add(0x01); //flags

                byte state = 0x0F;

                if (animationTypes.Contains(data[0]))
                {
                    state &= (byte)Array.IndexOf(animationTypes, data[0]);
                }
                else
                    state = 0x00;
                byte direction = 0x00;
                if (directionOptions.Contains(data[7]))
                {
                    direction = (byte)Array.IndexOf(directionOptions, data[7]);
                    direction = (byte)((direction & 0x01) << 4);
                }
                byte pattern = 0x00;
                if (patternOptions.Contains(data[6]))
                {
                    pattern = (byte)Array.IndexOf(patternOptions, data[6]);
                    pattern = (byte)((pattern & 0x07) << 5);
                }
                byte setting1 = (byte)(pattern | direction | state);
                parms.Add(setting1);
                byte speed = 0x00;
                if (speedOptions.Contains(data[5]))
                {
                    speed = (byte)Array.IndexOf(speedOptions, data[5]);
                    speed = (byte)(speed & 0x03);
                }

                byte haptics = 0x00;
                if (hapticOptions.Contains(data[9]))
                {
                    haptics = (byte)Array.IndexOf(hapticOptions, data[9]);
                    haptics = (byte)((haptics & 0x03) << 2);
                }
                parms.Add((byte)(haptics | speed));
                parms.Add((byte)0x00);//speed
                parms.Add((byte)0x00);//speed
                // Throws if the volume field is not a number from 0 to 255.
                parms.Add(Convert.ToByte(data[8]));//Volume
                parms.Add((byte)0x00);//audible
                //states
                byte state1 = (byte)((byte.Parse(data[2]) & 0x1F));
                byte state0 = (byte)((byte.Parse(data[1]) & 0x1F));

                byte ontime1 = 0x00;
                if (intensityOptions.Contains(data[3]))
                {
                    ontime1 = (byte)Array.IndexOf(intensityOptions, data[3]);
                    ontime1 = (byte)((ontime1 & 0x07) << 5);
                }
                byte ontime0 = 0x00;
                if (intensityOptions.Contains(data[4]))
                {
                    ontime0 = (byte)Array.IndexOf(intensityOptions, data[4]);
                    ontime0 = (byte)((ontime0 & 0x07) << 5);
                }

                parms.Add((byte)(ontime1 | state0));
                parms.Add((byte)(ontime0 | state1));
                // Brightness is fixed at 100 for a preview rather than taken from the
                // configuration.
                parms.Add((byte)100);//brightness
                // NUM_ITEMS_PER_STATE, that is 10, is sent as this byte.
                parms.Add((byte)NUM_ITEMS_PER_STATE); //num states
            }
            else
            {
                parms.Add((byte)0x00);//flags
                parms.Add((byte)0x00);
                // Matches the padding record Configure writes for states 32-63.
                parms.Add((byte)0x01);
                parms.Add((byte)0x00);//speed
                parms.Add((byte)0x00);//speed
                parms.Add((byte)0x00);//Volume
                parms.Add((byte)0x00);//audible
                //states
                parms.Add((byte)0x00);
                parms.Add((byte)0x00);
                parms.Add((byte)100);//brightness
                parms.Add((byte)NUM_ITEMS_PER_STATE); //num states

            }
            write.TXData = parms;
            _sendList.Add(write);
            _commsInterface.SyncTXRX(_sendList);
            // Unlike Configure, a preview needs at least 5 reply bytes to count as success.
            if ((write != null) && (write.TXStatus == write.RXStatus) && (write.TXStatus == Comms.Errors.ERR_OK) && (write.RXDataLength >= 5))
            {
                retval = true;
            }
            else
            {
                // A non-empty reply that fails the check returns false without showing a message.
                if (write.RXDataLength == 0)
                {
                    string msg = "No response from device. Please check the comms connection.";
                    MessageBox.Show(msg);
                }
            }
            return retval;
        }

        public bool PreviewState(int idx, bool beginPreview)
        {
            return false;
        }

        /// <summary>
        /// Configures the comms object for a serial link with the given port, retries, baud rate
        /// and parity, with TimeoutSecs multiplied by 1000. It then runs VerifyCommWithDevice on a
        /// pool thread and awaits it. Connected is set to true before the check and reset to false
        /// if no valid discovery reply arrives, so the result and Connected agree on return.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            //initialize and store the port
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // Stored before the check so that VerifyCommWithDevice, called with its default 0,
            // uses this address.
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.DELAY, 15, commPort, Comms.ConnectionType.SERIAL, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);
            Connected = true;

            bool error = true;
            var SingleConnectTask = Task.Run(() => VerifyCommWithDevice());
            bool ping = await SingleConnectTask;
            error = !ping;
            if (error)
            {
                Connected = false;
            }
            else
                retval = true;

            _cancelTokenSource.Dispose();

            return retval;

        }

        /// <summary>
        /// Sends a discovery request and returns true when both statuses are ERR_OK and the reply
        /// has at least 5 bytes. It holds the static CommsLock, so concurrent calls from any
        /// instances run one at a time. An address of 0 means the stored address is used.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;
            lock (CommsLock)
            {
                // The request uses the delay timeout policy; afterwards RETRIES is set, whatever
                // policy was in effect before.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.DELAY;
                CommsBuffer.Add($"Verify Comms with Device");
                if (galdenoaddress == 0) galdenoaddress = _galdeNoAddr;
                _sendList.Clear();
                var read = new ExtendedGaldeNo { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(read);
                _commsInterface.SyncTXRX(_sendList);
                if ((read != null) && (read.TXStatus == Comms.Errors.ERR_OK) &&
                    (read.RXStatus == Comms.Errors.ERR_OK) && (read.RXDataLength >= 5))
                {
                    // Bytes 0-3 are read as the serial number in the platform's byte order via
                    // BitConverter.
                    List<byte> serialNum = read.RXData.Take(4).ToList();
                    uint serialNum32 = BitConverter.ToUInt32(serialNum.ToArray(), 0);
                    string serialNumStr = serialNum32.ToString();
                    byte firmwareVersion = read.RXData.Skip(4).First();
                    // Byte 4 holds the firmware version as two nibbles, so 0x23 gives major 2 and
                    // minor 3.
                    byte majorRev = (byte)(firmwareVersion & 0xF0);
                    byte minorRev = (byte)(firmwareVersion & 0x0F);
                    majorRev = (byte)(majorRev >> 4);
                    Version firmware = new Version((int)majorRev, (int)minorRev);
                    retval = true;

                }
                else
                    retval = false;
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.RETRIES;
            }
            return retval;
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
        /// Sends all eight reads in one SyncTXRX batch and joins the decoded text with ':', one
        /// after each section, so the result ends in ':'. Sections come in this order:
        /// configuration, animation, colours, engineering (always empty), inputs, outputs, truth
        /// table, timing profile. If any reply is empty, the result is an empty string and no
        /// message is shown.
        /// </summary>
        public string ReadConfiguration()
        {
            string retval = string.Empty;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;


            //                            timing settings                                     //
            //load configuration from device
            var readStatesA = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.Configuration };
            var readStatesB = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.AnimCfg };
            var readStatesC = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.ColorCfg };
            var readEngrCfg = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.EngCfg };
            var readInputSettings = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.InputCfg };
            var readOutputSettings = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.OutputCfg };
            var readTruthtableSettings = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.TruthtableCfg };
            var readTProfile = new ExtendedGaldeNo() { TXAddress = _galdeNoAddr, TXCommandEnum = (byte)ReadCmds.TProfile };
            _sendList.Clear();
            _sendList.Add(readStatesA);
            _sendList.Add(readStatesB);
            _sendList.Add(readStatesC);
            _sendList.Add(readEngrCfg);
            _sendList.Add(readInputSettings);
            _sendList.Add(readOutputSettings);
            _sendList.Add(readTruthtableSettings);
            _sendList.Add(readTProfile);
            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // The lengths are only checked to be non-zero. A short reply makes a decoder index
                // past the end, which is caught below.
                if ((readStatesA.RXDataLength > 0)
                    && (readStatesB.RXDataLength > 0)
                    && (readStatesC.RXDataLength > 0)
                     && (readEngrCfg.RXDataLength > 0)
                    && (readInputSettings.RXDataLength > 0)
                    && (readOutputSettings.RXDataLength > 0)
                    && (readTruthtableSettings.RXDataLength > 0)
                    && (readTProfile.RXDataLength > 0))
                {
                    // Each decoder indexes fixed offsets, so a reply shorter than its block throws
                    // here instead of returning a short section.
                    retval = ProcessConfigData(readStatesA.RXData) + ":";
                    retval += ProcessAnimConfigData(readStatesB.RXData) + ":";
                    retval += ProcessColorConfigData(readStatesC.RXData) + ":";
                    retval += ProcessEngConfigData(readEngrCfg.RXData) + ":";
                    retval += ProcessInputConfigData(readInputSettings.RXData) + ":";
                    retval += ProcessOutputConfigData(readOutputSettings.RXData) + ":";
                    retval += ProcessTruthTableConfigData(readTruthtableSettings.RXData) + ":";
                    retval += ProcessTProfileData(readTProfile.RXData) + ":";
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // Only argument and index errors from the decoders are caught. retval keeps the
                // sections appended before the throw and is returned as it is.
                string msg = "Failed to read device configuration. Please check the comms connection.";
                MessageBox.Show(msg);
            }

            return retval;
        }

        /// <summary>
        /// Rebuilds four fields: the serial from bytes 0-3, brightness from byte 4, a 0/1 flag from
        /// bytes 7-8 and the 16-bit value in bytes 5-6. Given Configure's packing, field 2 = 3
        /// reads back as 1 and field 3 = 500 as 500. The block needs at least 9 bytes.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string retval = string.Empty;
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            uint serialnum;
            int countsessions;
            ushort ontime;

            serialnum = BitConverter.ToUInt32(arrData, 0);
            // Any non-zero 16-bit value at bytes 7-8 becomes 1.
            countsessions = BitConverter.ToUInt16(arrData, 7) > 0 ? 1 : 0;
            ontime = BitConverter.ToUInt16(arrData, 5);
            sb.AppendFormat("{0},", serialnum);
            sb.AppendFormat("{0},", arrData[4]);
            sb.AppendFormat("{0},", countsessions);
            sb.AppendFormat("{0}", ontime);
            retval = sb.ToString();
            return retval;
        }

        /// <summary>
        /// Decodes the first 32 eight-byte state records into 10 numeric fields each, then appends
        /// the two trailer values. The block needs at least 520 bytes.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            string retval = string.Empty;
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < NUM_STATES_FROM_PRO_EDITOR; i++)
            {
                //state 0
                byte state0 = arrData[i * 8];
                // Byte 0 holds the animation code in bits 0-3, bit 4 (where Configure puts
                // direction) and the pattern in bits 5-7.
                int state0Anim = (int)state0 & 0x0F;
                int state0HapticPattern = (int)((state0 & 0x10) >> 4);
                int state0Pattern = (int)(state0 & 0xE0) >> 5;

                sb.AppendFormat("{0},", state0Anim);
                // Byte 1 holds the speed code in bits 0-1 and the haptics code in bits 2-3, as
                // Configure packs them.
                byte option0 = arrData[1 + i * 8];
                int option0direction = option0 & 0x03;
                int option0Brightness = (int)((option0 & 0x0C) >> 2);
                //state 0, state 1 and on time
                byte stateData = arrData[6 + i * 8];
                // Bits 5-7 of byte 6 are field 3's intensity, and bits 0-4 are field 1's state
                // number.
                int state0OnTime = (int)(stateData & 0xE0) >> 5;
                int state1 = (int)(stateData & 0x1F);
                //state 2, state 3 and off time
                byte stateData1 = arrData[7 + i * 8];
                // Byte 7 likewise holds field 4's intensity and field 2's state number.
                int state1OnTime = (int)(stateData1 & 0xE0) >> 5;
                int state2 = (int)(stateData1 & 0x1F);
                sb.AppendFormat("{0},{1},", state1, state2);
                // Intensity codes above 3 (Custom and higher) are reported as 0, and a speed code
                // of 3 is reported as 1.
                if (state0OnTime > 3)
                    state0OnTime = 0;
                if (state1OnTime > 3)
                    state1OnTime = 0;
                if (option0direction > 2)
                    option0direction = 1;
                // The per-state order matches Configure's fields 0-9: animation, two state
                // numbers, two intensities, speed, pattern, bit 4, volume from byte 4, haptics.
                sb.AppendFormat("{0},{1},{2},", state0OnTime, state1OnTime, option0direction);
                byte option1 = arrData[4 + i * 8];
                sb.AppendFormat("{0},{1},{2},{3},",
                    state0Pattern,
                    state0HapticPattern,
                    option1,
                    option0Brightness);
            }
            // These are the section's last values, so no comma follows.
            sb.AppendFormat("{0},{1}", arrData[NUM_STATES * 8 + 6], arrData[NUM_STATES * 8 + 7]);
            retval = sb.ToString();
            return retval;
        }

        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retval = string.Empty;
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            ushort color;


            // This yields 32 16-bit colours from the first 64 bytes, then 16 single bytes from
            // 64-79, matching the 32/16 split Configure writes.
            for (int i = 0; i < (NUM_STATES_FROM_PRO_EDITOR * 2); i += 2)
            {
                color = BitConverter.ToUInt16(arrData, i);
                sb.AppendFormat("{0},", color);
            }
            // The last byte, at offset 79, ends the section without a comma; a reply shorter than
            // 80 bytes throws.
            for (int i = NUM_STATES_FROM_PRO_EDITOR * 2; i < 80; i++)
            {
                if (i == 79)
                    sb.AppendFormat("{0}", arrData[i]);
                else
                    sb.AppendFormat("{0},", arrData[i]);
            }
            retval = sb.ToString();
            return retval;
        }


        /// <summary>
        /// Produces no fields, so the engineering section of ReadConfiguration is always empty,
        /// although its reply must still be non-empty.
        /// </summary>
        private string ProcessEngConfigData(List<byte> rXData)
        {
            string retval = string.Empty;
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            // no items yet

            return retval;
        }

        /// <summary>
        /// Rebuilds the input section: header fields 0-2, a 0 for field 3, then 14 fields per
        /// channel. The block needs at least 92 bytes, because the last channel's second flag byte
        /// is at 4 + 77 + 10 = 91.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            string retval = string.Empty;
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0},", arrData[0]);
            sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 1));
            sb.AppendFormat("{0},", arrData[3]);
            // Field 3 has no byte in the block; the 0 keeps later fields at the indexes Configure
            // reads.
            sb.AppendFormat("{0},", 0x00);
            for (int i = 0; i < NUM_CHANNELS; i++)
            {
                // Each channel is read as an 11-byte record starting at offset 4, the same size
                // Configure writes. The low 4 bits of the first flag byte are split out
                // individually; the second flag byte gives bits 0 and 1, bits 2-7 as Configure
                // packs them, and bits 3-7 as a last field that Configure does not send.
                sb.AppendFormat("{0},", arrData[11 * i + 4]);
                // The four 16-bit values sit at record offsets 1, 3, 5 and 7, read little-endian.
                sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 11 * i + 5));
                sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 11 * i + 7));
                sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 11 * i + 9));
                sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 11 * i + 11));
                // In the first flag byte, bits 0-3 are one field each and bits 4-7 form a single
                // value.
                sb.AppendFormat("{0},", arrData[11 * i + 13] & 0x01);
                sb.AppendFormat("{0},", (arrData[11 * i + 13] & 0x02) >> 1);
                sb.AppendFormat("{0},", (arrData[11 * i + 13] & 0x04) >> 2);
                sb.AppendFormat("{0},", (arrData[11 * i + 13] & 0x08) >> 3);
                sb.AppendFormat("{0},", (arrData[11 * i + 13] & 0xF0) >> 4);
                sb.AppendFormat("{0},", arrData[11 * i + 14] & 0x01);
                sb.AppendFormat("{0},", (arrData[11 * i + 14] & 0x02) >> 1);
                sb.AppendFormat("{0},", (arrData[11 * i + 14] & 0xFC) >> 2);
                // The last channel ends the section without a comma.
                sb.AppendFormat("{0}" + ((i == (NUM_CHANNELS - 1)) ? "" : ","), (arrData[11 * i + 14] & 0xF8) >> 3);
            }
            retval = sb.ToString();
            return retval;
        }


        /// <summary>
        /// Rebuilds the output section from the 24-byte block and inserts zeros for the fields
        /// Configure does not read. Fields 10-17, 19-25, 30-37 and 43-45 are therefore 0, and every
        /// other value lands at the index Configure parses.
        /// </summary>
        private string ProcessOutputConfigData(List<byte> rXData)
        {
            string retval = string.Empty;
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            // Fields 0-3 are two bytes followed by two 16-bit values.
            sb.AppendFormat("{0},", arrData[0]);
            sb.AppendFormat("{0},", arrData[1]);
            sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 2));
            sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 4));
            // Byte 6 gives fields 4-8 from bits 0-4 and field 9 from bits 5-7.
            sb.AppendFormat("{0},", arrData[6] & 0x01);
            sb.AppendFormat("{0},", (arrData[6] & 0x02) >> 1);
            sb.AppendFormat("{0},", (arrData[6] & 0x04) >> 2);
            sb.AppendFormat("{0},", (arrData[6] & 0x08) >> 3);
            sb.AppendFormat("{0},", (arrData[6] & 0x10) >> 4);
            sb.AppendFormat("{0},", (arrData[6] & 0xE0) >> 5);
            sb.AppendFormat("0,0,0,0,0,0,0,0,");
            // Field 18 comes from bytes 7-8, followed by zeros for fields 19-25.
            sb.AppendFormat("{0},0,0,0,0,0,0,0,", BitConverter.ToUInt16(arrData, 7));
            // Byte 9 gives fields 26-29 from bits 0, 1, 2-3 and 4-7.
            sb.AppendFormat("{0},", arrData[9] & 0x01);
            sb.AppendFormat("{0},", (arrData[9] & 0x02) >> 1);
            sb.AppendFormat("{0},", (arrData[9] & 0x0C) >> 2);
            sb.AppendFormat("{0},", (arrData[9] & 0xF0) >> 4);
            sb.AppendFormat("0,0,0,0,");
            sb.AppendFormat("0,0,0,0,");
            // Fields 38 and 39 come from bytes 10-17, and fields 40-42 from bytes 18-23.
            sb.AppendFormat("{0},",BitConverter.ToUInt32 (arrData, 10));
            sb.AppendFormat("{0},", BitConverter.ToUInt32(arrData, 14));
            sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 18));
            sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, 20));
            sb.AppendFormat("{0},0,0,0",BitConverter.ToUInt16(arrData, 22));

            retval = sb.ToString();
            return retval;

        }
        /// <summary>
        /// Unpacks the truth table: 64 entries of 7 bytes, 12 fields each, so the block needs 448
        /// bytes.
        /// </summary>
        private string ProcessTruthTableConfigData(List<byte> rXData)
        {
            string retval = string.Empty;
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < NUM_STATES; i++)
            {
                // Byte 0 gives field 0 from bits 0-5 and fields 1 and 2 from bits 6 and 7.
                sb.AppendFormat("{0},", (arrData[7 * i]) & 0x3F);
                sb.AppendFormat("{0},", ((arrData[7 * i]) & 0x40) >> 6);
                sb.AppendFormat("{0},", ((arrData[7 * i]) & 0x80) >> 7);
                // Fields 3 and 4 are 16-bit little-endian values at entry offsets 1 and 3.
                sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, (7 * i + 1)));
                sb.AppendFormat("{0},", BitConverter.ToUInt16(arrData, (7 * i + 3)));
                sb.AppendFormat("{0},", arrData[7 * i + 5]);
                sb.AppendFormat("{0},", arrData[7 * i + 6] & 0x01);
                sb.AppendFormat("{0},", (arrData[7 * i + 6] & 0x02) >> 1);
                sb.AppendFormat("{0},", (arrData[7 * i + 6] & 0x04) >> 2);
                // Bits 3-4 form one 2-bit field, and bits 6-7 form another.
                sb.AppendFormat("{0},", (arrData[7 * i + 6] & 0x18) >> 3);
                sb.AppendFormat("{0},", (arrData[7 * i + 6] & 0x20) >> 5);
                // The last entry ends the section without a comma.
                sb.AppendFormat("{0}" + ((i == (NUM_STATES - 1)) ? "" : ","), (arrData[7 * i + 6] & 0xC0) >> 6);
            }
            retval = sb.ToString();
            return retval;

        }

        /// <summary>
        /// Writes every byte as a decimal, separated by commas with no trailing comma; an empty
        /// block gives an empty string.
        /// </summary>
        private string ProcessTProfileData(List<byte> rXData)
        {
            byte[] arrData = rXData.ToArray();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arrData.Length; i++)
            {
                sb.AppendFormat("{0}" + ((i == arrData.Length - 1) ? "" : ","), arrData[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Read command codes; ReadConfiguration sends all eight.
        /// </summary>
        private enum ReadCmds
        {
            Configuration = 0x3C,
            TProfile = 0x73,

            AnimCfg = 0x81,
            ColorCfg = 0x84,
            EngCfg = 0x85,
            OutputCfg = 0x87,
            TruthtableCfg = 0x88,
            InputCfg = 0x89
        }

        /// <summary>
        /// Write command codes. For AnimCfg, ColorCfg, OutputCfg, TruthtableCfg and InputCfg the
        /// write code is the read code plus 0x40, for example 0x81 and 0xC1.
        /// </summary>
        private enum WriteCmds
        {
            Configuration = 0x3D,
            AnimCfg = 0xC1,
            ColorCfg = 0xC4,
            OutputCfg = 0xC7,
            TruthtableCfg = 0xC8,
            ModeCfg = 0xB0,
            InputCfg = 0xC9,
            TProfile = 0x50
        }
        /// <summary>
        /// Configure sends the underlying value as one byte, and Truthtable is 0.
        /// </summary>
        private enum OpMode
        {
            Truthtable,
            PwmPfm,
            Level,
            Timer,
        }


    }



}
