/*
 * Holds one Threshold element of an XML configuration as 32 child objects, 16 for the Main group
 * and 16 matching ones for the Aux group, on top of the LiquidTechnologies runtime's
 * XmlCommonBase. Both constructors set the element name and then call Init, which fills every
 * child with a new object named after its element, so a fresh instance has no null child. Each
 * property exposes one child, and each setter passes the value through Throw_IfPropertyIsNull and
 * SetElementName before storing it. Clone rebuilds the same tree by cloning each child in turn.
 * The attributes on the class and on every property carry the element names, namespace and child
 * types that the runtime reads.
 */
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
	/// <summary>
	/// Declares the element Threshold, with its children in a sequence, in the same namespace
	/// string that TargetNamespace and Namespace return; keep all three in step if the name or
	/// namespace ever changes.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Threshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class ThresholdD : XmlCommonBase
	{
		/// <summary>
		/// Each field backs the property of the same name without the m_ prefix. Init gives every
		/// field a new object and Clone copies the fields one by one, so a new child needs an entry
		/// in Init, in Clone and a property with its attribute.
		/// </summary>
		protected MainIsEnabledB m_MainIsEnabled;
		protected MainPercentB m_MainPercent;
		protected MainTypeB m_MainType;
		protected MainOverrideB m_MainOverride;
		protected MainAnimationB m_MainAnimation;
		protected MainColor1B m_MainColor1;
		protected MainColor1IntB m_MainColor1Int;
		protected MainSpeedB m_MainSpeed;
		protected MainPatternB m_MainPattern;
		protected MainColor2B m_MainColor2;
		protected MainColor2IntB m_MainColor2Int;
		protected MainScrollBounceB m_MainScrollBounce;
		protected MainColor1PercentB m_MainColor1Percent;
		protected MainDirectionB m_MainDirection;
		/// <summary>
		/// MainAudioType and MainAudioVolume, and their Aux pair, use classes without the B suffix
		/// that the other children's types carry; those names are used exactly as declared in Init,
		/// Clone and the attributes.
		/// </summary>
		protected MainAudioType m_MainAudioType;
		protected MainAudioVolume m_MainAudioVolume;
		/// <summary>
		/// The Aux fields repeat the Main list one for one and in the same order, from IsEnabled
		/// through AudioVolume.
		/// </summary>
		protected AuxIsEnabledB m_AuxIsEnabled;
		protected AuxPercentB m_AuxPercent;
		protected AuxTypeB m_AuxType;
		protected AuxOverrideB m_AuxOverride;
		protected AuxAnimationB m_AuxAnimation;
		protected AuxColor1B m_AuxColor1;
		protected AuxColor1IntB m_AuxColor1Int;
		protected AuxSpeedB m_AuxSpeed;
		protected AuxPatternB m_AuxPattern;
		protected AuxColor2B m_AuxColor2;
		protected AuxColor2IntB m_AuxColor2Int;
		protected AuxScrollBounceB m_AuxScrollBounce;
		protected AuxColor1PercentB m_AuxColor1Percent;
		protected AuxDirectionB m_AuxDirection;
		protected AuxAudioType m_AuxAudioType;
		protected AuxAudioVolume m_AuxAudioVolume;

		/// <summary>
		/// Sets the element name before Init runs, so the object is both named and fully populated
		/// once the constructor returns.
		/// </summary>
		public ThresholdD() 
		{
			_elementName = "Threshold";
			Init();
		}
		///<summary>
        ///Constructor that takes a string as a parameter. Use this constructor to specify the element name 
        ///to use when serializing the data contained in this object.
        ///</summary>
		public ThresholdD(string elementName) 
		{
			// Clone calls this constructor with the source's own name, so a Threshold stored under
			// another element name keeps that name in its copy.
			_elementName = elementName; 
			Init();
		}
		
		/// <summary>
		/// Creates every child with its element name and overwrites whatever the fields held. Both
		/// constructors call it, so a new ThresholdD starts with 32 non-null children; calling it
		/// again on a live object would drop the current children.
		/// </summary>
		protected override void Init() 
		{
			// Writes 0 to Registration.iRegistrationIndicator on each initialization. This is
			// state outside the object's own fields, so it is set again whenever any ThresholdD is
			// built, clones included.
			Registration.iRegistrationIndicator =  0;

				// Each child is built with the same string that the matching setter passes to
				// SetElementName, so a child made here and one assigned through the property carry
				// the same name.
				m_MainIsEnabled = new MainIsEnabledB("MainIsEnabled");
				m_MainPercent = new MainPercentB("MainPercent");
				m_MainType = new MainTypeB("MainType");
				m_MainOverride = new MainOverrideB("MainOverride");
				m_MainAnimation = new MainAnimationB("MainAnimation");
				m_MainColor1 = new MainColor1B("MainColor1");
				m_MainColor1Int = new MainColor1IntB("MainColor1Int");
				m_MainSpeed = new MainSpeedB("MainSpeed");
				m_MainPattern = new MainPatternB("MainPattern");
				m_MainColor2 = new MainColor2B("MainColor2");
				m_MainColor2Int = new MainColor2IntB("MainColor2Int");
				m_MainScrollBounce = new MainScrollBounceB("MainScrollBounce");
				m_MainColor1Percent = new MainColor1PercentB("MainColor1Percent");
				m_MainDirection = new MainDirectionB("MainDirection");
				m_MainAudioType = new MainAudioType("MainAudioType");
				m_MainAudioVolume = new MainAudioVolume("MainAudioVolume");
				m_AuxIsEnabled = new AuxIsEnabledB("AuxIsEnabled");
				m_AuxPercent = new AuxPercentB("AuxPercent");
				m_AuxType = new AuxTypeB("AuxType");
				m_AuxOverride = new AuxOverrideB("AuxOverride");
				m_AuxAnimation = new AuxAnimationB("AuxAnimation");
				m_AuxColor1 = new AuxColor1B("AuxColor1");
				m_AuxColor1Int = new AuxColor1IntB("AuxColor1Int");
				m_AuxSpeed = new AuxSpeedB("AuxSpeed");
				m_AuxPattern = new AuxPatternB("AuxPattern");
				m_AuxColor2 = new AuxColor2B("AuxColor2");
				m_AuxColor2Int = new AuxColor2IntB("AuxColor2Int");
				m_AuxScrollBounce = new AuxScrollBounceB("AuxScrollBounce");
				m_AuxColor1Percent = new AuxColor1PercentB("AuxColor1Percent");
				m_AuxDirection = new AuxDirectionB("AuxDirection");
				m_AuxAudioType = new AuxAudioType("AuxAudioType");
				m_AuxAudioVolume = new AuxAudioVolume("AuxAudioVolume");
		}
		
		/// <summary>
		/// Returns a copy with the same element name whose children are the results of each child's
		/// own Clone. The copy's constructor has already run Init and filled it with default
		/// children, so each field is first set to null and then replaced only when the source has
		/// a child there. A null field in the source therefore stays null in the copy and does not
		/// keep the default. The fields are assigned directly, so the property setters and their
		/// checks do not run.
		/// </summary>
		public override object Clone()
		{
			         // At this point every child of the copy is a new default object from Init,
			         // and the steps below overwrite each one.
			         ThresholdD clone = new ThresholdD(this._elementName);
				// Setting null first means that when this.m_MainIsEnabled is null, the copy ends
				// with null too and not with the object Init made. Every block below follows the
				// same pattern.
				clone.m_MainIsEnabled = null;
				if(this.m_MainIsEnabled != null)
				{
					// Clone is called through XmlObjectBase, and the as cast turns a result of any
					// other type into null instead of throwing, so a child whose Clone returns an
					// unexpected type leaves the copy's field null.
					clone.m_MainIsEnabled = ((XmlObjectBase)this.m_MainIsEnabled).Clone() as MainIsEnabledB;
				}
				clone.m_MainPercent = null;
				if(this.m_MainPercent != null)
				{
					clone.m_MainPercent = ((XmlObjectBase)this.m_MainPercent).Clone() as MainPercentB;
				}
				clone.m_MainType = null;
				if(this.m_MainType != null)
				{
					clone.m_MainType = ((XmlObjectBase)this.m_MainType).Clone() as MainTypeB;
				}
				clone.m_MainOverride = null;
				if(this.m_MainOverride != null)
				{
					clone.m_MainOverride = ((XmlObjectBase)this.m_MainOverride).Clone() as MainOverrideB;
				}
				clone.m_MainAnimation = null;
				if(this.m_MainAnimation != null)
				{
					clone.m_MainAnimation = ((XmlObjectBase)this.m_MainAnimation).Clone() as MainAnimationB;
				}
				clone.m_MainColor1 = null;
				if(this.m_MainColor1 != null)
				{
					clone.m_MainColor1 = ((XmlObjectBase)this.m_MainColor1).Clone() as MainColor1B;
				}
				clone.m_MainColor1Int = null;
				if(this.m_MainColor1Int != null)
				{
					clone.m_MainColor1Int = ((XmlObjectBase)this.m_MainColor1Int).Clone() as MainColor1IntB;
				}
				clone.m_MainSpeed = null;
				if(this.m_MainSpeed != null)
				{
					clone.m_MainSpeed = ((XmlObjectBase)this.m_MainSpeed).Clone() as MainSpeedB;
				}
				clone.m_MainPattern = null;
				if(this.m_MainPattern != null)
				{
					clone.m_MainPattern = ((XmlObjectBase)this.m_MainPattern).Clone() as MainPatternB;
				}
				clone.m_MainColor2 = null;
				if(this.m_MainColor2 != null)
				{
					clone.m_MainColor2 = ((XmlObjectBase)this.m_MainColor2).Clone() as MainColor2B;
				}
				clone.m_MainColor2Int = null;
				if(this.m_MainColor2Int != null)
				{
					clone.m_MainColor2Int = ((XmlObjectBase)this.m_MainColor2Int).Clone() as MainColor2IntB;
				}
				clone.m_MainScrollBounce = null;
				if(this.m_MainScrollBounce != null)
				{
					clone.m_MainScrollBounce = ((XmlObjectBase)this.m_MainScrollBounce).Clone() as MainScrollBounceB;
				}
				clone.m_MainColor1Percent = null;
				if(this.m_MainColor1Percent != null)
				{
					clone.m_MainColor1Percent = ((XmlObjectBase)this.m_MainColor1Percent).Clone() as MainColor1PercentB;
				}
				clone.m_MainDirection = null;
				if(this.m_MainDirection != null)
				{
					clone.m_MainDirection = ((XmlObjectBase)this.m_MainDirection).Clone() as MainDirectionB;
				}
				clone.m_MainAudioType = null;
				if(this.m_MainAudioType != null)
				{
					// The audio blocks cast to the classes without the B suffix, the types these
					// fields are declared with.
					clone.m_MainAudioType = ((XmlObjectBase)this.m_MainAudioType).Clone() as MainAudioType;
				}
				clone.m_MainAudioVolume = null;
				if(this.m_MainAudioVolume != null)
				{
					clone.m_MainAudioVolume = ((XmlObjectBase)this.m_MainAudioVolume).Clone() as MainAudioVolume;
				}
				// The Aux fields are copied with the same null-then-clone steps and in the same
				// order as the Main ones.
				clone.m_AuxIsEnabled = null;
				if(this.m_AuxIsEnabled != null)
				{
					clone.m_AuxIsEnabled = ((XmlObjectBase)this.m_AuxIsEnabled).Clone() as AuxIsEnabledB;
				}
				clone.m_AuxPercent = null;
				if(this.m_AuxPercent != null)
				{
					clone.m_AuxPercent = ((XmlObjectBase)this.m_AuxPercent).Clone() as AuxPercentB;
				}
				clone.m_AuxType = null;
				if(this.m_AuxType != null)
				{
					clone.m_AuxType = ((XmlObjectBase)this.m_AuxType).Clone() as AuxTypeB;
				}
				clone.m_AuxOverride = null;
				if(this.m_AuxOverride != null)
				{
					clone.m_AuxOverride = ((XmlObjectBase)this.m_AuxOverride).Clone() as AuxOverrideB;
				}
				clone.m_AuxAnimation = null;
				if(this.m_AuxAnimation != null)
				{
					clone.m_AuxAnimation = ((XmlObjectBase)this.m_AuxAnimation).Clone() as AuxAnimationB;
				}
				clone.m_AuxColor1 = null;
				if(this.m_AuxColor1 != null)
				{
					clone.m_AuxColor1 = ((XmlObjectBase)this.m_AuxColor1).Clone() as AuxColor1B;
				}
				clone.m_AuxColor1Int = null;
				if(this.m_AuxColor1Int != null)
				{
					clone.m_AuxColor1Int = ((XmlObjectBase)this.m_AuxColor1Int).Clone() as AuxColor1IntB;
				}
				clone.m_AuxSpeed = null;
				if(this.m_AuxSpeed != null)
				{
					clone.m_AuxSpeed = ((XmlObjectBase)this.m_AuxSpeed).Clone() as AuxSpeedB;
				}
				clone.m_AuxPattern = null;
				if(this.m_AuxPattern != null)
				{
					clone.m_AuxPattern = ((XmlObjectBase)this.m_AuxPattern).Clone() as AuxPatternB;
				}
				clone.m_AuxColor2 = null;
				if(this.m_AuxColor2 != null)
				{
					clone.m_AuxColor2 = ((XmlObjectBase)this.m_AuxColor2).Clone() as AuxColor2B;
				}
				clone.m_AuxColor2Int = null;
				if(this.m_AuxColor2Int != null)
				{
					clone.m_AuxColor2Int = ((XmlObjectBase)this.m_AuxColor2Int).Clone() as AuxColor2IntB;
				}
				clone.m_AuxScrollBounce = null;
				if(this.m_AuxScrollBounce != null)
				{
					clone.m_AuxScrollBounce = ((XmlObjectBase)this.m_AuxScrollBounce).Clone() as AuxScrollBounceB;
				}
				clone.m_AuxColor1Percent = null;
				if(this.m_AuxColor1Percent != null)
				{
					clone.m_AuxColor1Percent = ((XmlObjectBase)this.m_AuxColor1Percent).Clone() as AuxColor1PercentB;
				}
				clone.m_AuxDirection = null;
				if(this.m_AuxDirection != null)
				{
					clone.m_AuxDirection = ((XmlObjectBase)this.m_AuxDirection).Clone() as AuxDirectionB;
				}
				clone.m_AuxAudioType = null;
				if(this.m_AuxAudioType != null)
				{
					clone.m_AuxAudioType = ((XmlObjectBase)this.m_AuxAudioType).Clone() as AuxAudioType;
				}
				clone.m_AuxAudioVolume = null;
				if(this.m_AuxAudioVolume != null)
				{
					clone.m_AuxAudioVolume = ((XmlObjectBase)this.m_AuxAudioVolume).Clone() as AuxAudioVolume;
				}
			// The copy is returned as object to match the override's signature, so callers cast it
			// back to ThresholdD.
			return clone as object;
		}
		
		/// <summary>
		/// Returns the same namespace string as the class attribute and Namespace, which every
		/// property attribute names as well.
		/// </summary>
		protected override string TargetNamespace
		{ 
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0"; 
			}
		}

		/// <summary>
		/// Gives the element name, namespace, element kind and child type for MainIsEnabled; each
		/// property below has an attribute of the same shape for its own child.
		/// </summary>
		[ElementInfoSeqClsMnd( "MainIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainIsEnabledB), false, 239)]
		public MainIsEnabledB MainIsEnabled
		{
			get
			{
				return m_MainIsEnabled;
			}
			// Passes the value to Throw_IfPropertyIsNull together with the element name, then
			// renames the value only if it is not null. A null that gets past that call is stored
			// as it is, and the getter then returns null. Every setter in this class follows these
			// three steps.
			set 
			{
				Throw_IfPropertyIsNull(value, "MainIsEnabled");
				if(value != null)
				{
					// Gives the assigned object the element name this property expects, so an
					// object built under another name is renamed before it is stored.
					SetElementName(value, "MainIsEnabled");
				}
				// The object is stored, not copied, so later changes made through the caller's
				// reference show up in this Threshold too.
				m_MainIsEnabled = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainPercentB), false, 267)]
		public MainPercentB MainPercent
		{
			get
			{
				return m_MainPercent;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainPercent");
				if(value != null)
				{
					SetElementName(value, "MainPercent");
				}
				m_MainPercent = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainTypeB), false, 295)]
		public MainTypeB MainType
		{
			get
			{
				return m_MainType;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainType");
				if(value != null)
				{
					SetElementName(value, "MainType");
				}
				m_MainType = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainOverrideB), false, 323)]
		public MainOverrideB MainOverride
		{
			get
			{
				return m_MainOverride;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainOverride");
				if(value != null)
				{
					SetElementName(value, "MainOverride");
				}
				m_MainOverride = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainAnimation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainAnimationB), false, 351)]
		public MainAnimationB MainAnimation
		{
			get
			{
				return m_MainAnimation;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainAnimation");
				if(value != null)
				{
					SetElementName(value, "MainAnimation");
				}
				m_MainAnimation = value;
			}
		}
		/// <summary>
		/// MainColor1 and MainColor1Int are separate children with their own setters; this class
		/// does not keep them in step, so setting one leaves the other unchanged.
		/// </summary>
		[ElementInfoSeqClsMnd( "MainColor1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainColor1B), false, 379)]
		public MainColor1B MainColor1
		{
			get
			{
				return m_MainColor1;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainColor1");
				if(value != null)
				{
					SetElementName(value, "MainColor1");
				}
				m_MainColor1 = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainColor1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainColor1IntB), false, 407)]
		public MainColor1IntB MainColor1Int
		{
			get
			{
				return m_MainColor1Int;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainColor1Int");
				if(value != null)
				{
					SetElementName(value, "MainColor1Int");
				}
				m_MainColor1Int = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainSpeedB), false, 435)]
		public MainSpeedB MainSpeed
		{
			get
			{
				return m_MainSpeed;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainSpeed");
				if(value != null)
				{
					SetElementName(value, "MainSpeed");
				}
				m_MainSpeed = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainPatternB), false, 463)]
		public MainPatternB MainPattern
		{
			get
			{
				return m_MainPattern;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainPattern");
				if(value != null)
				{
					SetElementName(value, "MainPattern");
				}
				m_MainPattern = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainColor2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainColor2B), false, 491)]
		public MainColor2B MainColor2
		{
			get
			{
				return m_MainColor2;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainColor2");
				if(value != null)
				{
					SetElementName(value, "MainColor2");
				}
				m_MainColor2 = value;
			}
		}
		/// <summary>
		/// MainColor2Int is likewise independent of MainColor2; any link between the two values is
		/// up to the code that sets them.
		/// </summary>
		[ElementInfoSeqClsMnd( "MainColor2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainColor2IntB), false, 519)]
		public MainColor2IntB MainColor2Int
		{
			get
			{
				return m_MainColor2Int;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainColor2Int");
				if(value != null)
				{
					SetElementName(value, "MainColor2Int");
				}
				m_MainColor2Int = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainScrollBounceB), false, 547)]
		public MainScrollBounceB MainScrollBounce
		{
			get
			{
				return m_MainScrollBounce;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainScrollBounce");
				if(value != null)
				{
					SetElementName(value, "MainScrollBounce");
				}
				m_MainScrollBounce = value;
			}
		}
		/// <summary>
		/// MainColor1Percent is stored like every other child, and this class checks no range on
		/// it; any limits come from the MainColor1PercentB type itself.
		/// </summary>
		[ElementInfoSeqClsMnd( "MainColor1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainColor1PercentB), false, 575)]
		public MainColor1PercentB MainColor1Percent
		{
			get
			{
				return m_MainColor1Percent;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainColor1Percent");
				if(value != null)
				{
					SetElementName(value, "MainColor1Percent");
				}
				m_MainColor1Percent = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainDirection", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainDirectionB), false, 603)]
		public MainDirectionB MainDirection
		{
			get
			{
				return m_MainDirection;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainDirection");
				if(value != null)
				{
					SetElementName(value, "MainDirection");
				}
				m_MainDirection = value;
			}
		}
		/// <summary>
		/// The property and its type share the name MainAudioType. C# allows this, and typeof in
		/// the attribute resolves the name to the type.
		/// </summary>
		[ElementInfoSeqClsMnd( "MainAudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainAudioType), false, 631)]
		public MainAudioType MainAudioType
		{
			get
			{
				return m_MainAudioType;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainAudioType");
				if(value != null)
				{
					SetElementName(value, "MainAudioType");
				}
				m_MainAudioType = value;
			}
		}
		[ElementInfoSeqClsMnd( "MainAudioVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(MainAudioVolume), false, 659)]
		public MainAudioVolume MainAudioVolume
		{
			get
			{
				return m_MainAudioVolume;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "MainAudioVolume");
				if(value != null)
				{
					SetElementName(value, "MainAudioVolume");
				}
				m_MainAudioVolume = value;
			}
		}
		/// <summary>
		/// The Aux properties mirror the Main ones one for one, each with its own element name, so
		/// setting an Aux child never touches its Main counterpart.
		/// </summary>
		[ElementInfoSeqClsMnd( "AuxIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxIsEnabledB), false, 687)]
		public AuxIsEnabledB AuxIsEnabled
		{
			get
			{
				return m_AuxIsEnabled;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxIsEnabled");
				if(value != null)
				{
					SetElementName(value, "AuxIsEnabled");
				}
				m_AuxIsEnabled = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxPercentB), false, 715)]
		public AuxPercentB AuxPercent
		{
			get
			{
				return m_AuxPercent;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxPercent");
				if(value != null)
				{
					SetElementName(value, "AuxPercent");
				}
				m_AuxPercent = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxTypeB), false, 743)]
		public AuxTypeB AuxType
		{
			get
			{
				return m_AuxType;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxType");
				if(value != null)
				{
					SetElementName(value, "AuxType");
				}
				m_AuxType = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxOverrideB), false, 771)]
		public AuxOverrideB AuxOverride
		{
			get
			{
				return m_AuxOverride;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxOverride");
				if(value != null)
				{
					SetElementName(value, "AuxOverride");
				}
				m_AuxOverride = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxAnimation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxAnimationB), false, 799)]
		public AuxAnimationB AuxAnimation
		{
			get
			{
				return m_AuxAnimation;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxAnimation");
				if(value != null)
				{
					SetElementName(value, "AuxAnimation");
				}
				m_AuxAnimation = value;
			}
		}
		/// <summary>
		/// AuxColor1 and AuxColor1Int are independent children, just as their Main counterparts
		/// are.
		/// </summary>
		[ElementInfoSeqClsMnd( "AuxColor1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxColor1B), false, 827)]
		public AuxColor1B AuxColor1
		{
			get
			{
				return m_AuxColor1;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxColor1");
				if(value != null)
				{
					SetElementName(value, "AuxColor1");
				}
				m_AuxColor1 = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxColor1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxColor1IntB), false, 855)]
		public AuxColor1IntB AuxColor1Int
		{
			get
			{
				return m_AuxColor1Int;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxColor1Int");
				if(value != null)
				{
					SetElementName(value, "AuxColor1Int");
				}
				m_AuxColor1Int = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxSpeedB), false, 883)]
		public AuxSpeedB AuxSpeed
		{
			get
			{
				return m_AuxSpeed;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxSpeed");
				if(value != null)
				{
					SetElementName(value, "AuxSpeed");
				}
				m_AuxSpeed = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxPatternB), false, 911)]
		public AuxPatternB AuxPattern
		{
			get
			{
				return m_AuxPattern;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxPattern");
				if(value != null)
				{
					SetElementName(value, "AuxPattern");
				}
				m_AuxPattern = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxColor2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxColor2B), false, 939)]
		public AuxColor2B AuxColor2
		{
			get
			{
				return m_AuxColor2;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxColor2");
				if(value != null)
				{
					SetElementName(value, "AuxColor2");
				}
				m_AuxColor2 = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxColor2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxColor2IntB), false, 967)]
		public AuxColor2IntB AuxColor2Int
		{
			get
			{
				return m_AuxColor2Int;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxColor2Int");
				if(value != null)
				{
					SetElementName(value, "AuxColor2Int");
				}
				m_AuxColor2Int = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxScrollBounceB), false, 995)]
		public AuxScrollBounceB AuxScrollBounce
		{
			get
			{
				return m_AuxScrollBounce;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxScrollBounce");
				if(value != null)
				{
					SetElementName(value, "AuxScrollBounce");
				}
				m_AuxScrollBounce = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxColor1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxColor1PercentB), false, 1023)]
		public AuxColor1PercentB AuxColor1Percent
		{
			get
			{
				return m_AuxColor1Percent;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxColor1Percent");
				if(value != null)
				{
					SetElementName(value, "AuxColor1Percent");
				}
				m_AuxColor1Percent = value;
			}
		}
		[ElementInfoSeqClsMnd( "AuxDirection", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxDirectionB), false, 1051)]
		public AuxDirectionB AuxDirection
		{
			get
			{
				return m_AuxDirection;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxDirection");
				if(value != null)
				{
					SetElementName(value, "AuxDirection");
				}
				m_AuxDirection = value;
			}
		}
		/// <summary>
		/// As with MainAudioType, this property shares its name with its type, and the typeof in
		/// the attribute refers to the class.
		/// </summary>
		[ElementInfoSeqClsMnd( "AuxAudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxAudioType), false, 1079)]
		public AuxAudioType AuxAudioType
		{
			get
			{
				return m_AuxAudioType;
			}
			set 
			{
				Throw_IfPropertyIsNull(value, "AuxAudioType");
				if(value != null)
				{
					SetElementName(value, "AuxAudioType");
				}
				m_AuxAudioType = value;
			}
		}
		/// <summary>
		/// This is the last child in the sequence, and its attribute comes last in declaration
		/// order, as its field and its Init and Clone entries do.
		/// </summary>
		[ElementInfoSeqClsMnd( "AuxAudioVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AuxAudioVolume), false, 1107)]
		public AuxAudioVolume AuxAudioVolume
		{
			get
			{
				return m_AuxAudioVolume;
			}
			set 
			{
				// The same null check and rename steps as every other setter; the value replaces
				// the AuxAudioVolume child that Init or an earlier set put there.
				Throw_IfPropertyIsNull(value, "AuxAudioVolume");
				if(value != null)
				{
					SetElementName(value, "AuxAudioVolume");
				}
				m_AuxAudioVolume = value;
			}
		}
		/// <summary>
		/// This public namespace string returns the same value as the protected TargetNamespace,
		/// and both must match the class attribute.
		/// </summary>
		public override string Namespace
		{
		  	get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
		/// <summary>
		/// Returns this object itself as the runtime base and not a copy, so changes made through
		/// the result affect this Threshold.
		/// </summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
		  	return this;
		}
	}
}
