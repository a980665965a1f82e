/*
 * Sub-segment style: Steady is 0, and Analog is 1 and the TL50Persist default.
 */
namespace TL50SelectLib
{
    public enum SubSegmentType
    {
        Steady, Analog
    }
}
