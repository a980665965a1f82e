/*
 * Models a Segment element in the same configuration namespace with the same fourteen child
 * element names as Segment. Here each child is held by a different class, from Res1A through
 * WidthA. Both constructors set the element name and call Init, which creates a default child for
 * every field. Properties rename an assigned child to its fixed element name before storing it,
 * and Clone copies each present child into a new SegmentA. The XmlObjectInfo attribute maps this
 * class to the same element name and namespace as Segment, so the two differ only in their child
 * types.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;


namespace tns {
	/// <XmlSchemaInfo Namespace="http://www.zaldefen.com/ProEditor_Config_v1.0" ElementFormDefault="Qualified" AttributeFormDefault="Unqualified" />
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SegmentA : XmlCommonBase
	{
		/// <summary>
		/// Returns the same string as TargetNamespace below; keep the two overrides in step.
		/// </summary>
		public override string Namespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";
		
		/// <summary>
		/// These fields have the same names as in Segment, but their types are the A, C and F child
		/// classes. Each field type must match its property type, the typeof in the property's
		/// attribute, and the cast used in Clone.
		/// </summary>
		protected Res1A m_Res1;
		protected Res2A m_Res2;
		protected AnimationC m_Animation;
		protected Color1F m_Color1;
		protected Color1IntC m_Color1Int;
		protected SpeedF m_Speed;
		protected PatternF m_Pattern;
		protected Color2F m_Color2;
		protected Color2IntC m_Color2Int;
		protected ScrollBounceC m_ScrollBounce;
		protected Color1PercentC m_Color1Percent;
		protected DirectionF m_Direction;
		protected OffsetA m_Offset;
		protected WidthA m_Width;
		/// <summary>
		/// Without an argument the element is named "Segment", the same default name Segment uses.
		/// </summary>
		public SegmentA() : base()
		{
			_elementName = "Segment";
			Init();
		}	

		/// <summary>
		/// Accepts any element name. Clone passes its own _elementName here so a copy keeps the tag
		/// of its source.
		/// </summary>
		public SegmentA(string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

        /// <summary>
        /// Called only after _elementName is set. It replaces all fourteen children with new
        /// objects, so running it on a populated SegmentA would throw away its current children.
        /// </summary>
        protected override void Init()
        {
			// Set to zero on every SegmentA construction, before any child object is created.
			Registration.iRegistrationIndicator = 0;


			// Each child is built with the element name its property setter later enforces, so
			// defaults and assigned values are named alike.
			m_Res1 = new Res1A("Res1");

			m_Res2 = new Res2A("Res2");

			m_Animation = new AnimationC("Animation");

			m_Color1 = new Color1F("Color1");

			m_Color1Int = new Color1IntC("Color1Int");

			m_Speed = new SpeedF("Speed");

			m_Pattern = new PatternF("Pattern");

			m_Color2 = new Color2F("Color2");

			m_Color2Int = new Color2IntC("Color2Int");

			m_ScrollBounce = new ScrollBounceC("ScrollBounce");

			m_Color1Percent = new Color1PercentC("Color1Percent");

			m_Direction = new DirectionF("Direction");

			m_Offset = new OffsetA("Offset");

			m_Width = new WidthA("Width");

		}  
		
		/// <summary>
		/// Builds the copy through the one-argument constructor, so it first receives default
		/// children from Init. Each field is then nulled and replaced only when the source field is
		/// non-null, which makes the copy mirror the source's nulls instead of keeping those
		/// defaults.
		/// </summary>
		public override object Clone()
		{
			SegmentA xmlObject = new SegmentA(_elementName);
			// Clone every child object

			xmlObject.m_Res1 = null;
			// For example, if m_Speed here is null while every other child is set, the copy has
			// thirteen cloned children and a null Speed.
			if (m_Res1 != null)
			{
				// The cast to XmlObjectBase selects its Clone; the result is cast back to Res1A,
				// which must match the field type.
				xmlObject.m_Res1 = (Res1A)((LiquidTechnologies.Runtime.XmlObjectBase)m_Res1).Clone();
			}

			xmlObject.m_Res2 = null;
			if (m_Res2 != null)
			{
				xmlObject.m_Res2 = (Res2A)((LiquidTechnologies.Runtime.XmlObjectBase)m_Res2).Clone();
			}

			xmlObject.m_Animation = null;
			if (m_Animation != null)
			{
				xmlObject.m_Animation = (AnimationC)((LiquidTechnologies.Runtime.XmlObjectBase)m_Animation).Clone();
			}

			xmlObject.m_Color1 = null;
			if (m_Color1 != null)
			{
				xmlObject.m_Color1 = (Color1F)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color1).Clone();
			}

			xmlObject.m_Color1Int = null;
			if (m_Color1Int != null)
			{
				xmlObject.m_Color1Int = (Color1IntC)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color1Int).Clone();
			}

			xmlObject.m_Speed = null;
			if (m_Speed != null)
			{
				xmlObject.m_Speed = (SpeedF)((LiquidTechnologies.Runtime.XmlObjectBase)m_Speed).Clone();
			}

			xmlObject.m_Pattern = null;
			if (m_Pattern != null)
			{
				xmlObject.m_Pattern = (PatternF)((LiquidTechnologies.Runtime.XmlObjectBase)m_Pattern).Clone();
			}

			xmlObject.m_Color2 = null;
			if (m_Color2 != null)
			{
				xmlObject.m_Color2 = (Color2F)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color2).Clone();
			}

			xmlObject.m_Color2Int = null;
			if (m_Color2Int != null)
			{
				xmlObject.m_Color2Int = (Color2IntC)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color2Int).Clone();
			}

			xmlObject.m_ScrollBounce = null;
			if (m_ScrollBounce != null)
			{
				xmlObject.m_ScrollBounce = (ScrollBounceC)((LiquidTechnologies.Runtime.XmlObjectBase)m_ScrollBounce).Clone();
			}

			xmlObject.m_Color1Percent = null;
			if (m_Color1Percent != null)
			{
				xmlObject.m_Color1Percent = (Color1PercentC)((LiquidTechnologies.Runtime.XmlObjectBase)m_Color1Percent).Clone();
			}

			xmlObject.m_Direction = null;
			if (m_Direction != null)
			{
				xmlObject.m_Direction = (DirectionF)((LiquidTechnologies.Runtime.XmlObjectBase)m_Direction).Clone();
			}

			xmlObject.m_Offset = null;
			if (m_Offset != null)
			{
				xmlObject.m_Offset = (OffsetA)((LiquidTechnologies.Runtime.XmlObjectBase)m_Offset).Clone();
			}

			xmlObject.m_Width = null;
			if (m_Width != null)
			{
				xmlObject.m_Width = (WidthA)((LiquidTechnologies.Runtime.XmlObjectBase)m_Width).Clone();
			}
			
			// Only _elementName and the fourteen child fields are set from this object; anything
			// else on the copy comes from its constructor.
			return xmlObject;
		}

		// Name of the target namespace
		// Overridden from XmlObjectBase
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		/// <summary>
		/// The attribute binds the Res1 element to Res1A. Its element name matches the string the
		/// setter passes to SetElementName, as with every child property below.
		/// </summary>
		[ElementInfoSeqClsMnd("Res1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Res1A), false, (long)0xa7)]
		public Res1A Res1
		{
			get
			{
				return this.m_Res1;
			}
			// The value is handed to Throw_IfPropertyIsNull first. If non-null, it is renamed to
			// Res1 and then stored, replacing the previous child, which this object no longer
			// references.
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

		[ElementInfoSeqClsMnd("Res2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Res2A), false, (long)0xc3)]
		public Res2A Res2
		{
			get
			{
				return this.m_Res2;
			}
			// The rename acts on the caller's object itself, so a Res2A built as "Extra" and
			// assigned here is afterwards named Res2 wherever else it is held.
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

		[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(AnimationC), false, (long)0xdf)]
		public AnimationC Animation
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

		[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1F), false, (long)0xfb)]
		public Color1F Color1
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

		[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1IntC), false, (long)0x117)]
		public Color1IntC Color1Int
		{
			get
			{
				return this.m_Color1Int;
			}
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

		[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(SpeedF), false, (long)0x133)]
		public SpeedF Speed
		{
			get
			{
				return this.m_Speed;
			}
			// Storing the same SpeedF in two SegmentA objects leaves both sharing one instance; an
			// edit made through either parent shows in the other.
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

		[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(PatternF), false, (long)0x14f)]
		public PatternF Pattern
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

		[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2F), false, (long)0x16b)]
		public Color2F Color2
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

		[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color2IntC), false, (long)0x187)]
		public Color2IntC Color2Int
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

		[ElementInfoSeqClsMnd("ScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(ScrollBounceC), false, (long)0x1a3)]
		public ScrollBounceC ScrollBounce
		{
			get
			{
				return this.m_ScrollBounce;
			}
			// Renaming happens before the field is replaced, so the stored child always carries
			// the name ScrollBounce whatever name it was constructed with.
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

		[ElementInfoSeqClsMnd("Color1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Color1PercentC), false, (long)0x1bf)]
		public Color1PercentC Color1Percent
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

		[ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(DirectionF), false, (long)0x1db)]
		public DirectionF Direction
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

		[ElementInfoSeqClsMnd("Offset", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(OffsetA), false, (long)0x1f7)]
		public OffsetA Offset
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

		[ElementInfoSeqClsMnd("Width", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(WidthA), false, (long)0x213)]
		public WidthA Width
		{
			get
			{
				return this.m_Width;
			}
			// Width is the last child created in Init and the last copied in Clone. Adding a child
			// means adding a field, an Init line, a Clone block and a property in this same
			// pattern.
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
		/// Returns this object, so code that holds it through the base type works directly on this
		/// SegmentA and its children.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

}
