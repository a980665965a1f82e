/*
 * Holds one unsigned byte for the required value attribute of an element named Shift by default.
 * Each constructor stores the element name and then calls Init. Init zeroes the byte and resets
 * the static indicator on Registration shared with other code, so even Clone, which constructs a
 * new instance, writes that static.
 */
namespace tns
{ 
  using System;
  using LiquidTechnologies.Runtime;

  /// <summary>
  /// Shift and ShiftB share this element name but hold an optional nullable value, whereas this
  /// class holds a required plain byte.
  /// </summary>
  [XmlObjectInfo(
      XmlObjectBase.XmlElementGroupType.Sequence,
      XmlObjectBase.XmlElementType.Element, 
      "Shift",
      "http://www.zaldefen.com/ProEditor_Config_v1.0", 
      true, 
      false, 
      false)]
  public class ShiftA : NewFactoryConfigLib.XmlCommonBase
  {
    
    // Field, property, constructors and methods for: value
    protected byte m_Value;

    public ShiftA()
    {
      _elementName = "Shift";
      Init();
    }
    
    public ShiftA(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
       NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      
      // A new object reads 0 here, where Shift and ShiftB start with no value.
      m_Value = (byte)0;
      
    }

    public override object Clone()
    {
      ShiftA cClone;
      // The copy keeps this object's element name and byte. A Value of 9 clones as 9, and later
      // changes stay separate since byte is a value type.
      cClone = new ShiftA(_elementName);
      
      cClone.m_Value = this.m_Value;
      
      return (cClone);
    }

    protected override  string TargetNamespace
    {
      get { return(@"http://www.zaldefen.com/ProEditor_Config_v1.0") ; }
    }    
    
    [AttributeInfoPrimitive(
        "value", //Attribute name
        "",
        Conversions.ConversionType.type_unsignedByte,
        null,
        WhitespaceUtils.WhitespaceRule.Collapse,
        "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte Value
    {
      get
      {
        return (m_Value);
      }
      
      set
      {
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
