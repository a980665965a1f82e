/*
 * Binds a Percent element to an object with one byte from its "value" attribute. Each constructor
 * calls base() first, then stores the element name and runs Init, which sets the shared
 * registration field and the value to the default byte, 0. Clone goes through the named
 * constructor, so the new object is zeroed before the source value is copied over it.
 */
namespace tns
{

	/// <summary>
	/// Maps the Percent element, which holds one byte "value" attribute. The other Percent classes
	/// map the same element; the parent's property type picks the class.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class PercentA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public PercentA() : base()
		{
			_elementName = "Percent";
			Init();
		}

		/// <summary>
		/// Keeps the caller's element name instead of "Percent". There is no check for null or
		/// empty names.
		/// </summary>
		public PercentA(string elementName) : base() { _elementName = elementName; Init(); }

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
			tns.PercentA oClone = new tns.PercentA(_elementName);
			// This must follow construction: Init left the clone at 0, so a source Value of 30
			// becomes 30 only here.
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// Any byte is stored unchanged; 0 to 255 is the full range the type allows.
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
			return this;
		}
		
	}
}
