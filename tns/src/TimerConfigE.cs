/*
 * Holds one timer's settings as an XML element object: a 16-bit Value and eight byte-sized
 * settings, each tied to an XML attribute and an unsigned type by its AttributeInfoPrimitive
 * entry. Both constructors store the element name first and then call Init, which zeroes the
 * fields and leaves ClockDecInput null. Clone builds a new instance with the same element name and
 * copies all nine fields into it. Unlike the other timer classes here, it adds NonVolOption and
 * makes ClockDecInput nullable.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
	/// <summary>
	/// The element name and namespace here match the strings returned by TargetNamespace and
	/// Namespace, so edits must keep all three in step.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,"TimerConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class TimerConfigE : NewFactoryConfigLib.XmlCommonBase
	{

		protected ushort m_Value;
		protected byte m_TimeUnits;
		protected byte m_CountingDir;
		protected byte m_ResetInput;
		protected byte m_ClockInput;
		/// <summary>
		/// Nullable, so this class can hold no ClockDecInput value at all, and Init starts it at
		/// null rather than 0.
		/// </summary>
		protected byte? m_ClockDecInput;
		protected byte m_RunPauseInput;
		protected byte m_AutoReload;
		protected byte m_NonVolOption;
  public TimerConfigE()
		{
			_elementName = "TimerConfig";
			Init();
		}
		/// <summary>
		/// Clone uses this overload so the copy keeps the source's _elementName.
		/// </summary>
		public TimerConfigE(string elementName)
		{
			_elementName = elementName;
			Init();
		}

	/* This function initializes the member variables and supports the xml classes*/
	protected override void Init()
	{
		// Each construction resets this static indicator to 0. It is shared state outside the
		// instance, so creating any timer object clears whatever value other code had set.
		NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
		m_Value=0;
		m_TimeUnits=0;
		m_CountingDir=0;
		m_ResetInput=0;
		m_ClockInput=0;
		m_ClockDecInput=null;
		m_RunPauseInput=0;
		m_AutoReload=0;
		m_NonVolOption=0;
		
	}

	/* Clone will perform a deep copy of the object, and returns the new object representing the cloned XML data.*/	
	public override object Clone()
	{
		// The named constructor runs Init first, and every field below then overwrites its zeroed
		// value. All fields are value types, so the copy shares nothing with the original.
		TimerConfigE _newObject = new TimerConfigE(_elementName);
		_newObject.m_Value = this.m_Value;		
		_newObject.m_TimeUnits = this.m_TimeUnits;		
		_newObject.m_CountingDir = this.m_CountingDir;		
		_newObject.m_ResetInput = this.m_ResetInput;		
		_newObject.m_ClockInput = this.m_ClockInput;		
		// A null ClockDecInput stays null in the clone, so an absent value stays absent.
		_newObject.m_ClockDecInput = this.m_ClockDecInput;		
		_newObject.m_RunPauseInput = this.m_RunPauseInput;		
		_newObject.m_AutoReload = this.m_AutoReload;		
		_newObject.m_NonVolOption = this.m_NonVolOption;		
		return(_newObject);
	}

	
		protected override string TargetNamespace{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}



	/// <summary>
	/// Value is the only 16-bit field, with a range of 0 to 65535. The byte properties below range
	/// from 0 to 255.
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
	
		
	/// <summary>
	/// This declaration has an extra true argument that the non-nullable byte properties lack, in
	/// line with its byte? type.
	/// </summary>
	[AttributeInfoPrimitive("ClockDecInput", "", true, Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte? ClockDecInput
		{
			get { return m_ClockDecInput; }
			set { 
			           // Both branches store the incoming value. Assigning null clears the
			           // setting, and any byte is kept unchanged.
			           if ( value == null)
					        m_ClockDecInput = null;
			           else
							m_ClockDecInput = value;
				}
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
	
		
	[AttributeInfoPrimitive("NonVolOption", "", Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]		
		public byte NonVolOption
		{
			get { return m_NonVolOption; }
			set { m_NonVolOption = value; }
		} // end NonVolOption
	

		public override string Namespace{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
		
		/// <summary>
		/// Returns this same instance as its XmlObjectBase, not a copy.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return(this);
		}
	}//TimerConfig
}//tns
