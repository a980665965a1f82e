/*
 * Holds the byte carried by the "value" attribute of an AuxColor2Int element and exposes it to the
 * XML runtime through the metadata on the Value property. Each constructor sets the element name
 * before calling Init, and Init zeroes the byte, so a new object reads as 0 until Value is set.
 * Clone builds a fresh instance under the same element name and copies the byte across.
 */
namespace tns
{

	/// <summary>
	/// Maps the AuxColor2Int element, which holds one byte "value" attribute. The other
	/// AuxColor2Int classes map the same element; the parent's property type picks the class.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxColor2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxColor2IntA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxColor2IntA() : base()
		{
			_elementName = "AuxColor2Int";
			// Init has to run after the name is set. It also writes the shared static
			// Registration.iRegistrationIndicator, so every construction touches that class before
			// the object is used.
			Init();
		}

		public AuxColor2IntA(string elementName) : base() { _elementName = elementName; Init(); }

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
			// The copy keeps this object's element name, so a custom-named instance is cloned
			// under that name. Only the name and the byte are carried over.
			tns.AuxColor2IntA oClone = new tns.AuxColor2IntA(_elementName);
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// This string must match the namespace in the class attribute and the one Namespace
			// returns, so change all three together.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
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
