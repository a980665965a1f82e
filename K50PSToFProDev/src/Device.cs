// Follows K50PSTouchPro: the K50 Pro Select Optical is the optical member of the K50 Pro Select
// family, its state and global settings (K50ProSelectOptical*Config) mirror the K50 Pro Select Touch ones, so it
// uses 015's colour (0x84/0xC4) and timing profile (0x73/0x50) settings and their ':'-separated text. Sections are
// what K50OptoTouch speaks, so this is that driver under its own name and with these commands.
using System.Linq;

namespace K50PSToFProDev
{
    public class Device : K50OptoTouch.Device
    {
        // The sections of the text, in order: colour (32 words, then single bytes) and timing profile (single bytes).
        public Device() : base("K50ProSelectOptical", new byte[] { 0x84, 0x73 }, new byte[] { 0xC4, 0x50 },
            new[] { Enumerable.Repeat(2, 32).ToArray(), new int[0] })
        {
        }
    }
}
