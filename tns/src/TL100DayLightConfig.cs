/*
 * Models one configuration element as an object holding eight child configuration objects, each of
 * a concrete generated type. Both constructors set the element name and then run Init, which
 * resets a shared static registration indicator to 0 and builds a fresh child for every slot, so a
 * new instance starts with no null children. The properties read and replace those children,
 * passing each assigned one to SetElementName with its slot's name. Clone builds a new instance by
 * name, then sets each slot to the clone of the source child, or to null where the source slot is
 * null.
 */
using LiquidTechnologies.Runtime;

namespace tns 
{
  /// <summary>
  /// The runtime attribute declares this type as a sequence group in the same namespace that
  /// Namespace and TargetNamespace return.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.xsSequence, XmlObjectBase.XmlElementType.xetUnknown, "TL100DayLightConfig", "http://www.devicevendor.example/ProEditor_Config_v1.0", true, false, false)]
  public class TL100DayLightConfig:
      NewFactoryConfigLib.XmlCommonBase
  {
    
    /// <summary>
    /// Each of the eight protected child fields is touched in three places: Init creates it, Clone
    /// copies it and a property exposes it, so changing one slot means changing all three.
    /// </summary>
    protected ModeG m_Mode;
    
    protected DiscInputConfigC m_DiscInputConfig;
    
    protected DiscSegInputConfigC m_DiscSegInputConfig;
    
    protected AudioSelectConfigA m_AudioSelectConfig;
    
    protected SegmentConfigE m_SegmentConfig;
    
    protected LevelGenConfigE m_LevelGenConfig;
    
    protected TimerConfigE m_TimerConfig;
    
    protected PwmPfmConfigE m_PwmPfmConfig;

    /// <summary>
    /// Sets the element name to the type's own name, then lets Init fill the children.
    /// </summary>
    public TL100DayLightConfig():
      base()
    {
      _elementName = "TL100DayLightConfig" ;
      Init();
    }
    
    /// <summary>
    /// Lets the caller choose the element name; Clone uses this form so a copy keeps the source's
    /// name rather than the default.
    /// </summary>
    public TL100DayLightConfig(string elementName):
      base()
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Each child is built with the same element name that its property later passes to
    /// SetElementName, so default and assigned children get matching names.
    /// </summary>
    protected override void Init ()
    {
      // This static field is shared by every instance and by the other generated types that write
      // it, so each construction, including each Clone, sets it back to 0.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Mode = new ModeG("Mode");
      m_DiscInputConfig = new DiscInputConfigC("DiscInputConfig");
      m_DiscSegInputConfig = new DiscSegInputConfigC("DiscSegInputConfig");
      m_AudioSelectConfig = new AudioSelectConfigA("AudioSelectConfig");
      m_SegmentConfig = new SegmentConfigE("SegmentConfig");
      m_LevelGenConfig = new LevelGenConfigE("LevelGenConfig");
      m_TimerConfig = new TimerConfigE("TimerConfig");
      m_PwmPfmConfig = new PwmPfmConfigE("PwmPfmConfig");
    }
    
    
    /// <summary>
    /// Example: if m_Mode is null here but m_TimerConfig is set, the copy gets a null m_Mode and
    /// m_TimerConfig.Clone() in m_TimerConfig, not the default children Init made.
    /// </summary>
    public override object Clone ()
    {
      TL100DayLightConfig clone = new TL100DayLightConfig(_elementName); 
      // The constructor above already put a fresh ModeG here through Init; clearing it first is
      // what keeps a null source slot null in the copy.
      clone.m_Mode = null;
      if (this.m_Mode != null)
      {
        // Clone is called through the XmlObjectBase cast and its object result is cast back to
        // ModeG; the same cast pair repeats for every slot below.
        clone.m_Mode = (ModeG)((XmlObjectBase)this.m_Mode).Clone();
      }
      clone.m_DiscInputConfig = null;
      if (this.m_DiscInputConfig != null)
      {
        clone.m_DiscInputConfig = (DiscInputConfigC)((XmlObjectBase)this.m_DiscInputConfig).Clone();
      }
      clone.m_DiscSegInputConfig = null;
      if (this.m_DiscSegInputConfig != null)
      {
        clone.m_DiscSegInputConfig = (DiscSegInputConfigC)((XmlObjectBase)this.m_DiscSegInputConfig).Clone();
      }
      clone.m_AudioSelectConfig = null;
      if (this.m_AudioSelectConfig != null)
      {
        clone.m_AudioSelectConfig = (AudioSelectConfigA)((XmlObjectBase)this.m_AudioSelectConfig).Clone();
      }
      clone.m_SegmentConfig = null;
      if (this.m_SegmentConfig != null)
      {
        clone.m_SegmentConfig = (SegmentConfigE)((XmlObjectBase)this.m_SegmentConfig).Clone();
      }
      clone.m_LevelGenConfig = null;
      if (this.m_LevelGenConfig != null)
      {
        clone.m_LevelGenConfig = (LevelGenConfigE)((XmlObjectBase)this.m_LevelGenConfig).Clone();
      }
      clone.m_TimerConfig = null;
      if (this.m_TimerConfig != null)
      {
        clone.m_TimerConfig = (TimerConfigE)((XmlObjectBase)this.m_TimerConfig).Clone();
      }
      clone.m_PwmPfmConfig = null;
      if (this.m_PwmPfmConfig != null)
      {
        clone.m_PwmPfmConfig = (PwmPfmConfigE)((XmlObjectBase)this.m_PwmPfmConfig).Clone();
      }
      return clone;
    }
    
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.devicevendor.example/ProEditor_Config_v1.0" ;
      }
    }
    [ElementInfoAllClsMnd("Mode","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(ModeG), false,143)]
    public ModeG Mode
    {
      get
      {
        return m_Mode;
      }
      set
      {
      	// Throw_IfPropertyIsNull runs before the null test below, so whether a null value reaches
      	// the field depends on that call; only a non-null value is passed to SetElementName.
      	Throw_IfPropertyIsNull(value, "Mode");
        if (value != null)
        {
        	// Passes this slot's element name, the same string Init uses when building the default
        	// child.
        	SetElementName(value, "Mode");
        }

        m_Mode = value;
      }
    }
    [ElementInfoAllClsMnd("DiscInputConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(DiscInputConfigC), false,171)]
    public DiscInputConfigC DiscInputConfig
    {
      get
      {
        return m_DiscInputConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "DiscInputConfig");
        if (value != null)
        {
        	SetElementName(value, "DiscInputConfig");
        }

        m_DiscInputConfig = value;
      }
    }
    /// <summary>
    /// DiscSegInputConfig and SegmentConfig differ from the other slots only in this attribute's
    /// boolean, which is true for them; their accessors are otherwise the same.
    /// </summary>
    [ElementInfoAllClsMnd("DiscSegInputConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(DiscSegInputConfigC), true,199)]
    public DiscSegInputConfigC DiscSegInputConfig
    {
      get
      {
        return m_DiscSegInputConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "DiscSegInputConfig");
        if (value != null)
        {
        	SetElementName(value, "DiscSegInputConfig");
        }

        m_DiscSegInputConfig = value;
      }
    }
    [ElementInfoAllClsMnd("AudioSelectConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(AudioSelectConfigA), false,227)]
    public AudioSelectConfigA AudioSelectConfig
    {
      get
      {
        return m_AudioSelectConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "AudioSelectConfig");
        if (value != null)
        {
        	SetElementName(value, "AudioSelectConfig");
        }

        m_AudioSelectConfig = value;
      }
    }
    [ElementInfoAllClsMnd("SegmentConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(SegmentConfigE), true,255)]
    public SegmentConfigE SegmentConfig
    {
      get
      {
        return m_SegmentConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "SegmentConfig");
        if (value != null)
        {
        	SetElementName(value, "SegmentConfig");
        }

        m_SegmentConfig = value;
      }
    }
    [ElementInfoAllClsMnd("LevelGenConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(LevelGenConfigE), false,283)]
    public LevelGenConfigE LevelGenConfig
    {
      get
      {
        return m_LevelGenConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "LevelGenConfig");
        if (value != null)
        {
        	SetElementName(value, "LevelGenConfig");
        }

        m_LevelGenConfig = value;
      }
    }
    [ElementInfoAllClsMnd("TimerConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(TimerConfigE), false,311)]
    public TimerConfigE TimerConfig
    {
      get
      {
        return m_TimerConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "TimerConfig");
        if (value != null)
        {
        	SetElementName(value, "TimerConfig");
        }

        m_TimerConfig = value;
      }
    }
    [ElementInfoAllClsMnd("PwmPfmConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(PwmPfmConfigE), false,339)]
    public PwmPfmConfigE PwmPfmConfig
    {
      get
      {
        return m_PwmPfmConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "PwmPfmConfig");
        if (value != null)
        {
        	SetElementName(value, "PwmPfmConfig");
        }

        m_PwmPfmConfig = value;
      }
    }
    

    
    #region IXmlObject Members
    public override string Namespace
    {
      get
      {
        return "http://www.devicevendor.example/ProEditor_Config_v1.0";
      }
    }
    
    /// <summary>
    /// Returns this object itself as its XmlObjectBase.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }

    #endregion
  }
}
