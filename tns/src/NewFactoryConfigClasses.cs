#pragma warning disable 0162
namespace tns
{
 #region AnimationLT1C XML content model class AnimationE
 /// <summary>
 /// XML content model class <c>AnimationE</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationE : NewFactoryConfigLib.XmlCommonBase
 {
  /// <summary>
  /// This holds the attribute value. It reads 0 until it is set or loaded, because Init clears it
  /// on every construction.
  /// </summary>
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationE</c>.</summary>
  public AnimationE()
  {
   // Every class in this file uses the element name "Animation" and the same namespace. The CLR
   // type, not the element name, tells these entries apart.
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationE</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationE(string elementName)
  {
   // A caller-supplied name replaces "Animation" in the output. The name is stored before Init
   // runs, so the element name is in place before the instance is otherwise initialised.
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Every construction writes 0 to this member of Registration. The constructor inside Clone
   // counts too. The member is reached through a type, not an instance, so it is shared state.
   // Creating or cloning any Animation object resets it for all other code that reads it.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   // A new instance, or a clone before its copy step, always reports Value 0.
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationE</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // Clone goes through the name-taking constructor so that a renamed element keeps its name in
   // the copy. That constructor runs Init again, so the copy starts at 0 and the shared
   // registration indicator is reset before the value is copied below.
   AnimationE c = new AnimationE(this._elementName);
   // Byte is a value type, so this copy is independent. Later writes to Value on either instance
   // do not reach the other.
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   // Keep this string identical to Namespace and to the namespace in the class attribute. All
   // three describe where this element lives in the schema.
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationE</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   // The attribute's Collapse rule means whitespace around the number in the file is trimmed
   // before conversion. Text outside 0 to 255, or text that is not a number, never reaches this
   // field as a byte.
   get { return m_Value; }
   // No range check is needed here. Byte covers exactly 0 to 255, which is the range of the
   // unsignedByte conversion declared for the "value" attribute. Every value a caller can assign
   // can therefore be written out.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  // The instance itself serves as its base object. No wrapper or separate node is involved.
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationF
 /// <summary>
 /// XML content model class <c>AnimationF</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationF : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationF</c>.</summary>
  public AnimationF()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationF</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationF(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // As in the other Animation classes, every constructor here resets the shared registration
   // indicator to 0. This includes the one Clone uses.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationF</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The copy is built through the name-taking constructor, so a custom element name survives.
   // Init resets the value before the copy step that follows.
   AnimationF c = new AnimationF(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   // This must stay equal to Namespace and to the class attribute's namespace.
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationF</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Any byte is a valid unsignedByte, so no validation is done on assignment.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationG
 /// <summary>
 /// XML content model class <c>AnimationG</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationG : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationG</c>.</summary>
  public AnimationG()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationG</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationG(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Constructing or cloning this class resets the shared registration indicator to 0, the same as
   // every sibling class.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationG</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The element name is carried over through the constructor. The value is then copied over the 0
   // that Init left.
   AnimationG c = new AnimationG(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationG</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Byte already limits the value to 0 to 255, matching the declared unsignedByte type.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationH
 /// <summary>
 /// XML content model class <c>AnimationH</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationH : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationH</c>.</summary>
  public AnimationH()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationH</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationH(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Each construction, including the one inside Clone, writes 0 to the shared registration
   // indicator.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationH</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // Using the name-taking constructor keeps a renamed element's name in the clone. Init runs
   // again before the value is copied.
   AnimationH c = new AnimationH(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationH</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Byte matches the unsignedByte range exactly, so the setter accepts every value unchanged.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationI
 /// <summary>
 /// XML content model class <c>AnimationI</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationI : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationI</c>.</summary>
  public AnimationI()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationI</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationI(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // This resets the shared registration indicator on every construction, clone included.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationI</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The clone keeps the element name through this constructor. Its value is 0 until the next line
   // copies it.
   AnimationI c = new AnimationI(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationI</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // No check is needed, because byte and unsignedByte share the range 0 to 255.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationJ
 /// <summary>
 /// XML content model class <c>AnimationJ</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationJ : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationJ</c>.</summary>
  public AnimationJ()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationJ</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationJ(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Every new or cloned instance writes 0 to the shared registration indicator here.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationJ</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The element name passes through the constructor, and Init clears the value before the copy.
   AnimationJ c = new AnimationJ(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationJ</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Every byte is a legal unsignedByte, so assignments are stored as given.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationK
 /// <summary>
 /// XML content model class <c>AnimationK</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationK : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationK</c>.</summary>
  public AnimationK()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationK</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationK(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Constructing or cloning resets the shared registration indicator to 0.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationK</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The copy keeps the element name. Init resets its value first, then the next line restores it.
   AnimationK c = new AnimationK(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationK</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Byte covers exactly the unsignedByte range, so no validation is done.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationL
 /// <summary>
 /// XML content model class <c>AnimationL</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationL : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationL</c>.</summary>
  public AnimationL()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationL</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationL(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // The shared registration indicator is reset to 0 by every constructor call, Clone's included.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationL</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The name-taking constructor preserves a custom element name in the clone.
   AnimationL c = new AnimationL(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationL</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Any byte assigned here is within the declared unsignedByte range.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationM
 /// <summary>
 /// XML content model class <c>AnimationM</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationM : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationM</c>.</summary>
  public AnimationM()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationM</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationM(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Every construction, cloning included, writes 0 to the shared registration indicator.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationM</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The element name survives cloning through this constructor. The value is copied after Init
   // clears it.
   AnimationM c = new AnimationM(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationM</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Byte and unsignedByte have the same range, so the setter needs no check.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationN
 /// <summary>
 /// XML content model class <c>AnimationN</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationN : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationN</c>.</summary>
  public AnimationN()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationN</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationN(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Creating or cloning an instance resets the shared registration indicator to 0.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationN</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The clone keeps the element name, and its value is copied over Init's 0.
   AnimationN c = new AnimationN(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationN</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Assignments are stored unchanged, because every byte is a valid unsignedByte.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationO
 /// <summary>
 /// XML content model class <c>AnimationO</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationO : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationO</c>.</summary>
  public AnimationO()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationO</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationO(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Each construction resets the shared registration indicator, including the one inside Clone.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationO</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // This constructor carries a custom element name into the copy before the value is copied.
   AnimationO c = new AnimationO(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationO</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // The range 0 to 255 of byte matches unsignedByte exactly.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationP
 /// <summary>
 /// XML content model class <c>AnimationP</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationP : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationP</c>.</summary>
  public AnimationP()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationP</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationP(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Every new or cloned instance writes 0 to the shared registration indicator.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationP</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The name passes into the clone here, and Init resets the value before the copy.
   AnimationP c = new AnimationP(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationP</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Any byte is a valid unsignedByte, so no range check is done.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationQ
 /// <summary>
 /// XML content model class <c>AnimationQ</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationQ : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationQ</c>.</summary>
  public AnimationQ()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationQ</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationQ(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Construction and cloning both reset the shared registration indicator to 0.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationQ</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The copy keeps the element name. The following line replaces Init's 0 with the source value.
   AnimationQ c = new AnimationQ(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationQ</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Byte matches the unsignedByte range, so values are stored as given.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationR
 /// <summary>
 /// XML content model class <c>AnimationR</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationR : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationR</c>.</summary>
  public AnimationR()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationR</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationR(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Every constructor call, Clone's included, writes 0 to the shared registration indicator.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationR</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The element name is preserved through this constructor in the clone.
   AnimationR c = new AnimationR(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationR</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // The setter needs no validation, because byte spans exactly the unsignedByte range.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationS
 /// <summary>
 /// XML content model class <c>AnimationS</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationS : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationS</c>.</summary>
  public AnimationS()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationS</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationS(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Creating or cloning resets the shared registration indicator to 0.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationS</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The clone keeps a custom element name. Its value is copied after Init clears it.
   AnimationS c = new AnimationS(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationS</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Every byte is within the declared unsignedByte range.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationT
 /// <summary>
 /// XML content model class <c>AnimationT</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationT : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationT</c>.</summary>
  public AnimationT()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationT</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationT(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Each construction, cloning included, resets the shared registration indicator to 0.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationT</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The name-taking constructor carries the element name into the copy.
   AnimationT c = new AnimationT(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationT</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Byte and unsignedByte share the range 0 to 255, so no check is needed.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationU
 /// <summary>
 /// XML content model class <c>AnimationU</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationU : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationU</c>.</summary>
  public AnimationU()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationU</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationU(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Every new or cloned instance writes 0 to the shared registration indicator.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationU</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The element name survives cloning, and the value is copied over Init's 0.
   AnimationU c = new AnimationU(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationU</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Assignments are stored unchanged, since any byte is a valid unsignedByte.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationV
 /// <summary>
 /// XML content model class <c>AnimationV</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationV : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationV</c>.</summary>
  public AnimationV()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationV</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationV(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Construction and cloning reset the shared registration indicator to 0.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationV</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // This constructor keeps a custom element name in the clone before the value is copied.
   AnimationV c = new AnimationV(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationV</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Byte covers exactly the unsignedByte range, so no validation is done.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

 #region AnimationLT1C XML content model class AnimationW
 /// <summary>
 /// XML content model class <c>AnimationW</c> for element <c>Animation</c>.
 /// </summary>
 [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
 public class AnimationW : NewFactoryConfigLib.XmlCommonBase
 {
  protected byte m_Value;

  /// <summary>Constructor for <c>AnimationW</c>.</summary>
  public AnimationW()
  {
   _elementName = "Animation";
   Init();
  }

  /// <summary>Constructor for <c>AnimationW</c>.</summary>
  /// <param name="elementName">The element name to use for this element</param>
  public AnimationW(string elementName)
  {
   _elementName = elementName;
   Init();
  }

  /// <summary>Called by all constructors.</summary>
  protected override void Init()
  {
   // Every constructor call, including the one inside Clone, writes 0 to the shared registration
   // indicator.
   NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
   m_Value = 0;
  }

  /// <summary>XML content model class <c>AnimationW</c> for element <c>Animation</c>.</summary>
  public override object Clone()
  {
   // The clone keeps the element name through this constructor. Init resets the value before the
   // copy.
   AnimationW c = new AnimationW(this._elementName);
   c.m_Value = this.m_Value;

   return c;
  }

  /// <summary>The namespace (TargetNamspace) used when generating XML content for this instance.</summary>
  protected override string TargetNamespace
  {
   get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
  }

  /// <summary>
  /// Attribute <value> of an XML content model class <c>AnimationW</c> for element <c>Animation</c>.
  /// </summary>
  [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public byte Value
  {
   get { return m_Value; }
   // Any byte is a legal unsignedByte, so the setter accepts it unchanged.
   set { m_Value = value; }
  }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" /></summary>
  public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

  /// <summary>See <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" /></summary>
  public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
 {
  return this;
 }
 }
 #endregion

}
#pragma warning restore 0162
