using System;
using System.ComponentModel;
using System.Diagnostics;

namespace TL50SelectLib
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Returns the plain Description text, or the member name when there is none. A value with
        /// no named member, or a combined value, falls back to ToString.
        /// </summary>
        public static string GetDescription<T>(this T enumerationValue)
            where T : IConvertible
        {
            var type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                Debugger.Break();
                return type.ToString();
            }

            //Tries to find a DescriptionAttribute for a potential friendly name
            //for the enum
            var memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo?.Length > 0)
            {
                var attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs?.Length > 0)
                {
                    //Pull out the description value
                    foreach (DescriptionAttribute attr in attrs)
                    {
                        // A UiDescriptionAttribute also matches the DescriptionAttribute filter,
                        // and only the plain attribute's TypeId equals Default's, so the UI text
                        // is skipped here.
                        if (attr.TypeId == DescriptionAttribute.Default.TypeId)
                        {
                            return attr.Description;
                        }
                    }
                }
            }

            //If we have no description attribute, just return the ToString of the enum
            return enumerationValue.ToString();
        }

        /// <summary>
        /// Prefers the on-screen text; for example IntensityType.High gives "Hi", and Low, which
        /// has no UI text, gives "Low".
        /// </summary>
        public static string GetUiDescription<T>(this T enumerationValue)
            where T : IConvertible
        {
            var type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                Debugger.Break();
                return type.ToString();
            }

            //Tries to find a DescriptionAttribute for a potential friendly name
            //for the enum
            var memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo?.Length > 0)
            {
                var attrs = memberInfo[0].GetCustomAttributes(typeof(UiDescriptionAttribute), false);

                if (attrs?.Length > 0)
                {
                    //Pull out the description value
                    foreach (UiDescriptionAttribute attr in attrs)
                    {
                        // Any attribute that passes the UiDescriptionAttribute filter has a
                        // different TypeId from the plain one, so this check always passes.
                        if (attr.TypeId != DescriptionAttribute.Default.TypeId)
                        {
                            return attr.Description;
                        }
                    }
                }
            }

            //If we have no UI description attribute, fall back to the plain description
            return enumerationValue.GetDescription();
        }

        /// <summary>
        /// Reverse of GetDescription. It tries the plain descriptions first, then the member name
        /// or a number string; anything else returns the zero value of the enum.
        /// </summary>
        public static T GetEnumValueFromDescription<T>(this string description)
            where T : struct, IComparable, IFormattable, IConvertible
        {
            var type = typeof(T);
            T argOfTypeT;

            //Tries to find a DescriptionAttribute for a attached to the enum
            foreach (var field in type.GetFields())
            {
                var attrs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                foreach (DescriptionAttribute attribute in attrs)
                {
                    if (attribute.TypeId == DescriptionAttribute.Default.TypeId && attribute.Description == description)
                    {
                        //found it
                        if (System.Enum.TryParse(field.Name, out argOfTypeT))
                        {
                            return argOfTypeT;
                        }
                    }
                }
            }
            // Handles members that have no Description, and numeric text, so "1" parses to value 1
            // even if that value is not defined.
            if (System.Enum.TryParse(description, out argOfTypeT))
            {
                return argOfTypeT;
            }

            // An unmatched description silently becomes member 0, for example "Off" or "Disable",
            // once the debugger break is passed.
            Debugger.Break();
            // If not found, just return the default (0) of the enum
            return (T)System.Enum.ToObject(type, 0);
        }

        /// <summary>
        /// Reverse of GetUiDescription. It falls back to the plain-description path, so either the
        /// on-screen text or the plain text is accepted.
        /// </summary>
        public static T GetEnumValueFromUiDescription<T>(this string description)
            where T : struct, IComparable, IFormattable, IConvertible
        {
            var type = typeof(T);
            
            //Tries to find a UiDescriptionAttribute attached to the enum
            foreach (var field in type.GetFields())
            {
                var attrs = field.GetCustomAttributes(typeof(UiDescriptionAttribute), false);
                foreach (UiDescriptionAttribute attribute in attrs)
                {
                    if (attribute.TypeId == DescriptionAttribute.Default.TypeId)
                    {
                        Debugger.Break();
                    }
                    else
                    {
                        if (attribute.Description == description
                            && System.Enum.TryParse(field.Name, out T argOfTypeT))
                        {
                            return argOfTypeT;
                        }
                    }
                }
            }
            return description.GetEnumValueFromDescription<T>();
        }

    }
}
