/*
 * Represents the WLR95ProConfig element as a container of five child objects: mode, state,
 * PWM/PFM, segment and level configuration. Unlike the single-value classes, which use Sequence
 * grouping, it uses All grouping. Init creates all five children, each under the element name its
 * setter also applies, so a new instance starts with no null children. Clone copies each non-null
 * child through that child's own Clone. Each setter checks the new child, names it and then stores
 * it.
 */
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.Element, "WLR95ProConfig",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class WLR95ProConfig : XmlCommonBase
{
    #region Constructors
    public WLR95ProConfig()
    {
        _elementName = "WLR95ProConfig";
        Init();
    }
    public WLR95ProConfig(string elementName)
    {
        _elementName = elementName;
        Init();
    }
    #endregion
    #region Variables
    /// <summary>
    /// The fields hold references, and the getters return them as they are, so changing a child
    /// obtained from a getter changes this instance.
    /// </summary>
    protected ModeK m_Mode;
    protected StateConfigC m_StateConfig;
    protected PwmPfmConfigI m_PwmPfmConfig;
    protected SegmentConfigF m_SegmentConfig;
    protected LevelConfigA m_LevelConfig;
    #endregion
    #region Functions
    protected override void Init()
    {
        Registration.iRegistrationIndicator = 0;
        // Each child is named exactly as its setter later names a replacement, so a child keeps
        // the same element name whether Init created it or a setter supplied it.
        m_Mode = new ModeK("Mode");
        m_StateConfig = new StateConfigC("StateConfig");
        m_PwmPfmConfig = new PwmPfmConfigI("PwmPfmConfig");
        m_SegmentConfig = new SegmentConfigF("SegmentConfig");
        m_LevelConfig = new LevelConfigA("LevelConfig");
    }
    public override object Clone() {
        // The constructor's Init creates five fresh children. Each field is then cleared to null
        // before copying, so a null child in the source stays null in the clone instead of keeping
        // the fresh child Init created.
        WLR95ProConfig _this = new WLR95ProConfig(_elementName);
        _this.m_Mode = null;
        if (m_Mode != null) {
            // Clone returns object, so the result is cast back to the field's type. How deep the
            // child copy goes is decided by that child's own Clone.
            _this.m_Mode = (ModeK)((XmlObjectBase)m_Mode).Clone();
        }
        _this.m_StateConfig = null;
        if (m_StateConfig != null) {
            _this.m_StateConfig = (StateConfigC)((XmlObjectBase)m_StateConfig).Clone();
        }
        _this.m_PwmPfmConfig = null;
        if (m_PwmPfmConfig != null) {
            _this.m_PwmPfmConfig = (PwmPfmConfigI)((XmlObjectBase)m_PwmPfmConfig).Clone();
        }
        _this.m_SegmentConfig = null;
        if (m_SegmentConfig != null) {
            _this.m_SegmentConfig = (SegmentConfigF)((XmlObjectBase)m_SegmentConfig).Clone();
        }
        _this.m_LevelConfig = null;
        if (m_LevelConfig != null) {
            _this.m_LevelConfig = (LevelConfigA)((XmlObjectBase)m_LevelConfig).Clone();
        }
        return _this;
    }
    #endregion
#region Properties
protected override string TargetNamespace
{
    get
    {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
    }
}
/// <summary>
/// The attribute binds this property to a child element named Mode in the same namespace. Of the
/// five child entries, only StateConfig's boolean flag is true.
/// </summary>
[ElementInfoAllClsMnd("Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element,
        typeof(ModeK), false, 131)]
    public ModeK Mode
    {
        get
        {
            return m_Mode;
        }
        set
        {
            // Throw_IfPropertyIsNull runs before anything is stored. Because of the null test
            // after it, SetElementName is only called with an actual object. The reference is then
            // stored as given, not copied.
            Throw_IfPropertyIsNull(value, "Mode");
            if ((value != null)) {
                SetElementName(value, "Mode");
            }
            m_Mode = value;
        }
    }
    [ElementInfoAllClsMnd("StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element,
        typeof(StateConfigC), true, 159)]
        public StateConfigC StateConfig
    {
        get
        {
            return m_StateConfig;
        }
        set
        {
            Throw_IfPropertyIsNull(value, "StateConfig");
            if ((value != null)) {
                SetElementName(value, "StateConfig");
            }
            m_StateConfig = value;
        }
    }
    [ElementInfoAllClsMnd("PwmPfmConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element,
        typeof(PwmPfmConfigI), false, 187)]
        public PwmPfmConfigI PwmPfmConfig
    {
        get
        {
            return m_PwmPfmConfig;
        }
        set
        {
            Throw_IfPropertyIsNull(value, "PwmPfmConfig");
            if ((value != null)) {
                SetElementName(value, "PwmPfmConfig");
            }
            m_PwmPfmConfig = value;
        }
    }
    [ElementInfoAllClsMnd("SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element,
        typeof(SegmentConfigF), false, 215)]
        public SegmentConfigF SegmentConfig
    {
        get
        {
            return m_SegmentConfig;
        }
        set
        {
            Throw_IfPropertyIsNull(value, "SegmentConfig");
            if ((value != null)) {
                SetElementName(value, "SegmentConfig");
            }
            m_SegmentConfig = value;
        }
    }
    [ElementInfoAllClsMnd("LevelConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element,
        typeof(LevelConfigA), false, 243)]
        public LevelConfigA LevelConfig
    {
        get
        {
            return m_LevelConfig;
        }
        set
        {
            Throw_IfPropertyIsNull(value, "LevelConfig");
            if ((value != null)) {
                SetElementName(value, "LevelConfig");
            }
            m_LevelConfig = value;
        }
    }
public override string Namespace
{
    get
    {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
    }
}
#endregion
#region Adapter
    public override XmlObjectBase GetBase()
    {
        return this;
    }
#endregion
} // WLR95ProConfig Class
} // tns Namespace
