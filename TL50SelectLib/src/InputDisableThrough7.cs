/*
 * Input selector where 0 means Disable and 1 to 7 pick Input 1 to Input 7; the descriptions add
 * the space.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum InputDisableThrough7
    {
        Disable, 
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
