/*
 * Holds another set of level settings under the same LevelBaseConfig element name and namespace as
 * LevelBaseConfigG, with its own ten byte attributes, among them Color1Int, Color2Int, Reserved
 * and Volume. Both constructors set the element name and call Init, which zeroes every field. Each
 * property is a plain byte accessor mapped to a same-named XML attribute with the Collapse
 * whitespace rule. Clone rebuilds the object field by field.
 */
using System;


using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    // Elements
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element , "LevelBaseConfig" , "http://www.deviceconfig.example/ProEditor_Config_v1.0", true, false, false)]
    public class LevelBaseConfigH : XmlCommonBase
    {
        #region Private members
        /// <summary>
        /// Every field must appear in both Init and Clone. A field left out of Clone would come
        /// back as 0 in the copy, because the constructor's Init zeroes it before the initializer
        /// runs.
        /// </summary>
        protected System.Byte m_Animation;
        protected System.Byte m_Color1;
        protected System.Byte m_Color2;
        /// <summary>
        /// Color1Int and Color2Int are separate bytes from Color1 and Color2, and nothing in this
        /// class links their values.
        /// </summary>
        protected System.Byte m_Color1Int;
        protected System.Byte m_Color2Int;
        protected System.Byte m_Speed;
        protected System.Byte m_Pattern;
        /// <summary>
        /// Reserved is read, written and cloned like the others, so its value survives Clone
        /// unchanged.
        /// </summary>
        protected System.Byte m_Reserved;
        protected System.Byte m_Volume;
        protected System.Byte m_AudioType;
        #endregion // Private members
        #region Contructors
        /// <summary>
        /// The default name matches the element name in the class attribute, and it is set before
        /// Init runs.
        /// </summary>
        public LevelBaseConfigH() : base()
        {
            _elementName = "LevelBaseConfig";
            Init();
        }
        
        /// <summary>
        /// Clone uses this overload so the copy keeps the source's element name.
        /// </summary>
        public LevelBaseConfigH(System.String elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        #endregion // Constructors
        
        #region Public Properties

        [AttributeInfoPrimitive("Animation", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Animation
        {
            get { return m_Animation; }
            set { m_Animation = value; }
        }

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

        [AttributeInfoPrimitive("Color1Int", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Color1Int
        {
            get { return m_Color1Int; }
            set { m_Color1Int = value; }
        }

        [AttributeInfoPrimitive("Color2Int", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Color2Int
        {
            get { return m_Color2Int; }
            set { m_Color2Int = value; }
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

        [AttributeInfoPrimitive("Reserved", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Reserved
        {
            get { return m_Reserved; }
            set { m_Reserved = value; }
        }

        [AttributeInfoPrimitive("Volume", "", Conversions.ConversionType.type_byte, null, 
            WhitespaceUtils.WhitespaceRule.Collapse , "", -1L,
            -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public System.Byte Volume
        {
            get { return m_Volume; }
            set { m_Volume = value; }
        }

        /// <summary>
        /// LevelBaseConfigG also has AudioType, Speed, Pattern and Color1, but the two classes are
        /// separate types and this code offers no conversion between them.
        /// </summary>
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
        /// Resets Registration.iRegistrationIndicator and then zeroes all ten bytes; in Clone this
        /// runs before the initializer copies the source values.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            
            // Initialise basic types with default values
            m_Animation = 0;
            m_Color1 = 0;
            m_Color2 = 0;
            m_Color1Int = 0;
            m_Color2Int = 0;
            m_Speed = 0;
            m_Pattern = 0;
            m_Reserved = 0;
            m_Volume = 0;
            m_AudioType = 0;
        }
                            
        /// <summary>
        /// Must match the namespace in the class attribute and in Namespace.
        /// </summary>
        protected override String TargetNamespace 
        {
            get { return "http://www.deviceconfig.example/ProEditor_Config_v1.0"; }
        }
        #endregion // Protected Methods
        
        #region Public methods
        // Deep Copies an object of type LevelBaseConfigH
        public override System.Object Clone()
        {
            // Each byte is copied by value, so later changes to the source do not reach the clone.
            // Example: a source with Volume 7 gives a clone whose Volume Init sets to 0 and the
            // initializer then sets to 7.
            return new LevelBaseConfigH(this._elementName)
            {
                m_Animation = this.m_Animation,
                m_Color1 = this.m_Color1,
                m_Color2 = this.m_Color2,
                m_Color1Int = this.m_Color1Int,
                m_Color2Int = this.m_Color2Int,
                m_Speed = this.m_Speed,
                m_Pattern = this.m_Pattern,
                m_Reserved = this.m_Reserved,
                m_Volume = this.m_Volume,
                m_AudioType = this.m_AudioType
            };
        }

        #endregion // Public methods
        #region Public XmlCommonBase Implementations
        /// <summary>
        /// Returns the same URI as TargetNamespace.
        /// </summary>
        public override string Namespace
        {
	        get { return "http://www.deviceconfig.example/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Returns the instance itself as its XmlObjectBase.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion // Public XmlCommonBase Implementations
    }
}
