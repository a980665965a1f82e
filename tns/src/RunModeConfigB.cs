/*
 * Keeps an ordered collection of StateF children, each serialized as a State element, under an
 * element named RunModeConfig by default. Both constructors set the element name and then call
 * Init, which creates the empty collection. Clone builds its copy through the named constructor,
 * so the copy starts empty. It then appends a clone of each StateF in order, so the copy and the
 * original share no child objects.
 */
namespace tns
{
  using LiquidTechnologies.Runtime;

  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NamedInstanceClass, XmlObjectBase.XmlElementType.Regular, "RunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public class RunModeConfigB : global::NewFactoryConfigLib.XmlCommonBase
  {
    protected global::NewFactoryConfigLib.XmlObjectCollection<StateF> m_StateCol;

    public RunModeConfigB() : base()
    {
      _elementName = "RunModeConfig";
      Init();
    }

    public RunModeConfigB(string elementName) : base()
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      // This variant passes 16 for both numeric arguments; Init replaces any existing collection,
      // so a repeat call would lose every child.
      this.m_StateCol = new global::NewFactoryConfigLib.XmlObjectCollection<StateF>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 16, 16, false);
    }

    public override object Clone()
    {
      RunModeConfigB oCloneOf_RunModeConfigB = new RunModeConfigB(this._elementName);

      // Order is kept because items are cloned and appended in iteration order; with no children,
      // the loop does nothing and the copy stays empty.
      foreach (StateF oCur in this.m_StateCol)
      {
        oCloneOf_RunModeConfigB.m_StateCol.Add((StateF)oCur.Clone());
      }

      return oCloneOf_RunModeConfigB;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }

    [ElementInfoSeqClsCol("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Regular, 113)]
    public global::NewFactoryConfigLib.XmlObjectCollection<StateF> StateCol
    {
      // No setter is offered, so the collection created in Init stays the one this object holds
      // for its lifetime.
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
