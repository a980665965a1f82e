/*
 * Maps a datasheet XML element with two string attributes, model and url, onto an object built on
 * the runtime's XmlCommonBase. Both constructors set the element name and then call Init, which
 * clears both values. The property setters normalise whitespace before storing. Clone copies both
 * values onto a new instance with the same element name.
 */
#pragma warning disable 1591
#pragma warning disable 1572
#pragma warning disable 1573
#pragma warning disable 169
#pragma warning disable 414
#pragma warning disable 219

using System;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

namespace lornerex
{
    [XmlObjectInfo(XmlElementGroupType.None, XmlElementType.None, "datasheet", "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
    public class Datasheet : XmlCommonBase
    {

        public Datasheet() : base()
        {
            _elementName = "datasheet";
            Init();
        }

        /// <summary>
        /// Binds the same content under another element name, and Clone relies on it to keep that
        /// name.
        /// </summary>
        public Datasheet(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            // Each construction also resets this registration flag to zero.
            Registration.iRegistrationIndicator = 0;
            m_Model = null;
            m_Url = null;
        }

        public override Object Clone()
        {
            // The constructor runs Init first, so Init does not wipe the values this initializer
            // copies.
            return new Datasheet(_elementName) { m_Model = m_Model, m_Url = m_Url };
        }

        protected override string TargetNamespace
        {
            get { return "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2"; }
        }

        #region Fields

        protected String m_Model;
        [AttributeInfoPrimitive("model", "", true, (Conversions.ConversionType)23, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Model
        {
            set
            {
                // A null value skips the whitespace step and clears the attribute.
                if (value == null)
                {
                    m_Model = null;
                }
                else
                {
                    // Collapse trims both ends and turns each run of whitespace into one space, so
                    // "  A   B " becomes "A B".
                    value = WhitespaceUtils.Collapse(value);
                    m_Model = value;
                }
            }

            get { return m_Model; }
        }

        protected String m_Url;
        [AttributeInfoPrimitive("url", "", true, (Conversions.ConversionType)23, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Url
        {
            set
            {
                if (value == null)
                {
                    m_Url = null;
                }
                else
                {
                    // Under the preserve rule, url is stored without the collapsing that model
                    // gets.
                    value = WhitespaceUtils.Preserve(value);
                    m_Url = value;
                }
            }

            get { return m_Url; }
        }

        #endregion
        public override string Namespace { get { return "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2"; } }
        public override XmlObjectBase GetBase() { return this; }
    }
}
