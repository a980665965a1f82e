/*
 * Holds one segment's input, animation, two colors with intensities, speed, pattern and audible
 * setting in 32 bits of BitfieldLength-sized fields.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct SegmentConfigHeader
    {
        [BitfieldLength(4)]
        public uint Input;
        /// <summary>
        /// Animation and both colors have 4 bits each, allowing values 0 to 15.
        /// </summary>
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
        public uint Audible;
        [BitfieldLength(3)]
        public uint Reserve;
    }
}
