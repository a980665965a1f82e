/*
 * Maps one XML element, named VoltageStep by default, to a class that holds a 16-bit unsigned
 * number from its value attribute. Both constructors run Init, which resets the number to 0. Clone
 * creates an instance under the same element name and then copies the number, so the two share no
 * state afterwards.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;
namespace tns{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "VoltageStep",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class VoltageStep : XmlCommonBase
{
    #region Constructors
    public VoltageStep()
    {
        _elementName = "VoltageStep";
        Init();
    }
    /// <summary>
    /// A parent can supply another element name here; the value starts at 0 either way.
    /// </summary>
    public VoltageStep(string elementName)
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
        // Init in the constructor zeroes the new instance first, so the value copy must come after
        // it.
        VoltageStep _this = new VoltageStep(_elementName);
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
/// Unsigned-short conversion covers 0 through 65535; for example, 10 and 65535 both fit, while
/// 65536 cannot be represented by this property's type.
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
} // VoltageStep Class
} // tns Namespace
