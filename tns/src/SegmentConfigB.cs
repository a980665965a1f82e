/*
 * Defines two mapped XML types: SegmentB, one Segment element with eleven child elements, and
 * SegmentConfigB, a SegmentConfig element whose Segment items are SegmentB objects. SegmentB
 * follows the same pattern as SegmentC. Its constructors set the element name and call Init, which
 * fills every child with a new named object; setters pass values through Throw_IfPropertyIsNull
 * and SetElementName; Clone copies each child through its own Clone. SegmentConfigB starts with an
 * empty collection, exposes it through a get-only property, and its Clone copies each SegmentB
 * into the new collection.
 */
using LiquidTechnologies.Runtime;

using System.Xml.Serialization;
using NewFactoryConfigLib;

namespace tns
{
	#region SegmentB XmlObject
	// 
	// Start of root object: SegmentB
	//
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.SingleElement,"Segment","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
	public partial class SegmentB: XmlCommonBase
	{
		#region Instance variables
		/// <summary>
		/// Child element objects in schema order. Compared with SegmentC, there is a Direction
		/// child in place of AudibleVolume, and Audible comes before Reserved.
		/// </summary>
		protected Input m_Input;
		protected AnimationD m_Animation;
		protected Color1G m_Color1;
		protected Color2G m_Color2;
		protected Color1IntD m_Color1Int;
		protected Color2IntD m_Color2Int;
		protected SpeedG m_Speed;
		protected PatternG m_Pattern;
		protected DirectionG m_Direction;
		protected AudibleC m_Audible;
		protected ReservedA m_Reserved;
		#endregion // Instance variables

		#region Constructors

		// Default constructor
		public SegmentB()
		{
			_elementName = "Segment";
			Init();
		} // ctor

		/// <summary>
		/// Takes a tag other than "Segment"; Clone passes the source's _elementName here so the
		/// copy keeps the same tag.
		/// </summary>
		public SegmentB(string elementName) 
		{
			_elementName = elementName;
			Init();
		} //ctor
		#endregion // Constructors

		/// <summary>
		/// Both constructors call this. Registration.iRegistrationIndicator is set to 0 first, then
		/// each of the eleven children is created with the same element name its property setter
		/// later applies.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Input = new Input("Input");
			m_Animation = new AnimationD("Animation");
			m_Color1 = new Color1G("Color1");
			m_Color2 = new Color2G("Color2");
			m_Color1Int = new Color1IntD("Color1Int");
			m_Color2Int = new Color2IntD("Color2Int");
			m_Speed = new SpeedG("Speed");
			m_Pattern = new PatternG("Pattern");
			m_Direction = new DirectionG("Direction");
			m_Audible = new AudibleC("Audible");
			m_Reserved = new ReservedA("Reserved");
		} // Init

		/// <summary>
		/// Deep copy. Building newObj runs Init, which makes default children. Each field is then
		/// set to null and refilled only when this object's field is non-null, so a null child
		/// stays null in the copy instead of becoming a default. Example: with Direction null and
		/// Speed set here, the copy has Direction null and Speed equal to m_Speed.Clone() cast to
		/// SpeedG.
		/// </summary>
		public override object Clone()
		{
			SegmentB newObj = new SegmentB(_elementName);
			newObj.m_Input = null;
			if(m_Input != null)
			{
				newObj.m_Input = (Input) m_Input.Clone();;
			}
			newObj.m_Animation = null;
			if(m_Animation != null)
			{
				newObj.m_Animation = (AnimationD) m_Animation.Clone();;
			}
			newObj.m_Color1 = null;
			if(m_Color1 != null)
			{
				newObj.m_Color1 = (Color1G) m_Color1.Clone();;
			}
			newObj.m_Color2 = null;
			if(m_Color2 != null)
			{
				newObj.m_Color2 = (Color2G) m_Color2.Clone();;
			}
			newObj.m_Color1Int = null;
			if(m_Color1Int != null)
			{
				newObj.m_Color1Int = (Color1IntD) m_Color1Int.Clone();;
			}
			newObj.m_Color2Int = null;
			if(m_Color2Int != null)
			{
				newObj.m_Color2Int = (Color2IntD) m_Color2Int.Clone();;
			}
			newObj.m_Speed = null;
			if(m_Speed != null)
			{
				newObj.m_Speed = (SpeedG) m_Speed.Clone();;
			}
			newObj.m_Pattern = null;
			if(m_Pattern != null)
			{
				newObj.m_Pattern = (PatternG) m_Pattern.Clone();;
			}
			newObj.m_Direction = null;
			if(m_Direction != null)
			{
				newObj.m_Direction = (DirectionG) m_Direction.Clone();;
			}
			newObj.m_Audible = null;
			if(m_Audible != null)
			{
				newObj.m_Audible = (AudibleC) m_Audible.Clone();;
			}
			newObj.m_Reserved = null;
			if(m_Reserved != null)
			{
				newObj.m_Reserved = (ReservedA) m_Reserved.Clone();;
			}
			return newObj;
		} // Clone

		// XML Target namespace of this XmlObject
		protected override string TargetNamespace
		{
			// Matches Namespace and the namespace given in every child attribute below.
			get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		} // TargetNamespace

		#region Public Members

		// The Input element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Input","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Input), false,155)]
		public Input Input
		{
			get{ return m_Input;}
			// Throw_IfPropertyIsNull gets the value first. A non-null value is then given the
			// element name "Input" by SetElementName and stored, so it sits under the Input tag
			// whatever name it was built with.
			set{ Throw_IfPropertyIsNull(value,"Input"); if(value != null) {SetElementName(value as XmlObjectBase,"Input");} m_Input = value;}
		} // Input

		// The Animation element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Animation","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(AnimationD), false,183)]
		public AnimationD Animation
		{
			get{ return m_Animation;}
			set{ Throw_IfPropertyIsNull(value,"Animation"); if(value != null) {SetElementName(value as XmlObjectBase,"Animation");} m_Animation = value;}
		} // Animation

		// The Color1 element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color1","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color1G), false,211)]
		public Color1G Color1
		{
			get{ return m_Color1;}
			set{ Throw_IfPropertyIsNull(value,"Color1"); if(value != null) {SetElementName(value as XmlObjectBase,"Color1");} m_Color1 = value;}
		} // Color1

		// The Color2 element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color2","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color2G), false,239)]
		public Color2G Color2
		{
			get{ return m_Color2;}
			set{ Throw_IfPropertyIsNull(value,"Color2"); if(value != null) {SetElementName(value as XmlObjectBase,"Color2");} m_Color2 = value;}
		} // Color2

		// The Color1Int element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color1Int","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color1IntD), false,267)]
		public Color1IntD Color1Int
		{
			get{ return m_Color1Int;}
			set{ Throw_IfPropertyIsNull(value,"Color1Int"); if(value != null) {SetElementName(value as XmlObjectBase,"Color1Int");} m_Color1Int = value;}
		} // Color1Int

		// The Color2Int element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Color2Int","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(Color2IntD), false,295)]
		public Color2IntD Color2Int
		{
			get{ return m_Color2Int;}
			set{ Throw_IfPropertyIsNull(value,"Color2Int"); if(value != null) {SetElementName(value as XmlObjectBase,"Color2Int");} m_Color2Int = value;}
		} // Color2Int

		// The Speed element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Speed","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(SpeedG), false,323)]
		public SpeedG Speed
		{
			get{ return m_Speed;}
			set{ Throw_IfPropertyIsNull(value,"Speed"); if(value != null) {SetElementName(value as XmlObjectBase,"Speed");} m_Speed = value;}
		} // Speed

		// The Pattern element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Pattern","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(PatternG), false,351)]
		public PatternG Pattern
		{
			get{ return m_Pattern;}
			set{ Throw_IfPropertyIsNull(value,"Pattern"); if(value != null) {SetElementName(value as XmlObjectBase,"Pattern");} m_Pattern = value;}
		} // Pattern

		// The Direction element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Direction","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(DirectionG), false,379)]
		public DirectionG Direction
		{
			get{ return m_Direction;}
			// SegmentC has no Direction child; this setter follows the same check-then-rename
			// pattern as the others.
			set{ Throw_IfPropertyIsNull(value,"Direction"); if(value != null) {SetElementName(value as XmlObjectBase,"Direction");} m_Direction = value;}
		} // Direction

		// The Audible element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Audible","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(AudibleC), false,407)]
		public AudibleC Audible
		{
			get{ return m_Audible;}
			set{ Throw_IfPropertyIsNull(value,"Audible"); if(value != null) {SetElementName(value as XmlObjectBase,"Audible");} m_Audible = value;}
		} // Audible

		// The Reserved element of this XmlObject.
		[ElementInfoSeqClsMndAttribute("Reserved","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlElementType.SingleElement,typeof(ReservedA), false,435)]
		public ReservedA Reserved
		{
			get{ return m_Reserved;}
			// Reserved is the last child in SegmentB's sequence, whereas SegmentC puts it before
			// Audible.
			set{ Throw_IfPropertyIsNull(value,"Reserved"); if(value != null) {SetElementName(value as XmlObjectBase,"Reserved");} m_Reserved = value;}
		} // Reserved


		#endregion // Public Members

		#region Base Overrides
		public override string Namespace
		{ get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }
		/// <summary>
		/// Returns the object itself rather than a wrapped base.
		/// </summary>
		public override XmlObjectBase GetBase() {return this;} 
		#endregion // Base Overrides
	} // SegmentB 

	//
	// End of root object: SegmentB
	//
	#endregion // SegmentB XmlObject

	#region SegmentConfigB XmlObject
	// 
	// Start of root object: SegmentConfigB
	//
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.SingleElement,"SegmentConfig","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
	public partial class SegmentConfigB: XmlCommonBase
	{
		#region Instance variables
		/// <summary>
		/// Items are typed as SegmentB, so this is the config type whose segments carry a Direction
		/// child.
		/// </summary>
		protected XmlObjectCollection<SegmentB> m_SegmentCol;
		#endregion // Instance variables

		#region Constructors

		// Default constructor
		public SegmentConfigB()
		{
			_elementName = "SegmentConfig";
			Init();
		} // ctor

		public SegmentConfigB(string elementName) 
		{
			_elementName = elementName;
			Init();
		} //ctor
		#endregion // Constructors

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Created empty on every construction. SegmentCol's getter returns this instance, and
			// Clone adds copies to it directly.
			m_SegmentCol = new XmlObjectCollection<SegmentB>("Segment","http://www.zaldefen.com/ProEditor_Config_v1.0",10,10,false);
		} // Init

		public override object Clone()
		{
			SegmentConfigB newObj = new SegmentConfigB(_elementName);

			// Copies items one at a time in the source's order. SegmentB.Clone builds a new
			// SegmentB each time, so the new list holds none of the source's SegmentB objects.
			foreach(SegmentB item in m_SegmentCol)
			{
				newObj.m_SegmentCol.Add((SegmentB) item.Clone());
			}
			return newObj;
		} // Clone

		// XML Target namespace of this XmlObject
		protected override string TargetNamespace
		{
			get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		} // TargetNamespace

		#region Public Members

		// The Segment element collection of this XmlObject.
		[ElementInfoSeqClsColAttribute("Segment","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.SingleElement,113)]
		public XmlObjectCollection<SegmentB> SegmentCol
		{
			// Get-only: callers add, remove or read segments through this collection but cannot
			// replace it.
			get {return m_SegmentCol;}
		} // SegmentCol

		#endregion // Public Members

		#region Base Overrides
		public override string Namespace
		{ get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }
		public override XmlObjectBase GetBase() {return this;} 
		#endregion // Base Overrides
	} // SegmentConfigB 

	//
	// End of root object: SegmentConfigB
	//
	#endregion // SegmentConfigB XmlObject
} // tns namespace
