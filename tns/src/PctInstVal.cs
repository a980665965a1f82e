/*
 * Maps the PctInstVal element to an object with one byte bound to its "value" attribute.
 * Construction sets the element name, then Init writes the shared registration field and sets the
 * value to 0. Clone builds a fresh object by the same path and copies the value.
 */
using LiquidTechnologies.Runtime;

#pragma warning disable 1591
namespace tns
{
	/// <summary>
	/// Maps to the PctInstVal element, which holds a single byte in its "value" attribute.
	/// </summary>
	[XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "PctInstVal", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class PctInstVal : NewFactoryConfigLib.XmlCommonBase
	{
		protected System.Byte m_Value;

		public PctInstVal()
		{
			_elementName = "PctInstVal";
			Init();
		}


		/// <summary>
		/// Stores any given name before Init, so the object can stand for a differently named
		/// element.
		/// </summary>
		public PctInstVal(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;

		}

		public override object Clone()
		{
			tns.PctInstVal new_obj = new tns.PctInstVal(_elementName);

			// Copies after construction because Init has zeroed the new object's value.
			new_obj.m_Value = m_Value;

			return new_obj;
		}



		// TargetNamespace information.
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		// Value
		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.Unsigned_8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public System.Byte Value
		{
			get { return m_Value; }
			// Accepts all 256 byte values, 0 to 255, matching the Unsigned_8 conversion declared
			// on the attribute.
			set { m_Value = value; }
		}

		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		// This is used to help validation and serialization.
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}

	}
}
#pragma warning restore 1591
