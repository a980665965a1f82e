/*
 * Filter levels None to High, values 0 to 3, used for the hysteresis and input filter fields.
 */
namespace TL50SelectLib
{
    public enum FilterLevelType
    {
        None, Low, Medium, High
    }
}
