/*
 * Holds one XML element named Type whose only data is an unsigned 8-bit number in a "value"
 * attribute; the number defaults to 0, and Clone copies it into a new instance under the same
 * element name.
 */
using System;
using LiquidTechnologies.Runtime;

namespace tns
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.Element, @"Type", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class Type : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// byte spans 0 to 255, the same range as the XML Schema unsignedByte type named on Value.
    /// </summary>
    protected byte m_Value;

    public Type()
        : base()
    {
      _elementName = @"Type";
      Init();
    }
    public Type(string elementName)
        : base()
    {
      _elementName = elementName;
      Init();
    }
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Reset to 0 on every construction, including the one that Clone performs.
      m_Value = (byte)0;
      return;
    }

    public override object Clone()
    {
      Type target = new Type(_elementName);
      // byte is a value type, so the copy holds its own number.
      target.m_Value = m_Value;
      return target;
    }

    protected override string TargetNamespace
    {
      get
      {
        return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Under the Collapse whitespace rule, " 12 " is read as "12"; the unsignedByte conversion
    /// matches the unsigned field.
    /// </summary>
    [AttributeInfoPrimitive(@"value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
    public byte Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }

    public override string Namespace
    {
      get {return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
    }
    
    /// <summary>
    /// Returns this instance itself as its XmlObjectBase.
    /// </summary>
    public override XmlObjectBase GetBase() { return this; }

  }
}
