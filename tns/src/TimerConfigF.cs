/*
 * Holds one timer's settings as an XML element object: a 16-bit Value and seven byte-sized
 * settings, each tied to an XML attribute by its AttributeInfoPrimitive entry. Both constructors
 * set the element name and then call Init, which zeroes all eight fields. Clone builds a new
 * instance with the same element name and copies each field across. Compared with TimerConfigE, it
 * has no NonVolOption, and ClockDecInput is a plain byte that starts at 0.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
	/// <summary>
	/// The element name and namespace must stay equal to the default element name and to the
	/// strings returned by TargetNamespace and Namespace.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"TimerConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfigF : NewFactoryConfigLib.XmlCommonBase
	{

		protected ushort m_Value;
		protected byte m_TimeUnits;
		protected byte m_CountingDir;
		protected byte m_ResetInput;
		protected byte m_ClockInput;
		protected byte m_ClockDecInput;
		protected byte m_RunPauseInput;
		protected byte m_AutoReload;
  /// <summary>
  /// The default element name matches the name in the class attribute.
  /// </summary>
  public TimerConfigF()
		{
			_elementName = "TimerConfig";
			Init();
		}
		/// <summary>
		/// Clone relies on this overload to carry the element name over to the copy.
		/// </summary>
		public TimerConfigF(string elementName)
		{
			_elementName = elementName;
			Init();
		}

	/* This function initializes the member variables and supports the xml classes*/
	protected override void Init()
	{
		// This resets a shared static indicator, not a field of this object. Building any instance
		// therefore changes it for all code that reads it.
		NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
		m_Value=0;
		m_TimeUnits=0;
		m_CountingDir=0;
		m_ResetInput=0;
		m_ClockInput=0;
		// ClockDecInput is not nullable, so it starts at 0 like the rest, and a missing value
		// looks the same as 0.
		m_ClockDecInput=0;
		m_RunPauseInput=0;
		m_AutoReload=0;
		
	}

	/* Clone will perform a deep copy of the object, and returns the new object representing the cloned XML data.*/	
	public override object Clone()
	{
		// Init runs inside this constructor before the copies below overwrite every field. With
		// only value-type fields, the clone is fully independent of its source.
		TimerConfigF _newObject = new TimerConfigF(_elementName);
		_newObject.m_Value = this.m_Value;		
		_newObject.m_TimeUnits = this.m_TimeUnits;		
		_newObject.m_CountingDir = this.m_CountingDir;		
		_newObject.m_ResetInput = this.m_ResetInput;		
		_newObject.m_ClockInput = this.m_ClockInput;		
		_newObject.m_ClockDecInput = this.m_ClockDecInput;		
		_newObject.m_RunPauseInput = this.m_RunPauseInput;		
		_newObject.m_AutoReload = this.m_AutoReload;		
		return(_newObject);
	}

	
		protected override string TargetNamespace{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}



	/// <summary>
	/// Unsigned 16-bit, with a range of 0 to 65535. The other properties are bytes, with a range of
	/// 0 to 255.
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
	
		
	[AttributeInfoPrimitive("ClockInput", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte ClockInput
		{
			get { return m_ClockInput; }
			set { m_ClockInput = value; }
		} // end ClockInput
	
		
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
		/// Returns the same string as TargetNamespace, and the two must agree.
		/// </summary>
		public override string Namespace{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
		
		/// <summary>
		/// Returns the object itself.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return(this);
		}
	}//TimerConfig
}//tns
