/*
 * Holds animation settings as bit fields whose BitfieldLength widths total 32 bits: an 8-bit
 * Animation, two 4-bit colors, then intensities, speed, pattern, direction, audible and reserve.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50AnimConfig
    {
        /// <summary>
        /// Eight bits give Animation a range of 0 to 255.
        /// </summary>
        [BitfieldLength(8)]
        public uint Animation;

        [BitfieldLength(4)]
        public uint Color1;
        [BitfieldLength(4)]
        public uint Color2;

        [BitfieldLength(3)]
        public uint ColorIntensity1;
        [BitfieldLength(3)]
        public uint ColorIntensity2;
        [BitfieldLength(2)]
        public uint Speed;
        [BitfieldLength(3)]
        public uint Pattern;
        [BitfieldLength(1)]
        public uint Direction;

        [BitfieldLength(2)]
        public uint Audible;
        [BitfieldLength(2)]
        public uint Reserve;

    }
}
