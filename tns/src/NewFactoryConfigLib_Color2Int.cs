/*
 * Defines nineteen XML-bound classes, Color2IntB through Color2IntT, which are identical apart
 * from their type names. Each holds one unsigned byte and maps it to an attribute called value on
 * an element named Color2Int in the config namespace. The attributes on each class and on its
 * Value property describe that layout to the runtime base class XmlCommonBase, while the class
 * itself supplies the element name, the namespace strings, Init and Clone. Construction always
 * stores the element name first and then calls Init, which zeroes the Registration indicator and
 * the stored byte. Clone builds a fresh instance under the same element name and copies the byte
 * across.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
	/// <summary>
	/// Declares the type as a sequence-group element named Color2Int in the same namespace that
	/// Namespace and TargetNamespace return. Changing one of these three strings without the others
	/// would leave the declared element and the reported namespace out of step.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntB : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntB() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Lets the same type be bound to an element other than Color2Int. The name is stored
		/// before Init runs, and Clone uses this constructor so that copies keep the name.
		/// </summary>
		public Color2IntB(string elementName) { _elementName = elementName; Init(); }

		/// <summary>
		/// Both constructors call this, so every new object starts from the same defaults. Because
		/// the byte starts at 0, a Value that was never set reads and serializes as 0.
		/// </summary>
		protected override void Init()
		{
			// Sets the Registration indicator to zero each time an instance is constructed, and
			// does so before the value itself is reset.
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		/// <summary>
		/// Creates the copy through the named constructor, which runs Init and zeroes the byte, and
		/// only then copies m_Value. For example, a source holding 200 under element "Tint" yields
		/// a copy holding 200 under "Tint". The result is typed object, so callers cast it back to
		/// Color2IntB.
		/// </summary>
		public override object Clone()
		{
			Color2IntB obj =  new Color2IntB(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		/// <summary>
		/// Binds Value to an XML attribute called value, converted as an unsigned byte with
		/// whitespace collapsed, so a text value of " 42 " is read as 42.
		/// </summary>
		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// The incoming value is already a Byte, so the cast leaves it as it is, and any value
			// from 0 to 255 is stored unchanged.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		/// <summary>
		/// Returns the object itself, so base-class operations act directly on this instance.
		/// </summary>
		public override XmlObjectBase GetBase() {return this;}
	}
	
	/// <summary>
	/// Declares the same element name and namespace as Color2IntB, so both types describe identical
	/// XML and differ only in their type.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntC : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntC() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Stores the given name as passed, with no check in this constructor, and then applies the
		/// defaults through Init.
		/// </summary>
		public Color2IntC(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		/// <summary>
		/// Produces an independent Color2IntC. Because the copied field is a byte, a later change
		/// to either object's Value does not show in the other.
		/// </summary>
		public override object Clone()
		{
			Color2IntC obj =  new Color2IntC(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// The byte type limits the attribute to 0 through 255, and no further range check is
			// made here.
			set { m_Value = (Byte) value; }
		}

		/// <summary>
		/// Must return the same string as TargetNamespace and the namespace in the class attribute,
		/// as it does for every class here.
		/// </summary>
		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	/// <summary>
	/// Declares this class as another binding of the Color2Int element, with the same namespace and
	/// flags as the classes above it.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntD : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntD() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Uses the supplied name instead of Color2Int, for instance when this byte appears in a
		/// parent under a different element name.
		/// </summary>
		public Color2IntD(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Because the named constructor zeroes the byte, the copy below is needed. Without it,
			// every clone would read 0 whatever the source held.
			Color2IntD obj =  new Color2IntD(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Writes straight to the backing field, so setting Value never touches the
			// Registration indicator or the element name.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntE : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntE() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Assigns the element name before Init, since Init does not set it. An object from this
		/// constructor keeps the supplied name for its whole life unless base code changes it.
		/// </summary>
		public Color2IntE(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			// Runs on every construction, including the one inside Clone, so cloning also sets the
			// Registration indicator to zero.
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Copies only the byte. The element name reaches the copy through the constructor
			// argument rather than by a separate assignment.
			Color2IntE obj =  new Color2IntE(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntF : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntF() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Default construction would name the element Color2Int, and this overload replaces that
		/// name with the caller's choice.
		/// </summary>
		public Color2IntF(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			// Sets the byte to zero, the same default that every class in this file uses.
			m_Value = 0;
		}

		public override object Clone()
		{
			Color2IntF obj =  new Color2IntF(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		/// <summary>
		/// Returns the same string as Namespace below, so either property reports one namespace for
		/// this type.
		/// </summary>
		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntG : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntG() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Stores the name first and then calls Init, keeping the same order as the parameterless
		/// constructor.
		/// </summary>
		public Color2IntG(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Rebuilds the object from its two pieces of state, the element name and the byte,
			// under the Color2IntG type.
			Color2IntG obj =  new Color2IntG(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Values from 0 to 255 are kept exactly, so a stored 255 reads back as 255.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntH : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntH() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Lets a caller choose the element name for this binding instead of the Color2Int default.
		/// </summary>
		public Color2IntH(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			// Init is reached only from the two constructors, so this reset happens once per
			// object, when it is created.
			m_Value = 0;
		}

		public override object Clone()
		{
			Color2IntH obj =  new Color2IntH(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		/// <summary>
		/// Maps the property to the value attribute as an unsigned byte, so the text form is a
		/// decimal number from 0 to 255.
		/// </summary>
		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntI : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntI() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Sets the element name as given, then applies the defaults through Init.
		/// </summary>
		public Color2IntI(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// The copy has the same runtime type as the source, so a cast to Color2IntI on the
			// returned object succeeds.
			Color2IntI obj =  new Color2IntI(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Stores the byte directly, with no conversion or notification.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntJ : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntJ() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Overload for binding this type under a caller-chosen element name.
		/// </summary>
		public Color2IntJ(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Builds the clone under the source's element name and then copies the byte, so the
			// zero set by Init is overwritten.
			Color2IntJ obj =  new Color2IntJ(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		/// <summary>
		/// Hands the base class this same object, so the base works on the instance itself.
		/// </summary>
		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntK : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntK() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Takes the element name from the caller. Init runs afterwards and leaves that name
		/// untouched.
		/// </summary>
		public Color2IntK(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			// Sets the Registration indicator to zero for each new Color2IntK, including clones.
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			Color2IntK obj =  new Color2IntK(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		/// <summary>
		/// Collapses surrounding whitespace before the text is converted to a byte, and then stores
		/// the result in m_Value.
		/// </summary>
		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntL : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntL() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// The supplied name replaces the default Color2Int for this instance and for any copy made
		/// by Clone.
		/// </summary>
		public Color2IntL(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// A source at 0 gives a clone at 0, and a source at 17 gives a clone at 17, because
			// the copy always follows Init's reset.
			Color2IntL obj =  new Color2IntL(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Holds one byte, so the attribute can carry at most 256 distinct values.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntM : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntM() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Same two-step construction as the other classes: the element name comes first, then
		/// Init.
		/// </summary>
		public Color2IntM(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			// Starts the byte at zero, so a freshly built Color2IntM represents the value 0.
			m_Value = 0;
		}

		public override object Clone()
		{
			Color2IntM obj =  new Color2IntM(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Replaces the stored byte outright. No other field depends on it, so no further
			// update is needed.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntN : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntN() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Stores the caller's element name, which Clone later passes on to the copy.
		/// </summary>
		public Color2IntN(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// The new object comes from the named constructor, so it receives the same element
			// name as this one.
			Color2IntN obj =  new Color2IntN(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		/// <summary>
		/// Reports the namespace that the class attribute also names, keeping the two in step.
		/// </summary>
		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntO : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntO() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Lets the type stand for an element whose name differs from Color2Int.
		/// </summary>
		public Color2IntO(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Duplicates the byte and the element name. Any other state held by the base class is
			// not copied by this method.
			Color2IntO obj =  new Color2IntO(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		/// <summary>
		/// Describes the only XML attribute on this element: value, an unsigned byte with
		/// whitespace collapsed.
		/// </summary>
		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntP : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntP() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// The element name is fixed at construction, and Init does not overwrite it.
		/// </summary>
		public Color2IntP(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			// Zeroes the byte after the Registration indicator, matching the order used in every
			// class in this file.
			m_Value = 0;
		}

		public override object Clone()
		{
			Color2IntP obj =  new Color2IntP(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Because Value is a Byte, a caller passing a wider number must convert it first, and
			// that conversion decides how values above 255 are handled.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntQ : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntQ() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Applies the caller's element name and then the defaults from Init.
		/// </summary>
		public Color2IntQ(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Returns a new Color2IntQ carrying the same element name and byte as this one.
			Color2IntQ obj =  new Color2IntQ(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		/// <summary>
		/// Exposes this object to the base class without wrapping it.
		/// </summary>
		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntR : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntR() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// The named overload of the constructor, used by Clone to carry the element name over.
		/// </summary>
		public Color2IntR(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Without the assignment below, the clone would keep the zero that Init set.
			Color2IntR obj =  new Color2IntR(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Any byte value is accepted, from 0 up to 255.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntS : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntS() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Stores the element name and then calls Init, which resets the Registration indicator and
		/// the byte.
		/// </summary>
		public Color2IntS(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Makes a separate Color2IntS, so later edits to one object's Value leave the other
			// unchanged.
			Color2IntS obj =  new Color2IntS(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		/// <summary>
		/// Same string as TargetNamespace. If the namespace changes, this property, TargetNamespace
		/// and the class attribute must all be updated together.
		/// </summary>
		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color2IntT : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2IntT() { _elementName = "Color2Int"; Init(); }

		/// <summary>
		/// Last of the nineteen identical bindings; this overload takes the element name from the
		/// caller.
		/// </summary>
		public Color2IntT(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Builds the clone with the source's element name, then copies the byte. For a source
			// holding 9, the clone also holds 9.
			Color2IntT obj =  new Color2IntT(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			// Writes the byte straight into m_Value, which Clone copies and Init resets.
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

		/// <summary>
		/// Returns this instance, as every class in this file does.
		/// </summary>
		public override XmlObjectBase GetBase() {return this;}
	}
}
