// Follows K50RGBTouch: the K30 Pro Touch is a touch button like the "K50 Touch", and the
// catalogue gives both the same 5-Pin/8-Pin variants, so it uses 016's colour (0x84/0xC4) and profile (0x91/0xB1)
// settings and their ':'-separated, comma-separated text. Sections are what K50OptoTouch speaks, so this is that
// driver under its own name and with these sections.
using System.Linq;

namespace K30ProTouchDev
{
    public class Device : K50OptoTouch.Device
    {
        // The sections of the text, in order: colour (32 words, then single bytes) and profile (single bytes).
        public Device() : base("K30 ProTouch", new byte[] { 0x84, 0x91 }, new byte[] { 0xC4, 0xB1 },
            new[] { Enumerable.Repeat(2, 32).ToArray(), new int[0] })
        {
        }
    }
}
