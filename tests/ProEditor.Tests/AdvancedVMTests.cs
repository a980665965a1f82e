using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommsLib;
using ProEditor.Model;
using ProEditor.ViewModels;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// The page view models of the advanced-settings dialogs: connected to the device stand-in, they read it, take a
    /// value as their dialog's confirm hands it over, and write it through their driver. K30OpticalVM has no test here:
    /// its driver (012_K30ProOpticalDev) shows a WPF message box in the method that reads, so its read does not run
    /// without WPF.
    /// </summary>
    [Collection("StandIn")]
    public class AdvancedVMTests
    {
        private readonly StandInFixture f;

        public AdvancedVMTests(StandInFixture fixture)
        {
            f = fixture;
        }

        // The stand-in answers a read with the data of the last matching write: each (command, data) gives it a part
        // of the device's configuration, and the model-name record (0x31) where one is given. Then the device is
        // connected as the program's start does it.
        private async Task Connect(string devName, string modelName, params (byte Cmd, byte[] Data)[] configuration)
        {
            ConnectionConfig config = new ConnectionConfig { Port = f.PortName };
            ViewModelBase._commsInterface.ConfigureComms(Comms.TimeoutPolicy.RETRY, 15, config.Port, Comms.ConnectionType.RS232,
                config.Retries, config.BaudRate, (int)(config.Timeout * 1000), config.Parity, CancellationToken.None);
            if (modelName != null)
            {
                byte[] record = new byte[] { 1, 0, 1, 0, 0x10 }.Concat(System.Text.Encoding.UTF8.GetBytes(modelName)).ToArray();
                configuration = configuration.Append(((byte)0x31, record)).ToArray();
            }
            foreach ((byte cmd, byte[] data) in configuration)
                ViewModelBase._commsInterface.SyncTXRX(new List<IMessage>
                    { new ExtendedGaldeNo(false) { TXAddress = config.DeviceAddress, TXCommandEnum = cmd, TXData = data.ToList() } });

            ViewModelBase._mainDevice = new ConnDevice(devName);
            ViewModelBase._mainDeviceConfig = config;
            Assert.True(await f.Connect(ViewModelBase._mainDevice.TheDevice, config.Port));
            new TestDeviceVM().GetDeviceInfo(out string model, out _, out string firmwareID, out Version firmwareVersion);
            Assert.True(StartSteps.FillIdentity(config, devName, model, firmwareID, firmwareVersion));
        }

        private static (byte, byte[]) Zeros(byte cmd, int length)
        {
            return (cmd, new byte[length]);
        }

        // A model name with neither "PULS" (the Pulse variant's) nor "UI" (the Analog variant's) is the Pick variant.
        [Fact]
        public async Task K50ProTouchDispAnalogPickWritesTheConfirmedTouchSettings()
        {
            await Connect("K50 Pro Touch Display Analog", "K50PTD PICK", Zeros(0x3D, 9), Zeros(0xC1, 736), Zeros(0xC4, 80),
                Zeros(0xC9, 71), Zeros(0xC7, 44), Zeros(0xC8, 448), Zeros(0x50, 1), Zeros(0xB1, 77), Zeros(0xBE, 15));
            K50ProTouchDispAnalogPickVM vm = new K50ProTouchDispAnalogPickVM("K50 Pro Touch Display Analog");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal("Device Read Success", vm.ReadWriteStatus);

            // K50ProTouchDispAnalogPickAdvancedVM's confirm
            vm.SenseOnDelay = 300;
            vm.TouchSensitivity = 3;
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.Equal(new byte[] { 0x2C, 0x01 }, f.StandIn.Written(0xC9).Skip(10).Take(2));
            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0x50));
        }

        [Fact]
        public async Task TL70ProSelectWritesTheConfirmedVolumeWithTheOtherSettingsAsRead()
        {
            // Input 3, type 1, volume 1, frequency 1 0, frequency 2 3.
            await Connect("TL70ProSelect", null, (0xC1, new byte[] { 0x13, 0x31 }));
            TL70ProSelectVM vm = new TL70ProSelectVM("TL70ProSelect");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal("Device Read Success", vm.ReadWriteStatus);

            vm.AudioVolume = 2; // TL70ProSelectAdvancedSettingsVM's confirm
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.Equal(new byte[] { 0x13, 0x32 }, f.StandIn.Written(0xC1));
        }
    }
}
