/*
 * Packs touch-wide options into one 8-bit run: a 2-bit logic mode, latching and output flags, and
 * four reserve bits.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50ProSelectTouchGlobalConfig
    {
        [BitfieldLength(2)]
        public uint DevLogicMode;
        [BitfieldLength(1)]
        public uint IsLatching;
        [BitfieldLength(1)]
        public uint OutputClosed1;
        [BitfieldLength(4)]
        public uint Reserve;
    }
}
