/*
 * Values 1 to 7 match the bit counts in their names; 8 to 10 are the byte-sized widths noted
 * beside them.
 */
namespace TL50SelectLib
{
    public enum GaldeNoDataType
    {
        NONE = 0x0,
        bit1 = 1,
        bit2 = 2,
        bit3 = 3,
        bit4 = 4,
        bit5 = 5,
        bit6 = 6,
        bit7 = 7,
        uint8 = 8,   // sizeof(byte) == 1
        uint16 = 9,  // sizeof(ushort) == 2
        uint32 = 10  // sizeof(uint) == 4
   }
}
