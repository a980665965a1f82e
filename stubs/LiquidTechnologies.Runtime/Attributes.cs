// Stand-in for the commercial XML data-binding runtime, written from its callers: the attributes the generated
// classes carry. Only the constructor forms the generated code uses exist; the integer arguments the code passes
// as -1 (and the order numbers) are not kept, because members are read and written in declaration order.
using System;
using CT = LiquidTechnologies.Runtime.Conversions.ConversionType;
using WR = LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule;
using ET = LiquidTechnologies.Runtime.XmlObjectCore.XmlElementType;
using GT = LiquidTechnologies.Runtime.XmlObjectCore.XmlElementGroupType;

namespace LiquidTechnologies.Runtime
{
	[AttributeUsage(AttributeTargets.Class)]
	public class XmlObjectInfoAttribute : Attribute
	{
		internal readonly GT GroupType;
		internal readonly string ElementName;
		internal readonly string Namespace;

		public XmlObjectInfoAttribute(GT groupType, ET elementType, string elementName, string elementNamespace, bool b1, bool b2, bool b3)
		{
			GroupType = groupType;
			ElementName = elementName;
			Namespace = elementNamespace;
		}

		public XmlObjectInfoAttribute(GT groupType, ET elementType, string elementName, string elementNamespace, bool b1, bool b2, bool b3, string[] names)
			: this(groupType, elementType, elementName, elementNamespace, b1, b2, b3)
		{
		}
	}

	/// <summary>What every member attribute tells the reader and writer.</summary>
	public abstract class XmlMemberInfoAttribute : Attribute
	{
		internal enum Kinds { Attribute, Element, Collection, PrimitiveElement, Text }

		internal readonly Kinds Kind;
		internal readonly string Name;
		internal readonly string Namespace;
		internal bool Optional;
		internal Type FactoryType;
		internal string FactoryMethod;
		internal bool Hex;
		internal bool Collapse;
		internal string Pattern = "", MinIncl = "", MaxIncl = "", MinExcl = "", MaxExcl = "";
		internal string Default;
		internal Type EnumClass;
		internal string FromStringMethod, ToStringMethod;

		internal XmlMemberInfoAttribute(Kinds kind, string name, string ns)
		{
			Kind = kind;
			Name = name;
			Namespace = ns ?? "";
		}

		internal void SetValue(bool hex, int wsRule, string pattern, string minIncl, string maxIncl, string minExcl, string maxExcl, string dflt)
		{
			Hex = hex;
			Collapse = wsRule != (int)WR.Preserve;
			Pattern = pattern ?? "";
			MinIncl = minIncl ?? "";
			MaxIncl = maxIncl ?? "";
			MinExcl = minExcl ?? "";
			MaxExcl = maxExcl ?? "";
			Default = dflt;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class AttributeInfoPrimitiveAttribute : XmlMemberInfoAttribute
	{
		public AttributeInfoPrimitiveAttribute(string name, string ns, bool optional, CT type, string format, WR wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15, string dflt)
			: base(Kinds.Attribute, name, ns)
		{
			Optional = optional;
			SetValue(type == CT.HexByte, (int)wsRule, pattern, minIncl, maxIncl, minExcl, maxExcl, dflt);
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, CT type, string format, WR wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15, string dflt)
			: this(name, ns, false, type, format, wsRule, pattern, p7, p8, minIncl, maxIncl, minExcl, maxExcl, p13, p14, p15, dflt)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, CT type, string format, WR wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15)
			: this(name, ns, false, type, format, wsRule, pattern, p7, p8, minIncl, maxIncl, minExcl, maxExcl, p13, p14, p15, null)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, bool optional, CT type, string format, WR wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15)
			: this(name, ns, optional, type, format, wsRule, pattern, p7, p8, minIncl, maxIncl, minExcl, maxExcl, p13, p14, p15, null)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, CT type, string format, WR wsRule)
			: this(name, ns, false, type, format, wsRule, "", -1, -1, "", "", "", "", -1, -1, -1, null)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqClsMndAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoSeqClsMndAttribute(string elementName, string ns, ET elementType, Type cls, bool flag, long order)
			: base(Kinds.Element, elementName, ns)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoAllClsMndAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoAllClsMndAttribute(string elementName, string ns, ET elementType, Type cls, bool flag, long order)
			: base(Kinds.Element, elementName, ns)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqClsOptAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoSeqClsOptAttribute(string elementName, string ns, ET elementType, Type cls, long order)
			: base(Kinds.Element, elementName, ns)
		{
			Optional = true;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqClsColAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoSeqClsColAttribute(string elementName, string ns, ET elementType, long order)
			: base(Kinds.Collection, elementName, ns)
		{
		}
	}
}
