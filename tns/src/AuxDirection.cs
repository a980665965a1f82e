/*
 * Three classes bind the AuxDirection element to a byte field exposed as Value. Every constructor
 * stores the element name and then calls Init, which zeroes the byte and writes 0 to the shared
 * Registration.iRegistrationIndicator, so each construction, clones included, touches that member.
 * Clone rebuilds an instance through the name-taking constructor and copies the byte only
 * afterwards. The first class declares a different namespace URI from AuxDirectionA and
 * AuxDirectionB, which share one.
 */
namespace tns
{

	/// <summary>
	/// Maps the AuxDirection element, which holds one byte "value" attribute. The other
	/// AuxDirection classes map the same element; the parent's property type picks the class.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxDirection", "http://www.lightvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class AuxDirection : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxDirection() : base()
		{
			// The name is stored before Init runs, and Clone later reads this field to give its
			// copy the same element name.
			_elementName = "AuxDirection";
			Init();
		}

		/// <summary>
		/// Lets the class stand for an element with another name, and a copy made by Clone keeps
		/// that name: an original built as "Dir2" clones to "Dir2".
		/// </summary>
		public AuxDirection(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Building the copy through the constructor reruns Init, which zeroes its value, so
			// the value has to be copied after this line, not before.
			tns.AuxDirection oClone = new tns.AuxDirection(_elementName);
			// A byte is copied by value, so later changes to the original leave the clone
			// untouched.
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Same URI as this class's XmlObjectInfo attribute and as Namespace; changing only one
			// of the three would leave them disagreeing.
			get { return "http://www.lightvendor.example/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		[LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType)7, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			// Accepts any byte from 0 to 255 without checks; no range narrower than the byte type
			// is applied here.
			set { m_Value = value; }
		}

		// ------------------------------------------------------------------------
		public override string Namespace
		{
			get { return "http://www.lightvendor.example/ProEditor_Config_v1.0"; }
		}

		// ------------------------------------------------------------------------
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			// The object is its own XmlObjectBase view; no wrapper or copy is created.
			return this;
		}
		
	}

	/// <summary>
	/// Same element name as AuxDirection but a different namespace URI, one that AuxDirectionB
	/// repeats exactly, so this attribute alone does not distinguish A from B.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxDirection", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxDirectionA : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxDirectionA() : base()
		{
			_elementName = "AuxDirection";
			Init();
		}

		public AuxDirectionA(string elementName) : base() { _elementName = elementName; Init(); }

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
			// Reuses the original's element name; the constructor's Init zeroes the copy before
			// the next line restores the value.
			tns.AuxDirectionA oClone = new tns.AuxDirectionA(_elementName);
			oClone.m_Value = m_Value;
			return oClone;
		}

		// ------------------------------------------------------------------------
		protected override string TargetNamespace
		{
			// Differs from the first class's URI; Namespace below returns the same string as this
			// one.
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

	/// <summary>
	/// Arguments match AuxDirectionA's attribute one for one; only the class name separates the
	/// two.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.XmlElementSingle, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.XmlElementNotFixed, "AuxDirection", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AuxDirectionB : NewFactoryConfigLib.XmlCommonBase
	{
		// ------------------------------------------------------------------------
		protected byte m_Value;

		// ------------------------------------------------------------------------
		public AuxDirectionB() : base()
		{
			_elementName = "AuxDirection";
			Init();
		}

		public AuxDirectionB(string elementName) : base() { _elementName = elementName; Init(); }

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
			// The copy is an AuxDirectionB, not an instance of either sibling class, even though
			// all three carry the same data.
			tns.AuxDirectionB oClone = new tns.AuxDirectionB(_elementName);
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
			// Stores the byte as given; 0 is both the default and a valid stored value, so reading
			// 0 does not show whether it was ever set.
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
			// Returns this same instance, typed as the library's base class.
			return this;
		}
		
	}
}
