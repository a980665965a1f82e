using System;
using System.Xml.Schema;

using LiquidTechnologies.Runtime;

namespace tns
{
#region LevelGenConfigJ class

/// <summary>
/// Maps the LevelGenConfig element. Every field is an XML attribute with no child elements, so
/// copying the fields one by one in Clone gives a full deep copy.
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.Normal, @"LevelGenConfig", @"http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
public class LevelGenConfigJ : NewFactoryConfigLib.XmlCommonBase
{

  /// <summary>
  /// Byte fields hold 0 to 255. Values outside that range cannot be stored, so range checks belong
  /// wherever the value is parsed or set.
  /// </summary>
  protected byte m_BGColor;
  protected byte m_BGInt;
  protected byte m_Reserved;
  protected byte m_SubSegStyle;
  protected byte m_FilterLevel;
  protected byte m_HystLevel;
  /// <summary>
  /// FullScaleValue is the only 16-bit field here (0 to 65535). It is declared as a Word conversion
  /// rather than Byte, so its attribute handling differs from the others.
  /// </summary>
  protected UInt16 m_FullScaleValue;
  protected byte m_TickMarksType;
  #region "Constructors"

  /// <summary>
  ///  The constructor for the <c>LevelGenConfigJ</c> class
  /// </summary>
  public LevelGenConfigJ()
  {
    // The default element name must match the name in the XmlObjectInfo attribute above, or a
    // default-built object serializes under a different element.
    _elementName = @"LevelGenConfig";
    Init();
  }
  
  /// <summary>
  ///  The constructor for the <c>LevelGenConfigJ</c> class
  /// </summary>
  /// <param name="elementName">The element name to be used when the object is serialized to XML</param>
  public LevelGenConfigJ(string elementName)
  {
    // A caller-supplied name replaces the default for serialization. Clone passes it on, so copies
    // keep it.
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
    // This writes a shared static, so constructing or cloning any of these objects resets it to 0
    // for the whole program, not only for this instance.
    NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
    // Every field starts at 0, so a new object serializes all attributes as 0 until they are set.
    m_BGColor = 0;
    m_BGInt = 0;
    m_Reserved = 0;
    m_SubSegStyle = 0;
    m_FilterLevel = 0;
    m_HystLevel = 0;
    m_FullScaleValue = 0;
    m_TickMarksType = 0;
  }

  /// <summary>
  ///  Returns a deep copy of this object
  /// </summary>
  /// <returns>The newly created copy</returns>
  public override object Clone() 
  {
    // The copy goes through the constructor, so Init runs again and resets the shared registration
    // indicator as a side effect of cloning.
    LevelGenConfigJ copy = new LevelGenConfigJ(_elementName);
    copy.m_BGColor = m_BGColor;
    copy.m_BGInt = m_BGInt;
    copy.m_Reserved = m_Reserved;
    copy.m_SubSegStyle = m_SubSegStyle;
    copy.m_FilterLevel = m_FilterLevel;
    copy.m_HystLevel = m_HystLevel;
    copy.m_FullScaleValue = m_FullScaleValue;
    // Any field added to this class must also be copied here, or clones silently fall back to the
    // Init default of 0.
    copy.m_TickMarksType = m_TickMarksType;    
    return copy;
  }

    #endregion
  
  #region "Properties and Indexers"

  /// <summary>
  /// Must return the same namespace string as Namespace and the class attribute. A mismatch would
  /// put the element and its attributes in different namespaces.
  /// </summary>
  protected override string TargetNamespace
  {
    get { return @"http://www.sensorvendor.example/ProEditor_Config_v1.0"; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>BGColor</c>
   /// </summary>
 [AttributeInfoPrimitive(@"BGColor", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte BGColor
  {
    get { return m_BGColor; }
    set { m_BGColor = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>BGInt</c>
   /// </summary>
 [AttributeInfoPrimitive(@"BGInt", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte BGInt
  {
    get { return m_BGInt; }
    set { m_BGInt = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>Reserved</c>
   /// </summary>
 [AttributeInfoPrimitive(@"Reserved", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Reserved
  {
    get { return m_Reserved; }
    set { m_Reserved = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>SubSegStyle</c>
   /// </summary>
 [AttributeInfoPrimitive(@"SubSegStyle", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte SubSegStyle
  {
    get { return m_SubSegStyle; }
    set { m_SubSegStyle = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>FilterLevel</c>
   /// </summary>
 [AttributeInfoPrimitive(@"FilterLevel", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte FilterLevel
  {
    get { return m_FilterLevel; }
    set { m_FilterLevel = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>HystLevel</c>
   /// </summary>
 [AttributeInfoPrimitive(@"HystLevel", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte HystLevel
  {
    get { return m_HystLevel; }
    set { m_HystLevel = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>FullScaleValue</c>
   /// </summary>
 [AttributeInfoPrimitive(@"FullScaleValue", "", Conversions.ConversionType.Word, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public UInt16 FullScaleValue
  {
    get { return m_FullScaleValue; }
    set { m_FullScaleValue = value; }
  }

   /// <summary>
   ///  Getter and setter for the  XML attribute <c>TickMarksType</c>
   /// </summary>
 [AttributeInfoPrimitive(@"TickMarksType", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.PreserveAll, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte TickMarksType
  {
    get { return m_TickMarksType; }
    set { m_TickMarksType = value; }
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
