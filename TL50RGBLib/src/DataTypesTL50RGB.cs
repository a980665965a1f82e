/*
 * Declares two enums with explicit integer values; System.ComponentModel supplies the Description
 * labels on the fractional time units.
 */
using System.ComponentModel;

namespace TL50RGBLib
{
    public enum SubSegmentType
    {
        Steady = 0,
        Analog = 1
    }

    public enum TimeUnitsType
    {
        /// <summary>
        /// Only member here without a Description attribute.
        /// </summary>
        Seconds = 0,
        [Description("Tenth seconds")]
        TenthSeconds = 1,
        [Description("Hundredth seconds")]
        HundredthSeconds = 2,
        [Description("Thousandth seconds")]
        ThousandthSeconds = 3
    }
}
