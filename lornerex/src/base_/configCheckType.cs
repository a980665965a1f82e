/*
 * Holds one name/value pair for an XML element, and both attributes start as empty strings rather
 * than null. The name must have the form "prefix:rest", while the value is free text.
 * Construction, Init and Clone follow the same steps as BaseSignalStringType.
 */
namespace base_
{
	[LiquidTechnologies.Runtime.Net45.XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.STORED_LOCALLY, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.ORDERED_SEQUENCE, "ConfigCheckType", "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", true, false, false)]
	public class ConfigCheckType : FensaVex.XmlCommonBase
	{
		protected string m_Name;
		protected string m_Value;

		public ConfigCheckType()
		{
			_elementName = "ConfigCheckType";
			Init();
		}

		public ConfigCheckType(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			FensaVex.Registration.iRegistrationIndicator = 0;
			m_Name = "";
			m_Value = "";
		}

		public override object Clone()
		{
			ConfigCheckType copy = new ConfigCheckType(_elementName);
			copy.m_Name = m_Name;
			copy.m_Value = m_Value;
			return copy;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2";
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("name", "", LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "[^:]+:[^:]+", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
                    // Unlike BaseSignalStringType.Name, whitespace is collapsed before the check,
                    // so " a:b " becomes "a:b" and passes. The pattern needs exactly one colon
                    // with text on both sides: "sensor:gain" passes, but "gain" and "a:b:c" fail.
                    // There is no null branch here.
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
                    CheckAttributeRestriction(0, value);
					m_Name = value;
			}
		}

		[LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.LtStringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
                    // Value has no restriction call, so any collapsed text is stored.
                    value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
					m_Value = value;
			}
		}

		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2";
			}
		}

		public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
