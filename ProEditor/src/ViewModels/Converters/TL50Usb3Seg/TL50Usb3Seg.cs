/*
 * Declares animation modes and four audio volume levels, both valued from zero in declaration
 * order, so Spectrum is 8.
 */
using System.Windows;

namespace ProEditor.ViewModels.Converters.TL50Usb3Seg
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
        TwoColorSweep,
        Spectrum
    }

    internal enum AudioVolume
    {
        Off,
        Low,
        Medium,
        High
    }
}
