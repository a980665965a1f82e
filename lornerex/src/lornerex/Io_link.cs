/*
 * Holds the vendor and device ID attributes of an io-link element as strings. Init starts both as
 * empty strings rather than null. Each setter collapses whitespace, checks the result against a
 * hexadecimal pattern and then stores it. Unlike the Gui setters, there is no branch for null.
 * Clone copies both strings.
 */
using System;
using LiquidTechnologies.Runtime.Net45;

namespace lornerex {
/// <summary>
/// This is a representation of a XSD complex type.
/// </summary>
[System.SerializableAttribute]
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Default, "io-link", "http://www.zaldefen.com/RensaVia_V3.2", true, false, false)]
public partial class Io_link 
:
  FensaVex.XmlCommonBase, ICloneable
{

  protected 		string m_VendorID;
  protected 		string m_DeviceID;


  public Io_link() 
  {
    _elementName = "io-link";
    Init();
  }

  public Io_link(string elementName) 
  {
    _elementName = elementName;
    Init();
  }

  protected override void Init() 
  {
    FensaVex.Registration.iRegistrationIndicator = 0;
    // Starts as "" rather than null, so the getters return a string even before any value is set.
    this.m_VendorID = "";
    this.m_DeviceID = "";
  }

  public override object Clone() 
  {
    Io_link _clone = new Io_link(_elementName);
    _clone.m_VendorID = this.m_VendorID;
    _clone.m_DeviceID = this.m_DeviceID;
    return _clone;
  }

  protected override string TargetNamespace 
  {
    get 
    {
      return "http://www.zaldefen.com/RensaVia_V3.2";
    }
  }

  /// <summary>
  /// The pattern is "0x" followed by 1 to 4 hex digits in either letter case. So "0x1A2b" fits,
  /// while "0x12345" and "1A2B" do not.
  /// </summary>
  [AttributeInfoPrimitive
    ("vendorID", "", Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "0x[\\da-fA-F]{1,4}", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string VendorID 
  {
    get 
    {
      return m_VendorID;
    }
    set 
    {
      // Collapsing comes before the check here, so " 0x1F " is checked and stored as "0x1F".
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      CheckAttributeRestriction(0, value);  /* restriction */  

      this.m_VendorID = value;
    }
  }
  /// <summary>
  /// Same form as vendorID but with up to 8 hex digits, so "0x1234ABCD" fits.
  /// </summary>
  [AttributeInfoPrimitive
    ("deviceID", "", Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, 
      "0x[\\da-fA-F]{1,8}", -1,-1, "", "", "", "", -1, -1, -1, null)]
  public string DeviceID 
  {
    get 
    {
      return m_DeviceID;
    }
    set 
    {
      value = WhitespaceUtils.Collapse(value); /* whiteSpace="collapse" */ 
      // Index 1 is deviceID's position after vendorID at 0.
      CheckAttributeRestriction(1, value);  /* restriction */  

      this.m_DeviceID = value;
    }
  }

  public override string Namespace
  {
    get
    {
      return "http://www.zaldefen.com/RensaVia_V3.2";
    }
  }

  public override XmlObjectBase GetBase() {return this;}

} /* End of type 'Io_link' */

} /* End of namespace bb */
