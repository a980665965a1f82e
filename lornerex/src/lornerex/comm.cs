/*
 * Holds the settings of one comm XML element for the LiquidTechnologies runtime: an address, a
 * baud rate, timing and retry values, and an optional mode. Each constructor sets the element name
 * and then calls Init, which zeroes the numbers, empties the strings, sets Scan_timeout to 50 and
 * leaves Comm_mode null. Baudrate is the only property whose setter calls
 * CheckAttributeRestriction. The other setters store the value, with whitespace collapsed for
 * strings. Clone copies every field into a new instance.
 */
namespace lornerex {
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "comm", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
public class Comm : XmlCommonBase {
  public Comm() {
    _elementName = "comm";
    Init();
  }

  public Comm(string elementName) {
    _elementName = elementName;
    Init();
  }




  protected string m_Address;
  protected uint m_Baudrate;
  protected ushort m_Timeout;
  protected ushort m_Msg_delay;
  protected ushort m_Byte_delay;
  protected string m_Ten_click;
  protected byte m_Retry;
  protected ushort? m_Scan_timeout;
  protected string m_Comm_mode;



  /// <summary>
  /// Scan_timeout is parsed from "50", the same default its attribute metadata declares. Comm_mode
  /// is the only field left null, and with Scan_timeout it is one of the two attributes whose
  /// setters accept null.
  /// </summary>
  protected override void Init() {
    Registration.iRegistrationIndicator = 0;
    m_Address = "";
    m_Baudrate = 0;
    m_Timeout = 0;
    m_Msg_delay = 0;
    m_Byte_delay = 0;
    m_Ten_click = "";
    m_Retry = 0;
    m_Scan_timeout = Conversions.ui2FromString("50", WhitespaceUtils.WhitespaceRule.LTCollapse);
    m_Comm_mode = null;
  }

  /// <summary>
  /// Every field is a string or a value type, so copying the fields through an object initializer
  /// yields an independent object with no shared mutable state. The initializer runs after the
  /// constructor's Init, so the copied values overwrite the defaults.
  /// </summary>
  public override object Clone() {
    return new Comm(_elementName) {m_Address = m_Address, m_Baudrate = m_Baudrate, m_Timeout = m_Timeout, m_Msg_delay = m_Msg_delay, m_Byte_delay = m_Byte_delay, m_Ten_click = m_Ten_click, m_Retry = m_Retry, m_Scan_timeout = m_Scan_timeout, m_Comm_mode = m_Comm_mode};
  }

  protected override string TargetNamespace { get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";}}

  /// <summary>
  /// Address has no null branch and no restriction call: the setter only collapses whitespace.
  /// </summary>
  [AttributeInfoPrimitive("address", "", Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public string Address {
    set {
      value = WhitespaceUtils.Collapse(value);
      m_Address = value;
    }

    get {
      return m_Address;
    }
  }

  /// <summary>
  /// The metadata lists 300 and 230400 as the bounds for the baud rate.
  /// </summary>
  [AttributeInfoPrimitive("baudrate", "", Conversions.ConversionType.ui4Type, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "300", "230400", "", "", -1, -1, -1, null)]
  public uint Baudrate {
    set {
      // Index 1 is Baudrate's position after Address. The check runs before the field is assigned.
      CheckAttributeRestriction(1, value);
      m_Baudrate = value;
    }

    get {
      return m_Baudrate;
    }
  }

  [AttributeInfoPrimitive("timeout", "", Conversions.ConversionType.ui2Type, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public ushort Timeout {
    // Timeout, Msg_delay, Byte_delay and Retry are stored without any check, so any value in their
    // type's range is kept, 0 to 65535 for ushort and 0 to 255 for the byte Retry.
    set {
      m_Timeout = value;
    }

    get {
      return m_Timeout;
    }
  }

  [AttributeInfoPrimitive("msg_delay", "", Conversions.ConversionType.ui2Type, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public ushort Msg_delay {
    set {
      m_Msg_delay = value;
    }

    get {
      return m_Msg_delay;
    }
  }

  [AttributeInfoPrimitive("byte_delay", "", Conversions.ConversionType.ui2Type, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public ushort Byte_delay {
    set {
      m_Byte_delay = value;
    }

    get {
      return m_Byte_delay;
    }
  }

  [AttributeInfoPrimitive("ten_click", "", Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public string Ten_click {
    set {
      value = WhitespaceUtils.Collapse(value);
      m_Ten_click = value;
    }

    get {
      return m_Ten_click;
    }
  }

  [AttributeInfoPrimitive("retry", "", Conversions.ConversionType.ui1Type, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Retry {
    set {
      m_Retry = value;
    }

    get {
      return m_Retry;
    }
  }

  [AttributeInfoPrimitive("scan_timeout", "", true, Conversions.ConversionType.ui2Type, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, "50")]
  public ushort? Scan_timeout {
    set {
      // Null removes the value entirely instead of falling back to the 50 set in Init.
      if (value == null) {
        m_Scan_timeout = null; return;
      }
      m_Scan_timeout = value;
    }

    get {
      return m_Scan_timeout;
    }
  }

  [AttributeInfoPrimitive("comm_mode", "", true, Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public string Comm_mode {
    set {
      // Null short-circuits before Collapse, which runs only on non-null input.
      if (value == null) {
        m_Comm_mode = null; return;
      }
      value = WhitespaceUtils.Collapse(value);
      m_Comm_mode = value;
    }

    get {
      return m_Comm_mode;
    }
  }

  public override string Namespace { get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";}}

  /// <summary>
  /// The object is its own base, so callers that go through GetBase work on this instance.
  /// </summary>
  public override XmlObjectBase GetBase() {
    return this;
  }
}
}
