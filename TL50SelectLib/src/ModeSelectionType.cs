/*
 * Three operating modes, 0 to 2; TL50Persist keeps the selected mode in a uint16 field.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum ModeSelectionType
    {
        Segment, 
        Timer,
        [Description("PWM/PFM Level")]
        PwmPfmLevel
    }
}
