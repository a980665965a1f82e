/*
 * Holds one XML configuration element as eleven child objects, one per field, each created by Init
 * under its own element name and exposed through a property that checks and names any object
 * assigned to it. Both constructors store the element name first and then call Init, which also
 * resets the static Registration.iRegistrationIndicator to 0, so every construction, including the
 * one inside Clone, touches that shared value. Clone builds a new instance and replaces each of
 * its children with the source child's own Clone result, or with null where the source child is
 * null. The LiquidTechnologies attributes on the class and on each property are the metadata that
 * maps these members to XML elements.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;
  using tns;
  using NewFactoryConfigLib;


/// <summary>
/// The all group type follows the XML Schema all compositor, in which the listed child elements may
/// appear in any order; the element name here matches the default set by the parameterless
/// constructor, and the namespace matches the strings returned by Namespace and TargetNamespace.
/// </summary>
[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.all, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, "TL50ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class TL50ProConfig : NewFactoryConfigLib.XmlCommonBase
{
    /// <summary>
    /// The fields are protected, so subclasses can assign them without going through the setters'
    /// null check and SetElementName call; Init and Clone both write them directly.
    /// </summary>
    protected tns.ModeC m_Mode;
    protected tns.AnimationConfig m_AnimationConfig;
    protected tns.GenSegConfigB m_GenSegConfig;
    protected tns.SegmentConfigB m_SegmentConfig;
    protected tns.GenRunModeConfig m_GenRunModeConfig;
    protected tns.RunModeConfig m_RunModeConfig;
    protected tns.LevelBaseConfigB m_LevelBaseConfig;
    protected tns.LevelThreshB m_LevelThresh;
    protected tns.LevelGenConfigB m_LevelGenConfig;
    protected tns.TimerConfigB m_TimerConfig;
    protected tns.PwmPfmConfigB m_PwmPfmConfig;

    /// <summary>
    /// Uses the class name as the element name, the same name the class attribute declares, and
    /// then runs Init.
    /// </summary>
    public TL50ProConfig()
    {
        this._elementName = "TL50ProConfig";
        this.Init();
    }

    /// <summary>
    /// Lets a parent place this configuration under another element name; elementName is stored as
    /// given, with no null or empty check, and Init runs afterwards exactly as in the parameterless
    /// constructor.
    /// </summary>
    public TL50ProConfig(string elementName)
    {
        this._elementName = elementName;
        this.Init();
    }

    /// <summary>
    /// Gives every child a fresh object named after its property, so a newly built configuration
    /// has no null child until a caller or Clone puts one there.
    /// </summary>
    protected override void Init()
    {
        // Registration.iRegistrationIndicator is reached through the type name, so this assignment
        // resets one shared value each time any instance is built, Clone copies included; a value
        // set elsewhere before constructing this class reads 0 afterwards.
        NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
        this.m_Mode = new tns.ModeC("Mode");
        this.m_AnimationConfig = new tns.AnimationConfig("AnimationConfig");
        this.m_GenSegConfig = new tns.GenSegConfigB("GenSegConfig");
        this.m_SegmentConfig = new tns.SegmentConfigB("SegmentConfig");
        this.m_GenRunModeConfig = new tns.GenRunModeConfig("GenRunModeConfig");
        this.m_RunModeConfig = new tns.RunModeConfig("RunModeConfig");
        this.m_LevelBaseConfig = new tns.LevelBaseConfigB("LevelBaseConfig");
        this.m_LevelThresh = new tns.LevelThreshB("LevelThresh");
        this.m_LevelGenConfig = new tns.LevelGenConfigB("LevelGenConfig");
        this.m_TimerConfig = new tns.TimerConfigB("TimerConfig");
        this.m_PwmPfmConfig = new tns.PwmPfmConfigB("PwmPfmConfig");
    }

    /// <summary>
    /// The copy is built through the elementName constructor so it keeps this object's element
    /// name; the Init run by that constructor creates eleven children that the steps below replace
    /// straight away.
    /// </summary>
    public override object Clone()
    {
        tns.TL50ProConfig obj;
        obj = new tns.TL50ProConfig(this._elementName);

        // Each field is nulled first so that a null child in the source stays null in the copy
        // instead of keeping the object Init made; otherwise the source child's own Clone result
        // is cast back to its concrete type, and a Clone returning any other type throws
        // InvalidCastException here.
        obj.m_Mode = null;
        if (m_Mode!=null)
        {   obj.m_Mode = (ModeC)(m_Mode).Clone();
        }

        obj.m_AnimationConfig = null;
        if (m_AnimationConfig!=null)
        {   obj.m_AnimationConfig = (AnimationConfig)(m_AnimationConfig).Clone();
        }

        obj.m_GenSegConfig = null;
        if (m_GenSegConfig!=null)
        {   obj.m_GenSegConfig = (GenSegConfigB)(m_GenSegConfig).Clone();
        }

        obj.m_SegmentConfig = null;
        if (m_SegmentConfig!=null)
        {   obj.m_SegmentConfig = (SegmentConfigB)(m_SegmentConfig).Clone();
        }

        obj.m_GenRunModeConfig = null;
        if (m_GenRunModeConfig!=null)
        {   obj.m_GenRunModeConfig = (GenRunModeConfig)(m_GenRunModeConfig).Clone();
        }

        obj.m_RunModeConfig = null;
        if (m_RunModeConfig!=null)
        {   obj.m_RunModeConfig = (RunModeConfig)(m_RunModeConfig).Clone();
        }

        obj.m_LevelBaseConfig = null;
        if (m_LevelBaseConfig!=null)
        {   obj.m_LevelBaseConfig = (LevelBaseConfigB)(m_LevelBaseConfig).Clone();
        }

        obj.m_LevelThresh = null;
        if (m_LevelThresh!=null)
        {   obj.m_LevelThresh = (LevelThreshB)(m_LevelThresh).Clone();
        }

        obj.m_LevelGenConfig = null;
        if (m_LevelGenConfig!=null)
        {   obj.m_LevelGenConfig = (LevelGenConfigB)(m_LevelGenConfig).Clone();
        }

        obj.m_TimerConfig = null;
        if (m_TimerConfig!=null)
        {   obj.m_TimerConfig = (TimerConfigB)(m_TimerConfig).Clone();
        }

        obj.m_PwmPfmConfig = null;
        if (m_PwmPfmConfig!=null)
        {   obj.m_PwmPfmConfig = (PwmPfmConfigB)(m_PwmPfmConfig).Clone();
        }

        // Returned typed as object to match the overridden signature, so a caller needs a cast to
        // TL50ProConfig to reach the properties.
        return obj;
    }

    /// <summary>
    /// Returns the same string as Namespace, the class attribute and every property attribute;
    /// change them together to keep them matching.
    /// </summary>
    protected override string TargetNamespace
    {
        get
        {
            return "http://www.zaldefen.com/ProEditor_Config_v1.0";
        }
    }

    /// <summary>
    /// Each property attribute gives the child's XML element name, namespace, element kind and CLR
    /// type, followed by a boolean and a number that are handed to the runtime as they stand.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.ModeC), false, 155)]
    public tns.ModeC Mode
    {
        get
        {
            return m_Mode;
        }
        set
        {
            // The value goes to Throw_IfPropertyIsNull with the property's name before anything
            // else; SetElementName is then called only for a non-null value, and the field is
            // assigned once the check returns.
            this.Throw_IfPropertyIsNull(value, "Mode");
            if (value != null)
            {
                // The property name is passed as the element name, the same name Init uses for
                // this child, whatever name the assigned object was constructed with.
                this.SetElementName(value, "Mode");
            }
            m_Mode = value;
        }
    }

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("AnimationConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.AnimationConfig), false, 183)]
    public tns.AnimationConfig AnimationConfig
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

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.GenSegConfigB), false, 211)]
    public tns.GenSegConfigB GenSegConfig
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
    /// Unlike Mode, this attribute passes true as its boolean argument, as do RunModeConfig and
    /// LevelThresh; the other eight children pass false.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.SegmentConfigB), true, 239)]
    public tns.SegmentConfigB SegmentConfig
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

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("GenRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.GenRunModeConfig), false, 267)]
    public tns.GenRunModeConfig GenRunModeConfig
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

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("RunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.RunModeConfig), true, 295)]
    public tns.RunModeConfig RunModeConfig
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

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelBaseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.LevelBaseConfigB), false, 323)]
    public tns.LevelBaseConfigB LevelBaseConfig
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

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelThresh", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.LevelThreshB), true, 351)]
    public tns.LevelThreshB LevelThresh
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

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.LevelGenConfigB), false, 379)]
    public tns.LevelGenConfigB LevelGenConfig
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

    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("TimerConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.TimerConfigB), false, 407)]
    public tns.TimerConfigB TimerConfig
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
    /// Last child in the order Init creates and Clone copies them; adding a child takes a field, an
    /// Init line, a Clone step and a property shaped like this one.
    /// </summary>
    [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("PwmPfmConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.clsGrp, typeof(tns.PwmPfmConfigB), false, 435)]
    public tns.PwmPfmConfigB PwmPfmConfig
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
    /// Public counterpart of TargetNamespace, returning the identical string.
    /// </summary>
    public override string Namespace
    {
        get
        {
            return "http://www.zaldefen.com/ProEditor_Config_v1.0";
        }
    }

    /// <summary>
    /// Returns this instance itself, because the class already is an XmlObjectBase through
    /// XmlCommonBase.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
    {
        return this;
    }
}
}
