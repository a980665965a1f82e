// A stand-in for a device, for tests and tries: `DeviceStandIn <port> [address]` answers on the serial port <port>
// as the device at bus address [address] (hex, default 41) until it is killed.
using System;
using System.Globalization;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            byte address = args.Length > 1 ? byte.Parse(args[1], NumberStyles.HexNumber) : Device.DefaultAddress;
            new Device(address).Start(args[0]);
            Console.WriteLine($"Device stand-in at address 0x{address:X2} on {args[0]}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
