/*
 * Checks the advanced-settings path of three device view models from read to write. Each test
 * loads fixed replies per command into the shared fixture with ConnectAsTheProgram. It then calls
 * OnConnected so the view model reads them, and sets only the properties that the advanced
 * dialog's confirm sets. Finally it runs WriteDeviceCMD and compares the bytes the fixture
 * recorded. UnwrittenChanges must be false after the read, true after the change and false again
 * after the write. The "StandIn" collection shares one StandInFixture, so its tests run one after
 * another.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ProEditor.ViewModels;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// The page view models of the advanced-settings dialogs: connected to the device stand-in, they read it, take a
    /// value as their dialog's confirm hands it over, and write it through their driver.
    /// </summary>
    [Collection("StandIn")]
    public class AdvancedVMTests
    {
        private readonly StandInFixture f;

        public AdvancedVMTests(StandInFixture fixture)
        {
            f = fixture;
        }

        /// <summary>
        /// A reply of length zero bytes for command cmd, used where the test checks nothing in that
        /// reply.
        /// </summary>
        private static (byte, byte[]) Zeros(byte cmd, int length)
        {
            return (cmd, new byte[length]);
        }

        [Fact]
        public async Task K30OpticalWritesTheConfirmedDelayWithTheRestAsRead()
        {
            // One 8-byte state repeated 32 times is 256 bytes, plus 9 trailing bytes, 265 in all.
            // The last assert expects this exact array back, so fields the confirm did not touch
            // must be written as they were read.
            byte[] states = Enumerable.Repeat(new byte[] { 0x76, 0x0A, 0, 0, 90, 0, 0x43, 0x45 }, 32).SelectMany(s => s)
                .Concat(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 7, 9, 0 }).ToArray();
            await f.ConnectAsTheProgram("K30Optical", null, Zeros(0x3D, 9), (0xC1, states), Zeros(0xC4, 70), Zeros(0xC5, 1), Zeros(0xC9, 70),
                Zeros(0xC7, 30), Zeros(0xC8, 704), Zeros(0x50, 1), Zeros(0x43, 10));
            K30OpticalVM vm = new K30OpticalVM("K30Optical");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal("Device Read Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());

            vm.SenseOnDelay = 300; // K30OpticalAdvancedVM's confirm
            Assert.True(vm.UnwrittenChanges());
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());
            // 300 is 0x012C, so it goes out low byte first as 0x2C, 0x01 at offsets 9 and 10 of
            // the 0xC9 frame.
            Assert.Equal(new byte[] { 0x2C, 0x01 }, f.StandIn.Written(0xC9).Skip(9).Take(2));
            Assert.Equal(states, f.StandIn.Written(0xC1));
        }

        // A model name with neither "PULS" (the Pulse variant's) nor "UI" (the Analog variant's) is the Pick variant.
        [Fact]
        public async Task K50ProTouchDispAnalogPickWritesTheConfirmedTouchSettings()
        {
            await f.ConnectAsTheProgram("K50 Pro Touch Display Analog", "K50PTD PICK", Zeros(0x3D, 9), Zeros(0xC1, 736), Zeros(0xC4, 80),
                Zeros(0xC9, 71), Zeros(0xC7, 44), Zeros(0xC8, 448), Zeros(0x50, 1), Zeros(0xB1, 77), Zeros(0xBE, 15));
            K50ProTouchDispAnalogPickVM vm = new K50ProTouchDispAnalogPickVM("K50 Pro Touch Display Analog");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal("Device Read Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());

            // K50ProTouchDispAnalogPickAdvancedVM's confirm
            vm.SenseOnDelay = 300;
            vm.TouchSensitivity = 3;
            Assert.True(vm.UnwrittenChanges());
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());
            // The same 300 appears as 0x2C, 0x01, here at offsets 10 and 11. The 0xC9 reply for
            // this model is 71 bytes rather than 70.
            Assert.Equal(new byte[] { 0x2C, 0x01 }, f.StandIn.Written(0xC9).Skip(10).Take(2));
            // The 0x50 frame carries 2 for a TouchSensitivity of 3, not the property value itself.
            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0x50));
        }

        [Fact]
        public async Task TL70ProSelectWritesTheConfirmedVolumeWithTheOtherSettingsAsRead()
        {
            // Input 3, type 1, volume 1, frequency 1 0, frequency 2 3.
            await f.ConnectAsTheProgram("TL70ProSelect", null, (0xC1, new byte[] { 0x13, 0x31 }));
            TL70ProSelectVM vm = new TL70ProSelectVM("TL70ProSelect");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal("Device Read Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());

            vm.AudioVolume = 2; // TL70ProSelectAdvancedSettingsVM's confirm
            Assert.True(vm.UnwrittenChanges());
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());
            // Only the second byte changes, from 0x31 to 0x32, as the volume goes from 1 to 2. The
            // first byte goes back as read.
            Assert.Equal(new byte[] { 0x13, 0x32 }, f.StandIn.Written(0xC1));
        }
    }
}
