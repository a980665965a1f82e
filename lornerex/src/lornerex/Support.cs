/*
 * Holds a support element as a collection of datasheet children in the GaldeNo namespace. Both
 * constructors set the element name and run Init to create the empty collection, and Clone copies
 * each datasheet into a new instance.
 */
namespace lornerex {

  /// <summary>
  /// The element is named "support" in the GaldeNo namespace; ClassFactory maps that same name to
  /// this class.
  /// </summary>
  [LiquidTechnologies.Runtime.Net45.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Element, "support", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
  public class Support : FensaVex.XmlCommonBase
  {
    //GEN-BEGIN:C4Added Class->Support FullMemberList
    protected FensaVex.XmlObjectCollection<Datasheet> m_DatasheetCol;
    protected override void Init ()
    {
      // Reading or writing this static field makes Registration's initializer run first, so
      // registration and namespace prefixes are in place before the object is used.
      FensaVex.Registration.iRegistrationIndicator = 0;
      // A minimum of 0 lets a support element have no datasheet children; the collection starts
      // empty for every new instance.
      m_DatasheetCol = new FensaVex.XmlObjectCollection<Datasheet>("datasheet", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", 0, -1, false);
    }
    //GEN-END:C4Added    
    
    public Support()
    {
      _elementName = "support";
      Init();
    }

    public Support(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    public override object Clone()
    {
      Support newSupport = new Support(_elementName);
      //GEN-BEGIN:C4Clone Class-> Support
      foreach (Datasheet item in m_DatasheetCol)
      {
        // Each datasheet is cloned into the new object's own collection, and the copy keeps the
        // source's element name, so the two Support objects never share one collection.
        newSupport.m_DatasheetCol.Add((Datasheet)item.Clone());
      }
      //GEN-END:C4Clone      
      return newSupport;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
      }
    }
    
    //GEN-BEGIN:C4Added Class-> Support New Accessors
    [LiquidTechnologies.Runtime.Net45.ElementInfoSeqClsColAttribute("datasheet", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Element)]
    public FensaVex.XmlObjectCollection<Datasheet> DatasheetCol
    {
      get
      {
        return m_DatasheetCol;
      }
    }    
    //GEN-END:C4Added    
    
    public override string Namespace { get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; } }

    public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase()
    {
      return this;
    }
  }
}
