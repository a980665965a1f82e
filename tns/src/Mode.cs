/*
 * Holds a single unsigned byte, 0 to 255, bound to the "value" attribute of a "Mode" element. Both
 * constructors set the element name and call Init, which zeroes the byte. Clone builds a new
 * object through the name-taking constructor and copies the byte across.
 */
namespace tns
{
	using LiquidTechnologies.Runtime;
	using static LiquidTechnologies.Runtime.Conversions;
	using static LiquidTechnologies.Runtime.WhitespaceUtils;
	using System.Xml.Schema;
	using NewFactoryConfigLib;
	
	
	/// <summary>
	/// ModeA through ModeL declare this same element name and namespace, so the element name alone
	/// does not tell these classes apart.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Sequential, "Mode", "http://www.sensor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Mode : XmlCommonBase
		{
			protected byte m_Value;

			public Mode()
			{
				_elementName = "Mode";
				Init();
			}

			public Mode(string elementName)
			{
				_elementName = elementName;
				Init();
			}

			protected override void Init()
			{
				Registration.iRegistrationIndicator = 0;

				m_Value = 0;
			}

			public override object Clone()
			{
				// The new object is zeroed by Init inside the constructor before the copied byte
				// overwrites it.
				Mode c = new Mode(this._elementName);

				c.m_Value = m_Value;

				return c;
			}


			protected override string TargetNamespace
			{
				get
				{
					return "http://www.sensor-vendor.example/ProEditor_Config_v1.0";
				}
			}

			/// <summary>
			/// The XML attribute name is lowercase "value", while the property is named Value.
			/// </summary>
			[AttributeInfoPrimitive("value", "", ConversionType.UnsignedByte, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public byte Value
			{
				get
				{
					return this.m_Value;
				}
				set
				{
					this.m_Value = value;
				}
			}

			public override string Namespace
			{
				get
				{
					return "http://www.sensor-vendor.example/ProEditor_Config_v1.0";
				}
			}

			public override XmlObjectBase GetBase()
			{
				return this;
			}
		}
}
