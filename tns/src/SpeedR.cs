using System;


namespace tns
{
	/// <summary>
	/// SpeedR maps to the same "Speed" element and namespace as the other Speed classes; only the
	/// CLR type name tells them apart.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.NONE, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, "Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SpeedR : NewFactoryConfigLib.XmlCommonBase
	{
		
		#region Member Variables
		
		/// <summary>
		/// Part data type of simple type - UInt8
		/// </summary>
		protected System.Byte m_Value;

		#endregion

		#region Constructors
		
		/// <summary>
		/// Default Constructor for class - Speed
		/// </summary>
		public SpeedR() : base()
		{
			_elementName = "Speed";
			Init();
		}
		
		/// <summary>
		/// alarnative constructor passing element name as a parameter
		/// </summary>
		public SpeedR(String elementName)
		{
			// The element name passed in is kept, so Clone and XML output use it instead of the
			// default "Speed".
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Initialises the class - Speed
		/// </summary>
		protected override void Init()
		{
			// Every construction, including each Clone, writes 0 into this shared static field, so
			// all instances reset it.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = (byte)0;
			

			// Value starts at 0 until set or read from XML; as a byte it can only hold 0 to 255.
			m_Value = (System.Byte)0;
		}
		
		#endregion		
		
		/// <summary>
		/// Clone the XmlObject tree from this node down.
		/// </summary>
		public override object Clone()
		{
			// The clone is built with this instance's element name; Init runs first and the value
			// is copied after it.
			SpeedR lOut = new SpeedR(_elementName);
			
			lOut.m_Value = m_Value;
			
			return lOut;
		}
		
		#region Helper methods for Serializing and De-Serializing

		#region Properties
		/// <summary>
		/// Return the default namespace for Speed
		/// </summary>
		protected override String TargetNamespace
		{
			get 
			{	
				// This string must match the namespace in the class attribute and in Namespace, or
				// the names will not line up.
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		#endregion
		#endregion

		#region Attribute - value

		/// <summary>
		/// Underlying type - byte
		/// </summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UINT8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.XRULE_COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public System.Byte Value
		{
			get { return m_Value; }		
			set { m_Value = value;}	
		}


		#endregion

		/// <summary>
		/// Return the namespace for Speed
		/// </summary>
		public override String Namespace
		{
			get
			{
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
	}//class Speed

}
