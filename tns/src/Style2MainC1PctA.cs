/*
 * Holds one unsigned byte for the XML element Style2MainC1Pct, exposed as Value and declared to
 * the XML runtime as an attribute named value. Each constructor first sets the element name and
 * then calls Init, which zeroes the byte and writes 0 to Registration.iRegistrationIndicator.
 * Clone builds a new instance under the same element name and then copies the byte across.
 */
namespace tns
{
  using System.Diagnostics.CodeAnalysis;
  using LiquidTechnologies.Runtime;
  using NewFactoryConfigLib;

  

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainC1Pct", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainC1PctA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainC1PctA() 
    { 
        _elementName = "Style2MainC1Pct";
        Init();
    }

    public Style2MainC1PctA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainC1PctA newObject = new Style2MainC1PctA(_elementName);
      // Copied after construction because the constructor's Init sets m_Value to 0; doing the two
      // steps in the other order would leave every clone at 0.
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

}
