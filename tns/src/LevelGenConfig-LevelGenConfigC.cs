/*
 * Four classes each hold one flat set of small numeric settings and declare, through
 * AttributeInfoPrimitive descriptors, how each property maps to an XML attribute of an element
 * named LevelGenConfig in one fixed namespace. LevelGenConfig keeps paired Main and Aux groups of
 * byte settings, plus a ushort full-scale value for each group. LevelGenConfigA adds one optional
 * nullable byte per group. LevelGenConfigB and LevelGenConfigC keep a single unprefixed group,
 * with a ushort NonVolatileOption where the others have full-scale values. Each constructor stores
 * the element name and then calls Init, which zeroes every setting, clears the nullable ones and
 * writes Registration.iRegistrationIndicator to 0; Clone goes through that same constructor before
 * copying fields. No setter checks ranges: the field types alone bound values to 0–255 for bytes
 * and 0–65535 for ushorts.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
#pragma warning disable 1591

namespace tns {
    /// <summary>
    /// All four classes in this file carry identical XmlObjectInfo arguments, so the element name
    /// and namespace alone do not tell them apart.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"LevelGenConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfig : XmlCommonBase {

        /// <summary>
        /// Main group settings. Each is a byte, so a value outside 0–255 cannot be stored: an int
        /// cast in an unchecked context, such as (byte)300, arrives here as 44.
        /// </summary>
        protected byte m_MainBGColor;

        protected byte m_MainBGInt;

        protected byte m_MainDom;

        protected byte m_MainSubSegStyle;

        protected byte m_MainFilterLevel;

        protected byte m_MainHystLevel;

        /// <summary>
        /// Unlike the other Main settings this is a ushort, holding 0–65535, and its descriptor
        /// uses UnsignedInt conversion rather than Int.
        /// </summary>
        protected ushort m_MainFullScaleLevel;

        /// <summary>
        /// The Aux group mirrors the Main group field for field. Init and Clone both list every
        /// field by hand, so a new field has to be added to each list.
        /// </summary>
        protected byte m_AuxBGColor;

        protected byte m_AuxBGInt;

        protected byte m_AuxDom;

        protected byte m_AuxSubSegStyle;

        protected byte m_AuxFilterLevel;

        protected byte m_AuxHystLevel;

        protected ushort m_AuxFullScaleLevel;
        /// <summary>
        /// The parameterless constructor fixes the element name to LevelGenConfig. _elementName is
        /// assigned before Init runs, and Init leaves every setting at 0.
        /// </summary>
        public LevelGenConfig() {
            _elementName = "LevelGenConfig"; Init();
        }
        /// <summary>
        /// Stores the given element name unchanged, null included, then resets all settings through
        /// Init.
        /// </summary>
        public LevelGenConfig(string elementName) {
            _elementName = elementName; Init();
        }
        /// <summary>
        /// Resets every setting to 0 and writes Registration.iRegistrationIndicator to 0. Both
        /// constructors call it, so every new instance and every clone repeats that write.
        /// </summary>
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            m_MainBGColor = 0;
            m_MainBGInt = 0;
            m_MainDom = 0;
            m_MainSubSegStyle = 0;
            m_MainFilterLevel = 0;
            m_MainHystLevel = 0;
            m_MainFullScaleLevel = 0;
            m_AuxBGColor = 0;
            m_AuxBGInt = 0;
            m_AuxDom = 0;
            m_AuxSubSegStyle = 0;
            m_AuxFilterLevel = 0;
            m_AuxHystLevel = 0;
            m_AuxFullScaleLevel = 0;
        }
        /// <summary>
        /// Copies by calling the element-name constructor and then assigning every field in an
        /// object initializer. The initializer runs after the constructor's Init, so Init's zeros
        /// are replaced, for example MainFullScaleLevel 1000 in the source is 1000 in the copy. All
        /// fields are value types, so the copy shares no state with its source. A field left out of
        /// this list would come back as 0.
        /// </summary>
        public override object Clone() {
return new LevelGenConfig(_elementName){m_MainBGColor = m_MainBGColor,m_MainBGInt = m_MainBGInt,m_MainDom = m_MainDom,m_MainSubSegStyle = m_MainSubSegStyle,m_MainFilterLevel = m_MainFilterLevel,m_MainHystLevel = m_MainHystLevel,m_MainFullScaleLevel = m_MainFullScaleLevel,m_AuxBGColor = m_AuxBGColor,m_AuxBGInt = m_AuxBGInt,m_AuxDom = m_AuxDom,m_AuxSubSegStyle = m_AuxSubSegStyle,m_AuxFilterLevel = m_AuxFilterLevel,m_AuxHystLevel = m_AuxHystLevel,m_AuxFullScaleLevel = m_AuxFullScaleLevel};        }
        /// <summary>
        /// Returns the same namespace literal as the class attribute and Namespace; editing only
        /// one of the three leaves them out of step.
        /// </summary>
        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        /// <summary>
        /// Each descriptor pairs the attribute name with a conversion type; byte properties use
        /// Int. A property that is renamed or retyped needs its descriptor changed to match.
        /// </summary>
        [AttributeInfoPrimitive("MainBGColor", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainBGColor {
            get { return m_MainBGColor; }
            set { m_MainBGColor = value; }
        }

        [AttributeInfoPrimitive("MainBGInt", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainBGInt {
            get { return m_MainBGInt; }
            set { m_MainBGInt = value; }
        }

        [AttributeInfoPrimitive("MainDom", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainDom {
            get { return m_MainDom; }
            set { m_MainDom = value; }
        }

        [AttributeInfoPrimitive("MainSubSegStyle", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainSubSegStyle {
            get { return m_MainSubSegStyle; }
            set { m_MainSubSegStyle = value; }
        }

        [AttributeInfoPrimitive("MainFilterLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainFilterLevel {
            get { return m_MainFilterLevel; }
            set { m_MainFilterLevel = value; }
        }

        [AttributeInfoPrimitive("MainHystLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainHystLevel {
            get { return m_MainHystLevel; }
            set { m_MainHystLevel = value; }
        }

        /// <summary>
        /// The ushort settings are the only ones declared with UnsignedInt conversion.
        /// </summary>
        [AttributeInfoPrimitive("MainFullScaleLevel", "", Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort MainFullScaleLevel {
            get { return m_MainFullScaleLevel; }
            set { m_MainFullScaleLevel = value; }
        }

        [AttributeInfoPrimitive("AuxBGColor", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxBGColor {
            get { return m_AuxBGColor; }
            set { m_AuxBGColor = value; }
        }

        [AttributeInfoPrimitive("AuxBGInt", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxBGInt {
            get { return m_AuxBGInt; }
            set { m_AuxBGInt = value; }
        }

        [AttributeInfoPrimitive("AuxDom", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxDom {
            get { return m_AuxDom; }
            set { m_AuxDom = value; }
        }

        [AttributeInfoPrimitive("AuxSubSegStyle", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxSubSegStyle {
            get { return m_AuxSubSegStyle; }
            set { m_AuxSubSegStyle = value; }
        }

        [AttributeInfoPrimitive("AuxFilterLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxFilterLevel {
            get { return m_AuxFilterLevel; }
            set { m_AuxFilterLevel = value; }
        }

        [AttributeInfoPrimitive("AuxHystLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxHystLevel {
            get { return m_AuxHystLevel; }
            set { m_AuxHystLevel = value; }
        }

        [AttributeInfoPrimitive("AuxFullScaleLevel", "", Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort AuxFullScaleLevel {
            get { return m_AuxFullScaleLevel; }
            set { m_AuxFullScaleLevel = value; }
        }
        #region Hand Coded
        /// <summary>
        /// Public counterpart of TargetNamespace, returning the identical literal.
        /// </summary>
        public override string Namespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        /// <summary>
        /// Returns the object itself rather than a wrapper, so callers of GetBase act directly on
        /// this instance.
        /// </summary>
        public override XmlObjectBase GetBase() {return this;}
        #endregion
    }

    /// <summary>
    /// Same Main and Aux settings as LevelGenConfig, plus one nullable byte per group. It maps to
    /// the same element name and namespace.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"LevelGenConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigA : XmlCommonBase {

        protected byte m_MainBGColor;

        protected byte m_MainBGInt;

        protected byte m_MainDom;

        protected byte m_MainSubSegStyle;

        protected byte m_MainFilterLevel;

        protected byte m_MainHystLevel;

        protected ushort m_MainFullScaleLevel;

        /// <summary>
        /// Nullable, so an unset value is distinct from an explicit 0. Init sets it to null rather
        /// than 0.
        /// </summary>
        protected Nullable<byte> m_MainTickMarksType;

        protected byte m_AuxBGColor;

        protected byte m_AuxBGInt;

        protected byte m_AuxDom;

        protected byte m_AuxSubSegStyle;

        protected byte m_AuxFilterLevel;

        protected byte m_AuxHystLevel;

        protected ushort m_AuxFullScaleLevel;

        /// <summary>
        /// The Aux field and its attribute name are spelled AuxTickMarkType, without the s in
        /// MainTickMarksType, so any lookup by name must use this exact spelling.
        /// </summary>
        protected Nullable<byte> m_AuxTickMarkType;
        /// <summary>
        /// The default element name is LevelGenConfig, not LevelGenConfigA.
        /// </summary>
        public LevelGenConfigA() {
            _elementName = "LevelGenConfig"; Init();
        }
        public LevelGenConfigA(string elementName) {
            _elementName = elementName; Init();
        }
        /// <summary>
        /// Same reset as in LevelGenConfig, and the two nullable fields are cleared to null. A
        /// fresh object therefore reports both tick-mark values as absent while every other setting
        /// reads 0.
        /// </summary>
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            m_MainBGColor = 0;
            m_MainBGInt = 0;
            m_MainDom = 0;
            m_MainSubSegStyle = 0;
            m_MainFilterLevel = 0;
            m_MainHystLevel = 0;
            m_MainFullScaleLevel = 0;
            m_MainTickMarksType = null;
            m_AuxBGColor = 0;
            m_AuxBGInt = 0;
            m_AuxDom = 0;
            m_AuxSubSegStyle = 0;
            m_AuxFilterLevel = 0;
            m_AuxHystLevel = 0;
            m_AuxFullScaleLevel = 0;
            m_AuxTickMarkType = null;
        }
        public override object Clone() {
// The nullable fields are copied like the others, so null in the source stays null in the copy,
// and a value such as 3 stays 3.
return new LevelGenConfigA(_elementName){m_MainBGColor = m_MainBGColor,m_MainBGInt = m_MainBGInt,m_MainDom = m_MainDom,m_MainSubSegStyle = m_MainSubSegStyle,m_MainFilterLevel = m_MainFilterLevel,m_MainHystLevel = m_MainHystLevel,m_MainFullScaleLevel = m_MainFullScaleLevel,m_MainTickMarksType = m_MainTickMarksType,m_AuxBGColor = m_AuxBGColor,m_AuxBGInt = m_AuxBGInt,m_AuxDom = m_AuxDom,m_AuxSubSegStyle = m_AuxSubSegStyle,m_AuxFilterLevel = m_AuxFilterLevel,m_AuxHystLevel = m_AuxHystLevel,m_AuxFullScaleLevel = m_AuxFullScaleLevel,m_AuxTickMarkType = m_AuxTickMarkType};        }
        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        [AttributeInfoPrimitive("MainBGColor", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainBGColor {
            get { return m_MainBGColor; }
            set { m_MainBGColor = value; }
        }

        [AttributeInfoPrimitive("MainBGInt", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainBGInt {
            get { return m_MainBGInt; }
            set { m_MainBGInt = value; }
        }

        [AttributeInfoPrimitive("MainDom", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainDom {
            get { return m_MainDom; }
            set { m_MainDom = value; }
        }

        [AttributeInfoPrimitive("MainSubSegStyle", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainSubSegStyle {
            get { return m_MainSubSegStyle; }
            set { m_MainSubSegStyle = value; }
        }

        [AttributeInfoPrimitive("MainFilterLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainFilterLevel {
            get { return m_MainFilterLevel; }
            set { m_MainFilterLevel = value; }
        }

        [AttributeInfoPrimitive("MainHystLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainHystLevel {
            get { return m_MainHystLevel; }
            set { m_MainHystLevel = value; }
        }

        [AttributeInfoPrimitive("MainFullScaleLevel", "", Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort MainFullScaleLevel {
            get { return m_MainFullScaleLevel; }
            set { m_MainFullScaleLevel = value; }
        }

        /// <summary>
        /// Only the two nullable properties have the extra true argument after the name pair in
        /// their descriptors.
        /// </summary>
        [AttributeInfoPrimitive("MainTickMarksType", "", true, Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<byte> MainTickMarksType {
            get { return m_MainTickMarksType; }
            // A null value clears the field, and any other value from 0 to 255 is stored as given.
            // Both paths leave the field equal to value.
            set {
                if (value == null)  {
                    m_MainTickMarksType = null; return;
                }
                m_MainTickMarksType = value;
            }
        }

        [AttributeInfoPrimitive("AuxBGColor", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxBGColor {
            get { return m_AuxBGColor; }
            set { m_AuxBGColor = value; }
        }

        [AttributeInfoPrimitive("AuxBGInt", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxBGInt {
            get { return m_AuxBGInt; }
            set { m_AuxBGInt = value; }
        }

        [AttributeInfoPrimitive("AuxDom", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxDom {
            get { return m_AuxDom; }
            set { m_AuxDom = value; }
        }

        [AttributeInfoPrimitive("AuxSubSegStyle", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxSubSegStyle {
            get { return m_AuxSubSegStyle; }
            set { m_AuxSubSegStyle = value; }
        }

        [AttributeInfoPrimitive("AuxFilterLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxFilterLevel {
            get { return m_AuxFilterLevel; }
            set { m_AuxFilterLevel = value; }
        }

        [AttributeInfoPrimitive("AuxHystLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxHystLevel {
            get { return m_AuxHystLevel; }
            set { m_AuxHystLevel = value; }
        }

        [AttributeInfoPrimitive("AuxFullScaleLevel", "", Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort AuxFullScaleLevel {
            get { return m_AuxFullScaleLevel; }
            set { m_AuxFullScaleLevel = value; }
        }

        /// <summary>
        /// Same shape as MainTickMarksType's descriptor, under the singular attribute name.
        /// </summary>
        [AttributeInfoPrimitive("AuxTickMarkType", "", true, Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<byte> AuxTickMarkType {
            get { return m_AuxTickMarkType; }
            // As in MainTickMarksType, null clears the field and any byte value is stored
            // unchanged.
            set {
                if (value == null)  {
                    m_AuxTickMarkType = null; return;
                }
                m_AuxTickMarkType = value;
            }
        }
        #region Hand Coded
        public override string Namespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        public override XmlObjectBase GetBase() {return this;}
        #endregion
    }

    /// <summary>
    /// One unprefixed group of settings with no filter or full-scale values; a ushort
    /// NonVolatileOption takes their place.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"LevelGenConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigB : XmlCommonBase {

        protected byte m_BGColor;

        protected byte m_BGInt;

        protected byte m_Dom;

        protected byte m_SubSegStyle;

        protected byte m_HystLevel;

        /// <summary>
        /// The only ushort in this class, holding 0–65535 and mapped with UnsignedInt conversion.
        /// </summary>
        protected ushort m_NonVolatileOption;
        /// <summary>
        /// Uses the shared element name LevelGenConfig, like the other three classes.
        /// </summary>
        public LevelGenConfigB() {
            _elementName = "LevelGenConfig"; Init();
        }
        public LevelGenConfigB(string elementName) {
            _elementName = elementName; Init();
        }
        /// <summary>
        /// Zeroes all six settings and writes Registration.iRegistrationIndicator to 0, the same
        /// side effect as the other Init methods.
        /// </summary>
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            m_BGColor = 0;
            m_BGInt = 0;
            m_Dom = 0;
            m_SubSegStyle = 0;
            m_HystLevel = 0;
            m_NonVolatileOption = 0;
        }
        /// <summary>
        /// Returns a LevelGenConfigB built through the element-name constructor, then overwrites
        /// Init's zeros with all six source fields.
        /// </summary>
        public override object Clone() {
return new LevelGenConfigB(_elementName){m_BGColor = m_BGColor,m_BGInt = m_BGInt,m_Dom = m_Dom,m_SubSegStyle = m_SubSegStyle,m_HystLevel = m_HystLevel,m_NonVolatileOption = m_NonVolatileOption};        }
        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        [AttributeInfoPrimitive("BGColor", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte BGColor {
            get { return m_BGColor; }
            set { m_BGColor = value; }
        }

        [AttributeInfoPrimitive("BGInt", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte BGInt {
            get { return m_BGInt; }
            set { m_BGInt = value; }
        }

        [AttributeInfoPrimitive("Dom", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Dom {
            get { return m_Dom; }
            set { m_Dom = value; }
        }

        [AttributeInfoPrimitive("SubSegStyle", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte SubSegStyle {
            get { return m_SubSegStyle; }
            set { m_SubSegStyle = value; }
        }

        [AttributeInfoPrimitive("HystLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte HystLevel {
            get { return m_HystLevel; }
            set { m_HystLevel = value; }
        }

        /// <summary>
        /// The descriptor name matches the property name, as with every descriptor in this file.
        /// </summary>
        [AttributeInfoPrimitive("NonVolatileOption", "", Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort NonVolatileOption {
            get { return m_NonVolatileOption; }
            set { m_NonVolatileOption = value; }
        }
        #region Hand Coded
        /// <summary>
        /// Must return the same literal as TargetNamespace and the class attribute.
        /// </summary>
        public override string Namespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        public override XmlObjectBase GetBase() {return this;}
        #endregion
    }

    /// <summary>
    /// Same members, types, defaults and attribute names as LevelGenConfigB, but a separate type.
    /// An instance of one cannot be assigned to a variable typed as the other.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"LevelGenConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigC : XmlCommonBase {

        protected byte m_BGColor;

        protected byte m_BGInt;

        protected byte m_Dom;

        protected byte m_SubSegStyle;

        protected byte m_HystLevel;

        protected ushort m_NonVolatileOption;
        /// <summary>
        /// Also defaults to the element name LevelGenConfig, so its output is labelled like the
        /// other three classes.
        /// </summary>
        public LevelGenConfigC() {
            _elementName = "LevelGenConfig"; Init();
        }
        public LevelGenConfigC(string elementName) {
            _elementName = elementName; Init();
        }
        /// <summary>
        /// Same reset as LevelGenConfigB: six zeros and the Registration.iRegistrationIndicator
        /// write.
        /// </summary>
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            m_BGColor = 0;
            m_BGInt = 0;
            m_Dom = 0;
            m_SubSegStyle = 0;
            m_HystLevel = 0;
            m_NonVolatileOption = 0;
        }
        /// <summary>
        /// Builds a LevelGenConfigC rather than a LevelGenConfigB, so the clone keeps this type;
        /// its six fields are copied after Init has run.
        /// </summary>
        public override object Clone() {
return new LevelGenConfigC(_elementName){m_BGColor = m_BGColor,m_BGInt = m_BGInt,m_Dom = m_Dom,m_SubSegStyle = m_SubSegStyle,m_HystLevel = m_HystLevel,m_NonVolatileOption = m_NonVolatileOption};        }
        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        [AttributeInfoPrimitive("BGColor", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte BGColor {
            get { return m_BGColor; }
            set { m_BGColor = value; }
        }

        [AttributeInfoPrimitive("BGInt", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte BGInt {
            get { return m_BGInt; }
            set { m_BGInt = value; }
        }

        [AttributeInfoPrimitive("Dom", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Dom {
            get { return m_Dom; }
            set { m_Dom = value; }
        }

        [AttributeInfoPrimitive("SubSegStyle", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte SubSegStyle {
            get { return m_SubSegStyle; }
            set { m_SubSegStyle = value; }
        }

        [AttributeInfoPrimitive("HystLevel", "", Conversions.ConversionType.Int, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte HystLevel {
            get { return m_HystLevel; }
            set { m_HystLevel = value; }
        }

        /// <summary>
        /// Descriptor identical to LevelGenConfigB's NonVolatileOption, with UnsignedInt conversion
        /// for the ushort.
        /// </summary>
        [AttributeInfoPrimitive("NonVolatileOption", "", Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort NonVolatileOption {
            get { return m_NonVolatileOption; }
            set { m_NonVolatileOption = value; }
        }
        #region Hand Coded
        /// <summary>
        /// Returns the same namespace literal as TargetNamespace above.
        /// </summary>
        public override string Namespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        /// <summary>
        /// As in the other classes, the object is its own base.
        /// </summary>
        public override XmlObjectBase GetBase() {return this;}
        #endregion
    }
}

#pragma warning restore 1591
