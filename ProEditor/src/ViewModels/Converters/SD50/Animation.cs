/*
 * Declares eight animation modes, valued 0 (Off) through 7 (ColorSweep) by declaration order.
 */
namespace ProEditor.ViewModels.Converters.SD50
{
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
