/*
 * Holds one XML element, named CloneType by default, as a typed object with three child
 * collections, thirty attributes and a text value. Both constructors set the element name and then
 * run Init. Init builds empty collections, sets the attributes to null (Name to an empty string)
 * and empties the text value. Setters normalize each string's whitespace before storing it, and
 * seven of them also check the value against the pattern in their attribute. Clone builds a fresh
 * instance through the constructor, deep-copies the child collections item by item and copies the
 * attribute fields directly.
 */
using System;
using LiquidTechnologies.Runtime.Net45;
using static LiquidTechnologies.Runtime.Net45.Conversions;
using FensaVex;


namespace lornerex {
    /// <summary>
    /// The class-level attribute names the element CloneType and carries the same namespace string
    /// that Namespace and TargetNamespace return.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.SEQUENCE, XmlObjectBase.XmlElementType.NO_CHILDREN, "CloneType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
    public class CloneType : XmlCommonBase , IBaseCloneExecType , IBaseXRType{
        #region Private Attributes
        /// <summary>
        /// Child element collections. Init assigns new ones, and they are exposed only through
        /// get-only properties, so callers change their contents but never replace them.
        /// </summary>
        protected XmlObjectCollection<BaseXRType_Type_Choice> m_BaseXRType_Type_ChoiceCol;
        protected XmlObjectCollection<BaseXRType_Type_ChoiceA> m_BaseXRType_Type_ChoiceACol;
        protected XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> m_BaseCloneExecType_Type_Seq_ChoiceCol;
        /// <summary>
        /// String attribute values, where null means the attribute is absent. A setter turns a null
        /// input into null and otherwise stores the normalized text.
        /// </summary>
        protected string m_Config;
        protected string m_Read;
        protected string m_Write;
        protected string m_Checksum;
        /// <summary>
        /// Numeric attributes are held as nullable ushort, so only 0 to 65535 can be stored and
        /// null marks absence. No whitespace step applies because the value is already typed.
        /// </summary>
        protected ushort? m_Iol_index;
        protected string m_Iol_read_index;
        protected ushort? m_Iol_write_index;
        protected string m_Iol_fixed_length;
        protected string m_Rwall;
        protected string m_Password;
        protected string m_Powercycle;
        protected ushort? m_Min_timeout;
        protected ushort? m_Msg_delay;
        protected ushort? m_Write_delay;
        protected string m_Iol_reverse;
        protected string m_Read_after_write;
        protected string m_Comm_address;
        /// <summary>
        /// Name is the only attribute that Init sets to an empty string instead of null, and the
        /// only one whose setter has no null branch.
        /// </summary>
        protected string m_Name;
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
        protected string m_Object;
        /// <summary>
        /// Element text content; it starts empty and keeps its whitespace as given.
        /// </summary>
        protected string _primitiveValue;

        #endregion

        /// <summary>
        /// Uses CloneType as the element name; the name is set before Init runs.
        /// </summary>
        public CloneType () {
            _elementName = "CloneType";
            Init();
        }

        /// <summary>
        /// Lets the same type stand for an element with another name. Clone uses this constructor,
        /// so the copy keeps the source's element name.
        /// </summary>
        public CloneType (string elementName) {
            _elementName = elementName;
            Init();
        }


        #region Public methods
        #region Initialisation
        /// <summary>
        /// Puts the object in its blank state. Besides this instance's fields, it sets the static
        /// Registration.iRegistrationIndicator to zero, and every caller shares that value. Each
        /// construction, including the one inside Clone, therefore resets it.
        /// </summary>
        protected override void Init () {
            /* Reset the registration indicator */
            Registration.iRegistrationIndicator = 0;

            /* Instantiate collection objects */
            m_BaseXRType_Type_ChoiceCol = new XmlObjectCollection<BaseXRType_Type_Choice>("BaseXRType_Type_Choice", "", 0, -1, true);
            // Each collection is newly created, so two instances never share a child list.
            m_BaseXRType_Type_ChoiceACol = new XmlObjectCollection<BaseXRType_Type_ChoiceA>("BaseXRType_Type_ChoiceA", "", 0, -1, true);
            m_BaseCloneExecType_Type_Seq_ChoiceCol = new XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice>("BaseCloneExecType_Type_Seq_Choice", "", 0, -1, true);
            /* Initialise the attributes */
            m_Config = null;
            // The remaining attributes start as null, which means absent. Assigning the fields
            // directly skips the setters, so no collapse or pattern check runs here.
            m_Read = null;
            m_Write = null;
            m_Checksum = null;
            m_Iol_index = null;
            m_Iol_read_index = null;
            m_Iol_write_index = null;
            m_Iol_fixed_length = null;
            m_Rwall = null;
            m_Password = null;
            m_Powercycle = null;
            m_Min_timeout = null;
            m_Msg_delay = null;
            m_Write_delay = null;
            m_Iol_reverse = null;
            m_Read_after_write = null;
            m_Comm_address = null;
            // Name starts as an empty string rather than null. Like the others, it is assigned
            // without passing through its setter's collapse and pattern check.
            m_Name = "";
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
            m_Object = null;

            /* Initialise the Value*/
            _primitiveValue = "";

        }
        #endregion
        #region Cloning related methods
        /// <summary>
        /// Makes an independent copy. The constructor gives the copy its own empty collections.
        /// Each child item is added as the result of its own Clone, and the attribute fields are
        /// copied as they are. Because strings are immutable and ushort? is a value type, setting
        /// an attribute later on either object does not reach the other. Copying fields directly
        /// also bypasses the setters, so values are not collapsed or checked again.
        /// </summary>
        public override object Clone () {
            CloneType clonedObject = new CloneType(_elementName);
            // Items are cloned in iteration order, so the copy keeps the source's child order. If
            // an item's Clone returned another type, the cast would throw InvalidCastException.
            foreach (BaseXRType_Type_Choice item in m_BaseXRType_Type_ChoiceCol) {
                clonedObject.m_BaseXRType_Type_ChoiceCol.Add((BaseXRType_Type_Choice) item.Clone());
            }
            foreach (BaseXRType_Type_ChoiceA item in m_BaseXRType_Type_ChoiceACol) {
                clonedObject.m_BaseXRType_Type_ChoiceACol.Add((BaseXRType_Type_ChoiceA) item.Clone());
            }
            foreach (BaseCloneExecType_Type_Seq_Choice item in m_BaseCloneExecType_Type_Seq_ChoiceCol) {
                clonedObject.m_BaseCloneExecType_Type_Seq_ChoiceCol.Add((BaseCloneExecType_Type_Seq_Choice) item.Clone());
            }
            // Attribute values are copied field by field after the collections, including nulls,
            // so absent attributes stay absent in the copy.
            clonedObject.m_Config = m_Config;
            clonedObject.m_Read = m_Read;
            clonedObject.m_Write = m_Write;
            clonedObject.m_Checksum = m_Checksum;
            clonedObject.m_Iol_index = m_Iol_index;
            clonedObject.m_Iol_read_index = m_Iol_read_index;
            clonedObject.m_Iol_write_index = m_Iol_write_index;
            clonedObject.m_Iol_fixed_length = m_Iol_fixed_length;
            clonedObject.m_Rwall = m_Rwall;
            clonedObject.m_Password = m_Password;
            clonedObject.m_Powercycle = m_Powercycle;
            clonedObject.m_Min_timeout = m_Min_timeout;
            clonedObject.m_Msg_delay = m_Msg_delay;
            clonedObject.m_Write_delay = m_Write_delay;
            clonedObject.m_Iol_reverse = m_Iol_reverse;
            clonedObject.m_Read_after_write = m_Read_after_write;
            clonedObject.m_Comm_address = m_Comm_address;
            clonedObject.m_Name = m_Name;
            clonedObject.m_Access = m_Access;
            clonedObject.m_Endian = m_Endian;
            clonedObject.m_Format = m_Format;
            clonedObject.m_Gui = m_Gui;
            clonedObject.m_Logformat = m_Logformat;
            clonedObject.m_Name_as_caption = m_Name_as_caption;
            clonedObject.m_Preserve = m_Preserve;
            clonedObject.m_Verification = m_Verification;
            clonedObject.m_Caption = m_Caption;
            clonedObject.m_Custom = m_Custom;
            clonedObject.m_Visible = m_Visible;
            clonedObject.m_Object = m_Object;
            // The text value is copied like the attributes.
            clonedObject._primitiveValue = _primitiveValue;

            return clonedObject;
        }
        #endregion
        #endregion
        #region Internal methods
        #region Internal properties
        /// <summary>
        /// Returns the same string as Namespace and the class-level attribute.
        /// </summary>
        protected override string TargetNamespace {
            get {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }
        #endregion

        #endregion

        #region Public methods and properties
        #region Element definitions

        /// <summary>
        /// Get-only, so callers fill the collection in place. The REQUIRED marking lives only in
        /// the attribute; the getter returns the collection even when it is empty, which is how
        /// Init leaves it.
        /// </summary>
        [ElementInfoSeqClsCol("BaseXRType_Type_Choice", "", XmlObjectBase.XmlElementType.REQUIRED)]
        public XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol { get {
                return m_BaseXRType_Type_ChoiceCol;
        }}
        /// <summary>
        /// Same shape as the collection above: get-only, filled in place, copied item by item in
        /// Clone.
        /// </summary>
        [ElementInfoSeqClsCol("BaseXRType_Type_ChoiceA", "", XmlObjectBase.XmlElementType.REQUIRED)]
        public XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol { get {
                return m_BaseXRType_Type_ChoiceACol;
        }}
        /// <summary>
        /// Third child collection, handled like the other two in Init and Clone.
        /// </summary>
        [ElementInfoSeqClsCol("BaseCloneExecType_Type_Seq_Choice", "", XmlObjectBase.XmlElementType.REQUIRED)]
        public XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> BaseCloneExecType_Type_Seq_ChoiceCol { get {
                return m_BaseCloneExecType_Type_Seq_ChoiceCol;
        }}
        #endregion
        #region Attribute definitions
        /// <summary>
        /// A plain optional string: null clears it, and any other value is collapsed and stored
        /// with no pattern check. Every string attribute whose pattern argument is empty follows
        /// this same shape.
        /// </summary>
        [AttributeInfoPrimitive("config", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Config { get {
                return m_Config;
            }
            set {
                if (value == null) {
                    m_Config = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Config = value;
                }
            }
        }

        /// <summary>
        /// The pattern admits 0x followed by one or two hex digits in either letter case, such as
        /// 0x1F or 0xa. The x must be lower case, so 0X1F does not fit.
        /// </summary>
        [AttributeInfoPrimitive("read", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,2}", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Read { get {
                return m_Read;
            }
            set {
                if (value == null) {
                    m_Read = null;
                }
                else {
                    // The check receives the raw value before collapsing, so surrounding spaces
                    // are still present when it runs. Name does the reverse, collapsing first.
                    CheckAttributeRestriction(1, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Read = value;
                }
            }
        }

        /// <summary>
        /// Same pattern, null handling and check-then-collapse order as Read.
        /// </summary>
        [AttributeInfoPrimitive("write", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,2}", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Write { get {
                return m_Write;
            }
            set {
                if (value == null) {
                    m_Write = null;
                }
                else {
                    CheckAttributeRestriction(2, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Write = value;
                }
            }
        }

        [AttributeInfoPrimitive("checksum", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Checksum { get {
                return m_Checksum;
            }
            set {
                if (value == null) {
                    m_Checksum = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Checksum = value;
                }
            }
        }

        /// <summary>
        /// Both branches store the value unchanged, so the setter acts as a plain assignment. The
        /// ushort type is the only range limit.
        /// </summary>
        [AttributeInfoPrimitive("iol_index", "", true, ConversionType.LT_UNSIGNED_SHORT, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Iol_index { get {
                return m_Iol_index;
            }
            set {
                if (value == null) {
                    m_Iol_index = null;
                }
                else {
                    m_Iol_index = value;
                }
            }
        }

        /// <summary>
        /// Unlike Iol_index and Iol_write_index, this attribute is held as text. It accepts any
        /// string after collapsing and is not range-checked.
        /// </summary>
        [AttributeInfoPrimitive("iol_read_index", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Iol_read_index { get {
                return m_Iol_read_index;
            }
            set {
                if (value == null) {
                    m_Iol_read_index = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Iol_read_index = value;
                }
            }
        }

        /// <summary>
        /// Typed like Iol_index: null clears it, any other value is stored as given, and the range
        /// is limited to 0 to 65535.
        /// </summary>
        [AttributeInfoPrimitive("iol_write_index", "", true, ConversionType.LT_UNSIGNED_SHORT, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Iol_write_index { get {
                return m_Iol_write_index;
            }
            set {
                if (value == null) {
                    m_Iol_write_index = null;
                }
                else {
                    m_Iol_write_index = value;
                }
            }
        }

        /// <summary>
        /// Held as text, not as a number, so any collapsed string is stored.
        /// </summary>
        [AttributeInfoPrimitive("iol_fixed_length", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Iol_fixed_length { get {
                return m_Iol_fixed_length;
            }
            set {
                if (value == null) {
                    m_Iol_fixed_length = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Iol_fixed_length = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text with no pattern check.
        /// </summary>
        [AttributeInfoPrimitive("rwall", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Rwall { get {
                return m_Rwall;
            }
            set {
                if (value == null) {
                    m_Rwall = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Rwall = value;
                }
            }
        }

        [AttributeInfoPrimitive("password", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Password { get {
                return m_Password;
            }
            set {
                if (value == null) {
                    m_Password = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Password = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text; no fixed set of values is enforced here.
        /// </summary>
        [AttributeInfoPrimitive("powercycle", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Powercycle { get {
                return m_Powercycle;
            }
            set {
                if (value == null) {
                    m_Powercycle = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Powercycle = value;
                }
            }
        }
        /// <summary>
        /// Typed as ushort?, so a value above 65535 cannot be assigned at all. Null clears it.
        /// </summary>
        [AttributeInfoPrimitive("min_timeout", "", true, ConversionType.LT_UNSIGNED_SHORT, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Min_timeout { get {
                return m_Min_timeout;
            }
            set {
                if (value == null) {
                    m_Min_timeout = null;
                }
                else {
                    m_Min_timeout = value;
                }
            }
        }

        /// <summary>
        /// Same typed handling as Min_timeout.
        /// </summary>
        [AttributeInfoPrimitive("msg_delay", "", true, ConversionType.LT_UNSIGNED_SHORT, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Msg_delay { get {
                return m_Msg_delay;
            }
            set {
                if (value == null) {
                    m_Msg_delay = null;
                }
                else {
                    m_Msg_delay = value;
                }
            }
        }

        /// <summary>
        /// Same typed handling as Min_timeout and Msg_delay.
        /// </summary>
        [AttributeInfoPrimitive("write_delay", "", true, ConversionType.LT_UNSIGNED_SHORT, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Write_delay { get {
                return m_Write_delay;
            }
            set {
                if (value == null) {
                    m_Write_delay = null;
                }
                else {
                    m_Write_delay = value;
                }
            }
        }

        /// <summary>
        /// Held as collapsed text, so it is not restricted to any set of values.
        /// </summary>
        [AttributeInfoPrimitive("iol_reverse", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Iol_reverse { get {
                return m_Iol_reverse;
            }
            set {
                if (value == null) {
                    m_Iol_reverse = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Iol_reverse = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text with no pattern check.
        /// </summary>
        [AttributeInfoPrimitive("read_after_write", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Read_after_write { get {
                return m_Read_after_write;
            }
            set {
                if (value == null) {
                    m_Read_after_write = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Read_after_write = value;
                }
            }
        }

        /// <summary>
        /// Held as collapsed text with no format check on the address.
        /// </summary>
        [AttributeInfoPrimitive("comm_address", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Comm_address { get {
                return m_Comm_address;
            }
            set {
                if (value == null) {
                    m_Comm_address = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Comm_address = value;
                }
            }
        }

        /// <summary>
        /// Unlike every other attribute, this one passes no optional flag. Matched against the
        /// whole value, the pattern rejects text that starts with xml in any case directly followed
        /// by an underscore: xmlid passes and XML_id fails. It also limits colons, so a:b fails,
        /// because after a first character other than x no colon may follow. It needs at least one
        /// character.
        /// </summary>
        [AttributeInfoPrimitive("name", "", ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, @"[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Name { get {
                return m_Name;
            }
            set {
                // Collapsing runs before the check here, the reverse of Read, Write, Format, Gui,
                // Logformat and object_, so ' ab ' is checked as 'ab'. With no null branch, a null
                // goes straight to Collapse.
                value = WhitespaceUtils.Collapse(value);
                CheckAttributeRestriction(17, value);
                m_Name = value;
            }
        }

        /// <summary>
        /// Optional collapsed text with no pattern check.
        /// </summary>
        [AttributeInfoPrimitive("access", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Access { get {
                return m_Access;
            }
            set {
                if (value == null) {
                    m_Access = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Access = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text; no fixed set of values is enforced.
        /// </summary>
        [AttributeInfoPrimitive("endian", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Endian { get {
                return m_Endian;
            }
            set {
                if (value == null) {
                    m_Endian = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Endian = value;
                }
            }
        }

        /// <summary>
        /// In any letter case, the pattern admits decimal, hexadecimal, octal, binary, ascii or
        /// scientific. It also admits any text holding a % followed by at least one character, such
        /// as %04d or 'val %x'.
        /// </summary>
        [AttributeInfoPrimitive("format", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Format { get {
                return m_Format;
            }
            set {
                if (value == null) {
                    m_Format = null;
                }
                else {
                    // Checked before collapsing, so ' decimal' still carries its leading space
                    // during the check.
                    CheckAttributeRestriction(20, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Format = value;
                }
            }
        }

        /// <summary>
        /// The pattern allows a comma-separated list of display, stats, threshold, header, log and
        /// ignore in any case, with no spaces around the commas. ignore can appear only first,
        /// because the repeated part leaves it out: 'display,log' fits and 'display,ignore' does
        /// not. The whole list is optional, so an empty value fits too.
        /// </summary>
        [AttributeInfoPrimitive("gui", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, @"(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Gui { get {
                return m_Gui;
            }
            set {
                if (value == null) {
                    m_Gui = null;
                }
                else {
                    // Checked on the raw value, before collapsing, in the same order as Format.
                    CheckAttributeRestriction(21, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Gui = value;
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as Format, so both accept the same names and %-style text.
        /// </summary>
        [AttributeInfoPrimitive("logformat", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Logformat { get {
                return m_Logformat;
            }
            set {
                if (value == null) {
                    m_Logformat = null;
                }
                else {
                    // Checked on the raw value first, then collapsed and stored.
                    CheckAttributeRestriction(22, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Logformat = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text with no pattern check.
        /// </summary>
        [AttributeInfoPrimitive("name_as_caption", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Name_as_caption { get {
                return m_Name_as_caption;
            }
            set {
                if (value == null) {
                    m_Name_as_caption = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Name_as_caption = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text with no pattern check.
        /// </summary>
        [AttributeInfoPrimitive("preserve", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Preserve { get {
                return m_Preserve;
            }
            set {
                if (value == null) {
                    m_Preserve = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Preserve = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text with no pattern check.
        /// </summary>
        [AttributeInfoPrimitive("verification", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Verification { get {
                return m_Verification;
            }
            set {
                if (value == null) {
                    m_Verification = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Verification = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text; spaces inside a caption are merged to single spaces by the
        /// collapse step.
        /// </summary>
        [AttributeInfoPrimitive("caption", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Caption { get {
                return m_Caption;
            }
            set {
                if (value == null) {
                    m_Caption = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Caption = value;
                }
            }
        }

        /// <summary>
        /// Uses Preserve rather than Collapse, so line breaks, tabs and repeated spaces are kept.
        /// It is the only attribute handled this way.
        /// </summary>
        [AttributeInfoPrimitive("custom", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Custom { get {
                return m_Custom;
            }
            set {
                if (value == null) {
                    m_Custom = null;
                }
                else {
                    value = WhitespaceUtils.Preserve(value);
                    m_Custom = value;
                }
            }
        }

        /// <summary>
        /// Optional collapsed text; no fixed set of values is enforced.
        /// </summary>
        [AttributeInfoPrimitive("visible", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Visible { get {
                return m_Visible;
            }
            set {
                if (value == null) {
                    m_Visible = null;
                }
                else {
                    value = WhitespaceUtils.Collapse(value);
                    m_Visible = value;
                }
            }
        }

        /// <summary>
        /// object is a C# keyword, so the property carries a trailing underscore while the field is
        /// m_Object and the XML attribute is object. Its pattern is the same as Name's. Here,
        /// though, a null is allowed and clears the value, and the check runs before collapsing.
        /// </summary>
        [AttributeInfoPrimitive("object", "", true, ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Collapse, @"[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string object_ { get {
                return m_Object;
            }
            set {
                if (value == null) {
                    m_Object = null;
                }
                else {
                    CheckAttributeRestriction(29, value);
                    value = WhitespaceUtils.Collapse(value);
                    m_Object = value;
                }
            }
        }
        #endregion
        #region Primitive value
        /// <summary>
        /// The element text uses the preserve rule, so whitespace is kept. There is no null branch,
        /// so a null goes to Preserve.
        /// </summary>
        [PrimitiveValueInfo(ConversionType.LT_STRING, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
        public string PrimitiveValue{
            get {
                return _primitiveValue;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                _primitiveValue = value;
            }
        }

        #endregion
        /// <summary>
        /// Same string as TargetNamespace and the class-level attribute.
        /// </summary>
        public override string Namespace{
            get {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }

        /// <summary>
        /// Returns this instance itself, not a copy, so changes made through the result affect this
        /// object.
        /// </summary>
        public override XmlObjectBase GetBase () {
            return (XmlObjectBase) this;
        }

        #endregion
    }
}
