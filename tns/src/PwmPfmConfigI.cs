/*
 * Holds one PwmPfmConfig element's settings as eight numeric attributes for the XML runtime to
 * read and write. Each constructor sets the element name and then calls Init, which zeroes every
 * field and also resets the shared registration indicator. The metadata on each property gives the
 * XML attribute name and the conversion to use. Clone builds an equal object through the
 * element-name constructor and then copies the fields across.
 */
using System;

using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// The element has simple content and no attribute or element groups, so the settings are
  /// declared as the attributes on the properties below.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None,
    XmlObjectBase.XmlElementType.None,
    "PwmPfmConfig",
    @"http://www.zaldefen.com/ProEditor_Config_v1.0",
    true,  /* HasSimpleContent  */
    false, /* HasAttributeGroup */
    false) /* HasElementGroup   */]
  public class PwmPfmConfigI : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// The fields are protected, so subclasses can read them directly. No setter checks its input,
    /// so any value in the field type's range is stored as given.
    /// </summary>
    protected byte m_Mode;
    protected byte m_Polarity;
    /// <summary>
    /// The duty fields are ushort, 0 to 65535. A cast such as (ushort)70000 wraps to 4464 before
    /// the setter ever sees it.
    /// </summary>
    protected ushort m_PWMLowDuty;
    protected ushort m_PWMHighDuty;
    /// <summary>
    /// The frequency fields are uint, 0 to 4294967295, and nothing here requires the low value to
    /// be at most the high one.
    /// </summary>
    protected uint m_PFMLowFreqdHz;
    protected uint m_PFMHighFreqdHz;
    protected byte m_Ranges;
    protected byte m_Hysteresis;

    // Default constructor
    public PwmPfmConfigI()
    {
      _elementName = @"PwmPfmConfig";
      Init();
    }

    // Constructor with element name argument
    public PwmPfmConfigI(string elementName)
    {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init()
    {
      // This writes a static field, so constructing or cloning any of these objects sets the
      // indicator back to 0 for all other code that reads it.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Mode = 0;
      m_Polarity = 0;
      m_PWMLowDuty = 0;
      m_PWMHighDuty = 0;
      m_PFMLowFreqdHz = 0;
      m_PFMHighFreqdHz = 0;
      m_Ranges = 0;
      m_Hysteresis = 0;
    }
    
    public override Object Clone()
    {
      // Going through the element-name constructor keeps a custom element name and runs Init
      // first, so the copies below overwrite zeroed fields. Every field is a value type, so the
      // clone shares nothing mutable with the original.
      PwmPfmConfigI retVal = new PwmPfmConfigI(_elementName);
      retVal.m_Mode = m_Mode;
      retVal.m_Polarity = m_Polarity;
      retVal.m_PWMLowDuty = m_PWMLowDuty;
      retVal.m_PWMHighDuty = m_PWMHighDuty;
      retVal.m_PFMLowFreqdHz = m_PFMLowFreqdHz;
      retVal.m_PFMHighFreqdHz = m_PFMHighFreqdHz;
      retVal.m_Ranges = m_Ranges;
      retVal.m_Hysteresis = m_Hysteresis;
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

    [AttributeInfoPrimitive("Hysteresis",  "", Conversions.ConversionType.Byte,
                            null, WhitespaceUtils.WhitespaceRule.Collapse)]
    public byte Hysteresis
    {
      get { return m_Hysteresis;  }
      set { m_Hysteresis = value; }
    }

    // Namespace property getter
    public override string Namespace { get { return TargetNamespace; } }

    /// <summary>
    /// The object serves as its own base for the runtime.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
