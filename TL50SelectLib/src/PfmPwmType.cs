/*
 * Selects PFM, which is 0 and the TL50Persist default, or PWM, which is 1.
 */
namespace TL50SelectLib
{
    public enum PfmPwmType
    {
        PFM, PWM
    }
}
