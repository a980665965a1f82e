/*
 * Signal animations repeat SegmentAnimationType's eight values 0 to 7, then add Scroll, Bounce and
 * Spectrum as 8 to 10; Spectrum's UI label is Color Spectrum.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum SignalAnimationType
    {
        Off,
        Steady,
        Flash,
        [Description("Two Color Flash")]
        TwoColorFlash,
        [Description("Half/Half"), UiDescription("50/50")]
        HalfHalf,
        [Description("Half/Half Rotate"), UiDescription("50/50 Rotate")]
        HalfHalfRotate,
        Chase,
        [Description("Intensity Sweep")]
        IntensitySweep,
        Scroll,
        Bounce,
        [UiDescription("Color Spectrum")]
        Spectrum
    }
}
