/*
 * Represents a byte held in an attribute named value, exactly like Res1, and it is also written
 * under the element name Res1 by default. Each constructor sets the name and then runs Init, which
 * clears the shared static registration indicator and sets the byte to 0. Clone copies the name
 * and the byte into a new Res1A.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;

#pragma warning disable 1591
namespace tns
{
	/// <summary>
	/// The element name here is Res1, the same as for the Res1 class, so in XML the two can only be
	/// told apart by where they appear, not by their tag.
	/// </summary>
	[XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Res1", "http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Res1A : NewFactoryConfigLib.XmlCommonBase
	{
		protected System.Byte m_Value;

		public Res1A()
		{
			// The default name is Res1 rather than Res1A, which matches the attribute above.
			_elementName = "Res1";
			Init();
		}


		public Res1A(string elementName)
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
			tns.Res1A new_obj = new tns.Res1A(_elementName);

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
