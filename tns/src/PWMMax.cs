using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PWMMax", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PWMMax : XmlCommonBase
    {
        protected ushort m_Value;

        public PWMMax()
        {
            _elementName = @"PWMMax";

            Init();
        }

        /// <summary>
        /// Lets a parent bind this type under a different element name; Clone relies on it to keep
        /// that name.
        /// </summary>
        public PWMMax(string elementName)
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
            PWMMax newObj = new PWMMax(this._elementName);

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


        /// <summary>
        /// Matches TargetNamespace and the namespace in the class attribute; the three are kept
        /// identical.
        /// </summary>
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
