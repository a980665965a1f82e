using System.Xml.Schema;

using LiquidTechnologies.Runtime;

namespace tns
{
#region LevelThresh class

/// <summary>
/// Holds a collection of Threshold child elements. The collection is created with 4 as both of its
/// numeric bounds.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.Normal, @"LevelThresh", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
public class LevelThresh : NewFactoryConfigLib.XmlCommonBase
{

  /// <summary>
  /// Only Init assigns this field, and ThresholdCol exposes it read-only, so callers change its
  /// contents but never replace it.
  /// </summary>
  protected NewFactoryConfigLib.XmlObjectCollection<Threshold> m_ThresholdCol;
  #region "Constructors"

  /// <summary>
  ///  The constructor for the <c>LevelThresh</c> class
  /// </summary>
  public LevelThresh()
  {
    _elementName = @"LevelThresh";
    Init();
  }
  
  /// <summary>
  ///  The constructor for the <c>LevelThresh</c> class
  /// </summary>
  /// <param name="elementName">The element name to be used when the object is serialized to XML</param>
  public LevelThresh(string elementName)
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
    // The two 4s are the collection's bounds. Changing them changes how many Threshold children
    // this element is set up for.
    m_ThresholdCol = new NewFactoryConfigLib.XmlObjectCollection<Threshold>(@"Threshold", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", 4, 4, false);
  }

  /// <summary>
  ///  Returns a deep copy of this object
  /// </summary>
  /// <returns>The newly created copy</returns>
  public override object Clone() 
  {
    // The new object already has an empty collection from Init, so the loop only appends.
    LevelThresh copy = new LevelThresh(_elementName);
    // Each child is cloned rather than shared, so editing the copy never changes the original. An
    // empty source gives an empty copy.
    foreach( Threshold element in m_ThresholdCol )
      copy.m_ThresholdCol.Add((Threshold)element.Clone());
    return copy;
  }

    #endregion
  
  #region "Properties and Indexers"

  /// <summary>
  /// Must stay identical to Namespace and the class attribute namespace.
  /// </summary>
  protected override string TargetNamespace
  {
    get { return @"http://www.sensorvendor.example/ProEditor_Config_v1.0"; }
  }

   /// <summary>
   ///  Read only property that returns the collection object that holds all <c>Threshold</c> objects
   /// </summary>
   [ElementInfoSeqClsCol(@"Threshold", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Normal, 113)]
  public NewFactoryConfigLib.XmlObjectCollection<Threshold> ThresholdCol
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
