using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CommsLib;
using ProEditor.Model;
using ProEditor.ViewModels;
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

        /// <summary>
        /// The stand-in holds these records (by the command that writes each, and the model-name record 0x31 where a
        /// model name is given); then the device is connected as the program's start connects it (MainViewModel), with
        /// the identity the stand-in gives.
        /// </summary>
        public async Task ConnectAsTheProgram(string devName, string modelName, params (byte Command, byte[] Data)[] records)
        {
            ConnectionConfig config = new ConnectionConfig { Port = PortName };
            ViewModelBase._commsInterface.ConfigureComms(Comms.TimeoutPolicy.RETRY, 15, config.Port, Comms.ConnectionType.RS232,
                config.Retries, config.BaudRate, (int)(config.Timeout * 1000), config.Parity, CancellationToken.None);
            if (modelName != null)
                records = records.Append(((byte)0x31, BitConverter.GetBytes(FirmwareID).Append(Version).Concat(Encoding.UTF8.GetBytes(modelName)).ToArray())).ToArray();
            ViewModelBase._commsInterface.SyncTXRX(records.Select(r => (IMessage)new ExtendedGaldeNo(false)
                { TXAddress = config.DeviceAddress, TXCommandEnum = r.Command, TXData = r.Data.ToList() }).ToList());

            ViewModelBase._mainDevice = new ConnDevice(devName);
            ViewModelBase._mainDeviceConfig = config;
            Assert.True(await Connect(ViewModelBase._mainDevice.TheDevice, config.Port));
            new TestDeviceVM().GetDeviceInfo(out string model, out _, out string firmwareID, out Version firmwareVersion);
            Assert.True(StartSteps.FillIdentity(config, devName, model, firmwareID, firmwareVersion));
        }

        /// <summary>
        /// Runs the job against a stand-in with this version byte in the place of StandIn.
        /// </summary>
        public async Task WithVersion(byte version, Func<DeviceStandIn.Device, Task> job)
        {
            DeviceStandIn.Device standIn = new DeviceStandIn.Device(Address, FirmwareID, version);
            StandIn.Stop();
            standIn.Start(Path.Combine(_dir, "device"));
            try
            {
                await job(standIn);
            }
            finally
            {
                standIn.Stop();
                StandIn.Start(Path.Combine(_dir, "device"));
            }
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
