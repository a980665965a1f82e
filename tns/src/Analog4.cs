/*
 * Defines two XML-bound configuration nodes, K100PulseProConfig and K50DisplayConfig, each holding
 * child configuration objects that are themselves XmlObjectBase-derived elements in the same
 * namespace. Each constructor records an element name and then calls Init, which builds a fresh
 * default child for every mandatory slot. Clone builds a new instance that way and then replaces
 * each child with a deep clone of the source's child, or null where the source has none. Property
 * setters tag an incoming child with the property's element name through SetElementName before
 * storing it. The mandatory setters go through Throw_IfPropertyIsNull, and the optional Brightness
 * setter accepts null and clears the slot.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
	/// <summary>
	/// The group type is All, unlike K50DisplayConfig's Sequence, so the three child properties
	/// below carry ElementInfoAll attributes rather than ElementInfoSeq ones; keep the group type
	/// and the attribute family matched if either changes.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.All, XmlObjectBase.XmlElementType.None, "K100PulseProConfig", "http://www.devicevendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class K100PulseProConfig : XmlCommonBase
    {
        /// <summary>
        /// The three backing fields are set to new default children by Init, so a freshly
        /// constructed object never has a null child unless a setter or Clone puts one there.
        /// </summary>
        protected ModeM m_Mode;
        protected PwmPfmConfigK m_PwmPfmConfig;
        protected PwmPfmRangeConfig m_PwmPfmRangeConfig;
        
        /// <summary>
        /// constructor. This accepts default element name. Actual element name
        /// will have object prefix
        /// </summary>
        public K100PulseProConfig() 
        {
            // The element name is set before Init runs, so anything Init or a later Clone reads
            // from _elementName already has its final value.
            _elementName = "K100PulseProConfig";
            Init();
        }

        /// <summary>
        /// constructor. This object's actual elementname is objectPrefix_elementName
        /// </summary>
        public K100PulseProConfig(string elementName)
        {
            // Clone uses this overload to carry the source's element name to the copy, so a
            // renamed instance keeps its name when copied.
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Initialize all Class properties
        /// </summary>
        protected override void Init()
        {
            // This assignment runs on every construction, including the one inside Clone, before
            // any child object is built.
            Registration.iRegistrationIndicator = 0;
            m_Mode = new ModeM("Mode");
            m_PwmPfmConfig = new PwmPfmConfigK("PwmPfmConfig");
            m_PwmPfmRangeConfig = new PwmPfmRangeConfig("PwmPfmRangeConfig");
        }

        /// <summary>
        /// create a deep copy of current object
        /// </summary>
        public override object Clone()
		{
			// The constructor has already run Init and filled every field with a new default
			// child; each field is then overwritten below, so those defaults are discarded and the
			// copy mirrors the source exactly.
			K100PulseProConfig copyObj = new K100PulseProConfig(_elementName);

            // Clearing first makes a null child in the source stay null in the copy instead of
            // keeping the default child created by Init.
            copyObj.m_Mode = null;

            if (m_Mode != null)
            {
                // Casting to XmlObjectBase calls the base Clone on the child, so the copy gets its
                // own child object rather than sharing the source's.
                copyObj.m_Mode = (ModeM) ((XmlObjectBase) m_Mode).Clone();
            }

            copyObj.m_PwmPfmConfig = null;

            if (m_PwmPfmConfig != null)
            {
                copyObj.m_PwmPfmConfig = (PwmPfmConfigK) ((XmlObjectBase) m_PwmPfmConfig).Clone();
            }

            copyObj.m_PwmPfmRangeConfig = null;

            if (m_PwmPfmRangeConfig != null)
            {
                copyObj.m_PwmPfmRangeConfig = (PwmPfmRangeConfig) ((XmlObjectBase) m_PwmPfmRangeConfig).Clone();
            }

			return copyObj;
		} // end clone
		
		/// <summary>
		/// Targetnamespace
		/// </summary>
		protected override string TargetNamespace
        {
            // This string must stay identical to the namespace in the class attribute, in each
            // element attribute, and in Namespace below, because all of them describe the same
            // element.
            get { return "http://www.devicevendor.example/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Binds the Mode property to the child element "Mode" in the same namespace; the element
        /// type passed here must match the field type, or deserialization would build the wrong
        /// class.
        /// </summary>
        [ElementInfoAllClsMndAttribute("Mode", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(ModeM), false, 123)]
        public ModeM Mode
        {
            get { return m_Mode; }
            set
            {
                // The null check after this call only matters if Throw_IfPropertyIsNull returns
                // for a null value; in that case SetElementName is skipped and null is stored.
                Throw_IfPropertyIsNull(value, "Mode");

                // A non-null child is tagged with the name "Mode" whatever name it was constructed
                // with, so the element name always matches this property.
                if (value != null)
                {
                    SetElementName(value, "Mode");
                }

                m_Mode = value;
            }
        }
        /// <summary>
        /// Same pattern as Mode, bound to the element "PwmPfmConfig" and the type PwmPfmConfigK.
        /// </summary>
        [ElementInfoAllClsMndAttribute("PwmPfmConfig", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(PwmPfmConfigK), false, 151)]
        public PwmPfmConfigK PwmPfmConfig
        {
            get { return m_PwmPfmConfig; }
            set
            {
                Throw_IfPropertyIsNull(value, "PwmPfmConfig");

                if (value != null)
                {
                    SetElementName(value, "PwmPfmConfig");
                }

                m_PwmPfmConfig = value;
            }
        }
        /// <summary>
        /// Same pattern again, bound to "PwmPfmRangeConfig"; its boolean argument is true where the
        /// other two pass false.
        /// </summary>
        [ElementInfoAllClsMndAttribute("PwmPfmRangeConfig", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(PwmPfmRangeConfig), true, 179)]
        public PwmPfmRangeConfig PwmPfmRangeConfig
        {
            get { return m_PwmPfmRangeConfig; }
            set
            {
                Throw_IfPropertyIsNull(value, "PwmPfmRangeConfig");

                if (value != null)
                {
                    SetElementName(value, "PwmPfmRangeConfig");
                }

                m_PwmPfmRangeConfig = value;
            }
        }
        /// <summary>
        /// Returns the same namespace string as TargetNamespace, so public and protected lookups
        /// agree.
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.devicevendor.example/ProEditor_Config_v1.0"; }
        }
        /// <summary>
        /// The object is its own base node, so callers that work through GetBase operate on this
        /// instance directly.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
    /// <summary>
    /// The group type is Sequence, so the child properties below carry ElementInfoSeq attributes;
    /// Brightness uses the optional (Opt) form and the rest use the mandatory (Mnd) form.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.None, "K50DisplayConfig", "http://www.devicevendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class K50DisplayConfig : XmlCommonBase
    {
        /// <summary>
        /// Brightness is the only child that Init leaves null, matching its optional setter; the
        /// other ten fields start with a new default child.
        /// </summary>
        protected Brightness m_Brightness;
        protected DeviceOrientation m_DeviceOrientation;
        protected ScrollSettings m_ScrollSettings;
        protected StartupMessageType m_StartupMessageType;
        protected CustomMessageDelay m_CustomMessageDelay;
        protected EncodingType m_EncodingType;
        protected FirstDecimalPoint m_FirstDecimalPoint;
        protected SecondDecimalPoint m_SecondDecimalPoint;
        protected ThirdDecimalPoint m_ThirdDecimalPoint;
        protected FourthDecimalPoint m_FourthDecimalPoint;
        protected DisplayString m_DisplayString;
        
        /// <summary>
        /// constructor. This accepts default element name. Actual element name
        /// will have object prefix
        /// </summary>
        public K50DisplayConfig() 
        {
            // Both constructors follow the same order as in K100PulseProConfig: set the element
            // name, then run Init.
            _elementName = "K50DisplayConfig";
            Init();
        }

        /// <summary>
        /// constructor. This object's actual elementname is objectPrefix_elementName
        /// </summary>
        public K50DisplayConfig(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Initialize all Class properties
        /// </summary>
        protected override void Init()
        {
            // As in K100PulseProConfig, this is reset on every construction, including the one
            // inside Clone.
            Registration.iRegistrationIndicator = 0;
            // A new K50DisplayConfig therefore has no Brightness child until one is assigned or
            // cloned in.
            m_Brightness = null;
            m_DeviceOrientation = new DeviceOrientation("DeviceOrientation");
            m_ScrollSettings = new ScrollSettings("ScrollSettings");
            m_StartupMessageType = new StartupMessageType("StartupMessageType");
            m_CustomMessageDelay = new CustomMessageDelay("CustomMessageDelay");
            m_EncodingType = new EncodingType("EncodingType");
            m_FirstDecimalPoint = new FirstDecimalPoint("FirstDecimalPoint");
            m_SecondDecimalPoint = new SecondDecimalPoint("SecondDecimalPoint");
            m_ThirdDecimalPoint = new ThirdDecimalPoint("ThirdDecimalPoint");
            m_FourthDecimalPoint = new FourthDecimalPoint("FourthDecimalPoint");
            m_DisplayString = new DisplayString("DisplayString");
        }

        /// <summary>
        /// create a deep copy of current object
        /// </summary>
        public override object Clone()
		{
			// The Init-created defaults in the new instance are replaced field by field below, so
			// the copy's children, including a null Brightness, match the source.
			K50DisplayConfig copyObj = new K50DisplayConfig(_elementName);

            // For Brightness this clearing step keeps the same value Init gave it; for the other
            // fields it discards the Init defaults.
            copyObj.m_Brightness = null;

            if (m_Brightness != null)
            {
                copyObj.m_Brightness = (Brightness) ((XmlObjectBase) m_Brightness).Clone();
            }

            // The remaining ten fields repeat the clear-then-clone step, each cast back to its own
            // concrete type.
            copyObj.m_DeviceOrientation = null;

            if (m_DeviceOrientation != null)
            {
                copyObj.m_DeviceOrientation = (DeviceOrientation) ((XmlObjectBase) m_DeviceOrientation).Clone();
            }

            copyObj.m_ScrollSettings = null;

            if (m_ScrollSettings != null)
            {
                copyObj.m_ScrollSettings = (ScrollSettings) ((XmlObjectBase) m_ScrollSettings).Clone();
            }

            copyObj.m_StartupMessageType = null;

            if (m_StartupMessageType != null)
            {
                copyObj.m_StartupMessageType = (StartupMessageType) ((XmlObjectBase) m_StartupMessageType).Clone();
            }

            copyObj.m_CustomMessageDelay = null;

            if (m_CustomMessageDelay != null)
            {
                copyObj.m_CustomMessageDelay = (CustomMessageDelay) ((XmlObjectBase) m_CustomMessageDelay).Clone();
            }

            copyObj.m_EncodingType = null;

            if (m_EncodingType != null)
            {
                copyObj.m_EncodingType = (EncodingType) ((XmlObjectBase) m_EncodingType).Clone();
            }

            copyObj.m_FirstDecimalPoint = null;

            if (m_FirstDecimalPoint != null)
            {
                copyObj.m_FirstDecimalPoint = (FirstDecimalPoint) ((XmlObjectBase) m_FirstDecimalPoint).Clone();
            }

            copyObj.m_SecondDecimalPoint = null;

            if (m_SecondDecimalPoint != null)
            {
                copyObj.m_SecondDecimalPoint = (SecondDecimalPoint) ((XmlObjectBase) m_SecondDecimalPoint).Clone();
            }

            copyObj.m_ThirdDecimalPoint = null;

            if (m_ThirdDecimalPoint != null)
            {
                copyObj.m_ThirdDecimalPoint = (ThirdDecimalPoint) ((XmlObjectBase) m_ThirdDecimalPoint).Clone();
            }

            copyObj.m_FourthDecimalPoint = null;

            if (m_FourthDecimalPoint != null)
            {
                copyObj.m_FourthDecimalPoint = (FourthDecimalPoint) ((XmlObjectBase) m_FourthDecimalPoint).Clone();
            }

            copyObj.m_DisplayString = null;

            if (m_DisplayString != null)
            {
                copyObj.m_DisplayString = (DisplayString) ((XmlObjectBase) m_DisplayString).Clone();
            }

			return copyObj;
		} // end clone
		
		/// <summary>
		/// Targetnamespace
		/// </summary>
		protected override string TargetNamespace
        {
            get { return "http://www.devicevendor.example/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// The optional attribute form takes no boolean argument, unlike the mandatory form used by
        /// the other ten properties.
        /// </summary>
        [ElementInfoSeqClsOptAttribute("Brightness", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(Brightness), 154)]
        public Brightness Brightness
        {
            get { return m_Brightness; }
            set
            {
                // optional
                if (value == null)
                {
                    m_Brightness = null;
                    return;
                }

                // A non-null child is tagged with the name "Brightness" before it is stored,
                // whatever name it was built with.
                SetElementName(value, "Brightness");

        m_Brightness = value;
            }
        }
        /// <summary>
        /// From here on each property follows the mandatory pattern of DeviceOrientation: a
        /// null-check call, then the name tag for non-null values, then the store.
        /// </summary>
        [ElementInfoSeqClsMndAttribute("DeviceOrientation", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(DeviceOrientation), false, 185)]
        public DeviceOrientation DeviceOrientation
        {
            get { return m_DeviceOrientation; }
            set
            {
                // As in the first class, the following value != null test only matters if this
                // call returns for null; then the name tag is skipped and null is stored.
                Throw_IfPropertyIsNull(value, "DeviceOrientation");

                if (value != null)
                {
                    SetElementName(value, "DeviceOrientation");
                }

                m_DeviceOrientation = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("ScrollSettings", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(ScrollSettings), false, 213)]
        public ScrollSettings ScrollSettings
        {
            get { return m_ScrollSettings; }
            set
            {
                Throw_IfPropertyIsNull(value, "ScrollSettings");

                if (value != null)
                {
                    SetElementName(value, "ScrollSettings");
                }

                m_ScrollSettings = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("StartupMessageType", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(StartupMessageType), false, 241)]
        public StartupMessageType StartupMessageType
        {
            get { return m_StartupMessageType; }
            set
            {
                Throw_IfPropertyIsNull(value, "StartupMessageType");

                if (value != null)
                {
                    SetElementName(value, "StartupMessageType");
                }

                m_StartupMessageType = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("CustomMessageDelay", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(CustomMessageDelay), false, 269)]
        public CustomMessageDelay CustomMessageDelay
        {
            get { return m_CustomMessageDelay; }
            set
            {
                Throw_IfPropertyIsNull(value, "CustomMessageDelay");

                if (value != null)
                {
                    SetElementName(value, "CustomMessageDelay");
                }

                m_CustomMessageDelay = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("EncodingType", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(EncodingType), false, 297)]
        public EncodingType EncodingType
        {
            get { return m_EncodingType; }
            set
            {
                Throw_IfPropertyIsNull(value, "EncodingType");

                if (value != null)
                {
                    SetElementName(value, "EncodingType");
                }

                m_EncodingType = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("FirstDecimalPoint", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(FirstDecimalPoint), false, 325)]
        public FirstDecimalPoint FirstDecimalPoint
        {
            get { return m_FirstDecimalPoint; }
            set
            {
                Throw_IfPropertyIsNull(value, "FirstDecimalPoint");

                if (value != null)
                {
                    SetElementName(value, "FirstDecimalPoint");
                }

                m_FirstDecimalPoint = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("SecondDecimalPoint", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(SecondDecimalPoint), false, 353)]
        public SecondDecimalPoint SecondDecimalPoint
        {
            get { return m_SecondDecimalPoint; }
            set
            {
                Throw_IfPropertyIsNull(value, "SecondDecimalPoint");

                if (value != null)
                {
                    SetElementName(value, "SecondDecimalPoint");
                }

                m_SecondDecimalPoint = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("ThirdDecimalPoint", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(ThirdDecimalPoint), false, 381)]
        public ThirdDecimalPoint ThirdDecimalPoint
        {
            get { return m_ThirdDecimalPoint; }
            set
            {
                Throw_IfPropertyIsNull(value, "ThirdDecimalPoint");

                if (value != null)
                {
                    SetElementName(value, "ThirdDecimalPoint");
                }

                m_ThirdDecimalPoint = value;
            }
        }
        [ElementInfoSeqClsMndAttribute("FourthDecimalPoint", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(FourthDecimalPoint), false, 409)]
        public FourthDecimalPoint FourthDecimalPoint
        {
            get { return m_FourthDecimalPoint; }
            set
            {
                Throw_IfPropertyIsNull(value, "FourthDecimalPoint");

                if (value != null)
                {
                    SetElementName(value, "FourthDecimalPoint");
                }

                m_FourthDecimalPoint = value;
            }
        }
        /// <summary>
        /// DisplayString is the last child in the sequence and follows the same mandatory pattern.
        /// </summary>
        [ElementInfoSeqClsMndAttribute("DisplayString", "http://www.devicevendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.None, typeof(DisplayString), false, 437)]
        public DisplayString DisplayString
        {
            get { return m_DisplayString; }
            set
            {
                Throw_IfPropertyIsNull(value, "DisplayString");

                if (value != null)
                {
                    SetElementName(value, "DisplayString");
                }

                m_DisplayString = value;
            }
        }
        /// <summary>
        /// Must return the same string as TargetNamespace and the attributes above.
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.devicevendor.example/ProEditor_Config_v1.0"; }
        }
        /// <summary>
        /// Returns this instance, as in K100PulseProConfig.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
