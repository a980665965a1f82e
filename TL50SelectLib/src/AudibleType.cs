/*
 * Four audible modes, 0 to 3, so each fits the bit2 audible fields in TL50Persist.
 */
namespace TL50SelectLib
{
    public enum AudibleType
    {
        Off, Steady, Pulsed, SOS 
    }
}
