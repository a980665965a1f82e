/*
 * Holds one XML element of the config schema as ten child elements, each held in its own object.
 * The constructors set the element name and then call Init, which creates a default child for
 * every field. Clone rebuilds every child by calling the child's own Clone. Each setter passes the
 * incoming object to SetElementName with the property's name and then stores that same reference.
 * The namespace string is repeated in the class attribute, the property attributes,
 * TargetNamespace and Namespace, so a change must reach every copy.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
  /// <summary>
  /// The Sequence group type declares the child elements as an ordered sequence.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"TL70ProSelectConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class TL70ProSelectConfig : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Every child field is set by Init; a field can be null in a clone only if it was null in the
    /// source.
    /// </summary>
    protected ModeP m_Mode;
    protected GenSegConfigF m_GenSegConfig;
    protected SegmentConfigH m_SegmentConfig;
    protected RunModeConfigC m_RunModeConfig;
    protected LevelBaseConfigI m_LevelBaseConfig;
    protected LevelThreshI m_LevelThresh;
    protected LevelGenConfigJ m_LevelGenConfig;
    protected AudioConfig m_AudioConfig;
    protected TimerConfigI m_TimerConfig;
    protected PwmPfmConfigM m_PwmPfmConfig;

    /// <summary>
    /// Falls back to the schema's element name for this type before Init fills the children.
    /// </summary>
    public TL70ProSelectConfig()
        : base()
    {
      _elementName = @"TL70ProSelectConfig";
      Init();
    }
    /// <summary>
    /// Used when a parent holds this element under another name, and by Clone to carry over
    /// _elementName.
    /// </summary>
    public TL70ProSelectConfig(string elementName)
        : base()
    {
      _elementName = elementName;
      Init();
    }
    protected override void Init()
    {
      // Resets the static indicator each time an instance is built, so each clone resets it too.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Children are named with the same strings their setters pass to SetElementName, so the
      // default children match children assigned through the properties.
      m_Mode = new ModeP("Mode");
      m_GenSegConfig = new GenSegConfigF("GenSegConfig");
      m_SegmentConfig = new SegmentConfigH("SegmentConfig");
      m_RunModeConfig = new RunModeConfigC("RunModeConfig");
      m_LevelBaseConfig = new LevelBaseConfigI("LevelBaseConfig");
      m_LevelThresh = new LevelThreshI("LevelThresh");
      m_LevelGenConfig = new LevelGenConfigJ("LevelGenConfig");
      m_AudioConfig = new AudioConfig("AudioConfig");
      m_TimerConfig = new TimerConfigI("TimerConfig");
      m_PwmPfmConfig = new PwmPfmConfigM("PwmPfmConfig");
      return;
    }

    /// <summary>
    /// The copy starts from the named constructor, which has already run Init, so each field is
    /// cleared and then refilled from this instance.
    /// </summary>
    public override object Clone()
    {
      TL70ProSelectConfig target = new TL70ProSelectConfig(_elementName);
      // Nulling before the check keeps a null source field null in the copy; without it, the copy
      // would keep the default ModeP that Init created.
      target.m_Mode = null;
      if (null != m_Mode)
      {
        // The child's own Clone does the copying, and the cast restores the field type.
        target.m_Mode = (ModeP)m_Mode.Clone();
      }
      
      target.m_GenSegConfig = null;
      if (null != m_GenSegConfig)
      {
        target.m_GenSegConfig = (GenSegConfigF)m_GenSegConfig.Clone();
      }
      
      target.m_SegmentConfig = null;
      if (null != m_SegmentConfig)
      {
        target.m_SegmentConfig = (SegmentConfigH)m_SegmentConfig.Clone();
      }
      
      target.m_RunModeConfig = null;
      if (null != m_RunModeConfig)
      {
        target.m_RunModeConfig = (RunModeConfigC)m_RunModeConfig.Clone();
      }
      
      target.m_LevelBaseConfig = null;
      if (null != m_LevelBaseConfig)
      {
        target.m_LevelBaseConfig = (LevelBaseConfigI)m_LevelBaseConfig.Clone();
      }
      
      target.m_LevelThresh = null;
      if (null != m_LevelThresh)
      {
        target.m_LevelThresh = (LevelThreshI)m_LevelThresh.Clone();
      }
      
      target.m_LevelGenConfig = null;
      if (null != m_LevelGenConfig)
      {
        target.m_LevelGenConfig = (LevelGenConfigJ)m_LevelGenConfig.Clone();
      }
      
      target.m_AudioConfig = null;
      if (null != m_AudioConfig)
      {
        target.m_AudioConfig = (AudioConfig)m_AudioConfig.Clone();
      }
      
      target.m_TimerConfig = null;
      if (null != m_TimerConfig)
      {
        target.m_TimerConfig = (TimerConfigI)m_TimerConfig.Clone();
      }
      
      target.m_PwmPfmConfig = null;
      if (null != m_PwmPfmConfig)
      {
        target.m_PwmPfmConfig = (PwmPfmConfigM)m_PwmPfmConfig.Clone();
      }
      
      // Each target field now holds either null or a clone of the matching source child.
      return target;
    }

    /// <summary>
    /// Keep this string identical to Namespace and to the attribute strings.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// The typeof argument must equal the field's type (ModeP here), and the first argument must
    /// equal the name used in the setter.
    /// </summary>
    [ElementInfoAllClsMnd(@"Mode", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ModeP), false, 151)]
    public ModeP Mode
    {
      get
      {
        return m_Mode;
      }
      set
      {
        // Called first, before the null test and the assignment, so the field stays unchanged
        // until this call returns.
        Throw_IfPropertyIsNull((object)value, "Mode");
        // The value is not copied; after assignment the caller's reference and this field point to
        // the same object.
        if (null != value)
          {
            SetElementName(value, "Mode");
          }
        
        // Stored only after SetElementName, so the child already carries the "Mode" name.
        m_Mode = value;
      }
    }
    [ElementInfoAllClsMnd(@"GenSegConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(GenSegConfigF), false, 179)]
    public GenSegConfigF GenSegConfig
    {
      get
      {
        return m_GenSegConfig;
      }
      set
      {
        // Same sequence as Mode: the null-check call, then SetElementName with "GenSegConfig",
        // then the store.
        Throw_IfPropertyIsNull((object)value, "GenSegConfig");
        if (null != value)
          {
            SetElementName(value, "GenSegConfig");
          }
        
        m_GenSegConfig = value;
      }
    }
    [ElementInfoAllClsMnd(@"SegmentConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SegmentConfigH), true, 207)]
    public SegmentConfigH SegmentConfig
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
    [ElementInfoAllClsMnd(@"RunModeConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(RunModeConfigC), true, 235)]
    public RunModeConfigC RunModeConfig
    {
      get
      {
        return m_RunModeConfig;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "RunModeConfig");
        if (null != value)
          {
            SetElementName(value, "RunModeConfig");
          }
        
        m_RunModeConfig = value;
      }
    }
    [ElementInfoAllClsMnd(@"LevelBaseConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelBaseConfigI), false, 263)]
    public LevelBaseConfigI LevelBaseConfig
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
    [ElementInfoAllClsMnd(@"LevelThresh", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelThreshI), true, 291)]
    public LevelThreshI LevelThresh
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
    [ElementInfoAllClsMnd(@"LevelGenConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelGenConfigJ), false, 319)]
    public LevelGenConfigJ LevelGenConfig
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
    [ElementInfoAllClsMnd(@"AudioConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioConfig), false, 347)]
    public AudioConfig AudioConfig
    {
      get
      {
        return m_AudioConfig;
      }
      set
      {
        // All setters keep this order; adding a child property also means adding a field, a line
        // in Init and a block in Clone.
        Throw_IfPropertyIsNull((object)value, "AudioConfig");
        if (null != value)
          {
            SetElementName(value, "AudioConfig");
          }
        
        m_AudioConfig = value;
      }
    }
    [ElementInfoAllClsMnd(@"TimerConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(TimerConfigI), false, 375)]
    public TimerConfigI TimerConfig
    {
      get
      {
        return m_TimerConfig;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "TimerConfig");
        if (null != value)
          {
            SetElementName(value, "TimerConfig");
          }
        
        m_TimerConfig = value;
      }
    }
    /// <summary>
    /// The last of the ten child properties, matching the last field, the last line of Init and the
    /// last block of Clone.
    /// </summary>
    [ElementInfoAllClsMnd(@"PwmPfmConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PwmPfmConfigM), false, 403)]
    public PwmPfmConfigM PwmPfmConfig
    {
      get
      {
        return m_PwmPfmConfig;
      }
      set
      {
        Throw_IfPropertyIsNull((object)value, "PwmPfmConfig");
        if (null != value)
          {
            SetElementName(value, "PwmPfmConfig");
          }
        
        m_PwmPfmConfig = value;
      }
    }

    /// <summary>
    /// Public counterpart of TargetNamespace, returning the same string.
    /// </summary>
    public override string Namespace
    {
      get {return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
    }
    
    /// <summary>
    /// Returns this instance itself, typed as XmlObjectBase.
    /// </summary>
    public override XmlObjectBase GetBase() { return this; }

  }
}
