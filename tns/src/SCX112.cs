/*
 * Two XML-bound configuration classes built on the LiquidTechnologies runtime, each deriving from
 * XmlCommonBase. K50ProSelectConfig holds three child elements (Mode, StateConfig, PwmPfmConfig);
 * Init creates a default instance of each, and Clone deep-copies them. Layout carries a single
 * unsigned byte attribute. Both classes store the element name before calling Init, and every Init
 * call resets the shared static Registration.iRegistrationIndicator to zero, so constructing
 * either class changes that value for all callers.
 */
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using System;
using System.Linq;
using tns;

namespace tns
{
      // XmlObjectInfo
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.Standard, "K50ProSelectConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class K50ProSelectConfig: NewFactoryConfigLib.XmlCommonBase // Class K50ProSelectConfig
    {
        /// <summary>
        /// Init runs only after _elementName is set. The one-argument form lets a parent serialize
        /// this object under a different tag, as Init does for the children below.
        /// </summary>
        public K50ProSelectConfig() { _elementName = "K50ProSelectConfig"; Init(); }
        public K50ProSelectConfig(String elementName) { _elementName = elementName; Init(); }
           
        [ElementInfoAllClsMnd("Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Standard, typeof(ModeH), false, 123)]
        public ModeH Mode { // ModeH
            get{return m_Mode;}  
            // Throw_IfPropertyIsNull rejects null first. The assigned object then gets the element
            // name "Mode" through SetElementName, so it serializes under that tag whatever name it
            // was built with. The other two properties follow the same pattern.
            set{Throw_IfPropertyIsNull(value, "Mode");if (value != null) {SetElementName(value, "Mode");} m_Mode = value; }
        }
        [ElementInfoAllClsMnd("StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Standard, typeof(StateConfig), true, 151)]
        public StateConfig StateConfig { // StateConfig
            get{return m_StateConfig;}  
            set{Throw_IfPropertyIsNull(value, "StateConfig");if (value != null) {SetElementName(value, "StateConfig");} m_StateConfig = value; }
        }
        [ElementInfoAllClsMnd("PwmPfmConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Standard, typeof(PwmPfmConfigF), false, 179)]
        public PwmPfmConfigF PwmPfmConfig { // PwmPfmConfigF
            get{return m_PwmPfmConfig;}  
            set{Throw_IfPropertyIsNull(value, "PwmPfmConfig");if (value != null) {SetElementName(value, "PwmPfmConfig");} m_PwmPfmConfig = value; }
        }
        protected ModeH m_Mode;
        protected StateConfig m_StateConfig;
        protected PwmPfmConfigF m_PwmPfmConfig;

        
        protected override void Init()
        {
            // This value is static and shared across instances, so each construction of either
            // class sets it back to 0, including the copy made in Clone.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Each child is created with its element name, so a newly built object already holds
            // non-null defaults for all three children.
            m_Mode = new ModeH("Mode");          // Class ModeH
            m_StateConfig = new StateConfig("StateConfig");          // Class StateConfig
            m_PwmPfmConfig = new PwmPfmConfigF("PwmPfmConfig");          // Class PwmPfmConfigF
        }

        public override object Clone()
        {
            // The constructor's Init builds default children, and the next lines replace them. A
            // null field in the source therefore stays null in the copy instead of keeping that
            // default.
            K50ProSelectConfig retVal = new K50ProSelectConfig(this._elementName);
            retVal.m_Mode = null; if (this.m_Mode != null) { retVal.m_Mode =  (ModeH) ((XmlObjectBase)this.m_Mode).Clone();}
            retVal.m_StateConfig = null; if (this.m_StateConfig != null) { retVal.m_StateConfig =  (StateConfig) ((XmlObjectBase)this.m_StateConfig).Clone();}
            retVal.m_PwmPfmConfig = null; if (this.m_PwmPfmConfig != null) { retVal.m_PwmPfmConfig =  (PwmPfmConfigF) ((XmlObjectBase)this.m_PwmPfmConfig).Clone();}
            return retVal;
        }
        
        protected override String TargetNamespace {get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}}


        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }

    // XmlObjectInfo
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.SequenceOnce, XmlObjectBase.XmlElementType.Standard, "Layout", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class Layout: NewFactoryConfigLib.XmlCommonBase // Class Layout
    {
        public Layout() { _elementName = "Layout"; Init(); }
        public Layout(String elementName) { _elementName = elementName; Init(); }
           
        // AttributeInfo
        [AttributeInfoPrimitive("Value", "", Conversions.ConversionType.UInt8, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
         public byte Value { 
            get{return m_Value;}  
            // Any byte from 0 to 255 is stored without checks; its attribute declares UInt8
            // conversion with collapsed whitespace.
            set{m_Value = value; }
        }
        protected byte m_Value;

        
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = 0;
        }

        public override object Clone()
        {
            Layout retVal = new Layout(this._elementName);
            // A byte is copied by value, so later changes to either object's Value don't affect
            // the other.
            retVal.m_Value = m_Value;
            return retVal;
        }
        
        protected override String TargetNamespace {get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}}


        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Returns the object itself, since it already is the XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }

}
