/*
 * Runs each driver's Configure against the shared fixture and compares the bytes recorded per
 * command with expected frames. A test connects a driver with f.Connected and passes one
 * configuration string, split by the separators that driver parses. It asserts that Configure
 * returns true, then reads f.StandIn.Written for each command. A test that needs another device
 * version runs inside f.WithVersion and reads the frames from the device handed to its callback.
 * The helpers build the strings and arrays from repeated parts, so 15, 16 or 32 identical states
 * stay short.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// Connect and write jobs of drivers 002-014 against the stand-in (version 1.0, so no optional features, unless a test runs it at another version).
    /// The strings follow the view model that writes the device where there is one (003, 009, 014), else the
    /// layout the driver's Configure parses.
    /// </summary>
    [Collection("StandIn")]
    public class DriverTestsA
    {
        /// <summary>
        /// Six 0xFF bytes that several expected 0xC1 frames carry between the repeated states and
        /// the trailing values.
        /// </summary>
        private static readonly byte[] Ff6 = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        private readonly StandInFixture f;

        public DriverTestsA(StandInFixture fixture)
        {
            f = fixture;
        }

        /// <summary>
        /// Joins n copies of s. For example, Repeat("0", 3) gives "0,0,0", and a separator of ";_,"
        /// gives the SD50Pro state layout.
        /// </summary>
        private static string Repeat(string s, int n, string separator = ",")
        {
            return string.Join(separator, Enumerable.Repeat(s, n));
        }

        /// <summary>
        /// Concatenates the parts in order into one array, so a whole expected frame can be
        /// compared at once.
        /// </summary>
        private static byte[] Bytes(params IEnumerable<byte>[] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        /// <summary>
        /// Gives n copies of bytes back to back. For example, Repeat({1, 2}, 2) gives 1, 2, 1, 2.
        /// </summary>
        private static IEnumerable<byte> Repeat(byte[] bytes, int n)
        {
            return Enumerable.Repeat(bytes, n).SelectMany(b => b);
        }

        // K90Pro's Configure shows a message box, so connecting is its one job that runs here.
        [Fact]
        public async Task K90ProConnectsToTheStandIn()
        {
            await f.Connected<K90Pro.Device>();
        }

        [Fact]
        public async Task SD50ProWritesModeDisplaySequenceAndStates()
        {
            SD50ProDev.Device dev = await f.Connected<SD50ProDev.Device>();
            // Truth-table mode: the level, timer and pulse sections are parsed but not sent.
            string states = "Off;_,0;_,0;_,High;_,High;_,Standard;_,Normal;_,ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789;_,Off;_,"
                + Repeat("Flash;_,3;_,5;_,Low;_,Custom;_,Fast;_,Random;_,HI;_,Siren", 15, ";_,");
            // Sections are split by "|-:". The first, 0, comes back as the single 0xB1 byte, and
            // 1,2,3,5 comes back unchanged as the 0xC3 frame.
            Assert.True(dev.Configure("0|-:Black,Low,Toward Connector,Fast,On,Left,Center,Enabled|-:|-:|-:|-:1,2,3,5|-:" + states));

            Assert.Equal(new byte[] { 0 }, f.StandIn.Written(0xB1));
            Assert.Equal(new byte[] { 0xD5, 0x25 }, f.StandIn.Written(0xBE));
            Assert.Equal(new byte[] { 1, 2, 3, 5 }, f.StandIn.Written(0xC3));
            // 3 state bytes and 29 text bytes per state, a longer text cut to 29; no audio byte below version 1.3.
            byte[] state = Bytes(new byte[] { 0x32, 0x72, 0x45, (byte)'H', (byte)'I' }, new byte[27]);
            // The text has 36 characters and only the first 29 are written. Each state is 5 + 27 =
            // 32 bytes, so the frame is 3 + 29 + 15 × 32 = 512 bytes.
            Assert.Equal(Bytes(new byte[] { 0x00, 0x08, 0x00 }, "ABCDEFGHIJKLMNOPQRSTUVWXYZ012".Select(c => (byte)c), Repeat(state, 15)),
                f.StandIn.Written(0xC1));
        }

        // Version 1.10 is above 1.3, so the pulse frame carries its last byte.
        [Fact]
        public async Task SD50ProAtVersion1_10WritesThePulseByte()
        {
            await f.WithVersion(0x1A, async standIn =>
            {
                SD50ProDev.Device dev = await f.Connected<SD50ProDev.Device>();
                string states = "Off;_,0;_,0;_,High;_,High;_,Standard;_,Normal;_,;_,Off;_,"
                    + Repeat("Flash;_,3;_,5;_,Low;_,Custom;_,Fast;_,Random;_,HI;_,Siren", 15, ";_,");
                Assert.True(dev.Configure("4|-:Black,Low,Toward Connector,Fast,On,Left,Center,Enabled|-:|-:|-:1,0,0,10000,1000,6000,3|-:1,2,3,5|-:" + states));

                // Fields go out low byte first. The two 1-byte values 1 and 0 come first. Then
                // come 0 and 10000 in two bytes each (0x2710 as 0x10, 0x27), then 1000 and 6000 in
                // four bytes each (0x03E8 as 0xE8, 0x03, 0, 0), and finally 3.
                Assert.Equal(new byte[] { 1, 0, 0, 0, 0x10, 0x27, 0xE8, 0x03, 0, 0, 0x70, 0x17, 0, 0, 3 }, standIn.Written(0xE4));
            });
        }

        [Fact]
        public async Task K100IndicatorWritesItsStates()
        {
            K100IndicatorDev.Device dev = await f.Connected<K100IndicatorDev.Device>();
            // Thirteen leading fields, 15 states of 13 fields and three trailing values. The
            // expected frame is 9 + 15 × 9 + 6 + 4 = 154 bytes.
            Assert.True(dev.Configure("Off,0,0,Hi,Hi,Standard,Normal,CW,0,Off,Off,Continuous 1,0,"
                + Repeat("Flash,3,5,Low,Med,Fast,SOS,CW,127,Pattern,High,Jingle,127", 15) + ",100,10,121"));

            byte[] state = { 0x72, 0x0A, 0, 0, 127, 0, 0x43, 0x25, 0x27 };
            Assert.Equal(Bytes(new byte[] { 0x10, 0x01, 0, 0, 0, 0, 0, 0, 0x18 }, Repeat(state, 15), Ff6, new byte[] { 100, 10, 121, 0 }),
                f.StandIn.Written(0xC1));
        }

        // From version 1.1 the pulse input goes out too; a range count of 3 enables the first three ranges.
        [Fact]
        public async Task K100IndicatorWithPulseInputEnablesAsManyRangesAsItsCount()
        {
            await f.WithVersion(0x11, async standIn =>
            {
                K100IndicatorDev.Device dev = await f.Connected<K100IndicatorDev.Device>();
                Assert.True(dev.Configure("Off,0,0,Hi,Hi,Standard,Normal,CW,0,Off,Off,Continuous 1,0,"
                    + Repeat("Flash,3,5,Low,Med,Fast,SOS,CW,127,Pattern,High,Jingle,127", 15) + ",100,10,121"
                    + ":1:0,0,0,10000,1000,6000,0,0:10,20,30," + Repeat("0", 13) + ",3"));

                // Each of the 16 ranges takes two bytes: its value shifted left one, with the low
                // bit set when its index is below the count of 3, then its index shifted left one.
                // For example, range 0 with value 10 gives 21, 0; range 3 with value 0 gives 0, 6.
                Assert.Equal(Bytes(new byte[] { 21, 0, 41, 2, 61, 4 }, Enumerable.Range(3, 13).SelectMany(i => new byte[] { 0, (byte)(i << 1) })),
                    standIn.Written(0xE5));
            });
        }

        [Fact]
        public async Task CTL50WritesItsSegmentModeFrames()
        {
            CTL50.Device dev = await f.Connected<CTL50.Device>();
            // Ten segments of 14 fields each, alike except for the last two: 6 × i and 6.
            string segments = string.Join(",", Enumerable.Range(0, 10).Select(i => $"Chase,SOS,3,Low,5,Custom,Fast,Smooth Tail,Backward,20,Siren,High,{6 * i},6"));
            string discrete = string.Join(",", Enumerable.Range(0, 10).Select(i => 1 << i));
            // Sections: mode, segment, run, level, position, timer, pulse, input, discrete segment.
            Assert.True(dev.Configure($"2:3,4,2,1,{segments}::::::1,2:{discrete}"));

            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0xC7));
            Assert.Equal(new byte[] { 1, 2 }, f.StandIn.Written(0xE5));
            Assert.Equal(new byte[] { 3, 4, 2, 1 }, f.StandIn.Written(0xB0));
            for (int i = 0; i < 10; i++)
                Assert.Equal(new byte[] { 0, 0, 0x66, 0x23, 0x85, 0x95, 0xDA, (byte)(6 * i), 6 }, f.StandIn.Written((byte)(0xB1 + i)));
            // Each discrete value 1 << i goes out as two bytes, low first. For example, i = 9
            // gives 512 as 0, 2.
            Assert.Equal(Enumerable.Range(0, 10).SelectMany(i => new[] { (byte)(1 << i), (byte)(1 << i >> 8) }), f.StandIn.Written(0xE6));
        }

        [Fact]
        public async Task K100ProBasicRGBWritesItsPulseModeFrames()
        {
            K100ProBasicRGB.Device dev = await f.Connected<K100ProBasicRGB.Device>();
            string ranges = string.Join(",", Enumerable.Range(0, 16).Select(i => i * 5)) + ",3";
            Assert.True(dev.Configure("1:" + Repeat("Flash,CCW,SOS,Fast,Pattern,2,4,3,Low,5,Custom,High,Jingle", 16)
                + ":1,0,500,9000,2000,50000,3,4:" + ranges));

            Assert.Equal(new byte[] { 1 }, f.StandIn.Written(0xB1));
            Assert.Equal(Bytes(Repeat(new byte[] { 0x72, 0x0A, 0, 0, 2, 4, 0x43, 0x85, 0x27 }, 16), Ff6, new byte[] { 0, 0x64, 0x0A, 0 }),
                f.StandIn.Written(0xC1));
            // Same layout as the SD50Pro pulse frame: 500 as 0xF4, 0x01 and 9000 as 0x28, 0x23 in
            // two bytes each, 2000 and 50000 in four bytes each, then 3 and 4.
            Assert.Equal(new byte[] { 1, 0, 0xF4, 0x01, 0x28, 0x23, 0xD0, 0x07, 0, 0, 0x50, 0xC3, 0, 0, 3, 4 }, f.StandIn.Written(0xE4));
            // Range i holds i × 5, shifted left one with the low bit set for i below the count of
            // 3. For example, i = 2 gives 21, 4 and i = 3 gives 30, 6.
            Assert.Equal(Enumerable.Range(0, 16).SelectMany(i => new[] { (byte)(i * 5 << 1 | (i < 3 ? 1 : 0)), (byte)(i << 1) }),
                f.StandIn.Written(0xE5));
        }

        [Fact]
        public async Task S15LProWritesItsStates()
        {
            S15LProDev.Device dev = await f.Connected<S15LProDev.Device>();
            Assert.True(dev.Configure("Off,0,0,Hi,Hi,Standard,Normal,CW,0,Off," + Repeat("Flash,3,5,Low,Med,Fast,SOS,CCW,90,Off", 15) + ",100,10"));

            byte[] state = { 0x72, 0x02, 0, 0, 90, 0, 0x43, 0x25 };
            // Eight leading bytes, 15 states of 8 bytes, six 0xFF bytes and 3 trailing bytes: 137
            // in all.
            Assert.Equal(Bytes(new byte[] { 0, 0x01, 0, 0, 0, 0, 0, 0 }, Repeat(state, 15), Ff6, new byte[] { 100, 10, 0 }), f.StandIn.Written(0xC1));
        }

        [Fact]
        public async Task GS60ProWritesModePulseAndStates()
        {
            GS60ProDev.Device dev = await f.Connected<GS60ProDev.Device>();
            Assert.True(dev.Configure("2:1,0,500,9000,2000,50000,8,25:" + Repeat("Flash,3,5,Low,Med,Fast,SOS,CW,90,Pattern", 16) + ",7,9"));

            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0xB0));
            Assert.Equal(new byte[] { 1, 0, 0xF4, 0x01, 0x28, 0x23, 0xD0, 0x07, 0, 0, 0x50, 0xC3, 0, 0, 8, 25 }, f.StandIn.Written(0xE4));
            // The pulse fields follow the same widths as those of K100ProBasicRGB. The states
            // section holds 16 states of 8 bytes.
            Assert.Equal(Bytes(Repeat(new byte[] { 0x72, 0x0A, 0, 0, 90, 0, 0x43, 0x25 }, 16), Ff6, new byte[] { 7, 9, 0 }), f.StandIn.Written(0xC1));
        }

        [Fact]
        public async Task K100OutdoorBeaconWritesItsStatesThenStores()
        {
            K100OutdoorBeaconDev.Device dev = await f.Connected<K100OutdoorBeaconDev.Device>();
            // Version 1.0: 11 fields and 6 bytes per state (no two-colour flash).
            Assert.True(dev.Configure(Repeat("Flash,CW,SOS,Fast,2,High,Siren,10,20,10,Low", 16) + ",5,6,7"));

            // The fields 10 and 20 appear unchanged as bytes 4 and 5 of each 6-byte state. Sixteen
            // states plus the 4 trailing bytes give 100 bytes.
            Assert.Equal(Bytes(Repeat(new byte[] { 0x72, 0x0A, 0x17, 10, 20, 0x4A }, 16), new byte[] { 5, 6, 7, 0 }), f.StandIn.Written(0xC1));
            Assert.Equal(new byte[] { 0 }, f.StandIn.Written(0xB1));
        }

        [Fact]
        public async Task K50ProIndicatorWritesItsStates()
        {
            K50ProIndicatorDev.Device dev = await f.Connected<K50ProIndicatorDev.Device>();
            Assert.True(dev.Configure(Repeat("Flash,3,5,Low,Custom,Fast,SOS,CCW,90,Pattern", 16) + ",7,9"));

            Assert.Equal(Bytes(Repeat(new byte[] { 0x72, 0x0A, 0, 0, 90, 0, 0x43, 0x85 }, 16), Ff6, new byte[] { 7, 9, 0 }), f.StandIn.Written(0xC1));
        }

        [Fact]
        public async Task K50ProTouchDisplayWritesItsStates()
        {
            K50ProTouchDispDev.Device dev = await f.Connected<K50ProTouchDispDev.Device>();
            // The colour section after ':' is not sent.
            Assert.True(dev.Configure(Repeat("Flash,3,5,Low,Med,Fast,SOS,CCW,90,Pattern", 32) + ",100,15,300:1,2,0,3"));

            // The frame holds 32 states of 8 bytes, then six 0xFF bytes, then 100 and 15 as single
            // bytes and two zeros. It ends with 300 as 0x2C, 0x01.
            Assert.Equal(Bytes(Repeat(new byte[] { 0x72, 0x0A, 0, 0, 90, 0, 0x43, 0x25 }, 32), Ff6, new byte[] { 100, 15, 0, 0, 0x2C, 0x01 }),
                f.StandIn.Written(0xC1));
        }
    }
}
