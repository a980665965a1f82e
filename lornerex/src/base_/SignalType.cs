/*
 * Maps one XML element to a plain object: each attribute of the element becomes a property, and
 * the element's text becomes PrimitiveValue. Each property carries runtime metadata giving the XML
 * attribute name, conversion type, whitespace rule, pattern, facets and default. Setters that have
 * a pattern or a numeric facet first pass the raw value to the inherited CheckAttributeRestriction
 * with the attribute's index, and string setters then normalise whitespace before storing. Both
 * constructors set the element name and call Init, which resets every field to its schema default.
 * Clone builds a fresh instance through that same path and then copies every field across.
 */
namespace base_ {

    /// <summary>
    /// Binds the class to the SignalType element in the namespace that Namespace and
    /// TargetNamespace return, with a sequence content model; the element's text goes to
    /// PrimitiveValue.
    /// </summary>
    [LiquidTechnologies.Runtime.Net45.XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Element, "SignalType", "http://www.zaldefen.com/BelmeLio_V3.2", true, true, false)]
    public class SignalType : FensaVex.XmlCommonBase, ISignalType, LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable, IBaseSignalStringType {

        #region Member Variables

        /// <summary>
        /// Backing fields for the XML attributes, where null or an empty Nullable means the
        /// attribute is absent. Init resets every one of them and Clone copies every one, so a
        /// field added here must be added to both places or it will keep stale values or be lost on
        /// copy.
        /// </summary>
        protected string m_Name;
        /// <summary>
        /// Numeric attributes use Nullable so that absent can be told apart from 0. Init gives a
        /// non-null start value only to Length, Fillto, Linewidth, Plotinterpolation and Plot; all
        /// the others start empty.
        /// </summary>
        protected System.Nullable<byte> m_Precision;
        protected System.Nullable<byte> m_Iol_subindex;
        protected System.Nullable<uint> m_Length;
        protected string m_Fill_value;
        protected System.Nullable<byte> m_Barplotstyle;
        protected System.Nullable<sbyte> m_Fillto;
        protected string m_Fillpointcolor;
        protected System.Nullable<byte> m_Linestyle;
        protected System.Nullable<byte> m_Linewidth;
        protected string m_Plotcolor;
        protected System.Nullable<byte> m_Plotinterpolation;
        protected System.Nullable<byte> m_Pointstyle;
        protected string m_Plotvisible;
        protected string m_Transformation;
        protected string m_Inverse_transformation;
        protected string m_Type;
        /// <summary>
        /// Holds the enum form of the plot attribute. The string conversion is done by the
        /// functions named in the Plot property's metadata, not here.
        /// </summary>
        protected System.Nullable<FensaVex.Enumerations.SignalType_Plot> m_Plot;
        protected System.Nullable<uint> m_Rows;
        protected string m_Value;
        protected string m_Minimum;
        protected string m_Min;
        protected string m_Maximum;
        protected string m_Max;
        protected string m_Access;
        protected string m_Endian;
        protected string m_Format;
        protected string m_Gui;
        protected string m_Logformat;
        protected string m_Name_as_caption;
        protected string m_Preserve;
        protected string m_Verification;
        protected string m_Caption;
        protected string m_Custom;
        protected string m_Visible;
        /// <summary>
        /// Holds the element's text content. It starts as an empty string rather than null, so
        /// readers of PrimitiveValue get "" on a new object.
        /// </summary>
        protected string _primitiveValue;
        #endregion

        /// <summary>
        /// Gives the instance the schema's own element name. Init then runs so that every attribute
        /// starts at its schema default.
        /// </summary>
        public SignalType() {
            _elementName = "SignalType";
            Init();
        }

        /// <summary>
        /// Lets the same type serve an element declared under another name. The name is kept in
        /// _elementName and reused by Clone, so a copy keeps the name of its source.
        /// </summary>
        public SignalType(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Puts the object into its schema-default state. Both constructors call it, so the
        /// instance Clone creates also passes through here before its fields are overwritten.
        /// </summary>
        protected override void Init() {
            // Writes 0 to a static field on the registration type each time an instance is
            // initialised. This is state shared by all instances, not per-object state.
            FensaVex.Registration.iRegistrationIndicator = 0;
            m_Name = null;
            m_Precision = default(System.Nullable<byte>);
            m_Iol_subindex = default(System.Nullable<byte>);
            // Defaults are parsed from their schema text with the collapse rule rather than
            // written as literals. The results are length 1, fill_value "0x0", fillto -1, and 2
            // for both linewidth and plotinterpolation. Each matches the last argument in its
            // property's metadata, so change both together.
            m_Length = (uint)LiquidTechnologies.Runtime.Net45.Conversions.ui4FromString("1", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse);
            m_Fill_value = LiquidTechnologies.Runtime.Net45.Conversions.stringFromString("0x0", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse);
            m_Barplotstyle = default(System.Nullable<byte>);
            m_Fillto = (sbyte)LiquidTechnologies.Runtime.Net45.Conversions.i1FromString("-1", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse);
            m_Fillpointcolor = null;
            m_Linestyle = default(System.Nullable<byte>);
            m_Linewidth = (byte)LiquidTechnologies.Runtime.Net45.Conversions.ui1FromString("2", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse);
            m_Plotcolor = null;
            m_Plotinterpolation = (byte)LiquidTechnologies.Runtime.Net45.Conversions.ui1FromString("2", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse);
            m_Pointstyle = default(System.Nullable<byte>);
            m_Plotvisible = null;
            m_Transformation = null;
            m_Inverse_transformation = null;
            m_Type = null;
            // The enum default Waveform pairs with the "waveform" default in the Plot metadata.
            m_Plot = FensaVex.Enumerations.SignalType_Plot.Waveform;
            m_Rows = default(System.Nullable<uint>);
            m_Value = null;
            m_Minimum = null;
            m_Min = null;
            m_Maximum = null;
            m_Max = null;
            m_Access = null;
            m_Endian = null;
            m_Format = null;
            m_Gui = null;
            m_Logformat = null;
            m_Name_as_caption = null;
            m_Preserve = null;
            m_Verification = null;
            m_Caption = null;
            m_Custom = null;
            m_Visible = null;
            // Empty string rather than null, so the text content is present but blank until set.
            _primitiveValue = "";
        }

        /// <summary>
        /// Returns a copy that has the same element name and the same attribute and text values.
        /// Only _elementName and the fields declared in this class are carried over.
        /// </summary>
        public override object Clone() {
            // The object initializer runs after the constructor, so Init's defaults are
            // overwritten field by field. Assigning fields directly skips the setters, so
            // restriction checks and whitespace handling are not re-run on values that were
            // already accepted. All the fields are strings or nullable value types, so setting a
            // property on one copy never changes the other.
            return new SignalType(_elementName) {
                m_Name = m_Name, 
                m_Precision = m_Precision, 
                m_Iol_subindex = m_Iol_subindex, 
                m_Length = m_Length, 
                m_Fill_value = m_Fill_value, 
                m_Barplotstyle = m_Barplotstyle, 
                m_Fillto = m_Fillto, 
                m_Fillpointcolor = m_Fillpointcolor, 
                m_Linestyle = m_Linestyle, 
                m_Linewidth = m_Linewidth, 
                m_Plotcolor = m_Plotcolor, 
                m_Plotinterpolation = m_Plotinterpolation, 
                m_Pointstyle = m_Pointstyle, 
                m_Plotvisible = m_Plotvisible, 
                m_Transformation = m_Transformation, 
                m_Inverse_transformation = m_Inverse_transformation, 
                m_Type = m_Type, 
                m_Plot = m_Plot, 
                m_Rows = m_Rows, 
                m_Value = m_Value, 
                m_Minimum = m_Minimum, 
                m_Min = m_Min, 
                m_Maximum = m_Maximum, 
                m_Max = m_Max, 
                m_Access = m_Access, 
                m_Endian = m_Endian, 
                m_Format = m_Format, 
                m_Gui = m_Gui, 
                m_Logformat = m_Logformat, 
                m_Name_as_caption = m_Name_as_caption, 
                m_Preserve = m_Preserve, 
                m_Verification = m_Verification, 
                m_Caption = m_Caption, 
                m_Custom = m_Custom, 
                m_Visible = m_Visible, 
                _primitiveValue = _primitiveValue
            };
        }

        /// <summary>
        /// Returns the same namespace literal as Namespace and the class attribute; all three must
        /// stay identical.
        /// </summary>
        protected override string TargetNamespace {
            get {
                return "http://www.zaldefen.com/BelmeLio_V3.2";
            }
        }

        #region Attributes
        /// <summary>
        /// The name pattern does not match names such as "XML_id", where "xml" in any letter case
        /// is followed by an underscore. It also does not match colons in most positions. "xml"
        /// alone and the empty string do match.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("name", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Name {
            get {
                return m_Name;
            }
            // The setters follow the same shape: null clears the attribute without any check;
            // otherwise the value is checked, whitespace is collapsed, and the result is stored.
            // Collapsing follows the XML Schema rule, so "  a \t b " is stored as "a b".
            set {
                if (value == null) {
                    m_Name = null;
                }
                else {
                    // The index passed to CheckAttributeRestriction equals the attribute's
                    // zero-based position in this region: name 0, precision 1, up to logformat 28.
                    // Keep the indices aligned if properties are added or reordered. The check
                    // receives the value before it is collapsed.
                    CheckAttributeRestriction(0, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Name = value;
                }
            }
        }

        /// <summary>
        /// The metadata carries an 18 facet, so a non-null value is validated through index 1.
        /// Clearing to null is never checked.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("precision", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "18", "", "", -1, -1, -1, (string)(null))]
        public System.Nullable<byte> Precision {
            get {
                return m_Precision;
            }
            set {
                if (value.HasValue == false) {
                    m_Precision = default(System.Nullable<byte>);
                }
                else {
                    // The Nullable value is passed as is, so the check sees the same byte that is
                    // stored.
                    CheckAttributeRestriction(1, value);
                    m_Precision = value;
                }
            }
        }

        /// <summary>
        /// Has no pattern or facet in its metadata, so the setter stores any byte without calling
        /// the restriction check, and index 2 goes unused.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("iol_subindex", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public System.Nullable<byte> Iol_subindex {
            get {
                return m_Iol_subindex;
            }
            set {
                if (value.HasValue == false) {
                    m_Iol_subindex = default(System.Nullable<byte>);
                }
                else {
                    m_Iol_subindex = value;
                }
            }
        }

        /// <summary>
        /// Carries a 1 facet and a default of 1. Setting null stores null rather than reverting to
        /// 1, so the attribute becomes absent.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("length", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui4, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "1", "", "", "", -1, -1, -1, "1")]
        public System.Nullable<uint> Length {
            get {
                return m_Length;
            }
            set {
                if (value.HasValue == false) {
                    m_Length = default(System.Nullable<uint>);
                }
                else {
                    CheckAttributeRestriction(3, value);
                    m_Length = value;
                }
            }
        }

        /// <summary>
        /// The pattern accepts "0x" followed by 1 to 16 hex digits in either case, such as "0x0" or
        /// "0xFFFF", so it covers up to 64 bits. A bare "FF" or "0x" does not match it. The default
        /// is "0x0".
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("fill_value", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,16}", -1, -1, "", "", "", "", -1, -1, -1, "0x0")]
        public string Fill_value {
            get {
                return m_Fill_value;
            }
            set {
                if (value == null) {
                    m_Fill_value = null;
                }
                else {
                    CheckAttributeRestriction(4, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Fill_value = value;
                }
            }
        }

        /// <summary>
        /// The metadata lists a 6 facet; non-null values go through the check with index 5.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("barplotstyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "6", "", "", -1, -1, -1, (string)(null))]
        public System.Nullable<byte> Barplotstyle {
            get {
                return m_Barplotstyle;
            }
            set {
                if (value.HasValue == false) {
                    m_Barplotstyle = default(System.Nullable<byte>);
                }
                else {
                    CheckAttributeRestriction(5, value);
                    m_Barplotstyle = value;
                }
            }
        }

        /// <summary>
        /// The only signed byte attribute, so it can hold the negative values that the other byte
        /// fields cannot. Its metadata lists a -4 facet and a default of -1, which matches Init.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("fillto", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_i1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "-4", "", "", "", -1, -1, -1, "-1")]
        public System.Nullable<sbyte> Fillto {
            get {
                return m_Fillto;
            }
            set {
                if (value.HasValue == false) {
                    m_Fillto = default(System.Nullable<sbyte>);
                }
                else {
                    CheckAttributeRestriction(6, value);
                    m_Fillto = value;
                }
            }
        }

        /// <summary>
        /// The colour pattern accepts "0x" plus exactly six hex digits, such as "0xFF8000", or one
        /// of red, blue, green, yellow, orange, purple, pink or white in any letter case.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("fillpointcolor", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Fillpointcolor {
            get {
                return m_Fillpointcolor;
            }
            set {
                if (value == null) {
                    m_Fillpointcolor = null;
                }
                else {
                    // Checked with index 7 while the text is still raw, then collapsed.
                    CheckAttributeRestriction(7, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Fillpointcolor = value;
                }
            }
        }

        /// <summary>
        /// The metadata lists a 4 facet; non-null values are checked with index 8.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("linestyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "4", "", "", -1, -1, -1, (string)(null))]
        public System.Nullable<byte> Linestyle {
            get {
                return m_Linestyle;
            }
            set {
                if (value.HasValue == false) {
                    m_Linestyle = default(System.Nullable<byte>);
                }
                else {
                    CheckAttributeRestriction(8, value);
                    m_Linestyle = value;
                }
            }
        }

        /// <summary>
        /// The metadata lists a 5 facet and a default of 2, which matches Init; non-null values are
        /// checked with index 9.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("linewidth", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "5", "", "", -1, -1, -1, "2")]
        public System.Nullable<byte> Linewidth {
            get {
                return m_Linewidth;
            }
            set {
                if (value.HasValue == false) {
                    m_Linewidth = default(System.Nullable<byte>);
                }
                else {
                    CheckAttributeRestriction(9, value);
                    m_Linewidth = value;
                }
            }
        }

        /// <summary>
        /// Uses the same colour pattern as Fillpointcolor, validated through index 10.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("plotcolor", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Plotcolor {
            get {
                return m_Plotcolor;
            }
            set {
                if (value == null) {
                    m_Plotcolor = null;
                }
                else {
                    CheckAttributeRestriction(10, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Plotcolor = value;
                }
            }
        }

        /// <summary>
        /// The metadata lists a 5 facet and a default of 2, which matches Init; non-null values are
        /// checked with index 11.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("plotinterpolation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "5", "", "", -1, -1, -1, "2")]
        public System.Nullable<byte> Plotinterpolation {
            get {
                return m_Plotinterpolation;
            }
            set {
                if (value.HasValue == false) {
                    m_Plotinterpolation = default(System.Nullable<byte>);
                }
                else {
                    CheckAttributeRestriction(11, value);
                    m_Plotinterpolation = value;
                }
            }
        }

        /// <summary>
        /// The metadata lists a 16 facet; non-null values are checked with index 12.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("pointstyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui1, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "16", "", "", -1, -1, -1, (string)(null))]
        public System.Nullable<byte> Pointstyle {
            get {
                return m_Pointstyle;
            }
            set {
                if (value.HasValue == false) {
                    m_Pointstyle = default(System.Nullable<byte>);
                }
                else {
                    CheckAttributeRestriction(12, value);
                    m_Pointstyle = value;
                }
            }
        }

        /// <summary>
        /// Free-form text with no pattern, so no check runs for index 13; the value is only
        /// collapsed.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("plotvisible", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Plotvisible {
            get {
                return m_Plotvisible;
            }
            set {
                if (value == null) {
                    m_Plotvisible = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Plotvisible = value;
                }
            }
        }

        /// <summary>
        /// Stored as collapsed text. Nothing in this class parses it or relates it to
        /// Inverse_transformation.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("transformation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Transformation {
            get {
                return m_Transformation;
            }
            set {
                if (value == null) {
                    m_Transformation = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Transformation = value;
                }
            }
        }

        /// <summary>
        /// Like Transformation, it is free text with no check, so any string is kept once its
        /// whitespace is collapsed.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("inverse_transformation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Inverse_transformation {
            get {
                return m_Inverse_transformation;
            }
            set {
                if (value == null) {
                    m_Inverse_transformation = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Inverse_transformation = value;
                }
            }
        }

        /// <summary>
        /// Free text with no check (index 16 is unused). The name only shadows Object.GetType by
        /// sound; it is a plain string property.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("type", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Type {
            get {
                return m_Type;
            }
            set {
                if (value == null) {
                    m_Type = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Type = value;
                }
            }
        }

        /// <summary>
        /// The enum attribute is converted by the functions SignalType_PlotFromString and
        /// SignalType_PlotToString on the enumerations type, with "waveform" as its default.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoEnum("plot", "", true, typeof(FensaVex.Enumerations), "SignalType_PlotFromString", "SignalType_PlotToString", "waveform")]
        public System.Nullable<FensaVex.Enumerations.SignalType_Plot> Plot {
            get {
                return m_Plot;
            }
            // Unlike the other setters, this one has no null branch and no check; any enum value,
            // including null, is stored directly.
            set {
                m_Plot = value;
            }
        }

        /// <summary>
        /// Has no pattern or facet, so any uint is stored without a check, and index 18 goes
        /// unused.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("rows", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_ui4, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public System.Nullable<uint> Rows {
            get {
                return m_Rows;
            }
            set {
                if (value.HasValue == false) {
                    m_Rows = default(System.Nullable<uint>);
                }
                else {
                    m_Rows = value;
                }
            }
        }

        /// <summary>
        /// The pattern accepts a comma-separated list of numbers, each written as hex (0x plus 1 to
        /// 16 digits), octal (0o), binary (0b plus 1 to 64 digits), a decimal with an optional
        /// exponent, inf, or nan. For example, "0x1F, 2.5e3, nan" matches, while "1;2" does not.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("value", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "((0x[\\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([-+]?[\\d]*\\.?[\\d]+([eE][-+]?[\\d]+)?)|([Ii][Nn][Ff])|([Nn][Aa][Nn]))(,\\s*((0x[\\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([-+]?[\\d]*\\.?[\\d]+([eE][-+]?[\\d]+)?)|([Ii][Nn][Ff])|([Nn][Aa][Nn])))*", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Value {
            get {
                return m_Value;
            }
            set {
                if (value == null) {
                    m_Value = null;
                }
                else {
                    // Index 19 matches the value attribute's position. It is checked before
                    // collapsing, so the pattern's \s* between items sees the original spacing.
                    CheckAttributeRestriction(19, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Value = value;
                }
            }
        }

        /// <summary>
        /// Minimum and Min are separate attributes with separate fields. Nothing here keeps them in
        /// step, and the same goes for Maximum and Max.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("minimum", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Minimum {
            get {
                return m_Minimum;
            }
            set {
                if (value == null) {
                    m_Minimum = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Minimum = value;
                }
            }
        }

        /// <summary>
        /// Stored independently of Minimum; setting one leaves the other unchanged.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("min", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Min {
            get {
                return m_Min;
            }
            set {
                if (value == null) {
                    m_Min = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Min = value;
                }
            }
        }

        /// <summary>
        /// Free text, only collapsed, with no check for index 22.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("maximum", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Maximum {
            get {
                return m_Maximum;
            }
            set {
                if (value == null) {
                    m_Maximum = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Maximum = value;
                }
            }
        }

        /// <summary>
        /// Stored independently of Maximum; setting one leaves the other unchanged.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("max", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Max {
            get {
                return m_Max;
            }
            set {
                if (value == null) {
                    m_Max = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Max = value;
                }
            }
        }

        /// <summary>
        /// Free text with no pattern, so no check runs for index 24; the value is only collapsed.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("access", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Access {
            get {
                return m_Access;
            }
            set {
                if (value == null) {
                    m_Access = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Access = value;
                }
            }
        }

        /// <summary>
        /// Free text; no allowed values are enforced here, so the check for index 25 is never
        /// called.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("endian", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Endian {
            get {
                return m_Endian;
            }
            set {
                if (value == null) {
                    m_Endian = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Endian = value;
                }
            }
        }

        /// <summary>
        /// The pattern accepts decimal, hexadecimal, octal, binary, ascii or scientific in any
        /// letter case, or any text that contains a % followed by at least one character. So
        /// "%6.2f" matches, but a lone "%" does not.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("format", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Format {
            get {
                return m_Format;
            }
            set {
                if (value == null) {
                    m_Format = null;
                }
                else {
                    // Index 26 is checked on the raw text before collapsing.
                    CheckAttributeRestriction(26, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Format = value;
                }
            }
        }

        /// <summary>
        /// The pattern accepts a comma-separated list of display, stats, threshold, header and log,
        /// with no spaces between items. The word ignore is allowed only as the first item. The
        /// whole list is optional, so "display,log", "ignore,stats" and "" match, while
        /// "display,ignore" does not.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("gui", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Gui {
            get {
                return m_Gui;
            }
            set {
                if (value == null) {
                    m_Gui = null;
                }
                else {
                    CheckAttributeRestriction(27, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Gui = value;
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Format, validated through index 28.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("logformat", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Logformat {
            get {
                return m_Logformat;
            }
            set {
                if (value == null) {
                    m_Logformat = null;
                }
                else {
                    CheckAttributeRestriction(28, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Logformat = value;
                }
            }
        }

        /// <summary>
        /// Free text, only collapsed. It is unrelated in code to Name or Caption.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("name_as_caption", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Name_as_caption {
            get {
                return m_Name_as_caption;
            }
            set {
                if (value == null) {
                    m_Name_as_caption = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Name_as_caption = value;
                }
            }
        }

        /// <summary>
        /// Free text, only collapsed, with no check.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("preserve", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Preserve {
            get {
                return m_Preserve;
            }
            set {
                if (value == null) {
                    m_Preserve = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Preserve = value;
                }
            }
        }

        /// <summary>
        /// Free text, only collapsed, with no check.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("verification", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Verification {
            get {
                return m_Verification;
            }
            set {
                if (value == null) {
                    m_Verification = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Verification = value;
                }
            }
        }

        /// <summary>
        /// Free text, only collapsed. Nothing here derives it from Name.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("caption", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Caption {
            get {
                return m_Caption;
            }
            set {
                if (value == null) {
                    m_Caption = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Caption = value;
                }
            }
        }

        /// <summary>
        /// The only attribute whose metadata uses the Preserve whitespace rule. Its setter keeps
        /// the text's spaces, tabs and line breaks instead of collapsing them.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("custom", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Custom {
            get {
                return m_Custom;
            }
            set {
                if (value == null) {
                    m_Custom = null;
                }
                else {
                    // Preserve leaves the whitespace as given, so "a  b" stays "a  b" rather than
                    // becoming "a b".
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Preserve(value);
                    m_Custom = value;
                }
            }
        }

        /// <summary>
        /// Free text collapsed like Plotvisible, with no check.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("visible", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)(null))]
        public string Visible {
            get {
                return m_Visible;
            }
            set {
                if (value == null) {
                    m_Visible = null;
                }
                else {
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    m_Visible = value;
                }
            }
        }
        #endregion

        #region Primitive Value
        /// <summary>
        /// Metadata for the element's text content: a string under the Preserve rule with no
        /// pattern or facets.
        /// </summary>
        [LiquidTechnologies.Runtime.Net45.PrimitiveValueInfo(LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.type_string, (string)(null), LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
        public string PrimitiveValue {
            get {
                return _primitiveValue;
            }
            // There is no null branch, so the incoming value goes straight through Preserve and is
            // stored, with no restriction check.
            set {
                value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Preserve(value);
                _primitiveValue = value;
            }
        }
        #endregion

        #region Standard XmlObjectInterface
        /// <summary>
        /// Must equal TargetNamespace and the namespace in the class attribute.
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zaldefen.com/BelmeLio_V3.2";
            }
        }

        /// <summary>
        /// The object is its own base object for the runtime interface, so callers that go through
        /// GetBase act on this same instance.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase() {
            return this;
        }
        #endregion
    }
}
