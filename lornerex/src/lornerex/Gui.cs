/*
 * Holds the attributes and the one optional child element of a "gui" XML element, each in a field
 * with a matching property whose metadata gives the XML name, conversion type, whitespace rule,
 * pattern and default. Both constructors set the element name and then call Init, which gives
 * every field its starting value, including the schema defaults for format, logformat,
 * min_timeout, write_delay and preserve. String setters normalize whitespace and store the result,
 * and format, gui and logformat are also checked against a restriction first. Null clears a field.
 * Clone copies the attribute values and clones the sampling settings child, so the copy does not
 * share it.
 */
using System;
using LiquidTechnologies.Runtime.Net45;

namespace lornerex {
/// <summary>
/// This is a representation of a XSD complex type.
/// </summary>
[System.SerializableAttribute]
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Default, "gui", "http://www.zaldefen.com/RensaVia_V3.2", true, false, false)]
public partial class Gui 
:
  FensaVex.XmlCommonBase, ICloneable
{

  /// <summary>
  /// Attribute values as last set through the properties; null means unset, except where Init
  /// supplies a schema default.
  /// </summary>
  protected 		string m_Access;
  protected 		string m_Custom;
  protected 		string m_Disable_connect;
  protected 		string m_Endian;
  protected 		string m_Format;
  protected 		string m_Gui;
  protected 		string m_Visible;
  protected 		string m_Logformat;
  /// <summary>
  /// Nullable UInt16, so a set value lies in 0 to 65535 and an empty nullable marks it unset.
  /// </summary>
  protected 		System.Nullable<System.UInt16> m_Min_timeout;
  protected 		string m_Name_as_caption;
  protected 		string m_Password;
  protected 		string m_Powercycle;
  protected 		string m_Preserve;
  protected 		string m_Rwall;
  protected 		string m_Verification;
  protected 		System.Nullable<System.UInt16> m_Write_delay;
  protected 		string m_Key;
  protected 		string m_Checksum_type;
  protected 		string m_Iol_reverse;
  protected 		string m_Extended;
  /// <summary>
  /// The only child element here, and the only field that Clone copies in depth rather than by
  /// assignment.
  /// </summary>
  protected 		global::base_.SamplingSettingsType m_Samplingsettings;


  /// <summary>
  /// The default element name matches the name in the XmlObjectInfo metadata above.
  /// </summary>
  public Gui() 
  {
    _elementName = "gui";
    Init();
  }

  /// <summary>
  /// Lets the same type stand under another element name; Clone uses this to keep the source's
  /// name.
  /// </summary>
  public Gui(string elementName) 
  {
    _elementName = elementName;
    Init();
  }

  protected override void Init() 
  {
    // Assigns a static member, so every construction of this type writes state shared beyond this
    // instance.
    FensaVex.Registration.iRegistrationIndicator = 0;
    this.m_Access = null;
    this.m_Custom = null;
    this.m_Disable_connect = null;
    this.m_Endian = null;
    // Starts at "decimal", the same default that the format metadata declares, passed through the
    // same collapse conversion as parsed text.
    this.m_Format = LiquidTechnologies.Runtime.Net45.Conversions.stringFromString("decimal",WhitespaceUtils.WhitespaceRule.Collapse);
    this.m_Gui = null;
    this.m_Visible = null;
    this.m_Logformat = LiquidTechnologies.Runtime.Net45.Conversions.stringFromString("decimal",WhitespaceUtils.WhitespaceRule.Collapse);
    // Starts at 0 rather than empty, so a fresh object already reports a value; write_delay below
    // follows the same rule.
    this.m_Min_timeout = new System.Nullable<System.UInt16>(LiquidTechnologies.Runtime.Net45.Conversions.ui2FromString("0",WhitespaceUtils.WhitespaceRule.Collapse));
    this.m_Name_as_caption = null;
    this.m_Password = null;
    this.m_Powercycle = null;
    // The default is the string "false", not a bool, matching the string conversion declared for
    // preserve.
    this.m_Preserve = LiquidTechnologies.Runtime.Net45.Conversions.stringFromString("false",WhitespaceUtils.WhitespaceRule.Collapse);
    this.m_Rwall = null;
    this.m_Verification = null;
    this.m_Write_delay = new System.Nullable<System.UInt16>(LiquidTechnologies.Runtime.Net45.Conversions.ui2FromString("0",WhitespaceUtils.WhitespaceRule.Collapse));
    this.m_Key = null;
    this.m_Checksum_type = null;
    this.m_Iol_reverse = null;
    this.m_Extended = null;
    this.m_Samplingsettings = null;
  }

  public override object Clone() 
  {
    // The constructor runs Init, but every field is overwritten below, so Init's defaults never
    // replace the source's values, including nulls.
    Gui _clone = new Gui(_elementName);
    // Strings are immutable and Nullable<UInt16> is a value type, so plain assignment already
    // gives the copy independent values.
    _clone.m_Access = this.m_Access;
    _clone.m_Custom = this.m_Custom;
    _clone.m_Disable_connect = this.m_Disable_connect;
    _clone.m_Endian = this.m_Endian;
    _clone.m_Format = this.m_Format;
    _clone.m_Gui = this.m_Gui;
    _clone.m_Visible = this.m_Visible;
    _clone.m_Logformat = this.m_Logformat;
    _clone.m_Min_timeout = this.m_Min_timeout;
    _clone.m_Name_as_caption = this.m_Name_as_caption;
    _clone.m_Password = this.m_Password;
    _clone.m_Powercycle = this.m_Powercycle;
    _clone.m_Preserve = this.m_Preserve;
    _clone.m_Rwall = this.m_Rwall;
    _clone.m_Verification = this.m_Verification;
    _clone.m_Write_delay = this.m_Write_delay;
    _clone.m_Key = this.m_Key;
    _clone.m_Checksum_type = this.m_Checksum_type;
    _clone.m_Iol_reverse = this.m_Iol_reverse;
    _clone.m_Extended = this.m_Extended;
    // Set to null first so that a source without sampling settings leaves the copy without them
    // too.
    _clone.m_Samplingsettings = null;
    if (this.m_Samplingsettings != null) 
    {
      // The child is cloned through XmlObjectBase and cast back, so changing the copy's child
      // leaves the original's child untouched.
      _clone.m_Samplingsettings = (global::base_.SamplingSettingsType)((XmlObjectBase)this.m_Samplingsettings).Clone();
    }

    return _clone;
  }

  /// <summary>
  /// Returns the same namespace string as the XmlObjectInfo metadata and the Namespace property;
  /// all three must be changed together.
  /// </summary>
  protected override string TargetNamespace 
  {
    get 
    {
      return "http://www.zaldefen.com/RensaVia_V3.2";
    }
  }


  /// <summary>
  /// Metadata for the "access" attribute: string conversion, collapse rule, no pattern and no
  /// default, the same shape used by most attributes below.
  /// </summary>
  [AttributeInfoPrimitive
    ("access", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Access 
  {
    get 
    {
      return m_Access;
    }
    set 
    {
      // Null is stored directly and skips whitespace handling, so clearing a value never reaches
      // WhitespaceUtils.
      if (value == null) 
      {
        this.m_Access = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Access = value;
    }
  }
  [AttributeInfoPrimitive
    ("custom", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Custom 
  {
    get 
    {
      return m_Custom;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Custom = null;
        return;
      }
      // Custom is the only attribute here that keeps whitespace as given: " a  b " is stored
      // unchanged, where the collapse setters would store "a b".
      value = WhitespaceUtils.Preserve(value);      /* whiteSpace="preserve" */ 
      this.m_Custom = value;
    }
  }
  [AttributeInfoPrimitive
    ("disable_connect", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Disable_connect 
  {
    get 
    {
      return m_Disable_connect;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Disable_connect = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Disable_connect = value;
    }
  }
  [AttributeInfoPrimitive
    ("endian", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Endian 
  {
    get 
    {
      return m_Endian;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Endian = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Endian = value;
    }
  }
  /// <summary>
  /// The pattern accepts decimal, hexadecimal, octal, binary, ascii or scientific in any letter
  /// case, or any text holding a % followed by at least one character. So "Octal" and "%04x" fit,
  /// while "Hex" fits neither branch.
  /// </summary>
  [AttributeInfoPrimitive
    ("format", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1,-1, "", "", "", "", -1, -1, -1, "decimal")]
  public string Format 
  {
    get 
    {
      return m_Format;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Format = null;
        return;
      }
      // The argument 4 equals format's zero-based position among the attribute properties (access
      // 0, custom 1, disable_connect 2, endian 3, format 4). The check runs on the value as
      // passed, before whitespace is collapsed.
      CheckAttributeRestriction(4, value);  /* restriction */  

      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Format = value;
    }
  }
  /// <summary>
  /// The property is named GuiA because C# forbids a member named like its enclosing type. Its
  /// pattern takes an optional comma list of display, stats, threshold, header or log, where only
  /// the first item may also be ignore. So "display,log" and "ignore" fit, while "log,ignore" does
  /// not.
  /// </summary>
  [AttributeInfoPrimitive
    ("gui", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string GuiA 
  {
    get 
    {
      return m_Gui;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Gui = null;
        return;
      }
      // Index 5 is gui's zero-based position in the attribute order; as with format, the check
      // sees the uncollapsed value.
      CheckAttributeRestriction(5, value);  /* restriction */  

      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Gui = value;
    }
  }
  [AttributeInfoPrimitive
    ("visible", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Visible 
  {
    get 
    {
      return m_Visible;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Visible = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Visible = value;
    }
  }
  /// <summary>
  /// Same pattern and "decimal" default as format, so both accept exactly the same values.
  /// </summary>
  [AttributeInfoPrimitive
    ("logformat", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1,-1, "", "", "", "", -1, -1, -1, "decimal")]
  public string Logformat 
  {
    get 
    {
      return m_Logformat;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Logformat = null;
        return;
      }
      // Index 7 is logformat's position, after visible at 6.
      CheckAttributeRestriction(7, value);  /* restriction */  

      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Logformat = value;
    }
  }
  /// <summary>
  /// The final "0" in the metadata is the default, the same value that Init stores.
  /// </summary>
  [AttributeInfoPrimitive
    ("min_timeout", "", true, Conversions.ConversionType.UInt16, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, "0")]
  public System.Nullable<System.UInt16> Min_timeout 
  {
    get 
    {
      return m_Min_timeout;
    }
    set 
    {
      // For a Nullable, a null comparison and HasValue == false are the same case. Either way the
      // field becomes empty rather than returning to the 0 default.
      if ((value == null) || (value.HasValue == false)) 
      {
        this.m_Min_timeout = new System.Nullable<System.UInt16>();
        return;
      }
      // No range check is needed; the UInt16 type already limits the value to 0 to 65535.
      this.m_Min_timeout = value;
    }
  }
  [AttributeInfoPrimitive
    ("name_as_caption", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Name_as_caption 
  {
    get 
    {
      return m_Name_as_caption;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Name_as_caption = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Name_as_caption = value;
    }
  }
  [AttributeInfoPrimitive
    ("password", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Password 
  {
    get 
    {
      return m_Password;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Password = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Password = value;
    }
  }
  [AttributeInfoPrimitive
    ("powercycle", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Powercycle 
  {
    get 
    {
      return m_Powercycle;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Powercycle = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Powercycle = value;
    }
  }
  /// <summary>
  /// Although the default is "false", no pattern restricts this string, so any text is stored after
  /// collapsing.
  /// </summary>
  [AttributeInfoPrimitive
    ("preserve", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, "false")]
  public string Preserve 
  {
    get 
    {
      return m_Preserve;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Preserve = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Preserve = value;
    }
  }
  [AttributeInfoPrimitive
    ("rwall", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Rwall 
  {
    get 
    {
      return m_Rwall;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Rwall = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Rwall = value;
    }
  }
  [AttributeInfoPrimitive
    ("verification", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Verification 
  {
    get 
    {
      return m_Verification;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Verification = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Verification = value;
    }
  }
  [AttributeInfoPrimitive
    ("write_delay", "", true, Conversions.ConversionType.UInt16, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, "0")]
  public System.Nullable<System.UInt16> Write_delay 
  {
    get 
    {
      return m_Write_delay;
    }
    set 
    {
      // As with min_timeout, setting null leaves the field empty instead of restoring 0.
      if ((value == null) || (value.HasValue == false)) 
      {
        this.m_Write_delay = new System.Nullable<System.UInt16>();
        return;
      }
      this.m_Write_delay = value;
    }
  }
  [AttributeInfoPrimitive
    ("key", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Key 
  {
    get 
    {
      return m_Key;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Key = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Key = value;
    }
  }
  [AttributeInfoPrimitive
    ("checksum_type", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Checksum_type 
  {
    get 
    {
      return m_Checksum_type;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Checksum_type = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Checksum_type = value;
    }
  }
  [AttributeInfoPrimitive
    ("iol_reverse", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Iol_reverse 
  {
    get 
    {
      return m_Iol_reverse;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Iol_reverse = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Iol_reverse = value;
    }
  }
  [AttributeInfoPrimitive
    ("extended", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string Extended 
  {
    get 
    {
      return m_Extended;
    }
    set 
    {
      if (value == null) 
      {
        this.m_Extended = null;
        return;
      }
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      this.m_Extended = value;
    }
  }


  /// <summary>
  /// Metadata marks samplingsettings as an optional class element in a sequence, typed
  /// SamplingSettingsType, in this type's namespace.
  /// </summary>
  [ElementInfoSeqClsOpt("samplingsettings", "http://www.zaldefen.com/RensaVia_V3.2", 
      XmlObjectBase.XmlElementType.Default, typeof(base_.SamplingSettingsType))]
  public global::base_.SamplingSettingsType Samplingsettings 
  {
    get 
    { 
      return m_Samplingsettings; 
    }
    set 
    {
      if (value == null) 
      {
        this.m_Samplingsettings = null;
        return;
      }

      // A non-null child is first passed to SetElementName with the tag "samplingsettings", the
      // name in the metadata above, and only then stored.
      SetElementName(value, "samplingsettings");
      this.m_Samplingsettings = value;
    }
  }

  /// <summary>
  /// Must return the same string as TargetNamespace.
  /// </summary>
  public override string Namespace
  {
    get
    {
      return "http://www.zaldefen.com/RensaVia_V3.2";
    }
  }

  /// <summary>
  /// The object is its own XmlObjectBase, so it returns itself.
  /// </summary>
  public override XmlObjectBase GetBase() {return this;}

} /* End of type 'Gui' */

} /* End of namespace bb */
