namespace tns
{

	/// <summary>
	///<NL>SecondDecimalPoint  type</NL>
	///</summary>

	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"SecondDecimalPoint", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SecondDecimalPoint : NewFactoryConfigLib.XmlCommonBase
	{

		/// <summary>
		/// Stored as a byte, so the value ranges from 0 to 255 and is written to XML as the "value"
		/// attribute.
		/// </summary>
		protected byte m_Value;


		/// <summary>Creates a new instance of the SecondDecimalPoint class </summary>
		public SecondDecimalPoint() : base()
		{
			_elementName = "SecondDecimalPoint";
			Init();
		}

		/// <summary>Creates a new instance of the SecondDecimalPoint class </summary>
		/// <param name="elementName">Name used for the root xml element</param>
		public SecondDecimalPoint(string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// Construction, Clone included, resets the shared registration indicator to 0.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
			// 0 is both the C# default and the schema default, and it is one of the listed choices
			// 0, 1, 2 and 3.
			m_Value = (byte)0;
		}

		public override object Clone()
		{
			// The copy keeps the current element name, and a single byte is all the state there is
			// to copy.
			SecondDecimalPoint ret = new SecondDecimalPoint(this._elementName);

			ret.m_Value = this.m_Value;
			return ret;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		/// <summary>
		/// Value property
		///<NL>0,1,2,3   
		///<NL>Default Value:  "0"</NL>
		///<NL>Value Type:  byte</NL>
		///<NL>C# Type:  byte</NL>
		///<NL>C# DefaultValue:  (byte)0</NL>
		///<NL>XmlElementType:  Attribute</NL>
		///<NL>XmlSchema Minimum Occurs: 0</NL>
		///<NL>YMSDescription:0,1,2,3</NL>
		///</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			// No range check is made here. Any byte, including values above 3, is stored and
			// serialized as given.
			set
			{
				m_Value = value;
			}
			get
			{
				return m_Value;
			}
		}

		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
