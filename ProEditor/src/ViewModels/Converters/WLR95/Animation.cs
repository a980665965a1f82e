/*
 * Declares twelve animation modes valued 0 (Off) to 11 (DoubleWave), so reordering members changes
 * every later value.
 */
using System.Windows;

namespace ProEditor.ViewModels.Converters.WLR95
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
        DoubleWave
    }
}
