/*
 * Holds a segment's audible input, type and volume, plus two 2-bit Freq fields of 0 to 3 each, for
 * 14 bits in total.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct TL70ProSelectSegmentAudibleConfigHeader
    {
        [BitfieldLength(4)]
        public uint AudibleInput;
        [BitfieldLength(4)] 
        public uint AudibleType;
        [BitfieldLength(2)]
        public uint AudibleVolume;
        [BitfieldLength(2)]
        public uint Freq1;
        [BitfieldLength(2)]
        public uint Freq2;
    }
}
