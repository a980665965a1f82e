/*
 * Holds touch-response lighting as 40 bits of attributed fields, with the same widths and order as
 * K50ProSelectStateConfig, field for field.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50ProSelectTouchConfig
    {
        [BitfieldLength(4)]
        public uint Animation;
        [BitfieldLength(1)]
        public uint Direction;
        [BitfieldLength(3)]
        public uint Pattern;

        [BitfieldLength(5)]
        public uint Color1;
        [BitfieldLength(3)]
        public uint ColorIntensity1;

        [BitfieldLength(5)]
        public uint Color2;
        [BitfieldLength(3)]
        public uint ColorIntensity2;

        /// <summary>
        /// Speed has 2 bits, so 0 to 3, and the 6 reserve bits round this run up to 16.
        /// </summary>
        [BitfieldLength(2)]
        public uint Speed;
        [BitfieldLength(6)]
        public uint Reserve;

        [BitfieldLength(7)]
        public uint Color1Percent;
        [BitfieldLength(1)]
        public uint Reserve1;
    }
}
