/*
 * Each test connects one driver to the fixture's device and passes Configure a string in the
 * layout a view model builds. It then inspects the bytes f.StandIn recorded for each write
 * command. The string builders assemble those layouts from repeated fields, so a change to a
 * builder moves every test that uses it. The S100Pro tests send several modes in turn and then
 * read the whole configuration back as one string.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// The drivers ConnDevice builds for K50AnimVM, K30RGBVM, S22RGBIndVM, K30ProIndicatorVM,
    /// K50ProSelectVM, TL70ProSelectAdvancedSettingsVM's settings, the K50 Pro Touch Display Analog
    /// view models and S100ProVM: writing the strings those view models build (and, for S100Pro, reading them
    /// back).
    /// </summary>
    [Collection("StandIn")]
    public class NewDriverTestsA
    {
        private readonly StandInFixture f;

        public NewDriverTestsA(StandInFixture fixture)
        {
            f = fixture;
        }

        // The write string of K50AnimVM, K30RGBVM and S22RGBIndVM (GatherConfigData): state 0 fixed
        // Off, 15 states, custom intensity and speed, 16 x/y pairs, 16 mode values.
        private static string RgbAnimString(string state1)
        {
            // State 0 and state1 take ten fields each and the 14 repeats add the rest, giving 16
            // states of ten fields.
            string states = "Off,0,0,Hi,Hi,Standard,Normal,CW,Off,Off," + state1
                + string.Concat(Enumerable.Repeat(",Steady,2,2,Hi,Hi,Standard,Normal,CW,Off,Off", 14));
            // Each pair is 7000 and 2986; as 16-bit little-endian words these reach the colour
            // write as 58 1B and AA 0B.
            string xy = string.Concat(Enumerable.Range(0, 16).Select(i => ",7000,2986"));
            // After the states come intensity 100 and speed 10, the 16 pairs, then the mode values
            // 1,2,0,3 and twelve zeros.
            return states + ",100,10" + xy + ",1,2,0,3" + string.Concat(Enumerable.Repeat(",0", 12));
        }

        [Fact]
        public async Task K50RGBAnimWritesStatesAndColours()
        {
            var dev = new K50RGBAnim.Device();
            Assert.True(await f.Connect(dev));

            Assert.True(dev.Configure(RgbAnimString("Flash,0,1,Med,Low,Fast,Strobe,CCW,Pulsed,Off")));

            byte[] anim = f.StandIn.Written(0xC1);
            // 66 bytes: 16 states of four bytes each, followed by intensity and speed.
            Assert.Equal(66, anim.Length);
            // The first eight bytes are the words of state 0 and of the Flash state passed as
            // state1.
            Assert.Equal(new byte[] { 0, 0x00, 0x40, 0x00, 2, 0x10, 0x91, 0x29 }, anim.Take(8));
            Assert.Equal(new byte[] { 100, 10 }, anim.Skip(64));
            byte[] colour = f.StandIn.Written(0xC4);
            Assert.Equal(80, colour.Length);
            // 80 bytes: the 16 pairs as two words each (64 bytes), then the 16 mode values one
            // byte each.
            Assert.Equal(new byte[] { 0x58, 0x1B, 0xAA, 0x0B }, colour.Take(4));
            Assert.Equal(new byte[] { 1, 2, 0, 3, 0 }, colour.Skip(64).Take(5));
        }

        [Fact]
        public async Task S22RGBAnimWritesStatesAndColours()
        {
            var dev = new S22RGBAnim.Device();
            Assert.True(await f.Connect(dev));

            Assert.True(dev.Configure(RgbAnimString("Demo,1,0,Off,Hi,Fast,Random,CW,SOS,Off")));

            byte[] anim = f.StandIn.Written(0xC1);
            // Bytes 4 to 7 hold state 1, here the Demo state.
            Assert.Equal(new byte[] { 8, 0x01, 0x83, 0x34 }, anim.Skip(4).Take(4));
            Assert.Equal(new byte[] { 100, 10 }, anim.Skip(64));
            Assert.Equal(new byte[] { 0x58, 0x1B, 0xAA, 0x0B }, f.StandIn.Written(0xC4).Take(4));
        }

        [Fact]
        public async Task K30ProIndicatorWritesThirtyTwoStates()
        {
            var dev = new K30ProIndicatorDev.Device();
            Assert.True(await f.Connect(dev));
            // K30ProIndicatorVM's GatherConfigData: 32 states, the 9th field the scaled sequence.
            string str = "Off,0,0,Hi,Hi,Standard,Normal,CW,0,Off,Chase,2,5,Low,Med,Fast,SOS,CW,100,Off"
                + string.Concat(Enumerable.Repeat(",Steady,1,1,Hi,Hi,Standard,Normal,CCW,0,Off", 30)) + ",100,10";

            Assert.True(dev.Configure(str));

            byte[] anim = f.StandIn.Written(0xC1);
            // 265 bytes: 32 states of eight bytes, then nine closing bytes.
            Assert.Equal(265, anim.Length);
            // Bytes 8 to 15 are the Chase state; its sequence 100 shows as 100, 0 in bytes 12 and
            // 13.
            Assert.Equal(new byte[] { 0x10, 1, 0, 0, 0, 0, 0, 0, 0x76, 0x02, 0, 0, 100, 0, 0x42, 0x25 }, anim.Take(16));
            // The closing nine bytes: six 0xFF, intensity 100, speed 10 and a zero.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 100, 10, 0 }, anim.Skip(256));
        }

        [Fact]
        public async Task K50ProSelectWritesStatesModeAndPwmPfm()
        {
            var dev = new K50ProSelectDev.Device();
            Assert.True(await f.Connect(dev));
            // K50ProSelectVM's GatherConfigData in PWM/PFM mode: "mode:pwmPfm:16 states,100,10".
            string str = "1:1,0,2500,7500,6000,60000,4,0:Off,0,0,Hi,Hi,Standard,Normal,CW,0,Off,Wave,1,3,Med,Hi,Slow,Random,CW,200,Pattern"
                + string.Concat(Enumerable.Repeat(",Steady,1,1,Hi,Hi,Standard,Normal,CCW,0,Off", 14)) + ",100,10";

            Assert.True(dev.Configure(str));

            byte[] anim = f.StandIn.Written(0xC1);
            // 137 bytes: 16 states of eight bytes, then nine more, the last three being 100, 10,
            // 0.
            Assert.Equal(137, anim.Length);
            // State 1 (Wave), with its sequence 200 as its fifth byte.
            Assert.Equal(new byte[] { 0x9A, 0x08, 0, 0, 200, 0, 0x21, 0x03 }, anim.Skip(8).Take(8));
            Assert.Equal(new byte[] { 100, 10, 0 }, anim.Skip(134));
            // The mode before the first colon goes to command 0xB1 as one byte.
            Assert.Equal(new byte[] { 1 }, f.StandIn.Written(0xB1));
            // The PWM/PFM values 1,0,2500,7500,6000,60000,4,0 pack little-endian as byte, byte,
            // two 16-bit words, two 32-bit words and two bytes. So 2500 is C4 09 and 60000 is 60
            // EA 00 00, 16 bytes in all.
            Assert.Equal(new byte[] { 1, 0, 0xC4, 0x09, 0x4C, 0x1D, 0x70, 0x17, 0, 0, 0x60, 0xEA, 0, 0, 4, 0 }, f.StandIn.Written(0xE4));
        }

        [Fact]
        public async Task K50ProTouchDispAnalogWritesTheSectionsOfItsRead()
        {
            var dev = new K50ProTouchDispAnalog.Device();
            Assert.True(await f.Connect(dev));
            // The analog view models' GatherConfigData: the ten sections of their read (config, 32 states of 25
            // fields, colour, empty engineering, input, output, truth table, touch profile, operation mode, display).
            string str = "305419896,1,1,4:"
                + string.Join(",", Enumerable.Repeat("2,1,3,2,2,0,0,0,90,0,0,3,1,5,2,125,240,4,20,0,100,1000,2000,ON,1", 32)) + ":"
                + string.Join(",", Enumerable.Repeat("7041,2952", 16)) + ",1,2,0,3" + string.Concat(Enumerable.Repeat(",0", 12)) + "::"
                + "1,500,2,1" + string.Concat(Enumerable.Repeat(",1,10,20,300,400,1,0,1,1,9,1,0,33", 6)) + ":"
                + "0,3" + string.Concat(Enumerable.Repeat(",100,200,1,0,1,0,1,5", 3)) + string.Concat(Enumerable.Repeat(",1,0,2,9", 3))
                + string.Concat(Enumerable.Repeat(",100000,200000,300,400", 2)) + ":"
                + string.Join(",", Enumerable.Repeat("63,1,0,1000,2000,7,1,0,1,3,1,2", 64)) + ":1,2,3:"
                + "1,1,0,1,0,0,1,0,1,500,100,1,2,3,4,5,0,100,1,4,20,1,0,100,1,10,2000,10,100,1500:2,1,0,1,500,3,0,1,0,0,TEST";

            Assert.True(dev.Configure(str));

            // The section lengths ReadConfiguration takes apart again.
            Assert.Equal(new[] { 9, 32 * 23, 80, 71, 44, 448, 3, 77, 15 },
                new byte[] { 0x3D, 0xC1, 0xC4, 0xC9, 0xC7, 0xC8, 0x50, 0xB1, 0xBE }.Select(c => f.StandIn.Written(c).Length));
            // 305419896 is 0x12345678, sent little-endian as 78 56 34 12.
            Assert.Equal(new byte[] { 0x78, 0x56, 0x34, 0x12, 1, 4, 0, 1, 0 }, f.StandIn.Written(0x3D));
            // In the first state, 90 becomes 90, 0, and 1000 and 2000 become E8 03 and D0 07. The
            // text ON is padded with zeros to four bytes.
            Assert.Equal(new byte[] { 0x72, 0x0A, 0, 0, 90, 0, 0x23, 0x45, 125, 240, 4, 20, 0, 100, 0xE8, 0x03, 0xD0, 0x07, 1, (byte)'O', (byte)'N', 0, 0 },
                f.StandIn.Written(0xC1).Take(23));
            // 500 goes out as F4 01 and TEST as its four ASCII bytes.
            Assert.Equal(new byte[] { 2, 1, 0, 1, 0xF4, 0x01, 3, 0, 1, 0, 0, (byte)'T', (byte)'E', (byte)'S', (byte)'T' }, f.StandIn.Written(0xBE));
            // Only two of the sections are given, so Configure returns false.
            Assert.False(dev.Configure("305419896,1,1,4:" + string.Join(",", Enumerable.Repeat("0", 25 * 32))));
        }

        // S100ProVM's write string (GatherConfigData): mode, display, level (base, four thresholds, general items),
        // timer, PWM/PFM, sequence, 32 states, input (3 + 16 x 10 items), output, truth table (32 x 12), touch IC,
        // custom; and what ReadConfiguration gives back for these sections.
        private const string S100Anim = "Flash;_,Fast;_,Strobe;_,127;_,2;_,1;_,5;_,1;_,10;_,3;_,CCW;_,True;_,Siren";
        /// <summary>
        /// The read gives S100Anim's names back as numbers (Flash 2, Fast 2, Strobe 1, CCW 1, True
        /// 1, Siren 6) and its numbers unchanged.
        /// </summary>
        private const string S100AnimRead = "2;_,2;_,1;_,127;_,2;_,1;_,5;_,1;_,10;_,3;_,1;_,1;_,6";
        private const string S100Display = "Black,Low,Toward Orientation Marking,Fast,Large,On,Off,Off,Left,Enabled,7,Center,Bottom";
        /// <summary>
        /// 513 and two zeros, then 160 values cycling 0, 1, 2.
        /// </summary>
        private static readonly string S100Input = "513,0,0," + string.Join(",", Enumerable.Range(0, 160).Select(i => i % 3));
        /// <summary>
        /// 384 values cycling 0 to 6.
        /// </summary>
        private static readonly string S100Truthtable = string.Join(",", Enumerable.Range(0, 384).Select(i => i % 7));

        private static string S100ProString(string mode)
        {
            // Level: four base values and an animation. Then four thresholds of six numbers, two
            // texts and an animation. Then the general items.
            string level = "1;_,0;_,2;_,3;_," + S100Anim + string.Concat(Enumerable.Repeat(";_,1;_,25;_,2;_,1;_,1;_,0;_,Thresh;_,Two;_," + S100Anim, 4))
                + ";_,Low;_,High;_,Dist=;_,True;_,False;_,True;_,True;_,1;_,2;_,3;_,60;_,900;_,mm;_,False;_,4;_,1;_,2;_,False";
            string states = S100Anim + ";_,HELLO;_,WORLD"
                + string.Concat(Enumerable.Repeat(";_,Off;_,Standard;_,Normal;_,0;_,0;_,0;_,0;_,0;_,0;_,0;_,CW;_,False;_,Off;_,;_,", 31));
            // Twelve sections in this order: mode, display, level, timer, PWM/PFM, sequence,
            // states, input, output, truth table, touch IC, custom.
            return string.Join("|-:", mode, S100Display, level, "300,3,1,4,0,0,7,1", "1,0,2500,7500,1000,6000,4", "0,1,2,5,1", states,
                S100Input, "250,1000,1", S100Truthtable, "-2", "1");
        }

        [Fact]
        public async Task S100ProWritesTheSectionsOfItsMode()
        {
            var dev = new S100Pro.Device();
            Assert.True(await f.Connect(dev));

            Assert.True(dev.Configure(S100ProString("2")));

            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0xB1));
            // The thirteen display fields go out as one byte each.
            Assert.Equal(new byte[] { 1, 2, 1, 2, 1, 1, 2, 1, 1, 1, 7, 2, 1 }, f.StandIn.Written(0xBE));
            // Timer 300 is sent as 2C 01, the other seven values as one byte each.
            Assert.Equal(new byte[] { 0x2C, 0x01, 3, 1, 4, 0, 0, 7, 1 }, f.StandIn.Written(0xC2));
            byte[] level = f.StandIn.Written(0xCA);
            // 348 bytes: 14 base bytes, four 74-byte thresholds and 38 general bytes.
            Assert.Equal(14 + 4 * 74 + 38, level.Length);
            // The first 14 bytes are the base values and the animation, ending with Siren as 6.
            // Byte 14 starts the first threshold, whose text Thresh begins with T.
            Assert.Equal(new byte[] { 1, 0, 2, 3, 0x32, 0x30, 127, 2, 1, 5, 1, 10, 3, 6, 1, 25, 2, 1, 1, 0, (byte)'T' }, level.Take(21));
            // The general items follow the last threshold: Low as 1, High as 3, then the text
            // Dist=.
            Assert.Equal(new byte[] { 1, 3, (byte)'D' }, level.Skip(14 + 4 * 74).Take(3));
            // Input: 513 as 01 02, the two zeros, then the cycling values 0, 1.
            Assert.Equal(new byte[] { 0x01, 0x02, 0, 0, 0, 1 }, f.StandIn.Written(0xC7).Take(6));
            // Output: 250 as FA 00, 1000 as E8 03, then 1.
            Assert.Equal(new byte[] { 0xFA, 0, 0xE8, 0x03, 1 }, f.StandIn.Written(0xC8));
            Assert.Equal(384, f.StandIn.Written(0xC9).Length);
            // Touch IC -2 goes out as its two's-complement byte 0xFE.
            Assert.Equal(new byte[] { 0xFE }, f.StandIn.Written(0xCB));
        }

        // The advanced settings dialog's write: the marker, then the display, touch IC, custom and input sections.
        [Fact]
        public async Task S100ProWritesTheDisplaySettingsAlone()
        {
            var dev = new S100Pro.Device();
            Assert.True(await f.Connect(dev));

            Assert.True(dev.Configure(string.Join("|-:", "###WRITE_DISPLAY_SETTINGS_ONLY###",
                "White,Off,Away From Orientation Marking,Slow,Small,Auto,Auto,On,Right,Disabled,3,Left,Top", "4", "2", S100Input)));

            // Every display field maps to 0 here except the second (Off, as 3) and the number 3.
            Assert.Equal(new byte[] { 0, 3, 0, 0, 0, 0, 0, 0, 0, 0, 3, 0, 0 }, f.StandIn.Written(0xBE));
            // After the marker and display come touch IC 4 on 0xCB and custom 2 on 0xCC.
            Assert.Equal(new byte[] { 4 }, f.StandIn.Written(0xCB));
            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0xCC));
            // 164 bytes: 513 as two bytes, the two zeros, and the 160 values.
            Assert.Equal(164, f.StandIn.Written(0xC7).Length);
        }

        // The stand-in answers each read with the latest write of its section; the colour table is K50RGBAnim's.
        [Fact]
        public async Task S100ProReadsBackWhatItWrote()
        {
            var colours = new K50RGBAnim.Device();
            // K50RGBAnim writes the colour table that S100Pro's read returns as its first section.
            Assert.True(await f.Connect(colours));
            Assert.True(colours.Configure(RgbAnimString("Off,0,0,Hi,Hi,Standard,Normal,CW,Off,Off")));
            var dev = new S100Pro.Device();
            Assert.True(await f.Connect(dev));
            // Modes 0, 2 and 3 in turn, so every section has been written and the mode read back
            // is the last one, 3.
            foreach (string mode in new[] { "0", "2", "3" })
                Assert.True(dev.Configure(S100ProString(mode)));

            string[] read = dev.ReadConfiguration().Split(new[] { "|-:" }, System.StringSplitOptions.None);

            // Only 14 of the 16 pairs K50RGBAnim wrote come back.
            Assert.Equal(string.Join(",", Enumerable.Repeat("7000,2986", 14)), read[0]);
            Assert.Equal("3", read[1]);
            // The states come back with their names as numbers, while HELLO and WORLD keep their
            // text.
            Assert.Equal(S100AnimRead + ";_,HELLO;_,WORLD" + string.Concat(Enumerable.Repeat(";_,0;_,1;_,0;_,0;_,0;_,0;_,0;_,0;_,0;_,0;_,0;_,0;_,0;_,;_,", 31)), read[2]);
            Assert.Equal("1;_,0;_,2;_,3;_," + S100AnimRead + string.Concat(Enumerable.Repeat(";_,1;_,25;_,2;_,1;_,1;_,0;_,Thresh;_,Two;_," + S100AnimRead, 4))
                + ";_,1;_,3;_,Dist=;_,1;_,0;_,1;_,1;_,1;_,2;_,3;_,60;_,900;_,mm;_,0;_,3;_,1;_,2;_,0", read[3]);
            // The remaining sections come back in this order: PWM/PFM, timer, display as numbers,
            // sequence, input, output, truth table, touch IC, custom.
            Assert.Equal(new[] { "1,0,2500,7500,1000,6000,4", "300,3,1,4,0,0,7,1", "1,2,1,2,1,1,2,1,1,1,7,2,1", "0,1,2,5,1", S100Input, "250,1000,1", S100Truthtable, "-2", "1" },
                read.Skip(4));
        }
    }
}
