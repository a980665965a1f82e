using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// Maps to "Style1BGC1Pct" with one unsigned byte, 0 to 255, in its "value" attribute. The
    /// other Style1BGC1Pct classes map the same element; the parent's property type picks the
    /// class.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1BGC1Pct", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class Style1BGC1PctA : NewFactoryConfigLib.XmlCommonBase
    {
        protected System.Byte m_Value;
        /// <summary>
        /// Creates a new instance of the Style1BGC1PctA class.
        /// </summary>
        public Style1BGC1PctA() 
        {
            _elementName = "Style1BGC1Pct";
            Init();	
        }

        /// <summary>
        /// Creates a new instance of the Style1BGC1PctA class.
        /// </summary>
        /// <param name="elementName">The name of the element within a XML document or fragment.</param>
        public Style1BGC1PctA(System.String elementName)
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
            return new Style1BGC1PctA(this._elementName)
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
        // End typeof - Style1BGC1PctA 
        #endregion
    }
}
