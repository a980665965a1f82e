/*
 * Wraps one PwmPfmData element whose single value attribute is stored as a string and declared for
 * base64Binary conversion. The constructors set the element name and call Init, which sets the
 * value to an empty string and resets the shared registration indicator. Clone copies the value
 * into a new instance.
 */
using System;

using LiquidTechnologies.Runtime;

namespace tns
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None,
    XmlObjectBase.XmlElementType.None,
    "PwmPfmData",
    @"http://www.zaldefen.com/ProEditor_Config_v1.0",
    true,  /* HasSimpleContent  */
    false, /* HasAttributeGroup */
    false) /* HasElementGroup   */]
  public class PwmPfmData : NewFactoryConfigLib.XmlCommonBase
  {
    protected string m_Value;

    // Default constructor
    public PwmPfmData()
    {
      _elementName = @"PwmPfmData";
      Init();
    }

    // Constructor with element name argument
    public PwmPfmData(string elementName)
    {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Value = "";
    }
    
    public override Object Clone()
    {
      // Strings are immutable, so sharing the same reference between the original and the clone is
      // enough.
      PwmPfmData retVal = new PwmPfmData(_elementName);
      retVal.m_Value = m_Value;
      return retVal;
    }

    protected override string TargetNamespace
    {
      get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
    }

    // Attributes
    [AttributeInfoPrimitive("value",  "", Conversions.ConversionType.Base64Binary,
                            null, WhitespaceUtils.WhitespaceRule.Preserve)]
    public string Value
    {
      get { return m_Value;  }
      set
      {
        // Every assignment passes through WhitespaceUtils.Preserve, matching the Preserve rule
        // declared on the attribute, so whitespace in the text is not collapsed.
        value = WhitespaceUtils.Preserve(value);
                               m_Value = value;
      }
    }

    // Namespace property getter
    public override string Namespace { get { return TargetNamespace; } }
    
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
