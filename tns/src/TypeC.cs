/*
 * Maps one XML element, named Type by default, to a class that holds a single unsigned byte taken
 * from its value attribute. Both constructors run Init, which resets that byte to 0. Clone builds
 * its copy through the element-name constructor and then carries the byte across.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;
namespace tns{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Type",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class TypeC : XmlCommonBase
{
    #region Constructors
    public TypeC()
    {
        _elementName = "Type";
        Init();
    }
    /// <summary>
    /// Lets a parent place this type under another element name; the parameterless constructor
    /// always uses Type.
    /// </summary>
    public TypeC(string elementName)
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
        // Init runs from both constructors, so every new or cloned instance starts at 0.
        m_Value = (byte)0;
    }
    public override object Clone() {
        // The constructor's Init zeroes the copy, so the value must be copied after construction;
        // reversing the order would leave the clone at 0.
        TypeC _this = new TypeC(_elementName);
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
/// Byte limits Value to 0 through 255, and the attribute binds it to the XML attribute named value,
/// using unsigned-byte conversion with whitespace preserved.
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
} // TypeC Class
} // tns Namespace
