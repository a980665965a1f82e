/*
 * Five flash patterns, 0 to 4, so each fits the bit3 pattern fields.
 */
using System;
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum PatternType
    {
        Normal, Strobe, [Description("3-Pulse")]ThreePulse, SOS, Random
    }
}
