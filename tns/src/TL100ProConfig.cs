/*
 * Holds one configuration element as an object with twelve child configuration objects, each of a
 * concrete generated type, in one order shared by the fields, Init, Clone and the properties. Both
 * constructors set the element name and then run Init, which resets a shared static registration
 * indicator to 0 and builds every child under its slot's name. Properties return a child as stored
 * and, on assignment, pass the new child and the slot's name to SetElementName before storing it.
 * Clone makes a new instance by name and replaces each slot with the clone of the source's child,
 * or null.
 */
using LiquidTechnologies.Runtime;

namespace tns 
{
  /// <summary>
  /// Declared to the runtime as a sequence group in the same namespace that Namespace and
  /// TargetNamespace return.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.xsSequence, XmlObjectBase.XmlElementType.xetUnknown, "TL100ProConfig", "http://www.devicevendor.example/ProEditor_Config_v1.0", true, false, false)]
  public class TL100ProConfig:
      NewFactoryConfigLib.XmlCommonBase
  {
    
    /// <summary>
    /// Each of the twelve protected child fields is created in Init, copied in Clone and exposed by
    /// a property, so changing one slot's type means changing the field, the Init call, Clone's
    /// cast and the property together.
    /// </summary>
    protected ModeF m_Mode;
    
    protected DiscInputConfigB m_DiscInputConfig;
    
    protected DiscSegInputConfigB m_DiscSegInputConfig;
    
    protected DiscRunModeConfigB m_DiscRunModeConfig;
    
    protected GenSegConfigD m_GenSegConfig;
    
    protected AudioSelectConfig m_AudioSelectConfig;
    
    protected SegmentConfigD m_SegmentConfig;
    
    protected LevelGenConfigD m_LevelGenConfig;
    
    protected LevelBaseConfigD m_LevelBaseConfig;
    
    protected LevelThreshD m_LevelThresh;
    
    protected TimerConfigD m_TimerConfig;
    
    protected PwmPfmConfigD m_PwmPfmConfig;

    /// <summary>
    /// Sets the element name to the type's own name before Init fills the children.
    /// </summary>
    public TL100ProConfig():
      base()
    {
      _elementName = "TL100ProConfig" ;
      Init();
    }
    
    /// <summary>
    /// Clone calls this form to give the copy the source's element name instead of the default.
    /// </summary>
    public TL100ProConfig(string elementName):
      base()
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Runs from both constructors, so every new instance, including one made by Clone, starts with
    /// all twelve slots filled.
    /// </summary>
    protected override void Init ()
    {
      // This static is shared with the other generated types that write it, so any construction of
      // any of them resets it to 0.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      m_Mode = new ModeF("Mode");
      m_DiscInputConfig = new DiscInputConfigB("DiscInputConfig");
      m_DiscSegInputConfig = new DiscSegInputConfigB("DiscSegInputConfig");
      m_DiscRunModeConfig = new DiscRunModeConfigB("DiscRunModeConfig");
      m_GenSegConfig = new GenSegConfigD("GenSegConfig");
      m_AudioSelectConfig = new AudioSelectConfig("AudioSelectConfig");
      m_SegmentConfig = new SegmentConfigD("SegmentConfig");
      m_LevelGenConfig = new LevelGenConfigD("LevelGenConfig");
      m_LevelBaseConfig = new LevelBaseConfigD("LevelBaseConfig");
      m_LevelThresh = new LevelThreshD("LevelThresh");
      m_TimerConfig = new TimerConfigD("TimerConfig");
      m_PwmPfmConfig = new PwmPfmConfigD("PwmPfmConfig");
    }
    
    
    /// <summary>
    /// Builds the copy slot by slot in field order. Example: a source with a null m_LevelThresh
    /// gives a copy with a null m_LevelThresh, while a non-null m_PwmPfmConfig gives the copy
    /// m_PwmPfmConfig.Clone() cast back to PwmPfmConfigD.
    /// </summary>
    public override object Clone ()
    {
      TL100ProConfig clone = new TL100ProConfig(_elementName); 
      // Init has already put a new ModeF here; clearing it first keeps a null source slot null in
      // the copy instead of leaving the default.
      clone.m_Mode = null;
      if (this.m_Mode != null)
      {
        // Clone is called through the XmlObjectBase cast and its object result is cast back to the
        // slot's type, so each child's Clone has to return an object of that type or this cast
        // throws.
        clone.m_Mode = (ModeF)((XmlObjectBase)this.m_Mode).Clone();
      }
      clone.m_DiscInputConfig = null;
      if (this.m_DiscInputConfig != null)
      {
        clone.m_DiscInputConfig = (DiscInputConfigB)((XmlObjectBase)this.m_DiscInputConfig).Clone();
      }
      clone.m_DiscSegInputConfig = null;
      if (this.m_DiscSegInputConfig != null)
      {
        clone.m_DiscSegInputConfig = (DiscSegInputConfigB)((XmlObjectBase)this.m_DiscSegInputConfig).Clone();
      }
      clone.m_DiscRunModeConfig = null;
      if (this.m_DiscRunModeConfig != null)
      {
        clone.m_DiscRunModeConfig = (DiscRunModeConfigB)((XmlObjectBase)this.m_DiscRunModeConfig).Clone();
      }
      clone.m_GenSegConfig = null;
      if (this.m_GenSegConfig != null)
      {
        clone.m_GenSegConfig = (GenSegConfigD)((XmlObjectBase)this.m_GenSegConfig).Clone();
      }
      clone.m_AudioSelectConfig = null;
      if (this.m_AudioSelectConfig != null)
      {
        clone.m_AudioSelectConfig = (AudioSelectConfig)((XmlObjectBase)this.m_AudioSelectConfig).Clone();
      }
      clone.m_SegmentConfig = null;
      if (this.m_SegmentConfig != null)
      {
        clone.m_SegmentConfig = (SegmentConfigD)((XmlObjectBase)this.m_SegmentConfig).Clone();
      }
      clone.m_LevelGenConfig = null;
      if (this.m_LevelGenConfig != null)
      {
        clone.m_LevelGenConfig = (LevelGenConfigD)((XmlObjectBase)this.m_LevelGenConfig).Clone();
      }
      clone.m_LevelBaseConfig = null;
      if (this.m_LevelBaseConfig != null)
      {
        clone.m_LevelBaseConfig = (LevelBaseConfigD)((XmlObjectBase)this.m_LevelBaseConfig).Clone();
      }
      clone.m_LevelThresh = null;
      if (this.m_LevelThresh != null)
      {
        clone.m_LevelThresh = (LevelThreshD)((XmlObjectBase)this.m_LevelThresh).Clone();
      }
      clone.m_TimerConfig = null;
      if (this.m_TimerConfig != null)
      {
        clone.m_TimerConfig = (TimerConfigD)((XmlObjectBase)this.m_TimerConfig).Clone();
      }
      clone.m_PwmPfmConfig = null;
      if (this.m_PwmPfmConfig != null)
      {
        clone.m_PwmPfmConfig = (PwmPfmConfigD)((XmlObjectBase)this.m_PwmPfmConfig).Clone();
      }
      // Each slot of the copy is either null or holds the result of the matching source child's
      // Clone.
      return clone;
    }
    
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.devicevendor.example/ProEditor_Config_v1.0" ;
      }
    }
    /// <summary>
    /// All twelve properties share this shape: the getter returns the field as stored, and the
    /// setter checks, names and stores the new child.
    /// </summary>
    [ElementInfoAllClsMnd("Mode","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(ModeF), false,159)]
    public ModeF Mode
    {
      get
      {
        return m_Mode;
      }
      set
      {
      	// Throw_IfPropertyIsNull is called before the null test, so whether null can reach m_Mode
      	// depends on that call; SetElementName sees only non-null values.
      	Throw_IfPropertyIsNull(value, "Mode");
        if (value != null)
        {
        	// The name passed here is the same string Init gives the default ModeF, so assigned
        	// and default children get the same element name.
        	SetElementName(value, "Mode");
        }

        m_Mode = value;
      }
    }
    [ElementInfoAllClsMnd("DiscInputConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(DiscInputConfigB), false,187)]
    public DiscInputConfigB DiscInputConfig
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
    /// The attribute's boolean is true for DiscSegInputConfig, DiscRunModeConfig, SegmentConfig and
    /// LevelThresh and false for the other slots; the accessors do not depend on it.
    /// </summary>
    [ElementInfoAllClsMnd("DiscSegInputConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(DiscSegInputConfigB), true,215)]
    public DiscSegInputConfigB DiscSegInputConfig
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
    [ElementInfoAllClsMnd("DiscRunModeConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(DiscRunModeConfigB), true,243)]
    public DiscRunModeConfigB DiscRunModeConfig
    {
      get
      {
        return m_DiscRunModeConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "DiscRunModeConfig");
        if (value != null)
        {
        	SetElementName(value, "DiscRunModeConfig");
        }

        m_DiscRunModeConfig = value;
      }
    }
    [ElementInfoAllClsMnd("GenSegConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(GenSegConfigD), false,271)]
    public GenSegConfigD GenSegConfig
    {
      get
      {
        return m_GenSegConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "GenSegConfig");
        if (value != null)
        {
        	SetElementName(value, "GenSegConfig");
        }

        m_GenSegConfig = value;
      }
    }
    /// <summary>
    /// Here AudioSelectConfig names both the property and its type; inside typeof, in new within
    /// Init and in Clone's cast, the name refers to the type.
    /// </summary>
    [ElementInfoAllClsMnd("AudioSelectConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(AudioSelectConfig), false,299)]
    public AudioSelectConfig AudioSelectConfig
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
    [ElementInfoAllClsMnd("SegmentConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(SegmentConfigD), true,327)]
    public SegmentConfigD SegmentConfig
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
    [ElementInfoAllClsMnd("LevelGenConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(LevelGenConfigD), false,355)]
    public LevelGenConfigD LevelGenConfig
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
    [ElementInfoAllClsMnd("LevelBaseConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(LevelBaseConfigD), false,383)]
    public LevelBaseConfigD LevelBaseConfig
    {
      get
      {
        return m_LevelBaseConfig;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "LevelBaseConfig");
        if (value != null)
        {
        	SetElementName(value, "LevelBaseConfig");
        }

        m_LevelBaseConfig = value;
      }
    }
    [ElementInfoAllClsMnd("LevelThresh","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(LevelThreshD), true,411)]
    public LevelThreshD LevelThresh
    {
      get
      {
        return m_LevelThresh;
      }
      set
      {
      	Throw_IfPropertyIsNull(value, "LevelThresh");
        if (value != null)
        {
        	SetElementName(value, "LevelThresh");
        }

        m_LevelThresh = value;
      }
    }
    [ElementInfoAllClsMnd("TimerConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(TimerConfigD), false,439)]
    public TimerConfigD TimerConfig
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
    /// <summary>
    /// Last slot in field order, matching its last place in Init and Clone.
    /// </summary>
    [ElementInfoAllClsMnd("PwmPfmConfig","http://www.devicevendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.xetUnknown,typeof(PwmPfmConfigD), false,467)]
    public PwmPfmConfigD PwmPfmConfig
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
    /// <summary>
    /// Returns the same namespace string as TargetNamespace.
    /// </summary>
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
