/*
 * Holds four byte settings for a GenSegConfig element: SegMode, ManualBGColor, ManualBGColorInt
 * and AnimSync. The XML runtime reads and writes them as attributes according to each
 * AttributeInfoPrimitive. The parameterless constructor uses the schema element name, and the
 * other lets a parent or Clone choose the name. Both call Init to zero every byte. Clone copies
 * all four values into a new instance, and because bytes are value types the copy shares nothing
 * with the source.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenSegConfig : XmlCommonBase
	{
		protected  byte	m_SegMode;
		protected  byte	m_ManualBGColor;
		protected  byte	m_ManualBGColorInt;
		protected  byte	m_AnimSync;
		public GenSegConfig()
		{
			 _elementName = "GenSegConfig";
			Init();
		}

		public GenSegConfig(string elementName)
		{
			 _elementName = elementName;
			Init();
		}


		protected  override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_SegMode = 0;
			m_ManualBGColor = 0;
			m_ManualBGColorInt = 0;
			m_AnimSync = 0;
		}

		public override object Clone()
		{
			// The initializer runs after the new object's Init. For example, a source with SegMode
			// 3 yields a clone whose SegMode is 3, not the 0 that Init wrote.
			return new GenSegConfig(_elementName) { m_SegMode = m_SegMode, 
			                                          m_ManualBGColor = m_ManualBGColor, 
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
	
[AttributeInfoPrimitive("SegMode", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte SegMode
		{
			get {
				return m_SegMode;
			}
			// Any byte from 0 to 255 is stored unchecked.
			set {
				
				m_SegMode = value;
			}
		}

[AttributeInfoPrimitive("ManualBGColor", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
public byte ManualBGColor
		{
			get {
				return m_ManualBGColor;
			}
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




		/// <summary>
		/// Returns the same string as TargetNamespace and the class attribute, so a change must
		/// update all three.
		/// </summary>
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
