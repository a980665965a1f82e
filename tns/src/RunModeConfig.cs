/*
 * Keeps an ordered collection of StateD children, each written as a State element, inside an
 * element named RunModeConfig by default. Init creates a new empty collection, and both
 * constructors call it after setting the element name. Clone depends on that: the new object
 * starts with an empty collection and receives a clone of every StateD in order. As a result the
 * copy shares no child objects with the original.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "RunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class RunModeConfig : global::NewFactoryConfigLib.XmlCommonBase
  {
    protected global::NewFactoryConfigLib.XmlObjectCollection<StateD> m_StateCol;

    public RunModeConfig() : base()
    {
      _elementName = "RunModeConfig";
      Init();
    }

    public RunModeConfig(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // Every call replaces the collection with a new empty one, so calling Init again would
      // discard all existing State children.
      this.m_StateCol = new global::NewFactoryConfigLib.XmlObjectCollection<StateD>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 8, 8, false);
    }

    public override object Clone()
    {
      RunModeConfig oCloneOf_RunModeConfig = new RunModeConfig(this._elementName);

      // Walking the collection in order keeps the State elements in the same sequence in the copy;
      // an empty source gives an empty copy.
      foreach (StateD oCur in this.m_StateCol)
      {
        oCloneOf_RunModeConfig.m_StateCol.Add((StateD)oCur.Clone());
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
    public global::NewFactoryConfigLib.XmlObjectCollection<StateD> StateCol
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
