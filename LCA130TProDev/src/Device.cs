// Follows TL100ProDev: the LCA130T Andon Control Box drives a tower light from its discrete
// inputs, which is what 023's input, segment-mode, run-mode and audio objects configure; its main view is a column
// of such selections. So it uses 023's commands and "Name;v,v,..." records. WLS15ProDev already speaks those
// records, so this is that driver under its own name and table.
namespace LCA130TProDev
{
    /// <summary>
    /// Talks to one LCA130T control box at a single bus address, in WLS15ProDev's records.
    /// </summary>
    public class Device : WLS15ProDev.Device
    {
        // One settings object per position, in the order 023 reads them: its name in the text, the command that
        // reads it and the one that writes it.
        public Device() : base("LCA130T",
            new[] { "DisInputConfig", "DisSegModeConfig", "DisRunModeConfig", "Mode", "AudioSelectConfig" },
            new byte[] { 0xA5, 0xA6, 0xA7, 0x87, 0x7A },
            new byte[] { 0xE5, 0xE6, 0xE7, 0xC7, 0x5B })
        {
        }
    }
}
