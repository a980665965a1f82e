/*
 * Checks that each device driver's Configure turns a settings string into the expected bytes for
 * each command code. Every test gets a driver from the fixture (connected through f.Connected, or
 * through f.Connect on the silent port), calls Configure, and asserts its bool result. It then
 * reads back with f.StandIn.Written(code) the bytes that went out under that code. Long sections
 * are padded with Rep so that each section has the field count the driver reads. The silent port
 * shows that a write with no answer reports false.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// xUnit runs classes in one named collection one after another, so these tests never write to
    /// the shared fixture at the same time.
    /// </summary>
    [Collection("StandIn")]
    public class DriverTestsB
    {
        /// <summary>
        /// Gives access to connected drivers and to the record of what was written for each command
        /// code.
        /// </summary>
        private readonly StandInFixture f;

        public DriverTestsB(StandInFixture fixture)
        {
            f = fixture;
        }

        // n comma-separated copies of one field.
        private static string Rep(string field, int n)
        {
            // Rep("0", 3) gives "0,0,0", and n = 0 gives an empty string.
            return string.Join(",", Enumerable.Repeat(field, n));
        }

        // The 0x3D section "305419896,7,1,300" of the K50/S22 touch drivers: id and the packed 1<<16|300, low byte first.
        private static readonly byte[] TouchConfig = { 0x78, 0x56, 0x34, 0x12, 7, 0x2C, 0x01, 0x01, 0x00 };

        [Fact]
        public async Task K50PSTouchProWritesEverySection()
        {
            var dev = await f.Connected<K50PSTouchPro.Device>();
            // Ten named fields, then 310 zeros, then 9 and 8, for 322 fields in all.
            string states = "Flash,3,4,Med,Low,Fast,SOS,CW,50,Pattern," + Rep("0", 310) + ",9,8";

            // Split on ':', this gives seven sections: the touch config, the states, the four
            // zero-padded runs, and a final "0".
            Assert.True(dev.Configure($"305419896,7,1,300:{states}:{Rep("0", 48)}:{Rep("0", 115)}:{Rep("0", 43)}:{Rep("0", 768)}:0"));

            Assert.Equal(TouchConfig, f.StandIn.Written(0x3D));
            byte[] anim = f.StandIn.Written(0xC1);
            // 521 bytes: 64 blocks of 8 bytes, then 9 trailing bytes.
            Assert.Equal(64 * 8 + 9, anim.Length);
            Assert.Equal(new byte[] { 0x72, 0x0A, 0, 0, 50, 0, 0x23, 0x44 }, anim.Take(8));
            Assert.Equal(new byte[] { 0, 1, 0, 0, 0, 0, 0, 0 }, anim.Skip(32 * 8).Take(8));
            // The trailing 9 bytes include the 9 and 8 that end the states string.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 9, 8, 0 }, anim.Skip(64 * 8));
        }

        [Fact]
        public async Task K100ProDispWritesTruthTableMode()
        {
            var dev = await f.Connected<K100ProDisp.Device>();
            string states = "Flash;_,2;_,5;_,Low;_,Med;_,Fast;_,Strobe;_,High;_,Siren;_,;_,Off;_,0;_,0;_,High;_,High;_,Slow;_,Normal;_,Off;_,Pulse;_,HELLO"
                + ";_,Off;_,0;_,0;_,High;_,High;_,Slow;_,Normal;_,Off;_,Pulse;_,ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789"
                + string.Concat(Enumerable.Repeat(";_,Off;_,0;_,0;_,High;_,High;_,Slow;_,Normal;_,Off;_,Pulse;_,", 13));

            // The "1,2,3,4" section comes back unchanged under 0xC3, and the last display field,
            // 7, becomes the third byte of 0xBE.
            Assert.True(dev.Configure("0|-:Black,Low,CW,Fast,Enabled,Off,Right,Center,Enabled,Disabled,7|-:|-:|-:|-:1,2,3,4|-:" + states));

            Assert.Equal(new byte[] { 0 }, f.StandIn.Written(0xB1));
            Assert.Equal(new byte[] { 0xD5, 0x6E, 7 }, f.StandIn.Written(0xBE));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, f.StandIn.Written(0xC3));
            byte[] anim = f.StandIn.Written(0xC1);
            // Sixteen records of 33 bytes each.
            Assert.Equal(16 * 33, anim.Length);
            Assert.Equal(new byte[] { 0x22, 0x32, 0x15, 0x17 }.Concat(new byte[29]), anim.Take(33));
            // Record 1 has four leading zero bytes, then the ASCII bytes of "HELLO", then zero
            // fill to 33 bytes.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0x48, 0x45, 0x4C, 0x4C, 0x4F }.Concat(new byte[24]), anim.Skip(33).Take(33));
            // A text longer than 29 characters is cut to 29 bytes.
            Assert.Equal("ABCDEFGHIJKLMNOPQRSTUVWXYZ012".Select(c => (byte)c), anim.Skip(2 * 33 + 4).Take(29));
        }

        [Fact]
        public async Task K100ProDispMarkerWritesTheDisplaySettingsOnly()
        {
            var dev = await f.Connected<K100ProDisp.Device>();

            Assert.True(dev.Configure("###WRITE_DISPLAY_SETTINGS_ONLY###|-:White,Med,CCW,Standard,Disabled,On,Top,Right,Disabled,Enabled,12"));

            // As in the full write, the last display field, here 12, becomes the third byte of
            // 0xBE.
            Assert.Equal(new byte[] { 0x22, 0x95, 12 }, f.StandIn.Written(0xBE));
        }

        [Fact]
        public async Task TL50Usb3SegWritesAdvancedModeProcessData()
        {
            var dev = await f.Connected<TL50Usb3Seg.Device>();

            // The leading "3" becomes the mode pair { 3, 0 } under 0xC7.
            Assert.True(dev.Configure("3:Flash,2,5,Med,Low,Fast,Strobe,0," + string.Concat(Enumerable.Repeat("Off,0,0,High,High,Slow,Normal,0,", 4)) + "High,Siren"));

            Assert.Equal(new byte[] { 3, 0 }, f.StandIn.Written(0xC7));
            Assert.Equal(new byte[] { 2, 0x52, 0x91, 1 }.Concat(new byte[16]).Concat(new byte[] { 0x1B }), f.StandIn.Written(0xF3));
        }

        [Fact]
        public async Task TL50Usb3SegMarkerWritesTheOperationModeOnly()
        {
            var dev = await f.Connected<TL50Usb3Seg.Device>();

            // The value after the marker, 1, becomes the first byte of the 0xC7 pair, as the 3
            // does above.
            Assert.True(dev.Configure("###WRITE_OPERATION_MODE_ONLY###,1"));

            Assert.Equal(new byte[] { 1, 0 }, f.StandIn.Written(0xC7));
        }

        [Fact]
        public async Task WLR95ProWritesLevelMode()
        {
            var dev = await f.Connected<WLR95Pro.Device>();
            // Ten lead fields, then 15 groups of 9 fields.
            string anim = "Vertical,Chase,5,7,Low,Med,Fast,SOS,CCW,127," + Rep("Off,0,0,High,High,Slow,Normal,CW,0", 15);

            Assert.True(dev.Configure($"3:{anim}:1,0,2500,10000,1000,6000,8,5:2 Segments,Horizontal:25,50,75,90,Enabled"));

            Assert.Equal(new byte[] { 3 }, f.StandIn.Written(0xB0));
            byte[] sent = f.StandIn.Written(0xC1);
            // 138 bytes: 1 leading byte, 16 blocks of 8 bytes, then 9 bytes.
            Assert.Equal(1 + 16 * 8 + 9, sent.Length);
            Assert.Equal(new byte[] { 1, 0x76, 2, 0, 0, 127, 0, 0x45, 0x27 }, sent.Take(9));
            // From "1,0,2500,10000,1000,6000,8,5": 1 and 0 are single bytes, 2500 and 10000 are
            // 16-bit values, 1000 and 6000 are 32-bit values, all low byte first, and 8 and 5 are
            // single bytes. For example, 2500 is 0x09C4 and goes out as 0xC4,0x09.
            Assert.Equal(new byte[] { 1, 0, 0xC4, 0x09, 0x10, 0x27, 0xE8, 0x03, 0, 0, 0x70, 0x17, 0, 0, 8, 5 }, f.StandIn.Written(0xE4));
            // "Enabled" becomes 1.
            Assert.Equal(new byte[] { 25, 50, 75, 90, 1 }, f.StandIn.Written(0x43));
        }

        [Fact]
        public async Task S22RGBTouchWritesEverySection()
        {
            var dev = await f.Connected<S22RGBTouch.Device>();
            string anim = "Intensity Sweep,3,5,Med,Low,Fast,SOS,CCW,Pulsed,0,Steady,3,5,0,0,Fast,0,CW,Off,0," + Rep("0", 140) + ",1,4";

            Assert.True(dev.Configure($"305419896,7,1,300:{anim}:{Rep("0", 48)}:{Rep("0", 55)}:{Rep("0", 18)}:{Rep("0", 128)}"));

            Assert.Equal(TouchConfig, f.StandIn.Written(0x3D));
            byte[] sent = f.StandIn.Written(0xC1);
            // 66 bytes: 16 blocks of 4 bytes, then 2 bytes.
            Assert.Equal(16 * 4 + 2, sent.Length);
            // Animation names past index 3 are sent 3 higher: "Intensity Sweep" (4) goes out as 7.
            Assert.Equal(new byte[] { 7, 0x53, 0x91, 0x2B }, sent.Take(4));
            // Brightness and pattern fields that name no option leave their bits 0, not the colour or speed bits.
            Assert.Equal(new byte[] { 1, 0x53, 0x80, 0 }, sent.Skip(4).Take(4));
            // The two trailing bytes are the ",1,4" that end the animation string.
            Assert.Equal(new byte[] { 1, 4 }, sent.Skip(16 * 4));
        }

        [Fact]
        public async Task TL100DayLightSendsEachObjectWithItsOwnData()
        {
            var dev = await f.Connected<TL100DayLightDev.Device>();

            // The string the view model's segment tower-light write builds, trailing ':' included.
            Assert.True(dev.Configure("Mode;0:DisSegModeConfig;1,2,4,8:Seg1Config;41,17,6:Seg2Config;0,0,0:Seg3Config;0,0,0:Seg4Config;0,0,0:DisInputConfig;0,0:AudioSelectConfig;4,38:"));

            // Mode maps to 0xC7 in the driver's name table. The trailing ':' gives an empty last
            // entry, whose name maps to 0x00, so that entry is skipped.
            Assert.Equal(new byte[] { 0 }, f.StandIn.Written(0xC7));
            Assert.Equal(new byte[] { 1, 2, 4, 8 }, f.StandIn.Written(0xE6));
            Assert.Equal(new byte[] { 41, 17, 6 }, f.StandIn.Written(0xB1));
            Assert.Equal(new byte[] { 4, 38 }, f.StandIn.Written(0x5B));

            // A value that does not parse: that object is not sent, the others are, and the write reports failure.
            Assert.False(dev.Configure("Mode;x:Seg1Config;1,2,3"));
            // 0xC7 still holds { 0 } from the first call, because "Mode;x" fails byte.Parse and is
            // never sent.
            Assert.Equal(new byte[] { 0 }, f.StandIn.Written(0xC7));
            Assert.Equal(new byte[] { 1, 2, 3 }, f.StandIn.Written(0xB1));
        }

        // A device that does not answer: the write reports failure.
        [Fact]
        public async Task TL100DriversReportAWriteTheDeviceDoesNotAnswer()
        {
            var dayLight = new TL100DayLightDev.Device();
            // Connect fails because the verify request gets no valid reply.
            Assert.False(await f.Connect(dayLight, f.SilentPortName));
            // The message still goes out, but no good reply comes back, so ConfigureDevice returns
            // false.
            Assert.False(dayLight.Configure("Mode;0"));

            var pro = new TL100ProDev.Device();
            Assert.False(await f.Connect(pro, f.SilentPortName));
            Assert.False(pro.Configure("Mode;0"));
        }

        [Fact]
        public async Task TL100ProSendsEachObjectWithItsOwnData()
        {
            var dev = await f.Connected<TL100ProDev.Device>();

            // GenSegConfig has no entry in the TL100DayLight name table, so this write only fits
            // the Pro driver.
            Assert.True(dev.Configure("Mode;2:GenSegConfig;3,1:Seg2Config;9,8,7"));

            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0xC7));
            Assert.Equal(new byte[] { 3, 1 }, f.StandIn.Written(0xB0));
            Assert.Equal(new byte[] { 9, 8, 7 }, f.StandIn.Written(0xB2));
        }

        [Fact]
        public async Task TL50ProSel2WritesProcessVisSections()
        {
            var dev = await f.Connected<TL50ProSel2.Device>();
            string signals = "3,1,20,Scroll,5,7,Med,Low,Fast,SOS,Down,High,1,0,Jingle," + Rep("0,Off,0,0,High,High,Slow,Normal,Up,Off,0,0,Pulse", 7);

            Assert.True(dev.Configure($"305419896,1000,300:PWM/PFM Level:ProcessVis:{signals}"));

            // 305419896 is 0x12345678 and goes out as four bytes, low byte first. 1000 also takes
            // four bytes, and 300 takes two.
            Assert.Equal(new byte[] { 0x78, 0x56, 0x34, 0x12, 0xE8, 0x03, 0, 0, 0x2C, 0x01 }, f.StandIn.Written(0x3D));
            Assert.Equal(new byte[] { 2, 0 }, f.StandIn.Written(0xC7));
            // 50 bytes: 8 for the first signal, then 6 zero bytes for each of the 7 repeated
            // signals.
            Assert.Equal(new byte[] { 3, 1, 20, 6, 0x75, 0x91, 0x7B, 0x10 }.Concat(new byte[7 * 6]), f.StandIn.Written(0xC9));
        }

        // A signal time that is no number: the signals are still sent, but the write reports failure.
        [Fact]
        public async Task TL50ProSel2ReportsASignalValueThatDoesNotParse()
        {
            var dev = await f.Connected<TL50ProSel2.Device>();
            string signals = "3,1,x,Scroll,5,7,Med,Low,Fast,SOS,Down,High,1,0,Jingle," + Rep("0,Off,0,0,High,High,Slow,Normal,Up,Off,0,0,Pulse", 7);

            // The only difference from the string in the test above is "x" in place of "20".
            Assert.False(dev.Configure($"305419896,1000,300:PWM/PFM Level:ProcessVis:{signals}"));
        }

        [Fact]
        public async Task WLS27ProSendsEachObjectWithItsOwnData()
        {
            var dev = await f.Connected<WLS27ProDev.Device>();

            // The same "Name;v1,v2" form as the TL100DayLight driver, and DisSegModeConfig again
            // maps to 0xE6.
            Assert.True(dev.Configure("Mode;1:Seg1Config;5,6,7:DisSegModeConfig;16,32"));

            Assert.Equal(new byte[] { 1 }, f.StandIn.Written(0xC7));
            Assert.Equal(new byte[] { 5, 6, 7 }, f.StandIn.Written(0xB1));
            Assert.Equal(new byte[] { 16, 32 }, f.StandIn.Written(0xE6));
        }
    }
}
