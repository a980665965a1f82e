// A stand-in for a device, for tests and tries. It answers the frames CommsLib sends, with its own frame code:
//   [addr][cmd][len lo][len hi][data...][lrc]
// len counts the data bytes; bit 15 (0x80 in len hi) says an LRC byte ends the frame, the two's complement of the
// byte sum of everything before it. The reply echoes addr and cmd, and carries an LRC when the request did.
// Only frames for its own address are answered:
// - 0x40 gets a 4-byte id (little-endian) and a version byte (major in the high nibble, minor in the low one);
// - 0x30 gets the model-name record (those five bytes, then the name in UTF-8) when a model name is given, or
//   the latest 0x31 write;
// - a request with data is a write: its data is kept, and acked by echoing it, padded with zeros to 5 bytes;
// - a request without data is a read: it gets the data of the latest write that matches it, or no data.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Device
    {
        public const byte DefaultAddress = 0x41;
        public const uint DefaultFirmwareID = 0x00010001;
        public const byte DefaultVersion = 0x10;

        private readonly byte _address;
        private readonly byte[] _identity;
        // The data of each write by its command, in the order written (the latest last).
        private readonly List<KeyValuePair<byte, byte[]>> _writes = new List<KeyValuePair<byte, byte[]>>();
        private SerialPort _port;
        private Thread _thread;
        private volatile bool _running;

        /// <summary>
        /// The device at this bus address, with this firmware ID, version byte and model name (none when null).
        /// </summary>
        public Device(byte address = DefaultAddress, uint firmwareID = DefaultFirmwareID, byte version = DefaultVersion, string modelName = null)
        {
            _address = address;
            _identity = BitConverter.GetBytes(firmwareID).Concat(new[] { version }).ToArray();
            if (modelName != null)
                _writes.Add(new KeyValuePair<byte, byte[]>(0x31, _identity.Concat(Encoding.UTF8.GetBytes(modelName)).ToArray()));
        }

        /// <summary>The data of the last write with this command, or null.</summary>
        public byte[] Written(byte writeCommand)
        {
            lock (_writes)
            {
                return _writes.LastOrDefault(w => w.Key == writeCommand).Value;
            }
        }

        public void Start(string portName)
        {
            _port = new SerialPort(portName, 19200) { ReadTimeout = 200 };
            _port.Open();
            _running = true;
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void Stop()
        {
            _running = false;
            _thread.Join();
            _port.Close();
        }

        private void Serve()
        {
            byte[] head = new byte[4];
            while (_running)
            {
                if (!Read(head, true))
                    continue;
                int length = head[2] | (head[3] & 0x7F) << 8;
                bool lrc = (head[3] & 0x80) != 0;
                byte[] rest = new byte[length + (lrc ? 1 : 0)];
                if (!Read(rest, false) || head[0] != _address || lrc && (byte)(head.Sum(b => b) + rest.Sum(b => b)) != 0)
                    continue;
                byte[] reply = Answer(head[1], rest.Take(length).ToArray());
                byte[] frame = Frame(head[0], head[1], reply, lrc);
                _port.Write(frame, 0, frame.Length);
            }
        }

        // Reads buf full. False when the stand-in stops, or a frame stops half way (then it is dropped).
        private bool Read(byte[] buf, bool frameStart)
        {
            for (int got = 0; got < buf.Length;)
            {
                try
                {
                    got += _port.Read(buf, got, buf.Length - got);
                }
                catch (TimeoutException)
                {
                    if (!_running || !frameStart || got > 0)
                        return false;
                }
            }
            return true;
        }

        private byte[] Answer(byte command, byte[] data)
        {
            if (command == 0x40 && data.Length == 0)
                return _identity;
            lock (_writes)
            {
                if (data.Length > 0)
                {
                    _writes.Add(new KeyValuePair<byte, byte[]>(command, data));
                    return data.Concat(new byte[Math.Max(0, 5 - data.Length)]).ToArray();
                }
                byte[] writes = WritesFor(command);
                return _writes.LastOrDefault(w => writes.Contains(w.Key)).Value ?? new byte[0];
            }
        }

        // The write commands whose data a read returns: usually read + 0x40, and the exceptions of the device families.
        private static byte[] WritesFor(byte read)
        {
            List<int> writes = new List<int> { read + 0x40 };
            if (read >= 0x90 && read <= 0x9E) writes.Add(read + 0x20);
            if (read >= 0x62 && read <= 0x67) writes.Add(read - 0x20);
            if (read >= 0xE9 && read <= 0xEC) writes.Add(read - 0xA1);
            if (read == 0x3C) writes.Add(0x3D);
            if (read == 0x30) writes.Add(0x31);
            if (read == 0x84) writes.Add(0x4E);
            if (read == 0x73) writes.Add(0x50);
            if (read == 0x7A) writes.Add(0x5B);
            if (read == 0xF2) writes.Add(0xF3);
            return writes.Where(w => w <= 0xFF).Select(w => (byte)w).ToArray();
        }

        private static byte[] Frame(byte address, byte command, byte[] data, bool lrc)
        {
            List<byte> frame = new List<byte> { address, command, (byte)data.Length, (byte)(data.Length >> 8 | (lrc ? 0x80 : 0)) };
            frame.AddRange(data);
            if (lrc)
                frame.Add((byte)-frame.Sum(b => b));
            return frame.ToArray();
        }
    }
}
