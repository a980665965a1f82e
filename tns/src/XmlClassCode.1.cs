/*
 * Maps elements of one XML namespace to objects for the LiquidTechnologies runtime. Most classes
 * wrap a single value, held as the element's "value" attribute and typed as a string, byte, bool
 * or nullable bool. K100ProDispConfig holds nine child element objects. Every constructor stores
 * the element name and then calls Init, which writes 0 to the shared static
 * NewFactoryConfigLib.Registration.iRegistrationIndicator and sets default contents, so each new
 * object, clones included, writes that static. Clone builds a fresh object with the same element
 * name through the string constructor and then copies values over the defaults Init set.
 */
namespace tns {
  using System;

  /// <summary>
  /// Wraps an IoState element whose only data is a string value attribute; the class attribute's
  /// argument list is the same as on the other single-value classes here except for the element
  /// name.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IoState","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IoState : NewFactoryConfigLib.XmlCommonBase {
    
    /// <summary>
    /// Holds the attribute text; Init sets it to the empty string rather than leaving the field
    /// null, so a fresh IoState returns "" from Value.
    /// </summary>
    protected string m_Value;
    
    /// <summary>
    /// The default constructor uses IoState as the element name; the string overload exists for
    /// placing the same type under a different element name.
    /// </summary>
    public IoState() : 
            base() {
      _elementName = "IoState";
      // Init runs after the name is stored; without this call m_Value would keep the field default
      // of null instead of "" and the registration indicator would not be written.
      this.Init();
    }
    
    /// <summary>
    /// Implicitly runs the parameterless base constructor before storing the given name, so both
    /// constructors end in the same state apart from the name.
    /// </summary>
    public IoState(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      // Writes 0 to a static shared by every class in this file, so constructing or cloning any of
      // these objects resets it.
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = "";
    }
    
    /// <summary>
    /// Built through the string constructor, whose Init sets the clone's m_Value to "", and the
    /// next line then overwrites it; a source holding "On" yields a clone holding "On" under the
    /// same element name. Sharing the string reference is harmless because strings are immutable.
    /// </summary>
    public override object Clone() {
      IoState result = new IoState( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    /// <summary>
    /// TargetNamespace, Namespace and the namespace strings in the attributes all carry the same
    /// URI literal; a change to the namespace must be made in every one of them.
    /// </summary>
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Binds this property to the XML attribute named value, with the string conversion and the
    /// Preserve whitespace rule, matching the helper called in the setter.
    /// </summary>
    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public string Value{
      get {
        return this.m_Value;
      }
      set {
        // Passes incoming text through the runtime's Preserve whitespace helper before storing it,
        // so values set from code follow the rule the attribute declares; the getter returns the
        // stored text unchanged.
        value = LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
        this.m_Value = value;
      }
    }
    
    /// <summary>
    /// Public counterpart of the protected TargetNamespace, returning the same URI.
    /// </summary>
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    /// <summary>
    /// Returns the object itself, so the runtime's base view and this wrapper are one instance.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Same shape as IoState but bound to the IoWireMode element; the two share no state apart from
  /// the static registration indicator.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IoWireMode","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IoWireMode : NewFactoryConfigLib.XmlCommonBase {
    
    protected string m_Value;
    
    public IoWireMode() : 
            base() {
      _elementName = "IoWireMode";
      this.Init();
    }
    
    public IoWireMode(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    /// <summary>
    /// Resets the shared indicator and starts the value as the empty string, exactly as IoState
    /// does.
    /// </summary>
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = "";
    }
    
    /// <summary>
    /// Copies the string reference after the clone's Init has set it to "", so the clone ends with
    /// the source's text and element name.
    /// </summary>
    public override object Clone() {
      IoWireMode result = new IoWireMode( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_string,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public string Value{
      get {
        return this.m_Value;
      }
      set {
        // Runs the Preserve whitespace helper on every assignment, in line with the Preserve rule
        // on the attribute above.
        value = LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Wraps an IsEnabled element whose value attribute is an unsigned byte, so it holds 0 through
  /// 255 rather than only true or false; IsEnabledA and IsEnabledF repeat this shape, while
  /// IsEnabledB to IsEnabledE hold a bool under the same element name and namespace.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsEnabled","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsEnabled : NewFactoryConfigLib.XmlCommonBase {
    
    /// <summary>
    /// Starts at 0 from Init; the byte type bounds it, so an int such as 256 needs an explicit
    /// cast, which in an unchecked context wraps to 0.
    /// </summary>
    protected byte m_Value;
    
    public IsEnabled() : 
            base() {
      _elementName = "IsEnabled";
      this.Init();
    }
    
    public IsEnabled(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = 0;
    }
    
    /// <summary>
    /// A source holding 3 yields a clone holding 3, overwriting the 0 that the clone's Init had
    /// set.
    /// </summary>
    public override object Clone() {
      IsEnabled result = new IsEnabled( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Declares the unsignedByte conversion with the Collapse whitespace rule, unlike the string
    /// classes, which use Preserve; the setter stores the byte directly because a byte carries no
    /// whitespace.
    /// </summary>
    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public byte Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Matches IsEnabled apart from the class name: same element name, namespace, byte value and
  /// attribute arguments, so both types describe the same XML shape.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsEnabled","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsEnabledA : NewFactoryConfigLib.XmlCommonBase {
    
    protected byte m_Value;
    
    public IsEnabledA() : 
            base() {
      // The default element name is IsEnabled rather than the class name; the A suffix exists only
      // on the C# side.
      _elementName = "IsEnabled";
      this.Init();
    }
    
    public IsEnabledA(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = 0;
    }
    
    public override object Clone() {
      IsEnabledA result = new IsEnabledA( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// The same unsignedByte conversion and Collapse rule as IsEnabled, so the two classes accept
    /// the same attribute text.
    /// </summary>
    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public byte Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Same IsEnabled element, but the value is a bool with the boolean conversion instead of a byte.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsEnabled","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsEnabledB : NewFactoryConfigLib.XmlCommonBase {
    
    protected bool m_Value;
    
    public IsEnabledB() : 
            base() {
      _elementName = "IsEnabled";
      this.Init();
    }
    
    public IsEnabledB(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      // An untouched IsEnabledB reads as false, not as unset; among these classes only IsOutput
      // can express having no value.
      this.m_Value = false;
    }
    
    /// <summary>
    /// The bool is copied by value, so later changes to either object do not affect the other.
    /// </summary>
    public override object Clone() {
      IsEnabledB result = new IsEnabledB( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public bool Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Same code as IsEnabledB: a bool value, the boolean conversion and the element name IsEnabled,
  /// starting false.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsEnabled","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsEnabledC : NewFactoryConfigLib.XmlCommonBase {
    
    protected bool m_Value;
    
    public IsEnabledC() : 
            base() {
      _elementName = "IsEnabled";
      this.Init();
    }
    
    public IsEnabledC(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = false;
    }
    
    public override object Clone() {
      IsEnabledC result = new IsEnabledC( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Boolean conversion with the Collapse rule; the setter stores the bool without any
    /// conversion.
    /// </summary>
    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public bool Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// A further bool-valued IsEnabled class, identical in behaviour to IsEnabledB and IsEnabledC.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsEnabled","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsEnabledD : NewFactoryConfigLib.XmlCommonBase {
    
    protected bool m_Value;
    
    public IsEnabledD() : 
            base() {
      _elementName = "IsEnabled";
      this.Init();
    }
    
    public IsEnabledD(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = false;
    }
    
    public override object Clone() {
      IsEnabledD result = new IsEnabledD( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public bool Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// A further bool-valued IsEnabled class, identical in behaviour to IsEnabledB through
  /// IsEnabledD.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsEnabled","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsEnabledE : NewFactoryConfigLib.XmlCommonBase {
    
    protected bool m_Value;
    
    public IsEnabledE() : 
            base() {
      _elementName = "IsEnabled";
      this.Init();
    }
    
    public IsEnabledE(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = false;
    }
    
    public override object Clone() {
      IsEnabledE result = new IsEnabledE( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public bool Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Byte-valued like IsEnabled and IsEnabledA, starting at 0 and bound to the unsignedByte
  /// conversion.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsEnabled","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsEnabledF : NewFactoryConfigLib.XmlCommonBase {
    
    protected byte m_Value;
    
    public IsEnabledF() : 
            base() {
      _elementName = "IsEnabled";
      this.Init();
    }
    
    public IsEnabledF(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = 0;
    }
    
    public override object Clone() {
      IsEnabledF result = new IsEnabledF( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public byte Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Wraps an IsLatching element whose value attribute is an unsigned byte, starting at 0; apart
  /// from the element name it behaves like IsEnabled.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsLatching","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsLatching : NewFactoryConfigLib.XmlCommonBase {
    
    protected byte m_Value;
    
    public IsLatching() : 
            base() {
      _elementName = "IsLatching";
      this.Init();
    }
    
    public IsLatching(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = 0;
    }
    
    /// <summary>
    /// The clone's Init resets the value to 0 before the source byte is copied over it.
    /// </summary>
    public override object Clone() {
      IsLatching result = new IsLatching( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public byte Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Wraps an IsOutput element whose value is a nullable bool, so it can hold true, false or no
  /// value at all.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsOutput","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsOutput : NewFactoryConfigLib.XmlCommonBase {
    
    /// <summary>
    /// Init sets this to null, and Clone copies null as null, so an unset source gives an unset
    /// clone.
    /// </summary>
    protected System.Nullable<bool> m_Value;
    
    public IsOutput() : 
            base() {
      _elementName = "IsOutput";
      this.Init();
    }
    
    public IsOutput(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      this.m_Value = default(System.Nullable<bool>);
    }
    
    public override object Clone() {
      IsOutput result = new IsOutput( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// Unlike the other single-value classes, this attribute passes an extra true argument after
    /// the two leading strings, and the property type is nullable.
    /// </summary>
    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",true,LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public System.Nullable<bool> Value{
      get {
        return this.m_Value;
      }
      set {
        // Both branches end with the same stored value: a null input stores default(bool?), which
        // is null, and any other input is stored as given; setting true stores true, and setting
        // null clears it.
        if( value.HasValue == false) {
           this.m_Value = default(System.Nullable<bool>);
           return;
        }
              this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Holds the IsOutput element as a plain bool that starts false, so unlike IsOutput it cannot
  /// represent a missing value.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"IsOutput","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class IsOutputA : NewFactoryConfigLib.XmlCommonBase {
    
    protected bool m_Value;
    
    public IsOutputA() : 
            base() {
      _elementName = "IsOutput";
      this.Init();
    }
    
    public IsOutputA(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      // Starts false, which a reader of Value cannot tell apart from an explicitly set false.
      this.m_Value = false;
    }
    
    public override object Clone() {
      IsOutputA result = new IsOutputA( _elementName );
      result.m_Value = this.m_Value;
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",LiquidTechnologies.Runtime.Conversions.ConversionType.type_boolean,null,LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1L,-1L,"","","","",-1L,-1L,-1L,null)]
    public bool Value{
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }
    
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// Holds nine child element objects under the K100ProDispConfig element. Its group type is All
  /// rather than the Sequence used by the other classes, which in XML Schema terms lets the
  /// children appear in any order.
  /// </summary>
  [ global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.All,LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,"K100ProDispConfig","http://www.vendor.example/ProEditor_Config_v1.0",true,false,false)]
  public class K100ProDispConfig : NewFactoryConfigLib.XmlCommonBase {
    
    /// <summary>
    /// Init fills every child field with a new object, and setters pass assignments through a null
    /// check and SetElementName, so each field holds an object tied to its slot's element name.
    /// </summary>
    protected ModeL m_Mode;
    
    protected StateConfigD m_StateConfig;
    
    protected LevelGenConfigG m_LevelGenConfig;
    
    protected LevelBaseConfigF m_LevelBaseConfig;
    
    protected LevelThreshF m_LevelThresh;
    
    protected DisplayConfigA m_DisplayConfig;
    
    protected TimerConfigG m_TimerConfig;
    
    protected PwmPfmConfigJ m_PwmPfmConfig;
    
    protected SequenceModeConfigA m_SequenceModeConfig;
    
    public K100ProDispConfig() : 
            base() {
      _elementName = "K100ProDispConfig";
      this.Init();
    }
    
    public K100ProDispConfig(string elementName) {
      _elementName = elementName;
      Init();
    }
    
    protected override void Init() {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = ((int)(0));
      // Each child is built with its slot's element name, which matches the first string in its
      // property's attribute; changing one without the other would give the child a name its
      // property does not declare.
      this.m_Mode = new ModeL("Mode");
      this.m_StateConfig = new StateConfigD("StateConfig");
      this.m_LevelGenConfig = new LevelGenConfigG("LevelGenConfig");
      this.m_LevelBaseConfig = new LevelBaseConfigF("LevelBaseConfig");
      this.m_LevelThresh = new LevelThreshF("LevelThresh");
      this.m_DisplayConfig = new DisplayConfigA("DisplayConfig");
      this.m_TimerConfig = new TimerConfigG("TimerConfig");
      this.m_PwmPfmConfig = new PwmPfmConfigJ("PwmPfmConfig");
      this.m_SequenceModeConfig = new SequenceModeConfigA("SequenceModeConfig");
    }
    
    /// <summary>
    /// Deep copy: the clone is built through the string constructor, so its Init first allocates
    /// nine fresh children, and each one is then replaced by null or by a clone of the matching
    /// source child, discarding the fresh ones.
    /// </summary>
    public override object Clone() {
      K100ProDispConfig result = new K100ProDispConfig( _elementName );
      // Setting null first means a null child in the source stays null in the copy, instead of
      // keeping the default object that Init made.
      result.m_Mode = null;
      if( (object)this.m_Mode != null) {
        // The call goes through the XmlObjectBase reference and dispatches to the child's own
        // Clone override, which returns object; the cast restores the field type.
        result.m_Mode = (ModeL)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_Mode).Clone();
      }
      result.m_StateConfig = null;
      if( (object)this.m_StateConfig != null) {
        result.m_StateConfig = (StateConfigD)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_StateConfig).Clone();
      }
      result.m_LevelGenConfig = null;
      if( (object)this.m_LevelGenConfig != null) {
        result.m_LevelGenConfig = (LevelGenConfigG)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_LevelGenConfig).Clone();
      }
      result.m_LevelBaseConfig = null;
      if( (object)this.m_LevelBaseConfig != null) {
        result.m_LevelBaseConfig = (LevelBaseConfigF)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_LevelBaseConfig).Clone();
      }
      result.m_LevelThresh = null;
      if( (object)this.m_LevelThresh != null) {
        result.m_LevelThresh = (LevelThreshF)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_LevelThresh).Clone();
      }
      result.m_DisplayConfig = null;
      if( (object)this.m_DisplayConfig != null) {
        result.m_DisplayConfig = (DisplayConfigA)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_DisplayConfig).Clone();
      }
      result.m_TimerConfig = null;
      if( (object)this.m_TimerConfig != null) {
        result.m_TimerConfig = (TimerConfigG)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_TimerConfig).Clone();
      }
      result.m_PwmPfmConfig = null;
      if( (object)this.m_PwmPfmConfig != null) {
        result.m_PwmPfmConfig = (PwmPfmConfigJ)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_PwmPfmConfig).Clone();
      }
      result.m_SequenceModeConfig = null;
      if( (object)this.m_SequenceModeConfig != null) {
        result.m_SequenceModeConfig = (SequenceModeConfigA)((LiquidTechnologies.Runtime.XmlObjectBase)this.m_SequenceModeConfig).Clone();
      }
      return result;
    }
    
    protected override string TargetNamespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }

    /// <summary>
    /// The attribute names the Mode element, its namespace and its type ModeL. The boolean argument
    /// is false here and true only for StateConfig and LevelThresh, and the final numbers rise by
    /// 28, from 147 to 371, across the nine properties in declaration order.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("Mode","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(ModeL),false,147)]
    public ModeL Mode{
      get {
        return this.m_Mode;
      }
      set {
        // The base helper receives the value and the property name for its null check; the guard
        // below keeps SetElementName from being called with null if the helper returns.
        base.Throw_IfPropertyIsNull(value,"Mode");
        if( (object)value != null) {
           // Hands the child and the slot name Mode to SetElementName before storing it; every
           // setter here follows the same pattern with its own slot name.
           base.SetElementName(value,"Mode");
        }
        this.m_Mode = value;
      }
    }

    /// <summary>
    /// One of the two child properties whose attribute carries true as its boolean argument.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("StateConfig","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(StateConfigD),true,175)]
    public StateConfigD StateConfig{
      get {
        return this.m_StateConfig;
      }
      set {
        // Same null check as the other setters, reporting StateConfig as the property name.
        base.Throw_IfPropertyIsNull(value,"StateConfig");
        if( (object)value != null) {
           base.SetElementName(value,"StateConfig");
        }
        this.m_StateConfig = value;
      }
    }

    /// <summary>
    /// Child of type LevelGenConfigG in the LevelGenConfig slot; its attribute's boolean argument
    /// is false.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelGenConfig","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(LevelGenConfigG),false,203)]
    public LevelGenConfigG LevelGenConfig{
      get {
        return this.m_LevelGenConfig;
      }
      set {
        base.Throw_IfPropertyIsNull(value,"LevelGenConfig");
        if( (object)value != null) {
           base.SetElementName(value,"LevelGenConfig");
        }
        this.m_LevelGenConfig = value;
      }
    }

    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelBaseConfig","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(LevelBaseConfigF),false,231)]
    public LevelBaseConfigF LevelBaseConfig{
      get {
        return this.m_LevelBaseConfig;
      }
      set {
        // The null check comes before the element name is set and the field is stored, so a
        // failing check leaves the previous child in place.
        base.Throw_IfPropertyIsNull(value,"LevelBaseConfig");
        if( (object)value != null) {
           base.SetElementName(value,"LevelBaseConfig");
        }
        this.m_LevelBaseConfig = value;
      }
    }

    /// <summary>
    /// The second child property whose attribute carries true as its boolean argument.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelThresh","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(LevelThreshF),true,259)]
    public LevelThreshF LevelThresh{
      get {
        return this.m_LevelThresh;
      }
      set {
        base.Throw_IfPropertyIsNull(value,"LevelThresh");
        if( (object)value != null) {
           base.SetElementName(value,"LevelThresh");
        }
        this.m_LevelThresh = value;
      }
    }

    /// <summary>
    /// Child of type DisplayConfigA; its setter follows the same check, rename and store order as
    /// the others.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("DisplayConfig","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(DisplayConfigA),false,287)]
    public DisplayConfigA DisplayConfig{
      get {
        return this.m_DisplayConfig;
      }
      set {
        base.Throw_IfPropertyIsNull(value,"DisplayConfig");
        if( (object)value != null) {
           base.SetElementName(value,"DisplayConfig");
        }
        this.m_DisplayConfig = value;
      }
    }

    /// <summary>
    /// Child of type TimerConfigG in the TimerConfig slot.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("TimerConfig","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(TimerConfigG),false,315)]
    public TimerConfigG TimerConfig{
      get {
        return this.m_TimerConfig;
      }
      set {
        base.Throw_IfPropertyIsNull(value,"TimerConfig");
        if( (object)value != null) {
           base.SetElementName(value,"TimerConfig");
        }
        this.m_TimerConfig = value;
      }
    }

    /// <summary>
    /// Child of type PwmPfmConfigJ in the PwmPfmConfig slot.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("PwmPfmConfig","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(PwmPfmConfigJ),false,343)]
    public PwmPfmConfigJ PwmPfmConfig{
      get {
        return this.m_PwmPfmConfig;
      }
      set {
        base.Throw_IfPropertyIsNull(value,"PwmPfmConfig");
        if( (object)value != null) {
           base.SetElementName(value,"PwmPfmConfig");
        }
        this.m_PwmPfmConfig = value;
      }
    }

    /// <summary>
    /// Last of the nine children; its attribute carries the highest number, 371.
    /// </summary>
    [global::LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("SequenceModeConfig","http://www.vendor.example/ProEditor_Config_v1.0",LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(SequenceModeConfigA),false,371)]
    public SequenceModeConfigA SequenceModeConfig{
      get {
        return this.m_SequenceModeConfig;
      }
      set {
        base.Throw_IfPropertyIsNull(value,"SequenceModeConfig");
        if( (object)value != null) {
           base.SetElementName(value,"SequenceModeConfig");
        }
        this.m_SequenceModeConfig = value;
      }
    }
    
    /// <summary>
    /// Returns the same URI as TargetNamespace and the namespace arguments in every attribute of
    /// this class.
    /// </summary>
    public override string Namespace {
      get {
        return "http://www.vendor.example/ProEditor_Config_v1.0";
      }
    }
    
    /// <summary>
    /// Returns this container itself as the runtime base object.
    /// </summary>
    public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
      return this;
    }
  }
}
