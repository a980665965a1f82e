/*
 * Holds one MapType XML element as a data object: thirteen string attributes, a collection of
 * MapType_Group child elements, and the element's text content. Both constructors set the element
 * name and then call Init, which resets every field declared here. After Init the name is an empty
 * string, the optional attributes are null and the group collection is empty. The setters
 * normalise whitespace, and the name, format, gui and logformat setters also call
 * CheckAttributeRestriction. Clone builds a new instance through the element-name constructor and
 * then copies the fields, cloning each group so the copy shares no group objects with the source.
 */
using System;

using LiquidTechnologies.Runtime.Net45;

using FensaVex;

namespace lornerex
{
	/// <summary>
	/// The namespace literal here also appears in TargetNamespace, Namespace, the group collection
	/// built in Init and the attribute on MapType_GroupCol, so keep all of them in step when
	/// changing one.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.IsSequence, XmlObjectBase.XmlElementType.IsElement, @"MapType", @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
	public class MapType : XmlCommonBase
	{

		/// <summary>
		/// Init leaves every one of these null except m_Name, which starts as an empty string, so
		/// code reading optional attributes must allow for null.
		/// </summary>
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
		/// Created in Init and exposed only through a getter, so callers add or remove groups on
		/// this object rather than replacing it.
		/// </summary>
		protected XmlObjectCollection<MapType_Group>			m_MapType_GroupCol;
		/// <summary>
		/// Element text content, stored with whitespace preserved; it starts as an empty string,
		/// not null.
		/// </summary>
		protected string _primitiveValue;

		/// <summary>
		/// Uses the class name as the element name, then fills every field with its default through
		/// Init.
		/// </summary>
		public MapType()
		{
			this._elementName = @"MapType";
			Init();
		}

		/// <summary>
		/// Lets an instance carry another element name; Clone uses this so a copy keeps the
		/// source's name.
		/// </summary>
		public MapType(string elementName)
		{
			this._elementName = elementName;
			Init();
		}

		/// <summary>
		/// Overwrites every field, so a second call on a filled object drops its attribute values
		/// and swaps in a new, empty group collection.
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
			// Each call builds a new collection, so no two instances share one; its element name
			// and namespace must agree with the attribute on MapType_GroupCol.
			m_MapType_GroupCol = new XmlObjectCollection<MapType_Group>(@"MapType_Group", @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", 1, -1, true);
			this._primitiveValue = @"";
		}

		/// <summary>
		/// Copies field by field instead of through the setters, so no whitespace handling or
		/// pattern check runs on the copied values. Strings are immutable, so sharing their
		/// references is enough.
		/// </summary>
		public override object Clone()
		{
			MapType newObj = new MapType(this._elementName);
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
			// Each group is cloned and added, in order, to the empty collection that the
			// constructor's Init made; with two groups in the source, the copy ends up with two
			// new group objects, and later edits to them leave the source untouched.
			foreach (MapType_Group loopObj in this.m_MapType_GroupCol)
			{
				newObj.m_MapType_GroupCol.Add((MapType_Group)loopObj.Clone());
			}
			newObj._primitiveValue = this._primitiveValue;
			return newObj;
		}

		protected override string TargetNamespace
		{
			get { return @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
		}

		/// <summary>
		/// Read as a whole-value match, the pattern rejects any value containing a colon, any value
		/// starting with "xml_" in any letter case, and the empty string: "reg1" and "xmlData"
		/// pass, "a:b" and "XML_x" do not. Init stores "" directly, without going through this
		/// check.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"name", "", Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.collapse, @"[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
		public string Name
		{
			set
			{
				// Collapses before checking, so " reg  1 " is both checked and stored as "reg 1".
				// Unlike the optional setters, this setter has no null branch.
				value = WhitespaceUtils.Collapse(value);
				// The index is name's zero-based position among this class's attribute properties
				// (access 1, endian 2, format 3 and so on); the other CheckAttributeRestriction
				// calls follow the same numbering.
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
				// Null clears the attribute and skips whitespace handling; every optional setter
				// below starts with the same branch.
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
		/// Accepts decimal, hexadecimal, octal, binary, ascii or scientific in any letter case, or
		/// any text containing a percent sign with at least one character after it: "Octal" and
		/// "%08X" pass, while "HEX" and "50%" fail.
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
				// Unlike Name, this checks the value as given and collapses it only afterwards.
				CheckAttributeRestriction(3, value);
				value = WhitespaceUtils.Collapse(value);
				m_Format = value;
			}
			get { return m_Format; }
		}

		/// <summary>
		/// A comma-separated list with no spaces, e.g. "display,log". The first entry may also be
		/// "ignore", later entries may not. The whole group is optional, so an empty string matches.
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
		/// Uses the same pattern as format, so logformat accepts exactly the same values; index 5
		/// is its position.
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
		/// Custom is the only attribute in this class that uses the preserve rule rather than
		/// collapse.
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
				// Keeps both inner and outer whitespace, so "a  b " is stored unchanged, whereas
				// Caption would store "a b".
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
		/// Getter only; the element name and namespace here must match the ones passed to the
		/// collection in Init.
		/// </summary>
		[ElementInfoSeqClsColAttribute(@"MapType_Group", @"http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.IsClass)]
		public XmlObjectCollection<MapType_Group> MapType_GroupCol
		{
			get { return m_MapType_GroupCol; }
		}

		[PrimitiveValueInfoAttribute(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.preserve, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1)]
		public string PrimitiveValue
		{
			set
			{
				// Text content has no null branch and, unlike Custom, keeps whitespace through the
				// same preserve rule.
				value = WhitespaceUtils.Preserve(value);
				this._primitiveValue = value;
			}
			get { return _primitiveValue; }
		}

		/// <summary>
		/// Returns the same literal as TargetNamespace and the class attribute.
		/// </summary>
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
