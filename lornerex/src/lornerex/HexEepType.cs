/*
 * Holds two optional child elements, requirements and image, for the HexEepType element. Init sets
 * both to null. Each setter passes a non-null child to SetElementName with its tag before storing
 * it, and null simply clears the field. Clone clones each child on its own, so the copy shares
 * neither object with the source.
 */
using System;
using LiquidTechnologies.Runtime.Net45;

namespace lornerex {
/// <summary>
/// This is a representation of a XSD complex type.
/// </summary>
[System.SerializableAttribute]
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Default, "HexEepType", "http://www.zaldefen.com/RensaVia_V3.2", true, false, false)]
public partial class HexEepType 
:
  FensaVex.XmlCommonBase, ICloneable
{

  protected 		global::lornerex.RequirementsType m_Requirements;
  protected 		global::base_.ImageType m_Image;


  /// <summary>
  /// The default element name equals the type name from the XmlObjectInfo metadata.
  /// </summary>
  public HexEepType() 
  {
    _elementName = "HexEepType";
    Init();
  }

  public HexEepType(string elementName) 
  {
    _elementName = elementName;
    Init();
  }

  protected override void Init() 
  {
    FensaVex.Registration.iRegistrationIndicator = 0;
    this.m_Requirements = null;
    this.m_Image = null;
  }

  public override object Clone() 
  {
    HexEepType _clone = new HexEepType(_elementName);
    // Reset to null first, so a source without requirements yields a copy without them.
    _clone.m_Requirements = null;
    if (this.m_Requirements != null) 
    {
      _clone.m_Requirements = (global::lornerex.RequirementsType)((XmlObjectBase)this.m_Requirements).Clone();
    }

    _clone.m_Image = null;
    if (this.m_Image != null) 
    {
      // Image is cloned independently of requirements; either may be null without affecting the
      // other.
      _clone.m_Image = (global::base_.ImageType)((XmlObjectBase)this.m_Image).Clone();
    }

    return _clone;
  }

  protected override string TargetNamespace 
  {
    get 
    {
      return "http://www.zaldefen.com/RensaVia_V3.2";
    }
  }


  [ElementInfoSeqClsOpt("requirements", "http://www.zaldefen.com/RensaVia_V3.2", 
      XmlObjectBase.XmlElementType.Default, typeof(lornerex.RequirementsType))]
  public global::lornerex.RequirementsType Requirements 
  {
    get 
    { 
      return m_Requirements; 
    }
    set 
    {
      if (value == null) 
      {
        this.m_Requirements = null;
        return;
      }

      // The tag "requirements" matches the metadata name above and is applied before the child is
      // stored.
      SetElementName(value, "requirements");
      this.m_Requirements = value;
    }
  }

  [ElementInfoSeqClsOpt("image", "http://www.zaldefen.com/RensaVia_V3.2", 
      XmlObjectBase.XmlElementType.Default, typeof(base_.ImageType))]
  public global::base_.ImageType Image 
  {
    get 
    { 
      return m_Image; 
    }
    set 
    {
      if (value == null) 
      {
        this.m_Image = null;
        return;
      }

      // Tagged "image" in the same way before it is stored.
      SetElementName(value, "image");
      this.m_Image = value;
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

} /* End of type 'HexEepType' */

} /* End of namespace bb */
