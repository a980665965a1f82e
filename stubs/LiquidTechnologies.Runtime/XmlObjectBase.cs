// Stand-in for the commercial XML data-binding runtime, written from its callers (the generated classes of
// tns and lornerex and the view models of 008). Reads and writes the XML that the generated attributes
// describe; see XmlBinding.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace LiquidTechnologies.Runtime
{
	/// <summary>
	/// The part both flavours share (this namespace and .Net45): element name, the helpers the generated
	/// setters call, and file I/O. Each flavour adds its own GetBase().
	/// </summary>
	public abstract class XmlObjectCore : ICloneable
	{
		// The generated code casts plain numbers to these enums: (XmlElementGroupType)2 means All.
		public enum XmlElementGroupType
		{
			None = 0, NONE = 0, NotSet = 0, Unspecified = 0, XmlElementSingle = 0, Single = 0, Element = 0, Simple = 0,
			NonGroup = 0, NamedInstanceClass = 0, eElement = 0, Undefined = 0, Particle = 0, NoGroup = 0, Normal = 0,
			xsElement = 0, NotInGroup = 0, STORED_LOCALLY = 0, EGT_NONE = 0, Global = 0, Unknown = 0,
			Sequence = 1, XmlSequence = 1, xsSequence = 1, CMODEL_SEQUENCE = 1, GroupSeq = 1, SequenceOnce = 1,
			SEQUENCE = 1, IsSequence = 1, els_Sequence = 1,
			All = 2, all = 2,
			Choice = 3,
		}

		public enum XmlElementType
		{
			None = 0, Element, Normal, Complex, Unspecified, Standard, SingleElement, NoName, STANDARD, IsNotTopLevelElement,
			Local, SIMPLE, eAnyElement, clsGrp, xetUnknown, Writeable, NaiveNormal, Object, NotSet, XmlElementNotFixed,
			SimpleElement, NoneSet, RequiredElement, NONE, Sequential, NotNillable, Regular, XmlSimple, SimpleContentAbsent,
			False, XMLELEMENTTYPE_NORMAL,
			PseudoElement, Group, Default, Abstract, REQUIRED, Schema, ORDERED_SEQUENCE, IsElement, IsClass, extElement,
			NonNillable, XET_ELEMENT, ZeroOrOne, NO_CHILDREN,
		}

		protected string _elementName;

		protected XmlObjectCore()
		{
		}

		protected abstract void Init();

		public abstract object Clone();

		protected abstract string TargetNamespace { get; }

		public abstract string Namespace { get; }

		internal string ElementName
		{
			get { return _elementName; }
			set { _elementName = value; }
		}

		internal void Reset()
		{
			Init();
		}

		/// <summary>The writer uses the child's element name as its tag.</summary>
		protected void SetElementName(XmlObjectCore child, string name)
		{
			child._elementName = name;
		}

		protected void Throw_IfPropertyIsNull(object value, string propName)
		{
			if (value == null)
				throw new LtException("The mandatory property " + propName + " can not be set to null.");
		}

		/// <summary>Checks the facets (pattern, min/max) of the attrIndex-th attribute property of this class.</summary>
		protected void CheckAttributeRestriction(int attrIndex, object value)
		{
			XmlBinding.CheckFacets(this, attrIndex, value);
		}

		public static void Register(string vendor, string xsd, string key)
		{
		}

		public static XmlDocument LoadXmlDocument(string xml, SerializationContext context)
		{
			return XmlBinding.Load(new StringReader(xml));
		}

		public static XmlDocument LoadXmlDocument(Stream stream, SerializationContext context)
		{
			return XmlBinding.Load(stream);
		}

		/// <summary>Loads this object from an element that must carry this object's element name.</summary>
		public void FromXmlElement(XmlElement xmlParent, SerializationContext context)
		{
			if (xmlParent.LocalName != _elementName)
				throw new LtException("Expected the element " + _elementName + ", found " + xmlParent.LocalName + ".");
			XmlBinding.Read(this, xmlParent, context);
		}

		public void FromXmlFile(string fileName, SerializationContext context)
		{
			using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				FromXmlElement(LoadXmlDocument(stream, context).DocumentElement, context);
			}
		}

		/// <summary>
		/// Writes this object as the root of a document. The XML declaration is always line 1: the callers replace
		/// that line and append a checksum line. The flag is false at every call and changes nothing.
		/// </summary>
		public void ToXmlFile(string fileName, bool flag, Formatting formatting, Encoding encoding, EOLType eolType, SerializationContext context)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = encoding is UTF8Encoding ? new UTF8Encoding(false) : encoding;
			settings.Indent = formatting == Formatting.Indented;
			settings.NewLineChars = (eolType == EOLType.LF) ? "\n" : "\r\n";
			settings.NewLineHandling = NewLineHandling.Replace;
			// Written to memory first, so a save that fails leaves the file as it was.
			MemoryStream stream = new MemoryStream();
			using (XmlWriter writer = XmlWriter.Create(stream, settings))
			{
				writer.WriteStartDocument();
				XmlBinding.Write(writer, this, context);
				writer.WriteEndDocument();
			}
			File.WriteAllBytes(fileName, stream.ToArray());
		}
	}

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
}
