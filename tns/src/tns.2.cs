/*
 * Defines XML binding classes for a configuration schema: SegmentH and SenseConfig hold child
 * element objects, while SegmentPD, SenseOffDelay, SenseOnDelay and Sequence hold unsigned numeric
 * attributes. Every constructor stores an element name and then calls Init. Init first zeroes
 * NewFactoryConfigLib.Registration.iRegistrationIndicator and then sets each field to its default,
 * so that shared value is written each time one of these objects is built, including inside Clone.
 * Clone makes a new instance under the same element name and copies each child through the child's
 * own Clone, so editing a copy leaves the source alone. Child setters pass the value to
 * SetElementName with the slot's tag before storing it; mandatory slots call
 * Throw_IfPropertyIsNull first, and optional slots accept null to leave the element out.
 */
using System;
using System.IO.Compression;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
// Start of Section that requires a reference to LiquidTechnologies.Runtime.dll

	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Undefined, XmlObjectBase.XmlElementType.Unspecified, ""+
		"Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SegmentH : XmlCommonBase
	{
		/// <summary>
		/// One object per mandatory child element. Init fills all eight with freshly built objects,
		/// so a new SegmentH starts with no empty slot.
		/// </summary>
		protected InputB  m_Input;
		protected AnimationZ  m_Animation;
		protected Color1BB  m_Color1;
		protected Color2BB  m_Color2;
		protected Color1IntW  m_Color1Int;
		protected Color2IntW  m_Color2Int;
		protected SpeedBC  m_Speed;
		protected PatternBC  m_Pattern;

		/// <summary>
		/// The default element name is "Segment", not the class name. It matches the name in the
		/// XmlObjectInfo attribute above.
		/// </summary>
		public SegmentH()
		{
			_elementName = "Segment";
			Init();
		}

		/// <summary>
		/// Lets a parent place this type under a different tag. Init still runs, so the children
		/// are built the same way whatever name is given.
		/// </summary>
		public SegmentH( string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// This runs on every construction, clones included. It is reached through the type
			// name rather than an instance, so all instances write the same value.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Each child is built with the tag its property setter would give it, so a fresh
			// object and an assigned one carry the same name.
			m_Input = new  InputB("Input");
			m_Animation = new  AnimationZ("Animation");
			m_Color1 = new  Color1BB("Color1");
			m_Color2 = new  Color2BB("Color2");
			m_Color1Int = new  Color1IntW("Color1Int");
			m_Color2Int = new  Color2IntW("Color2Int");
			m_Speed = new  SpeedBC("Speed");
			m_Pattern = new  PatternBC("Pattern");
		}

		/// <summary>
		/// Constructing c already runs Init, which puts new children in every slot. Each block
		/// below first nulls the slot and then clones the source child only when there is one. A
		/// slot that is null in the source therefore stays null in the copy, rather than keeping
		/// Init's fresh object.
		/// </summary>
		public override object Clone()
		{
			SegmentH c = new SegmentH(_elementName);
			c.m_Input = null;
			if (m_Input!=null)
			{
				// A cast is needed because Clone returns object. Each child's Clone must return
				// its own type, or the cast fails at run time.
				c.m_Input = ((InputB) m_Input.Clone());
			}
			c.m_Animation = null;
			if (m_Animation!=null)
			{
				c.m_Animation = ((AnimationZ) m_Animation.Clone());
			}
			c.m_Color1 = null;
			if (m_Color1!=null)
			{
				c.m_Color1 = ((Color1BB) m_Color1.Clone());
			}
			c.m_Color2 = null;
			if (m_Color2!=null)
			{
				c.m_Color2 = ((Color2BB) m_Color2.Clone());
			}
			c.m_Color1Int = null;
			if (m_Color1Int!=null)
			{
				c.m_Color1Int = ((Color1IntW) m_Color1Int.Clone());
			}
			c.m_Color2Int = null;
			if (m_Color2Int!=null)
			{
				c.m_Color2Int = ((Color2IntW) m_Color2Int.Clone());
			}
			c.m_Speed = null;
			if (m_Speed!=null)
			{
				c.m_Speed = ((SpeedBC) m_Speed.Clone());
			}
			c.m_Pattern = null;
			if (m_Pattern!=null)
			{
				c.m_Pattern = ((PatternBC) m_Pattern.Clone());
			}
			return c;
		}

		/// <summary>
		/// Carries the same string as Namespace and as the class attribute. Changing one of the
		/// three alone would leave them disagreeing.
		/// </summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		/// <summary>
		/// Mandatory child. Throw_IfPropertyIsNull runs before anything is stored, so if it rejects
		/// the value, m_Input keeps the old child.
		/// </summary>
		[ElementInfoSeqClsMnd("Input", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(InputB), false, 143)]
		public InputB Input
		{
			get {
				return m_Input;
			}

			set {
				Throw_IfPropertyIsNull(value, "Input");
				// This test skips SetElementName for null. What a null assignment stores therefore
				// depends only on whether Throw_IfPropertyIsNull lets it through.
				if (value!=null)
				{
					// The child is tagged "Input" whatever name it was built with. For example, an
					// InputB built as new InputB("Other") is passed here with "Input" before it is
					// stored.
					SetElementName(value, "Input");
					
				}
				m_Input = value;
			}
		}

		[ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(AnimationZ), false, 171)]
		public AnimationZ Animation
		{
			get {
				return m_Animation;
			}

			set {
				Throw_IfPropertyIsNull(value, "Animation");
				if (value!=null)
				{
					SetElementName(value, "Animation");
					
				}
				m_Animation = value;
			}
		}

		/// <summary>
		/// The two colour slots and their Int variants have distinct types, so one colour object
		/// can't be assigned to the other slot without a compile error.
		/// </summary>
		[ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(Color1BB), false, 199)]
		public Color1BB Color1
		{
			get {
				return m_Color1;
			}

			set {
				Throw_IfPropertyIsNull(value, "Color1");
				if (value!=null)
				{
					SetElementName(value, "Color1");
					
				}
				m_Color1 = value;
			}
		}

		[ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(Color2BB), false, 227)]
		public Color2BB Color2
		{
			get {
				return m_Color2;
			}

			set {
				Throw_IfPropertyIsNull(value, "Color2");
				if (value!=null)
				{
					SetElementName(value, "Color2");
					
				}
				m_Color2 = value;
			}
		}

		[ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(Color1IntW), false, 255)]
		public Color1IntW Color1Int
		{
			get {
				return m_Color1Int;
			}

			set {
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value!=null)
				{
					SetElementName(value, "Color1Int");
					
				}
				m_Color1Int = value;
			}
		}

		[ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(Color2IntW), false, 283)]
		public Color2IntW Color2Int
		{
			get {
				return m_Color2Int;
			}

			set {
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value!=null)
				{
					SetElementName(value, "Color2Int");
					
				}
				m_Color2Int = value;
			}
		}

		/// <summary>
		/// Speed and Pattern share one type family here. Each still gets its own tag from
		/// SetElementName.
		/// </summary>
		[ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(SpeedBC), false, 311)]
		public SpeedBC Speed
		{
			get {
				return m_Speed;
			}

			set {
				Throw_IfPropertyIsNull(value, "Speed");
				if (value!=null)
				{
					SetElementName(value, "Speed");
					
				}
				m_Speed = value;
			}
		}

		[ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(PatternBC), false, 339)]
		public PatternBC Pattern
		{
			get {
				return m_Pattern;
			}

			set {
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value!=null)
				{
					SetElementName(value, "Pattern");
					
				}
				m_Pattern = value;
			}
		}



		public override String  Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		/// <summary>
		/// Returns the object itself, because the class derives from XmlCommonBase directly and
		/// wraps nothing.
		/// </summary>
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return (this);
		}

	}



	/// <summary>
	/// A flat record of eight byte attributes with no child elements, bound to the element name
	/// SegmentPD.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Undefined, XmlObjectBase.XmlElementType.Unspecified, ""+
		"SegmentPD", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SegmentPD : XmlCommonBase
	{
		/// <summary>
		/// Each field is written as an xs:unsignedByte attribute, so the Byte type alone limits it
		/// to 0–255. The setters add no further check, and Init sets every field to 0.
		/// </summary>
		protected Byte m_Padding;
		protected Byte m_Reserved;
		protected Byte m_AudibleState;
		protected Byte m_Segment5;
		protected Byte m_Segment4;
		protected Byte m_Segment3;
		protected Byte m_Segment2;
		protected Byte m_Segment1;

		public SegmentPD()
		{
			_elementName = "SegmentPD";
			Init();
		}

		public SegmentPD( string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// Zeroes the same shared indicator as every other class here before the fields are
			// reset.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Padding = 0;
			m_Reserved = 0;
			m_AudibleState = 0;
			m_Segment5 = 0;
			m_Segment4 = 0;
			m_Segment3 = 0;
			m_Segment2 = 0;
			m_Segment1 = 0;
		}

		/// <summary>
		/// Bytes are value types, so plain assignment gives an independent copy. If the source has
		/// Segment1 = 200, the clone gets 200; setting the source to 5 afterwards leaves the clone
		/// at 200.
		/// </summary>
		public override object Clone()
		{
			SegmentPD c = new SegmentPD(_elementName);
			c.m_Padding = m_Padding;
			c.m_Reserved = m_Reserved;
			c.m_AudibleState = m_AudibleState;
			c.m_Segment5 = m_Segment5;
			c.m_Segment4 = m_Segment4;
			c.m_Segment3 = m_Segment3;
			c.m_Segment2 = m_Segment2;
			c.m_Segment1 = m_Segment1;
			return c;
		}

		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
			/// <summary>
			/// Attribute names here equal the property names and have an empty namespace argument.
			/// Renaming a property in code does not change the XML name unless this string changes
			/// too.
			/// </summary>
			[AttributeInfoPrimitive("Padding", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Padding
			{
				get { return m_Padding; }

				set { m_Padding = value;
			}}

			[AttributeInfoPrimitive("Reserved", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Reserved
			{
				get { return m_Reserved; }

				set { m_Reserved = value;
			}}

			[AttributeInfoPrimitive("AudibleState", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  AudibleState
			{
				get { return m_AudibleState; }

				set { m_AudibleState = value;
			}}

			/// <summary>
			/// Declared from Segment5 down to Segment1. The XML attribute names come from these
			/// strings, not from the declaration order.
			/// </summary>
			[AttributeInfoPrimitive("Segment5", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Segment5
			{
				get { return m_Segment5; }

				set { m_Segment5 = value;
			}}

			[AttributeInfoPrimitive("Segment4", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Segment4
			{
				get { return m_Segment4; }

				set { m_Segment4 = value;
			}}

			[AttributeInfoPrimitive("Segment3", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Segment3
			{
				get { return m_Segment3; }

				set { m_Segment3 = value;
			}}

			[AttributeInfoPrimitive("Segment2", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Segment2
			{
				get { return m_Segment2; }

				set { m_Segment2 = value;
			}}

			[AttributeInfoPrimitive("Segment1", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Segment1
			{
				get { return m_Segment1; }

				set { m_Segment1 = value;
			}}



		public override String  Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return (this);
		}

	}



	/// <summary>
	/// Holds seven mandatory child elements, from LogicMode to SenseOffDelay, and four optional
	/// ones after them.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Undefined, XmlObjectBase.XmlElementType.Unspecified, ""+
		"SenseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SenseConfig : XmlCommonBase
	{
		/// <summary>
		/// Init fills the first seven fields with new objects. The last four, from
		/// m_TouchSensitivity on, start null, which means the element is absent.
		/// </summary>
		protected LogicMode  m_LogicMode;
		protected IoWireMode  m_IoWireMode;
		protected OutputClosed1  m_OutputClosed1;
		protected OutputClosed2  m_OutputClosed2;
		protected IsLatching  m_IsLatching;
		protected SenseOnDelay  m_SenseOnDelay;
		protected SenseOffDelay  m_SenseOffDelay;
		protected TouchSensitivity  m_TouchSensitivity;
		protected LatchPersist  m_LatchPersist;
		protected MeasurementCfg  m_MeasurementCfg;
		protected LevelConfig  m_LevelConfig;

		public SenseConfig()
		{
			_elementName = "SenseConfig";
			Init();
		}

		public SenseConfig( string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_LogicMode = new  LogicMode("LogicMode");
			m_IoWireMode = new  IoWireMode("IoWireMode");
			m_OutputClosed1 = new  OutputClosed1("OutputClosed1");
			m_OutputClosed2 = new  OutputClosed2("OutputClosed2");
			m_IsLatching = new  IsLatching("IsLatching");
			m_SenseOnDelay = new  SenseOnDelay("SenseOnDelay");
			m_SenseOffDelay = new  SenseOffDelay("SenseOffDelay");
			// The optional children start absent. A new SenseConfig includes them only after a
			// caller assigns a non-null value.
			m_TouchSensitivity = null;
			m_LatchPersist = null;
			m_MeasurementCfg = null;
			m_LevelConfig = null;
		}

		/// <summary>
		/// Null is kept per slot. A source with TouchSensitivity null and LevelConfig set gives a
		/// copy with TouchSensitivity null and its own cloned LevelConfig, so changing the copy's
		/// LevelConfig leaves the source unchanged.
		/// </summary>
		public override object Clone()
		{
			SenseConfig c = new SenseConfig(_elementName);
			c.m_LogicMode = null;
			if (m_LogicMode!=null)
			{
				c.m_LogicMode = ((LogicMode) m_LogicMode.Clone());
			}
			c.m_IoWireMode = null;
			if (m_IoWireMode!=null)
			{
				c.m_IoWireMode = ((IoWireMode) m_IoWireMode.Clone());
			}
			c.m_OutputClosed1 = null;
			if (m_OutputClosed1!=null)
			{
				c.m_OutputClosed1 = ((OutputClosed1) m_OutputClosed1.Clone());
			}
			c.m_OutputClosed2 = null;
			if (m_OutputClosed2!=null)
			{
				c.m_OutputClosed2 = ((OutputClosed2) m_OutputClosed2.Clone());
			}
			c.m_IsLatching = null;
			if (m_IsLatching!=null)
			{
				c.m_IsLatching = ((IsLatching) m_IsLatching.Clone());
			}
			c.m_SenseOnDelay = null;
			if (m_SenseOnDelay!=null)
			{
				c.m_SenseOnDelay = ((SenseOnDelay) m_SenseOnDelay.Clone());
			}
			c.m_SenseOffDelay = null;
			if (m_SenseOffDelay!=null)
			{
				c.m_SenseOffDelay = ((SenseOffDelay) m_SenseOffDelay.Clone());
			}
			c.m_TouchSensitivity = null;
			if (m_TouchSensitivity!=null)
			{
				c.m_TouchSensitivity = ((TouchSensitivity) m_TouchSensitivity.Clone());
			}
			c.m_LatchPersist = null;
			if (m_LatchPersist!=null)
			{
				c.m_LatchPersist = ((LatchPersist) m_LatchPersist.Clone());
			}
			c.m_MeasurementCfg = null;
			if (m_MeasurementCfg!=null)
			{
				c.m_MeasurementCfg = ((MeasurementCfg) m_MeasurementCfg.Clone());
			}
			c.m_LevelConfig = null;
			if (m_LevelConfig!=null)
			{
				c.m_LevelConfig = ((LevelConfig) m_LevelConfig.Clone());
			}
			return c;
		}

		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		/// <summary>
		/// Mandatory child. Its setter follows the same order as SegmentH's: null check, then
		/// tagging, then storing.
		/// </summary>
		[ElementInfoSeqClsMnd("LogicMode", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(LogicMode), false, 155)]
		public LogicMode LogicMode
		{
			get {
				return m_LogicMode;
			}

			set {
				// Runs before the field is touched, so if it rejects the value, the existing
				// LogicMode survives.
				Throw_IfPropertyIsNull(value, "LogicMode");
				if (value!=null)
				{
					SetElementName(value, "LogicMode");
					
				}
				m_LogicMode = value;
			}
		}

		[ElementInfoSeqClsMnd("IoWireMode", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(IoWireMode), false, 183)]
		public IoWireMode IoWireMode
		{
			get {
				return m_IoWireMode;
			}

			set {
				Throw_IfPropertyIsNull(value, "IoWireMode");
				if (value!=null)
				{
					SetElementName(value, "IoWireMode");
					
				}
				m_IoWireMode = value;
			}
		}

		[ElementInfoSeqClsMnd("OutputClosed1", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(OutputClosed1), false, 211)]
		public OutputClosed1 OutputClosed1
		{
			get {
				return m_OutputClosed1;
			}

			set {
				Throw_IfPropertyIsNull(value, "OutputClosed1");
				if (value!=null)
				{
					SetElementName(value, "OutputClosed1");
					
				}
				m_OutputClosed1 = value;
			}
		}

		[ElementInfoSeqClsMnd("OutputClosed2", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(OutputClosed2), false, 239)]
		public OutputClosed2 OutputClosed2
		{
			get {
				return m_OutputClosed2;
			}

			set {
				Throw_IfPropertyIsNull(value, "OutputClosed2");
				if (value!=null)
				{
					SetElementName(value, "OutputClosed2");
					
				}
				m_OutputClosed2 = value;
			}
		}

		[ElementInfoSeqClsMnd("IsLatching", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(IsLatching), false, 267)]
		public IsLatching IsLatching
		{
			get {
				return m_IsLatching;
			}

			set {
				Throw_IfPropertyIsNull(value, "IsLatching");
				if (value!=null)
				{
					SetElementName(value, "IsLatching");
					
				}
				m_IsLatching = value;
			}
		}

		/// <summary>
		/// SenseOnDelay and SenseOffDelay are separate types, so the two delay slots can't be
		/// swapped by accident.
		/// </summary>
		[ElementInfoSeqClsMnd("SenseOnDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(SenseOnDelay), false, 295)]
		public SenseOnDelay SenseOnDelay
		{
			get {
				return m_SenseOnDelay;
			}

			set {
				Throw_IfPropertyIsNull(value, "SenseOnDelay");
				if (value!=null)
				{
					SetElementName(value, "SenseOnDelay");
					
				}
				m_SenseOnDelay = value;
			}
		}

		[ElementInfoSeqClsMnd("SenseOffDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(SenseOffDelay), false, 323)]
		public SenseOffDelay SenseOffDelay
		{
			get {
				return m_SenseOffDelay;
			}

			set {
				Throw_IfPropertyIsNull(value, "SenseOffDelay");
				if (value!=null)
				{
					SetElementName(value, "SenseOffDelay");
					
				}
				m_SenseOffDelay = value;
			}
		}

			/// <summary>
			/// Optional child. Its setter has no Throw_IfPropertyIsNull call, so null is an
			/// accepted value that removes the element.
			/// </summary>
			[ElementInfoSeqClsOpt("TouchSensitivity", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(TouchSensitivity), 350)]
			public TouchSensitivity  TouchSensitivity
			{
				get {
					return m_TouchSensitivity;
				}

				set {
					// The null branch clears the slot without calling SetElementName, because
					// there is no object to tag.
					if (value==null)
					{
						m_TouchSensitivity = null;
					}
					else
					{
						// A non-null value is tagged "TouchSensitivity" before it is stored, the
						// same as the mandatory slots.
						SetElementName(value, "TouchSensitivity");
					m_TouchSensitivity = value;
				}
				}
			}

			/// <summary>
			/// Same optional pattern. Assigning null here is the way to drop LatchPersist from the
			/// output.
			/// </summary>
			[ElementInfoSeqClsOpt("LatchPersist", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(LatchPersist), 380)]
			public LatchPersist  LatchPersist
			{
				get {
					return m_LatchPersist;
				}

				set {
					if (value==null)
					{
						m_LatchPersist = null;
					}
					else
					{
						SetElementName(value, "LatchPersist");
					m_LatchPersist = value;
				}
				}
			}

			/// <summary>
			/// Optional; starts null in Init, and Clone copies it only when present.
			/// </summary>
			[ElementInfoSeqClsOpt("MeasurementCfg", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(MeasurementCfg), 410)]
			public MeasurementCfg  MeasurementCfg
			{
				get {
					return m_MeasurementCfg;
				}

				set {
					if (value==null)
					{
						m_MeasurementCfg = null;
					}
					else
					{
						SetElementName(value, "MeasurementCfg");
					m_MeasurementCfg = value;
				}
				}
			}

			/// <summary>
			/// The last optional slot. Its larger number in the attribute follows the increasing
			/// sequence of the earlier slots.
			/// </summary>
			[ElementInfoSeqClsOpt("LevelConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.Unspecified,  typeof(LevelConfig), 440)]
			public LevelConfig  LevelConfig
			{
				get {
					return m_LevelConfig;
				}

				set {
					if (value==null)
					{
						m_LevelConfig = null;
					}
					else
					{
						SetElementName(value, "LevelConfig");
					m_LevelConfig = value;
				}
				}
			}



		public override String  Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return (this);
		}

	}



	/// <summary>
	/// Wraps one unsigned 16-bit value, written as an xs:unsignedShort attribute, so its range is
	/// 0–65535.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Undefined, XmlObjectBase.XmlElementType.Unspecified, ""+
		"SenseOffDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SenseOffDelay : XmlCommonBase
	{
		/// <summary>
		/// Defaults to 0 through Init, both for new objects and for the object Clone builds before
		/// copying.
		/// </summary>
		protected UInt16 m_Value;

		public SenseOffDelay()
		{
			_elementName = "SenseOffDelay";
			Init();
		}

		public SenseOffDelay( string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		/// <summary>
		/// Copying the single value field is enough for an independent copy. For example, Value
		/// 1500 on the source gives 1500 on the clone.
		/// </summary>
		public override object Clone()
		{
			SenseOffDelay c = new SenseOffDelay(_elementName);
			c.m_Value = m_Value;
			return c;
		}

		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
			/// <summary>
			/// The XML attribute is the lowercase "value" while the property is Value.
			/// Serialisation uses the string, so the case difference is intended by the mapping.
			/// </summary>
			[AttributeInfoPrimitive("value", "", Conversions.ConversionType.XmlSchemaUnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public UInt16  Value
			{
				get { return m_Value; }

				set { m_Value = value;
			}}



		public override String  Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return (this);
		}

	}



	/// <summary>
	/// Same layout as SenseOffDelay: one 16-bit value in an attribute named "value". It has its own
	/// element name and type so SenseConfig's typed slot accepts only this class.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Undefined, XmlObjectBase.XmlElementType.Unspecified, ""+
		"SenseOnDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SenseOnDelay : XmlCommonBase
	{
		protected UInt16 m_Value;

		public SenseOnDelay()
		{
			_elementName = "SenseOnDelay";
			Init();
		}

		public SenseOnDelay( string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Resets to 0, so a freshly built SenseOnDelay reads as zero until a value is set.
			m_Value = 0;
		}

		public override object Clone()
		{
			SenseOnDelay c = new SenseOnDelay(_elementName);
			c.m_Value = m_Value;
			return c;
		}

		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
			/// <summary>
			/// An unsignedShort conversion, so values above 65535 can't be held by the UInt16 field
			/// to begin with.
			/// </summary>
			[AttributeInfoPrimitive("value", "", Conversions.ConversionType.XmlSchemaUnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public UInt16  Value
			{
				get { return m_Value; }

				set { m_Value = value;
			}}



		public override String  Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return (this);
		}

	}



	/// <summary>
	/// Holds one byte value in an attribute named "value", with the default element name
	/// "Sequence".
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Undefined, XmlObjectBase.XmlElementType.Unspecified, ""+
		"Sequence", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Sequence : XmlCommonBase
	{
		protected Byte m_Value;

		public Sequence()
		{
			_elementName = "Sequence";
			Init();
		}

		public Sequence( string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// Writes the shared indicator like every other Init here, before the value is reset to
			// 0.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			// Created under the source's element name, so a Sequence built with a custom tag keeps
			// that tag in its copy.
			Sequence c = new Sequence(_elementName);
			c.m_Value = m_Value;
			return c;
		}

		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
			/// <summary>
			/// An unsignedByte conversion, so the range is 0–255, and the Byte type enforces it
			/// when the property is set.
			/// </summary>
			[AttributeInfoPrimitive("value", "", Conversions.ConversionType.XmlSchemaUnsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
			public Byte  Value
			{
				get { return m_Value; }

				set { m_Value = value;
			}}



		public override String  Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return (this);
		}

	}
	// End of Section that requires a reference to LiquidTechnologies.Runtime.dll
}
