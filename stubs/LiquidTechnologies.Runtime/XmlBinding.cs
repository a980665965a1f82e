// Stand-in for the commercial XML data-binding runtime, written from its callers: the one reader and the one
// writer. Both walk the properties of the generated classes that carry member attributes, in declaration order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using Kinds = LiquidTechnologies.Runtime.XmlMemberInfoAttribute.Kinds;

namespace LiquidTechnologies.Runtime
{
	internal static class XmlBinding
	{
		const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

		sealed class Member
		{
			public PropertyInfo Property;
			public XmlMemberInfoAttribute Info;

			// A group with no namespace of its own has no element: its members sit directly in the parent.
			public bool IsInlineGroup
			{
				get { return Info.Kind == Kinds.Element && Info.Namespace.Length == 0; }
			}
		}

		static readonly Dictionary<Type, List<Member>> _members = new Dictionary<Type, List<Member>>();

		static List<Member> Members(Type type)
		{
			lock (_members)
			{
				List<Member> list;
				if (_members.TryGetValue(type, out list))
					return list;
				list = new List<Member>();
				if (type.BaseType != null && typeof(XmlObjectCore).IsAssignableFrom(type.BaseType))
					list.AddRange(Members(type.BaseType));
				foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(p => p.MetadataToken))
				{
					XmlMemberInfoAttribute info = (XmlMemberInfoAttribute)Attribute.GetCustomAttribute(property, typeof(XmlMemberInfoAttribute), true);
					if (info != null)
						list.Add(new Member { Property = property, Info = info });
				}
				_members.Add(type, list);
				return list;
			}
		}

		static XmlObjectInfoAttribute ObjectInfo(Type type)
		{
			return (XmlObjectInfoAttribute)Attribute.GetCustomAttribute(type, typeof(XmlObjectInfoAttribute), true);
		}

		// ---------------------------------------------------------------- writing

		internal static void Write(XmlWriter writer, XmlObjectCore root, SerializationContext context)
		{
			writer.WriteStartElement(root.ElementName, root.Namespace);
			if (context != null)
				foreach (KeyValuePair<string, string> alias in context.NamespaceAliases)
					writer.WriteAttributeString("xmlns", alias.Key, null, alias.Value);
			WriteBody(writer, root);
			writer.WriteEndElement();
		}

		static void WriteElement(XmlWriter writer, XmlObjectCore obj, string name, string ns, bool typed)
		{
			writer.WriteStartElement(name, ns);
			if (typed)
				WriteType(writer, obj);
			WriteBody(writer, obj);
			writer.WriteEndElement();
		}

		// xsi:type names the class of a child whose property type is an interface, for the class factory.
		static void WriteType(XmlWriter writer, XmlObjectCore obj)
		{
			XmlObjectInfoAttribute info = ObjectInfo(obj.GetType());
			string name = info != null ? info.ElementName : obj.GetType().Name;
			string ns = info != null ? info.Namespace : "";
			string prefix = writer.LookupPrefix(ns);
			if (prefix == null)
			{
				prefix = "t";
				writer.WriteAttributeString("xmlns", prefix, null, ns);
			}
			writer.WriteAttributeString(writer.LookupPrefix(XsiNamespace) ?? "xsi", "type", XsiNamespace, prefix.Length == 0 ? name : prefix + ":" + name);
		}

		static void WriteBody(XmlWriter writer, XmlObjectCore obj)
		{
			foreach (Member member in Members(obj.GetType()))
			{
				if (member.Info.Kind != Kinds.Attribute)
					continue;
				object value = member.Property.GetValue(obj, null);
				if (value != null)
					writer.WriteAttributeString(member.Info.Name, member.Info.Namespace, Format(value, member.Info));
			}
			WriteContent(writer, obj);
		}

		static void WriteContent(XmlWriter writer, XmlObjectCore obj)
		{
			foreach (Member member in Members(obj.GetType()))
			{
				XmlMemberInfoAttribute info = member.Info;
				object value = member.Property.GetValue(obj, null);
				switch (info.Kind)
				{
					case Kinds.Text:
						if (value != null && Format(value, info).Length != 0)
							writer.WriteString(Format(value, info));
						break;
					case Kinds.PrimitiveElement:
						if (value != null)
							writer.WriteElementString(info.Name, info.Namespace, Format(value, info));
						break;
					case Kinds.Element:
						XmlObjectCore child = value as XmlObjectCore;
						if (child == null)
						{
							if (!info.Optional)
								throw new LtException("The mandatory element " + info.Name + " of " + obj.ElementName + " is not set.");
						}
						else if (member.IsInlineGroup)
							WriteContent(writer, child);
						else
							WriteElement(writer, child, string.IsNullOrEmpty(child.ElementName) ? info.Name : child.ElementName, info.Namespace, IsAbstract(member.Property.PropertyType));
						break;
					case Kinds.Collection:
						IXmlCollection collection = value as IXmlCollection;
						if (collection == null)
							break;
						foreach (XmlObjectCore item in collection.Items)
						{
							if (collection.IsPseudoElement)
								WriteContent(writer, item);
							else
								WriteElement(writer, item, collection.ElementName, info.Namespace, IsAbstract(collection.ItemType));
						}
						break;
				}
			}
		}

		static bool IsAbstract(Type type)
		{
			return type.IsInterface || type.IsAbstract;
		}

		static string Format(object value, XmlMemberInfoAttribute info)
		{
			if (info.EnumClass != null)
				return (string)info.EnumClass.GetMethod(info.ToStringMethod).Invoke(null, new object[] { value });
			if (value is bool)
				return (bool)value ? "true" : "false";
			if (info.Hex && value is IFormattable)
				return ((IFormattable)value).ToString(value is byte ? "X2" : "X", CultureInfo.InvariantCulture);
			if (value is double || value is float)
				return ((IFormattable)value).ToString("R", CultureInfo.InvariantCulture);
			if (value is IFormattable)
				return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
			return value.ToString();
		}

		// ---------------------------------------------------------------- reading

		/// <summary>Reads the root element only; whatever follows its end (a checksum line) is not read.</summary>
		internal static XmlDocument Load(TextReader reader)
		{
			using (XmlReader xmlReader = XmlReader.Create(reader))
				return Load(xmlReader);
		}

		internal static XmlDocument Load(Stream stream)
		{
			using (XmlReader xmlReader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false }))
				return Load(xmlReader);
		}

		static XmlDocument Load(XmlReader reader)
		{
			XmlDocument document = new XmlDocument();
			reader.MoveToContent();
			using (XmlReader root = reader.ReadSubtree())
				document.Load(root);
			return document;
		}

		internal static void Read(XmlObjectCore obj, XmlElement element, SerializationContext context)
		{
			obj.Reset();
			foreach (Member member in Members(obj.GetType()))
			{
				XmlMemberInfoAttribute info = member.Info;
				if (info.Kind == Kinds.Attribute)
				{
					XmlAttribute attribute = FindAttribute(element, info.Name);
					if (attribute != null)
						Set(obj, member, Parse(attribute.Value, member.Property.PropertyType, info));
					else if (!string.IsNullOrEmpty(info.Default))
						Set(obj, member, Parse(info.Default, member.Property.PropertyType, info));
				}
				else if (info.Kind == Kinds.Text)
				{
					string text = string.Concat(element.ChildNodes.OfType<XmlNode>().Where(n => n is XmlText || n is XmlCDataSection || n is XmlWhitespace || n is XmlSignificantWhitespace).Select(n => n.Value));
					Set(obj, member, Parse(text, member.Property.PropertyType, info));
				}
			}
			HashSet<object> filled = new HashSet<object>();
			foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>())
				Feed(obj, child, context, filled);
		}

		static XmlAttribute FindAttribute(XmlElement element, string name)
		{
			foreach (XmlAttribute attribute in element.Attributes)
				if (attribute.LocalName == name && attribute.NamespaceURI != XsiNamespace && attribute.Prefix != "xmlns")
					return attribute;
			return null;
		}

		/// <summary>
		/// Puts one child element into obj: into the member with its name (children are matched by local name, in any
		/// order), or else into an inline group. Returns false when obj has no free place for it. A choice takes
		/// elements for one member only; a single member takes one element.
		/// </summary>
		static bool Feed(XmlObjectCore obj, XmlElement element, SerializationContext context, HashSet<object> filled)
		{
			List<Member> members = Members(obj.GetType());
			XmlObjectInfoAttribute objectInfo = ObjectInfo(obj.GetType());
			Member selected = (objectInfo != null && objectInfo.GroupType == XmlObjectCore.XmlElementGroupType.Choice) ? Selected(obj, members) : null;
			string name = element.LocalName;
			foreach (Member member in members)
			{
				XmlMemberInfoAttribute info = member.Info;
				if (member.IsInlineGroup || (selected != null && selected != member))
					continue;
				if ((info.Kind == Kinds.Element || info.Kind == Kinds.PrimitiveElement) && info.Name == name)
				{
					Tuple<object, Member> key = Tuple.Create((object)obj, member);
					if (filled.Contains(key))
						return false;
					object value;
					if (info.Kind == Kinds.PrimitiveElement)
						value = Parse(element.InnerText, member.Property.PropertyType, info);
					else if ((value = Create(member, element, context)) == null)
						return false;
					Set(obj, member, value);
					filled.Add(key);
					return true;
				}
				if (info.Kind == Kinds.Collection)
				{
					IXmlCollection collection = member.Property.GetValue(obj, null) as IXmlCollection;
					if (collection != null && !collection.IsPseudoElement && collection.ElementName == name)
					{
						XmlObjectCore item = New(collection.ItemType, name);
						Read(item, element, context);
						collection.AddItem(item);
						return true;
					}
				}
			}
			foreach (Member member in members)
			{
				if (selected != null && selected != member)
					continue;
				if (member.IsInlineGroup)
				{
					XmlObjectCore group = member.Property.GetValue(obj, null) as XmlObjectCore;
					if (group != null && Feed(group, element, context, filled))
						return true;
					if (group == null && !IsAbstract(member.Property.PropertyType))
					{
						group = New(member.Property.PropertyType, member.Info.Name);
						if (Feed(group, element, context, filled))
						{
							Set(obj, member, group);
							return true;
						}
					}
				}
				else if (member.Info.Kind == Kinds.Collection)
				{
					IXmlCollection collection = member.Property.GetValue(obj, null) as IXmlCollection;
					if (collection == null || !collection.IsPseudoElement)
						continue;
					XmlObjectCore last = collection.Last as XmlObjectCore;
					if (last != null && Feed(last, element, context, filled))
						return true;
					XmlObjectCore item = New(collection.ItemType, collection.ElementName);
					if (Feed(item, element, context, filled))
					{
						collection.AddItem(item);
						return true;
					}
				}
			}
			return false;
		}

		// The member of a choice that already holds something, or null.
		static Member Selected(XmlObjectCore obj, List<Member> members)
		{
			foreach (Member member in members)
			{
				object value = member.Info.Kind == Kinds.Attribute || member.Info.Kind == Kinds.Text ? null : member.Property.GetValue(obj, null);
				IXmlCollection collection = value as IXmlCollection;
				if (collection != null ? collection.Last != null : value != null)
					return member;
			}
			return null;
		}

		// The class comes from the property's type (many classes share one element name), or from the class
		// factory method when the property type is an interface.
		static XmlObjectCore Create(Member member, XmlElement element, SerializationContext context)
		{
			XmlObjectCore child;
			if (member.Info.FactoryType != null)
			{
				MethodInfo method = member.Info.FactoryType.GetMethod(member.Info.FactoryMethod);
				object argument = method.GetParameters()[1].ParameterType.IsInstanceOfType(context) ? context : null;
				child = method.Invoke(null, new object[] { element, argument }) as XmlObjectCore;
				if (child == null)
					return null;
				child.ElementName = element.LocalName;
			}
			else if (IsAbstract(member.Property.PropertyType))
				return null;
			else
				child = New(member.Property.PropertyType, element.LocalName);
			Read(child, element, context);
			return child;
		}

		static XmlObjectCore New(Type type, string elementName)
		{
			XmlObjectCore obj = (XmlObjectCore)Activator.CreateInstance(type);
			obj.ElementName = elementName;
			return obj;
		}

		static void Set(XmlObjectCore obj, Member member, object value)
		{
			if (member.Property.CanWrite)
				member.Property.SetValue(obj, value, null);
		}

		static object Parse(string text, Type type, XmlMemberInfoAttribute info)
		{
			if (info.Collapse)
				text = WhitespaceUtils.Collapse(text);
			if (info.EnumClass != null)
				return info.EnumClass.GetMethod(info.FromStringMethod).Invoke(null, new object[] { text });
			Type valueType = Nullable.GetUnderlyingType(type) ?? type;
			if (valueType == typeof(string))
				return text;
			if (valueType == typeof(bool))
			{
				text = text.Trim();
				if (text == "true" || text == "1")
					return true;
				if (text == "false" || text == "0")
					return false;
				throw new LtException("'" + text + "' is not a boolean.");
			}
			if (typeof(XmlDateTime).IsAssignableFrom(valueType))
			{
				XmlDateTime dateTime = (XmlDateTime)Activator.CreateInstance(valueType, XmlDateTime.DateType.Standard);
				dateTime.Parse(text.Trim());
				return dateTime;
			}
			if (valueType == typeof(Net45.BigInteger))
				return Net45.BigInteger.Parse(text.Trim());
			if (valueType.IsEnum)
				return Enum.Parse(valueType, text.Trim());
			if (info.Hex)
				return Convert.ChangeType(ulong.Parse(text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture), valueType, CultureInfo.InvariantCulture);
			return Convert.ChangeType(text.Trim(), valueType, CultureInfo.InvariantCulture);
		}

		// ---------------------------------------------------------------- facets

		internal static void CheckFacets(XmlObjectCore obj, int attributeIndex, object value)
		{
			if (value == null)
				return;
			XmlMemberInfoAttribute info = Members(obj.GetType()).Where(m => m.Info.Kind == Kinds.Attribute).ElementAt(attributeIndex).Info;
			string text = Format(value, info);
			if (info.Pattern.Length != 0 && !Regex.IsMatch(text, "^(?:" + info.Pattern + ")$"))
				throw new LtException("'" + text + "' does not match the pattern of " + info.Name + ".");
			if ((info.MinIncl.Length != 0 && Compare(text, info.MinIncl) < 0) || (info.MaxIncl.Length != 0 && Compare(text, info.MaxIncl) > 0)
				|| (info.MinExcl.Length != 0 && Compare(text, info.MinExcl) <= 0) || (info.MaxExcl.Length != 0 && Compare(text, info.MaxExcl) >= 0))
				throw new LtException("'" + text + "' is out of the range of " + info.Name + ".");
		}

		// Numbers compare as numbers; anything else (dateTime of fixed width) as text.
		static int Compare(string value, string limit)
		{
			decimal a, b;
			if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out a) && decimal.TryParse(limit, NumberStyles.Float, CultureInfo.InvariantCulture, out b))
				return a.CompareTo(b);
			return string.CompareOrdinal(value, limit);
		}

		// ---------------------------------------------------------------- class factory support

		internal static string GetElementType(XmlElement element)
		{
			string type = element.GetAttribute("type", XsiNamespace);
			int colon = type.IndexOf(':');
			return colon < 0 ? type : type.Substring(colon + 1);
		}

		internal static string GetElementTypeNamespaceUri(XmlElement element)
		{
			string type = element.GetAttribute("type", XsiNamespace);
			int colon = type.IndexOf(':');
			return element.GetNamespaceOfPrefix(colon < 0 ? "" : type.Substring(0, colon));
		}

		/// <summary>Looks the name up under its namespace, else under any namespace of the map; null if absent.</summary>
		internal static XmlObjectCore CreateObject(Dictionary<string, Dictionary<string, Type>> nsMap, string name, string ns)
		{
			Dictionary<string, Type> map;
			Type type = null;
			if (!(ns != null && nsMap.TryGetValue(ns, out map) && map.TryGetValue(name, out type)))
				type = nsMap.Values.Where(m => m.ContainsKey(name)).Select(m => m[name]).FirstOrDefault();
			return type == null ? null : (XmlObjectCore)Activator.CreateInstance(type);
		}
	}
}
