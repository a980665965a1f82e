/*
 * DEFAULT shares the value 19200 with BR_19200, so both names map to one number.
 */
namespace TL50SelectLib
{
    internal enum BaudRate { DEFAULT = 19200, BR_2400 = 2400, BR_9600 = 9600, BR_19200 = 19200, BR_38400 = 38400 }
}
