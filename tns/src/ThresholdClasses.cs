/*
 * Two XML-bound classes, ThresholdE and ThresholdF, each map a Threshold element of the
 * configuration schema to an object with one field per child element. Building either one stores
 * the element name and runs Init, which touches the type registration and fills the mandatory
 * children with fresh instances named after their elements. Callers then read or replace children
 * through the properties, whose setters hand each non-null child to SetElementName with the
 * element name of its slot. Clone builds a new instance and copies each child by calling that
 * child's own Clone. The two classes differ in their child types, in whether they have optional
 * children, and in the order of some children.
 */
using System;
using LiquidTechnologies.Runtime;


namespace tns {
/// <summary>
/// The attribute binds ThresholdE to the Threshold element as a sequence of child elements;
/// ThresholdF below declares the same element name and namespace, so the two classes share one
/// element name but hold different children.
/// </summary>
[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Threshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class ThresholdE: NewFactoryConfigLib.XmlCommonBase
{
  /// <summary>
  /// Backing fields, one per property below. m_IsEnabled through m_Color2Int are mandatory and Init
  /// gives each a default instance. m_IsOutput and m_Audible are optional and stay null until a
  /// caller assigns them.
  /// </summary>
  protected IsEnabledB m_IsEnabled;
  protected PercentB m_Percent;
  /// <summary>
  /// This Type is not System.Type: it is built from an element name and cloned like the other
  /// children, and the name declared alongside this code takes precedence over the one brought in
  /// by the using directive.
  /// </summary>
  protected Type m_Type;
  protected MainOverrideC m_MainOverride;
  protected DisplayOverride m_DisplayOverride;
  protected DisplayOverrideString m_DisplayOverrideString;
  protected AnimationQ m_Animation;
  protected Color1S m_Color1;
  protected Color1IntP m_Color1Int;
  protected SpeedT m_Speed;
  protected PatternT m_Pattern;
  protected Color2S m_Color2;
  protected Color2IntP m_Color2Int;
  protected IsOutput m_IsOutput;
  protected AudibleK m_Audible;

  /// <summary>
  /// Binds to the element name Threshold; whatever name is stored in _elementName is also the name
  /// Clone passes to the copy's constructor.
  /// </summary>
  public ThresholdE()
    {
    _elementName = "Threshold";
    // Init is virtual and called from the constructor, so an override in a subclass runs before
    // that subclass's own constructor body has executed.
    Init();
    }

  /// <summary>
  /// Lets a parent hold this class under a different element name. The name is stored first and
  /// Init runs after it, the same order as in the default constructor.
  /// </summary>
  public ThresholdE(string elementName)
    {
    _elementName = elementName;
    Init();
    }
  
  /// <summary>
  /// Gives each of the thirteen mandatory children a fresh instance, so a newly built ThresholdE
  /// never starts with a null mandatory child.
  /// </summary>
  protected override void Init()
    {

    NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; // touch 'NewFactoryConfigLib.Registration' to actually ensure types are added to the XmlFactory.

    // Each child is created with the same name string that its property later passes to
    // SetElementName, so a default child and a child assigned through the property are named
    // alike.
    this.m_IsEnabled = new IsEnabledB ("IsEnabled");
    this.m_Percent = new PercentB ("Percent");
    this.m_Type = new Type ("Type");
    this.m_MainOverride = new MainOverrideC ("MainOverride");
    this.m_DisplayOverride = new DisplayOverride ("DisplayOverride");
    this.m_DisplayOverrideString = new DisplayOverrideString ("DisplayOverrideString");
    this.m_Animation = new AnimationQ ("Animation");
    this.m_Color1 = new Color1S ("Color1");
    this.m_Color1Int = new Color1IntP ("Color1Int");
    this.m_Speed = new SpeedT ("Speed");
    this.m_Pattern = new PatternT ("Pattern");
    this.m_Color2 = new Color2S ("Color2");
    this.m_Color2Int = new Color2IntP ("Color2Int");
    
    // Null marks the optional children as absent. Only their setters accept null for clearing; the
    // mandatory setters route null through Throw_IfPropertyIsNull instead.
    this.m_IsOutput = null; 
    this.m_Audible = null; 

    }


   /// <summary>
   /// <para>Create a copy of this object</para>
   /// </summary>
   ///	<returns>System.Object</returns>
  
  public override object Clone()
    {

    // The copy is built through the constructor, so Init has already filled its mandatory children
    // with fresh defaults before the fields below are overwritten.
    ThresholdE newObject = new ThresholdE(_elementName);
	
    // Each field is nulled before the conditional copy so that a null child in the source stays
    // null in the copy. Without this step, a child that is null in the source would come back as
    // the default instance Init created.
    newObject.m_IsEnabled = null;
    if (null != this.m_IsEnabled)
      {
      // Fields are written directly rather than through the properties, so neither
      // Throw_IfPropertyIsNull nor SetElementName runs here, and each child keeps whatever name
      // its own Clone gives it. The cast throws InvalidCastException if a child's Clone returns a
      // different type.
      newObject.m_IsEnabled = (IsEnabledB) m_IsEnabled.Clone();
      }
    newObject.m_Percent = null;
    if (null != this.m_Percent)
      {
      newObject.m_Percent = (PercentB) m_Percent.Clone();
      }
    newObject.m_Type = null;
    if (null != this.m_Type)
      {
      // Cast to the same schema Type class as the field, not to System.Type.
      newObject.m_Type = (Type) m_Type.Clone();
      }
    newObject.m_MainOverride = null;
    if (null != this.m_MainOverride)
      {
      newObject.m_MainOverride = (MainOverrideC) m_MainOverride.Clone();
      }
    newObject.m_DisplayOverride = null;
    if (null != this.m_DisplayOverride)
      {
      newObject.m_DisplayOverride = (DisplayOverride) m_DisplayOverride.Clone();
      }
    newObject.m_DisplayOverrideString = null;
    if (null != this.m_DisplayOverrideString)
      {
      newObject.m_DisplayOverrideString = (DisplayOverrideString) m_DisplayOverrideString.Clone();
      }
    newObject.m_Animation = null;
    if (null != this.m_Animation)
      {
      newObject.m_Animation = (AnimationQ) m_Animation.Clone();
      }
    newObject.m_Color1 = null;
    if (null != this.m_Color1)
      {
      newObject.m_Color1 = (Color1S) m_Color1.Clone();
      }
    newObject.m_Color1Int = null;
    if (null != this.m_Color1Int)
      {
      newObject.m_Color1Int = (Color1IntP) m_Color1Int.Clone();
      }
    newObject.m_Speed = null;
    if (null != this.m_Speed)
      {
      newObject.m_Speed = (SpeedT) m_Speed.Clone();
      }
    newObject.m_Pattern = null;
    if (null != this.m_Pattern)
      {
      newObject.m_Pattern = (PatternT) m_Pattern.Clone();
      }
    newObject.m_Color2 = null;
    if (null != this.m_Color2)
      {
      newObject.m_Color2 = (Color2S) m_Color2.Clone();
      }
    newObject.m_Color2Int = null;
    if (null != this.m_Color2Int)
      {
      newObject.m_Color2Int = (Color2IntP) m_Color2Int.Clone();
      }
    // Optional children are copied the same way: if the source has none, the copy has none, as
    // Init left it.
    newObject.m_IsOutput = null;
    if (null != this.m_IsOutput)
      {
      newObject.m_IsOutput = (IsOutput) m_IsOutput.Clone();
      }
    newObject.m_Audible = null;
    if (null != this.m_Audible)
      {
      newObject.m_Audible = (AudibleK) m_Audible.Clone();
      }
    // The copy shares no child objects with the source, provided each child's Clone returns a new
    // instance.
    return newObject;
    }

	// URI property:- http://www.zaldefen.com/ProEditor_Config_v1.0
	protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }	} 

  
	/// <summary>
	/// ElementInfoSeqClsMnd marks IsEnabled as a mandatory class-typed child of the sequence and
	/// records its element name, namespace and CLR type. These must agree with the name used in
	/// Init and in the setter below.
	/// </summary>
	[ElementInfoSeqClsMnd("IsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(IsEnabledB), false, 171)]
	public IsEnabledB IsEnabled
	  {
	  // Returns the stored child itself, not a copy, so changes made through the returned object
	  // show up in this Threshold.
	  get
	    {
        return this.m_IsEnabled;
	    } 
	  
	  // Throw_IfPropertyIsNull runs before anything else, and the field is overwritten only after
	  // that call returns. The later null test guards only the SetElementName call.
	  set
	    {
	    Throw_IfPropertyIsNull(value, "IsEnabled");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "IsEnabled");
 
	    // The caller's object is stored as is. The same instance assigned to two parents is shared
	    // between them, and each setter calls SetElementName on that one instance.
	    this.m_IsEnabled = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PercentB), false, 199)]
	public PercentB Percent
	  {
	  get
	    {
        return this.m_Percent;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Percent");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Percent");
 
	    this.m_Percent = value; 
	    }  
	  } 

	/// <summary>
	/// The property is named Type and also has the type Type. C# allows this; in type positions the
	/// name means the class, and in member access on an instance it means the property.
	/// </summary>
	[ElementInfoSeqClsMnd("Type", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Type), false, 227)]
	public Type Type
	  {
	  get
	    {
        return this.m_Type;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Type");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Type");
 
	    this.m_Type = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainOverrideC), false, 255)]
	public MainOverrideC MainOverride
	  {
	  get
	    {
        return this.m_MainOverride;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "MainOverride");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "MainOverride");
 
	    this.m_MainOverride = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("DisplayOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DisplayOverride), false, 283)]
	public DisplayOverride DisplayOverride
	  {
	  get
	    {
        return this.m_DisplayOverride;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "DisplayOverride");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "DisplayOverride");
 
	    this.m_DisplayOverride = value; 
	    }  
	  } 

	/// <summary>
	/// DisplayOverrideString is a separate mandatory child from DisplayOverride. Each gets its own
	/// default in Init and must be set independently.
	/// </summary>
	[ElementInfoSeqClsMnd("DisplayOverrideString", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DisplayOverrideString), false, 311)]
	public DisplayOverrideString DisplayOverrideString
	  {
	  get
	    {
        return this.m_DisplayOverrideString;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "DisplayOverrideString");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "DisplayOverrideString");
 
	    this.m_DisplayOverrideString = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationQ), false, 339)]
	public AnimationQ Animation
	  {
	  get
	    {
        return this.m_Animation;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Animation");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Animation");
 
	    this.m_Animation = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1S), false, 367)]
	public Color1S Color1
	  {
	  get
	    {
        return this.m_Color1;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color1");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color1");
 
	    this.m_Color1 = value; 
	    }  
	  } 

	/// <summary>
	/// Color1 and Color1Int are separate children with their own types. Nothing in this class keeps
	/// them in step, so a caller that changes one must update the other if the two are meant to
	/// agree.
	/// </summary>
	[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1IntP), false, 395)]
	public Color1IntP Color1Int
	  {
	  get
	    {
        return this.m_Color1Int;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color1Int");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color1Int");
 
	    this.m_Color1Int = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedT), false, 423)]
	public SpeedT Speed
	  {
	  get
	    {
        return this.m_Speed;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Speed");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Speed");
 
	    this.m_Speed = value; 
	    }  
	  } 

	/// <summary>
	/// In ThresholdE, Speed and Pattern come before Color2 and Color2Int, and that order holds
	/// across fields, Init, Clone and the properties; ThresholdF uses the opposite order.
	/// </summary>
	[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternT), false, 451)]
	public PatternT Pattern
	  {
	  get
	    {
        return this.m_Pattern;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Pattern");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Pattern");
 
	    this.m_Pattern = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2S), false, 479)]
	public Color2S Color2
	  {
	  get
	    {
        return this.m_Color2;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color2");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color2");
 
	    this.m_Color2 = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2IntP), false, 507)]
	public Color2IntP Color2Int
	  {
	  get
	    {
        return this.m_Color2Int;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color2Int");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color2Int");
 
	    this.m_Color2Int = value; 
	    }  
	  } 

  /// <summary>
  /// ElementInfoSeqClsOpt marks IsOutput as an optional child. Unlike the mandatory attribute, it
  /// takes no boolean flag argument, and a null field is allowed.
  /// </summary>
  [ElementInfoSeqClsOpt("IsOutput", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(IsOutput), 534)]
  public IsOutput IsOutput
    {
    get
      {
      return this.m_IsOutput;
      }

    // Null is accepted here: it clears the child and returns before SetElementName is called. A
    // non-null value is named for this slot first, so every object stored through this setter has
    // been through SetElementName.
    set
	    {
	    if (null == value)
	      {
		    this.m_IsOutput = null; 
		    return;
	      }
	    // Set the name first
	    SetElementName (value, "IsOutput");

	    this.m_IsOutput = value;
	    }
	  }   

  /// <summary>
  /// Audible is the second optional child of ThresholdE and follows the same rules as IsOutput: it
  /// starts as null, null clears it, and a non-null value is named before it is stored.
  /// </summary>
  [ElementInfoSeqClsOpt("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudibleK), 564)]
  public AudibleK Audible
    {
    get
      {
      return this.m_Audible;
      }

    // Clearing with null leaves this Threshold with no Audible child; Clone then keeps it null in
    // the copy.
    set
	    {
	    if (null == value)
	      {
		    this.m_Audible = null; 
		    return;
	      }
	    // Set the name first
	    SetElementName (value, "Audible");

	    this.m_Audible = value;
	    }
	  }   

  
  /// <summary>
  /// Return qualified namespace string
  /// </summary>
  /// <returns>string</returns>
  
  public override string Namespace{
		// Returns the same namespace string as TargetNamespace and every attribute in this class.
		// Changing one without the others would leave them disagreeing about which namespace the
		// element belongs to.
		get
			{
			return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			} }
  
	/// <summary>
	/// return the current Class, used for binding
	/// </summary>
	/// <returns>XmlObjectBase</returns>
	
	public override XmlObjectBase GetBase() { return this; }
}


/// <summary>
/// ThresholdF is bound to the same Threshold element and namespace as ThresholdE. It has fifteen
/// mandatory children and no optional ones, and in place of IsOutput and Audible it has Volume and
/// AudioType.
/// </summary>
[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Threshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
public class ThresholdF: NewFactoryConfigLib.XmlCommonBase
{
  /// <summary>
  /// Backing fields for ThresholdF's own child types. The names match ThresholdE's fields for
  /// shared children, but the types differ, so a child object cannot be moved between the two
  /// classes through the properties.
  /// </summary>
  protected IsEnabledC m_IsEnabled;
  protected PercentC m_Percent;
  protected TypeA m_Type;
  protected MainOverrideD m_MainOverride;
  protected DisplayOverrideA m_DisplayOverride;
  protected DisplayOverrideStringA m_DisplayOverrideString;
  protected AnimationT m_Animation;
  protected Color1V m_Color1;
  protected Color1IntS m_Color1Int;
  /// <summary>
  /// Color2 and Color2Int are declared, initialised and cloned before Speed and Pattern here, the
  /// reverse of ThresholdE; the properties below are declared in this order too.
  /// </summary>
  protected Color2V m_Color2;
  protected Color2IntS m_Color2Int;
  protected SpeedW m_Speed;
  protected PatternW m_Pattern;
  protected VolumeA m_Volume;
  protected AudioTypeE m_AudioType;

  /// <summary>
  /// Same construction order as ThresholdE: the element name is stored first, then Init runs.
  /// </summary>
  public ThresholdF()
    {
    _elementName = "Threshold";
    Init();
    }

  public ThresholdF(string elementName)
    {
    _elementName = elementName;
    Init();
    }
  
  /// <summary>
  /// Every child here is mandatory, so a new ThresholdF has all fifteen children present and none
  /// of them starts as null.
  /// </summary>
  protected override void Init()
    {

    // ThresholdF touches the registration too, so constructing it alone is enough; there is no
    // need to construct ThresholdE first.
    NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; // touch 'NewFactoryConfigLib.Registration' to actually ensure types are added to the XmlFactory.

    this.m_IsEnabled = new IsEnabledC ("IsEnabled");
    this.m_Percent = new PercentC ("Percent");
    this.m_Type = new TypeA ("Type");
    this.m_MainOverride = new MainOverrideD ("MainOverride");
    this.m_DisplayOverride = new DisplayOverrideA ("DisplayOverride");
    this.m_DisplayOverrideString = new DisplayOverrideStringA ("DisplayOverrideString");
    this.m_Animation = new AnimationT ("Animation");
    this.m_Color1 = new Color1V ("Color1");
    this.m_Color1Int = new Color1IntS ("Color1Int");
    this.m_Color2 = new Color2V ("Color2");
    this.m_Color2Int = new Color2IntS ("Color2Int");
    this.m_Speed = new SpeedW ("Speed");
    this.m_Pattern = new PatternW ("Pattern");
    this.m_Volume = new VolumeA ("Volume");
    this.m_AudioType = new AudioTypeE ("AudioType");

    }


   /// <summary>
   /// <para>Create a copy of this object</para>
   /// </summary>
   ///	<returns>System.Object</returns>
  
  public override object Clone()
    {

    // Same copy scheme as ThresholdE.Clone: build through the constructor, then for each field set
    // it to null and clone it from the source when the source has one.
    ThresholdF newObject = new ThresholdF(_elementName);
	
    // Nulling first keeps a null source child null in the copy, rather than leaving the default
    // that Init made for the new object.
    newObject.m_IsEnabled = null;
    if (null != this.m_IsEnabled)
      {
      newObject.m_IsEnabled = (IsEnabledC) m_IsEnabled.Clone();
      }
    newObject.m_Percent = null;
    if (null != this.m_Percent)
      {
      newObject.m_Percent = (PercentC) m_Percent.Clone();
      }
    newObject.m_Type = null;
    if (null != this.m_Type)
      {
      newObject.m_Type = (TypeA) m_Type.Clone();
      }
    newObject.m_MainOverride = null;
    if (null != this.m_MainOverride)
      {
      newObject.m_MainOverride = (MainOverrideD) m_MainOverride.Clone();
      }
    newObject.m_DisplayOverride = null;
    if (null != this.m_DisplayOverride)
      {
      newObject.m_DisplayOverride = (DisplayOverrideA) m_DisplayOverride.Clone();
      }
    newObject.m_DisplayOverrideString = null;
    if (null != this.m_DisplayOverrideString)
      {
      newObject.m_DisplayOverrideString = (DisplayOverrideStringA) m_DisplayOverrideString.Clone();
      }
    newObject.m_Animation = null;
    if (null != this.m_Animation)
      {
      newObject.m_Animation = (AnimationT) m_Animation.Clone();
      }
    newObject.m_Color1 = null;
    if (null != this.m_Color1)
      {
      newObject.m_Color1 = (Color1V) m_Color1.Clone();
      }
    newObject.m_Color1Int = null;
    if (null != this.m_Color1Int)
      {
      newObject.m_Color1Int = (Color1IntS) m_Color1Int.Clone();
      }
    newObject.m_Color2 = null;
    if (null != this.m_Color2)
      {
      newObject.m_Color2 = (Color2V) m_Color2.Clone();
      }
    newObject.m_Color2Int = null;
    if (null != this.m_Color2Int)
      {
      newObject.m_Color2Int = (Color2IntS) m_Color2Int.Clone();
      }
    newObject.m_Speed = null;
    if (null != this.m_Speed)
      {
      newObject.m_Speed = (SpeedW) m_Speed.Clone();
      }
    newObject.m_Pattern = null;
    if (null != this.m_Pattern)
      {
      newObject.m_Pattern = (PatternW) m_Pattern.Clone();
      }
    newObject.m_Volume = null;
    if (null != this.m_Volume)
      {
      // Volume and AudioType are copied like every other child. They are the two fields that
      // ThresholdE does not have.
      newObject.m_Volume = (VolumeA) m_Volume.Clone();
      }
    newObject.m_AudioType = null;
    if (null != this.m_AudioType)
      {
      newObject.m_AudioType = (AudioTypeE) m_AudioType.Clone();
      }
    return newObject;
    }

	// URI property:- http://www.zaldefen.com/ProEditor_Config_v1.0
	protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }	} 

  
	/// <summary>
	/// The attributes here name ThresholdF's child types. The element names of the shared children
	/// match ThresholdE's, so for those children the CLR type in each attribute is what tells the
	/// two classes apart.
	/// </summary>
	[ElementInfoSeqClsMnd("IsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(IsEnabledC), false, 171)]
	public IsEnabledC IsEnabled
	  {
	  get
	    {
        return this.m_IsEnabled;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "IsEnabled");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "IsEnabled");
 
	    this.m_IsEnabled = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PercentC), false, 199)]
	public PercentC Percent
	  {
	  get
	    {
        return this.m_Percent;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Percent");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Percent");
 
	    this.m_Percent = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Type", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(TypeA), false, 227)]
	public TypeA Type
	  {
	  get
	    {
        return this.m_Type;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Type");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Type");
 
	    this.m_Type = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainOverrideD), false, 255)]
	public MainOverrideD MainOverride
	  {
	  get
	    {
        return this.m_MainOverride;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "MainOverride");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "MainOverride");
 
	    this.m_MainOverride = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("DisplayOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DisplayOverrideA), false, 283)]
	public DisplayOverrideA DisplayOverride
	  {
	  get
	    {
        return this.m_DisplayOverride;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "DisplayOverride");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "DisplayOverride");
 
	    this.m_DisplayOverride = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("DisplayOverrideString", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DisplayOverrideStringA), false, 311)]
	public DisplayOverrideStringA DisplayOverrideString
	  {
	  get
	    {
        return this.m_DisplayOverrideString;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "DisplayOverrideString");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "DisplayOverrideString");
 
	    this.m_DisplayOverrideString = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationT), false, 339)]
	public AnimationT Animation
	  {
	  get
	    {
        return this.m_Animation;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Animation");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Animation");
 
	    this.m_Animation = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1V), false, 367)]
	public Color1V Color1
	  {
	  get
	    {
        return this.m_Color1;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color1");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color1");
 
	    this.m_Color1 = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1IntS), false, 395)]
	public Color1IntS Color1Int
	  {
	  get
	    {
        return this.m_Color1Int;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color1Int");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color1Int");
 
	    this.m_Color1Int = value; 
	    }  
	  } 

	/// <summary>
	/// Color2 is declared before Speed in this class, matching the field, Init and Clone order
	/// above.
	/// </summary>
	[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2V), false, 423)]
	public Color2V Color2
	  {
	  get
	    {
        return this.m_Color2;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color2");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color2");
 
	    this.m_Color2 = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2IntS), false, 451)]
	public Color2IntS Color2Int
	  {
	  get
	    {
        return this.m_Color2Int;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Color2Int");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Color2Int");
 
	    this.m_Color2Int = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedW), false, 479)]
	public SpeedW Speed
	  {
	  get
	    {
        return this.m_Speed;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Speed");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Speed");
 
	    this.m_Speed = value; 
	    }  
	  } 

	[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternW), false, 507)]
	public PatternW Pattern
	  {
	  get
	    {
        return this.m_Pattern;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Pattern");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Pattern");
 
	    this.m_Pattern = value; 
	    }  
	  } 

	/// <summary>
	/// Unlike ThresholdE's IsOutput and Audible, Volume is mandatory: the setter routes null
	/// through Throw_IfPropertyIsNull instead of clearing the field.
	/// </summary>
	[ElementInfoSeqClsMnd("Volume", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(VolumeA), false, 535)]
	public VolumeA Volume
	  {
	  get
	    {
        return this.m_Volume;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "Volume");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "Volume");
 
	    this.m_Volume = value; 
	    }  
	  } 

	/// <summary>
	/// AudioType is mandatory like Volume. Its default comes from Init, and a replacement is named
	/// AudioType before it is stored.
	/// </summary>
	[ElementInfoSeqClsMnd("AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioTypeE), false, 563)]
	public AudioTypeE AudioType
	  {
	  get
	    {
        return this.m_AudioType;
	    } 
	  
	  set
	    {
	    Throw_IfPropertyIsNull(value, "AudioType");
	    // Only set the element name if its not NULL
	    if (null != value) SetElementName (value, "AudioType");
 
	    this.m_AudioType = value; 
	    }  
	  } 

  
  /// <summary>
  /// Return qualified namespace string
  /// </summary>
  /// <returns>string</returns>
  
  public override string Namespace{
		// Must stay equal to TargetNamespace and to the namespace in every attribute of
		// ThresholdF, as in ThresholdE.
		get
			{
			return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			} }
  
	/// <summary>
	/// return the current Class, used for binding
	/// </summary>
	/// <returns>XmlObjectBase</returns>
	
	public override XmlObjectBase GetBase() { return this; }
}

}
