/*
 * Holds one XML element made of three child collections, a set of optional attributes and a text
 * value. Every string attribute passes through a whitespace rule before it is stored, and some
 * also pass a pattern check. Each constructor runs Init, which builds fresh empty collections and
 * sets every attribute field to null. The exceptions are Name and the text value, which start as
 * empty strings. Setters are the only place where values are normalised and checked, while Clone
 * copies fields directly and deep-copies the collection items. The attributes on the class and on
 * each property carry the names, conversion types, whitespace rules and patterns used to map the
 * object to XML.
 */
using System;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;
namespace lornerex 
{
/// <summary>
/// Maps the class to the element name "ObjectType" in the same namespace literal that
/// TargetNamespace and Namespace return, so all three should be kept identical.
/// </summary>
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ObjectType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
public class ObjectType : XmlCommonBase, IBaseObjectType
{
  /// <summary>
  /// These child collections are created in Init and exposed through get-only properties, so
  /// outside callers can add to them but cannot replace them.
  /// </summary>
  protected XmlObjectCollection<BaseXRType_Type_Choice> m_BaseXRType_Type_ChoiceCol;
  protected XmlObjectCollection<BaseXRType_Type_ChoiceA> m_BaseXRType_Type_ChoiceACol;
  protected XmlObjectCollection<BaseObjectType_Type_Seq_Choice> m_BaseObjectType_Type_Seq_ChoiceCol;
  protected string m_Config;
  protected string m_Read;
  protected string m_Write;
  protected string m_Checksum;
  /// <summary>
  /// Numeric attributes are nullable 16-bit unsigned values: null means the attribute is absent,
  /// and any present value lies between 0 and 65535.
  /// </summary>
  protected System.Nullable<System.UInt16> m_Iol_index;
  protected string m_Iol_read_index;
  protected System.Nullable<System.UInt16> m_Iol_write_index;
  protected string m_Iol_fixed_length;
  protected string m_Rwall;
  protected string m_Password;
  protected string m_Powercycle;
  protected System.Nullable<System.UInt16> m_Min_timeout;
  protected System.Nullable<System.UInt16> m_Msg_delay;
  protected System.Nullable<System.UInt16> m_Write_delay;
  protected string m_Iol_reverse;
  protected string m_Read_after_write;
  protected string m_Comm_address;
  protected string m_Name;
  protected string m_Access;
  protected string m_Endian;
  protected string m_Format;
  protected string m_Gui;
  protected string m_Logformat;
  protected string m_Name_as_caption;
  protected string m_Preserve;
  protected string m_Verification;
  protected string m_Caption;
  protected string m_Custom;
  protected string m_Visible;
  /// <summary>
  /// Text content of the element, kept apart from the attributes; it starts as an empty string
  /// rather than null.
  /// </summary>
  protected string _primitiveValue;

  public ObjectType()
    : base()
  {
    // The default constructor uses the element name "ObjectType", matching the class attribute.
    this._elementName = "ObjectType";
    this.Init();
  }

  /// <summary>
  /// Lets the same type serve under another element name; Clone uses this constructor to keep the
  /// source's name.
  /// </summary>
  public ObjectType(string elementName)
    : base()
  {
    this._elementName = elementName;
    this.Init();
  }

  protected override void Init()
  {
    // Writes zero to a static member of Registration on every construction, including each copy
    // made by Clone, so any code reading it sees it reset after each new instance.
    Registration.iRegistrationIndicator = 0;
    this.m_BaseXRType_Type_ChoiceCol = new XmlObjectCollection<BaseXRType_Type_Choice>("BaseXRType_Type_Choice", "", 0, -1, true);
    this.m_BaseXRType_Type_ChoiceACol = new XmlObjectCollection<BaseXRType_Type_ChoiceA>("BaseXRType_Type_ChoiceA", "", 0, -1, true);
    // Differs from the two collections above only in its third argument, 1 instead of 0.
    this.m_BaseObjectType_Type_Seq_ChoiceCol = new XmlObjectCollection<BaseObjectType_Type_Seq_Choice>("BaseObjectType_Type_Seq_Choice", "", 1, -1, true);
    this.m_Config = null;
    this.m_Read = null;
    this.m_Write = null;
    this.m_Checksum = null;
    this.m_Iol_index = (System.Nullable<System.UInt16>)null;
    this.m_Iol_read_index = null;
    this.m_Iol_write_index = (System.Nullable<System.UInt16>)null;
    this.m_Iol_fixed_length = null;
    this.m_Rwall = null;
    this.m_Password = null;
    this.m_Powercycle = null;
    this.m_Min_timeout = (System.Nullable<System.UInt16>)null;
    this.m_Msg_delay = (System.Nullable<System.UInt16>)null;
    this.m_Write_delay = (System.Nullable<System.UInt16>)null;
    this.m_Iol_reverse = null;
    this.m_Read_after_write = null;
    this.m_Comm_address = null;
    // Name starts as an empty string, not null. It is the only attribute whose metadata omits the
    // true flag the others pass, and its setter has no null branch.
    this.m_Name = (string)"";
    this.m_Access = null;
    this.m_Endian = null;
    this.m_Format = null;
    this.m_Gui = null;
    this.m_Logformat = null;
    this.m_Name_as_caption = null;
    this.m_Preserve = null;
    this.m_Verification = null;
    this.m_Caption = null;
    this.m_Custom = null;
    this.m_Visible = null;
    this._primitiveValue = "";
  }

  /// <summary>
  /// Builds a copy under the same element name, deep-copies each collection item through its own
  /// Clone, and assigns every scalar field directly. Because the assignments skip the setters, no
  /// collapse or pattern check runs again, and the copy keeps exactly what the source stored.
  /// Strings are immutable and the numeric fields are value types, so the copy shares no mutable
  /// state with the source except whatever the item Clone methods return.
  /// </summary>
  public override System.Object Clone()
  {
    ObjectType copy = new ObjectType(this._elementName);
    foreach (BaseXRType_Type_Choice tmp in m_BaseXRType_Type_ChoiceCol)
    {
      // The cast through object turns the item's Clone result back into the item type; if that
      // result has an incompatible runtime type, the cast throws InvalidCastException and the copy
      // is abandoned partway.
      copy.m_BaseXRType_Type_ChoiceCol.Add((BaseXRType_Type_Choice)(object)tmp.Clone());
    }
    foreach (BaseXRType_Type_ChoiceA tmp in m_BaseXRType_Type_ChoiceACol)
    {
      copy.m_BaseXRType_Type_ChoiceACol.Add((BaseXRType_Type_ChoiceA)(object)tmp.Clone());
    }
    foreach (BaseObjectType_Type_Seq_Choice tmp in m_BaseObjectType_Type_Seq_ChoiceCol)
    {
      copy.m_BaseObjectType_Type_Seq_ChoiceCol.Add((BaseObjectType_Type_Seq_Choice)(object)tmp.Clone());
    }
    // Scalar fields are copied after the collections, and no order dependency exists between them
    // because Init has already reset every field on the new instance.
    copy.m_Config = this.m_Config;
    copy.m_Read = this.m_Read;
    copy.m_Write = this.m_Write;
    copy.m_Checksum = this.m_Checksum;
    copy.m_Iol_index = this.m_Iol_index;
    copy.m_Iol_read_index = this.m_Iol_read_index;
    copy.m_Iol_write_index = this.m_Iol_write_index;
    copy.m_Iol_fixed_length = this.m_Iol_fixed_length;
    copy.m_Rwall = this.m_Rwall;
    copy.m_Password = this.m_Password;
    copy.m_Powercycle = this.m_Powercycle;
    copy.m_Min_timeout = this.m_Min_timeout;
    copy.m_Msg_delay = this.m_Msg_delay;
    copy.m_Write_delay = this.m_Write_delay;
    copy.m_Iol_reverse = this.m_Iol_reverse;
    copy.m_Read_after_write = this.m_Read_after_write;
    copy.m_Comm_address = this.m_Comm_address;
    copy.m_Name = this.m_Name;
    copy.m_Access = this.m_Access;
    copy.m_Endian = this.m_Endian;
    copy.m_Format = this.m_Format;
    copy.m_Gui = this.m_Gui;
    copy.m_Logformat = this.m_Logformat;
    copy.m_Name_as_caption = this.m_Name_as_caption;
    copy.m_Preserve = this.m_Preserve;
    copy.m_Verification = this.m_Verification;
    copy.m_Caption = this.m_Caption;
    copy.m_Custom = this.m_Custom;
    copy.m_Visible = this.m_Visible;
    copy._primitiveValue = this._primitiveValue;
    return copy;
  }

  protected override string TargetNamespace
  {
    get
    {
      return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
    }
  }

  [ElementInfoSeqClsColAttribute("BaseXRType_Type_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
  public XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol
  {
    get
    {
      return this.m_BaseXRType_Type_ChoiceCol;
    }
  }

  [ElementInfoSeqClsColAttribute("BaseXRType_Type_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement)]
  public XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol
  {
    get
    {
      return this.m_BaseXRType_Type_ChoiceACol;
    }
  }

  [ElementInfoSeqClsColAttribute("BaseObjectType_Type_Seq_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
  public XmlObjectCollection<BaseObjectType_Type_Seq_Choice> BaseObjectType_Type_Seq_ChoiceCol
  {
    get
    {
      return this.m_BaseObjectType_Type_Seq_ChoiceCol;
    }
  }

  /// <summary>
  /// Optional string attributes share one setter shape: null clears the field and skips all
  /// processing, and any other value is collapsed and then stored. Under the collapse whitespace
  /// rule named in the metadata, leading and trailing whitespace is dropped and inner runs shrink
  /// to one space, so "  a   b " is stored as "a b".
  /// </summary>
  [AttributeInfoPrimitiveAttribute("config", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Config
  {
    get
    {
      return this.m_Config;
    }
    set
    {
      if (value == null) {
        this.m_Config = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Config = (string)value;
    }
  }

  /// <summary>
  /// The pattern is the text 0x followed by one or two hex digits in either case, such as 0x1F or
  /// 0xa; a value like 0x123 has three digits and does not match.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("read", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,2}", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Read
  {
    get
    {
      return this.m_Read;
    }
    set
    {
      if (value == null) {
        this.m_Read = null;
        return;
      }
      // The restriction is checked on the raw value before collapse, so the pattern still sees any
      // surrounding spaces. The first argument equals this attribute's zero-based position among
      // the class's attributes (config 0, read 1, write 2, and on to name 17, format 20, gui 21,
      // logformat 22). Inserting or reordering attribute properties shifts the numbers every such
      // call passes.
      this.CheckAttributeRestriction(1, (object)value);
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Read = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("write", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,2}", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Write
  {
    get
    {
      return this.m_Write;
    }
    set
    {
      if (value == null) {
        this.m_Write = null;
        return;
      }
      // Uses the same pattern and the same check-then-collapse order as Read, with position 2.
      this.CheckAttributeRestriction(2, (object)value);
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Write = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("checksum", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Checksum
  {
    get
    {
      return this.m_Checksum;
    }
    set
    {
      if (value == null) {
        this.m_Checksum = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Checksum = (string)value;
    }
  }

  /// <summary>
  /// Nullable numeric setters store any value they are given, and null clears the field. There is
  /// no whitespace or pattern step because the value is already numeric, and the metadata's
  /// unsigned short conversion type matches UInt16.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("iol_index", "", true, Conversions.ConversionType.type_unsignedShort, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public System.Nullable<System.UInt16> Iol_index
  {
    get
    {
      return this.m_Iol_index;
    }
    set
    {
      if (!value.HasValue) {
        this.m_Iol_index = (System.Nullable<System.UInt16>)null;
        return;
      }
      this.m_Iol_index = value;
    }
  }

  /// <summary>
  /// Unlike the numeric iol_write_index, this attribute is typed as string, so it accepts any text
  /// after collapse and gets no numeric range check.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("iol_read_index", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Iol_read_index
  {
    get
    {
      return this.m_Iol_read_index;
    }
    set
    {
      if (value == null) {
        this.m_Iol_read_index = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Iol_read_index = (string)value;
    }
  }

  /// <summary>
  /// Follows the same nullable pattern as Iol_index, storing a value from 0 to 65535 or null.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("iol_write_index", "", true, Conversions.ConversionType.type_unsignedShort, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public System.Nullable<System.UInt16> Iol_write_index
  {
    get
    {
      return this.m_Iol_write_index;
    }
    set
    {
      if (!value.HasValue) {
        this.m_Iol_write_index = (System.Nullable<System.UInt16>)null;
        return;
      }
      this.m_Iol_write_index = value;
    }
  }

  [AttributeInfoPrimitiveAttribute("iol_fixed_length", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Iol_fixed_length
  {
    get
    {
      return this.m_Iol_fixed_length;
    }
    set
    {
      if (value == null) {
        this.m_Iol_fixed_length = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Iol_fixed_length = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("rwall", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Rwall
  {
    get
    {
      return this.m_Rwall;
    }
    set
    {
      if (value == null) {
        this.m_Rwall = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Rwall = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("password", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Password
  {
    get
    {
      return this.m_Password;
    }
    set
    {
      if (value == null) {
        this.m_Password = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      // Collapse rewrites the stored text itself, so a value with doubled inner spaces is not kept
      // verbatim.
      this.m_Password = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("powercycle", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Powercycle
  {
    get
    {
      return this.m_Powercycle;
    }
    set
    {
      if (value == null) {
        this.m_Powercycle = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Powercycle = (string)value;
    }
  }

  /// <summary>
  /// Min_timeout, Msg_delay and Write_delay follow the Iol_index pattern; no unit and no range
  /// beyond 0 to 65535 is enforced here.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("min_timeout", "", true, Conversions.ConversionType.type_unsignedShort, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public System.Nullable<System.UInt16> Min_timeout
  {
    get
    {
      return this.m_Min_timeout;
    }
    set
    {
      if (!value.HasValue) {
        this.m_Min_timeout = (System.Nullable<System.UInt16>)null;
        return;
      }
      this.m_Min_timeout = value;
    }
  }

  [AttributeInfoPrimitiveAttribute("msg_delay", "", true, Conversions.ConversionType.type_unsignedShort, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public System.Nullable<System.UInt16> Msg_delay
  {
    get
    {
      return this.m_Msg_delay;
    }
    set
    {
      if (!value.HasValue) {
        this.m_Msg_delay = (System.Nullable<System.UInt16>)null;
        return;
      }
      this.m_Msg_delay = value;
    }
  }

  [AttributeInfoPrimitiveAttribute("write_delay", "", true, Conversions.ConversionType.type_unsignedShort, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public System.Nullable<System.UInt16> Write_delay
  {
    get
    {
      return this.m_Write_delay;
    }
    set
    {
      if (!value.HasValue) {
        this.m_Write_delay = (System.Nullable<System.UInt16>)null;
        return;
      }
      this.m_Write_delay = value;
    }
  }

  [AttributeInfoPrimitiveAttribute("iol_reverse", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Iol_reverse
  {
    get
    {
      return this.m_Iol_reverse;
    }
    set
    {
      if (value == null) {
        this.m_Iol_reverse = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Iol_reverse = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("read_after_write", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Read_after_write
  {
    get
    {
      return this.m_Read_after_write;
    }
    set
    {
      if (value == null) {
        this.m_Read_after_write = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Read_after_write = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("comm_address", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Comm_address
  {
    get
    {
      return this.m_Comm_address;
    }
    set
    {
      if (value == null) {
        this.m_Comm_address = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Comm_address = (string)value;
    }
  }

  /// <summary>
  /// Name is required: its metadata lacks the optional flag and its setter has no null branch.
  /// Taken as a whole-value match, the pattern rejects a leading "xml_" in any letter case. For
  /// example, "xmlfoo" matches the first branch and "xml" alone matches the fifth, but "xml_a"
  /// fails every branch.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("name", "", Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Name
  {
    get
    {
      return this.m_Name;
    }
    set
    {
      // Here the value is collapsed before the restriction check, so the pattern sees the trimmed
      // form, unlike in Read, Write, Format, Gui and Logformat.
      value = WhitespaceUtils.Collapse((string)value);
      this.CheckAttributeRestriction(17, (object)value);
      this.m_Name = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("access", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Access
  {
    get
    {
      return this.m_Access;
    }
    set
    {
      if (value == null) {
        this.m_Access = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Access = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("endian", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Endian
  {
    get
    {
      return this.m_Endian;
    }
    set
    {
      if (value == null) {
        this.m_Endian = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Endian = (string)value;
    }
  }

  /// <summary>
  /// Accepts, in any letter case, decimal, hexadecimal, octal, binary, ascii or scientific. It also
  /// accepts any text containing a % followed by at least one character, such as "%5.2f"; a bare
  /// trailing "%" does not match that branch.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("format", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Format
  {
    get
    {
      return this.m_Format;
    }
    set
    {
      if (value == null) {
        this.m_Format = null;
        return;
      }
      // Position 20; as with Read, the check sees the value before collapse.
      this.CheckAttributeRestriction(20, (object)value);
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Format = (string)value;
    }
  }

  /// <summary>
  /// Accepts a comma-separated list of display, stats, threshold, header, log and ignore in any
  /// letter case, where ignore may appear only as the first item. The whole group is optional, so
  /// an empty value also matches. For example, "Display,Log" and "ignore,stats" pass, but
  /// "Log,Ignore" fails, as does "Display, Log" because of the space after the comma.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("gui", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Gui
  {
    get
    {
      return this.m_Gui;
    }
    set
    {
      if (value == null) {
        this.m_Gui = null;
        return;
      }
      // Position 21. Because the check runs before collapse and collapse keeps inner single
      // spaces, no whitespace form of a list with spaces can pass.
      this.CheckAttributeRestriction(21, (object)value);
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Gui = (string)value;
    }
  }

  /// <summary>
  /// Uses the same pattern as Format, so both accept the same set of values; a change to the
  /// allowed formats would need to be made in both places.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("logformat", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Logformat
  {
    get
    {
      return this.m_Logformat;
    }
    set
    {
      if (value == null) {
        this.m_Logformat = null;
        return;
      }
      // Position 22, checked before collapse as in Format.
      this.CheckAttributeRestriction(22, (object)value);
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Logformat = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("name_as_caption", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Name_as_caption
  {
    get
    {
      return this.m_Name_as_caption;
    }
    set
    {
      if (value == null) {
        this.m_Name_as_caption = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Name_as_caption = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("preserve", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Preserve
  {
    get
    {
      return this.m_Preserve;
    }
    set
    {
      if (value == null) {
        this.m_Preserve = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Preserve = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("verification", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Verification
  {
    get
    {
      return this.m_Verification;
    }
    set
    {
      if (value == null) {
        this.m_Verification = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Verification = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("caption", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Caption
  {
    get
    {
      return this.m_Caption;
    }
    set
    {
      if (value == null) {
        this.m_Caption = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Caption = (string)value;
    }
  }

  /// <summary>
  /// Custom is the only attribute with the Preserve whitespace rule instead of Collapse, so its
  /// whitespace is kept as given, including leading, trailing and repeated spaces.
  /// </summary>
  [AttributeInfoPrimitiveAttribute("custom", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Custom
  {
    get
    {
      return this.m_Custom;
    }
    set
    {
      if (value == null) {
        this.m_Custom = null;
        return;
      }
      value = WhitespaceUtils.Preserve((string)value);
      this.m_Custom = (string)value;
    }
  }

  [AttributeInfoPrimitiveAttribute("visible", "", true, Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, (string)null)]
  public string Visible
  {
    get
    {
      return this.m_Visible;
    }
    set
    {
      if (value == null) {
        this.m_Visible = null;
        return;
      }
      value = WhitespaceUtils.Collapse((string)value);
      this.m_Visible = (string)value;
    }
  }

  /// <summary>
  /// Element text is preserved like Custom. Unlike the optional attributes, the setter has no null
  /// branch.
  /// </summary>
  [PrimitiveValueInfoAttribute(Conversions.ConversionType.type_string, (string)null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L)]
  public string PrimitiveValue
  {
    get
    {
      return this._primitiveValue;
    }
    set
    {
      value = WhitespaceUtils.Preserve((string)value);
      this._primitiveValue = (string)value;
    }
  }

  /// <summary>
  /// Returns the same literal as TargetNamespace and the class attribute, so keep all three
  /// identical.
  /// </summary>
  public override System.String Namespace
  {
    get
    {
      return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
    }
  }

  /// <summary>
  /// Returns this instance itself, so ObjectType acts as its own base object with nothing wrapped
  /// around it.
  /// </summary>
  public override XmlObjectBase GetBase()
  {
    return this;
  }

}

}
