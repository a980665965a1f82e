using System;
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// Maps to an element named "StepDelay" holding one unsigned 16-bit value in its "value"
    /// attribute.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "StepDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StepDelay : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// UInt16 holds 0 to 65535; a larger value in the file cannot fit this field.
        /// </summary>
        protected System.UInt16	m_Value;
        /// <summary>
        /// Creates a new instance of the StepDelay class.
        /// </summary>
        public StepDelay() 
        {
            _elementName = "StepDelay";
            Init();	
        }

        /// <summary>
        /// Creates a new instance of the StepDelay class.
        /// </summary>
        /// <param name="elementName">The name of the element within a XML document or fragment.</param>
        public StepDelay(System.String elementName)
        {
            _elementName = elementName;
            Init();  
        }

        protected override void Init()
        {

            // Resets the shared registration flag and starts the delay at zero.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
        }
 
        /// <summary>
        /// A value type, so the initializer copies the number itself.
        /// </summary>
        public override object Clone()
        {
            return new StepDelay(this._elementName)
            {
m_Value = this.m_Value
            };
        }

		#region Properties



        /// <summary>
        /// The namespace of all types/elements/attributes created from this class.
        /// </summary>
        protected override System.String TargetNamespace 
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// A simple type definition type.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("value", "", Conversions.ConversionType.type_unsignedShort, (System.String) null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (System.String) null)]
		public System.UInt16 Value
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
        #region Substitution Properties
        /// <summary>
        /// Namespace of the current class.
        /// </summary>
        public override System.String Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }
        #endregion
        #endregion

        #region Methods

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        // End typeof - StepDelay 
        #endregion
    }
}
