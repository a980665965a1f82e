/*
 * Packs the public fields of a struct that carry BitfieldLengthAttribute into a single 64-, 32- or
 * 8-bit integer. Each of the three converters walks the fields in the order GetFields returns
 * them. It masks each attributed field's value to its declared width and ORs it in just above the
 * bits already used, so the first attributed field lands in the lowest bits.
 */
using System;
using NewFactoryConfigLib;
using System.Windows;
using System.IO.Ports;
using Microsoft.Win32;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Controls;
using System.Net.NetworkInformation;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Gives the number of bits a field takes up when PrimitiveConversion packs its struct; a field
    /// can carry this attribute at most once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    internal sealed class BitfieldLengthAttribute : System.Attribute
    {
        private uint length;

        public BitfieldLengthAttribute(uint length)
        {
            this.length = length;
        }

        public uint Length { get { return length; } }
    }

    static class PrimitiveConversion
    {
        /// <summary>
        /// Fields without the attribute are skipped and do not advance the offset. Each attributed
        /// value is unboxed as uint, so the field must hold a uint. Example: fields of widths 3 and
        /// 2 holding 5 and 3 give 5 | (3 &lt;&lt; 3) = 5 + 24 = 29.
        /// </summary>
        public static long ToLong<T>(T t) where T : struct
        {
            int bitOffset = 0;
            long ret = 0;
            foreach (var field in t.GetType().GetFields())
            {
                var attribs = field.GetCustomAttributes(typeof(BitfieldLengthAttribute), false);
                if (attribs.Length == 1)
                {
                    uint length = ((BitfieldLengthAttribute)attribs[0]).Length;
                    // Builds a mask of length low one-bits, so length 3 gives 0b111 = 7 and any
                    // higher bits of the value are dropped.
                    long mask = 0;
                    for (int i = 0; i < length; i++)
                        mask |= 1 << i;
                    ret |= ((uint)field.GetValue(t) & mask) << bitOffset;
                    // The next attributed field starts right after this one's bits.
                    bitOffset += (int)length;
                }
            }
            return ret;
        }
        /// <summary>
        /// Packs the fields the same way as ToLong, but into an int.
        /// </summary>
        public static int ToInt<T>(T t) where T : struct
        {
            int bitOffset = 0;
            int ret = 0;
            foreach (var field in t.GetType().GetFields())
            {
                var attribs = field.GetCustomAttributes(typeof(BitfieldLengthAttribute), false);
                if (attribs.Length == 1)
                {
                    uint length = ((BitfieldLengthAttribute)attribs[0]).Length;
                    int mask = 0;
                    for (int i = 0; i < length; i++)
                        mask |= 1 << i;
                    ret |= (int)((uint)field.GetValue(t) & mask) << bitOffset;
                    bitOffset += (int)length;
                }
            }
            return ret;
        }
        /// <summary>
        /// Packs the fields the same way as ToLong, but into a byte. Convert.ToByte throws
        /// OverflowException when a masked and shifted field value is above 255.
        /// </summary>
        public static byte ToByte<T>(T t) where T : struct
        {
            int bitOffset = 0;
            byte ret = 0;
            foreach (var field in t.GetType().GetFields())
            {
                var attribs = field.GetCustomAttributes(typeof(BitfieldLengthAttribute), false);
                if (attribs.Length == 1)
                {
                    uint length = ((BitfieldLengthAttribute)attribs[0]).Length;
                    int mask = 0;
                    for (int i = 0; i < length; i++)
                        mask |= 1 << i;
                    ret |= Convert.ToByte(((uint)field.GetValue(t) & mask) << bitOffset);
                    bitOffset += (int)length;
                }
            }
            return ret;
        }
    }
}
