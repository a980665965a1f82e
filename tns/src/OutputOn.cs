/*
 * Holds a single true or false flag as the "value" attribute of an element named "OutputOn" by
 * default, cleared to false by Init and copied by Clone.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NotSet, XmlObjectBase.XmlElementType.NotSet, "OutputOn", @"http://www.zaldefen.example/ProEditor_Config_v1.0", true, false, false)]
public class OutputOn : XmlCommonBase
{
    /// <summary>
    /// Unlike the byte holders of the other types shown, this field is a Boolean and starts as
    /// false.
    /// </summary>
    protected Boolean	m_Value;

    public OutputOn()
    {
        _elementName = "OutputOn";
        Init();
    }
    public OutputOn(string elementName)                                                    { _elementName = elementName; Init();}

    /// <summary>
    /// Both constructors call this, so every instance begins with false and
    /// Registration.iRegistrationIndicator set to 0.
    /// </summary>
    protected override void Init()
    {
        Registration.iRegistrationIndicator = 0;
        m_Value = false;
    }

    public override object Clone()
    {
        OutputOn objClone = new OutputOn(_elementName);
        // Copied after the constructor has set the clone to false, so a source holding true gives
        // a clone holding true.
        objClone.m_Value = m_Value;

        return objClone;
    }

    protected override string TargetNamespace                                           {get {return @"http://www.zaldefen.example/ProEditor_Config_v1.0";}}

	/// <summary>
	/// Uses the Bool conversion, so the attribute text is read and written as a Boolean instead of
	/// a number.
	/// </summary>
	[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Bool, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
	public Boolean      Value                                   {get {return m_Value;} set {m_Value = value;}}

    public override string Namespace                                                    {get {return @"http://www.zaldefen.example/ProEditor_Config_v1.0";}}

    public override XmlObjectBase GetBase()
    {
        return this;
    }
}
}
