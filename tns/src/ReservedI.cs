/*
 * Holds a single byte for an XML element named Reserved by default, exposed as a value attribute
 * that the runtime converts as a hex byte with whitespace collapsed. Both constructors set the
 * element name before calling Init. Clone relies on that order: it builds a copy under the same
 * name and then copies the byte across.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class ReservedI : global::NewFactoryConfigLib.XmlCommonBase
  {
    protected byte m_Value;

    public ReservedI() : base()
    {
      _elementName = "Reserved";
      Init();
    }

    public ReservedI(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // This member is static, so it is shared by every instance rather than owned by this one;
      // each construction writes zero to it again.
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      this.m_Value = (byte)0;
    }

    public override object Clone()
    {
      // Going through the named constructor runs Init on the copy first, so the zero it sets is
      // then overwritten with this instance's byte.
      ReservedI oCloneOf_Reserved = new ReservedI(this._elementName);

      oCloneOf_Reserved.m_Value = this.m_Value;
      return oCloneOf_Reserved;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    [AttributeInfoPrimitive("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

    public override string Namespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Returns this same instance rather than a copy.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
