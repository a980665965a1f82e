/*
 * Maps the AuxScrollBounce element onto three classes with the same XmlObjectInfo arguments and
 * the same members, each storing the element's "value" attribute as one byte behind Value. Both
 * constructors set the element name before calling Init, which zeroes the byte and writes 0 to the
 * shared Registration.iRegistrationIndicator that all these classes write. Clone needs that
 * sequence: it constructs a same-class copy with the source's name, which zeroes the copy, and
 * only then copies the byte across.
 */
namespace tns
{

	/// <summary>
	/// Names AuxScrollBounce as a single, non-fixed element in the namespace that TargetNamespace
	/// and Namespace both return.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxScrollBounce : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxScrollBounce() : base()
		{
			// Same string as the element name in the attribute above.
			_elementName = "AuxScrollBounce";
			Init();
		}

		/// <summary>
		/// Accepts any name, including null, and stores it before Init runs.
		/// </summary>
		public AuxScrollBounce(string elementName) : base() { _elementName = elementName; Init(); }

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
			// The copy's Init has already run by the end of this line, leaving its byte at 0.
			tns.AuxScrollBounce oClone = new tns.AuxScrollBounce(_elementName);
			// Carries the byte over; the name was carried by the constructor call above.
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
			// Stored unchecked; any value 0 to 255 is kept.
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

	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxScrollBounceA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxScrollBounceA() : base()
		{
			_elementName = "AuxScrollBounce";
			// Ends with Value at 0 and the registration member written, as in every constructor
			// here.
			Init();
		}

		/// <summary>
		/// The overload Clone uses to pass a source's element name to its copy.
		/// </summary>
		public AuxScrollBounceA(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Same class and name as the source; Init zeroes the copy before the next line.
			tns.AuxScrollBounceA oClone = new tns.AuxScrollBounceA(_elementName);
			oClone.m_Value = m_Value;
			// Typed as Object; a cast to AuxScrollBounceA is needed to reach Value.
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Identical to the namespace argument in this class's attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// Example: after setting 9, Value reads 9, and a clone taken afterwards reads 9 too;
			// setting it later does not reach earlier clones.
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

	/// <summary>
	/// Third class with this same binding.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxScrollBounceB : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxScrollBounceB() : base()
		{
			_elementName = "AuxScrollBounce";
			Init();
		}

		/// <summary>
		/// Stores the name, then Init resets the byte to 0.
		/// </summary>
		public AuxScrollBounceB(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Passes the source's name so a renamed instance keeps its name in the copy.
			tns.AuxScrollBounceB oClone = new tns.AuxScrollBounceB(_elementName);
			oClone.m_Value = m_Value;
			// The copy is independent; changing its Value leaves the source alone.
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
			// Returns 0 on a new instance and after 0 was stored; the two cases look the same.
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
