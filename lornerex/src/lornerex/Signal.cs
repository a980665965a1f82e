/*
 * Holds one "signal" XML element as a set of nullable attribute fields plus a text value, with XML
 * mapping metadata on each property. Each constructor records the element name and then calls
 * Init. Init resets a static registration indicator that all instances share, then stores the
 * defaults directly in the fields. Most string setters normalise whitespace before storing.
 * Several setters first pass the caller's raw value to CheckAttributeRestriction, along with the
 * attribute's position in declaration order. Clone builds a new instance through the element-name
 * constructor and then copies every field straight across, without going through the setters.
 */
namespace lornerex
{
    using System;
    using System.CodeDom.Compiler;
    using LiquidTechnologies.Runtime.Net45;


    /// <summary>
    /// Common to all Signals (GENERIC)
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Global, XmlObjectBase.XmlElementType.Element, "signal", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
    public class Signal : FensaVex.XmlCommonBase, base_.ISignalType, XmlObjectInterface, ICloneable, base_.IBaseSignalStringType
    {
        /// <summary>
        /// Gives the element the local name "signal", the same name the XmlObjectInfo attribute on
        /// the class declares, before the defaults are loaded.
        /// </summary>
        public Signal()
            : base()
        {
            this._elementName = "signal";
            this.Init();
        }

        /// <summary>
        /// Binds the same attribute set to another element name. Clone calls this overload with the
        /// source's _elementName, so a copy keeps whatever name the original was built with.
        /// </summary>
        public Signal(string elementName)
            : base()
        {
            // The name is stored before Init runs. Init never assigns _elementName, so the name
            // chosen here survives the reset of every attribute field.
            this._elementName = elementName;
            this.Init();
        }

        /// <summary>
        /// Runs on every construction, and therefore on every Clone as well. It first writes 0 to
        /// the static FensaVex.Registration.iRegistrationIndicator, so creating or cloning any
        /// Signal resets that indicator for all instances. Every field is assigned directly rather
        /// than through its property, so the defaults are stored without CheckAttributeRestriction
        /// and without whitespace handling. Fields whose attribute metadata ends with a default
        /// string get that value here; the rest start as null, which the setters also use to mean
        /// the attribute is absent.
        /// </summary>
        protected override void Init()
        {
            ///Registration
            FensaVex.Registration.iRegistrationIndicator = 0;

            // Name through Type stay null until a caller or a reader sets them. Only Length,
            // Fill_value, Fillto, Linewidth and Plotinterpolation get non-null values in this
            // group.
            this.m_Name = null;
            this.m_Precision = null;
            this.m_Iol_subindex = null;
            // Parses the text "1" under the Collapse rule, giving the UInt32 value 1. The same "1"
            // appears as the trailing default in the length metadata, so a fresh Signal reports
            // Length 1 rather than null.
            this.m_Length = Conversions.ui4FromString("1", WhitespaceUtils.WhitespaceRule.Collapse);
            // "0x0" fits the fill_value pattern, which is 0x followed by one to sixteen hex digits
            // (here a single digit). It is also the trailing default in that attribute's metadata.
            this.m_Fill_value = "0x0";
            this.m_Barplotstyle = null;
            // The int constant -1 converts implicitly to SByte? because it lies within the signed
            // byte range. It matches the "-1" default declared for fillto.
            this.m_Fillto = -1;
            this.m_Fillpointcolor = null;
            this.m_Linestyle = null;
            // The value 2 matches the trailing "2" default in the linewidth metadata.
            // Plotinterpolation below uses the same value for the same reason.
            this.m_Linewidth = 2;
            this.m_Plotcolor = null;
            this.m_Plotinterpolation = 2;
            this.m_Pointstyle = null;
            this.m_Plotvisible = null;
            this.m_Transformation = null;
            this.m_Inverse_transformation = null;
            this.m_Type = null;
            // Plot is the only enumeration attribute. Waveform pairs with the "waveform" default
            // string in its AttributeInfoEnum metadata.
            this.m_Plot = FensaVex.Enumerations.SignalType_Plot.Waveform;
            this.m_Rows = null;
            this.m_Value = null;
            this.m_Minimum = null;
            this.m_Min = null;
            this.m_Maximum = null;
            this.m_Max = null;
            this.m_Access = null;
            this.m_Endian = null;
            this.m_Format = null;
            this.m_Gui = null;
            this.m_Logformat = null;
            this.m_Name_as_caption = null;
            this.m_Preserve = null;
            this.m_Verification = null;
            this.m_Caption = null;
            this.m_Custom = null;
            this.m_Visible = null;
            this.m_Ref = null;
            this.m_Clone = null;

            // The text content starts as an empty string rather than null, unlike the attribute
            // fields. PrimitiveValue on a fresh instance therefore returns "".
            this._primitiveValue = "";
        }

        /// <summary>
        /// Deep copy of the instance
        /// </summary> 
        public override object Clone()
        {
            // The constructor runs Init first, resetting the static indicator and loading
            // defaults. The object initializer then overwrites every field this class declares
            // with the source's value, so no default differing from the source remains.
            // Assignments go straight to the protected fields, so no restriction check or
            // whitespace step runs on the copied values. The fields are strings or nullable value
            // types, and strings cannot be changed in place. Setting a property on the copy
            // therefore never changes the original, and the reverse holds too.
            return new Signal(this._elementName)
            {
                m_Name = this.m_Name,
                m_Precision = this.m_Precision,
                m_Iol_subindex = this.m_Iol_subindex,
                m_Length = this.m_Length,
                m_Fill_value = this.m_Fill_value,
                m_Barplotstyle = this.m_Barplotstyle,
                m_Fillto = this.m_Fillto,
                m_Fillpointcolor = this.m_Fillpointcolor,
                m_Linestyle = this.m_Linestyle,
                m_Linewidth = this.m_Linewidth,
                m_Plotcolor = this.m_Plotcolor,
                m_Plotinterpolation = this.m_Plotinterpolation,
                m_Pointstyle = this.m_Pointstyle,
                m_Plotvisible = this.m_Plotvisible,
                m_Transformation = this.m_Transformation,
                m_Inverse_transformation = this.m_Inverse_transformation,
                m_Type = this.m_Type,
                m_Plot = this.m_Plot,
                m_Rows = this.m_Rows,
                m_Value = this.m_Value,
                m_Minimum = this.m_Minimum,
                m_Min = this.m_Min,
                m_Maximum = this.m_Maximum,
                m_Max = this.m_Max,
                m_Access = this.m_Access,
                m_Endian = this.m_Endian,
                m_Format = this.m_Format,
                m_Gui = this.m_Gui,
                m_Logformat = this.m_Logformat,
                m_Name_as_caption = this.m_Name_as_caption,
                m_Preserve = this.m_Preserve,
                m_Verification = this.m_Verification,
                m_Caption = this.m_Caption,
                m_Custom = this.m_Custom,
                m_Visible = this.m_Visible,
                m_Ref = this.m_Ref,
                m_Clone = this.m_Clone,
                _primitiveValue = this._primitiveValue,
            };
        }

        /// <summary>
        /// Returns the same namespace string as the XmlObjectInfo attribute on the class and the
        /// Namespace property further down. Keep all three in step when the schema namespace
        /// changes.
        /// </summary>
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
        }

        #region Property: Name
        /// <summary>
        /// Backing field for the name attribute. Like every attribute field here it is protected,
        /// so Clone's initializer and derived classes can write it without the setter's check.
        /// </summary>
        protected string m_Name;

        /// <summary>
        /// Read as a whole-value match, the pattern admits the empty string and plain names such as
        /// "signal1". It also admits "xmlid", which starts with the letters xml in any case. It
        /// rejects "xml_id", because a value starting with those three letters cannot have an
        /// underscore as its fourth character. It also rejects "a:b", because a name whose first
        /// character is not x allows no colon after that first character.
        /// </summary>
        [AttributeInfoPrimitive("name", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                // A null value clears the attribute without any check. This is also the only way
                // to unset an attribute that has a default.
                if (value == null)
                {
                    this.m_Name = null;
                }
                else
                {
                    // The index 0 is this attribute's position in declaration order. The later
                    // calls follow the same count: precision 1, length 3, fill_value 4, and so on
                    // up to clone 36. Iol_subindex (2) and Rows (18) make no call, and the
                    // unchecked free-text attributes make none either. Keep these numbers in step
                    // when attributes are added or moved.
                    this.CheckAttributeRestriction(0, value);
                    // Collapse runs after the check. The check therefore sees the caller's
                    // original text, while the stored value is normalised under the Collapse rule
                    // named in the metadata.
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Name = value;
                }
            }
        }
        #endregion

        #region Property: Precision
        /// <summary>
        /// Numeric attributes have no whitespace step in their setters, because the value already
        /// arrives as a typed number rather than as text.
        /// </summary>
        protected System.Byte? m_Precision;

        [AttributeInfoPrimitive("precision", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "18", "", "", -1L, -1L, -1L, null)]
        public System.Byte? Precision
        {
            get
            {
                return this.m_Precision;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Precision = null;
                }
                else
                {
                    // Index 1 marks precision. The boxed nullable value itself is passed, not its
                    // Value, so the check receives the same object type the property exposes.
                    this.CheckAttributeRestriction(1, value);
                    this.m_Precision = value;
                }
            }
        }
        #endregion

        #region Property: Iol_subindex
        /// <summary>
        /// Backing field for iol_subindex. Its metadata lists no pattern and no bound strings.
        /// </summary>
        protected System.Byte? m_Iol_subindex;

        [AttributeInfoPrimitive("iol_subindex", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte? Iol_subindex
        {
            get
            {
                return this.m_Iol_subindex;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Iol_subindex = null;
                }
                else
                {
                    // No restriction call is made for this attribute (index 2 is skipped), so any
                    // byte from 0 to 255 is stored. Both branches have the same effect as a plain
                    // assignment.
                    this.m_Iol_subindex = value;
                }
            }
        }
        #endregion

        #region Property: Length
        /// <summary>
        /// Holds 1 after Init. Assigning null through the setter removes that default and leaves
        /// the attribute absent.
        /// </summary>
        protected System.UInt32? m_Length;

        [AttributeInfoPrimitive("length", "", true, Conversions.ConversionType.UI4, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "1", "", "", "", -1L, -1L, -1L, "1")]
        public System.UInt32? Length
        {
            get
            {
                return this.m_Length;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Length = null;
                }
                else
                {
                    // Index 3 marks length. A non-null value is checked before it replaces the
                    // stored one, so if the check throws, the previous value stays in place.
                    this.CheckAttributeRestriction(3, value);
                    this.m_Length = value;
                }
            }
        }
        #endregion

        #region Property: Fill_value
        protected string m_Fill_value;

        /// <summary>
        /// The pattern requires 0x followed by one to sixteen hex digits in either letter case.
        /// Sixteen hex digits cover a full 64-bit value. For example "0x1aF" passes, while "0x" and
        /// "ff" fail.
        /// </summary>
        [AttributeInfoPrimitive("fill_value", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,16}", -1L, -1L, "", "", "", "", -1L, -1L, -1L, "0x0")]
        public string Fill_value
        {
            get
            {
                return this.m_Fill_value;
            }
            set
            {
                if (value == null)
                {
                    this.m_Fill_value = null;
                }
                else
                {
                    // Index 4 marks fill_value, and the check again sees the text before
                    // whitespace is collapsed.
                    this.CheckAttributeRestriction(4, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Fill_value = value;
                }
            }
        }
        #endregion

        #region Property: Barplotstyle
        /// <summary>
        /// Has no default in its metadata, so Init leaves it null.
        /// </summary>
        protected System.Byte? m_Barplotstyle;

        [AttributeInfoPrimitive("barplotstyle", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "6", "", "", -1L, -1L, -1L, null)]
        public System.Byte? Barplotstyle
        {
            get
            {
                return this.m_Barplotstyle;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Barplotstyle = null;
                }
                else
                {
                    // Index 5 marks barplotstyle.
                    this.CheckAttributeRestriction(5, value);
                    this.m_Barplotstyle = value;
                }
            }
        }
        #endregion

        #region Property: Fillto
        /// <summary>
        /// The only signed byte attribute, which lets its default of -1 be stored without a cast.
        /// </summary>
        protected System.SByte? m_Fillto;

        [AttributeInfoPrimitive("fillto", "", true, Conversions.ConversionType.I1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "-4", "", "", "", -1L, -1L, -1L, "-1")]
        public System.SByte? Fillto
        {
            get
            {
                return this.m_Fillto;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Fillto = null;
                }
                else
                {
                    // Index 6 marks fillto. The -1 default from Init never passes through this
                    // check, because Init writes the field directly.
                    this.CheckAttributeRestriction(6, value);
                    this.m_Fillto = value;
                }
            }
        }
        #endregion

        #region Property: Fillpointcolor
        protected string m_Fillpointcolor;

        /// <summary>
        /// A colour is either 0x followed by exactly six hex digits, or one of eight colour words
        /// in any letter case: red, blue, green, yellow, orange, purple, pink, white. For example
        /// "0xFF8000" and "Blue" pass, while "0xFFF" and "grey" fail. Plotcolor uses the identical
        /// pattern.
        /// </summary>
        [AttributeInfoPrimitive("fillpointcolor", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Fillpointcolor
        {
            get
            {
                return this.m_Fillpointcolor;
            }
            set
            {
                if (value == null)
                {
                    this.m_Fillpointcolor = null;
                }
                else
                {
                    // Index 7 marks fillpointcolor.
                    this.CheckAttributeRestriction(7, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Fillpointcolor = value;
                }
            }
        }
        #endregion

        #region Property: Linestyle
        protected System.Byte? m_Linestyle;

        [AttributeInfoPrimitive("linestyle", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "4", "", "", -1L, -1L, -1L, null)]
        public System.Byte? Linestyle
        {
            get
            {
                return this.m_Linestyle;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Linestyle = null;
                }
                else
                {
                    // Index 8 marks linestyle.
                    this.CheckAttributeRestriction(8, value);
                    this.m_Linestyle = value;
                }
            }
        }
        #endregion

        #region Property: Linewidth
        protected System.Byte? m_Linewidth;

        /// <summary>
        /// Starts at 2 from Init. Storing null here drops that default, the same way it does for
        /// Length.
        /// </summary>
        [AttributeInfoPrimitive("linewidth", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "5", "", "", -1L, -1L, -1L, "2")]
        public System.Byte? Linewidth
        {
            get
            {
                return this.m_Linewidth;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Linewidth = null;
                }
                else
                {
                    // Index 9 marks linewidth.
                    this.CheckAttributeRestriction(9, value);
                    this.m_Linewidth = value;
                }
            }
        }
        #endregion

        #region Property: Plotcolor
        protected string m_Plotcolor;

        /// <summary>
        /// Uses the same colour pattern as Fillpointcolor. A change to the set of accepted colours
        /// should be made in both places.
        /// </summary>
        [AttributeInfoPrimitive("plotcolor", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Plotcolor
        {
            get
            {
                return this.m_Plotcolor;
            }
            set
            {
                if (value == null)
                {
                    this.m_Plotcolor = null;
                }
                else
                {
                    // Index 10 marks plotcolor.
                    this.CheckAttributeRestriction(10, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Plotcolor = value;
                }
            }
        }
        #endregion

        #region Property: Plotinterpolation
        protected System.Byte? m_Plotinterpolation;

        [AttributeInfoPrimitive("plotinterpolation", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "5", "", "", -1L, -1L, -1L, "2")]
        public System.Byte? Plotinterpolation
        {
            get
            {
                return this.m_Plotinterpolation;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Plotinterpolation = null;
                }
                else
                {
                    // Index 11 marks plotinterpolation.
                    this.CheckAttributeRestriction(11, value);
                    this.m_Plotinterpolation = value;
                }
            }
        }
        #endregion

        #region Property: Pointstyle
        protected System.Byte? m_Pointstyle;

        [AttributeInfoPrimitive("pointstyle", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "16", "", "", -1L, -1L, -1L, null)]
        public System.Byte? Pointstyle
        {
            get
            {
                return this.m_Pointstyle;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Pointstyle = null;
                }
                else
                {
                    // Index 12 marks pointstyle.
                    this.CheckAttributeRestriction(12, value);
                    this.m_Pointstyle = value;
                }
            }
        }
        #endregion

        #region Property: Plotvisible
        protected string m_Plotvisible;

        /// <summary>
        /// The metadata gives no pattern and the setter makes no restriction call, so any text is
        /// stored after whitespace is collapsed. The same holds for transformation,
        /// inverse_transformation, type, minimum, min, maximum, max, access, endian,
        /// name_as_caption, preserve, verification, caption and visible.
        /// </summary>
        [AttributeInfoPrimitive("plotvisible", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Plotvisible
        {
            get
            {
                return this.m_Plotvisible;
            }
            set
            {
                if (value == null)
                {
                    this.m_Plotvisible = null;
                }
                else
                {
                    // Collapse is the only processing. An empty string is stored as given, and the
                    // attribute then counts as set rather than absent.
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Plotvisible = value;
                }
            }
        }
        #endregion

        #region Property: Transformation
        protected string m_Transformation;

        /// <summary>
        /// Stored as free text. This class neither parses nor evaluates it.
        /// </summary>
        [AttributeInfoPrimitive("transformation", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Transformation
        {
            get
            {
                return this.m_Transformation;
            }
            set
            {
                if (value == null)
                {
                    this.m_Transformation = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Transformation = value;
                }
            }
        }
        #endregion

        #region Property: Inverse_transformation
        protected string m_Inverse_transformation;

        /// <summary>
        /// Kept independent of Transformation. Neither setter reads or updates the other field.
        /// </summary>
        [AttributeInfoPrimitive("inverse_transformation", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Inverse_transformation
        {
            get
            {
                return this.m_Inverse_transformation;
            }
            set
            {
                if (value == null)
                {
                    this.m_Inverse_transformation = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Inverse_transformation = value;
                }
            }
        }
        #endregion

        #region Property: Type
        protected string m_Type;

        [AttributeInfoPrimitive("type", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                if (value == null)
                {
                    this.m_Type = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Type = value;
                }
            }
        }
        #endregion

        #region Property: Plot
        /// <summary>
        /// Nullable enumeration field, holding Waveform after Init.
        /// </summary>
        protected System.Nullable<FensaVex.Enumerations.SignalType_Plot> m_Plot;

        [AttributeInfoEnum("plot", "", true, typeof(FensaVex.Enumerations), "SignalType_PlotFromString", "SignalType_PlotToString", "waveform")]
        public System.Nullable<FensaVex.Enumerations.SignalType_Plot> Plot
        {
            get
            {
                return this.m_Plot;
            }
            // The setter assigns straight through, with no null branch and no check, because a
            // typed enum value needs no text handling. Conversion to and from XML text is left to
            // the SignalType_PlotFromString and SignalType_PlotToString methods named in the
            // metadata.
            set
            {
                this.m_Plot = value;
            }
        }
        #endregion

        #region Property: Rows
        /// <summary>
        /// Has no default and no restriction call (index 18 is skipped). Any UInt32 or null is
        /// stored as given.
        /// </summary>
        protected System.UInt32? m_Rows;

        [AttributeInfoPrimitive("rows", "", true, Conversions.ConversionType.UI4, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.UInt32? Rows
        {
            get
            {
                return this.m_Rows;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.m_Rows = null;
                }
                else
                {
                    this.m_Rows = value;
                }
            }
        }
        #endregion

        #region Property: Value
        protected string m_Value;

        /// <summary>
        /// The value is a comma-separated list, with optional whitespace after each comma. Each
        /// item may be 0x with 1–16 hex digits, or 0o with 1–21 octal digits plus an optional
        /// leading 0 or 1 (up to 64 bits). It may also be 0b with up to 64 binary digits, a decimal
        /// number with optional sign, fraction and exponent, or inf or nan in any case. For example
        /// "0x1F, -2.5e3, nan" passes, while "1,,2" fails.
        /// </summary>
        [AttributeInfoPrimitive("value", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "((0x[\\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([-+]?[\\d]*\\.?[\\d]+([eE][-+]?[\\d]+)?)|([Ii][Nn][Ff])|([Nn][Aa][Nn]))(,\\s*((0x[\\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([-+]?[\\d]*\\.?[\\d]+([eE][-+]?[\\d]+)?)|([Ii][Nn][Ff])|([Nn][Aa][Nn])))*", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                if (value == null)
                {
                    this.m_Value = null;
                }
                else
                {
                    // Index 19 marks value. The check sees the list with its original spacing, and
                    // Collapse then normalises runs of whitespace in the stored text.
                    this.CheckAttributeRestriction(19, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Value = value;
                }
            }
        }
        #endregion

        #region Property: Minimum
        /// <summary>
        /// Held as text, not a number. None of the setters for minimum, min, maximum or max
        /// compares one of these values with another, or with Value.
        /// </summary>
        protected string m_Minimum;

        [AttributeInfoPrimitive("minimum", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Minimum
        {
            get
            {
                return this.m_Minimum;
            }
            set
            {
                if (value == null)
                {
                    this.m_Minimum = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Minimum = value;
                }
            }
        }
        #endregion

        #region Property: Min
        protected string m_Min;

        [AttributeInfoPrimitive("min", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                if (value == null)
                {
                    this.m_Min = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Min = value;
                }
            }
        }
        #endregion

        #region Property: Maximum
        protected string m_Maximum;

        [AttributeInfoPrimitive("maximum", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Maximum
        {
            get
            {
                return this.m_Maximum;
            }
            set
            {
                if (value == null)
                {
                    this.m_Maximum = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Maximum = value;
                }
            }
        }
        #endregion

        #region Property: Max
        protected string m_Max;

        [AttributeInfoPrimitive("max", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                if (value == null)
                {
                    this.m_Max = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Max = value;
                }
            }
        }
        #endregion

        #region Property: Access
        protected string m_Access;

        [AttributeInfoPrimitive("access", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Access
        {
            get
            {
                return this.m_Access;
            }
            set
            {
                if (value == null)
                {
                    this.m_Access = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Access = value;
                }
            }
        }
        #endregion

        #region Property: Endian
        protected string m_Endian;

        [AttributeInfoPrimitive("endian", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Endian
        {
            get
            {
                return this.m_Endian;
            }
            set
            {
                if (value == null)
                {
                    this.m_Endian = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Endian = value;
                }
            }
        }
        #endregion

        #region Property: Format
        protected string m_Format;

        /// <summary>
        /// Accepts one of six format words in any case: decimal, hexadecimal, octal, binary, ascii
        /// or scientific. It also accepts any text containing a percent sign followed by at least
        /// one character. For example "Hexadecimal" and "%08.3f" pass, while a lone "%" fails.
        /// </summary>
        [AttributeInfoPrimitive("format", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Format
        {
            get
            {
                return this.m_Format;
            }
            set
            {
                if (value == null)
                {
                    this.m_Format = null;
                }
                else
                {
                    // Index 26 marks format.
                    this.CheckAttributeRestriction(26, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Format = value;
                }
            }
        }
        #endregion

        #region Property: Gui
        protected string m_Gui;

        /// <summary>
        /// The value is a comma list of GUI roles, and the whole list is optional, so an empty
        /// string matches. "ignore" is allowed only as the first item. For example, "log,display"
        /// passes, while "log,ignore" fails.
        /// </summary>
        [AttributeInfoPrimitive("gui", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Gui
        {
            get
            {
                return this.m_Gui;
            }
            set
            {
                if (value == null)
                {
                    this.m_Gui = null;
                }
                else
                {
                    // Index 27 marks gui.
                    this.CheckAttributeRestriction(27, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Gui = value;
                }
            }
        }
        #endregion

        #region Property: Logformat
        protected string m_Logformat;

        /// <summary>
        /// Shares Format's pattern exactly, so the two attributes accept the same spellings.
        /// </summary>
        [AttributeInfoPrimitive("logformat", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Logformat
        {
            get
            {
                return this.m_Logformat;
            }
            set
            {
                if (value == null)
                {
                    this.m_Logformat = null;
                }
                else
                {
                    // Index 28 marks logformat.
                    this.CheckAttributeRestriction(28, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Logformat = value;
                }
            }
        }
        #endregion

        #region Property: Name_as_caption
        protected string m_Name_as_caption;

        [AttributeInfoPrimitive("name_as_caption", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Name_as_caption
        {
            get
            {
                return this.m_Name_as_caption;
            }
            set
            {
                if (value == null)
                {
                    this.m_Name_as_caption = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Name_as_caption = value;
                }
            }
        }
        #endregion

        #region Property: Preserve
        protected string m_Preserve;

        [AttributeInfoPrimitive("preserve", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Preserve
        {
            get
            {
                return this.m_Preserve;
            }
            set
            {
                if (value == null)
                {
                    this.m_Preserve = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Preserve = value;
                }
            }
        }
        #endregion

        #region Property: Verification
        protected string m_Verification;

        [AttributeInfoPrimitive("verification", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Verification
        {
            get
            {
                return this.m_Verification;
            }
            set
            {
                if (value == null)
                {
                    this.m_Verification = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Verification = value;
                }
            }
        }
        #endregion

        #region Property: Caption
        protected string m_Caption;

        [AttributeInfoPrimitive("caption", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Caption
        {
            get
            {
                return this.m_Caption;
            }
            set
            {
                if (value == null)
                {
                    this.m_Caption = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Caption = value;
                }
            }
        }
        #endregion

        #region Property: Custom
        protected string m_Custom;

        /// <summary>
        /// This is the only attribute whose metadata names the Preserve whitespace rule. The setter
        /// matches it by keeping internal and surrounding whitespace as given, instead of
        /// collapsing it.
        /// </summary>
        [AttributeInfoPrimitive("custom", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Custom
        {
            get
            {
                return this.m_Custom;
            }
            set
            {
                if (value == null)
                {
                    this.m_Custom = null;
                }
                else
                {
                    // There is no restriction call here, so after Preserve any text is stored.
                    value = WhitespaceUtils.Preserve(value);
                    this.m_Custom = value;
                }
            }
        }
        #endregion

        #region Property: Visible
        protected string m_Visible;

        [AttributeInfoPrimitive("visible", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Visible
        {
            get
            {
                return this.m_Visible;
            }
            set
            {
                if (value == null)
                {
                    this.m_Visible = null;
                }
                else
                {
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Visible = value;
                }
            }
        }
        #endregion

        #region Property: Ref
        protected string m_Ref;

        /// <summary>
        /// Requires exactly one colon between two non-empty parts that contain no colon. For
        /// example "group:item" passes, while "a:b:c" and ":b" fail. The clone attribute below uses
        /// the same pattern.
        /// </summary>
        [AttributeInfoPrimitive("ref", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "[^:]+:[^:]+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string ref_
        {
            get
            {
                return this.m_Ref;
            }
            set
            {
                if (value == null)
                {
                    this.m_Ref = null;
                }
                else
                {
                    // Index 35 marks ref.
                    this.CheckAttributeRestriction(35, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Ref = value;
                }
            }
        }
        #endregion

        #region Property: Clone
        /// <summary>
        /// Backing field for the clone attribute. It is separate from the Clone method, which
        /// copies this field along with the others.
        /// </summary>
        protected string m_Clone;

        [AttributeInfoPrimitive("clone", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "[^:]+:[^:]+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string clone_
        {
            get
            {
                return this.m_Clone;
            }
            set
            {
                if (value == null)
                {
                    this.m_Clone = null;
                }
                else
                {
                    // Index 36 marks clone and is the last attribute index in the class.
                    this.CheckAttributeRestriction(36, value);
                    value = WhitespaceUtils.Collapse(value);
                    this.m_Clone = value;
                }
            }
        }
        #endregion

        #region Property: PrimitiveValue
        /// <summary>
        /// Holds the element's text content, which is separate from the Value attribute. Init sets
        /// it to "" and Clone copies it.
        /// </summary>
        protected string _primitiveValue;

        /// <summary>
        /// Gets/Sets the string value of the instance
        /// </summary>
        [PrimitiveValueInfo(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L)]
        public string PrimitiveValue
        {
            get
            {

                return this._primitiveValue;

            }
            set
            {
                // Unlike the attribute setters, this one has no null branch and no restriction
                // call. The value passes through Preserve, matching the Preserve rule in the
                // PrimitiveValueInfo metadata, so its whitespace is kept as given.
                value = WhitespaceUtils.Preserve(value);



                this._primitiveValue = value;

            }
        }

        #endregion

        /// <summary>
        /// Public counterpart of TargetNamespace, returning the identical string.
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
        }


        /// <summary>
        /// Get the XmlObjectBase part of an instance
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            // Returns this same object viewed as XmlObjectBase. No copy is made, so changes made
            // through the result affect this Signal.
            return (XmlObjectBase)this;
        }


    }//End.Class.Signal 


}//End.Namespace
