/*
 * Holds one byte that the XML runtime reads and writes through Value, guided by the attribute
 * metadata on the class and property. Each constructor sets the element name and then calls Init,
 * which zeroes the byte and resets a static Registration indicator that the sibling classes' Init
 * methods also set. Clone goes through the named constructor, so it repeats that reset before
 * copying the byte.
 */
namespace tns
{
    using LiquidTechnologies.Runtime;
    using NewFactoryConfigLib;

    /// <summary>
    /// Maps the Style1MainAnim element and carries one byte as its "value" attribute. The other
    /// Style1MainAnim classes map the same element; the parent's property type picks the class.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainAnim", "http://www.proeditor-config.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainAnim : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// The runtime reads this metadata to bind the "value" attribute to this property,
        /// collapsing whitespace before converting the text as a byte.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.proeditor-config.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainAnim()
        {
            this._elementName = "Style1MainAnim";
            this.Init();
        }

        public Style1MainAnim(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// Going through the named constructor keeps the source's element name, even a custom one
        /// passed at construction; only m_Value is copied afterwards.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainAnim(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Returns the same string as Namespace, so change both together.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.proeditor-config.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainAnim
}
