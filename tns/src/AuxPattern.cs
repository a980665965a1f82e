/*
 * Three classes map the AuxPattern element, each keeping a byte that the "value" attribute is
 * mapped to through the Value property. Their element name, namespace URI and every other
 * XmlObjectInfo argument are the same, so the classes differ only by type. Each construction sets
 * the element name first and then calls Init, which clears the byte and writes 0 to the shared
 * Registration.iRegistrationIndicator. Clone makes a new object of the same class with the same
 * name and copies the byte once the constructor has finished.
 */
namespace tns
{

	/// <summary>
	/// Marks AuxPattern as a single, non-fixed element in the namespace that this class's namespace
	/// properties also return.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxPattern : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxPattern() : base()
		{
			_elementName = "AuxPattern";
			// Value is 0 once this returns, because Init clears the field.
			Init();
		}

		/// <summary>
		/// The element name given here is what Clone will pass to every copy of this instance.
		/// </summary>
		public AuxPattern(string elementName) : base() { _elementName = elementName; Init(); }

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
			tns.AuxPattern oClone = new tns.AuxPattern(_elementName);
			// Without this line the copy keeps the 0 that its Init set.
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Same URI as the class attribute and the public Namespace property.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// Any byte is stored, e.g. 0, 128 or 255, with no range check beyond the byte type.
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
			// No separate base object exists; the instance itself is returned.
			return this;
		}
		
	}

	/// <summary>
	/// Identical arguments to AuxPattern's attribute.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxPatternA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxPatternA() : base()
		{
			_elementName = "AuxPattern";
			Init();
		}

		/// <summary>
		/// Name first, Init second: the same sequence as the default constructor.
		/// </summary>
		public AuxPatternA(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Creates another AuxPatternA carrying the source's element name.
			tns.AuxPatternA oClone = new tns.AuxPatternA(_elementName);
			oClone.m_Value = m_Value;
			// The copy holds its own byte, so setting Value on it leaves the source unchanged.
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
			// Example: assigning 3 here makes Value, and any clone made afterwards, read 3.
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
			// Returns the object itself as its base type.
			return this;
		}
		
	}

	/// <summary>
	/// Same arguments as the other two AuxPattern attributes.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxPatternB : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxPatternB() : base()
		{
			_elementName = "AuxPattern";
			// Runs Init, so the byte starts at 0 and the shared registration member is set to 0.
			Init();
		}

		/// <summary>
		/// No check on the name; whatever is passed, including null, is stored.
		/// </summary>
		public AuxPatternB(string elementName) : base() { _elementName = elementName; Init(); }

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
			tns.AuxPatternB oClone = new tns.AuxPatternB(_elementName);
			oClone.m_Value = m_Value;
			// Typed as Object; cast to AuxPatternB to use Value.
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Kept equal to the namespace in the attribute on this class.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// Plain field write with no side effects.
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
