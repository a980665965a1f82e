using System;
using System.Xml.Schema;

using LiquidTechnologies.Runtime;

namespace tns
{
#region LevelPD class

/// <summary>
/// Maps the LevelPD element: a one-byte Padding attribute followed by a 16-bit LevelValue
/// attribute.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.Normal, @"LevelPD", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
public class LevelPD : NewFactoryConfigLib.XmlCommonBase
{

  /// <summary>
  /// Padding is kept as an ordinary attribute, so it round-trips through the file and through Clone
  /// like any other value.
  /// </summary>
  protected byte m_Padding;
  /// <summary>
  /// Unsigned 16-bit, 0 to 65535.
  /// </summary>
  protected UInt16 m_LevelValue;
  #region "Constructors"

  /// <summary>
  ///  The constructor for the <c>LevelPD</c> class
  /// </summary>
  public LevelPD()
  {
    // Must match the element name in the XmlObjectInfo attribute.
    _elementName = @"LevelPD";
    Init();
  }
  
  /// <summary>
  ///  The constructor for the <c>LevelPD</c> class
  /// </summary>
  /// <param name="elementName">The element name to be used when the object is serialized to XML</param>
  public LevelPD(string elementName)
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
    m_Padding = 0;
    m_LevelValue = 0;
  }

  /// <summary>
  ///  Returns a deep copy of this object
  /// </summary>
  /// <returns>The newly created copy</returns>
  public override object Clone() 
  {
    LevelPD copy = new LevelPD(_elementName);
    copy.m_Padding = m_Padding;
    // Both fields must be copied here. A field left out would revert to 0 in the clone.
    copy.m_LevelValue = m_LevelValue;    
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
   ///  Getter and setter for the  XML attribute <c>Padding</c>
   /// </summary>
 [AttributeInfoPrimitive(@"Padding", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Padding
  {
    get { return m_Padding; }
    set { m_Padding = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>LevelValue</c>
   /// </summary>
 [AttributeInfoPrimitive(@"LevelValue", "", Conversions.ConversionType.Word, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public UInt16 LevelValue
  {
    get { return m_LevelValue; }
    set { m_LevelValue = value; }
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
