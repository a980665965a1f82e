/*
 * Stores three byte settings, ManualBGColor, ManualBGColorInt and AnimSync, as attributes of a
 * GenSegConfig element; there is no SegMode. Both constructors record an element name and call
 * Init, so each new object starts with all three values at 0. Clone makes a separate instance
 * under the same element name and copies the values over.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenSegConfigC : XmlCommonBase
	{
		protected  byte	m_ManualBGColor;
		protected  byte	m_ManualBGColorInt;
		protected  byte	m_AnimSync;
		public GenSegConfigC()
		{
			 _elementName = "GenSegConfig";
			Init();
		}

		public GenSegConfigC(string elementName)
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
			// Init has already run inside the constructor here, so these assignments override its
			// zeros. For example, ManualBGColorInt 7 in the source carries over as 7.
			return new GenSegConfigC(_elementName) { m_ManualBGColor = m_ManualBGColor, 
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
			// The setter stores the byte unchanged; values are not limited here.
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
