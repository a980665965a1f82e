/*
 * Translates between a colon-and-comma separated text form of a lighting device's settings and the
 * byte payloads of ExtendedGaldeNo messages sent through a Comms object's SyncTXRX. ConnectAsync
 * stores the bus address and sets up the link, then pings the device on a worker thread through
 * VerifyCommWithDevice; after that the stored address goes on every message. Configure packs each
 * text section into low-byte-first values and bit fields and sends the sections one message at a
 * time. ReadConfiguration fetches every section in one batch, and the Process methods unpack each
 * reply back into comma-separated numbers. All sends reuse the shared _sendList, which each method
 * clears before filling.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Security.Cryptography;

using SensonixIFCs;
using CommsLib;
using System.IO.Ports;

namespace K50RGBTouch
{
    /// <summary>
    /// Connected is a stored flag that ConnectAsync sets from the ping result; no send in this
    /// class checks it first.
    /// </summary>
    public class Device : IDevice, IRGBLightDevice
    {
        /// <summary>
        /// Static, so every Device instance shares it. In this class only VerifyCommWithDevice
        /// takes it, which serializes pings across instances.
        /// </summary>
        private static object CommsLock = new object();
        private const string _devName = "K50 Touch";

        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address put on every outgoing message; it is zero until ConnectAsync stores the
        /// caller's address.
        /// </summary>
        private byte _galdeNoAddr;

        #region Private Members

        private bool _commandConnected;

        /// <summary>
        /// One reusable batch for SyncTXRX. Each method clears it before adding its messages, and
        /// Configure also clears it after each send, so messages from an earlier step are not
        /// resent.
        /// </summary>
        List<IMessage> _sendList;

        /// <summary>
        /// The position of a name in each of these arrays is the number written to the device. The
        /// bit masks in Configure and PreviewNewState limit how many positions fit, so reordering
        /// or adding names changes or truncates the wire values; matching is exact and
        /// case-sensitive.
        /// </summary>
        private string[] intensityOptions = new string[] { "Hi", "Med", "Low", "Off", "Custom" };
        private string[] animationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Demo" };
        private string[] speedOptions = new string[] { "Slow", "Standard", "Fast", "Custom" };
        private string[] patternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        private string[] directionOptions = new string[] { "CW", "CCW" };
        private string[] audibleOptions = new string[] { "Off", "Steady", "Pulsed", "SOS" };
        private string[] hapticOptions = new string[] { "Off", "On", "Pattern" };

        #endregion

        #region Constructor
        public Device()
        {
            // ConnectAsync is where this Comms object gets its port, timeouts and the device
            // address.
            this._commsInterface = new Comms();
            this._galdeNoAddr = 0;

            this._sendList = new List<IMessage>();
            Connected = false;
        }
        #endregion

        #region interface properties

        /// <summary>
        /// Forwards the comms object's collection; the methods below add status lines to it, and
        /// GetCommsTraffic returns the same collection.
        /// </summary>
        public ObservableCollection<string> CommsBuffer
        {
            get
            {
                return _commsInterface.CommsBuffer;
            }
        }

        public CancellationToken StopToken
        {
            get => _commsInterface.StopTraffic;
            set => _commsInterface.StopTraffic = value;
        }

        public bool Connected
        {
            get => _commandConnected;
            set => _commandConnected = value;
        }

        /// <summary>
        /// Alias of Connected; both read and write the same backing field.
        /// </summary>
        public bool IsConnected
        {
            get => Connected;
            set => Connected = value;
        }
        #endregion

        #region interface methods

        /// <summary>
        /// Takes seven colon-separated segments (device, animation, color, input, output, truth
        /// table, profile), each comma-separated, and sends each as its own message in that order.
        /// A failed section sets the result to false, but later sections are still sent. A bad
        /// number throws FormatException or OverflowException partway through, and sections already
        /// sent are not undone.
        /// </summary>
        public bool Configure(string configStr)
        {
            bool retVal = true;

            //configure the stop token for the cancel operation
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // The token comes from a source local to this call and is handed to the comms object
            // before any send.
            StopToken = _cancelTokenSource.Token;

            //display the verification in the comms buffer
            CommsBuffer.Add("Configure RGB K50 Touch with Animations");
            _sendList.Clear();

            // One message per section; each gets the stored address and its own command byte
            // below.
            ExtendedGaldeNo deviceConfigMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animConfigMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorConfigMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo inputConfigMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo outputConfigMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo ttableConfigMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo profileConfigMsg = new ExtendedGaldeNo(false);

            deviceConfigMsg.TXAddress = this._galdeNoAddr;
            deviceConfigMsg.TXCommandEnum = 0x3D;

            animConfigMsg.TXAddress = this._galdeNoAddr;
            animConfigMsg.TXCommandEnum = 0xC1;

            colorConfigMsg.TXAddress = this._galdeNoAddr;
            colorConfigMsg.TXCommandEnum = 0xC4;

            inputConfigMsg.TXAddress = this._galdeNoAddr;
            inputConfigMsg.TXCommandEnum = 0xC9;

            outputConfigMsg.TXAddress = this._galdeNoAddr;
            outputConfigMsg.TXCommandEnum = 0xC7;

            ttableConfigMsg.TXAddress = this._galdeNoAddr;
            ttableConfigMsg.TXCommandEnum = 0xC8;

            profileConfigMsg.TXAddress = this._galdeNoAddr;
            profileConfigMsg.TXCommandEnum = 0xB1;

            // One buffer is reused for every section; it is cleared after each send so each
            // payload starts empty.
            List<byte> configData = new List<byte>();

            // At least seven segments are needed; fewer throws IndexOutOfRangeException before
            // anything is sent.
            string[] entries = configStr.Split(':');
            string[] deviceCfg = entries[0].Split(',');
            string[] animCfg = entries[1].Split(',');
            string[] colorCfg = entries[2].Split(',');
            string[] inputCfg = entries[3].Split(',');
            string[] outputCfg = entries[4].Split(',');
            string[] ttableCfg = entries[5].Split(',');
            string[] profileCfg = entries[6].Split(',');

            // visible password 0, gray password 1, language 2, idle timeout 3
            UInt32 tmp = uint.Parse(deviceCfg[0]);
            byte b3 = (byte)((tmp >> 24) & 0xff);
            byte b2 = (byte)((tmp >> 16) & 0xff);
            byte b1 = (byte)((tmp >> 8) & 0xff);
            byte b0 = (byte)(tmp & 0xff);
            configData.Add(b0);
            configData.Add(b1);
            configData.Add(b2);
            configData.Add(b3);
            configData.Add(byte.Parse(deviceCfg[1]));
            // Field 2 goes in the upper 16 bits and field 3 in the lower 16, so bytes 5-6 carry
            // field 3 and bytes 7-8 carry field 2, the layout ProcessConfigData reads back. For
            // example, 1 and 300 give 0x0001012C, sent as 2C 01 01 00; a field 2 above 65535 loses
            // its high bits in the shift.
            tmp = (uint.Parse(deviceCfg[2]) << 16) | (ushort.Parse(deviceCfg[3]));
            b3 = (byte)((tmp >> 24) & 0xff);
            b2 = (byte)((tmp >> 16) & 0xff);
            b1 = (byte)((tmp >> 8) & 0xff);
            b0 = (byte)(tmp & 0xff);
            configData.Add(b0);
            configData.Add(b1);
            configData.Add(b2);
            configData.Add(b3);

            deviceConfigMsg.TXData = configData;
            _sendList.Add(deviceConfigMsg);
            // The check after SyncTXRX reads the status and reply length from the same message
            // object that was queued.
            _commsInterface.SyncTXRX(_sendList);
            // Success needs matching send and receive statuses, both TXSuccess, and a reply length
            // that is not negative.
            if(deviceConfigMsg == null ||
                deviceConfigMsg.TXStatus != deviceConfigMsg.RXStatus ||
                deviceConfigMsg.TXStatus != Comms.Errors.TXSuccess || 
                deviceConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            // animation config instructions (32 entries)
            // pattern Off,Steady,Flash,2Color,50/50,50/50-Rotate,Chase,Intensity-Sweep,Demo
            // intensity(Hi, Med, Low, Off, Custom)
            // speed(Slow, Standard, Fast, Custom)
            // pattern(Normal, Strobe, 3Pulse, SOS, Random)
            // direction (CW, CCW)
            // audible(Off, Steady, Pulsed, SOS)
            // haptic(Off, On, Pattern)
            configData.Clear();
            // Each of the 32 entries takes ten fields and becomes four bytes, so animCfg needs 322
            // fields: 320 for the entries plus two trailing ones. Entry fields are: 0 animation
            // name, 1 and 2 nibbles, 3 and 4 intensity names, 5 speed, 6 pattern, 7 direction, 8
            // audible, 9 haptic.
            for (int i = 0; i < 32*10; i = i + 10)
            {
                // An unknown animation name is sent as 0, the position of "Off".
                if (animationTypes.Contains(animCfg[i]))
                {
                    byte setting = (byte)(Array.IndexOf(animationTypes, animCfg[i]));
                    configData.Add(setting);
                }
                else
                {
                    configData.Add(0x00);
                }

                byte setting1;
                // Field i+2 fills the high nibble and field i+1 is ORed in unmasked, so both must
                // be 0-15 to keep the nibbles apart. For example, 3 in field i+1 and 5 in field
                // i+2 give 0x53.
                setting1 = (byte)(byte.Parse(animCfg[i+2]) << 4);
                setting1 |= byte.Parse(animCfg[i+1]);
                configData.Add(setting1);

                // The third byte holds the first intensity index in bits 0-2, the second intensity
                // in bits 3-5 and the speed in bits 6-7. For example, Med, Low and Fast give 1 |
                // 0x10 | 0x80 = 0x91.
                if (intensityOptions.Contains(animCfg[i+3]))
                {
                    setting1 = (byte)(Array.IndexOf(intensityOptions, animCfg[i + 3]));
                }
                byte setting2 = 0x00;
                if (intensityOptions.Contains(animCfg[i + 4]))
                {
                    setting2 = (byte)(Array.IndexOf(intensityOptions, animCfg[i + 4]));
                    setting2 = (byte)((setting2 & 0x07) << 3);
                }
                setting1 |= setting2;
                setting2 = 0x00;
                if (speedOptions.Contains(animCfg[i + 5]))
                {
                    setting2 = (byte)(Array.IndexOf(speedOptions, animCfg[i + 5]));
                    setting2 = (byte)((setting2 & 0x03) << 6);
                }
                setting1 |= setting2;
                configData.Add(setting1);

                // The fourth byte holds the pattern index in the low bits, the direction in bit 3,
                // audible in bits 4-5 and haptic in bits 6-7. For example, SOS, CCW, Pulsed and On
                // give 3 | 0x08 | 0x20 | 0x40 = 0x6B.
                if (patternOptions.Contains(animCfg[i + 6]))
                {
                    setting2 = (byte)(Array.IndexOf(patternOptions, animCfg[i + 6]));
                }
                setting1 = setting2;
                setting2 = 0x00;
                if (directionOptions.Contains(animCfg[i + 7]))
                {
                    setting2 = (byte)(Array.IndexOf(directionOptions, animCfg[i + 7]));
                    setting2 = (byte)((setting2 & 0x01) << 3);
                }
                setting1 |= setting2;
                setting2 = 0x00;
                if (audibleOptions.Contains(animCfg[i + 8]))
                {
                    setting2 = (byte)(Array.IndexOf(audibleOptions, animCfg[i + 8]));
                    setting2 = (byte)((setting2 & 0x03) << 4);
                }
                setting1 |= setting2;
                setting2 = 0x00;
                if (hapticOptions.Contains(animCfg[i + 9]))
                {
                    setting2 = (byte)(Array.IndexOf(hapticOptions, animCfg[i + 9]));
                    setting2 = (byte)((setting2 & 0x03) << 6);
                }
                setting1 |= setting2;
                configData.Add(setting1);
            }
            // The two fields after the 32 entries go out as plain bytes, making the payload 32 × 4
            // + 2 = 130 bytes.
            configData.Add(byte.Parse(animCfg[32 * 10]));
            configData.Add(byte.Parse(animCfg[32 * 10 + 1]));

            animConfigMsg.TXData = configData;
            _sendList.Add(animConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (animConfigMsg == null ||
                animConfigMsg.TXStatus != animConfigMsg.RXStatus ||
                animConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                animConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            configData.Clear();

            // color config instructions (32 colors, 16 byte settings)
            for (int i = 0; i < 32; i++)
            {
                // The first 32 fields are 16-bit values sent low byte first (64 bytes), and fields
                // 32-47 follow as single bytes, 80 bytes in all. For example, 4660 gives 34 12.
                tmp = ushort.Parse(colorCfg[i]);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);
            }
            for (int i = 32; i < 48; i++)
            {
                configData.Add(byte.Parse(colorCfg[i]));
            }
            colorConfigMsg.TXData = configData;
            _sendList.Add(colorConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (colorConfigMsg == null ||
                colorConfigMsg.TXStatus != colorConfigMsg.RXStatus ||
                colorConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                colorConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            configData.Clear();

            // input config instructions
            configData.Clear();
            // The input header takes fields 0-3 as a byte, a 16-bit value and two more bytes: 5
            // bytes.
            configData.Add(byte.Parse(inputCfg[0]));
            tmp = ushort.Parse(inputCfg[1]);
            b1 = (byte)((tmp >> 8) & 0xff);
            b0 = (byte)(tmp & 0xff);
            configData.Add(b0);
            configData.Add(b1);
            configData.Add(byte.Parse(inputCfg[2]));
            configData.Add(byte.Parse(inputCfg[3]));
            // There are six blocks of 13 fields; block i uses fields 13i+4 to 13i+16. Each becomes
            // 11 bytes: a byte, four 16-bit values and two packed flag bytes. The payload is 5 +
            // 66 = 71 bytes.
            for (int i = 0; i < 6; i++)
            {
                configData.Add(byte.Parse(inputCfg[13 * i + 4]));
                for (int j = 0; j < 4; j++)
                {
                    tmp = ushort.Parse(inputCfg[13 * i + (j + 5)]);
                    b1 = (byte)((tmp >> 8) & 0xff);
                    b0 = (byte)(tmp & 0xff);
                    configData.Add(b0);
                    configData.Add(b1);
                }
                // Fields 13i+9 to 13i+12 take bits 0-3 as single bits and field 13i+13 takes the
                // high nibble. The masks drop extra bits, so a 5 in the nibble field gives 0x50
                // and a 2 in a single-bit field counts as 0.
                configData.Add((byte)((byte.Parse(inputCfg[13 * i + 9]) & 0x01) |
                                      ((byte.Parse(inputCfg[13 * i + 10]) & 0x01) << 1) |
                                      ((byte.Parse(inputCfg[13 * i + 11]) & 0x01) << 2) |
                                      ((byte.Parse(inputCfg[13 * i + 12]) & 0x01) << 3) |
                                      ((byte.Parse(inputCfg[13 * i + 13]) & 0x0F) << 4)));
                // Two single-bit fields go in bits 0 and 1, then a six-bit value in bits 2-7;
                // values above 63 lose their high bits.
                configData.Add((byte)((byte.Parse(inputCfg[13 * i + 14]) & 0x01) |
                                      ((byte.Parse(inputCfg[13 * i + 15]) & 0x01) << 1) |
                                      ((byte.Parse(inputCfg[13 * i + 16]) & 0x3F) << 2)));
            }

            inputConfigMsg.TXData = configData;
            _sendList.Add(inputConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (inputConfigMsg == null ||
                inputConfigMsg.TXStatus != inputConfigMsg.RXStatus ||
                inputConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                inputConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            configData.Clear();

            // Output config instructions
            configData.Clear();
            // The output payload is two header bytes, three 5-byte blocks from fields 8i+2 to
            // 8i+9, three packed bytes from fields 26-37, then two 12-byte blocks from fields
            // 38-45: 44 bytes from 46 fields.
            configData.Add(byte.Parse(outputCfg[0]));
            configData.Add(byte.Parse(outputCfg[1]));
            for (int i = 0; i < 3; i++)
            {
                tmp = ushort.Parse(outputCfg[8 * i + 2]);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);

                tmp = ushort.Parse(outputCfg[8 * i + 3]);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);

                // Five single bits go in bits 0-4 and a three-bit value in bits 5-7.
                configData.Add((byte)((byte.Parse(outputCfg[8 * i + 4]) & 0x01) |
                                      ((byte.Parse(outputCfg[8 * i + 5]) & 0x01) << 1) |
                                      ((byte.Parse(outputCfg[8 * i + 6]) & 0x01) << 2) |
                                      ((byte.Parse(outputCfg[8 * i + 7]) & 0x01) << 3) |
                                      ((byte.Parse(outputCfg[8 * i + 8]) & 0x01) << 4) |
                                      ((byte.Parse(outputCfg[8 * i + 9]) & 0x07) << 5)));
            }
            for (int i = 0; i < 3; i++)
            {
                // Bits 0 and 1 are single flags, bits 2-3 a two-bit value and bits 4-7 a four-bit
                // value.
                configData.Add((byte)((byte.Parse(outputCfg[4 * i + 26]) & 0x01) |
                                      ((byte.Parse(outputCfg[4 * i + 27]) & 0x01) << 1) |
                                      ((byte.Parse(outputCfg[4 * i + 28]) & 0x03) << 2) |
                                      ((byte.Parse(outputCfg[4 * i + 29]) & 0x0F) << 4)));
            }
            for (int i = 0; i < 2; i++)
            {
                // Each block is two 32-bit values then two 16-bit values, all low byte first.
                tmp = uint.Parse(outputCfg[4 * i + 38]);
                b3 = (byte)((tmp >> 24) & 0xff);
                b2 = (byte)((tmp >> 16) & 0xff);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);
                configData.Add(b2);
                configData.Add(b3);

                tmp = uint.Parse(outputCfg[4 * i + 39]);
                b3 = (byte)((tmp >> 24) & 0xff);
                b2 = (byte)((tmp >> 16) & 0xff);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);
                configData.Add(b2);
                configData.Add(b3);

                tmp = ushort.Parse(outputCfg[4 * i + 40]);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);

                tmp = ushort.Parse(outputCfg[4 * i + 41]);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);
            }

            outputConfigMsg.TXData = configData;
            _sendList.Add(outputConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (outputConfigMsg == null ||
                outputConfigMsg.TXStatus != outputConfigMsg.RXStatus ||
                outputConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                outputConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            configData.Clear();

            // ttable config instructions (64 truth table entries)
            configData.Clear();
            // The 64 entries of 12 fields (768 fields) each become 7 bytes, 448 bytes in all: a
            // packed byte, two 16-bit values, a plain byte and a second packed byte.
            for (int i = 0; i < 64; i++)
            {
                // Field 0 takes bits 0-5 (0-63), and fields 1 and 2 take bits 6 and 7.
                configData.Add((byte)((byte.Parse(ttableCfg[12 * i + 0]) & 0x3F) |
                                      ((byte.Parse(ttableCfg[12 * i + 1]) & 0x01) << 6) |
                                      ((byte.Parse(ttableCfg[12 * i + 2]) & 0x01) << 7)));

                tmp = ushort.Parse(ttableCfg[12 * i + 3]);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);

                tmp = ushort.Parse(ttableCfg[12 * i + 4]);
                b1 = (byte)((tmp >> 8) & 0xff);
                b0 = (byte)(tmp & 0xff);
                configData.Add(b0);
                configData.Add(b1);

                configData.Add(byte.Parse(ttableCfg[12 * i + 5]));

                // Bits 0-2 are single flags, bits 3-4 a two-bit value, bit 5 a flag and bits 6-7 a
                // two-bit value.
                configData.Add((byte)((byte.Parse(ttableCfg[12 * i + 6]) & 0x01) |
                                      ((byte.Parse(ttableCfg[12 * i + 7]) & 0x01) << 1) |
                                      ((byte.Parse(ttableCfg[12 * i + 8]) & 0x01) << 2) |
                                      ((byte.Parse(ttableCfg[12 * i + 9]) & 0x03) << 3) |
                                      ((byte.Parse(ttableCfg[12 * i + 10]) & 0x01) << 5) |
                                      ((byte.Parse(ttableCfg[12 * i + 11]) & 0x03) << 6)));

            }
            ttableConfigMsg.TXData = configData;
            _sendList.Add(ttableConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (ttableConfigMsg == null ||
                ttableConfigMsg.TXStatus != ttableConfigMsg.RXStatus ||
                ttableConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                ttableConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();
            configData.Clear();

            // profile config
            configData.Clear();
            // The profile section sends one byte from its first field; further fields are not
            // read.
            configData.Add(byte.Parse(profileCfg[0]));
            profileConfigMsg.TXData = configData;
            _sendList.Add(profileConfigMsg);
            _commsInterface.SyncTXRX(_sendList);
            if (profileConfigMsg == null ||
                profileConfigMsg.TXStatus != profileConfigMsg.RXStatus ||
                profileConfigMsg.TXStatus != Comms.Errors.TXSuccess ||
                profileConfigMsg.RXDataLength < 0)
            {
                retVal = false;
            }
            _sendList.Clear();

            return retVal;
        }

        /// <summary>
        /// Sends one message that starts or stops a preview. With starting true, preViewData is one
        /// animation entry in the same ten-field order Configure uses and is packed the same way;
        /// with starting false it is not read. Returns true only for a reply of at least five bytes
        /// with matching success statuses.
        /// </summary>
        public bool PreviewNewState(String preViewData, bool starting)
        {
            bool retVal = false;
            string dispString = "";

            //configure the stop token for the cancel operation
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;

            //display the verification in the comms buffer
            CommsBuffer.Add("Preview K50 Touch");
            _sendList.Clear();

            ExtendedGaldeNo deBounceInputControlMsg = new ExtendedGaldeNo(false);

            deBounceInputControlMsg.TXAddress = this._galdeNoAddr;
            deBounceInputControlMsg.TXCommandEnum = 0xC6;

            List<byte> configData = new List<byte>();

            //Start Command = 1
            if (starting)
            {
                // At least ten comma-separated fields are needed; fewer throws
                // IndexOutOfRangeException before any send.
                string[] entries = preViewData.Split(',');
                // A leading 1 marks start; the stop branch sends 0 in this place.
                configData.Add(1);
                //pattern Off,Steady,Flash,2Color,50/50,50/50-Rotate,Chase,Intensity-Sweep,Demo
                if (animationTypes.Contains(entries[0]))
                {
                    byte setting = (byte)(Array.IndexOf(animationTypes, entries[0]));
                    configData.Add(setting);
                }
                else
                    configData.Add(0x00);
            
                // Fields 1-9 are packed as in Configure's loop: the nibble byte, the intensity and
                // speed byte, then the pattern, direction, audible and haptic byte.
                byte setting1;
                setting1 = (byte)(byte.Parse(entries[2]) << 4);
                setting1 |= byte.Parse(entries[1]);
                configData.Add(setting1);

                if (intensityOptions.Contains(entries[3]))
                {
                    setting1 = (byte)(Array.IndexOf(intensityOptions, entries[3]));
                }
                byte setting2 = 0x00;
                if (intensityOptions.Contains(entries[4]))
                {
                    setting2 = (byte)(Array.IndexOf(intensityOptions, entries[4]));
                    setting2 = (byte)((setting2 & 0x07) << 3);
                }
                setting1 |= setting2;
                setting2 = 0x00;
                if (speedOptions.Contains(entries[5]))
                {
                    setting2 = (byte)(Array.IndexOf(speedOptions, entries[5]));
                    setting2 = (byte)((setting2 & 0x03) << 6);
                }
                setting1 |= setting2;
                configData.Add(setting1);

                if (patternOptions.Contains(entries[6]))
                {
                    setting2 = (byte)(Array.IndexOf(patternOptions, entries[6]));
                }
                setting1 = setting2;
                setting2 = 0x00;
                if (directionOptions.Contains(entries[7]))
                {
                    setting2 = (byte)(Array.IndexOf(directionOptions, entries[7]));
                    setting2 = (byte)((setting2 & 0x01) << 3);
                }
                setting1 |= setting2;
                setting2 = 0x00;
                if (audibleOptions.Contains(entries[8]))
                {
                    setting2 = (byte)(Array.IndexOf(audibleOptions, entries[8]));
                    setting2 = (byte)((setting2 & 0x03) << 4);
                }
                setting1 |= setting2;
                setting2 = 0x00;
                if (hapticOptions.Contains(entries[9]))
                {
                    setting2 = (byte)(Array.IndexOf(hapticOptions, entries[9]));
                    setting2 = (byte)((setting2 & 0x03) << 6);
                }
                setting1 |= setting2;
                configData.Add(setting1);
                // Both branches end with the same two fixed bytes, giving a seven-byte payload
                // either way.
                configData.Add((byte)100);                
                configData.Add((byte)10);                
            }
            else //Stop Command = 0, No Animation Config
            {
                // The stop payload has zero type and nibbles, 0x40 in the byte whose bits 6-7
                // carry the speed index (index 1, "Standard"), and a zero pattern byte.
                configData.Add(0);
                configData.Add(0);
                configData.Add(0);
                configData.Add(0b01000000);
                configData.Add(0);
                configData.Add((byte)100);
                configData.Add((byte)10);
            }

            deBounceInputControlMsg.TXData = configData;
            _sendList.Add(deBounceInputControlMsg);
            _commsInterface.SyncTXRX(_sendList);
            // Only a reply length of exactly zero shows a dialog; any other failure returns false
            // silently.
            if ((deBounceInputControlMsg != null &&
                deBounceInputControlMsg.TXStatus == deBounceInputControlMsg.RXStatus &&
                deBounceInputControlMsg.TXStatus == Comms.Errors.TXSuccess &&
                deBounceInputControlMsg.RXDataLength >= 5))
            {
                retVal = true;
            }
            else if (deBounceInputControlMsg.RXDataLength == 0)
            {
                dispString = "No response from device. Please check the comms connection.";
                MessageBox.Show(dispString);
            }
            
            return retVal;
        }

        /// <summary>
        /// Always returns false without sending anything.
        /// </summary>
        public bool PreviewState(int frame, bool enable)
        {
            return false;
        }

        /// <summary>
        /// Stores the address, configures the comms object and pings the device, and returns true
        /// only if the ping succeeds. The timeout reaches ConfigureComms in milliseconds
        /// (TimeoutSecs × 1000).
        /// </summary>
        public async Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, string connectionType, string commPort, string protocol)
        {
            // default return value
            bool retval = false;
            // cancellation
            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            // initialize galdeno data
            _galdeNoAddr = address;
            // setup the comms interface
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.ROUTERTIMEOUT, 15, commPort, Comms.ConnectionType.RS485, retries, baudRate, TimeoutSecs * 1000, parity, _cancelTokenSource.Token);

            // indicate we are connected
            Connected = true;
            bool error = true;

            // verify by attempting to ping device
            Task<bool> SingleConnectTask = Task.Run(() => VerifyCommWithDevice());
            // The synchronous VerifyCommWithDevice runs on a thread-pool thread so the awaiting
            // caller is not blocked. Connected stays true during the ping and reverts to false if
            // it fails.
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
        /// Sends one discovery request and returns true when both statuses are TXSuccess and the
        /// reply has at least five bytes, the four plus one that the block below reads. An address
        /// of 0 means the stored address is used, so 0 cannot be chosen explicitly.
        /// </summary>
        public bool VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            bool returnVal = false;

            // On exit the timeout policy is set to GALDENOTIMEOUT, not back to the policy it had
            // on entry, whatever ConnectAsync passed to ConfigureComms.
            lock (CommsLock)
            {
                //temporarily turn off sync comms retries
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.ROUTERTIMEOUT;
                //display the verification in the comms buffer
                CommsBuffer.Add("Verify Comms with Device");

                if (galdenoaddress == 0x00)
                    galdenoaddress = this._galdeNoAddr;

                // setup to read device configuration
                _sendList.Clear();
                
                // The discovery command comes from the library's ExtendedCommandBus enum rather
                // than a raw byte.
                ExtendedGaldeNo deviceInfoMsg = new ExtendedGaldeNo(false)
                {
                    TXAddress = galdenoaddress,
                    TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest,
                };
                _sendList.Add(deviceInfoMsg);
                // perform SyncComms
                _commsInterface.SyncTXRX(_sendList);

                //test to see if the comm was successful
                if (deviceInfoMsg != null &&
                    deviceInfoMsg.TXStatus == Comms.Errors.TXSuccess &&
                    deviceInfoMsg.RXStatus == Comms.Errors.TXSuccess &&
                    deviceInfoMsg.RXDataLength >= 5)
                {
                    //pull out the serial number
                    List<byte> serialNumBytes = deviceInfoMsg.RXData.Take(4).ToList();
                    UInt32 sn = BitConverter.ToUInt32(serialNumBytes.ToArray(), 0);
                    string serialNumber = sn.ToString();
                    //pull out the firmware version
                    byte fwVersion = deviceInfoMsg.RXData.Skip(4).First();
                    byte fwMajor = (byte)(fwVersion & 0xF0);
                    byte fwMinor = (byte)(fwVersion & 0x0F);
                    fwMajor >>= 4;
                    Version ver = new Version(fwMajor, fwMinor);
                    returnVal = true;
                }
                else returnVal = false;

                //return back to original sync comms retry policy
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.GALDENOTIMEOUT;
            }

            return returnVal;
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
        /// Queues all eight read requests in one batch. Only if every reply has data does it join
        /// the decoded sections with colons in the order device, animation, color, eng, input,
        /// output, truth table, profile. Any empty reply leaves the result empty.
        /// </summary>
        public string ReadConfiguration()
        {
            string retStr = string.Empty;

            CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();
            StopToken = _cancelTokenSource.Token;
            ExtendedGaldeNo deviceInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo animInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo inputInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo colorInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo engInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo outputInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo truthTableInfoMsg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo tProfileInfoMsg = new ExtendedGaldeNo(false);

            _sendList.Clear();

            deviceInfoMsg.TXAddress = this._galdeNoAddr;
            deviceInfoMsg.TXCommandEnum = 0x3C;

            animInfoMsg.TXAddress = this._galdeNoAddr;
            animInfoMsg.TXCommandEnum = 0x81;

            inputInfoMsg.TXAddress = this._galdeNoAddr;
            inputInfoMsg.TXCommandEnum = 0x89;

            colorInfoMsg.TXAddress = this._galdeNoAddr;
            colorInfoMsg.TXCommandEnum = 0x84;

            engInfoMsg.TXAddress = this._galdeNoAddr;
            engInfoMsg.TXCommandEnum = 0x85;

            outputInfoMsg.TXAddress = this._galdeNoAddr;
            outputInfoMsg.TXCommandEnum = 0x87;

            truthTableInfoMsg.TXAddress = this._galdeNoAddr;
            truthTableInfoMsg.TXCommandEnum = 0x88;

            tProfileInfoMsg.TXAddress = this._galdeNoAddr;
            tProfileInfoMsg.TXCommandEnum = 0x91;

            _sendList.Add(deviceInfoMsg);
            _sendList.Add(animInfoMsg);
            _sendList.Add(colorInfoMsg);
            _sendList.Add(engInfoMsg);
            _sendList.Add(inputInfoMsg);
            _sendList.Add(outputInfoMsg);
            _sendList.Add(truthTableInfoMsg);
            _sendList.Add(tProfileInfoMsg);

            try
            {
                _commsInterface.SyncTXRX(_sendList);
                // Only reply lengths are checked here; statuses are not compared.
                if ((deviceInfoMsg.RXDataLength > 0) &&
                    (animInfoMsg.RXDataLength > 0) &&
                    (colorInfoMsg.RXDataLength > 0) &&
                    (engInfoMsg.RXDataLength > 0) &&
                    (inputInfoMsg.RXDataLength > 0) &&
                    (outputInfoMsg.RXDataLength > 0) &&
                    (truthTableInfoMsg.RXDataLength > 0) &&
                    (tProfileInfoMsg.RXDataLength > 0))
                {
                    retStr += ProcessConfigData(deviceInfoMsg.RXData) + ":";
                    retStr += ProcessAnimConfigData(animInfoMsg.RXData) + ":";
                    retStr += ProcessColorConfigData(colorInfoMsg.RXData) + ":";
                    // ProcessEngConfigData returns an empty string, so the fourth segment is
                    // always empty.
                    retStr += ProcessEngConfigData(engInfoMsg.RXData) + ":";
                    retStr += ProcessInputConfigData(inputInfoMsg.RXData) + ":";
                    retStr += ProcessOutputConfigData(outputInfoMsg.RXData) + ":";
                    retStr += ProcessTruthTableConfigData(truthTableInfoMsg.RXData) + ":";
                    retStr += ProcessTProfileData(tProfileInfoMsg.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                string dispString = "Failed to read device configuration. Please check the comms connection.";
                ShowReadFailure(dispString);
            }

            return retStr;
        }

        /// <summary>
        /// Kept out of ReadConfiguration, so that a read runs where there is no WPF (the tests).
        /// </summary>
        private static void ShowReadFailure(string dispString)
        {
            MessageBox.Show(dispString);
        }

        /// <summary>
        /// Reverses Configure's device layout and needs at least 9 bytes: bytes 0-3 as one value,
        /// byte 4, then bytes 5-6 as the last number. Any nonzero value in bytes 7-8 is reported as
        /// 1, so a stored 2 reads back as 1.
        /// </summary>
        private string ProcessConfigData(List<byte> rXData)
        {
            string outStr = String.Empty;

            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            // BitConverter uses host byte order, which matches the low-byte-first bytes on
            // little-endian hosts.
            uint visiblePass = BitConverter.ToUInt32(data, 0);
            int languageSetting = BitConverter.ToUInt16(data, 7) > 0 ? 1 : 0;

            ushort idleTimeout = BitConverter.ToUInt16(data, 5);

            str.AppendFormat("{0},", visiblePass);
            str.AppendFormat("{0},", data[4]);
            str.AppendFormat("{0},", languageSetting);
            str.AppendFormat("{0}", idleTimeout);
            outStr = str.ToString();

            return outStr;
        }
        /// <summary>
        /// Needs 130 bytes: 32 four-byte entries then two trailing bytes. Each entry prints ten
        /// numbers, not names: the type byte, the low then high nibble of byte 1, three fields of
        /// byte 2 and four of byte 3, then the two trailing bytes, 322 numbers in all.
        /// </summary>
        private string ProcessAnimConfigData(List<byte> rXData)
        {
            string outStr = String.Empty;

            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < 32; i++)
            {
                str.AppendFormat("{0},", data[4 * i + 0]);
                byte setting = data[4 * i + 1];
                int intSetting = (setting & 0xF0) >> 4;
                int colorSetting = setting & 0x0F;
                str.AppendFormat("{0},{1},", colorSetting, intSetting);

                setting = data[4 * i + 2];
                // Byte 2 is split as bits 0-2, 3-5 and 6-7, each clamped: the first two fall back
                // to 0 above 3, and the last to 1 above 2. For example, 0x91 gives 1,2,2.
                int valSetting = setting & 0x07;
                if (valSetting > 3) valSetting = 0;
                int speedSetting = (setting & 0x38) >> 3;
                if (speedSetting > 3) speedSetting = 0;
                int patSetting = (setting & 0xC0) >> 6;
                if (patSetting > 2) patSetting = 1;
                str.AppendFormat("{0},{1},{2},", valSetting, speedSetting, patSetting);

                setting = data[4 * i + 3];
                // Byte 3 is split as bits 0-2, bit 3, bits 4-5 and bits 6-7, with no clamping.
                int dirSetting = setting & 0x07;
                int audibleSetting = (setting & 0x08) >> 3;
                int hapticSetting = (setting & 0x30) >> 4; ;
                int reservedSetting = (setting & 0xC0) >> 6;
                str.AppendFormat("{0},{1},{2},{3},", dirSetting, audibleSetting, hapticSetting, reservedSetting);
            }
            str.AppendFormat("{0},{1}", data[4*32], data[4*32+1]);
            outStr = str.ToString();

            return outStr;
        }

        /// <summary>
        /// Needs 80 bytes: 32 16-bit values from bytes 0-63, then bytes 64-79 one by one. The last
        /// value has no trailing comma, giving 48 numbers.
        /// </summary>
        private string ProcessColorConfigData(List<byte> rXData)
        {
            string outStr = String.Empty;

            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < 64; i = i + 2)
            {
                ushort setting = BitConverter.ToUInt16(data, i);
                str.AppendFormat("{0},", setting);
            }
            for (int i = 64; i < 80; i++)
            {
                if (i == 79)
                    str.AppendFormat("{0}", data[i]);
                else
                    str.AppendFormat("{0},", data[i]);
            }
            outStr = str.ToString();
            return outStr;
        }
        /// <summary>
        /// Returns an empty string whatever the reply holds.
        /// </summary>
        private string ProcessEngConfigData(List<byte> rXData)
        {
            string outStr = String.Empty;

            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            return outStr;
        }
        /// <summary>
        /// Reads Configure's 71-byte input layout back: a 5-byte header, then six 11-byte blocks
        /// starting at byte 11i+5. Each block prints 13 numbers with its flag bytes split into bit
        /// fields, 82 numbers in all, the last without a comma.
        /// </summary>
        private string ProcessInputConfigData(List<byte> rXData)
        {
            string outStr = String.Empty;

            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            str.AppendFormat("{0},", data[0]);
            str.AppendFormat("{0},", BitConverter.ToUInt16(data, 1));
            str.AppendFormat("{0},", data[3]);
            str.AppendFormat("{0},", data[4]);

            for (int i = 0; i < 6; i++)
            {
                str.AppendFormat("{0},", data[11 * i + 5]);
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 6));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 8));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 10));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 11 * i + 12));
                str.AppendFormat("{0},", (data[11 * i + 14] & 0x01));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0x02) >> 1));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0x04) >> 2));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0x08) >> 3));
                str.AppendFormat("{0},", ((data[11 * i + 14] & 0xF0) >> 4));
                str.AppendFormat("{0},", ((data[11 * i + 15] & 0x01)));
                str.AppendFormat("{0},", ((data[11 * i + 15] & 0x02) >> 1));
                str.AppendFormat("{0}"+ (i==5?"":","), ((data[11 * i + 15] & 0xFC) >> 2));
            }
            outStr = str.ToString();
            return outStr;
        }
        /// <summary>
        /// Reads the 44-byte output layout: two header bytes, three 5-byte blocks at 5i+2, three
        /// packed bytes at 17-19 and two 12-byte blocks at 12i+20. It prints 46 numbers in
        /// Configure's field order.
        /// </summary>
        private string ProcessOutputConfigData(List<byte> rXData)
        {
            string outStr = String.Empty;

            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            str.AppendFormat("{0},", data[0]);
            str.AppendFormat("{0},", data[1]);

            for (int i = 0; i < 3; i++)
            {
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 5 * i + 2));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 5 * i + 4));
                str.AppendFormat("{0},", (data[5 * i + 6] & 0x01));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x02) >> 1));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x04) >> 2));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x08) >> 3));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0x10) >> 4));
                str.AppendFormat("{0},", ((data[5 * i + 6] & 0xE0) >> 5));
            }
            for (int i = 0; i < 3; i++)
            {
                str.AppendFormat("{0},", (data[i + 17] & 0x01));
                str.AppendFormat("{0},", ((data[i + 17] & 0x02) >> 1));
                str.AppendFormat("{0},", ((data[i + 17] & 0x0C) >> 2));
                str.AppendFormat("{0},", ((data[i + 17] & 0xf0) >> 4));
            }
            for (int i = 0; i < 2; i++)
            {
                str.AppendFormat("{0},", BitConverter.ToUInt32(data, 12 * i + 20));
                str.AppendFormat("{0},", BitConverter.ToUInt32(data, 12 * i + 24));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 12 * i + 28));
                str.AppendFormat("{0}" + (i == 1 ? "" : ","), BitConverter.ToUInt16(data, 12 * i + 30));
            }
            outStr = str.ToString();
            return outStr;
        }
        /// <summary>
        /// Reads 64 seven-byte entries (448 bytes) and prints 12 numbers per entry, 768 in all,
        /// splitting the two packed bytes into the same bit fields Configure packs.
        /// </summary>
        private string ProcessTruthTableConfigData(List<byte> rXData)
        {
            string outStr = String.Empty;

            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < 64; i++)
            {
                str.AppendFormat("{0},", data[7 * i + 0] & 0x3F);
                str.AppendFormat("{0},", (data[7 * i + 0] & 0x40) >> 6);
                str.AppendFormat("{0},", (data[7 * i + 0] & 0x80) >> 7);
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 7 * i + 1));
                str.AppendFormat("{0},", BitConverter.ToUInt16(data, 7 * i + 3));
                str.AppendFormat("{0},", data[7 * i + 5]);
                str.AppendFormat("{0},", data[7 * i + 6] & 0x01);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x02) >> 1);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x04) >> 2);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x18) >> 3);
                str.AppendFormat("{0},", (data[7 * i + 6] & 0x20) >> 5);
                str.AppendFormat("{0}" + (i == 63 ? "" : ","), (data[7 * i + 6] & 0xC0) >> 6);
            }
            outStr = str.ToString();
            return outStr;
        }
        /// <summary>
        /// Only the first byte is reported. An empty reply throws IndexOutOfRangeException,
        /// which ReadConfiguration catches.
        /// </summary>
        private string ProcessTProfileData(List<byte> rXData)
        {
            byte[] data = rXData.ToArray();
            StringBuilder str = new StringBuilder();

            str.AppendFormat("{0}", data[0]);

            return str.ToString();
        }
        #endregion
    }
}
