using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;
namespace tns{
/// <summary>
/// Maps one XML element, named Width by default, to a class that holds a single unsigned byte from
/// its value attribute. Both constructors run Init, which resets the byte to 0, and Clone copies
/// the element name and then the byte. WidthA and WidthB have the same element name and the same
/// byte layout.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Width",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class Width : XmlCommonBase
{
    #region Constructors
    public Width()
    {
        _elementName = "Width";
        Init();
    }
    /// <summary>
    /// A parent can use this type under another element name; Init still starts the value at 0.
    /// </summary>
    public Width(string elementName)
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
        // The new instance comes out of the constructor at 0, so the value must be copied after
        // construction.
        Width _this = new Width(_elementName);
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
/// Byte holds 0 through 255, mapped to the XML attribute named value with unsigned-byte conversion.
/// </summary>
[AttributeInfoPrimitive("value", "", ConversionType.UnsignedByte, null,
    WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1,
    -1, null)]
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
} // Width Class
} // tns Namespace
