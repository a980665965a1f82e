using System.Xml.Schema;

using LiquidTechnologies.Runtime;

namespace tns
{
#region LevelThreshD class

/// <summary>
/// Variant of LevelThresh that holds ThresholdD children. It is registered under the same element
/// name LevelThresh, so the type used to load decides which variant is produced.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.Normal, @"LevelThresh", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
public class LevelThreshD : NewFactoryConfigLib.XmlCommonBase
{

  /// <summary>
  /// Only Init assigns this field, and ThresholdCol exposes it read-only, so its contents change
  /// but the collection is never replaced.
  /// </summary>
  protected NewFactoryConfigLib.XmlObjectCollection<ThresholdD> m_ThresholdCol;
  #region "Constructors"

  /// <summary>
  ///  The constructor for the <c>LevelThreshD</c> class
  /// </summary>
  public LevelThreshD()
  {
    // The default name is LevelThresh, not LevelThreshD, so that this variant reads and writes the
    // same XML element.
    _elementName = @"LevelThresh";
    Init();
  }
  
  /// <summary>
  ///  The constructor for the <c>LevelThreshD</c> class
  /// </summary>
  /// <param name="elementName">The element name to be used when the object is serialized to XML</param>
  public LevelThreshD(string elementName)
  {
    _elementName = elementName;
    Init();
  }
    
  #endregion

  #region "Methods and Functions"

  /// <summary>
  ///  The initializer function that is called when the object is constructed
  /// </summary>
  protected override void Init()
  {
    NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
    // Children still use the element name Threshold, with 4 as both collection bounds.
    m_ThresholdCol = new NewFactoryConfigLib.XmlObjectCollection<ThresholdD>(@"Threshold", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", 4, 4, false);
  }

  /// <summary>
  ///  Returns a deep copy of this object
  /// </summary>
  /// <returns>The newly created copy</returns>
  public override object Clone() 
  {
    // The constructor leaves an empty collection, so the loop only appends.
    LevelThreshD copy = new LevelThreshD(_elementName);
    // Children are cloned one by one, so the copy shares no ThresholdD objects with the original.
    // An empty source gives an empty copy.
    foreach( ThresholdD element in m_ThresholdCol )
      copy.m_ThresholdCol.Add((ThresholdD)element.Clone());
    return copy;
  }

    #endregion
  
  #region "Properties and Indexers"

  protected override string TargetNamespace
  {
    // Must stay identical to Namespace and the class attribute namespace.
    get { return @"http://www.sensorvendor.example/ProEditor_Config_v1.0"; }
  }

   /// <summary>
   ///  Read only property that returns the collection object that holds all <c>ThresholdD</c> objects
   /// </summary>
   [ElementInfoSeqClsCol(@"Threshold", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Normal, 113)]
  public NewFactoryConfigLib.XmlObjectCollection<ThresholdD> ThresholdCol
  {
    get { return m_ThresholdCol; }
  }

  


  public override string Namespace
  {
    get { return @"http://www.sensorvendor.example/ProEditor_Config_v1.0"; }
  }
      
  #endregion

  public override XmlObjectBase GetBase()
  {
    return this;
  }


  
}

#endregion


}
