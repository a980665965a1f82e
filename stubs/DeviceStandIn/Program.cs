// A stand-in for a device, for tests and tries: `DeviceStandIn <port> [address] [firmwareID] [version] [modelName]`
// answers on the serial port <port> as the device at bus address [address] (hex, default 41), with firmware ID
// [firmwareID] (decimal, default 65537), version [version] (major.minor, default 1.0) and model name [modelName]
// (default none), until it is killed.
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
            uint firmwareID = args.Length > 2 ? uint.Parse(args[2], CultureInfo.InvariantCulture) : Device.DefaultFirmwareID;
            byte version = Device.DefaultVersion;
            if (args.Length > 3)
            {
                Version parsed = Version.Parse(args[3]);
                version = (byte)(parsed.Major << 4 | parsed.Minor);
            }
            string modelName = args.Length > 4 ? args[4] : null;
            new Device(address, firmwareID, version, modelName).Start(args[0]);
            Console.WriteLine($"Device stand-in at address 0x{address:X2} on {args[0]}: firmware ID {firmwareID}, version {version >> 4}.{version & 0x0F}, model name {modelName ?? "none"}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
