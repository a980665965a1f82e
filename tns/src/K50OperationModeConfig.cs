using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
	/// <summary>
	/// XmlObject for the type K50OperationModeConfig which has namespace http://www.zaldefen.com/ProEditor_Config_v1.0.
	/// </summary>
	[XmlObjectInfoAttribute(
	XmlObjectBase.XmlElementGroupType.NONE, 
	XmlObjectBase.XmlElementType.STANDARD, 
	"K50OperationModeConfig", 
	"http://www.zaldefen.com/ProEditor_Config_v1.0", 
	true, 
	false,
	false)]
	public class K50OperationModeConfig : XmlCommonBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public 	K50OperationModeConfig()
		{
			// The default element name equals the type name. Use the other constructor when this
			// type is written under a different element name.
			_elementName = "K50OperationModeConfig";

			// Init runs after the name is stored and does not change it. It fills every child
			// field, so a new instance never holds a null child.
			Init();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public 	K50OperationModeConfig(string elementName)
		{
			// The caller's name is stored as given. Nothing in the constructor checks it for null
			// or empty.
			_elementName = elementName;

			// This has the same order as the default constructor: the name first, then Init builds
			// all the children.
			Init();
		}

		/// <summary>
		/// Initialise this instance.
		/// </summary>
		protected override void Init()
		{
			// Register this type just in case this is the root element.
			Registration.iRegistrationIndicator = 0;
			

			// Call the constructor for all it's elements
			m_Mode = new Mode(@"Mode");
			// Each child is created with the element name its property uses, matching the name the
			// setter would give it. A new or renamed field must use the same string in Init, in
			// the setter's SetElementName call and in its ElementInfo attribute.
			m_ModeSwitchAllowed = new ModeSwitchAllowed(@"ModeSwitchAllowed");
			m_HoldForStepAllowed = new HoldForStepAllowed(@"HoldForStepAllowed");
			m_TextFromAnimation = new TextFromAnimation(@"TextFromAnimation");
			m_StateFromTruthTable = new StateFromTruthTable(@"StateFromTruthTable");
			m_PWMSignalInverted = new PWMSignalInverted(@"PWMSignalInverted");
			m_PctInstVal = new PctInstVal(@"PctInstVal");
			m_Reserved = new Reserved(@"Reserved");
			m_SaveChangedValue = new SaveChangedValue(@"SaveChangedValue");
			m_HoldDelay = new HoldDelay(@"HoldDelay");
			m_StepDelay = new StepDelay(@"StepDelay");
			m_Number = new Number(@"Number");
			m_Voltage = new Voltage(@"Voltage");
			m_Current = new Current(@"Current");
			m_PWM = new PWM(@"PWM");
			m_Frequency = new Frequency(@"Frequency");
			m_VoltageMin = new VoltageMin(@"VoltageMin");
			m_VoltageMax = new VoltageMax(@"VoltageMax");
			m_VoltageStep = new VoltageStep(@"VoltageStep");
			m_CurrentMin = new CurrentMin(@"CurrentMin");
			m_CurrentMax = new CurrentMax(@"CurrentMax");
			m_CurrentStep = new CurrentStep(@"CurrentStep");
			m_PWMMin = new PWMMin(@"PWMMin");
			m_PWMMax = new PWMMax(@"PWMMax");
			m_PWMStep = new PWMStep(@"PWMStep");
			m_FrequencyMin = new FrequencyMin(@"FrequencyMin");
			m_FrequencyMax = new FrequencyMax(@"FrequencyMax");
			m_FrequencyStepLow = new FrequencyStepLow(@"FrequencyStepLow");
			m_FrequencyStepHigh = new FrequencyStepHigh(@"FrequencyStepHigh");
			// This is the last child, in the same order as the properties and the protected
			// fields. Keep the three lists aligned when adding a field, because Clone and Init
			// must each cover every field.
			m_FrequencyThresh = new FrequencyThresh(@"FrequencyThresh");
		}
		/// <summary>
		/// Clone this instance.
		/// </summary>
		/// <returns>A Clone of this instance.</returns>
		public override object Clone()
		{
			// The copy is built through the public constructor, so Init has already given it a
			// fresh default child for every field before any values are copied. Passing
			// _elementName keeps the copy under the same element name as this instance, including
			// one given to the second constructor.
			K50OperationModeConfig result = new K50OperationModeConfig(_elementName);

			// Each field is cleared before the conditional copy so that a null field here stays
			// null in the copy instead of keeping the default child Init created. If the clearing
			// line is dropped, a missing child would come back as a default one.
			result.m_Mode = null;
			// Each child is cloned, not shared, so editing the copy never changes this instance.
			// Fields are assigned directly, not through the property setters, so the clone skips
			// the setter's null handling and SetElementName call and keeps each child's own name.
			if (m_Mode != null) result.m_Mode = (Mode)(m_Mode).Clone();
			result.m_ModeSwitchAllowed = null;
			if (m_ModeSwitchAllowed != null) result.m_ModeSwitchAllowed = (ModeSwitchAllowed)(m_ModeSwitchAllowed).Clone();
			result.m_HoldForStepAllowed = null;
			if (m_HoldForStepAllowed != null) result.m_HoldForStepAllowed = (HoldForStepAllowed)(m_HoldForStepAllowed).Clone();
			result.m_TextFromAnimation = null;
			if (m_TextFromAnimation != null) result.m_TextFromAnimation = (TextFromAnimation)(m_TextFromAnimation).Clone();
			result.m_StateFromTruthTable = null;
			if (m_StateFromTruthTable != null) result.m_StateFromTruthTable = (StateFromTruthTable)(m_StateFromTruthTable).Clone();
			result.m_PWMSignalInverted = null;
			if (m_PWMSignalInverted != null) result.m_PWMSignalInverted = (PWMSignalInverted)(m_PWMSignalInverted).Clone();
			result.m_PctInstVal = null;
			if (m_PctInstVal != null) result.m_PctInstVal = (PctInstVal)(m_PctInstVal).Clone();
			result.m_Reserved = null;
			if (m_Reserved != null) result.m_Reserved = (Reserved)(m_Reserved).Clone();
			result.m_SaveChangedValue = null;
			if (m_SaveChangedValue != null) result.m_SaveChangedValue = (SaveChangedValue)(m_SaveChangedValue).Clone();
			result.m_HoldDelay = null;
			if (m_HoldDelay != null) result.m_HoldDelay = (HoldDelay)(m_HoldDelay).Clone();
			result.m_StepDelay = null;
			if (m_StepDelay != null) result.m_StepDelay = (StepDelay)(m_StepDelay).Clone();
			result.m_Number = null;
			if (m_Number != null) result.m_Number = (Number)(m_Number).Clone();
			result.m_Voltage = null;
			if (m_Voltage != null) result.m_Voltage = (Voltage)(m_Voltage).Clone();
			result.m_Current = null;
			if (m_Current != null) result.m_Current = (Current)(m_Current).Clone();
			result.m_PWM = null;
			if (m_PWM != null) result.m_PWM = (PWM)(m_PWM).Clone();
			result.m_Frequency = null;
			if (m_Frequency != null) result.m_Frequency = (Frequency)(m_Frequency).Clone();
			result.m_VoltageMin = null;
			if (m_VoltageMin != null) result.m_VoltageMin = (VoltageMin)(m_VoltageMin).Clone();
			result.m_VoltageMax = null;
			if (m_VoltageMax != null) result.m_VoltageMax = (VoltageMax)(m_VoltageMax).Clone();
			result.m_VoltageStep = null;
			if (m_VoltageStep != null) result.m_VoltageStep = (VoltageStep)(m_VoltageStep).Clone();
			result.m_CurrentMin = null;
			if (m_CurrentMin != null) result.m_CurrentMin = (CurrentMin)(m_CurrentMin).Clone();
			result.m_CurrentMax = null;
			if (m_CurrentMax != null) result.m_CurrentMax = (CurrentMax)(m_CurrentMax).Clone();
			result.m_CurrentStep = null;
			if (m_CurrentStep != null) result.m_CurrentStep = (CurrentStep)(m_CurrentStep).Clone();
			result.m_PWMMin = null;
			if (m_PWMMin != null) result.m_PWMMin = (PWMMin)(m_PWMMin).Clone();
			result.m_PWMMax = null;
			if (m_PWMMax != null) result.m_PWMMax = (PWMMax)(m_PWMMax).Clone();
			result.m_PWMStep = null;
			if (m_PWMStep != null) result.m_PWMStep = (PWMStep)(m_PWMStep).Clone();
			result.m_FrequencyMin = null;
			if (m_FrequencyMin != null) result.m_FrequencyMin = (FrequencyMin)(m_FrequencyMin).Clone();
			result.m_FrequencyMax = null;
			if (m_FrequencyMax != null) result.m_FrequencyMax = (FrequencyMax)(m_FrequencyMax).Clone();
			result.m_FrequencyStepLow = null;
			if (m_FrequencyStepLow != null) result.m_FrequencyStepLow = (FrequencyStepLow)(m_FrequencyStepLow).Clone();
			result.m_FrequencyStepHigh = null;
			if (m_FrequencyStepHigh != null) result.m_FrequencyStepHigh = (FrequencyStepHigh)(m_FrequencyStepHigh).Clone();
			result.m_FrequencyThresh = null;
			// Every protected field needs a clear-and-clone pair here. A field added without one
			// keeps the default child from Init in the copy and silently loses the source value.
			if (m_FrequencyThresh != null) result.m_FrequencyThresh = (FrequencyThresh)(m_FrequencyThresh).Clone();
			// The returned copy has the same element name and an independent child for every field
			// that was non-null in this instance.
			return result;
		}

		/// <summary>
		/// The property that gets and sets the value of the element Mode.
		/// The type of this element is type Mode in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (Mode), false, 231)]
		public Mode Mode
		{
			get { return m_Mode;}

			set
			{
				// This call runs before the field is touched. Whatever it does with a null value,
				// the null test on the next line stops SetElementName from being called with null.
				Throw_IfPropertyIsNull(value, @"Mode");
			
				// The assigned object is handed this property's element name, whatever name it was
				// built with. This means an object moved from another property or built with
				// another name is written as Mode here.
				if (value != null) SetElementName(value, "Mode");
				// The object is stored by reference, not copied. Later changes through the
				// caller's reference show up in this configuration. Use Clone on the value first
				// if independence is needed.
				m_Mode = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element ModeSwitchAllowed.
		/// The type of this element is type ModeSwitchAllowed in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"ModeSwitchAllowed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (ModeSwitchAllowed), false, 259)]
		public ModeSwitchAllowed ModeSwitchAllowed
		{
			get { return m_ModeSwitchAllowed;}

			set
			{
				// This uses the same pattern as every setter: the named null check first, then the
				// element name is set only for a non-null value, then the reference is stored.
				Throw_IfPropertyIsNull(value, @"ModeSwitchAllowed");
			
				// Renaming ties the object's element name to this property. Assigning one instance
				// to two properties would leave it carrying whichever name was set last.
				if (value != null) SetElementName(value, "ModeSwitchAllowed");
				m_ModeSwitchAllowed = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element HoldForStepAllowed.
		/// The type of this element is type HoldForStepAllowed in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"HoldForStepAllowed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (HoldForStepAllowed), false, 287)]
		public HoldForStepAllowed HoldForStepAllowed
		{
			get { return m_HoldForStepAllowed;}

			set
			{
				Throw_IfPropertyIsNull(value, @"HoldForStepAllowed");
			
				if (value != null) SetElementName(value, "HoldForStepAllowed");
				m_HoldForStepAllowed = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element TextFromAnimation.
		/// The type of this element is type TextFromAnimation in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"TextFromAnimation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (TextFromAnimation), false, 315)]
		public TextFromAnimation TextFromAnimation
		{
			get { return m_TextFromAnimation;}

			set
			{
				Throw_IfPropertyIsNull(value, @"TextFromAnimation");
			
				if (value != null) SetElementName(value, "TextFromAnimation");
				m_TextFromAnimation = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element StateFromTruthTable.
		/// The type of this element is type StateFromTruthTable in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"StateFromTruthTable", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (StateFromTruthTable), false, 343)]
		public StateFromTruthTable StateFromTruthTable
		{
			get { return m_StateFromTruthTable;}

			set
			{
				Throw_IfPropertyIsNull(value, @"StateFromTruthTable");
			
				if (value != null) SetElementName(value, "StateFromTruthTable");
				m_StateFromTruthTable = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element PWMSignalInverted.
		/// The type of this element is type PWMSignalInverted in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"PWMSignalInverted", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (PWMSignalInverted), false, 371)]
		public PWMSignalInverted PWMSignalInverted
		{
			get { return m_PWMSignalInverted;}

			set
			{
				Throw_IfPropertyIsNull(value, @"PWMSignalInverted");
			
				if (value != null) SetElementName(value, "PWMSignalInverted");
				m_PWMSignalInverted = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element PctInstVal.
		/// The type of this element is type PctInstVal in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"PctInstVal", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (PctInstVal), false, 399)]
		public PctInstVal PctInstVal
		{
			get { return m_PctInstVal;}

			set
			{
				Throw_IfPropertyIsNull(value, @"PctInstVal");
			
				if (value != null) SetElementName(value, "PctInstVal");
				m_PctInstVal = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element Reserved.
		/// The type of this element is type Reserved in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (Reserved), false, 427)]
		public Reserved Reserved
		{
			get { return m_Reserved;}

			set
			{
				// Reserved follows the same mandatory, single-occurrence rules as the other
				// elements. It is created, cloned and renamed like them, so it cannot be left out
				// of the sequence.
				Throw_IfPropertyIsNull(value, @"Reserved");
			
				if (value != null) SetElementName(value, "Reserved");
				m_Reserved = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element SaveChangedValue.
		/// The type of this element is type SaveChangedValue in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"SaveChangedValue", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (SaveChangedValue), false, 455)]
		public SaveChangedValue SaveChangedValue
		{
			get { return m_SaveChangedValue;}

			set
			{
				Throw_IfPropertyIsNull(value, @"SaveChangedValue");
			
				if (value != null) SetElementName(value, "SaveChangedValue");
				m_SaveChangedValue = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element HoldDelay.
		/// The type of this element is type HoldDelay in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"HoldDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (HoldDelay), false, 483)]
		public HoldDelay HoldDelay
		{
			get { return m_HoldDelay;}

			set
			{
				Throw_IfPropertyIsNull(value, @"HoldDelay");
			
				if (value != null) SetElementName(value, "HoldDelay");
				m_HoldDelay = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element StepDelay.
		/// The type of this element is type StepDelay in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"StepDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (StepDelay), false, 511)]
		public StepDelay StepDelay
		{
			get { return m_StepDelay;}

			set
			{
				Throw_IfPropertyIsNull(value, @"StepDelay");
			
				if (value != null) SetElementName(value, "StepDelay");
				m_StepDelay = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element Number.
		/// The type of this element is type Number in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"Number", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (Number), false, 539)]
		public Number Number
		{
			get { return m_Number;}

			set
			{
				Throw_IfPropertyIsNull(value, @"Number");
			
				if (value != null) SetElementName(value, "Number");
				m_Number = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element Voltage.
		/// The type of this element is type Voltage in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"Voltage", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (Voltage), false, 567)]
		public Voltage Voltage
		{
			get { return m_Voltage;}

			set
			{
				// The value object is stored as is. No range check against VoltageMin, VoltageMax
				// or VoltageStep is made here, so those limits are not enforced when assigning.
				Throw_IfPropertyIsNull(value, @"Voltage");
			
				if (value != null) SetElementName(value, "Voltage");
				m_Voltage = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element Current.
		/// The type of this element is type Current in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"Current", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (Current), false, 595)]
		public Current Current
		{
			get { return m_Current;}

			set
			{
				Throw_IfPropertyIsNull(value, @"Current");
			
				if (value != null) SetElementName(value, "Current");
				m_Current = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element PWM.
		/// The type of this element is type PWM in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"PWM", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (PWM), false, 623)]
		public PWM PWM
		{
			get { return m_PWM;}

			set
			{
				Throw_IfPropertyIsNull(value, @"PWM");
			
				if (value != null) SetElementName(value, "PWM");
				m_PWM = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element Frequency.
		/// The type of this element is type Frequency in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"Frequency", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (Frequency), false, 651)]
		public Frequency Frequency
		{
			get { return m_Frequency;}

			set
			{
				Throw_IfPropertyIsNull(value, @"Frequency");
			
				if (value != null) SetElementName(value, "Frequency");
				m_Frequency = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element VoltageMin.
		/// The type of this element is type VoltageMin in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"VoltageMin", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (VoltageMin), false, 679)]
		public VoltageMin VoltageMin
		{
			get { return m_VoltageMin;}

			set
			{
				// Min, Max and Step are independent elements. Nothing here keeps VoltageMin at or
				// below VoltageMax, or keeps the step positive.
				Throw_IfPropertyIsNull(value, @"VoltageMin");
			
				if (value != null) SetElementName(value, "VoltageMin");
				m_VoltageMin = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element VoltageMax.
		/// The type of this element is type VoltageMax in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"VoltageMax", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (VoltageMax), false, 707)]
		public VoltageMax VoltageMax
		{
			get { return m_VoltageMax;}

			set
			{
				Throw_IfPropertyIsNull(value, @"VoltageMax");
			
				if (value != null) SetElementName(value, "VoltageMax");
				m_VoltageMax = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element VoltageStep.
		/// The type of this element is type VoltageStep in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"VoltageStep", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (VoltageStep), false, 735)]
		public VoltageStep VoltageStep
		{
			get { return m_VoltageStep;}

			set
			{
				Throw_IfPropertyIsNull(value, @"VoltageStep");
			
				if (value != null) SetElementName(value, "VoltageStep");
				m_VoltageStep = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element CurrentMin.
		/// The type of this element is type CurrentMin in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"CurrentMin", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (CurrentMin), false, 763)]
		public CurrentMin CurrentMin
		{
			get { return m_CurrentMin;}

			set
			{
				Throw_IfPropertyIsNull(value, @"CurrentMin");
			
				if (value != null) SetElementName(value, "CurrentMin");
				m_CurrentMin = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element CurrentMax.
		/// The type of this element is type CurrentMax in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"CurrentMax", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (CurrentMax), false, 791)]
		public CurrentMax CurrentMax
		{
			get { return m_CurrentMax;}

			set
			{
				Throw_IfPropertyIsNull(value, @"CurrentMax");
			
				if (value != null) SetElementName(value, "CurrentMax");
				m_CurrentMax = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element CurrentStep.
		/// The type of this element is type CurrentStep in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"CurrentStep", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (CurrentStep), false, 819)]
		public CurrentStep CurrentStep
		{
			get { return m_CurrentStep;}

			set
			{
				Throw_IfPropertyIsNull(value, @"CurrentStep");
			
				if (value != null) SetElementName(value, "CurrentStep");
				m_CurrentStep = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element PWMMin.
		/// The type of this element is type PWMMin in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"PWMMin", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (PWMMin), false, 847)]
		public PWMMin PWMMin
		{
			get { return m_PWMMin;}

			set
			{
				Throw_IfPropertyIsNull(value, @"PWMMin");
			
				if (value != null) SetElementName(value, "PWMMin");
				m_PWMMin = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element PWMMax.
		/// The type of this element is type PWMMax in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"PWMMax", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (PWMMax), false, 875)]
		public PWMMax PWMMax
		{
			get { return m_PWMMax;}

			set
			{
				Throw_IfPropertyIsNull(value, @"PWMMax");
			
				if (value != null) SetElementName(value, "PWMMax");
				m_PWMMax = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element PWMStep.
		/// The type of this element is type PWMStep in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"PWMStep", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (PWMStep), false, 903)]
		public PWMStep PWMStep
		{
			get { return m_PWMStep;}

			set
			{
				Throw_IfPropertyIsNull(value, @"PWMStep");
			
				if (value != null) SetElementName(value, "PWMStep");
				m_PWMStep = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element FrequencyMin.
		/// The type of this element is type FrequencyMin in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"FrequencyMin", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (FrequencyMin), false, 931)]
		public FrequencyMin FrequencyMin
		{
			get { return m_FrequencyMin;}

			set
			{
				Throw_IfPropertyIsNull(value, @"FrequencyMin");
			
				if (value != null) SetElementName(value, "FrequencyMin");
				m_FrequencyMin = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element FrequencyMax.
		/// The type of this element is type FrequencyMax in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"FrequencyMax", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (FrequencyMax), false, 959)]
		public FrequencyMax FrequencyMax
		{
			get { return m_FrequencyMax;}

			set
			{
				Throw_IfPropertyIsNull(value, @"FrequencyMax");
			
				if (value != null) SetElementName(value, "FrequencyMax");
				m_FrequencyMax = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element FrequencyStepLow.
		/// The type of this element is type FrequencyStepLow in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"FrequencyStepLow", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (FrequencyStepLow), false, 987)]
		public FrequencyStepLow FrequencyStepLow
		{
			get { return m_FrequencyStepLow;}

			set
			{
				// FrequencyStepLow and FrequencyStepHigh are stored separately from
				// FrequencyThresh. This class applies no relation between them; it only holds and
				// names the three objects.
				Throw_IfPropertyIsNull(value, @"FrequencyStepLow");
			
				if (value != null) SetElementName(value, "FrequencyStepLow");
				m_FrequencyStepLow = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element FrequencyStepHigh.
		/// The type of this element is type FrequencyStepHigh in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"FrequencyStepHigh", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (FrequencyStepHigh), false, 1015)]
		public FrequencyStepHigh FrequencyStepHigh
		{
			get { return m_FrequencyStepHigh;}

			set
			{
				Throw_IfPropertyIsNull(value, @"FrequencyStepHigh");
			
				if (value != null) SetElementName(value, "FrequencyStepHigh");
				m_FrequencyStepHigh = value;
			}
		}

		/// <summary>
		/// The property that gets and sets the value of the element FrequencyThresh.
		/// The type of this element is type FrequencyThresh in the schema.		/// 
		/// The element has properties: 
		/// Min Occurs = 1
		///	Max Occurs = 1
		/// Nillable = false
		/// NameSpace = http://www.zaldefen.com/ProEditor_Config_v1.0
		/// Form= Qualified
		/// </summary>
		[ElementInfoSeqClsMndAttribute(@"FrequencyThresh", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.STANDARD, typeof (FrequencyThresh), false, 1043)]
		public FrequencyThresh FrequencyThresh
		{
			get { return m_FrequencyThresh;}

			set
			{
				// This is the last mandatory element. Its setter follows the same null-check,
				// rename and store order as the others.
				Throw_IfPropertyIsNull(value, @"FrequencyThresh");
			
				if (value != null) SetElementName(value, "FrequencyThresh");
				m_FrequencyThresh = value;
			}
		}

		/// <summary>
		/// The target namespace of this message.
		/// http://www.zaldefen.com/ProEditor_Config_v1.0
		/// </summary>
		public override string Namespace
		{
			// This string must stay identical to the namespace in the class attribute, in every
			// ElementInfo attribute and in TargetNamespace. A mismatch would write or expect the
			// elements under a different namespace.
			get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		}

		/// <summary>
		/// To deal with the class hierarchy.
		/// </summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			// The object is its own base, since this type's fields are declared directly on it.
			return this;
		}

	
		protected override string TargetNamespace
		{
			// This is the same literal as Namespace. Change both together with the attributes,
			// because they are written separately rather than shared.
			get{return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		}

		// Protected copies of all of the objects this class represents.
		protected Mode					                m_Mode;
		/// <summary>
		/// Fields are protected so derived types can reach them. Code that assigns them directly
		/// skips the setter's renaming and null handling.
		/// </summary>
		protected ModeSwitchAllowed		                m_ModeSwitchAllowed;
		protected HoldForStepAllowed		            m_HoldForStepAllowed;
		protected TextFromAnimation		                m_TextFromAnimation;
		protected StateFromTruthTable		            m_StateFromTruthTable;
		protected PWMSignalInverted		                m_PWMSignalInverted;
		/// <summary>
		/// Getters return these fields unchanged, so a field set to null directly comes back as
		/// null from its property, and Clone copies it as null.
		/// </summary>
		protected PctInstVal                            m_PctInstVal;
		protected Reserved                              m_Reserved;
		protected SaveChangedValue                      m_SaveChangedValue;
		protected HoldDelay                             m_HoldDelay;
		protected StepDelay                             m_StepDelay;
		protected Number                                m_Number;
		protected Voltage                               m_Voltage;
		protected Current                               m_Current;
		protected PWM                                   m_PWM;
		protected Frequency                             m_Frequency;
		protected VoltageMin                            m_VoltageMin;
		protected VoltageMax                            m_VoltageMax;
		protected VoltageStep                           m_VoltageStep;
		protected CurrentMin                            m_CurrentMin;
		protected CurrentMax                            m_CurrentMax;
		protected CurrentStep                           m_CurrentStep;
		protected PWMMin                                m_PWMMin;
		protected PWMMax                                m_PWMMax;
		protected PWMStep                               m_PWMStep;
		protected FrequencyMin                          m_FrequencyMin;
		protected FrequencyMax                          m_FrequencyMax;
		protected FrequencyStepLow                      m_FrequencyStepLow;
		protected FrequencyStepHigh                     m_FrequencyStepHigh;
		/// <summary>
		/// There are thirty fields, each with a matching property, an Init line and a
		/// clear-and-clone pair in Clone. All four places must change together.
		/// </summary>
		protected FrequencyThresh                       m_FrequencyThresh;
	}
}
