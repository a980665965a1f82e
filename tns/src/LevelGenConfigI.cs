/*
 * Holds a small XML element of five byte-valued settings, each kept in a protected field behind a
 * property with AttributeInfoPrimitive metadata naming its XML attribute. Both constructors set
 * the element name and call Init, which zeroes all five fields. Clone copies them onto a fresh
 * instance with the same element name, and GetBase returns the object as its XmlObjectBase.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns
{
    /// <summary>
    /// Uses the same element name and namespace as LevelGenConfigG and LevelGenConfigH but a
    /// disjoint set of attributes.
    /// </summary>
    [XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigI : XmlCommonBase
    {
        /// <summary>
        /// Each field holds 0 to 255 and is stored without checks, so FullScaleVal here is limited
        /// to a byte, unlike the ushort scale values in LevelGenConfigG and LevelGenConfigH.
        /// </summary>
        protected byte m_BGDColor;
        protected byte m_BGDInt;
        protected byte m_Dominance;
        protected byte m_SubSegStyle;
        protected byte m_FullScaleVal;
        /// <summary>
        /// All five attributes share conversion type 7 and whitespace rule 3, as byte attributes do
        /// elsewhere in this namespace.
        /// </summary>
        [AttributeInfoPrimitive("BGDColor", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte BGDColor
        {
            get
            {
                return m_BGDColor;
            }
            set
            {
                m_BGDColor = value;
            }
        }
        [AttributeInfoPrimitive("BGDInt", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte BGDInt
        {
            get
            {
                return m_BGDInt;
            }
            set
            {
                m_BGDInt = value;
            }
        }
        [AttributeInfoPrimitive("Dominance", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte Dominance
        {
            get
            {
                return m_Dominance;
            }
            set
            {
                m_Dominance = value;
            }
        }
        [AttributeInfoPrimitive("SubSegStyle", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte SubSegStyle
        {
            get
            {
                return m_SubSegStyle;
            }
            set
            {
                m_SubSegStyle = value;
            }
        }
        [AttributeInfoPrimitive("FullScaleVal", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte FullScaleVal
        {
            get
            {
                return m_FullScaleVal;
            }
            set
            {
                m_FullScaleVal = value;
            }
        }
        /// <summary>
        /// Namespace, TargetNamespace and the XmlObjectInfo attribute hold the same string and are
        /// kept identical.
        /// </summary>
        public override string Namespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

        public LevelGenConfigI()
        {
            _elementName = "LevelGenConfig";
            Init();
        }

        public LevelGenConfigI(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Zeroes all five fields. A new field also needs a line in Clone, or copies lose it.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_BGDColor = 0;
            m_BGDInt = 0;
            m_Dominance = 0;
            m_SubSegStyle = 0;
            m_FullScaleVal = 0;
        }

        /// <summary>
        /// The named constructor zeroes the fields, then the initializer writes this object's five
        /// values, so the copy matches the source and keeps its element name.
        /// </summary>
        public override object Clone()
        {
            return new LevelGenConfigI(_elementName)
            {
                m_BGDColor = m_BGDColor,
                m_BGDInt = m_BGDInt,
                m_Dominance = m_Dominance,
                m_SubSegStyle = m_SubSegStyle,
                m_FullScaleVal = m_FullScaleVal
            };
        }

        protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

        /// <summary>
        /// The class is its own XmlObjectBase, so the object itself is returned.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
