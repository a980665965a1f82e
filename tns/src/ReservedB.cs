/*
 * Represents a byte in an attribute named value, laid out the same way as Reserved, and it is
 * written under the element name Reserved by default. The constructors set the name and then call
 * Init, which clears the shared static registration indicator and sets the byte to 0. Clone
 * returns a new ReservedB with the same name and byte.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;

#pragma warning disable 1591
namespace tns
{
	/// <summary>
	/// Uses the same element name, Reserved, as Reserved and the other lettered variants, so the
	/// tag does not show which class was used.
	/// </summary>
	[XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Reserved", "http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ReservedB : NewFactoryConfigLib.XmlCommonBase
	{
		protected System.Byte m_Value;

		public ReservedB()
		{
			_elementName = "Reserved";
			Init();
		}


		public ReservedB(string elementName)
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
			// The copy keeps _elementName and the byte, so a ReservedB with Value 255 clones to
			// one with Value 255.
			tns.ReservedB new_obj = new tns.ReservedB(_elementName);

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
