using System;
using System.Linq;
using System.Threading.Tasks;
using ProEditor.ViewModels;
using Xunit;

namespace ProEditor.Tests
{
    /// <summary>
    /// The touch pages' view models against the stand-in: connect (which reads), change the advanced settings as
    /// their dialogs' confirm does, write, and what the device then holds.
    /// </summary>
    [Collection("StandIn")]
    public class TouchVMTests
    {
        private readonly StandInFixture f;

        public TouchVMTests(StandInFixture fixture)
        {
            f = fixture;
        }

        // 016's input record with latch persistence on, delays 300 and 50 and latching on; its output record with
        // output 1 closed. K50 Touch and K50 OptoTouch hold these.
        private static byte[] Input()
        {
            byte[] input = new byte[71];
            input[4] = 1;
            input[10] = 0x2C;
            input[11] = 0x01;
            input[12] = 50;
            input[14] = 0x08;
            return input;
        }

        private static byte[] Output()
        {
            byte[] output = new byte[44];
            output[17] = 1;
            return output;
        }

        [Fact]
        public async Task K50TouchWritesItsAdvancedSettingsWithTheConfigurationAsRead()
        {
            byte[] animation = new byte[130];
            new byte[] { 2, 0x53, 0x8A, 0x69 }.CopyTo(animation, 0);
            animation[129] = 7;
            byte[] input = Input();
            await f.ConnectAsTheProgram("K50 Touch", null, (0x3D, new byte[9]), (0xC1, animation), (0xC4, new byte[80]), (0xC5, new byte[1]),
                (0xC9, input), (0xC7, Output()), (0xC8, new byte[448]), (0xB1, new byte[] { 1 }));
            K50TouchVM vm = new K50TouchVM("K50 Touch");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal(((ushort)300, (ushort)50, 2, true, true, true), (vm.DevSenseOnDelay, vm.DevSenseOffDelay, vm.DevTouchSensitivity, vm.DevLatchPersist, vm.IsLatching, vm.OutputClosed1));
            Assert.False(vm.UnwrittenChanges());

            // As K50TouchAdvancedVM's confirm sets them: on delay, sensitivity "High" (index 2, so 3), latch persistence.
            vm.SenseOnDelay = 1000;
            vm.TouchSensitivity = 3;
            vm.LatchPersist = false;
            Assert.True(vm.UnwrittenChanges());
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());
            input[4] = 0;
            input[10] = 0xE8;
            input[11] = 0x03;
            Assert.Equal(input, f.StandIn.Written(0xC9));
            Assert.Equal(new byte[] { 2 }, f.StandIn.Written(0xB1));
            Assert.Equal(animation, f.StandIn.Written(0xC1));
        }

        [Fact]
        public async Task K50OpticalWritesItsAdvancedSettingsWithTheSectionsAsRead()
        {
            byte[] input = Input();
            await f.ConnectAsTheProgram("K50 OptoTouch", null, (0xC9, input), (0xC7, Output()), (0xB1, new byte[] { 0 }));
            K50OpticalVM vm = new K50OpticalVM("K50 OptoTouch");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal(((ushort)300, (ushort)50, 1, true, true, true), (vm.DevSenseOnDelay, vm.DevSenseOffDelay, vm.DevTouchSensitivity, vm.DevLatchPersist, vm.IsLatching, vm.OutputClosed1));
            Assert.False(vm.UnwrittenChanges());

            // Output 1 unchecked on the page.
            vm.OutputClosed1 = false;
            Assert.True(vm.UnwrittenChanges());

            // As K50OpticalAdvancedVM's confirm sets them: off delay and sensitivity "Standard" (index 1, so 2).
            vm.SenseOffDelay = 80;
            vm.TouchSensitivity = 2;
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());
            input[12] = 80;
            Assert.Equal(input, f.StandIn.Written(0xC9));
            Assert.Equal(new byte[44], f.StandIn.Written(0xC7));
            Assert.Equal(new byte[] { 1 }, f.StandIn.Written(0xB1));
        }

        [Fact]
        public async Task K50TouchAudibleBaseWritesItsAdvancedSettingsWithTheConfigurationAsRead()
        {
            // A state (Flash, SOS, CCW, Fast, haptic pattern, 50, Med 3, Low 4, Siren high), then the record's trailing
            // bytes.
            byte[] animation = new byte[298];
            new byte[] { 0x72, 0x0A, 0, 0, 50, 0, 0x23, 0x44, 0x17 }.CopyTo(animation, 0);
            new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 7, 5, 0x6E }.CopyTo(animation, 288);
            byte[] colors = new byte[70];
            colors[0] = 0xE8;
            colors[69] = 9;
            byte[] input = new byte[70];
            input[9] = 0x2C;
            input[10] = 0x01;
            input[11] = 50;
            input[13] = 0x08;
            // The first group's 6-bit field in bits 2-7 and the second output's 2-bit field in bits 2-3, which a write
            // sends back as read.
            input[14] = 0x14;
            byte[] output = new byte[30];
            output[14] = 1;
            output[15] = 0x0C;
            await f.ConnectAsTheProgram("K50TouchAudibleBase", null, (0x3D, new byte[9]), (0xC1, animation), (0xC4, colors), (0xC5, new byte[1]),
                (0xC9, input), (0xC7, output), (0xC8, new byte[448]), (0x50, new byte[] { 1, 9 }));
            K50TouchAudibleBaseVM vm = new K50TouchAudibleBaseVM("K50TouchAudibleBase");
            vm.OnConnected(null, EventArgs.Empty);
            Assert.Equal(((ushort)300, (ushort)50, 2, true, true), (vm.DevSenseOnDelay, vm.DevSenseOffDelay, vm.DevTouchSensitivity, vm.IsLatching, vm.OutputClosed1));
            Assert.False(vm.UnwrittenChanges());

            // Latching unchecked on the page.
            vm.IsLatching = false;
            Assert.True(vm.UnwrittenChanges());

            // As K50TouchAudibleBaseAdvancedVM's confirm sets it: sensitivity "Low" (index 0, so 1).
            vm.TouchSensitivity = 1;
            vm.WriteDeviceCMD.Execute(null);

            Assert.Equal("Device Write Success", vm.ReadWriteStatus);
            Assert.False(vm.UnwrittenChanges());
            input[13] = 0;
            Assert.Equal(new byte[] { 0, 9 }, f.StandIn.Written(0x50));
            Assert.Equal(animation, f.StandIn.Written(0xC1));
            Assert.Equal(colors.Concat(new byte[10]), f.StandIn.Written(0xC4));
            Assert.Equal(input, f.StandIn.Written(0xC9));
            Assert.Equal(output, f.StandIn.Written(0xC7));
        }
    }
}
