/*
 * Maps one XML element, named Voltage by default, to a class that holds a single 16-bit unsigned
 * number from its value attribute. Both constructors run Init, which resets that number to 0.
 * Clone copies the element name through the constructor and then copies the number.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;
namespace tns{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Voltage",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class Voltage : XmlCommonBase
{
    #region Constructors
    public Voltage()
    {
        _elementName = "Voltage";
        Init();
    }
    /// <summary>
    /// The element name passed here replaces the default Voltage for this instance only.
    /// </summary>
    public Voltage(string elementName)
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
        // Init in this constructor sets the copy to 0 first, so the copy only matches the source
        // because the assignment that follows comes after construction.
        Voltage _this = new Voltage(_elementName);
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
/// UInt16 allows 0 through 65535, so a value such as 300 fits here even though it would not fit a
/// Byte.
/// </summary>
[AttributeInfoPrimitive("value", "", ConversionType.UnsignedShort, null,
    WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1,
    -1, null)]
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
} // Voltage Class
} // tns Namespace
