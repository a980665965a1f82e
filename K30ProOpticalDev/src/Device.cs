/*
 * Drives an optical RGB touch device over a serial link through the CommsLib synchronous comms
 * layer, turning colon- and comma-separated configuration text into binary command payloads and
 * turning device replies back into such text. Every exchange builds ExtendedGaldeNo messages
 * addressed to the address stored by ConnectAsync, places them in the shared send list and hands
 * that list to SyncTXRX, after which the code reads each message's reply status and data.
 * ConnectAsync comes first: it sets up the port and checks the link with a discovery request.
 * Configure then either toggles a polling flag shared by all instances or writes the configuration
 * as seven command payloads followed by a save. ReadConfiguration either reads one measurement or
 * queries nine blocks and joins their decoded text. Multi-byte values go out low byte first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using CommsLib;

namespace K30ProOpticalDev
{
    /// <summary>
    /// Every request method clears and refills the same _sendList before handing it to
    /// _commsInterface, and then reads the replies from the message objects it created.
    /// </summary>
    public class Device : SensonixIFCs.IDevice, SensonixIFCs.IRGBLightDevice
    {
        /// <summary>
        /// Static, so one lock object is shared by all Device instances; only VerifyCommWithDevice
        /// takes it.
        /// </summary>
        private static object CommsLock = new object();
        /// <summary>
        /// Returned unchanged by DeviceName.
        /// </summary>
        const string _devName = "K30Optical";
        /// <summary>
        /// Created in the constructor; ConnectAsync sets up its port, and every exchange goes
        /// through its SyncTXRX.
        /// </summary>
        private ISyncComms _commsInterface;
        /// <summary>
        /// Put in TXAddress of every message; it is 0 until ConnectAsync stores the caller's
        /// address.
        /// </summary>
        private byte _galdeNoAddr;
        /// <summary>
        /// Backing field for both Connected and IsConnected.
        /// </summary>
        private bool _commandConnected;
        /// <summary>
        /// One batch list shared by all request methods; each clears it before adding its own
        /// messages, so a SyncTXRX call sees only that method's messages.
        /// </summary>
        private List<IMessage> _sendList;
        /// <summary>
        /// Static: set by Configure with START_POLL or STOP_POLL and reset by every constructor, so
        /// the flag is shared by all instances and decides what ReadConfiguration reads.
        /// </summary>
        static bool _inPollingMode;
        /// <summary>
        /// A label's position here is the code sent on the wire, stored in bits 5-7 of an intensity
        /// byte, so "Custom" goes out as 4; reordering the array changes what the device receives.
        /// </summary>
        string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Position is the animation type code, masked into the low four bits of each animation's
        /// first byte; "Chase" is sent as 6.
        /// </summary>
        string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
        /// <summary>
        /// Position is the speed code in two bits; "Custom" is sent as 3.
        /// </summary>
        string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        /// <summary>
        /// Position is the pattern code, stored in bits 5-7 of the animation's first byte; "SOS" is
        /// 3.
        /// </summary>
        string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        /// <summary>
        /// Position is the direction bit (bit 4): CCW is 0 and CW is 1.
        /// </summary>
        string[] directionOptions = { "CCW", "CW" };
        string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };
        /// <summary>
        /// Position is the haptic code in bits 2-3 of the speed byte; "Pattern" is 2.
        /// </summary>
        string[] hapticOptions = { "Off", "On", "Pattern" };
        /// <summary>
        /// Because _inPollingMode is static, creating any Device turns polling mode off for every
        /// existing instance as well.
        /// </summary>
        public Device()
        {
            _commsInterface = new CommsLib.Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();

            Connected = false;
            _inPollingMode = false;
        }

        /// <summary>
        /// Passes through the comms layer's collection; several request methods add a status line
        /// to it before sending, and GetCommsTraffic returns the same collection.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }

        /// <summary>
        /// Reads and writes the comms layer's StopTraffic token; ConfigureDevice, PreviewNewState
        /// and both read paths replace it with a token from a fresh source before their exchanges.
        /// </summary>
        public CancellationToken StopToken { 
            get {
                return _commsInterface.StopTraffic;
            }
            set
            {
                _commsInterface.StopTraffic = value;
            }
        }
        /// <summary>
        /// Set to true by ConnectAsync before its verification and back to false if that
        /// verification fails.
        /// </summary>
        public bool Connected {
            get
            {
                return _commandConnected;
            }
            set
            {
                _commandConnected = value;
            }
        }

        /// <summary>
        /// Alias of Connected over the same backing field.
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
        /// Matched with Contains, so any text holding START_POLL turns polling on, even inside a
        /// longer string, and START_POLL is tested before STOP_POLL; those two cases return true
        /// without any device traffic. A null string throws NullReferenceException. All other text
        /// goes to ConfigureDevice and to the device.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool ret = false;
            if (configStr.Contains("START_POLL"))
            {
                _inPollingMode = true;
                ret = true;
            }
            else if (configStr.Contains("STOP_POLL"))
            {
                _inPollingMode = false;
                ret = true;
            }
            else
            {
                ret = ConfigureDevice(configStr);
            }

            return ret;
        }

        /// <summary>
        /// Expects at least eight ':'-separated sections: config, animations, trigger table,
        /// inputs, outputs, truth table, comms addresses and cycle count. Sends them as eight
        /// single-message exchanges in a fixed order ending with the save command, and keeps
        /// sending after a failed exchange; the result is false if any exchange fails. Parse errors
        /// (FormatException, OverflowException, IndexOutOfRangeException) are not caught, so a bad
        /// field throws after the earlier blocks have already gone to the device.
        /// </summary>
        private bool ConfigureDevice(string configStr)
        {
            bool ret = true;

            // The fresh source is never cancelled here, so a stop token cancelled before this call
            // no longer applies to these exchanges.
            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Configure RGB K30 Pro with Animations");
            _sendList.Clear();

            ExtendedGaldeNo cCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aCfgCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aTriggerCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aEngCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aDgtlInCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aDgtlOutCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aTToutCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aTProCmd = new ExtendedGaldeNo(false);
            ExtendedGaldeNo aSaveCmd = new ExtendedGaldeNo(false);
            cCmd.TXAddress = _galdeNoAddr;
            cCmd.TXCommandEnum = 0x3D;          // Start Configure RGB OptoTouch - 61
            aCfgCmd.TXAddress = _galdeNoAddr;
            aCfgCmd.TXCommandEnum = 0xC1;       // Configure OptoTouch animations - 193
            aTriggerCmd.TXAddress = _galdeNoAddr;
            aTriggerCmd.TXCommandEnum = 0xC4;   // Configure OptoTouch trigger - 196
            aEngCmd.TXAddress = _galdeNoAddr;
            aEngCmd.TXCommandEnum = 0xC9;       // Configure OptoTouch RGB Engineering - 201
            aDgtlInCmd.TXAddress = _galdeNoAddr;
            aDgtlInCmd.TXCommandEnum = 0xC7;    // Configure OptoTouch digital inputs - 199
            aDgtlOutCmd.TXAddress = _galdeNoAddr;
            aDgtlOutCmd.TXCommandEnum = 0xC8;   // Configure OptoTouch digital outputs - 200
            aTProCmd.TXAddress = _galdeNoAddr;
            aTProCmd.TXCommandEnum = 0x43;      // Configure OptoTouch audible/haptic profiles - 67
            aSaveCmd.TXAddress = _galdeNoAddr;
            aSaveCmd.TXCommandEnum = 0xB0;      // Save configuration to flash - 176

            List<byte> txData = new List<byte>();

            // All eight section indexes are read before anything is sent, so text with fewer than
            // eight sections throws IndexOutOfRangeException without touching the device.
            string[] optoTouchConfig = configStr.Split(':');
            string[] CfgData = optoTouchConfig[0].Split(',');
            string[] AnimationData = optoTouchConfig[1].Split(',');
            string[] TTableData = optoTouchConfig[2].Split(',');
            string[] DInData = optoTouchConfig[3].Split(',');
            string[] DOutData = optoTouchConfig[4].Split(',');
            string[] TProData = optoTouchConfig[5].Split(',');
            string[] DevCommsAddress = optoTouchConfig[6].Split(',');
            string CycleCountData = optoTouchConfig[7];

            uint tempUint;
            ushort tempUshort;
            byte tempMSB, tempLSB, tempUS, tempLowestByte;

            //tx TB address
            tempUint = uint.Parse(CfgData[0]);
            // Split into four bytes and added lowest first; 305419896 (0x12345678) starts the
            // payload with 0x78, 0x56, 0x34, 0x12.
            tempMSB = (byte)((tempUint >> 24) & 0xff);
            tempUS = (byte)((tempUint >> 16) & 0xff);
            tempLSB = (byte)((tempUint >> 8) & 0xff);
            tempLowestByte = (byte)(tempUint & 0xff);
            txData.Add(tempLowestByte);
            txData.Add(tempLSB);
            txData.Add(tempUS);
            txData.Add(tempMSB);
            //sensor adddress
            txData.Add(byte.Parse(CfgData[1]));
            //COM2: non-galdeno address
            tempUint = (uint.Parse(CfgData[2]) << 16) | ushort.Parse(CfgData[3]);
            // CfgData[2] fills the upper 16 bits and loses any bits above them, and CfgData[3]
            // fills the lower 16; fields "1" and "500" give 0x000101F4, sent as F4, 01, 01, 00.
            // ProcessConfigData reads the lower half back at byte 5 and reports only whether the
            // upper half is non-zero.
            tempMSB = (byte)((tempUint >> 24) & 0xff);
            tempUS = (byte)((tempUint >> 16) & 0xff);
            tempLSB = (byte)((tempUint >> 8) & 0xff);
            tempLowestByte = (byte)(tempUint & 0xff);
            txData.Add(tempLowestByte);
            txData.Add(tempLSB);
            txData.Add(tempUS);
            txData.Add(tempMSB);
            //send message
            cCmd.TXData = txData;
            // The list holds only this message, so SyncTXRX exchanges exactly one command.
            _sendList.Add(cCmd);
            _commsInterface.SyncTXRX(_sendList);
            // Success needs both the send and receive status to be NoError and a reply length of
            // zero or more; a failure only clears ret, and the later blocks are still sent.
            if (!(cCmd != null && cCmd.TXStatus == cCmd.RXStatus && cCmd.TXStatus == Comms.Errors.NoError) || cCmd.RXDataLength < 0)
                ret = false;
            // Cleared so the next block starts with an empty batch and an empty payload.
            _sendList.Clear();
            txData.Clear();

            //tx animation data
            for (int i = 0; i < 32; i++)
            {
                //populate animation type/direction/pattern
                byte tempByte = 0x0F;
                // Each of the 32 animations takes ten fields starting at 10*i: type, two intensity
                // values, two intensity levels, speed, pattern, direction, audible and haptic. An
                // unknown type name is sent as 0.
                if (animationTypes.Contains(AnimationData[(10 * i) + 0]))
                    tempByte = (byte)(tempByte & Array.IndexOf(animationTypes, AnimationData[(10 * i) + 0]));
                else
                    tempByte = 0x00;    //invalid anim type for this anim mode so just set it to off

                // The first byte packs pattern in bits 5-7, direction in bit 4 and type in bits
                // 0-3; "Chase", "CW" and "SOS" give 0x60 | 0x10 | 0x06 = 0x76. Unknown direction
                // or pattern names fall back to 0.
                byte tempByte0 = 0x00;
                if (directionOptions.Contains(AnimationData[(10 * i) + 7]))
                    tempByte0 = (byte)(Array.IndexOf(directionOptions, AnimationData[(10 * i) + 7]));
                tempByte0 = (byte)((tempByte0 & 0x01) << 4);

                byte tempByte1 = 0x00;
                if (patternOptions.Contains(AnimationData[(10 * i) + 6]))
                    tempByte1 = (byte)(Array.IndexOf(patternOptions, AnimationData[(10 * i) + 6]));
                tempByte1 = (byte)((tempByte1 & 0x07) << 5);
                tempByte = (byte)(tempByte1 | tempByte0 | tempByte);
                txData.Add(tempByte);

                //populate speed
                byte tempByte2 = 0x00;
                // The second byte holds haptic in bits 2-3 over speed in bits 0-1; speed "Fast"
                // (2) with haptic "Pattern" (2) gives 0x08 | 0x02 = 0x0A.
                if (speedOptions.Contains(AnimationData[(10 * i) + 5]))
                    tempByte2 = (byte)Array.IndexOf(speedOptions, AnimationData[(10 * i) + 5]);
                tempByte2 &= 0x03;

                byte tempByte3 = 0x00;
                if (hapticOptions.Contains(AnimationData[(10 * i) + 9]))
                    tempByte3 = (byte)Array.IndexOf(hapticOptions, AnimationData[(10 * i) + 9]);
                tempByte3 = (byte)((tempByte3 & 0x03) << 2);

                // Followed by two zero bytes, so each animation is eight bytes: type byte, speed
                // byte, two zeros, audible, a reserved zero and two intensity bytes;
                // ProcessAnimConfigData reads records with this same 8-byte stride.
                txData.Add((byte)(tempByte3 | tempByte2));
                txData.Add(0);
                txData.Add(0);

                //populate audible
                txData.Add(Convert.ToByte(AnimationData[(10 * i) + 8]));

                //4th Animation Byte is reserved
                txData.Add(0);

                //populate lightMapData
                byte i2Value = (byte)(byte.Parse(AnimationData[(10 * i) + 2]) & 0x1F);
                // Intensity values keep only their low five bits (33 becomes 1), and the level
                // index sits in bits 5-7 above them; level "Low" (2) with value 12 gives 0x40 |
                // 0x0C = 0x4C.
                byte i1Value = (byte)(byte.Parse(AnimationData[(10 * i) + 1]) & 0x1F);
                byte tempByte4 = 0x00;
                if (intensityOptions.Contains(AnimationData[(10 * i) + 3]))
                    tempByte4 = (byte)Array.IndexOf(intensityOptions, AnimationData[(10 * i) + 3]);
                tempByte4 = (byte)((tempByte4 & 0x07) << 5);

                byte tempByte5 = 0x00;
                if (intensityOptions.Contains(AnimationData[(10 * i) + 4]))
                    tempByte5 = (byte)Array.IndexOf(intensityOptions, AnimationData[(10 * i) + 4]);
                tempByte5 = (byte)((tempByte5 & 0x07) << 5);
                
                // Field 1 pairs with the level from field 3, and field 2 with the level from field
                // 4.
                txData.Add((byte)(tempByte4 | i1Value));
                txData.Add((byte)(tempByte5 | i2Value));
            }

            //populate black background stuff here
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);
            txData.Add(0xFF);

            // After 256 animation bytes and six 0xFF bytes, fields 320 and 321 land at offsets 262
            // and 263, where ProcessAnimConfigData reads them back; the trailing zero makes 265
            // bytes.
            txData.Add(byte.Parse(AnimationData[320]));
            txData.Add(byte.Parse(AnimationData[321]));
            txData.Add(0);

            //send message
            aCfgCmd.TXData = txData;
            _sendList.Add(aCfgCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (!(aCfgCmd != null && aCfgCmd.TXStatus == aCfgCmd.RXStatus && aCfgCmd.TXStatus == Comms.Errors.NoError) || aCfgCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();
            txData.Clear();

            //tx TruthTableMap data
            for (int i=0; i<32; i++)
            {
                // The first 32 fields are 16-bit values sent low byte first (64 bytes); a value
                // above 65535 throws OverflowException.
                tempUshort = ushort.Parse(TTableData[i]);
                tempMSB = (byte)((tempUshort >> 8) & 0xff);
                tempLSB = (byte)(tempUshort & 0xff);
                txData.Add(tempLSB);
                txData.Add(tempMSB);
            }

            //tx actionMap data
            for(int i=32; i< 48; i++)
                txData.Add(byte.Parse(TTableData[i]));

            //send message
            aTriggerCmd.TXData = txData;
            // The payload is the 64 table bytes plus 16 single bytes from fields 32 to 47, 80
            // bytes in all.
            _sendList.Add(aTriggerCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (!(aTriggerCmd != null && aTriggerCmd.TXStatus == aTriggerCmd.RXStatus && aTriggerCmd.TXStatus == Comms.Errors.NoError) || aTriggerCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();
            txData.Clear();

            //tx Digital input data
            txData.Add(byte.Parse(DInData[0]));
            // The header is field 0 as one byte, field 1 as a 16-bit value low byte first, and
            // field 2 as one byte; field 3 is not read.
            tempUshort = ushort.Parse(DInData[1]);                              //min bit Time
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            txData.Add(byte.Parse(DInData[2]));                                 //duty cycle perc

            // Six groups with a stride of 14 fields starting at field 4, each packed into 11
            // bytes: a state byte, four 16-bit values and two flag bytes. The last field of each
            // group (14*i + 17) is never read.
            for (int i = 0; i < 6; i++)
            {
                // For i = 1 the group starts at field 18.
                int idx = 14 * i + 4;
                string Dat = DInData[idx];
                txData.Add(byte.Parse(Dat));
                for (int j = 0; j < 4; j++)
                {
                    tempUshort = ushort.Parse(DInData[14 * i + (j + 5)]);
                    tempMSB = (byte)((tempUshort >> 8) & 0xff);
                    tempLSB = (byte)(tempUshort & 0xff);
                    txData.Add(tempLSB);
                    txData.Add(tempMSB);
                }
                // Fields 9-12 of the group give bits 0-3 (the low bit of each), field 13 is
                // shifted into bits 4-7 and the byte cast keeps only its low four bits; 1, 0, 1, 0
                // and 5 give 0x55.
                txData.Add((byte)(((byte.Parse(DInData[14 * i + 9]) & 0x01)) | 
                    (((byte.Parse(DInData[14 * i + 10]) & 0x01)) << 1) | 
                    (((byte.Parse(DInData[14 * i + + 11]) & 0x01)) << 2) | 
                    (((byte.Parse(DInData[14 * i + 12]) & 0x01)) << 3) | 
                    (((byte.Parse(DInData[14 * i + 13]) & 0xff)) << 4)));
                // Fields 14 and 15 become bits 0 and 1, and the low six bits of field 16 fill bits
                // 2-7.
                txData.Add((byte)(((byte.Parse(DInData[14 * i + 14]) & 0x01)) | 
                    (((byte.Parse(DInData[14 * i + 15]) & 0x01)) << 1) | 
                    (((byte.Parse(DInData[14 * i + 16]) & 0x3F)) << 2)));
            }

            //send message
            aEngCmd.TXData = txData;
            // The 70-byte input block (4 header bytes plus 6 groups of 11) goes out with command
            // 0xC9.
            _sendList.Add(aEngCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (!(aEngCmd != null && aEngCmd.TXStatus == aEngCmd.RXStatus && aEngCmd.TXStatus == Comms.Errors.NoError) || aEngCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();
            txData.Clear();

            //tx Digital output data
            txData.Add(byte.Parse(DOutData[0]));                                    // Theme value
            txData.Add(byte.Parse(DOutData[1]));                                    // Reserved 0

            // Two groups with a stride of 8 fields starting at field 2, each sent as two 16-bit
            // times and one flag byte: five single bits from fields 4-8 of the group and the low
            // three bits of field 9 in bits 5-7.
            for(int i=0; i<2; i++)
            {
                tempUshort = ushort.Parse(DOutData[8 * i + 2]);                    // Digital output minimum on time transmitted low byte first
                tempMSB = (byte)((tempUshort >> 8) & 0xff);
                tempLSB = (byte)(tempUshort & 0xff);
                txData.Add(tempLSB);
                txData.Add(tempMSB);
                tempUshort = ushort.Parse(DOutData[8 * i + 3]);                    // Digital output minimum off time transmitted low byte first
                tempMSB = (byte)((tempUshort >> 8) & 0xff);
                tempLSB = (byte)(tempUshort & 0xff);
                txData.Add(tempLSB);
                txData.Add(tempMSB);
                txData.Add((byte)((byte.Parse(DOutData[8 * i + 4]) & 0x01) |
                    (((byte.Parse(DOutData[8 * i + 5]) & 0x01)) << 1) |
                    (((byte.Parse(DOutData[8 * i + 6]) & 0x01)) << 2) |
                    (((byte.Parse(DOutData[8 * i + 7]) & 0x01)) << 3) |
                    (((byte.Parse(DOutData[8 * i + 8]) & 0x01)) << 4) |
                    (((byte.Parse(DOutData[8 * i + 9]) & 0x07)) << 5)));
            }
            // Field 18 follows the two groups; fields 19 to 25 are not read, matching the seven
            // zero placeholders that ProcessOutputConfigData emits after this value.
            tempUshort = ushort.Parse(DOutData[18]);                               // Digital output inactive Seconds transmitted low byte first
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            for (int i = 0; i < 2; i++)                                     // Digital output state
            {
                // Fields 26-29 and 30-33 each pack into one byte: two single bits, a 2-bit value
                // at bits 2-3 and a 4-bit value at bits 4-7; fields 34-37 are not read.
                txData.Add((byte)((byte.Parse(DOutData[4 * i + 26]) & 0x01) |
                    (((byte.Parse(DOutData[4 * i + 27]) & 0x01)) << 1) |
                    (((byte.Parse(DOutData[4 * i + 28]) & 0x03)) << 2) |
                    (((byte.Parse(DOutData[4 * i + 29]) & 0x0F)) << 4)));
            }
            tempUint = uint.Parse(DOutData[38]);                                   // Beacons on Low in ms transmitted low byte first
            tempMSB = (byte)((tempUint >> 24) & 0xff);
            tempUS = (byte)((tempUint >> 16) & 0xff);
            tempLSB = (byte)((tempUint >> 8) & 0xff);
            tempLowestByte = (byte)(tempUint & 0xff);
            txData.Add(tempLowestByte);
            txData.Add(tempLSB);
            txData.Add(tempUS);
            txData.Add(tempMSB);
            tempUint = uint.Parse(DOutData[39]);                                   // Beacon OFF high Time in ms transmitted low byte first
            tempMSB = (byte)((tempUint >> 24) & 0xff);
            tempUS = (byte)((tempUint >> 16) & 0xff);
            tempLSB = (byte)((tempUint >> 8) & 0xff);
            tempLowestByte = (byte)(tempUint & 0xff);
            txData.Add(tempLowestByte);
            txData.Add(tempLSB);
            txData.Add(tempUS);
            txData.Add(tempMSB);
            tempUshort = ushort.Parse(DOutData[40]);                               // Universal Beacons High color in ms transmitted low byte first
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            tempUshort = ushort.Parse(DOutData[41]);                               // Universal Beacons low color in ms transmitted low byte first
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            tempUshort = ushort.Parse(DOutData[42]);                               // Truth Table Sequence Override Time in ms transmitted low byte first
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);


            //send message
            aDgtlInCmd.TXData = txData;
            // Thirty bytes in all (2 + 2*5 + 2 + 2 + 8 + 4 + 6), sent with command 0xC7;
            // ProcessOutputConfigData decodes this same byte layout.
            _sendList.Add(aDgtlInCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (!(aDgtlInCmd != null && aDgtlInCmd.TXStatus == aDgtlInCmd.RXStatus && aDgtlInCmd.TXStatus == Comms.Errors.NoError) || aDgtlInCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();
            txData.Clear();

            //tx Truth table data
            for(int i=0; i<64; i++)
            {
                // 64 records of 14 fields each (896 fields) are packed into 11 bytes each (704
                // bytes); this byte holds field 0's low six bits with fields 1 and 2 as bits 6 and
                // 7.
                txData.Add((byte)((byte.Parse(TProData[14 * i]) & 0x3F) |
                    (((byte.Parse(TProData[14 * i + 1]) & 0x01)) << 6) |
                    (((byte.Parse(TProData[14 * i + 2]) & 0x01)) << 7)));
                // Two 16-bit limits go out low byte first, then field 5 as a plain byte.
                tempUshort = ushort.Parse(TProData[14 * i + 3]);
                tempMSB = (byte)((tempUshort >> 8) & 0xff);
                tempLSB = (byte)(tempUshort & 0xff);
                txData.Add(tempLSB);
                txData.Add(tempMSB);
                tempUshort = ushort.Parse(TProData[14 * i + 4]);
                tempMSB = (byte)((tempUshort >> 8) & 0xff);
                tempLSB = (byte)(tempUshort & 0xff);
                txData.Add(tempLSB);
                txData.Add(tempMSB);
                txData.Add(byte.Parse(TProData[14 * i + 5]));
                // The flag byte holds fields 6-8 in bits 0-2, field 9 as two bits at 3-4, field 10
                // at bit 5 and field 11 as two bits at 6-7.
                txData.Add((byte)((byte.Parse(TProData[14 * i + 6]) & 0x01) |
                    (((byte.Parse(TProData[14 * i + 7]) & 0x01)) << 1) |
                    (((byte.Parse(TProData[14 * i + 8]) & 0x01)) << 2) |
                    (((byte.Parse(TProData[14 * i + 9]) & 0x03)) << 3) |
                    (((byte.Parse(TProData[14 * i + 10]) & 0x01)) << 5) |
                    (((byte.Parse(TProData[14 * i + 11]) & 0x03)) << 6)));
                // Parsed as int and cut to its low 16 bits, so 70000 (0x11170) goes out as 0x70,
                // 0x11, and -1 as 0xFF, 0xFF.
                int shortASInt = int.Parse(TProData[14 * i + 12]);
                tempMSB = (byte)((shortASInt >> 8) & 0xff);
                tempLSB = (byte)(shortASInt & 0xff);
                txData.Add(tempLSB);
                txData.Add(tempMSB);
                shortASInt = int.Parse(TProData[14 * i + 13]);
                tempMSB = (byte)((shortASInt >> 8) & 0xff);
                tempLSB = (byte)(shortASInt & 0xff);
                txData.Add(tempLSB);
                txData.Add(tempMSB);

            }

            //send message
            aDgtlOutCmd.TXData = txData;
            // Sent with command 0xC8; ProcessTruthTableConfigData reads records with the same
            // 11-byte layout.
            _sendList.Add(aDgtlOutCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (!(aDgtlOutCmd != null && aDgtlOutCmd.TXStatus == aDgtlOutCmd.RXStatus && aDgtlOutCmd.TXStatus == Comms.Errors.NoError) || aDgtlOutCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();
            txData.Clear();

            //tx engineering data
            tempUshort = ushort.Parse(DevCommsAddress[0]);
            // Four 16-bit values low byte first, then two single bytes, ten bytes sent with
            // command 0x43.
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            tempUshort = ushort.Parse(DevCommsAddress[1]);
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            tempUshort = ushort.Parse(DevCommsAddress[2]);
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            tempUshort = ushort.Parse(DevCommsAddress[3]);
            tempMSB = (byte)((tempUshort >> 8) & 0xff);
            tempLSB = (byte)(tempUshort & 0xff);
            txData.Add(tempLSB);
            txData.Add(tempMSB);
            txData.Add(byte.Parse(DevCommsAddress[4]));          //extndcomm
            txData.Add(byte.Parse(DevCommsAddress[5]));          //override

             //send message
            aTProCmd.TXData = txData;
            _sendList.Add(aTProCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (!(aTProCmd != null && aTProCmd.TXStatus == aTProCmd.RXStatus && aTProCmd.TXStatus == Comms.Errors.NoError) || aTProCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();
            txData.Clear();

            // The last section is a single byte; a value over 255 throws here, after all seven
            // blocks have gone out but before the save command.
            txData.Add(byte.Parse(CycleCountData));

            //send message
            aSaveCmd.TXData = txData;
            _sendList.Add(aSaveCmd);
            _commsInterface.SyncTXRX(_sendList);
            if (!(aSaveCmd != null && aSaveCmd.TXStatus == aSaveCmd.RXStatus && aSaveCmd.TXStatus == Comms.Errors.NoError) || aSaveCmd.RXDataLength < 0)
                ret = false;
            _sendList.Clear();

            // True only if all eight exchanges passed the status check.
            return ret;
        }


        /// <summary>
        /// Sends one 11-byte preview command (0xC6). With starting true, preViewData holds the ten
        /// fields of one animation in ConfigureDevice's record order, and the payload is 0x01, that
        /// record's eight bytes, then 100 and 10; with starting false a fixed payload is sent.
        /// Returns true only for a clean exchange with at least five reply bytes.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool ret = false;

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Preview K50 OptoTouch");
            _sendList.Clear();

            ExtendedGaldeNo cmd = new ExtendedGaldeNo(false);

            cmd.TXAddress = _galdeNoAddr;
            cmd.TXCommandEnum = 0xC6;        // Preview RGB OptoTouch Config - 198

            List<byte> txData = new List<byte>();

            if(starting)
            {
                // Fewer than ten fields throws IndexOutOfRangeException before anything is sent.
                string[] AnimationData = preViewData.Split(',');

                txData.Add(0x01);           // preview state on - turns on preview launch mode

                // Uses the same bit packing as an animation record in ConfigureDevice, so "Chase",
                // "CW", "SOS" again give 0x76.
                byte tempByte = 0x0F;
                if (animationTypes.Contains(AnimationData[0]))
                    tempByte = (byte)(tempByte & Array.IndexOf(animationTypes, AnimationData[0]));
                else
                    tempByte = 0x00;    //invalid anim type for this anim mode so just set it to off

                byte tempByte0 = 0x00;
                if (directionOptions.Contains(AnimationData[7]))
                    tempByte0 = (byte)(Array.IndexOf(directionOptions, AnimationData[7]));
                tempByte0 = (byte)((tempByte0 & 0x01) << 4);

                byte tempByte1 = 0x00;
                if (patternOptions.Contains(AnimationData[6]))
                    tempByte1 = (byte)(Array.IndexOf(patternOptions, AnimationData[6]));
                tempByte1 = (byte)((tempByte1 & 0x07) << 5);
                tempByte = (byte)(tempByte1 | tempByte0 | tempByte);
                txData.Add(tempByte);

                //populate speed
                byte tempByte2 = 0x00;
                if (speedOptions.Contains(AnimationData[5]))
                    tempByte2 = (byte)Array.IndexOf(speedOptions, AnimationData[5]);
                tempByte2 &= 0x03;

                byte tempByte3 = 0x00;
                if (hapticOptions.Contains(AnimationData[9]))
                    tempByte3 = (byte)Array.IndexOf(hapticOptions, AnimationData[9]);
                tempByte3 = (byte)((tempByte3 & 0x03) << 2);

                txData.Add((byte)(tempByte3 | tempByte2));


                //4th byte and 5th bytes aren't used

                txData.Add(0);
                txData.Add(0);

                //populate audible
                txData.Add(Convert.ToByte(AnimationData[8]));

                //TB Address isn't used
                txData.Add(0);

                //populate lightMapData
                byte i2Value = (byte)(byte.Parse(AnimationData[2]) & 0x1F);
                byte i1Value = (byte)(byte.Parse(AnimationData[1]) & 0x1F);
                byte tempByte4 = 0x00;
                if (intensityOptions.Contains(AnimationData[3]))
                    tempByte4 = (byte)Array.IndexOf(intensityOptions, AnimationData[3]);
                tempByte4 = (byte)((tempByte4 & 0x07) << 5);

                byte tempByte5 = 0x00;
                if (intensityOptions.Contains(AnimationData[4]))
                    tempByte5 = (byte)Array.IndexOf(intensityOptions, AnimationData[4]);
                tempByte5 = (byte)((tempByte5 & 0x07) << 5);

                txData.Add((byte)(tempByte4 | i1Value));
                txData.Add((byte)(tempByte5 | i2Value));

                // Digitla outputs not used
                txData.Add(100);
                txData.Add(10);

            }
            else
            {
                txData.Add(0);                      // Preview state off - Dynamic VAlues not loaded
                txData.Add(0);                      // Theme - first animation not used
                txData.Add(0x01);                   // Mode - short curcuit animation
                                                    //3 byte not used
                txData.Add(0);                      // invert hue/black intensity not used
                txData.Add(0);                      // Interval between hues not used
                txData.Add(0);                      // Low Intensity
                txData.Add(0);                      // Hi Intensity
                txData.Add(0);                      // Incrament value for dynamic Preview
                txData.Add(0);                      // Reserved byte 1

                //Last 2 Digital Out Bytes used with timer Configing O/P
                txData.Add(100);
                txData.Add(10);
            }

            //send message
            cmd.TXData = txData;
            _sendList.Add(cmd);
            _commsInterface.SyncTXRX(_sendList);

            // cmd is never null here, so success rests on both statuses being NoError and a reply
            // of five bytes or more.
            if (cmd != null && cmd.TXStatus == cmd.RXStatus && cmd.TXStatus == Comms.Errors.NoError && (cmd.RXDataLength >= 5))
            {
                ret = true;
            }
            else if (cmd.RXDataLength == 0)
            {
                // Shown only for a reply length of exactly zero; a short non-empty reply or a bad
                // status returns false without a message.
                string message = "No response from device. Please check the comms connection.";
                MessageBox.Show(message);
            }

            return ret;
        }

        /// <summary>
        /// Always returns false and sends nothing.
        /// </summary>
        public bool PreviewState(int state, bool tw)
        {
            return false;
        }

        /// <summary>
        /// Stores the address for all later messages and sets up the comms layer as a serial link
        /// on commPort, passing TimeoutSecs in milliseconds (3 becomes 3000). Connected is set
        /// before the check and cleared if discovery fails, and the return value is the discovery
        /// result.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.HANDLE_TIMEOUT, 15, commPort, Comms.ConnectionType.SERIAL, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);

            Connected = true;
            bool error = true;
            // VerifyCommWithDevice runs on a pool thread and is awaited, so the caller's thread is
            // not held by the synchronous exchange; it gets the default address 0 and so uses the
            // address stored above.
            Task<bool> SingleConnectTask = Task.Run(() => VerifyCommWithDevice());
            bool ping = await SingleConnectTask;
            error = !ping;

            if (error)
            {
                // connection failed
                Connected = false;
            }
            else
            {
                // connection succeeded
                retval = true;
            }
            _cancelTokenSource.Dispose();
            return retval;
        }

        /// <summary>
        /// Runs ReadMeasurement on a pool thread and returns its text, which is empty when the
        /// device gives no reply data.
        /// </summary>
        public async Task<string> ReadMeasurementAsync()
        {
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            Task<string> SingleConnectTask = Task.Run(() => ReadMeasurement());
            string result = await SingleConnectTask;
            _cancelTokenSource.Dispose();
            return result;
        }

        /// <summary>
        /// Sends one discovery request under CommsLock with timeout handling on. An argument of 0
        /// means the stored address, so address 0 cannot be probed unless it is also the stored
        /// one. Passes only when both statuses are NoError and the reply has at least five bytes.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool ret = false;
            lock(CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.HANDLE_TIMEOUT;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0) galdenoaddress = _galdeNoAddr;
                _sendList.Clear();
                ExtendedGaldeNo message = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(message);
                _commsInterface.SyncTXRX(_sendList);
                if (message != null && message.TXStatus == Comms.Errors.NoError && message.RXStatus == Comms.Errors.NoError && (message.RXDataLength >= 5))
                {
                    List<byte> marketingList = message.RXData.Take(4).ToList<byte>();
                    uint marketing = BitConverter.ToUInt32(marketingList.ToArray(), 0);
                    string marketingNumber = marketing.ToString();
                    byte version = message.RXData.Skip(4).First();
                    byte versionMajor = (byte)(version & 0xF0);
                    byte versionMinor = (byte)(version & 0x0F);
                    versionMajor >>= 4;
                    Version deviceSwVersion = new Version(versionMajor, versionMinor);
                    ret = true;
                } else ret = false;
                // Set after every check whatever the result, so later traffic runs with
                // IGNORE_TIMEOUT.
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.IGNORE_TIMEOUT;
            }

            return ret;

        }

        public String DeviceName()
        {
            return _devName;
        }

        public ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// In polling mode returns ReadMeasurement's comma list of raw reply bytes; otherwise
        /// returns the full nine-section configuration text.
        /// </summary>
        public string ReadConfiguration()
        {
            string ret = "";

            if (_inPollingMode)
            {
                ret = ReadMeasurement();
            }
            else
            {
                ret = ReadDeviceConfiguration();
            }
  
            return ret;
        }

        /// <summary>
        /// Sends nine queries in one batch. Text is built only if the first eight replies are
        /// non-empty; the measurement-config reply is not checked. Sections are joined with ':',
        /// and their position is the only key a reader has. Replies shorter than the parsers' fixed
        /// offsets throw. Only ArgumentException and IndexOutOfRangeException are caught and shown
        /// in a box; other exceptions reach the caller.
        /// </summary>
        private string ReadDeviceConfiguration()
        {
            string ROKdevConfig = string.Empty;

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            ExtendedGaldeNo aPSICmd = new ExtendedGaldeNo(false);       // GetConfiguration RGB OT configure 
            ExtendedGaldeNo aOptoAnimCmd = new ExtendedGaldeNo(false);  // RGBFetchOptoTouchAnimation 0x81=129
            ExtendedGaldeNo aColorCmd = new ExtendedGaldeNo(false);     // RGBFetchOptoTouchColors 0x84=132
            ExtendedGaldeNo aTmPlsCmd = new ExtendedGaldeNo(false);     // RGBGetTimedPulse 0x85=133
            ExtendedGaldeNo aInpsCmd = new ExtendedGaldeNo(false);      // RGBGetOptoTouchInputs 0x89=137
            ExtendedGaldeNo aEngCmd = new ExtendedGaldeNo(false);       // RGBGetOptoTouchEngineering 0x87=135
            ExtendedGaldeNo aOutpsCmd = new ExtendedGaldeNo(false);     // RGBGetOptoTouchOutputs 0x88=136
            ExtendedGaldeNo aPrflCmd = new ExtendedGaldeNo(false);      // RGBFetchAudibleProfile 0x73=115
            ExtendedGaldeNo aMeasCmd = new ExtendedGaldeNo(false);      // Fetch measurement  

            _sendList.Clear();
            aPSICmd.TXAddress = _galdeNoAddr;
            aPSICmd.TXCommandEnum = 0x3C;       // RGB OptoTouchconfig - 60
            aOptoAnimCmd.TXAddress = _galdeNoAddr;
            aOptoAnimCmd.TXCommandEnum = 0x81;  // RGB OptoTouch Animations - 129
            aColorCmd.TXAddress = _galdeNoAddr;
            aColorCmd.TXCommandEnum = 0x84;     // RGB OptoTouch colorintensities - 132
            aTmPlsCmd.TXAddress = _galdeNoAddr;
            aTmPlsCmd.TXCommandEnum = 0x85;     // RGB OptoTouch Counts - 133
            aInpsCmd.TXAddress = _galdeNoAddr;
            aInpsCmd.TXCommandEnum = 0x89;      // RGB OptoTouch Inputs - 137
            aOutpsCmd.TXAddress = _galdeNoAddr;
            aOutpsCmd.TXCommandEnum = 0x88;     // RGB OptoTouch Outputs - 136
            aEngCmd.TXAddress = _galdeNoAddr;
            aEngCmd.TXCommandEnum = 0x87;       // RGB OptoTouch Power - 135
            aPrflCmd.TXAddress = _galdeNoAddr;
            aPrflCmd.TXCommandEnum = 0x73;      // RGB OptoTouch Audible profile - 115
            aMeasCmd.TXAddress = _galdeNoAddr;
            aMeasCmd.TXCommandEnum = 0x63;      // RGB OptoTouch Filter and Meas Rate - 99

            _sendList.Add(aPSICmd);
            _sendList.Add(aOptoAnimCmd);
            _sendList.Add(aColorCmd);
            _sendList.Add(aTmPlsCmd);
            _sendList.Add(aInpsCmd);
            _sendList.Add(aEngCmd);
            _sendList.Add(aOutpsCmd);
            _sendList.Add(aPrflCmd);
            _sendList.Add(aMeasCmd);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (aPSICmd.RXDataLength > 0 && aOptoAnimCmd.RXDataLength > 0 && aColorCmd.RXDataLength > 0 && aTmPlsCmd.RXDataLength > 0 && aInpsCmd.RXDataLength > 0 && aOutpsCmd.RXDataLength > 0 && aEngCmd.RXDataLength > 0 && aPrflCmd.RXDataLength > 0)
                {
                    // Text sections by position: 0 config (0x3C), 1 animations (0x81), 2 colors
                    // (0x84), 3 from the 0x85 reply, 4 inputs (0x89), 5 outputs decoded from the
                    // 0x87 reply, 6 truth table from the 0x88 reply, 7 profile (0x73), 8
                    // measurement settings (0x63).
                    ROKdevConfig = ProcessConfigData(aPSICmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessAnimConfigData(aOptoAnimCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessColorConfigData(aColorCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessEngConfigData(aTmPlsCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessInputConfigData(aInpsCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessOutputConfigData(aEngCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessTruthTableConfigData(aOutpsCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessTProfileData(aPrflCmd.RXData);
                    ROKdevConfig += ":";

                    ROKdevConfig += ProcessMeasurementCfg(aMeasCmd.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                // ROKdevConfig is not reset here, so the sections decoded before the failing one
                // are still returned.
                string message = "Failed to read device configuration. Please check the comms connection.";
                ShowReadFailure(message);
            }

            return ROKdevConfig
                ;
        }

        /// <summary>
        /// Kept out of ReadConfiguration, so that a read runs where there is no WPF (the tests).
        /// </summary>
        private static void ShowReadFailure(string message)
        {
            // MessageBox.Show blocks the calling thread until the user closes the box.
            MessageBox.Show(message);
        }

        /// <summary>
        /// Sends one 0x64 query and returns the reply bytes as a comma-separated decimal list, or
        /// an empty string when the reply has no data. Only ArgumentOutOfRangeException is caught
        /// and shown; other exceptions reach the caller.
        /// </summary>
        public string ReadMeasurement()
        {
            string ROKmeasConfig = string.Empty;

            CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
            StopToken = cancelTokenSource.Token;

            ExtendedGaldeNo aMeasCmd = new ExtendedGaldeNo(false);

            _sendList.Clear();
            aMeasCmd.TXCommandEnum = 0x64;
            aMeasCmd.TXAddress = _galdeNoAddr;
            _sendList.Add(aMeasCmd);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                if (aMeasCmd.RXDataLength > 0)
                {
                    ROKmeasConfig = ProcessMeasurement(aMeasCmd.RXData);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                string message = "Failed to read device configuration. Please check the comms connection.";
                MessageBox.Show(message);
            }

            return ROKmeasConfig;
        }

        /// <summary>
        /// Needs at least nine bytes: a 32-bit address at 0, a byte at 4 and 16-bit values at 5 and
        /// 7. Emits four fields in the order of ConfigureDevice's first section; bytes F4 01 01 00
        /// at offsets 5-8 give commData 500 and a flag of 1.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string thedata = System.String.Empty;

            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // BitConverter reads in host byte order, which matches the low-byte-first payloads on
            // little-endian machines.
            uint TBaddr = BitConverter.ToUInt32(convertedData, (0));
            int nonBBus = BitConverter.ToUInt16(convertedData, (7)) > 0 ? 1 : 0;  // Pull out the Aservo address 
            ushort commData = BitConverter.ToUInt16(convertedData, (5));

            sb.AppendFormat("{0},", TBaddr);
            sb.AppendFormat("{0},", convertedData[4]);                  // Display Address
            sb.AppendFormat("{0},", nonBBus);                           // non GaldeNo Address
            sb.AppendFormat("{0}", commData);                           // Communication Data
            thedata = sb.ToString();

            return thedata;

        }

        /// <summary>
        /// Joins every reply byte as a decimal number, so bytes 1, 200, 3 give "1,200,3".
        /// </summary>
        private string ProcessMeasurement(List<byte> rXData)
        {
            string thedata = System.String.Empty;
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
        
            sb.AppendFormat(string.Join(",", convertedData));
            thedata = sb.ToString();

            return thedata;

        }

        /// <summary>
        /// Reads 32 eight-byte records and the two black-reference bytes at 262 and 263, so it
        /// needs at least 264 bytes. Each record yields ten numbers in ConfigureDevice's field
        /// order: type, two intensity values, two levels, speed, pattern, direction, the audible
        /// byte at offset 4 and haptic. Codes come out as numbers, not names.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            string thedata = System.String.Empty;
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < 32; i++)               // Remaining 32 bytes are Optotouch animations
            {
                // Byte 0 of record i splits back into type (bits 0-3), direction (bit 4) and
                // pattern (bits 5-7); 0x76 gives 6, 1 and 3.
                byte tempbyte = convertedData[i * 8];

                int retrievedAniNum = tempbyte & 0x0F;             // Type
                int retrievedIsCW = (tempbyte & 0x10) >> 4;        // Direction
                int retrievedPattern = (tempbyte & 0xE0) >> 5;     // Pattern
                sb.AppendFormat("{0},", retrievedAniNum);

                byte tempByte2 = convertedData[1 + (i * 8)];
                int retrievedSpeed = tempByte2 & 0x03;             // Speed
                int retrievedHapticOption = (tempByte2 & 0x0C) >> 2;// Haptic option

                byte tempByte = convertedData[6 + (i * 8)];
                int retrievedIntensity1 = (tempByte & 0xe0) >> 5;       // Low Intensity Level
                int retrievedIntensityIndex1 = tempByte & 0x1F;         // Low Intensity value

                byte tempByte3 = convertedData[7 + (i * 8)];
                int retrievedIntensity2 = (tempByte3 & 0xe0) >> 5;      // High Intensity Level
                int retrievedIntensityIndex2 = tempByte3 & 0x1F;        // High Intensity value

                sb.AppendFormat("{0},{1},", retrievedIntensityIndex1, retrievedIntensityIndex2);

                // Levels above 3 (such as 4, the position of "Custom") are reported as 0, and
                // speed 3 is reported as 1.
                if (retrievedIntensity1 > 3) retrievedIntensity1 = 0;
                if (retrievedIntensity2 > 3) retrievedIntensity2 = 0;
                if (retrievedSpeed >2) retrievedSpeed = 1;

                sb.AppendFormat("{0},{1},{2},", retrievedIntensity1, retrievedIntensity2, retrievedSpeed);
                byte tempbyte3 = convertedData[4 + (i * 8)];
                sb.AppendFormat("{0},{1},{2},{3},", retrievedPattern, retrievedIsCW, tempbyte3, retrievedHapticOption);
            }

            // Remaining 2 are Black Reference
            sb.AppendFormat("{0},{1}", convertedData[262], convertedData[263]);

            thedata = sb.ToString();

            return thedata;
        }

        /// <summary>
        /// Needs 70 bytes: 28 16-bit values from the first 56 bytes, then 14 single bytes, giving
        /// 42 comma-separated numbers with no trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string thedata = System.String.Empty;
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < 56; i += 2)               // First 56 bytes are OptoTouch Colors
            {
                ushort tempUShort = BitConverter.ToUInt16(convertedData, i);    // Convert to a ushortto retreive the data
                sb.AppendFormat("{0},", tempUShort);            // Save Red color intensity
            }

            for (int i = 56; i < 70; i++)               // Remaining 14 bytes are intensities
            {
                if (i == 69)
                    sb.AppendFormat("{0}", convertedData[i]);        // Remove last comma
                else
                    sb.AppendFormat("{0},", convertedData[i]);       // Save it with a comma for parsing
            }

            thedata = sb.ToString();

            return thedata;
        }

        private string ProcessEngConfigData(List<byte> rXData)
        {
            string thedata = System.String.Empty;
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            return thedata;
        }

        /// <summary>
        /// Needs 70 bytes and follows the input block that ConfigureDevice builds: a 4-byte header,
        /// then six 11-byte groups at 11*i + 4. Emits 4 header fields (the fourth a fixed 0) and 14
        /// fields per group, 88 in all.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            string thedata = System.String.Empty;
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendFormat("{0},", convertedData[0]);                                                  // Sensor Input Dig I/O #4 and #3 config for Verified OK      
            sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 1));                           // Timing for input states
            sb.AppendFormat("{0},", convertedData[3]);                                                  // Duty_Cycle_percent      
            sb.AppendFormat("{0},", 0);                                                                 // Reserved_1      

            for (int i = 0; i < 6; i++)
            {
                sb.AppendFormat("{0},", convertedData[11 * i + 4]);                                     // Boolean state for Dig I/O #4 and #3 for input combination
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 11 * i + 5));            // Min_Time_seconds
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 11 * i + 7));            // Max_Time_seconds
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 11 * i + 9));            // Reserved_1
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 11 * i + 11));            // Reserved_1
                // The flag byte at group offset 9 splits into four single bits and a 4-bit value;
                // 0x55 gives 1, 0, 1, 0, 5.
                sb.AppendFormat("{0},", convertedData[11 * i + 13] & 0x01);                             // Remote_AnimonCh1 used ot see which input (bit 0/4) we are using to control Ch 1 of the OptoTouch
                sb.AppendFormat("{0},", (convertedData[11 * i + 13] & 0x02) >> 1);                      // Remote_NextEnable 
                sb.AppendFormat("{0},", (convertedData[11 * i + 13] & 0x04) >> 2);                      // Remote_AnimonCh2
                sb.AppendFormat("{0},", (convertedData[11 * i + 13] & 0x08) >> 3);                      // RemoteOveridebit
                sb.AppendFormat("{0},", (convertedData[11 * i + 13] & 0xF0) >> 4);                      // RemOveride_Theme
                // The second flag byte splits into bits 0, 1 and 2 and a 5-bit value from bits
                // 3-7; no comma follows the last group.
                sb.AppendFormat("{0},", (convertedData[11 * i + 14] & 0x01));                           // Reserved_2   
                sb.AppendFormat("{0},", (convertedData[11 * i + 14] & 0x02) >> 1);                      // Reserved_3   
                sb.AppendFormat("{0},", (convertedData[11 * i + 14] & 0x04) >> 2);                      // Reserved_3   
                sb.AppendFormat("{0}{1}", (convertedData[11 * i + 14] & 0xF8) >> 3, (i == 5 ? "" : ",")); // Reserved_3   
            }

            thedata = sb.ToString();

            return thedata;
        }

        /// <summary>
        /// Needs 30 bytes and follows the block that ConfigureDevice sends with 0xC7, emitting 46
        /// fields with zeros at field positions 19-25, 34-37 and 43-45, which that writer does not
        /// read.
        /// </summary>
        private string ProcessOutputConfigData(List<byte> rXData)
        {
            string thedata = System.String.Empty;
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendFormat("{0},", convertedData[0]);                                              // Boolean state for Dig I/O #4 and #3 for input combination      
            sb.AppendFormat("{0},", convertedData[1]);       

            for (int i = 0; i < 2; i++)
            {
                // Group i starts at byte 5*i + 2: two 16-bit times and a flag byte split into five
                // single bits and the top three bits.
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 5 * i + 2));           // Min_Time_seconds
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 5 * i + 4));           // Max_Time_seconds
                sb.AppendFormat("{0},", convertedData[5 * i + 6] & 0x01);                           // Remote_AnimonCh1 used ot see which input (bit 0/4) we are using to control Ch 1 of the OptoTouch
                sb.AppendFormat("{0},", (convertedData[5 * i + 6] & 0x02) >> 1);                    // Remote_NextEnable 
                sb.AppendFormat("{0},", (convertedData[5 * i + 6] & 0x04) >> 2);                    // Remote_AnimonCh2
                sb.AppendFormat("{0},", (convertedData[5 * i + 6] & 0x08) >> 3);                    // RemoteOveridebit
                sb.AppendFormat("{0},", (convertedData[5 * i + 6] & 0x10) >> 4);                    // RemOveride_Theme
                sb.AppendFormat("{0},", (convertedData[5 * i + 6] & 0xE0) >> 5);                    // Reserved_2  
            }
            sb.AppendFormat("{0},0,0,0,0,0,0,0,", BitConverter.ToUInt16(convertedData, 12));        // 7 Extra Digital Output spots 

            for (int i = 0; i < 2; i++)
            {
                // Bytes 14 and 15 each split into two single bits, a 2-bit value and a 4-bit
                // value.
                sb.AppendFormat("{0},", (convertedData[i + 14] & 0x01));                            // Event State bit for IO_4 and three output events              
                sb.AppendFormat("{0},", (convertedData[i + 14] & 0x02) >> 1);                            
                sb.AppendFormat("{0},", (convertedData[i + 14] & 0x0C) >> 2);
                sb.AppendFormat("{0},", (convertedData[i + 14] & 0xF0) >> 4);
            }
            sb.AppendFormat("0,0,0,0,");                                                            // 4 Extra  event states for dig outputs

            // Two 32-bit values at 16 and 20, then 16-bit values at 24, 26 and 28; the last read
            // needs byte 29.
            sb.AppendFormat("{0},", BitConverter.ToUInt32(convertedData, 16));                      // Universal Beacon OFF Low Time for IO 4 and 3
            sb.AppendFormat("{0},", BitConverter.ToUInt32(convertedData, 20));                      // Universal Beacon OFF High Time for IO 4 and 3
            sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 24));                      // Universal State on Color values for IO 4/3 high
            sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 26));                      // Universal State on Color values for IO 4/3 low
            sb.AppendFormat("{0},0,0,0", BitConverter.ToUInt16(convertedData, 28));                 // Truth Table Sequence Override Time and 3 Extra BitConverter values

            thedata = sb.ToString();

            return thedata;
        }

        /// <summary>
        /// Needs 704 bytes: 64 records of 11 bytes, each giving 14 fields in the order
        /// ConfigureDevice packs them, 896 fields in all with no trailing comma.
        /// </summary>
        private string ProcessTruthTableConfigData(List<byte> rXData)
        {
            string thedata = System.String.Empty;
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < 64; i++)
            {
                sb.AppendFormat("{0},", convertedData[11 * i] & 0x3F);                                          // [6] -Allowed Theme
                sb.AppendFormat("{0},", (convertedData[11 * i] & 0x40)>>6);                                     // [7] - Keep 2 Chnnls Together
                sb.AppendFormat("{0},", (convertedData[11 * i] & 0x80) >> 7);                                   // [8]
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 11 * i + 1));                      // Min _Val
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 11 * i + 3));                      // Max_Val
                sb.AppendFormat("{0},", convertedData[11 * i + 5]);                                             // Override Time
                sb.AppendFormat("{0},", convertedData[11 * i + 6] & 0x01);                                      // 1
                sb.AppendFormat("{0},", (convertedData[11 * i + 6] & 0x02) >> 1);                               // Next Enable
                sb.AppendFormat("{0},", (convertedData[11 * i + 6] & 0x04) >> 2);                               // 1
                // Bits 3-4 and 6-7 hold 2-bit values, and bit 5 is a single flag.
                sb.AppendFormat("{0},", (convertedData[11 * i + 6] & 0x18) >> 3);  
                sb.AppendFormat("{0},", (convertedData[11 * i + 6] & 0x20) >> 5);
                sb.AppendFormat("{0},", (convertedData[11 * i + 6] & 0xc0) >> 6);
                sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 11 * i + 7));     // Low Time
                sb.AppendFormat("{0}{1}", BitConverter.ToUInt16(convertedData, 11 * i + 9), (i == 63 ? "" : ","));     // High Time
            }

            thedata = sb.ToString();

            return thedata;
        }

        /// <summary>
        /// Lists every byte as a decimal number with no assumed length; an empty reply gives an
        /// empty string.
        /// </summary>
        private string ProcessTProfileData(List<byte> rXData)
        {
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < convertedData.Length; i++)
            {
                sb.AppendFormat("{0}{1}", convertedData[i], (i == (convertedData.Length - 1)? "" : ","));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Needs at least ten bytes: four 16-bit values at 0, 2, 4 and 6, then two single bytes. A
        /// shorter reply throws an ArgumentException or IndexOutOfRangeException, which
        /// ReadDeviceConfiguration catches.
        /// </summary>
        private string ProcessMeasurementCfg(List<byte> rXData)
        {
            byte[] convertedData = rXData.ToArray();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 0));                     // Filter Strength
            sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 2));                     // LEarn Mode Level
            sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 4));                     // LEarn Mode Level + 2
            sb.AppendFormat("{0},", BitConverter.ToUInt16(convertedData, 6));                     // MEasurement Rate (mS)
            sb.AppendFormat("{0},", convertedData[8]);                                            // Smart Mode Enabled
            sb.AppendFormat("{0}", convertedData[9]);                                             // Smart Mode Enabled

            return sb.ToString();
        }

    }
}
