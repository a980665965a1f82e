/*
 * Holds one set of level settings as an XML element named LevelBaseConfig in the ProEditor_Config
 * namespace, with attribute metadata that maps each property to a same-named XML attribute. Both
 * constructors store the element name and then call Init, so a new object always starts with
 * false, empty strings and zeros. The properties only read and write their backing fields, except
 * the two string setters, which first pass the value through WhitespaceUtils.Preserve. Clone
 * copies every field into a new instance, and Namespace, TargetNamespace and GetBase supply what
 * XmlCommonBase asks for.
 */
using System;


using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    // Elements
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element , "LevelBaseConfig" , "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)]
    public class LevelBaseConfigG : XmlCommonBase
    {
        #region Private members
        /// <summary>
        /// Each field here must also be reset in Init and copied in Clone. A field missed in Init
        /// keeps the C# default instead, which is null rather than "" for the strings. A field
        /// missed in Clone comes back in the copy as whatever Init set.
        /// </summary>
        protected System.Boolean m_DisplayOverride;
        protected System.Boolean m_IsOutput;
        protected System.String m_DisplayOverrideString1;
        protected System.String m_DisplayOverrideString2;
        protected System.Byte m_Animation;
        protected System.Byte m_Speed;
        protected System.Byte m_Pattern;
        protected System.Byte m_Sequence;
        protected System.Byte m_SequenceShift;
        protected System.Byte m_ChevronControl;
        protected System.Byte m_Color1;
        protected System.Byte m_Color2;
        protected System.Byte m_Color3;
        protected System.Byte m_Color4;
        protected System.Byte m_Direction;
        protected System.Byte m_Haptic;
        protected System.Byte m_AudioType;
        #endregion // Private members
        #region Contructors
        /// <summary>
        /// The default name matches the element name in the class attribute, and it is set before
        /// Init runs.
        /// </summary>
        public LevelBaseConfigG() : base()
        {
            _elementName = "LevelBaseConfig";
            Init();
        }
        
        /// <summary>
        /// Lets a caller use this layout under another element name; Clone uses this overload so
        /// the copy keeps the source's name.
        /// </summary>
        public LevelBaseConfigG(System.String elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        #endregion // Constructors
        
        #region Public Properties

        /// <summary>
        /// Maps the property to an XML attribute named DisplayOverride with boolean conversion and
        /// the Collapse whitespace rule.
        /// </summary>
        [AttributeInfoPrimitive("DisplayOverride", "", Conversions.ConversionType.type_boolean, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Boolean DisplayOverride
        {
            get { return m_DisplayOverride; }
            set { m_DisplayOverride = value; }
        }

        [AttributeInfoPrimitive("IsOutput", "", Conversions.ConversionType.type_boolean, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Boolean IsOutput
        {
            get { return m_IsOutput; }
            set { m_IsOutput = value; }
        }

        /// <summary>
        /// Unlike the bool and byte properties, this one is declared with the Preserve whitespace
        /// rule, and the setter applies the same rule to values set in code.
        /// </summary>
        [AttributeInfoPrimitive("DisplayOverrideString1", "", Conversions.ConversionType.type_string, null, 
            WhitespaceUtils.WhitespaceRule.Preserve , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.String DisplayOverrideString1
        {
            set 
			{
				// Reassigning value before storing means the field holds only the result of
				// Preserve, never the raw input.
				value = WhitespaceUtils.Preserve( value );
				m_DisplayOverrideString1 = value;
			}
            get { return m_DisplayOverrideString1; }
        }

        /// <summary>
        /// Follows the same rule as DisplayOverrideString1; if either the attribute's Preserve rule
        /// or the setter call changes, the other should change with it.
        /// </summary>
        [AttributeInfoPrimitive("DisplayOverrideString2", "", Conversions.ConversionType.type_string, null, 
            WhitespaceUtils.WhitespaceRule.Preserve , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.String DisplayOverrideString2
        {
            set 
			{
				value = WhitespaceUtils.Preserve( value );
				m_DisplayOverrideString2 = value;
			}
            get { return m_DisplayOverrideString2; }
        }

        /// <summary>
        /// The byte type alone limits the value to 0 to 255; nothing here checks a narrower range
        /// or gives the numbers a meaning.
        /// </summary>
        [AttributeInfoPrimitive("Animation", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Animation
        {
            get { return m_Animation; }
            set { m_Animation = value; }
        }

        [AttributeInfoPrimitive("Speed", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Speed
        {
            get { return m_Speed; }
            set { m_Speed = value; }
        }

        [AttributeInfoPrimitive("Pattern", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Pattern
        {
            get { return m_Pattern; }
            set { m_Pattern = value; }
        }

        [AttributeInfoPrimitive("Sequence", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Sequence
        {
            get { return m_Sequence; }
            set { m_Sequence = value; }
        }

        [AttributeInfoPrimitive("SequenceShift", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte SequenceShift
        {
            get { return m_SequenceShift; }
            set { m_SequenceShift = value; }
        }

        [AttributeInfoPrimitive("ChevronControl", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte ChevronControl
        {
            get { return m_ChevronControl; }
            set { m_ChevronControl = value; }
        }

        /// <summary>
        /// Color1 to Color4 are four independent bytes, and none is derived from another.
        /// </summary>
        [AttributeInfoPrimitive("Color1", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Color1
        {
            get { return m_Color1; }
            set { m_Color1 = value; }
        }

        [AttributeInfoPrimitive("Color2", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Color2
        {
            get { return m_Color2; }
            set { m_Color2 = value; }
        }

        [AttributeInfoPrimitive("Color3", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Color3
        {
            get { return m_Color3; }
            set { m_Color3 = value; }
        }

        [AttributeInfoPrimitive("Color4", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Color4
        {
            get { return m_Color4; }
            set { m_Color4 = value; }
        }

        [AttributeInfoPrimitive("Direction", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Direction
        {
            get { return m_Direction; }
            set { m_Direction = value; }
        }

        [AttributeInfoPrimitive("Haptic", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Haptic
        {
            get { return m_Haptic; }
            set { m_Haptic = value; }
        }

        [AttributeInfoPrimitive("AudioType", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte AudioType
        {
            get { return m_AudioType; }
            set { m_AudioType = value; }
        }
        #endregion // Public Properties
        
        #region Protected Methods
        /// <summary>
        /// Called by both constructors, and so also by Clone. It resets
        /// Registration.iRegistrationIndicator and then every field, so a freshly built object
        /// holds false, "" and 0 throughout.
        /// </summary>
        protected override void Init()
        {
            // This assignment runs on every construction, the one inside Clone included.
            Registration.iRegistrationIndicator = 0;
            
            // Initialise basic types with default values
            m_DisplayOverride = false;
            m_IsOutput = false;
            // The strings start as "" rather than null, so code reading a new object's strings
            // gets an empty value.
            m_DisplayOverrideString1 = "";
            m_DisplayOverrideString2 = "";
            m_Animation = 0;
            m_Speed = 0;
            m_Pattern = 0;
            m_Sequence = 0;
            m_SequenceShift = 0;
            m_ChevronControl = 0;
            m_Color1 = 0;
            m_Color2 = 0;
            m_Color3 = 0;
            m_Color4 = 0;
            m_Direction = 0;
            m_Haptic = 0;
            m_AudioType = 0;
        }
                            
        /// <summary>
        /// Must match the namespace in the class attribute and in Namespace; all three hold the
        /// same URI string.
        /// </summary>
        protected override String TargetNamespace 
        {
            get { return "http://www.deviceconfig.example/ProEditor_Config_v1.0"; }
        }
        #endregion // Protected Methods
        
        #region Public methods
        // Deep Copies an object of type LevelBaseConfigG
        public override System.Object Clone()
        {
            // The constructor runs Init first, and the object initializer then overwrites every
            // default. Because the fields are bools, bytes and immutable strings, the copy shares
            // nothing mutable with the source. Example: a source with Speed 5 yields a clone whose
            // Speed is set to 0 by Init and then to 5.
            return new LevelBaseConfigG(this._elementName)
            {
                m_DisplayOverride = this.m_DisplayOverride,
                m_IsOutput = this.m_IsOutput,
                m_DisplayOverrideString1 = this.m_DisplayOverrideString1,
                m_DisplayOverrideString2 = this.m_DisplayOverrideString2,
                m_Animation = this.m_Animation,
                m_Speed = this.m_Speed,
                m_Pattern = this.m_Pattern,
                m_Sequence = this.m_Sequence,
                m_SequenceShift = this.m_SequenceShift,
                m_ChevronControl = this.m_ChevronControl,
                m_Color1 = this.m_Color1,
                m_Color2 = this.m_Color2,
                m_Color3 = this.m_Color3,
                m_Color4 = this.m_Color4,
                m_Direction = this.m_Direction,
                m_Haptic = this.m_Haptic,
                m_AudioType = this.m_AudioType
            };
        }

        #endregion // Public methods
        #region Public XmlCommonBase Implementations
        /// <summary>
        /// The public counterpart of TargetNamespace, returning the same URI.
        /// </summary>
        public override string Namespace
        {
	        get { return "http://www.deviceconfig.example/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Returns the instance itself, since this class is already the XmlObjectBase that callers
        /// want.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion // Public XmlCommonBase Implementations
    }
}
