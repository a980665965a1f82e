/*
 * Four animation speeds, 0 to 3, so each fits the bit2 speed fields.
 */
using System.Security.Policy;

namespace TL50SelectLib
{
    public enum SpeedType
    {
        Slow, 
        Standard, 
        Fast, 
        Custom
    }
}
