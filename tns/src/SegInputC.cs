namespace tns
{

	/// <summary>
	///<NL>SegInput  type</NL>
	///</summary>

	[LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"SegInput", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class SegInputC : NewFactoryConfigLib.XmlCommonBase
	{

		/// <summary>
		/// A single byte written as the "value" attribute, with the listed choices 1 to 5, the same
		/// as SegInput and SegInputA.
		/// </summary>
		protected byte m_Value;


		/// <summary>Creates a new instance of the SegInputC class </summary>
		public SegInputC() : base()
		{
			// Shares the element name "SegInput" with three other classes. The holding property
			// decides which type is used.
			_elementName = "SegInput";
			Init();
		}

		/// <summary>Creates a new instance of the SegInputC class </summary>
		/// <param name="elementName">Name used for the root xml element</param>
		public SegInputC(string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// Construction, Clone included, resets the shared registration indicator to 0.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
			// The default of 0 is outside the choices 1 to 5, so an unset instance writes
			// value="0".
			m_Value = (byte)0;
		}

		public override object Clone()
		{
			SegInputC ret = new SegInputC(this._elementName);

			// The copy keeps the current element name together with the single byte of state.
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
		///<NL>1,2,3,4,5   
		///<NL>Value Type:  byte</NL>
		///<NL>C# Type:  byte</NL>
		///<NL>C# DefaultValue:  (byte)0</NL>
		///<NL>XmlElementType:  Attribute</NL>
		///<NL>XmlSchema Minimum Occurs: 0</NL>
		///<NL>YMSDescription:1,2,3,4,5</NL>
		///</summary>
		[LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.type_byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			set
			{
				// The setter stores any byte unchanged and applies no check against the range 1 to
				// 5.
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
