/*
 * Threshold comparison kinds; each carries a long Description and a symbol UiDescription for
 * display.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum ComparisonType
    {
        [UiDescription("≤"), Description("Less than or Equal To")]
        LessThanOrEqualTo,
        [UiDescription("≥"), Description("Greater than or Equal To")]
        GreaterThanOrEqualTo
    }
}
