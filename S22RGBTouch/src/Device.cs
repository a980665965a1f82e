/*
 * Sends and reads configuration for a single device over a synchronous comms object. Configure
 * splits a colon-separated string into six sections, packs each one into a byte payload and sends
 * it as its own message, judging each reply by its status fields. ReadConfiguration sends seven
 * requests in one batch and rebuilds a colon-separated string from the replies with the Process*
 * decoders. ConnectAsync sets up the port and then checks the link through VerifyCommWithDevice,
 * and the two preview methods each send one short message. Every exchange reuses the shared
 * _sendList, which is cleared before each batch, and multi-byte values are written low byte first.
 */
using CommsLib;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

using SensonixIFCs;

namespace S22RGBTouch
{
    /// <summary>
    /// Implements both device interfaces on one Comms instance, and stamps every message with the
    /// address stored by ConnectAsync.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so it is shared by every instance. In the code shown, only VerifyCommWithDevice
        /// takes this lock.
        /// </summary>
        static private object CommsLock;
        private const string _devName = "S22 Touch";
        private ISyncComms _commsInterface;
        /// <summary>
        /// Target address for every outgoing message. It is 0 until ConnectAsync stores the
        /// caller's address.
        /// </summary>
        private byte _galdeNoAddr;
        /// <summary>
        /// Backing flag shared by Connected and IsConnected.
        /// </summary>
        private bool _commandConnected;

        static Device()
        {
            CommsLock = new object();
        }

        /// <summary>
        /// Each instance gets its own Comms object and empty batch list, starts at address 0 and
        /// starts disconnected.
        /// </summary>
        public Device()
        {
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }
        /// <summary>
        /// Batch handed to SyncTXRX. The status and reply fields are read back from these same
        /// message objects after the call, so each operation clears the list first to keep earlier
        /// messages out of its batch.
        /// </summary>
        private List<IMessage> _sendList;
        /// <summary>
        /// The position of a string in each option array is the numeric code that gets packed. For
        /// example, "Med" in intensityOptions becomes 1 and "Custom" becomes 4, and a string not
        /// found in its array is sent as 0.
        /// </summary>
        string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };
        /// <summary>
        /// Indices above 3 are shifted up by 3 before sending, so "Intensity Sweep" (4) goes out as
        /// 7 and "Demo" (5) as 8. ProcessAnimConfigData reverses this shift.
        /// </summary>
        string[] animationTypes = { "Off", "Steady", "Flash", "Two Color Flash", "Intensity Sweep", "Demo" };
        /// <summary>
        /// The speed index is masked to two bits and placed in bits 6-7, so "Custom" (3) is sent as
        /// 0xC0.
        /// </summary>
        string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        string[] directionOptions = { "CW", "CCW" };
        string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };

        /// <summary>
        /// Passes through the comms object's traffic log, and each operation appends a line
        /// describing itself to it.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }
        /// <summary>
        /// Each operation assigns this from a CancellationTokenSource that it creates locally.
        /// </summary>
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set { _commsInterface.StopTraffic = value; }
        }
        public bool Connected
        {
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
        /// Alias of Connected, reading and writing the same flag.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return Connected;
            }
            set { Connected = value; }
        }

        /// <summary>
        /// Expects six colon-separated sections of comma-separated numbers and option names. Each
        /// section goes out as a separate message in a fixed order. A failed reply only sets the
        /// result to false and the remaining sections are still sent. A missing field throws
        /// IndexOutOfRangeException, and a non-numeric or out-of-range number throws from Parse.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retval = true;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Configure RGB S22 Touch with Animations");

            _sendList.Clear();

            // One message per section. The section contents are filled into tmp and attached just
            // before each send.
            ExtendedGaldeNo genMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo engMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo inputMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo outputMsg = new ExtendedGaldeNo(false);

            genMsg.TXAddress = _galdeNoAddr; genMsg.TXCommandEnum = 0x3D;
            animMsg.TXAddress = _galdeNoAddr; animMsg.TXCommandEnum = 0xC1;
            colorMsg.TXAddress = _galdeNoAddr; colorMsg.TXCommandEnum = 0xC4;
            engMsg.TXAddress = _galdeNoAddr; engMsg.TXCommandEnum = 0xC9;
            inputMsg.TXAddress = _galdeNoAddr; inputMsg.TXCommandEnum = 0xC7;
            outputMsg.TXAddress = _galdeNoAddr; outputMsg.TXCommandEnum = 0xC8;

            List<byte> tmp = new List<byte>();
            // configSets needs at least six entries. Any entries beyond the sixth are ignored.
            string[] configSets = configStr.Split(':');
            string[] gconfig = configSets[0].Split(',');
            string[] anconfig = configSets[1].Split(',');
            string[] col_fconfig = configSets[2].Split(',');
            string[] engConfig = configSets[3].Split(',');
            string[] inpconfig = configSets[4].Split(',');
            string[] outconfig = configSets[5].Split(',');

            uint uint32val;
            ushort uint16val;
            byte lb, lmb, umb, ub;

            //DEVICE
            //device part number
            uint32val = uint.Parse(gconfig[0]);
            // The part number is split into four bytes and added low byte first. For example,
            // 0x01020304 is sent as 04 03 02 01.
            lb = (byte)((uint32val >> 24) & 0xFF);
            lmb = (byte)((uint32val >> 16) & 0xFF);
            umb = (byte)((uint32val >> 8) & 0xFF);
            ub = (byte)((uint32val >> 0) & 0xFF);
            tmp.Add(ub);
            tmp.Add(umb);
            tmp.Add(lmb);
            tmp.Add(lb);

            //version bytes
            tmp.Add(byte.Parse(gconfig[1]));

            // gconfig[2] fills the upper 16 bits and gconfig[3] the lower 16, then all four bytes
            // go out low byte first. For example, "1" and "500" give 0x000101F4, which is sent as
            // F4 01 01 00. A gconfig[2] above 65535 loses its upper bits in the shift. The general
            // payload is 9 bytes in all.
            uint32val = (uint.Parse(gconfig[2]) << 16) | ushort.Parse(gconfig[3]);
            lb = (byte)((uint32val >> 24) & 0xFF);
            lmb = (byte)((uint32val >> 16) & 0xFF);
            umb = (byte)((uint32val >> 8) & 0xFF);
            ub = (byte)((uint32val >> 0) & 0xFF);
            tmp.Add(ub);
            tmp.Add(umb);
            tmp.Add(lmb);
            tmp.Add(lb);

            genMsg.TXData = tmp;
            _sendList.Add(genMsg);
            _commsInterface.SyncTXRX(_sendList);
            // A section counts as successful only if the TX and RX statuses are equal, both are
            // ECHOCOMPLETE, and the reply length is not negative.
            if (genMsg is null || genMsg.TXStatus != genMsg.RXStatus
                    || genMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || genMsg.RXDataLength < 0)
            {
                retval = false;
            }

            // Both lists are reused for the next section, so they are emptied here.
            _sendList.Clear();
            tmp.Clear();

            // anconfig holds 16 states of 10 fields each, starting at i. The field at i+9 is not
            // read. Fields 160 and 161 follow, so at least 162 entries are required. Each state
            // adds 4 bytes, which makes a 66-byte payload.
            for (int i = 0; i < 160; i += 10)
            {
                //Animation Type
                if (animationTypes.Contains(anconfig[i]))
                {
                    // For example, "Two Color Flash" is index 3 and is sent unchanged, while
                    // "Demo" is index 5 and is sent as 8.
                    byte animVal = (byte)Array.IndexOf(animationTypes, anconfig[i]);
                    if (animVal > 3)
                        animVal += 3;

                    tmp.Add(animVal);
                }
                else
                    tmp.Add(0x00);

                //Colors
                ub = (byte)(byte.Parse(anconfig[i + 2]) << 4);
                ub |= byte.Parse(anconfig[i + 1]);
                tmp.Add(ub);

                // 1 Brightness
                ub = 0;
                if (intensityOptions.Contains(anconfig[i + 3]))
                {
                    ub = (byte)Array.IndexOf(intensityOptions, anconfig[i + 3]);
                }

                // 2 Brightness
                lb = 0;
                if (intensityOptions.Contains(anconfig[i + 4]))
                {
                    lb = (byte)Array.IndexOf(intensityOptions, anconfig[i + 4]);
                    lb = (byte)((lb & 0x07) << 3);
                }
                ub |= lb;

                // speed
                lb = 0;
                if (speedOptions.Contains(anconfig[i + 5]))
                {
                    lb = (byte)Array.IndexOf(speedOptions, anconfig[i + 5]);
                    lb = (byte)((lb & 0x03) << 6);
                }
                ub |= lb;
                tmp.Add(ub);

                // pattern
                lb = 0;
                if (patternOptions.Contains(anconfig[i + 6]))
                {
                    lb = (byte)Array.IndexOf(patternOptions, anconfig[i + 6]);
                }
                ub = lb;

                // direction
                lb = 0;
                if (directionOptions.Contains(anconfig[i + 7]))
                {
                    lb = (byte)Array.IndexOf(directionOptions, anconfig[i + 7]);
                    lb = (byte)((lb & 0x01) << 3);
                }
                ub |= lb;

                // audible
                lb = 0;
                if (audibleOptions.Contains(anconfig[i + 8]))
                {
                    lb = (byte)Array.IndexOf(audibleOptions, anconfig[i + 8]);
                    lb = (byte)((lb & 0x03) << 4);
                }
                ub |= lb;

                tmp.Add(ub);
            }

            // anim_enable is at 160, continue
            tmp.Add(byte.Parse(anconfig[160]));

            //anim_delay
            tmp.Add(byte.Parse(anconfig[161]));

            animMsg.TXData = tmp;
            _sendList.Add(animMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (animMsg is null || animMsg.TXStatus != animMsg.RXStatus
                    || animMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || animMsg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            tmp.Clear();

            //COLOR AND F
            //color values
            for (int i = 0; i < 32; i++)
            {
                uint16val = ushort.Parse(col_fconfig[i]);
                ub = (byte)((uint16val >> 8) & 0xFF);
                lb = (byte)((uint16val >> 0) & 0xFF);
                tmp.Add(lb);
                tmp.Add(ub);
            }

            //f values
            for (int i = 32; i < 48; i++)
            {
                tmp.Add(byte.Parse(col_fconfig[i]));
            }

            colorMsg.TXData = tmp;
            _sendList.Add(colorMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (colorMsg is null || colorMsg.TXStatus != colorMsg.RXStatus
                    || colorMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || colorMsg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            tmp.Clear();

            //engineering
            tmp.Add(byte.Parse(engConfig[0]));
            uint16val = ushort.Parse(engConfig[1]);
            ub = (byte)((uint16val >> 8) & 0xFF);
            lb = (byte)((uint16val >> 0) & 0xFF);
            tmp.Add(lb);
            tmp.Add(ub);
            tmp.Add(byte.Parse(engConfig[2]));

            for (int i = 0; i < 4; i++)
            {
                tmp.Add(byte.Parse(engConfig[13 * i + 3]));
                for (int j = 0; j < 4; j++)
                {
                    uint16val = ushort.Parse(engConfig[13 * i + (j + 4)]);
                    ub = (byte)((uint16val >> 8) & 0xFF);
                    lb = (byte)((uint16val >> 0) & 0xFF);
                    tmp.Add(lb);
                    tmp.Add(ub);
                }
                // Fields +8 to +11 become bits 0-3 and field +12 fills bits 4-7. Bits of field +12
                // above the fourth are lost in the byte cast. For example, 1,0,1,1,5 gives 0x5D.
                tmp.Add((byte)(((byte.Parse(engConfig[13 * i + 8]) & 0x01) << 0)
                                | ((byte.Parse(engConfig[13 * i + 9]) & 0x01) << 1)
                                | ((byte.Parse(engConfig[13 * i + 10]) & 0x01) << 2)
                                | ((byte.Parse(engConfig[13 * i + 11]) & 0x01) << 3)
                                | ((byte.Parse(engConfig[13 * i + 12]) & 0xFF) << 4)));

                // Two single-bit flags go in bits 0-1 and a six-bit value in bits 2-7. For
                // example, 1,1,10 gives 0x2B.
                tmp.Add((byte)(((byte.Parse(engConfig[13 * i + 13]) & 0x01) << 0)
                                | ((byte.Parse(engConfig[13 * i + 14]) & 0x01) << 1)
                                | (((byte.Parse(engConfig[13 * i + 15]) & 0x3F) << 2))));
            }

            engMsg.TXData = tmp;
            _sendList.Add(engMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (engMsg is null || engMsg.TXStatus != engMsg.RXStatus
                    || engMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || engMsg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            tmp.Clear();

            //input config
            tmp.Add(byte.Parse(inpconfig[0]));
            tmp.Add(byte.Parse(inpconfig[1]));
            uint16val = ushort.Parse(inpconfig[2]);
            ub = (byte)((uint16val >> 8) & 0xFF);
            lb = (byte)((uint16val >> 0) & 0xFF);
            tmp.Add(lb);
            tmp.Add(ub);
            uint16val = ushort.Parse(inpconfig[3]);
            ub = (byte)((uint16val >> 8) & 0xFF);
            lb = (byte)((uint16val >> 0) & 0xFF);
            tmp.Add(lb);
            tmp.Add(ub);

            // Five single-bit flags go in bits 0-4 and a three-bit value in bits 5-7.
            tmp.Add((byte)(((byte.Parse(inpconfig[4]) & 0x01) << 0)
                            | ((byte.Parse(inpconfig[5]) & 0x01) << 1)
                            | ((byte.Parse(inpconfig[6]) & 0x01) << 2)
                            | ((byte.Parse(inpconfig[7]) & 0x01) << 3)
                            | ((byte.Parse(inpconfig[8]) & 0x01) << 4)
                            | ((byte.Parse(inpconfig[9]) & 0x07) << 5)));

            // Bits 0-1 are flags, bits 2-3 hold a two-bit value and bits 4-7 a four-bit value. For
            // example, 1,0,2,3 gives 0x39.
            tmp.Add((byte)(((byte.Parse(inpconfig[10]) & 0x01) << 0)
                            | ((byte.Parse(inpconfig[11]) & 0x01) << 1)
                            | ((byte.Parse(inpconfig[12]) & 0x03) << 2)
                            | ((byte.Parse(inpconfig[13]) & 0x0F) << 4)));

            // Each 32-bit value is added low byte first, the same way as the part number.
            uint32val = uint.Parse(inpconfig[14]);
            lb = (byte)((uint32val >> 24) & 0xFF);
            lmb = (byte)((uint32val >> 16) & 0xFF);
            umb = (byte)((uint32val >> 8) & 0xFF);
            ub = (byte)((uint32val >> 0) & 0xFF);
            tmp.Add(ub);
            tmp.Add(umb);
            tmp.Add(lmb);
            tmp.Add(lb);

            uint32val = uint.Parse(inpconfig[15]);
            lb = (byte)((uint32val >> 24) & 0xFF);
            lmb = (byte)((uint32val >> 16) & 0xFF);
            umb = (byte)((uint32val >> 8) & 0xFF);
            ub = (byte)((uint32val >> 0) & 0xFF);
            tmp.Add(ub);
            tmp.Add(umb);
            tmp.Add(lmb);
            tmp.Add(lb);

            uint16val = ushort.Parse(inpconfig[16]);
            ub = (byte)((uint16val >> 8) & 0xFF);
            lb = (byte)((uint16val >> 0) & 0xFF);
            tmp.Add(lb);
            tmp.Add(ub);
            uint16val = ushort.Parse(inpconfig[17]);
            ub = (byte)((uint16val >> 8) & 0xFF);
            lb = (byte)((uint16val >> 0) & 0xFF);
            tmp.Add(lb);
            tmp.Add(ub);

            inputMsg.TXData = tmp;
            _sendList.Add(inputMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (inputMsg is null || inputMsg.TXStatus != inputMsg.RXStatus
                    || inputMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || inputMsg.RXDataLength < 0)
            {
                retval = false;
            }

            _sendList.Clear();
            tmp.Clear();

            //output config
            for (int i = 0; i < 16; i++)
            {
                // A six-bit value goes in bits 0-5, with single-bit flags in bits 6 and 7. For
                // example, 10,1,0 gives 0x4A.
                tmp.Add((byte)(((byte.Parse(outconfig[8 * i + 0]) & 0x3F) << 0)
                                | ((byte.Parse(outconfig[8 * i + 1]) & 0x01) << 6)
                                | ((byte.Parse(outconfig[8 * i + 2]) & 0x01) << 7)));

                uint16val = ushort.Parse(outconfig[8 * i + 3]);
                ub = (byte)((uint16val >> 8) & 0xFF);
                lb = (byte)((uint16val >> 0) & 0xFF);
                tmp.Add(lb);
                tmp.Add(ub);
                uint16val = ushort.Parse(outconfig[8 * i + 4]);
                ub = (byte)((uint16val >> 8) & 0xFF);
                lb = (byte)((uint16val >> 0) & 0xFF);
                tmp.Add(lb);
                tmp.Add(ub);

                // Field +5 is sent as a whole byte, so it must parse within 0-255.
                tmp.Add(byte.Parse(outconfig[8 * i + 5]));

                // A flag goes in bit 0 and a seven-bit value in bits 1-7. For example, 1,20 gives
                // 0x29.
                tmp.Add((byte)(((byte.Parse(outconfig[8 * i + 6]) & 0x01) << 0)
                                | ((byte.Parse(outconfig[8 * i + 7]) & 0x7F) << 1)));
            }

            outputMsg.TXData = tmp;
            _sendList.Add(outputMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (outputMsg is null || outputMsg.TXStatus != outputMsg.RXStatus
                    || outputMsg.TXStatus != Comms.Errors.ECHOCOMPLETE
                    || outputMsg.RXDataLength < 0)
            {
                retval = false;
            }

            // The batch list is emptied so that the next operation starts clean. tmp is local and
            // is dropped here.
            _sendList.Clear();

            return retval;
        }

        /// <summary>
        /// Sends a two-byte payload: 1 followed by the state number to start, or two zeros to stop.
        /// stateNum is cast to a byte, so 257 is sent as 1. Success needs matching ECHOCOMPLETE
        /// statuses and at least 5 reply bytes.
        /// </summary>
        public bool PreviewState(int stateNum, bool startPrev)
        {
            bool retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview single state RGB S22 Touch with Animations");

            _sendList.Clear();

            ExtendedGaldeNo genMsg = new ExtendedGaldeNo(false);

            genMsg.TXAddress = _galdeNoAddr; genMsg.TXCommandEnum = 0xC7;

            List<byte> tmp = new List<byte>();

            if (startPrev)
            {
                tmp.Add((byte)1);
                tmp.Add((byte)stateNum);
            }
            else
            {
                tmp.Add((byte)0);
                tmp.Add((byte)0);
            }

            genMsg.TXData = tmp;
            _sendList.Add(genMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (!(genMsg is null) && genMsg.TXStatus == genMsg.RXStatus
                    && genMsg.TXStatus == Comms.Errors.ECHOCOMPLETE
                    && genMsg.RXDataLength >= 5)
            {
                retval = true;
            }
            else if (startPrev && genMsg.RXDataLength == 0)
            {
                // Shown only when starting a preview and no reply bytes came back. Stopping, or
                // getting a short reply that is not empty, returns false without a message.
                string msgTxt = "No response from device. Please check the comms connection.";
                System.Windows.MessageBox.Show(msgTxt);
            }

            return retval;
        }

        /// <summary>
        /// Sends a seven-byte preview: a start flag, the same four packed state bytes that
        /// Configure builds for one animation state, then the fixed bytes 100 and 10. Stopping
        /// sends zeros with 0x40 in the brightness byte. Under the packing used here, 0x40 sets
        /// only the two-bit speed field, to 1. Success needs matching ECHOCOMPLETE statuses and at
        /// least 5 reply bytes.
        /// </summary>
        public bool PreviewNewState(string preViewData, bool starting)
        {
            bool retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            CommsBuffer.Add("Preview S22 Touch");

            _sendList.Clear();

            ExtendedGaldeNo genMsg = new ExtendedGaldeNo(false);

            genMsg.TXAddress = _galdeNoAddr; genMsg.TXCommandEnum = 0xC6;

            List<byte> tmp = new List<byte>();

            if (starting)
            {
                // preViewData is a single state's fields in the same order as one state of
                // Configure's animation section. Fields 0-8 are read.
                string[] inpconfig = preViewData.Split(',');

                tmp.Add((byte)1);

                //Animation Type
                if (animationTypes.Contains(inpconfig[0]))
                {
                    // The same mapping as in Configure: indices 4 and 5 go out as 7 and 8.
                    byte animVal = (byte)Array.IndexOf(animationTypes, inpconfig[0]);
                    if (animVal > 3)
                        animVal += 3;

                    tmp.Add(animVal);
                }
                else
                    tmp.Add(0x00);

                //Colors
                byte ub = (byte)(byte.Parse(inpconfig[2]) << 4);
                ub |= byte.Parse(inpconfig[1]);
                tmp.Add(ub);

                // 1 Brightness
                ub = 0;
                if (intensityOptions.Contains(inpconfig[3]))
                {
                    ub = (byte)Array.IndexOf(intensityOptions, inpconfig[3]);
                }

                // 2 Brightness
                byte lb = 0;
                if (intensityOptions.Contains(inpconfig[4]))
                {
                    lb = (byte)Array.IndexOf(intensityOptions, inpconfig[4]);
                    lb = (byte)((lb & 0x07) << 3);
                }
                ub |= lb;

                // speed
                lb = 0;
                if (speedOptions.Contains(inpconfig[5]))
                {
                    lb = (byte)Array.IndexOf(speedOptions, inpconfig[5]);
                    lb = (byte)((lb & 0x03) << 6);
                }
                ub |= lb;
                tmp.Add(ub);

                // pattern
                lb = 0;
                if (patternOptions.Contains(inpconfig[6]))
                {
                    lb = (byte)Array.IndexOf(patternOptions, inpconfig[6]);
                }
                ub = lb;

                // direction
                lb = 0;
                if (directionOptions.Contains(inpconfig[7]))
                {
                    lb = (byte)Array.IndexOf(directionOptions, inpconfig[7]);
                    lb = (byte)((lb & 0x01) << 3);
                }
                ub |= lb;

                // audible
                lb = 0;
                if (audibleOptions.Contains(inpconfig[8]))
                {
                    lb = (byte)Array.IndexOf(audibleOptions, inpconfig[8]);
                    lb = (byte)((lb & 0x03) << 4);
                }
                ub |= lb;

                tmp.Add(ub);

                tmp.Add(100);
                tmp.Add(10);
            }
            else
            {
                tmp.Add((byte)0);
                tmp.Add((byte)0);
                tmp.Add((byte)0);
                tmp.Add((byte)0x40);
                tmp.Add((byte)0);
                tmp.Add((byte)100);
                tmp.Add((byte)10);
            }

            genMsg.TXData = tmp;
            _sendList.Add(genMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (!(genMsg is null) && genMsg.TXStatus == genMsg.RXStatus
                    && genMsg.TXStatus == Comms.Errors.ECHOCOMPLETE
                    && genMsg.RXDataLength >= 5)
            {
                retval = true;
            }
            else if (genMsg.RXDataLength == 0)
            {
                // Shown whenever the reply is empty, whether the preview was starting or stopping.
                string msgTxt = "No response from device. Please check the comms connection.";
                System.Windows.MessageBox.Show(msgTxt);
            }

            return retval;
        }

        /// <summary>
        /// Stores the address, configures the port with the given retries, baud rate and parity,
        /// then runs VerifyCommWithDevice on the thread pool and awaits it. TimeoutSecs is
        /// multiplied by 1000 before it is passed, so 3 becomes 3000.
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            bool retval = false;
            var _cancelTokenSource = new CancellationTokenSource();
            _galdeNoAddr = address;
            _commsInterface.ConfigureComms(
                Comms.TimeoutPolicy.RESPOND_TO_TIMEOUTS,
                15,
                commPort,
                Comms.ConnectionType.SINGLE,
                retries,
                baudRate,
                TimeoutSecs * 1000,
                parity,
                _cancelTokenSource.Token);
            // Connected is true while the verification runs, and is set back to false if the
            // discovery exchange fails.
            Connected = true;
            bool error = true;
            var SingleConnectTask = Task<bool>.Run(() => VerifyCommWithDevice());
            bool ping = await SingleConnectTask;
            error = !ping;
            if (error)
                Connected = false;
            else
                retval = true;

            _cancelTokenSource.Dispose();

            return retval;
        }
        /// <summary>
        /// Sends one discovery request while holding the static lock. Timeouts are switched to be
        /// responded to during the exchange and back to ignored afterwards. An argument of 0 means
        /// "use the stored address". The method returns true only when both statuses are
        /// ECHOCOMPLETE and the reply has at least 5 bytes.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0)
        {
            bool retval = false;
            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.RESPOND_TO_TIMEOUTS;
                CommsBuffer.Add("Verify Comms with Device");

                //Here is where we talk to device
                if (galdenoaddress == 0)
                    galdenoaddress = _galdeNoAddr;
                _sendList.Clear();
                ExtendedGaldeNo extmsg = new ExtendedGaldeNo(false) { TXAddress = galdenoaddress, TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
                _sendList.Add(extmsg);
                _commsInterface.SyncTXRX(_sendList);
                if (!(extmsg is null) && extmsg.TXStatus == Comms.Errors.ECHOCOMPLETE
                                     && extmsg.RXStatus == Comms.Errors.ECHOCOMPLETE
                                     && extmsg.RXDataLength >= 5)
                {
                    // The first four reply bytes are read as a uint in host byte order. The fifth
                    // byte holds the version, with the major part in the upper nibble and the
                    // minor part in the lower. For example, 0x23 becomes version 2.3.
                    List<byte> tmp = extmsg.RXData.Take(4).ToList(); uint bcode = BitConverter.ToUInt32(tmp.ToArray(), 0); string boardType = bcode.ToString();
                    byte rawVersion = extmsg.RXData.Skip(4).First();
                    byte major = (byte)(rawVersion & 0xF0); byte minor = (byte)(rawVersion & 0x0F);
                    major = (byte)(major >> 4);
                    Version pulseVersion = new Version(major, minor);
                    retval = true;
                }
                else
                    retval = false;
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.IGNORE_TIMEOUTS;
            }
            return retval;
        }
        public string DeviceName()
        {
            return _devName;
        }

        public System.Collections.ObjectModel.ObservableCollection<string> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Sends seven read requests in a single SyncTXRX batch. Only if every reply is non-empty
        /// does it join the seven decoded sections with ':'. Otherwise it returns an empty string.
        /// </summary>
        public string ReadConfiguration()
        {
            string retVal = String.Empty;
            var _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            ExtendedGaldeNo genMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo engMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo inputMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo outputMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo tttMsg = new ExtendedGaldeNo(false);

            _sendList.Clear();

            genMsg.TXAddress = _galdeNoAddr; genMsg.TXCommandEnum = 0x3C;
            animMsg.TXAddress = _galdeNoAddr; animMsg.TXCommandEnum = 0x81;
            colorMsg.TXAddress = _galdeNoAddr; colorMsg.TXCommandEnum = 0x84;
            engMsg.TXAddress = _galdeNoAddr; engMsg.TXCommandEnum = 0x85;
            inputMsg.TXAddress = _galdeNoAddr; inputMsg.TXCommandEnum = 0x89;
            outputMsg.TXAddress = _galdeNoAddr; outputMsg.TXCommandEnum = 0x87;
            tttMsg.TXAddress = _galdeNoAddr; tttMsg.TXCommandEnum = 0x88;


            _sendList.Add(genMsg);
            _sendList.Add(animMsg);
            _sendList.Add(colorMsg);
            _sendList.Add(engMsg);
            _sendList.Add(inputMsg);
            _sendList.Add(outputMsg);
            _sendList.Add(tttMsg);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // A reply that is present but too short makes a decoder throw ArgumentException
                // (from BitConverter) or IndexOutOfRangeException (from indexing). In that case
                // retVal keeps whatever sections were appended before the failing one.
                if (genMsg.RXDataLength > 0 && animMsg.RXDataLength > 0 && colorMsg.RXDataLength > 0
                    && engMsg.RXDataLength > 0 && inputMsg.RXDataLength > 0 && outputMsg.RXDataLength > 0 && tttMsg.RXDataLength > 0)
                {
                    retVal = ProcessConfigData(genMsg.RXData) + ":";
                    retVal += ProcessAnimConfigData(animMsg.RXData) + ":";
                    retVal += ProcessColorConfigData(colorMsg.RXData) + ":";
                    retVal += ProcessEngConfigData(engMsg.RXData) + ":";
                    retVal += ProcessInputConfigData(inputMsg.RXData) + ":";
                    retVal += ProcessOutputConfigData(outputMsg.RXData) + ":";
                    retVal += ProcessTruthTableConfigData(tttMsg.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                string msgTxt = "Failed to read device configuration. Please check the comms connection.";
                System.Windows.MessageBox.Show(msgTxt);
            }

            return retVal;
        }

        /// <summary>
        /// Needs at least 9 bytes and produces four fields. They are the uint at bytes 0-3, byte 4,
        /// 1 or 0 depending on whether the 16-bit value at bytes 7-8 is non-zero, and the 16-bit
        /// value at bytes 5-6.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string retValue = string.Empty;
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            uint partnum = BitConverter.ToUInt32(data, 0);
            int hasExtLight = (BitConverter.ToUInt16(data, 7) > 0) ? 1 : 0;
            ushort dutyCycle = BitConverter.ToUInt16(data, 5);

            csv.AppendFormat("{0},", partnum);
            csv.AppendFormat("{0},", data[4]);
            csv.AppendFormat("{0},", hasExtLight); //0 or 1
            csv.AppendFormat("{0}", dutyCycle);

            retValue = csv.ToString();

            return retValue;
        }
        /// <summary>
        /// Decodes 16 four-byte states followed by the two bytes at offsets 64 and 65, so it needs
        /// 66 bytes. It writes 10 numeric fields per state plus 2, 162 fields in all. Codes are
        /// output as numbers, not option names.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            string retValue = string.Empty;
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            for (int i = 0; i < 16; i++)
            {
                byte byteVal = data[i * 4];
                // Reverses Configure's shift, turning 7 into 4 and 8 into 5. Codes 4-6 are
                // reported as 0, and any other value passes through unchanged.
                switch (byteVal)
                {
                    case (byte)(4):
                    case (byte)(5):
                    case (byte)(6):
                        {
                            byteVal = 0;
                        }
                        break;
                    case (byte)(7):
                    case (byte)(8):
                        byteVal = (byte)(byteVal - 3);
                        break;
                }
                csv.AppendFormat("{0},", byteVal);

                byteVal = data[1 + i * 4];
                // The lower nibble is output first as the base color, then the upper nibble. This
                // is the reverse of how Configure packs the pair.
                int secondColor = (byteVal & 0xF0) >> 4;
                int baseColor = byteVal & 0x0F;
                csv.AppendFormat("{0},{1},", baseColor, secondColor);

                byteVal = data[2 + i * 4];
                // Brightness codes 4-7 are reported as 0, and a speed code of 3 as 1. For example,
                // a byte of 0xC4 decodes to 0,0,1.
                int baseIntensity = byteVal & 0x07;
                if (baseIntensity > 3)
                    baseIntensity = 0;
                int secondIntensity = (byteVal & 0x00_38) >> 3;
                if (secondIntensity > 3)
                    secondIntensity = 0;
                int speed = (byteVal & 0xC0) >> 6;
                if (speed > 2)
                    speed = 1;
                csv.AppendFormat("{0},{1},{2},", baseIntensity, secondIntensity, speed);

                byteVal = data[3 + i * 4];
                int Pattern = byteVal & 0x07;
                int direction = (byteVal & 0x08) >> 3;
                int audible = (byteVal & 0x30) >> 4;
                // The two top bits of the fourth byte, which Configure leaves at 0, are output as
                // a tenth field.
                int Unused = (byteVal & 0xc0) >> 6;
                csv.AppendFormat("{0},{1},{2},{3},", Pattern, direction, audible, Unused);
            }

            csv.AppendFormat("{0},{1}", data[64], data[65]);

            retValue = csv.ToString();

            return retValue;
        }
        /// <summary>
        /// Needs 80 bytes. It reads 32 sixteen-bit values from bytes 0-63, then 16 single bytes
        /// from 64-79, giving 48 fields with no trailing comma.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string retValue = string.Empty;
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            for (int i = 0; i < 64; i= i+2)
            {
                ushort myInt = BitConverter.ToUInt16(data, i);
                csv.AppendFormat("{0},", myInt);
            }

            for (int i = 64; i < 80; i++)
            {
                if (i == 79)
                    csv.AppendFormat("{0}", data[i]);
                else
                    csv.AppendFormat("{0},", data[i]);
            }
            
            retValue = csv.ToString();

            return retValue;
        }
        private string ProcessEngConfigData(List<byte> rXData)
        {
            string retValue = string.Empty;
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            retValue = csv.ToString();

            return retValue;
        }
        /// <summary>
        /// Needs at least 48 bytes. It reads a byte, a 16-bit value and a byte, then four 11-byte
        /// groups starting at offset 4. Each group is a byte, four 16-bit values and two packed
        /// bytes, and the packed bytes are split into their bit fields.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            string retValue = string.Empty;
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            csv.AppendFormat("{0},", data[0]);
            csv.AppendFormat("{0},", BitConverter.ToUInt16(data, 1));
            csv.AppendFormat("{0},", data[3]);

            for (int i = 0; i < 4; i++)
            {
                csv.AppendFormat("{0},", data[(i * 11) + 4]);
                csv.AppendFormat("{0},", BitConverter.ToUInt16(data, (i * 11) + 5));
                csv.AppendFormat("{0},", BitConverter.ToUInt16(data, (i * 11) + 7));
                csv.AppendFormat("{0},", BitConverter.ToUInt16(data, (i * 11) + 9));
                csv.AppendFormat("{0},", BitConverter.ToUInt16(data, (i * 11) + 11));
                // Byte 13 of each group is split into four single bits plus its upper nibble. For
                // example, 0x5D gives 1,0,1,1,5. Byte 14 is split into two bits plus the six-bit
                // value in bits 2-7.
                csv.AppendFormat("{0},", (data[(i * 11) + 13] & 0x01));
                csv.AppendFormat("{0},", (data[(i * 11) + 13] & 0x02) >> 1);
                csv.AppendFormat("{0},", (data[(i * 11) + 13] & 0x04) >> 2);
                csv.AppendFormat("{0},", (data[(i * 11) + 13] & 0x08) >> 3);
                csv.AppendFormat("{0},", (data[(i * 11) + 13] & 0xF0) >> 4);
                csv.AppendFormat("{0},", (data[(i * 11) + 14] & 0x01));
                csv.AppendFormat("{0},", (data[(i * 11) + 14] & 0x02) >> 1);
                
                // The last group omits the trailing comma, so the section ends on a value.
                if (i < 3)
                {
                    csv.AppendFormat("{0},", (data[(i * 11) + 14] & 0xFC) >> 2);
                }
                else
                {
                    csv.AppendFormat("{0}", (data[(i * 11) + 14] & 0xFC) >> 2);
                }
            }

            retValue = csv.ToString();

            return retValue;
        }
        /// <summary>
        /// Needs at least 20 bytes and produces 18 fields. These are two bytes, two 16-bit values,
        /// two packed bytes split into bit fields, two 32-bit values and two 16-bit values, with
        /// multi-byte values read by BitConverter.
        /// </summary>
        private string ProcessOutputConfigData(List<byte> rXData)
        {
            string retValue = string.Empty;
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();

            csv.AppendFormat("{0},", data[0]);
            csv.AppendFormat("{0},", data[1]);
            csv.AppendFormat("{0},", BitConverter.ToUInt16(data, 2));
            csv.AppendFormat("{0},", BitConverter.ToUInt16(data, 4));
            csv.AppendFormat("{0},", (data[6] & 0x01));
            csv.AppendFormat("{0},", (data[6] & 0x02) >> 1);
            csv.AppendFormat("{0},", (data[6] & 0x04) >> 2);
            csv.AppendFormat("{0},", (data[6] & 0x08) >> 3);
            csv.AppendFormat("{0},", (data[6] & 0x10) >> 4);
            // Byte 6 holds five flags in bits 0-4 and a three-bit value in bits 5-7. Byte 7 holds
            // two flags, a two-bit value in bits 2-3 and a four-bit value in bits 4-7.
            csv.AppendFormat("{0},", (data[6] & 0xE0) >> 5);
            csv.AppendFormat("{0},", (data[7] & 0x01));
            csv.AppendFormat("{0},", (data[7] & 0x02) >> 1);
            csv.AppendFormat("{0},", (data[7] & 0x0C) >> 2);
            csv.AppendFormat("{0},", (data[7] & 0xF0) >> 4);
            csv.AppendFormat("{0},", BitConverter.ToUInt32(data, 8));
            csv.AppendFormat("{0},", BitConverter.ToUInt32(data, 12));
            csv.AppendFormat("{0},", BitConverter.ToUInt16(data, 16));
            csv.AppendFormat("{0}", BitConverter.ToUInt16(data, 18));

            retValue = csv.ToString();

            return retValue;
        }

        /// <summary>
        /// Needs 112 bytes, read as 16 seven-byte entries. It writes 8 fields per entry, 128 in
        /// all, with no trailing comma after the last.
        /// </summary>
        private string ProcessTruthTableConfigData(List<byte> rXData)
        {
            string retValue = string.Empty;
            byte[] data = rXData.ToArray();

            System.Text.StringBuilder csv = new System.Text.StringBuilder();
            for (int i = 0; i < 16; i++)
            {
                // Byte 0 of each entry is split into the six-bit value in bits 0-5 and single bits
                // 6 and 7, which mirrors the packing Configure uses for its output section. For
                // example, 0x4A gives 10,1,0.
                csv.AppendFormat("{0},", (data[(i * 7) + 0] & 0x3F));
                csv.AppendFormat("{0},", (data[(i * 7) + 0] & 0x40) >> 6);
                csv.AppendFormat("{0},", (data[(i * 7) + 0] & 0x80) >> 7);
                csv.AppendFormat("{0},", BitConverter.ToUInt16(data, (i * 7) + 1));
                csv.AppendFormat("{0},", BitConverter.ToUInt16(data, (i * 7) + 3));
                csv.AppendFormat("{0},", data[(i * 7) + 5]);
                // The last byte of each entry is split into bit 0 and the seven-bit value in bits
                // 1-7. For example, 0x29 gives 1,20.
                csv.AppendFormat("{0},", (data[(i * 7) + 6]) & 0x01);
                if (i < 15)
                {
                    csv.AppendFormat("{0},", (data[(i * 7) + 6] & 0xFE) >> 1);
                }
                else
                {
                    csv.AppendFormat("{0}", (data[(i * 7) + 6] & 0xFE) >> 1);
                }
            }
            retValue = csv.ToString();

            return retValue;
        }
    }
}
