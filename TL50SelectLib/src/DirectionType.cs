/*
 * Rotation direction: CW is 0 and CCW is 1, so both fit the bit1 direction fields.
 */
namespace TL50SelectLib
{
    public enum DirectionType
    {
        CW,
        CCW
    }
}
