using System.ComponentModel;

namespace TL50SelectLib
{
    public enum TimeUnitsType
    {
        /// <summary>
        /// Timer units from whole seconds down to thousandths, values 0 to 3; Seconds is the
        /// default.
        /// </summary>
        Seconds, [Description("Tenth seconds")]TenthSeconds, [Description("Hundredth seconds")]HundredthSeconds, [Description("Thousandth seconds")] ThousandthSeconds
    }
}
