/*
 * Five intensity levels, 0 to 4, which fit bit3 fields; High and Medium have shorter UI labels.
 */
namespace TL50SelectLib
{
    public enum IntensityType
    {
        [UiDescription("Hi")]
        High,
        [UiDescription("Med")]
        Medium,
        Low,
        Off,
        Custom
    }
}
