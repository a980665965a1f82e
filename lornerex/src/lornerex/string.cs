/*
 * Holds one XML element, named "string" by default, as a set of attribute values plus a text body
 * for the LiquidTechnologies runtime. Each attribute is a property over a protected m_ field.
 * String setters pass a non-null value to CheckAttributeRestriction with the property's index,
 * then collapse or preserve its whitespace, and nullable numeric setters run the same check on a
 * present value. Assigning null just clears the field. Both constructors store the element name
 * and then call Init, which loads the schema defaults straight into the fields, and Clone builds a
 * new instance with the same element name and copies every field across.
 */
using System;
using LiquidTechnologies.Runtime.Net45;
namespace lornerex
    {
      using System.Diagnostics.CodeAnalysis;
      /// <summary>
      /// The XmlObjectInfo attribute below ties the class to the element name "string" and to the
      /// same namespace literal that TargetNamespace and Namespace return. The interface list lets
      /// callers handle an instance through XmlObjectInterface, ICloneable and the two base_
      /// string-type contracts.
      /// </summary>
      [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated Code")]
      [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Unknown, XmlObjectBase.XmlElementType.Element,"string","http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2",true,true,false)]
      public  class
      	string_ : FensaVex.XmlCommonBase, base_.IStringType, LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable, base_.IBaseSignalStringType
      	{

        //***************************************
        // Properties(Attributes)
        //***************************************
        #region Attribute Property Name
        /// <summary>
        /// This variable contains the value of the attribute 'Name'
        /// </summary>  
        [AttributeInfoPrimitive( "name",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?",-1, -1,@"", @"", @"", @"",-1,-1, -1, null)]
        public string Name
	        {
            // Returns the stored, already collapsed text, or null when the attribute is unset; a
            // fresh instance reads null because Init gives Name no default.
            get
                {
                return m_Name;
                }
            set
                {
                // Null skips both the restriction check and the collapse, so clearing the
                // attribute never reaches CheckAttributeRestriction.
                if (value == null)
                    {
                    m_Name = null;
                    return;
                    }
                // The index passed here is the property's zero-based position in declaration
                // order: Precision is 1, Length 3, Fill_value 4, on through clone_ at 31. Adding
                // or moving a property means renumbering the later calls to keep that
                // correspondence.
                CheckAttributeRestriction(0,value);
                // The check above runs on the value exactly as supplied; only afterwards is
                // whitespace collapsed, so the stored text can differ from the text that was
                // checked.
                value = WhitespaceUtils.Collapse(value);
                m_Name = value;
                }
	        }
        #endregion
        #region Attribute Property Precision
        /// <summary>
        /// This variable contains the value of the attribute 'Precision'
        /// </summary>  
        [AttributeInfoPrimitive( "precision",@"",true,Conversions.ConversionType.uint1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"18", @"", @"",-1, -1, -1, null)]
        public Nullable<byte> Precision
 	        {
            // Null on a fresh instance, since Init sets no default for Precision.
            get
                {
                return m_Precision;
                }
            set
                {
                // An empty Nullable clears the field without any check; only a present byte goes
                // through CheckAttributeRestriction.
                if (!value.HasValue)
                    {
                    m_Precision = null;
                    return;
                    }
                // Index 1. A present value is stored only if this call returns normally; if it
                // throws, the previous value stays in place.
                CheckAttributeRestriction(1,value);
                // No whitespace step is needed because the value is already a byte, not text.
                m_Precision = value;
                }
	        }
        #endregion
        #region Attribute Property Iol_subindex
        /// <summary>
        /// This variable contains the value of the attribute 'Iol_subindex'
        /// </summary>  
        [AttributeInfoPrimitive( "iol_subindex",@"",true,Conversions.ConversionType.uint1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public Nullable<byte> Iol_subindex
 	        {
            get
                {
                // Null on a fresh instance, like Precision.
                return m_Iol_subindex;
                }
            set
                {
                // An empty Nullable clears the field, as in the other numeric setters.
                if (!value.HasValue)
                    {
                    m_Iol_subindex = null;
                    return;
                    }
                // Unlike Precision or Length, a present value is stored with no
                // CheckAttributeRestriction call, so any byte from 0 to 255 is kept as given.
                m_Iol_subindex = value;
                }
	        }
        #endregion
        #region Attribute Property Length
        /// <summary>
        /// This variable contains the value of the attribute 'Length'
        /// </summary>  
        [AttributeInfoPrimitive( "length",@"",true,Conversions.ConversionType.uint4,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"1", @"", @"", @"",-1, -1, -1, @"1")]
        public Nullable<uint> Length
	        {
            // Reads 1 on a fresh instance because Init loads that default; it reads null only
            // after null is assigned.
            get
                {
                return m_Length;
                }
            set
                {
                if (!value.HasValue)
                    {
                    // Assigning null leaves Length null rather than falling back to 1; only a
                    // newly constructed instance starts from the default again.
                    m_Length = null;
                    return;
                    }
                // Index 3. Even a value such as 0 goes through this check, and it is stored only
                // if the call returns normally.
                CheckAttributeRestriction(3,value);
                m_Length = value;
                }
	        }
        #endregion
        #region Attribute Property Fill_value
        /// <summary>
        /// This variable contains the value of the attribute 'Fill_value'
        /// </summary>  
        [AttributeInfoPrimitive( "fill_value",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"0x[\da-fA-F]{1,16}",-1, -1,@"", @"", @"", @"",-1,-1, -1, @"0x0")]
        public string Fill_value
	        {
            // Starts as "0x0", loaded by Init from the same literal that ends the attribute's
            // argument list.
            get
                {
                return m_Fill_value;
                }
            set
                {
                if (value == null)
                    {
                    m_Fill_value = null;
                    return;
                    }
                // Index 4, checked before collapsing. The attribute's pattern is 0x followed by
                // one to sixteen hex digits, so when the pattern covers the whole value, "0x1F"
                // fits and "1F" or "0x" does not.
                CheckAttributeRestriction(4,value);
                value = WhitespaceUtils.Collapse(value);
                m_Fill_value = value;
                }
	        }
        #endregion
        #region Attribute Property Barplotstyle
        /// <summary>
        /// This variable contains the value of the attribute 'Barplotstyle'
        /// </summary>  
        [AttributeInfoPrimitive( "barplotstyle",@"",true,Conversions.ConversionType.uint1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"6", @"", @"",-1, -1, -1, null)]
        public Nullable<byte> Barplotstyle
 	        {
            get
                {
                return m_Barplotstyle;
                }
            set
                {
                // Clearing stores null with no check.
                if (!value.HasValue)
                    {
                    m_Barplotstyle = null;
                    return;
                    }
                // Index 5; a present byte is stored only after this check returns.
                CheckAttributeRestriction(5,value);
                m_Barplotstyle = value;
                }
	        }
        #endregion
        #region Attribute Property Fillto
        /// <summary>
        /// This variable contains the value of the attribute 'Fillto'
        /// </summary>  
        [AttributeInfoPrimitive( "fillto",@"",true,Conversions.ConversionType.int1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"-4", @"", @"", @"",-1, -1, -1, @"-1")]
        public Nullable<sbyte> Fillto
	        {
            // Signed byte, so values run from -128 to 127. A fresh instance reads -1, loaded by
            // Init.
            get
                {
                return m_Fillto;
                }
            set
                {
                if (!value.HasValue)
                    {
                    // Null clears the field, so Fillto then reads null rather than the -1 default.
                    m_Fillto = null;
                    return;
                    }
                // Index 6. An explicit assignment of -1 is checked like any other value; Init
                // writes the default straight into the field and so never triggers this call.
                CheckAttributeRestriction(6,value);
                m_Fillto = value;
                }
	        }
        #endregion
        #region Attribute Property Fillpointcolor
        /// <summary>
        /// This variable contains the value of the attribute 'Fillpointcolor'
        /// </summary>  
        [AttributeInfoPrimitive( "fillpointcolor",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"0x[\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]",-1, -1,@"", @"", @"", @"",-1,-1, -1, null)]
        public string Fillpointcolor
	        {
            get
                {
                // Null on a fresh instance.
                return m_Fillpointcolor;
                }
            set
                {
                if (value == null)
                    {
                    m_Fillpointcolor = null;
                    return;
                    }
                // Index 7. The attribute's pattern accepts 0x with exactly six hex digits, or one
                // of eight colour words in any letter case, so "0x00FF00" and "Red" fit while
                // "0xFFF" does not.
                CheckAttributeRestriction(7,value);
                value = WhitespaceUtils.Collapse(value);
                m_Fillpointcolor = value;
                }
	        }
        #endregion
        #region Attribute Property Linestyle
        /// <summary>
        /// This variable contains the value of the attribute 'Linestyle'
        /// </summary>  
        [AttributeInfoPrimitive( "linestyle",@"",true,Conversions.ConversionType.uint1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"4", @"", @"",-1, -1, -1, null)]
        public Nullable<byte> Linestyle
 	        {
            get
                {
                // Null on a fresh instance, since the attribute carries no default.
                return m_Linestyle;
                }
            set
                {
                if (!value.HasValue)
                    {
                    m_Linestyle = null;
                    return;
                    }
                // Index 8; a present byte is stored only once the check returns.
                CheckAttributeRestriction(8,value);
                m_Linestyle = value;
                }
	        }
        #endregion
        #region Attribute Property Linewidth
        /// <summary>
        /// This variable contains the value of the attribute 'Linewidth'
        /// </summary>  
        [AttributeInfoPrimitive( "linewidth",@"",true,Conversions.ConversionType.uint1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"5", @"", @"",-1, -1, -1, @"2")]
        public Nullable<byte> Linewidth
 	        {
            get
                {
                // A fresh instance reads 2, the default that Init loads.
                return m_Linewidth;
                }
            set
                {
                if (!value.HasValue)
                    {
                    // Assigning null replaces the default of 2 with null.
                    m_Linewidth = null;
                    return;
                    }
                // Index 9, checked before the value is stored.
                CheckAttributeRestriction(9,value);
                m_Linewidth = value;
                }
	        }
        #endregion
        #region Attribute Property Plotcolor
        /// <summary>
        /// This variable contains the value of the attribute 'Plotcolor'
        /// </summary>  
        [AttributeInfoPrimitive( "plotcolor",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"0x[\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]",-1, -1,@"", @"", @"", @"",-1,-1, -1, null)]
        public string Plotcolor
	        {
            get
                {
                // Null on a fresh instance.
                return m_Plotcolor;
                }
            set
                {
                if (value == null)
                    {
                    m_Plotcolor = null;
                    return;
                    }
                // Index 10, with the same pattern as Fillpointcolor. The two fields are checked
                // and stored independently, so one can be set while the other stays null.
                CheckAttributeRestriction(10,value);
                value = WhitespaceUtils.Collapse(value);
                m_Plotcolor = value;
                }
	        }
        #endregion
        #region Attribute Property Plotinterpolation
        /// <summary>
        /// This variable contains the value of the attribute 'Plotinterpolation'
        /// </summary>  
        [AttributeInfoPrimitive( "plotinterpolation",@"",true,Conversions.ConversionType.uint1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"5", @"", @"",-1, -1, -1, @"2")]
        public Nullable<byte> Plotinterpolation
 	        {
            get
                {
                // Declares the same attribute arguments as Linewidth, including the default 2 that
                // Init loads.
                return m_Plotinterpolation;
                }
            set
                {
                if (!value.HasValue)
                    {
                    m_Plotinterpolation = null;
                    return;
                    }
                // Index 11; stored only after the check returns.
                CheckAttributeRestriction(11,value);
                m_Plotinterpolation = value;
                }
	        }
        #endregion
        #region Attribute Property Pointstyle
        /// <summary>
        /// This variable contains the value of the attribute 'Pointstyle'
        /// </summary>  
        [AttributeInfoPrimitive( "pointstyle",@"",true,Conversions.ConversionType.uint1,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"16", @"", @"",-1, -1, -1, null)]
        public Nullable<byte> Pointstyle
 	        {
            get
                {
                // Null on a fresh instance.
                return m_Pointstyle;
                }
            set
                {
                if (!value.HasValue)
                    {
                    m_Pointstyle = null;
                    return;
                    }
                // Index 12. This is the last numeric attribute; the next index actually passed is
                // Gui's 18.
                CheckAttributeRestriction(12,value);
                m_Pointstyle = value;
                }
	        }
        #endregion
        #region Attribute Property Plotvisible
        /// <summary>
        /// This variable contains the value of the attribute 'Plotvisible'
        /// </summary>  
        [AttributeInfoPrimitive( "plotvisible",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Plotvisible
	        {
            get
                {
                return m_Plotvisible;
                }
            set
                {
                if (value == null)
                    {
                    m_Plotvisible = null;
                    return;
                    }
                // No restriction check runs here; any non-null text is collapsed and kept. Index
                // 13 is not passed by any setter, and the same holds for 14 to 17 below.
                value = WhitespaceUtils.Collapse(value);
                m_Plotvisible = value;
                }
	        }
        #endregion
        #region Attribute Property Transformation
        /// <summary>
        /// This variable contains the value of the attribute 'Transformation'
        /// </summary>  
        [AttributeInfoPrimitive( "transformation",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Transformation
	        {
            get
                {
                return m_Transformation;
                }
            set
                {
                if (value == null)
                    {
                    m_Transformation = null;
                    return;
                    }
                // Collapsed and stored with no check; Inverse_transformation below has its own
                // field and is not derived from this value.
                value = WhitespaceUtils.Collapse(value);
                m_Transformation = value;
                }
	        }
        #endregion
        #region Attribute Property Inverse_transformation
        /// <summary>
        /// This variable contains the value of the attribute 'Inverse_transformation'
        /// </summary>  
        [AttributeInfoPrimitive( "inverse_transformation",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Inverse_transformation
	        {
            get
                {
                return m_Inverse_transformation;
                }
            set
                {
                if (value == null)
                    {
                    m_Inverse_transformation = null;
                    return;
                    }
                // Collapsed and stored with no check, independently of Transformation.
                value = WhitespaceUtils.Collapse(value);
                m_Inverse_transformation = value;
                }
	        }
        #endregion
        #region Attribute Property Access
        /// <summary>
        /// This variable contains the value of the attribute 'Access'
        /// </summary>  
        [AttributeInfoPrimitive( "access",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Access
	        {
            get
                {
                return m_Access;
                }
            set
                {
                if (value == null)
                    {
                    m_Access = null;
                    return;
                    }
                // Any non-null text is kept after collapsing.
                value = WhitespaceUtils.Collapse(value);
                m_Access = value;
                }
	        }
        #endregion
        #region Attribute Property Endian
        /// <summary>
        /// This variable contains the value of the attribute 'Endian'
        /// </summary>  
        [AttributeInfoPrimitive( "endian",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Endian
	        {
            get
                {
                return m_Endian;
                }
            set
                {
                if (value == null)
                    {
                    m_Endian = null;
                    return;
                    }
                // Any non-null text is kept after collapsing; no set of allowed words is enforced
                // in this setter.
                value = WhitespaceUtils.Collapse(value);
                m_Endian = value;
                }
	        }
        #endregion
        #region Attribute Property Gui
        /// <summary>
        /// This variable contains the value of the attribute 'Gui'
        /// </summary>  
        [AttributeInfoPrimitive( "gui",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?",-1, -1,@"", @"", @"", @"",-1,-1, -1, null)]
        public string Gui
	        {
            get
                {
                return m_Gui;
                }
            set
                {
                if (value == null)
                    {
                    m_Gui = null;
                    return;
                    }
                // Index 18. The attribute's pattern is an optional comma-separated list of words
                // in any case. The first item may be display, stats, threshold, header, log or
                // ignore, but later items leave out ignore, so "Log,Display" fits and
                // "display,ignore" does not.
                CheckAttributeRestriction(18,value);
                value = WhitespaceUtils.Collapse(value);
                m_Gui = value;
                }
	        }
        #endregion
        #region Attribute Property Logformat
        /// <summary>
        /// This variable contains the value of the attribute 'Logformat'
        /// </summary>  
        [AttributeInfoPrimitive( "logformat",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"[Aa][Ss][Cc][Ii][Ii]",-1, -1,@"", @"", @"", @"",-1, -1, -1, @"ascii")]
        public string Logformat
	        {
            get
                {
                // A fresh instance reads "ascii", loaded by Init.
                return m_Logformat;
                }
            set
                {
                if (value == null)
                    {
                    m_Logformat = null;
                    return;
                    }
                // Index 19. The pattern admits only the word ascii in any letter case, so "ASCII"
                // passes and is stored after collapsing.
                CheckAttributeRestriction(19,value);
                value = WhitespaceUtils.Collapse(value);
                m_Logformat = value;
                }
	        }
        #endregion
        #region Attribute Property Name_as_caption
        /// <summary>
        /// This variable contains the value of the attribute 'Name_as_caption'
        /// </summary>  
        [AttributeInfoPrimitive( "name_as_caption",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Name_as_caption
	        {
            get
                {
                return m_Name_as_caption;
                }
            set
                {
                if (value == null)
                    {
                    m_Name_as_caption = null;
                    return;
                    }
                // Collapsed with no restriction check; nothing here links it to Name or Caption.
                value = WhitespaceUtils.Collapse(value);
                m_Name_as_caption = value;
                }
	        }
        #endregion
        #region Attribute Property Preserve
        /// <summary>
        /// This variable contains the value of the attribute 'Preserve'
        /// </summary>  
        [AttributeInfoPrimitive( "preserve",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Preserve
	        {
            get
                {
                return m_Preserve;
                }
            set
                {
                if (value == null)
                    {
                    m_Preserve = null;
                    return;
                    }
                // Collapsed with no restriction check.
                value = WhitespaceUtils.Collapse(value);
                m_Preserve = value;
                }
	        }
        #endregion
        #region Attribute Property Verification
        /// <summary>
        /// This variable contains the value of the attribute 'Verification'
        /// </summary>  
        [AttributeInfoPrimitive( "verification",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Verification
	        {
            get
                {
                return m_Verification;
                }
            set
                {
                if (value == null)
                    {
                    m_Verification = null;
                    return;
                    }
                // Collapsed with no restriction check.
                value = WhitespaceUtils.Collapse(value);
                m_Verification = value;
                }
	        }
        #endregion
        #region Attribute Property Format
        /// <summary>
        /// This variable contains the value of the attribute 'Format'
        /// </summary>  
        [AttributeInfoPrimitive( "format",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"[Aa][Ss][Cc][Ii][Ii]",-1, -1,@"", @"", @"", @"",-1, -1, -1, @"ascii")]
        public string Format
	        {
            get
                {
                return m_Format;
                }
            set
                {
                if (value == null)
                    {
                    m_Format = null;
                    return;
                    }
                // Index 23, with the same ascii-only pattern and default as Logformat. The two
                // fields are set and stored independently.
                CheckAttributeRestriction(23,value);
                value = WhitespaceUtils.Collapse(value);
                m_Format = value;
                }
	        }
        #endregion
        #region Attribute Property Type
        /// <summary>
        /// This variable contains the value of the attribute 'Type'
        /// </summary>  
        [AttributeInfoPrimitive( "type",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, @"uint8")]
        public  string Type
	        {
	        // Reads the value Init loaded, since the setter admits no other.
	        get
                {
                return m_Type;
                }
	        set
                {
                // The incoming value is compared by string equality with the converted literal,
                // and it is not collapsed first. Any other text, including one with surrounding
                // spaces, throws LtInvalidStateException before m_Type is touched.
                if(value != Conversions.stringFromString((@"uint8") ,WhitespaceUtils.WhitespaceRule.collapse))
                    {
                    throw new LtInvalidStateException(@"The Property type is marked as read only and may only have the value 'uint8'");
                    }
                m_Type = value;
                }
	        }
        #endregion
        #region Attribute Property Plot
        /// <summary>
        /// This variable contains the value of the attribute 'Plot'
        /// </summary>  
        [AttributeInfoPrimitive( "plot",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, @"waveform")]
        public  string Plot
	        {
	        get
                {
                // Reads the value Init loaded, since the setter admits no other.
                return m_Plot;
                }
	        set
                {
                // Same fixed-value rule as Type, for the literal waveform. Assigning the current
                // value again passes and changes nothing.
                if(value != Conversions.stringFromString((@"waveform") ,WhitespaceUtils.WhitespaceRule.collapse))
                    {
                    throw new LtInvalidStateException(@"The Property plot is marked as read only and may only have the value 'waveform'");
                    }
                m_Plot = value;
                }
	        }
        #endregion
        #region Attribute Property Value
        /// <summary>
        /// This variable contains the value of the attribute 'Value'
        /// </summary>  
        [AttributeInfoPrimitive( "value",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.preserve,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Value
	        {
            get
                {
                return m_Value;
                }
            set
                {
                if (value == null)
                    {
                    m_Value = null;
                    return;
                    }
                // Uses the preserve rule rather than collapse, matching the rule named in its
                // attribute; no restriction check runs.
                value = WhitespaceUtils.Preserve(value);
                m_Value = value;
                }
	        }
        #endregion
        #region Attribute Property Caption
        /// <summary>
        /// This variable contains the value of the attribute 'Caption'
        /// </summary>  
        [AttributeInfoPrimitive( "caption",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Caption
	        {
            get
                {
                return m_Caption;
                }
            set
                {
                if (value == null)
                    {
                    m_Caption = null;
                    return;
                    }
                // Collapsed and stored without a check.
                value = WhitespaceUtils.Collapse(value);
                m_Caption = value;
                }
	        }
        #endregion
        #region Attribute Property Custom
        /// <summary>
        /// This variable contains the value of the attribute 'Custom'
        /// </summary>  
        [AttributeInfoPrimitive( "custom",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.preserve,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Custom
	        {
            get
                {
                return m_Custom;
                }
            set
                {
                if (value == null)
                    {
                    m_Custom = null;
                    return;
                    }
                // Like Value, handled with the preserve rule instead of collapse and stored
                // without a check.
                value = WhitespaceUtils.Preserve(value);
                m_Custom = value;
                }
	        }
        #endregion
        #region Attribute Property Visible
        /// <summary>
        /// This variable contains the value of the attribute 'Visible'
        /// </summary>  
        [AttributeInfoPrimitive( "visible",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"",-1, -1,@"", @"", @"", @"",-1, -1, -1, null)]
        public string Visible
	        {
            get
                {
                return m_Visible;
                }
            set
                {
                if (value == null)
                    {
                    m_Visible = null;
                    return;
                    }
                // Collapsed with no check; this field is separate from Plotvisible.
                value = WhitespaceUtils.Collapse(value);
                m_Visible = value;
                }
	        }
        #endregion
        #region Attribute Property ref_
        /// <summary>
        /// This variable contains the value of the attribute 'ref_'
        /// </summary>  
        [AttributeInfoPrimitive( "ref",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"[^:]+:[^:]+",-1, -1,@"", @"", @"", @"",-1,-1, -1, null)]
        public string ref_
	        {
            get
                {
                return m_Ref;
                }
            set
                {
                if (value == null)
                    {
                    m_Ref = null;
                    return;
                    }
                // Index 30. The XML attribute is named "ref" while the property adds a trailing
                // underscore. Its pattern is text, one colon, text, so "group:item" fits while
                // "item" or "a:b:c" does not when the pattern covers the whole value.
                CheckAttributeRestriction(30,value);
                value = WhitespaceUtils.Collapse(value);
                m_Ref = value;
                }
	        }
        #endregion
        #region Attribute Property clone_
        /// <summary>
        /// This variable contains the value of the attribute 'clone_'
        /// </summary>  
        [AttributeInfoPrimitive( "clone",@"",true,Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.collapse,@"[^:]+:[^:]+",-1, -1,@"", @"", @"", @"",-1,-1, -1, null)]
        public string clone_
	        {
            get
                {
                return m_Clone;
                }
            set
                {
                if (value == null)
                    {
                    m_Clone = null;
                    return;
                    }
                // Index 31, with the same pattern as ref_. The value lands in m_Clone, which is
                // distinct from the Clone method that copies the whole object.
                CheckAttributeRestriction(31,value);
                value = WhitespaceUtils.Collapse(value);
                m_Clone = value;
                }
	        }
        #endregion

        //***************************************
        // Properties (PrimitiveValue)
        //***************************************
        #region Property PrimitiveValue
        /// <summary>
		/// This property contains the value of the primitive value in Element
        /// </summary>  
        [PrimitiveValueInfoAttribute(Conversions.ConversionType.stringConvert,null, WhitespaceUtils.WhitespaceRule.preserve,@"",-1, -1,@"", @"", @"", @"", -1,-1, -1)]
		public string PrimitiveValue
	        {
	        // A fresh instance returns an empty string, not null, because Init sets it that way.
	        get
                {
                return _primitiveValue;
                }
	        set
                {
                // Unlike the attribute setters there is no null branch: every assignment goes
                // straight to WhitespaceUtils.Preserve, and the result becomes the element's text
                // content.
                value = WhitespaceUtils.Preserve(value);
                 _primitiveValue = value;
                }
	        }
        #endregion

        //***************************************
		// Properties (Data Members)
		//***************************************
        #region Members

        protected string m_Name;
        /// <summary>
        /// Each field backs the property of matching name, with m_Ref and m_Clone behind ref_ and
        /// clone_. For the nullable numeric fields, null stands for an absent attribute, which is
        /// also what their setters store when given an empty Nullable.
        /// </summary>
        protected Nullable<byte> m_Precision;
        protected Nullable<byte> m_Iol_subindex;
        protected Nullable<uint> m_Length;
        protected string m_Fill_value;
        protected Nullable<byte> m_Barplotstyle;
        protected Nullable<sbyte> m_Fillto;
        protected string m_Fillpointcolor;
        protected Nullable<byte> m_Linestyle;
        protected Nullable<byte> m_Linewidth;
        protected string m_Plotcolor;
        protected Nullable<byte> m_Plotinterpolation;
        protected Nullable<byte> m_Pointstyle;
        protected string m_Plotvisible;
        protected string m_Transformation;
        protected string m_Inverse_transformation;
        protected string m_Access;
        protected string m_Endian;
        protected string m_Gui;
        protected string m_Logformat;
        protected string m_Name_as_caption;
        protected string m_Preserve;
        protected string m_Verification;
        protected string m_Format;
        /// <summary>
        /// In this class, m_Type and m_Plot are written only by Init, Clone and their guarding
        /// setters, so they hold uint8 and waveform unless a subclass writes them directly.
        /// </summary>
        protected string m_Type;
        protected string m_Plot;
        protected string m_Value;
        protected string m_Caption;
        protected string m_Custom;
        protected string m_Visible;
        protected string m_Ref;
        protected string m_Clone;
        /// <summary>
        /// Holds the element's text content and, unlike most m_ fields, starts as a non-null
        /// string.
        /// </summary>
        protected string _primitiveValue;
		#endregion

        //***************************************
        // Constructors (Public)
        //***************************************
        #region Constructors
		/// <summary>
		/// Default constructor for class `bb::string`
		/// </summary>		
		public string_()
	        {
	        // The element name is stored before Init runs; Init itself does not change it.
	        _elementName = "string";
	        Init();
	        }
        /// <summary>
		/// Constructor for class `bb::string` where the element name can be chosen
		/// </summary>		
		public string_(string elementName)
	        {
	        // Any name is stored as given, including null, while the class's XmlObjectInfo
	        // attribute still names the element "string".
	        _elementName = elementName;
	        Init();
	        }
        #endregion

        //***************************************
        // Methods (Protected)
        //***************************************
        #region Methods
        protected override void Init()
	        {
            // Runs on every construction and writes a static value through the type name, so
            // creating any instance resets it to zero for all code that reads it.
            FensaVex.Registration.iRegistrationIndicator = 0;
            // Fields are written directly, not through the setters, so no restriction check or
            // whitespace call runs on these defaults. Each non-null default uses the literal that
            // ends its property's AttributeInfoPrimitive argument list.
            m_Name = null;
            m_Precision = null;
            m_Iol_subindex = null;
            // Conversions turns each literal into the field's type: "1" becomes uint 1 here, and
            // "-1" below becomes sbyte -1 for Fillto.
            m_Length = Conversions.ui4FromString((@"1") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Fill_value = Conversions.stringFromString((@"0x0") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Barplotstyle = null;
            m_Fillto = Conversions.i1FromString((@"-1") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Fillpointcolor = null;
            m_Linestyle = null;
            m_Linewidth = Conversions.ui1FromString((@"2") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Plotcolor = null;
            m_Plotinterpolation = Conversions.ui1FromString((@"2") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Pointstyle = null;
            m_Plotvisible = null;
            m_Transformation = null;
            m_Inverse_transformation = null;
            m_Access = null;
            m_Endian = null;
            m_Gui = null;
            m_Logformat = Conversions.stringFromString((@"ascii") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Name_as_caption = null;
            m_Preserve = null;
            m_Verification = null;
            m_Format = Conversions.stringFromString((@"ascii") ,WhitespaceUtils.WhitespaceRule.collapse);
            // Type and Plot are loaded with the only values their setters accept, so a fresh
            // instance already meets those guards.
            m_Type = Conversions.stringFromString((@"uint8") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Plot = Conversions.stringFromString((@"waveform") ,WhitespaceUtils.WhitespaceRule.collapse);
            m_Value = null;
            m_Caption = null;
            m_Custom = null;
            m_Visible = null;
            m_Ref = null;
            m_Clone = null;
            // The text content starts empty rather than null.
            _primitiveValue = @"";
	        }
        /// <summary>
        /// Clone function for this type creating a deep copy
        /// </summary>
        public override System.Object Clone()
            {
            // The constructor runs Init first, and then the object initializer overwrites each
            // default with this instance's value. A source whose Length was set to null therefore
            // yields a copy that reads null, not 1. Fields are assigned directly, so no setter
            // checks run. Every copied field is a string or a nullable value type, so the copy
            // shares nothing it could change in place.
            return new string_(_elementName) {
            m_Name=this.m_Name,
            m_Precision=this.m_Precision,
            m_Iol_subindex=this.m_Iol_subindex,
            m_Length=this.m_Length,
            m_Fill_value=this.m_Fill_value,
            m_Barplotstyle=this.m_Barplotstyle,
            m_Fillto=this.m_Fillto,
            m_Fillpointcolor=this.m_Fillpointcolor,
            m_Linestyle=this.m_Linestyle,
            m_Linewidth=this.m_Linewidth,
            m_Plotcolor=this.m_Plotcolor,
            m_Plotinterpolation=this.m_Plotinterpolation,
            m_Pointstyle=this.m_Pointstyle,
            m_Plotvisible=this.m_Plotvisible,
            m_Transformation=this.m_Transformation,
            m_Inverse_transformation=this.m_Inverse_transformation,
            m_Access=this.m_Access,
            m_Endian=this.m_Endian,
            m_Gui=this.m_Gui,
            m_Logformat=this.m_Logformat,
            m_Name_as_caption=this.m_Name_as_caption,
            m_Preserve=this.m_Preserve,
            m_Verification=this.m_Verification,
            m_Format=this.m_Format,
            m_Type=this.m_Type,
            m_Plot=this.m_Plot,
            m_Value=this.m_Value,
            m_Caption=this.m_Caption,
            m_Custom=this.m_Custom,
            m_Visible=this.m_Visible,
            m_Ref=this.m_Ref,
            m_Clone=this.m_Clone,
            _primitiveValue=this._primitiveValue
            };
            }
        #endregion
        //***************************************
        // Properties (Public)
        //***************************************
        #region Property InternalTargetNamespace
        protected override string TargetNamespace
            {
            // Returns the same namespace literal as the class's XmlObjectInfo attribute and the
            // Namespace property below; a change to one needs the same change in the other two.
            get {return @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
            }
        #endregion
        #region Property Namespace
        /// <summary>
        /// This read only property contains the target namespace for the element or type this
        /// class represents. 
        /// </summary>
        public override string Namespace
            {
            // Public counterpart of TargetNamespace, returning the identical literal.
            get { return @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
            }
        #endregion
		//***************************************
        // Methods (Public)
        //***************************************
        #region Methods
        public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase()
            {
            // Returns the instance itself, so the runtime works on this object directly rather
            // than on a wrapper or a copy.
            return this;
            }

        #endregion
   	}
    }
//END OF FILE
