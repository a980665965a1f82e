using System;
using System.Linq;
using System.Threading.Tasks;
using SensonixIFCs;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// Connect, write and read jobs of the eight drivers ConnDevice builds that no view model drives, against the
    /// stand-in. Each writes text in the layout its ReadConfiguration builds and reads the same text back.
    /// </summary>
    [Collection("StandIn")]
    public class NewDriverTestsB
    {
        private readonly StandInFixture f;

        public NewDriverTestsB(StandInFixture fixture)
        {
            f = fixture;
        }

        private static string Repeat(string s, int n)
        {
            return string.Join(",", Enumerable.Repeat(s, n));
        }

        // 32 colour words (the first 1000, sent E8 03) and 16 single bytes: the colour section of 016 and 015.
        private static readonly string Colors = "1000," + Repeat("0", 31) + "," + Repeat("7", 16);
        private static readonly byte[] ColorBytes = new byte[] { 0xE8, 0x03 }.Concat(new byte[62]).Concat(Enumerable.Repeat((byte)7, 16)).ToArray();

        [Theory]
        [InlineData(typeof(WLS15ProDev.Device))]
        [InlineData(typeof(K30ProTouchDev.Device))]
        [InlineData(typeof(CL50SelectLib.Device))]
        [InlineData(typeof(K50AudibleIndicatorDev.Device))]
        [InlineData(typeof(LCA130TProDev.Device))]
        [InlineData(typeof(BeldeRex.Device))]
        [InlineData(typeof(ProLC252.Device))]
        [InlineData(typeof(K50PSToFProDev.Device))]
        public async Task ConnectsToTheStandIn(Type driver)
        {
            Assert.True(await f.Connect((IDevice)Activator.CreateInstance(driver)));
        }

        public static TheoryData<Type, string, byte, byte[]> Writes => new TheoryData<Type, string, byte, byte[]>
        {
            { typeof(WLS15ProDev.Device), "Mode;2:DisInputConfig;1,0:DisSegModeConfig;3:GenSegConfig;0,1,2,3:Seg1Config;1,0,255:TimerConfig;10,0:PwmPfmConfig;7,8",
                0xB1, new byte[] { 1, 0, 255 } },
            { typeof(ProLC252.Device), "Mode;4:DisInputConfig;0,1:GenSegConfig;1:Seg1Config;2,3:PosModeConfig;1,0,200,0:PosModBaseConfig;5:PwmPfmConfig;6",
                0xBB, new byte[] { 1, 0, 200, 0 } },
            { typeof(LCA130TProDev.Device), "DisInputConfig;1,1:DisSegModeConfig;2,2:DisRunModeConfig;1,2,3,4:Mode;0:AudioSelectConfig;3,53",
                0x5B, new byte[] { 3, 53 } },
            { typeof(BeldeRex.Device), "Mode;1:DisInputConfig;0,0:Seg1Config;1:Seg2Config;2:Seg3Config;3:Seg4Config;4,5:AudioSelectConfig;0,16",
                0xB4, new byte[] { 4, 5 } },
            { typeof(K30ProTouchDev.Device), Colors + ":1", 0xC4, ColorBytes },
            { typeof(K50PSToFProDev.Device), Colors + ":1,2,3", 0x50, new byte[] { 1, 2, 3 } },
            { typeof(K50AudibleIndicatorDev.Device), "1,2,3,4,5,6,7,8", 0xC1, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 } },
            { typeof(CL50SelectLib.Device), "305419896,1,1000:1,2,3,4,5,6:2",
                0x3D, new byte[] { 0x78, 0x56, 0x34, 0x12, 1, 0, 0, 0, 0xE8, 0x03 } },
        };

        [Theory]
        [MemberData(nameof(Writes))]
        public async Task WritesTheTextItReadsBack(Type driver, string config, byte writeCommand, byte[] data)
        {
            IDevice dev = (IDevice)Activator.CreateInstance(driver);
            Assert.True(await f.Connect(dev));
            Assert.True(dev.Configure(config));
            Assert.Equal(data, f.StandIn.Written(writeCommand));
            Assert.Equal(config, dev.ReadConfiguration());
        }

        // An unknown record name (table drivers) or a wrong number of sections (the others) sends nothing.
        [Theory]
        [InlineData(typeof(WLS15ProDev.Device), "Mode;99:Seg9Config;1", 0xC7)]
        [InlineData(typeof(CL50SelectLib.Device), "1,2,3:4", 0x3D)]
        public async Task RejectsTextOfAnotherLayoutWithoutSending(Type driver, string config, byte writeCommand)
        {
            IDevice dev = (IDevice)Activator.CreateInstance(driver);
            Assert.True(await f.Connect(dev));
            byte[] before = f.StandIn.Written(writeCommand);
            Assert.False(dev.Configure(config));
            Assert.Equal(before, f.StandIn.Written(writeCommand));
        }
    }
}
