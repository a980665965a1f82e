/*
 * Device orientation: RightSideUp is 0 and the default, and UpsideDown is 1.
 */
namespace TL50SelectLib
{
    public enum OrientationType
    {
        RightSideUp, UpsideDown
    }
}
