using System;
using System.Linq;
using System.Threading.Tasks;
using SensonixIFCs;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// Write and read jobs of the eight drivers ConnDevice builds that no view model drives, against the stand-in,
    /// through their two implementations: WLS15ProDev, and K50OptoTouch as K30ProTouchDev (the others derive from
    /// these). Each writes text in the layout its ReadConfiguration builds and reads the same text back.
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

        public static TheoryData<Type, string, byte, byte[]> Writes => new TheoryData<Type, string, byte, byte[]>
        {
            { typeof(WLS15ProDev.Device), "Mode;2:DisInputConfig;1,0:DisSegModeConfig;3:GenSegConfig;0,1,2,3:Seg1Config;1,0,255:TimerConfig;10,0:PwmPfmConfig;7,8",
                0xB1, new byte[] { 1, 0, 255 } },
            { typeof(K30ProTouchDev.Device), Colors + ":1", 0xC4, ColorBytes },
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
