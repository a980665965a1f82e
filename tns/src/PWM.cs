/*
 * Holds one unsigned 16-bit number that the XML binding runtime reads and writes as the "value"
 * attribute of a PWM element in the class's namespace. Both constructors fix the element name and
 * then call Init, which zeroes the number and also resets the shared static
 * Registration.iRegistrationIndicator, so creating or cloning any instance changes that global.
 * Clone rebuilds through the element-name constructor and copies the field.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PWM", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PWM : XmlCommonBase
    {
        /// <summary>
        /// Backing store for Value; it holds 0 to 65535 and starts at 0 after Init.
        /// </summary>
        protected ushort m_Value;

        public PWM()
        {
            _elementName = @"PWM";

            Init();
        }

        public PWM(string elementName)
        {
            _elementName = elementName;

            Init();
        }

        protected override void Init()
        {
            // Static state shared with the rest of the program; each new PWM, including one made
            // by Clone, sets it back to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;
        }

        override public object Clone()
        {
            PWM newObj = new PWM(this._elementName);

            newObj.m_Value = m_Value;

            return newObj;
        }
        #region Properties (3)

        override protected string TargetNamespace
        {
            get
            {
                return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT16), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }


        override public string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        #endregion Properties

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
