/*
 * Models one XML element whose attributes describe a signal or string (name, numeric format, fill
 * value, plot styling and transformation expressions), plus the element's text content. Both
 * constructors set the element name and then run Init, which resets every field. A fresh object
 * therefore carries defaults for length, fill value, fill target, line width and interpolation
 * instead of null. Each property setter treats null as clearing the attribute. A non-null value
 * goes through CheckAttributeRestriction with the property's index and, for strings, is
 * whitespace-collapsed before it is stored. ClassFactory builds this class when an element's type
 * name is empty, or through its base-type map.
 */
using System;
namespace base_
{
	[LiquidTechnologies.Runtime.Net45.XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.STORED_LOCALLY, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.ORDERED_SEQUENCE, "BaseSignalStringType", "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", true, true, false)]
	public class BaseSignalStringType : FensaVex.XmlCommonBase, IBaseSignalStringType
	{
		/// <summary>
		/// Attribute values, one field per property below, where null means the attribute is unset.
		/// The nullable byte, sbyte and uint fields keep a missing attribute distinct from an
		/// explicit zero.
		/// </summary>
		protected string m_Name;
		protected System.Nullable<System.Byte> m_Precision;
		protected System.Nullable<System.Byte> m_Iol_subindex;
		protected System.Nullable<System.UInt32> m_Length;
		protected string m_Fill_value;
		protected System.Nullable<System.Byte> m_Barplotstyle;
		protected System.Nullable<System.SByte> m_Fillto;
		protected string m_Fillpointcolor;
		protected System.Nullable<System.Byte> m_Linestyle;
		protected System.Nullable<System.Byte> m_Linewidth;
		protected string m_Plotcolor;
		protected System.Nullable<System.Byte> m_Plotinterpolation;
		protected System.Nullable<System.Byte> m_Pointstyle;
		protected string m_Plotvisible;
		protected string m_Transformation;
		protected string m_Inverse_transformation;
		/// <summary>
		/// Element text content. Unlike the attribute fields it starts as an empty string, and its
		/// setter has no null branch.
		/// </summary>
		protected string _primitiveValue;

		/// <summary>
		/// Uses the schema type name as the element name. The overload below takes the tag a caller
		/// reads or writes it under, and Clone uses that overload to keep the same tag.
		/// </summary>
		public BaseSignalStringType()
		{
			_elementName = "BaseSignalStringType";
			Init();
		}

		public BaseSignalStringType(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Called from both constructors, so every new object, including each clone, passes through
		/// these defaults before any copy or parse overwrites them. It also writes 0 to
		/// FensaVex.Registration.iRegistrationIndicator, which lives outside this object, on every
		/// construction.
		/// </summary>
		protected override void Init()
		{
			FensaVex.Registration.iRegistrationIndicator = 0;
			m_Name = null;
			m_Precision = null;
			m_Iol_subindex = null;
			// Each default is parsed from the same string that the matching property attribute
			// lists as its last argument. Length "1" gives 1u, fill value stays "0x0", fill target
			// "-1" gives (sbyte)-1, and line width and interpolation "2" give 2. Keep the two in
			// step so a new object agrees with its metadata.
			m_Length = LiquidTechnologies.Runtime.Net45.Conversions.ui4FromString("1", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE);
			m_Fill_value = LiquidTechnologies.Runtime.Net45.Conversions.stringFromString("0x0", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE);
			m_Barplotstyle = null;
			m_Fillto = LiquidTechnologies.Runtime.Net45.Conversions.i1FromString("-1", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE);
			m_Fillpointcolor = null;
			m_Linestyle = null;
			m_Linewidth = LiquidTechnologies.Runtime.Net45.Conversions.ui1FromString("2", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE);
			m_Plotcolor = null;
			m_Plotinterpolation = LiquidTechnologies.Runtime.Net45.Conversions.ui1FromString("2", LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE);
			m_Pointstyle = null;
			m_Plotvisible = null;
			m_Transformation = null;
			m_Inverse_transformation = null;
			_primitiveValue = "";
		}

		/// <summary>
		/// Builds a new instance under the same element name, then overwrites the defaults Init set
		/// with this object's fields, one by one. Strings are immutable and the nullable fields are
		/// value types, so the copy shares nothing mutable with the source. Only _elementName and
		/// the fields declared in this class are carried over, so a field added here must also be
		/// added to this list.
		/// </summary>
		public override object Clone()
		{
			BaseSignalStringType copy = new BaseSignalStringType(_elementName);
			copy.m_Name = m_Name;
			copy.m_Precision = m_Precision;
			copy.m_Iol_subindex = m_Iol_subindex;
			copy.m_Length = m_Length;
			copy.m_Fill_value = m_Fill_value;
			copy.m_Barplotstyle = m_Barplotstyle;
			copy.m_Fillto = m_Fillto;
			copy.m_Fillpointcolor = m_Fillpointcolor;
			copy.m_Linestyle = m_Linestyle;
			copy.m_Linewidth = m_Linewidth;
			copy.m_Plotcolor = m_Plotcolor;
			copy.m_Plotinterpolation = m_Plotinterpolation;
			copy.m_Pointstyle = m_Pointstyle;
			copy.m_Plotvisible = m_Plotvisible;
			copy.m_Transformation = m_Transformation;
			copy.m_Inverse_transformation = m_Inverse_transformation;
			copy._primitiveValue = _primitiveValue;
			return copy;
		}

		/// <summary>
		/// The same namespace string appears in the XmlObjectInfo attribute, in Namespace below and
		/// as ClassFactory's map key for this type.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2";
			}
		}

		/// <summary>
		/// By this pattern, "sensor1" and "xml" match, while "Xml_a" (an xml_ prefix in any case)
		/// and "a:b" do not.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("name", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				if (value == null)
				{
					m_Name = null;
				}
				else
				{
					// Each checked setter passes its own position among the properties, from 0
					// here through 12 for Pointstyle. The value is checked as passed and only then
					// collapsed, so "  a  b " is stored as "a b".
					CheckAttributeRestriction(0, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Name = value;
				}
			}
		}

		/// <summary>
		/// Byte values need no whitespace handling, so after restriction index 1 the value is
		/// stored unchanged.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("precision", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "18", "", "", -1, -1, -1, null)]
		public System.Nullable<System.Byte> Precision
		{
			get
			{
				return m_Precision;
			}
			set
			{
				if (value == null)
				{
					m_Precision = null;
				}
				else
				{
					CheckAttributeRestriction(1, value);
					m_Precision = value;
				}
			}
		}

		/// <summary>
		/// Position 2 has no restriction call. Any byte is stored, so both branches simply assign.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("iol_subindex", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public System.Nullable<System.Byte> Iol_subindex
		{
			get
			{
				return m_Iol_subindex;
			}
			set
			{
				if (value == null)
				{
					m_Iol_subindex = null;
				}
				else
				{
					m_Iol_subindex = value;
				}
			}
		}

		/// <summary>
		/// Checked as index 3. Init seeds 1, so Length reads 1 until it is set, and assigning null
		/// removes even that default.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("length", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedIntType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "1", "", "", "", -1, -1, -1, "1")]
		public System.Nullable<System.UInt32> Length
		{
			get
			{
				return m_Length;
			}
			set
			{
				if (value == null)
				{
					m_Length = null;
				}
				else
				{
					CheckAttributeRestriction(3, value);
					m_Length = value;
				}
			}
		}

		/// <summary>
		/// The pattern needs a lower-case "0x" followed by 1 to 16 hex digits, which is at most 64
		/// bits. "0x0" (the default) and "0xFFFF" match; "FF", "0XFF" and a 17-digit value do not.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("fill_value", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "0x[\\da-fA-F]{1,16}", -1, -1, "", "", "", "", -1, -1, -1, "0x0")]
		public string Fill_value
		{
			get
			{
				return m_Fill_value;
			}
			set
			{
				if (value == null)
				{
					m_Fill_value = null;
				}
				else
				{
					CheckAttributeRestriction(4, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Fill_value = value;
				}
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("barplotstyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "6", "", "", -1, -1, -1, null)]
		public System.Nullable<System.Byte> Barplotstyle
		{
			get
			{
				return m_Barplotstyle;
			}
			set
			{
				if (value == null)
				{
					m_Barplotstyle = null;
				}
				else
				{
					CheckAttributeRestriction(5, value);
					m_Barplotstyle = value;
				}
			}
		}

		/// <summary>
		/// The only signed attribute: Init seeds -1, which the byte fields used elsewhere could not
		/// hold. It is checked as index 6.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("fillto", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "-4", "", "", "", -1, -1, -1, "-1")]
		public System.Nullable<System.SByte> Fillto
		{
			get
			{
				return m_Fillto;
			}
			set
			{
				if (value == null)
				{
					m_Fillto = null;
				}
				else
				{
					CheckAttributeRestriction(6, value);
					m_Fillto = value;
				}
			}
		}

		/// <summary>
		/// The pattern takes "0x" with exactly six hex digits, or one of eight colour names in any
		/// letter case. "0x00FF00", "Red" and "WHITE" match; "0xFFF" and "black" do not. Plotcolor
		/// uses the same pattern under index 10.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("fillpointcolor", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Fillpointcolor
		{
			get
			{
				return m_Fillpointcolor;
			}
			set
			{
				if (value == null)
				{
					m_Fillpointcolor = null;
				}
				else
				{
					CheckAttributeRestriction(7, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Fillpointcolor = value;
				}
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("linestyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "4", "", "", -1, -1, -1, null)]
		public System.Nullable<System.Byte> Linestyle
		{
			get
			{
				return m_Linestyle;
			}
			set
			{
				if (value == null)
				{
					m_Linestyle = null;
				}
				else
				{
					CheckAttributeRestriction(8, value);
					m_Linestyle = value;
				}
			}
		}

		/// <summary>
		/// Init seeds 2 here and for Plotinterpolation. Both values are checked like the other byte
		/// properties and stored unchanged.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("linewidth", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "5", "", "", -1, -1, -1, "2")]
		public System.Nullable<System.Byte> Linewidth
		{
			get
			{
				return m_Linewidth;
			}
			set
			{
				if (value == null)
				{
					m_Linewidth = null;
				}
				else
				{
					CheckAttributeRestriction(9, value);
					m_Linewidth = value;
				}
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("plotcolor", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Plotcolor
		{
			get
			{
				return m_Plotcolor;
			}
			set
			{
				if (value == null)
				{
					m_Plotcolor = null;
				}
				else
				{
					CheckAttributeRestriction(10, value);
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Plotcolor = value;
				}
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("plotinterpolation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "5", "", "", -1, -1, -1, "2")]
		public System.Nullable<System.Byte> Plotinterpolation
		{
			get
			{
				return m_Plotinterpolation;
			}
			set
			{
				if (value == null)
				{
					m_Plotinterpolation = null;
				}
				else
				{
					CheckAttributeRestriction(11, value);
					m_Plotinterpolation = value;
				}
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("pointstyle", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtUnsignedByteType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "16", "", "", -1, -1, -1, null)]
		public System.Nullable<System.Byte> Pointstyle
		{
			get
			{
				return m_Pointstyle;
			}
			set
			{
				if (value == null)
				{
					m_Pointstyle = null;
				}
				else
				{
					CheckAttributeRestriction(12, value);
					m_Pointstyle = value;
				}
			}
		}

		/// <summary>
		/// No pattern and no restriction call, so any text is accepted and only collapsed.
		/// Transformation and Inverse_transformation are handled the same way.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("plotvisible", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Plotvisible
		{
			get
			{
				return m_Plotvisible;
			}
			set
			{
				if (value == null)
				{
					m_Plotvisible = null;
				}
				else
				{
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Plotvisible = value;
				}
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("transformation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Transformation
		{
			get
			{
				return m_Transformation;
			}
			set
			{
				if (value == null)
				{
					m_Transformation = null;
				}
				else
				{
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Transformation = value;
				}
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("inverse_transformation", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Inverse_transformation
		{
			get
			{
				return m_Inverse_transformation;
			}
			set
			{
				if (value == null)
				{
					m_Inverse_transformation = null;
				}
				else
				{
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Inverse_transformation = value;
				}
			}
		}

		/// <summary>
		/// The text uses the PRESERVE rule, unlike the COLLAPSE rule of every attribute in this
		/// class. Leading, trailing and inner whitespace are therefore kept exactly as given.
		/// </summary>
		[LiquidTechnologies.Runtime.Net45.PrimitiveValueInfo(LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.PRESERVE, "", -1, -1, "", "", "", "", -1, -1, -1)]
		public string PrimitiveValue
		{
			get
			{
				return _primitiveValue;
			}
			set
			{
                value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Preserve(value);
				_primitiveValue = value;
			}
		}

		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2";
			}
		}

		/// <summary>
		/// Returns the object itself as its library base object.
		/// </summary>
		public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
