/*
 * Holds the same four byte settings as a GenSegConfig element: SegMode, ManualBGColor,
 * ManualBGColorInt and AnimSync. Its XmlObjectInfo attribute gives the element name GenSegConfig,
 * and several classes here share that element name. Both constructors set the element name and
 * call Init, which resets every byte to 0. Clone builds a new instance under the current element
 * name and copies the four values by value, so later edits to either object leave the other
 * unchanged.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)0, (XmlObjectBase.XmlElementType)0, "GenSegConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GenSegConfigA : XmlCommonBase
	{
		protected  byte	m_SegMode;
		protected  byte	m_ManualBGColor;
		protected  byte	m_ManualBGColorInt;
		protected  byte	m_AnimSync;
		public GenSegConfigA()
		{
			 _elementName = "GenSegConfig";
			Init();
		}

		public GenSegConfigA(string elementName)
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
			// Init has already zeroed the new object, and this initializer then writes the
			// source's values. For example, AnimSync 2 in the source gives AnimSync 2 in the
			// clone.
			return new GenSegConfigA(_elementName) { m_SegMode = m_SegMode, 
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
			// Stores the value as given; the setter does no range check.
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
