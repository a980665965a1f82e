/*
 * Maps an element with the default name Volume, the same name and byte layout that Volume and
 * VolumeA use, to a class that holds one unsigned byte from its value attribute. Both constructors
 * run Init, which resets the byte to 0. Clone creates an instance with the same element name and
 * then copies the byte.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;
namespace tns{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Volume",
        "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class VolumeB : XmlCommonBase
{
    #region Constructors
    public VolumeB()
    {
        _elementName = "Volume";
        Init();
    }
    /// <summary>
    /// The element name given here overrides Volume for this instance, and Init then sets the value
    /// to 0.
    /// </summary>
    public VolumeB(string elementName)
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
        // Because the constructor leaves the copy at 0, the value is assigned after construction
        // so that the clone matches its source.
        VolumeB _this = new VolumeB(_elementName);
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
/// Byte limits Value to 0 through 255, and it is read from and written to the attribute named value
/// with whitespace preserved.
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
} // VolumeB Class
} // tns Namespace
