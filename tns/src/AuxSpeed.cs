/*
 * Binds the AuxSpeed element to one class that keeps the element's "value" attribute as a single
 * byte behind Value. Each constructor stores the element name, then Init zeroes the byte and
 * writes 0 to the shared Registration.iRegistrationIndicator; Clone builds a copy with the same
 * name through the constructor and copies the byte afterwards.
 */
namespace tns
{

	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxSpeed : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxSpeed() : base()
		{
			_elementName = "AuxSpeed";
			// Value reads 0 after this call.
			Init();
		}

		/// <summary>
		/// Clone passes the source's element name here, so the copy keeps it.
		/// </summary>
		public AuxSpeed(string elementName) : base() { _elementName = elementName; Init(); }

		// ------------------------------------------------------------------------
		protected override void Init()
		{
			// Register the types used in this schema
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialise attributes, elements and content
			// ... Attributes
			m_Value = new byte();
		}

		// ------------------------------------------------------------------------
		public override System.Object Clone()
		{
			tns.AuxSpeed oClone = new tns.AuxSpeed(_elementName);
			// Overwrites the 0 that the copy's Init set.
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Same URI as the attribute and Namespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// Any byte is kept unchecked; e.g. 200 reads back as 200.
			set { m_Value = value; }
		}

		// ------------------------------------------------------------------------
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			// Returns this instance itself.
			return this;
		}
		
	}
}
