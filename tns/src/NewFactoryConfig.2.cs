/*
 * Defines XML-bound data classes for a configuration document: S100ProConfig is the root element
 * and holds ten required child elements, while SaveChangedValue, ScrollSettings and the
 * ScrollBounce family each hold a single unsigned-byte "value" attribute. Every class derives from
 * NewFactoryConfigLib.XmlCommonBase. Each one tells the serialization runtime its element name,
 * namespace and member types through attributes. Every constructor runs Init, which first writes 0
 * to the static Registration.iRegistrationIndicator and then builds default members, so each new
 * instance starts from defaults. Clone copies a whole instance, and the public properties are the
 * only other way state changes.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
	/// <summary>
	/// Uses the All group type, which in XML Schema terms lets the child elements appear in any
	/// order; the classes after this one use Sequence instead. The namespace given here is the same
	/// string that TargetNamespace and Namespace return, and the three must stay equal.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.Element, "S100ProConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class S100ProConfig : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Element References
		protected ModeN m_Mode;
		/// <summary>
		/// This field and the other nine fields around it each back one child element marked
		/// minOccurs 1 maxOccurs 1. Init creates all ten, so a new instance starts with every child
		/// present, and Clone copies a null field through as null.
		/// </summary>
		protected StateConfigE m_StateConfig;
		protected LevelGenConfigH m_LevelGenConfig;
		protected LevelBaseConfigG m_LevelBaseConfig;
		protected LevelThreshG m_LevelThresh;
		protected DisplayConfigB m_DisplayConfig;
		protected TimerConfigH m_TimerConfig;
		protected PwmPfmConfigL m_PwmPfmConfig;
		protected SequenceModeConfigB m_SequenceModeConfig;
		protected Misc m_Misc;

		// Constructor
		public S100ProConfig()
		{
			// The parameterless constructor uses the schema element name. The overload below lets
			// a caller choose another name, and Clone uses it to keep the copy's name.
			_elementName = "S100ProConfig";
			// Init is what creates the ten child objects; without it, every property would return
			// null until it was assigned.
			Init();
		}

		/// <summary>
		/// The name is stored exactly as given, with no check for null or empty, before Init runs.
		/// </summary>
		public S100ProConfig(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			// This writes to a static member of NewFactoryConfigLib.Registration, so every
			// construction of any class in this file resets it to 0, and the value is shared
			// rather than held per instance.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Property Element and Wrapper Element Members
			m_Mode = new ModeN("Mode");
			// Each default child gets the same element name its property setter passes to
			// SetElementName; for example, the StateConfig child is named "StateConfig". This
			// keeps default children and assigned children consistent.
			m_StateConfig = new StateConfigE("StateConfig");
			m_LevelGenConfig = new LevelGenConfigH("LevelGenConfig");
			m_LevelBaseConfig = new LevelBaseConfigG("LevelBaseConfig");
			m_LevelThresh = new LevelThreshG("LevelThresh");
			m_DisplayConfig = new DisplayConfigB("DisplayConfig");
			m_TimerConfig = new TimerConfigH("TimerConfig");
			m_PwmPfmConfig = new PwmPfmConfigL("PwmPfmConfig");
			m_SequenceModeConfig = new SequenceModeConfigB("SequenceModeConfig");
			m_Misc = new Misc("Misc");
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// The copy keeps the source's element name. Its constructor runs Init, which allocates
			// ten default children that the steps below then overwrite.
			S100ProConfig _newObject = new S100ProConfig(_elementName);


			// Clone Property Element and Wrapper Element Members
			_newObject.m_Mode = null;
			// Each field is set to null before the check, so a null field in the source stays null
			// in the copy instead of keeping the default child that Init made. A non-null child is
			// copied through its own Clone and cast back to its type, so the copy holds new child
			// objects, not references to the source's children.
			if(m_Mode != null)
			{
				_newObject.m_Mode = (ModeN)m_Mode.Clone();
			}
			_newObject.m_StateConfig = null;
			if(m_StateConfig != null)
			{
				_newObject.m_StateConfig = (StateConfigE)m_StateConfig.Clone();
			}
			_newObject.m_LevelGenConfig = null;
			if(m_LevelGenConfig != null)
			{
				_newObject.m_LevelGenConfig = (LevelGenConfigH)m_LevelGenConfig.Clone();
			}
			_newObject.m_LevelBaseConfig = null;
			if(m_LevelBaseConfig != null)
			{
				_newObject.m_LevelBaseConfig = (LevelBaseConfigG)m_LevelBaseConfig.Clone();
			}
			_newObject.m_LevelThresh = null;
			if(m_LevelThresh != null)
			{
				_newObject.m_LevelThresh = (LevelThreshG)m_LevelThresh.Clone();
			}
			_newObject.m_DisplayConfig = null;
			if(m_DisplayConfig != null)
			{
				_newObject.m_DisplayConfig = (DisplayConfigB)m_DisplayConfig.Clone();
			}
			_newObject.m_TimerConfig = null;
			if(m_TimerConfig != null)
			{
				_newObject.m_TimerConfig = (TimerConfigH)m_TimerConfig.Clone();
			}
			_newObject.m_PwmPfmConfig = null;
			if(m_PwmPfmConfig != null)
			{
				_newObject.m_PwmPfmConfig = (PwmPfmConfigL)m_PwmPfmConfig.Clone();
			}
			_newObject.m_SequenceModeConfig = null;
			if(m_SequenceModeConfig != null)
			{
				_newObject.m_SequenceModeConfig = (SequenceModeConfigB)m_SequenceModeConfig.Clone();
			}
			_newObject.m_Misc = null;
			if(m_Misc != null)
			{
				_newObject.m_Misc = (Misc)m_Misc.Clone();
			}
			// The copy has the same element name and the same set of present or null children as
			// the source.
			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				// Must match the namespace in this class's XmlObjectInfoAttribute; Namespace below
				// returns the same literal.
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Binds Mode to an element of the same name in the document namespace, typed ModeN. The
		/// boolean and numeric arguments differ from property to property and are passed through to
		/// the runtime unchanged.
		/// </summary>
		[ElementInfoAllClsMnd("Mode", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ModeN), false, 151)]
		public ModeN Mode
		{
			// Mode - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Mode;
			}

			set
			{
				// If Throw_IfPropertyIsNull throws, neither SetElementName nor the assignment
				// runs, so m_Mode keeps its previous child. The other nine setters follow the same
				// order.
				Throw_IfPropertyIsNull(value, "Mode");
				if(value != null) 
				{
					// Called with the property's own element name before the value is stored, so
					// the stored child carries the name that Init would have given it.
					SetElementName(value, "Mode");
				}
				m_Mode = value;
			}
		}

		/// <summary>
		/// StateConfig and LevelThresh are the only two properties whose attribute passes true as
		/// the fifth argument; the other eight pass false.
		/// </summary>
		[ElementInfoAllClsMnd("StateConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(StateConfigE), true, 179)]
		public StateConfigE StateConfig
		{
			// StateConfig - minOccurs 1 maxOccurs 1
			get 
			{
				return m_StateConfig;
			}

			set
			{
				// Same check-then-name-then-store order as the Mode setter.
				Throw_IfPropertyIsNull(value, "StateConfig");
				if(value != null) 
				{
					SetElementName(value, "StateConfig");
				}
				m_StateConfig = value;
			}
		}

		/// <summary>
		/// Typed LevelGenConfigH and named LevelGenConfig, following the same pattern as Mode.
		/// </summary>
		[ElementInfoAllClsMnd("LevelGenConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelGenConfigH), false, 207)]
		public LevelGenConfigH LevelGenConfig
		{
			// LevelGenConfig - minOccurs 1 maxOccurs 1
			get 
			{
				return m_LevelGenConfig;
			}

			set
			{
				// A rejected value leaves the current LevelGenConfig child in place.
				Throw_IfPropertyIsNull(value, "LevelGenConfig");
				if(value != null) 
				{
					SetElementName(value, "LevelGenConfig");
				}
				m_LevelGenConfig = value;
			}
		}

		/// <summary>
		/// Typed LevelBaseConfigG and named LevelBaseConfig.
		/// </summary>
		[ElementInfoAllClsMnd("LevelBaseConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelBaseConfigG), false, 235)]
		public LevelBaseConfigG LevelBaseConfig
		{
			// LevelBaseConfig - minOccurs 1 maxOccurs 1
			get 
			{
				return m_LevelBaseConfig;
			}

			set
			{
				Throw_IfPropertyIsNull(value, "LevelBaseConfig");
				if(value != null) 
				{
					SetElementName(value, "LevelBaseConfig");
				}
				m_LevelBaseConfig = value;
			}
		}

		/// <summary>
		/// Like StateConfig, this property passes true in the attribute's fifth argument.
		/// </summary>
		[ElementInfoAllClsMnd("LevelThresh", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(LevelThreshG), true, 263)]
		public LevelThreshG LevelThresh
		{
			// LevelThresh - minOccurs 1 maxOccurs 1
			get 
			{
				return m_LevelThresh;
			}

			set
			{
				Throw_IfPropertyIsNull(value, "LevelThresh");
				if(value != null) 
				{
					SetElementName(value, "LevelThresh");
				}
				m_LevelThresh = value;
			}
		}

		/// <summary>
		/// Typed DisplayConfigB and named DisplayConfig.
		/// </summary>
		[ElementInfoAllClsMnd("DisplayConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DisplayConfigB), false, 291)]
		public DisplayConfigB DisplayConfig
		{
			// DisplayConfig - minOccurs 1 maxOccurs 1
			get 
			{
				return m_DisplayConfig;
			}

			set
			{
				Throw_IfPropertyIsNull(value, "DisplayConfig");
				if(value != null) 
				{
					SetElementName(value, "DisplayConfig");
				}
				m_DisplayConfig = value;
			}
		}

		/// <summary>
		/// Typed TimerConfigH and named TimerConfig.
		/// </summary>
		[ElementInfoAllClsMnd("TimerConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(TimerConfigH), false, 319)]
		public TimerConfigH TimerConfig
		{
			// TimerConfig - minOccurs 1 maxOccurs 1
			get 
			{
				return m_TimerConfig;
			}

			set
			{
				Throw_IfPropertyIsNull(value, "TimerConfig");
				if(value != null) 
				{
					SetElementName(value, "TimerConfig");
				}
				m_TimerConfig = value;
			}
		}

		/// <summary>
		/// Typed PwmPfmConfigL and named PwmPfmConfig.
		/// </summary>
		[ElementInfoAllClsMnd("PwmPfmConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PwmPfmConfigL), false, 347)]
		public PwmPfmConfigL PwmPfmConfig
		{
			// PwmPfmConfig - minOccurs 1 maxOccurs 1
			get 
			{
				return m_PwmPfmConfig;
			}

			set
			{
				Throw_IfPropertyIsNull(value, "PwmPfmConfig");
				if(value != null) 
				{
					SetElementName(value, "PwmPfmConfig");
				}
				m_PwmPfmConfig = value;
			}
		}

		/// <summary>
		/// Typed SequenceModeConfigB and named SequenceModeConfig.
		/// </summary>
		[ElementInfoAllClsMnd("SequenceModeConfig", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SequenceModeConfigB), false, 375)]
		public SequenceModeConfigB SequenceModeConfig
		{
			// SequenceModeConfig - minOccurs 1 maxOccurs 1
			get 
			{
				return m_SequenceModeConfig;
			}

			set
			{
				Throw_IfPropertyIsNull(value, "SequenceModeConfig");
				if(value != null) 
				{
					SetElementName(value, "SequenceModeConfig");
				}
				m_SequenceModeConfig = value;
			}
		}

		/// <summary>
		/// The property and its type are both named Misc. In typeof(Misc) here, and in new
		/// Misc("Misc") in Init, the name resolves to the type, because both are type contexts.
		/// </summary>
		[ElementInfoAllClsMnd("Misc", @"http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Misc), false, 403)]
		public Misc Misc
		{
			// Misc - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Misc;
			}

			set
			{
				// Same order as the other setters: check, set the element name to "Misc", then
				// store.
				Throw_IfPropertyIsNull(value, "Misc");
				if(value != null) 
				{
					SetElementName(value, "Misc");
				}
				m_Misc = value;
			}
		}

		/// <summary>
		/// Public counterpart of the protected TargetNamespace, returning the identical string.
		/// </summary>
		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns the instance itself as its XmlObjectBase, with no wrapper or copy.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
namespace tns
{
	/// <summary>
	/// A Sequence-group element whose only content is the unsigned-byte attribute "value".
	/// ScrollBounce, ScrollBounceA to ScrollBounceE and ScrollSettings below have the same shape.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SaveChangedValue", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class SaveChangedValue : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public SaveChangedValue()
		{
			// Defaults to the schema element name, while the overload below accepts any name.
			_elementName = "SaveChangedValue";
			Init();
		}

		public SaveChangedValue(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			// Same static reset as in S100ProConfig.Init, repeated on every construction of this
			// class.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// The copy keeps the element name, and its constructor resets Value to 0 before the
			// line below overwrites it.
			SaveChangedValue _newObject = new SaveChangedValue(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			// Because byte is a value type, the copy holds its own value, and later changes to
			// either object do not affect the other.
			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Declares the attribute "value" with no namespace, unsigned-byte conversion and collapsed
		/// whitespace. The -1 and empty-string arguments are passed through as given.
		/// </summary>
		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				// Any byte from 0 to 255 is stored as given. Since 0 is both the Init default and
				// a valid value, a 0 here does not show whether the attribute was ever set.
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Same shape as SaveChangedValue, under the element name ScrollBounce.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScrollBounce", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ScrollBounce : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public ScrollBounce()
		{
			_elementName = "ScrollBounce";
			Init();
		}

		public ScrollBounce(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			// Resets the same static member as every other Init in this file.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// Copies the element name and the byte.
			ScrollBounce _newObject = new ScrollBounce(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// The same "value" attribute declaration as SaveChangedValue, so the value is read and
		/// written as an unsigned byte.
		/// </summary>
		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// ScrollBounceA to ScrollBounceE match ScrollBounce in everything except the type name. All
	/// six use the element name "ScrollBounce" in the same namespace and hold one byte attribute,
	/// so only the .NET type tells them apart.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScrollBounce", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ScrollBounceA : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public ScrollBounceA()
		{
			// The default element name is "ScrollBounce", not the type name.
			_elementName = "ScrollBounce";
			Init();
		}

		public ScrollBounceA(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// Clone builds a ScrollBounceA, so the copy has the same type as the source and not
			// the base ScrollBounce type.
			ScrollBounceA _newObject = new ScrollBounceA(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				// Stored as given, with no range check beyond what byte itself imposes.
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// The same element and attribute layout as ScrollBounceA, as a separate type.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScrollBounce", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ScrollBounceB : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public ScrollBounceB()
		{
			// Also defaults to "ScrollBounce".
			_elementName = "ScrollBounce";
			Init();
		}

		public ScrollBounceB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// Creates a ScrollBounceB and copies the byte into it.
			ScrollBounceB _newObject = new ScrollBounceB(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Another type with the ScrollBounce element name and a single byte attribute.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScrollBounce", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ScrollBounceC : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public ScrollBounceC()
		{
			_elementName = "ScrollBounce";
			Init();
		}

		public ScrollBounceC(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// The copy is a ScrollBounceC with the same name and value.
			ScrollBounceC _newObject = new ScrollBounceC(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Another type with the ScrollBounce element name and a single byte attribute.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScrollBounce", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ScrollBounceD : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public ScrollBounceD()
		{
			_elementName = "ScrollBounce";
			Init();
		}

		public ScrollBounceD(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// The copy is a ScrollBounceD with the same name and value.
			ScrollBounceD _newObject = new ScrollBounceD(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// The last of the ScrollBounce-named types, with the same layout as the others.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScrollBounce", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ScrollBounceE : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public ScrollBounceE()
		{
			_elementName = "ScrollBounce";
			Init();
		}

		public ScrollBounceE(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// The copy is a ScrollBounceE with the same name and value.
			ScrollBounceE _newObject = new ScrollBounceE(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// A single-byte element named ScrollSettings, built the same way as SaveChangedValue.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScrollSettings", @"http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ScrollSettings : NewFactoryConfigLib.XmlCommonBase
	{
		// Field Attributes
		protected byte m_Value;

		// Constructor
		public ScrollSettings()
		{
			_elementName = "ScrollSettings";
			Init();
		}

		public ScrollSettings(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		// Implementation
		protected override void Init()
		{
			// Resets the shared static member, then sets Value to 0.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Initialize Attributes to null/default values
			m_Value = 0;
		}

		// Public Overridden Methods
		public override object Clone()
		{
			// The element name and the byte are the only state, so this is a complete copy.
			ScrollSettings _newObject = new ScrollSettings(_elementName);


			// Clone Attributes
			_newObject.m_Value = m_Value;

			return _newObject;
		}

		// Public Properties
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// The same unsigned-byte "value" attribute declaration used by every single-value class in
		/// this file.
		/// </summary>
		[AttributeInfoPrimitive("value", @"", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, (string)null)]
		public byte Value
		{
			// Value - minOccurs 1 maxOccurs 1
			get 
			{
				return m_Value;
			}

			set
			{
				// Stored as given, with no range check beyond what byte itself imposes.
				m_Value = value;
			}
		}

		public override string Namespace 
		{
			get
			{
				return "http://www.vendor.example/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			// Returns the instance itself, as every class in this file does.
			return this;
		}
	}

}
