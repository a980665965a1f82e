/*
 * Lays out one indicator's settings in 40 bits of BitfieldLength-sized fields. It matches the GS60
 * state layout, except that two of that layout's six reserve bits become a 2-bit Audible here.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50ProIndicatorConfig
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
        [BitfieldLength(2)]
        public uint Audible;
        [BitfieldLength(4)]
        public uint Reserve;


        /// <summary>
        /// Color1Percent has 7 bits, so 0 to 127, and Reserve1 pads the last run to 8.
        /// </summary>
        [BitfieldLength(7)]
        public uint Color1Percent;
        [BitfieldLength(1)]
        public uint Reserve1;
    }
}
