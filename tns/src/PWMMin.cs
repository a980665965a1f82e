/*
 * Stores one unsigned 16-bit number exposed as the "value" attribute of a PWMMin element. The
 * constructors set the element name before calling Init, which puts the number at 0 and sets the
 * static Registration.iRegistrationIndicator to 0, so merely creating an instance, including the
 * copy made by Clone, changes that shared global. Clone uses the element-name constructor and then
 * copies the field.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PWMMin", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PWMMin : XmlCommonBase
    {
        /// <summary>
        /// Ranges from 0 to 65535; a value set through Value is stored unchecked.
        /// </summary>
        protected ushort m_Value;

        public PWMMin()
        {
            _elementName = @"PWMMin";

            Init();
        }

        public PWMMin(string elementName)
        {
            _elementName = elementName;

            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;
        }

        override public object Clone()
        {
            PWMMin newObj = new PWMMin(this._elementName);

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

        /// <summary>
        /// Returns the instance itself, so the runtime works on this same object.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
