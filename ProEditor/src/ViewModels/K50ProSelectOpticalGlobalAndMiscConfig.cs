/*
 * Packs global optical settings into 48 bits: an 8-bit run of mode, visible-level count and
 * reserve, followed by four 10-bit values, each ranging 0 to 1023.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50ProSelectOpticalGlobalAndMiscConfig
    {
        [BitfieldLength(2)]
        public uint DevLogicMode;
        /// <summary>
        /// Three bits cap NumVisibleLevels at 7.
        /// </summary>
        [BitfieldLength(3)]
        public uint NumVisibleLevels;
        [BitfieldLength(3)]
        public uint Reserve;

        [BitfieldLength(10)]
        public uint OutputSPLow;
        [BitfieldLength(10)]
        public uint OutputSPHigh;
        [BitfieldLength(10)]
        public uint VisualRangeLow;
        [BitfieldLength(10)]
        public uint VisualRangeHigh;
    }
}
