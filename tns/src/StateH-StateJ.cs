/*
 * Models one XML "State" element in three forms, StateH, StateI and StateJ. Each form holds an
 * ordered sequence of child elements in typed fields and exposes them through properties.
 * Construction stores the element name and then calls Init, which fills every child slot with a
 * fresh object named after its tag, so a new State is fully populated except for StateJ's optional
 * Audible. Setters stamp the tag onto an incoming child before storing it, and every setter except
 * Audible's first passes the value to the base null check. Clone builds a new instance and then
 * replaces each child with a deep copy of this one's, keeping nulls as nulls.
 */
using System.ComponentModel.Design.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
using tns;

namespace tns
{
	/// <summary>
	/// Maps StateH to a "State" element whose children form an ordered sequence. StateI and StateJ
	/// declare the same tag and namespace, so the three classes differ only in their child types
	/// and members.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class StateH : XmlCommonBase
	{
		 /// <summary>
		 /// Uses the usual tag. _elementName is assigned before Init so the object already carries
		 /// its name when its children are built.
		 /// </summary>
		 public StateH () {
			_elementName = "State";
			Init(); 
		}
		 /// <summary>
		 /// Lets a parent place this content under another tag; Clone uses this overload to keep
		 /// the source's current name.
		 /// </summary>
		 public StateH (string elementName) {
			_elementName = elementName; 
			Init(); 
		}

		/// <summary>
		/// Runs from both constructors, so every StateH starts with all nine children present
		/// rather than null. Code that only reads properties on a freshly built instance does not
		/// meet a null child.
		/// </summary>
		protected override void Init ()
		{
			// Resets the registration indicator field on each construction; this class writes the
			// value and never reads it.
			Registration.iRegistrationIndicator = 0; 
			// Each child is created with the same tag that its property setter would stamp on it,
			// so default children and assigned ones are named alike.
			m_Animation = new AnimationN("Animation");m_Color1 = new Color1P("Color1");m_Color2 = new Color2P("Color2");m_Color1Int = new Color1IntM("Color1Int");m_Color2Int = new Color2IntM("Color2Int");m_Speed = new SpeedQ("Speed");m_Pattern = new PatternQ("Pattern");m_Direction = new DirectionN("Direction");m_Sequence = new SequenceA("Sequence");
			}

		/// <summary>
		/// Deep copy. Each of the nine children is cloned and cast back to its declared type, so
		/// editing the copy's children never alters this instance's.
		/// </summary>
		public override object Clone ()
		{
			// The string constructor runs Init, so for a moment the copy holds fresh default
			// children. Each block below discards them before copying.
			StateH instanceToBeCloned = new StateH(_elementName);
			// Setting the slot to null first means a child that is null in the source stays null
			// in the copy, instead of keeping the default child that Init created.
			instanceToBeCloned.m_Animation = null;
			if (m_Animation != null) {
				instanceToBeCloned.m_Animation = (AnimationN)this.m_Animation.Clone(); 
			}
			instanceToBeCloned.m_Color1 = null;
			if (m_Color1 != null) {
				instanceToBeCloned.m_Color1 = (Color1P)this.m_Color1.Clone(); 
			}
			instanceToBeCloned.m_Color2 = null;
			if (m_Color2 != null) {
				instanceToBeCloned.m_Color2 = (Color2P)this.m_Color2.Clone(); 
			}
			instanceToBeCloned.m_Color1Int = null;
			if (m_Color1Int != null) {
				instanceToBeCloned.m_Color1Int = (Color1IntM)this.m_Color1Int.Clone(); 
			}
			instanceToBeCloned.m_Color2Int = null;
			if (m_Color2Int != null) {
				instanceToBeCloned.m_Color2Int = (Color2IntM)this.m_Color2Int.Clone(); 
			}
			instanceToBeCloned.m_Speed = null;
			if (m_Speed != null) {
				instanceToBeCloned.m_Speed = (SpeedQ)this.m_Speed.Clone(); 
			}
			instanceToBeCloned.m_Pattern = null;
			if (m_Pattern != null) {
				instanceToBeCloned.m_Pattern = (PatternQ)this.m_Pattern.Clone(); 
			}
			instanceToBeCloned.m_Direction = null;
			if (m_Direction != null) {
				instanceToBeCloned.m_Direction = (DirectionN)this.m_Direction.Clone(); 
			}
			instanceToBeCloned.m_Sequence = null;
			if (m_Sequence != null) {
				instanceToBeCloned.m_Sequence = (SequenceA)this.m_Sequence.Clone(); 
			}
 			return instanceToBeCloned;
		}


		/// <summary>
		/// Repeats the namespace given in the class attribute and returned by Namespace below.
		/// </summary>
		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }


		/// <summary>
		/// Backing field. Init and Clone assign it directly, which bypasses the setter's null check
		/// and renaming.
		/// </summary>
		protected AnimationN m_Animation;
		/// <summary>
		/// Declares Animation as a sequence member with its tag, namespace and type. The other
		/// members below use the same form.
		/// </summary>
		[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AnimationN), false, 147)]
		public AnimationN Animation { 
			get {
				 return m_Animation; 
			}
			set {
				// The value and its tag go to the base null check before anything is changed. If
				// that check throws, the field keeps its old child.
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null) {
					// Renames the incoming object to Animation, so it is written under this tag
					// even if it was created with another name or taken from another property.
					SetElementName(value, "Animation"); 
				}
				m_Animation = value; 
			} 
		}
		/// <summary>
		/// Color1 and the members after it follow the same check, rename and store order as
		/// Animation.
		/// </summary>
		protected Color1P m_Color1;
		[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1P), false, 175)]
		public Color1P Color1 { 
			get {
				 return m_Color1; 
			}
			set {
				// The check comes before the rename, so a rejected value is never renamed.
				Throw_IfPropertyIsNull(value, "Color1");
				if (value != null) {
					SetElementName(value, "Color1"); 
				}
				m_Color1 = value; 
			} 
		}
		protected Color2P m_Color2;
		[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2P), false, 203)]
		public Color2P Color2 { 
			get {
				 return m_Color2; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color2");
				if (value != null) {
					SetElementName(value, "Color2"); 
				}
				m_Color2 = value; 
			} 
		}
		/// <summary>
		/// Color1Int sits between Color2 and Speed in the declared sequence, and Clone copies the
		/// fields in this same order.
		/// </summary>
		protected Color1IntM m_Color1Int;
		[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1IntM), false, 231)]
		public Color1IntM Color1Int { 
			get {
				 return m_Color1Int; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value != null) {
					SetElementName(value, "Color1Int"); 
				}
				m_Color1Int = value; 
			} 
		}
		protected Color2IntM m_Color2Int;
		[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2IntM), false, 259)]
		public Color2IntM Color2Int { 
			get {
				 return m_Color2Int; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value != null) {
					SetElementName(value, "Color2Int"); 
				}
				m_Color2Int = value; 
			} 
		}
		protected SpeedQ m_Speed;
		[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SpeedQ), false, 287)]
		public SpeedQ Speed { 
			get {
				 return m_Speed; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null) {
					SetElementName(value, "Speed"); 
				}
				m_Speed = value; 
			} 
		}
		protected PatternQ m_Pattern;
		[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PatternQ), false, 315)]
		public PatternQ Pattern { 
			get {
				 return m_Pattern; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null) {
					SetElementName(value, "Pattern"); 
				}
				m_Pattern = value; 
			} 
		}
		protected DirectionN m_Direction;
		[ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(DirectionN), false, 343)]
		public DirectionN Direction { 
			get {
				 return m_Direction; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Direction");
				if (value != null) {
					SetElementName(value, "Direction"); 
				}
				m_Direction = value; 
			} 
		}
		/// <summary>
		/// Sequence is the last child of StateH, and StateJ has no counterpart for it.
		/// </summary>
		protected SequenceA m_Sequence;
		[ElementInfoSeqClsMnd("Sequence", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SequenceA), false, 371)]
		public SequenceA Sequence { 
			get {
				 return m_Sequence; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Sequence");
				if (value != null) {
					SetElementName(value, "Sequence"); 
				}
				m_Sequence = value; 
			} 
		}


		/// <summary>
		/// Public counterpart of TargetNamespace, returning the same string.
		/// </summary>
		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		/// <summary>
		/// Returns this instance itself as its base object.
		/// </summary>
		public override XmlObjectBase GetBase() { 
			return this; 
		}
	}

	/// <summary>
	/// StateI has the same tags and sequence as StateH, but every child is a different generated
	/// type. Children therefore cannot be moved between a StateH and a StateI through the
	/// properties, because the types do not match.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class StateI : XmlCommonBase
	{
		 public StateI () {
			_elementName = "State";
			Init(); 
		}
		 public StateI (string elementName) {
			_elementName = elementName; 
			Init(); 
		}

		/// <summary>
		/// Builds the same nine tags as StateH's Init, using StateI's own child types.
		/// </summary>
		protected override void Init ()
		{
			Registration.iRegistrationIndicator = 0; 
			m_Animation = new AnimationO("Animation");m_Color1 = new Color1Q("Color1");m_Color2 = new Color2Q("Color2");m_Color1Int = new Color1IntN("Color1Int");m_Color2Int = new Color2IntN("Color2Int");m_Speed = new SpeedR("Speed");m_Pattern = new PatternR("Pattern");m_Direction = new DirectionO("Direction");m_Sequence = new SequenceB("Sequence");
			}

		/// <summary>
		/// Copies the children in the same way as StateH.Clone. The casts target StateI's child
		/// types, so a child of another type in a field would fail the cast here.
		/// </summary>
		public override object Clone ()
		{
			StateI instanceToBeCloned = new StateI(_elementName);
			// As in StateH, a null source child stays null in the copy.
			instanceToBeCloned.m_Animation = null;
			if (m_Animation != null) {
				instanceToBeCloned.m_Animation = (AnimationO)this.m_Animation.Clone(); 
			}
			instanceToBeCloned.m_Color1 = null;
			if (m_Color1 != null) {
				instanceToBeCloned.m_Color1 = (Color1Q)this.m_Color1.Clone(); 
			}
			instanceToBeCloned.m_Color2 = null;
			if (m_Color2 != null) {
				instanceToBeCloned.m_Color2 = (Color2Q)this.m_Color2.Clone(); 
			}
			instanceToBeCloned.m_Color1Int = null;
			if (m_Color1Int != null) {
				instanceToBeCloned.m_Color1Int = (Color1IntN)this.m_Color1Int.Clone(); 
			}
			instanceToBeCloned.m_Color2Int = null;
			if (m_Color2Int != null) {
				instanceToBeCloned.m_Color2Int = (Color2IntN)this.m_Color2Int.Clone(); 
			}
			instanceToBeCloned.m_Speed = null;
			if (m_Speed != null) {
				instanceToBeCloned.m_Speed = (SpeedR)this.m_Speed.Clone(); 
			}
			instanceToBeCloned.m_Pattern = null;
			if (m_Pattern != null) {
				instanceToBeCloned.m_Pattern = (PatternR)this.m_Pattern.Clone(); 
			}
			instanceToBeCloned.m_Direction = null;
			if (m_Direction != null) {
				instanceToBeCloned.m_Direction = (DirectionO)this.m_Direction.Clone(); 
			}
			instanceToBeCloned.m_Sequence = null;
			if (m_Sequence != null) {
				instanceToBeCloned.m_Sequence = (SequenceB)this.m_Sequence.Clone(); 
			}
 			return instanceToBeCloned;
		}


		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }


		/// <summary>
		/// Field types match those named in the attribute that follows. If one is changed, the
		/// other has to change too.
		/// </summary>
		protected AnimationO m_Animation;
		[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AnimationO), false, 147)]
		public AnimationO Animation { 
			get {
				 return m_Animation; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null) {
					SetElementName(value, "Animation"); 
				}
				m_Animation = value; 
			} 
		}
		protected Color1Q m_Color1;
		[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1Q), false, 175)]
		public Color1Q Color1 { 
			get {
				 return m_Color1; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color1");
				if (value != null) {
					SetElementName(value, "Color1"); 
				}
				m_Color1 = value; 
			} 
		}
		protected Color2Q m_Color2;
		[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2Q), false, 203)]
		public Color2Q Color2 { 
			get {
				 return m_Color2; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color2");
				if (value != null) {
					SetElementName(value, "Color2"); 
				}
				m_Color2 = value; 
			} 
		}
		protected Color1IntN m_Color1Int;
		[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1IntN), false, 231)]
		public Color1IntN Color1Int { 
			get {
				 return m_Color1Int; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value != null) {
					SetElementName(value, "Color1Int"); 
				}
				m_Color1Int = value; 
			} 
		}
		protected Color2IntN m_Color2Int;
		[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2IntN), false, 259)]
		public Color2IntN Color2Int { 
			get {
				 return m_Color2Int; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value != null) {
					SetElementName(value, "Color2Int"); 
				}
				m_Color2Int = value; 
			} 
		}
		protected SpeedR m_Speed;
		[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SpeedR), false, 287)]
		public SpeedR Speed { 
			get {
				 return m_Speed; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null) {
					SetElementName(value, "Speed"); 
				}
				m_Speed = value; 
			} 
		}
		protected PatternR m_Pattern;
		[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PatternR), false, 315)]
		public PatternR Pattern { 
			get {
				 return m_Pattern; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null) {
					SetElementName(value, "Pattern"); 
				}
				m_Pattern = value; 
			} 
		}
		protected DirectionO m_Direction;
		[ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(DirectionO), false, 343)]
		public DirectionO Direction { 
			get {
				 return m_Direction; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Direction");
				if (value != null) {
					SetElementName(value, "Direction"); 
				}
				m_Direction = value; 
			} 
		}
		protected SequenceB m_Sequence;
		[ElementInfoSeqClsMnd("Sequence", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SequenceB), false, 371)]
		public SequenceB Sequence { 
			get {
				 return m_Sequence; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Sequence");
				// Renaming happens on every assignment, including when the same object is assigned
				// again.
				if (value != null) {
					SetElementName(value, "Sequence"); 
				}
				m_Sequence = value; 
			} 
		}


		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		/// <summary>
		/// Returns the instance itself, as the other two classes do.
		/// </summary>
		public override XmlObjectBase GetBase() { 
			return this; 
		}
	}

	/// <summary>
	/// StateJ keeps the first seven children of StateH and StateI. It puts DisplayText where the
	/// others have Direction, drops Sequence, and adds an optional Audible element.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class StateJ : XmlCommonBase
	{
		 public StateJ () {
			_elementName = "State";
			Init(); 
		}
		 public StateJ (string elementName) {
			_elementName = elementName; 
			Init(); 
		}

		/// <summary>
		/// Creates eight children and leaves Audible null.
		/// </summary>
		protected override void Init ()
		{
			Registration.iRegistrationIndicator = 0; 
			// Because Audible starts null, a new StateJ has no Audible child until one is
			// assigned.
			m_Animation = new AnimationP("Animation");m_Color1 = new Color1R("Color1");m_Color2 = new Color2R("Color2");m_Color1Int = new Color1IntO("Color1Int");m_Color2Int = new Color2IntO("Color2Int");m_Speed = new SpeedS("Speed");m_Pattern = new PatternS("Pattern");m_DisplayText = new DisplayText("DisplayText");m_Audible = null;
			}

		/// <summary>
		/// Copies eight mandatory children plus the optional Audible. The same reset-then-copy
		/// pattern covers the child that is usually absent.
		/// </summary>
		public override object Clone ()
		{
			StateJ instanceToBeCloned = new StateJ(_elementName);
			instanceToBeCloned.m_Animation = null;
			if (m_Animation != null) {
				instanceToBeCloned.m_Animation = (AnimationP)this.m_Animation.Clone(); 
			}
			instanceToBeCloned.m_Color1 = null;
			if (m_Color1 != null) {
				instanceToBeCloned.m_Color1 = (Color1R)this.m_Color1.Clone(); 
			}
			instanceToBeCloned.m_Color2 = null;
			if (m_Color2 != null) {
				instanceToBeCloned.m_Color2 = (Color2R)this.m_Color2.Clone(); 
			}
			instanceToBeCloned.m_Color1Int = null;
			if (m_Color1Int != null) {
				instanceToBeCloned.m_Color1Int = (Color1IntO)this.m_Color1Int.Clone(); 
			}
			instanceToBeCloned.m_Color2Int = null;
			if (m_Color2Int != null) {
				instanceToBeCloned.m_Color2Int = (Color2IntO)this.m_Color2Int.Clone(); 
			}
			instanceToBeCloned.m_Speed = null;
			if (m_Speed != null) {
				instanceToBeCloned.m_Speed = (SpeedS)this.m_Speed.Clone(); 
			}
			instanceToBeCloned.m_Pattern = null;
			if (m_Pattern != null) {
				instanceToBeCloned.m_Pattern = (PatternS)this.m_Pattern.Clone(); 
			}
			instanceToBeCloned.m_DisplayText = null;
			if (m_DisplayText != null) {
				instanceToBeCloned.m_DisplayText = (DisplayText)this.m_DisplayText.Clone(); 
			}
			// Audible is null on any fresh instance, so this reset keeps it absent in the copy
			// unless the source has one.
			instanceToBeCloned.m_Audible = null;
			if (m_Audible != null) {
				instanceToBeCloned.m_Audible = (AudibleJ)this.m_Audible.Clone(); 
			}
 			return instanceToBeCloned;
		}


		protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }


		protected AnimationP m_Animation;
		[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AnimationP), false, 147)]
		public AnimationP Animation { 
			get {
				 return m_Animation; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null) {
					SetElementName(value, "Animation"); 
				}
				m_Animation = value; 
			} 
		}
		protected Color1R m_Color1;
		[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1R), false, 175)]
		public Color1R Color1 { 
			get {
				 return m_Color1; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color1");
				if (value != null) {
					SetElementName(value, "Color1"); 
				}
				m_Color1 = value; 
			} 
		}
		protected Color2R m_Color2;
		[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2R), false, 203)]
		public Color2R Color2 { 
			get {
				 return m_Color2; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color2");
				if (value != null) {
					SetElementName(value, "Color2"); 
				}
				m_Color2 = value; 
			} 
		}
		protected Color1IntO m_Color1Int;
		[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1IntO), false, 231)]
		public Color1IntO Color1Int { 
			get {
				 return m_Color1Int; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value != null) {
					SetElementName(value, "Color1Int"); 
				}
				m_Color1Int = value; 
			} 
		}
		protected Color2IntO m_Color2Int;
		[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2IntO), false, 259)]
		public Color2IntO Color2Int { 
			get {
				 return m_Color2Int; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value != null) {
					SetElementName(value, "Color2Int"); 
				}
				m_Color2Int = value; 
			} 
		}
		protected SpeedS m_Speed;
		[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SpeedS), false, 287)]
		public SpeedS Speed { 
			get {
				 return m_Speed; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null) {
					SetElementName(value, "Speed"); 
				}
				m_Speed = value; 
			} 
		}
		protected PatternS m_Pattern;
		[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PatternS), false, 315)]
		public PatternS Pattern { 
			get {
				 return m_Pattern; 
			}
			set {
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null) {
					SetElementName(value, "Pattern"); 
				}
				m_Pattern = value; 
			} 
		}
		/// <summary>
		/// DisplayText takes the place in the sequence that Direction holds in StateH and StateI,
		/// and its attribute carries the same trailing number that Direction's does.
		/// </summary>
		protected DisplayText m_DisplayText;
		[ElementInfoSeqClsMnd("DisplayText", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(DisplayText), false, 343)]
		public DisplayText DisplayText { 
			get {
				 return m_DisplayText; 
			}
			set {
				// DisplayText is checked like the other mandatory-style members, unlike Audible
				// below.
				Throw_IfPropertyIsNull(value, "DisplayText");
				if (value != null) {
					SetElementName(value, "DisplayText"); 
				}
				m_DisplayText = value; 
			} 
		}
		/// <summary>
		/// Optional child. Unlike every other field in this file, null is a normal stored value
		/// here.
		/// </summary>
		protected AudibleJ m_Audible;
		/// <summary>
		/// Uses a different attribute type from the other members and has no boolean argument.
		/// </summary>
		[ElementInfoSeqClsOpt("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AudibleJ), 370)]
		public AudibleJ Audible { 
			get {
				 return m_Audible; 
			}
			set {
				// Assigning null removes Audible without calling the base null check, so a child
				// that was set can be dropped again.
				if (value == null) {
					m_Audible = null;
				} else {
					// A non-null value is renamed to Audible before it is stored, as the other
					// members are.
					SetElementName(value, "Audible"); 
					m_Audible = value;
				}
			} 
		}


		/// <summary>
		/// Returns the same namespace as TargetNamespace and the class attribute.
		/// </summary>
		public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		/// <summary>
		/// Returns the instance itself as its base object.
		/// </summary>
		public override XmlObjectBase GetBase() { 
			return this; 
		}
	}
}
