/*
 * Maps one XML element, named VoltageMax by default, to a class that holds a 16-bit unsigned
 * number from its value attribute. Both constructors run Init, which resets the number to 0, and
 * Clone copies the name and the number. VoltageMaxA uses the same default element name but stores
 * a byte.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;
namespace tns{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "VoltageMax",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class VoltageMax : XmlCommonBase
{
    #region Constructors
    public VoltageMax()
    {
        _elementName = "VoltageMax";
        Init();
    }
    /// <summary>
    /// A parent can pass a different element name here; Init still resets the value to 0 whatever
    /// name is given.
    /// </summary>
    public VoltageMax(string elementName)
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
        // The new instance has already been zeroed by Init, so the value assigned next is the only
        // state carried over.
        VoltageMax _this = new VoltageMax(_elementName);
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
/// Unsigned-short conversion gives a range of 0 through 65535; for example, 1200 is stored
/// unchanged, whereas VoltageMaxA cannot hold it.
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
} // VoltageMax Class
} // tns Namespace
