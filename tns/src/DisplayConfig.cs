/*
 * Maps display settings and display text to XML elements in one schema namespace, one class per
 * element, through LiquidTechnologies runtime attributes. Each class keeps its data in protected
 * fields and exposes them as properties. The attribute on each property gives the XML attribute
 * name, its conversion and its whitespace rule. Every constructor records the element name and
 * then calls Init, which sets the static NewFactoryConfigLib.Registration.iRegistrationIndicator
 * to 0 and zeroes or empties the fields. Clone builds a new instance under the same element name,
 * so Init runs first and the copied values then overwrite its defaults.
 */
namespace tns
{
		/// <summary>
		/// Binds the class to a DisplayConfig element laid out as a sequence. DisplayConfigB
		/// carries the same element name and namespace, so the element name alone does not say
		/// which of the two field sets applies; the type that is constructed decides.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayConfig","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayConfigA:NewFactoryConfigLib.XmlCommonBase
    {
    /// <summary>
    /// All eleven settings are bytes, so each holds only 0 to 255, which matches the unsignedByte
    /// conversion named on every property below.
    /// </summary>
    protected byte m_TextColor;
    protected byte m_Brightness;
    protected byte m_ScrollDirection;
    protected byte m_ScrollSpeed;
    protected byte m_Mirrored;
    protected byte m_ScrollMode;
    protected byte m_CharacterOrientation;
    protected byte m_Justification;
    /// <summary>
    /// DeadspaceEnabled and Deadspace are stored independently, and nothing in this class ties one
    /// to the other. Setting either leaves the other as it was.
    /// </summary>
    protected byte m_DeadspaceEnabled;
    protected byte m_DisplayFillWithValue;
    protected byte m_Deadspace;

    /// <summary>
    /// Uses DisplayConfig as the element name, the same name the class attribute gives. The other
    /// constructor lets a caller write the same fields under a different element name.
    /// </summary>
    public DisplayConfigA()
    {
    _elementName="DisplayConfig";
    // Init runs after _elementName is set. Because Init is virtual, an override in a further
    // subclass runs here, before that subclass's own constructor body.
    Init();
    }

    public DisplayConfigA(string elementName)
    {
    // A caller-supplied name is stored as given and carried into every clone of this instance.
    _elementName=elementName;
    Init();
    }

  /// <summary>
  /// Resets the object to its empty state. Each constructor calls it, and so, through the
  /// constructor, does Clone.
  /// </summary>
  protected override void Init()
      {
      // iRegistrationIndicator is reached through its type name, so it is static state shared
      // across instances. Constructing or cloning any class in this file sets it back to 0.
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          // Every setting returns to 0, so a fresh object reads as zero everywhere until values
          // are assigned or loaded.
          m_TextColor=0;
    m_Brightness=0;
    m_ScrollDirection=0;
    m_ScrollSpeed=0;
    m_Mirrored=0;
    m_ScrollMode=0;
    m_CharacterOrientation=0;
    m_Justification=0;
    m_DeadspaceEnabled=0;
    m_DisplayFillWithValue=0;
    m_Deadspace=0;
      }

  /// <summary>
  /// Returns a field-by-field copy typed as object, so callers cast it back to DisplayConfigA. The
  /// constructor runs Init first. For a source with Brightness 200, the copy holds 0 and then 200
  /// from the initializer. A field added to the class but not listed here stays 0 in the copy.
  /// </summary>
  public override object Clone()
      {
      // Passing _elementName keeps a custom element name from the source instead of falling back
      // to DisplayConfig.
      return new DisplayConfigA(_elementName)
            {
                    m_TextColor=  m_TextColor,
            m_Brightness=  m_Brightness,
            m_ScrollDirection=  m_ScrollDirection,
            m_ScrollSpeed=  m_ScrollSpeed,
            m_Mirrored=  m_Mirrored,
            m_ScrollMode=  m_ScrollMode,
            m_CharacterOrientation=  m_CharacterOrientation,
            m_Justification=  m_Justification,
            m_DeadspaceEnabled=  m_DeadspaceEnabled,
            m_DisplayFillWithValue=  m_DisplayFillWithValue,
            m_Deadspace=  m_Deadspace
            };
      }

    /// <summary>
    /// Returns the same URI as Namespace and the class attribute. Keep all three in step, or the
    /// class reads and writes under mismatched namespaces.
    /// </summary>
    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// Maps to an XML attribute named TextColor, read with the unsignedByte conversion. The
      /// collapse rule trims surrounding whitespace in the attribute text before conversion.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("TextColor","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte TextColor
  {
  get{return m_TextColor;}
  // Any byte is accepted and stored as given; no narrower range is checked here.
  set{m_TextColor=value;}
  }

  /// <summary>
  /// The first attribute argument is the name used in the XML. It matches the property name here,
  /// but the string decides the XML name, not the property.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Brightness","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte Brightness
  {
  get{return m_Brightness;}
  set{m_Brightness=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("ScrollDirection","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte ScrollDirection
  {
  get{return m_ScrollDirection;}
  set{m_ScrollDirection=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("ScrollSpeed","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte ScrollSpeed
  {
  get{return m_ScrollSpeed;}
  set{m_ScrollSpeed=value;}
  }

  /// <summary>
  /// Mirrored is a byte rather than a bool, so the XML holds a number, unlike the true or false
  /// Value of the DisplayOverride classes.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Mirrored","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte Mirrored
  {
  get{return m_Mirrored;}
  set{m_Mirrored=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("ScrollMode","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte ScrollMode
  {
  get{return m_ScrollMode;}
  set{m_ScrollMode=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("CharacterOrientation","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte CharacterOrientation
  {
  get{return m_CharacterOrientation;}
  set{m_CharacterOrientation=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Justification","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte Justification
  {
  get{return m_Justification;}
  set{m_Justification=value;}
  }

  /// <summary>
  /// A byte flag like Mirrored; the code does not limit it to 0 or 1.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("DeadspaceEnabled","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte DeadspaceEnabled
  {
  get{return m_DeadspaceEnabled;}
  set{m_DeadspaceEnabled=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("DisplayFillWithValue","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte DisplayFillWithValue
  {
  get{return m_DisplayFillWithValue;}
  set{m_DisplayFillWithValue=value;}
  }

  /// <summary>
  /// Read and written independently of DeadspaceEnabled, as the fields above are.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Deadspace","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte Deadspace
  {
  get{return m_Deadspace;}
  set{m_Deadspace=value;}
  }

  /// <summary>
  /// Public counterpart of TargetNamespace with the same value.
  /// </summary>
  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    /// <summary>
    /// Returning this compiles because the class is itself an XmlObjectBase through XmlCommonBase,
    /// so no separate wrapped object exists.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// A second layout for the same DisplayConfig element. It shares TextColor, Brightness,
		/// scroll direction and speed, orientation and the deadspace pair with DisplayConfigA. It
		/// drops Mirrored, ScrollMode, Justification and DisplayFillWithValue, and adds font size,
		/// per-line scroll modes, synchronous scroll, horizontal and vertical justification, and
		/// Reserved1.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayConfig","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayConfigB:NewFactoryConfigLib.XmlCommonBase
    {
    /// <summary>
    /// Fourteen byte settings, each limited to 0 to 255 and cleared to 0 by Init.
    /// </summary>
    protected byte m_TextColor;
    protected byte m_Brightness;
    protected byte m_ScrollDirection;
    protected byte m_ScrollSpeed;
    protected byte m_DisplayFontSize;
    /// <summary>
    /// The two lines keep separate scroll modes, and nothing here forces them to agree, whatever
    /// SynchronousScroll holds.
    /// </summary>
    protected byte m_ScrollModeLine1;
    protected byte m_ScrollModeLine2;
    protected byte m_SynchronousScroll;
    protected byte m_CharacterOrientation;
    protected byte m_DeadspaceEnabled;
    protected byte m_Deadspace;
    protected byte m_HorizontalJustification;
    protected byte m_VerticalJustification;
    /// <summary>
    /// Reserved1 is mapped, cleared and cloned like every other field, so a value read from XML
    /// survives a clone unchanged.
    /// </summary>
    protected byte m_Reserved1;

    public DisplayConfigB()
    {
    _elementName="DisplayConfig";
    // Same order as DisplayConfigA: the element name is set before Init clears the fields.
    Init();
    }

    public DisplayConfigB(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  /// <summary>
  /// Clears all fourteen fields. The only other effect is resetting the shared registration
  /// indicator.
  /// </summary>
  protected override void Init()
      {
      // Static and shared, as in DisplayConfigA, so constructing either display config resets it.
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          m_TextColor=0;
    m_Brightness=0;
    m_ScrollDirection=0;
    m_ScrollSpeed=0;
    m_DisplayFontSize=0;
    m_ScrollModeLine1=0;
    m_ScrollModeLine2=0;
    m_SynchronousScroll=0;
    m_CharacterOrientation=0;
    m_DeadspaceEnabled=0;
    m_Deadspace=0;
    m_HorizontalJustification=0;
    m_VerticalJustification=0;
    m_Reserved1=0;
      }

  /// <summary>
  /// Copies all fourteen fields after the constructor's Init has zeroed them. A field missing from
  /// this list would come back as 0.
  /// </summary>
  public override object Clone()
      {
      // Keeps the source's element name, whether the default or a custom one.
      return new DisplayConfigB(_elementName)
            {
                    m_TextColor=  m_TextColor,
            m_Brightness=  m_Brightness,
            m_ScrollDirection=  m_ScrollDirection,
            m_ScrollSpeed=  m_ScrollSpeed,
            m_DisplayFontSize=  m_DisplayFontSize,
            m_ScrollModeLine1=  m_ScrollModeLine1,
            m_ScrollModeLine2=  m_ScrollModeLine2,
            m_SynchronousScroll=  m_SynchronousScroll,
            m_CharacterOrientation=  m_CharacterOrientation,
            m_DeadspaceEnabled=  m_DeadspaceEnabled,
            m_Deadspace=  m_Deadspace,
            m_HorizontalJustification=  m_HorizontalJustification,
            m_VerticalJustification=  m_VerticalJustification,
            m_Reserved1=  m_Reserved1
            };
      }


    /// <summary>
    /// Same namespace as Namespace below and the class attribute.
    /// </summary>
    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// Same attribute arguments as DisplayConfigA's TextColor, so both classes read the same XML
      /// attribute into the same byte.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("TextColor","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte TextColor
  {
  get{return m_TextColor;}
  set{m_TextColor=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Brightness","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte Brightness
  {
  get{return m_Brightness;}
  set{m_Brightness=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("ScrollDirection","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte ScrollDirection
  {
  get{return m_ScrollDirection;}
  set{m_ScrollDirection=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("ScrollSpeed","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte ScrollSpeed
  {
  get{return m_ScrollSpeed;}
  set{m_ScrollSpeed=value;}
  }

  /// <summary>
  /// DisplayFontSize exists only in this layout; DisplayConfigA has no field for it.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("DisplayFontSize","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte DisplayFontSize
  {
  get{return m_DisplayFontSize;}
  set{m_DisplayFontSize=value;}
  }

  /// <summary>
  /// ScrollModeLine1 and ScrollModeLine2 take the place of DisplayConfigA's single ScrollMode
  /// attribute.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("ScrollModeLine1","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte ScrollModeLine1
  {
  get{return m_ScrollModeLine1;}
  set{m_ScrollModeLine1=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("ScrollModeLine2","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte ScrollModeLine2
  {
  get{return m_ScrollModeLine2;}
  set{m_ScrollModeLine2=value;}
  }

  /// <summary>
  /// Stored as a byte like the other settings rather than as an XML boolean.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("SynchronousScroll","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte SynchronousScroll
  {
  get{return m_SynchronousScroll;}
  set{m_SynchronousScroll=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("CharacterOrientation","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte CharacterOrientation
  {
  get{return m_CharacterOrientation;}
  set{m_CharacterOrientation=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("DeadspaceEnabled","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte DeadspaceEnabled
  {
  get{return m_DeadspaceEnabled;}
  set{m_DeadspaceEnabled=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Deadspace","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte Deadspace
  {
  get{return m_Deadspace;}
  set{m_Deadspace=value;}
  }

  /// <summary>
  /// HorizontalJustification and VerticalJustification take the place of DisplayConfigA's single
  /// Justification attribute.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("HorizontalJustification","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte HorizontalJustification
  {
  get{return m_HorizontalJustification;}
  set{m_HorizontalJustification=value;}
  }

  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("VerticalJustification","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte VerticalJustification
  {
  get{return m_VerticalJustification;}
  set{m_VerticalJustification=value;}
  }

  /// <summary>
  /// Mapped to an XML attribute named Reserved1 like any other setting, so it is read and written
  /// with the rest.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Reserved1","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public byte Reserved1
  {
  get{return m_Reserved1;}
  set{m_Reserved1=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    /// <summary>
    /// Returns the instance itself as the runtime base type, as in DisplayConfigA.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// Holds one boolean for a DisplayOverride element. DisplayOverrideA and DisplayOverrideB
		/// carry the same element name, namespace and single Value, so they differ only by type.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayOverride","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayOverride:NewFactoryConfigLib.XmlCommonBase
    {
    /// <summary>
    /// Starts false in Init, so an object that is never loaded reports no override.
    /// </summary>
    protected bool m_Value;

    public DisplayOverride()
    {
    _elementName="DisplayOverride";
    // The default element name matches the class attribute.
    Init();
    }

    public DisplayOverride(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  /// <summary>
  /// Resets the shared registration indicator and sets the flag back to false.
  /// </summary>
  protected override void Init()
      {
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          m_Value=false;
      }

  /// <summary>
  /// Copies the single flag after Init has set it to false. A true source gives a true copy.
  /// </summary>
  public override object Clone()
      {
      return new DisplayOverride(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// The XML attribute is lowercase value while the property is Value. The boolean conversion
      /// and collapse rule follow the XML Schema boolean form, so true, false, 1 or 0 are the
      /// lexical values.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public bool Value
  {
  get{return m_Value;}
  set{m_Value=value;}
  }

  /// <summary>
  /// Same URI as TargetNamespace above.
  /// </summary>
  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// Same element name, namespace and attribute mapping as DisplayOverride. Only the type
		/// differs.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayOverride","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayOverrideA:NewFactoryConfigLib.XmlCommonBase
    {
    protected bool m_Value;

    public DisplayOverrideA()
    {
    _elementName="DisplayOverride";
    // Uses the DisplayOverride element name, not a name of its own.
    Init();
    }

    public DisplayOverrideA(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  /// <summary>
  /// Resets the shared indicator and sets Value to false, as DisplayOverride does.
  /// </summary>
  protected override void Init()
      {
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          m_Value=false;
      }

  public override object Clone()
      {
      // Keeps the source's element name and flag.
      return new DisplayOverrideA(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// Maps the lowercase value attribute, exactly as DisplayOverride does.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public bool Value
  {
  get{return m_Value;}
  set{m_Value=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    /// <summary>
    /// Returns the instance itself as the runtime base type.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// A third type for the DisplayOverride element, with the same single boolean and the same
		/// mapping as the two before it.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayOverride","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayOverrideB:NewFactoryConfigLib.XmlCommonBase
    {
    protected bool m_Value;

    public DisplayOverrideB()
    {
    _elementName="DisplayOverride";
    Init();
    }

    public DisplayOverrideB(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  /// <summary>
  /// Resets the shared indicator and sets Value to false.
  /// </summary>
  protected override void Init()
      {
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          m_Value=false;
      }

  public override object Clone()
      {
      // Copies the flag into a new DisplayOverrideB under the same element name.
      return new DisplayOverrideB(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// Maps the lowercase value attribute, read as a boolean with collapsed whitespace.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
  public bool Value
  {
  get{return m_Value;}
  set{m_Value=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    /// <summary>
    /// Returns the instance itself as the runtime base type.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// Holds one string for a DisplayOverrideString element. The text keeps its whitespace,
		/// unlike the collapsed numeric and boolean attributes above.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayOverrideString","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayOverrideString:NewFactoryConfigLib.XmlCommonBase
    {
    /// <summary>
    /// Starts as an empty string rather than null, so the getter returns a string before anything
    /// is loaded.
    /// </summary>
    protected string m_Value;

    public DisplayOverrideString()
    {
    _elementName="DisplayOverrideString";
    Init();
    }

    public DisplayOverrideString(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  protected override void Init()
      {
      // Resets the shared indicator and empties the text.
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          m_Value="";
      }

  public override object Clone()
      {
      // The copy shares the string reference. System.String is immutable, so changing either
      // object's Value later cannot affect the other.
      return new DisplayOverrideString(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// The string conversion with the preserve rule keeps spaces, tabs and line breaks in the
      /// attribute text as written.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
  public string Value
  {
  get{return m_Value;}
  // The parameter is reassigned with the result of WhitespaceUtils.Preserve. That processed text,
  // not the raw argument, is stored and later returned by the getter.
  set{value=LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
      m_Value=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// Same shape as DisplayOverrideString under its own element name, DisplayOverrideString1.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayOverrideString1","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayOverrideString1:NewFactoryConfigLib.XmlCommonBase
    {
    protected string m_Value;

    public DisplayOverrideString1()
    {
    _elementName="DisplayOverrideString1";
    // The default name differs from DisplayOverrideString, so the two element names are distinct.
    Init();
    }

    public DisplayOverrideString1(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  protected override void Init()
      {
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          // Resets the shared indicator and empties the text.
          m_Value="";
      }

  public override object Clone()
      {
      // Copies the string reference into a new instance with the same element name.
      return new DisplayOverrideString1(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// Lowercase value attribute, string conversion, whitespace preserved.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
  public string Value
  {
  get{return m_Value;}
  // Stores the Preserve result, as DisplayOverrideString's setter does.
  set{value=LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
      m_Value=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// Same shape again under the element name DisplayOverrideString2.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayOverrideString2","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayOverrideString2:NewFactoryConfigLib.XmlCommonBase
    {
    protected string m_Value;

    public DisplayOverrideString2()
    {
    _elementName="DisplayOverrideString2";
    Init();
    }

    public DisplayOverrideString2(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  protected override void Init()
      {
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          // Resets the shared indicator and empties the text.
          m_Value="";
      }

  public override object Clone()
      {
      // Copies the string into a new DisplayOverrideString2 under the same element name.
      return new DisplayOverrideString2(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// Lowercase value attribute with whitespace preserved.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
  public string Value
  {
  get{return m_Value;}
  // The Preserve result is what the getter later returns.
  set{value=LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
      m_Value=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// Same element name and namespace as DisplayOverrideString, so the two types share one
		/// element name.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayOverrideString","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayOverrideStringA:NewFactoryConfigLib.XmlCommonBase
    {
    protected string m_Value;

    public DisplayOverrideStringA()
    {
    // Uses the DisplayOverrideString element name, not a name of its own.
    _elementName="DisplayOverrideString";
    Init();
    }

    public DisplayOverrideStringA(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  protected override void Init()
      {
      // Resets the shared indicator and empties the text.
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          m_Value="";
      }

  public override object Clone()
      {
      // Copies the string into a new DisplayOverrideStringA, keeping the element name.
      return new DisplayOverrideStringA(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// The mapping is identical to DisplayOverrideString's Value.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
  public string Value
  {
  get{return m_Value;}
  // Stores the Preserve result, as the other string classes do.
  set{value=LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
      m_Value=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

		/// <summary>
		/// Holds one string for a DisplayString element, with the same whitespace-preserving
		/// mapping as the override string classes.
		/// </summary>
		[LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"DisplayString","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class DisplayString:NewFactoryConfigLib.XmlCommonBase
    {
    protected string m_Value;

    public DisplayString()
    {
    // The default name matches the class attribute.
    _elementName="DisplayString";
    Init();
    }

    public DisplayString(string elementName)
    {
    _elementName=elementName;
    Init();
    }

  protected override void Init()
      {
      // Resets the shared indicator and sets the text to empty rather than null.
      NewFactoryConfigLib.Registration.iRegistrationIndicator=0;
          m_Value="";
      }

  public override object Clone()
      {
      // Copies the text reference and element name into a new DisplayString.
      return new DisplayString(_elementName)
            {
                    m_Value=  m_Value
            };
      }

    protected override string TargetNamespace
    {
    get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
    }


      /// <summary>
      /// The lowercase value attribute is read as a string with its whitespace kept.
      /// </summary>
      [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
  public string Value
  {
  get{return m_Value;}
  // The setter stores the WhitespaceUtils.Preserve result, so assigning text and reading it back
  // goes through that call.
  set{value=LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
      m_Value=value;}
  }

  public override string Namespace
  {
  get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
  }

    /// <summary>
    /// Returns the instance itself as the runtime base type, as every class here does.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
    {
    return this;
    }

    }

}
