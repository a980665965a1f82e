/*
 * Holds one XML element whose default name is Type and whose only data is an unsigned 8-bit number
 * in a "value" attribute; the number defaults to 0, and Clone copies it under the source's element
 * name.
 */
using System;
using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// The element name here is "Type", the same name that the Type class uses.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.Element, @"Type", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class TypeA : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Unsigned 8-bit, 0 to 255, matching the unsignedByte conversion on Value.
    /// </summary>
    protected byte m_Value;

    public TypeA()
        : base()
    {
      _elementName = @"Type";
      Init();
    }
    public TypeA(string elementName)
        : base()
    {
      _elementName = elementName;
      Init();
    }
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Each construction, including the one inside Clone, starts the value at 0.
      m_Value = (byte)0;
      return;
    }

    public override object Clone()
    {
      TypeA target = new TypeA(_elementName);
      // Copying a byte duplicates the number, so the two instances do not share state.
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
    /// Under the Collapse whitespace rule, the attribute text is trimmed, so " 7 " is read as 7.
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
    /// Returns this instance itself, typed as XmlObjectBase.
    /// </summary>
    public override XmlObjectBase GetBase() { return this; }

  }
}
