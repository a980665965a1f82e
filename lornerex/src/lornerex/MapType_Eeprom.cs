/*
 * Holds one MapType_Eeprom XML element: the same thirteen string attributes as MapType plus offset
 * and wear_leveling, a collection of MapType_Eeprom_Group children, and text content. The
 * constructors set the element name and call Init. Init gives offset the default "0x0" and leaves
 * wear_leveling and the other optional attributes null. Name, format, gui, logformat and offset go
 * through CheckAttributeRestriction in their setters. Clone copies every field and clones each
 * child group one by one.
 */
using System;

using LiquidTechnologies.Runtime.Net45;

using FensaVex;

namespace lornerex
{
	/// <summary>
	/// The namespace literal here also appears in TargetNamespace, Namespace, the collection in
	/// Init and the attribute on MapType_Eeprom_GroupCol, so change them together.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.IsSequence, XmlObjectBase.XmlElementType.IsElement, @"MapType_Eeprom", @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
	public class MapType_Eeprom : XmlCommonBase
	{

		protected string			m_Name;
		protected string			m_Access;
		protected string			m_Endian;
		protected string			m_Format;
		protected string			m_Gui;
		protected string			m_Logformat;
		protected string			m_Name_as_caption;
		protected string			m_Preserve;
		protected string			m_Verification;
		protected string			m_Caption;
		protected string			m_Custom;
		protected string			m_Visible;
		protected string			m_Checksum;
		/// <summary>
		/// Offset is the only optional attribute that does not start null; Init sets it to "0x0".
		/// </summary>
		protected string			m_Offset;
		/// <summary>
		/// A nullable ushort: null means wear_leveling is unset, and any value is limited by the
		/// type to 0 through 65535.
		/// </summary>
		protected System.Nullable< ushort>			m_Wear_leveling;
		/// <summary>
		/// Children are MapType_Eeprom_Group, not MapType_Group; the collection is rebuilt empty on
		/// every Init.
		/// </summary>
		protected XmlObjectCollection<MapType_Eeprom_Group>			m_MapType_Eeprom_GroupCol;
		protected string _primitiveValue;

		public MapType_Eeprom()
		{
			this._elementName = @"MapType_Eeprom";
			Init();
		}

		public MapType_Eeprom(string elementName)
		{
			this._elementName = elementName;
			Init();
		}

		/// <summary>
		/// Both constructors call this. Running it again on a filled object drops all groups and
		/// puts offset back to "0x0".
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Name = @"";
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
			m_Checksum = null;
			// The default goes through the same collapse conversion as a parsed value and is the
			// same text as the last argument of offset's attribute; keep the two equal.
			m_Offset = Conversions.stringFromString(@"0x0", WhitespaceUtils.WhitespaceRule.collapse);
			m_Wear_leveling = null;
			m_MapType_Eeprom_GroupCol = new XmlObjectCollection<MapType_Eeprom_Group>(@"MapType_Eeprom_Group", @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", 1, -1, true);
			this._primitiveValue = @"";
		}

		/// <summary>
		/// Fields are copied directly, bypassing the setters and their checks; Wear_leveling is a
		/// value type, so its copy is independent.
		/// </summary>
		public override object Clone()
		{
			MapType_Eeprom newObj = new MapType_Eeprom(this._elementName);
			newObj.m_Name = this.m_Name;
			newObj.m_Access = this.m_Access;
			newObj.m_Endian = this.m_Endian;
			newObj.m_Format = this.m_Format;
			newObj.m_Gui = this.m_Gui;
			newObj.m_Logformat = this.m_Logformat;
			newObj.m_Name_as_caption = this.m_Name_as_caption;
			newObj.m_Preserve = this.m_Preserve;
			newObj.m_Verification = this.m_Verification;
			newObj.m_Caption = this.m_Caption;
			newObj.m_Custom = this.m_Custom;
			newObj.m_Visible = this.m_Visible;
			newObj.m_Checksum = this.m_Checksum;
			newObj.m_Offset = this.m_Offset;
			newObj.m_Wear_leveling = this.m_Wear_leveling;
			// Each group is cloned in source order into the fresh collection the constructor
			// created, so the copy owns all of its children.
			foreach (MapType_Eeprom_Group loopObj in this.m_MapType_Eeprom_GroupCol)
			{
				newObj.m_MapType_Eeprom_GroupCol.Add((MapType_Eeprom_Group)loopObj.Clone());
			}
			newObj._primitiveValue = this._primitiveValue;
			return newObj;
		}

		protected override string TargetNamespace
		{
			get { return @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
		}

		/// <summary>
		/// Same pattern as MapType's name: it rejects colons, a leading "xml_" in any letter case,
		/// and the empty string.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"name", "", Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Name
		{
			set
			{
				value = WhitespaceUtils.Collapse(value);
				// Collapses first, so surrounding spaces never reach the check; this setter has no
				// null branch.
				CheckAttributeRestriction(0, value);
				m_Name = value;
			}
			get { return m_Name; }
		}

		[AttributeInfoPrimitiveAttribute(@"access", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Access
		{
			set
			{
				if (value == null) {
					m_Access = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Access = value;
			}
			get { return m_Access; }
		}

		[AttributeInfoPrimitiveAttribute(@"endian", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Endian
		{
			set
			{
				if (value == null) {
					m_Endian = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Endian = value;
			}
			get { return m_Endian; }
		}

		/// <summary>
		/// Accepts a named format word in any letter case, or text with a percent sign followed by
		/// at least one character, such as "%04x".
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"format", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Format
		{
			set
			{
				if (value == null) {
					m_Format = null;
					return;
				}
				// Checks the raw value, then collapses it; index 3 is format's zero-based position
				// among the attribute properties.
				CheckAttributeRestriction(3, value);
				value = WhitespaceUtils.Collapse(value);
				m_Format = value;
			}
			get { return m_Format; }
		}

		/// <summary>
		/// "ignore" is allowed only as the first entry; an empty string passes.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"gui", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Gui
		{
			set
			{
				if (value == null) {
					m_Gui = null;
					return;
				}
				CheckAttributeRestriction(4, value);
				value = WhitespaceUtils.Collapse(value);
				m_Gui = value;
			}
			get { return m_Gui; }
		}

		/// <summary>
		/// Shares format's pattern, so the same values are valid for both.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"logformat", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Logformat
		{
			set
			{
				if (value == null) {
					m_Logformat = null;
					return;
				}
				CheckAttributeRestriction(5, value);
				value = WhitespaceUtils.Collapse(value);
				m_Logformat = value;
			}
			get { return m_Logformat; }
		}

		[AttributeInfoPrimitiveAttribute(@"name_as_caption", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Name_as_caption
		{
			set
			{
				if (value == null) {
					m_Name_as_caption = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Name_as_caption = value;
			}
			get { return m_Name_as_caption; }
		}

		[AttributeInfoPrimitiveAttribute(@"preserve", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Preserve
		{
			set
			{
				if (value == null) {
					m_Preserve = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Preserve = value;
			}
			get { return m_Preserve; }
		}

		[AttributeInfoPrimitiveAttribute(@"verification", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Verification
		{
			set
			{
				if (value == null) {
					m_Verification = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Verification = value;
			}
			get { return m_Verification; }
		}

		[AttributeInfoPrimitiveAttribute(@"caption", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Caption
		{
			set
			{
				if (value == null) {
					m_Caption = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Caption = value;
			}
			get { return m_Caption; }
		}

		/// <summary>
		/// The only attribute here that preserves whitespace; every other string attribute
		/// collapses it.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"custom", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.preserve, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Custom
		{
			set
			{
				if (value == null) {
					m_Custom = null;
					return;
				}
				value = WhitespaceUtils.Preserve(value);
				m_Custom = value;
			}
			get { return m_Custom; }
		}

		[AttributeInfoPrimitiveAttribute(@"visible", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Visible
		{
			set
			{
				if (value == null) {
					m_Visible = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Visible = value;
			}
			get { return m_Visible; }
		}

		[AttributeInfoPrimitiveAttribute(@"checksum", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Checksum
		{
			set
			{
				if (value == null) {
					m_Checksum = null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Checksum = value;
			}
			get { return m_Checksum; }
		}

		/// <summary>
		/// Needs a lowercase "0x" followed by one to sixteen hex digits in either letter case:
		/// "0x1A" and "0xff" pass, while "0X1A", "0x" and any value with seventeen digits fail.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"offset", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"0x[\da-fA-F]{1,16}", -1, -1, @"", @"", @"", @"", -1, -1, -1, @"0x0")]
		public string Offset
		{
			set
			{
				// Assigning null leaves Offset reading null, although a fresh object reads "0x0";
				// the default returns only when Init runs again.
				if (value == null) {
					m_Offset = null;
					return;
				}
				// Index 13 follows name through checksum (0 to 12); the check runs before
				// whitespace is collapsed, so " 0x10" is checked with its leading space.
				CheckAttributeRestriction(13, value);
				value = WhitespaceUtils.Collapse(value);
				m_Offset = value;
			}
			get { return m_Offset; }
		}

		/// <summary>
		/// Typed as UInt16 rather than string, so no pattern or whitespace rule is applied in the
		/// setter.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"wear_leveling", "", true, Conversions.ConversionType.UInt16, null, WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public System.Nullable< ushort> Wear_leveling
		{
			set
			{
				// The null branch and the plain store give the same result: whatever is assigned,
				// null included, ends up in the field.
				if (value == null) {
					m_Wear_leveling = null;
					return;
				}
				m_Wear_leveling = value;
			}
			get { return m_Wear_leveling; }
		}

		/// <summary>
		/// Getter only; callers change the children through the returned collection.
		/// </summary>
		[ElementInfoSeqClsColAttribute(@"MapType_Eeprom_Group", @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.IsClass)]
		public XmlObjectCollection<MapType_Eeprom_Group> MapType_Eeprom_GroupCol
		{
			get { return m_MapType_Eeprom_GroupCol; }
		}

		[PrimitiveValueInfoAttribute(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.preserve, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1)]
		public string PrimitiveValue
		{
			set
			{
				// Text content keeps its whitespace unchanged, and it starts as an empty string.
				value = WhitespaceUtils.Preserve(value);
				this._primitiveValue = value;
			}
			get { return _primitiveValue; }
		}

		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}

		/// <summary>
		/// Returns the instance itself rather than any wrapped object.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
