/*
 * Holds one text value for an element named RunModeData by default, exposed as a value attribute
 * whose whitespace is preserved. Init sets the value to an empty string, so a new instance starts
 * with a non-null value. Both constructors set the element name before Init runs. Clone rebuilds a
 * copy under that name and then copies the string; because strings cannot change, sharing the
 * reference is enough.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "RunModeData", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class RunModeData : global::NewFactoryConfigLib.XmlCommonBase
  {
    protected string m_Value;

    public RunModeData() : base()
    {
      _elementName = "RunModeData";
      Init();
    }

    public RunModeData(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Starting from an empty string rather than null means the getter returns a non-null value
      // until the setter stores something else.
      this.m_Value = "";
    }

    public override object Clone()
    {
      RunModeData oCloneOf_RunModeData = new RunModeData(this._elementName);

      oCloneOf_RunModeData.m_Value = this.m_Value;
      return oCloneOf_RunModeData;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    [AttributeInfoPrimitive("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.String, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public string Value
    {
      get
      {
        return this.m_Value;
      }

      set
      {
        // Incoming text goes through the runtime's Preserve whitespace rule before it is stored,
        // in line with the Preserve rule declared on the attribute. The getter returns the stored
        // result unchanged.
        value = global::LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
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
    /// Returns this instance itself, not a copy.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
