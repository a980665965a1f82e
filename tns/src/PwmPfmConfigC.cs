/*
 * Binds the same seven attributes as PwmPfmConfigB to a PwmPfmConfig element in the same
 * namespace, with identical types and behaviour: Mode, Polarity and Filter as unsigned 8-bit
 * numbers, the two duties as unsigned 16-bit and the two frequencies as unsigned 32-bit. Each
 * constructor sets the element name and then calls Init, which writes 0 to the static
 * Registration.iRegistrationIndicator and to all seven fields. Clone goes through the element-name
 * constructor, so Init runs on the copy too, and then copies the fields one by one into an
 * independent object.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PwmPfmConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PwmPfmConfigC : XmlCommonBase
    {
        /// <summary>
        /// The byte fields, Mode, Polarity and Filter, run from 0 to 255.
        /// </summary>
        protected byte m_Mode;
        protected byte m_Polarity;
        /// <summary>
        /// The ushort duties run from 0 to 65535 and are not compared with each other here.
        /// </summary>
        protected ushort m_PWMLowDuty;
        protected ushort m_PWMHighDuty;
        /// <summary>
        /// The uint frequencies run from 0 to 4294967295 with no ordering between low and high.
        /// </summary>
        protected uint m_PFMLowFreqdHz;
        protected uint m_PFMHighFreqdHz;
        protected byte m_Filter;

        public PwmPfmConfigC()
        {
            _elementName = @"PwmPfmConfig";

            Init();
        }

        /// <summary>
        /// Lets a parent choose the element name; Clone passes the original's name through here.
        /// </summary>
        public PwmPfmConfigC(string elementName)
        {
            _elementName = elementName;

            Init();
        }

        protected override void Init()
        {
            // Static and shared: any construction of this class, clone included, resets it to 0.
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
        /// Since Init has already zeroed the new object, each field must be copied below or the
        /// clone reports 0 for it; a new field needs a line here and one in Init.
        /// </summary>
        override public object Clone()
        {
            PwmPfmConfigC newObj = new PwmPfmConfigC(this._elementName);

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


        /// <summary>
        /// UINT32 conversion, matching the uint field.
        /// </summary>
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
        /// Filter uses the UINT8 conversion like Mode and Polarity.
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
                // Stored unchecked; (byte)256 from a wider value would arrive as 0.
                m_Filter = value;
            }
        }


        /// <summary>
        /// Same string as TargetNamespace and the namespace in the class attribute; keep them
        /// equal.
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
        /// Returns this instance to the runtime as its base object.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
