/*
 * Two 4-bit fields, each 0 to 15, fill 8 bits that choose the audible input and type.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct SegmentAudibleConfigHeader
    {
        [BitfieldLength(4)]
        public uint AudibleInput;
        [BitfieldLength(4)]
        public uint AudibleType;
    }
}
