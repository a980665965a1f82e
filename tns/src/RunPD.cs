/*
 * Holds twelve byte settings for an element named RunPD by default: padding, animation, two
 * colours with their Int counterparts, speed, pattern, direction, a reserved byte and two audible
 * settings. Each is exposed as an attribute of the same name that the runtime converts as a hex
 * byte with collapsed whitespace. Both constructors set the element name and then call Init, which
 * zeroes every byte. Clone builds a copy through the named constructor and then copies all twelve
 * fields, so any new field needs handling in Init, in Clone and in a property of its own.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "RunPD", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class RunPD : global::NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Fields are declared in the same order as the properties and as the assignments in Init and
    /// Clone, which makes it easy to check that none has been skipped.
    /// </summary>
    protected byte m_Padding;
    protected byte m_Animation;
    protected byte m_Color1;
    protected byte m_Color2;
    protected byte m_Color1Int;
    protected byte m_Color2Int;
    protected byte m_Speed;
    protected byte m_Pattern;
    protected byte m_Direction;
    protected byte m_Reserved;
    protected byte m_AudibleVolume;
    protected byte m_AudibleType;

    public RunPD() : base()
    {
      _elementName = "RunPD";
      Init();
    }

    public RunPD(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // The member is static and shared, not per instance, so every construction of a RunPD resets
      // it to zero.
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Zeroing all twelve bytes gives a fresh object, and every clone before its copy step, a
      // known all-zero starting state.
      this.m_Padding = (byte)0;
      this.m_Animation = (byte)0;
      this.m_Color1 = (byte)0;
      this.m_Color2 = (byte)0;
      this.m_Color1Int = (byte)0;
      this.m_Color2Int = (byte)0;
      this.m_Speed = (byte)0;
      this.m_Pattern = (byte)0;
      this.m_Direction = (byte)0;
      this.m_Reserved = (byte)0;
      this.m_AudibleVolume = (byte)0;
      this.m_AudibleType = (byte)0;
    }

    public override object Clone()
    {
      // The named constructor keeps the element name, and the twelve assignments below then
      // overwrite the zeros set by Init. All fields are bytes, so each assignment is a full value
      // copy and the clone is independent.
      RunPD oCloneOf_RunPD = new RunPD(this._elementName);

      oCloneOf_RunPD.m_Padding = this.m_Padding;
      oCloneOf_RunPD.m_Animation = this.m_Animation;
      oCloneOf_RunPD.m_Color1 = this.m_Color1;
      oCloneOf_RunPD.m_Color2 = this.m_Color2;
      oCloneOf_RunPD.m_Color1Int = this.m_Color1Int;
      oCloneOf_RunPD.m_Color2Int = this.m_Color2Int;
      oCloneOf_RunPD.m_Speed = this.m_Speed;
      oCloneOf_RunPD.m_Pattern = this.m_Pattern;
      oCloneOf_RunPD.m_Direction = this.m_Direction;
      oCloneOf_RunPD.m_Reserved = this.m_Reserved;
      oCloneOf_RunPD.m_AudibleVolume = this.m_AudibleVolume;
      oCloneOf_RunPD.m_AudibleType = this.m_AudibleType;
      return oCloneOf_RunPD;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// The XML attribute name matches the property name; like every byte here, it is marked for
    /// hex-byte conversion with the Collapse whitespace rule.
    /// </summary>
    [AttributeInfoPrimitive("Padding", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Padding
    {
      get
      {
        return this.m_Padding;
      }

      // The setter stores any byte from 0 to 255 exactly as given, with no range check.
      set
      {
        this.m_Padding = value;
      }
    }

    [AttributeInfoPrimitive("Animation", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Animation
    {
      get
      {
        return this.m_Animation;
      }

      set
      {
        this.m_Animation = value;
      }
    }

    [AttributeInfoPrimitive("Color1", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Color1
    {
      get
      {
        return this.m_Color1;
      }

      set
      {
        this.m_Color1 = value;
      }
    }

    [AttributeInfoPrimitive("Color2", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Color2
    {
      get
      {
        return this.m_Color2;
      }

      set
      {
        this.m_Color2 = value;
      }
    }

    /// <summary>
    /// Color1Int is a separate byte from Color1: Init, Clone and the setters treat the two as
    /// independent values.
    /// </summary>
    [AttributeInfoPrimitive("Color1Int", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Color1Int
    {
      get
      {
        return this.m_Color1Int;
      }

      set
      {
        this.m_Color1Int = value;
      }
    }

    [AttributeInfoPrimitive("Color2Int", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Color2Int
    {
      get
      {
        return this.m_Color2Int;
      }

      set
      {
        this.m_Color2Int = value;
      }
    }

    [AttributeInfoPrimitive("Speed", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Speed
    {
      get
      {
        return this.m_Speed;
      }

      set
      {
        this.m_Speed = value;
      }
    }

    [AttributeInfoPrimitive("Pattern", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Pattern
    {
      get
      {
        return this.m_Pattern;
      }

      set
      {
        this.m_Pattern = value;
      }
    }

    [AttributeInfoPrimitive("Direction", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Direction
    {
      get
      {
        return this.m_Direction;
      }

      set
      {
        this.m_Direction = value;
      }
    }

    /// <summary>
    /// Despite its name, this byte is handled like the others: it is zeroed in Init, copied in
    /// Clone and read or written through its own attribute.
    /// </summary>
    [AttributeInfoPrimitive("Reserved", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte Reserved
    {
      get
      {
        return this.m_Reserved;
      }

      set
      {
        this.m_Reserved = value;
      }
    }

    /// <summary>
    /// As with every setting here, the setter keeps any value from 0 to 255 unchanged, so limits on
    /// volume or type are not enforced in this class.
    /// </summary>
    [AttributeInfoPrimitive("AudibleVolume", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte AudibleVolume
    {
      get
      {
        return this.m_AudibleVolume;
      }

      set
      {
        this.m_AudibleVolume = value;
      }
    }

    [AttributeInfoPrimitive("AudibleType", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.HexByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
    public byte AudibleType
    {
      get
      {
        return this.m_AudibleType;
      }

      set
      {
        this.m_AudibleType = value;
      }
    }

    /// <summary>
    /// Returns the same string as TargetNamespace and as the namespace in the class attribute;
    /// changing one of these does not update the others.
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Returns this same instance rather than a copy.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
