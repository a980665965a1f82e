// Follows TL50SelectLib: "CL50 Pro Select" and CL50SelectLib are named as "TL50 Pro Select" and
// TL50SelectLib, so it uses 026's device configuration (0x3C/0x3D: two 32-bit values and one 16-bit value),
// animation (0x81/0xC1) and mode selection (0x87/0xC7: one 16-bit value) and their ':'-separated text. Sections
// are what K50OptoTouch speaks, so this is that driver under its own name and with these sections.
namespace CL50SelectLib
{
    public class Device : K50OptoTouch.Device
    {
        // The sections of the text, in order: configuration (two 32-bit values, one 16-bit value), animation
        // (single bytes) and mode selection (one 16-bit value).
        public Device() : base("CL50 Pro Select", new byte[] { 0x3C, 0x81, 0x87 }, new byte[] { 0x3D, 0xC1, 0xC7 },
            new[] { new[] { 4, 4, 2 }, new int[0], new[] { 2 } })
        {
        }
    }
}
