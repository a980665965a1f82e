/*
 * Carries a single unsigned byte, 0 to 255, bound to the "value" attribute of a "Mode" element.
 * Both constructors record the element name and then call Init to zero the byte. Clone produces a
 * new ModeD under the same name and copies the byte.
 */
namespace tns
{
	using LiquidTechnologies.Runtime;
	using static LiquidTechnologies.Runtime.Conversions;
	using static LiquidTechnologies.Runtime.WhitespaceUtils;
	using System.Xml.Schema;
	using NewFactoryConfigLib;
	
	
	/// <summary>
	/// Declares the same "Mode" element name and namespace as Mode and the other lettered Mode
	/// classes.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Sequential, "Mode", "http://www.sensor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class ModeD : XmlCommonBase
		{
			protected byte m_Value;

			public ModeD()
			{
				_elementName = "Mode";
				Init();
			}

			public ModeD(string elementName)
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
				// Init zeroes the new object here, and the following line overwrites that zero
				// with this object's byte.
				ModeD c = new ModeD(this._elementName);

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
			/// Binds the property to the lowercase "value" attribute as an unsigned byte.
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
