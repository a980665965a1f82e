/*
 * Holds one byte under the same default element name "Mode" as ModeM, ModeO and ModeP, exposed as
 * a "value" attribute, reset by Init and duplicated by Clone.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
/// <summary>
/// The element name in this attribute stays "Mode" even when the second constructor stores a
/// different _elementName.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NotSet, XmlObjectBase.XmlElementType.NotSet, "Mode", @"http://www.zaldefen.example/ProEditor_Config_v1.0", true, false, false)]
public class ModeN : XmlCommonBase
{
    protected Byte	m_Value;

    public ModeN()
    {
        _elementName = "Mode";
        Init();
    }
    public ModeN(string elementName)                                                    { _elementName = elementName; Init();}

    /// <summary>
    /// Both constructors call this, so a new instance starts with value 0 and
    /// Registration.iRegistrationIndicator set to 0.
    /// </summary>
    protected override void Init()
    {
        Registration.iRegistrationIndicator = 0;
        m_Value = (Byte)(0);
    }

    public override object Clone()
    {
        ModeN objClone = new ModeN(_elementName);
        objClone.m_Value = m_Value;

        return objClone;
    }

    protected override string TargetNamespace                                           {get {return @"http://www.zaldefen.example/ProEditor_Config_v1.0";}}

	/// <summary>
	/// Whitespace is collapsed before use, so the text " 12 " is handled as "12".
	/// </summary>
	[AttributeInfoPrimitive("value", "", Conversions.ConversionType.UInt8, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
	public Byte         Value                                   {get {return m_Value;} set {m_Value = value;}}

    public override string Namespace                                                    {get {return @"http://www.zaldefen.example/ProEditor_Config_v1.0";}}

    /// <summary>
    /// Returns this object itself, not a copy, so changes made through the result reach this
    /// instance.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
        return this;
    }
}
}
