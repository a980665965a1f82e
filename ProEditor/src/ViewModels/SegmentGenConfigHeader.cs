/*
 * Packs a segment-wide background color, its intensity and a one-bit animation sync flag into 8
 * bits.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct SegmentGenConfigHeader
    {
        [BitfieldLength(4)] public uint BackgroundColor;

        [BitfieldLength(3)] 
        public uint BackgroundIntensity;

        [BitfieldLength(1)]
        public uint AnimationSync;
    }
}
