/*
 * Wraps a collection of Level objects as the children of a LevelConfig element, in the same
 * namespace as the other types here. Init, run by both constructors, sets the field to a new empty
 * collection. Clone fills the copy's own collection with each Level's Clone result, in source
 * order.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns {
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.SimpleContentAbsent,"LevelConfig","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
public class LevelConfig : XmlCommonBase
{
	protected XmlObjectCollection<Level> m_LevelCol;
	public LevelConfig() { _elementName="LevelConfig"; Init(); }
	public LevelConfig(string elementName) { _elementName=elementName; Init(); }
	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_LevelCol = new XmlObjectCollection<Level>("Level","http://www.vendor.example/ProEditor_Config_v1.0",1,-1, false);
	}
	#region "Clone()"
	public override object Clone()
	{
		LevelConfig cc = new LevelConfig(this._elementName);
		foreach(Level m in m_LevelCol) { cc.m_LevelCol.Add((Level)m.Clone()); }
		return cc;
	}
	#endregion
	protected override string TargetNamespace { get { return "http://www.vendor.example/ProEditor_Config_v1.0";  } }
	#region Properties
	[ElementInfoSeqClsCol("Level","http://www.vendor.example/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.SimpleContentAbsent,113)]
	public XmlObjectCollection<Level> LevelCol { get { return m_LevelCol; } }
	#endregion
	public override string Namespace { get { return TargetNamespace; } }
		public override XmlObjectBase GetBase() { return this; }
}
}
