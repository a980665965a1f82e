/*
 * Nineteen small XML binding classes that each hold one byte, exposed as Value and declared to the
 * Liquid runtime as an attribute named value. Color2IntU to Color2IntY bind to the element
 * Color2Int, and Color2J to Color2W bind to Color2, all in the same config namespace. In every
 * class both constructors store the element name first and then call Init. Init zeroes the byte
 * and writes 0 into the static NewFactoryConfigLib.Registration.iRegistrationIndicator, so
 * creating or cloning any of these objects resets that one shared field. Clone builds a fresh
 * instance through the name-taking constructor and copies only the byte across.
 */
using System.Reflection.Emit;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
namespace tns
{
    /// <summary>
    /// Runtime metadata: a sequence-grouped element named Color2Int in the config namespace,
    /// followed by the flags true, false, false, passed as given. The class carries one byte and
    /// declares no child elements.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2Int",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2IntU : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Backing store for Value. As a byte it can only hold 0 to 255, and Init sets it to 0 on
        /// every construction.
        /// </summary>
        protected byte m_Value;
    
        /// <summary>
        /// Default constructor: sets the element name to Color2Int, the same name the class
        /// attribute declares, then runs Init to clear the byte and the shared registration
        /// indicator.
        /// </summary>
        public Color2IntU() : base()
        {
            _elementName = "Color2Int";
            Init();
        }
    
        /// <summary>
        /// Lets the same byte holder be written under a different element name. The name is stored
        /// as given, with no check for null or empty. Clone reuses it, so a copy keeps the custom
        /// name.
        /// </summary>
        public Color2IntU(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        /// <summary>
        /// Called from both constructors, and so also each time Clone makes a copy. It is a virtual
        /// call made from a constructor, so an override in a subclass would run before that
        /// subclass's own constructor body.
        /// </summary>
        protected override void Init()
        {
            // Writes 0 into a static field that every class in this file also writes. Constructing
            // or cloning any of them resets it for the whole program, not just for this instance,
            // so a non-zero value set earlier is lost once another instance is made.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// The new object gets this object's element name and byte, and nothing else. Example: an
        /// instance named Color2Int with Value 200 yields a new Color2IntU named Color2Int with
        /// Value 200, and the shared registration indicator ends at 0.
        /// </summary>
        public override object Clone()
        {
            // The constructor runs Init first, so the copy briefly holds 0 and the shared
            // indicator is cleared before the byte is copied in below.
            Color2IntU _theClone = new Color2IntU(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        /// <summary>
        /// Returns the same namespace literal as the class attribute and Namespace. Keep all three
        /// identical when editing any one of them.
        /// </summary>
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Declares the value attribute, converted as an unsigned byte with whitespace collapsed,
        /// so text such as " 12 " reads as 12. The empty strings, -1 entries and nulls are passed
        /// to the runtime exactly as written.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            // The cast is byte to byte and changes nothing. Every value from 0 to 255 is stored as
            // is, and no range check happens here.
            set { m_Value= (byte) value; }
        }
    
    
    
        /// <summary>
        /// Public form of the namespace. It returns the same literal as TargetNamespace.
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        /// <summary>
        /// Returns the object itself, which works because the class is its own XmlObjectBase.
        /// Callers receive no separate wrapper or copy.
        /// </summary>
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Second Color2Int binding, with the same element name, namespace and flags as Color2IntU, and
    /// a byte behind an attribute named value.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2Int",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2IntV : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds the attribute value. It is 0 after construction because Init clears it.
        /// </summary>
        protected byte m_Value;
    
        /// <summary>
        /// Sets the element name to Color2Int, then calls Init. Init does not touch the name, so a
        /// name set here survives.
        /// </summary>
        public Color2IntV() : base()
        {
            _elementName = "Color2Int";
            Init();
        }
    
        /// <summary>
        /// Element name supplied by the caller, stored without validation and carried into clones.
        /// </summary>
        public Color2IntV(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Clears the static indicator shared with every other class here. Any instance
            // creation, including a clone, leaves it at 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Copies the element name and the byte. For example, Value 7 under the name Color2Int
        /// gives a new Color2IntV holding 7 under Color2Int.
        /// </summary>
        public override object Clone()
        {
            Color2IntV _theClone = new Color2IntV(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Unsigned-byte attribute named value, with whitespace collapsed before conversion. The
        /// remaining arguments are passed as written.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            // Stores the byte unchanged, and any byte is accepted.
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        /// <summary>
        /// The instance is its own base view. Nothing new is created.
        /// </summary>
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Third Color2Int binding. Its shape and metadata match Color2IntU.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2Int",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2IntW : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// One byte per instance, holding 0 to 255, reset to 0 by Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2IntW() : base()
        {
            _elementName = "Color2Int";
            Init();
        }
    
        /// <summary>
        /// Allows a name other than Color2Int. Clone keeps whatever is stored here.
        /// </summary>
        public Color2IntW(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Resets the process-wide indicator each time a Color2IntW is built, including inside
            // Clone.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// The copy keeps the element name and byte. Because it is built through the constructor,
        /// the shared indicator is cleared as a side effect.
        /// </summary>
        public override object Clone()
        {
            Color2IntW _theClone = new Color2IntW(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// The value attribute is read and written as an unsigned byte. Collapsed whitespace means
        /// surrounding spaces around the number are dropped.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            // Accepts any byte directly into m_Value.
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Fourth Color2Int binding, with the same element name and namespace as the other Color2Int
    /// classes.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2Int",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2IntX : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Stores the single attribute value. It is zeroed by Init in both constructors.
        /// </summary>
        protected byte m_Value;
    
        public Color2IntX() : base()
        {
            _elementName = "Color2Int";
            Init();
        }
    
        /// <summary>
        /// Name comes from the caller rather than the attribute default. Clone passes it on
        /// unchanged.
        /// </summary>
        public Color2IntX(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Shared static write: creating a Color2IntX also clears the registration indicator
            // for every other class.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        public override object Clone()
        {
            // Built with the stored name, so the constructor's Init runs and zeroes the byte
            // before the next line copies it.
            Color2IntX _theClone = new Color2IntX(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Attribute value, converted as an unsigned byte. A number like 255 fits, while anything
        /// outside the byte range cannot be held by the property type.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        /// <summary>
        /// Same literal as TargetNamespace and the class attribute.
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Fifth and last Color2Int binding, built the same way as Color2IntU.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2Int",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2IntY : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Byte behind Value. Init sets it to 0.
        /// </summary>
        protected byte m_Value;
    
        public Color2IntY() : base()
        {
            _elementName = "Color2Int";
            Init();
        }
    
        /// <summary>
        /// Stores the given element name before Init runs. Clone reuses this name.
        /// </summary>
        public Color2IntY(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Like every Init in this file, it clears the shared static indicator, not
            // per-instance state.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// The copy has the same name and byte. Example: Value 128 gives a clone with Value 128.
        /// </summary>
        public override object Clone()
        {
            Color2IntY _theClone = new Color2IntY(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Declares an unsigned-byte attribute named value with collapsed whitespace.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        /// <summary>
        /// Returns this. The object serves as its own XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// First class bound to the element Color2 rather than Color2Int. The namespace, flags and
    /// single byte attribute are the same as in the Color2Int classes.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2J : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Value storage, limited to 0 to 255 by its type.
        /// </summary>
        protected byte m_Value;
    
        /// <summary>
        /// Default element name is Color2, matching the attribute above. Init then clears the byte
        /// and the shared indicator.
        /// </summary>
        public Color2J() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Caller-chosen element name, stored as is and reused by Clone.
        /// </summary>
        public Color2J(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Writing 0 here affects the static indicator shared with all nineteen classes in this
            // file.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Makes a new Color2J with the same name, then copies the byte. For example, Value 42
        /// under Color2 gives a clone holding 42 under Color2.
        /// </summary>
        public override object Clone()
        {
            Color2J _theClone = new Color2J(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Attribute value as an unsigned byte, with whitespace collapsed. It is the same
        /// declaration as in the Color2Int classes.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        /// <summary>
        /// Same namespace literal used throughout this file.
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding, with the same shape and metadata as Color2J.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2K : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Single byte, zero after construction.
        /// </summary>
        protected byte m_Value;
    
        public Color2K() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Non-default element name. It is kept through Clone because Clone passes _elementName to
        /// this constructor.
        /// </summary>
        public Color2K(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Clears the shared static indicator. Building any instance here has this side effect.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Copies the name and byte only. The constructor call inside also zeroes the shared
        /// indicator.
        /// </summary>
        public override object Clone()
        {
            Color2K _theClone = new Color2K(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            // Any byte value is stored directly.
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding matching Color2J in element name, namespace and attribute.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2L : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds the attribute value, reset to 0 by Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2L() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Stores the given name, then calls Init. Init leaves the name untouched.
        /// </summary>
        public Color2L(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Static write shared across classes: the indicator reads 0 after any Color2L is
            // created.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Clone preserves the name and byte. A Value of 3 stays 3 in the copy.
        /// </summary>
        public override object Clone()
        {
            Color2L _theClone = new Color2L(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Unsigned-byte attribute value with collapsed whitespace.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding with the same layout as the other Color2 classes.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2M : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// One byte, 0 to 255.
        /// </summary>
        protected byte m_Value;
    
        public Color2M() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Takes an element name from the caller with no validation.
        /// </summary>
        public Color2M(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Resets the indicator that every class in this file writes.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Constructs through the name-taking constructor, so Init runs, then restores the byte
        /// from this object.
        /// </summary>
        public override object Clone()
        {
            Color2M _theClone = new Color2M(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// The value attribute is converted as an unsigned byte.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding, a byte holder like Color2J.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2N : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Backing byte, zeroed in Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2N() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Element name passed in and reused by Clone.
        /// </summary>
        public Color2N(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Shared static reset, which happens on every construction including clones.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Name and byte copied. Example: Value 99 under Color2 gives a clone with 99 under Color2.
        /// </summary>
        public override object Clone()
        {
            Color2N _theClone = new Color2N(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Attribute value, unsigned byte, collapsed whitespace.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding with the same metadata as the other Color2 classes.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2O : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Single stored byte, 0 after Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2O() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Stores the caller's element name for output and for later clones.
        /// </summary>
        public Color2O(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Clears the shared registration indicator as a side effect of construction.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Returns a new Color2O carrying the same name and byte.
        /// </summary>
        public override object Clone()
        {
            Color2O _theClone = new Color2O(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Declares the value attribute as an unsigned byte.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding, one byte per instance.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2P : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Byte field behind Value, cleared by Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2P() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Element name override, kept as given.
        /// </summary>
        public Color2P(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Each Color2P created sets the shared static indicator to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Copies the name and byte. The Init run by the constructor is overwritten for the byte,
        /// but not for the shared indicator.
        /// </summary>
        public override object Clone()
        {
            Color2P _theClone = new Color2P(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Unsigned-byte attribute named value.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding with the same structure as Color2J.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2Q : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds one byte, 0 to 255.
        /// </summary>
        protected byte m_Value;
    
        public Color2Q() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Caller-supplied element name, carried into clones.
        /// </summary>
        public Color2Q(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Resets the static indicator shared by all classes here.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// New Color2Q with the same name and byte, for example 16 stays 16.
        /// </summary>
        public override object Clone()
        {
            Color2Q _theClone = new Color2Q(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// The value attribute is converted as an unsigned byte with whitespace collapsed.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding, again a single-byte holder.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2R : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Backing byte, zero after construction.
        /// </summary>
        protected byte m_Value;
    
        public Color2R() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Stores the given name before Init, and Clone reuses it.
        /// </summary>
        public Color2R(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Shared static reset on every construction.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// The copy keeps the name and byte of this instance.
        /// </summary>
        public override object Clone()
        {
            Color2R _theClone = new Color2R(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Attribute value, unsigned byte.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding with the same metadata as the Color2 classes above.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2S : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// One byte of state, cleared in Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2S() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Element name from the caller, stored as is.
        /// </summary>
        public Color2S(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Clears the indicator shared across the whole file's classes.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Clone: same name, same byte, and the shared indicator is reset by the constructor.
        /// </summary>
        public override object Clone()
        {
            Color2S _theClone = new Color2S(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Unsigned-byte attribute value with collapsed whitespace.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding, the same as Color2J in shape.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2T : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Byte storage for Value.
        /// </summary>
        protected byte m_Value;
    
        public Color2T() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Caller-chosen element name, reused by Clone.
        /// </summary>
        public Color2T(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Static indicator reset, shared with every other class here.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Copies the name and byte, for example Value 64 gives 64.
        /// </summary>
        public override object Clone()
        {
            Color2T _theClone = new Color2T(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Declares the value attribute as an unsigned byte.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding with one byte attribute.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2U : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Stored byte, 0 after Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2U() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Name supplied by the caller and kept through clones.
        /// </summary>
        public Color2U(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Clears the shared static indicator on each construction.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// The new Color2U keeps the element name and byte.
        /// </summary>
        public override object Clone()
        {
            Color2U _theClone = new Color2U(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Unsigned-byte attribute value.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Color2 binding, matching the other Color2 classes.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2V : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds the byte value, reset by Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2V() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Custom element name, stored without checks.
        /// </summary>
        public Color2V(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Shared indicator reset, which also happens when cloning.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Copies the name and byte into a fresh Color2V.
        /// </summary>
        public override object Clone()
        {
            Color2V _theClone = new Color2V(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// The value attribute is converted as an unsigned byte.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
    
    /// <summary>
    /// Last Color2 binding in the file, built the same way as Color2J.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2W : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Single byte, 0 to 255, zero after Init.
        /// </summary>
        protected byte m_Value;
    
        public Color2W() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        /// <summary>
        /// Element name from the caller, which Clone carries forward.
        /// </summary>
        public Color2W(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // Writes 0 to the indicator shared by all nineteen classes.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// New Color2W with the same name and byte. Example: Value 250 gives 250.
        /// </summary>
        public override object Clone()
        {
            Color2W _theClone = new Color2W(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        /// <summary>
        /// Unsigned-byte attribute value with collapsed whitespace.
        /// </summary>
        [AttributeInfoPrimitive
        (
            "value",
            "",
            ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            // Stores any byte without a range check.
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        /// <summary>
        /// The instance acts as its own XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
}
