using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ProEditor.Tests
{
    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture> { }

    /// <summary>
    /// Two socat pty pairs in a temp folder: the device stand-in answers on the far end of the first pair
    /// (PortName), nobody answers on the second (SilentPortName).
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public const byte Address = 0x41;
        // The identity the stand-in answers: drivers lay out their data by the version, so the tests written for 1.0
        // expect it. It has no model name until a test writes one.
        public const uint FirmwareID = 0x00010001;
        public const byte Version = 0x10;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly List<Process> _socats = new List<Process>();

        public string PortName { get; }
        public string SilentPortName { get; }
        public DeviceStandIn.Device StandIn { get; }

        public StandInFixture()
        {
            Directory.CreateDirectory(_dir);
            PortName = Pair("port", "device");
            SilentPortName = Pair("silent", "nobody");
            StandIn = new DeviceStandIn.Device(Address, FirmwareID, Version);
            StandIn.Start(Path.Combine(_dir, "device"));
        }

        public Task<bool> Connect(SensonixIFCs.IDevice device, string port = null)
        {
            return device.ConnectAsync(Address, Parity.None, 1, 19200, 0, "Serial", port ?? PortName, "");
        }

        /// <summary>
        /// A driver built as ConnDevice builds it, connected to the stand-in.
        /// </summary>
        public async Task<T> Connected<T>() where T : SensonixIFCs.IDevice, new()
        {
            T device = new T();
            Assert.True(await Connect(device));
            return device;
        }

        // Starts socat on a pty pair linked as <dir>/a and <dir>/b and returns the path of a once both exist.
        private string Pair(string a, string b)
        {
            a = Path.Combine(_dir, a);
            b = Path.Combine(_dir, b);
            _socats.Add(Process.Start("socat", $"pty,raw,echo=0,link={a} pty,raw,echo=0,link={b}"));
            for (int i = 0; i < 100 && !(File.Exists(a) && File.Exists(b)); i++)
                Thread.Sleep(50);
            return a;
        }

        public void Dispose()
        {
            StandIn.Stop();
            foreach (Process socat in _socats)
            {
                socat.Kill();
                socat.WaitForExit();
            }
            Directory.Delete(_dir, true);
        }
    }
}
