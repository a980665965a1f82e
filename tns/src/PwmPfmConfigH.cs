/*
 * Holds the values of one "PwmPfmConfig" XML element with simple content as seven attributes: a
 * mode byte, a polarity byte, two 16-bit duty values, two 32-bit frequency values and an optional
 * ranges byte. Both constructors set the element name and then call Init, which zeroes the fields
 * and clears Ranges. Clone rebuilds an instance under the same element name and copies every
 * field.
 */
using System;

using LiquidTechnologies.Runtime;

namespace tns
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None,
    XmlObjectBase.XmlElementType.None,
    "PwmPfmConfig",
    @"http://www.zaldefen.com/ProEditor_Config_v1.0",
    true,  /* HasSimpleContent  */
    false, /* HasAttributeGroup */
    false) /* HasElementGroup   */]
  public class PwmPfmConfigH : NewFactoryConfigLib.XmlCommonBase
  {
    protected byte m_Mode;
    protected byte m_Polarity;
    protected ushort m_PWMLowDuty;
    protected ushort m_PWMHighDuty;
    protected uint m_PFMLowFreqdHz;
    protected uint m_PFMHighFreqdHz;
    /// <summary>
    /// Nullable so that "no Ranges value" can be told apart from a Ranges of 0; Init resets it to
    /// null, while every other field resets to 0.
    /// </summary>
    protected byte? m_Ranges;

    // Default constructor
    public PwmPfmConfigH()
    {
      _elementName = @"PwmPfmConfig";
      Init();
    }

    // Constructor with element name argument
    public PwmPfmConfigH(string elementName)
    {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init()
    {
      // Init writes to a static member of another class, so creating or cloning any instance,
      // including the Speed classes that do the same, resets this one shared indicator to 0.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Mode = 0;
      m_Polarity = 0;
      m_PWMLowDuty = 0;
      m_PWMHighDuty = 0;
      m_PFMLowFreqdHz = 0;
      m_PFMHighFreqdHz = 0;
      m_Ranges = null;
    }
    
    public override Object Clone()
    {
      // The element-name constructor runs Init first, so each copied field below overwrites a
      // reset value. All fields are value types or nullable value types, so the copy shares no
      // state with the source.
      PwmPfmConfigH retVal = new PwmPfmConfigH(_elementName);
      retVal.m_Mode = m_Mode;
      retVal.m_Polarity = m_Polarity;
      retVal.m_PWMLowDuty = m_PWMLowDuty;
      retVal.m_PWMHighDuty = m_PWMHighDuty;
      retVal.m_PFMLowFreqdHz = m_PFMLowFreqdHz;
      retVal.m_PFMHighFreqdHz = m_PFMHighFreqdHz;
      retVal.m_Ranges = m_Ranges;
      return retVal;
    }

    /// <summary>
    /// Namespace returns this getter, so changing the string here changes both; it matches the
    /// namespace given in the class attribute.
    /// </summary>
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

    /// <summary>
    /// The 16-bit conversion matches the ushort range of 0 to 65535; the frequency attributes below
    /// use 32-bit conversions to match uint.
    /// </summary>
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
    public byte? Ranges
    {
      get { return m_Ranges;  }
      set { m_Ranges = value; }
    }

    // Namespace property getter
    public override string Namespace { get { return TargetNamespace; } }

    /// <summary>
    /// Returns the instance itself as its base type, not a copy.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
