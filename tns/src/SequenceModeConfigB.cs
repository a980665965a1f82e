/*
 * Holds four required unsigned bytes, ResetStateInput, NextStateInput, FirstAnim and LastAnim,
 * plus an optional TouchOutput byte that may be empty, for an XML element named SequenceModeConfig
 * by default. Each constructor sets the element name and then calls Init. Init zeroes the four
 * bytes, leaves TouchOutput without a value, and resets the static indicator on Registration
 * shared with other code. Clone builds an instance with the same element name and copies all five
 * fields, so Init and Clone must stay in step when fields change.
 */
namespace tns
{ 
  using System;
  using LiquidTechnologies.Runtime;

  /// <summary>
  /// The same element name and namespace are declared by SequenceModeConfig and
  /// SequenceModeConfigA. This class differs from them by the extra TouchOutput attribute.
  /// </summary>
  [XmlObjectInfo(
      XmlObjectBase.XmlElementGroupType.Sequence,
      XmlObjectBase.XmlElementType.Element, 
      "SequenceModeConfig",
      "http://www.zaldefen.com/ProEditor_Config_v1.0", 
      true, 
      false, 
      false)]
  public class SequenceModeConfigB : NewFactoryConfigLib.XmlCommonBase
  {
    
    // Field, property, constructors and methods for: ResetStateInput
    protected byte m_ResetStateInput;

    // Field, property, constructors and methods for: NextStateInput
    protected byte m_NextStateInput;

    // Field, property, constructors and methods for: FirstAnim
    protected byte m_FirstAnim;

    // Field, property, constructors and methods for: LastAnim
    protected byte m_LastAnim;

    // Field, property, constructors and methods for: TouchOutput
    protected Nullable<byte> m_TouchOutput;

    public SequenceModeConfigB()
    {
      _elementName = "SequenceModeConfig";
      Init();
    }
    
    /// <summary>
    /// Clone reaches Init through this overload too, so copying an object also resets the shared
    /// Registration indicator.
    /// </summary>
    public SequenceModeConfigB(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
       NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      
      m_ResetStateInput = (byte)0;
      
      m_NextStateInput = (byte)0;
      
      m_FirstAnim = (byte)0;
      
      m_LastAnim = (byte)0;
      
      // Starting empty rather than at 0 keeps "no TouchOutput" distinct from a stored 0.
      m_TouchOutput = new Nullable<byte>();
    }

    /// <summary>
    /// The fresh instance starts from Init's defaults, and each line below overwrites one field.
    /// </summary>
    public override object Clone()
    {
      SequenceModeConfigB cClone;
      cClone = new SequenceModeConfigB(_elementName);
      
      cClone.m_ResetStateInput = this.m_ResetStateInput;
      
      cClone.m_NextStateInput = this.m_NextStateInput;
      
      cClone.m_FirstAnim = this.m_FirstAnim;
      
      cClone.m_LastAnim = this.m_LastAnim;
      
      // Nullable<byte> is a value type, so the clone gets its own copy, whether empty or holding a
      // byte such as 5.
      cClone.m_TouchOutput = this.m_TouchOutput;
      
      return (cClone);
    }

    protected override  string TargetNamespace
    {
      get { return(@"http://www.zaldefen.com/ProEditor_Config_v1.0") ; }
    }    
    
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
    
    /// <summary>
    /// Unlike the four attributes above, this one passes true in the position marked optional,
    /// matching the Nullable type that lets the property hold no value at all.
    /// </summary>
    [AttributeInfoPrimitive(
        "TouchOutput", //Attribute name
        "",
        true, // Optional?
        Conversions.ConversionType.type_unsignedByte,
        null,
        WhitespaceUtils.WhitespaceRule.Collapse,
        "", -1, -1, "", "", "", "", -1, -1, -1, null)]
    public Nullable<byte> TouchOutput
    {
      get
      {
        return (m_TouchOutput);
      }
      
      set
      {
        // Both branches leave the field equal to the input. A null input ends with HasValue false,
        // and 5 is stored and read back as 5.
        if (!value.HasValue)
        {
          m_TouchOutput = new Nullable<byte>();
          return;
        }
        m_TouchOutput = value;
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
