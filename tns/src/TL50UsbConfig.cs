/*
 * Holds one XML element of the config schema as eleven child elements, each held in its own object
 * that this class creates, copies and passes through SetElementName. Construction sets the element
 * name and then runs Init, which builds a new child for every field under a fixed element name.
 * Clone makes a deep copy: it builds a new instance and replaces each child with a clone of the
 * source's child. Each property setter gives the object it receives the property's element name
 * before storing it. The namespace string appears in the class attribute, every property
 * attribute, TargetNamespace and Namespace, and all of them must stay identical.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// Declared as a Sequence group, so the child elements described by the property attributes below
  /// form an ordered sequence rather than an unordered All group.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"TL50UsbConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class TL50UsbConfig : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Init gives every child field an object, and Clone leaves a field null only when the source's
    /// field is null.
    /// </summary>
    protected ModeO m_Mode;
    protected AdvancedPD m_AdvancedPD;
    protected AdvPDAudible m_AdvPDAudible;
    protected RunPD m_RunPD;
    protected SegmentPD m_SegmentPD;
    protected LevelPD m_LevelPD;
    protected LevelGenConfigI m_LevelGenConfig;
    protected LevelBaseConfigH m_LevelBaseConfig;
    protected LevelThreshH m_LevelThresh;
    protected GenSegConfigE m_GenSegConfig;
    protected SegmentConfigG m_SegmentConfig;

    /// <summary>
    /// Uses the schema's own element name for this type; Init then fills every child field with a
    /// new object.
    /// </summary>
    public TL50UsbConfig()
        : base()
    {
      _elementName = @"TL50UsbConfig";
      Init();
    }
    /// <summary>
    /// Lets a parent store this type under a different element name; Clone calls this constructor
    /// so that the copy keeps the source's current name.
    /// </summary>
    public TL50UsbConfig(string elementName)
        : base()
    {
      _elementName = elementName;
      Init();
    }
    protected override void Init()
    {
      // Resets the shared static indicator on every construction, including the one inside Clone,
      // before any children are built.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Each child is created with the same name its property setter would pass to SetElementName,
      // so a default-built object matches one whose children were assigned through the setters.
      m_Mode = new ModeO("Mode");
      m_AdvancedPD = new AdvancedPD("AdvancedPD");
      m_AdvPDAudible = new AdvPDAudible("AdvPDAudible");
      m_RunPD = new RunPD("RunPD");
      m_SegmentPD = new SegmentPD("SegmentPD");
      m_LevelPD = new LevelPD("LevelPD");
      m_LevelGenConfig = new LevelGenConfigI("LevelGenConfig");
      m_LevelBaseConfig = new LevelBaseConfigH("LevelBaseConfig");
      m_LevelThresh = new LevelThreshH("LevelThresh");
      m_GenSegConfig = new GenSegConfigE("GenSegConfig");
      m_SegmentConfig = new SegmentConfigG("SegmentConfig");
      return;
    }

    /// <summary>
    /// The target is built by the named constructor, so Init has already given it default children;
    /// each field is then cleared and refilled from this instance, one field at a time.
    /// </summary>
    public override object Clone()
    {
      TL50UsbConfig target = new TL50UsbConfig(_elementName);
      // Clearing first lets a null field in the source stay null in the copy. For example, if
      // m_RunPD is null here, target.m_RunPD ends as null instead of keeping the default RunPD
      // that Init created.
      target.m_Mode = null;
      if (null != m_Mode)
      {
        // The child clones itself through its own Clone, and the object result is cast back to the
        // field's declared type.
        target.m_Mode = (ModeO)m_Mode.Clone();
      }
      
      target.m_AdvancedPD = null;
      if (null != m_AdvancedPD)
      {
        target.m_AdvancedPD = (AdvancedPD)m_AdvancedPD.Clone();
      }
      
      target.m_AdvPDAudible = null;
      if (null != m_AdvPDAudible)
      {
        target.m_AdvPDAudible = (AdvPDAudible)m_AdvPDAudible.Clone();
      }
      
      target.m_RunPD = null;
      if (null != m_RunPD)
      {
        target.m_RunPD = (RunPD)m_RunPD.Clone();
      }
      
      target.m_SegmentPD = null;
      if (null != m_SegmentPD)
      {
        target.m_SegmentPD = (SegmentPD)m_SegmentPD.Clone();
      }
      
      target.m_LevelPD = null;
      if (null != m_LevelPD)
      {
        target.m_LevelPD = (LevelPD)m_LevelPD.Clone();
      }
      
      target.m_LevelGenConfig = null;
      if (null != m_LevelGenConfig)
      {
        target.m_LevelGenConfig = (LevelGenConfigI)m_LevelGenConfig.Clone();
      }
      
      target.m_LevelBaseConfig = null;
      if (null != m_LevelBaseConfig)
      {
        target.m_LevelBaseConfig = (LevelBaseConfigH)m_LevelBaseConfig.Clone();
      }
      
      target.m_LevelThresh = null;
      if (null != m_LevelThresh)
      {
        target.m_LevelThresh = (LevelThreshH)m_LevelThresh.Clone();
      }
      
      target.m_GenSegConfig = null;
      if (null != m_GenSegConfig)
      {
        target.m_GenSegConfig = (GenSegConfigE)m_GenSegConfig.Clone();
      }
      
      target.m_SegmentConfig = null;
      if (null != m_SegmentConfig)
      {
        target.m_SegmentConfig = (SegmentConfigG)m_SegmentConfig.Clone();
      }
      
      // Each field of the target now holds either null or the object returned by the matching
      // source child's Clone.
      return target;
    }

    /// <summary>
    /// Must return the same string as the class attribute and Namespace.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// The typeof argument must name the field's type (ModeO here), and the element name must match
    /// the string the setter passes to SetElementName.
    /// </summary>
    [ElementInfoAllClsMnd(@"Mode", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ModeO), false, 155)]
    public ModeO Mode
    {
      get
      {
        return m_Mode;
      }
      set
      {
        // Runs before the null test and before the store, so the field is not changed until this
        // call returns.
        Throw_IfPropertyIsNull((object)value, "Mode");
        // The object passed in is stored by reference, not copied, so the caller and this instance
        // share it afterwards.
        if (null != value)
          {
            SetElementName(value, "Mode");
          }
        
        // Assigned after SetElementName, so the stored child already carries this property's
        // element name.
        m_Mode = value;
      }
    }
    [ElementInfoAllClsMnd(@"AdvancedPD", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AdvancedPD), true, 183)]
    public AdvancedPD AdvancedPD
    {
      get
      {
        return m_AdvancedPD;
      }
      set
      {
        // Same three steps as Mode: the null-check call, then SetElementName with "AdvancedPD",
        // then the store.
        Throw_IfPropertyIsNull((object)value, "AdvancedPD");
        if (null != value)
          {
            SetElementName(value, "AdvancedPD");
          }
        
        m_AdvancedPD = value;
      }
    }
    [ElementInfoAllClsMnd(@"AdvPDAudible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AdvPDAudible), false, 211)]
    public AdvPDAudible AdvPDAudible
    {
      get
      {
        return m_AdvPDAudible;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "AdvPDAudible");
        if (null != value)
          {
            SetElementName(value, "AdvPDAudible");
          }
        
        m_AdvPDAudible = value;
      }
    }
    [ElementInfoAllClsMnd(@"RunPD", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(RunPD), false, 239)]
    public RunPD RunPD
    {
      get
      {
        return m_RunPD;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "RunPD");
        if (null != value)
          {
            SetElementName(value, "RunPD");
          }
        
        m_RunPD = value;
      }
    }
    [ElementInfoAllClsMnd(@"SegmentPD", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SegmentPD), false, 267)]
    public SegmentPD SegmentPD
    {
      get
      {
        return m_SegmentPD;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "SegmentPD");
        if (null != value)
          {
            SetElementName(value, "SegmentPD");
          }
        
        m_SegmentPD = value;
      }
    }
    [ElementInfoAllClsMnd(@"LevelPD", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelPD), false, 295)]
    public LevelPD LevelPD
    {
      get
      {
        return m_LevelPD;
      }
      set
      {
        // Every setter in this class follows this order; a new child property should keep it and
        // also add matching lines to Init and Clone.
        Throw_IfPropertyIsNull((object)value, "LevelPD");
        if (null != value)
          {
            SetElementName(value, "LevelPD");
          }
        
        m_LevelPD = value;
      }
    }
    [ElementInfoAllClsMnd(@"LevelGenConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelGenConfigI), false, 323)]
    public LevelGenConfigI LevelGenConfig
    {
      get
      {
        return m_LevelGenConfig;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "LevelGenConfig");
        if (null != value)
          {
            SetElementName(value, "LevelGenConfig");
          }
        
        m_LevelGenConfig = value;
      }
    }
    [ElementInfoAllClsMnd(@"LevelBaseConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelBaseConfigH), false, 351)]
    public LevelBaseConfigH LevelBaseConfig
    {
      get
      {
        return m_LevelBaseConfig;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "LevelBaseConfig");
        if (null != value)
          {
            SetElementName(value, "LevelBaseConfig");
          }
        
        m_LevelBaseConfig = value;
      }
    }
    [ElementInfoAllClsMnd(@"LevelThresh", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelThreshH), true, 379)]
    public LevelThreshH LevelThresh
    {
      get
      {
        return m_LevelThresh;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "LevelThresh");
        if (null != value)
          {
            SetElementName(value, "LevelThresh");
          }
        
        m_LevelThresh = value;
      }
    }
    [ElementInfoAllClsMnd(@"GenSegConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(GenSegConfigE), false, 407)]
    public GenSegConfigE GenSegConfig
    {
      get
      {
        return m_GenSegConfig;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "GenSegConfig");
        if (null != value)
          {
            SetElementName(value, "GenSegConfig");
          }
        
        m_GenSegConfig = value;
      }
    }
    /// <summary>
    /// The last child property; the property attributes, the fields, Init and Clone all list the
    /// same eleven children.
    /// </summary>
    [ElementInfoAllClsMnd(@"SegmentConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SegmentConfigG), true, 435)]
    public SegmentConfigG SegmentConfig
    {
      get
      {
        return m_SegmentConfig;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "SegmentConfig");
        if (null != value)
          {
            SetElementName(value, "SegmentConfig");
          }
        
        m_SegmentConfig = value;
      }
    }

    /// <summary>
    /// Public form of TargetNamespace, returning the identical string.
    /// </summary>
    public override string Namespace
    {
      get {return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
    }
    
    /// <summary>
    /// Returns this instance itself as its XmlObjectBase; no wrapper object is created.
    /// </summary>
    public override XmlObjectBase GetBase() { return this; }

  }
}
