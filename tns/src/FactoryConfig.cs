/*
 * Defines XML-bound classes for a configuration document. Each class derives from
 * NewFactoryConfigLib.XmlCommonBase and carries LiquidTechnologies runtime attributes that tie the
 * class to an element name and its properties to XML attributes or child elements. Most classes
 * wrap a single byte or ushort exposed as a "value" attribute. ColorConfig holds a collection of
 * Color items, and CTL50Config holds nine child sections. Every constructor stores the element
 * name and then calls Init, which writes zero to the shared
 * NewFactoryConfigLib.Registration.iRegistrationIndicator and resets the fields. Clone builds a
 * new object the same way and then copies or clones fields over the reset state.
 */
namespace tns {
    /// <summary>
    /// Wraps one byte under the element name "Color2". Color2Y and Color2Z below have the same
    /// layout and their attributes also name "Color2", so choosing among the three changes the .NET
    /// type used, not the element name in the attribute.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Color2", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Color2X : NewFactoryConfigLib.XmlCommonBase {
        /// <summary>
        /// Backing field for Value. Init sets it to 0, so a fresh object reads 0 until something
        /// assigns it. Any byte from 0 to 255 is stored as given, because neither Init nor the
        /// setter checks a range.
        /// </summary>
        protected byte m_Value;
        /// <summary>
        /// The default element name matches the name in the class attribute. The overload below
        /// accepts any name and is the one Clone uses, so a copy keeps whatever name the source was
        /// built with.
        /// </summary>
        public Color2X() {
            _elementName = "Color2";
            Init();
        }
        public Color2X(string elementName) {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Both constructors run Init after _elementName is set. Each construction, including the
        /// one inside Clone, writes 0 to the shared Registration.iRegistrationIndicator member and
        /// resets Value to 0.
        /// </summary>
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// The object initializer runs after the constructor, so the reset to 0 in Init happens
        /// first and the copied byte overwrites it. For example, cloning an object named "Color2"
        /// that holds 200 gives a new Color2X named "Color2" holding 200.
        /// </summary>
        public override object Clone() {
            return new Color2X(_elementName){m_Value = m_Value};
        }
        /// <summary>
        /// TargetNamespace, Namespace and the class attribute all carry the same namespace string.
        /// Keep the three identical whenever one of them is edited.
        /// </summary>
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// The attribute maps Value to an XML attribute named "value". The getter and setter pass
        /// the byte through unchanged, so no validation happens here.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// Returns the object itself, because the class already derives from the runtime base type
        /// and needs no separate wrapper.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Twin of Color2X, also bound to element "Color2" with one byte value. A change to the layout
    /// of one of the three Color2 classes has to be repeated in the others to keep them
    /// interchangeable.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Color2", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Color2Y : NewFactoryConfigLib.XmlCommonBase {
        protected byte m_Value;
        /// <summary>
        /// The default name here is "Color2", as in Color2X. Two objects of different classes can
        /// therefore carry the same element name.
        /// </summary>
        public Color2Y() {
            _elementName = "Color2";
            Init();
        }
        public Color2Y(string elementName) {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Runs from both constructors. It writes 0 to the shared registration member and starts
        /// Value at 0.
        /// </summary>
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// Copies the element name through the constructor and the byte through the initializer.
        /// The initializer runs after Init, so the copied value survives.
        /// </summary>
        public override object Clone() {
            return new Color2Y(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Third class bound to "Color2" with the same single byte. Apart from the type name, its
    /// members match Color2X line for line.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Color2", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Color2Z : NewFactoryConfigLib.XmlCommonBase {
        protected byte m_Value;
        public Color2Z() {
            _elementName = "Color2";
            Init();
        }
        public Color2Z(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// Same copy order as the other single-value classes: construct with the source name, let
        /// Init zero the field, then assign the source byte.
        /// </summary>
        public override object Clone() {
            return new Color2Z(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Byte wrapper for element "Color3". Color3A below uses the same element name and layout.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Color3", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Color3 : NewFactoryConfigLib.XmlCommonBase {
        protected byte m_Value;
        public Color3() {
            _elementName = "Color3";
            Init();
        }
        public Color3(string elementName) {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Resets the shared registration member and the value. A Color3 created by either
        /// constructor therefore starts with Value 0.
        /// </summary>
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        public override object Clone() {
            return new Color3(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// Exposes the byte as the XML attribute "value". Reads and writes go straight to m_Value
        /// with no conversion or bounds check.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Second class bound to element "Color3", identical to Color3 except for its type name. Clone
    /// returns a Color3A, so a copy keeps the source's class.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Color3", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Color3A : NewFactoryConfigLib.XmlCommonBase {
        protected byte m_Value;
        public Color3A() {
            _elementName = "Color3";
            Init();
        }
        public Color3A(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// A Color3A holding 7 with element name "Color3" clones to a new Color3A with the same
        /// name and 7.
        /// </summary>
        public override object Clone() {
            return new Color3A(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Byte wrapper for element "Color4". Color4A below shares the element name and layout.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Color4", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Color4 : NewFactoryConfigLib.XmlCommonBase {
        protected byte m_Value;
        public Color4() {
            _elementName = "Color4";
            Init();
        }
        public Color4(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// Copies only the element name and the byte, which are the only state this class declares.
        /// </summary>
        public override object Clone() {
            return new Color4(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Second class bound to element "Color4". It holds one byte defaulting to 0 and copies it the
    /// same way as Color4.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Color4", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Color4A : NewFactoryConfigLib.XmlCommonBase {
        protected byte m_Value;
        public Color4A() {
            _elementName = "Color4";
            Init();
        }
        public Color4A(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        public override object Clone() {
            return new Color4A(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// The "value" attribute binding here matches the other byte classes in this file,
        /// including the same conversion and whitespace arguments.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Holds no value of its own, only a collection of Color items written under the child element
    /// name "Color".
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "ColorConfig", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class ColorConfig : NewFactoryConfigLib.XmlCommonBase {
        /// <summary>
        /// Created in Init for each instance and never reassigned afterwards. ColorCol therefore
        /// hands out the same collection object for the object's whole lifetime.
        /// </summary>
        protected NewFactoryConfigLib.XmlObjectCollection<Color> m_ColorCol;
        public ColorConfig() {
            _elementName = "ColorConfig";
            Init();
        }
        public ColorConfig(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Each new ColorConfig, including the one Clone builds, starts here with an empty
            // collection. The collection is bound to the child element name "Color" and the config
            // namespace.
            m_ColorCol = new NewFactoryConfigLib.XmlObjectCollection<Color>("Color", "http://www.vendor.example/ProEditor_Config_v1.0", 1, -1, false);
        }
        /// <summary>
        /// Deep-copies the list. The new object's Init has already made an empty collection, and
        /// each source item's Clone result is added to it in source order. For example, a source
        /// with three Color items yields a copy whose collection holds three clone results, not the
        /// source items. The casts through XmlTemplatedCollectionBase&lt;Color&gt; and
        /// XmlObjectBase reach the library's enumeration, Add and Clone.
        /// </summary>
        public override object Clone() {
            ColorConfig a = new ColorConfig(_elementName);
            foreach (Color c in (LiquidTechnologies.Runtime.XmlTemplatedCollectionBase<Color>)m_ColorCol) {
                ((LiquidTechnologies.Runtime.XmlTemplatedCollectionBase<Color>)a.m_ColorCol).Add((Color)(object)((LiquidTechnologies.Runtime.XmlObjectBase)c).Clone());
            }
            return a;
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// Has a getter only, so callers add or remove Color items on the returned collection
        /// rather than swapping in a new one. The attribute ties the collection to "Color" child
        /// elements.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("Color", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, 113)]
        public NewFactoryConfigLib.XmlObjectCollection<Color> ColorCol {
            get {
                return m_ColorCol;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Byte wrapper for element "ColorMode". It follows the same construct, reset and copy pattern
    /// as the color classes above.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "ColorMode", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class ColorMode : NewFactoryConfigLib.XmlCommonBase {
        protected byte m_Value;
        public ColorMode() {
            _elementName = "ColorMode";
            Init();
        }
        public ColorMode(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// Builds the copy with the source's element name, then sets the byte after Init has zeroed
        /// it.
        /// </summary>
        public override object Clone() {
            return new ColorMode(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Wraps a ushort instead of a byte, so Value ranges from 0 to 65535. It is bound to element
    /// "ColorX".
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "ColorX", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class ColorX : NewFactoryConfigLib.XmlCommonBase {
        protected ushort m_Value;
        public ColorX() {
            _elementName = "ColorX";
            Init();
        }
        public ColorX(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        public override object Clone() {
            return new ColorX(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// This ushort class passes conversion type 8 in its value attribute, whereas every byte
        /// class in this file passes 7. Keep that pairing if the field type is changed.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)8, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public ushort Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Same ushort layout as ColorX but bound to element "ColorY". Its default is 0 and it has no
    /// range check beyond the ushort type.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "ColorY", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class ColorY : NewFactoryConfigLib.XmlCommonBase {
        protected ushort m_Value;
        public ColorY() {
            _elementName = "ColorY";
            Init();
        }
        public ColorY(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// The copy keeps the element name and the ushort. For example, a ColorY holding 1000
        /// clones to a ColorY holding 1000.
        /// </summary>
        public override object Clone() {
            return new ColorY(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)8, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public ushort Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Groups nine child sections, each with one field and one property. Unlike the other classes
    /// here, its class attribute passes element group type 2.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)2, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "CTL50Config", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class CTL50Config : NewFactoryConfigLib.XmlCommonBase {
        /// <summary>
        /// Each of the nine section fields is filled in Init and changed afterwards only by its
        /// property setter or by Clone.
        /// </summary>
        protected RunModeData m_RunModeData;
        protected SegmentData m_SegmentData;
        protected LevelData m_LevelData;
        protected PositionData m_PositionData;
        protected TimerData m_TimerData;
        protected PwmPfmData m_PwmPfmData;
        protected DiscreteVarData m_DiscreteVarData;
        protected DiscSegData m_DiscSegData;
        protected InputCfgData m_InputCfgData;
        public CTL50Config() {
            _elementName = "CTL50Config";
            Init();
        }
        public CTL50Config(string elementName) {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Builds one fresh child per section and passes each its element name explicitly. These
        /// names match the names in the property attributes and setters, and after either
        /// constructor all nine fields are set.
        /// </summary>
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_RunModeData = new RunModeData("RunModeData");
            m_SegmentData = new SegmentData("SegmentData");
            m_LevelData = new LevelData("LevelData");
            m_PositionData = new PositionData("PositionData");
            m_TimerData = new TimerData("TimerData");
            m_PwmPfmData = new PwmPfmData("PwmPfmData");
            m_DiscreteVarData = new DiscreteVarData("DiscreteVarData");
            m_DiscSegData = new DiscSegData("DiscSegData");
            m_InputCfgData = new InputCfgData("InputCfgData");
        }
        /// <summary>
        /// The new instance's Init has already created nine default children. So each field is
        /// first set to null and then filled with the source child's Clone result only when the
        /// source child is not null. A section that is null in the source therefore ends up null in
        /// the copy instead of keeping the default from Init.
        /// </summary>
        public override object Clone() {
            CTL50Config a = new CTL50Config(_elementName);
            // Discards the RunModeData default from Init so that only the source's state decides
            // this field.
            a.m_RunModeData = null;
            if ((object)m_RunModeData != null) {
                a.m_RunModeData = (RunModeData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_RunModeData).Clone();
            }
            a.m_SegmentData = null;
            if ((object)m_SegmentData != null) {
                a.m_SegmentData = (SegmentData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_SegmentData).Clone();
            }
            a.m_LevelData = null;
            if ((object)m_LevelData != null) {
                a.m_LevelData = (LevelData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_LevelData).Clone();
            }
            a.m_PositionData = null;
            if ((object)m_PositionData != null) {
                a.m_PositionData = (PositionData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_PositionData).Clone();
            }
            a.m_TimerData = null;
            if ((object)m_TimerData != null) {
                a.m_TimerData = (TimerData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_TimerData).Clone();
            }
            a.m_PwmPfmData = null;
            if ((object)m_PwmPfmData != null) {
                a.m_PwmPfmData = (PwmPfmData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_PwmPfmData).Clone();
            }
            a.m_DiscreteVarData = null;
            if ((object)m_DiscreteVarData != null) {
                a.m_DiscreteVarData = (DiscreteVarData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_DiscreteVarData).Clone();
            }
            a.m_DiscSegData = null;
            if ((object)m_DiscSegData != null) {
                a.m_DiscSegData = (DiscSegData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_DiscSegData).Clone();
            }
            // Last of the nine sections. Adding a tenth section means adding a field, an Init
            // line, a block here and a property, all using the same element name.
            a.m_InputCfgData = null;
            if ((object)m_InputCfgData != null) {
                a.m_InputCfgData = (InputCfgData)(object)((LiquidTechnologies.Runtime.XmlObjectBase)m_InputCfgData).Clone();
            }
            return a;
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// The trailing numbers in the section attributes rise by 28 per property (147, 175, 203
        /// and on to 371). The properties appear in the same order as the fields, Init and Clone.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("RunModeData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(RunModeData), false, 147)]
        public RunModeData RunModeData {
            get {
                return m_RunModeData;
            }
            // The value is handed to Throw_IfPropertyIsNull together with the property name before
            // anything is stored. SetElementName is then called, only for a non-null value, with
            // the fixed name "RunModeData", and the field is assigned last.
            set {
                base.Throw_IfPropertyIsNull((object)value, "RunModeData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "RunModeData");
                }
                m_RunModeData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("SegmentData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(SegmentData), false, 175)]
        public SegmentData SegmentData {
            get {
                return m_SegmentData;
            }
            set {
                // Same three steps as RunModeData: null check, renaming with the fixed name
                // "SegmentData" when non-null, then store.
                base.Throw_IfPropertyIsNull((object)value, "SegmentData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "SegmentData");
                }
                m_SegmentData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(LevelData), false, 203)]
        public LevelData LevelData {
            get {
                return m_LevelData;
            }
            set {
                base.Throw_IfPropertyIsNull((object)value, "LevelData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "LevelData");
                }
                m_LevelData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("PositionData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(PositionData), false, 231)]
        public PositionData PositionData {
            get {
                return m_PositionData;
            }
            set {
                // The name passed to both calls must match the string in this property's attribute
                // and in Init, or the three places disagree on the section's element name.
                base.Throw_IfPropertyIsNull((object)value, "PositionData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "PositionData");
                }
                m_PositionData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("TimerData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(TimerData), false, 259)]
        public TimerData TimerData {
            get {
                return m_TimerData;
            }
            set {
                base.Throw_IfPropertyIsNull((object)value, "TimerData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "TimerData");
                }
                m_TimerData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("PwmPfmData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(PwmPfmData), false, 287)]
        public PwmPfmData PwmPfmData {
            get {
                return m_PwmPfmData;
            }
            set {
                // Same setter pattern, this time with the name "PwmPfmData". The stored object is
                // the caller's own instance, not a copy.
                base.Throw_IfPropertyIsNull((object)value, "PwmPfmData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "PwmPfmData");
                }
                m_PwmPfmData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("DiscreteVarData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(DiscreteVarData), false, 315)]
        public DiscreteVarData DiscreteVarData {
            get {
                return m_DiscreteVarData;
            }
            set {
                base.Throw_IfPropertyIsNull((object)value, "DiscreteVarData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "DiscreteVarData");
                }
                m_DiscreteVarData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("DiscSegData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(DiscSegData), false, 343)]
        public DiscSegData DiscSegData {
            get {
                return m_DiscSegData;
            }
            set {
                // Same setter pattern with the name "DiscSegData". Reading the property returns
                // whatever object was last stored here or created by Init.
                base.Throw_IfPropertyIsNull((object)value, "DiscSegData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "DiscSegData");
                }
                m_DiscSegData = value;
            }
        }
        [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("InputCfgData", "http://www.vendor.example/ProEditor_Config_v1.0", (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, typeof(InputCfgData), false, 371)]
        public InputCfgData InputCfgData {
            get {
                return m_InputCfgData;
            }
            set {
                // Last setter. It follows the same check, rename and store order, with the name
                // "InputCfgData".
                base.Throw_IfPropertyIsNull((object)value, "InputCfgData");
                if ((object)value != null) {
                    base.SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "InputCfgData");
                }
                m_InputCfgData = value;
            }
        }
        /// <summary>
        /// Same namespace string as the class attribute and TargetNamespace, which the section
        /// children are created under as well.
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Ushort wrapper for element "Current". Value defaults to 0 and accepts any value from 0 to
    /// 65535.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Current", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Current : NewFactoryConfigLib.XmlCommonBase {
        protected ushort m_Value;
        public Current() {
            _elementName = "Current";
            Init();
        }
        public Current(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// Copies the element name through the constructor and the ushort through the initializer,
        /// so the Init reset is overwritten.
        /// </summary>
        public override object Clone() {
            return new Current(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)8, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public ushort Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
    /// <summary>
    /// Ushort wrapper for element "CurrentMax", with the same layout as Current. No code here
    /// compares the two values or keeps one within the other.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "CurrentMax", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class CurrentMax : NewFactoryConfigLib.XmlCommonBase {
        protected ushort m_Value;
        public CurrentMax() {
            _elementName = "CurrentMax";
            Init();
        }
        public CurrentMax(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
        /// <summary>
        /// A CurrentMax holding 500 clones to a CurrentMax holding 500 with the same element name.
        /// </summary>
        public override object Clone() {
            return new CurrentMax(_elementName){m_Value = m_Value};
        }
        protected override string TargetNamespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)8, (string)null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public ushort Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        public override string Namespace {
            get {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// Returns the object itself as the runtime base object, like every class in this file.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
}
