namespace tns
{ 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the AdvancedPD element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AdvancedPD", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AdvancedPD : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Segment</summary>
		protected NewFactoryConfigLib.XmlObjectCollection<SegmentF> m_SegmentCol;

		///<summary>Constructor</summary>
		public AdvancedPD()
		{
			// The default name matches the element name declared in the class attribute, so an
			// instance built without arguments reads and writes as AdvancedPD.
			_elementName = "AdvancedPD";
			// Init must run after _elementName is set so every field starts from its default
			// before the object is used.
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AdvancedPD(string elementName)
		{
			// Whatever name is passed here is kept by Clone, so a copy of a renamed element keeps
			// the same name.
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// Every Init in this file sets this shared Registration value back to 0, so constructing or
// cloning any of these classes resets it.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// initialise Segment collection
			m_SegmentCol = new NewFactoryConfigLib.XmlObjectCollection<SegmentF>( "Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", 5, 5, false);
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy is built through the element-name constructor so it keeps any name
			// override, and its Init gives it its own empty Segment collection before the loop
			// fills it.
			AdvancedPD o = new AdvancedPD(_elementName);

			// An empty source collection leaves the copy with an empty collection rather than a
			// null one.
			foreach(SegmentF previousSegment in m_SegmentCol)
			{
				// Each segment is cloned rather than added by reference, so editing a segment in
				// the copy leaves the original untouched. The order of the segments is kept.
				o.m_SegmentCol.Add((SegmentF)((SegmentF)(previousSegment).Clone()));
			}

			// The copy is returned as object to satisfy the Clone override, so callers cast it
			// back to AdvancedPD.
			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			// This namespace string must stay identical to the one in the class attribute and in
			// Namespace, or elements written by one part will not match the other.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The Segment collection</summary>
		[LiquidTechnologies.Runtime.ElementInfoSeqClsCol("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, 113)]
		public NewFactoryConfigLib.XmlObjectCollection<SegmentF> SegmentCol
		{
			// Only a getter is exposed, so callers edit the segments in place and the collection
			// made in Init is never replaced.
			get{ return m_SegmentCol; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			// This must return the same namespace as TargetNamespace.
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			// Returns this object itself, not a copy.
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the AdvPDAudible element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AdvPDAudible", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AdvPDAudible : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Volume</summary>
		protected byte m_Volume;

		///<summary>AudioType</summary>
		protected byte m_AudioType;

		///<summary>Constructor</summary>
		public AdvPDAudible()
		{
			// The default name matches the AdvPDAudible element declared on the class.
			_elementName = "AdvPDAudible";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AdvPDAudible(string elementName)
		{
			// A name override given here is carried through Clone.
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// Every class in this file resets this shared value, so its state after any construction is 0.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
// Volume and AudioType both start at 0 until they are read from XML or set by a caller.
m_Volume = (byte)0;
m_AudioType = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy starts with zeroed fields from Init, and both values are then copied over.
			// Any field added later must also be copied here, or it will come back as 0 in the
			// copy.
			AdvPDAudible o = new AdvPDAudible(_elementName);
			o.m_Volume = m_Volume;
			o.m_AudioType = m_AudioType;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The Volume attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Volume", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Volume
		{
			// The value is a byte mapped with type_ui1, so only 0 to 255 can be held or written.
			get { return m_Volume; }
			set { m_Volume = value; }
		}

		///<summary>The AudioType attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudioType", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudioType
		{
			// This is also a byte in the range 0 to 255, written as the AudioType attribute.
			get { return m_AudioType; }
			set { m_AudioType = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the Animation element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Animation : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Value</summary>
		protected byte m_Value;

		///<summary>Constructor</summary>
		public Animation()
		{
			// Several classes below also default to the element name "Animation". The class
			// chosen, not the name, decides which type is built.
			_elementName = "Animation";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public Animation(string elementName)
		{
			_elementName = elementName;
			// A name override is carried through Clone.
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
// The value starts at 0 until XML or a caller sets it.
m_Value = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy is rebuilt with the same element name, and then the single value is copied.
			Animation o = new Animation(_elementName);
			o.m_Value = m_Value;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The value attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// The property is named Value but is written as the lowercase attribute "value" given
			// in the attribute declaration above.
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the Animation element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Animation_ : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Value</summary>
		protected byte m_Value;

		///<summary>Constructor</summary>
		public Animation_()
		{
			// Animation_ uses the same element name, attribute and namespace as Animation. Only
			// the C# type tells the two apart.
			_elementName = "Animation";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public Animation_(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// This resets the shared Registration value, as every class here does.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Value = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy keeps the element name and takes its value from this instance.
			Animation_ o = new Animation_(_elementName);
			o.m_Value = m_Value;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The value attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// Lowercase "value" in XML, with a byte range of 0 to 255.
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the Animation element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationA : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Value</summary>
		protected byte m_Value;

		///<summary>Constructor</summary>
		public AnimationA()
		{
			// AnimationA also maps to the "Animation" element with a single "value" attribute.
			_elementName = "Animation";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationA(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// This resets the shared value and zeroes the field.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Value = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy is an AnimationA with the same name and value.
			AnimationA o = new AnimationA(_elementName);
			o.m_Value = m_Value;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The value attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// Lowercase "value" in XML, with a byte range of 0 to 255.
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the Animation element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationB : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Value</summary>
		protected byte m_Value;

		///<summary>Constructor</summary>
		public AnimationB()
		{
			// AnimationB also maps to "Animation" with the same layout.
			_elementName = "Animation";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// This resets the shared value and zeroes the field.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Value = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy keeps the name and the value.
			AnimationB o = new AnimationB(_elementName);
			o.m_Value = m_Value;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The value attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// Lowercase "value" in XML, with a byte range of 0 to 255.
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the Animation element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationBB : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Value</summary>
		protected byte m_Value;

		///<summary>Constructor</summary>
		public AnimationBB()
		{
			// AnimationBB also maps to "Animation" with the same layout.
			_elementName = "Animation";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationBB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// This resets the shared value and zeroes the field.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Value = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy keeps the name and the value.
			AnimationBB o = new AnimationBB(_elementName);
			o.m_Value = m_Value;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The value attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// Lowercase "value" in XML, with a byte range of 0 to 255.
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the Animation element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationC : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Value</summary>
		protected byte m_Value;

		///<summary>Constructor</summary>
		public AnimationC()
		{
			// AnimationC also maps to "Animation" with the same layout.
			_elementName = "Animation";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationC(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// This resets the shared value and zeroes the field.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Value = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy keeps the name and the value.
			AnimationC o = new AnimationC(_elementName);
			o.m_Value = m_Value;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The value attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// Lowercase "value" in XML, with a byte range of 0 to 255.
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the AnimationConfig element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AnimationConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationConfig : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Orientation</summary>
		protected byte m_Orientation;

		///<summary>CustomIntensity</summary>
		protected byte m_CustomIntensity;

		///<summary>CustomSpeed</summary>
		protected byte m_CustomSpeed;

		///<summary>AudibleWire</summary>
		protected byte m_AudibleWire;

		///<summary>AudibleType</summary>
		protected byte m_AudibleType;

		///<summary>ScrollAndBounce</summary>
		protected byte m_ScrollAndBounce;

		///<summary>Constructor</summary>
		public AnimationConfig()
		{
			// AnimationConfigA and AnimationConfigB also default to "AnimationConfig". This class
			// has six byte attributes and no AudibleVolume.
			_elementName = "AnimationConfig";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationConfig(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// All six settings start at 0, so a config that was never read from XML reads as all zeros.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Orientation = (byte)0;
m_CustomIntensity = (byte)0;
m_CustomSpeed = (byte)0;
m_AudibleWire = (byte)0;
m_AudibleType = (byte)0;
m_ScrollAndBounce = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// Each of the six fields is copied one by one. A field left out here would come back
			// as 0 in the copy because Init zeroed it.
			AnimationConfig o = new AnimationConfig(_elementName);
			o.m_Orientation = m_Orientation;
			o.m_CustomIntensity = m_CustomIntensity;
			o.m_CustomSpeed = m_CustomSpeed;
			o.m_AudibleWire = m_AudibleWire;
			o.m_AudibleType = m_AudibleType;
			o.m_ScrollAndBounce = m_ScrollAndBounce;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The Orientation attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Orientation", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Orientation
		{
			// Each attribute on this class is a single byte from 0 to 255. Values outside that
			// range cannot be stored.
			get { return m_Orientation; }
			set { m_Orientation = value; }
		}

		///<summary>The CustomIntensity attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("CustomIntensity", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte CustomIntensity
		{
			get { return m_CustomIntensity; }
			set { m_CustomIntensity = value; }
		}

		///<summary>The CustomSpeed attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("CustomSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte CustomSpeed
		{
			get { return m_CustomSpeed; }
			set { m_CustomSpeed = value; }
		}

		///<summary>The AudibleWire attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudibleWire", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudibleWire
		{
			get { return m_AudibleWire; }
			set { m_AudibleWire = value; }
		}

		///<summary>The AudibleType attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudibleType", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudibleType
		{
			get { return m_AudibleType; }
			set { m_AudibleType = value; }
		}

		///<summary>The ScrollAndBounce attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ScrollAndBounce", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte ScrollAndBounce
		{
			get { return m_ScrollAndBounce; }
			set { m_ScrollAndBounce = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the AnimationConfig element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AnimationConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationConfigA : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Orientation</summary>
		protected byte m_Orientation;

		///<summary>CustomIntensity</summary>
		protected byte m_CustomIntensity;

		///<summary>CustomSpeed</summary>
		protected byte m_CustomSpeed;

		///<summary>AudibleWire</summary>
		protected byte m_AudibleWire;

		///<summary>AudibleType</summary>
		protected byte m_AudibleType;

		///<summary>AudibleVolume</summary>
		protected byte m_AudibleVolume;

		///<summary>ScrollAndBounce</summary>
		protected byte m_ScrollAndBounce;

		///<summary>Constructor</summary>
		public AnimationConfigA()
		{
			// This variant shares the AnimationConfig element name but adds AudibleVolume, for
			// seven attributes in all.
			_elementName = "AnimationConfig";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationConfigA(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// All seven settings, AudibleVolume included, start at 0.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Orientation = (byte)0;
m_CustomIntensity = (byte)0;
m_CustomSpeed = (byte)0;
m_AudibleWire = (byte)0;
m_AudibleType = (byte)0;
m_AudibleVolume = (byte)0;
m_ScrollAndBounce = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// All seven fields are copied, AudibleVolume included, so the copy matches this
			// instance.
			AnimationConfigA o = new AnimationConfigA(_elementName);
			o.m_Orientation = m_Orientation;
			o.m_CustomIntensity = m_CustomIntensity;
			o.m_CustomSpeed = m_CustomSpeed;
			o.m_AudibleWire = m_AudibleWire;
			o.m_AudibleType = m_AudibleType;
			o.m_AudibleVolume = m_AudibleVolume;
			o.m_ScrollAndBounce = m_ScrollAndBounce;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The Orientation attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Orientation", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Orientation
		{
			get { return m_Orientation; }
			set { m_Orientation = value; }
		}

		///<summary>The CustomIntensity attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("CustomIntensity", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte CustomIntensity
		{
			get { return m_CustomIntensity; }
			set { m_CustomIntensity = value; }
		}

		///<summary>The CustomSpeed attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("CustomSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte CustomSpeed
		{
			get { return m_CustomSpeed; }
			set { m_CustomSpeed = value; }
		}

		///<summary>The AudibleWire attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudibleWire", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudibleWire
		{
			get { return m_AudibleWire; }
			set { m_AudibleWire = value; }
		}

		///<summary>The AudibleType attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudibleType", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudibleType
		{
			get { return m_AudibleType; }
			set { m_AudibleType = value; }
		}

		///<summary>The AudibleVolume attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudibleVolume", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudibleVolume
		{
			// AudibleVolume exists only on this variant. AnimationConfig and AnimationConfigB have
			// no such attribute.
			get { return m_AudibleVolume; }
			set { m_AudibleVolume = value; }
		}

		///<summary>The ScrollAndBounce attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ScrollAndBounce", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte ScrollAndBounce
		{
			get { return m_ScrollAndBounce; }
			set { m_ScrollAndBounce = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the AnimationConfig element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AnimationConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationConfigB : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Orientation</summary>
		protected byte m_Orientation;

		///<summary>CustomIntensity</summary>
		protected byte m_CustomIntensity;

		///<summary>CustomSpeed</summary>
		protected byte m_CustomSpeed;

		///<summary>AudibleWire</summary>
		protected byte m_AudibleWire;

		///<summary>AudibleType</summary>
		protected byte m_AudibleType;

		///<summary>ScrollAndBounce</summary>
		protected byte m_ScrollAndBounce;

		///<summary>Constructor</summary>
		public AnimationConfigB()
		{
			// AnimationConfigB has the same six attributes as AnimationConfig under the same
			// element name.
			_elementName = "AnimationConfig";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationConfigB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// This resets the shared value and zeroes all six settings.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Orientation = (byte)0;
m_CustomIntensity = (byte)0;
m_CustomSpeed = (byte)0;
m_AudibleWire = (byte)0;
m_AudibleType = (byte)0;
m_ScrollAndBounce = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// All six fields are copied into a copy with the same element name.
			AnimationConfigB o = new AnimationConfigB(_elementName);
			o.m_Orientation = m_Orientation;
			o.m_CustomIntensity = m_CustomIntensity;
			o.m_CustomSpeed = m_CustomSpeed;
			o.m_AudibleWire = m_AudibleWire;
			o.m_AudibleType = m_AudibleType;
			o.m_ScrollAndBounce = m_ScrollAndBounce;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The Orientation attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Orientation", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Orientation
		{
			// Each attribute here is a byte from 0 to 255.
			get { return m_Orientation; }
			set { m_Orientation = value; }
		}

		///<summary>The CustomIntensity attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("CustomIntensity", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte CustomIntensity
		{
			get { return m_CustomIntensity; }
			set { m_CustomIntensity = value; }
		}

		///<summary>The CustomSpeed attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("CustomSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte CustomSpeed
		{
			get { return m_CustomSpeed; }
			set { m_CustomSpeed = value; }
		}

		///<summary>The AudibleWire attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudibleWire", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudibleWire
		{
			get { return m_AudibleWire; }
			set { m_AudibleWire = value; }
		}

		///<summary>The AudibleType attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudibleType", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte AudibleType
		{
			get { return m_AudibleType; }
			set { m_AudibleType = value; }
		}

		///<summary>The ScrollAndBounce attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ScrollAndBounce", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte ScrollAndBounce
		{
			get { return m_ScrollAndBounce; }
			set { m_ScrollAndBounce = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
} 

	////////////////////////////////////////////////////////////////////////////////
	///<summary>A C# class that represents the Animation element</summary>
	////////////////////////////////////////////////////////////////////////////////
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class AnimationD : NewFactoryConfigLib.XmlCommonBase
	{
		///<summary>Value</summary>
		protected byte m_Value;

		///<summary>Constructor</summary>
		public AnimationD()
		{
			// AnimationD also maps to "Animation" with a single "value" attribute.
			_elementName = "Animation";
			Init();
		}

		///<summary>Constructor
		///<param name="elementName">Sets how the element name of this instance is to be overridden</param>
		///</summary>
		public AnimationD(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		///<summary>Initialises this class</summary>
		protected override void Init()
		{
// This resets the shared value and zeroes the field.
NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
m_Value = (byte)0;
		}

		///<summary>Implementation of the Clone method</summary>
		public override object Clone()
		{
			// The copy keeps the name and the value.
			AnimationD o = new AnimationD(_elementName);
			o.m_Value = m_Value;

			return o;
		}

		///<summary>The target namespace</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		///<summary>The value attribute</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_ui1, null,  LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// Lowercase "value" in XML, with a byte range of 0 to 255.
			get { return m_Value; }
			set { m_Value = value; }
		}

		///<summary>Used at runtime to return the namespace that this XmlObject type belongs to.</summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		///<summary>Used at runtime to return an untyped reference to the class</summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	
}
}
