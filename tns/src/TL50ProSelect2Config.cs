/*
 * Holds a second XML configuration element with the same eleven child element names as
 * TL50ProConfig, but typed with its own child classes such as ModeD, AnimationConfigA and
 * GenSegConfigC. Both constructors set the element name and then call Init, which resets the
 * static Registration.iRegistrationIndicator to 0 and creates one child per field under its
 * property's name. Property setters pass any assigned value through Throw_IfPropertyIsNull and
 * give a non-null value its element name before storing it. Clone makes a new instance with the
 * same element name and fills each child from the source child's Clone, or null.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;
  using tns;
  using NewFactoryConfigLib;


/// <summary>
/// Declared as an all group of class elements named TL50ProSelect2Config; the namespace here
/// matches the strings returned by Namespace and TargetNamespace and the one on every property
/// attribute.
/// </summary>
[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.all, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, "TL50ProSelect2Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class TL50ProSelect2Config : NewFactoryConfigLib.XmlCommonBase
{
    /// <summary>
    /// Same field names as in TL50ProConfig with different types, so an object of one class's child
    /// type cannot be assigned to the other class's field; being protected, these fields are also
    /// open to subclasses.
    /// </summary>
    protected tns.ModeD m_Mode;
    protected tns.AnimationConfigA m_AnimationConfig;
    protected tns.GenSegConfigC m_GenSegConfig;
    protected tns.SegmentConfigC m_SegmentConfig;
    protected tns.GenRunModeConfigA m_GenRunModeConfig;
    protected tns.RunModeConfigA m_RunModeConfig;
    protected tns.LevelBaseConfigC m_LevelBaseConfig;
    protected tns.LevelThreshC m_LevelThresh;
    protected tns.LevelGenConfigC m_LevelGenConfig;
    protected tns.TimerConfigC m_TimerConfig;
    protected tns.PwmPfmConfigC m_PwmPfmConfig;

    /// <summary>
    /// Uses the class name as the element name, matching the class attribute, and then runs Init.
    /// </summary>
    public TL50ProSelect2Config()
    {
        this._elementName = "TL50ProSelect2Config";
        this.Init();
    }

    /// <summary>
    /// Stores elementName unchanged, with no null or empty check, before Init runs; Clone relies on
    /// this constructor to keep the copy's element name.
    /// </summary>
    public TL50ProSelect2Config(string elementName)
    {
        this._elementName = elementName;
        this.Init();
    }

    /// <summary>
    /// Creates all eleven children with element names equal to the property names, so until a
    /// caller or Clone sets one to null, every getter returns an object.
    /// </summary>
    protected override void Init()
    {
        // This shared static value is reset to 0 on each construction of this class, just as
        // TL50ProConfig does, so building either configuration, or cloning one, leaves it at 0.
        NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
        this.m_Mode = new tns.ModeD("Mode");
        this.m_AnimationConfig = new tns.AnimationConfigA("AnimationConfig");
        this.m_GenSegConfig = new tns.GenSegConfigC("GenSegConfig");
        this.m_SegmentConfig = new tns.SegmentConfigC("SegmentConfig");
        this.m_GenRunModeConfig = new tns.GenRunModeConfigA("GenRunModeConfig");
        this.m_RunModeConfig = new tns.RunModeConfigA("RunModeConfig");
        this.m_LevelBaseConfig = new tns.LevelBaseConfigC("LevelBaseConfig");
        this.m_LevelThresh = new tns.LevelThreshC("LevelThresh");
        this.m_LevelGenConfig = new tns.LevelGenConfigC("LevelGenConfig");
        this.m_TimerConfig = new tns.TimerConfigC("TimerConfig");
        this.m_PwmPfmConfig = new tns.PwmPfmConfigC("PwmPfmConfig");
    }

    /// <summary>
    /// Every child that the constructor's Init made for the copy is discarded below and replaced,
    /// so the copy's children come from this instance, not from fresh defaults.
    /// </summary>
    public override object Clone()
    {
        tns.TL50ProSelect2Config obj;
        obj = new tns.TL50ProSelect2Config(this._elementName);

        // Nulling first means a null child here stays null in the copy; a non-null child is copied
        // by its own Clone and cast to its concrete type, which throws InvalidCastException if
        // that Clone returns another type.
        obj.m_Mode = null;
        if (m_Mode!=null)
        {   obj.m_Mode = (ModeD)(m_Mode).Clone();
        }

        obj.m_AnimationConfig = null;
        if (m_AnimationConfig!=null)
        {   obj.m_AnimationConfig = (AnimationConfigA)(m_AnimationConfig).Clone();
        }

        obj.m_GenSegConfig = null;
        if (m_GenSegConfig!=null)
        {   obj.m_GenSegConfig = (GenSegConfigC)(m_GenSegConfig).Clone();
        }

        obj.m_SegmentConfig = null;
        if (m_SegmentConfig!=null)
        {   obj.m_SegmentConfig = (SegmentConfigC)(m_SegmentConfig).Clone();
        }

        obj.m_GenRunModeConfig = null;
        if (m_GenRunModeConfig!=null)
        {   obj.m_GenRunModeConfig = (GenRunModeConfigA)(m_GenRunModeConfig).Clone();
        }

        obj.m_RunModeConfig = null;
        if (m_RunModeConfig!=null)
        {   obj.m_RunModeConfig = (RunModeConfigA)(m_RunModeConfig).Clone();
        }

        obj.m_LevelBaseConfig = null;
        if (m_LevelBaseConfig!=null)
        {   obj.m_LevelBaseConfig = (LevelBaseConfigC)(m_LevelBaseConfig).Clone();
        }

        obj.m_LevelThresh = null;
        if (m_LevelThresh!=null)
        {   obj.m_LevelThresh = (LevelThreshC)(m_LevelThresh).Clone();
        }

        obj.m_LevelGenConfig = null;
        if (m_LevelGenConfig!=null)
        {   obj.m_LevelGenConfig = (LevelGenConfigC)(m_LevelGenConfig).Clone();
        }

        obj.m_TimerConfig = null;
        if (m_TimerConfig!=null)
        {   obj.m_TimerConfig = (TimerConfigC)(m_TimerConfig).Clone();
        }

        obj.m_PwmPfmConfig = null;
        if (m_PwmPfmConfig!=null)
        {   obj.m_PwmPfmConfig = (PwmPfmConfigC)(m_PwmPfmConfig).Clone();
        }

        // Returned typed as object, as the overridden signature requires, so a caller casts it to
        // TL50ProSelect2Config to use the properties.
        return obj;
    }

    /// <summary>
    /// Must stay equal to Namespace and the attribute namespaces, since all of them carry the same
    /// string.
    /// </summary>
    protected override string TargetNamespace
    {
        get
        {
            return "http://www.zaldefen.com/ProEditor_Config_v1.0";
        }
    }

    /// <summary>
    /// The attribute records element name, namespace, element kind and CLR type ModeD, then a
    /// boolean and a number passed to the runtime as they stand; the numbers match those on the
    /// same-named properties of TL50ProConfig.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.ModeD), false, 155)]
    public tns.ModeD Mode
    {
        get
        {
            return m_Mode;
        }
        set
        {
            // The property name goes to Throw_IfPropertyIsNull before any change; SetElementName
            // runs only for a non-null value, and the field is assigned once the check returns.
            this.Throw_IfPropertyIsNull(value, "Mode");
            if (value != null)
            {
                // Names the assigned object Mode, the name Init gives this child, whatever name
                // the object was constructed with.
                this.SetElementName(value, "Mode");
            }
            m_Mode = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("AnimationConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.AnimationConfigA), false, 183)]
    public tns.AnimationConfigA AnimationConfig
    {
        get
        {
            return m_AnimationConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "AnimationConfig");
            if (value != null)
            {
                this.SetElementName(value, "AnimationConfig");
            }
            m_AnimationConfig = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.GenSegConfigC), false, 211)]
    public tns.GenSegConfigC GenSegConfig
    {
        get
        {
            return m_GenSegConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "GenSegConfig");
            if (value != null)
            {
                this.SetElementName(value, "GenSegConfig");
            }
            m_GenSegConfig = value;
        }
    }

    /// <summary>
    /// This attribute passes true where Mode passes false; RunModeConfig and LevelThresh do the
    /// same, and the other eight pass false, matching TL50ProConfig.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.SegmentConfigC), true, 239)]
    public tns.SegmentConfigC SegmentConfig
    {
        get
        {
            return m_SegmentConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "SegmentConfig");
            if (value != null)
            {
                this.SetElementName(value, "SegmentConfig");
            }
            m_SegmentConfig = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("GenRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.GenRunModeConfigA), false, 267)]
    public tns.GenRunModeConfigA GenRunModeConfig
    {
        get
        {
            return m_GenRunModeConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "GenRunModeConfig");
            if (value != null)
            {
                this.SetElementName(value, "GenRunModeConfig");
            }
            m_GenRunModeConfig = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("RunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.RunModeConfigA), true, 295)]
    public tns.RunModeConfigA RunModeConfig
    {
        get
        {
            return m_RunModeConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "RunModeConfig");
            if (value != null)
            {
                this.SetElementName(value, "RunModeConfig");
            }
            m_RunModeConfig = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelBaseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.LevelBaseConfigC), false, 323)]
    public tns.LevelBaseConfigC LevelBaseConfig
    {
        get
        {
            return m_LevelBaseConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "LevelBaseConfig");
            if (value != null)
            {
                this.SetElementName(value, "LevelBaseConfig");
            }
            m_LevelBaseConfig = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelThresh", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.LevelThreshC), true, 351)]
    public tns.LevelThreshC LevelThresh
    {
        get
        {
            return m_LevelThresh;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "LevelThresh");
            if (value != null)
            {
                this.SetElementName(value, "LevelThresh");
            }
            m_LevelThresh = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.LevelGenConfigC), false, 379)]
    public tns.LevelGenConfigC LevelGenConfig
    {
        get
        {
            return m_LevelGenConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "LevelGenConfig");
            if (value != null)
            {
                this.SetElementName(value, "LevelGenConfig");
            }
            m_LevelGenConfig = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("TimerConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.TimerConfigC), false, 407)]
    public tns.TimerConfigC TimerConfig
    {
        get
        {
            return m_TimerConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "TimerConfig");
            if (value != null)
            {
                this.SetElementName(value, "TimerConfig");
            }
            m_TimerConfig = value;
        }
    }

    /// <summary>
    /// Last child in the order used by Init and Clone; a new child needs a field, an Init line, a
    /// Clone step and a property like this one.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("PwmPfmConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.PwmPfmConfigC), false, 435)]
    public tns.PwmPfmConfigC PwmPfmConfig
    {
        get
        {
            return m_PwmPfmConfig;
        }
        set
        {
            this.Throw_IfPropertyIsNull(value, "PwmPfmConfig");
            if (value != null)
            {
                this.SetElementName(value, "PwmPfmConfig");
            }
            m_PwmPfmConfig = value;
        }
    }

    /// <summary>
    /// Public counterpart of TargetNamespace with the identical string.
    /// </summary>
    public override string Namespace
    {
        get
        {
            return "http://www.zaldefen.com/ProEditor_Config_v1.0";
        }
    }

    /// <summary>
    /// Returns this instance itself, which is already an XmlObjectBase through XmlCommonBase.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
    {
        return this;
    }
}
}
