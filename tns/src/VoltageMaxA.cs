/*
 * Maps an element that uses the default name VoltageMax, the same name VoltageMax uses, but keeps
 * its value attribute as a single unsigned byte. Both constructors run Init, which resets the byte
 * to 0. Clone creates an instance with the same element name and then copies the byte.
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
public class VoltageMaxA : XmlCommonBase
{
    #region Constructors
    public VoltageMaxA()
    {
        _elementName = "VoltageMax";
        Init();
    }
    /// <summary>
    /// The given name overrides the default VoltageMax for this instance; Init still zeroes the
    /// value afterwards.
    /// </summary>
    public VoltageMaxA(string elementName)
    {
        _elementName = elementName;
        Init();
    }
    #endregion
    #region Variables
    protected Byte m_Value;
    #endregion
    #region Functions
    protected override void Init()
    {
        Registration.iRegistrationIndicator = 0;
        m_Value = (byte)0;
    }
    public override object Clone() {
        // Construction resets the copy to 0, so the byte must be assigned afterwards for the clone
        // to match.
        VoltageMaxA _this = new VoltageMaxA(_elementName);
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
/// Unlike VoltageMax, this value is limited to 0 through 255: a value of 1200 that VoltageMax
/// accepts cannot be held in this Byte property.
/// </summary>
[AttributeInfoPrimitive("value", "", ConversionType.UnsignedByte, null, 
    WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, 
    -1, -1, null)]
    public Byte Value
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
} // VoltageMaxA Class
} // tns Namespace
