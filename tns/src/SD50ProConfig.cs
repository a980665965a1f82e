/*
 * Holds the root configuration object of an XML data binding and owns nine child configuration
 * objects, one for each element of the root. Init builds a fresh default child for every field,
 * and each child is named after the property that exposes it. Clone copies the object by building
 * a new instance and replacing each child with that child's own Clone result. The property setters
 * pass each incoming child to a null check, rename it and store it. Every constructor call,
 * including the one inside Clone, writes zero to the shared static
 * NewFactoryConfigLib.Registration.iRegistrationIndicator.
 */
namespace tns
{

	/// <summary>
	/// Binds the class to the SD50ProConfig element in the config namespace. The All group type
	/// corresponds to an XSD xs:all group, in which the child elements may appear in any order.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.All, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"SD50ProConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SD50ProConfig : NewFactoryConfigLib.XmlCommonBase
	{

		/// <summary>
		/// After construction Init has set each of these nine child fields. A field can still be
		/// null later if it was null on the object that Clone copied.
		/// </summary>
		protected ModeJ m_Mode;
		protected StateConfigB m_StateConfig;
		protected LevelGenConfigF m_LevelGenConfig;
		protected LevelBaseConfigE m_LevelBaseConfig;
		protected LevelThreshE m_LevelThresh;
		protected DisplayConfig m_DisplayConfig;
		protected TimerConfigF m_TimerConfig;
		protected PwmPfmConfigH m_PwmPfmConfig;
		protected SequenceModeConfig m_SequenceModeConfig;


		/// <summary>Creates a new instance of the SD50ProConfig class </summary>
		public SD50ProConfig() : base()
		{
			// The parameterless constructor uses the type's own element name. The overload below
			// lets the caller choose the name, and Clone uses it so that the copy keeps the
			// source's name.
			_elementName = "SD50ProConfig";
			// _elementName is set before Init runs, so the name is already in place while the
			// defaults are built.
			Init();
		}

		/// <summary>Creates a new instance of the SD50ProConfig class </summary>
		/// <param name="elementName">Name used for the root xml element</param>
		public SD50ProConfig(string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// This writes to a static field shared by the whole process, not per instance. Every
			// construction of this type, and of the other types here whose Init does the same,
			// resets it to 0.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
			// Each default child gets the same element name that the matching property setter
			// later applies. A child built here and a child assigned through the property
			// therefore carry the same name.
			m_Mode = new ModeJ("Mode");
			m_StateConfig = new StateConfigB("StateConfig");
			m_LevelGenConfig = new LevelGenConfigF("LevelGenConfig");
			m_LevelBaseConfig = new LevelBaseConfigE("LevelBaseConfig");
			m_LevelThresh = new LevelThreshE("LevelThresh");
			m_DisplayConfig = new DisplayConfig("DisplayConfig");
			m_TimerConfig = new TimerConfigF("TimerConfig");
			m_PwmPfmConfig = new PwmPfmConfigH("PwmPfmConfig");
			m_SequenceModeConfig = new SequenceModeConfig("SequenceModeConfig");
		}

		public override object Clone()
		{
			// Constructing the copy runs Init, so all nine default children are built and then
			// overwritten below. That work is discarded on every clone.
			SD50ProConfig ret = new SD50ProConfig(this._elementName);

			// Setting null first means a null child on the source stays null on the copy, rather
			// than keeping the default that Init just made. For example, a source whose m_Mode is
			// null yields a clone whose m_Mode is null, while the other eight fields are cloned.
			ret.m_Mode = null;
			if(this.m_Mode != null)
				ret.m_Mode = (ModeJ)this.m_Mode.Clone();

			ret.m_StateConfig = null;
			if(this.m_StateConfig != null)
				ret.m_StateConfig = (StateConfigB)this.m_StateConfig.Clone();

			ret.m_LevelGenConfig = null;
			if(this.m_LevelGenConfig != null)
				ret.m_LevelGenConfig = (LevelGenConfigF)this.m_LevelGenConfig.Clone();

			ret.m_LevelBaseConfig = null;
			if(this.m_LevelBaseConfig != null)
				ret.m_LevelBaseConfig = (LevelBaseConfigE)this.m_LevelBaseConfig.Clone();

			ret.m_LevelThresh = null;
			if(this.m_LevelThresh != null)
				ret.m_LevelThresh = (LevelThreshE)this.m_LevelThresh.Clone();

			ret.m_DisplayConfig = null;
			if(this.m_DisplayConfig != null)
				ret.m_DisplayConfig = (DisplayConfig)this.m_DisplayConfig.Clone();

			ret.m_TimerConfig = null;
			if(this.m_TimerConfig != null)
				ret.m_TimerConfig = (TimerConfigF)this.m_TimerConfig.Clone();

			ret.m_PwmPfmConfig = null;
			if(this.m_PwmPfmConfig != null)
				ret.m_PwmPfmConfig = (PwmPfmConfigH)this.m_PwmPfmConfig.Clone();

			ret.m_SequenceModeConfig = null;
			if(this.m_SequenceModeConfig != null)
				ret.m_SequenceModeConfig = (SequenceModeConfig)this.m_SequenceModeConfig.Clone();
			// Each child comes from its own Clone call rather than a shared reference. Whether the
			// copy is deep past that point depends on each child's Clone.
			return ret;
		}

		/// <summary>
		/// This returns the same string as Namespace and as the attribute arguments. A change to
		/// the namespace has to be made in all of these places together.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Mode property
		///<NL>Value Type:  ModeJ</NL>
		///<NL>C# Type:  ModeJ</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(ModeJ), false, 147)]
		public ModeJ Mode
		{
			set
			{
				// The null check runs before the rename. The `value != null` guard below only
				// matters if Throw_IfPropertyIsNull returns normally for null.
				Throw_IfPropertyIsNull(value, "Mode");
				if(value != null)
				{
					// Gives the assigned object the element name "Mode", matching the name Init
					// used. An object built under another element name is renamed when it is
					// assigned here.
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "Mode");
				}

				// The object is stored by reference, not copied. Later changes made through the
				// caller's reference also show up in this configuration, and in its serialized
				// output.
				m_Mode = value;
			}
			get
			{
				return m_Mode;
			}
		}

		/// <summary>
		/// StateConfig property
		///<NL>Value Type:  StateConfigB</NL>
		///<NL>C# Type:  StateConfigB</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(StateConfigB), true, 175)]
		public StateConfigB StateConfig
		{
			set
			{
				// Follows the same order as Mode: the null check, then the rename to this
				// property's element name, then storing the reference. The other seven setters in
				// this class repeat this order.
				Throw_IfPropertyIsNull(value, "StateConfig");
				if(value != null)
				{
					// The rename happens only on assignment. If the stored child's element name is
					// changed later through its own reference, this property does not correct it.
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "StateConfig");
				}

				m_StateConfig = value;
			}
			get
			{
				return m_StateConfig;
			}
		}

		/// <summary>
		/// LevelGenConfig property
		///<NL>Value Type:  LevelGenConfigF</NL>
		///<NL>C# Type:  LevelGenConfigF</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(LevelGenConfigF), false, 203)]
		public LevelGenConfigF LevelGenConfig
		{
			set
			{
				Throw_IfPropertyIsNull(value, "LevelGenConfig");
				if(value != null)
				{
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "LevelGenConfig");
				}

				m_LevelGenConfig = value;
			}
			get
			{
				return m_LevelGenConfig;
			}
		}

		/// <summary>
		/// LevelBaseConfig property
		///<NL>Value Type:  LevelBaseConfigE</NL>
		///<NL>C# Type:  LevelBaseConfigE</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelBaseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(LevelBaseConfigE), false, 231)]
		public LevelBaseConfigE LevelBaseConfig
		{
			set
			{
				Throw_IfPropertyIsNull(value, "LevelBaseConfig");
				if(value != null)
				{
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "LevelBaseConfig");
				}

				m_LevelBaseConfig = value;
			}
			get
			{
				return m_LevelBaseConfig;
			}
		}

		/// <summary>
		/// LevelThresh property
		///<NL>Value Type:  LevelThreshE</NL>
		///<NL>C# Type:  LevelThreshE</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("LevelThresh", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(LevelThreshE), true, 259)]
		public LevelThreshE LevelThresh
		{
			set
			{
				Throw_IfPropertyIsNull(value, "LevelThresh");
				if(value != null)
				{
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "LevelThresh");
				}

				m_LevelThresh = value;
			}
			get
			{
				return m_LevelThresh;
			}
		}

		/// <summary>
		/// DisplayConfig property
		///<NL>Value Type:  DisplayConfig</NL>
		///<NL>C# Type:  DisplayConfig</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("DisplayConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DisplayConfig), false, 287)]
		public DisplayConfig DisplayConfig
		{
			set
			{
				Throw_IfPropertyIsNull(value, "DisplayConfig");
				if(value != null)
				{
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "DisplayConfig");
				}

				m_DisplayConfig = value;
			}
			get
			{
				return m_DisplayConfig;
			}
		}

		/// <summary>
		/// TimerConfig property
		///<NL>Value Type:  TimerConfigF</NL>
		///<NL>C# Type:  TimerConfigF</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("TimerConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(TimerConfigF), false, 315)]
		public TimerConfigF TimerConfig
		{
			set
			{
				Throw_IfPropertyIsNull(value, "TimerConfig");
				if(value != null)
				{
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "TimerConfig");
				}

				m_TimerConfig = value;
			}
			get
			{
				return m_TimerConfig;
			}
		}

		/// <summary>
		/// PwmPfmConfig property
		///<NL>Value Type:  PwmPfmConfigH</NL>
		///<NL>C# Type:  PwmPfmConfigH</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("PwmPfmConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(PwmPfmConfigH), false, 343)]
		public PwmPfmConfigH PwmPfmConfig
		{
			set
			{
				Throw_IfPropertyIsNull(value, "PwmPfmConfig");
				if(value != null)
				{
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "PwmPfmConfig");
				}

				m_PwmPfmConfig = value;
			}
			get
			{
				return m_PwmPfmConfig;
			}
		}

		/// <summary>
		/// SequenceModeConfig property
		///<NL>Value Type:  SequenceModeConfig</NL>
		///<NL>C# Type:  SequenceModeConfig</NL>
		///<NL>XmlSchema Minimum Occurs: 1</NL>
		///</summary>
		[LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("SequenceModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(SequenceModeConfig), false, 371)]
		public SequenceModeConfig SequenceModeConfig
		{
			set
			{
				Throw_IfPropertyIsNull(value, "SequenceModeConfig");
				if(value != null)
				{
					SetElementName((LiquidTechnologies.Runtime.XmlObjectBase)value, "SequenceModeConfig");
				}

				m_SequenceModeConfig = value;
			}
			get
			{
				return m_SequenceModeConfig;
			}
		}

		/// <summary>
		/// Namespace is public, while TargetNamespace is protected. Both return the same fixed
		/// string.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns the instance itself, so callers that work through XmlObjectBase operate on this
		/// same object.
		/// </summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
