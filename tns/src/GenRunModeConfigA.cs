/*
 * Holds two byte settings, ModeInput and ForcedActive. The XML runtime maps them, through their
 * property attributes, to attributes of a GenRunModeConfig element. Both constructors store the
 * element name and call Init, which zeroes both bytes, so a value that is never set reads as 0.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenRunModeConfigA : XmlCommonBase
	{
		protected  byte	m_ModeInput;
		protected  byte	m_ForcedActive;
		public GenRunModeConfigA()
		{
			 _elementName = "GenRunModeConfig";
			Init();
		}

		public GenRunModeConfigA(string elementName)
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
			// The copy keeps this object's element name, so an instance built under another name
			// keeps it. The initializer runs after the constructor's Init and overwrites its zeros
			// with this object's values.
			return new GenRunModeConfigA(_elementName) { m_ModeInput = m_ModeInput, 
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
			// Any byte from 0 to 255 is stored as given, and no range check is made here.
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
