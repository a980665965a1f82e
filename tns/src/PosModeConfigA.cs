/*
 * Maps one XML element to six numeric settings in two groups, Style1 and Style2, each with a byte
 * filter level, a byte hysteresis level and an unsigned-short full position. The class attribute
 * gives the element name PosModeConfig and the same namespace that PosModeConfig declares, so both
 * classes describe an identically named element. Each constructor stores the element name and then
 * calls Init, which zeroes the fields and resets a shared static registration indicator. Clone
 * builds through that constructor before copying values.
 */
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;

namespace tns
{
  /// <summary>
  /// The element name here is PosModeConfig, not the class name, and the namespace literal is
  /// repeated in TargetNamespace and Namespace.
  /// </summary>
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,
                          XmlObjectBase.XmlElementType.Element,
                          "PosModeConfig",
                          "http://www.config-schema.example/ProEditor_Config_v1.0",
                          true,
                          false,
                          false)]
  public class PosModeConfigA : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// A byte field holds 0 to 255, matching the UnsignedByte conversion on its property.
    /// </summary>
    protected byte m_Style1FiltLvl;
    protected byte m_Style1HystLvl;
    /// <summary>
    /// A ushort field holds 0 to 65535, matching UnsignedShort.
    /// </summary>
    protected ushort m_Style1PosFull;
    protected byte m_Style2FiltLvl;
    protected byte m_Style2HystLvl;
    protected ushort m_Style2PosFull;

    /// <summary>
    /// The default element name is PosModeConfig, so an instance built this way carries the same
    /// element name as a PosModeConfig instance.
    /// </summary>
    public PosModeConfigA()
    {
      _elementName = "PosModeConfig";
      // Call Init that was added.
      Init();
    }

    /// <summary>
    /// Clone calls this overload, so a copy keeps its source's element name.
    /// </summary>
    public PosModeConfigA(string elementName)
    {
      _elementName = elementName;
      // Call Init that was added.
      Init();
    }

    /// <summary>
    /// Each construction and each Clone set
    /// NewFactoryConfigLib.Registration.iRegistrationIndicator, a static shared by all instances,
    /// back to 0.
    /// </summary>
    protected override void Init()
    {
      // Registration accounting...
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

      // Fields already start at zero after allocation; these lines make a repeated Init call a
      // full reset.
      m_Style1FiltLvl = 0;
      m_Style1HystLvl = 0;
      m_Style1PosFull = 0;
      m_Style2FiltLvl = 0;
      m_Style2HystLvl = 0;
      m_Style2PosFull = 0;
    }

    /// <summary>
    /// Init zeroes the new object's fields, then the initializer copies the source values over
    /// them. For example, a source with Style2HystLvl 7 gives a copy that holds 0 during
    /// construction and 7 afterwards. Only value-type fields are copied, so the two objects share
    /// nothing.
    /// </summary>
    public override object Clone()
    {
      return new PosModeConfigA(_elementName)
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
    /// This returns the same literal as Namespace and the class attribute.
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
      // The value is stored unchecked; any ushort is accepted.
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
    /// This returns the same literal as TargetNamespace.
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.config-schema.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Callers asking for the XmlObjectBase receive this instance itself.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
