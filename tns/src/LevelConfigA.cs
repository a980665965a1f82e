/*
 * Holds four per-level byte values and a Dominance byte, each mapped by the XML runtime to an
 * attribute of the same name. Its class attribute and default element name are both LevelConfig in
 * the same namespace as the LevelConfig class, so the two types describe elements of one name with
 * different content. Init, called by both constructors, zeroes all five fields, and Clone copies
 * them into a new instance that keeps this element name.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns {
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.SimpleContentAbsent,"LevelConfig","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
public class LevelConfigA : XmlCommonBase
{
	/// <summary>
	/// Each field is a Byte, so it holds only 0 to 255; nothing here checks the four Level values
	/// against any total, so 60, 60, 0, 0 is stored as given.
	/// </summary>
	protected Byte m_Level1Pct;
	protected Byte m_Level2Pct;
	protected Byte m_Level3Pct;
	protected Byte m_Level4Pct;
	protected Byte m_Dominance;
	public LevelConfigA() { _elementName="LevelConfig"; Init(); }
	public LevelConfigA(string elementName) { _elementName=elementName; Init(); }
	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Level1Pct = 0;
		m_Level2Pct = 0;
		m_Level3Pct = 0;
		m_Level4Pct = 0;
		m_Dominance = 0;
	}
	#region "Clone()"
	public override object Clone()
	{
		LevelConfigA cc = new LevelConfigA(this._elementName);
		cc.m_Level1Pct = m_Level1Pct;
		cc.m_Level2Pct = m_Level2Pct;
		cc.m_Level3Pct = m_Level3Pct;
		cc.m_Level4Pct = m_Level4Pct;
		cc.m_Dominance = m_Dominance;
		return cc;
	}
	#endregion
	protected override string TargetNamespace { get { return "http://www.vendor.example/ProEditor_Config_v1.0";  } }
	#region Properties
	/// <summary>
	/// The UnsignedByte conversion matches the Byte field, and the Collapse rule trims and folds
	/// whitespace in the attribute text before it is read.
	/// </summary>
	[AttributeInfoPrimitive("Level1Pct","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte Level1Pct
	{
		set { m_Level1Pct = value; }
		get { return m_Level1Pct; }
	}
	[AttributeInfoPrimitive("Level2Pct","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte Level2Pct
	{
		set { m_Level2Pct = value; }
		get { return m_Level2Pct; }
	}
	[AttributeInfoPrimitive("Level3Pct","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte Level3Pct
	{
		set { m_Level3Pct = value; }
		get { return m_Level3Pct; }
	}
	[AttributeInfoPrimitive("Level4Pct","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte Level4Pct
	{
		set { m_Level4Pct = value; }
		get { return m_Level4Pct; }
	}
	[AttributeInfoPrimitive("Dominance","",Conversions.ConversionType.UnsignedByte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
	public Byte Dominance
	{
		set { m_Dominance = value; }
		get { return m_Dominance; }
	}
	#endregion
	public override string Namespace { get { return TargetNamespace; } }
		public override XmlObjectBase GetBase() { return this; }
}
}
