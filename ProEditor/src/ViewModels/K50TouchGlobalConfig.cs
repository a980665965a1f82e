/*
 * Packs global touch options into 8 bits. Compared with the Pro Select global layout, two of its
 * reserve bits here hold IoWireMode and a second output flag.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50TouchGlobalConfig
    {
        [BitfieldLength(2)]
        public uint DevLogicMode;
        [BitfieldLength(1)]
        public uint IsLatching;
        [BitfieldLength(1)]
        public uint OutputClosed1;
        [BitfieldLength(1)]
        public uint IoWireMode;
        [BitfieldLength(1)]
        public uint OutputClosed2;
        [BitfieldLength(2)]
        public uint Reserve;
    }
}
