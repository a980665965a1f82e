/*
 * Keeps two byte settings, ModeInput and ForcedActive, which the XML runtime writes as attributes
 * of a GenRunModeConfig element, named by each AttributeInfoPrimitive. Each constructor stores an
 * element name and then calls Init to zero both values, so a fresh object reads 0 for each.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenRunModeConfigB : XmlCommonBase
	{
		protected  byte	m_ModeInput;
		protected  byte	m_ForcedActive;
		public GenRunModeConfigB()
		{
			 _elementName = "GenRunModeConfig";
			Init();
		}

		public GenRunModeConfigB(string elementName)
		{
			 _elementName = elementName;
			Init();
		}


		protected  override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_ModeInput = 0;
			m_ForcedActive = 0;
		}

		public override object Clone()
		{
			// Reuses _elementName for the copy. The initializer runs after Init, so the zeros
			// written there are replaced by this object's values; for example, ForcedActive 1
			// stays 1 in the clone.
			return new GenRunModeConfigB(_elementName) { m_ModeInput = m_ModeInput, 
			                                          m_ForcedActive = m_ForcedActive
			                                          };
		}

		protected  override string TargetNamespace
		{
			get {
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
	
[AttributeInfoPrimitive("ModeInput", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte ModeInput
		{
			get {
				return m_ModeInput;
			}
			// Accepts the full byte range without validation.
			set {
				
				m_ModeInput = value;
			}
		}

[AttributeInfoPrimitive("ForcedActive", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte ForcedActive
		{
			get {
				return m_ForcedActive;
			}
			set {
				
				m_ForcedActive = value;
			}
		}




		public override string Namespace
		{
			get {
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

}
