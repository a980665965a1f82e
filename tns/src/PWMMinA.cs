/*
 * Same PWMMin element and namespace as PWMMin, but "value" is held as an unsigned 8-bit number, so
 * only 0 to 255 can be stored. Constructors set the element name and call Init, which zeroes the
 * number and resets the static Registration.iRegistrationIndicator; Clone builds a new instance
 * with the same name and copies the number.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns {
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PWMMin", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class PWMMinA : XmlCommonBase {
    protected byte m_Value;

    public PWMMinA() {
      _elementName = @"PWMMin";

      Init();
    }

    public PWMMinA(string elementName) {
      _elementName = elementName;

      Init();
    }

    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

      m_Value = 0;
    }

    override public object Clone() {
      PWMMinA newObj = new PWMMinA(this._elementName);

      newObj.m_Value = m_Value;

      return newObj;
    }
    #region Properties (3)

    override protected string TargetNamespace {
      get {
        return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    [AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT8), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Value {
      get {
        return m_Value;
      }
      set {
        // Stored as given; callers narrowing from a wider type wrap around, for example (byte)256
        // becomes 0.
        m_Value = value;
      }
    }


    override public string Namespace {
      get {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    #endregion Properties

    public override XmlObjectBase GetBase() {
      return this;
    }
  }
}
