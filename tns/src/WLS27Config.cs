/*
 * Holds one configuration record as fourteen named child objects and maps it to an XML element
 * through the LiquidTechnologies runtime. Both constructors set the element name and then call
 * Init, which resets a static registration indicator to zero and fills every child slot with a
 * fresh object named after its element. The properties expose those children. Each setter hands
 * the new value to the base-class null guard, renames it to the slot's element name, then stores
 * it. Clone builds a new instance the same way, then replaces each slot with a clone of the
 * matching child, or with null where this instance's slot is null.
 */
namespace tns
{
  using System;

  using LiquidTechnologies.Runtime;

  /// <summary>
  /// Marks the class as an element named WLS27Config whose children form an All group. The
  /// namespace string here is repeated in TargetNamespace, Namespace and each property attribute,
  /// so changing it in one place alone leaves them differing.
  /// </summary>
  [LiquidTechnologies.Runtime.XmlObjectInfo( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.All, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "WLS27Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class WLS27Config : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// One field per child element. Init fills each one and Clone replaces each one in the copy.
    /// Outside this class and its subclasses, each is reached only through the property of the same
    /// name.
    /// </summary>
    protected ModeA m_Mode;
    protected DiscInputConfig m_DiscInputConfig;
    protected DiscSegInputConfig m_DiscSegInputConfig;
    protected DiscRunModeConfig m_DiscRunModeConfig;
    protected GenSegConfig m_GenSegConfig;
    protected SegmentConfig m_SegmentConfig;
    protected LevelGenConfig m_LevelGenConfig;
    protected LevelBaseConfig m_LevelBaseConfig;
    protected LevelThresh m_LevelThresh;
    protected TimerConfig m_TimerConfig;
    protected PwmPfmConfig m_PwmPfmConfig;
    protected PosModeConfig m_PosModeConfig;
    protected PosBaseConfig m_PosBaseConfig;
    protected PosThresholds m_PosThresholds;
    
    /// <summary>
    /// Sets the default element name, then fills all children through Init.
    /// </summary>
    public WLS27Config()
    {
      _elementName = "WLS27Config";
      Init();
    }

    /// <summary>
    /// Lets a caller such as Clone give the instance another element name. The children are still
    /// built by Init under their fixed names.
    /// </summary>
    public WLS27Config(string elementName)
    {
      _elementName = elementName;
      Init();
    }    
    
    /// <summary>
    /// Both constructors call this, so every new instance starts with a non-null object in each of
    /// the fourteen slots and resets the shared registration indicator. That includes the instance
    /// Clone creates.
    /// </summary>
    protected override void Init()
    {
      // Writes a static field on another class. Constructing any WLS27Config, even as a copy, sets
      // that shared value back to 0.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Each child gets the same name that its property attribute and setter use, so a fresh child
      // and an assigned one carry the same element name. ModeA is named Mode, not after its type.
      m_Mode = new ModeA("Mode");
      m_DiscInputConfig = new DiscInputConfig("DiscInputConfig");
      m_DiscSegInputConfig = new DiscSegInputConfig("DiscSegInputConfig");
      m_DiscRunModeConfig = new DiscRunModeConfig("DiscRunModeConfig");
      m_GenSegConfig = new GenSegConfig("GenSegConfig");
      m_SegmentConfig = new SegmentConfig("SegmentConfig");
      m_LevelGenConfig = new LevelGenConfig("LevelGenConfig");
      m_LevelBaseConfig = new LevelBaseConfig("LevelBaseConfig");
      m_LevelThresh = new LevelThresh("LevelThresh");
      m_TimerConfig = new TimerConfig("TimerConfig");
      m_PwmPfmConfig = new PwmPfmConfig("PwmPfmConfig");
      m_PosModeConfig = new PosModeConfig("PosModeConfig");
      m_PosBaseConfig = new PosBaseConfig("PosBaseConfig");
      m_PosThresholds = new PosThresholds("PosThresholds");
    }

    /// <summary>
    /// Returns a new WLS27Config with the same element name. Its child slots hold objects returned
    /// by each child's own Clone rather than this instance's child references.
    /// </summary>
    public override Object Clone()
    {
      WLS27Config tempobj;
      // The constructor runs Init, so the copy first gets fourteen fresh children that the steps
      // below overwrite. This also resets the static registration indicator.
      tempobj = new WLS27Config(_elementName);
      // Clearing the slot first matters. Without it, a null child here would leave Init's fresh
      // object in the copy, and the copy would not mirror this instance. Example: if m_Mode is
      // null, tempobj.m_Mode ends null, not a new ModeA.
      tempobj.m_Mode = null;      
      if ((object) m_Mode != null)
      {
        // The child is cast to the runtime base type to call its Clone, and the object result is
        // cast back to ModeA. A Clone returning another type would throw InvalidCastException
        // here.
        tempobj.m_Mode = (ModeA)((LiquidTechnologies.Runtime.XmlObjectBase)m_Mode).Clone();
      }
      tempobj.m_DiscInputConfig = null;      
      if ((object) m_DiscInputConfig != null)
      {
        tempobj.m_DiscInputConfig = (DiscInputConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_DiscInputConfig).Clone();
      }
      tempobj.m_DiscSegInputConfig = null;      
      if ((object) m_DiscSegInputConfig != null)
      {
        tempobj.m_DiscSegInputConfig = (DiscSegInputConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_DiscSegInputConfig).Clone();
      }
      tempobj.m_DiscRunModeConfig = null;      
      if ((object) m_DiscRunModeConfig != null)
      {
        tempobj.m_DiscRunModeConfig = (DiscRunModeConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_DiscRunModeConfig).Clone();
      }
      tempobj.m_GenSegConfig = null;      
      if ((object) m_GenSegConfig != null)
      {
        tempobj.m_GenSegConfig = (GenSegConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_GenSegConfig).Clone();
      }
      tempobj.m_SegmentConfig = null;      
      if ((object) m_SegmentConfig != null)
      {
        tempobj.m_SegmentConfig = (SegmentConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_SegmentConfig).Clone();
      }
      tempobj.m_LevelGenConfig = null;      
      if ((object) m_LevelGenConfig != null)
      {
        tempobj.m_LevelGenConfig = (LevelGenConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_LevelGenConfig).Clone();
      }
      tempobj.m_LevelBaseConfig = null;      
      if ((object) m_LevelBaseConfig != null)
      {
        tempobj.m_LevelBaseConfig = (LevelBaseConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_LevelBaseConfig).Clone();
      }
      tempobj.m_LevelThresh = null;      
      if ((object) m_LevelThresh != null)
      {
        tempobj.m_LevelThresh = (LevelThresh)((LiquidTechnologies.Runtime.XmlObjectBase)m_LevelThresh).Clone();
      }
      tempobj.m_TimerConfig = null;      
      if ((object) m_TimerConfig != null)
      {
        tempobj.m_TimerConfig = (TimerConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_TimerConfig).Clone();
      }
      tempobj.m_PwmPfmConfig = null;      
      if ((object) m_PwmPfmConfig != null)
      {
        tempobj.m_PwmPfmConfig = (PwmPfmConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_PwmPfmConfig).Clone();
      }
      tempobj.m_PosModeConfig = null;      
      if ((object) m_PosModeConfig != null)
      {
        tempobj.m_PosModeConfig = (PosModeConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_PosModeConfig).Clone();
      }
      tempobj.m_PosBaseConfig = null;      
      if ((object) m_PosBaseConfig != null)
      {
        tempobj.m_PosBaseConfig = (PosBaseConfig)((LiquidTechnologies.Runtime.XmlObjectBase)m_PosBaseConfig).Clone();
      }
      // The same clear-then-clone step repeats for every slot. A new child field needs its own
      // pair of lines here as well as in Init, or copies will keep Init's fresh object for it.
      tempobj.m_PosThresholds = null;      
      if ((object) m_PosThresholds != null)
      {
        tempobj.m_PosThresholds = (PosThresholds)((LiquidTechnologies.Runtime.XmlObjectBase)m_PosThresholds).Clone();
      }

      // The clones are written straight into the fields, bypassing the setters, so neither the
      // null guard nor SetElementName runs on them.
      return tempobj;
    }

    /// <summary>
    /// Returns the same namespace string as Namespace and the attributes.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }
  
    /// <summary>
    /// The attribute ties the property to child element Mode of type ModeA. The true or false flag
    /// and the trailing number differ between properties, and no code in this class reads them.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(ModeA), false, 167)]
    public ModeA Mode
    {
      // Returns the stored object itself, so changes made through it change this configuration.
      get
      {
        return m_Mode;
      }

      // Every setter below follows this shape: null guard, then rename, then store. A value
      // assigned here is renamed to Mode, whatever name it was built with.
      set
      {
        // Runs before any change, so if this call throws, the field keeps its old child.
        Throw_IfPropertyIsNull(value, "Mode");        
        if ((object) value != null)
        {
          // The null test means SetElementName is never handed null, even if the guard above
          // returns normally.
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "Mode");
        }
        m_Mode = value;
      }
    }
    /// <summary>
    /// Same guard, rename and store as Mode, for the DiscInputConfig element.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "DiscInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DiscInputConfig), false, 195)]
    public DiscInputConfig DiscInputConfig
    {
      get
      {
        return m_DiscInputConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "DiscInputConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "DiscInputConfig");
        }
        m_DiscInputConfig = value;
      }
    }
    /// <summary>
    /// The flag in this attribute is true, unlike Mode's. The getter and setter code is the same
    /// either way.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "DiscSegInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DiscSegInputConfig), true, 223)]
    public DiscSegInputConfig DiscSegInputConfig
    {
      get
      {
        return m_DiscSegInputConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "DiscSegInputConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "DiscSegInputConfig");
        }
        m_DiscSegInputConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "DiscRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DiscRunModeConfig), true, 251)]
    public DiscRunModeConfig DiscRunModeConfig
    {
      get
      {
        return m_DiscRunModeConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "DiscRunModeConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "DiscRunModeConfig");
        }
        m_DiscRunModeConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(GenSegConfig), false, 279)]
    public GenSegConfig GenSegConfig
    {
      get
      {
        return m_GenSegConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "GenSegConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "GenSegConfig");
        }
        m_GenSegConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(SegmentConfig), true, 307)]
    public SegmentConfig SegmentConfig
    {
      get
      {
        return m_SegmentConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "SegmentConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "SegmentConfig");
        }
        m_SegmentConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(LevelGenConfig), false, 335)]
    public LevelGenConfig LevelGenConfig
    {
      get
      {
        return m_LevelGenConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "LevelGenConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "LevelGenConfig");
        }
        m_LevelGenConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "LevelBaseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(LevelBaseConfig), false, 363)]
    public LevelBaseConfig LevelBaseConfig
    {
      get
      {
        return m_LevelBaseConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "LevelBaseConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "LevelBaseConfig");
        }
        m_LevelBaseConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "LevelThresh", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(LevelThresh), true, 391)]
    public LevelThresh LevelThresh
    {
      get
      {
        return m_LevelThresh;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "LevelThresh");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "LevelThresh");
        }
        m_LevelThresh = value;
      }
    }
    /// <summary>
    /// Same pattern again. The setter renames the assigned object to TimerConfig before storing it.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "TimerConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(TimerConfig), false, 419)]
    public TimerConfig TimerConfig
    {
      get
      {
        return m_TimerConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "TimerConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "TimerConfig");
        }
        m_TimerConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "PwmPfmConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(PwmPfmConfig), false, 447)]
    public PwmPfmConfig PwmPfmConfig
    {
      get
      {
        return m_PwmPfmConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "PwmPfmConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "PwmPfmConfig");
        }
        m_PwmPfmConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "PosModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(PosModeConfig), false, 475)]
    public PosModeConfig PosModeConfig
    {
      get
      {
        return m_PosModeConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "PosModeConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "PosModeConfig");
        }
        m_PosModeConfig = value;
      }
    }
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "PosBaseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(PosBaseConfig), false, 503)]
    public PosBaseConfig PosBaseConfig
    {
      get
      {
        return m_PosBaseConfig;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "PosBaseConfig");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "PosBaseConfig");
        }
        m_PosBaseConfig = value;
      }
    }
    /// <summary>
    /// Last child slot. Its position matches its place at the end of Init and of Clone.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMnd( "PosThresholds", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(PosThresholds), true, 531)]
    public PosThresholds PosThresholds
    {
      get
      {
        return m_PosThresholds;
      }

      set
      {
        Throw_IfPropertyIsNull(value, "PosThresholds");        
        if ((object) value != null)
        {
          SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "PosThresholds");
        }
        m_PosThresholds = value;
      }
    }
    /// <summary>
    /// Hands back the instance itself, so base-class code that asks for the runtime object works on
    /// this configuration directly.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
      return this;
    }

    /// <summary>
    /// Each of these accessors and attributes holds its own copy of the namespace literal. An edit
    /// has to be made in all of them to keep them equal.
    /// </summary>
    public override string Namespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }
  }
}
