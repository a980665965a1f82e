/*
 * Only NonDominant has a Description, so Dominant is displayed by its own name.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum DominanceType
    {
        [Description("Non-Dominant")]
        NonDominant, Dominant
    }
}
