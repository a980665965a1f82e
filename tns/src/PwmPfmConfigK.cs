/*
 * Holds one PwmPfmConfig element's settings as nine numeric attributes. It adds HystOption and
 * HystPercents to the mode, polarity, duty, frequency and Ranges values. The constructors set the
 * element name and call Init, which zeroes every field and resets the shared registration
 * indicator. The XML runtime maps each property to an attribute through its metadata, and Clone
 * builds a new instance with the same element name and copies all nine fields.
 */
using System;

using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// Simple content with no attribute or element groups; the data is declared as attributes of this
  /// element on the properties below.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None,
    XmlObjectBase.XmlElementType.None,
    "PwmPfmConfig",
    @"http://www.zaldefen.com/ProEditor_Config_v1.0",
    true,  /* HasSimpleContent  */
    false, /* HasAttributeGroup */
    false) /* HasElementGroup   */]
  public class PwmPfmConfigK : NewFactoryConfigLib.XmlCommonBase
  {
    protected byte m_Mode;
    protected byte m_Polarity;
    protected ushort m_PWMLowDuty;
    protected ushort m_PWMHighDuty;
    protected uint m_PFMLowFreqdHz;
    protected uint m_PFMHighFreqdHz;
    /// <summary>
    /// HystOption and HystPercents are plain bytes, 0 to 255. Any byte, such as 150, is stored as
    /// given.
    /// </summary>
    protected byte m_HystOption;
    protected byte m_HystPercents;
    /// <summary>
    /// Ranges is declared after the hysteresis fields here, but Init and Clone handle each field by
    /// name, so this order has no effect on them.
    /// </summary>
    protected byte m_Ranges;

    // Default constructor
    public PwmPfmConfigK()
    {
      _elementName = @"PwmPfmConfig";
      Init();
    }

    // Constructor with element name argument
    public PwmPfmConfigK(string elementName)
    {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init()
    {
      // This is a static assignment, so every new PwmPfmConfigK, including each clone, sets the
      // registration indicator back to 0.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Mode = 0;
      m_Polarity = 0;
      m_PWMLowDuty = 0;
      m_PWMHighDuty = 0;
      m_PFMLowFreqdHz = 0;
      m_PFMHighFreqdHz = 0;
      m_HystOption = 0;
      m_HystPercents = 0;
      m_Ranges = 0;
    }
    
    public override Object Clone()
    {
      // Init has already zeroed the new object's fields, so each field must be copied below. A
      // field added later but not copied here would come back as 0 in the clone.
      PwmPfmConfigK retVal = new PwmPfmConfigK(_elementName);
      retVal.m_Mode = m_Mode;
      retVal.m_Polarity = m_Polarity;
      retVal.m_PWMLowDuty = m_PWMLowDuty;
      retVal.m_PWMHighDuty = m_PWMHighDuty;
      retVal.m_PFMLowFreqdHz = m_PFMLowFreqdHz;
      retVal.m_PFMHighFreqdHz = m_PFMHighFreqdHz;
      retVal.m_HystOption = m_HystOption;
      retVal.m_HystPercents = m_HystPercents;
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

    /// <summary>
    /// Mapped to the HystOption attribute as a byte, with the Collapse whitespace rule applied to
    /// its text.
    /// </summary>
    [AttributeInfoPrimitive("HystOption",  "", Conversions.ConversionType.Byte,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public byte HystOption
    {
      get { return m_HystOption;  }
      set { m_HystOption = value; }
    }

    [AttributeInfoPrimitive("HystPercents",  "", Conversions.ConversionType.Byte,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public byte HystPercents
    {
      get { return m_HystPercents;  }
      set { m_HystPercents = value; }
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
    /// The object acts as its own base for the runtime.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
