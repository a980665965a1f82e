/*
 * Extends the PwmPfmConfig layout with a seventh attribute, Filter, an unsigned 8-bit number,
 * while binding to the same PwmPfmConfig element name and namespace. The other six numbers are two
 * 8-bit, two 16-bit and two 32-bit unsigned values, each read and written as an attribute named
 * like its property. Both constructors set the element name and call Init, which resets the static
 * Registration.iRegistrationIndicator and zeroes all seven fields. Clone builds a fresh instance
 * through the element-name constructor and copies all seven fields, so the copy shares no state
 * with the source apart from that static.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PwmPfmConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PwmPfmConfigB : XmlCommonBase
    {
        /// <summary>
        /// 0 to 255; not validated on set.
        /// </summary>
        protected byte m_Mode;
        protected byte m_Polarity;
        /// <summary>
        /// 0 to 65535 each; PWMLowDuty may exceed PWMHighDuty since nothing here compares them.
        /// </summary>
        protected ushort m_PWMLowDuty;
        protected ushort m_PWMHighDuty;
        /// <summary>
        /// 0 to 4294967295 each, stored without any ordering check.
        /// </summary>
        protected uint m_PFMLowFreqdHz;
        protected uint m_PFMHighFreqdHz;
        /// <summary>
        /// Seventh field, the one absent from PwmPfmConfig and PwmPfmConfigA; it is zeroed in Init
        /// and copied in Clone like the others.
        /// </summary>
        protected byte m_Filter;

        public PwmPfmConfigB()
        {
            _elementName = @"PwmPfmConfig";

            Init();
        }

        /// <summary>
        /// Used by Clone so a copy keeps whatever element name the original was given.
        /// </summary>
        public PwmPfmConfigB(string elementName)
        {
            _elementName = elementName;

            Init();
        }

        protected override void Init()
        {
            // Reset on every construction, so creating a clone also writes this global.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Mode = 0;
            m_Polarity = 0;
            m_PWMLowDuty = 0;
            m_PWMHighDuty = 0;
            m_PFMLowFreqdHz = 0;
            m_PFMHighFreqdHz = 0;
            m_Filter = 0;
        }

        /// <summary>
        /// The new object is already zeroed by Init, so any field not copied below would stay 0 in
        /// the clone; keep this list in step with the fields.
        /// </summary>
        override public object Clone()
        {
            PwmPfmConfigB newObj = new PwmPfmConfigB(this._elementName);

            newObj.m_Mode = m_Mode;
            newObj.m_Polarity = m_Polarity;
            newObj.m_PWMLowDuty = m_PWMLowDuty;
            newObj.m_PWMHighDuty = m_PWMHighDuty;
            newObj.m_PFMLowFreqdHz = m_PFMLowFreqdHz;
            newObj.m_PFMHighFreqdHz = m_PFMHighFreqdHz;
            newObj.m_Filter = m_Filter;

            return newObj;
        }
        #region Properties (9)

        override protected string TargetNamespace
        {
            get
            {
                return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [AttributeInfoPrimitive(@"Mode", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT8), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Mode
        {
            get
            {
                return m_Mode;
            }
            set
            {
                m_Mode = value;
            }
        }


        [AttributeInfoPrimitive(@"Polarity", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT8), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Polarity
        {
            get
            {
                return m_Polarity;
            }
            set
            {
                m_Polarity = value;
            }
        }


        [AttributeInfoPrimitive(@"PWMLowDuty", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT16), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort PWMLowDuty
        {
            get
            {
                return m_PWMLowDuty;
            }
            set
            {
                m_PWMLowDuty = value;
            }
        }


        [AttributeInfoPrimitive(@"PWMHighDuty", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT16), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort PWMHighDuty
        {
            get
            {
                return m_PWMHighDuty;
            }
            set
            {
                m_PWMHighDuty = value;
            }
        }


        [AttributeInfoPrimitive(@"PFMLowFreqdHz", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT32), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public uint PFMLowFreqdHz
        {
            get
            {
                return m_PFMLowFreqdHz;
            }
            set
            {
                m_PFMLowFreqdHz = value;
            }
        }


        [AttributeInfoPrimitive(@"PFMHighFreqdHz", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT32), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public uint PFMHighFreqdHz
        {
            get
            {
                return m_PFMHighFreqdHz;
            }
            set
            {
                m_PFMHighFreqdHz = value;
            }
        }


        /// <summary>
        /// Bound through the UINT8 conversion, matching its byte field, so 0 to 255 is the full
        /// range.
        /// </summary>
        [AttributeInfoPrimitive(@"Filter", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT8), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Filter
        {
            get
            {
                return m_Filter;
            }
            set
            {
                m_Filter = value;
            }
        }


        /// <summary>
        /// Returns the same namespace as TargetNamespace and the class attribute.
        /// </summary>
        override public string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        #endregion Properties

        /// <summary>
        /// Returns this object itself to the runtime.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
