/*
 * Holds one DataType XML element as a flat set of optional attributes plus the element's own text,
 * with per-property metadata attributes telling the XML runtime library the attribute name,
 * conversion type, whitespace rule and, for some, a pattern. Each attribute setter treats null as
 * clearing the attribute. Otherwise it may call CheckAttributeRestriction with the property's
 * position, then normalizes whitespace before storing. Both constructors run Init, so a new
 * instance has only Fillto, Linewidth and Plotinterpolation set, besides an empty text value.
 * Clone copies the fields directly and does not go through the setters.
 */
using System;

using LiquidTechnologies.Runtime.Net45;

namespace base_
{
/// <summary>
/// The element name and namespace given here are repeated as literals in the default constructor,
/// TargetNamespace and Namespace, so all of them must change together to stay consistent.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.NonNillable, "DataType", "http://www.zaldefen.com/BelmeLio_V3.2", true, true, false)]
public class DataType:FensaVex.XmlCommonBase, base_.IDataType, System.ICloneable
{
	/// <summary>
	/// Each string field stays null until its attribute is set; null, not an empty string, is what
	/// marks an attribute as absent.
	/// </summary>
	protected System.String			m_Name;
	protected System.String			m_Type;
	protected System.String			m_Minimum;
	protected System.String			m_Min;
	protected System.String			m_Maximum;
	protected System.String			m_Max;
	/// <summary>
	/// Numeric attributes are nullable so that "absent" can be told apart from a real value such as
	/// 0.
	/// </summary>
	protected System.Nullable <System.Byte> m_Precision;
	protected System.String			m_Value;
	protected System.Nullable <System.Byte> m_Iol_subindex;
	protected System.String			m_Enum;
	protected System.String			m_Access;
	protected System.String			m_Endian;
	protected System.String			m_Format;
	protected System.String			m_Gui;
	protected System.String			m_Logformat;
	protected System.String			m_Name_as_caption;
	protected System.String			m_Preserve;
	protected System.String			m_Verification;
	protected System.String			m_Caption;
	protected System.String			m_Custom;
	protected System.String			m_Visible;
	protected System.Nullable <System.Byte> m_Barplotstyle;
	protected System.Nullable <System.SByte> m_Fillto;
	protected System.String			m_Fillpointcolor;
	protected System.Nullable <System.Byte> m_Linestyle;
	protected System.Nullable <System.Byte> m_Linewidth;
	protected System.String			m_Plotcolor;
	protected System.Nullable <System.Byte> m_Plotinterpolation;
	protected System.Nullable <System.Byte> m_Pointstyle;
	protected System.String			m_Plotvisible;
	protected System.String			m_Transformation;
	protected System.String			m_Inverse_transformation;
	/// <summary>
	/// The element's text content; unlike the attribute fields it starts as an empty string, not
	/// null.
	/// </summary>
	protected System.String			_primitiveValue;

	public DataType()
	{
		this._elementName = "DataType";
		Init();
	}

	/// <summary>
	/// Lets the same type stand for an element with another name; Clone uses it to keep the copy's
	/// element name.
	/// </summary>
	public DataType(System.String elementName)
	{
		this._elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		// This writes a static field shared by every instance, so each construction, including
		// each Clone, resets it to 0.
		FensaVex.Registration.iRegistrationIndicator = 0;

		m_Name = null;

		m_Type = null;

		m_Minimum = null;

		m_Min = null;

		m_Maximum = null;

		m_Max = null;

		m_Precision = null;

		m_Value = null;

		m_Iol_subindex = null;

		m_Enum = null;

		m_Access = null;

		m_Endian = null;

		m_Format = null;

		m_Gui = null;

		m_Logformat = null;

		m_Name_as_caption = null;

		m_Preserve = null;

		m_Verification = null;

		m_Caption = null;

		m_Custom = null;

		m_Visible = null;

		m_Barplotstyle = null;

		// Fillto starts at -1, parsed from the same text the Fillto attribute declares as its last
		// argument.
		m_Fillto = Conversions.i1FromString("-1", WhitespaceUtils.WhitespaceRule.Collapse);

		m_Fillpointcolor = null;

		m_Linestyle = null;

		// Linewidth and Plotinterpolation both start at 2, matching the last argument of their
		// attributes.
		m_Linewidth = Conversions.ui1FromString("2", WhitespaceUtils.WhitespaceRule.Collapse);

		m_Plotcolor = null;

		m_Plotinterpolation = Conversions.ui1FromString("2", WhitespaceUtils.WhitespaceRule.Collapse);

		m_Pointstyle = null;

		m_Plotvisible = null;

		m_Transformation = null;

		m_Inverse_transformation = null;

		_primitiveValue = "";
	}

	/// <summary>
	/// Assigns the fields directly rather than through the setters, so no restriction checks or
	/// whitespace handling run again. The values were already normalized when set. The fields hold
	/// only strings and nullable value types, so the copy shares nothing that can be mutated.
	/// </summary>
	public override System.Object Clone()
	{
		DataType clone = new DataType(_elementName);
		clone.m_Name = m_Name;
		clone.m_Type = m_Type;
		clone.m_Minimum = m_Minimum;
		clone.m_Min = m_Min;
		clone.m_Maximum = m_Maximum;
		clone.m_Max = m_Max;
		clone.m_Precision = m_Precision;
		clone.m_Value = m_Value;
		clone.m_Iol_subindex = m_Iol_subindex;
		clone.m_Enum = m_Enum;
		clone.m_Access = m_Access;
		clone.m_Endian = m_Endian;
		clone.m_Format = m_Format;
		clone.m_Gui = m_Gui;
		clone.m_Logformat = m_Logformat;
		clone.m_Name_as_caption = m_Name_as_caption;
		clone.m_Preserve = m_Preserve;
		clone.m_Verification = m_Verification;
		clone.m_Caption = m_Caption;
		clone.m_Custom = m_Custom;
		clone.m_Visible = m_Visible;
		clone.m_Barplotstyle = m_Barplotstyle;
		clone.m_Fillto = m_Fillto;
		clone.m_Fillpointcolor = m_Fillpointcolor;
		clone.m_Linestyle = m_Linestyle;
		clone.m_Linewidth = m_Linewidth;
		clone.m_Plotcolor = m_Plotcolor;
		clone.m_Plotinterpolation = m_Plotinterpolation;
		clone.m_Pointstyle = m_Pointstyle;
		clone.m_Plotvisible = m_Plotvisible;
		clone.m_Transformation = m_Transformation;
		clone.m_Inverse_transformation = m_Inverse_transformation;
		clone._primitiveValue = _primitiveValue;
		return clone;
	}

	/// <summary>
	/// Returns the same literal as Namespace and the class attribute.
	/// </summary>
	protected override System.String TargetNamespace
	{
		get  { return "http://www.zaldefen.com/BelmeLio_V3.2"; }
	}

	/// <summary>
	/// Assuming the pattern must match the whole value, as XML Schema patterns do, "xml" passes but
	/// "XML_foo" fails, because no alternative allows xml followed by an underscore. Any colon
	/// after the first character also fails, e.g. "a:b".
	/// </summary>
	[AttributeInfoPrimitive("name", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Name
	{
		get { return m_Name; }
		set
			{
			if(value == null)
				{
				m_Name = null;
				return;
				}

			// The first argument equals the property's zero-based position among this class's
			// attribute properties in declaration order: Name 0, Precision 6, Value 7, Format 12,
			// Pointstyle 28. The check gets the value as passed in, before whitespace collapsing.
			CheckAttributeRestriction(0, (object)value);
			// Collapse follows the XML Schema rule: tabs and line breaks become spaces, runs of
			// spaces shrink to one, and the ends are trimmed, so "  a \t b " is stored as "a b".
			value = WhitespaceUtils.Collapse(value);
			m_Name = value;
			}
	}

	/// <summary>
	/// Type, like the other properties with an empty pattern, never calls
	/// CheckAttributeRestriction; its setter only collapses whitespace.
	/// </summary>
	[AttributeInfoPrimitive("type", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Type
	{
		get { return m_Type; }
		set
			{
			if(value == null)
				{
				m_Type = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Type = value;
			}
	}

	[AttributeInfoPrimitive("minimum", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Minimum
	{
		get { return m_Minimum; }
		set
			{
			if(value == null)
				{
				m_Minimum = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Minimum = value;
			}
	}

	[AttributeInfoPrimitive("min", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Min
	{
		get { return m_Min; }
		set
			{
			if(value == null)
				{
				m_Min = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Min = value;
			}
	}

	[AttributeInfoPrimitive("maximum", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Maximum
	{
		get { return m_Maximum; }
		set
			{
			if(value == null)
				{
				m_Maximum = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Maximum = value;
			}
	}

	[AttributeInfoPrimitive("max", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Max
	{
		get { return m_Max; }
		set
			{
			if(value == null)
				{
				m_Max = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Max = value;
			}
	}

	/// <summary>
	/// No whitespace step is needed for numeric properties; the value arrives already converted to
	/// a byte.
	/// </summary>
	[AttributeInfoPrimitive("precision", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"18", @"", @"", -1, -1, -1, null)]
	public System.Nullable <System.Byte> Precision
	{
		get { return m_Precision; }
		set
			{
			if(value == null)
				{
				m_Precision = null;
				return;
				}

			CheckAttributeRestriction(6, (object)value);
			m_Precision = value;
			}
	}

	/// <summary>
	/// The pattern needs at least one character and forbids '='. "x" passes, while "a=b" and ""
	/// fail.
	/// </summary>
	[AttributeInfoPrimitive("value", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"[^=]+", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Value
	{
		get { return m_Value; }
		set
			{
			if(value == null)
				{
				m_Value = null;
				return;
				}

			CheckAttributeRestriction(7, (object)value);
			value = WhitespaceUtils.Collapse(value);
			m_Value = value;
			}
	}

	/// <summary>
	/// Iol_subindex is the only numeric property whose setter does no restriction check; any byte 0
	/// to 255 is stored as given.
	/// </summary>
	[AttributeInfoPrimitive("iol_subindex", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.Nullable <System.Byte> Iol_subindex
	{
		get { return m_Iol_subindex; }
		set
			{
			if(value == null)
				{
				m_Iol_subindex = null;
				return;
				}

			m_Iol_subindex = value;
			}
	}

	/// <summary>
	/// Accepts a comma-separated list of labels, each optionally followed by = and a number in 0x
	/// hex, 0o octal, 0b binary or signed decimal form. The second alternative accepts a single
	/// "text:text" pair. For example "off=0,on=0x1" matches. Labels may themselves contain commas,
	/// so "a,b" matches as one label.
	/// </summary>
	[AttributeInfoPrimitive("enum", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"[^=]+(=\s*((0x[\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([\+\-]?\d+(\.\d+)?)))?(,[^=]+(=\s*((0x[\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([\+\-]?\d+(\.\d+)?)))?)*|[^:]+:[^:]+", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String enum_
	{
		get { return m_Enum; }
		set
			{
			if(value == null)
				{
				m_Enum = null;
				return;
				}

			CheckAttributeRestriction(9, (object)value);
			value = WhitespaceUtils.Collapse(value);
			m_Enum = value;
			}
	}

	[AttributeInfoPrimitive("access", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Access
	{
		get { return m_Access; }
		set
			{
			if(value == null)
				{
				m_Access = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Access = value;
			}
	}

	[AttributeInfoPrimitive("endian", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Endian
	{
		get { return m_Endian; }
		set
			{
			if(value == null)
				{
				m_Endian = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Endian = value;
			}
	}

	/// <summary>
	/// Accepts, in any letter case, decimal, hexadecimal, octal, binary, ascii or scientific, or
	/// any text containing % followed by at least one character, such as "%5.2f".
	/// </summary>
	[AttributeInfoPrimitive("format", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Format
	{
		get { return m_Format; }
		set
			{
			if(value == null)
				{
				m_Format = null;
				return;
				}

			CheckAttributeRestriction(12, (object)value);
			value = WhitespaceUtils.Collapse(value);
			m_Format = value;
			}
	}

	/// <summary>
	/// Accepts an optional comma list of display, stats, threshold, header, log and ignore in any
	/// case. The empty string also matches. Ignore may appear only first, so "ignore,log" passes
	/// but "log,ignore" fails.
	/// </summary>
	[AttributeInfoPrimitive("gui", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Gui
	{
		get { return m_Gui; }
		set
			{
			if(value == null)
				{
				m_Gui = null;
				return;
				}

			CheckAttributeRestriction(13, (object)value);
			value = WhitespaceUtils.Collapse(value);
			m_Gui = value;
			}
	}

	/// <summary>
	/// Same pattern as Format, so both accept the same set of values.
	/// </summary>
	[AttributeInfoPrimitive("logformat", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Logformat
	{
		get { return m_Logformat; }
		set
			{
			if(value == null)
				{
				m_Logformat = null;
				return;
				}

			CheckAttributeRestriction(14, (object)value);
			value = WhitespaceUtils.Collapse(value);
			m_Logformat = value;
			}
	}

	[AttributeInfoPrimitive("name_as_caption", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Name_as_caption
	{
		get { return m_Name_as_caption; }
		set
			{
			if(value == null)
				{
				m_Name_as_caption = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Name_as_caption = value;
			}
	}

	[AttributeInfoPrimitive("preserve", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Preserve
	{
		get { return m_Preserve; }
		set
			{
			if(value == null)
				{
				m_Preserve = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Preserve = value;
			}
	}

	[AttributeInfoPrimitive("verification", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Verification
	{
		get { return m_Verification; }
		set
			{
			if(value == null)
				{
				m_Verification = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Verification = value;
			}
	}

	[AttributeInfoPrimitive("caption", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Caption
	{
		get { return m_Caption; }
		set
			{
			if(value == null)
				{
				m_Caption = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Caption = value;
			}
	}

	/// <summary>
	/// Custom is one of only two members using the Preserve rule (PrimitiveValue is the other), so
	/// its whitespace is kept as given rather than collapsed.
	/// </summary>
	[AttributeInfoPrimitive("custom", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Custom
	{
		get { return m_Custom; }
		set
			{
			if(value == null)
				{
				m_Custom = null;
				return;
				}

			value = WhitespaceUtils.Preserve(value);
			m_Custom = value;
			}
	}

	[AttributeInfoPrimitive("visible", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Visible
	{
		get { return m_Visible; }
		set
			{
			if(value == null)
				{
				m_Visible = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Visible = value;
			}
	}

	/// <summary>
	/// Barplotstyle, Linestyle, Linewidth, Plotinterpolation, Pointstyle and Precision each carry a
	/// number in the same attribute slot (6, 4, 5, 5, 16, 18); their setters pass the value to
	/// CheckAttributeRestriction.
	/// </summary>
	[AttributeInfoPrimitive("barplotstyle", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"6", @"", @"", -1, -1, -1, null)]
	public System.Nullable <System.Byte> Barplotstyle
	{
		get { return m_Barplotstyle; }
		set
			{
			if(value == null)
				{
				m_Barplotstyle = null;
				return;
				}

			CheckAttributeRestriction(21, (object)value);
			m_Barplotstyle = value;
			}
	}

	/// <summary>
	/// Fillto is the only signed attribute; its metadata carries -4 in an earlier slot and -1 as
	/// its last argument, which Init also uses.
	/// </summary>
	[AttributeInfoPrimitive("fillto", "", true, Conversions.ConversionType.I1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"-4", @"", @"", @"", -1, -1, -1, @"-1")]
	public System.Nullable <System.SByte> Fillto
	{
		get { return m_Fillto; }
		set
			{
			if(value == null)
				{
				m_Fillto = null;
				return;
				}

			CheckAttributeRestriction(22, (object)value);
			m_Fillto = value;
			}
	}

	/// <summary>
	/// Accepts 0x followed by exactly six hex digits, or red, blue, green, yellow, orange, purple,
	/// pink or white in any case. "0xFF8800" passes, while "0xFFF" fails.
	/// </summary>
	[AttributeInfoPrimitive("fillpointcolor", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"0x[\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Fillpointcolor
	{
		get { return m_Fillpointcolor; }
		set
			{
			if(value == null)
				{
				m_Fillpointcolor = null;
				return;
				}

			CheckAttributeRestriction(23, (object)value);
			value = WhitespaceUtils.Collapse(value);
			m_Fillpointcolor = value;
			}
	}

	[AttributeInfoPrimitive("linestyle", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"4", @"", @"", -1, -1, -1, null)]
	public System.Nullable <System.Byte> Linestyle
	{
		get { return m_Linestyle; }
		set
			{
			if(value == null)
				{
				m_Linestyle = null;
				return;
				}

			CheckAttributeRestriction(24, (object)value);
			m_Linestyle = value;
			}
	}

	[AttributeInfoPrimitive("linewidth", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"5", @"", @"", -1, -1, -1, @"2")]
	public System.Nullable <System.Byte> Linewidth
	{
		get { return m_Linewidth; }
		set
			{
			if(value == null)
				{
				m_Linewidth = null;
				return;
				}

			CheckAttributeRestriction(25, (object)value);
			m_Linewidth = value;
			}
	}

	/// <summary>
	/// Uses the same pattern as Fillpointcolor.
	/// </summary>
	[AttributeInfoPrimitive("plotcolor", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"0x[\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Plotcolor
	{
		get { return m_Plotcolor; }
		set
			{
			if(value == null)
				{
				m_Plotcolor = null;
				return;
				}

			CheckAttributeRestriction(26, (object)value);
			value = WhitespaceUtils.Collapse(value);
			m_Plotcolor = value;
			}
	}

	/// <summary>
	/// Its metadata matches Linewidth's, including the default 2 set by Init.
	/// </summary>
	[AttributeInfoPrimitive("plotinterpolation", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"5", @"", @"", -1, -1, -1, @"2")]
	public System.Nullable <System.Byte> Plotinterpolation
	{
		get { return m_Plotinterpolation; }
		set
			{
			if(value == null)
				{
				m_Plotinterpolation = null;
				return;
				}

			CheckAttributeRestriction(27, (object)value);
			m_Plotinterpolation = value;
			}
	}

	[AttributeInfoPrimitive("pointstyle", "", true, Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"16", @"", @"", -1, -1, -1, null)]
	public System.Nullable <System.Byte> Pointstyle
	{
		get { return m_Pointstyle; }
		set
			{
			if(value == null)
				{
				m_Pointstyle = null;
				return;
				}

			CheckAttributeRestriction(28, (object)value);
			m_Pointstyle = value;
			}
	}

	[AttributeInfoPrimitive("plotvisible", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Plotvisible
	{
		get { return m_Plotvisible; }
		set
			{
			if(value == null)
				{
				m_Plotvisible = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Plotvisible = value;
			}
	}

	[AttributeInfoPrimitive("transformation", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Transformation
	{
		get { return m_Transformation; }
		set
			{
			if(value == null)
				{
				m_Transformation = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Transformation = value;
			}
	}

	/// <summary>
	/// Like Transformation, this stores any text after collapsing and runs no restriction check.
	/// </summary>
	[AttributeInfoPrimitive("inverse_transformation", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, "", @"", @"", @"", -1, -1, -1, null)]
	public System.String Inverse_transformation
	{
		get { return m_Inverse_transformation; }
		set
			{
			if(value == null)
				{
				m_Inverse_transformation = null;
				return;
				}

			value = WhitespaceUtils.Collapse(value);
			m_Inverse_transformation = value;
			}
	}


	#region XmlObjectHandle Members
	/// <summary>
	/// A third copy of the namespace literal, alongside TargetNamespace and the class attribute.
	/// </summary>
	public override System.String Namespace
	{
		get { return "http://www.zaldefen.com/BelmeLio_V3.2"; }
	}

	/// <summary>
	/// The object is its own base, so callers working through the handle get this same instance
	/// back.
	/// </summary>
	public override XmlObjectBase GetBase()
	{
		return this;
	}

	/// <summary>
	/// The element's text content uses the Preserve rule, so it is stored as given and never
	/// trimmed or collapsed.
	/// </summary>
	[PrimitiveValueInfo(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, @"", @"", @"", @"", -1, -1, -1)]
	public System.String PrimitiveValue
	{
		get { return _primitiveValue; }
		set { value = WhitespaceUtils.Preserve(value); _primitiveValue = value;}
	}
	#endregion

}
}
