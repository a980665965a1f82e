/*
 * Maps three XML elements of one configuration schema onto C# objects that the
 * LiquidTechnologies.Runtime serializer reads and writes through the attributes on each class and
 * property. LatchPersist carries one signed-byte attribute, Level holds three mandatory child
 * elements, and LevelBaseConfig carries twenty unsigned-byte attributes split into a Main group
 * and an Aux group. Each class follows the same life cycle: a constructor records the element
 * name, then calls Init to reset every field, and Clone builds a fresh instance with that name
 * before copying state across. Every Init also writes the shared static
 * Registration.iRegistrationIndicator, so constructing any of these objects resets it to 0.
 */
namespace tns
{
  using System;
  using LiquidTechnologies.Runtime;
  using NewFactoryConfigLib;

  /// <summary>
  /// Describes LatchPersist to the serializer as a sequence-type element named LatchPersist in the
  /// same namespace that TargetNamespace and Namespace return; the element's only data is the
  /// "value" attribute.
  /// </summary>
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"LatchPersist","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
  public class LatchPersist: NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Backing store for Value, limited by SByte to -128 through 127 and reset to 0 by Init.
    /// </summary>
    protected SByte m_Value;

    /// <summary>
    /// The default constructor fixes the element name to "LatchPersist". The overload below accepts
    /// any other name, which is how a parent can place this type under a different element name.
    /// </summary>
    public LatchPersist() 
    {
      _elementName = "LatchPersist";
      Init();
    }

    public LatchPersist(String elementName) 
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Runs from both constructors, so a new instance always starts with Value 0. Clone relies on
    /// this and then overwrites the one field.
    /// </summary>
    protected override void Init()
    {
      // This is a static field shared by every class here, so each construction or Init call
      // resets it for the whole process, not just for this object.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Value = 0;
    }

    /// <summary>
    /// The copy keeps the source's element name, so a clone made from a renamed instance serializes
    /// under that same name. Only m_Value needs copying because it is the class's only state.
    /// </summary>
    public override Object Clone()
    {
      LatchPersist objClone;
      objClone = new LatchPersist(_elementName);
      objClone.m_Value = m_Value;
      return objClone;
    }

    protected override String TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Binds Value to the "value" attribute, converts its text as a signed byte, and applies the
    /// XML Schema collapse whitespace rule. Under that rule, leading and trailing spaces are
    /// trimmed and inner runs shrink to one space, so " -5 " reads as -5.
    /// </summary>
    [AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.Sbyte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public SByte Value
    {
      get
      {
        return m_Value;
      }

      set
      {
        m_Value = value;
      }
    }

    /// <summary>
    /// Returns the same URI as TargetNamespace and the class attribute; a change to one of them
    /// would leave the three out of step.
    /// </summary>
    public override String Namespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Returns the object itself, so callers that work through the XmlObjectBase type reach this
    /// same instance and no wrapper.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return (this);
    }
  }

  /// <summary>
  /// Level is a sequence element, so its children are laid out in the order LevelMin, LevelMax,
  /// then OutputOn, as the three ElementInfoSeqClsMnd property attributes list them.
  /// </summary>
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"Level","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
  public class Level: NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// The three children are reference fields, and Init fills each one, so a freshly built Level
    /// already has all three children present.
    /// </summary>
    protected LevelMin m_LevelMin;
    protected LevelMax m_LevelMax;
    protected OutputOn m_OutputOn;

    public Level() 
    {
      _elementName = "Level";
      Init();
    }

    public Level(String elementName) 
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Each child is created with its fixed element name, which matches the name the property
    /// setters later apply through SetElementName.
    /// </summary>
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_LevelMin = new LevelMin("LevelMin");
      m_LevelMax = new LevelMax("LevelMax");
      m_OutputOn = new OutputOn("OutputOn");
    }

    /// <summary>
    /// Makes a deep copy. Each child that is present is duplicated through its own Clone, so
    /// changing a child of the copy leaves the source untouched. A null child stays null in the
    /// copy.
    /// </summary>
    public override Object Clone()
    {
      Level objClone;
      objClone = new Level(_elementName);
      // The constructor call above has already run Init and attached fresh children. Clearing each
      // field first means the copy mirrors the source, including any child that is null in the
      // source.
      objClone.m_LevelMin = null;
      if (m_LevelMin != null)
      {
        // The result of Clone is typed Object, so it is cast back to the child type before
        // assignment.
        objClone.m_LevelMin = (LevelMin)((LevelMin)(m_LevelMin)).Clone();
      }
      objClone.m_LevelMax = null;
      if (m_LevelMax != null)
      {
        objClone.m_LevelMax = (LevelMax)((LevelMax)(m_LevelMax)).Clone();
      }
      objClone.m_OutputOn = null;
      if (m_OutputOn != null)
      {
        objClone.m_OutputOn = (OutputOn)((OutputOn)(m_OutputOn)).Clone();
      }
      return objClone;
    }

    protected override String TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Maps LevelMin as a child element of type LevelMin in the same namespace; the name marks it
    /// as a mandatory member of the sequence.
    /// </summary>
    [ElementInfoSeqClsMndAttribute("LevelMin","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Element,typeof(LevelMin),false,123)]
    public LevelMin LevelMin
    {
      get
      {
        return m_LevelMin;
      }

      set
      {
        // Hands the incoming value to Throw_IfPropertyIsNull under the property name before the
        // value is renamed or stored. The LevelMax and OutputOn setters follow the same steps.
        Throw_IfPropertyIsNull(value,"LevelMin");
        if (value != null)
        {
          // Renames the assigned object to "LevelMin", so an instance built with another element
          // name still serializes in this slot under the expected name.
          SetElementName((XmlObjectBase)(value), "LevelMin");
        }
        m_LevelMin = value;
      }
    }

    [ElementInfoSeqClsMndAttribute("LevelMax","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Element,typeof(LevelMax),false,151)]
    public LevelMax LevelMax
    {
      get
      {
        return m_LevelMax;
      }

      set
      {
        Throw_IfPropertyIsNull(value,"LevelMax");
        if (value != null)
        {
          SetElementName((XmlObjectBase)(value), "LevelMax");
        }
        m_LevelMax = value;
      }
    }

    /// <summary>
    /// OutputOn is the last element of the sequence and follows the same checked, renamed pattern
    /// as the two properties before it.
    /// </summary>
    [ElementInfoSeqClsMndAttribute("OutputOn","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Element,typeof(OutputOn),false,179)]
    public OutputOn OutputOn
    {
      get
      {
        return m_OutputOn;
      }

      set
      {
        Throw_IfPropertyIsNull(value,"OutputOn");
        if (value != null)
        {
          SetElementName((XmlObjectBase)(value), "OutputOn");
        }
        m_OutputOn = value;
      }
    }

    /// <summary>
    /// Returns the same URI as TargetNamespace and the class attribute on Level.
    /// </summary>
    public override String Namespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return (this);
    }
  }

  /// <summary>
  /// LevelBaseConfig is an element whose data sits entirely in attributes. Ten of them are prefixed
  /// Main and ten Aux, and the two groups use the same suffixes in the same order.
  /// </summary>
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"LevelBaseConfig","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
  public class LevelBaseConfig: NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Every field is a Byte, so each attribute holds 0 through 255. Init resets all twenty fields
    /// to 0, and Clone copies each one by value.
    /// </summary>
    protected Byte m_MainAnim;
    protected Byte m_MainColor1;
    protected Byte m_MainColor1Int;
    protected Byte m_MainSpeed;
    protected Byte m_MainPattern;
    protected Byte m_MainColor2;
    protected Byte m_MainColor2Int;
    protected Byte m_MainScrollBounce;
    protected Byte m_MainColor1Pct;
    protected Byte m_MainDir;
    /// <summary>
    /// The Aux fields mirror the Main fields above one for one. A new setting added to one group
    /// needs a matching field, Init line, Clone line and property in the other group to keep them
    /// paired.
    /// </summary>
    protected Byte m_AuxAnim;
    protected Byte m_AuxColor1;
    protected Byte m_AuxColor1Int;
    protected Byte m_AuxSpeed;
    protected Byte m_AuxPattern;
    protected Byte m_AuxColor2;
    protected Byte m_AuxColor2Int;
    protected Byte m_AuxScrollBounce;
    protected Byte m_AuxColor1Pct;
    protected Byte m_AuxDir;

    public LevelBaseConfig() 
    {
      _elementName = "LevelBaseConfig";
      Init();
    }

    public LevelBaseConfig(String elementName) 
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Zeroes all twenty fields, so a fresh or just-constructed object reads 0 for every attribute
    /// until it is set or loaded.
    /// </summary>
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_MainAnim = 0;
      m_MainColor1 = 0;
      m_MainColor1Int = 0;
      m_MainSpeed = 0;
      m_MainPattern = 0;
      m_MainColor2 = 0;
      m_MainColor2Int = 0;
      m_MainScrollBounce = 0;
      m_MainColor1Pct = 0;
      m_MainDir = 0;
      m_AuxAnim = 0;
      m_AuxColor1 = 0;
      m_AuxColor1Int = 0;
      m_AuxSpeed = 0;
      m_AuxPattern = 0;
      m_AuxColor2 = 0;
      m_AuxColor2Int = 0;
      m_AuxScrollBounce = 0;
      m_AuxColor1Pct = 0;
      m_AuxDir = 0;
    }

    /// <summary>
    /// A shallow field-by-field copy is enough here because every field is a value type. The new
    /// instance keeps the source's element name.
    /// </summary>
    public override Object Clone()
    {
      LevelBaseConfig objClone;
      objClone = new LevelBaseConfig(_elementName);
      objClone.m_MainAnim = m_MainAnim;
      objClone.m_MainColor1 = m_MainColor1;
      objClone.m_MainColor1Int = m_MainColor1Int;
      objClone.m_MainSpeed = m_MainSpeed;
      objClone.m_MainPattern = m_MainPattern;
      objClone.m_MainColor2 = m_MainColor2;
      objClone.m_MainColor2Int = m_MainColor2Int;
      objClone.m_MainScrollBounce = m_MainScrollBounce;
      objClone.m_MainColor1Pct = m_MainColor1Pct;
      objClone.m_MainDir = m_MainDir;
      objClone.m_AuxAnim = m_AuxAnim;
      objClone.m_AuxColor1 = m_AuxColor1;
      objClone.m_AuxColor1Int = m_AuxColor1Int;
      objClone.m_AuxSpeed = m_AuxSpeed;
      objClone.m_AuxPattern = m_AuxPattern;
      objClone.m_AuxColor2 = m_AuxColor2;
      objClone.m_AuxColor2Int = m_AuxColor2Int;
      objClone.m_AuxScrollBounce = m_AuxScrollBounce;
      objClone.m_AuxColor1Pct = m_AuxColor1Pct;
      objClone.m_AuxDir = m_AuxDir;
      return objClone;
    }

    protected override String TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Each Byte property has the same binding: an attribute named after the property, converted as
    /// an unsigned byte, with whitespace collapsed. For example, the text "12" loads as 12.
    /// </summary>
    [AttributeInfoPrimitiveAttribute("MainAnim","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainAnim
    {
      get
      {
        return m_MainAnim;
      }

      set
      {
        m_MainAnim = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainColor1","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainColor1
    {
      get
      {
        return m_MainColor1;
      }

      set
      {
        m_MainColor1 = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainColor1Int","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainColor1Int
    {
      get
      {
        return m_MainColor1Int;
      }

      set
      {
        m_MainColor1Int = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainSpeed","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainSpeed
    {
      get
      {
        return m_MainSpeed;
      }

      set
      {
        m_MainSpeed = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainPattern","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainPattern
    {
      get
      {
        return m_MainPattern;
      }

      set
      {
        m_MainPattern = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainColor2","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainColor2
    {
      get
      {
        return m_MainColor2;
      }

      set
      {
        m_MainColor2 = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainColor2Int","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainColor2Int
    {
      get
      {
        return m_MainColor2Int;
      }

      set
      {
        m_MainColor2Int = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainScrollBounce","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainScrollBounce
    {
      get
      {
        return m_MainScrollBounce;
      }

      set
      {
        m_MainScrollBounce = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainColor1Pct","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainColor1Pct
    {
      get
      {
        return m_MainColor1Pct;
      }

      set
      {
        m_MainColor1Pct = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("MainDir","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte MainDir
    {
      get
      {
        return m_MainDir;
      }

      set
      {
        m_MainDir = value;
      }
    }

    /// <summary>
    /// AuxAnim opens the Aux group, which has the same attribute binding as the Main group above
    /// it.
    /// </summary>
    [AttributeInfoPrimitiveAttribute("AuxAnim","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxAnim
    {
      get
      {
        return m_AuxAnim;
      }

      set
      {
        m_AuxAnim = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxColor1","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxColor1
    {
      get
      {
        return m_AuxColor1;
      }

      set
      {
        m_AuxColor1 = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxColor1Int","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxColor1Int
    {
      get
      {
        return m_AuxColor1Int;
      }

      set
      {
        m_AuxColor1Int = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxSpeed","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxSpeed
    {
      get
      {
        return m_AuxSpeed;
      }

      set
      {
        m_AuxSpeed = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxPattern","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxPattern
    {
      get
      {
        return m_AuxPattern;
      }

      set
      {
        m_AuxPattern = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxColor2","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxColor2
    {
      get
      {
        return m_AuxColor2;
      }

      set
      {
        m_AuxColor2 = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxColor2Int","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxColor2Int
    {
      get
      {
        return m_AuxColor2Int;
      }

      set
      {
        m_AuxColor2Int = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxScrollBounce","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxScrollBounce
    {
      get
      {
        return m_AuxScrollBounce;
      }

      set
      {
        m_AuxScrollBounce = value;
      }
    }

    [AttributeInfoPrimitiveAttribute("AuxColor1Pct","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxColor1Pct
    {
      get
      {
        return m_AuxColor1Pct;
      }

      set
      {
        m_AuxColor1Pct = value;
      }
    }

    /// <summary>
    /// AuxDir is the last of the twenty attributes, and the attribute order here matches the field
    /// order in Init and Clone.
    /// </summary>
    [AttributeInfoPrimitiveAttribute("AuxDir","",LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
    public Byte AuxDir
    {
      get
      {
        return m_AuxDir;
      }

      set
      {
        m_AuxDir = value;
      }
    }

    /// <summary>
    /// Returns the same URI as TargetNamespace and the class attribute on LevelBaseConfig.
    /// </summary>
    public override String Namespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Returns the object itself, matching GetBase in the other two classes.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return (this);
    }
  }
}
