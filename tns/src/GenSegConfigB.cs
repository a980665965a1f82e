/*
 * Holds three byte settings for a GenSegConfig element: ManualBGColor, ManualBGColorInt and
 * AnimSync. It has no SegMode property. The XML runtime maps each one to an attribute through its
 * AttributeInfoPrimitive. The constructors set the element name and call Init, which zeroes all
 * three. Clone returns a new instance with the same element name and the same byte values, and the
 * two objects share nothing.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenSegConfigB : XmlCommonBase
	{
		protected  byte	m_ManualBGColor;
		protected  byte	m_ManualBGColorInt;
		protected  byte	m_AnimSync;
		public GenSegConfigB()
		{
			 _elementName = "GenSegConfig";
			Init();
		}

		public GenSegConfigB(string elementName)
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
			// The initializer runs after the constructor's Init, so each zero written there is
			// replaced. For example, ManualBGColor 5 in the source becomes 5 in the clone.
			return new GenSegConfigB(_elementName) { m_ManualBGColor = m_ManualBGColor, 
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
			// Any byte from 0 to 255 is accepted without checking.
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
