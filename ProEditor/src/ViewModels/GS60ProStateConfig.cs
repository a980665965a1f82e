/*
 * Holds one state's settings as bit fields, where each uint's BitfieldLength attribute gives its
 * width. Blank lines split the fields into runs of 8, 8, 16 and 8 bits, 40 bits in all.
 */
using NewFactoryConfigLib;
using System.Runtime.CompilerServices;

namespace ProEditor.ViewModels
{
    internal struct GS60ProStateConfig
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
        /// Seven bits limit Color1Percent to 0 through 127.
        /// </summary>
        [BitfieldLength(7)]
        public uint Color1Percent;
        [BitfieldLength(1)]
        public uint Reserve1;
    }
}
