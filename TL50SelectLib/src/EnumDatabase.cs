/*
 * Keeps one set of registered enum types and maps a comma-separated list of display names back to
 * the enum type that produces it. The private constructor, run once for Instance, registers 23
 * enums. AllowedEnumValuesAsCommaSepparatedList builds the name list from GetDescription of each
 * value, and Lookup rebuilds that list for every registered type and compares it with its
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

namespace TL50SelectLib
{
    internal class EnumDatabase
    {
        private EnumDatabase()
        {
            Register(typeof(OrientationType));
            Register(typeof(InputDisableThrough7));
            Register(typeof(AudibleType));
            Register(typeof(ModeSelectionType));
            Register(typeof(IntensityType));
            Register(typeof(AbledType));
            Register(typeof(SegmentAnimationType));
            Register(typeof(SpeedType));
            Register(typeof(PatternType));
            Register(typeof(DirectionType));
            Register(typeof(ForcedType));
            Register(typeof(SignalAnimationType));
            Register(typeof(AbleType));
            Register(typeof(ComparisonType));
            Register(typeof(DominanceType));
            Register(typeof(SubSegmentType));
            Register(typeof(FilterLevelType));
            Register(typeof(NvmOptionType));
            Register(typeof(TimeUnitsType));
            Register(typeof(DownUpType));
            Register(typeof(InputInternalThrough7));
            Register(typeof(PfmPwmType));
            Register(typeof(PolarityType));
        }

        private HashSet<Type> myRegisteredEnums = new HashSet<Type>();

        bool Register(Type argType)
        {
            // Enum types report System.Enum as their base type; any other type calls
            // Debugger.Break and is not added.
            if (argType.BaseType != typeof(Enum))
            {
                Debugger.Break();
                return false;
            }
            // The HashSet ignores a type that is registered twice.
            myRegisteredEnums.Add(argType);
            return true;
        }

        /// <summary>
        /// Needs an exact, case-sensitive match on the whole string, separators included: "Auto,
        /// Active High, Active Low" returns PolarityType. When nothing matches, it calls
        /// Debugger.Break and returns null, so callers must handle null.
        /// </summary>
        public Type Lookup(string argCsv)
        {
            foreach (var t in myRegisteredEnums)
            {
                if (AllowedEnumValuesAsCommaSepparatedList(t) == argCsv)
                {
                    return t;
                }
            }
            Debugger.Break();
            return null;
        }

        public static string AllowedEnumValuesAsCommaSepparatedList(Type enumType)
        {
            var sb = new StringBuilder();
            // GetValues returns values sorted by their underlying numbers, so the list follows the
            // 0, 1, 2 order of these enums; an enum with no members gives an empty string.
            var arrayValues = System.Enum.GetValues(enumType);
            for (var i = 0; i < arrayValues.Length; ++i)
            {
                // GetDescription uses only a plain Description and ignores UiDescription: HalfHalf
                // contributes "Half/Half", and members without a Description contribute their own
                // names.
                var s = ((Enum)arrayValues.GetValue(i)).GetDescription();
                sb.Append(s);
                if (i < arrayValues.Length - 1)
                {
                    sb.Append(", ");
                }
            }
            return sb.ToString();
        }

        public static EnumDatabase  Instance { get; } = new EnumDatabase();
    }
}
