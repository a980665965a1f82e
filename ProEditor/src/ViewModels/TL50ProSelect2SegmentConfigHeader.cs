/*
 * Holds one segment in 36 bits. Unlike SegmentConfigHeader, it has a 2-bit AudibleVolume and a
 * 4-bit Audible declared last, after the reserve bits.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct TL50ProSelect2SegmentConfigHeader
    {
        [BitfieldLength(4)]
        public uint Input;
        [BitfieldLength(4)]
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
        [BitfieldLength(2)]
        public uint AudibleVolume;
        [BitfieldLength(3)]
        public uint Reserve;
        /// <summary>
        /// Audible is declared after Reserve and has 4 bits, allowing 0 to 15.
        /// </summary>
        [BitfieldLength(4)]
        public uint Audible;
    }
}
