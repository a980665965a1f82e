/*
 * Defines three XML-bound classes, SegmentE, SegmentF and SegmentG, each mapping a Segment element
 * whose children form a fixed sequence of typed sub-objects. Each constructor stores the element
 * name on the base and then calls Init. Init writes zero to a shared static on
 * NewFactoryConfigLib.Registration and fills every child field with a new default object named
 * after its element. Properties expose the children, and each setter runs the base null check and
 * passes the element name to SetElementName before storing the value. Clone builds a fresh
 * instance and then replaces each default child with a clone of the source's child, or with null
 * where the source has none.
 */
using System.Xml.Schema;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// Declares a sequence-type element named Segment. SegmentF and SegmentG carry the identical
    /// attribute, so the element name and namespace alone do not tell the three classes apart.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"Segment", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true,false,false)]
	public class SegmentE : global::NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// These fields back the properties below. Init gives each one a default instance, so they
		/// are non-null after construction and stay set until a setter replaces them or Clone
		/// copies a null from its source.
		/// </summary>
		protected AnimationM m_Animation;
		protected PatternP m_Pattern;
		protected Intensity m_Intensity;
		protected SpeedP m_Speed;
		protected AudioVolumeC m_AudioVolume;
		protected Reserve m_Reserve;
		protected AudioTypeC m_AudioType;

		/// <summary>
		/// Uses Segment, the same element name as the class attribute. The name is stored on the
		/// base before Init runs.
		/// </summary>
		public SegmentE()
		{
			base._elementName = "Segment";
			this.Init();
		}
		/// <summary>
		/// Lets a parent use this structure under another element name. Init runs here too, so the
		/// children exist whichever constructor is used.
		/// </summary>
		public SegmentE(string elementName)
		{
			base._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Runs from both constructors and therefore also from Clone. The first step writes zero
		/// into a static on NewFactoryConfigLib.Registration, so every SegmentE built, cloned ones
		/// included, changes that shared value for any code that reads it. Each child is then
		/// created under the element name its property uses.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Animation = new AnimationM("Animation");
			this.m_Pattern = new PatternP("Pattern");
			this.m_Intensity = new Intensity("Intensity");
			this.m_Speed = new SpeedP("Speed");
			this.m_AudioVolume = new AudioVolumeC("AudioVolume");
			this.m_Reserve = new Reserve("Reserve");
			this.m_AudioType = new AudioTypeC("AudioType");
		}
		
		/// <summary>
		/// Makes a deep copy that keeps this object's element name. The default children that Init
		/// put into the new object are discarded and replaced one by one. Example: if m_Speed is
		/// null here, the copy's m_Speed is also null rather than a fresh default SpeedP.
		/// </summary>
		public override object Clone()
		{
			SegmentE newObj = new SegmentE(_elementName);
			// Clearing the field first makes a null source field come out null in the copy,
			// instead of keeping the default from Init.
			newObj.m_Animation = null;
			if(m_Animation != null)
			{
				// The cast back to AnimationM needs the child's Clone to return that exact type;
				// otherwise it throws InvalidCastException.
				newObj.m_Animation = (AnimationM)m_Animation.Clone();
			}
			newObj.m_Pattern = null;
			if(m_Pattern != null)
			{
				newObj.m_Pattern = (PatternP)m_Pattern.Clone();
			}
			newObj.m_Intensity = null;
			if(m_Intensity != null)
			{
				newObj.m_Intensity = (Intensity)m_Intensity.Clone();
			}
			newObj.m_Speed = null;
			if(m_Speed != null)
			{
				newObj.m_Speed = (SpeedP)m_Speed.Clone();
			}
			newObj.m_AudioVolume = null;
			if(m_AudioVolume != null)
			{
				newObj.m_AudioVolume = (AudioVolumeC)m_AudioVolume.Clone();
			}
			newObj.m_Reserve = null;
			if(m_Reserve != null)
			{
				newObj.m_Reserve = (Reserve)m_Reserve.Clone();
			}
			newObj.m_AudioType = null;
			if(m_AudioType != null)
			{
				newObj.m_AudioType = (AudioTypeC)m_AudioType.Clone();
			}
			return newObj;
		}

		/// <summary>
		/// Returns the same string as the public Namespace property below, so the two are kept
		/// equal.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Animation", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationM), false, 139)]
		public AnimationM Animation
		{
			get
			{
				// Hands back the stored child itself, not a copy, so edits made through it change
				// this segment.
				return m_Animation;
			}
			
			set
			{
				// The null check runs before anything is stored. SetElementName is reached only
				// with a non-null value, and the field is assigned last, so if the check throws,
				// the previous child stays in place.
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null)
				{
					// Passes the same name Init gives the default child, so a replacement built
					// under another name gets this property's element name.
					SetElementName(value, "Animation");
				}
				m_Animation = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Pattern", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternP), false, 167)]
		public PatternP Pattern
		{
			get
			{
				return m_Pattern;
			}
			
			set
			{
				// Same order as the Animation setter: check, apply the element name, then store.
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null)
				{
					SetElementName(value, "Pattern");
				}
				m_Pattern = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Intensity", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Intensity), false, 195)]
		public Intensity Intensity
		{
			get
			{
				return m_Intensity;
			}
			
			set
			{
				// The property and its type share the name Intensity. Inside this class, the cast
				// in Clone and the typeof in the attribute refer to the type.
				Throw_IfPropertyIsNull(value, "Intensity");
				if (value != null)
				{
					SetElementName(value, "Intensity");
				}
				m_Intensity = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Speed", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedP), false, 223)]
		public SpeedP Speed
		{
			get
			{
				return m_Speed;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null)
				{
					SetElementName(value, "Speed");
				}
				m_Speed = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"AudioVolume", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioVolumeC), false, 251)]
		public AudioVolumeC AudioVolume
		{
			get
			{
				return m_AudioVolume;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "AudioVolume");
				if (value != null)
				{
					SetElementName(value, "AudioVolume");
				}
				m_AudioVolume = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Reserve", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Reserve), false, 279)]
		public Reserve Reserve
		{
			get
			{
				return m_Reserve;
			}
			
			set
			{
				// Same pattern for Reserve, whose property name also matches its type name.
				Throw_IfPropertyIsNull(value, "Reserve");
				if (value != null)
				{
					SetElementName(value, "Reserve");
				}
				m_Reserve = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"AudioType", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioTypeC), false, 307)]
		public AudioTypeC AudioType
		{
			get
			{
				return m_AudioType;
			}
			
			set
			{
				// Last of the seven children; its place follows the attribute order used for the
				// sequence.
				Throw_IfPropertyIsNull(value, "AudioType");
				if (value != null)
				{
					SetElementName(value, "AudioType");
				}
				m_AudioType = value;
			}
		}

		/// <summary>
		/// Public counterpart of TargetNamespace, returning the same value.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns the instance itself as its XmlObjectBase view; no wrapper or copy is made.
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
    /// Uses the same Segment element and namespace as SegmentE but holds eight children. Only the
    /// Animation, Speed and Pattern names overlap with SegmentE, and even those use different
    /// types.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"Segment", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true,false,false)]
	public class SegmentF : global::NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Color1/Color2 and Color1Int/Color2Int come in pairs backed by four distinct types, so a
		/// value of one pair member cannot be assigned to the other.
		/// </summary>
		protected AnimationW m_Animation;
		protected Color1Y m_Color1;
		protected Color2Y m_Color2;
		protected Color1IntT m_Color1Int;
		protected Color2IntT m_Color2Int;
		protected SpeedZ m_Speed;
		protected PatternZ m_Pattern;
		protected ReservedH m_Reserved;

		/// <summary>
		/// Default element name Segment, matching the class attribute.
		/// </summary>
		public SegmentF()
		{
			base._elementName = "Segment";
			this.Init();
		}
		public SegmentF(string elementName)
		{
			base._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Same steps as SegmentE.Init. The shared registration indicator is reset to zero on every
		/// construction, including those made by Clone, and then all eight children are created.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Animation = new AnimationW("Animation");
			this.m_Color1 = new Color1Y("Color1");
			this.m_Color2 = new Color2Y("Color2");
			this.m_Color1Int = new Color1IntT("Color1Int");
			this.m_Color2Int = new Color2IntT("Color2Int");
			this.m_Speed = new SpeedZ("Speed");
			this.m_Pattern = new PatternZ("Pattern");
			this.m_Reserved = new ReservedH("Reserved");
		}
		
		/// <summary>
		/// Copies the element name and all eight children. Each non-null source child is cloned and
		/// cast back to its exact type, so every child type's Clone must return that type or the
		/// cast throws.
		/// </summary>
		public override object Clone()
		{
			SegmentF newObj = new SegmentF(_elementName);
			// Clearing before the null test keeps a null source field null in the copy, rather
			// than leaving the default from Init.
			newObj.m_Animation = null;
			if(m_Animation != null)
			{
				newObj.m_Animation = (AnimationW)m_Animation.Clone();
			}
			newObj.m_Color1 = null;
			if(m_Color1 != null)
			{
				newObj.m_Color1 = (Color1Y)m_Color1.Clone();
			}
			newObj.m_Color2 = null;
			if(m_Color2 != null)
			{
				newObj.m_Color2 = (Color2Y)m_Color2.Clone();
			}
			newObj.m_Color1Int = null;
			if(m_Color1Int != null)
			{
				newObj.m_Color1Int = (Color1IntT)m_Color1Int.Clone();
			}
			newObj.m_Color2Int = null;
			if(m_Color2Int != null)
			{
				newObj.m_Color2Int = (Color2IntT)m_Color2Int.Clone();
			}
			newObj.m_Speed = null;
			if(m_Speed != null)
			{
				newObj.m_Speed = (SpeedZ)m_Speed.Clone();
			}
			newObj.m_Pattern = null;
			if(m_Pattern != null)
			{
				newObj.m_Pattern = (PatternZ)m_Pattern.Clone();
			}
			newObj.m_Reserved = null;
			if(m_Reserved != null)
			{
				newObj.m_Reserved = (ReservedH)m_Reserved.Clone();
			}
			return newObj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Animation", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationW), false, 143)]
		public AnimationW Animation
		{
			get
			{
				// Returns the live child object; callers share it with this segment.
				return m_Animation;
			}
			
			set
			{
				// All eight setters follow one order: null check, element name, store. A failing
				// check leaves the old child untouched.
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null)
				{
					// Applies the element name Init uses for this child, whatever name the
					// incoming AnimationW was constructed with.
					SetElementName(value, "Animation");
				}
				m_Animation = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color1", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1Y), false, 171)]
		public Color1Y Color1
		{
			get
			{
				return m_Color1;
			}
			
			set
			{
				// The two colour properties are checked and named separately; setting Color1 has
				// no effect on Color2.
				Throw_IfPropertyIsNull(value, "Color1");
				if (value != null)
				{
					SetElementName(value, "Color1");
				}
				m_Color1 = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color2", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2Y), false, 199)]
		public Color2Y Color2
		{
			get
			{
				return m_Color2;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Color2");
				if (value != null)
				{
					SetElementName(value, "Color2");
				}
				m_Color2 = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color1Int", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1IntT), false, 227)]
		public Color1IntT Color1Int
		{
			get
			{
				return m_Color1Int;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value != null)
				{
					SetElementName(value, "Color1Int");
				}
				m_Color1Int = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color2Int", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2IntT), false, 255)]
		public Color2IntT Color2Int
		{
			get
			{
				return m_Color2Int;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value != null)
				{
					SetElementName(value, "Color2Int");
				}
				m_Color2Int = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Speed", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedZ), false, 283)]
		public SpeedZ Speed
		{
			get
			{
				return m_Speed;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null)
				{
					SetElementName(value, "Speed");
				}
				m_Speed = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Pattern", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternZ), false, 311)]
		public PatternZ Pattern
		{
			get
			{
				return m_Pattern;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null)
				{
					SetElementName(value, "Pattern");
				}
				m_Pattern = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Reserved", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ReservedH), false, 339)]
		public ReservedH Reserved
		{
			get
			{
				return m_Reserved;
			}
			
			set
			{
				// Last child of SegmentF. The store happens only after the check and naming, as in
				// the other setters.
				Throw_IfPropertyIsNull(value, "Reserved");
				if (value != null)
				{
					SetElementName(value, "Reserved");
				}
				m_Reserved = value;
			}
		}

		/// <summary>
		/// Returns the same namespace as TargetNamespace above.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns this instance as its XmlObjectBase view.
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
    /// The third Segment mapping with the same attribute values. It has ten children: BasicColor
    /// and BasicFlashSpeed come first, followed by the same eight property names SegmentF has,
    /// though with different child types.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"Segment", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true,false,false)]
	public class SegmentG : global::NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Every field receives a default object in Init, and Clone gives each one its own copy, so
		/// two SegmentG objects never share a child through Clone.
		/// </summary>
		protected BasicColor m_BasicColor;
		protected BasicFlashSpeed m_BasicFlashSpeed;
		protected AnimationY m_Animation;
		protected Color1_ m_Color1;
		protected Color2_ m_Color2;
		protected Color1IntV m_Color1Int;
		protected Color2IntV m_Color2Int;
		protected SpeedBB m_Speed;
		protected PatternBB m_Pattern;
		protected ReservedJ m_Reserved;

		/// <summary>
		/// Default element name Segment, matching the class attribute.
		/// </summary>
		public SegmentG()
		{
			base._elementName = "Segment";
			this.Init();
		}
		/// <summary>
		/// Allows another element name; Init still builds all ten children.
		/// </summary>
		public SegmentG(string elementName)
		{
			base._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Resets the shared static indicator to zero like the other two classes, then creates ten
		/// children named after their elements.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_BasicColor = new BasicColor("BasicColor");
			this.m_BasicFlashSpeed = new BasicFlashSpeed("BasicFlashSpeed");
			this.m_Animation = new AnimationY("Animation");
			this.m_Color1 = new Color1_("Color1");
			this.m_Color2 = new Color2_("Color2");
			this.m_Color1Int = new Color1IntV("Color1Int");
			this.m_Color2Int = new Color2IntV("Color2Int");
			this.m_Speed = new SpeedBB("Speed");
			this.m_Pattern = new PatternBB("Pattern");
			this.m_Reserved = new ReservedJ("Reserved");
		}
		
		/// <summary>
		/// A new SegmentG first gets ten default children from Init. Each is then overwritten with
		/// null or with a typed clone of the source child, so the defaults never reach the result.
		/// </summary>
		public override object Clone()
		{
			SegmentG newObj = new SegmentG(_elementName);
			// Nulling first means a missing BasicColor in the source stays missing in the copy.
			newObj.m_BasicColor = null;
			if(m_BasicColor != null)
			{
				// The cast requires BasicColor.Clone to return a BasicColor.
				newObj.m_BasicColor = (BasicColor)m_BasicColor.Clone();
			}
			newObj.m_BasicFlashSpeed = null;
			if(m_BasicFlashSpeed != null)
			{
				newObj.m_BasicFlashSpeed = (BasicFlashSpeed)m_BasicFlashSpeed.Clone();
			}
			newObj.m_Animation = null;
			if(m_Animation != null)
			{
				newObj.m_Animation = (AnimationY)m_Animation.Clone();
			}
			newObj.m_Color1 = null;
			if(m_Color1 != null)
			{
				newObj.m_Color1 = (Color1_)m_Color1.Clone();
			}
			newObj.m_Color2 = null;
			if(m_Color2 != null)
			{
				newObj.m_Color2 = (Color2_)m_Color2.Clone();
			}
			newObj.m_Color1Int = null;
			if(m_Color1Int != null)
			{
				newObj.m_Color1Int = (Color1IntV)m_Color1Int.Clone();
			}
			newObj.m_Color2Int = null;
			if(m_Color2Int != null)
			{
				newObj.m_Color2Int = (Color2IntV)m_Color2Int.Clone();
			}
			newObj.m_Speed = null;
			if(m_Speed != null)
			{
				newObj.m_Speed = (SpeedBB)m_Speed.Clone();
			}
			newObj.m_Pattern = null;
			if(m_Pattern != null)
			{
				newObj.m_Pattern = (PatternBB)m_Pattern.Clone();
			}
			newObj.m_Reserved = null;
			if(m_Reserved != null)
			{
				newObj.m_Reserved = (ReservedJ)m_Reserved.Clone();
			}
			return newObj;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// First element of the sequence, ahead of the animation and colour group.
		/// </summary>
		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"BasicColor", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(BasicColor), false, 151)]
		public BasicColor BasicColor
		{
			get
			{
				return m_BasicColor;
			}
			
			// Null check, element name, then store: a failing check keeps the previous BasicColor.
			set
			{
				Throw_IfPropertyIsNull(value, "BasicColor");
				if (value != null)
				{
					SetElementName(value, "BasicColor");
				}
				m_BasicColor = value;
			}
		}

		/// <summary>
		/// Second element, between BasicColor and Animation in the sequence.
		/// </summary>
		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"BasicFlashSpeed", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(BasicFlashSpeed), false, 179)]
		public BasicFlashSpeed BasicFlashSpeed
		{
			get
			{
				return m_BasicFlashSpeed;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "BasicFlashSpeed");
				if (value != null)
				{
					SetElementName(value, "BasicFlashSpeed");
				}
				m_BasicFlashSpeed = value;
			}
		}

		/// <summary>
		/// From here on, the property names match SegmentF's, but the types differ, so values
		/// cannot be moved from one class to the other without conversion.
		/// </summary>
		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Animation", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationY), false, 207)]
		public AnimationY Animation
		{
			get
			{
				return m_Animation;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null)
				{
					SetElementName(value, "Animation");
				}
				m_Animation = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color1", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1_), false, 235)]
		public Color1_ Color1
		{
			get
			{
				return m_Color1;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Color1");
				if (value != null)
				{
					SetElementName(value, "Color1");
				}
				m_Color1 = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color2", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2_), false, 263)]
		public Color2_ Color2
		{
			get
			{
				return m_Color2;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Color2");
				if (value != null)
				{
					SetElementName(value, "Color2");
				}
				m_Color2 = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color1Int", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1IntV), false, 291)]
		public Color1IntV Color1Int
		{
			get
			{
				return m_Color1Int;
			}
			
			set
			{
				// Same setter order as the other properties.
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value != null)
				{
					SetElementName(value, "Color1Int");
				}
				m_Color1Int = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Color2Int", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2IntV), false, 319)]
		public Color2IntV Color2Int
		{
			get
			{
				return m_Color2Int;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value != null)
				{
					SetElementName(value, "Color2Int");
				}
				m_Color2Int = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Speed", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedBB), false, 347)]
		public SpeedBB Speed
		{
			get
			{
				return m_Speed;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null)
				{
					SetElementName(value, "Speed");
				}
				m_Speed = value;
			}
		}

		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Pattern", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternBB), false, 375)]
		public PatternBB Pattern
		{
			get
			{
				return m_Pattern;
			}
			
			set
			{
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null)
				{
					SetElementName(value, "Pattern");
				}
				m_Pattern = value;
			}
		}

		/// <summary>
		/// Last of the ten children in SegmentG's sequence.
		/// </summary>
		[global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(@"Reserved", @"http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ReservedJ), false, 403)]
		public ReservedJ Reserved
		{
			get
			{
				return m_Reserved;
			}
			
			set
			{
				// The value is stored only after the check and SetElementName have run.
				Throw_IfPropertyIsNull(value, "Reserved");
				if (value != null)
				{
					SetElementName(value, "Reserved");
				}
				m_Reserved = value;
			}
		}

		/// <summary>
		/// Returns the same namespace as TargetNamespace above.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Returns this instance as its XmlObjectBase view.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
