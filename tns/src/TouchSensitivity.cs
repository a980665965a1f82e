/*
 * Holds one XML element whose only data is a signed 8-bit number stored in a "value" attribute; it
 * defaults to 0, and Clone copies it into a new instance with the same element name.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// An All group with no child element properties; the data lives only in the attribute on Value.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.Element, @"TouchSensitivity", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class TouchSensitivity : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// sbyte spans -128 to 127, the same range as the XML Schema byte type named on Value.
    /// </summary>
    protected sbyte m_Value;

    public TouchSensitivity()
        : base()
    {
      _elementName = @"TouchSensitivity";
      Init();
    }
    public TouchSensitivity(string elementName)
        : base()
    {
      _elementName = elementName;
      Init();
    }
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Every construction, including the one inside Clone, starts the value at 0.
      m_Value = (sbyte)0;
      return;
    }

    public override object Clone()
    {
      TouchSensitivity target = new TouchSensitivity(_elementName);
      // sbyte is a value type, so the copy's number is independent of this instance's.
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
    /// Under the Collapse whitespace rule, leading and trailing spaces are removed and runs of
    /// whitespace are shortened, so " -5 " is read as "-5".
    /// </summary>
    [AttributeInfoPrimitive(@"value", @"", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
    public sbyte Value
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
    
    public override XmlObjectBase GetBase() { return this; }

  }
}
