/*
 * Holds one segment in 32 bits. The first eight fields match SegmentConfigHeader, but there is no
 * Audible field, so Reserve widens to 5 bits.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct TL70ProSelectSegmentConfigHeader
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
        /// <summary>
        /// Speed's 2 bits allow values 0 to 3.
        /// </summary>
        [BitfieldLength(2)]
        public uint Speed;
        [BitfieldLength(3)]
        public uint Pattern;
        [BitfieldLength(5)]
        public uint Reserve;
    }
}
