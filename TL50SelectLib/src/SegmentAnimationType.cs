/*
 * Segment animations run 0 to 7. GetUiDescription shows the half/half values as 50/50, while
 * GetDescription and EnumDatabase use the Description text.
 */
using System;
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum SegmentAnimationType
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
        IntensitySweep
    }
}
