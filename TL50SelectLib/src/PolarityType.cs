/*
 * Input polarity choices; Auto is 0 and is the default in TL50Persist.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum PolarityType
    {
        Auto, [Description("Active High")]ActiveHigh, [Description("Active Low")]ActiveLow
    }
}
