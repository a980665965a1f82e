/*
 * Maps one XML element, named VoltageMin by default, to a class that holds a 16-bit unsigned
 * number from its value attribute. Both constructors run Init, which resets the number to 0, and
 * Clone copies the element name and the number. VoltageMinA shares the default element name but
 * stores only a byte.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;
namespace tns{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "VoltageMin",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class VoltageMin : XmlCommonBase
{
    #region Constructors
    public VoltageMin()
    {
        _elementName = "VoltageMin";
        Init();
    }
    /// <summary>
    /// Passing a name here lets the same type appear under another element name; the value still
    /// starts at 0.
    /// </summary>
    public VoltageMin(string elementName)
    {
        _elementName = elementName;
        Init();
    }
    #endregion
    #region Variables
    protected UInt16 m_Value;
    #endregion
    #region Functions
    protected override void Init()
    {
        Registration.iRegistrationIndicator = 0;
        m_Value = (ushort)0;
    }
    public override object Clone() {
        // Init has already zeroed the new instance at this point, so copying the value must follow
        // construction.
        VoltageMin _this = new VoltageMin(_elementName);
        _this.m_Value = m_Value;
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
/// The range is 0 through 65535; for example, a value of 500 is held here, but VoltageMinA's byte
/// could not hold it.
/// </summary>
[AttributeInfoPrimitive("value", "", ConversionType.UnsignedShort, null, 
    WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, 
    -1, -1, null)]
    public UInt16 Value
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
} // VoltageMin Class
} // tns Namespace
