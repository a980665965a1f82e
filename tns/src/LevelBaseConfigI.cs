/*
 * Holds seven byte settings for a level base, each exposed as a property that the XML runtime maps
 * to an attribute of the same name on a LevelBaseConfig element. Both constructors set the element
 * name and then call Init, which zeroes every field, so a new object carries all seven values as 0
 * until they are set. Clone builds a new instance under the same element name and copies the
 * fields across. Namespace and TargetNamespace both yield the one namespace string given in the
 * class attribute.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns {
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.SimpleContentAbsent,"LevelBaseConfig","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
public class LevelBaseConfigI : XmlCommonBase
{
	/// <summary>
	/// Every backing field is a Byte, so each setting can hold only 0 to 255, both in memory and,
	/// through the UnsignedByte conversion on its property, in the XML.
	/// </summary>
	protected Byte m_BaseAnimType;
	protected Byte m_BaseColor1;
	protected Byte m_BaseColor2;
	protected Byte m_BaseColor1Int;
	protected Byte m_BaseColor2Int;
	protected Byte m_BaseSpeed;
	protected Byte m_BasePattern;
	public LevelBaseConfigI() { _elementName="LevelBaseConfig"; Init(); }
	/// <summary>
	/// Lets a parent use this type under a different element name; Init still runs, so the defaults
	/// match the parameterless constructor.
	/// </summary>
	public LevelBaseConfigI(string elementName) { _elementName=elementName; Init(); }
	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_BaseAnimType = 0;
		m_BaseColor1 = 0;
		m_BaseColor2 = 0;
		m_BaseColor1Int = 0;
		m_BaseColor2Int = 0;
		m_BaseSpeed = 0;
		m_BasePattern = 0;
	}
	#region "Clone()"
	public override object Clone()
	{
		// The copy is made through the named constructor so it keeps this instance's element name;
		// its Init zeroes the fields before the lines below overwrite them.
		LevelBaseConfigI cc = new LevelBaseConfigI(this._elementName);
		cc.m_BaseAnimType = m_BaseAnimType;
		cc.m_BaseColor1 = m_BaseColor1;
		cc.m_BaseColor2 = m_BaseColor2;
		cc.m_BaseColor1Int = m_BaseColor1Int;
		cc.m_BaseColor2Int = m_BaseColor2Int;
		cc.m_BaseSpeed = m_BaseSpeed;
		cc.m_BasePattern = m_BasePattern;
		return cc;
	}
	#endregion
	protected override string TargetNamespace { get { return "http://www.vendor.example/ProEditor_Config_v1.0";  } }
	#region Properties
	[AttributeInfoPrimitive("BaseAnimType","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte BaseAnimType
	{
		set { m_BaseAnimType = value; }
		get { return m_BaseAnimType; }
	}
	[AttributeInfoPrimitive("BaseColor1","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte BaseColor1
	{
		set { m_BaseColor1 = value; }
		get { return m_BaseColor1; }
	}
	[AttributeInfoPrimitive("BaseColor2","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte BaseColor2
	{
		set { m_BaseColor2 = value; }
		get { return m_BaseColor2; }
	}
	[AttributeInfoPrimitive("BaseColor1Int","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte BaseColor1Int
	{
		set { m_BaseColor1Int = value; }
		get { return m_BaseColor1Int; }
	}
	[AttributeInfoPrimitive("BaseColor2Int","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte BaseColor2Int
	{
		set { m_BaseColor2Int = value; }
		get { return m_BaseColor2Int; }
	}
	[AttributeInfoPrimitive("BaseSpeed","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte BaseSpeed
	{
		set { m_BaseSpeed = value; }
		get { return m_BaseSpeed; }
	}
	[AttributeInfoPrimitive("BasePattern","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte BasePattern
	{
		set { m_BasePattern = value; }
		get { return m_BasePattern; }
	}
	#endregion
	/// <summary>
	/// Namespace forwards to TargetNamespace, so the two always return the same string.
	/// </summary>
	public override string Namespace { get { return TargetNamespace; } }
		public override XmlObjectBase GetBase() { return this; }
}
}
