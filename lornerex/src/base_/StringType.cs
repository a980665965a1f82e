using System;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

/*****************************
*
* C# XML data binding for base_
*
*****************************/

namespace base_
{
    /**
    * A type for describing basic string data.
    *
    * <br/>
    *
    * <br/><b>XML Representation</b>
    *
    * <br/><p><i>Example;</i></p><code><![CDATA[<StringType name="ProductModel" preserve="displaystring">
    * <Value>B<!-- Comment -->ase</Value>
    * </StringType>
    * ]]></code>
    *
    */
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.EGT_NONE, XmlObjectBase.XmlElementType.XET_ELEMENT, "StringType", "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", true, true, false)]
    public class StringType : XmlCommonBase, IStringType, IBaseSignalStringType
    {
        protected String m_Name;   // attribute name
        protected System.Nullable<Byte> m_Precision;   // attribute precision
        protected System.Nullable<Byte> m_Iol_subindex;   // attribute iol_subindex
        protected System.Nullable<UInt32> m_Length;   // attribute length
        protected String m_Fill_value;   // attribute fill_value
        protected System.Nullable<Byte> m_Barplotstyle;   // attribute barplotstyle
        protected System.Nullable<SByte> m_Fillto;   // attribute fillto
        protected String m_Fillpointcolor;   // attribute fillpointcolor
        protected System.Nullable<Byte> m_Linestyle;   // attribute linestyle
        protected System.Nullable<Byte> m_Linewidth;   // attribute linewidth
        protected String m_Plotcolor;   // attribute plotcolor
        protected System.Nullable<Byte> m_Plotinterpolation;   // attribute plotinterpolation
        protected System.Nullable<Byte> m_Pointstyle;   // attribute pointstyle
        protected String m_Plotvisible;   // attribute plotvisible
        protected String m_Transformation;   // attribute transformation
        protected String m_Inverse_transformation;   // attribute inverse_transformation
        protected String m_Access;   // attribute access
        protected String m_Endian;   // attribute endian
        protected String m_Gui;   // attribute gui
        protected String m_Logformat;   // attribute logformat
        protected String m_Name_as_caption;   // attribute name_as_caption
        protected String m_Preserve;   // attribute preserve
        protected String m_Verification;   // attribute verification
        protected String m_Format;   // attribute format
        protected String m_Type;   // attribute type
        protected String m_Plot;   // attribute plot
        protected String m_Value;   // element Value
        protected String m_Caption;   // element Caption
        protected String m_Custom;   // element Custom
        protected String m_Visible;   // element Visible
        protected String _primitiveValue;  // primitive value of the element

        /** Default constructor, sets internal values to their defaults. It is recommended to use this constructor. */
        public StringType()
        {
            // The default constructor fixes the element name to "StringType". The other
            // constructor lets the same type be written under a different element name.
            _elementName = "StringType";
            Init();
        }

        /** Constructor that allows the generated element name to be specified. */
        public StringType(String elementName)
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Registration.iRegistrationIndicator is reset on every construction of this type,
            // before any field is set.
            Registration.iRegistrationIndicator = 0;
            m_Name = null;
            m_Precision = null;
            m_Iol_subindex = null;
            // The defaults below mirror the default values in each property's attribute: length 1,
            // fill_value "0x0", fillto -1, linewidth 2, plotinterpolation 2, logformat and format
            // "ascii", type "uint8", plot "waveform". If a schema default changes, both places
            // must change together.
            m_Length = System.UInt32.Parse("1");
            m_Fill_value = ("0x0");
            m_Barplotstyle = null;
            // The default of -1 lies inside the allowed range of -4 to 1 for fillto.
            m_Fillto = System.SByte.Parse("-1");
            m_Fillpointcolor = null;
            m_Linestyle = null;
            m_Linewidth = System.Byte.Parse("2");
            m_Plotcolor = null;
            m_Plotinterpolation = System.Byte.Parse("2");
            m_Pointstyle = null;
            m_Plotvisible = null;
            m_Transformation = null;
            m_Inverse_transformation = null;
            m_Access = null;
            m_Endian = null;
            m_Gui = null;
            m_Logformat = ("ascii");
            m_Name_as_caption = null;
            m_Preserve = null;
            m_Verification = null;
            m_Format = ("ascii");
            m_Type = ("uint8");
            m_Plot = ("waveform");
            m_Value = null;
            m_Caption = null;
            m_Custom = null;
            m_Visible = null;
            // The primitive value starts as an empty string rather than null. The other string
            // fields start as null unless they have a schema default.
            _primitiveValue = "";
        }

        // Create a deep copy of the xml object
        public override object Clone()
        {
            // Every field is copied, including fields set by Init, so the clone keeps its values
            // rather than the defaults. All fields are strings or nullable value types, so copying
            // the references gives an independent object. A field added to this class must also be
            // added here, or clones silently get the Init default instead.
            return new StringType(_elementName) {
                m_Name              = this.m_Name,
                m_Precision              = this.m_Precision,
                m_Iol_subindex              = this.m_Iol_subindex,
                m_Length              = this.m_Length,
                m_Fill_value              = this.m_Fill_value,
                m_Barplotstyle              = this.m_Barplotstyle,
                m_Fillto              = this.m_Fillto,
                m_Fillpointcolor              = this.m_Fillpointcolor,
                m_Linestyle              = this.m_Linestyle,
                m_Linewidth              = this.m_Linewidth,
                m_Plotcolor              = this.m_Plotcolor,
                m_Plotinterpolation              = this.m_Plotinterpolation,
                m_Pointstyle              = this.m_Pointstyle,
                m_Plotvisible              = this.m_Plotvisible,
                m_Transformation              = this.m_Transformation,
                m_Inverse_transformation              = this.m_Inverse_transformation,
                m_Access              = this.m_Access,
                m_Endian              = this.m_Endian,
                m_Gui              = this.m_Gui,
                m_Logformat              = this.m_Logformat,
                m_Name_as_caption              = this.m_Name_as_caption,
                m_Preserve              = this.m_Preserve,
                m_Verification              = this.m_Verification,
                m_Format              = this.m_Format,
                m_Type              = this.m_Type,
                m_Plot              = this.m_Plot,
                m_Value              = this.m_Value,
                m_Caption              = this.m_Caption,
                m_Custom              = this.m_Custom,
                m_Visible              = this.m_Visible,
                _primitiveValue = _primitiveValue
                };
        }

        /// <summary>
        /// Both TargetNamespace and Namespace must match the namespace in the class's XmlObjectInfo
        /// attribute, or elements are written to or read from a different namespace.
        /// </summary>
        protected override String TargetNamespace
        {
            get {
                return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2";
            }
        }

        // attribute
        /**
        * Name of variable.
        *
        * <br/>Minimum Length: 1 Characters
        *
        * <br/>Maximum Length: 128 Characters
        *
        * <br/>REQUIRED
        *
        * <br/>Regular Expression: /[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?/
        *
        */
        [AttributeInfoPrimitiveAttribute("name", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                if ( value == null )
                {
                    m_Name = null;
                } else { 
                    // The index passed to CheckAttributeRestriction is this property's position in
                    // the attribute list, counting from 0 at name. Reordering or inserting
                    // attributes shifts these indices, so every call must be renumbered to match.
                    this.CheckAttributeRestriction(0, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Name = value;
                }
            }
        }


        // attribute
        /**
        * Precision of the displayed value and of the select range. In combination with attribute
        * [attr_varSizeCodedLen] it can affect the ranges that are supported. The maximum absolute value of the variable must
        * not exceed .
        *
        * <br/>Maximum Inclusive Value: 18.
        *
        */
        [AttributeInfoPrimitiveAttribute("precision", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "18", "", "", -1, -1, -1, null )]
        public System.Nullable<Byte> Precision
        {
            get
            {
                return m_Precision;
            }

            set
            {
                if ( value == null )
                {
                    m_Precision = null;
                } else { 
                    this.CheckAttributeRestriction(1, value);
                    m_Precision = value;
                }
            }
        }


        // attribute
        /**
        * Defines the ISDU subindex when device is connected via IO Link. Subindex shall start at 0x0001
        * and increment by 1 for each byte till total ISDU parameter size is reached. Addressing of ISDU parameters shall be
        * done by subindex only. Index of the engineering port does not have to be specified.
        *
        */
        [AttributeInfoPrimitiveAttribute("iol_subindex", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public System.Nullable<Byte> Iol_subindex
        {
            get
            {
                return m_Iol_subindex;
            }

            set
            {
                if ( value == null )
                {
                    m_Iol_subindex = null;
                } else { 
                    // Iol_subindex is stored without a restriction check, so any byte value from 0
                    // to 255 is accepted.
                    m_Iol_subindex = value;
                }
            }
        }


        // attribute
        /**
        * Length of string in bytes. Set to zero for dynamic length indicated by number of elements in select
        * enumeration. If the value is determined during device logic processing then the value at the end of the block shall be
        * transmitted. If no marker for the end of the block is possible then the maximum length shall be transmitted.
        *
        * <br/>Minimum Inclusive Value: 1
        *
        * <br/>Maximum Inclusive Value: 4294967295
        *
        * <br/>Default Value: 1.
        *
        */
        [AttributeInfoPrimitiveAttribute("length", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_32, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "1", "", "", "", -1, -1, -1, "1" )]
        public System.Nullable<UInt32> Length
        {
            get
            {
                return m_Length;
            }

            set
            {
                if ( value == null )
                {
                    m_Length = null;
                } else { 
                    // Zero is below the minimum of 1 declared for this attribute. Setting null
                    // removes the attribute rather than restoring the default of 1.
                    this.CheckAttributeRestriction(3, value);
                    m_Length = value;
                }
            }
        }


        // attribute
        /**
        * Defines the value of the buffer when not fully used. Must be given in hexadecimal representation.
        * For example, 0x00 would be to provide the value 0 in a single byte buffer.
        *
        * <br/>Pattern: 0x[\da-fA-F]{1,16}
        *
        * <br/>Maximum Length: 16 Characters
        *
        * <br/>Default Value: 0x0.
        *
        */
        [AttributeInfoPrimitiveAttribute("fill_value", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "0x[\\da-fA-F]{1,16}", -1, -1, "", "", "", "", -1, -1, -1, "0x0" )]
        public String Fill_value
        {
            get
            {
                return m_Fill_value;
            }

            set
            {
                if ( value == null )
                {
                    m_Fill_value = null;
                } else { 
                    // Fill_value must be "0x" followed by 1 to 16 hex digits. For example, "0x00"
                    // passes, while "00" or "0x" alone fail.
                    this.CheckAttributeRestriction(4, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Fill_value = value;
                }
            }
        }


        // attribute
        /**
        * Bar plot rendering style.
        *
        * <br/>Minimum Inclusive Value: 0
        *
        * <br/>Maximum Inclusive Value: 6.
        *
        */
        [AttributeInfoPrimitiveAttribute("barplotstyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "6", "", "", -1, -1, -1, null )]
        public System.Nullable<Byte> Barplotstyle
        {
            get
            {
                return m_Barplotstyle;
            }

            set
            {
                if ( value == null )
                {
                    m_Barplotstyle = null;
                } else { 
                    this.CheckAttributeRestriction(5, value);
                    m_Barplotstyle = value;
                }
            }
        }


        // attribute
        /**
        * Fill direction for bar plot.
        *
        * <br/>Minimum Inclusive Value: -4
        *
        * <br/>Maximum Inclusive Value: 1
        *
        * <br/>Default Value: -1.
        *
        */
        [AttributeInfoPrimitiveAttribute("fillto", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_INT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "-4", "", "", "", -1, -1, -1, "-1" )]
        public System.Nullable<SByte> Fillto
        {
            get
            {
                return m_Fillto;
            }

            set
            {
                if ( value == null )
                {
                    m_Fillto = null;
                } else { 
                    // The check uses the signed range -4 to 1. Values such as 2 or -5 fit in an
                    // SByte but are rejected here.
                    this.CheckAttributeRestriction(6, value);
                    m_Fillto = value;
                }
            }
        }


        // attribute
        /**
        * Fill point color as a 6-digit hex string in RRGGBB format or a supported HTML color code.
        *
        * <br/>Pattern: 0x[\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]
        *
        */
        [AttributeInfoPrimitiveAttribute("fillpointcolor", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Fillpointcolor
        {
            get
            {
                return m_Fillpointcolor;
            }

            set
            {
                if ( value == null )
                {
                    m_Fillpointcolor = null;
                } else { 
                    // Fillpointcolor and Plotcolor accept either "0x" plus exactly six hex digits,
                    // for example "0x00FF00", or a color name from the fixed list in the pattern,
                    // in any letter case.
                    this.CheckAttributeRestriction(7, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Fillpointcolor = value;
                }
            }
        }


        // attribute
        /**
        * Line style to use for plot waveform.
        *
        * <br/>Minimum Inclusive Value: 0
        *
        * <br/>Maximum Inclusive Value: 4.
        *
        */
        [AttributeInfoPrimitiveAttribute("linestyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "4", "", "", -1, -1, -1, null )]
        public System.Nullable<Byte> Linestyle
        {
            get
            {
                return m_Linestyle;
            }

            set
            {
                if ( value == null )
                {
                    m_Linestyle = null;
                } else { 
                    this.CheckAttributeRestriction(8, value);
                    // Linestyle accepts 0 to 4. The other plot numbers have their own upper
                    // bounds: barplotstyle 6, linewidth 5, plotinterpolation 5, pointstyle 16.
                    m_Linestyle = value;
                }
            }
        }


        // attribute
        /**
        * Non-antialiased line width for plot waveform (set to zero for 1 pixel but antialiased line).
        *
        * <br/>Minimum Inclusive Value: 0
        *
        * <br/>Maximum Inclusive Value: 5
        *
        * <br/>Default Value: 2.
        *
        */
        [AttributeInfoPrimitiveAttribute("linewidth", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "5", "", "", -1, -1, -1, "2" )]
        public System.Nullable<Byte> Linewidth
        {
            get
            {
                return m_Linewidth;
            }

            set
            {
                if ( value == null )
                {
                    m_Linewidth = null;
                } else { 
                    this.CheckAttributeRestriction(9, value);
                    m_Linewidth = value;
                }
            }
        }


        // attribute
        /**
        * Plot color as a 6-digit hex string in RRGGBB format or a supported HTML color code.
        *
        * <br/>Pattern: 0x[\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]
        *
        */
        [AttributeInfoPrimitiveAttribute("plotcolor", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Plotcolor
        {
            get
            {
                return m_Plotcolor;
            }

            set
            {
                if ( value == null )
                {
                    m_Plotcolor = null;
                } else { 
                    this.CheckAttributeRestriction(10, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Plotcolor = value;
                }
            }
        }


        // attribute
        /**
        * Type of interpolation between points in waveform.
        *
        * <br/>Minimum Inclusive Value: 0
        *
        * <br/>Maximum Inclusive Value: 5
        *
        * <br/>Default Value: 2.
        *
        */
        [AttributeInfoPrimitiveAttribute("plotinterpolation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "5", "", "", -1, -1, -1, "2" )]
        public System.Nullable<Byte> Plotinterpolation
        {
            get
            {
                return m_Plotinterpolation;
            }

            set
            {
                if ( value == null )
                {
                    m_Plotinterpolation = null;
                } else { 
                    this.CheckAttributeRestriction(11, value);
                    m_Plotinterpolation = value;
                }
            }
        }


        // attribute
        /**
        * Data marker style.
        *
        * <br/>Minimum Inclusive Value: 0
        *
        * <br/>Maximum Inclusive Value: 16.
        *
        */
        [AttributeInfoPrimitiveAttribute("pointstyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_UINT_8, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "16", "", "", -1, -1, -1, null )]
        public System.Nullable<Byte> Pointstyle
        {
            get
            {
                return m_Pointstyle;
            }

            set
            {
                if ( value == null )
                {
                    m_Pointstyle = null;
                } else { 
                    this.CheckAttributeRestriction(12, value);
                    m_Pointstyle = value;
                }
            }
        }


        // attribute
        /**
        * Whether this particular field should be visible in the HTML Devices File. This allows certain data to be optionally
        * displayed on the DTM. When this property points to an enumeration field, the variable should appear in the DTM based
        * upon the enum label that is currently selected. If set to true, the variable will always be visible in the DTM. If set to a
        * reference or xpath to an enumeration or boolean variable, the data will appear when the associated enum evaluates to
        * true or the boolean evaluates to non-zero.
        *
        */
        [AttributeInfoPrimitiveAttribute("plotvisible", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Plotvisible
        {
            get
            {
                return m_Plotvisible;
            }

            set
            {
                if ( value == null )
                {
                    m_Plotvisible = null;
                } else { 
                    // Properties without a CheckAttributeRestriction call, like this one, are only
                    // collapsed. Their documented patterns are not enforced when the property is
                    // set.
                    value = WhitespaceUtils.Collapse(value);
                    m_Plotvisible = value;
                }
            }
        }


        // attribute
        /**
        * An optional scaling transformation value of program variables to native variables. Format is X,Y. Where X represents
        * the scaling for real number representations "0.0 to 1.0", and Y represents the scaling for native variable
        * representations, "0 to X". If an X,Y transformation is not provided in either the Device File or the ProgramDefinition file,
        * no transformation will be performed between the real number ranges and the native variable representations.
        *
        */
        [AttributeInfoPrimitiveAttribute("transformation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Transformation
        {
            get
            {
                return m_Transformation;
            }

            set
            {
                if ( value == null )
                {
                    m_Transformation = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Transformation = value;
                }
            }
        }


        // attribute
        /**
        * An optional scaling transformation value of the DTM sensor variable values to the device variable representation.
        * Format is X,Y. Where X represents the scaling for real number representations "0.0 to 1.0", and Y represents the scaling
        * for native variable representations, "0 to X". The value of X and Y are expected to be the same as the forward
        * transformation attribute; however, inverse transformation allows variance when applicable. In cases where the X is the
        * same and the Y is different, the inverse transformation can be used to specify floating point real-number scaling that
        * differs from the scaling supported by the device variable.
        *
        */
        [AttributeInfoPrimitiveAttribute("inverse_transformation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Inverse_transformation
        {
            get
            {
                return m_Inverse_transformation;
            }

            set
            {
                if ( value == null )
                {
                    m_Inverse_transformation = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Inverse_transformation = value;
                }
            }
        }


        // attribute
        /**
        * Whether a parameter can be changed through the DTM. Some devices may contain parameters that are specific to a
        * particular application and may not need to be changed on a routine basis or by customers in the field. NOTE:
        * Read/Write access capabilities of the associated device is still applicable.
        *
        * <br/>Pattern: (R|D|ReadOnly|Display|R\ and\ W|RW|ReadWrite|Read\ and\ Write|Write)?
        *
        */
        [AttributeInfoPrimitiveAttribute("access", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Access
        {
            get
            {
                return m_Access;
            }

            set
            {
                if ( value == null )
                {
                    m_Access = null;
                } else { 
                    // The documented Access pattern is not passed to the attribute metadata or
                    // checked here, so any string is stored after collapsing.
                    value = WhitespaceUtils.Collapse(value);
                    m_Access = value;
                }
            }
        }


        // attribute
        /**
        * Defines the endian ordering expected by the device for word-size parameters (real, int, etc). Added for completeness,
        * since little endian ordering can be read from the DDF for the actual parameters
        *
        * <br/>Pattern: (LittleEndian|little)?
        *
        */
        [AttributeInfoPrimitiveAttribute("endian", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Endian
        {
            get
            {
                return m_Endian;
            }

            set
            {
                if ( value == null )
                {
                    m_Endian = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Endian = value;
                }
            }
        }


        // attribute
        /**
        * A list of classes, separated by commas (no spaces), representing to DTM how the variable should be displayed and the
        * access permitted for the variable on the DTM parameter screen.
        *
        * <br/>Pattern: ((DISPLAY|STATS|THRESHOLD|HEADER|LOG|IGNORE)(,(DISPLAY|STATS|THRESHOLD|HEADER|LOG))*)?
        *
        */
        [AttributeInfoPrimitiveAttribute("gui", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Gui
        {
            get
            {
                return m_Gui;
            }

            set
            {
                if ( value == null )
                {
                    m_Gui = null;
                } else { 
                    // The gui pattern lets IGNORE appear only as the first entry. Every keyword
                    // accepts any case.
                    this.CheckAttributeRestriction(18, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Gui = value;
                }
            }
        }


        // attribute
        /**
        * Format to output string data in the log.
        *
        * <br/>Pattern: [Aa][Ss][Cc][Ii][Ii]
        *
        * <br/>Default Value: ascii.
        *
        */
        [AttributeInfoPrimitiveAttribute("logformat", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "[Aa][Ss][Cc][Ii][Ii]", -1, -1, "", "", "", "", -1, -1, -1, "ascii" )]
        public String Logformat
        {
            get
            {
                return m_Logformat;
            }

            set
            {
                if ( value == null )
                {
                    m_Logformat = null;
                } else { 
                    // Logformat and Format accept only "ascii" in any letter case.
                    this.CheckAttributeRestriction(19, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Logformat = value;
                }
            }
        }


        // attribute
        /**
        * Defines if DTM shall use the local name as caption or the caption element.
        *
        * <br/>Pattern: (Yes|yes|No|no|True|true|False|false)?
        *
        */
        [AttributeInfoPrimitiveAttribute("name_as_caption", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Name_as_caption
        {
            get
            {
                return m_Name_as_caption;
            }

            set
            {
                if ( value == null )
                {
                    m_Name_as_caption = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Name_as_caption = value;
                }
            }
        }


        // attribute
        /**
        * Defines whether the string is stripped of leading and trailing whitespaces. Deprecated. use preserveWhitespace instead
        *
        * <br/>Pattern: (stdlanguage|displaystring|preserveAll)?
        *
        */
        [AttributeInfoPrimitiveAttribute("preserve", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Preserve
        {
            get
            {
                return m_Preserve;
            }

            set
            {
                if ( value == null )
                {
                    m_Preserve = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Preserve = value;
                }
            }
        }


        // attribute
        /**
        * Selects the type of write and read verification that should be performed by the DTM after a write or read.
        *
        * <br/>Pattern: (VerifyAll|Verify|VerifyWithArithmeticPrecisionLoss)?
        *
        */
        [AttributeInfoPrimitiveAttribute("verification", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Verification
        {
            get
            {
                return m_Verification;
            }

            set
            {
                if ( value == null )
                {
                    m_Verification = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Verification = value;
                }
            }
        }


        // attribute
        /**
        * Format to output string data on the DTM.
        *
        * <br/>Pattern: [Aa][Ss][Cc][Ii][Ii]
        *
        * <br/>Default Value: ascii.
        *
        */
        [AttributeInfoPrimitiveAttribute("format", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "[Aa][Ss][Cc][Ii][Ii]", -1, -1, "", "", "", "", -1, -1, -1, "ascii" )]
        public String Format
        {
            get
            {
                return m_Format;
            }

            set
            {
                if ( value == null )
                {
                    m_Format = null;
                } else { 
                    this.CheckAttributeRestriction(23, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Format = value;
                }
            }
        }


        // attribute
        /**
        *  Device signaling type (always uint8 for base signal).
        *
        * <br/>Default Value: uint8.
        *
        */
        [AttributeInfoPrimitiveAttribute("type", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, "uint8" )]
        public String Type
        {
            get
            {
                return m_Type;
            }

            set
            {
                // Any value other than the collapsed form of "uint8" throws, including null, so
                // Type can never be cleared or changed once constructed. Init assigns m_Type
                // directly and does not pass through this check.
                if ( value != Conversions.stringFromString("uint8", WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE) ) 
                {
                    throw new LtInvalidStateException( "The Property type is marked as read only and may only have the value 'uint8'");
                }

                m_Type = value;
            }
        }


        // attribute
        /**
        *  Represents data as a waveform. The base signal is not configured to be plotted on the screen, so it should always
        * be configured as a WAVEFORM in the XML (always "waveform"). The "WAVEFORM" variable type is new, so applications
        * like CYRILIX Toolkit will need to be updated to consume the new property. In the mean time, configurators can simply
        * select the next closest variable for their particular system.
        *
        * <br/>Default Value: waveform.
        *
        */
        [AttributeInfoPrimitiveAttribute("plot", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, "waveform" )]
        public String Plot
        {
            get
            {
                return m_Plot;
            }

            set
            {
                // Any value other than the collapsed form of "waveform" throws, including null, so
                // Plot keeps its one allowed value. A loader or caller that passes another value
                // gets an LtInvalidStateException instead of a silent fix-up.
                if ( value != Conversions.stringFromString("waveform", WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE) ) 
                {
                    throw new LtInvalidStateException( "The Property plot is marked as read only and may only have the value 'waveform'");
                }

                m_Plot = value;
            }
        }


        // element
        /**
        * Value of the property represented for this variable type by the device. This property represents the value of a
        * parameter when one of this type is transmitted in a process data message or a service data message.
        *
        * <br/>XML Specifics: This element preserves whitespace. Minimum Length: 1 Characters.
        *
        */
        [AttributeInfoPrimitiveAttribute("value", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_PRESERVE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                if ( value == null )
                {
                    m_Value = null;
                } else { 
                    // Value, Custom and PrimitiveValue keep whitespace exactly as given, while
                    // other string members collapse it. Swapping Preserve for Collapse would
                    // change the stored text of values with inner or edge spaces.
                    value = WhitespaceUtils.Preserve(value);
                    m_Value = value;
                }
            }
        }


        // element
        /**
        * An alternate representation of the parameter name for DTMs. If the attribute 'name_as_caption' is set true the DTM
        * will use the name instead of the caption.
        *
        * <br/>XML Specifics: This element normalizes whitespace. Minimum Length: 1 Characters.
        *
        */
        [AttributeInfoPrimitiveAttribute("caption", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Caption
        {
            get
            {
                return m_Caption;
            }

            set
            {
                if ( value == null )
                {
                    m_Caption = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Caption = value;
                }
            }
        }


        // element
        /**
        * This element allows iDD authors to specify special-case designations for the DTM. The form of this field is completely
        * arbitrary and should be specific to each DTM configuration. Examples include supporting flags to specific vendor's
        * DTM variant for specific behaviors (such as choosing IODD/DD editing modes).
        *
        * <br/>XML Specifics: This element preserves whitespace. Minimum Length: 1 Characters.
        *
        */
        [AttributeInfoPrimitiveAttribute("custom", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_PRESERVE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Custom
        {
            get
            {
                return m_Custom;
            }

            set
            {
                if ( value == null )
                {
                    m_Custom = null;
                } else { 
                    value = WhitespaceUtils.Preserve(value);
                    m_Custom = value;
                }
            }
        }


        // element
        /**
        * Whether this particular field should be visible in the HTML Devices File. This allows certain data to be optionally
        * displayed on the DTM. When this property points to an enumeration field, the variable should appear in the DTM based
        * upon the enum label that is currently selected. If set to true, the variable will always be visible in the DTM. If set to a
        * reference or xpath to an enumeration or boolean variable, the data will appear when the associated enum evaluates to
        * true or the boolean evaluates to non-zero.
        *
        */
        [AttributeInfoPrimitiveAttribute("visible", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null )]
        public String Visible
        {
            get
            {
                return m_Visible;
            }

            set
            {
                if ( value == null )
                {
                    m_Visible = null;
                } else { 
                    value = WhitespaceUtils.Collapse(value);
                    m_Visible = value;
                }
            }
        }


    // primitive value of the element
    [PrimitiveValueInfo(LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.PT_STRING, null, WhitespaceUtils.WhitespaceRule.WSR_PRESERVE, "", -1, -1, "", "", "", "", -1, -1, -1)]
        public string PrimitiveValue
        {
        get
        {
            return _primitiveValue;
        }

        set
        {
            // Unlike the other setters, this one has no null branch, so null goes straight to
            // WhitespaceUtils.Preserve.
            value = WhitespaceUtils.Preserve(value);
            this._primitiveValue = value;
        }
        }


        public override string Namespace{
            get
            {
                return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2";
            }
        }

        /// <summary>
        /// GetBase returns the object itself.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }


    }
}
