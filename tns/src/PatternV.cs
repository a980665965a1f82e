/*
 * Binds one Pattern element to an object holding a single byte taken from its "value" attribute.
 * Each constructor sets the element name before calling Init, which writes the shared registration
 * field and resets Value to 0. Clone goes through the same named constructor and then copies Value
 * across.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns {
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternV : XmlCommonBase {
        
        /// <summary>
        /// PatternV holds one byte Value, bound to the "value" attribute, which is 0 after
        /// construction. The other Pattern classes map the same element; the parent's property type
        /// picks the class.
        /// </summary>
        protected byte   m_Value;
        public PatternV() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// Lets the object stand for an element with another name. The name is stored as given,
        /// with no check for null or empty text, before Init runs.
        /// </summary>
        public PatternV(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // The target is a static field, not instance state, so this line runs again on every
            // construction, Clone included.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternV newObj = new PatternV(_elementName);
            
            // This must come after the constructor, because Init has just set the new object's
            // value to 0. With a source Value of 200, the clone holds 0 until this line makes it
            // 200.
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
}
