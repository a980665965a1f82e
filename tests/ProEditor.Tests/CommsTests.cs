/*
 * Drives Comms directly against the fixture's two ports: PortName, where the device answers, and
 * SilentPortName, where nothing replies. Each test configures a Comms with the Retry policy, 19200
 * baud and no parity, then sends ExtendedGaldeNo frames through SyncTXRX. It checks the result per
 * message through TXStatus and RXStatus, and also checks the recorded data, the elapsed time or
 * the CommsBuffer log.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommsLib;
using Xunit;

namespace ProEditor.Tests
{
    [Collection("StandIn")]
    public class CommsTests
    {
        private readonly StandInFixture f;

        public CommsTests(StandInFixture fixture)
        {
            f = fixture;
        }

        /// <summary>
        /// Leaves each test to choose only the port, the retry count, the timeout in milliseconds
        /// and an optional cancellation token. Every other ConfigureComms argument stays fixed.
        /// </summary>
        private static Comms Configured(string port, int retries, int timeoutMs, CancellationToken token = default)
        {
            Comms comms = new Comms();
            comms.ConfigureComms(Comms.TimeoutPolicy.Retry, 15, port, Comms.ConnectionType.Serial, retries, 19200, timeoutMs, Parity.None, token);
            return comms;
        }

        private static ExtendedGaldeNo Msg(byte command, params byte[] data)
        {
            // With no data bytes TXData is null rather than an empty list.
            return new ExtendedGaldeNo(useLRC: true) { TXAddress = StandInFixture.Address, TXCommand = command, TXData = data.Length > 0 ? data.ToList() : null };
        }

        [Fact]
        public void WriteThenReadGivesTheDataBack()
        {
            ExtendedGaldeNo write = Msg(0xC1, 1, 2, 3);
            ExtendedGaldeNo read = Msg(0x81);
            Configured(f.PortName, 0, 1000).SyncTXRX(new List<IMessage> { write, read });

            Assert.Equal(new byte[] { 1, 2, 3 }, f.StandIn.Written(0xC1));
            // The write's reply is the three data bytes followed by two zeros, five in all. The
            // read's reply is just the three bytes written before it.
            Assert.Equal(new byte[] { 1, 2, 3, 0, 0 }, write.RXData);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.RXData);
            Assert.All(new[] { write.TXStatus, write.RXStatus, read.TXStatus, read.RXStatus }, s => Assert.Equal(Comms.Errors.Success, s));
        }

        [Fact]
        public void SilentPortTimesOutWithinTheConfiguredTime()
        {
            ExtendedGaldeNo msg = Msg(0x40);
            Stopwatch clock = Stopwatch.StartNew();
            Configured(f.SilentPortName, 0, 300).SyncTXRX(new List<IMessage> { msg });

            // The window starts at the configured 300 ms timeout and ends at 1000 ms.
            Assert.InRange(clock.ElapsedMilliseconds, 300, 1000);
            Assert.Equal(Comms.Errors.TimedOut, msg.TXStatus);
            Assert.Equal(Comms.Errors.TimedOut, msg.RXStatus);
        }

        [Fact]
        public void RetriesSendTheFrameAgain()
        {
            Comms comms = Configured(f.SilentPortName, 2, 100);
            comms.SyncTXRX(new List<IMessage> { Msg(0x40) });

            // With 2 retries the same frame is logged as sent 3 times: the first attempt plus two
            // repeats.
            Assert.Equal(3, comms.CommsBuffer.Count(line => line.StartsWith("TX 41 40 00 80 FF")));
        }

        [Fact]
        public void CancelStopsTheBatch()
        {
            CancellationTokenSource stop = new CancellationTokenSource(100);
            List<ExtendedGaldeNo> msgs = new List<ExtendedGaldeNo> { Msg(0x40), Msg(0x40) };
            Stopwatch clock = Stopwatch.StartNew();
            Configured(f.SilentPortName, 0, 2000, stop.Token).SyncTXRX(msgs);

            // The token fires after 100 ms, long before the 2000 ms timeout. The first message
            // therefore ends Cancelled, and the second is never sent.
            Assert.InRange(clock.ElapsedMilliseconds, 50, 1000);
            Assert.Equal(Comms.Errors.Cancelled, msgs[0].RXStatus);
            Assert.Equal(Comms.Errors.NotSent, msgs[1].RXStatus);
        }

        [Fact]
        public async Task DriverConnectsOnlyWhereTheDeviceAnswers()
        {
            Assert.True(await f.Connect(new TL100DayLightDev.Device()));
            Assert.False(await f.Connect(new TL100DayLightDev.Device(), f.SilentPortName));
        }
    }
}
