/*
 * Declares XML data-binding classes for the Liquid Technologies runtime. Each class derives from
 * XmlCommonBase and is tagged with an XmlObjectInfoAttribute that names an element in a single
 * config namespace. Each class carries either one byte attribute called value or one collection of
 * child elements. Every class follows the same cycle: a constructor stores _elementName and then
 * calls Init, which zeroes Registration.iRegistrationIndicator and resets the fields to defaults.
 * Clone builds a new instance through the element-name constructor and copies the data across,
 * cloning collection items one by one. Several distinct types share an element name
 * (AnimationX/Y/Z, AnimType/A/B, Audible/A–H, and AnimConfig's child State versus StateA), so
 * their XML looks alike and only the CLR type differs.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
	#region Animation Class
	/// <summary>
	/// Holds the Animation information
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Animation", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimationX:  XmlCommonBase
	{	// Attribute Data
	
		// Backing store for the value attribute. As a Byte it holds 0 to 255, and Init sets it to
		// 0 each time an object is constructed.
		protected Byte m_Value;

		// Constructors
		public AnimationX()
		{
			// The default constructor binds this type to the Animation element. AnimationY and
			// AnimationZ bind to the same name, so the serialized form cannot tell these three
			// types apart.
			_elementName = @"Animation";
			Init();
		}
	
		// Clone uses this overload to keep the source object's element name. Callers can also use
		// it to emit the object under a name other than Animation.
		public AnimationX(string elementName)
		{
			// The name is stored before Init runs. Init never touches _elementName, so the chosen
			// name survives initialisation.
			_elementName = elementName;
			Init();
		}
	
		// Runs from both constructors. A fresh object therefore starts with Value 0 until the
		// caller or the runtime assigns it.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		// Calling the constructor runs Init, so the copy starts at defaults and then receives this
		// object's byte. A byte is a value type, so later edits to either object do not reach the
		// other.
		public override System.Object Clone()
		{
			AnimationX newObj = new AnimationX(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		// This property, Namespace and the class attribute each hard-code the same namespace
		// string. A change to one must be repeated in the other two.
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Plain field access with no range check. The Byte type limits the values to 0–255,
			// and the attribute above maps the property to the XML attribute value with whitespace
			// collapsed.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		// The public counterpart of TargetNamespace, and it returns the identical string.
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        // Returns this same instance typed as XmlObjectBase. It is not a copy, so changes made
        // through the result affect this object.
        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// A field-for-field duplicate of AnimationX, including the element name Animation. Which of
    /// the three types ends up in a document depends only on which one the calling code
    /// instantiates.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Animation", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimationY:  XmlCommonBase
	{	// Attribute Data
	
		// Holds the value attribute. Init resets it to 0.
		protected Byte m_Value;

		// Constructors
		public AnimationY()
		{
			// Shares the Animation element name with AnimationX and AnimationZ.
			_elementName = @"Animation";
			Init();
		}
	
		public AnimationY(string elementName)
		{
			// Stored before Init, which leaves it unchanged.
			_elementName = elementName;
			Init();
		}
	
		// Both constructors call this, so a new AnimationY always starts with Value 0.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// The constructor runs Init first, then the byte is copied over. The new object gets
			// the element name and Value; everything else it has comes from its constructor.
			AnimationY newObj = new AnimationY(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		// Keep this string in step with Namespace and the class attribute.
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Accepts any byte with no validation. For example, assigning 255 stores 255, and the
			// default after construction is 0.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        // Returns this very object, not a clone.
        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// The third type bound to the Animation element. Its members behave exactly like those of
    /// AnimationX and AnimationY.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Animation", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimationZ:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage for the value attribute, reset to 0 by Init.
		protected Byte m_Value;

		// Constructors
		public AnimationZ()
		{
			// Same element name as the other two Animation types.
			_elementName = @"Animation";
			Init();
		}
	
		public AnimationZ(string elementName)
		{
			// Kept as given. Init does not overwrite it.
			_elementName = elementName;
			Init();
		}
	
		// Both constructors call this, so Value starts at 0.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Copies the element name through the constructor and the byte by assignment. The
			// result is independent of this object.
			AnimationZ newObj = new AnimationZ(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Duplicates the namespace declared on the class and in Namespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Reads and writes the field directly. Range is enforced only by the Byte type.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        // Typed view of the same instance.
        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    #endregion
    #region AnimConfig Class
    /// <summary>
    /// Holds the AnimConfig information
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "AnimConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimConfig:  XmlCommonBase
	{
	
		// Collection and attsets
		protected XmlObjectCollection<State> m_StateCol;

		// Constructors
		public AnimConfig()
		{
			// Binds to the AnimConfig element. Its only content is the State collection that Init
			// creates.
			_elementName = @"AnimConfig";
			Init();
		}
	
		public AnimConfig(string elementName)
		{
			// Clone relies on this overload so a copy keeps a non-default element name.
			_elementName = elementName;
			Init();
		}
	
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Each construction creates a new, empty State collection, so StateCol is never null
			// on a constructed object. StateCol exposes this collection without a setter, so
			// callers add and remove items on it directly. The element name and namespace passed
			// here repeat those in the ElementInfoSeqClsColAttribute on StateCol.
			m_StateCol = new XmlObjectCollection<State>(@"State", @"http://www.zaldefen.com/ProEditor_Config_v1.0", 1, -1, false);
		}
	
		public override System.Object Clone()
		{
			// The constructor's Init gives the copy its own empty collection, so nothing is shared
			// with the original.
			AnimConfig newObj = new AnimConfig(_elementName);
			// Each State is cloned and cast back to State, because Clone returns System.Object,
			// and then added in enumeration order. Three items in the source give three new items
			// in the copy. An empty source gives an empty copy.
			foreach (State XmlObjCol in this.m_StateCol)
				newObj.m_StateCol.Add((State)XmlObjCol.Clone());
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// The same namespace string as in the attribute and in Namespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Collections Properties
		// Collection Property for State
		[ElementInfoSeqClsColAttribute(@"State", 
			@"http://www.zaldefen.com/ProEditor_Config_v1.0", 
			XmlObjectBase.XmlElementType.NaiveNormal, 
			113)]
		public XmlObjectCollection<State> StateCol
		{	get { return m_StateCol;}}
		#endregion
		public override string Namespace
		{
			// Matches TargetNamespace. Both must agree with the class attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Returns this instance typed as the runtime base.
            return (XmlObjectBase)this;
        }
    }

    #endregion
    #region AnimConfigMinMaxStrDec Class
    /// <summary>
    /// Holds the AnimConfigMinMaxStrDec information
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "AnimConfigMinMaxStrDec", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimConfigMinMaxStrDec:  XmlCommonBase
	{
	
		// Collection and attsets
		protected XmlObjectCollection<StateA> m_StateCol;

		// Constructors
		public AnimConfigMinMaxStrDec()
		{
			// Same shape as AnimConfig, but the collection holds StateA. The child element is
			// still named State, so the two documents differ only in which item type the code
			// builds.
			_elementName = @"AnimConfigMinMaxStrDec";
			Init();
		}
	
		public AnimConfigMinMaxStrDec(string elementName)
		{
			// Used by Clone to carry the element name over.
			_elementName = elementName;
			Init();
		}
	
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Creates an empty StateA collection under the element name State. StateCol therefore
			// never starts out null.
			m_StateCol = new XmlObjectCollection<StateA>(@"State", @"http://www.zaldefen.com/ProEditor_Config_v1.0", 1, -1, false);
		}
	
		public override System.Object Clone()
		{
			// The copy gets a fresh empty collection from Init before any items are added.
			AnimConfigMinMaxStrDec newObj = new AnimConfigMinMaxStrDec(_elementName);
			// Deep-copies each StateA, with the cast needed because Clone returns System.Object,
			// and appends the copies in source order. An empty source produces an empty copy.
			foreach (StateA XmlObjCol in this.m_StateCol)
				newObj.m_StateCol.Add((StateA)XmlObjCol.Clone());
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Must stay equal to Namespace and to the class attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Collections Properties
		// Collection Property for State
		[ElementInfoSeqClsColAttribute(@"State", 
			@"http://www.zaldefen.com/ProEditor_Config_v1.0", 
			XmlObjectBase.XmlElementType.NaiveNormal, 
			113)]
		public XmlObjectCollection<StateA> StateCol
		{	get { return m_StateCol;}}
		#endregion
		public override string Namespace
		{
			// Same string as TargetNamespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Returns this instance, not a copy.
            return (XmlObjectBase)this;
        }
    }

    #endregion
    #region AnimType Class
    /// <summary>
    /// Holds the AnimType information
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "AnimType", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimType:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage for the value attribute of AnimType.
		protected Byte m_Value;

		// Constructors
		public AnimType()
		{
			// Binds to AnimType. AnimTypeA and AnimTypeB use the same element name.
			_elementName = @"AnimType";
			Init();
		}
	
		public AnimType(string elementName)
		{
			// Stored before Init, which leaves it alone.
			_elementName = elementName;
			Init();
		}
	
		// Called by every constructor, so Value starts at 0.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Copies the element name through the constructor and the byte by assignment. The two
			// objects are independent afterwards.
			AnimType newObj = new AnimType(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Repeats the namespace from the attribute and from Namespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// No validation beyond the Byte range of 0–255.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Same object, typed as XmlObjectBase.
            return (XmlObjectBase)this;
        }
    }

    #endregion
    #region AnimTypeA Class
    /// <summary>
    /// Holds the AnimTypeA information
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "AnimType", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimTypeA:  XmlCommonBase
	{	// Attribute Data
	
		// Holds the value attribute. This type serializes as AnimType, exactly like AnimType and
		// AnimTypeB.
		protected Byte m_Value;

		// Constructors
		public AnimTypeA()
		{
			// Shares the AnimType element name, so the XML alone does not show which class
			// produced it.
			_elementName = @"AnimType";
			Init();
		}
	
		public AnimTypeA(string elementName)
		{
			// Kept through Init unchanged.
			_elementName = elementName;
			Init();
		}
	
		// Resets Value to 0 on every construction.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// The new object starts at defaults from Init, then receives this byte.
			AnimTypeA newObj = new AnimTypeA(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Keep in step with Namespace and the attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Direct field access. The default is 0 and the ceiling is 255.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        // Returns this instance itself.
        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    #endregion
    #region AnimTypeB Class
    /// <summary>
    /// Holds the AnimTypeB information
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "AnimType", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AnimTypeB:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage for the value attribute. This is the third class bound to AnimType.
		protected Byte m_Value;

		// Constructors
		public AnimTypeB()
		{
			// Same element name as AnimType and AnimTypeA.
			_elementName = @"AnimType";
			Init();
		}
	
		public AnimTypeB(string elementName)
		{
			// Lets a caller or Clone choose the element name. Init does not change it.
			_elementName = elementName;
			Init();
		}
	
		// Value starts at 0 after either constructor.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Copies name and byte only, so the result shares nothing mutable with this object.
			AnimTypeB newObj = new AnimTypeB(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Same namespace string as the class attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Any byte value is accepted as is.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        // Not a copy. Edits through the result change this object.
        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    #endregion
    #region AudAnimConfig Class
    /// <summary>
    /// Holds the AudAnimConfig information
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "AudAnimConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudAnimConfig:  XmlCommonBase
	{
	
		// Collection and attsets
		protected XmlObjectCollection<AudState> m_AudStateCol;

		// Constructors
		public AudAnimConfig()
		{
			// Binds to AudAnimConfig. Its content is one collection of AudState children.
			_elementName = @"AudAnimConfig";
			Init();
		}
	
		public AudAnimConfig(string elementName)
		{
			// Overload used by Clone to keep the element name.
			_elementName = elementName;
			Init();
		}
	
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Creates an empty AudState collection under the element name AudState, so AudStateCol
			// is never null after construction. The name and namespace repeat those on the
			// AudStateCol attribute.
			m_AudStateCol = new XmlObjectCollection<AudState>(@"AudState", @"http://www.zaldefen.com/ProEditor_Config_v1.0", 1, -1, false);
		}
	
		public override System.Object Clone()
		{
			// The new object's Init supplies its own empty collection, so the copy does not share
			// the list.
			AudAnimConfig newObj = new AudAnimConfig(_elementName);
			// Clones each AudState, casting the System.Object result back, and appends the copies
			// in source order. An empty collection yields an empty copy.
			foreach (AudState XmlObjCol in this.m_AudStateCol)
				newObj.m_AudStateCol.Add((AudState)XmlObjCol.Clone());
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Must agree with Namespace and the class attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Collections Properties
		// Collection Property for AudState
		[ElementInfoSeqClsColAttribute(@"AudState", 
			@"http://www.zaldefen.com/ProEditor_Config_v1.0", 
			XmlObjectBase.XmlElementType.NaiveNormal, 
			113)]
		public XmlObjectCollection<AudState> AudStateCol
		{	get { return m_AudStateCol;}}
		#endregion
		public override string Namespace
		{
			// Same string as TargetNamespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Returns this instance typed as the base.
            return (XmlObjectBase)this;
        }
    }

    #endregion
    #region Audible Class
    /// <summary>
    /// Holds the Audible information
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class Audible:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage for the value attribute of Audible.
		protected Byte m_Value;

		// Constructors
		public Audible()
		{
			// Binds to Audible. AudibleA through AudibleH all use this same element name.
			_elementName = @"Audible";
			Init();
		}
	
		public Audible(string elementName)
		{
			// Stored before Init and left unchanged by it.
			_elementName = elementName;
			Init();
		}
	
		// Both constructors call this, so Value is 0 until assigned.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Builds a default instance, then copies the byte, which is a value type, so the
			// copies stay independent.
			Audible newObj = new Audible(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Repeats the namespace from the attribute and from Namespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// No check beyond the Byte range. For example, 0 is both the default and the smallest
			// value.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Returns this object, not a clone.
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// The first of eight more classes bound to the Audible element. Each has the same members as
    /// Audible and differs only by CLR type.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleA:  XmlCommonBase
	{	// Attribute Data
	
		// Holds the value attribute, reset to 0 by Init.
		protected Byte m_Value;

		// Constructors
		public AudibleA()
		{
			// Serializes as Audible.
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleA(string elementName)
		{
			// Kept as given through Init.
			_elementName = elementName;
			Init();
		}
	
		// Value starts at 0 after construction.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Copies the element name and byte into a fresh AudibleA.
			AudibleA newObj = new AudibleA(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			// Must match Namespace and the class attribute.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Direct access over the full 0–255 range.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Same instance, typed as XmlObjectBase.
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// Another Audible-element class, identical in behaviour to AudibleA.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleB:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage for the value attribute.
		protected Byte m_Value;

		// Constructors
		public AudibleB()
		{
			// Element name Audible, shared with the other Audible types.
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleB(string elementName)
		{
			_elementName = elementName;
			Init();
		}
	
		// Resets Value to 0 for either constructor.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// The constructor's Init gives defaults, and then the byte is copied.
			AudibleB newObj = new AudibleB(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// No validation beyond the Byte type.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Returns this instance.
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// Another class serialized as Audible. The XML cannot distinguish it from the other Audible
    /// types.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleC:  XmlCommonBase
	{	// Attribute Data
	
		// Holds the value attribute. Its default is 0.
		protected Byte m_Value;

		// Constructors
		public AudibleC()
		{
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleC(string elementName)
		{
			// Element name chosen by the caller and untouched by Init.
			_elementName = elementName;
			Init();
		}
	
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Independent copy carrying the element name and byte.
			AudibleC newObj = new AudibleC(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Assigning any byte stores it unchanged.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            // Not a copy.
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// Same pattern again: one byte attribute named value under the element Audible.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleD:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage, reset by Init.
		protected Byte m_Value;

		// Constructors
		public AudibleD()
		{
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleD(string elementName)
		{
			_elementName = elementName;
			Init();
		}
	
		// Every construction leaves Value at 0.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Copies name and byte, with no shared state.
			AudibleD newObj = new AudibleD(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Full 0–255 range and no checks.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// Another Audible-element class with identical behaviour.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleE:  XmlCommonBase
	{	// Attribute Data
	
		// Holds the value attribute.
		protected Byte m_Value;

		// Constructors
		public AudibleE()
		{
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleE(string elementName)
		{
			_elementName = elementName;
			Init();
		}
	
		// Value is 0 after either constructor.
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Fresh object at defaults, then the byte is copied in.
			AudibleE newObj = new AudibleE(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// Serialized as Audible, like the classes before it.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleF:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage for value. Its default is 0.
		protected Byte m_Value;

		// Constructors
		public AudibleF()
		{
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleF(string elementName)
		{
			_elementName = elementName;
			Init();
		}
	
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Copies the element name via the constructor and the byte by assignment.
			AudibleF newObj = new AudibleF(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Plain accessor with no validation.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// Another Audible-element type whose members match AudibleF.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleG:  XmlCommonBase
	{	// Attribute Data
	
		// Holds the value attribute, reset by Init.
		protected Byte m_Value;

		// Constructors
		public AudibleG()
		{
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleG(string elementName)
		{
			_elementName = elementName;
			Init();
		}
	
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Independent copy with the same element name and byte.
			AudibleG newObj = new AudibleG(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Any byte from 0 to 255 is stored as given.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    /// <summary>
    /// The last class bound to the Audible element. The XML alone does not show which of these
    /// types produced it.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.NaiveNormal, "Audible", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false, 
		new string[] {})]
	public  class AudibleH:  XmlCommonBase
	{	// Attribute Data
	
		// Byte storage for the value attribute.
		protected Byte m_Value;

		// Constructors
		public AudibleH()
		{
			// Element name Audible, shared with the other Audible types.
			_elementName = @"Audible";
			Init();
		}
	
		public AudibleH(string elementName)
		{
			_elementName = elementName;
			Init();
		}
	
		protected override void Init()
		{
			// Zeroed on every Init, as in every other class here.
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
	
		public override System.Object Clone()
		{
			// Builds a default AudibleH and copies the byte across.
			AudibleH newObj = new AudibleH(_elementName);
			newObj.m_Value = m_Value;
			return newObj;
		}
	
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		#region Attribute Properties
		// Value
		[AttributeInfoPrimitiveAttribute(@"value",  "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse
		, "", -1, -1, "", "", "", 
		"", -1, -1, -1, null)]
		public Byte Value
		{
			// Direct field access with no range check beyond Byte.
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
		#endregion
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        // Returns this same instance typed as XmlObjectBase.
        public override XmlObjectBase GetBase()
        {
            return (XmlObjectBase)this;
        }
    }

    #endregion
}
