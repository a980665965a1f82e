/*
 * Holds a Color2 element's unsigned-byte "value" attribute in one byte field behind Value, and is
 * declared to the XML runtime as an element in a sequence. Each constructor calls the base
 * constructor, records the element name and then runs Init. Clone reuses the name-taking
 * constructor, so fresh objects and copies both pass through Init.
 */
using LiquidTechnologies.Runtime;
namespace tns
{
    /// <summary>
    /// Element Color2, one unsigned-byte attribute "value". The other Color2 classes map the same
    /// element; the parent's property type picks the class.
    /// </summary>
    [XmlObjectInfo
    (
        XmlObjectBase.XmlElementGroupType.Sequence,
        XmlObjectBase.XmlElementType.Element,
        "Color2",
        "http://www.zaldefen.com/ProEditor_Config_v1.0",
        true,
        false,
        false
    )]
    public class Color2D : NewFactoryConfigLib.XmlCommonBase
    {
        protected byte m_Value;
    
        public Color2D() : base()
        {
            _elementName = "Color2";
            Init();
        }
    
        public Color2D(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
    
        protected override void Init()
        {
            // The member is static, so this reset is seen by every instance and happens again on
            // each construction and clone.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }
    
        /// <summary>
        /// Copies under the source's element name.
        /// </summary>
        public override object Clone()
        {
            // Init has zeroed the field by the time the constructor returns, so the copy below
            // must come after it: 210 in the source gives 210 in the clone.
            Color2D _theClone = new Color2D(_elementName);
            _theClone.m_Value = m_Value;
            return _theClone;
        }
    
    
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
    
    
    
        [AttributeInfoPrimitive
        (
            "value",
            "",
            Conversions.ConversionType.UnsignedByte,
            null,
            LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,
            "",
            -1,
            -1,
            "",
            "",
            "",
            "",
            -1,
            -1,
            -1,
            null
        )]
        public byte Value
        {
            get { return m_Value; }
            // Since value is already a byte, the cast does nothing, and every value from 0 to 255
            // is stored unchanged.
            set { m_Value= (byte) value; }
        }
    
    
    
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        
        public override XmlObjectBase GetBase(){
            return this;
        }
    }
}
