/*
 * Tests ProEditor outside its windows across four areas: checksums on saved and shipped
 * configuration files, CorrectDevice and factory restore against the fixture's device, bit packing
 * of the internal config structs, and the offline device catalogue. TestDeviceVM is the minimal
 * DeviceVMBase the file and device tests call into. The device tests set the static ViewModelBase
 * fields in their constructor, so every call shares that connection config and device.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using CommsLib;
using LiquidTechnologies.Runtime;
using ProEditor.Model;
using ProEditor.ViewModels;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// A device page with nothing of its own, recording what the base hands to the page after a
    /// factory restore.
    /// </summary>
    public class TestDeviceVM : DeviceVMBase
    {
        /// <summary>
        /// One entry per DeviceFactoryConfigCleanup call: performRead and statusText joined by a
        /// space.
        /// </summary>
        public List<string> Cleanups { get; } = new List<string>();

        public TestDeviceVM() : base("Test")
        {
        }

        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            Cleanups.Add(performRead + " " + statusText);
        }
    }

    public class ProEditorConfigFileTests
    {
        private readonly TestDeviceVM vm = new TestDeviceVM();

        internal static string RepoPath(params string[] parts)
        {
            string dir = AppContext.BaseDirectory;
            // Climbs from the test binary's folder through its parents until one holds
            // ProEditor.sln, then resolves the parts under its ProEditor folder.
            while (!File.Exists(Path.Combine(dir, "ProEditor.sln")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(new[] { dir, "ProEditor" }.Concat(parts).ToArray());
        }

        // What every SaveConfig does: fill the template, write it, declare ISO-8859-1 and append the checksum line.
        [Fact]
        public void SavedConfigurationIsAcceptedAndAHandEditIsRefused()
        {
            string path = Path.GetTempFileName();
            try
            {
                tns.ProEditorConfig config = new tns.ProEditorConfig();
                config.FromXmlFile(RepoPath("Templates", "ProEditorConfigTemplate.xml"), DeviceVMBase.myLibraryBContext);
                config.DeviceConfig.FirmwareID.Value = 241733;
                config.ToXmlFile(path, false, Formatting.Indented, Encoding.UTF8, EOLType.LF, DeviceVMBase.myLibraryBContext);
                List<string> lines = File.ReadLines(path).ToList();
                lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                // The checksum covers the lines ended by CRLF, the form File.WriteAllLines gives
                // on Windows, and is appended as the last line.
                lines.Add(vm.GetChecksumString(string.Join("\r\n", lines) + "\r\n"));
                File.WriteAllLines(path, lines);

                Assert.True(vm.CompareChecksums(path));

                // Changing one digit of the firmware ID makes the stored checksum stale.
                File.WriteAllText(path, File.ReadAllText(path).Replace("241733", "241734"));
                Assert.False(vm.CompareChecksums(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EveryOfflineConfigurationLoadsAndPassesItsChecksum()
        {
            // Each non-public static Resources property named Offline_ holds a file name under
            // OfflineConfigs.
            List<string> names = typeof(DeviceVMBase).Assembly.GetType("ProEditor.Properties.Resources", true)
                .GetProperties(BindingFlags.NonPublic | BindingFlags.Static)
                .Where(p => p.Name.StartsWith("Offline_")).Select(p => (string)p.GetValue(null)).ToList();

            Assert.Equal(22, names.Count);
            foreach (string name in names)
            {
                string path = RepoPath("OfflineConfigs", name);
                tns.ProEditorConfig config = new tns.ProEditorConfig();
                config.FromXmlFile(path, DeviceVMBase.myLibraryBContext);
                Assert.True(vm.CompareChecksums(path), name);
                Assert.NotEqual(0u, config.DeviceConfig.FirmwareID.Value);
                Assert.Equal(16, config.ColorConfig.ColorCol.Count);
            }
        }

        // Pages 34 and 35 (K50ProTouchDispAnalogPwmPfmVM, K50ProTouchDispAnalogOutputVM) list the four legacy
        // configurations. Their LoadConfig reads these sections, parses the wire mode as a number, looks the logic
        // mode up among those both wirings offer, and the advanced settings take the sensitivity as 1 to 3.
        [Fact]
        public void EveryLegacyConfigurationHoldsWhatTheAnalogPagesRead()
        {
            string[] paths = Directory.GetFiles(RepoPath("LegacyConfigs"));
            Assert.Equal(4, paths.Length);
            foreach (string path in paths)
            {
                tns.ProEditorConfig config = new tns.ProEditorConfig();
                config.FromXmlFile(path, DeviceVMBase.myLibraryBContext);
                Assert.True(vm.CompareChecksums(path), path);
                Assert.Equal(243057u, config.DeviceConfig.FirmwareID.Value);
                Assert.Equal(16, config.AnimConfig?.StateCol.Count);
                Assert.Equal(16, config.AnimConfigMinMaxStrDec?.StateCol.Count);
                Assert.Equal(16, config.ColorConfig?.ColorCol.Count);
                Assert.NotNull(config.CustomConfig);
                Assert.NotNull(config.K50OperationModeConfig);
                Assert.NotNull(config.K50DisplayConfig);
                Assert.NotNull(config.SenseConfig?.LatchPersist);
                Assert.InRange(config.SenseConfig.TouchSensitivity.Value, (sbyte)1, (sbyte)3);
                Assert.True(int.TryParse(config.SenseConfig.IoWireMode.Value, out _), path);
                Assert.Contains(config.SenseConfig.LogicMode.Value, new[] { "Three State Advanced Control (F2 Mode)", "Four State Full Logic" });
            }
        }
    }

    [Collection("StandIn")]
    public class ProEditorDeviceTests
    {
        private readonly StandInFixture f;
        private readonly TestDeviceVM vm = new TestDeviceVM();

        public ProEditorDeviceTests(StandInFixture fixture)
        {
            f = fixture;
            // The stand-in's firmware ID, and its major version (1) with another minor one.
            ViewModelBase._mainDeviceConfig = new ConnectionConfig { DeviceAddress = StandInFixture.Address, FirmwareID = StandInFixture.FirmwareID.ToString(), FirmwareVersion = "1.2" };
            // The first test connects this driver's TheDevice to the fixture.
            ViewModelBase._mainDevice = new ConnDevice("K100ProDisp");
        }

        private static void Link(string port)
        {
            // Each call re-points the shared comms interface, so later calls in a test go to the
            // new port.
            ViewModelBase._commsInterface.ConfigureComms(Comms.TimeoutPolicy.BothRXAndTX, 15, port, Comms.ConnectionType.Serial, 0, 19200, 1000, Parity.None, CancellationToken.None);
        }

        [Fact]
        public async Task CorrectDeviceComparesFirmwareIDAndMajorVersionOfTheConnectedDevice()
        {
            Link(f.PortName);
            // No device connected: nothing is asked.
            Assert.Null(vm.CorrectDevice());

            Assert.True(await f.Connect(ViewModelBase._mainDevice.TheDevice));
            Assert.True(vm.CorrectDevice("read"));

            // 1.2 against the device's 1.0 passed, so only the major part counts; 2.0 differs in
            // it.
            ViewModelBase._mainDeviceConfig.FirmwareVersion = "2.0";
            Assert.False(vm.CorrectDevice());

            // On the silent port nothing answers, and the result is null again.
            Link(f.SilentPortName);
            Assert.Null(vm.CorrectDevice());
        }

        [Fact]
        public void RestoreDeviceFactoryConfigTellsThePageWhetherTheDeviceTookIt()
        {
            Link(f.PortName);
            vm.RestoreDeviceFactoryConfig();
            Link(f.SilentPortName);
            vm.RestoreDeviceFactoryConfig();

            // One cleanup per restore: performRead true after the answered restore, false after
            // the silent one.
            Assert.Equal(new[] { "True Factory Restore Success", "False Factory Restore Failure" }, vm.Cleanups);
        }
    }

    public class ProEditorPackingTests
    {
        // The structs and PrimitiveConversion are internal to ProEditor: reached by name.
        private static object Pack(string method, string structName, params (string Field, uint Value)[] fields)
        {
            Assembly proEditor = typeof(DeviceVMBase).Assembly;
            Type type = proEditor.GetType("ProEditor.ViewModels." + structName, true);
            object value = Activator.CreateInstance(type);
            // Each field is set with a boxed uint, so every named field must be declared uint.
            foreach ((string field, uint v) in fields)
                type.GetField(field).SetValue(value, v);
            // Finds the named PrimitiveConversion method and closes it over the struct type.
            MethodInfo pack = proEditor.GetType("ProEditor.ViewModels.PrimitiveConversion", true).GetMethod(method).MakeGenericMethod(type);
            try
            {
                return pack.Invoke(null, new[] { value });
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps thrown exceptions; rethrowing the inner one lets Assert.Throws see
                // OverflowException itself.
                throw e.InnerException;
            }
        }

        // The K50 Pro state word: fields from bit 0 up in declaration order (8,4,4,3,3,2,3,1,2,2 bits).
        [Fact]
        public void ToIntPacksTheFieldsFromTheLowestBitInDeclarationOrder()
        {
            int packed = (int)Pack("ToInt", "K50AnimConfig", ("Animation", 0xA5), ("Color1", 0x3), ("Color2", 0xC), ("ColorIntensity1", 5),
                ("ColorIntensity2", 2), ("Speed", 1), ("Pattern", 6), ("Direction", 1), ("Audible", 3));

            // The widths give offsets 0, 8, 12, 16, 19, 22, 24, 27 and 28, and the result here is
            // 0x3E55C3A5. The last 2-bit field is left zero.
            Assert.Equal(0xA5 | 0x3 << 8 | 0xC << 12 | 5 << 16 | 2 << 19 | 1 << 22 | 6 << 24 | 1 << 27 | 3 << 28, packed);
        }

        // A K50 Pro Select state takes 40 bits: the colour-1 share sits in bits 32-38. A share not in the list is
        // stored as uint.MaxValue and is cut to its 7 bits, leaving the bit above it clear.
        [Fact]
        public void ToLongCutsEachValueToItsFieldAndGoesPast32Bits()
        {
            long packed = (long)Pack("ToLong", "K50ProSelectStateConfig", ("Animation", 0xF), ("Color2", 0x11), ("Color1Percent", uint.MaxValue));

            // Animation sits at bit 0, Color2 at bit 16 and the 0x7F share at bits 32 to 38; bit
            // 39 stays clear.
            Assert.Equal(0xFL | 0x11L << 16 | 0x7FL << 32, packed);
        }

        [Fact]
        public void ToByteTakesEightBitsAndThrowsPastThem()
        {
            // Colour in bits 0-3, intensity in bits 4-6, sync in bit 7: 0x9 | 0x30 | 0x80 gives
            // 0xB9.
            Assert.Equal((byte)(0x9 | 3 << 4 | 1 << 7), Pack("ToByte", "SegmentGenConfigHeader", ("BackgroundColor", 0x9), ("BackgroundIntensity", 3), ("AnimationSync", 1)));
            // For this header, a value of 1 in AudibleVolume is enough for ToByte to throw.
            Assert.Throws<OverflowException>(() => Pack("ToByte", "TL50ProSelect2SegmentAudibleConfigHeader", ("AudibleVolume", 1)));
        }
    }

    public class ProEditorCatalogueTests
    {
        // Two models share device index 13; only the pair with the type index tells them apart.
        [Fact]
        public void EachModelHasItsOwnDeviceAndTypeIndexPair()
        {
            List<OfflineDevice> devices = SupportedDevices.GetOfflineDevices();

            // Any repeated pair would make the distinct count smaller than the device count.
            Assert.Equal(devices.Count, devices.Select(d => (d.DeviceIndex, d.TypeIndex)).Distinct().Count());
            Assert.All(devices, d => Assert.NotNull(d.DeviceInfo));
        }

        // The analog pages look for device index 34 or 35: the K50 I/O variants carry their own.
        [Fact]
        public void VariantsCarryTheirOwnDeviceIndex()
        {
            OfflineDevice k50IO = SupportedDevices.GetOfflineDevices().Single(d => d.Name == "K50 I/O Touch Control with Display");

            // Each variant's name with its own device and type index, in this order.
            Assert.Equal(new[] { ("Analog", 35, 0), ("Pick", 33, 0), ("Pulse", 34, 0) }, k50IO.DeviceInfo.Select(i => (i.Name, i.DeviceIndex, i.TypeIndex)));
        }
    }
}
