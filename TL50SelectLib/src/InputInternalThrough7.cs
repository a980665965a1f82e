/*
 * Uses the same 1 to 7 inputs as InputDisableThrough7, but here 0 means Internal; TL50Persist uses
 * it for the timer's clock and run/pause inputs.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum InputInternalThrough7
    {
        Internal,
        [Description("Input 1")]
        Input1,
        [Description("Input 2")]
        Input2,
        [Description("Input 3")]
        Input3,
        [Description("Input 4")]
        Input4,
        [Description("Input 5")]
        Input5,
        [Description("Input 6")]
        Input6,
        [Description("Input 7")]
        Input7
    }
}
