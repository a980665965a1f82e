/*
 * Represents the Reserved element, which carries one byte in an attribute named value, held in
 * m_Value and exposed through Value. The constructors set the element name, Reserved by default,
 * then call Init, which clears the shared static registration indicator and sets the byte to 0.
 * Clone makes a new, separate Reserved with the same element name and the same byte.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;

#pragma warning disable 1591
namespace tns
{
	[XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Reserved", "http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Reserved : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Byte backing store with a range of 0 to 255; it is 0 after construction.
		/// </summary>
		protected System.Byte m_Value;

		public Reserved()
		{
			_elementName = "Reserved";
			Init();
		}


		public Reserved(string elementName)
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
			// The copy is built with _elementName, so a Reserved created under another name, such
			// as Reserved("Pad"), clones to Pad with the same byte.
			tns.Reserved new_obj = new tns.Reserved(_elementName);

			new_obj.m_Value = m_Value;

			return new_obj;
		}



		// TargetNamespace information.
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.sensorvendor.example/ProEditor_Config_v1.0";
			}
		}

		// Value
		[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.Unsigned_8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public System.Byte Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override string Namespace
		{
			get
			{
				return "http://www.sensorvendor.example/ProEditor_Config_v1.0";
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
