/*
 * Maps one XML element of a configuration schema to an object tree of fourteen child objects, each
 * standing for one named sub-element and exposed as a property described by LiquidTechnologies
 * runtime attributes. Both constructors record the element name and call Init, which fills every
 * child slot with a new default object named after its element. The properties hand out and
 * replace those children by reference, giving each assigned object its element name. Clone builds
 * a new instance and then overwrites every child with a clone of the source's child, or with null
 * where the source holds none.
 */
using NewFactoryConfigLib;
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;

namespace tns
{
	/// <summary>
	/// The All group type corresponds to the schema's all group, in which the child elements may
	/// appear in any order; the namespace given here is repeated in every element attribute and in
	/// TargetNamespace and Namespace, so a change must be made in all of them together.
	/// </summary>
	[XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.All,
	  LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
	  "WLS15Config",
	  "http://www.zaldefen.com/ProEditor_Config_v1.0",
	  true,	// elementFormDefaultQualified
	  false,	// use Xml Schema maxOccurs attribute, not Regxp
	  false	// use Xml Schema minOccurs attribute, not regxp
	)
	]
	public class WLS15Config : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Each protected field backs the property of the same name and holds the child for that
		/// sub-element; Init makes every one non-null, but Clone leaves a field null when the
		/// source's field was null.
		/// </summary>
		protected ModeB m_Mode;

		protected DiscInputConfigA m_DiscInputConfig;

		protected DiscSegInputConfigA m_DiscSegInputConfig;

		protected DiscRunModeConfigA m_DiscRunModeConfig;

		protected GenSegConfigA m_GenSegConfig;

		protected SegmentConfigA m_SegmentConfig;

		protected LevelGenConfigA m_LevelGenConfig;

		protected LevelBaseConfigA m_LevelBaseConfig;

		protected LevelThreshA m_LevelThresh;

		protected TimerConfigA m_TimerConfig;

		protected PwmPfmConfigA m_PwmPfmConfig;

		protected PosModeConfigA m_PosModeConfig;

		protected PosBaseConfigA m_PosBaseConfig;

		protected PosThresholdsA m_PosThresholds;


		/// <summary>
		/// Use this constructor when the element appears under its own type name; the other
		/// constructor serves a parent that places the same structure under a different element
		/// name.
		/// </summary>
		public WLS15Config()
			:base()
		{
			_elementName = "WLS15Config";
			// Init runs in both constructors, so a newly built object never starts with a null
			// child.
			this.Init();
		}

		/// <summary>
		/// Unlike the default constructor this one does not list base(), but the parameterless base
		/// constructor still runs implicitly before this body.
		/// </summary>
		public WLS15Config(string elementName)
		{
			_elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Called from both constructors and therefore also from Clone, whose new instance gets
		/// default children that are then replaced. Each call sets
		/// Registration.iRegistrationIndicator back to 0, so constructing or cloning any instance
		/// repeats that reset.
		/// </summary>
		protected override void Init()
		{
			// Initialise the Registration.
			Registration.iRegistrationIndicator = 0;
			// Each child is built with the same element name that its property's attribute
			// declares, so a default tree already carries the names the setters would assign.
			m_Mode = new ModeB("Mode");
			m_DiscInputConfig = new DiscInputConfigA("DiscInputConfig");
			m_DiscSegInputConfig = new DiscSegInputConfigA("DiscSegInputConfig");
			m_DiscRunModeConfig = new DiscRunModeConfigA("DiscRunModeConfig");
			m_GenSegConfig = new GenSegConfigA("GenSegConfig");
			m_SegmentConfig = new SegmentConfigA("SegmentConfig");
			m_LevelGenConfig = new LevelGenConfigA("LevelGenConfig");
			m_LevelBaseConfig = new LevelBaseConfigA("LevelBaseConfig");
			m_LevelThresh = new LevelThreshA("LevelThresh");
			m_TimerConfig = new TimerConfigA("TimerConfig");
			m_PwmPfmConfig = new PwmPfmConfigA("PwmPfmConfig");
			m_PosModeConfig = new PosModeConfigA("PosModeConfig");
			m_PosBaseConfig = new PosBaseConfigA("PosBaseConfig");
			m_PosThresholds = new PosThresholdsA("PosThresholds");
		}

		// Clone
		public override object Clone()
		{
			// The copy keeps this object's element name rather than the default one, and its
			// constructor's Init has already filled it with default children that the steps below
			// overwrite.
			WLS15Config obj = new WLS15Config(_elementName);

			// Clearing the field first matters: without it, a source whose Mode is null would give
			// a copy holding Init's fresh default ModeB instead of null, so the copy would not
			// mirror the source.
			obj.m_Mode = null;
			if (m_Mode != null)
			{
				// The child is copied through its own Clone and cast back to its concrete type;
				// source and copy share no child reference as long as that child's Clone returns a
				// new object.
				obj.m_Mode = (ModeB)m_Mode.Clone();
			}
			obj.m_DiscInputConfig = null;
			if (m_DiscInputConfig != null)
			{
				obj.m_DiscInputConfig = (DiscInputConfigA)m_DiscInputConfig.Clone();
			}
			obj.m_DiscSegInputConfig = null;
			if (m_DiscSegInputConfig != null)
			{
				obj.m_DiscSegInputConfig = (DiscSegInputConfigA)m_DiscSegInputConfig.Clone();
			}
			obj.m_DiscRunModeConfig = null;
			if (m_DiscRunModeConfig != null)
			{
				obj.m_DiscRunModeConfig = (DiscRunModeConfigA)m_DiscRunModeConfig.Clone();
			}
			obj.m_GenSegConfig = null;
			if (m_GenSegConfig != null)
			{
				obj.m_GenSegConfig = (GenSegConfigA)m_GenSegConfig.Clone();
			}
			obj.m_SegmentConfig = null;
			if (m_SegmentConfig != null)
			{
				obj.m_SegmentConfig = (SegmentConfigA)m_SegmentConfig.Clone();
			}
			obj.m_LevelGenConfig = null;
			if (m_LevelGenConfig != null)
			{
				obj.m_LevelGenConfig = (LevelGenConfigA)m_LevelGenConfig.Clone();
			}
			obj.m_LevelBaseConfig = null;
			if (m_LevelBaseConfig != null)
			{
				obj.m_LevelBaseConfig = (LevelBaseConfigA)m_LevelBaseConfig.Clone();
			}
			obj.m_LevelThresh = null;
			if (m_LevelThresh != null)
			{
				obj.m_LevelThresh = (LevelThreshA)m_LevelThresh.Clone();
			}
			obj.m_TimerConfig = null;
			if (m_TimerConfig != null)
			{
				obj.m_TimerConfig = (TimerConfigA)m_TimerConfig.Clone();
			}
			obj.m_PwmPfmConfig = null;
			if (m_PwmPfmConfig != null)
			{
				obj.m_PwmPfmConfig = (PwmPfmConfigA)m_PwmPfmConfig.Clone();
			}
			obj.m_PosModeConfig = null;
			if (m_PosModeConfig != null)
			{
				obj.m_PosModeConfig = (PosModeConfigA)m_PosModeConfig.Clone();
			}
			obj.m_PosBaseConfig = null;
			if (m_PosBaseConfig != null)
			{
				obj.m_PosBaseConfig = (PosBaseConfigA)m_PosBaseConfig.Clone();
			}
			// Same pattern for the last child; a child field added to the class also needs a step
			// here, or its clones would silently keep Init's default instead of the source's
			// value.
			obj.m_PosThresholds = null;
			if (m_PosThresholds != null)
			{
				obj.m_PosThresholds = (PosThresholdsA)m_PosThresholds.Clone();
			}

			// Returned as object to satisfy the override, so callers cast the result back to
			// WLS15Config.
			return obj;;
		}

		#region "protected constants and statics"
		// TargetNamespace
		protected override string TargetNamespace
		{
			// Holds the same URI as the class and element attributes and the public Namespace
			// property.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
		#endregion

		#region "public properties"
		// Mode
		[ElementInfoAllClsMnd("Mode",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(ModeB),
					false,
					167
					)
		]
		public ModeB Mode
		{
			// Returns the stored reference, so changes made through it alter this configuration
			// directly.
			get { return m_Mode; }
			set 
			{
				// The value goes to the base class's null check before anything else; the guard
				// below only keeps SetElementName from ever receiving null.
				Throw_IfPropertyIsNull(value, "Mode");
				if (value != null)
				{
					// Sets the assigned object's element name to Mode whatever name it was built
					// with, for example an object made as new ModeB("Other") ends up named Mode
					// once assigned here.
					SetElementName(value, "Mode");
				}
				// Stores the object itself, not a copy; assigning one object to two parents shares
				// it, and whichever setter runs last decides its element name.
				m_Mode = value; 
			}
		}
		// DiscInputConfig
		[ElementInfoAllClsMnd("DiscInputConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(DiscInputConfigA),
					false,
					195
					)
		]
		public DiscInputConfigA DiscInputConfig
		{
			get { return m_DiscInputConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "DiscInputConfig");
				if (value != null)
				{
					SetElementName(value, "DiscInputConfig");
				}
				m_DiscInputConfig = value; 
			}
		}
		// DiscSegInputConfig
		[ElementInfoAllClsMnd("DiscSegInputConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(DiscSegInputConfigA),
					true,
					223
					)
		]
		public DiscSegInputConfigA DiscSegInputConfig
		{
			get { return m_DiscSegInputConfig; }
			set 
			{
				// Same contract as Mode: null check, element name set to DiscSegInputConfig, then
				// the reference is stored.
				Throw_IfPropertyIsNull(value, "DiscSegInputConfig");
				if (value != null)
				{
					SetElementName(value, "DiscSegInputConfig");
				}
				m_DiscSegInputConfig = value; 
			}
		}
		// DiscRunModeConfig
		[ElementInfoAllClsMnd("DiscRunModeConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(DiscRunModeConfigA),
					true,
					251
					)
		]
		public DiscRunModeConfigA DiscRunModeConfig
		{
			get { return m_DiscRunModeConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "DiscRunModeConfig");
				if (value != null)
				{
					SetElementName(value, "DiscRunModeConfig");
				}
				m_DiscRunModeConfig = value; 
			}
		}
		// GenSegConfig
		[ElementInfoAllClsMnd("GenSegConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(GenSegConfigA),
					false,
					279
					)
		]
		public GenSegConfigA GenSegConfig
		{
			get { return m_GenSegConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "GenSegConfig");
				if (value != null)
				{
					SetElementName(value, "GenSegConfig");
				}
				m_GenSegConfig = value; 
			}
		}
		// SegmentConfig
		[ElementInfoAllClsMnd("SegmentConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(SegmentConfigA),
					true,
					307
					)
		]
		public SegmentConfigA SegmentConfig
		{
			get { return m_SegmentConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "SegmentConfig");
				if (value != null)
				{
					// The element name comes from this property, not from the constructor argument
					// the caller used for the SegmentConfigA.
					SetElementName(value, "SegmentConfig");
				}
				m_SegmentConfig = value; 
			}
		}
		// LevelGenConfig
		[ElementInfoAllClsMnd("LevelGenConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(LevelGenConfigA),
					false,
					335
					)
		]
		public LevelGenConfigA LevelGenConfig
		{
			get { return m_LevelGenConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "LevelGenConfig");
				if (value != null)
				{
					SetElementName(value, "LevelGenConfig");
				}
				m_LevelGenConfig = value; 
			}
		}
		// LevelBaseConfig
		[ElementInfoAllClsMnd("LevelBaseConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(LevelBaseConfigA),
					false,
					363
					)
		]
		public LevelBaseConfigA LevelBaseConfig
		{
			get { return m_LevelBaseConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "LevelBaseConfig");
				if (value != null)
				{
					SetElementName(value, "LevelBaseConfig");
				}
				m_LevelBaseConfig = value; 
			}
		}
		// LevelThresh
		[ElementInfoAllClsMnd("LevelThresh",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(LevelThreshA),
					true,
					391
					)
		]
		public LevelThreshA LevelThresh
		{
			get { return m_LevelThresh; }
			set 
			{
				Throw_IfPropertyIsNull(value, "LevelThresh");
				if (value != null)
				{
					// Renaming happens before the field is replaced, so the old LevelThresh object
					// keeps its name and stays usable elsewhere.
					SetElementName(value, "LevelThresh");
				}
				m_LevelThresh = value; 
			}
		}
		// TimerConfig
		[ElementInfoAllClsMnd("TimerConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(TimerConfigA),
					false,
					419
					)
		]
		public TimerConfigA TimerConfig
		{
			get { return m_TimerConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "TimerConfig");
				if (value != null)
				{
					SetElementName(value, "TimerConfig");
				}
				m_TimerConfig = value; 
			}
		}
		// PwmPfmConfig
		[ElementInfoAllClsMnd("PwmPfmConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(PwmPfmConfigA),
					false,
					447
					)
		]
		public PwmPfmConfigA PwmPfmConfig
		{
			get { return m_PwmPfmConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "PwmPfmConfig");
				if (value != null)
				{
					SetElementName(value, "PwmPfmConfig");
				}
				m_PwmPfmConfig = value; 
			}
		}
		// PosModeConfig
		[ElementInfoAllClsMnd("PosModeConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(PosModeConfigA),
					false,
					475
					)
		]
		public PosModeConfigA PosModeConfig
		{
			get { return m_PosModeConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "PosModeConfig");
				if (value != null)
				{
					SetElementName(value, "PosModeConfig");
				}
				m_PosModeConfig = value; 
			}
		}
		// PosBaseConfig
		[ElementInfoAllClsMnd("PosBaseConfig",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(PosBaseConfigA),
					false,
					503
					)
		]
		public PosBaseConfigA PosBaseConfig
		{
			get { return m_PosBaseConfig; }
			set 
			{
				Throw_IfPropertyIsNull(value, "PosBaseConfig");
				if (value != null)
				{
					SetElementName(value, "PosBaseConfig");
				}
				m_PosBaseConfig = value; 
			}
		}
		// PosThresholds
		[ElementInfoAllClsMnd("PosThresholds",
					"http://www.zaldefen.com/ProEditor_Config_v1.0",
					LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NotNillable,
					typeof(PosThresholdsA),
					true,
					531
					)
		]
		public PosThresholdsA PosThresholds
		{
			get { return m_PosThresholds; }
			set 
			{
				// A null passed here reaches Throw_IfPropertyIsNull first, exactly as for the
				// other thirteen properties.
				Throw_IfPropertyIsNull(value, "PosThresholds");
				if (value != null)
				{
					SetElementName(value, "PosThresholds");
				}
				// Stored by reference like every other child; clone the value first if it must
				// stay independent.
				m_PosThresholds = value; 
			}
		}
		#endregion

		// Namespace
		public override String Namespace
		{
			get
			{
				// Public counterpart of TargetNamespace, returning the same URI.
				return ("http://www.zaldefen.com/ProEditor_Config_v1.0");
			}
		}

		// GetBase
		public override XmlObjectBase GetBase()
		{
			// Returns this instance, since the class itself derives from XmlObjectBase through
			// XmlCommonBase.
			return this;
		}
	}
}
