using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
	#region Element Classes

	/// <summary>
	/// Element wrapper class for the top level element in the DTD. 
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.XmlSequence, XmlObjectBase.XmlElementType.XmlSimple, "TimerConfig", "http://www.config-schema.example/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfig : XmlCommonBase
	{
		// DTD Element Name = TimerConfig
		public TimerConfig():base()
		{
			// All five timer classes map to the same element name "TimerConfig". The class a
			// caller creates decides which set of fields is read or written.
			_elementName = "TimerConfig";
			Init();
		}

		/// <summary>
		/// This constructor is used to create the correct element name when the root DTD
		/// element is represented by an abstract class.
		/// </summary>
		/// <param name="elementName">The default element name for this class</param>
		public TimerConfig(string elementName):base()
		{
			// A caller-supplied name replaces "TimerConfig", and Clone copies it to the new
			// object.
			_elementName = elementName;
			Init();
		}

		#region Type Fields
        /// <summary>
        /// Value is a UInt16, so it holds 0 to 65535. The byte fields below hold 0 to 255 each, and
        /// the XML conversions named on their properties use the same types.
        /// </summary>
        protected System.UInt16 m_Value;
		protected System.Byte m_TimeUnits;
		protected System.Byte m_CountingDir;
		protected System.Byte m_ResetInput;
		protected System.Byte m_ClockInput;
		protected System.Byte m_RunPauseInput;
		protected System.Byte m_AutoReload;
		protected System.Byte m_NonVolOption;
		#endregion

		/// <summary>
		/// Init gives every field its type default, so a fresh timer has all settings at 0. A new
		/// field must be reset here and copied in Clone, or new and cloned objects will not match.
		/// </summary>
		protected override void Init()
		{
			// This sets the shared indicator to 0 on every construction of any of these classes,
			// not just the first.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value                  = default(System.UInt16);
			m_TimeUnits              = default(System.Byte);
			m_CountingDir            = default(System.Byte);
			m_ResetInput             = default(System.Byte);
			m_ClockInput             = default(System.Byte);
			m_RunPauseInput          = default(System.Byte);
			m_AutoReload             = default(System.Byte);
			m_NonVolOption           = default(System.Byte);
		}

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Clone" />
		public override object Clone()
		{
			// The copy keeps this object's element name. Every field is a value type, so copying
			// each one field by field gives a fully independent object.
			TimerConfig newObj       = new TimerConfig(_elementName);
			newObj.m_Value           = this.m_Value;
			newObj.m_TimeUnits       = this.m_TimeUnits;
			newObj.m_CountingDir     = this.m_CountingDir;
			newObj.m_ResetInput      = this.m_ResetInput;
			newObj.m_ClockInput      = this.m_ClockInput;
			newObj.m_RunPauseInput   = this.m_RunPauseInput;
			newObj.m_AutoReload      = this.m_AutoReload;
			// NonVolOption appears only in TimerConfig, TimerConfigA and TimerConfigD;
			// TimerConfigB and TimerConfigC have no such field.
			newObj.m_NonVolOption    = this.m_NonVolOption;
			return newObj;
		}

		/// <summary>
		/// Returns "http://www.config-schema.example/ProEditor_Config_v1.0"
		/// </summary>
		protected override string TargetNamespace
		{
			get { return  "http://www.config-schema.example/ProEditor_Config_v1.0"; }
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("Value","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_UShort,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.UInt16 Value
		{
			get { return  m_Value;}
			set { m_Value = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("TimeUnits","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte TimeUnits
		{
			get { return  m_TimeUnits;}
			set { m_TimeUnits = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("CountingDir","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte CountingDir
		{
			get { return  m_CountingDir;}
			set { m_CountingDir = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ResetInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ResetInput
		{
			get { return  m_ResetInput;}
			set { m_ResetInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ClockInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ClockInput
		{
			get { return  m_ClockInput;}
			set { m_ClockInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("RunPauseInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte RunPauseInput
		{
			get { return  m_RunPauseInput;}
			set { m_RunPauseInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("AutoReload","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte AutoReload
		{
			get { return  m_AutoReload;}
			set { m_AutoReload = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("NonVolOption","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte NonVolOption
		{
			get { return  m_NonVolOption;}
			set { m_NonVolOption = value;}
		}


		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" />
		public override string Namespace
		{
			get
			{
				return "http://www.config-schema.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" />
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Element wrapper class for the top level element in the DTD. 
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.XmlSequence, XmlObjectBase.XmlElementType.XmlSimple, "TimerConfig", "http://www.config-schema.example/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfigA : XmlCommonBase
	{
		// DTD Element Name = TimerConfig
		public TimerConfigA():base()
		{
			// This class has the same fields as TimerConfig plus the optional ClockDecInput, and
			// it still maps to the "TimerConfig" element name.
			_elementName = "TimerConfig";
			Init();
		}

		/// <summary>
		/// This constructor is used to create the correct element name when the root DTD
		/// element is represented by an abstract class.
		/// </summary>
		/// <param name="elementName">The default element name for this class</param>
		public TimerConfigA(string elementName):base()
		{
			// The supplied name becomes the element name and survives Clone.
			_elementName = elementName;
			Init();
		}

		#region Type Fields
        protected System.UInt16 m_Value;
		protected System.Byte m_TimeUnits;
		protected System.Byte m_CountingDir;
		protected System.Byte m_ResetInput;
		protected System.Byte m_ClockInput;
		/// <summary>
		/// ClockDecInput is the only nullable timer field here, so "not set" can be told apart from
		/// 0.
		/// </summary>
		protected System.Nullable<System.Byte> m_ClockDecInput;
		protected System.Byte m_RunPauseInput;
		protected System.Byte m_AutoReload;
		protected System.Byte m_NonVolOption;
		#endregion

		/// <summary>
		/// Every byte setting starts at 0, but ClockDecInput starts as null rather than 0, so a new
		/// object has no ClockDecInput value.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value                  = default(System.UInt16);
			m_TimeUnits              = default(System.Byte);
			m_CountingDir            = default(System.Byte);
			m_ResetInput             = default(System.Byte);
			m_ClockInput             = default(System.Byte);
			// Null here rather than default keeps the field unset until a caller or the XML reader
			// gives it a value.
			m_ClockDecInput          = (System.Nullable<System.Byte>)null;
			m_RunPauseInput          = default(System.Byte);
			m_AutoReload             = default(System.Byte);
			m_NonVolOption           = default(System.Byte);
		}

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Clone" />
		public override object Clone()
		{
			// The copy keeps the element name, and each field, including the nullable one, is
			// copied as a value.
			TimerConfigA newObj      = new TimerConfigA(_elementName);
			newObj.m_Value           = this.m_Value;
			newObj.m_TimeUnits       = this.m_TimeUnits;
			newObj.m_CountingDir     = this.m_CountingDir;
			newObj.m_ResetInput      = this.m_ResetInput;
			newObj.m_ClockInput      = this.m_ClockInput;
			// A null ClockDecInput stays null in the copy.
			newObj.m_ClockDecInput   = this.m_ClockDecInput;
			newObj.m_RunPauseInput   = this.m_RunPauseInput;
			newObj.m_AutoReload      = this.m_AutoReload;
			newObj.m_NonVolOption    = this.m_NonVolOption;
			return newObj;
		}

		/// <summary>
		/// Returns "http://www.config-schema.example/ProEditor_Config_v1.0"
		/// </summary>
		protected override string TargetNamespace
		{
			get { return  "http://www.config-schema.example/ProEditor_Config_v1.0"; }
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("Value","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_UShort,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.UInt16 Value
		{
			get { return  m_Value;}
			set { m_Value = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("TimeUnits","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte TimeUnits
		{
			get { return  m_TimeUnits;}
			set { m_TimeUnits = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("CountingDir","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte CountingDir
		{
			get { return  m_CountingDir;}
			set { m_CountingDir = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ResetInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ResetInput
		{
			get { return  m_ResetInput;}
			set { m_ResetInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ClockInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ClockInput
		{
			get { return  m_ClockInput;}
			set { m_ClockInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ClockDecInput","",true,LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Nullable<System.Byte> ClockDecInput
		{
			get { return  m_ClockDecInput;}
			set
			{
				// Null and non-null both end up stored as given; the null branch just returns
				// early without further processing.
				if (value == null) 
				{
					m_ClockDecInput = (System.Nullable<System.Byte>)null;
					return;
				}
				m_ClockDecInput = value;
			}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("RunPauseInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte RunPauseInput
		{
			get { return  m_RunPauseInput;}
			set { m_RunPauseInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("AutoReload","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte AutoReload
		{
			get { return  m_AutoReload;}
			set { m_AutoReload = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("NonVolOption","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte NonVolOption
		{
			get { return  m_NonVolOption;}
			set { m_NonVolOption = value;}
		}


		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" />
		public override string Namespace
		{
			get
			{
				return "http://www.config-schema.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" />
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Element wrapper class for the top level element in the DTD. 
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.XmlSequence, XmlObjectBase.XmlElementType.XmlSimple, "TimerConfig", "http://www.config-schema.example/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfigB : XmlCommonBase
	{
		// DTD Element Name = TimerConfig
		public TimerConfigB():base()
		{
			// TimerConfigB has seven fields, with neither ClockDecInput nor NonVolOption, and
			// still maps to "TimerConfig".
			_elementName = "TimerConfig";
			Init();
		}

		/// <summary>
		/// This constructor is used to create the correct element name when the root DTD
		/// element is represented by an abstract class.
		/// </summary>
		/// <param name="elementName">The default element name for this class</param>
		public TimerConfigB(string elementName):base()
		{
			// The supplied name becomes the element name and survives Clone.
			_elementName = elementName;
			Init();
		}

		#region Type Fields
        protected System.UInt16 m_Value;
		protected System.Byte m_TimeUnits;
		protected System.Byte m_CountingDir;
		protected System.Byte m_ResetInput;
		protected System.Byte m_ClockInput;
		protected System.Byte m_RunPauseInput;
		protected System.Byte m_AutoReload;
		#endregion

		/// <summary>
		/// Only seven fields are reset here, matching the seven declared; both lists and Clone must
		/// change together.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value                  = default(System.UInt16);
			m_TimeUnits              = default(System.Byte);
			m_CountingDir            = default(System.Byte);
			m_ResetInput             = default(System.Byte);
			m_ClockInput             = default(System.Byte);
			m_RunPauseInput          = default(System.Byte);
			m_AutoReload             = default(System.Byte);
		}

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Clone" />
		public override object Clone()
		{
			// The copy keeps the element name and duplicates all seven value fields.
			TimerConfigB newObj      = new TimerConfigB(_elementName);
			newObj.m_Value           = this.m_Value;
			newObj.m_TimeUnits       = this.m_TimeUnits;
			newObj.m_CountingDir     = this.m_CountingDir;
			newObj.m_ResetInput      = this.m_ResetInput;
			newObj.m_ClockInput      = this.m_ClockInput;
			newObj.m_RunPauseInput   = this.m_RunPauseInput;
			newObj.m_AutoReload      = this.m_AutoReload;
			return newObj;
		}

		/// <summary>
		/// Returns "http://www.config-schema.example/ProEditor_Config_v1.0"
		/// </summary>
		protected override string TargetNamespace
		{
			get { return  "http://www.config-schema.example/ProEditor_Config_v1.0"; }
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("Value","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_UShort,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.UInt16 Value
		{
			get { return  m_Value;}
			set { m_Value = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("TimeUnits","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte TimeUnits
		{
			get { return  m_TimeUnits;}
			set { m_TimeUnits = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("CountingDir","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte CountingDir
		{
			get { return  m_CountingDir;}
			set { m_CountingDir = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ResetInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ResetInput
		{
			get { return  m_ResetInput;}
			set { m_ResetInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ClockInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ClockInput
		{
			get { return  m_ClockInput;}
			set { m_ClockInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("RunPauseInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte RunPauseInput
		{
			get { return  m_RunPauseInput;}
			set { m_RunPauseInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("AutoReload","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte AutoReload
		{
			get { return  m_AutoReload;}
			set { m_AutoReload = value;}
		}


		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" />
		public override string Namespace
		{
			get
			{
				return "http://www.config-schema.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" />
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Element wrapper class for the top level element in the DTD. 
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.XmlSequence, XmlObjectBase.XmlElementType.XmlSimple, "TimerConfig", "http://www.config-schema.example/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfigC : XmlCommonBase
	{
		// DTD Element Name = TimerConfig
		public TimerConfigC():base()
		{
			// TimerConfigC declares the same seven fields as TimerConfigB and maps to the same
			// element name.
			_elementName = "TimerConfig";
			Init();
		}

		/// <summary>
		/// This constructor is used to create the correct element name when the root DTD
		/// element is represented by an abstract class.
		/// </summary>
		/// <param name="elementName">The default element name for this class</param>
		public TimerConfigC(string elementName):base()
		{
			// The supplied name becomes the element name and survives Clone.
			_elementName = elementName;
			Init();
		}

		#region Type Fields
        protected System.UInt16 m_Value;
		protected System.Byte m_TimeUnits;
		protected System.Byte m_CountingDir;
		protected System.Byte m_ResetInput;
		protected System.Byte m_ClockInput;
		protected System.Byte m_RunPauseInput;
		protected System.Byte m_AutoReload;
		#endregion

		/// <summary>
		/// Every field is reset to 0, matching the seven fields declared above.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value                  = default(System.UInt16);
			m_TimeUnits              = default(System.Byte);
			m_CountingDir            = default(System.Byte);
			m_ResetInput             = default(System.Byte);
			m_ClockInput             = default(System.Byte);
			m_RunPauseInput          = default(System.Byte);
			m_AutoReload             = default(System.Byte);
		}

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Clone" />
		public override object Clone()
		{
			// The copy keeps the element name and duplicates all seven value fields.
			TimerConfigC newObj      = new TimerConfigC(_elementName);
			newObj.m_Value           = this.m_Value;
			newObj.m_TimeUnits       = this.m_TimeUnits;
			newObj.m_CountingDir     = this.m_CountingDir;
			newObj.m_ResetInput      = this.m_ResetInput;
			newObj.m_ClockInput      = this.m_ClockInput;
			newObj.m_RunPauseInput   = this.m_RunPauseInput;
			newObj.m_AutoReload      = this.m_AutoReload;
			return newObj;
		}

		/// <summary>
		/// Returns "http://www.config-schema.example/ProEditor_Config_v1.0"
		/// </summary>
		protected override string TargetNamespace
		{
			get { return  "http://www.config-schema.example/ProEditor_Config_v1.0"; }
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("Value","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_UShort,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.UInt16 Value
		{
			get { return  m_Value;}
			set { m_Value = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("TimeUnits","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte TimeUnits
		{
			get { return  m_TimeUnits;}
			set { m_TimeUnits = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("CountingDir","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte CountingDir
		{
			get { return  m_CountingDir;}
			set { m_CountingDir = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ResetInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ResetInput
		{
			get { return  m_ResetInput;}
			set { m_ResetInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ClockInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ClockInput
		{
			get { return  m_ClockInput;}
			set { m_ClockInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("RunPauseInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte RunPauseInput
		{
			get { return  m_RunPauseInput;}
			set { m_RunPauseInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("AutoReload","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte AutoReload
		{
			get { return  m_AutoReload;}
			set { m_AutoReload = value;}
		}


		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" />
		public override string Namespace
		{
			get
			{
				return "http://www.config-schema.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" />
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Element wrapper class for the top level element in the DTD. 
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.XmlSequence, XmlObjectBase.XmlElementType.XmlSimple, "TimerConfig", "http://www.config-schema.example/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfigD : XmlCommonBase
	{
		// DTD Element Name = TimerConfig
		public TimerConfigD():base()
		{
			// TimerConfigD declares the same nine fields as TimerConfigA, including the nullable
			// ClockDecInput, and maps to "TimerConfig".
			_elementName = "TimerConfig";
			Init();
		}

		/// <summary>
		/// This constructor is used to create the correct element name when the root DTD
		/// element is represented by an abstract class.
		/// </summary>
		/// <param name="elementName">The default element name for this class</param>
		public TimerConfigD(string elementName):base()
		{
			// The supplied name becomes the element name and survives Clone.
			_elementName = elementName;
			Init();
		}

		#region Type Fields
        protected System.UInt16 m_Value;
		protected System.Byte m_TimeUnits;
		protected System.Byte m_CountingDir;
		protected System.Byte m_ResetInput;
		protected System.Byte m_ClockInput;
		/// <summary>
		/// Only this field is nullable, so an absent ClockDecInput is kept apart from a value of 0.
		/// </summary>
		protected System.Nullable<System.Byte> m_ClockDecInput;
		protected System.Byte m_RunPauseInput;
		protected System.Byte m_AutoReload;
		protected System.Byte m_NonVolOption;
		#endregion

		/// <summary>
		/// ClockDecInput starts as null while all other settings start at 0.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value                  = default(System.UInt16);
			m_TimeUnits              = default(System.Byte);
			m_CountingDir            = default(System.Byte);
			m_ResetInput             = default(System.Byte);
			m_ClockInput             = default(System.Byte);
			m_ClockDecInput          = (System.Nullable<System.Byte>)null;
			m_RunPauseInput          = default(System.Byte);
			m_AutoReload             = default(System.Byte);
			m_NonVolOption           = default(System.Byte);
		}

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Clone" />
		public override object Clone()
		{
			// The copy keeps the element name, and a null ClockDecInput stays null in it.
			TimerConfigD newObj      = new TimerConfigD(_elementName);
			newObj.m_Value           = this.m_Value;
			newObj.m_TimeUnits       = this.m_TimeUnits;
			newObj.m_CountingDir     = this.m_CountingDir;
			newObj.m_ResetInput      = this.m_ResetInput;
			newObj.m_ClockInput      = this.m_ClockInput;
			newObj.m_ClockDecInput   = this.m_ClockDecInput;
			newObj.m_RunPauseInput   = this.m_RunPauseInput;
			newObj.m_AutoReload      = this.m_AutoReload;
			newObj.m_NonVolOption    = this.m_NonVolOption;
			return newObj;
		}

		/// <summary>
		/// Returns "http://www.config-schema.example/ProEditor_Config_v1.0"
		/// </summary>
		protected override string TargetNamespace
		{
			get { return  "http://www.config-schema.example/ProEditor_Config_v1.0"; }
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("Value","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_UShort,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.UInt16 Value
		{
			get { return  m_Value;}
			set { m_Value = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("TimeUnits","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte TimeUnits
		{
			get { return  m_TimeUnits;}
			set { m_TimeUnits = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("CountingDir","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte CountingDir
		{
			get { return  m_CountingDir;}
			set { m_CountingDir = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ResetInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ResetInput
		{
			get { return  m_ResetInput;}
			set { m_ResetInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ClockInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte ClockInput
		{
			get { return  m_ClockInput;}
			set { m_ClockInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("ClockDecInput","",true,LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Nullable<System.Byte> ClockDecInput
		{
			get { return  m_ClockDecInput;}
			set
			{
				// Null and non-null values are both stored unchanged; the null branch only returns
				// early.
				if (value == null) 
				{
					m_ClockDecInput = (System.Nullable<System.Byte>)null;
					return;
				}
				m_ClockDecInput = value;
			}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("RunPauseInput","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte RunPauseInput
		{
			get { return  m_RunPauseInput;}
			set { m_RunPauseInput = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("AutoReload","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte AutoReload
		{
			get { return  m_AutoReload;}
			set { m_AutoReload = value;}
		}

		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("NonVolOption","",LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Byte,null,WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1)]
		public System.Byte NonVolOption
		{
			get { return  m_NonVolOption;}
			set { m_NonVolOption = value;}
		}


		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" />
		public override string Namespace
		{
			get
			{
				return "http://www.config-schema.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" />
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	#endregion


}
