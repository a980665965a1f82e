using System;
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// Uses the same element name, "Style1BGAnim", and the same byte layout as Style1BGAnim, so
    /// either class can read the same element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1BGAnim", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class Style1BGAnimA : NewFactoryConfigLib.XmlCommonBase
    {
        protected System.Byte m_Value;
        /// <summary>
        /// Creates a new instance of the Style1BGAnimA class.
        /// </summary>
        public Style1BGAnimA() 
        {
            // The default tag is "Style1BGAnim", not the class name.
            _elementName = "Style1BGAnim";
            Init();	
        }

        /// <summary>
        /// Creates a new instance of the Style1BGAnimA class.
        /// </summary>
        /// <param name="elementName">The name of the element within a XML document or fragment.</param>
        public Style1BGAnimA(System.String elementName)
        {
            _elementName = elementName;
            Init();  
        }

        protected override void Init()
        {

            // Resets the shared registration flag and starts the value at zero.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
        }
 
        /// <summary>
        /// Copies the byte into a new object that keeps the same element name.
        /// </summary>
        public override object Clone()
        {
            return new Style1BGAnimA(this._elementName)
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
		[AttributeInfoPrimitiveAttribute("value", "", Conversions.ConversionType.type_unsignedByte, (System.String) null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (System.String) null)]
		public System.Byte Value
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
        // End typeof - Style1BGAnimA 
        #endregion
    }
}
