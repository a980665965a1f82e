/*
 * Holds four unsigned bytes for the required ResetStateInput, NextStateInput, FirstAnim and
 * LastAnim attributes of an element named SequenceModeConfig by default. Constructors set the
 * element name and call Init, which zeroes the four bytes and resets the static Registration
 * indicator shared with other code. Clone makes a new instance under the same element name and
 * copies the four fields over Init's zeros, so a field added later must be handled in both Init
 * and Clone.
 */
namespace tns
{ 
  using System;
  using LiquidTechnologies.Runtime;

  /// <summary>
  /// This element name and namespace also appear on SequenceModeConfig and SequenceModeConfigB;
  /// those two types share the same four byte attributes, and SequenceModeConfigB adds TouchOutput.
  /// </summary>
  [XmlObjectInfo(
      XmlObjectBase.XmlElementGroupType.Sequence,
      XmlObjectBase.XmlElementType.Element, 
      "SequenceModeConfig",
      "http://www.zaldefen.com/ProEditor_Config_v1.0", 
      true, 
      false, 
      false)]
  public class SequenceModeConfigA : NewFactoryConfigLib.XmlCommonBase
  {
    
    // Field, property, constructors and methods for: ResetStateInput
    protected byte m_ResetStateInput;

    // Field, property, constructors and methods for: NextStateInput
    protected byte m_NextStateInput;

    // Field, property, constructors and methods for: FirstAnim
    protected byte m_FirstAnim;

    // Field, property, constructors and methods for: LastAnim
    protected byte m_LastAnim;

    public SequenceModeConfigA()
    {
      _elementName = "SequenceModeConfig";
      Init();
    }
    
    public SequenceModeConfigA(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
       // This is a static member, so building any instance, including inside Clone, resets it to 0
       // for all code that reads it.
       NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      
      m_ResetStateInput = (byte)0;
      
      m_NextStateInput = (byte)0;
      
      m_FirstAnim = (byte)0;
      
      m_LastAnim = (byte)0;
      
    }

    /// <summary>
    /// Bytes are value types, so the copy is independent. A source with ResetStateInput 1 and
    /// NextStateInput 2 yields a clone with 1 and 2, and later changes to either object do not
    /// reach the other.
    /// </summary>
    public override object Clone()
    {
      SequenceModeConfigA cClone;
      cClone = new SequenceModeConfigA(_elementName);
      
      cClone.m_ResetStateInput = this.m_ResetStateInput;
      
      cClone.m_NextStateInput = this.m_NextStateInput;
      
      cClone.m_FirstAnim = this.m_FirstAnim;
      
      cClone.m_LastAnim = this.m_LastAnim;
      
      return (cClone);
    }

    protected override  string TargetNamespace
    {
      get { return(@"http://www.zaldefen.com/ProEditor_Config_v1.0") ; }
    }    
    
    /// <summary>
    /// The XML Schema unsignedByte conversion matches the byte field, whose range is 0 through 255.
    /// </summary>
    [AttributeInfoPrimitive(
        "ResetStateInput", //Attribute name
        "",
        Conversions.ConversionType.type_unsignedByte,
        null,
        WhitespaceUtils.WhitespaceRule.Collapse,
        "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte ResetStateInput
    {
      get
      {
        return (m_ResetStateInput);
      }
      
      set
      {
        m_ResetStateInput = value;
      }
    }
    
    [AttributeInfoPrimitive(
        "NextStateInput", //Attribute name
        "",
        Conversions.ConversionType.type_unsignedByte,
        null,
        WhitespaceUtils.WhitespaceRule.Collapse,
        "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte NextStateInput
    {
      get
      {
        return (m_NextStateInput);
      }
      
      set
      {
        m_NextStateInput = value;
      }
    }
    
    /// <summary>
    /// FirstAnim and LastAnim are stored separately with no check between them, so any pair of
    /// bytes is kept as given.
    /// </summary>
    [AttributeInfoPrimitive(
        "FirstAnim", //Attribute name
        "",
        Conversions.ConversionType.type_unsignedByte,
        null,
        WhitespaceUtils.WhitespaceRule.Collapse,
        "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte FirstAnim
    {
      get
      {
        return (m_FirstAnim);
      }
      
      set
      {
        m_FirstAnim = value;
      }
    }
    
    [AttributeInfoPrimitive(
        "LastAnim", //Attribute name
        "",
        Conversions.ConversionType.type_unsignedByte,
        null,
        WhitespaceUtils.WhitespaceRule.Collapse,
        "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public byte LastAnim
    {
      get
      {
        return (m_LastAnim);
      }
      
      set
      {
        m_LastAnim = value;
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
