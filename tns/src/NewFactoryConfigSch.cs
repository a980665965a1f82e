using System;
using System.IO;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;
#pragma warning disable 1591
namespace tns
{
	/// <summary>
	///<para> Defined as <i>ThresholdH</i></para>
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,
							XmlObjectBase.XmlElementType.Element, 
							"Threshold", 
							"http://www.sensorconfig.example/ProEditor_Config_v1.0",
							true, false, false)]
	public class ThresholdH : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Each field holds one mandatory child element. Init fills every field, so a fresh object
		/// never has null children, but Clone copies nulls through when the source field is null.
		/// </summary>
		protected IsEnabledE m_IsEnabled;
		protected PercentF m_Percent;
		protected TypeC m_Type;
		protected MainOverrideF m_MainOverride;
		protected AnimationX m_Animation;
		protected Color1Z m_Color1;
		protected Color2Z m_Color2;
		protected Color1IntU m_Color1Int;
		protected Color2IntU m_Color2Int;
		protected Speed_ m_Speed;
		protected Pattern_ m_Pattern;
		protected ReservedI m_Reserved;
		protected VolumeB m_Volume;
		protected AudioTypeH m_AudioType;

		/// <summary>
		///<para>Default Constructor</para>
		/// </summary>
		public ThresholdH()
		{
			// Set the name of the element
			this._elementName = "Threshold";

			// Init runs after the element name is set, so Init and anything it triggers already
			// see the final name.
			Init();
		}
		/// <summary>
		///<para>Overloaded Constructor</para>
		/// </summary>
		public ThresholdH(string elementName)
		{
			// Set the name of the element
			this._elementName = elementName;

			// The caller-supplied name replaces "Threshold", so this class can be bound under a
			// different tag. Clone relies on this overload to keep a renamed element's name.
			Init();
		}

		#region XmlObject Methods
		/// <summary>
		/// <para>Initializes this instance</para>
		/// </summary>
		protected override void Init ()
		{

			// This writes a shared static on every construction, including each child built below
			// and each Clone. Creating any object resets it to 0.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Each child gets the tag it is serialized under. These strings must match the names
			// used in the property setters below, or a reassigned child and a default one would
			// serialize differently.
			m_IsEnabled = new IsEnabledE("IsEnabled");
			m_Percent = new PercentF("Percent");
			m_Type = new TypeC("Type");
			m_MainOverride = new MainOverrideF("MainOverride");
			m_Animation = new AnimationX("Animation");
			m_Color1 = new Color1Z("Color1");
			m_Color2 = new Color2Z("Color2");
			m_Color1Int = new Color1IntU("Color1Int");
			m_Color2Int = new Color2IntU("Color2Int");
			m_Speed = new Speed_("Speed");
			m_Pattern = new Pattern_("Pattern");
			m_Reserved = new ReservedI("Reserved");
			m_Volume = new VolumeB("Volume");
			m_AudioType = new AudioTypeH("AudioType");
		}

		/// <summary>
		/// <para> Clones this instance </para>
		/// </summary>
		public override object Clone()
		{
			// The constructor's Init has already built fresh default children. The steps below
			// discard them, so the clone shares no child instance with the source.
			ThresholdH clone = new ThresholdH(this._elementName);

			// Clearing first means a null child in the source stays null in the clone, rather than
			// keeping the default that Init created. The same pattern applies to every field
			// below.
			clone.m_IsEnabled = null;
			if (m_IsEnabled != null)
			{
				// A deep copy: the child's own Clone is used, so later edits to either tree do not
				// affect the other.
				clone.m_IsEnabled = (IsEnabledE) m_IsEnabled.Clone();
			}
			clone.m_Percent = null;
			if (m_Percent != null)
			{
				clone.m_Percent = (PercentF) m_Percent.Clone();
			}
			clone.m_Type = null;
			if (m_Type != null)
			{
				clone.m_Type = (TypeC) m_Type.Clone();
			}
			clone.m_MainOverride = null;
			if (m_MainOverride != null)
			{
				clone.m_MainOverride = (MainOverrideF) m_MainOverride.Clone();
			}
			clone.m_Animation = null;
			if (m_Animation != null)
			{
				clone.m_Animation = (AnimationX) m_Animation.Clone();
			}
			clone.m_Color1 = null;
			if (m_Color1 != null)
			{
				clone.m_Color1 = (Color1Z) m_Color1.Clone();
			}
			clone.m_Color2 = null;
			if (m_Color2 != null)
			{
				clone.m_Color2 = (Color2Z) m_Color2.Clone();
			}
			clone.m_Color1Int = null;
			if (m_Color1Int != null)
			{
				clone.m_Color1Int = (Color1IntU) m_Color1Int.Clone();
			}
			clone.m_Color2Int = null;
			if (m_Color2Int != null)
			{
				clone.m_Color2Int = (Color2IntU) m_Color2Int.Clone();
			}
			clone.m_Speed = null;
			if (m_Speed != null)
			{
				clone.m_Speed = (Speed_) m_Speed.Clone();
			}
			clone.m_Pattern = null;
			if (m_Pattern != null)
			{
				clone.m_Pattern = (Pattern_) m_Pattern.Clone();
			}
			clone.m_Reserved = null;
			if (m_Reserved != null)
			{
				clone.m_Reserved = (ReservedI) m_Reserved.Clone();
			}
			clone.m_Volume = null;
			if (m_Volume != null)
			{
				clone.m_Volume = (VolumeB) m_Volume.Clone();
			}
			clone.m_AudioType = null;
			if (m_AudioType != null)
			{
				clone.m_AudioType = (AudioTypeH) m_AudioType.Clone();
			}

			// The clone keeps this object's element name and is otherwise independent.
			return clone;	
		}
		#endregion

		#region Custom XmlObject Property
		/// <summary>
		/// <para> Property defining the targetnamespace of this schema </para>
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				// This must stay equal to the namespace in the class attribute and in Namespace
				// below, or elements would be matched against different namespaces.
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		///<para> Path: /Threshold/IsEnabled </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>IsEnabledE</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("IsEnabled", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(IsEnabledE), false, 167)]
		public IsEnabledE IsEnabled
		{
			get
			{
				return m_IsEnabled;
			}
			set
			{
				// The value check below runs only if this call returns, so a null value is stored
				// without renaming.
				base.Throw_IfPropertyIsNull(value, "IsEnabled");

				if (value != null)
				{
					// This forces the child's tag to "IsEnabled" whatever name it was built with.
					// For example, a PercentF object assigned here would be written as IsEnabled.
					// Every setter below follows the same rule with its own tag.
					base.SetElementName(value, "IsEnabled");
				}
				// The object is stored by reference, not copied. Changes the caller makes
				// afterwards show up in this tree, and sharing one object between two parents
				// links them.
				m_IsEnabled = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Percent </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>PercentF</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Percent", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PercentF), false, 195)]
		public PercentF Percent
		{
			get
			{
				return m_Percent;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Percent");

				if (value != null)
				{
					base.SetElementName(value, "Percent");
				}
				m_Percent = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Type </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>TypeC</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Type", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(TypeC), false, 223)]
		public TypeC Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Type");

				if (value != null)
				{
					base.SetElementName(value, "Type");
				}
				m_Type = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/MainOverride </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>MainOverrideF</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("MainOverride", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(MainOverrideF), false, 251)]
		public MainOverrideF MainOverride
		{
			get
			{
				return m_MainOverride;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "MainOverride");

				if (value != null)
				{
					base.SetElementName(value, "MainOverride");
				}
				m_MainOverride = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Animation </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>AnimationX</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Animation", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AnimationX), false, 279)]
		public AnimationX Animation
		{
			get
			{
				return m_Animation;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Animation");

				if (value != null)
				{
					base.SetElementName(value, "Animation");
				}
				m_Animation = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color1 </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color1Z</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color1", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1Z), false, 307)]
		public Color1Z Color1
		{
			get
			{
				return m_Color1;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color1");

				if (value != null)
				{
					base.SetElementName(value, "Color1");
				}
				m_Color1 = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color2 </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color2Z</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color2", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2Z), false, 335)]
		public Color2Z Color2
		{
			get
			{
				return m_Color2;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color2");

				if (value != null)
				{
					base.SetElementName(value, "Color2");
				}
				m_Color2 = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color1Int </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color1IntU</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color1Int", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1IntU), false, 363)]
		public Color1IntU Color1Int
		{
			get
			{
				return m_Color1Int;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color1Int");

				if (value != null)
				{
					base.SetElementName(value, "Color1Int");
				}
				m_Color1Int = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color2Int </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color2IntU</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color2Int", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2IntU), false, 391)]
		public Color2IntU Color2Int
		{
			get
			{
				return m_Color2Int;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color2Int");

				if (value != null)
				{
					base.SetElementName(value, "Color2Int");
				}
				m_Color2Int = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Speed </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Speed_</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Speed", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Speed_), false, 419)]
		public Speed_ Speed
		{
			get
			{
				return m_Speed;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Speed");

				if (value != null)
				{
					base.SetElementName(value, "Speed");
				}
				m_Speed = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Pattern </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Pattern_</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Pattern", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Pattern_), false, 447)]
		public Pattern_ Pattern
		{
			get
			{
				return m_Pattern;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Pattern");

				if (value != null)
				{
					base.SetElementName(value, "Pattern");
				}
				m_Pattern = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Reserved </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>ReservedI</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Reserved", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(ReservedI), false, 475)]
		public ReservedI Reserved
		{
			get
			{
				return m_Reserved;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Reserved");

				if (value != null)
				{
					base.SetElementName(value, "Reserved");
				}
				m_Reserved = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Volume </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>VolumeB</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Volume", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(VolumeB), false, 503)]
		public VolumeB Volume
		{
			get
			{
				return m_Volume;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Volume");

				if (value != null)
				{
					base.SetElementName(value, "Volume");
				}
				m_Volume = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/AudioType </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>AudioTypeH</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("AudioType", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AudioTypeH), false, 531)]
		public AudioTypeH AudioType
		{
			get
			{
				return m_AudioType;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "AudioType");

				if (value != null)
				{
					base.SetElementName(value, "AudioType");
				}
				m_AudioType = value;
			}
		}
		#endregion

		#region Custom
		/// <summary>
		/// <para>Namespace of this XmlObject</para>
		/// </summary>
		public override System.String Namespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		/// <summary>
		/// Returns this same instance, not a copy.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
	}
	/// <summary>
	///<para> Defined as <i>ThresholdI</i></para>
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,
							XmlObjectBase.XmlElementType.Element, 
							"Threshold", 
							"http://www.sensorconfig.example/ProEditor_Config_v1.0",
							true, false, false)]
	public class ThresholdI : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// ThresholdI binds the same "Threshold" element name and namespace as ThresholdH, but with
		/// a different child set: ThreshType, LvlOvride and Audible instead of Type, MainOverride,
		/// Reserved, Volume and AudioType.
		/// </summary>
		protected IsEnabledF m_IsEnabled;
		protected PercentG m_Percent;
		protected ThreshTypeB m_ThreshType;
		protected LvlOvrideB m_LvlOvride;
		protected AnimationBB m_Animation;
		protected Color1BD m_Color1;
		protected Color2BD m_Color2;
		protected Color1IntY m_Color1Int;
		protected Color2IntY m_Color2Int;
		protected SpeedBE m_Speed;
		protected PatternBE m_Pattern;
		protected AudibleM m_Audible;

		/// <summary>
		///<para>Default Constructor</para>
		/// </summary>
		public ThresholdI()
		{
			// Set the name of the element
			this._elementName = "Threshold";

			Init();
		}
		/// <summary>
		///<para>Overloaded Constructor</para>
		/// </summary>
		public ThresholdI(string elementName)
		{
			// Set the name of the element
			this._elementName = elementName;

			// As in ThresholdH, the name is set before Init so that Clone can keep a custom name.
			Init();
		}

		#region XmlObject Methods
		/// <summary>
		/// <para>Initializes this instance</para>
		/// </summary>
		protected override void Init ()
		{

			// This is the same shared static reset as in ThresholdH. It runs for every instance
			// and every clone.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_IsEnabled = new IsEnabledF("IsEnabled");
			m_Percent = new PercentG("Percent");
			// The ThreshTypeB constructor is given the tag "ThreshType", the same as its own
			// default.
			m_ThreshType = new ThreshTypeB("ThreshType");
			m_LvlOvride = new LvlOvrideB("LvlOvride");
			m_Animation = new AnimationBB("Animation");
			m_Color1 = new Color1BD("Color1");
			m_Color2 = new Color2BD("Color2");
			m_Color1Int = new Color1IntY("Color1Int");
			m_Color2Int = new Color2IntY("Color2Int");
			m_Speed = new SpeedBE("Speed");
			m_Pattern = new PatternBE("Pattern");
			m_Audible = new AudibleM("Audible");
		}

		/// <summary>
		/// <para> Clones this instance </para>
		/// </summary>
		public override object Clone()
		{
			// The defaults built by Init here are replaced below, one field at a time.
			ThresholdI clone = new ThresholdI(this._elementName);

			// A null source child stays null rather than inheriting a fresh default, so a clone of
			// a partly cleared object is equally cleared.
			clone.m_IsEnabled = null;
			if (m_IsEnabled != null)
			{
				clone.m_IsEnabled = (IsEnabledF) m_IsEnabled.Clone();
			}
			clone.m_Percent = null;
			if (m_Percent != null)
			{
				clone.m_Percent = (PercentG) m_Percent.Clone();
			}
			clone.m_ThreshType = null;
			if (m_ThreshType != null)
			{
				clone.m_ThreshType = (ThreshTypeB) m_ThreshType.Clone();
			}
			clone.m_LvlOvride = null;
			if (m_LvlOvride != null)
			{
				clone.m_LvlOvride = (LvlOvrideB) m_LvlOvride.Clone();
			}
			clone.m_Animation = null;
			if (m_Animation != null)
			{
				clone.m_Animation = (AnimationBB) m_Animation.Clone();
			}
			clone.m_Color1 = null;
			if (m_Color1 != null)
			{
				clone.m_Color1 = (Color1BD) m_Color1.Clone();
			}
			clone.m_Color2 = null;
			if (m_Color2 != null)
			{
				clone.m_Color2 = (Color2BD) m_Color2.Clone();
			}
			clone.m_Color1Int = null;
			if (m_Color1Int != null)
			{
				clone.m_Color1Int = (Color1IntY) m_Color1Int.Clone();
			}
			clone.m_Color2Int = null;
			if (m_Color2Int != null)
			{
				clone.m_Color2Int = (Color2IntY) m_Color2Int.Clone();
			}
			clone.m_Speed = null;
			if (m_Speed != null)
			{
				clone.m_Speed = (SpeedBE) m_Speed.Clone();
			}
			clone.m_Pattern = null;
			if (m_Pattern != null)
			{
				clone.m_Pattern = (PatternBE) m_Pattern.Clone();
			}
			clone.m_Audible = null;
			if (m_Audible != null)
			{
				clone.m_Audible = (AudibleM) m_Audible.Clone();
			}

			// The clone shares no child references with the source.
			return clone;	
		}
		#endregion

		#region Custom XmlObject Property
		/// <summary>
		/// <para> Property defining the targetnamespace of this schema </para>
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		///<para> Path: /Threshold/IsEnabled </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>IsEnabledF</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("IsEnabled", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(IsEnabledF), false, 159)]
		public IsEnabledF IsEnabled
		{
			get
			{
				return m_IsEnabled;
			}
			set
			{
				// If this call returns on null, the guarded rename is skipped and null is stored.
				base.Throw_IfPropertyIsNull(value, "IsEnabled");

				if (value != null)
				{
					// The stored child is renamed to "IsEnabled" whatever name it had. The setters
					// below each rename to their own tag.
					base.SetElementName(value, "IsEnabled");
				}
				// The stored object is kept by reference, so the caller and this tree share one
				// instance.
				m_IsEnabled = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Percent </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>PercentG</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Percent", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PercentG), false, 187)]
		public PercentG Percent
		{
			get
			{
				return m_Percent;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Percent");

				if (value != null)
				{
					base.SetElementName(value, "Percent");
				}
				m_Percent = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/ThreshType </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>ThreshTypeB</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("ThreshType", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(ThreshTypeB), false, 215)]
		public ThreshTypeB ThreshType
		{
			get
			{
				return m_ThreshType;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "ThreshType");

				if (value != null)
				{
					// The tag here is "ThreshType", which matches the name Init passes to
					// ThreshTypeB, so default and assigned values serialize the same way.
					base.SetElementName(value, "ThreshType");
				}
				m_ThreshType = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/LvlOvride </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>LvlOvrideB</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("LvlOvride", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(LvlOvrideB), false, 243)]
		public LvlOvrideB LvlOvride
		{
			get
			{
				return m_LvlOvride;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "LvlOvride");

				if (value != null)
				{
					base.SetElementName(value, "LvlOvride");
				}
				m_LvlOvride = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Animation </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>AnimationBB</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Animation", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AnimationBB), false, 271)]
		public AnimationBB Animation
		{
			get
			{
				return m_Animation;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Animation");

				if (value != null)
				{
					base.SetElementName(value, "Animation");
				}
				m_Animation = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color1 </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color1BD</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color1", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1BD), false, 299)]
		public Color1BD Color1
		{
			get
			{
				return m_Color1;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color1");

				if (value != null)
				{
					base.SetElementName(value, "Color1");
				}
				m_Color1 = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color2 </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color2BD</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color2", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2BD), false, 327)]
		public Color2BD Color2
		{
			get
			{
				return m_Color2;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color2");

				if (value != null)
				{
					base.SetElementName(value, "Color2");
				}
				m_Color2 = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color1Int </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color1IntY</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color1Int", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1IntY), false, 355)]
		public Color1IntY Color1Int
		{
			get
			{
				return m_Color1Int;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color1Int");

				if (value != null)
				{
					base.SetElementName(value, "Color1Int");
				}
				m_Color1Int = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Color2Int </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>Color2IntY</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color2Int", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2IntY), false, 383)]
		public Color2IntY Color2Int
		{
			get
			{
				return m_Color2Int;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Color2Int");

				if (value != null)
				{
					base.SetElementName(value, "Color2Int");
				}
				m_Color2Int = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Speed </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>SpeedBE</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Speed", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SpeedBE), false, 411)]
		public SpeedBE Speed
		{
			get
			{
				return m_Speed;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Speed");

				if (value != null)
				{
					base.SetElementName(value, "Speed");
				}
				m_Speed = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Pattern </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>PatternBE</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Pattern", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PatternBE), false, 439)]
		public PatternBE Pattern
		{
			get
			{
				return m_Pattern;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Pattern");

				if (value != null)
				{
					base.SetElementName(value, "Pattern");
				}
				m_Pattern = value;
			}
		}
		/// <summary>
		///<para> Path: /Threshold/Audible </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>AudibleM</i></para>
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Audible", "http://www.sensorconfig.example/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AudibleM), false, 467)]
		public AudibleM Audible
		{
			get
			{
				return m_Audible;
			}
			set
			{
				base.Throw_IfPropertyIsNull(value, "Audible");

				if (value != null)
				{
					base.SetElementName(value, "Audible");
				}
				m_Audible = value;
			}
		}
		#endregion

		#region Custom
		/// <summary>
		/// <para>Namespace of this XmlObject</para>
		/// </summary>
		public override System.String Namespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		/// <summary>
		/// Returns this instance itself.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
	}
}
