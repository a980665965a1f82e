/*
 * Holds the unsigned byte carried by the "value" attribute of a Color1Int element, which the XML
 * runtime converts as declared on Value. Both constructors set the element name before calling
 * Init, and Init zeroes the byte. Clone returns a new instance with the same name and value.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
	/// <summary>
	/// Maps the Color1Int element, which holds one unsigned-byte "value" attribute. The other
	/// Color1Int classes map the same element; the parent's property type picks the class.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Unspecified, XmlObjectBase.XmlElementType.Unspecified,
		"Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Color1IntS : NewFactoryConfigLib.XmlCommonBase
	{
		public Color1IntS()
		{
			_elementName = "Color1Int";
			Init();
		}

		public Color1IntS(string elementName)
		{
			_elementName = elementName;
			// Init has to follow the name assignment. It also writes the shared static
			// Registration.iRegistrationIndicator.
			Init();
		}

		#region Local Properties

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = ((byte)(0));
		}

		public override object Clone()
		{
			return new Color1IntS(_elementName)
				{
					m_Value = m_Value,
				};
		}

		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		protected byte m_Value;
		/// <summary>
		/// The collapse rule trims surrounding whitespace, so value=" 64 " yields 64. A byte holds
		/// only 0–255.
		/// </summary>
		[AttributeInfoPrimitive("value",  "", 
			Conversions.ConversionType.UnsignedByte,  null, 
      LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.CollapseWhitespace, "",
			-1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion

		#region Interface Based Properties

		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion

		#region Methods
		#endregion
	};
}
