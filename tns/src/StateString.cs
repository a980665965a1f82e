using System;
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// Maps to an element named "StateString" whose text sits in a "value" attribute.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "StateString", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateString : NewFactoryConfigLib.XmlCommonBase
    {
        protected System.String	m_Value;
        /// <summary>
        /// Creates a new instance of the StateString class.
        /// </summary>
        public StateString() 
        {
            _elementName = "StateString";
            Init();	
        }

        /// <summary>
        /// Creates a new instance of the StateString class.
        /// </summary>
        /// <param name="elementName">The name of the element within a XML document or fragment.</param>
        public StateString(System.String elementName)
        {
            _elementName = elementName;
            Init();  
        }

        protected override void Init()
        {

            // Resets the shared registration flag, as every Init in this library does.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			// Starts as an empty string, not null, so a new object writes a value attribute with
			// nothing in it.
			m_Value = "";
        }
 
        /// <summary>
        /// Strings are immutable, so copying the reference is enough for an independent copy.
        /// </summary>
        public override object Clone()
        {
            return new StateString(this._elementName)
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
		[AttributeInfoPrimitiveAttribute("value", "", Conversions.ConversionType.type_string, (System.String) null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (System.String) null)]
		public System.String Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				// The Preserve rule keeps spaces, tabs and line breaks as given, so text is stored
				// exactly as entered.
				value = WhitespaceUtils.Preserve(value);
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
        // End typeof - StateString 
        #endregion
    }
}
