/*
 * Holds miscellaneous device settings, three flags and three byte levels, which an XML
 * data-binding runtime maps to attributes of a "Misc" element. Both constructors set the element
 * name and call Init, so each new object starts with the flags false and the levels 0. Clone
 * builds the copy through the name-taking constructor and then overwrites every field. The
 * properties are plain pass-throughs.
 */
namespace tns
{
	using LiquidTechnologies.Runtime;
	using static LiquidTechnologies.Runtime.Conversions;
	using static LiquidTechnologies.Runtime.WhitespaceUtils;
	using System;
	using System.Xml.Schema;
	using NewFactoryConfigLib;
	
	
	/// <summary>
	/// This element name and namespace have to agree with the default constructor name and with the
	/// strings returned by Namespace and TargetNamespace.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Sequential, "Misc", "http://www.sensor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Misc : XmlCommonBase
		{
			/// <summary>
			/// The three bool flags are declared with ConversionType.Boolean on their properties.
			/// </summary>
			protected bool m_ThreeStateHapticChecked;

			protected bool m_FifteenAdvStatesChecked;

			protected bool m_SevenStateHapticChecked;

			/// <summary>
			/// The three byte levels are unsigned, 0 to 255; for example 255 is the highest
			/// brightness that can be stored, and 256 does not fit the type.
			/// </summary>
			protected byte m_IndicatorBrightness;

			protected byte m_AnyTouchHaptic;

			protected byte m_AnyTouchAudible;

			public Misc()
			{
				_elementName = "Misc";
				Init();
			}

			public Misc(string elementName)
			{
				_elementName = elementName;
				Init();
			}

			/// <summary>
			/// Runs from both constructors, after the element name is set, so a new object's state
			/// does not depend on which constructor was used.
			/// </summary>
			protected override void Init()
			{
				Registration.iRegistrationIndicator = 0;

				m_ThreeStateHapticChecked = false;
				m_FifteenAdvStatesChecked = false;
				m_SevenStateHapticChecked = false;
				m_IndicatorBrightness = 0;
				m_AnyTouchHaptic = 0;
				m_AnyTouchAudible = 0;
			}

			public override object Clone()
			{
				// The copy's Init zeroes its fields first, so a field added to this class and left
				// out of the assignments below would come back as false or 0 in the clone.
				Misc c = new Misc(this._elementName);

				c.m_ThreeStateHapticChecked = m_ThreeStateHapticChecked;
				c.m_FifteenAdvStatesChecked = m_FifteenAdvStatesChecked;
				c.m_SevenStateHapticChecked = m_SevenStateHapticChecked;
				c.m_IndicatorBrightness = m_IndicatorBrightness;
				c.m_AnyTouchHaptic = m_AnyTouchHaptic;
				c.m_AnyTouchAudible = m_AnyTouchAudible;

				return c;
			}


			protected override string TargetNamespace
			{
				get
				{
					return "http://www.sensor-vendor.example/ProEditor_Config_v1.0";
				}
			}

			[AttributeInfoPrimitive("ThreeStateHapticChecked", "", ConversionType.Boolean, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public bool ThreeStateHapticChecked
			{
				get
				{
					return this.m_ThreeStateHapticChecked;
				}
				set
				{
					this.m_ThreeStateHapticChecked = value;
				}
			}

			[AttributeInfoPrimitive("FifteenAdvStatesChecked", "", ConversionType.Boolean, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public bool FifteenAdvStatesChecked
			{
				get
				{
					return this.m_FifteenAdvStatesChecked;
				}
				set
				{
					this.m_FifteenAdvStatesChecked = value;
				}
			}

			[AttributeInfoPrimitive("SevenStateHapticChecked", "", ConversionType.Boolean, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public bool SevenStateHapticChecked
			{
				get
				{
					return this.m_SevenStateHapticChecked;
				}
				set
				{
					this.m_SevenStateHapticChecked = value;
				}
			}

			/// <summary>
			/// Declared as an unsigned byte with whitespace collapsing; the setter does no checking
			/// of its own beyond the byte type.
			/// </summary>
			[AttributeInfoPrimitive("IndicatorBrightness", "", ConversionType.UnsignedByte, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public byte IndicatorBrightness
			{
				get
				{
					return this.m_IndicatorBrightness;
				}
				set
				{
					this.m_IndicatorBrightness = value;
				}
			}

			[AttributeInfoPrimitive("AnyTouchHaptic", "", ConversionType.UnsignedByte, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public byte AnyTouchHaptic
			{
				get
				{
					return this.m_AnyTouchHaptic;
				}
				set
				{
					this.m_AnyTouchHaptic = value;
				}
			}

			[AttributeInfoPrimitive("AnyTouchAudible", "", ConversionType.UnsignedByte, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public byte AnyTouchAudible
			{
				get
				{
					return this.m_AnyTouchAudible;
				}
				set
				{
					this.m_AnyTouchAudible = value;
				}
			}

			public override string Namespace
			{
				get
				{
					return "http://www.sensor-vendor.example/ProEditor_Config_v1.0";
				}
			}

			/// <summary>
			/// Returns this object itself, not a copy.
			/// </summary>
			public override XmlObjectBase GetBase()
			{
				return this;
			}
		}
}
