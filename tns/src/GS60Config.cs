/*
 * Models a configuration element with three child elements: Mode, StateConfig and PwmPfmConfig.
 * The XML runtime maps the class and its properties through their attributes. Both constructors
 * record the element name and then call Init, which builds a default child for every slot. Clone
 * makes a copy under the same element name and deep-copies each child through that child's own
 * Clone. The property setters pass each assigned child to SetElementName with that slot's name.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Serialization;
using System.Xml.Schema;
using NewFactoryConfigLib;

namespace tns
{
	[XmlObjectInfo((XmlObjectBase.XmlElementGroupType)2, (XmlObjectBase.XmlElementType)0, "GS60Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class GS60Config : XmlCommonBase
	{
		protected  ModeI	m_Mode;
		protected  StateConfigA	m_StateConfig;
		protected  PwmPfmConfigG	m_PwmPfmConfig;
		public GS60Config()
		{
			 _elementName = "GS60Config";
			Init();
		}

		public GS60Config(string elementName)
		{
			 _elementName = elementName;
			Init();
		}


		/// <summary>
		/// Both constructors run this, including the one Clone uses, so every new object gets its
		/// own default children and shares none.
		/// </summary>
		protected  override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Mode = new ModeI("Mode");
			m_StateConfig = new StateConfigA("StateConfig");
			m_PwmPfmConfig = new PwmPfmConfigG("PwmPfmConfig");
		}

		public override object Clone()
		{
			GS60Config kClone = new GS60Config(_elementName);
			// Init has already filled this slot with a default child, so it is cleared first.
			// Without this step, a source whose Mode is null would produce a clone with a fresh
			// default Mode instead of null.
			kClone.m_Mode = null;
			if(m_Mode != null)
			{
				kClone.m_Mode = (ModeI) m_Mode.Clone();
			}
			kClone.m_StateConfig = null;
			if(m_StateConfig != null)
			{
				kClone.m_StateConfig = (StateConfigA) m_StateConfig.Clone();
			}
			kClone.m_PwmPfmConfig = null;
			if(m_PwmPfmConfig != null)
			{
				kClone.m_PwmPfmConfig = (PwmPfmConfigG) m_PwmPfmConfig.Clone();
			}
			return kClone;
		}

		protected  override string TargetNamespace
		{
			get {
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
	

[ElementInfoAllClsMnd("Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.False, typeof(ModeI), false, (int)123)]
public ModeI Mode
		{
			get {
				return m_Mode;
			}
			set {
				Throw_IfPropertyIsNull(value, "Mode");
				if(null != value)
				{
					SetElementName(value, "Mode");
				}
				m_Mode = value;
			}
		}

[ElementInfoAllClsMnd("StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.False, typeof(StateConfigA), true, (int)151)]
public StateConfigA StateConfig
		{
			get {
				return m_StateConfig;
			}
			set {
				Throw_IfPropertyIsNull(value, "StateConfig");
				if(null != value)
				{
					SetElementName(value, "StateConfig");
				}
				m_StateConfig = value;
			}
		}

[ElementInfoAllClsMnd("PwmPfmConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.False, typeof(PwmPfmConfigG), false, (int)179)]
public PwmPfmConfigG PwmPfmConfig
		{
			get {
				return m_PwmPfmConfig;
			}
			set {
				Throw_IfPropertyIsNull(value, "PwmPfmConfig");
				if(null != value)
				{
					SetElementName(value, "PwmPfmConfig");
				}
				m_PwmPfmConfig = value;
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
