/*
 * Holds three byte settings, ManualBGColor, ManualBGColorInt and AnimSync, which the XML runtime
 * maps to attributes of a GenSegConfig element; there is no SegMode. Each constructor sets the
 * element name and calls Init, so a new object reads 0 for all three. Clone builds a fresh
 * instance under the same element name and copies the values, and the two objects share nothing
 * afterwards.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenSegConfigF : XmlCommonBase
	{
		protected  byte	m_ManualBGColor;
		protected  byte	m_ManualBGColorInt;
		protected  byte	m_AnimSync;
		public GenSegConfigF()
		{
			 _elementName = "GenSegConfig";
			Init();
		}

		public GenSegConfigF(string elementName)
		{
			 _elementName = elementName;
			Init();
		}


		protected  override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_ManualBGColor = 0;
			m_ManualBGColorInt = 0;
			m_AnimSync = 0;
		}

		public override object Clone()
		{
			// Runs after the new object's Init, so the copied values win. For example, AnimSync 6
			// in the source is 6 in the clone.
			return new GenSegConfigF(_elementName) { m_ManualBGColor = m_ManualBGColor, 
			                                          m_ManualBGColorInt = m_ManualBGColorInt, 
			                                          m_AnimSync = m_AnimSync
			                                          };
		}

		protected  override string TargetNamespace
		{
			get {
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
	
[AttributeInfoPrimitive("ManualBGColor", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte ManualBGColor
		{
			get {
				return m_ManualBGColor;
			}
			// The setter stores any byte unchanged and does no range check.
			set {
				
				m_ManualBGColor = value;
			}
		}

[AttributeInfoPrimitive("ManualBGColorInt", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte ManualBGColorInt
		{
			get {
				return m_ManualBGColorInt;
			}
			set {
				
				m_ManualBGColorInt = value;
			}
		}

[AttributeInfoPrimitive("AnimSync", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte AnimSync
		{
			get {
				return m_AnimSync;
			}
			set {
				
				m_AnimSync = value;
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
