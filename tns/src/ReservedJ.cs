/*
 * Holds one byte for an element named Reserved by default, published as a value attribute marked
 * for hex-byte conversion with collapsed whitespace. Each constructor assigns the element name and
 * only then calls Init, which zeroes the byte. Clone uses the named constructor so the copy keeps
 * the name, then overwrites the zeroed byte with the current one.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class ReservedJ : global::NewFactoryConfigLib.XmlCommonBase
  {
    protected byte m_Value;

    public ReservedJ() : base()
    {
      _elementName = "Reserved";
      Init();
    }

    public ReservedJ(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // The assignment targets a static member, so it is not part of this object's state and is
      // reset to zero on every construction.
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      this.m_Value = (byte)0;
    }

    public override object Clone()
    {
      ReservedJ oCloneOf_Reserved = new ReservedJ(this._elementName);

      // A byte is a value type, so the copy is fully independent of the original.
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
    /// Hands back this instance itself, not a new object.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
