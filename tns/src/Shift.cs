/*
 * Holds an optional unsigned byte for the value attribute of an XML element named Shift, unless
 * another name is given. Both constructors set the element name and then call Init. Init leaves
 * the value empty rather than 0 and resets the static indicator on Registration that other code
 * shares. Clone creates an instance with the same name and copies the nullable value.
 */
namespace tns
{ 
  using System;
  using LiquidTechnologies.Runtime;

  /// <summary>
  /// ShiftA, ShiftB and ShiftC use this same element name and namespace. Of those, only ShiftB
  /// shares the nullable value; ShiftA and ShiftC hold a plain byte.
  /// </summary>
  [XmlObjectInfo(
      XmlObjectBase.XmlElementGroupType.Sequence,
      XmlObjectBase.XmlElementType.Element, 
      "Shift",
      "http://www.zaldefen.com/ProEditor_Config_v1.0", 
      true, 
      false, 
      false)]
  public class Shift : NewFactoryConfigLib.XmlCommonBase
  {
    
    // Field, property, constructors and methods for: value
    protected Nullable<byte> m_Value;

    public Shift()
    {
      _elementName = "Shift";
      Init();
    }
    
    public Shift(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
       NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      
      // An empty start means a new object reports no value, which differs from ShiftA and ShiftC,
      // where a new object reads 0.
      m_Value = new Nullable<byte>();
      
    }

    public override object Clone()
    {
      Shift cClone;
      cClone = new Shift(_elementName);
      
      cClone.m_Value = this.m_Value;
      
      return (cClone);
    }

    protected override  string TargetNamespace
    {
      get { return(@"http://www.zaldefen.com/ProEditor_Config_v1.0") ; }
    }    
    
    /// <summary>
    /// The true marked optional pairs with the Nullable type, so the property can hold no value at
    /// all.
    /// </summary>
    [AttributeInfoPrimitive(
        "value", //Attribute name
        "",
        true, // Optional?
        Conversions.ConversionType.type_unsignedByte,
        null,
        WhitespaceUtils.WhitespaceRule.Collapse,
        "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public Nullable<byte> Value
    {
      get
      {
        return (m_Value);
      }
      
      set
      {
        // Either branch stores exactly what was passed. A null input reads back with HasValue
        // false, and 4 reads back as 4.
        if (!value.HasValue)
        {
          m_Value = new Nullable<byte>();
          return;
        }
        m_Value = value;
      }
    }
    
    public override System.String Namespace
    {
      get
      {
        return (@"http://www.zaldefen.com/ProEditor_Config_v1.0");
      }
    }
    
    // Method to return the real object type this interface represents
    public override XmlObjectBase GetBase()
    {
      return (this);
    }
    
  }
}
