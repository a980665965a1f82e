/*
 * Declares animation modes and a two-value font size as enums, whose members take implicit values
 * from zero in declaration order, so FourColorQuadrant is 13.
 */
namespace ProEditor.ViewModels.Converters.S100
{
    internal enum Animation
    {
        Off,
        Steady,
        Flash,
        TwoFlash,
        HalfHalf,
        HalfHalfRotate,
        Chase,
        IntensitySweep,
        ColorSweep,
        Sequence,
        Wave,
        DoubleWave,
        TwoColorQuadrant,
        FourColorQuadrant
    }

    internal enum FontSize
    {
        Small,
        Large
    }
}
