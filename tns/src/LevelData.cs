/*
 * Holds one string, exposed as Value and mapped to an attribute named value on a LevelData
 * element. Init sets it to the empty string, so Value does not return null before it is set. Clone
 * copies the string into a new instance with the same element name.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns {
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.SimpleContentAbsent,"LevelData","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
public class LevelData : XmlCommonBase
{
	protected string m_Value;
	public LevelData() { _elementName="LevelData"; Init(); }
	public LevelData(string elementName) { _elementName=elementName; Init(); }
	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = "";
	}
	#region "Clone()"
	public override object Clone()
	{
		LevelData cc = new LevelData(this._elementName);
		cc.m_Value = m_Value;
		return cc;
	}
	#endregion
	protected override string TargetNamespace { get { return "http://www.vendor.example/ProEditor_Config_v1.0";  } }
	#region Properties
	[AttributeInfoPrimitive("value","",Conversions.ConversionType.String,null,WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
	public string Value
	{
		// Incoming text passes through WhitespaceUtils.Preserve, matching the Preserve rule in the
		// attribute above, while the byte properties in the other types use Collapse.
		set { value = WhitespaceUtils.Preserve(value); m_Value = value; }
		get { return m_Value; }
	}
	#endregion
	public override string Namespace { get { return TargetNamespace; } }
		public override XmlObjectBase GetBase() { return this; }
}
}
