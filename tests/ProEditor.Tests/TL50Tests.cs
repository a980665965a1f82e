using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TL50SelectLib;
using Xunit;

namespace ProEditor.Tests
{
    public class TL50PersistTests
    {
        // Every field of a TL50Persist is reachable through its public GaldeNoObject and GaldeNoData fields.
        private static GaldeNoData[] Fields(object persist)
        {
            // A public field holding a GaldeNoObject adds its Data items in their order. Every
            // other public field is cast straight to GaldeNoData.
            return persist.GetType().GetFields()
                .SelectMany(f => f.GetValue(persist) is GaldeNoObject o ? o.Data.ToArray() : new[] { (GaldeNoData)f.GetValue(persist) })
                .ToArray();
        }

        [Theory]
        [InlineData(typeof(TL50RGBLib.TL50Persist))]
        [InlineData(typeof(TL50SelectLib.TL50Persist))]
        public void StoredFileLoadsBackIntoANewOne(Type persistType)
        {
            string path = Path.GetTempFileName();
            try
            {
                GaldeNoConfiguration stored = (GaldeNoConfiguration)Activator.CreateInstance(persistType);
                GaldeNoData[] fields = Fields(stored);
                // Four fields of different kinds get non-default values, so a load that silently
                // kept the defaults would fail the comparison below.
                fields.First(d => d.Name == "Custom Intensity").Value = 40;
                fields.First(d => d.Name == "Segment 2 Color 1").Value = 9;
                fields.First(d => d.Name == "Thresh 3 Percent").Value = 75;
                fields.First(d => d.Name == "PFM High Freq dHz").Value = 90000;
                // The file must be stored before the path-taking constructor reads it back.
                Assert.True(stored.Store(path));

                GaldeNoConfiguration loaded = (GaldeNoConfiguration)Activator.CreateInstance(persistType, path);

                Assert.True(loaded.IsValid);
                // The comparison covers the whole field list in order, so untouched defaults must
                // survive the round trip as well.
                Assert.Equal(fields.Select(d => d.Value), Fields(loaded).Select(d => d.Value));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ValueOutOfRangeIsNotLoaded()
        {
            string path = Path.GetTempFileName();
            try
            {
                new TL50SelectLib.TL50Persist().Store(path);
                // Rewrites the stored Custom Intensity from 100 to 101. The asserts below show
                // that this one step past the default makes the whole load invalid, and that the
                // field keeps 100.
                File.WriteAllText(path, File.ReadAllText(path).Replace("name=\"Custom Intensity\" value=\"100\"", "name=\"Custom Intensity\" value=\"101\""));

                TL50SelectLib.TL50Persist loaded = new TL50SelectLib.TL50Persist(path);

                Assert.False(loaded.IsValid);
                Assert.Equal(100, loaded.customIntensityData.Value);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }

    [Collection("StandIn")]
    public class TL50DriverTests
    {
        private readonly StandInFixture f;

        public TL50DriverTests(StandInFixture fixture)
        {
            f = fixture;
        }

        // Configure's sections: hardware (two uint32 and a uint16), mode, output type, then the signal block
        // (index, audible override, 8 signals); "ProcessVis" sends 0x3D, 0xC7 and 0xC9.
        private const string Head = "1000,6000,10000:Timer:ProcessVis:3,1";
        /// <summary>
        /// Little-endian: 1000 is E8 03 00 00, 6000 is 70 17 00 00, and the uint16 10000 is 10 27.
        /// </summary>
        private static readonly byte[] HardwareBytes = { 0xE8, 0x03, 0, 0, 0x70, 0x17, 0, 0, 0x10, 0x27 };

        // Signal: Flash, darkness 2, brightness 9, Med/Low, Fast | SOS, direction 1, Pulsed, shift 1, reserved 0
        // -> type 02, 0x92, 0x01 | 0x02 << 3 | 0x02 << 6 = 0x91, 0x03 | 0x08 | 0x20 | 0x40 = 0x6B.
        private static string Signals(string signal) => Head + string.Concat(Enumerable.Repeat("," + signal, 8));
        /// <summary>
        /// The block starts with index 3 and audible override 1 from Head, followed by eight copies
        /// of the per-signal bytes.
        /// </summary>
        private static byte[] SignalBytes(params byte[] signal) => new byte[] { 3, 1 }.Concat(Enumerable.Repeat(signal, 8).SelectMany(s => s)).ToArray();

        [Fact]
        public async Task TL50ProConfigureWritesTheString()
        {
            TL50RGBLib.Device dev = new TL50RGBLib.Device();
            Assert.True(await f.Connect(dev));

            Assert.True(dev.Configure(Signals("Flash,2,9,Med,Low,Fast,SOS,CW,Pulsed,1,0")));

            Assert.Equal(HardwareBytes, f.StandIn.Written(0x3D));
            Assert.Equal(new byte[] { 1, 0 }, f.StandIn.Written(0xC7));
            // CW here and Down in the Select test both give 0x6B, since each stands for direction
            // 1.
            Assert.Equal(SignalBytes(0x02, 0x92, 0x91, 0x6B), f.StandIn.Written(0xC9));
        }

        [Fact]
        public async Task TL50ProSelectConfigureWritesTheString()
        {
            TL50SelectLib.Device dev = new TL50SelectLib.Device();
            Assert.True(await f.Connect(dev));

            // A Select signal has a 12th field, its audible configuration byte.
            Assert.True(dev.Configure(Signals("Flash,2,9,Med,Low,Fast,SOS,Down,Pulsed,1,0,5")));

            Assert.Equal(HardwareBytes, f.StandIn.Written(0x3D));
            Assert.Equal(new byte[] { 1, 0 }, f.StandIn.Written(0xC7));
            // Each Select signal carries a fifth byte, 0x05, taken from its 12th field.
            Assert.Equal(SignalBytes(0x02, 0x92, 0x91, 0x6B, 0x05), f.StandIn.Written(0xC9));
        }
    }
}
