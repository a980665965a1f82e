#region Using

using System;
using System.Collections.Generic;

#endregion Using

namespace TL50RGBLib
{
    /// <summary>
    /// This is a singleton because I need a static method in the Enum class
    /// which allows you to retrieve the C# type from the Enum's CSV list.
    /// This class allows us to "register" Enums in TL50 'normal' C# code, 
    /// typically this is done in the constructor, then when headless code
    /// needs to find a type for a given Enum CSV string, it can.
    /// </summary>
    internal class EnumDatabase
    {
        /// <summary>
        /// Loop through the registered enums, return one with the exact CSV string.
        /// </summary>
        /// <param name="argCsv"></param>
        /// <returns></returns>
        public Type Lookup(string argCsv)
        {
            // The match is against the whole descriptive CSV text, so renaming a member or
            // changing its Description changes the string callers must pass. The first registered
            // match wins, and HashSet order is not defined, which is why two enums with the same
            // CSV are not allowed.
            foreach (Type type in myRegisteredEnums)
                if (AllowedEnumValuesAsCommaSepparatedList(type) == argCsv)
                    return type;

            // No registered enum produced this CSV. The debugger is halted when one is attached,
            // and null is returned.
            System.Diagnostics.Debugger.Break();
            return null;
        }

        /// <summary>
        /// This routine iterates the enum values, calls the GetDescription,
        /// then tacks on a comma and space for each item.
        /// The trailing comma and space is tricky to remove so I included that case.
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        public static string AllowedEnumValuesAsCommaSepparatedList(Type enumType)
        {
            // Each member gives its Description text, or its name when it has none, in declared
            // value order. For ComparisonType this gives "Less than or Equal To, Greater than or
            // Equal To".
            var builder = new System.Text.StringBuilder();
            var values = Enum.GetValues(enumType);
            for (var i = 0; i < values.Length; i++)
            {
                var value = (Enum)values.GetValue(i);
                var description = value.GetDescription();
                builder.Append(description);
                // The separator goes only between items, so a single-member enum gives no comma
                // and an empty enum gives an empty string.
                if (i < values.Length - 1)
                    builder.Append(", ");
            }
            return builder.ToString();
        }
        /// <summary>
        /// If you add a new Enum class you need to add a call to Register() in
        /// this class's constructor.
        /// Enums with the same textual CSV list are not allowed.
        /// </summary>
        HashSet<Type> myRegisteredEnums = new HashSet<Type>();
       /// <summary>
        /// Registers every known enum so that headless code can look up its Type.
        /// </summary>
        private EnumDatabase()
        {
            // InputDisableThrough7 and InputInternalThrough7 differ only in their first member, so
            // their CSV lists stay distinct. Every enum added here must keep that property.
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

        bool Register(Type argType)
        {
            // Only direct enum types are accepted. Any other type is refused and never enters the
            // set.
            if (argType.BaseType != typeof(Enum))
            {
                System.Diagnostics.Debugger.Break();
                return false;
            }

            // HashSet.Add ignores a type that is already registered, yet still returns true here.
            myRegisteredEnums.Add(argType);
            return true;
        }
        /// <summary>
        /// Built once on first use of the class. The constructor registers every enum, so
        /// registration is complete before any Lookup runs.
        /// </summary>
        public static EnumDatabase Instance { get; } = new EnumDatabase();

    }   // EOC
}   // EON
