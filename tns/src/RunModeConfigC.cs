/*
 * Keeps an ordered collection of StateN children, each serialized as a State element, under an
 * element named RunModeConfig by default. Each constructor sets the element name first and then
 * calls Init, which builds an empty collection. Clone creates its copy through the named
 * constructor and then appends a clone of every StateN in order. This gives a deep copy whose
 * children are separate objects from the original's.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "RunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class RunModeConfigC : global::NewFactoryConfigLib.XmlCommonBase
  {
    protected global::NewFactoryConfigLib.XmlObjectCollection<StateN> m_StateCol;

    public RunModeConfigC() : base()
    {
      _elementName = "RunModeConfig";
      Init();
    }

    public RunModeConfigC(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // This variant passes 7 for both numeric arguments; like the other Init steps, it replaces
      // any existing collection with an empty one.
      this.m_StateCol = new global::NewFactoryConfigLib.XmlObjectCollection<StateN>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 7, 7, false);
    }

    public override object Clone()
    {
      RunModeConfigC oCloneOf_RunModeConfig = new RunModeConfigC(this._elementName);

      // Each StateN is cloned before being added, so changing a child in the copy leaves the
      // original untouched; iteration order is preserved.
      foreach (StateN oCur in this.m_StateCol)
      {
        oCloneOf_RunModeConfig.m_StateCol.Add((StateN)oCur.Clone());
      }

      return oCloneOf_RunModeConfig;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    [ElementInfoSeqClsCol("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Regular, 113)]
    public global::NewFactoryConfigLib.XmlObjectCollection<StateN> StateCol
    {
      // Getter only: callers change the contents through the collection, never the collection
      // reference itself.
      get
      {
        return this.m_StateCol;
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
