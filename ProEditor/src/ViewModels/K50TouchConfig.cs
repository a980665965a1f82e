/*
 * Holds touch lighting in 32 bits, using the same field names, widths and order as K50AnimConfig.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50TouchConfig
    {
        [BitfieldLength(8)]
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
        [BitfieldLength(1)]
        public uint Direction;

        /// <summary>
        /// Audible and Reserve take 2 bits each, completing the last 4-bit group of the 32.
        /// </summary>
        [BitfieldLength(2)]
        public uint Audible;
        [BitfieldLength(2)]
        public uint Reserve;
    }
}
