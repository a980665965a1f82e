/*
 * Holds three byte settings for a GenSegConfig element: ManualBGDColor, ManualBGDInt and AnimSync.
 * These attribute names differ from the ManualBGColor and ManualBGColorInt used by the sibling
 * classes. The XML runtime maps each property to the attribute named in its
 * AttributeInfoPrimitive. Both constructors set the element name and then call Init to zero all
 * three values. Clone returns an independent copy under the same element name.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenSegConfigE : XmlCommonBase
	{
		protected  byte	m_ManualBGDColor;
		protected  byte	m_ManualBGDInt;
		protected  byte	m_AnimSync;
		public GenSegConfigE()
		{
			 _elementName = "GenSegConfig";
			Init();
		}

		public GenSegConfigE(string elementName)
		{
			 _elementName = elementName;
			Init();
		}


		protected  override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_ManualBGDColor = 0;
			m_ManualBGDInt = 0;
			m_AnimSync = 0;
		}

		public override object Clone()
		{
			// The initializer overwrites the zeros from the constructor's Init. For example,
			// ManualBGDInt 9 in the source becomes 9 in the clone.
			return new GenSegConfigE(_elementName) { m_ManualBGDColor = m_ManualBGDColor, 
			                                          m_ManualBGDInt = m_ManualBGDInt, 
			                                          m_AnimSync = m_AnimSync
			                                          };
		}

		protected  override string TargetNamespace
		{
			get {
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
	
[AttributeInfoPrimitive("ManualBGDColor", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte ManualBGDColor
		{
			get {
				return m_ManualBGDColor;
			}
			// Any byte from 0 to 255 is stored as given.
			set {
				
				m_ManualBGDColor = value;
			}
		}

[AttributeInfoPrimitive("ManualBGDInt", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte ManualBGDInt
		{
			get {
				return m_ManualBGDInt;
			}
			set {
				
				m_ManualBGDInt = value;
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
