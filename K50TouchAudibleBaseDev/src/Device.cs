/*
 * Drives a serial-connected light-and-sound device through CommsLib's ExtendedGaldeNo
 * request/response messages. ConnectAsync stores the bus address, sets up the port and checks that
 * the device answers a discovery request. Configure turns a colon-separated text configuration
 * into seven binary writes, PreviewNewState sends one temporary animation, and ReadConfiguration
 * sends eight read requests in one batch and decodes the replies back into colon- and
 * comma-separated text. Every exchange builds messages with the stored address and a command code,
 * puts them in the shared _sendList, calls SyncTXRX, and then judges the outcome from each
 * message's TX/RX status and received length. ConnectAsync must run first, because the other calls
 * use the address and comms setup it leaves behind.
 */
using CommsLib;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace K50TouchAudibleBaseDev
{
    /// <summary>
    /// Implements both device interfaces from one set of methods. Apart from the option tables, the
    /// only state kept between calls is the address, the connection flag, the comms interface and
    /// the shared send list.
    /// </summary>
    public class Device : SensonixIFCs.IDevice, SensonixIFCs.IRGBLightDevice
    {
        /// <summary>
        /// Static, so one lock is shared by every Device instance. Only VerifyCommWithDevice takes
        /// it, around a discovery exchange and the timeout-policy changes made with it.
        /// </summary>
        private static object CommsLock = new object();

        private const string _devName = "K50TouchAudibleBase";

        /* instance variables */
        private ISyncComms _commsInterface;
        /// <summary>
        /// Bus address written into TXAddress of every message. It stays 0 until ConnectAsync
        /// stores the caller's address, and VerifyCommWithDevice reads a 0 argument as a request to
        /// use this value instead.
        /// </summary>
        private byte _galdeNoAddr = 0;
        private Boolean _commandConnected = false;
        /// <summary>
        /// Reused message batch for SyncTXRX. Each method clears it before adding its own messages
        /// and clears it again after each exchange, so a message from one section is not sent a
        /// second time with the next.
        /// </summary>
        private List<IMessage> _sendList;

        /// <summary>
        /// In this table and the ones below, the position of a text is the number written to the
        /// device. Configure and PreviewNewState look each text up with Array.IndexOf, so
        /// reordering or inserting entries changes every encoded value from that point on.
        /// </summary>
        string[] intensityOptions = { "Hi", "Med", "Low", "Off", "Custom" };

        /// <summary>
        /// Twelve names at indexes 0 to 11, so every one fits unchanged in the four-bit field it is
        /// packed into.
        /// </summary>
        string[] animationTypes = { "Off",
                                    "Steady",
                                    "Flash",
                                    "Two Color Flash",
                                    "50/50",
                                    "50/50 Rotate",
                                    "Chase",
                                    "Intensity Sweep",
                                    "Color Sweep",
                                    "Sequence",
                                    "Wave",
                                    "Double Wave"
                                  };

        /// <summary>
        /// "Custom" is index 3, the largest, so the two-bit speed mask leaves every speed index
        /// intact.
        /// </summary>
        string[] speedOptions = { "Slow", "Standard", "Fast", "Custom" };
        string[] patternOptions = { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
        string[] directionOptions = { "CW", "CCW" };
        string[] audibleOptions = { "Off", "Steady", "Pulsed", "SOS" };
        string[] hapticOptions = { "Off", "On", "Pattern", "Advanced Audible" };
        string[] AudibleVolumeOptions = { "Off", "Low", "Medium", "High" };
        /// <summary>
        /// The index is shifted left by two before packing. The largest index, 13, becomes 52,
        /// which still fits in the byte beside the two volume bits.
        /// </summary>
        string[] AudibleTypeOptions = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous1", "Continuous2", "", "Jingle", "Melody1", "Melody2", "Melody3", "Custom" };

        /* the constructor doesn't really do anything, as we don't know what type of schema yet */
        public Device()
        {
            // Concrete CommsLib transport. It has no port until ConnectAsync calls ConfigureComms
            // on it.
            _commsInterface = new Comms();
            _galdeNoAddr = 0;
            _sendList = new List<IMessage>();
            Connected = false;
        }

        /// <summary>
        /// Text log that every exchange here writes a line to, passed straight through from the
        /// comms interface; GetCommsTraffic returns this same collection.
        /// </summary>
        public ObservableCollection<String> CommsBuffer
        {
            get { return _commsInterface.CommsBuffer; }
        }

        /// <summary>
        /// Pass-through to the comms interface's StopTraffic token. Configure, PreviewNewState and
        /// ReadConfiguration each assign a fresh one before they talk to the device.
        /// </summary>
        public CancellationToken StopToken
        {
            get { return _commsInterface.StopTraffic; }
            set { _commsInterface.StopTraffic = value; }
        }

        public Boolean Connected
        {
            get { return _commandConnected; }
            set { _commandConnected = value; }
        }

        /// <summary>
        /// Second name for Connected; both properties read and write the same flag.
        /// </summary>
        public bool IsConnected
        {
            get { return Connected; }
            set { Connected = value; }
        }

        /// <summary>
        /// Expects seven colon-separated sections, each a comma-separated list, and sends each as
        /// its own write command in order: basic, animation, colour, engineering, input, output,
        /// then truth profile. A failed exchange sets the result to false, but the remaining
        /// sections are still sent. Missing sections or fields, non-numeric text, and numbers out
        /// of range for their type throw from indexing or Parse, and nothing here catches them.
        /// </summary>
        public Boolean Configure(String configStr)
        {
            Boolean RetVal = true;

            var cancelTokenSource = new CancellationTokenSource();
            // Gives the comms interface a token from a new local source before any traffic, so
            // this call does not run under a token assigned earlier.
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Configure RGB K50 Touch Audible with Animations");

            _sendList.Clear();

            // One message per section. Each is built with false and then gets the stored address
            // and its own write command code below.
            ExtendedGaldeNo BasicColors = new ExtendedGaldeNo(false);
            ExtendedGaldeNo Animation = new ExtendedGaldeNo(false);
            ExtendedGaldeNo ExtendedColor = new ExtendedGaldeNo(false);
            ExtendedGaldeNo Engineering = new ExtendedGaldeNo(false);
            ExtendedGaldeNo InputCfg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo OutputCfg = new ExtendedGaldeNo(false);
            ExtendedGaldeNo TruthTable = new ExtendedGaldeNo(false);


            BasicColors.TXAddress = _galdeNoAddr;
            BasicColors.TXCommandEnum = 61;
            Animation.TXAddress = _galdeNoAddr;
            Animation.TXCommandEnum = 193;
            ExtendedColor.TXAddress = _galdeNoAddr;
            ExtendedColor.TXCommandEnum = 196;
            Engineering.TXAddress = _galdeNoAddr;
            Engineering.TXCommandEnum = 201;
            InputCfg.TXAddress = _galdeNoAddr;
            InputCfg.TXCommandEnum = 199;
            OutputCfg.TXAddress = _galdeNoAddr;
            OutputCfg.TXCommandEnum = 200;
            TruthTable.TXAddress = _galdeNoAddr;
            TruthTable.TXCommandEnum = 80;

            List<byte> dataBytes = new List<byte>();

            // Split the configuration by section
            String[] sections = configStr.Split(':');
            // Indexes 0 to 6 must all exist; a string with fewer than six colons throws
            // IndexOutOfRangeException here.
            String[] basicdata = sections[0].Split(',');
            String[] animDataSet = sections[1].Split(',');
            String[] colorDataSet = sections[2].Split(',');
            String[] engDataSet = sections[3].Split(',');
            String[] inputdata = sections[4].Split(',');
            String[] outputdata = sections[5].Split(',');
            String[] truthdata = sections[6].Split(',');


            // First the unique id
            UInt32 unique = UInt32.Parse(basicdata[0]);
            // Every multi-byte value in this method is split by shifting and sent least
            // significant byte first; for example, 0x12345678 goes out as 78 56 34 12.
            byte byte4, byte3, byte2, byte1;
            byte4 = (byte)((unique >> 24) & 0xFF);
            byte3 = (byte)((unique >> 16) & 0xFF);
            byte2 = (byte)((unique >> 8) & 0xFF);
            byte1 = (byte)((unique) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);
            dataBytes.Add(byte3);
            dataBytes.Add(byte4);

            // Single byte; Byte.Parse throws OverflowException for a value above 255.
            dataBytes.Add(Byte.Parse(basicdata[1]));

            // Target address is a 16-bit of the mac address plus a 16-bit in the webpage;
            UInt32 targetAddress = (UInt32.Parse(basicdata[2]) << 16) | UInt16.Parse(basicdata[3]);
            // Field 2 becomes the upper 16 bits and field 3 the lower 16. For example, fields 1
            // and 2 give 0x00010002, sent as 02 00 01 00. Because field 2 is parsed as 32 bits
            // before the shift, any bits above its low 16 are shifted out.
            byte4 = (byte)((targetAddress >> 24) & 0xFF);
            byte3 = (byte)((targetAddress >> 16) & 0xFF);
            byte2 = (byte)((targetAddress >> 8) & 0xFF);
            byte1 = (byte)((targetAddress) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);
            dataBytes.Add(byte3);
            dataBytes.Add(byte4);

            // The basic payload is nine bytes: four for the unique id, one from field 1 and four
            // for the target address.
            BasicColors.TXData = dataBytes;
            _sendList.Add(BasicColors);
            // Blocks until the exchange ends. The outcome is then read back from the same message
            // object that was sent.
            _commsInterface.SyncTXRX(_sendList);

            // Success needs TX and RX status both equal to NONE and a non-negative received
            // length. A failure only clears RetVal; it does not stop the later sections.
            if ((BasicColors == null) || (BasicColors.TXStatus != BasicColors.RXStatus) || (BasicColors.TXStatus != Comms.Errors.NONE) || (BasicColors.RXDataLength < 0)) { RetVal = false; }
            _sendList.Clear();

            dataBytes.Clear();

            // Steps through 32 animation entries of 12 text fields each (16 * 24 = 384 fields) and
            // turns each entry into a nine-byte record. Fields 384 to 386 come after them and are
            // handled below the loop.
            for (int idx = 0; idx < 16 * 24; idx += 12)
            {
                // Animation 
                Byte tmpAnim = 15;    // default to steady
                if (animationTypes.Contains(animDataSet[idx]))
                { // only one value gets set per entry
                    // Masking with 15 leaves every table index unchanged; for example, "Chase"
                    // gives 6. A name not in the table gives 0, not the steady default.
                    tmpAnim &= (byte)Array.IndexOf(animationTypes, animDataSet[idx]);
                }
                else
                {
                    tmpAnim = 0;
                }


                // Pattern is in the upper 3 bits
                Byte tmpPattern = 0;
                // Field 7 is looked up in directionOptions, and its index (CW 0, CCW 1) lands in
                // bit 4. Text not found leaves the bit clear.
                if (directionOptions.Contains(animDataSet[idx + 7]))
                { // only one value gets set per entry
                    tmpPattern = (byte)Array.IndexOf(directionOptions, animDataSet[idx + 7]);
                    tmpPattern = (byte)((tmpPattern & 0x1) << 4);
                }


                // Direction is in the middle bit
                Byte tmpDirection = 0;
                // Field 6 is looked up in patternOptions, and its index (0 to 4) fills bits 5 to
                // 7.
                if (patternOptions.Contains(animDataSet[idx + 6]))
                { // only one value gets set per entry
                    tmpDirection = (byte)Array.IndexOf(patternOptions, animDataSet[idx + 6]);
                    tmpDirection = (byte)((tmpDirection & 0x7) << 5);
                }

                // Record byte 0 takes bits 0–3 from field 0, bit 4 from field 7 and bits 5–7 from
                // field 6. For example, Flash, CCW and SOS give 0x02 | 0x10 | 0x60 = 0x72.
                Byte tmpTotal = (byte)(tmpDirection | tmpPattern | tmpAnim);

                dataBytes.Add(tmpTotal);

                // Speed uses the lower two bits of the byte
                Byte tmpSpeed = 0;

                if (speedOptions.Contains(animDataSet[idx + 5]))
                {
                    tmpSpeed = (byte)Array.IndexOf(speedOptions, animDataSet[idx + 5]);
                    tmpSpeed &= 3;
                }

                // Haptic uses the higher 2 bits
                Byte tmpHaptic = 0;
                if (hapticOptions.Contains(animDataSet[idx + 9]))
                {
                    tmpHaptic = (byte)Array.IndexOf(hapticOptions, animDataSet[idx + 9]);
                    tmpHaptic = (byte)((tmpHaptic & 3) << 2);
                }

                // Record byte 1 holds field 5 in bits 0–1 and field 9 in bits 2–3; for example,
                // Fast (2) and Pattern (2) give 0x0A. Record bytes 2 and 3 follow as zeros.
                dataBytes.Add((byte)(tmpHaptic | tmpSpeed));

                // placeholder for scaling byte and placeholder for custom speed
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);

                // Record byte 4 is field 8 read as a number. Convert.ToByte throws for text that
                // is not a number or lies outside 0 to 255.
                dataBytes.Add(Convert.ToByte(animDataSet[idx + 8]));

                dataBytes.Add(0x00);    // placeholder for custom animation scale


                // one byte for the two intensity to control
                Byte tmpIntensity1LSBBits = (byte)(Byte.Parse(animDataSet[idx + 2]) & 0x1F);
                Byte tmpIntensity2LSBBits = (byte)(Byte.Parse(animDataSet[idx + 1]) & 0x1F);

                Byte tmpIntensity1 = 0;
                if (intensityOptions.Contains(animDataSet[idx + 3]))
                {
                    tmpIntensity1 = (byte)Array.IndexOf(intensityOptions, animDataSet[idx + 3]);
                    tmpIntensity1 = (byte)((tmpIntensity1 & 7) << 5);
                }

                Byte tmpIntensity2 = 0;
                if (intensityOptions.Contains(animDataSet[idx + 4]))
                {
                    tmpIntensity2 = (byte)Array.IndexOf(intensityOptions, animDataSet[idx + 4]);
                    tmpIntensity2 = (byte)((tmpIntensity2 & 7) << 5);
                }

                // Record bytes 6 and 7 pair the fields crosswise: byte 6 joins field 3's option
                // with field 1's low bits, and byte 7 joins field 4's option with field 2's. For
                // example, field 1 = 20 and field 3 = Low (2) give (2 << 5) | 20 = 84.
                dataBytes.Add((byte)(tmpIntensity1 | tmpIntensity2LSBBits)); // starting intensity, intensity 2
                dataBytes.Add((byte)(tmpIntensity2 | tmpIntensity1LSBBits)); // ending intensity, intensity 1

                //Audible

                Byte tmpVolume = 0;
                if (AudibleVolumeOptions.Contains(animDataSet[idx + 10]))
                {
                    tmpVolume = (byte)Array.IndexOf(AudibleVolumeOptions, animDataSet[idx + 10]);
                    tmpVolume &= 3;
                }

                Byte tmpType = 0;
                if (AudibleTypeOptions.Contains(animDataSet[idx + 11]))
                {
                    tmpType = (byte)Array.IndexOf(AudibleTypeOptions, animDataSet[idx + 11]);
                    tmpType <<= 2;
                }

                // Record byte 8 holds the volume index in bits 0–1 and the audible type index in
                // bits 2–7; for example, Siren (5) at High (3) gives 20 | 3 = 23.
                dataBytes.Add((byte)(tmpType | tmpVolume));




            }

            // After the 32 records (288 bytes) come six 0xFF bytes, so the three settings that
            // follow sit at bytes 294 to 296. ProcessAnimConfigData reads them back from those
            // same offsets.
            dataBytes.Add(0xff);
            dataBytes.Add(0xff); //! To fill in for scale and speed for the final custom animation
            dataBytes.Add(0xff);//! String of three 0xFF events indicating the end of this instruction
            dataBytes.Add(0xff);
            dataBytes.Add(0xff);
            dataBytes.Add(0xff);

            // Sent in the order field 386, 384, 385. ProcessAnimConfigData prints bytes 295, 296
            // and 294, which restores the field order 384, 385, 386.
            dataBytes.Add(Byte.Parse(animDataSet[386]));//! Device Behavior after event completion
            dataBytes.Add(Byte.Parse(animDataSet[384])); //! Default color when ambient light high
            dataBytes.Add(Byte.Parse(animDataSet[385]));    //! Default color when ambient light low
            // 0 to fill in for Ambient Boost value
            dataBytes.Add(0);



            // Animation payload: 288 + 6 + 3 + 1 = 298 bytes.
            Animation.TXData = dataBytes;
            _sendList.Add(Animation);
            _commsInterface.SyncTXRX(_sendList);

            if ((Animation == null) || (Animation.TXStatus != Animation.RXStatus) || (Animation.TXStatus != Comms.Errors.NONE) || (Animation.RXDataLength < 0)) { RetVal = false; }
            _sendList.Clear();

            dataBytes.Clear();

            // Fields 0 to 31 are 16-bit numbers, each sent low byte first, giving 64 bytes; a
            // value above 65535 throws OverflowException.
            for (int idx = 0; idx < 32; idx++)
            {
                // sixteen 16-bit entries - first configure the colors

                UInt16 intensity = UInt16.Parse(colorDataSet[idx]);
                byte2 = (byte)((intensity >> 8) & 0xFF);
                byte1 = (byte)((intensity) & 0xFF);
                dataBytes.Add(byte1);
                dataBytes.Add(byte2);
            }

            // Fields 32 to 47 follow as single bytes. The colour payload is therefore 64 + 16 = 80
            // bytes, and the section needs at least 48 fields.
            for (int idx = 32; idx < 32 + 16 * 1; idx += 1)
            {
                // Finish off the 16 trichromatic LED configuration
                // Expand.  Right now just an extra 
                dataBytes.Add(Byte.Parse(colorDataSet[idx]));
            }

            ExtendedColor.TXData = dataBytes;
            _sendList.Add(ExtendedColor);
            _commsInterface.SyncTXRX(_sendList);

            if ((ExtendedColor == null) || (ExtendedColor.TXStatus != ExtendedColor.RXStatus) || (ExtendedColor.TXStatus != Comms.Errors.NONE) || (ExtendedColor.RXDataLength < 0)) { RetVal = false; }
            _sendList.Clear();


            // Engineering....                    
            dataBytes.Clear();

            // config basic
            dataBytes.Add(Byte.Parse(engDataSet[0])); // drive mode

            // Engineering header: field 0 as one byte, field 1 as two bytes low first, then field
            // 2 as one byte, four bytes in all.
            UInt16 thouWide = UInt16.Parse(engDataSet[1]);
            byte2 = (byte)((thouWide >> 8) & 0xFF);
            byte1 = (byte)((thouWide) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);

            dataBytes.Add(Byte.Parse(engDataSet[2]));

            // Six groups of eleven bytes follow. Group n uses fields 14n + 4 to 14n + 16: one
            // byte, four 16-bit values, then two packed bytes. The payload is 4 + 66 = 70 bytes.
            for (int idx = 0; idx < 6; idx++)
            {
                int offset = 14 * idx + 4;
                string val1 = engDataSet[offset];
                dataBytes.Add(Byte.Parse(val1));

                for (int off = 0; off < 4; off++)
                {
                    UInt16 val2 = UInt16.Parse(engDataSet[14 * idx + (off + 5)]);
                    byte2 = (byte)((val2 >> 8) & 0xFF);
                    byte1 = (byte)((val2) & 0xFF);
                    dataBytes.Add(byte1);
                    dataBytes.Add(byte2);
                }
                // Fields 14n + 9 to 14n + 12 give one bit each (bits 0 to 3), and field 14n + 13
                // is shifted to bit 4; the cast to byte keeps only its low four bits. For example,
                // flags 1, 0, 1, 1 and a value of 3 give 0x01 | 0x04 | 0x08 | 0x30 = 0x3D.
                dataBytes.Add((byte)(((Byte.Parse(engDataSet[14 * idx + 9])) & 1) |
                                     ((Byte.Parse(engDataSet[14 * idx + 10])) & 1) << 1 |
                                     ((Byte.Parse(engDataSet[14 * idx + 11])) & 1) << 2 |
                                     ((Byte.Parse(engDataSet[14 * idx + 12])) & 1) << 3 |
                                     ((Byte.Parse(engDataSet[14 * idx + 13])) & 255) << 4));


                // Second packed byte: fields 14n + 14 and 14n + 15 in bits 0 and 1, and field 14n
                // + 16 masked to six bits in bits 2 to 7.
                dataBytes.Add((byte)(((Byte.Parse(engDataSet[14 * idx + 14])) & 1) |
                                     ((Byte.Parse(engDataSet[14 * idx + 15])) & 1) << 1 |
                                     ((Byte.Parse(engDataSet[14 * idx + 16])) & 63) << 2));
            }

            Engineering.TXData = dataBytes;
            _sendList.Add(Engineering);
            _commsInterface.SyncTXRX(_sendList);

            if ((Engineering == null) || (Engineering.TXStatus != Engineering.RXStatus) || (Engineering.TXStatus != Comms.Errors.NONE) || (Engineering.RXDataLength < 0)) { RetVal = false; }
            _sendList.Clear();

            // Input
            dataBytes.Clear();

            // Input header: two single-byte fields.
            dataBytes.Add(Byte.Parse(inputdata[0]));  // enable input
            dataBytes.Add(Byte.Parse(inputdata[1])); // input action

            // Two groups of five bytes built from fields 8d + 2 to 8d + 9. Each group holds two
            // 16-bit thresholds, low byte first, then one byte with fields 8d + 4 to 8d + 8 as
            // bits 0 to 4 and field 8d + 9 masked to three bits in bits 5 to 7.
            for (int dio = 0; dio < 2; dio++)
            {
                // config the dios - threshold below/above

                // first threshold below/above
                UInt16 inputmv1 = UInt16.Parse(inputdata[8 * dio + 2]);
                byte2 = (byte)((inputmv1 >> 8) & 0xFF);
                byte1 = (byte)((inputmv1) & 0xFF);
                dataBytes.Add(byte1);
                dataBytes.Add(byte2);

                UInt16 inputmv2 = UInt16.Parse(inputdata[8 * dio + 3]);
                byte2 = (byte)((inputmv2 >> 8) & 0xFF);
                byte1 = (byte)((inputmv2) & 0xFF);
                dataBytes.Add(byte1);
                dataBytes.Add(byte2);

                // Then the digital filter
                dataBytes.Add((byte)(((Byte.Parse(inputdata[8 * dio + 4])) & 1) |
                                     ((Byte.Parse(inputdata[8 * dio + 5])) & 1) << 1 |
                                     ((Byte.Parse(inputdata[8 * dio + 6])) & 1) << 2 |
                                     ((Byte.Parse(inputdata[8 * dio + 7])) & 1) << 3 |
                                     ((Byte.Parse(inputdata[8 * dio + 8])) & 1) << 4 |
                                     ((Byte.Parse(inputdata[8 * dio + 9])) & 7) << 5));


            }

            // ambient light threshold
            UInt16 ambientlight = UInt16.Parse(inputdata[18]);
            // Ambient threshold from field 18, two bytes, low byte first.
            byte2 = (byte)((ambientlight >> 8) & 0xFF);
            byte1 = (byte)((ambientlight) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);

            for (int dio = 0; dio < 2; dio++)
            {
                // Two packed bytes from fields 4d + 26 to 4d + 29: bit 0, bit 1, two bits at 2–3
                // and four bits at 4–7. For example, 1, 0, 2 and 5 give 0x01 | 0x08 | 0x50 = 0x59.
                dataBytes.Add((byte)(((Byte.Parse(inputdata[4 * dio + 26])) & 1) |
                    ((Byte.Parse(inputdata[4 * dio + 27])) & 1) << 1 |
                    ((Byte.Parse(inputdata[4 * dio + 28])) & 3) << 2 |
                    ((Byte.Parse(inputdata[4 * dio + 29])) & 15) << 4));
            }

            // Fields 38 and 39 are 32-bit values of four bytes each, least significant first, and
            // fields 40 to 42 follow as 16-bit values. The input payload totals 2 + 10 + 2 + 2 + 8
            // + 6 = 30 bytes.
            UInt32 rxtimeoutus = UInt32.Parse(inputdata[38]);
            byte4 = (byte)((rxtimeoutus >> 24) & 0xFF);
            byte3 = (byte)((rxtimeoutus >> 16) & 0xFF);
            byte2 = (byte)((rxtimeoutus >> 8) & 0xFF);
            byte1 = (byte)((rxtimeoutus) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);
            dataBytes.Add(byte3);
            dataBytes.Add(byte4);

            UInt32 clickTimeout = UInt32.Parse(inputdata[39]);
            byte4 = (byte)((clickTimeout >> 24) & 0xFF);
            byte3 = (byte)((clickTimeout >> 16) & 0xFF);
            byte2 = (byte)((clickTimeout >> 8) & 0xFF);
            byte1 = (byte)((clickTimeout) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);
            dataBytes.Add(byte3);
            dataBytes.Add(byte4);

            UInt16 rxclickthreshlow = UInt16.Parse(inputdata[40]);
            byte2 = (byte)((rxclickthreshlow >> 8) & 0xFF);
            byte1 = (byte)((rxclickthreshlow) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);

            UInt16 rxclickthreshhigh = UInt16.Parse(inputdata[41]);
            byte2 = (byte)((rxclickthreshhigh >> 8) & 0xFF);
            byte1 = (byte)((rxclickthreshhigh) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);

            // Button long threshold
            UInt16 rxbuttoncliclongthresh = UInt16.Parse(inputdata[42]);
            byte2 = (byte)((rxbuttoncliclongthresh >> 8) & 0xFF);
            byte1 = (byte)((rxbuttoncliclongthresh) & 0xFF);
            dataBytes.Add(byte1);
            dataBytes.Add(byte2);


            InputCfg.TXData = dataBytes;
            _sendList.Add(InputCfg);
            _commsInterface.SyncTXRX(_sendList);

            if ((InputCfg == null) || (InputCfg.TXStatus != InputCfg.RXStatus) || (InputCfg.TXStatus != Comms.Errors.NONE) || (InputCfg.RXDataLength < 0)) { RetVal = false; }
            _sendList.Clear();

            // Output section: 64 entries of 12 fields each (768 fields), each packed into seven
            // bytes, 448 bytes in all. The first entry byte holds field 0 in bits 0–5 and fields 1
            // and 2 in bits 6 and 7. ProcessTruthTableConfigData decodes this same seven-byte
            // layout.
            dataBytes.Clear();

            // Output
            for (int truthentry = 0; truthentry < 64; truthentry += 1)
            {
                // The first three values pack into a single byte
                dataBytes.Add((byte)(((Byte.Parse(outputdata[12 * truthentry + 0]) & 0x3F) << 0) |
                                     ((Byte.Parse(outputdata[12 * truthentry + 1]) & 1) << 6) |
                                      ((Byte.Parse(outputdata[12 * truthentry + 2]) & 1) << 7)));

                // Fields 3 and 4 are 16-bit values, each written low byte first.
                UInt16 animindex = UInt16.Parse(outputdata[12 * truthentry + 3]);
                byte2 = (byte)((animindex >> 8) & 0xFF);
                byte1 = (byte)((animindex) & 0xFF);
                dataBytes.Add(byte1);
                dataBytes.Add(byte2);

                UInt16 sourceoroutputmask = UInt16.Parse(outputdata[12 * truthentry + 4]);
                byte2 = (byte)((sourceoroutputmask >> 8) & 0xFF);
                byte1 = (byte)((sourceoroutputmask) & 0xFF);
                dataBytes.Add(byte1);
                dataBytes.Add(byte2);

                // Field 5 is one byte. Fields 6 to 11 then share the last byte: bits 0, 1 and 2,
                // two bits at 3–4, bit 5, and two bits at 6–7.
                dataBytes.Add(Byte.Parse(outputdata[12 * truthentry + 5]));


                // bit fields, pack
                dataBytes.Add((byte)(((Byte.Parse(outputdata[12 * truthentry + 6]) & 1) << 0) |
                                     ((Byte.Parse(outputdata[12 * truthentry + 7]) & 1) << 1) |
                                      ((Byte.Parse(outputdata[12 * truthentry + 8]) & 1) << 2) |
                                      ((Byte.Parse(outputdata[12 * truthentry + 9]) & 3) << 3) |
                                      ((Byte.Parse(outputdata[12 * truthentry + 10]) & 1) << 5) |
                                      ((Byte.Parse(outputdata[12 * truthentry + 11]) & 3) << 6)));


            }


            OutputCfg.TXData = dataBytes;
            _sendList.Add(OutputCfg);
            _commsInterface.SyncTXRX(_sendList);

            if ((OutputCfg == null) || (OutputCfg.TXStatus != OutputCfg.RXStatus) || (OutputCfg.TXStatus != Comms.Errors.NONE) || (OutputCfg.RXDataLength < 0)) { RetVal = false; }
            _sendList.Clear();

            // Truth Profile
            dataBytes.Clear();

            // Each comma field becomes one byte, however many fields there are. An empty section
            // still splits into one empty field, which Byte.Parse rejects with FormatException.
            // ProcessTProfileData produces the same kind of comma list.
            for (int i = 0; i < truthdata.Length; i++)
            {
                dataBytes.Add(Byte.Parse(truthdata[i]));
            }


            TruthTable.TXData = dataBytes;
            _sendList.Add(TruthTable);
            _commsInterface.SyncTXRX(_sendList);

            if ((TruthTable == null) || (TruthTable.TXStatus != TruthTable.RXStatus) || (TruthTable.TXStatus != Comms.Errors.NONE) || (TruthTable.RXDataLength < 0)) { RetVal = false; }
            _sendList.Clear();

            return RetVal;
        }

        /// <summary>
        /// Sends one preview command with a 12-byte payload. With starting set, the payload is a
        /// lead byte of 1, one nine-byte record built from fields 0 to 11 exactly as Configure
        /// builds an animation entry, then 100 and 10; otherwise it is a fixed payload of the same
        /// length. Returns true only when both statuses are NONE and at least five bytes came back.
        /// </summary>
        public Boolean PreviewNewState(String preViewData, Boolean starting)
        {
            Boolean RetVal = false;

            var cancelTokenSource = new CancellationTokenSource();
            // Same fresh-token step as Configure, taken before any traffic.
            StopToken = cancelTokenSource.Token;

            CommsBuffer.Add("Preview K50TouchAudibleBase");

            _sendList.Clear();
            ExtendedGaldeNo previewCommand = new ExtendedGaldeNo(false);
            previewCommand.TXAddress = _galdeNoAddr;
            previewCommand.TXCommandEnum = 198;
            List<byte> dataBytes = new List<byte>();



            if (starting)
            {
                // Fields 0 to 11 carry the same meaning as idx + 0 to idx + 11 in Configure. Fewer
                // than 12 fields throws IndexOutOfRangeException further down.
                String[] animDataSet = preViewData.Split(',');

                dataBytes.Add(1);  // To be filled in for the click length when a click arrives         


                //Animation

                // first byte is event action and click length
                Byte tmpAnim = 15;    // default to steady
                if (animationTypes.Contains(animDataSet[0]))
                { // only one value gets set per entry
                    tmpAnim &= (byte)Array.IndexOf(animationTypes, animDataSet[0]);
                }
                else
                {
                    tmpAnim = 0;
                }


                // Pattern is in the upper 3 bits
                Byte tmpPattern = 0;
                if (directionOptions.Contains(animDataSet[7]))
                { // only one value gets set per entry
                    tmpPattern = (byte)Array.IndexOf(directionOptions, animDataSet[7]);
                    tmpPattern = (byte)((tmpPattern & 0x1) << 4);
                }


                // Direction is in the middle bit
                Byte tmpDirection = 0;
                if (patternOptions.Contains(animDataSet[6]))
                { // only one value gets set per entry
                    tmpDirection = (byte)Array.IndexOf(patternOptions, animDataSet[6]);
                    tmpDirection = (byte)((tmpDirection & 0x7) << 5);
                }

                // Same packing as Configure record byte 0: field 0 in bits 0–3, field 7 in bit 4
                // and field 6 in bits 5–7.
                Byte tmpTotal = (byte)(tmpDirection | tmpPattern | tmpAnim);

                dataBytes.Add(tmpTotal);

                // Speed uses the lower two bits of the byte
                Byte tmpSpeed = 0;

                if (speedOptions.Contains(animDataSet[5]))
                {
                    tmpSpeed = (byte)Array.IndexOf(speedOptions, animDataSet[5]);
                    tmpSpeed &= 3;
                }

                // Haptic uses the higher 2 bits
                Byte tmpHaptic = 0;
                if (hapticOptions.Contains(animDataSet[9]))
                {
                    tmpHaptic = (byte)Array.IndexOf(hapticOptions, animDataSet[9]);
                    tmpHaptic = (byte)((tmpHaptic & 3) << 2);
                }

                // Same as Configure record byte 1: field 5 in bits 0–1 and field 9 in bits 2–3,
                // followed by two zero bytes.
                dataBytes.Add((byte)(tmpHaptic | tmpSpeed));

                // placeholder for scaling byte and placeholder for custom speed
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);

                // Convert.ToByte throws for field 8 if it is not a number from 0 to 255.
                dataBytes.Add(Convert.ToByte(animDataSet[8]));

                dataBytes.Add(0x00);    // placeholder for custom animation scale


                // one byte for the two intensity to control
                Byte tmpIntensity1LSBBits = (byte)(Byte.Parse(animDataSet[2]) & 0x1F);
                Byte tmpIntensity2LSBBits = (byte)(Byte.Parse(animDataSet[1]) & 0x1F);
                
                Byte tmpIntensity1 = 0;
                if (intensityOptions.Contains(animDataSet[3]))
                {
                    tmpIntensity1 = (byte)Array.IndexOf(intensityOptions, animDataSet[3]);
                    tmpIntensity1 = (byte)((tmpIntensity1 & 7) << 5);
                }

                Byte tmpIntensity2 = 0;
                if (intensityOptions.Contains(animDataSet[4]))
                {
                    tmpIntensity2 = (byte)Array.IndexOf(intensityOptions, animDataSet[4]);
                    tmpIntensity2 = (byte)((tmpIntensity2 & 7) << 5);
                }

                // Crossed pairing as in Configure: field 3's option with field 1's low five bits,
                // then field 4's option with field 2's.
                dataBytes.Add((byte)(tmpIntensity1 | tmpIntensity2LSBBits)); // starting intensity, intensity 2
                dataBytes.Add((byte)(tmpIntensity2 | tmpIntensity1LSBBits)); // ending intensity, intensity 1



                //Audible

                Byte tmpVolume = 0;
                if (AudibleVolumeOptions.Contains(animDataSet[10]))
                {
                    tmpVolume = (byte)Array.IndexOf(AudibleVolumeOptions, animDataSet[10]);
                    tmpVolume &= 3;
                }

                Byte tmpType = 0;
                if (AudibleTypeOptions.Contains(animDataSet[11]))
                {
                    tmpType = (byte)Array.IndexOf(AudibleTypeOptions, animDataSet[11]);
                    tmpType <<= 2;
                }

                // Volume index in bits 0–1 and audible type index in bits 2–7, as in Configure.
                dataBytes.Add((byte)(tmpType | tmpVolume));

                // Both branches end with these same two bytes, 100 and 10.
                dataBytes.Add(100);
                dataBytes.Add(10);
            }
            else
            {
                // Bytes 0 and 1 are zero and byte 2 is 1, followed by seven more zeros and then
                // 100 and 10, giving the same 12-byte length as the starting payload.
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);
                dataBytes.Add(0x01);
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);
                dataBytes.Add(0x00);
                dataBytes.Add(100);
                dataBytes.Add(10);
            }

            previewCommand.TXData = dataBytes;
            _sendList.Add(previewCommand);
            _commsInterface.SyncTXRX(_sendList);

            // Needs at least five reply bytes, a stricter test than the non-negative length
            // Configure accepts.
            if ((previewCommand != null) && (previewCommand.TXStatus == previewCommand.RXStatus) && (previewCommand.TXStatus == Comms.Errors.NONE) && (previewCommand.RXDataLength >= 5))
            {
                RetVal = true;
            }
            else
            {
                // The message box appears only for an empty reply; other failures just return
                // false. MessageBox is WPF, so this path needs a UI thread to show on.
                if (previewCommand.RXDataLength == 0) MessageBox.Show("No response from device. Please check the comms connection.");
            }


            return RetVal;
        }

        /// <summary>
        /// Ignores both arguments and always returns false.
        /// </summary>
        public Boolean PreviewState(int a, Boolean b)
        {
            return false;
        }


        /* It's normal to call this is an async function */
        public async Task<Boolean> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries, String connectionType, String commPort, String protocol)
        {
            // Stores the address, configures the link, then runs VerifyCommWithDevice on a
            // thread-pool thread. Connected ends up true only when that discovery exchange
            // succeeds, and the returned value matches it.
            Boolean retval = false;
            var cancelTokenSource = new CancellationTokenSource();

            _galdeNoAddr = address;
            // Configures a serial port with RETURN_ON_TIMEOUT whatever connectionType holds.
            // TimeoutSecs is scaled by 1000, so 3 is passed as 3000. The token comes from a source
            // created in this call.
            _commsInterface.ConfigureComms(Comms.TimeoutPolicy.RETURN_ON_TIMEOUT, 15, commPort, Comms.ConnectionType.SERIAL_PORT, retries, baudRate, TimeoutSecs * 1000, parity, cancelTokenSource.Token);

            Connected = true; // this is a full lie, but is needed for now...
            // VerifyCommWithDevice blocks on SyncTXRX, so it runs through Task.Run, which leaves
            // the caller's thread free while this method awaits.
            if (!await Task.Run(() =>
            {
                return VerifyCommWithDevice();
            }))
            {
                Connected = false;
            }
            else
            {
                retval = true;
            }

            cancelTokenSource.Dispose(); // NBD

            return retval;
        }

        /// <summary>
        /// A zero argument, the default, means the address stored by ConnectAsync. Under CommsLock,
        /// the method switches the comms interface to RETURN_ON_TIMEOUT for the exchange and sets
        /// THROW_ON_TIMEOUT before leaving the lock. That second policy then stays in force for
        /// later calls, replacing the one ConnectAsync configured.
        /// </summary>
        public Boolean VerifyCommWithDevice(byte galdenoaddress = 0x00)
        {
            Boolean retval = false;

            lock (CommsLock)
            {
                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.RETURN_ON_TIMEOUT;
                CommsBuffer.Add("Verify Comms with Device");
                if (galdenoaddress == 0x00)
                {
                    galdenoaddress = _galdeNoAddr;
                }


                _sendList.Clear();

                // Discovery request sent to the chosen address; it is the only message in this
                // batch.
                ExtendedGaldeNo GetConfig = new ExtendedGaldeNo(false)
                {
                    TXAddress = galdenoaddress,
                    TXCommandEnum = (byte)ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest
                };

                _sendList.Add(GetConfig);

                _commsInterface.SyncTXRX(_sendList);

                // Succeeds only when TX and RX status are both NONE and at least five bytes came
                // back: a 32-bit number and one byte after it.
                if ((GetConfig != null) && (GetConfig.TXStatus == Comms.Errors.NONE) &&
                    (GetConfig.RXStatus == Comms.Errors.NONE) && (GetConfig.RXDataLength >= 5))
                {
                    UInt32 serialNum = BitConverter.ToUInt32(GetConfig.RXData.Take(4).ToList().ToArray(),0);

                    String SerialNumberStr = serialNum.ToString();
                    byte version = GetConfig.RXData.Skip(4).First();
                    byte upperhalf = (byte)(version & 0xF0);
                    byte lowerhalf = (byte)(version & 0x0F);
                    upperhalf >>= 4;

                    Version device_version = new Version(upperhalf, lowerhalf);
                    retval = true;
                }
                else
                {
                    retval = false;
                }


                _commsInterface.HandleTimeouts = Comms.TimeoutPolicy.THROW_ON_TIMEOUT;
            }
            return retval;
        }

        /// <summary>
        /// Fixed name string, the same for every instance.
        /// </summary>
        public String DeviceName()
        {
            return _devName;
        }

        public ObservableCollection<String> GetCommsTraffic()
        {
            return CommsBuffer;
        }

        /// <summary>
        /// Requests all eight configuration blocks in a single SyncTXRX batch. Only if every reply
        /// has data are the decoded sections joined with ':' in request order; if any reply is
        /// empty, the result stays an empty string.
        /// </summary>
        public String ReadConfiguration()
        {
            String outputresult = String.Empty;
            // Make and defaultize CancelTokenSource
            var cancelTokenSource = new CancellationTokenSource();
            // Same fresh-token step as Configure, taken before the batch goes out.
            StopToken = cancelTokenSource.Token;

            // Create and send a command to retrieve the entire configuration

            ExtendedGaldeNo getBasicInfoCommand = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getAnimConfigCommand = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getColorConfigCommand = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getEngineeringConfigCommand = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getInputConfigCommand = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getOutputConfigCommand = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getTruthTableConfigCommand = new ExtendedGaldeNo(false);
            ExtendedGaldeNo getTruthProfileTableCommand = new ExtendedGaldeNo(false);

            _sendList.Clear();

            // Each read message gets the stored address and its own read command code. The order
            // they are added below fixes the order of sections in the result.
            getBasicInfoCommand.TXAddress = _galdeNoAddr;
            getBasicInfoCommand.TXCommandEnum = 60;
            getAnimConfigCommand.TXAddress = _galdeNoAddr;
            getAnimConfigCommand.TXCommandEnum = 129;
            getColorConfigCommand.TXAddress = _galdeNoAddr;
            getColorConfigCommand.TXCommandEnum = 132;
            getEngineeringConfigCommand.TXAddress = _galdeNoAddr;
            getEngineeringConfigCommand.TXCommandEnum = 133;
            getInputConfigCommand.TXAddress = _galdeNoAddr;
            getInputConfigCommand.TXCommandEnum = 137;
            getOutputConfigCommand.TXAddress = _galdeNoAddr;
            getOutputConfigCommand.TXCommandEnum = 135;
            getTruthTableConfigCommand.TXAddress = _galdeNoAddr;
            getTruthTableConfigCommand.TXCommandEnum = 136;
            getTruthProfileTableCommand.TXAddress = _galdeNoAddr;
            getTruthProfileTableCommand.TXCommandEnum = 115;

            _sendList.Add(getBasicInfoCommand);
            _sendList.Add(getAnimConfigCommand);
            _sendList.Add(getColorConfigCommand);
            _sendList.Add(getEngineeringConfigCommand);
            _sendList.Add(getInputConfigCommand);
            _sendList.Add(getOutputConfigCommand);
            _sendList.Add(getTruthTableConfigCommand);
            _sendList.Add(getTruthProfileTableCommand);
            // The decoders index fixed offsets, so a short reply throws IndexOutOfRangeException,
            // or ArgumentException from BitConverter. Both lead to the failure box. Sections
            // appended before the throw stay in outputresult, so the return value can then be a
            // partial string; other exception types pass to the caller.
            try
            {
                _commsInterface.SyncTXRX(_sendList);

                if ((getBasicInfoCommand.RXDataLength > 0) && (getAnimConfigCommand.RXDataLength > 0) && (getColorConfigCommand.RXDataLength > 0) &&
                    (getEngineeringConfigCommand.RXDataLength > 0) && (getInputConfigCommand.RXDataLength > 0) && (getOutputConfigCommand.RXDataLength > 0) && 
                    (getTruthTableConfigCommand.RXDataLength > 0) && (getTruthProfileTableCommand.RXDataLength > 0))
                {
                    outputresult = ProcessConfigData(getBasicInfoCommand.RXData) + ":";
                    outputresult += ProcessAnimConfigData(getAnimConfigCommand.RXData) + ":";
                    outputresult += ProcessColorConfigData(getColorConfigCommand.RXData) + ":";
                    outputresult += ProcessEngConfigData(getEngineeringConfigCommand.RXData) + ":";
                    outputresult += ProcessInputConfigData(getInputConfigCommand.RXData) + ":";
                    outputresult += ProcessOutputConfigData(getOutputConfigCommand.RXData) + ":";
                    outputresult += ProcessTruthTableConfigData(getTruthTableConfigCommand.RXData) + ":";
                    // The last section gets no trailing ':', so eight sections produce seven
                    // separators.
                    outputresult += ProcessTProfileData(getTruthProfileTableCommand.RXData);
                }
            }
            catch (Exception ex) when (ex is ArgumentException || ex is IndexOutOfRangeException)
            {
                ShowReadFailure();
            }

            return outputresult;
        }

        /// <summary>
        /// Kept out of ReadConfiguration, so that a read runs where there is no WPF (the tests).
        /// </summary>
        private static void ShowReadFailure()
        {
            MessageBox.Show("Failed to read device configuration. Please check the comms connection.");
        }

        /// <summary>
        /// Reads a 32-bit id at offset 0, one byte at 4, a 16-bit count at 5 and a 16-bit value at
        /// 7 that is reduced to 1 when non-zero (05 00 gives 1), so nine bytes are needed.
        /// BitConverter uses the machine's byte order. The output is four comma fields with no
        /// trailing comma.
        /// </summary>
        private String ProcessConfigData(List<byte> rXData)
        {
            String retval = String.Empty;
            byte[] constdata = rXData.ToArray();

            StringBuilder tmpResult = new StringBuilder();

            UInt32 unique = BitConverter.ToUInt32(constdata, 0);

            int LipsEnabled = BitConverter.ToUInt16(constdata, 7) > 0 ? 1 : 0;
            UInt16 pulsecount = BitConverter.ToUInt16(constdata, 5);

            tmpResult.AppendFormat("{0},", unique);

            tmpResult.AppendFormat("{0},", constdata[4]);

            tmpResult.AppendFormat("{0},", LipsEnabled);
            tmpResult.AppendFormat("{0}", pulsecount);

            retval = tmpResult.ToString();

            return retval;
        }

        /// <summary>
        /// Walks 32 nine-byte records and prints twelve numbers for each, then the bytes at 294 to
        /// 296. That gives 387 fields, the count Configure reads as fields 0 to 386. The reply must
        /// be at least 297 bytes long.
        /// </summary>
        private String ProcessAnimConfigData(List<byte> rXData)
        {
            uint ENTRY_SIZE = 9;

            String retval = String.Empty;
            byte[] constdata = rXData.ToArray();

            StringBuilder tmpResult = new StringBuilder();

            for (int idx = 0; idx < 32; idx++)
            {
                {
                    // Byte 0 yields bits 0–3, bit 4 and bits 5–7. Only bits 0–3 are printed here;
                    // the other two follow later, after the pattern value.
                    byte event1 = constdata[0 + (idx * ENTRY_SIZE)];

                    // Animation
                    int anim = event1 & 0xF;

                    // speed
                    int speed = (event1 & 0x10) >> 4;

                    // direction
                    int dir = (event1 & 0xE0) >> 5;

                    tmpResult.AppendFormat("{0},", anim);

                    // Byte 1 yields bits 2–3 and bits 0–1.
                    byte event2 = constdata[1 + (idx * ENTRY_SIZE)];

                    // haptic haptic
                    int haptic = (event2 & 0xC) >> 2;

                    // Pattern
                    int pattern = event2 & 0x3;


                    // Bytes 6 and 7 each hold a three-bit level in bits 5–7 and a five-bit value
                    // in bits 0–4. The five-bit values are printed byte 6 first.
                    int Color1BitSet = (constdata[6 + (idx * ENTRY_SIZE)] & 0xE0) >> 5;
                    int Color2BitSet = (constdata[7 + (idx * ENTRY_SIZE)] & 0xE0) >> 5;

                    

                    int colorlsbbits1 = constdata[7 + (idx * ENTRY_SIZE)] & 0x1F;
                    
                    int colorlsbbits2 = constdata[6 + (idx * ENTRY_SIZE)] & 0x1F;

                    tmpResult.AppendFormat("{0},{1},", colorlsbbits2, colorlsbbits1);

                   

                    // Levels above 3 print as 0, and a two-bit value above 2 prints as 1, so any
                    // byte still gives a number in those ranges. For example, a byte 6 of 0xE5
                    // prints 5 and level 0.
                    if (Color1BitSet > 3)
                    {
                        Color1BitSet = 0;
                    }
                    if (Color2BitSet > 3)
                    {
                        Color2BitSet = 0;
                    }

                    if (pattern > 2)
                    {
                        pattern = 1;
                    }

                    tmpResult.AppendFormat("{0},{1},{2},", Color1BitSet, Color2BitSet, pattern);

                    // Byte 4 is printed unchanged, after the two values taken from byte 0 and
                    // before the haptic bits.
                    int color = constdata[4 + (idx * ENTRY_SIZE)];

                    tmpResult.AppendFormat("{0},{1},{2},{3},", dir, speed, color, haptic );

                    byte event4 = constdata[8 + (idx * ENTRY_SIZE)];

                    // Byte 8 gives its bits 2–7 shifted down, plus 1 when both low bits are set
                    // and 0 otherwise. For example, 0x17 gives 5 and 1, and the 1 is printed
                    // first.
                    int ampstart = event4 >> 2;
                    int volume = (event4 & 0x3) == 0x3 ? 1 : 0;

                    tmpResult.AppendFormat("{0},{1},", volume, ampstart);

                }

            }

            // No trailing comma, so the section ends just before the ':' that ReadConfiguration
            // adds.
            tmpResult.AppendFormat("{0},{1},{2}", constdata[295], constdata[296], constdata[294]);

            retval = tmpResult.ToString();

            return retval;
        }

        /// <summary>
        /// Prints 28 16-bit values from bytes 0 to 55, then bytes 56 to 69 one at a time: 42 fields
        /// with no trailing comma. The reply must be at least 70 bytes.
        /// </summary>
        private String ProcessColorConfigData(List<byte> rXData)
        {
            String retval = String.Empty;
            byte[] colordata = rXData.ToArray();

            StringBuilder tmpResult = new StringBuilder();

            for (int idx = 0; idx < 56; idx += 2)
            {
                UInt16 val = BitConverter.ToUInt16(colordata, idx);
                tmpResult.AppendFormat("{0},", val);
            }

            for (int idx = 56; idx < 70; idx++)
            {
                // Finish off the 16 trichromatic LED configuration
                // Expand.  Right now just an extra 
                if (idx == 69)
                {
                    tmpResult.AppendFormat("{0}", colordata[idx]);
                }
                else
                {
                    tmpResult.AppendFormat("{0},", colordata[idx]);
                }

            }

            retval = tmpResult.ToString();

            return retval;
        }

        private String ProcessEngConfigData(List<byte> rXData)
        {
            String retval = String.Empty;
            byte[] enginedata = rXData.ToArray();


            StringBuilder tmpResult = new StringBuilder();


            retval = tmpResult.ToString();

            return retval;
        }

        /// <summary>
        /// Prints byte 0, a 16-bit value at 1, byte 3 and a constant 0. Then come six eleven-byte
        /// groups from offset 4, each a byte, four 16-bit values and two bytes split into bit
        /// fields, 14 fields per group and 88 fields in all. The reply must be at least 70 bytes.
        /// </summary>
        private String ProcessInputConfigData(List<byte> rXData)
        {
            String retval = String.Empty;
            byte[] inputdata = rXData.ToArray();

            StringBuilder tmpResult = new StringBuilder();

            tmpResult.AppendFormat("{0},", inputdata[0]);
            tmpResult.AppendFormat("{0},", BitConverter.ToUInt16(inputdata, 1));
            tmpResult.AppendFormat("{0},", inputdata[3]);
            tmpResult.AppendFormat("{0},", 0);   // Placeholder for something we have removed

            for (int dio = 0; dio < 6; dio++)
            {
                tmpResult.AppendFormat("{0},", (inputdata[11 * dio + 4]));
                tmpResult.AppendFormat("{0},", (BitConverter.ToUInt16(inputdata, 11 * dio + 5)));
                tmpResult.AppendFormat("{0},", (BitConverter.ToUInt16(inputdata, 11 * dio + 7)));
                tmpResult.AppendFormat("{0},", (BitConverter.ToUInt16(inputdata, 11 * dio + 9)));
                tmpResult.AppendFormat("{0},", (BitConverter.ToUInt16(inputdata, 11 * dio + 11)));
                // Byte 11d + 13 is printed as bits 0 to 3 one at a time, then its upper nibble.
                tmpResult.AppendFormat("{0},", (inputdata[11 * dio + 13]) & 0x1);
                tmpResult.AppendFormat("{0},", ((inputdata[11 * dio + 13]) & 0x2) >> 1);
                tmpResult.AppendFormat("{0},", ((inputdata[11 * dio + 13]) & 0x4) >> 2);
                tmpResult.AppendFormat("{0},", ((inputdata[11 * dio + 13]) & 0x8) >> 3);
                tmpResult.AppendFormat("{0},", ((inputdata[11 * dio + 13]) & 0xF0) >> 4);
                // Byte 11d + 14 is printed as bit 0, bit 1, bits 2–7, and bits 3–7.
                tmpResult.AppendFormat("{0},", ((inputdata[11 * dio + 14]) & 0x1));
                tmpResult.AppendFormat("{0},", ((inputdata[11 * dio + 14]) & 0x2) >> 1);
                tmpResult.AppendFormat("{0},", ((inputdata[11 * dio + 14]) & 0xFC) >> 2);
                tmpResult.AppendFormat("{0}" + (dio == 5 ? "" : ","), ((inputdata[11 * dio + 14]) & 0xF8) >> 3);
            }

            retval = tmpResult.ToString();


            return retval;
        }

        /// <summary>
        /// Reads fixed offsets up to byte 29, so at least 30 bytes are needed, and prints 46
        /// fields. The literal zeros fill positions this decoder does not take from the reply,
        /// keeping every later value at a fixed place in the list.
        /// </summary>
        private String ProcessOutputConfigData(List<byte> rXData)
        {
            String retval = String.Empty;
            byte[] outputdata = rXData.ToArray();

            StringBuilder tmpResult = new StringBuilder();

            tmpResult.AppendFormat("{0},", outputdata[0]);
            tmpResult.AppendFormat("{0},", outputdata[1]);

            for (int outs = 0; outs < 2; outs++)
            {
                // Two five-byte groups start at offsets 2 and 7. Each is two 16-bit values and one
                // byte split into five single bits and a three-bit top field.
                tmpResult.AppendFormat("{0},", BitConverter.ToUInt16(outputdata, 5 * outs + 2));
                tmpResult.AppendFormat("{0},", BitConverter.ToUInt16(outputdata, 5 * outs + 4));
                tmpResult.AppendFormat("{0},", (outputdata[5 * outs + 6]) & 0x1);
                tmpResult.AppendFormat("{0},", ((outputdata[5 * outs + 6]) & 0x2) >> 1);
                tmpResult.AppendFormat("{0},", ((outputdata[5 * outs + 6]) & 0x4) >> 2);
                tmpResult.AppendFormat("{0},", ((outputdata[5 * outs + 6]) & 0x8) >> 3);
                tmpResult.AppendFormat("{0},", ((outputdata[5 * outs + 6]) & 0x10) >> 4);
                tmpResult.AppendFormat("{0},", ((outputdata[5 * outs + 6]) & 0xE0) >> 5);

            }

            // A 16-bit value at 12, followed by seven literal zero fields.
            tmpResult.AppendFormat("{0},0,0,0,0,0,0,0,", BitConverter.ToUInt16(outputdata, 12));

            for (int inputs = 0; inputs < 2; inputs++)
            {
                // Bytes 14 and 15, one per input, each split into bit 0, bit 1, bits 2–3 and bits
                // 4–7.
                tmpResult.AppendFormat("{0},", (outputdata[inputs + 14]) & 0x1);
                tmpResult.AppendFormat("{0},", ((outputdata[inputs + 14]) & 0x2) >> 1);
                // This masks with 0x0C and shifts right by 2, so the output is 0 to 3.
                tmpResult.AppendFormat("{0},", ((outputdata[inputs + 14]) & 0x0C) >> 2);
                tmpResult.AppendFormat("{0},", ((outputdata[inputs + 14]) & 0xF0) >> 4);

            }

            tmpResult.AppendFormat("0,0,0,0,");

            // Two 32-bit values at 16 and 20 and three 16-bit values at 24, 26 and 28; the last is
            // followed by three zero fields and no trailing comma.
            tmpResult.AppendFormat("{0},", BitConverter.ToUInt32(outputdata, 16));
            tmpResult.AppendFormat("{0},", BitConverter.ToUInt32(outputdata, 20));
            tmpResult.AppendFormat("{0},", BitConverter.ToUInt16(outputdata, 24));
            tmpResult.AppendFormat("{0},", BitConverter.ToUInt16(outputdata, 26));
            tmpResult.AppendFormat("{0},0,0,0", BitConverter.ToUInt16(outputdata, 28));

            retval = tmpResult.ToString();

            return retval;
        }

        /// <summary>
        /// Decodes 64 seven-byte entries (448 bytes needed) into twelve fields each, 768 in all. It
        /// reverses the bit layout Configure packs for its output section: bits 0–5, 6 and 7 of
        /// byte 0, 16-bit values at 1 and 3, byte 5, and byte 6 split at bits 0, 1, 2, 3–4, 5 and
        /// 6–7.
        /// </summary>
        private String ProcessTruthTableConfigData(List<byte> rXData)
        {
            String retval = String.Empty;
            byte[] truthdata = rXData.ToArray();

            StringBuilder tmpResult = new StringBuilder();

            for (int events = 0; events < 64; events++)
            {
                tmpResult.AppendFormat("{0},", (truthdata[7 * events]) & 0x3F);
                tmpResult.AppendFormat("{0},", ((truthdata[7 * events]) & 0x40) >> 6);
                tmpResult.AppendFormat("{0},", ((truthdata[7 * events]) & 0x80) >> 7);
                tmpResult.AppendFormat("{0},", BitConverter.ToUInt16(truthdata, 7 * events + 1));
                tmpResult.AppendFormat("{0},", BitConverter.ToUInt16(truthdata, 7 * events + 3));
                tmpResult.AppendFormat("{0},", truthdata[7 * events + 5]);
                tmpResult.AppendFormat("{0},", (truthdata[7 * events + 6]) & 0x1);
                tmpResult.AppendFormat("{0},", ((truthdata[7 * events + 6]) & 0x2) >> 1);
                tmpResult.AppendFormat("{0},", ((truthdata[7 * events + 6]) & 0x4) >> 2);
                tmpResult.AppendFormat("{0},", ((truthdata[7 * events + 6]) & 0x18) >> 3);
                tmpResult.AppendFormat("{0},", ((truthdata[7 * events + 6]) & 0x20) >> 5);
                // Only the final entry, number 63, leaves off its trailing comma.
                tmpResult.AppendFormat("{0}" + (events == 63 ? "" : ","), ((truthdata[7 * events + 6]) & 0xC0) >> 6);
            }

            retval = tmpResult.ToString();

            return retval;
        }

        /// <summary>
        /// Prints every reply byte as a decimal field, comma separated with none after the last.
        /// This is the same list Configure parses back one byte per field. An empty reply would
        /// give an empty string, though ReadConfiguration only calls this method when the reply has
        /// data.
        /// </summary>
        private String ProcessTProfileData(List<byte> rXData)
        {
            byte[] constdata = rXData.ToArray();

            StringBuilder tmpResult = new StringBuilder();

            for (int idx = 0; idx < constdata.Length; idx++)
            {
                tmpResult.AppendFormat("{0}" + (idx == (constdata.Length - 1) ? "" : ","), constdata[idx]);
            }

            return tmpResult.ToString(); ;
        }

    }
}
