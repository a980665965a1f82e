/*
 * Packs one state's animation, two colors with their intensities, speed and a color-one percentage
 * into 40 bits, with each width taken from its BitfieldLength attribute.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct K50ProSelectStateConfig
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
        [BitfieldLength(2)]
        public uint Speed;
        [BitfieldLength(6)]
        public uint Reserve;

        /// <summary>
        /// Seven bits give Color1Percent a range of 0 to 127.
        /// </summary>
        [BitfieldLength(7)]
        public uint Color1Percent;
        [BitfieldLength(1)]
        public uint Reserve1;
    }
}
