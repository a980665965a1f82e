/*
 * Adds a 2-bit AudibleVolume, 0 to 3, after the 4-bit input and type fields, giving 10 bits.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct TL50ProSelect2SegmentAudibleConfigHeader
    {
        [BitfieldLength(4)]
        public uint AudibleInput;
        [BitfieldLength(4)] 
        public uint AudibleType;
        [BitfieldLength(2)]
        public uint AudibleVolume;
    }
}
