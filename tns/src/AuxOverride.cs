/*
 * Three classes bind the AuxOverride element with identical attribute arguments and bodies that
 * differ only in their own type names. Each stores one byte mapped to the element's "value"
 * attribute and exposed through Value. A constructor records the element name, then Init zeroes
 * the byte and writes 0 to the shared Registration.iRegistrationIndicator, which every
 * construction in these classes touches. Clone depends on this sequence, because the copy's Init
 * clears the byte before the source's value is copied in.
 */
namespace tns
{

	/// <summary>
	/// Ties this class to element AuxOverride in the same namespace URI that TargetNamespace and
	/// Namespace return.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxOverride : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxOverride() : base()
		{
			// Matches the element name in the attribute; the overload below lets a caller pick
			// another.
			_elementName = "AuxOverride";
			Init();
		}

		/// <summary>
		/// A null or empty name is stored as given; this constructor passes it on without any
		/// check.
		/// </summary>
		public AuxOverride(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Passing _elementName keeps a renamed instance renamed in its copy.
			tns.AuxOverride oClone = new tns.AuxOverride(_elementName);
			// Must follow construction, because the copy's Init sets its byte to 0.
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
			// Stores the byte unchecked; the type itself limits it to 0 through 255.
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
	/// Same element and namespace as AuxOverride, so the attribute does not tell the two classes
	/// apart.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxOverrideA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxOverrideA() : base()
		{
			_elementName = "AuxOverride";
			// Init runs last so the value starts at 0 whichever constructor is used.
			Init();
		}

		public AuxOverrideA(string elementName) : base() { _elementName = elementName; Init(); }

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
			// The copy is an AuxOverrideA; its Init has zeroed the value before the next line sets
			// it.
			tns.AuxOverrideA oClone = new tns.AuxOverrideA(_elementName);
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
			// Example: setting 7 and then cloning gives a copy whose Value is 7 and a source that
			// still reads 7.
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
	/// Third binding of AuxOverride with the same arguments as the other two.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxOverrideB : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxOverrideB() : base()
		{
			_elementName = "AuxOverride";
			Init();
		}

		/// <summary>
		/// Clone calls this overload, so the copy never falls back to the default name unless the
		/// source used it.
		/// </summary>
		public AuxOverrideB(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Construction here reruns the registration write and the zeroing in Init.
			tns.AuxOverrideB oClone = new tns.AuxOverrideB(_elementName);
			oClone.m_Value = m_Value;
			// Returned as Object; a cast back to AuxOverrideB is needed to read Value.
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
			// Last write wins; the setter keeps no history and raises no notification.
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
