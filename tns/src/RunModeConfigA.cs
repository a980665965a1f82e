/*
 * Keeps an ordered collection of StateE children, each serialized as a State element, inside an
 * element named RunModeConfig by default. Both constructors set the element name and then call
 * Init, which builds a fresh empty collection. Clone depends on this. The copy begins with no
 * children, and a clone of every StateE is appended in its original order, so nothing is shared
 * between original and copy.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "RunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class RunModeConfigA : global::NewFactoryConfigLib.XmlCommonBase
  {
    protected global::NewFactoryConfigLib.XmlObjectCollection<StateE> m_StateCol;

    public RunModeConfigA() : base()
    {
      _elementName = "RunModeConfig";
      Init();
    }

    public RunModeConfigA(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Replaces any existing collection with a new empty one; a second call to Init would drop
      // every State child already held.
      this.m_StateCol = new global::NewFactoryConfigLib.XmlObjectCollection<StateE>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 8, 8, false);
    }

    public override object Clone()
    {
      RunModeConfigA oCloneOf_RunModeConfigA = new RunModeConfigA(this._elementName);

      // Cloning each item, rather than adding the same references, keeps later edits to the copy
      // from reaching the original's children.
      foreach (StateE oCur in this.m_StateCol)
      {
        oCloneOf_RunModeConfigA.m_StateCol.Add((StateE)oCur.Clone());
      }

      return oCloneOf_RunModeConfigA;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    [ElementInfoSeqClsCol("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Regular, 113)]
    public global::NewFactoryConfigLib.XmlObjectCollection<StateE> StateCol
    {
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
