/*
 * NotForced is displayed as Not-forced, while Forced is displayed by its own name.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum ForcedType
    {
        [Description("Not-forced")]
        NotForced,
        Forced
    }
}
