using System;
using System.ComponentModel;
using System.Reflection;

namespace TL50RGBLib
{
    /// <summary>
    /// This attribute has the same semantics except that GetUiDescription will look for
    /// instances of this in preference to standard C# DescriptionAttribute.  Simple replacement
    /// of the word in code is all that's necessary.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class UiDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// The value lives in this class's own read-only property, which overrides the base one.
        /// </summary>
        public UiDescriptionAttribute(string description)
        {
            Description = description;
        }

        public override string Description { get; }
    }
    /// <summary>
    /// Source:https://stackoverflow.com/questions/1415140/can-my-enums-have-friendly-names 
    /// Usage: [Description("Description Goes Here.")]
    /// </summary>
    public static class EnumExtensions
    {
        public static string GetDescription<T>(this T enumerationValue)
            where T : IConvertible
        {
            Type type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                System.Diagnostics.Debugger.Break();   // Not sure which base other than Enum we should enforce support for.
                return type.ToString();
            }

            // The lookup uses the member name from ToString. A value with no named member, or a
            // combined flags value, finds no member and falls back to ToString.
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo != null && memberInfo.Length > 0)
            {
                var _Attribs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

                if (_Attribs != null && _Attribs.Length > 0)
                {
                    foreach (var _Attrib in _Attribs)
                    {
                        // TypeId is the attribute's runtime type, so UiDescription attributes are
                        // skipped here even though they derive from DescriptionAttribute. Only a
                        // plain Description counts for this method.
                        if (_Attrib.TypeId != DescriptionAttribute.Default.TypeId) continue;
                        return _Attrib.Description;
                    }
                }
            }
            // A member with no plain Description shows its enum name, for example "Steady".
            return enumerationValue.ToString();
        }

        public static string GetUiDescription<T>(this T enumerationValue)
            where T : IConvertible
        {
            Type type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                System.Diagnostics.Debugger.Break();   // Not sure which base other than Enum we should enforce support for.
                return type.ToString();
            }

            // The same lookup as GetDescription, but only UiDescription attributes count. For
            // example, IntensityType.High gives "Hi" and ComparisonType.LessThanOrEqualTo gives
            // "≤".
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo != null && memberInfo.Length > 0)
            {
                var _Attribs = memberInfo[0].GetCustomAttributes(typeof(UiDescriptionAttribute), false) as UiDescriptionAttribute[];

                if (_Attribs != null && _Attribs.Length > 0)
                {
                    foreach (var _Attrib in _Attribs)
                    {
                        if (_Attrib.TypeId == DescriptionAttribute.Default.TypeId) continue;
                        return _Attrib.Description;
                    }
                }
            }
            // With no UI override, the plain Description is used, then the member name.
            // IntensityType.Low therefore gives "Low".
            return enumerationValue.GetDescription(); // Just use the base method if no UI-Override.
        }
        // Enum type for the method's return type parameter
        public static T GetEnumValueFromDescription<T>(this string description)
            where T : struct, IComparable, IFormattable, IConvertible
        {
            // GetFields also returns value__ for an enum, but that field carries no Description,
            // so it never matches.
            foreach (var _Field in typeof(T).GetFields())
            {
                var _Attributes = _Field.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
                if (_Attributes != null)
                {
                    foreach (var _Attribute in _Attributes)
                    {
                        // This skips UiDescription attributes, so a UI string such as "≤" does not
                        // resolve here. Only the plain Description or the member name does.
                        if (_Attribute.TypeId != DescriptionAttribute.Default.TypeId) continue;
                        if (_Attribute.Description == description)
                            if (Enum.TryParse<T>(_Field.Name, out T _Result))
                                return _Result;
                    }
                }
            }

            // This also accepts a member name or a numeric string such as "2". Enum.TryParse
            // succeeds for numbers even when no member has that value.
            if (Enum.TryParse(description, out T _Convert))
                return _Convert;

            System.Diagnostics.Debugger.Break();
            // An unmatched text yields the value 0, which is a real member in every enum here,
            // such as Disable or Off. A caller cannot tell this apart from a genuine match.
            return (T)Enum.ToObject(typeof(T), 0);  // Just return the zero value, not ideal but allows for forced non-conforming behavior.
        }

        public static T GetEnumValueFromUiDescription<T>(this string description)
            where T : struct, IComparable, IFormattable, IConvertible
        {
            foreach (var _Field in typeof(T).GetFields())
            {
                var _Attributes = _Field.GetCustomAttributes(typeof(UiDescriptionAttribute), false) as UiDescriptionAttribute[];
                if (_Attributes != null)
                {
                    foreach (var _Attribute in _Attributes)
                    {
                        if (_Attribute.TypeId == DescriptionAttribute.Default.TypeId)
                            System.Diagnostics.Debugger.Break();  // Did you use the wrong Attribute on the field and therefore can't convert as UI?
                        else if (_Attribute.Description == description)
                            if (Enum.TryParse(_Field.Name, out T _Result))
                                return _Result;
                    }
                }
            }
            // An unmatched UI text falls back to the plain description and name rules, so "Hi",
            // "High" and "0" all resolve to IntensityType.High.
            return GetEnumValueFromDescription<T>(description);
        }
    }
}
