/*
 * Holds one timer's settings as an XML element object: a 16-bit Value and seven byte-sized
 * settings, each mapped to an XML attribute by its AttributeInfoPrimitive entry. In place of
 * ClockInput it has separate ClockIncInput and ClockDecInput fields, both plain bytes. The
 * constructors set the element name and then call Init, which zeroes every field. Clone makes a
 * new instance with the same element name and copies all eight fields.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
	/// <summary>
	/// The element name and namespace repeat the strings used by the default constructor,
	/// TargetNamespace and Namespace, which must be kept in agreement.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"TimerConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfigI : NewFactoryConfigLib.XmlCommonBase
	{

		protected ushort m_Value;
		protected byte m_TimeUnits;
		protected byte m_CountingDir;
		protected byte m_ResetInput;
		protected byte m_ClockIncInput;
		protected byte m_ClockDecInput;
		protected byte m_RunPauseInput;
		protected byte m_AutoReload;
  /// <summary>
  /// The default element name is TimerConfig, matching the class attribute.
  /// </summary>
  public TimerConfigI()
		{
			_elementName = "TimerConfig";
			Init();
		}
		/// <summary>
		/// Clone uses this overload to preserve the element name in the copy.
		/// </summary>
		public TimerConfigI(string elementName)
		{
			_elementName = elementName;
			Init();
		}

	/* This function initializes the member variables and supports the xml classes*/
	protected override void Init()
	{
		// Each construction clears this static, program-wide indicator. It affects state beyond
		// this instance.
		NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
		m_Value=0;
		m_TimeUnits=0;
		m_CountingDir=0;
		m_ResetInput=0;
		// ClockIncInput and ClockDecInput both start at 0, and neither can be left unset.
		m_ClockIncInput=0;
		m_ClockDecInput=0;
		m_RunPauseInput=0;
		m_AutoReload=0;
		
	}

	/* Clone will perform a deep copy of the object, and returns the new object representing the cloned XML data.*/	
	public override object Clone()
	{
		// Init zeroes the new object, and then every field is copied over. Since all fields are
		// value types, the two objects share no state afterwards.
		TimerConfigI _newObject = new TimerConfigI(_elementName);
		_newObject.m_Value = this.m_Value;		
		_newObject.m_TimeUnits = this.m_TimeUnits;		
		_newObject.m_CountingDir = this.m_CountingDir;		
		_newObject.m_ResetInput = this.m_ResetInput;		
		_newObject.m_ClockIncInput = this.m_ClockIncInput;		
		_newObject.m_ClockDecInput = this.m_ClockDecInput;		
		_newObject.m_RunPauseInput = this.m_RunPauseInput;		
		_newObject.m_AutoReload = this.m_AutoReload;		
		return(_newObject);
	}

	
		protected override string TargetNamespace{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}



	/// <summary>
	/// Unsigned 16-bit, range 0 to 65535. The byte properties range from 0 to 255.
	/// </summary>
	[AttributeInfoPrimitive("Value", "", Conversions.ConversionType.type_unsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public ushort Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		} // end Value
	
		
	[AttributeInfoPrimitive("TimeUnits", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte TimeUnits
		{
			get { return m_TimeUnits; }
			set { m_TimeUnits = value; }
		} // end TimeUnits
	
		
	[AttributeInfoPrimitive("CountingDir", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte CountingDir
		{
			get { return m_CountingDir; }
			set { m_CountingDir = value; }
		} // end CountingDir
	
		
	[AttributeInfoPrimitive("ResetInput", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte ResetInput
		{
			get { return m_ResetInput; }
			set { m_ResetInput = value; }
		} // end ResetInput
	
		
	/// <summary>
	/// Exposed under the attribute name ClockIncInput, not ClockInput, so data written by this
	/// class uses a different attribute from the other timer classes.
	/// </summary>
	[AttributeInfoPrimitive("ClockIncInput", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte ClockIncInput
		{
			get { return m_ClockIncInput; }
			set { m_ClockIncInput = value; }
		} // end ClockIncInput
	
		
	[AttributeInfoPrimitive("ClockDecInput", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte ClockDecInput
		{
			get { return m_ClockDecInput; }
			set { m_ClockDecInput = value; }
		} // end ClockDecInput
	
		
	[AttributeInfoPrimitive("RunPauseInput", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte RunPauseInput
		{
			get { return m_RunPauseInput; }
			set { m_RunPauseInput = value; }
		} // end RunPauseInput
	
		
	[AttributeInfoPrimitive("AutoReload", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte AutoReload
		{
			get { return m_AutoReload; }
			set { m_AutoReload = value; }
		} // end AutoReload
	

		/// <summary>
		/// Returns the same string as TargetNamespace.
		/// </summary>
		public override string Namespace{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
		
		/// <summary>
		/// Returns the instance itself, not a copy.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return(this);
		}
	}//TimerConfig
}//tns
