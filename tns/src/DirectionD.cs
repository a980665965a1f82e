/*
 * Declares eighteen classes that bind elements of one XML namespace to byte fields through the
 * LiquidTechnologies runtime attributes. Fifteen classes, DirectionD through DirectionR, each
 * describe a "Direction" element with a single "value" attribute. Three classes, DiscInputConfig,
 * DiscInputConfigA and DiscInputConfigB, each describe a "DiscInputConfig" element with the
 * attributes AnalogSelection and StyleInput. Every constructor stores the element name and then
 * calls Init, which zeroes the fields and writes 0 to the static
 * NewFactoryConfigLib.Registration.iRegistrationIndicator. That static is shared across all of
 * these classes. Clone rebuilds an object through the name-taking constructor and then copies the
 * fields across.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;

namespace tns
{
	/// <summary>
	/// The attribute names the element "Direction" and carries the same namespace URI that
	/// Namespace and TargetNamespace return. The class keeps one byte, exposed as Value and bound
	/// to the element's "value" attribute.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionD : NewFactoryConfigLib.XmlCommonBase
	{

		/// <summary>
		/// Uses the same default element name as the class attribute, then resets all state through
		/// Init.
		/// </summary>
		public DirectionD()
		{
			_elementName = "Direction";
			Init();
		}

		/// <summary>
		/// Binds this type to a different element name. The name is stored as given, with no check
		/// for null or empty, and Clone passes it on to the copy.
		/// </summary>
		public DirectionD(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Backing store for Value. Being a byte, it can hold only 0 to 255, and Init sets it to 0.
		/// </summary>
		protected byte m_Value;

		/// <summary>
		/// Both constructors call Init. Its write goes to a static on Registration, not to this
		/// object, so creating any instance in this file resets that indicator to 0. This includes
		/// instances made by Clone.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		/// <summary>
		/// The new object is built through the name-taking constructor, whose Init zeroes m_Value,
		/// so the copy must come after construction. For example, a DirectionD named "Heading" with
		/// Value 7 clones to a DirectionD named "Heading" with Value 7. The result is typed
		/// System.Object, so callers must cast it.
		/// </summary>
		public override System.Object Clone()
		{
			DirectionD obj = new DirectionD(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		/// <summary>
		/// Returns the same URI as Namespace and the class attribute. The three are separate
		/// literals, so an edit to one does not change the others.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Binds Value to the XML attribute "value", using the positive-integer conversion and
		/// collapsed whitespace.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			// Stores any byte without further checks. The type alone limits the range.
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// The object is its own XmlObjectBase, so it returns itself rather than a wrapped or inner
		/// object.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Same attribute, element name and field layout as DirectionD, so both types describe an
	/// identical "Direction" element. They differ only in their CLR type, which Clone keeps.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionE : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionE()
		{
			_elementName = "Direction";
			Init();
		}

		/// <summary>
		/// The given name replaces "Direction" for this instance only. Init still runs afterwards.
		/// </summary>
		public DirectionE(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Both constructors reach this method, so a freshly built DirectionE always reads Value 0
		/// until it is set.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		/// <summary>
		/// Produces a DirectionE, not a DirectionD, even though the XML shape of the two is the
		/// same.
		/// </summary>
		public override System.Object Clone()
		{
			DirectionE obj = new DirectionE(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// A third class with the identical "Direction" binding and one byte field.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionF : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionF()
		{
			_elementName = "Direction";
			Init();
		}

		/// <summary>
		/// The element name is only stored here. Nothing in this class reads it except Clone.
		/// </summary>
		public DirectionF(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Protected rather than private, so a subclass can read or write it without going through
		/// Value.
		/// </summary>
		protected byte m_Value;

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		/// <summary>
		/// Copying the byte and passing the name string is the whole state of this class, so
		/// nothing else needs copying.
		/// </summary>
		public override System.Object Clone()
		{
			DirectionF obj = new DirectionF(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Same "Direction" element binding as the classes above, with one byte attribute.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionG : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionG()
		{
			// The default name matches the element name in the class attribute.
			_elementName = "Direction";
			Init();
		}

		public DirectionG(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Zeroes the value, and also clears the shared static indicator for every class that reads
		/// it.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			DirectionG obj = new DirectionG(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			// Any byte is accepted, including 0 and 255.
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Another "Direction" binding with the same namespace and single byte attribute.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionH : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionH()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionH(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Resetting m_Value here means Clone must assign the value after construction, never
		/// before.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			DirectionH obj = new DirectionH(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		/// <summary>
		/// The protected override carries the same URI that the public Namespace property returns.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns this instance, matching the other classes in this file.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// "Direction" binding with one byte field, laid out like DirectionD.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionI : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionI()
		{
			_elementName = "Direction";
			Init();
		}

		/// <summary>
		/// Stores the caller's element name before Init runs.
		/// </summary>
		public DirectionI(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		/// <summary>
		/// The copy gets this object's element name, not the default "Direction", unless this
		/// object was built with the default.
		/// </summary>
		public override System.Object Clone()
		{
			DirectionI obj = new DirectionI(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Same mapping as the other Value properties: the attribute "value", positive-integer
		/// conversion, collapsed whitespace.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Single-byte "Direction" binding, identical in shape to the classes above.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionJ : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionJ()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionJ(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Sets the static Registration.iRegistrationIndicator and m_Value to 0 on every
		/// construction.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			// Uses the constructor that takes a name, so the element name survives the clone.
			DirectionJ obj = new DirectionJ(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Another "Direction" element type with one byte attribute named "value".
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionK : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionK()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionK(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Because it runs on each construction, repeated creation keeps writing 0 to the same
		/// static.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			// For example, Value 200 on the source gives Value 200 on the copy. The byte is copied
			// directly, with no conversion.
			DirectionK obj = new DirectionK(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// "Direction" binding, same namespace literal as the rest of this file.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionL : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionL()
		{
			_elementName = "Direction";
			Init();
		}

		/// <summary>
		/// A name passed here is kept by later clones of this object.
		/// </summary>
		public DirectionL(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Leaves m_Value at 0, the same value a byte field already has by default.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			DirectionL obj = new DirectionL(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// "Direction" binding carrying one byte.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionM : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionM()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionM(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Init is an override of the base hook. Both constructors here call it explicitly after
		/// setting the name.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			// The assignment after construction overrides the 0 that Init just wrote.
			DirectionM obj = new DirectionM(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// "Direction" element type with the same single "value" attribute.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionN : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionN()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionN(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Zeroes the field and the shared static on each new instance.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			DirectionN obj = new DirectionN(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns the instance itself as its XmlObjectBase.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// "Direction" binding, one byte field, same namespace.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionO : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionO()
		{
			_elementName = "Direction";
			Init();
		}

		/// <summary>
		/// Sets the instance's element name before resetting state.
		/// </summary>
		public DirectionO(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			// The copy is an independent object. Later changes to either Value do not affect the
			// other.
			DirectionO obj = new DirectionO(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// One more "Direction" class, alike in every member to DirectionD.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionP : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionP()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionP(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Every construction path passes through here, including Clone.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			DirectionP obj = new DirectionP(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// The XML attribute name "value" is lower-case, while the property is Value.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// "Direction" binding with a single byte attribute.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionQ : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionQ()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionQ(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Resets value and indicator, the same steps as the other Direction classes.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			DirectionQ obj = new DirectionQ(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// Public form of the namespace, the same literal as TargetNamespace.
		/// </summary>
		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// The last of the fifteen "Direction" classes, sharing their attribute and layout.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DirectionR : NewFactoryConfigLib.XmlCommonBase
	{

		public DirectionR()
		{
			_elementName = "Direction";
			Init();
		}

		public DirectionR(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_Value;

		/// <summary>
		/// Zeroes m_Value and the shared registration indicator.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override System.Object Clone()
		{
			// Builds a DirectionR under the same element name, then copies the byte.
			DirectionR obj = new DirectionR(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Binds a "DiscInputConfig" element carrying two byte attributes, AnalogSelection and
	/// StyleInput. DiscInputConfigA and DiscInputConfigB repeat this element name and layout.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DiscInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DiscInputConfig : NewFactoryConfigLib.XmlCommonBase
	{

		public DiscInputConfig()
		{
			_elementName = "DiscInputConfig";
			Init();
		}

		/// <summary>
		/// Stores a custom element name. Both fields then start at 0 through Init.
		/// </summary>
		public DiscInputConfig(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Each field is a byte in the range 0 to 255. Each maps to its own XML attribute, and the
		/// two are never compared or checked against each other.
		/// </summary>
		protected byte m_AnalogSelection;
		protected byte m_StyleInput;

		/// <summary>
		/// Clears both fields and the static indicator. A new instance therefore reads 0 for
		/// AnalogSelection and 0 for StyleInput.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_AnalogSelection = 0;
			m_StyleInput = 0;
		}

		/// <summary>
		/// Both fields are copied after construction, because Init has zeroed them. For example,
		/// AnalogSelection 3 and StyleInput 1 give a clone with 3 and 1 under the same element
		/// name. A field added to this class but not copied here would come back as Init's value in
		/// the clone.
		/// </summary>
		public override System.Object Clone()
		{
			DiscInputConfig obj = new DiscInputConfig(_elementName);
			obj.m_AnalogSelection = m_AnalogSelection;
			obj.m_StyleInput = m_StyleInput;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Maps the "AnalogSelection" attribute with the positive-integer conversion and collapsed
		/// whitespace. The XML name and the property name are the same.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("AnalogSelection", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AnalogSelection
		{
			get
			{
				return m_AnalogSelection;
			}
			set
			{
				m_AnalogSelection = value;
			}
		}

		/// <summary>
		/// Maps the "StyleInput" attribute the same way. Setting it does not affect
		/// AnalogSelection.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("StyleInput", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte StyleInput
		{
			get
			{
				return m_StyleInput;
			}
			set
			{
				m_StyleInput = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Same "DiscInputConfig" element and two byte attributes as DiscInputConfig, under a separate
	/// CLR type.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DiscInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DiscInputConfigA : NewFactoryConfigLib.XmlCommonBase
	{

		public DiscInputConfigA()
		{
			_elementName = "DiscInputConfig";
			Init();
		}

		public DiscInputConfigA(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_AnalogSelection;
		protected byte m_StyleInput;

		/// <summary>
		/// Resets both bytes and the shared static, as DiscInputConfig does.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_AnalogSelection = 0;
			m_StyleInput = 0;
		}

		/// <summary>
		/// Returns a DiscInputConfigA carrying both copied bytes and the element name.
		/// </summary>
		public override System.Object Clone()
		{
			DiscInputConfigA obj = new DiscInputConfigA(_elementName);
			obj.m_AnalogSelection = m_AnalogSelection;
			obj.m_StyleInput = m_StyleInput;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("AnalogSelection", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AnalogSelection
		{
			get
			{
				return m_AnalogSelection;
			}
			set
			{
				m_AnalogSelection = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("StyleInput", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte StyleInput
		{
			get
			{
				return m_StyleInput;
			}
			set
			{
				m_StyleInput = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// A third type bound to the "DiscInputConfig" element with the same two byte attributes.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DiscInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class DiscInputConfigB : NewFactoryConfigLib.XmlCommonBase
	{

		public DiscInputConfigB()
		{
			_elementName = "DiscInputConfig";
			Init();
		}

		public DiscInputConfigB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected byte m_AnalogSelection;
		protected byte m_StyleInput;

		/// <summary>
		/// Zeroes AnalogSelection, StyleInput and the registration indicator on construction.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_AnalogSelection = 0;
			m_StyleInput = 0;
		}

		/// <summary>
		/// Copies both fields after the constructor's Init, so the clone keeps the source's values.
		/// </summary>
		public override System.Object Clone()
		{
			DiscInputConfigB obj = new DiscInputConfigB(_elementName);
			obj.m_AnalogSelection = m_AnalogSelection;
			obj.m_StyleInput = m_StyleInput;
			return obj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitiveAttribute("AnalogSelection", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AnalogSelection
		{
			get
			{
				return m_AnalogSelection;
			}
			set
			{
				m_AnalogSelection = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("StyleInput", "", LiquidTechnologies.Runtime.Conversions.ConversionType.xstypePositiveInteger, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte StyleInput
		{
			get
			{
				return m_StyleInput;
			}
			set
			{
				m_StyleInput = value;
			}
		}

		public override String Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns this instance as its own XmlObjectBase.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
