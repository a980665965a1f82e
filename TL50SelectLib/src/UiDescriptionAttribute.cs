using System;
using System.ComponentModel;
using System.Linq;

namespace TL50SelectLib
{
    /// <summary>
    /// Derives from DescriptionAttribute but has its own TypeId, so the lookups in EnumExtensions
    /// can tell a plain description from a UI one.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class UiDescriptionAttribute : DescriptionAttribute
    {
        // This constructor is used to construct the 'Description' attribute.
        public UiDescriptionAttribute(string description) 
        {
            Description = description;
        }

        /// <summary>
        /// Overridden so the value is stored here and not in the base class field.
        /// </summary>
        public override string Description { get; }
    }
}
