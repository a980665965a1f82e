/*
 * Models one Segment element of an XML configuration as an object tree for the LiquidTechnologies
 * runtime, with fourteen child elements from Res1 through Width, each held in a protected field
 * typed to its own class. Both constructors fix the element name and then call Init, which builds
 * a default child for every field, so a new Segment starts with a full set of children. Each
 * property exposes one child and, when a child is assigned, renames it to that property's fixed
 * element name. Clone rebuilds the tree by cloning each child that is present.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;


namespace tns {
	/// <XmlSchemaInfo Namespace="http://www.zaldefen.com/ProEditor_Config_v1.0" ElementFormDefault="Qualified" AttributeFormDefault="Unqualified" />
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Segment : XmlCommonBase
	{
		/// <summary>
		/// Returns the same namespace string as TargetNamespace below; the two are separate
		/// overrides, so a change to one has to be repeated in the other.
		/// </summary>
		public override string Namespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";
		
		/// <summary>
		/// Each field holds one child element. Init fills all fourteen, so after construction a
		/// field is null only if a setter or Clone stores null there. The field type, property type
		/// and typeof in the property's attribute must agree, because Clone casts each copy back to
		/// the field type.
		/// </summary>
		protected Res1 m_Res1;
		protected Res2 m_Res2;
		protected AnimationA m_Animation;
		protected Color1D m_Color1;
		protected Color1IntA m_Color1Int;
		protected SpeedD m_Speed;
		protected PatternD m_Pattern;
		protected Color2D m_Color2;
		protected Color2IntA m_Color2Int;
		protected ScrollBounceA m_ScrollBounce;
		protected Color1PercentA m_Color1Percent;
		protected DirectionD m_Direction;
		protected Offset m_Offset;
		protected Width m_Width;
		/// <summary>
		/// Uses the schema's own element name, so this gives the same result as calling the other
		/// constructor with "Segment".
		/// </summary>
		public Segment() : base()
		{
			_elementName = "Segment";
			Init();
		}	

		/// <summary>
		/// Lets the same content be written under a different tag name. Clone uses this overload so
		/// that a copy keeps the element name of its source.
		/// </summary>
		public Segment(string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

        /// <summary>
        /// Runs from both constructors after _elementName is set and replaces every child field
        /// with a new object. Calling it again on a populated object would therefore discard any
        /// children already loaded or assigned.
        /// </summary>
        protected override void Init()
        {
			// Set to zero each time a Segment is built, before any of the child constructors below
			// run.
			Registration.iRegistrationIndicator = 0;


			// Each default child gets the same string its property's setter passes to
			// SetElementName, so default and assigned children carry matching element names.
			m_Res1 = new Res1("Res1");

			m_Res2 = new Res2("Res2");

			m_Animation = new AnimationA("Animation");

			m_Color1 = new Color1D("Color1");

			m_Color1Int = new Color1IntA("Color1Int");

			m_Speed = new SpeedD("Speed");

			m_Pattern = new PatternD("Pattern");

			m_Color2 = new Color2D("Color2");

			m_Color2Int = new Color2IntA("Color2Int");

			m_ScrollBounce = new ScrollBounceA("ScrollBounce");

			m_Color1Percent = new Color1PercentA("Color1Percent");

			m_Direction = new DirectionD("Direction");

			m_Offset = new Offset("Offset");

			m_Width = new Width("Width");

		}  
		
		/// <summary>
		/// Starts from a new Segment with the same element name, whose Init has already made
		/// default children. Each field is then cleared and refilled only from this object, so a
		/// child that is null here is also null in the copy instead of keeping the default. The
		/// copy's children come from each child's own Clone, not from the same references.
		/// </summary>
		public override object Clone()
		{
			Segment xmlObject = new Segment(_elementName);
			// Clone every child object

			xmlObject.m_Res1 = null;
			// For example, a source whose Res1 was set to null yields a copy whose Res1 is null,
			// even though the copy's constructor had created a default Res1.
			if (m_Res1 != null)
			{
				xmlObject.m_Res1 = (Res1)((LiquidTechnologies.Runtime.XmlObjectBase)m_Res1).Clone();
			}

			xmlObject.m_Res2 = null;
			if (m_Res2 != null)
			{
				xmlObject.m_Res2 = (Res2)((LiquidTechnologies.Runtime.XmlObjectBase)m_Res2).Clone();
			}

			xmlObject.m_Animation = null;
			if (m_Animation != null)
			{
				xmlObject.m_Animation = (AnimationA)((LiquidTechnologies.Runtime.XmlObjectBase)m_Animation).Clone();
			}

			xmlObject.m_Color1 = null;
			if (m_Color1 != null)
			{
				xmlObject.m_Color1 = (Color1D)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color1).Clone();
			}

			xmlObject.m_Color1Int = null;
			if (m_Color1Int != null)
			{
				xmlObject.m_Color1Int = (Color1IntA)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color1Int).Clone();
			}

			xmlObject.m_Speed = null;
			if (m_Speed != null)
			{
				xmlObject.m_Speed = (SpeedD)((LiquidTechnologies.Runtime.XmlObjectBase)m_Speed).Clone();
			}

			xmlObject.m_Pattern = null;
			if (m_Pattern != null)
			{
				xmlObject.m_Pattern = (PatternD)((LiquidTechnologies.Runtime.XmlObjectBase)m_Pattern).Clone();
			}

			xmlObject.m_Color2 = null;
			if (m_Color2 != null)
			{
				xmlObject.m_Color2 = (Color2D)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color2).Clone();
			}

			xmlObject.m_Color2Int = null;
			if (m_Color2Int != null)
			{
				xmlObject.m_Color2Int = (Color2IntA)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color2Int).Clone();
			}

			xmlObject.m_ScrollBounce = null;
			if (m_ScrollBounce != null)
			{
				xmlObject.m_ScrollBounce = (ScrollBounceA)((LiquidTechnologies.Runtime.XmlObjectBase)m_ScrollBounce).Clone();
			}

			xmlObject.m_Color1Percent = null;
			if (m_Color1Percent != null)
			{
				xmlObject.m_Color1Percent = (Color1PercentA)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color1Percent).Clone();
			}

			xmlObject.m_Direction = null;
			if (m_Direction != null)
			{
				xmlObject.m_Direction = (DirectionD)((LiquidTechnologies.Runtime.XmlObjectBase)m_Direction).Clone();
			}

			xmlObject.m_Offset = null;
			if (m_Offset != null)
			{
				xmlObject.m_Offset = (Offset)((LiquidTechnologies.Runtime.XmlObjectBase)m_Offset).Clone();
			}

			xmlObject.m_Width = null;
			if (m_Width != null)
			{
				xmlObject.m_Width = (Width)((LiquidTechnologies.Runtime.XmlObjectBase)m_Width).Clone();
			}
			
			// Only _elementName and these fourteen children are set from the source here; any
			// other state on the copy is whatever its constructor set up.
			return xmlObject;
		}

		// Name of the target namespace
		// Overridden from XmlObjectBase
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		/// <summary>
		/// The attribute names the element and the class used for it. Its element name must match
		/// the string the setter passes to SetElementName, and the same pairing holds for every
		/// child property below.
		/// </summary>
		[ElementInfoSeqClsMnd("Res1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Res1), false, (long)0xa7)]
		public Res1 Res1
		{
			get
			{
				return this.m_Res1;
			}
			// The value goes to Throw_IfPropertyIsNull first. A non-null value is then renamed to
			// Res1, so a Res1 constructed with another name such as "Other" is written as Res1
			// here. The previous child is replaced, not merged.
			set
			{	
				Throw_IfPropertyIsNull(value, "Res1");
				if (value != null)
				{
					SetElementName(value, "Res1");
				}
				this.m_Res1 = value;
			}
		}

		[ElementInfoSeqClsMnd("Res2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Res2), false, (long)0xc3)]
		public Res2 Res2
		{
			get
			{
				return this.m_Res2;
			}
			// Follows the same order as Res1: check, rename, then store. Renaming happens before
			// the field is replaced, so the stored child always carries the name Res2.
			set
			{	
				Throw_IfPropertyIsNull(value, "Res2");
				if (value != null)
				{
					SetElementName(value, "Res2");
				}
				this.m_Res2 = value;
			}
		}

		[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AnimationA), false, (long)0xdf)]
		public AnimationA Animation
		{
			get
			{
				return this.m_Animation;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null)
				{
					SetElementName(value, "Animation");
				}
				this.m_Animation = value;
			}
		}

		[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1D), false, (long)0xfb)]
		public Color1D Color1
		{
			get
			{
				return this.m_Color1;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Color1");
				if (value != null)
				{
					SetElementName(value, "Color1");
				}
				this.m_Color1 = value;
			}
		}

		[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1IntA), false, (long)0x117)]
		public Color1IntA Color1Int
		{
			get
			{
				return this.m_Color1Int;
			}
			// Assigning one object to Color1Int on two Segments renames it for both and leaves
			// both holding the same instance, so an edit through one parent shows in the other.
			// Use Clone when an independent copy is needed.
			set
			{	
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value != null)
				{
					SetElementName(value, "Color1Int");
				}
				this.m_Color1Int = value;
			}
		}

		[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SpeedD), false, (long)0x133)]
		public SpeedD Speed
		{
			get
			{
				return this.m_Speed;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null)
				{
					SetElementName(value, "Speed");
				}
				this.m_Speed = value;
			}
		}

		[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PatternD), false, (long)0x14f)]
		public PatternD Pattern
		{
			get
			{
				return this.m_Pattern;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null)
				{
					SetElementName(value, "Pattern");
				}
				this.m_Pattern = value;
			}
		}

		[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2D), false, (long)0x16b)]
		public Color2D Color2
		{
			get
			{
				return this.m_Color2;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Color2");
				if (value != null)
				{
					SetElementName(value, "Color2");
				}
				this.m_Color2 = value;
			}
		}

		[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2IntA), false, (long)0x187)]
		public Color2IntA Color2Int
		{
			get
			{
				return this.m_Color2Int;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value != null)
				{
					SetElementName(value, "Color2Int");
				}
				this.m_Color2Int = value;
			}
		}

		[ElementInfoSeqClsMnd("ScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(ScrollBounceA), false, (long)0x1a3)]
		public ScrollBounceA ScrollBounce
		{
			get
			{
				return this.m_ScrollBounce;
			}
			// The rename changes the assigned object itself, not a copy, so a caller still holding
			// it will see its element name become ScrollBounce.
			set
			{	
				Throw_IfPropertyIsNull(value, "ScrollBounce");
				if (value != null)
				{
					SetElementName(value, "ScrollBounce");
				}
				this.m_ScrollBounce = value;
			}
		}

		[ElementInfoSeqClsMnd("Color1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1PercentA), false, (long)0x1bf)]
		public Color1PercentA Color1Percent
		{
			get
			{
				return this.m_Color1Percent;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Color1Percent");
				if (value != null)
				{
					SetElementName(value, "Color1Percent");
				}
				this.m_Color1Percent = value;
			}
		}

		[ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(DirectionD), false, (long)0x1db)]
		public DirectionD Direction
		{
			get
			{
				return this.m_Direction;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Direction");
				if (value != null)
				{
					SetElementName(value, "Direction");
				}
				this.m_Direction = value;
			}
		}

		[ElementInfoSeqClsMnd("Offset", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Offset), false, (long)0x1f7)]
		public Offset Offset
		{
			get
			{
				return this.m_Offset;
			}
			set
			{	
				Throw_IfPropertyIsNull(value, "Offset");
				if (value != null)
				{
					SetElementName(value, "Offset");
				}
				this.m_Offset = value;
			}
		}

		[ElementInfoSeqClsMnd("Width", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Width), false, (long)0x213)]
		public Width Width
		{
			get
			{
				return this.m_Width;
			}
			// Width is the last child set up by Init and the last copied by Clone. A new child
			// added to this class needs a field, an Init line, a Clone block and a property like
			// this one to behave the same way.
			set
			{	
				Throw_IfPropertyIsNull(value, "Width");
				if (value != null)
				{
					SetElementName(value, "Width");
				}
				this.m_Width = value;
			}
		}

		/// <summary>
		/// Returns this object itself, so callers working through the base type reach this Segment
		/// and its children directly.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

}
