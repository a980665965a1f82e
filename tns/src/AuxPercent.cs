/*
 * Three classes bind the AuxPercent element and keep its "value" attribute as a single byte read
 * and written through Value. Their attributes name the same element and namespace with the same
 * arguments, and their bodies match except for the type each constructs. Init, reached from both
 * constructors after the name is stored, zeroes the byte and writes 0 to the shared
 * Registration.iRegistrationIndicator. Clone constructs a same-typed copy under the source's
 * element name and then transfers the byte.
 */
namespace tns
{

	/// <summary>
	/// Binds the class to element AuxPercent in the namespace TargetNamespace returns.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxPercent : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxPercent() : base()
		{
			// Default element name, equal to the name in the attribute.
			_elementName = "AuxPercent";
			Init();
		}

		/// <summary>
		/// Stores the given name unchecked, then runs Init like the default constructor.
		/// </summary>
		public AuxPercent(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Construction runs the copy's Init first, which zeroes its byte.
			tns.AuxPercent oClone = new tns.AuxPercent(_elementName);
			// Restores the source's byte on top of the 0 that the copy's Init left.
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Same URI as Namespace and the class attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// The byte type caps the value at 0 to 255; no narrower range is enforced, so 150 is
			// kept as 150.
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
			// The library gets this instance as its base.
			return this;
		}
		
	}

	/// <summary>
	/// Same arguments as AuxPercent's attribute, so only the class name distinguishes them.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxPercentA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxPercentA() : base()
		{
			_elementName = "AuxPercent";
			// After Init, Value is 0 on every new AuxPercentA.
			Init();
		}

		/// <summary>
		/// Used by Clone, which passes the source's element name.
		/// </summary>
		public AuxPercentA(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Copy of the same class and name; the next line brings over the byte.
			tns.AuxPercentA oClone = new tns.AuxPercentA(_elementName);
			oClone.m_Value = m_Value;
			// Returned as Object, so callers cast to AuxPercentA before reading Value.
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
			// Example: set 42, then clone; source and copy both read 42, and setting 10 on the
			// copy leaves the source at 42.
			set { m_Value = value; }
		}

		// ------------------------------------------------------------------------
		public override string Namespace
		{
			// Returns the string TargetNamespace returns.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
		
	}

	/// <summary>
	/// Third class with the same binding as the other two in this file.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxPercentB : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxPercentB() : base()
		{
			_elementName = "AuxPercent";
			Init();
		}

		/// <summary>
		/// Name stored, then Init clears the byte and writes the registration member.
		/// </summary>
		public AuxPercentB(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Builds an AuxPercentB, so the copy keeps this exact class.
			tns.AuxPercentB oClone = new tns.AuxPercentB(_elementName);
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Identical to the URI in the attribute above the class.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// Zero means either never set or set to 0; Value cannot tell these apart.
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
			// Returns this instance, not a copy.
			return this;
		}
		
	}
}
