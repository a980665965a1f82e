/*
 * Holds one set of level-generator settings as an XML element with twelve attributes. Each
 * attribute is kept in a protected field and exposed through a property whose
 * AttributeInfoPrimitive metadata names the XML attribute it maps to. Both constructors set the
 * element name and then call Init, which resets every field to zero, false or an empty string, so
 * each new object starts from the same defaults. Clone builds a fresh instance through the named
 * constructor and then overwrites every field. GetBase hands the object back as its XmlObjectBase.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns
{
    /// <summary>
    /// The element name here matches the one the parameterless constructor assigns. LevelGenConfigH
    /// and LevelGenConfigI in this namespace declare the same element name and namespace but carry
    /// a different set of attributes.
    /// </summary>
    [XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigG : XmlCommonBase
    {
        /// <summary>
        /// Each field backs exactly one public property and is read and written with no checks, so
        /// byte fields keep any value from 0 to 255 as stored.
        /// </summary>
        protected byte m_FilterLevel;
        protected byte m_HystLevel;
        /// <summary>
        /// The string fields start as empty strings from Init, not null, so the getters return ""
        /// until a setter stores something else.
        /// </summary>
        protected string m_DataLabel;
        protected bool m_DisplayValue;
        protected bool m_DisplayBarGraph;
        /// <summary>
        /// Low and high are independent: nothing here compares them, so a low of 500 with a high of
        /// 100 is stored exactly as given, each within 0 to 65535.
        /// </summary>
        protected ushort m_OutputScaleValueLow;
        protected ushort m_OutputScaleValueHigh;
        protected string m_ValueLabel;
        protected byte m_BarGraphOrientation;
        protected bool m_MinimalBarGraph;
        protected byte m_DecimalPlaces;
        protected bool m_DisplayLevelAsTime;
        /// <summary>
        /// Byte properties use conversion type 7 with whitespace rule 3, string properties use 23
        /// with rule 1, boolean ones use 24 and ushort ones use 8. Keep these arguments in step
        /// with the property type when a property is edited.
        /// </summary>
        [AttributeInfoPrimitive("FilterLevel", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte FilterLevel
        {
            get
            {
                return m_FilterLevel;
            }
            set
            {
                m_FilterLevel = value;
            }
        }
        [AttributeInfoPrimitive("HystLevel", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte HystLevel
        {
            get
            {
                return m_HystLevel;
            }
            set
            {
                m_HystLevel = value;
            }
        }
        [AttributeInfoPrimitive("DataLabel", "", (Conversions.ConversionType)23, (string)null, (WhitespaceUtils.WhitespaceRule)1, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public string DataLabel
        {
            get
            {
                return m_DataLabel;
            }
            set
            {
                // Unlike the other setters, the string setters pass the incoming value through
                // WhitespaceUtils.Preserve before storing it, which pairs with whitespace rule 1
                // on their attributes.
                value = WhitespaceUtils.Preserve(value);
                m_DataLabel = value;
            }
        }
        [AttributeInfoPrimitive("DisplayValue", "", (Conversions.ConversionType)24, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public bool DisplayValue
        {
            get
            {
                return m_DisplayValue;
            }
            set
            {
                m_DisplayValue = value;
            }
        }
        [AttributeInfoPrimitive("DisplayBarGraph", "", (Conversions.ConversionType)24, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public bool DisplayBarGraph
        {
            get
            {
                return m_DisplayBarGraph;
            }
            set
            {
                m_DisplayBarGraph = value;
            }
        }
        [AttributeInfoPrimitive("OutputScaleValueLow", "", (Conversions.ConversionType)8, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public ushort OutputScaleValueLow
        {
            get
            {
                return m_OutputScaleValueLow;
            }
            set
            {
                m_OutputScaleValueLow = value;
            }
        }
        [AttributeInfoPrimitive("OutputScaleValueHigh", "", (Conversions.ConversionType)8, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public ushort OutputScaleValueHigh
        {
            get
            {
                return m_OutputScaleValueHigh;
            }
            set
            {
                m_OutputScaleValueHigh = value;
            }
        }
        [AttributeInfoPrimitive("ValueLabel", "", (Conversions.ConversionType)23, (string)null, (WhitespaceUtils.WhitespaceRule)1, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public string ValueLabel
        {
            get
            {
                return m_ValueLabel;
            }
            set
            {
                // Same Preserve step as DataLabel, so both labels are stored in the same processed
                // form.
                value = WhitespaceUtils.Preserve(value);
                m_ValueLabel = value;
            }
        }
        [AttributeInfoPrimitive("BarGraphOrientation", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte BarGraphOrientation
        {
            get
            {
                return m_BarGraphOrientation;
            }
            set
            {
                m_BarGraphOrientation = value;
            }
        }
        [AttributeInfoPrimitive("MinimalBarGraph", "", (Conversions.ConversionType)24, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public bool MinimalBarGraph
        {
            get
            {
                return m_MinimalBarGraph;
            }
            set
            {
                m_MinimalBarGraph = value;
            }
        }
        [AttributeInfoPrimitive("DecimalPlaces", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte DecimalPlaces
        {
            get
            {
                return m_DecimalPlaces;
            }
            set
            {
                m_DecimalPlaces = value;
            }
        }
        [AttributeInfoPrimitive("DisplayLevelAsTime", "", (Conversions.ConversionType)24, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public bool DisplayLevelAsTime
        {
            get
            {
                return m_DisplayLevelAsTime;
            }
            set
            {
                m_DisplayLevelAsTime = value;
            }
        }
        /// <summary>
        /// Namespace, TargetNamespace and the XmlObjectInfo attribute hold the same string, so an
        /// edit to one belongs in all three.
        /// </summary>
        public override string Namespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

        /// <summary>
        /// The parameterless form gives the element name also declared in XmlObjectInfo, then fills
        /// every field with its default through Init.
        /// </summary>
        public LevelGenConfigG()
        {
            _elementName = "LevelGenConfig";
            Init();
        }

        /// <summary>
        /// Lets the same attribute set be used under another element name. Clone relies on this
        /// form so that a copy keeps a custom name.
        /// </summary>
        public LevelGenConfigG(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Every field returns to zero, false or "" here. A field added to the class also needs a
        /// line here and in Clone, or it keeps the language default (null for a string) and is
        /// dropped from copies.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_FilterLevel = 0;
            m_HystLevel = 0;
            m_DataLabel = "";
            m_DisplayValue = false;
            m_DisplayBarGraph = false;
            m_OutputScaleValueLow = 0;
            m_OutputScaleValueHigh = 0;
            m_ValueLabel = "";
            m_BarGraphOrientation = 0;
            m_MinimalBarGraph = false;
            m_DecimalPlaces = 0;
            m_DisplayLevelAsTime = false;
        }

        /// <summary>
        /// The named constructor runs Init first, then the object initializer overwrites each of
        /// the twelve fields, so the copy ends with this object's values and element name. All
        /// fields are bytes, ushorts, bools or immutable strings, so later changes to one object do
        /// not reach the other.
        /// </summary>
        public override object Clone()
        {
            return new LevelGenConfigG(_elementName)
            {
                m_FilterLevel = m_FilterLevel,
                m_HystLevel = m_HystLevel,
                m_DataLabel = m_DataLabel,
                m_DisplayValue = m_DisplayValue,
                m_DisplayBarGraph = m_DisplayBarGraph,
                m_OutputScaleValueLow = m_OutputScaleValueLow,
                m_OutputScaleValueHigh = m_OutputScaleValueHigh,
                m_ValueLabel = m_ValueLabel,
                m_BarGraphOrientation = m_BarGraphOrientation,
                m_MinimalBarGraph = m_MinimalBarGraph,
                m_DecimalPlaces = m_DecimalPlaces,
                m_DisplayLevelAsTime = m_DisplayLevelAsTime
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
