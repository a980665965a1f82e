/*
 * Defines seventeen classes, each holding one unsigned byte for an XML element in one shared
 * target namespace and exposing it through a Value property declared as an attribute named value
 * with a one-byte unsigned conversion. Every class follows the same path: a constructor stores
 * either its default element name or one passed in, then calls Init, which writes 0 to
 * Registration.iRegistrationIndicator and zeroes the byte. Clone goes through the named
 * constructor and then copies the byte. Each class ending in A declares the same element name as
 * the class just before it, and their members are identical.
 */
namespace tns
{
  using System.Diagnostics.CodeAnalysis;
  using LiquidTechnologies.Runtime;
  using NewFactoryConfigLib;

  

  /// <summary>
  /// Ties the class to the required element Style2MainC2 in a sequence; this is the same name the
  /// default constructor stores in _elementName.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainC2", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainC2 : XmlCommonBase
  {
    /// <summary>
    /// Backing byte for Value, so it holds 0 to 255; Init sets it to 0 on every construction.
    /// </summary>
    protected byte m_Value;

    public Style2MainC2() 
    { 
        _elementName = "Style2MainC2";
        Init();
    }

    /// <summary>
    /// Overload for using this type under a different element name; Clone calls it so that a copy
    /// keeps whatever name its source had.
    /// </summary>
    public Style2MainC2(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Example: from an instance made as new Style2MainC2(Alt) with Value 7, this yields a copy
      // named Alt whose byte is 0 until the next line sets it to 7.
      Style2MainC2 newObject = new Style2MainC2(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Uses the same element name Style2MainC2 as the class above and has the same members, so only
  /// the C# type tells the two apart.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainC2", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainC2A : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainC2A() 
    { 
        // The default name drops the trailing A, matching the XmlObjectInfo attribute rather than
        // the class name.
        _elementName = "Style2MainC2";
        Init();
    }

    public Style2MainC2A(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainC2A newObject = new Style2MainC2A(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    /// <summary>
    /// Declares Value as an attribute named value with a one-byte unsigned conversion and collapsed
    /// whitespace; the remaining arguments are left empty, -1 or null.
    /// </summary>
    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              // Stores the byte as given, with no check or side effect, so every value from 0 to
              // 255 is kept.
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Maps to the required sequence element Style2MainC2Int; its only own field is the single byte
  /// below.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainC2Int", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainC2Int : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainC2Int() 
    { 
        _elementName = "Style2MainC2Int";
        Init();
    }

    public Style2MainC2Int(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // Init is also reached through Clone, so cloning writes 0 to
      // Registration.iRegistrationIndicator as well.
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainC2Int newObject = new Style2MainC2Int(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        // TargetNamespace uses a verbatim literal and Namespace below a regular one; the text has
        // no escapes, so both return equal strings, and editing only one would make them disagree.
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      // Gives back this same object typed as XmlObjectBase; nothing is copied, so changes made
      // through the result land on this instance.
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Shares the element name Style2MainC2Int with the class above and has identical members; only
  /// the type differs.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainC2Int", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainC2IntA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainC2IntA() 
    { 
        // The name here is the one without the trailing A, the same as in the XmlObjectInfo
        // attribute on this class.
        _elementName = "Style2MainC2Int";
        Init();
    }

    public Style2MainC2IntA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Builds through the named constructor with this instance's _elementName, so an element
      // created under another name keeps that name on the copy.
      Style2MainC2IntA newObject = new Style2MainC2IntA(_elementName);
      // Runs after construction because Init inside the constructor has already zeroed the copy's
      // byte; assigning first would be overwritten.
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Describes the required element Style2MainDir in a sequence, in the same target namespace as
  /// every class in this file.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainDir", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainDir : XmlCommonBase
  {
    /// <summary>
    /// Only state this class adds beyond the inherited element name; Clone copies exactly this
    /// field.
    /// </summary>
    protected byte m_Value;

    public Style2MainDir() 
    { 
        _elementName = "Style2MainDir";
        Init();
    }

    public Style2MainDir(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainDir newObject = new Style2MainDir(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    /// <summary>
    /// Metadata only: the getter and setter do no conversion themselves, and the UI1 setting marks
    /// value as an unsigned one-byte type.
    /// </summary>
    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Same element name Style2MainDir as the class above, with identical members.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainDir", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainDirA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainDirA() 
    { 
        _elementName = "Style2MainDir";
        Init();
    }

    public Style2MainDirA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // Set to 0 here on every construction, whichever constructor is used, including the one
      // Clone calls.
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Example: if this object was built as new Style2MainDirA(X) and Value is 200, the copy
      // comes out named X, and after the next line its Value is also 200.
      Style2MainDirA newObject = new Style2MainDirA(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Maps to the required sequence element Style2MainPat; the element name is kept in _elementName
  /// by the constructors.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainPat", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainPat : XmlCommonBase
  {
    /// <summary>
    /// Starts at 0 after Init; the setter accepts any byte, so no other default or range applies
    /// here.
    /// </summary>
    protected byte m_Value;

    public Style2MainPat() 
    { 
        _elementName = "Style2MainPat";
        Init();
    }

    public Style2MainPat(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // Called from both constructors after the element name is stored; it only resets the byte
      // and Registration.iRegistrationIndicator.
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainPat newObject = new Style2MainPat(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      // Returns this instance itself as XmlObjectBase, so the result is the same object and not a
      // copy.
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Shares the element name Style2MainPat with the class above and has the same members.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainPat", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainPatA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainPatA() 
    { 
        // Uses the name without the trailing A, the same string as in this class's XmlObjectInfo
        // attribute.
        _elementName = "Style2MainPat";
        Init();
    }

    public Style2MainPatA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainPatA newObject = new Style2MainPatA(_elementName);
      // The copy's byte is set only after its constructor ran Init, so the source value replaces
      // the 0 that Init wrote.
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Maps to the required sequence element Style2MainScrlBnc in the shared target namespace.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainScrlBnc", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainScrlBnc : XmlCommonBase
  {
    /// <summary>
    /// Single byte of state behind Value; reading it back gives exactly what was last set, or 0
    /// after construction.
    /// </summary>
    protected byte m_Value;

    public Style2MainScrlBnc() 
    { 
        _elementName = "Style2MainScrlBnc";
        Init();
    }

    public Style2MainScrlBnc(string elementName) 
    {
      // The element name is stored before Init, and Init does not change it, so the passed name
      // survives construction.
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainScrlBnc newObject = new Style2MainScrlBnc(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              // No validation: every byte is stored unchanged, and setting it has no other effect.
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Same element name Style2MainScrlBnc as the class above; the members match one for one.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainScrlBnc", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainScrlBncA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainScrlBncA() 
    { 
        // The default name has no trailing A, matching the XmlObjectInfo attribute rather than the
        // class name.
        _elementName = "Style2MainScrlBnc";
        Init();
    }

    public Style2MainScrlBncA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Passing _elementName keeps a non-default name on the copy; the default constructor would
      // reset it to Style2MainScrlBnc.
      Style2MainScrlBncA newObject = new Style2MainScrlBncA(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        // Same text as the Namespace property below; the verbatim literal makes no difference
        // because the string has no escapes.
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Maps to the required sequence element Style2MainSegPct; like the rest here, it carries only
  /// one byte.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainSegPct", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainSegPct : XmlCommonBase
  {
    /// <summary>
    /// Byte-sized, so values run from 0 to 255; Init puts it back to 0 on each construction.
    /// </summary>
    protected byte m_Value;

    public Style2MainSegPct() 
    { 
        _elementName = "Style2MainSegPct";
        Init();
    }

    public Style2MainSegPct(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      // Zeroed after Registration.iRegistrationIndicator is cleared; both steps run on every
      // construction of this class.
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2MainSegPct newObject = new Style2MainSegPct(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    /// <summary>
    /// Declares the single attribute value with a one-byte unsigned conversion and collapsed
    /// whitespace; most other arguments are -1, empty or null.
    /// </summary>
    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Shares the element name Style2MainSegPct with the class above and has the same members.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainSegPct", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainSegPctA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainSegPctA() 
    { 
        // The name stored here drops the trailing A, agreeing with the XmlObjectInfo attribute on
        // this class.
        _elementName = "Style2MainSegPct";
        Init();
    }

    public Style2MainSegPctA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Example: a source named Seg holding 50 gives a new object named Seg; after the next line
      // its byte is 50 too, not the 0 left by Init.
      Style2MainSegPctA newObject = new Style2MainSegPctA(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      // Returns the same instance typed as XmlObjectBase; no new object is made.
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Maps to the required sequence element Style2MainSpeed in the shared target namespace.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainSpeed", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainSpeed : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainSpeed() 
    { 
        _elementName = "Style2MainSpeed";
        Init();
    }

    public Style2MainSpeed(string elementName) 
    {
      // Lets the type stand in for an element with another name; Clone depends on this overload to
      // carry that name across.
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Built through the named constructor, so the copy keeps this object's element name as well
      // as, after the next line, its byte.
      Style2MainSpeed newObject = new Style2MainSpeed(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              // Stores the new byte with no checking; a caller narrowing a wider number must bring
              // it into 0 to 255 first.
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Same element name Style2MainSpeed as the class above, with identical members.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2MainSpeed", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2MainSpeedA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2MainSpeedA() 
    { 
        // The default name is Style2MainSpeed, without the A, as in the XmlObjectInfo attribute.
        _elementName = "Style2MainSpeed";
        Init();
    }

    public Style2MainSpeedA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Clone creates a fresh object, so the source and the copy can change their bytes
      // independently afterwards.
      Style2MainSpeedA newObject = new Style2MainSpeedA(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      // The result is this object itself viewed as XmlObjectBase, not a copy.
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Maps to the required sequence element Style2ThreshEnabled; its state is a single byte, the
  /// same as the other classes here.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2ThreshEnabled", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2ThreshEnabled : XmlCommonBase
  {
    protected byte m_Value;

    public Style2ThreshEnabled() 
    { 
        _elementName = "Style2ThreshEnabled";
        Init();
    }

    public Style2ThreshEnabled(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      // Resets the byte to 0, so a new instance reads 0 until Value is set.
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      Style2ThreshEnabled newObject = new Style2ThreshEnabled(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    /// <summary>
    /// Declares Value as an attribute named value with a one-byte unsigned conversion; nothing here
    /// limits it to fewer than the 256 byte values.
    /// </summary>
    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              // Stores the byte unchanged and does nothing else.
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Same element name Style2ThreshEnabled as the class above; only the type differs.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2ThreshEnabled", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2ThreshEnabledA : XmlCommonBase
  {
    protected byte m_Value;

    public Style2ThreshEnabledA() 
    { 
        // Uses the name without the trailing A, matching the XmlObjectInfo attribute.
        _elementName = "Style2ThreshEnabled";
        Init();
    }

    public Style2ThreshEnabledA(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // The copy is built with this instance's _elementName, so a renamed element stays renamed.
      Style2ThreshEnabledA newObject = new Style2ThreshEnabledA(_elementName);
      // Must follow construction, because the constructor's Init has just set the copy's byte to
      // 0.
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return this as XmlObjectBase;
    }
  }

  /// <summary>
  /// Maps to the required sequence element Style2ThreshPct in the shared target namespace.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.RequiredElement, "Style2ThreshPct", "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)] 
  public class Style2ThreshPct : XmlCommonBase
  {
    /// <summary>
    /// Backing byte for Value, holding 0 to 255 and reset to 0 by Init.
    /// </summary>
    protected byte m_Value;

    public Style2ThreshPct() 
    { 
        _elementName = "Style2ThreshPct";
        Init();
    }

    public Style2ThreshPct(string elementName) 
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Value = 0;
      
    }

    public override object Clone() 
    {
      // Example: a source made as new Style2ThreshPct(T) with Value 80 gives a copy named T; the
      // next line then sets the copy's byte to 80.
      Style2ThreshPct newObject = new Style2ThreshPct(_elementName);
      newObject.m_Value = m_Value;
      return newObject;
    }

    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.UI1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)] 
    public byte Value 
    { 
        get 
        { 
            return this.m_Value; 
        }

        set 
        { 
              // Accepts any byte as is; there is no range check or other side effect.
              this.m_Value = value;
        }
    }
    protected override string TargetNamespace 
    {
      get 
      {
        return @"http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.deviceconfig.example/ProEditor_Config_v1.0";
      }
    }

    public override XmlObjectBase GetBase()
    {
      // Gives back this same instance typed as XmlObjectBase, so changes through it affect this
      // object.
      return this as XmlObjectBase;
    }
  }

}
