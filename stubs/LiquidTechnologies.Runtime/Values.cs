// Stand-in for the commercial XML data-binding runtime, written from its callers: value helpers, enums, context
// and exceptions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;

namespace LiquidTechnologies.Runtime
{
	/// <summary>
	/// The generated attributes name a conversion; values are converted by the property's CLR type, so only HexByte
	/// changes the text.
	/// </summary>
	public static class Conversions
	{
		public enum ConversionType
		{
			type_unsignedByte, UnsignedByte, Byte, type_byte, U08v1, PrimitiveByte, Int, Xml_Byte, type_ui1, UInt8,
			CT_UnsignedByte, UByte, xstypePositiveInteger, FromToNone, UI1, ConvertUnsignedByte, Unsigned_8, UINT8,
			@byte, UShort, UnsignedShort, ConvertByte, TS_UINT8, String, type_boolean, type_string, TS_UINT16,
			UnsignedInteger_16Bit, UnsignedInteger_32Bit, CONVERSIONTYPE_AS_UBYTE, type_unsignedShort,
			XmlSchemaUnsignedByte, TS_UINT32, UnsignedInt, Bool, ConvertToString, Xml_UShort, Word, Boolean,
			XmlSchemaUnsignedShort, Sbyte, UInt, Decimal, ConvertUnsignedShort, CONVERSIONTYPE_AS_BOOL,
			CONVERSIONTYPE_AS_STRING, UInt16, PrimitiveString, ConvertToDateTime, Unsigned_16, Xml_Ns_String,
			ctString, Base64Binary,
			HexByte = 100,
		}
	}

	public static class WhitespaceUtils
	{
		// The generated code casts 3 for collapse and 1 for preserve.
		public enum WhitespaceRule
		{
			Preserve = 1, PreserveWhitespace = 1, preserve = 1, PreserveAll = 1, WhitespacePreserve = 1, WS_PRESERVE = 1,
			Collapse = 3, WhitespaceCollapse = 3, collapse = 3, CollapseWhitespace = 3, DefaultTrim = 3,
			XRULE_COLLAPSE = 3, WS_COLLAPSE = 3, prCollapse = 3,
		}

		static readonly Regex _spaces = new Regex("[ \t\r\n]+");

		public static string Collapse(string value)
		{
			return value == null ? null : _spaces.Replace(value, " ").Trim(' ');
		}

		public static string Preserve(string value)
		{
			return value;
		}
	}

	public enum EOLType
	{
		LF, Unix = LF,
		CRLF, Windows = CRLF, WindowsLineBreaks = CRLF, WindowsCRLF = CRLF, CR_LF = CRLF,
	}

	public enum SchemaType
	{
		Xsd1_0,
	}

	public class SerializationContext
	{
		static readonly SerializationContext _default = new SerializationContext();
		readonly Dictionary<string, string> _namespaceAliases = new Dictionary<string, string>();

		public static SerializationContext Default
		{
			get { return _default; }
		}

		public SchemaType SchemaType { get; set; }

		/// <summary>Prefix to namespace URI; declared on the root element of written documents.</summary>
		public Dictionary<string, string> NamespaceAliases
		{
			get { return _namespaceAliases; }
		}
	}

	/// <summary>An xs:dateTime value, written as yyyy-MM-ddTHH:mm:ss; empty until set.</summary>
	public class XmlDateTime : ICloneable
	{
		public enum DateType
		{
			Standard,
			DateTime,
		}

		System.DateTime? _value;
		DateType _type;

		public XmlDateTime(DateType type)
		{
			_type = type;
		}

		public DateType Type
		{
			get { return _type; }
		}

		public void SetDateTime(XmlDateTime value, DateType type)
		{
			_value = value._value;
			_type = type;
		}

		public void SetDateTime(System.DateTime value)
		{
			_value = value;
		}

		public object Clone()
		{
			return MemberwiseClone();
		}

		internal System.DateTime? Value
		{
			get { return _value; }
		}

		internal void Parse(string text)
		{
			_value = text.Length == 0 ? (System.DateTime?)null : XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Unspecified);
		}

		public override string ToString()
		{
			return _value.HasValue ? _value.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : "";
		}
	}

	public class LtException : Exception
	{
		public LtException(string message)
			: base(message)
		{
		}
	}
}
