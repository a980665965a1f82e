/*
 * Holds six numeric values read from and written to a PwmPfmConfig XML element through the
 * LiquidTechnologies runtime, using the AttributeInfoPrimitive metadata on each public property.
 * Both constructors set the element name and then call Init, which zeroes every field and also
 * resets a static registration indicator. Because of that, every construction, including the one
 * inside Clone, writes that shared value. Clone builds through the element-name constructor and
 * then copies the six fields; all are value types, so the copy shares no state with its source.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns {
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"PwmPfmConfig", @"http://www.devicevendor.example/ProEditor_Config_v1.0", true, false, false)]
  public class PwmPfmConfigD : XmlCommonBase {
    protected byte m_Mode;
    protected byte m_Polarity;
    protected ushort m_PWMLowDuty;
    protected ushort m_PWMHighDuty;
    protected uint m_PFMLowFreqdHz;
    protected uint m_PFMHighFreqdHz;

    public PwmPfmConfigD() {
      _elementName = @"PwmPfmConfig";

      Init();
    }

    /// <summary>
    /// Lets a caller bind these fields to another element name. Clone depends on this overload to
    /// carry the current name over to the copy.
    /// </summary>
    public PwmPfmConfigD(string elementName) {
      _elementName = elementName;

      Init();
    }

    protected override void Init() {
      // This is a static member, so the write affects every instance and any other code that reads
      // it, not only the object being built. It repeats on each Clone.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

      m_Mode = 0;
      m_Polarity = 0;
      m_PWMLowDuty = 0;
      m_PWMHighDuty = 0;
      m_PFMLowFreqdHz = 0;
      m_PFMHighFreqdHz = 0;
    }

    override public object Clone() {
      // The constructor runs Init first, so the field copies below must follow it; placed earlier,
      // they would be reset to zero.
      PwmPfmConfigD newObj = new PwmPfmConfigD(this._elementName);

      newObj.m_Mode = m_Mode;
      newObj.m_Polarity = m_Polarity;
      newObj.m_PWMLowDuty = m_PWMLowDuty;
      newObj.m_PWMHighDuty = m_PWMHighDuty;
      newObj.m_PFMLowFreqdHz = m_PFMLowFreqdHz;
      newObj.m_PFMHighFreqdHz = m_PFMHighFreqdHz;

      return newObj;
    }
    #region Properties (8)

    override protected string TargetNamespace {
      get {
        return @"http://www.devicevendor.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// The only limit is the field's type: TS_UINT8 matches byte, so Mode holds 0 to 255. Likewise,
    /// the ushort duties hold 0 to 65535 and the uint frequencies hold 0 to 4294967295.
    /// </summary>
    [AttributeInfoPrimitive(@"Mode", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT8), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Mode {
      get {
        return m_Mode;
      }
      set {
        m_Mode = value;
      }
    }


    [AttributeInfoPrimitive(@"Polarity", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT8), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Polarity {
      get {
        return m_Polarity;
      }
      set {
        m_Polarity = value;
      }
    }


    [AttributeInfoPrimitive(@"PWMLowDuty", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT16), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public ushort PWMLowDuty {
      get {
        return m_PWMLowDuty;
      }
      set {
        m_PWMLowDuty = value;
      }
    }


    [AttributeInfoPrimitive(@"PWMHighDuty", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT16), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public ushort PWMHighDuty {
      get {
        return m_PWMHighDuty;
      }
      set {
        m_PWMHighDuty = value;
      }
    }


    [AttributeInfoPrimitive(@"PFMLowFreqdHz", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT32), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public uint PFMLowFreqdHz {
      get {
        return m_PFMLowFreqdHz;
      }
      set {
        m_PFMLowFreqdHz = value;
      }
    }


    [AttributeInfoPrimitive(@"PFMHighFreqdHz", "", (LiquidTechnologies.Runtime.Conversions.ConversionType.TS_UINT32), null, (LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace), "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public uint PFMHighFreqdHz {
      get {
        return m_PFMHighFreqdHz;
      }
      set {
        m_PFMHighFreqdHz = value;
      }
    }


    /// <summary>
    /// Returns the same literal as TargetNamespace and the XmlObjectInfo attribute; all three must
    /// be edited together to stay equal.
    /// </summary>
    override public string Namespace {
      get {
        return "http://www.devicevendor.example/ProEditor_Config_v1.0";
      }
    }

    #endregion Properties

    /// <summary>
    /// The object serves as its own XmlObjectBase, so callers get this instance itself rather than
    /// a wrapper.
    /// </summary>
    public override XmlObjectBase GetBase() {
      return this;
    }
  }
}
