/*
 * Timer counting direction: Down is 0 and Up is 1, and TL50Persist defaults to Up.
 */
namespace TL50SelectLib
{
    public enum DownUpType
    {
        Down, Up
    }
}
