/*
 * Carries the six PwmPfmConfig values (mode, polarity, two PWM duties and two PFM frequencies) for
 * the LiquidTechnologies runtime. It uses the same metadata style as PwmPfmConfigD and
 * PwmPfmConfigE, but the namespace string of PwmPfmConfigF. Construction goes through one of two
 * constructors. Both set the element name and call Init, which zeroes the fields and resets a
 * static registration indicator shared by all objects. Clone uses the named constructor to keep
 * the element name, then copies every field. The namespace literal is written out three times, in
 * the XmlObjectInfo attribute, in TargetNamespace and in Namespace, and all three must agree.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    /// <summary>
    /// Element "PwmPfmConfig" holding the same six attributes as PwmPfmConfig; the other
    /// PwmPfmConfig classes bind the same element name.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PwmPfmConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PwmPfmConfigG : XmlCommonBase
    {
        protected byte m_Mode;
        protected byte m_Polarity;
        protected ushort m_PWMLowDuty;
        protected ushort m_PWMHighDuty;
        protected uint m_PFMLowFreqdHz;
        protected uint m_PFMHighFreqdHz;

        /// <summary>
        /// Gives the default element name. The overload below lets a caller choose another name,
        /// and Clone passes the current one through it.
        /// </summary>
        public PwmPfmConfigG()
        {
            _elementName = @"PwmPfmConfig";

            Init();
        }

        public PwmPfmConfigG(string elementName)
        {
            _elementName = elementName;

            Init();
        }

        protected override void Init()
        {
            // A static member written by every construction, so creating or cloning any
            // PwmPfmConfigG resets it for all instances and any other code that reads it.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            // Fields start at zero. The byte fields hold 0 to 255, the ushort duties 0 to 65535,
            // and the uint frequencies 0 to 4294967295.
            m_Mode = 0;
            m_Polarity = 0;
            m_PWMLowDuty = 0;
            m_PWMHighDuty = 0;
            m_PFMLowFreqdHz = 0;
            m_PFMHighFreqdHz = 0;
        }

        override public object Clone()
        {
            // Going through the constructor means Init runs first, so the six assignments that
            // follow decide the clone's values. Since they are value types, the clone and the
            // source change independently afterward.
            PwmPfmConfigG newObj = new PwmPfmConfigG(this._elementName);

            newObj.m_Mode = m_Mode;
            newObj.m_Polarity = m_Polarity;
            newObj.m_PWMLowDuty = m_PWMLowDuty;
            newObj.m_PWMHighDuty = m_PWMHighDuty;
            newObj.m_PFMLowFreqdHz = m_PFMLowFreqdHz;
            newObj.m_PFMHighFreqdHz = m_PFMHighFreqdHz;

            return newObj;
        }
        #region Properties (8)

        /// <summary>
        /// Namespace returns its own copy of this literal instead of reading this property, so an
        /// edit here must be repeated there.
        /// </summary>
        override protected string TargetNamespace
        {
            get
            {
                return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// The TS_UINT8 conversion matches the byte type. Setters store the value as given, with no
        /// check beyond the type's own range.
        /// </summary>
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
        /// TS_UINT32 matches the uint field. The two frequency fields are not checked against each
        /// other, so the low value may exceed the high one.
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
        /// Must return the same string as TargetNamespace and the XmlObjectInfo attribute.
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
        /// The instance acts as its own XmlObjectBase, so callers receive this object directly.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
