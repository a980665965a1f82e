/*
 * Maps one Segment XML element onto an object with eleven child elements, each kept in its own
 * field and reached through a typed property. Both constructors store the element name and call
 * Init. Init sets Registration.iRegistrationIndicator to 0 and fills every child field with a new
 * object named after its tag, so a freshly built SegmentC has no null child. Setters pass values
 * through Throw_IfPropertyIsNull and SetElementName before storing them. Clone rebuilds the tree
 * by cloning each child, and SegmentConfigC holds these objects as its Segment items.
 */
using LiquidTechnologies.Runtime;

using System.Xml.Serialization;
using NewFactoryConfigLib;

namespace tns
{
	#region SegmentC XmlObject
	// 
	// Start of root object: SegmentC
	//
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.SingleElement,"Segment","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
	public partial class SegmentC: XmlCommonBase
	{
		#region Instance variables
		/// <summary>
		/// Child element objects in schema order; Init creates all eleven, and the setters and
		/// Clone replace them later.
		/// </summary>
		protected InputA m_Input;
		protected AnimationG m_Animation;
		protected Color1J m_Color1;
		protected Color2J m_Color2;
		protected Color1IntG m_Color1Int;
		protected Color2IntG m_Color2Int;
		protected SpeedJ m_Speed;
		protected PatternJ m_Pattern;
		protected AudibleVolume m_AudibleVolume;
		protected ReservedD m_Reserved;
		protected AudibleF m_Audible;
		#endregion // Instance variables

		#region Constructors

		// Default constructor
		public SegmentC()
		{
			_elementName = "Segment";
			Init();
		} // ctor

		/// <summary>
		/// Takes a tag to use instead of "Segment"; Clone passes the source's _elementName here so
		/// a copy keeps the source's tag.
		/// </summary>
		public SegmentC(string elementName) 
		{
			_elementName = elementName;
			Init();
		} //ctor
		#endregion // Constructors

		/// <summary>
		/// Runs from both constructors. Each child is built with the same element name its property
		/// setter applies, so default children and assigned ones end up under the same tags.
		/// </summary>
		protected override void Init()
		{
			// Every Init in these files sets this to 0 first, before any child object is created.
			Registration.iRegistrationIndicator = 0;
			m_Input = new InputA("Input");
			m_Animation = new AnimationG("Animation");
			m_Color1 = new Color1J("Color1");
			m_Color2 = new Color2J("Color2");
			m_Color1Int = new Color1IntG("Color1Int");
			m_Color2Int = new Color2IntG("Color2Int");
			m_Speed = new SpeedJ("Speed");
			m_Pattern = new PatternJ("Pattern");
			m_AudibleVolume = new AudibleVolume("AudibleVolume");
			m_Reserved = new ReservedD("Reserved");
			m_Audible = new AudibleF("Audible");
		} // Init

		/// <summary>
		/// Deep copy. Building newObj runs Init, which creates default children, and then every
		/// field is overwritten. Clearing a field to null before its check matters: without it, a
		/// null field in this object would leave the copy holding Init's default child instead of
		/// null. Each non-null child is replaced by the result of its own Clone, cast back to the
		/// field's type.
		/// </summary>
		public override object Clone()
		{
			SegmentC newObj = new SegmentC(_elementName);
			// Example: with m_Input null here, the copy's Input stays null and the if is skipped;
			// with m_Input set, the copy gets m_Input.Clone() cast to InputA.
			newObj.m_Input = null;
			if(m_Input != null)
			{
				newObj.m_Input = (InputA) m_Input.Clone();;
			}
			newObj.m_Animation = null;
			if(m_Animation != null)
			{
				newObj.m_Animation = (AnimationG) m_Animation.Clone();;
			}
			newObj.m_Color1 = null;
			if(m_Color1 != null)
			{
				newObj.m_Color1 = (Color1J) m_Color1.Clone();;
			}
			newObj.m_Color2 = null;
			if(m_Color2 != null)
			{
				newObj.m_Color2 = (Color2J) m_Color2.Clone();;
			}
			newObj.m_Color1Int = null;
			if(m_Color1Int != null)
			{
				newObj.m_Color1Int = (Color1IntG) m_Color1Int.Clone();;
			}
			newObj.m_Color2Int = null;
			if(m_Color2Int != null)
			{
				newObj.m_Color2Int = (Color2IntG) m_Color2Int.Clone();;
			}
			newObj.m_Speed = null;
			if(m_Speed != null)
			{
				newObj.m_Speed = (SpeedJ) m_Speed.Clone();;
			}
			newObj.m_Pattern = null;
			if(m_Pattern != null)
			{
				newObj.m_Pattern = (PatternJ) m_Pattern.Clone();;
			}
			newObj.m_AudibleVolume = null;
			if(m_AudibleVolume != null)
			{
				newObj.m_AudibleVolume = (AudibleVolume) m_AudibleVolume.Clone();;
			}
			newObj.m_Reserved = null;
			if(m_Reserved != null)
			{
				newObj.m_Reserved = (ReservedD) m_Reserved.Clone();;
			}
			newObj.m_Audible = null;
			if(m_Audible != null)
			{
				newObj.m_Audible = (AudibleF) m_Audible.Clone();;
			}
			return newObj;
		} // Clone

		// XML Target namespace of this XmlObject
		protected override string TargetNamespace
		{
			// Same string as Namespace, and every child element attribute below uses this
			// namespace as well.
			get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		} // TargetNamespace

		#region Public Members

		// The Input element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Input","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(InputA), false,155)]
		public InputA Input
		{
			get{ return m_Input;}
			// The value goes to Throw_IfPropertyIsNull first. A non-null value is then given the
			// element name "Input" by SetElementName and stored, so it sits under the Input tag
			// whatever name it was built with.
			set{ Throw_IfPropertyIsNull(value,"Input"); if(value != null) {SetElementName(value as XmlObjectBase,"Input");} m_Input = value;}
		} // Input

		// The Animation element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Animation","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(AnimationG), false,183)]
		public AnimationG Animation
		{
			get{ return m_Animation;}
			set{ Throw_IfPropertyIsNull(value,"Animation"); if(value != null) {SetElementName(value as XmlObjectBase,"Animation");} m_Animation = value;}
		} // Animation

		// The Color1 element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color1","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color1J), false,211)]
		public Color1J Color1
		{
			get{ return m_Color1;}
			set{ Throw_IfPropertyIsNull(value,"Color1"); if(value != null) {SetElementName(value as XmlObjectBase,"Color1");} m_Color1 = value;}
		} // Color1

		// The Color2 element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color2","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color2J), false,239)]
		public Color2J Color2
		{
			get{ return m_Color2;}
			set{ Throw_IfPropertyIsNull(value,"Color2"); if(value != null) {SetElementName(value as XmlObjectBase,"Color2");} m_Color2 = value;}
		} // Color2

		// The Color1Int element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color1Int","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color1IntG), false,267)]
		public Color1IntG Color1Int
		{
			get{ return m_Color1Int;}
			set{ Throw_IfPropertyIsNull(value,"Color1Int"); if(value != null) {SetElementName(value as XmlObjectBase,"Color1Int");} m_Color1Int = value;}
		} // Color1Int

		// The Color2Int element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color2Int","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color2IntG), false,295)]
		public Color2IntG Color2Int
		{
			get{ return m_Color2Int;}
			set{ Throw_IfPropertyIsNull(value,"Color2Int"); if(value != null) {SetElementName(value as XmlObjectBase,"Color2Int");} m_Color2Int = value;}
		} // Color2Int

		// The Speed element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Speed","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(SpeedJ), false,323)]
		public SpeedJ Speed
		{
			get{ return m_Speed;}
			set{ Throw_IfPropertyIsNull(value,"Speed"); if(value != null) {SetElementName(value as XmlObjectBase,"Speed");} m_Speed = value;}
		} // Speed

		// The Pattern element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Pattern","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(PatternJ), false,351)]
		public PatternJ Pattern
		{
			get{ return m_Pattern;}
			set{ Throw_IfPropertyIsNull(value,"Pattern"); if(value != null) {SetElementName(value as XmlObjectBase,"Pattern");} m_Pattern = value;}
		} // Pattern

		// The AudibleVolume element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("AudibleVolume","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(AudibleVolume), false,379)]
		public AudibleVolume AudibleVolume
		{
			get{ return m_AudibleVolume;}
			// Here the child type and the property share the name AudibleVolume; in Clone's cast
			// the name means the type.
			set{ Throw_IfPropertyIsNull(value,"AudibleVolume"); if(value != null) {SetElementName(value as XmlObjectBase,"AudibleVolume");} m_AudibleVolume = value;}
		} // AudibleVolume

		// The Reserved element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Reserved","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(ReservedD), false,407)]
		public ReservedD Reserved
		{
			get{ return m_Reserved;}
			set{ Throw_IfPropertyIsNull(value,"Reserved"); if(value != null) {SetElementName(value as XmlObjectBase,"Reserved");} m_Reserved = value;}
		} // Reserved

		// The Audible element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Audible","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(AudibleF), false,435)]
		public AudibleF Audible
		{
			get{ return m_Audible;}
			// Last child in this sequence; SegmentB in SegmentConfigB.cs puts Audible before
			// Reserved and has Direction where this class has AudibleVolume.
			set{ Throw_IfPropertyIsNull(value,"Audible"); if(value != null) {SetElementName(value as XmlObjectBase,"Audible");} m_Audible = value;}
		} // Audible


		#endregion // Public Members

		#region Base Overrides
		public override string Namespace
		{ get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }
		/// <summary>
		/// Returns the object itself rather than a wrapped base.
		/// </summary>
		public override XmlObjectBase GetBase() {return this;} 
		#endregion // Base Overrides
	} // SegmentC 

	//
	// End of root object: SegmentC
	//
	#endregion // SegmentC XmlObject
} // tns namespace
