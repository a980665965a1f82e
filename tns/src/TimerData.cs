/*
 * Wraps a single string held in the element's value attribute; Init starts it empty, Clone copies
 * it, and the Value setter passes input through WhitespaceUtils.Preserve before storing.
 */
using LiquidTechnologies.Runtime;

namespace tns 
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.xsElement, XmlObjectBase.XmlElementType.xetUnknown, "TimerData", "http://www.devicevendor.example/ProEditor_Config_v1.0", true, false, false)]
  public class TimerData:
      NewFactoryConfigLib.XmlCommonBase
  {
    
    protected string m_Value;
    
    public TimerData():
      base()
    {
      _elementName = "TimerData" ;
      Init();
    }
    
    public TimerData(string elementName):
      base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init ()
    {
      // Resets the shared static registration indicator to 0, as the other generated types shown
      // here also do on construction.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Value = "";
    }
    
    
    public override object Clone ()
    {
      TimerData clone = new TimerData(_elementName); 
      // Strings are immutable in .NET, so the copy can share the reference without a change to one
      // affecting the other.
      clone.m_Value = this.m_Value;
      return clone;
    }
    
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.devicevendor.example/ProEditor_Config_v1.0" ;
      }
    }
    [AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.ctString,null,WhitespaceUtils.WhitespaceRule.prCollapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        // Every assignment goes through WhitespaceUtils.Preserve, so the stored text is that
        // method's result, not the raw input.
        value = WhitespaceUtils.Preserve(value);
        m_Value = value;
      }
    }


    
    
    #region IXmlObject Members
    public override string Namespace
    {
      get
      {
        return "http://www.devicevendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override XmlObjectBase GetBase()
    {
      return this;
    }

    #endregion
  }
}
