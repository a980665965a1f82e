/*
 * Holds one XML element whose default name is Type and whose single unsigned 8-bit number is
 * stored in a "value" attribute; the number starts at 0, and Clone makes a new instance with the
 * same element name and value.
 */
using System;
using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// The element name is "Type", matching the names used by Type and TypeA.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.Element, @"Type", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class TypeB : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Unsigned 8-bit, so the value spans 0 to 255, the unsignedByte range named on Value.
    /// </summary>
    protected byte m_Value;

    public TypeB()
        : base()
    {
      _elementName = @"Type";
      Init();
    }
    public TypeB(string elementName)
        : base()
    {
      _elementName = elementName;
      Init();
    }
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Every construction, including the one inside Clone, begins at 0.
      m_Value = (byte)0;
      return;
    }

    public override object Clone()
    {
      TypeB target = new TypeB(_elementName);
      // The byte is copied by value, so later changes to one instance do not reach the other.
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
    /// Collapse whitespace handling trims the attribute text before the unsignedByte conversion, so
    /// " 200 " is read as 200.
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
