/*
 * Lays out one optical state in 40 bits of BitfieldLength-sized fields. It resembles the state
 * layout, but a 1-bit Output and a 7-bit LimitLow take the place of Color1Percent.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50ProSelectOpticalStateConfig
    {
        [BitfieldLength(4)]
        public uint Animation;
        [BitfieldLength(1)]
        public uint Direction;
        [BitfieldLength(3)]
        public uint Pattern;

        [BitfieldLength(5)]
        public uint Color1;
        [BitfieldLength(3)]
        public uint ColorIntensity1;

        [BitfieldLength(5)]
        public uint Color2;
        [BitfieldLength(3)]
        public uint ColorIntensity2;
        [BitfieldLength(2)]
        public uint Speed;
        /// <summary>
        /// Output takes one bit, leaving 5 reserve bits to complete the 16-bit run.
        /// </summary>
        [BitfieldLength(1)]
        public uint Output;
        [BitfieldLength(5)]
        public uint Reserve;

        [BitfieldLength(7)]
        public uint LimitLow;
        [BitfieldLength(1)]
        public uint Reserve1;
    }
}
