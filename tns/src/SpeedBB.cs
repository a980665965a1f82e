using System;


namespace tns
{
	/// <summary>
	/// SpeedBB maps to the same "Speed" element as the other Speed classes; only the CLR type name
	/// tells them apart.
	/// </summary>
	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.NONE, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SIMPLE, "Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SpeedBB : NewFactoryConfigLib.XmlCommonBase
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
		public SpeedBB() : base()
		{
			_elementName = "Speed";
			Init();
		}
		
		/// <summary>
		/// alternative constructor passing element name as a parameter
		/// </summary>
		public SpeedBB(String elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Initialises the class - Speed
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = (byte)0;
			

			m_Value = (System.Byte)0;
		}
		
		#endregion		
		
		/// <summary>
		/// Clone the XmlObject tree from this node down.
		/// </summary>
		public override object Clone()
		{
			SpeedBB lOut = new SpeedBB(_elementName);
			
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
	}//class SpeedBB

}
