/*
 * Disabled is 0 and Enabled is 1; used for the animation sync, threshold enable and override
 * fields.
 */
namespace TL50SelectLib
{
    public enum AbledType
    {
        Disabled,
        Enabled
    }
}
