/*
 * Byte-sized twin of PWMMax: it binds to the same PWMMax element name and namespace but keeps
 * "value" as an unsigned 8-bit number, so only 0 to 255 can be held. Init zeroes it and resets the
 * static Registration.iRegistrationIndicator, and Clone copies name and value into a fresh
 * instance.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns {
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PWMMax", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class PWMMaxA : XmlCommonBase {
    protected byte m_Value;

    public PWMMaxA() {
      _elementName = @"PWMMax";

      Init();
    }

    public PWMMaxA(string elementName) {
      _elementName = elementName;

      Init();
    }

    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

      m_Value = 0;
    }

    override public object Clone() {
      PWMMaxA newObj = new PWMMaxA(this._elementName);

      newObj.m_Value = m_Value;

      return newObj;
    }
    #region Properties (3)

    override protected string TargetNamespace {
      get {
        return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// The UINT8 conversion type matches the byte field type.
    /// </summary>
    [AttributeInfoPrimitive("value", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT8), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Value {
      get {
        return m_Value;
      }
      set {
        // No range check here; a wider number must be cast by the caller, and (byte)300 stores 44.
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
