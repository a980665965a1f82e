/*
 * Holds one PwmPfmConfig element's settings as seven numeric attributes: mode, polarity, two duty
 * values, two frequency values and Ranges. Each constructor fixes the element name and calls Init,
 * which zeroes the fields and resets the shared registration indicator. Attribute metadata on the
 * properties tells the XML runtime each attribute name and conversion. Clone produces a separate
 * instance with the same name and values.
 */
using System;

using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// Uses the PwmPfmConfig element name in the same namespace as the other variant classes, with
  /// simple content and no groups.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None,
    XmlObjectBase.XmlElementType.None,
    "PwmPfmConfig",
    @"http://www.zaldefen.com/ProEditor_Config_v1.0",
    true,  /* HasSimpleContent  */
    false, /* HasAttributeGroup */
    false) /* HasElementGroup   */]
  public class PwmPfmConfigL : NewFactoryConfigLib.XmlCommonBase
  {
    protected byte m_Mode;
    protected byte m_Polarity;
    /// <summary>
    /// The duty values are ushort, so 0 to 65535. For example, (ushort)65536 wraps to 0 at the
    /// cast, and the setter stores whatever arrives.
    /// </summary>
    protected ushort m_PWMLowDuty;
    protected ushort m_PWMHighDuty;
    /// <summary>
    /// The frequency values are uint, 0 to 4294967295, and are stored with no check against each
    /// other.
    /// </summary>
    protected uint m_PFMLowFreqdHz;
    protected uint m_PFMHighFreqdHz;
    protected byte m_Ranges;

    // Default constructor
    public PwmPfmConfigL()
    {
      _elementName = @"PwmPfmConfig";
      Init();
    }

    // Constructor with element name argument
    public PwmPfmConfigL(string elementName)
    {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init()
    {
      // Each construction zeroes this static indicator, so it is reset as a side effect of
      // creating or cloning the object.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Mode = 0;
      m_Polarity = 0;
      m_PWMLowDuty = 0;
      m_PWMHighDuty = 0;
      m_PFMLowFreqdHz = 0;
      m_PFMHighFreqdHz = 0;
      m_Ranges = 0;
    }
    
    public override Object Clone()
    {
      // Init runs inside this constructor, so the assignments below are what carry the values
      // over. Without one of them, that field would read 0 in the copy.
      PwmPfmConfigL retVal = new PwmPfmConfigL(_elementName);
      retVal.m_Mode = m_Mode;
      retVal.m_Polarity = m_Polarity;
      retVal.m_PWMLowDuty = m_PWMLowDuty;
      retVal.m_PWMHighDuty = m_PWMHighDuty;
      retVal.m_PFMLowFreqdHz = m_PFMLowFreqdHz;
      retVal.m_PFMHighFreqdHz = m_PFMHighFreqdHz;
      retVal.m_Ranges = m_Ranges;
      return retVal;
    }

    protected override string TargetNamespace
    {
      get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
    }

    // Attributes
    [AttributeInfoPrimitive("Mode",  "", Conversions.ConversionType.Byte,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public byte Mode
    {
      get { return m_Mode;  }
      set { m_Mode = value; }
    }

    [AttributeInfoPrimitive("Polarity",  "", Conversions.ConversionType.Byte,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public byte Polarity
    {
      get { return m_Polarity;  }
      set { m_Polarity = value; }
    }

    [AttributeInfoPrimitive("PWMLowDuty",  "", Conversions.ConversionType.UnsignedInteger_16Bit,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public ushort PWMLowDuty
    {
      get { return m_PWMLowDuty;  }
      set { m_PWMLowDuty = value; }
    }

    [AttributeInfoPrimitive("PWMHighDuty",  "", Conversions.ConversionType.UnsignedInteger_16Bit,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public ushort PWMHighDuty
    {
      get { return m_PWMHighDuty;  }
      set { m_PWMHighDuty = value; }
    }

    [AttributeInfoPrimitive("PFMLowFreqdHz",  "", Conversions.ConversionType.UnsignedInteger_32Bit,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public uint PFMLowFreqdHz
    {
      get { return m_PFMLowFreqdHz;  }
      set { m_PFMLowFreqdHz = value; }
    }

    [AttributeInfoPrimitive("PFMHighFreqdHz",  "", Conversions.ConversionType.UnsignedInteger_32Bit,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public uint  PFMHighFreqdHz
    {
      get { return m_PFMHighFreqdHz;  }
      set { m_PFMHighFreqdHz = value; }
    }

    [AttributeInfoPrimitive("Ranges",  "", Conversions.ConversionType.Byte,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public byte Ranges
    {
      get { return m_Ranges;  }
      set { m_Ranges = value; }
    }

    // Namespace property getter
    public override string Namespace { get { return TargetNamespace; } }

    /// <summary>
    /// Returns the object itself as its runtime base.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
