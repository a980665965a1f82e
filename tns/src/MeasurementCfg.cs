/*
 * Holds one measurement configuration record: six numeric values that an XML data-binding runtime
 * maps to attributes of a "MeasurementCfg" element. Both constructors set the element name and
 * then call Init, so every new object starts with all fields at zero. Clone builds a new object
 * through the name-taking constructor and copies the fields across. The public properties pass
 * values straight through, with no range checks beyond the C# type limits.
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
	/// The element name and namespace here match the default name in the constructor and the
	/// strings returned by Namespace and TargetNamespace, so a change to one has to be made to all
	/// of them.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Sequential, "MeasurementCfg", "http://www.sensor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MeasurementCfg : XmlCommonBase
		{
			/// <summary>
			/// The four threshold and limit fields are ushort, so each holds 0 to 65535.
			/// </summary>
			protected ushort m_TargetThreshold_High;

			protected ushort m_TargetThreshold_Low;

			protected ushort m_OutputOnLimit_High;

			protected ushort m_OutputOnLimit_Low;

			/// <summary>
			/// Signed byte, range -128 to 127; for example -5 can be stored here, while 200 cannot.
			/// </summary>
			protected sbyte m_TeachDisable;

			protected sbyte m_ThresholdOffset;

			public MeasurementCfg()
			{
				_elementName = "MeasurementCfg";
				Init();
			}

			/// <summary>
			/// The element name is the only difference from the default constructor, because Init
			/// still runs afterwards.
			/// </summary>
			public MeasurementCfg(string elementName)
			{
				_elementName = elementName;
				Init();
			}

			protected override void Init()
			{
				Registration.iRegistrationIndicator = 0;

				m_TargetThreshold_High = 0;
				m_TargetThreshold_Low = 0;
				m_OutputOnLimit_High = 0;
				m_OutputOnLimit_Low = 0;
				m_TeachDisable = (sbyte)0;
				m_ThresholdOffset = (sbyte)0;
			}

			public override object Clone()
			{
				// Init runs inside this constructor, so the copy's fields are zero until the
				// assignments below overwrite them. Any field added to the class also has to be
				// copied here, or the clone keeps 0 for it.
				MeasurementCfg c = new MeasurementCfg(this._elementName);

				c.m_TargetThreshold_High = m_TargetThreshold_High;
				c.m_TargetThreshold_Low = m_TargetThreshold_Low;
				c.m_OutputOnLimit_High = m_OutputOnLimit_High;
				c.m_OutputOnLimit_Low = m_OutputOnLimit_Low;
				c.m_TeachDisable = m_TeachDisable;
				c.m_ThresholdOffset = m_ThresholdOffset;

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
			/// The attribute gives the XML attribute name, an unsigned short conversion and
			/// whitespace collapsing; the setter stores whatever value it is given.
			/// </summary>
			[AttributeInfoPrimitive("TargetThreshold_High", "", ConversionType.UnsignedShort, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public ushort TargetThreshold_High
			{
				get
				{
					return this.m_TargetThreshold_High;
				}
				set
				{
					this.m_TargetThreshold_High = value;
				}
			}

			[AttributeInfoPrimitive("TargetThreshold_Low", "", ConversionType.UnsignedShort, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public ushort TargetThreshold_Low
			{
				get
				{
					return this.m_TargetThreshold_Low;
				}
				set
				{
					this.m_TargetThreshold_Low = value;
				}
			}

			[AttributeInfoPrimitive("OutputOnLimit_High", "", ConversionType.UnsignedShort, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public ushort OutputOnLimit_High
			{
				get
				{
					return this.m_OutputOnLimit_High;
				}
				set
				{
					this.m_OutputOnLimit_High = value;
				}
			}

			[AttributeInfoPrimitive("OutputOnLimit_Low", "", ConversionType.UnsignedShort, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public ushort OutputOnLimit_Low
			{
				get
				{
					return this.m_OutputOnLimit_Low;
				}
				set
				{
					this.m_OutputOnLimit_Low = value;
				}
			}

			[AttributeInfoPrimitive("TeachDisable", "", ConversionType.Byte, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public sbyte TeachDisable
			{
				get
				{
					return this.m_TeachDisable;
				}
				set
				{
					this.m_TeachDisable = value;
				}
			}

			[AttributeInfoPrimitive("ThresholdOffset", "", ConversionType.Byte, null, WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
			public sbyte ThresholdOffset
			{
				get
				{
					return this.m_ThresholdOffset;
				}
				set
				{
					this.m_ThresholdOffset = value;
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
