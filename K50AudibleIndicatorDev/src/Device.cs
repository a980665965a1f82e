// Follows K50ProIndicatorDev: the K50 Audible Indicator is the K50 Pro Indicator with a
// sounder (its view has the same form), and 013's animation states already carry the audible setting. 013 writes
// only those states (0xC1, read back with 0x81), so that is the one section here. Sections are what K50OptoTouch
// speaks, so this is that driver under its own name and with this one section.
namespace K50AudibleIndicatorDev
{
    public class Device : K50OptoTouch.Device
    {
        // The sections of the text, in order: the animation states (single bytes).
        public Device() : base("K50AudibleIndicator", new byte[] { 0x81 }, new byte[] { 0xC1 }, new[] { new int[0] })
        {
        }
    }
}
