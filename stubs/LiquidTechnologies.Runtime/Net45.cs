// Stand-in for the commercial XML data-binding runtime, written from its callers: the .Net45 flavour that
// lornerex is generated against. Its types derive from or forward to the ones in LiquidTechnologies.Runtime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using ET = LiquidTechnologies.Runtime.XmlObjectCore.XmlElementType;
using GT = LiquidTechnologies.Runtime.XmlObjectCore.XmlElementGroupType;

namespace LiquidTechnologies.Runtime.Net45
{
	public abstract class XmlObjectBase : XmlObjectCore
	{
		protected XmlObjectBase()
		{
		}

		public abstract XmlObjectBase GetBase();
	}

	public abstract class XmlGeneratedClass : XmlObjectBase
	{
		protected XmlGeneratedClass()
		{
		}
	}

	public interface XmlObjectInterface
	{
		XmlObjectBase GetBase();
	}

	/// <summary>Holds its own enum so that `using static` brings ConversionType into scope.</summary>
	public static class Conversions
	{
		public enum ConversionType
		{
			String, type_string, str, LT_STRING, stringConvert, PT_STRING, UI1, type_ui1, UnsignedShort, StringType,
			type_unsignedShort, LtStringType, UInt16, LtUnsignedByteType, r8, PT_UINT_8, uint1, UnsignedInt, ui2Type,
			LT_UNSIGNED_SHORT, ui4, UInt32, I1, type_ui4, type_i1, Byte, UnsignedByte, UInt8, UI4, LtUnsignedIntType,
			LtByteType, ui1, ui8, PT_UINT_32, PT_INT_8, ui4Type, ui1Type, type_unsignedByte, UnsignedInfinite, UShort,
			DateTimeType, UInt_16Value, uint4, int1,
		}

		public static string stringFromString(string value, WhitespaceUtils.WhitespaceRule wsRule)
		{
			return WhitespaceUtils.Apply(value, wsRule);
		}

		public static byte ui1FromString(string value, WhitespaceUtils.WhitespaceRule wsRule)
		{
			return byte.Parse(WhitespaceUtils.Apply(value, wsRule), System.Globalization.CultureInfo.InvariantCulture);
		}

		public static ushort ui2FromString(string value, WhitespaceUtils.WhitespaceRule wsRule)
		{
			return ushort.Parse(WhitespaceUtils.Apply(value, wsRule), System.Globalization.CultureInfo.InvariantCulture);
		}

		public static uint ui4FromString(string value, WhitespaceUtils.WhitespaceRule wsRule)
		{
			return uint.Parse(WhitespaceUtils.Apply(value, wsRule), System.Globalization.CultureInfo.InvariantCulture);
		}

		public static ulong ui8FromString(string value, WhitespaceUtils.WhitespaceRule wsRule)
		{
			return ulong.Parse(WhitespaceUtils.Apply(value, wsRule), System.Globalization.CultureInfo.InvariantCulture);
		}

		public static sbyte i1FromString(string value, WhitespaceUtils.WhitespaceRule wsRule)
		{
			return sbyte.Parse(WhitespaceUtils.Apply(value, wsRule), System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public static class WhitespaceUtils
	{
		// Same values as LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule: 1 preserve, 3 collapse.
		public enum WhitespaceRule
		{
			Preserve = 1, preserve = 1, PRESERVE = 1, WSR_PRESERVE = 1, LTPreserve = 1,
			Collapse = 3, collapse = 3, COLLAPSE = 3, WSR_COLLAPSE = 3, LTCollapse = 3,
		}

		public static string Collapse(string value)
		{
			return Runtime.WhitespaceUtils.Collapse(value);
		}

		public static string Preserve(string value)
		{
			return Runtime.WhitespaceUtils.Preserve(value);
		}

		internal static string Apply(string value, WhitespaceRule wsRule)
		{
			return wsRule == WhitespaceRule.Preserve ? value : Collapse(value);
		}
	}

	public enum SchemaType
	{
		Xsd,
	}

	public class SerializationContext : Runtime.SerializationContext
	{
		static readonly SerializationContext _default = new SerializationContext();

		public static new SerializationContext Default
		{
			get { return _default; }
		}

		public new SchemaType SchemaType { get; set; }
	}

	public class XmlDateTime : Runtime.XmlDateTime
	{
		public XmlDateTime(DateType type)
			: base(type)
		{
		}
	}

	public class LtException : Runtime.LtException
	{
		public LtException(string message)
			: base(message)
		{
		}
	}

	public class LtInvalidValueException : LtException
	{
		public LtInvalidValueException(string message)
			: base(message)
		{
		}
	}

	public class LtInvalidStateException : LtException
	{
		public LtInvalidStateException(string message)
			: base(message)
		{
		}
	}

	/// <summary>An unbounded integer attribute value.</summary>
	public class BigInteger
	{
		readonly System.Numerics.BigInteger _value;

		internal BigInteger(System.Numerics.BigInteger value)
		{
			_value = value;
		}

		internal static BigInteger Parse(string text)
		{
			return new BigInteger(System.Numerics.BigInteger.Parse(text, System.Globalization.CultureInfo.InvariantCulture));
		}

		public override string ToString()
		{
			return _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public class PrimitiveRestrictions
	{
	}

	public static class ClassFactoryHelper
	{
		public static string GetElementType(XmlElement xmlParent)
		{
			return XmlBinding.GetElementType(xmlParent);
		}

		public static string GetElementTypeNamespaceUri(XmlElement xmlParent)
		{
			return XmlBinding.GetElementTypeNamespaceUri(xmlParent);
		}

		public static XmlObjectBase CreateObject(Dictionary<string, Dictionary<string, Type>> nsMap, string elementName, string elementNamespace, SerializationContext context)
		{
			return XmlBinding.CreateObject(nsMap, elementName, elementNamespace) as XmlObjectBase;
		}
	}

	// ---- collections

	public abstract class XmlCollectionBase
	{
		public delegate void OnCollectionChangeEvent(object sender, EventArgs e);

		public event OnCollectionChangeEvent OnCollectionChange;

		internal void Changed()
		{
			OnCollectionChangeEvent handler = OnCollectionChange;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}

	/// <summary>Forwards to the main collection and raises OnCollectionChange on Add and on a Clear that removes items.</summary>
	public class XmlCollection<T> : XmlCollectionBase, IEnumerable<T>, IXmlCollection
		where T : XmlObjectBase, new()
	{
		readonly XmlTemplatedCollectionBase<T> _items;

		public XmlCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
		{
			_items = new XmlTemplatedCollectionBase<T>(elementName, targetNamespace, minOccurs, maxOccurs, isPseudoElement);
		}

		public void Add(T item)
		{
			_items.Add(item);
			Changed();
		}

		public void Clear()
		{
			if (_items.Count == 0)
				return;
			_items.Clear();
			Changed();
		}

		public int Count
		{
			get { return _items.Count; }
		}

		public T this[int index]
		{
			get { return _items[index]; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		string IXmlCollection.ElementName { get { return ((IXmlCollection)_items).ElementName; } }
		bool IXmlCollection.IsPseudoElement { get { return ((IXmlCollection)_items).IsPseudoElement; } }
		Type IXmlCollection.ItemType { get { return typeof(T); } }
		IEnumerable IXmlCollection.Items { get { return _items; } }
		object IXmlCollection.Last { get { return ((IXmlCollection)_items).Last; } }
		void IXmlCollection.AddItem(object item) { Add((T)item); }
	}

	// The generated wrappers of these three are never instantiated.
	public class XmlAbstractCollection<T> : XmlCollectionBase
	{
		public XmlAbstractCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type classFactoryType, string createObjectMethod)
		{
		}
	}

	public class XmlEnumCollection<T> : XmlCollectionBase
	{
		public XmlEnumCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, Type enumClass, string fromStringMethod, string toStringMethod)
		{
		}
	}

	public class XmlTypeCollection<T> : XmlCollectionBase
	{
		public XmlTypeCollection(string elementName, string targetNamespace, Conversions.ConversionType dataType, int minOccurs, int maxOccurs, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, PrimitiveRestrictions primValues)
		{
		}
	}

	// ---- attributes

	[AttributeUsage(AttributeTargets.Class)]
	public class XmlObjectInfoAttribute : Runtime.XmlObjectInfoAttribute
	{
		public XmlObjectInfoAttribute(GT groupType, ET elementType, string elementName, string elementNamespace, bool b1, bool b2, bool b3)
			: base(groupType, elementType, elementName, elementNamespace, b1, b2, b3)
		{
		}

		public XmlObjectInfoAttribute(GT groupType, ET elementType, string elementName, string elementNamespace, bool b1)
			: base(groupType, elementType, elementName, elementNamespace, b1, false, false)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class AttributeInfoPrimitiveAttribute : XmlMemberInfoAttribute
	{
		public AttributeInfoPrimitiveAttribute(string name, string ns, bool optional, Conversions.ConversionType type, string format, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15, string dflt)
			: base(Kinds.Attribute, name, ns)
		{
			Optional = optional;
			SetValue(false, (int)wsRule, pattern, minIncl, maxIncl, minExcl, maxExcl, dflt);
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, Conversions.ConversionType type, string format, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15, string dflt)
			: this(name, ns, false, type, format, wsRule, pattern, p7, p8, minIncl, maxIncl, minExcl, maxExcl, p13, p14, p15, dflt)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, Conversions.ConversionType type, string format, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15)
			: this(name, ns, false, type, format, wsRule, pattern, p7, p8, minIncl, maxIncl, minExcl, maxExcl, p13, p14, p15, null)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, bool optional, Conversions.ConversionType type, string format, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15)
			: this(name, ns, optional, type, format, wsRule, pattern, p7, p8, minIncl, maxIncl, minExcl, maxExcl, p13, p14, p15, null)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, bool optional, Conversions.ConversionType type, WhitespaceUtils.WhitespaceRule wsRule)
			: this(name, ns, optional, type, null, wsRule, "", -1, -1, "", "", "", "", -1, -1, -1, null)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, Conversions.ConversionType type, WhitespaceUtils.WhitespaceRule wsRule, string pattern)
			: this(name, ns, false, type, null, wsRule, pattern, -1, -1, "", "", "", "", -1, -1, -1, null)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, bool optional, Conversions.ConversionType type, WhitespaceUtils.WhitespaceRule wsRule, string pattern)
			: this(name, ns, optional, type, null, wsRule, pattern, -1, -1, "", "", "", "", -1, -1, -1, null)
		{
		}

		public AttributeInfoPrimitiveAttribute(string name, string ns, Conversions.ConversionType type, WhitespaceUtils.WhitespaceRule wsRule)
			: this(name, ns, false, type, null, wsRule, "", -1, -1, "", "", "", "", -1, -1, -1, null)
		{
		}
	}

	/// <summary>An attribute whose enum value is converted by the named static methods of enumClass.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class AttributeInfoEnumAttribute : XmlMemberInfoAttribute
	{
		public AttributeInfoEnumAttribute(string name, string ns, bool optional, Type enumClass, string fromStringMethod, string toStringMethod, string dflt)
			: base(Kinds.Attribute, name, ns)
		{
			Optional = optional;
			Collapse = true;
			EnumClass = enumClass;
			FromStringMethod = fromStringMethod;
			ToStringMethod = toStringMethod;
			Default = dflt;
		}

		public AttributeInfoEnumAttribute(string name, string ns, bool optional, Type enumClass, string fromStringMethod, string toStringMethod)
			: this(name, ns, optional, enumClass, fromStringMethod, toStringMethod, null)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqClsMndAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoSeqClsMndAttribute(string elementName, string ns, ET elementType, Type cls, bool flag)
			: base(Kinds.Element, elementName, ns)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqClsOptAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoSeqClsOptAttribute(string elementName, string ns, ET elementType, Type cls)
			: base(Kinds.Element, elementName, ns)
		{
			Optional = true;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqClsColAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoSeqClsColAttribute(string elementName, string ns, ET elementType)
			: base(Kinds.Collection, elementName, ns)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoChoiceClsOptAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoChoiceClsOptAttribute(string elementName, string ns, ET elementType, Type cls)
			: base(Kinds.Element, elementName, ns)
		{
			Optional = true;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoChoiceClsColAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoChoiceClsColAttribute(string elementName, string ns, ET elementType)
			: base(Kinds.Collection, elementName, ns)
		{
		}
	}

	/// <summary>A child whose property type is an interface; the class factory method builds it from the element.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoChoiceAbsClsOptAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoChoiceAbsClsOptAttribute(string elementName, string ns, ET elementType, Type classFactory, string createMethod)
			: base(Kinds.Element, elementName, ns)
		{
			Optional = true;
			FactoryType = classFactory;
			FactoryMethod = createMethod;
		}
	}

	/// <summary>An optional child element holding only a value.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ElementInfoSeqPrimOptAttribute : XmlMemberInfoAttribute
	{
		public ElementInfoSeqPrimOptAttribute(string elementName, string ns, bool b, string s, Conversions.ConversionType type, string format, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15)
			: base(Kinds.PrimitiveElement, elementName, ns)
		{
			Optional = true;
			SetValue(false, (int)wsRule, pattern, minIncl, maxIncl, minExcl, maxExcl, null);
		}
	}

	/// <summary>The element's own text.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PrimitiveValueInfoAttribute : XmlMemberInfoAttribute
	{
		public PrimitiveValueInfoAttribute(Conversions.ConversionType type, string format, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long p7, long p8, string minIncl, string maxIncl, string minExcl, string maxExcl, long p13, long p14, long p15)
			: base(Kinds.Text, "", "")
		{
			SetValue(false, (int)wsRule, pattern, minIncl, maxIncl, minExcl, maxExcl, null);
		}

		public PrimitiveValueInfoAttribute(Conversions.ConversionType type, WhitespaceUtils.WhitespaceRule wsRule)
			: this(type, null, wsRule, "", -1, -1, "", "", "", "", -1, -1, -1)
		{
		}
	}
}
