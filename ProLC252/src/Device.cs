// Follows WLS27ProDev: the LC25 views (LC25ProViews) repeat the WLS27 Pro set of controls (ends
// light, position light, process, pulse, single-segment and tower-light controls) and add distance and teach views,
// so the LC25 uses 027's settings objects, commands and "Name;v,v,..." records, with its position-mode objects.
// WLS15ProDev already speaks those records, so this is that driver under its own name and table.
namespace ProLC252
{
    /// <summary>
    /// Talks to one LC25 light at a single bus address, in WLS15ProDev's records.
    /// </summary>
    public class Device : WLS15ProDev.Device
    {
        // One settings object per position: its name in the text, the command that reads it and the one that
        // writes it.
        public Device() : base("ProLC25",
            new[] { "Mode", "DisInputConfig", "GenSegConfig", "Seg1Config", "PosModeConfig", "PosModBaseConfig", "PwmPfmConfig" },
            new byte[] { 0x87, 0xA5, 0x90, 0x91, 0x9B, 0x9C, 0xA4 },
            new byte[] { 0xC7, 0xE5, 0xB0, 0xB1, 0xBB, 0xBC, 0xE4 })
        {
        }
    }
}
