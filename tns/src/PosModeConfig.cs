/*
 * Maps one XML element to six numeric settings in two groups, Style1 and Style2, each with a byte
 * filter level, a byte hysteresis level and an unsigned-short full position. The attributes on the
 * class and its properties give the element name, the namespace, and each XML attribute's name and
 * conversion, while the properties only read and write protected fields. Construction stores the
 * element name first and then calls Init, which zeroes every field and resets a shared static
 * registration indicator. Clone goes through that same constructor before copying values across.
 */
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;

namespace tns
{
  /// <summary>
  /// The namespace string here is repeated as a literal in TargetNamespace and Namespace, so
  /// changing it means changing all three.
  /// </summary>
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,
                          XmlObjectBase.XmlElementType.Element,
                          "PosModeConfig",
                          "http://www.config-schema.example/ProEditor_Config_v1.0",
                          true,
                          false,
                          false)]
  public class PosModeConfig : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// The byte type holds 0 to 255, matching the UnsignedByte conversion declared on the property
    /// that exposes it.
    /// </summary>
    protected byte m_Style1FiltLvl;
    protected byte m_Style1HystLvl;
    /// <summary>
    /// The ushort type holds 0 to 65535, matching the UnsignedShort conversion on Style1PosFull.
    /// </summary>
    protected ushort m_Style1PosFull;
    protected byte m_Style2FiltLvl;
    protected byte m_Style2HystLvl;
    protected ushort m_Style2PosFull;

    /// <summary>
    /// The default element name equals the element name in the class attribute.
    /// </summary>
    public PosModeConfig()
    {
      _elementName = "PosModeConfig";
      // Call Init that was added.
      Init();
    }

    /// <summary>
    /// Clone uses this overload, so a copy keeps whatever element name its source was built with.
    /// </summary>
    public PosModeConfig(string elementName)
    {
      _elementName = elementName;
      // Call Init that was added.
      Init();
    }

    /// <summary>
    /// Every construction, including each Clone, sets the static
    /// NewFactoryConfigLib.Registration.iRegistrationIndicator to 0, and that value is shared by
    /// all instances.
    /// </summary>
    protected override void Init()
    {
      // Registration accounting...
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

      // New objects already start at zero; these assignments also let a later call to Init return
      // an existing object to all-zero values.
      m_Style1FiltLvl = 0;
      m_Style1HystLvl = 0;
      m_Style1PosFull = 0;
      m_Style2FiltLvl = 0;
      m_Style2HystLvl = 0;
      m_Style2PosFull = 0;
    }

    /// <summary>
    /// The constructor's Init zeroes the fields and resets the registration indicator, then the
    /// object initializer runs and overwrites the zeros. For example, a source with Style1PosFull
    /// 1200 gives a copy that holds 0 inside the constructor and 1200 once Clone returns. All six
    /// fields are value types, so the copy shares nothing with its source.
    /// </summary>
    public override object Clone()
    {
      return new PosModeConfig(_elementName)
      {
        m_Style1FiltLvl = m_Style1FiltLvl,
        m_Style1HystLvl = m_Style1HystLvl,
        m_Style1PosFull = m_Style1PosFull,
        m_Style2FiltLvl = m_Style2FiltLvl,
        m_Style2HystLvl = m_Style2HystLvl,
        m_Style2PosFull = m_Style2PosFull,
      };
    }

    /// <summary>
    /// This returns the same literal as the class attribute and Namespace.
    /// </summary>
    protected override string TargetNamespace
    {
      get { return "http://www.config-schema.example/ProEditor_Config_v1.0"; }
    }

    [
    AttributeInfoPrimitiveAttribute("Style1FiltLvl",
                                    "",
                                    ConversionType.UnsignedByte,
                                    null,
                                    WhitespaceRule.Collapse,
                                    "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Style1FiltLvl
    {
      get
      {
        return m_Style1FiltLvl;
      }
      // The setter stores any byte without checking it against the hysteresis level or other
      // settings.
      set
      {
        m_Style1FiltLvl = value;
      }
    }

    [
    AttributeInfoPrimitiveAttribute("Style1HystLvl",
                                    "",
                                    ConversionType.UnsignedByte,
                                    null,
                                    WhitespaceRule.Collapse,
                                    "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Style1HystLvl
    {
      get
      {
        return m_Style1HystLvl;
      }
      set
      {
        m_Style1HystLvl = value;
      }
    }

    /// <summary>
    /// The unsigned-short conversion lets this value, and Style2PosFull, go up to 65535, far above
    /// the byte-sized levels.
    /// </summary>
    [
    AttributeInfoPrimitiveAttribute("Style1PosFull",
                                    "",
                                    ConversionType.UnsignedShort,
                                    null,
                                    WhitespaceRule.Collapse,
                                    "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public ushort Style1PosFull
    {
      get
      {
        return m_Style1PosFull;
      }
      set
      {
        m_Style1PosFull = value;
      }
    }

    [
    AttributeInfoPrimitiveAttribute("Style2FiltLvl",
                                    "",
                                    ConversionType.UnsignedByte,
                                    null,
                                    WhitespaceRule.Collapse,
                                    "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Style2FiltLvl
    {
      get
      {
        return m_Style2FiltLvl;
      }
      set
      {
        m_Style2FiltLvl = value;
      }
    }

    [
    AttributeInfoPrimitiveAttribute("Style2HystLvl",
                                    "",
                                    ConversionType.UnsignedByte,
                                    null,
                                    WhitespaceRule.Collapse,
                                    "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Style2HystLvl
    {
      get
      {
        return m_Style2HystLvl;
      }
      set
      {
        m_Style2HystLvl = value;
      }
    }

    [
    AttributeInfoPrimitiveAttribute("Style2PosFull",
                                    "",
                                    ConversionType.UnsignedShort,
                                    null,
                                    WhitespaceRule.Collapse,
                                    "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public ushort Style2PosFull
    {
      get
      {
        return m_Style2PosFull;
      }
      set
      {
        m_Style2PosFull = value;
      }
    }

    /// <summary>
    /// This is the public counterpart of TargetNamespace and returns the same literal.
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.config-schema.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Callers asking for the XmlObjectBase get this same instance.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
