/*
 * Disable is 0 and Enable is 1; TL50Persist uses it for shift-enable and autoreload fields.
 */
namespace TL50SelectLib
{
    public enum AbleType
    {
        Disable,
        Enable
    }
}
