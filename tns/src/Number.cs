/*
 * Holds a 16-bit unsigned number as the "value" attribute of an element named "Number" by default,
 * zeroed by Init and duplicated by Clone.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NotSet, XmlObjectBase.XmlElementType.NotSet, "Number", @"http://www.zaldefen.example/ProEditor_Config_v1.0", true, false, false)]
public class Number : XmlCommonBase
{
    /// <summary>
    /// Wider than the byte holders of the other types shown: it holds 0 through 65535 and starts at
    /// 0.
    /// </summary>
    protected UInt16	m_Value;

    public Number()
    {
        _elementName = "Number";
        Init();
    }
    public Number(string elementName)                                                    { _elementName = elementName; Init();}

    /// <summary>
    /// Called from both constructors, so every instance begins with 0 and sets
    /// Registration.iRegistrationIndicator to 0.
    /// </summary>
    protected override void Init()
    {
        Registration.iRegistrationIndicator = 0;
        m_Value = (UInt16)(0);
    }

    public override object Clone()
    {
        Number objClone = new Number(_elementName);
        // Copied after the clone's constructor has reset it; a source holding 1000 gives a clone
        // holding 1000.
        objClone.m_Value = m_Value;

        return objClone;
    }

    protected override string TargetNamespace                                           {get {return @"http://www.zaldefen.example/ProEditor_Config_v1.0";}}

	/// <summary>
	/// Uses the UInt16 conversion, matching the 0 to 65535 range of the field.
	/// </summary>
	[AttributeInfoPrimitive("value", "", Conversions.ConversionType.UInt16, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
	public UInt16       Value                                   {get {return m_Value;} set {m_Value = value;}}

    public override string Namespace                                                    {get {return @"http://www.zaldefen.example/ProEditor_Config_v1.0";}}

    public override XmlObjectBase GetBase()
    {
        return this;
    }
}
}
