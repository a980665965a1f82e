using System;


namespace tns
{
	/// <summary>
	/// Part of complex type - State
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.NONE, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class State : NewFactoryConfigLib.XmlCommonBase
	{
		
		#region Member Variables
		
		/// <summary>
		/// Part data type of simple type - UInt8 that is owned by this complex type
		/// </summary>
		protected System.Byte m_Id;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected AnimType m_AnimType;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Color1 m_Color1;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Color2 m_Color2;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Intensity1 m_Intensity1;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Intensity2 m_Intensity2;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Speed m_Speed;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Pattern m_Pattern;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Direction m_Direction;
		
		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member. simple type(s) using default values in simple type template.
		/// </summary>	
		protected Audible m_Audible;
		
		/// <summary>
		/// Part element that is owned by this complex type that is optional and in a sequence and as it is optional it is set to null by default
		/// </summary>
		protected Haptic m_Haptic;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Default Constructor for class - State
		/// </summary>
		public State() : base()
		{
			// A State is one device state: a byte "id" attribute, nine mandatory child elements in
			// a fixed sequence and an optional Haptic element.
			_elementName = "State";
			Init();
		}
		
		/// <summary>
		/// alarnative constructor passing element name as a parameter
		/// </summary>
		public State(String elementName)
		{
			// The element name passed in is kept, so Clone and XML output use it instead of the
			// default "State".
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Initialises the class - State
		/// </summary>
		protected override void Init()
		{
			// Every construction, including each Clone, writes 0 into this shared static field, so
			// all instances reset it.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = (byte)0;
			

			// Id starts at 0; it is a UINT8 attribute, so it ranges from 0 to 255.
			m_Id = (System.Byte)0;
			// Each mandatory child is created here and named after its own property, so a new
			// State already has every required element; a getter never returns null unless Clone
			// copied a null.
			m_AnimType = new AnimType("AnimType");
			m_Color1 = new Color1("Color1");
			m_Color2 = new Color2("Color2");
			m_Intensity1 = new Intensity1("Intensity1");
			m_Intensity2 = new Intensity2("Intensity2");
			// The plain Speed class is the one used here; the lettered Speed variants are never
			// created by State.
			m_Speed = new Speed("Speed");
			m_Pattern = new Pattern("Pattern");
			m_Direction = new Direction("Direction");
			m_Audible = new Audible("Audible");
			// Haptic is optional, so it starts as null and stays that way until it is set or read
			// from XML.
			m_Haptic = null;
		}
		
		#endregion		
		
		/// <summary>
		/// Clone the XmlObject tree from this node down.
		/// </summary>
		public override object Clone()
		{
			// The clone keeps this State's element name, then each child is replaced in turn;
			// Init's freshly built children are thrown away.
			State lOut = new State(_elementName);
			
			// Id is a value type, so copying it is enough; the children below are cloned so the
			// copy shares no objects with the original.
			lOut.m_Id = m_Id;
			
			// The child is set to null first and cloned only if the source has one, so a missing
			// child stays missing in the copy.
			lOut.m_AnimType = null;
			if (m_AnimType != null)
			{
			  lOut.m_AnimType = (AnimType)m_AnimType.Clone();
			}
			
			lOut.m_Color1 = null;
			if (m_Color1 != null)
			{
			  lOut.m_Color1 = (Color1)m_Color1.Clone();
			}
			
			lOut.m_Color2 = null;
			if (m_Color2 != null)
			{
			  lOut.m_Color2 = (Color2)m_Color2.Clone();
			}
			
			lOut.m_Intensity1 = null;
			if (m_Intensity1 != null)
			{
			  lOut.m_Intensity1 = (Intensity1)m_Intensity1.Clone();
			}
			
			lOut.m_Intensity2 = null;
			if (m_Intensity2 != null)
			{
			  lOut.m_Intensity2 = (Intensity2)m_Intensity2.Clone();
			}
			
			lOut.m_Speed = null;
			if (m_Speed != null)
			{
			  lOut.m_Speed = (Speed)m_Speed.Clone();
			}
			
			lOut.m_Pattern = null;
			if (m_Pattern != null)
			{
			  lOut.m_Pattern = (Pattern)m_Pattern.Clone();
			}
			
			lOut.m_Direction = null;
			if (m_Direction != null)
			{
			  lOut.m_Direction = (Direction)m_Direction.Clone();
			}
			
			lOut.m_Audible = null;
			if (m_Audible != null)
			{
			  lOut.m_Audible = (Audible)m_Audible.Clone();
			}
			
			// The same null check means a State with no Haptic clones to one with no Haptic.
			lOut.m_Haptic = null;
			if (m_Haptic != null)
			{
			  lOut.m_Haptic = (Haptic)m_Haptic.Clone();
			}
			
			return lOut;
		}
		
		#region Helper methods for Serializing and De-Serializing

		#region Properties
		/// <summary>
		/// Return the default namespace for State
		/// </summary>
		protected override String TargetNamespace
		{
			get 
			{	
				// This string must match the namespace in the class attribute, in the element
				// attributes and in Namespace.
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		#endregion
		#endregion

		#region Attribute - id

		/// <summary>
		/// Underlying type - byte
		/// </summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("id", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UINT8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.XRULE_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public System.Byte Id
		{
			get { return m_Id; }		
			set { m_Id = value;}	
		}


		#endregion

		#region Element - AnimType

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AnimType", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(AnimType), false, 178)]
		public AnimType AnimType
		{
			get { return m_AnimType;}
			// Every mandatory setter passes the value to Throw_IfPropertyIsNull first, then to
			// SetElementName with the property's name, so any object assigned here is written
			// under its expected tag.
			set { Throw_IfPropertyIsNull(value, "AnimType");
			      if (value != null) { SetElementName(value, "AnimType");}
			      m_AnimType = value;}	
		}
		#endregion
		#region Element - Color1

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Color1), false, 206)]
		public Color1 Color1
		{
			get { return m_Color1;}
			set { Throw_IfPropertyIsNull(value, "Color1");
			      if (value != null) { SetElementName(value, "Color1");}
			      m_Color1 = value;}	
		}
		#endregion
		#region Element - Color2

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Color2), false, 234)]
		public Color2 Color2
		{
			get { return m_Color2;}
			set { Throw_IfPropertyIsNull(value, "Color2");
			      if (value != null) { SetElementName(value, "Color2");}
			      m_Color2 = value;}	
		}
		#endregion
		#region Element - Intensity1

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Intensity1", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Intensity1), false, 262)]
		public Intensity1 Intensity1
		{
			get { return m_Intensity1;}
			set { Throw_IfPropertyIsNull(value, "Intensity1");
			      if (value != null) { SetElementName(value, "Intensity1");}
			      m_Intensity1 = value;}	
		}
		#endregion
		#region Element - Intensity2

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Intensity2", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Intensity2), false, 290)]
		public Intensity2 Intensity2
		{
			get { return m_Intensity2;}
			set { Throw_IfPropertyIsNull(value, "Intensity2");
			      if (value != null) { SetElementName(value, "Intensity2");}
			      m_Intensity2 = value;}	
		}
		#endregion
		#region Element - Speed

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Speed), false, 318)]
		public Speed Speed
		{
			get { return m_Speed;}
			// A Speed built with some other element name is passed to SetElementName with "Speed"
			// before it is stored.
			set { Throw_IfPropertyIsNull(value, "Speed");
			      if (value != null) { SetElementName(value, "Speed");}
			      m_Speed = value;}	
		}
		#endregion
		#region Element - Pattern

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Pattern), false, 346)]
		public Pattern Pattern
		{
			get { return m_Pattern;}
			set { Throw_IfPropertyIsNull(value, "Pattern");
			      if (value != null) { SetElementName(value, "Pattern");}
			      m_Pattern = value;}	
		}
		#endregion
		#region Element - Direction

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Direction), false, 374)]
		public Direction Direction
		{
			get { return m_Direction;}
			set { Throw_IfPropertyIsNull(value, "Direction");
			      if (value != null) { SetElementName(value, "Direction");}
			      m_Direction = value;}	
		}
		#endregion
		#region Element - Audible

		/// <summary>
		/// Part element that is owned by this complex type that is mandatory and in a sequence and is a class object member
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Audible), false, 402)]
		public Audible Audible
		{
			get { return m_Audible;}
			set { Throw_IfPropertyIsNull(value, "Audible");
			      if (value != null) { SetElementName(value, "Audible");}
			      m_Audible = value;}	
		}
		#endregion
		#region Element - Haptic

		/// <summary>
		/// Part element that is owned by this complex type that is optional and in a sequence and as it is optional is set to null by default
		/// </summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsOptAttribute("Haptic", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, typeof(Haptic), 429)]
		public Haptic Haptic
		{
			get { return m_Haptic;}
			// Unlike the mandatory setters, null is accepted here; it clears Haptic so the
			// optional element can be left out.
			set { if (value == null) {m_Haptic = null; return;}
				  // A Haptic that is not null is passed to SetElementName with "Haptic" so it is
				  // written under the expected tag.
				  SetElementName(value, "Haptic");
			      m_Haptic = value;}	
		}
		#endregion

		/// <summary>
		/// Return the namespace for State
		/// </summary>
		public override String Namespace
		{
			get
			{
				// This must stay the same as TargetNamespace and the namespace strings in the
				// attributes above.
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Return this object as its base type
		/// </summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	}//class State

}
