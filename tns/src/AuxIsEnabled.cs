/*
 * Three classes bind the AuxIsEnabled element, and their XmlObjectInfo attributes carry identical
 * arguments, so only the class name differs. Each keeps one byte, exposed as Value and mapped to
 * the element's "value" attribute. Construction sets the element name and then runs Init, which
 * zeroes the byte and writes 0 to the shared Registration.iRegistrationIndicator. Clone relies on
 * that order: it constructs with the source's name and only then copies the byte.
 */
namespace tns
{

	/// <summary>
	/// The element is single and not fixed per these arguments; the namespace and the three
	/// trailing flags are the same in all three classes here.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxIsEnabled : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxIsEnabled() : base()
		{
			// Default name equals the element name in the attribute above; the other constructor
			// can replace it.
			_elementName = "AuxIsEnabled";
			Init();
		}

		/// <summary>
		/// Init runs after the custom name is set, exactly as in the default constructor, so both
		/// paths end in the same state apart from the name.
		/// </summary>
		public AuxIsEnabled(string elementName) : base() { _elementName = elementName; Init(); }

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
			// The new instance is zeroed by its own Init before the next line copies the source's
			// byte.
			tns.AuxIsEnabled oClone = new tns.AuxIsEnabled(_elementName);
			oClone.m_Value = m_Value;
			// Typed as Object, so a caller must cast it back to AuxIsEnabled to read Value.
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Same URI as the attribute and Namespace; all three classes in this file use it.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// No validation: every byte from 0 to 255 is stored unchanged, so 200 reads back as
			// 200.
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
			// Hands the library this same object as its base type.
			return this;
		}
		
	}

	/// <summary>
	/// Argument for argument the same as the attribute on AuxIsEnabled.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxIsEnabledA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxIsEnabledA() : base()
		{
			_elementName = "AuxIsEnabled";
			Init();
		}

		/// <summary>
		/// Used by Clone to carry the source's element name into the copy.
		/// </summary>
		public AuxIsEnabledA(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Builds an AuxIsEnabledA, so the copy keeps the source's concrete type.
			tns.AuxIsEnabledA oClone = new tns.AuxIsEnabledA(_elementName);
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

	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxIsEnabledB : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxIsEnabledB() : base()
		{
			_elementName = "AuxIsEnabled";
			Init();
		}

		/// <summary>
		/// Same order as the other constructors: name first, then Init, which resets the byte to 0.
		/// </summary>
		public AuxIsEnabledB(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Only the element name and the byte are passed on to the copy.
			tns.AuxIsEnabledB oClone = new tns.AuxIsEnabledB(_elementName);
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
			// Reads 0 both on a new instance and after storing 0; the two cases cannot be told
			// apart from Value.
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
