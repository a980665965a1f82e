using System;
using System.Xml.Schema;

using LiquidTechnologies.Runtime;

namespace tns
{
#region LevelMax class

/// <summary>
/// Maps the LevelMax element, whose only content is the value attribute.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.Normal, @"LevelMax", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
public class LevelMax : NewFactoryConfigLib.XmlCommonBase
{

  /// <summary>
  /// Unsigned 16-bit, so the stored maximum is limited to 0 to 65535.
  /// </summary>
  protected UInt16 m_Value;

  #region "Constructors"

  /// <summary>
  ///  The constructor for the <c>LevelMax</c> class
  /// </summary>
  public LevelMax()
  {
    // Must match the element name in the XmlObjectInfo attribute.
    _elementName = @"LevelMax";
    Init();
  }
  
  /// <summary>
  ///  The constructor for the <c>LevelMax</c> class
  /// </summary>
  /// <param name="elementName">The element name to be used when the object is serialized to XML</param>
  public LevelMax(string elementName)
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
    // Resets a shared static each time any instance is constructed or cloned.
    NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
    m_Value = 0;
  }

  /// <summary>
  ///  Returns a deep copy of this object
  /// </summary>
  /// <returns>The newly created copy</returns>
  public override object Clone() 
  {
    // Cloning goes through the constructor, so the element name is kept and Init runs again.
    LevelMax copy = new LevelMax(_elementName);
    copy.m_Value = m_Value;    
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
   ///  Getter and setter for the  XML attribute <c>value</c>
   /// </summary>
 [AttributeInfoPrimitive(@"value", "", Conversions.ConversionType.Word, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public UInt16 Value
  {
    get { return m_Value; }
    set { m_Value = value; }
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
