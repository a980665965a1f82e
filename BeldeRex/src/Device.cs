// Follows TL100DayLightDev: the EVBENOR main view is the first four selections of the
// LCA130T one (which follows 023), and 022 is the four-segment sibling of 023. So it uses 022's mode, input,
// four segment and audio objects and its "Name;v,v,..." records. WLS15ProDev already speaks those records, so
// this is that driver under its own name and table.
namespace BeldeRex
{
    /// <summary>
    /// Talks to one EVBENOR device at a single bus address, in WLS15ProDev's records.
    /// </summary>
    public class Device : WLS15ProDev.Device
    {
        // One settings object per position: its name in the text, the command that reads it and the one that
        // writes it.
        public Device() : base("EVBENOR",
            new[] { "Mode", "DisInputConfig", "Seg1Config", "Seg2Config", "Seg3Config", "Seg4Config", "AudioSelectConfig" },
            new byte[] { 0x87, 0xA5, 0x91, 0x92, 0x93, 0x94, 0x7A },
            new byte[] { 0xC7, 0xE5, 0xB1, 0xB2, 0xB3, 0xB4, 0x5B })
        {
        }
    }
}
