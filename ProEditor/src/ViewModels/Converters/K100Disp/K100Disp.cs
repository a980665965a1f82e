/*
 * Declares two option lists, audio volume levels and animation modes, each numbered implicitly
 * from zero.
 */
namespace ProEditor.ViewModels.Converters.K100Disp
{
    internal enum AudioVolume
    {
        Off,
        Low,
        Medium,
        High
    }

    internal enum Animation
    {
        Off,
        Steady,
        Flash,
        TwoFlash,
        HalfHalf,
        HalfHalfFlash,
        IntensitySweep,
        ColorSweep
    }
}
