using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CommsLib;
using ProEditor.Model;
using ProEditor.ViewModels;
using Xunit;

namespace ProEditor.Tests
{
    [Collection("StandIn")]
    public class MainViewModelTests
    {
        private readonly StandInFixture f;

        public MainViewModelTests(StandInFixture fixture)
        {
            f = fixture;
        }

        // Offline, the catalogue's device index (a variant's where it has any) must name the driver ConnDevice holds at
        // that index.
        [Fact]
        public void EachCatalogueIndexNamesTheDriverAtThatPlaceInConnDevice()
        {
            IList drivers = (IList)typeof(ConnDevice).GetField("_devices", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new ConnDevice(""));
            for (int i = 0; i < drivers.Count; i++)
                Assert.IsType(drivers[i].GetType(), new ConnDevice(StartSteps.DeviceName(i)).TheDevice);

            foreach (OfflineDevice device in SupportedDevices.GetOfflineDevices())
                foreach (int index in device.DeviceInfo.Select(v => v.DeviceIndex).DefaultIfEmpty(device.DeviceIndex))
                    Assert.InRange(index, 0, drivers.Count - 1);
            Assert.Equal("K50 Pro", StartSteps.DeviceName(SupportedDevices.GetOfflineDevices().Single(d => d.Name == "K50 Pro Legacy").DeviceIndex));
        }

        // The connect steps without the window: the identity the device gives is stored in the form the view models
        // read, and it is the identity CorrectDevice then accepts. A device that does not answer gives none.
        [Fact]
        public async Task ConnectedDeviceIdentityIsStoredInTheFormTheViewModelsRead()
        {
            await f.ConnectAsTheProgram("S15L Pro", null);
            ConnectionConfig config = ViewModelBase._mainDeviceConfig;
            TestDeviceVM vm = new TestDeviceVM();

            // The stand-in holds no model-name record yet.
            Assert.Equal(("S15L Pro", StandInFixture.FirmwareID, "1.0"), (config.ModelName, uint.Parse(config.FirmwareID), config.FirmwareVersion));
            Assert.True(vm.CorrectDevice());

            // Once the device holds a model-name record (0x31 writes it), that name is the model name.
            ExtendedGaldeNo writeName = new ExtendedGaldeNo(false) { TXAddress = config.DeviceAddress, TXCommandEnum = 0x31,
                TXData = BitConverter.GetBytes(StandInFixture.FirmwareID).Append(StandInFixture.Version).Concat(System.Text.Encoding.UTF8.GetBytes("K50PTD PULS")).Concat(new byte[4]).ToList() };
            ViewModelBase._commsInterface.SyncTXRX(new List<IMessage> { writeName });
            vm.GetDeviceInfo(out string modelName, out _, out string firmwareID, out Version firmwareVersion);
            Assert.True(StartSteps.FillIdentity(config, "S15L Pro", modelName, firmwareID, firmwareVersion));
            Assert.Equal("K50PTD PULS", config.ModelName);

            ViewModelBase._commsInterface.ConfigureComms(Comms.TimeoutPolicy.RETRY, 15, f.SilentPortName, Comms.ConnectionType.RS232,
                0, 19200, 1000, Parity.None, CancellationToken.None);
            vm.GetDeviceInfo(out modelName, out _, out firmwareID, out firmwareVersion);
            Assert.False(StartSteps.FillIdentity(new ConnectionConfig(), "S15L Pro", modelName, firmwareID, firmwareVersion));
        }
    }
}
