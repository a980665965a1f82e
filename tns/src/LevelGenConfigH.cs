/*
 * Holds a larger variant of the level-generator settings as an XML element with eighteen
 * attributes. Each attribute is a protected field behind a property whose AttributeInfoPrimitive
 * metadata names the XML attribute it maps to. Compared with LevelGenConfigG it has no
 * MinimalBarGraph and adds DisplayDataLabel, the GaugeMode group, SwapDataValueLabel and
 * BarGraphPackages. Both constructors set the element name and call Init, which resets every field
 * to zero, false or an empty string. Clone copies every field onto a fresh instance built with the
 * same element name, and GetBase returns the object as its XmlObjectBase.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns
{
    /// <summary>
    /// The element name and namespace are identical to those on LevelGenConfigG and
    /// LevelGenConfigI, so the attribute set is what tells these classes apart.
    /// </summary>
    [XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigH : XmlCommonBase
    {
        /// <summary>
        /// Every field backs exactly one property and is stored without range checks: byte fields
        /// keep 0 to 255 and ushort fields 0 to 65535.
        /// </summary>
        protected byte m_FilterLevel;
        protected byte m_HystLevel;
        /// <summary>
        /// DataLabel and ValueLabel start as "" from Init rather than null.
        /// </summary>
        protected string m_DataLabel;
        protected bool m_DisplayValue;
        /// <summary>
        /// DisplayDataLabel is a plain flag with no link to DataLabel in this class; setting it
        /// does not change the label.
        /// </summary>
        protected bool m_DisplayDataLabel;
        protected bool m_DisplayBarGraph;
        /// <summary>
        /// The gauge flag and the three gauge bytes below it are stored independently. A direction,
        /// shift or colour byte keeps its value whether GaugeMode is true or false, and nothing
        /// here clears them when the flag is turned off.
        /// </summary>
        protected bool m_GaugeMode;
        protected byte m_GaugeModeDirection;
        protected byte m_GaugeModeShift;
        protected byte m_GaugeModeBGDColor;
        /// <summary>
        /// Nothing compares low with high, so a low of 500 with a high of 100 is kept as given.
        /// </summary>
        protected ushort m_OutputScaleValueLow;
        protected ushort m_OutputScaleValueHigh;
        protected string m_ValueLabel;
        /// <summary>
        /// The setter only stores this flag; nothing in this class exchanges the values of
        /// DataLabel and ValueLabel when it is true.
        /// </summary>
        protected bool m_SwapDataValueLabel;
        protected byte m_BarGraphOrientation;
        /// <summary>
        /// A byte like the other counts and selectors here, so BarGraphPackages holds 0 to 255,
        /// with 0 as the Init default.
        /// </summary>
        protected byte m_BarGraphPackages;
        protected byte m_DecimalPlaces;
        protected bool m_DisplayLevelAsTime;
        /// <summary>
        /// Byte properties use conversion type 7 with whitespace rule 3, strings 23 with rule 1,
        /// booleans 24 and ushorts 8. Keep these arguments in step with the property type when
        /// editing a property.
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
                // The string setters pass the value through WhitespaceUtils.Preserve before
                // storing it, which pairs with whitespace rule 1 on their attributes; all other
                // setters store the value unchanged.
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
        /// <summary>
        /// Conversion type 24 and rule 3 here match the other boolean attributes.
        /// </summary>
        [AttributeInfoPrimitive("DisplayDataLabel", "", (Conversions.ConversionType)24, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public bool DisplayDataLabel
        {
            get
            {
                return m_DisplayDataLabel;
            }
            set
            {
                m_DisplayDataLabel = value;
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
        [AttributeInfoPrimitive("GaugeMode", "", (Conversions.ConversionType)24, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public bool GaugeMode
        {
            get
            {
                return m_GaugeMode;
            }
            set
            {
                m_GaugeMode = value;
            }
        }
        /// <summary>
        /// GaugeModeDirection, GaugeModeShift and GaugeModeBGDColor share the byte conversion and
        /// defaults of the other byte attributes.
        /// </summary>
        [AttributeInfoPrimitive("GaugeModeDirection", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte GaugeModeDirection
        {
            get
            {
                return m_GaugeModeDirection;
            }
            set
            {
                m_GaugeModeDirection = value;
            }
        }
        [AttributeInfoPrimitive("GaugeModeShift", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte GaugeModeShift
        {
            get
            {
                return m_GaugeModeShift;
            }
            set
            {
                m_GaugeModeShift = value;
            }
        }
        [AttributeInfoPrimitive("GaugeModeBGDColor", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte GaugeModeBGDColor
        {
            get
            {
                return m_GaugeModeBGDColor;
            }
            set
            {
                m_GaugeModeBGDColor = value;
            }
        }
        /// <summary>
        /// The ushort pair uses conversion type 8, the only attributes in this class that do.
        /// </summary>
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
                // Same Preserve step as DataLabel, so both label strings are stored in the same
                // processed form.
                value = WhitespaceUtils.Preserve(value);
                m_ValueLabel = value;
            }
        }
        [AttributeInfoPrimitive("SwapDataValueLabel", "", (Conversions.ConversionType)24, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public bool SwapDataValueLabel
        {
            get
            {
                return m_SwapDataValueLabel;
            }
            set
            {
                m_SwapDataValueLabel = value;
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
        [AttributeInfoPrimitive("BarGraphPackages", "", (Conversions.ConversionType)7, (string)null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
        public byte BarGraphPackages
        {
            get
            {
                return m_BarGraphPackages;
            }
            set
            {
                m_BarGraphPackages = value;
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
        /// Namespace, TargetNamespace and the XmlObjectInfo attribute carry the same string, so an
        /// edit to one belongs in all three.
        /// </summary>
        public override string Namespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

        /// <summary>
        /// The parameterless form assigns the element name declared in XmlObjectInfo, then sets
        /// every default through Init.
        /// </summary>
        public LevelGenConfigH()
        {
            _elementName = "LevelGenConfig";
            Init();
        }

        /// <summary>
        /// Lets the attribute set be used under a different element name. Clone uses this form so
        /// that the copy keeps that name.
        /// </summary>
        public LevelGenConfigH(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Resets all eighteen fields. A new field needs a line here and in Clone, or it keeps the
        /// language default (null for a string) and is lost when the object is copied.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            m_FilterLevel = 0;
            m_HystLevel = 0;
            m_DataLabel = "";
            m_DisplayValue = false;
            m_DisplayDataLabel = false;
            m_DisplayBarGraph = false;
            m_GaugeMode = false;
            m_GaugeModeDirection = 0;
            m_GaugeModeShift = 0;
            m_GaugeModeBGDColor = 0;
            m_OutputScaleValueLow = 0;
            m_OutputScaleValueHigh = 0;
            m_ValueLabel = "";
            m_SwapDataValueLabel = false;
            m_BarGraphOrientation = 0;
            m_BarGraphPackages = 0;
            m_DecimalPlaces = 0;
            m_DisplayLevelAsTime = false;
        }

        /// <summary>
        /// Init runs inside the named constructor before the object initializer, so its defaults
        /// are immediately replaced by this object's eighteen values. Every field is a value type
        /// or an immutable string, so the copy and the source can change afterwards without
        /// affecting each other.
        /// </summary>
        public override object Clone()
        {
            return new LevelGenConfigH(_elementName)
            {
                m_FilterLevel = m_FilterLevel,
                m_HystLevel = m_HystLevel,
                m_DataLabel = m_DataLabel,
                m_DisplayValue = m_DisplayValue,
                m_DisplayDataLabel = m_DisplayDataLabel,
                m_DisplayBarGraph = m_DisplayBarGraph,
                m_GaugeMode = m_GaugeMode,
                m_GaugeModeDirection = m_GaugeModeDirection,
                m_GaugeModeShift = m_GaugeModeShift,
                m_GaugeModeBGDColor = m_GaugeModeBGDColor,
                m_OutputScaleValueLow = m_OutputScaleValueLow,
                m_OutputScaleValueHigh = m_OutputScaleValueHigh,
                m_ValueLabel = m_ValueLabel,
                m_SwapDataValueLabel = m_SwapDataValueLabel,
                m_BarGraphOrientation = m_BarGraphOrientation,
                m_BarGraphPackages = m_BarGraphPackages,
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
