/*
 * Holds one "data" XML element: its attributes are kept as strings or nullable small integers, and
 * its text content is kept separately. Each property setter follows one path. A null clears the
 * backing field. Otherwise the value goes through CheckAttributeRestriction when the setter calls
 * it, then through the whitespace rule for that attribute, and is then stored. Both constructors
 * run Init to put every field in its starting state. Clone builds a new instance through the same
 * constructor and then copies every field onto it.
 */
using FensaVex;
using LiquidTechnologies.Runtime.Net45;
using System;

namespace lornerex
{
    /// <summary>
    /// The namespace text here is repeated word for word in TargetNamespace and Namespace below, so
    /// changing only one of the three leaves them disagreeing.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "data", "http://www.zaldefen.com/RensaVia_V3.2", true, true, false)]
    public class Data : XmlCommonBase, base_.IDataType
    {

        /// <summary>
        /// Attribute values are held as strings or nullable bytes, and null marks a value that has
        /// not been set. Every setter stores null directly when given null, and Init starts most
        /// fields at null.
        /// </summary>
        protected string m_Name;
        protected string m_Type;
        protected string m_Minimum;
        protected string m_Min;
        protected string m_Maximum;
        protected string m_Max;
        /// <summary>
        /// The byte? fields hold whole numbers from 0 to 255. The numeric setters have no
        /// whitespace step because they receive numbers, not text.
        /// </summary>
        protected byte? m_Precision;
        protected string m_Value;
        protected byte? m_Iol_subindex;
        protected string m_Enum;
        protected string m_Access;
        protected string m_Endian;
        protected string m_Format;
        protected string m_Gui;
        protected string m_Logformat;
        protected string m_Name_as_caption;
        protected string m_Preserve;
        protected string m_Verification;
        protected string m_Caption;
        protected string m_Custom;
        protected string m_Visible;
        /// <summary>
        /// Barplotstyle, Linestyle and Pointstyle start as null, while Linewidth and
        /// Plotinterpolation get non-null starting values in Init.
        /// </summary>
        protected byte? m_Barplotstyle;
        /// <summary>
        /// Fillto is the only signed field: sbyte? covers -128 to 127, so it can hold the -1 that
        /// Init assigns as its starting value.
        /// </summary>
        protected sbyte? m_Fillto;
        protected string m_Fillpointcolor;
        protected byte? m_Linestyle;
        protected byte? m_Linewidth;
        protected string m_Plotcolor;
        protected byte? m_Plotinterpolation;
        protected byte? m_Pointstyle;
        protected string m_Plotvisible;
        protected string m_Transformation;
        protected string m_Inverse_transformation;
        protected string m_Ref;
        protected string m_Clone;
        /// <summary>
        /// Holds the element's own text, as opposed to its attributes. Unlike the attribute fields,
        /// it starts as the empty string rather than null.
        /// </summary>
        protected string _primitiveValue;

        /// <summary>
        /// The default element name "data" matches the element name given in the class attribute
        /// above.
        /// </summary>
        public Data()
        {
            _elementName = "data";
            Init();
        }

        /// <summary>
        /// Lets the same content be carried under another element name. Clone uses this constructor
        /// so the copy keeps the original's name.
        /// </summary>
        public Data(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Puts the object into its starting state and is called from both constructors, so every
        /// new instance, including each one Clone creates, passes through it. Three fields get
        /// non-null starting values: Fillto -1, Linewidth 2 and Plotinterpolation 2. These are the
        /// same texts as the last argument of their AttributeInfoPrimitive attributes. Every other
        /// attribute field is null.
        /// </summary>
        protected override void Init()
        {
            // Every call, and so every construction or clone, writes 0 to
            // Registration.iRegistrationIndicator before any field is reset.
            Registration.iRegistrationIndicator = 0;
            m_Name = null;
            m_Type = null;
            m_Minimum = null;
            m_Min = null;
            m_Maximum = null;
            m_Max = null;
            m_Precision = null;
            m_Value = null;
            m_Iol_subindex = null;
            m_Enum = null;
            m_Access = null;
            m_Endian = null;
            m_Format = null;
            m_Gui = null;
            m_Logformat = null;
            m_Name_as_caption = null;
            m_Preserve = null;
            m_Verification = null;
            m_Caption = null;
            m_Custom = null;
            m_Visible = null;
            m_Barplotstyle = null;
            // The starting value is parsed from text by the signed single-byte routine with the
            // Collapse rule, then cast to the nullable type. For example, the text "-1" yields -1,
            // which fits sbyte.
            m_Fillto = (sbyte?)Conversions.i1FromString("-1", WhitespaceUtils.WhitespaceRule.Collapse);
            m_Fillpointcolor = null;
            m_Linestyle = null;
            // The unsigned single-byte routine parses "2" to 2. Plotinterpolation below gets its
            // starting value of 2 the same way.
            m_Linewidth = (byte?)Conversions.ui1FromString("2", WhitespaceUtils.WhitespaceRule.Collapse);
            m_Plotcolor = null;
            m_Plotinterpolation = (byte?)Conversions.ui1FromString("2", WhitespaceUtils.WhitespaceRule.Collapse);
            m_Pointstyle = null;
            m_Plotvisible = null;
            m_Transformation = null;
            m_Inverse_transformation = null;
            m_Ref = null;
            m_Clone = null;
            // The empty string, not null, so a new element starts with empty text content.
            _primitiveValue = "";
        }

        /// <summary>
        /// The constructor runs Init first, and the copies that follow then overwrite every field,
        /// so no starting value from Init survives into the copy. The fields are assigned directly
        /// rather than through the setters, so no restriction check or whitespace rule runs again.
        /// The values were already processed when first set. Strings are immutable and nullable
        /// bytes are value types, so a setter call on either object after cloning does not change
        /// the other.
        /// </summary>
        public override object Clone()
        {
            Data pTarget = new Data(_elementName);
            pTarget.m_Name = m_Name;
            pTarget.m_Type = m_Type;
            pTarget.m_Minimum = m_Minimum;
            pTarget.m_Min = m_Min;
            pTarget.m_Maximum = m_Maximum;
            pTarget.m_Max = m_Max;
            pTarget.m_Precision = m_Precision;
            pTarget.m_Value = m_Value;
            pTarget.m_Iol_subindex = m_Iol_subindex;
            pTarget.m_Enum = m_Enum;
            pTarget.m_Access = m_Access;
            pTarget.m_Endian = m_Endian;
            pTarget.m_Format = m_Format;
            pTarget.m_Gui = m_Gui;
            pTarget.m_Logformat = m_Logformat;
            pTarget.m_Name_as_caption = m_Name_as_caption;
            pTarget.m_Preserve = m_Preserve;
            pTarget.m_Verification = m_Verification;
            pTarget.m_Caption = m_Caption;
            pTarget.m_Custom = m_Custom;
            pTarget.m_Visible = m_Visible;
            pTarget.m_Barplotstyle = m_Barplotstyle;
            pTarget.m_Fillto = m_Fillto;
            pTarget.m_Fillpointcolor = m_Fillpointcolor;
            pTarget.m_Linestyle = m_Linestyle;
            pTarget.m_Linewidth = m_Linewidth;
            pTarget.m_Plotcolor = m_Plotcolor;
            pTarget.m_Plotinterpolation = m_Plotinterpolation;
            pTarget.m_Pointstyle = m_Pointstyle;
            pTarget.m_Plotvisible = m_Plotvisible;
            pTarget.m_Transformation = m_Transformation;
            pTarget.m_Inverse_transformation = m_Inverse_transformation;
            pTarget.m_Ref = m_Ref;
            pTarget.m_Clone = m_Clone;

            // The text content is copied along with the attributes.
            pTarget._primitiveValue = _primitiveValue;

            return pTarget;
        }

        /// <summary>
        /// Returns the same namespace text as Namespace and the class attribute.
        /// </summary>
        protected override string TargetNamespace
        {

            get
            {
                return "http://www.zaldefen.com/RensaVia_V3.2";
            }
        }

        /// <summary>
        /// Read as a whole-value match, the pattern admits no colon anywhere and rejects any value
        /// that begins with "xml_" in any letter case. Shorter forms such as "xml" still pass
        /// through the three-character branch. "temp" and "x1" pass, "a:b" and "XML_id" do not.
        /// </summary>
        [AttributeInfoPrimitive("name", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]?", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Name
        {
            get { return m_Name; }
            // The number given to CheckAttributeRestriction is this attribute's zero-based
            // position among the attribute properties in declaration order: name is 0, precision
            // 6, ref 32. Moving or inserting properties does not renumber these calls. The check
            // runs on the value as passed in, before the whitespace rule, so surrounding spaces
            // are part of what is checked.
            set
            {
                if (null == value)
                {
                    m_Name = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(0, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Name = value;
            }
        }

        /// <summary>
        /// Type has no CheckAttributeRestriction call, so any non-null text is stored after the
        /// whitespace rule.
        /// </summary>
        [AttributeInfoPrimitive("type", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Type
        {
            get { return m_Type; }
            set
            {
                if (null == value)
                {
                    m_Type = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Type = value;
            }
        }

        /// <summary>
        /// "minimum" and "maximum" are separate attributes from "min" and "max", each with its own
        /// field. Nothing in this class keeps the long and short forms in agreement.
        /// </summary>
        [AttributeInfoPrimitive("minimum", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Minimum
        {
            get { return m_Minimum; }
            set
            {
                if (null == value)
                {
                    m_Minimum = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Minimum = value;
            }
        }

        /// <summary>
        /// Like Minimum, this setter applies only the whitespace rule, with no restriction check.
        /// </summary>
        [AttributeInfoPrimitive("min", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Min
        {
            get { return m_Min; }
            set
            {
                if (null == value)
                {
                    m_Min = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Min = value;
            }
        }

        /// <summary>
        /// Stored independently of Max.
        /// </summary>
        [AttributeInfoPrimitive("maximum", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Maximum
        {
            get { return m_Maximum; }
            set
            {
                if (null == value)
                {
                    m_Maximum = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Maximum = value;
            }
        }

        /// <summary>
        /// Stored independently of Maximum.
        /// </summary>
        [AttributeInfoPrimitive("max", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Max
        {
            get { return m_Max; }
            set
            {
                if (null == value)
                {
                    m_Max = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Max = value;
            }
        }

        /// <summary>
        /// Parsed as an unsigned byte. The setter checks it under position 6 and stores it without
        /// any whitespace step.
        /// </summary>
        [AttributeInfoPrimitive("precision", "", true, Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "18", "", "", -1L, -1L, -1L, null)]
        public byte? Precision
        {
            get { return m_Precision; }
            set
            {
                if (null == value)
                {
                    m_Precision = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(6, value);

                // Save the value
                //
                m_Precision = value;
            }
        }

        /// <summary>
        /// The pattern requires at least one character and allows no "=" anywhere. "3.5" passes,
        /// "a=b" and the empty string do not.
        /// </summary>
        [AttributeInfoPrimitive("value", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[^=]+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Value
        {
            get { return m_Value; }
            set
            {
                if (null == value)
                {
                    m_Value = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(7, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Value = value;
            }
        }

        /// <summary>
        /// This setter has no CheckAttributeRestriction call and no whitespace step, so any byte
        /// from 0 to 255 is stored as given.
        /// </summary>
        [AttributeInfoPrimitive("iol_subindex", "", true, Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte? Iol_subindex
        {
            get { return m_Iol_subindex; }
            set
            {
                if (null == value)
                {
                    m_Iol_subindex = null;
                    return;
                }

                

                // Save the value
                //
                m_Iol_subindex = value;
            }
        }

        /// <summary>
        /// The pattern allows two forms. The first is a comma-separated list of names, each
        /// optionally followed by "=" and a number in hex (0x, up to 16 digits), octal (0o, up to
        /// 22 digits), binary (0b, up to 64 digits) or signed decimal with an optional fraction.
        /// The second is a single "part:part" reference. For example, "off=0,on=0x1" matches the
        /// first form, and "a:b" the second.
        /// </summary>
        [AttributeInfoPrimitive("enum", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[^=]+(=\\s*((0x[\\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([\\+\\-]?\\d+(\\.\\d+)?)))?(,[^=]+(=\\s*((0x[\\da-fA-F]{1,16})|(0o[01]?[0-7]{1,21})|(0b[01]{1,64})|([\\+\\-]?\\d+(\\.\\d+)?)))?)*|[^:]+:[^:]+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string enum_
        {
            get { return m_Enum; }
            set
            {
                if (null == value)
                {
                    m_Enum = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(9, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Enum = value;
            }
        }

        /// <summary>
        /// Access has no restriction check and is only whitespace-processed before storing.
        /// </summary>
        [AttributeInfoPrimitive("access", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Access
        {
            get { return m_Access; }
            set
            {
                if (null == value)
                {
                    m_Access = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Access = value;
            }
        }

        /// <summary>
        /// Endian, like Access, has no restriction check.
        /// </summary>
        [AttributeInfoPrimitive("endian", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Endian
        {
            get { return m_Endian; }
            set
            {
                if (null == value)
                {
                    m_Endian = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Endian = value;
            }
        }

        /// <summary>
        /// The pattern accepts decimal, hexadecimal, octal, binary, ascii or scientific in any
        /// letter case, or any text containing "%" followed by at least one character. "HEX" does
        /// not match because only the full word hexadecimal is listed, while "%.2f" matches the
        /// last branch.
        /// </summary>
        [AttributeInfoPrimitive("format", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Format
        {
            get { return m_Format; }
            set
            {
                if (null == value)
                {
                    m_Format = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(12, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Format = value;
            }
        }

        /// <summary>
        /// The pattern accepts a comma-separated list drawn from display, stats, threshold, header,
        /// log and ignore, in any letter case. The whole list is optional, so an empty value
        /// passes. "ignore" may appear only as the first item, because the repeated part after a
        /// comma omits it. "ignore,log" passes, "log,ignore" does not.
        /// </summary>
        [AttributeInfoPrimitive("gui", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Gui
        {
            get { return m_Gui; }
            set
            {
                if (null == value)
                {
                    m_Gui = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(13, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Gui = value;
            }
        }

        /// <summary>
        /// Uses the same pattern as Format, checked under its own position, 14.
        /// </summary>
        [AttributeInfoPrimitive("logformat", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Logformat
        {
            get { return m_Logformat; }
            set
            {
                if (null == value)
                {
                    m_Logformat = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(14, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Logformat = value;
            }
        }

        /// <summary>
        /// This attribute and the three after it have no restriction check; each is only
        /// whitespace-processed and stored.
        /// </summary>
        [AttributeInfoPrimitive("name_as_caption", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Name_as_caption
        {
            get { return m_Name_as_caption; }
            set
            {
                if (null == value)
                {
                    m_Name_as_caption = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Name_as_caption = value;
            }
        }

        /// <summary>
        /// Only the whitespace rule applies here.
        /// </summary>
        [AttributeInfoPrimitive("preserve", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Preserve
        {
            get { return m_Preserve; }
            set
            {
                if (null == value)
                {
                    m_Preserve = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Preserve = value;
            }
        }

        /// <summary>
        /// Only the whitespace rule applies here.
        /// </summary>
        [AttributeInfoPrimitive("verification", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Verification
        {
            get { return m_Verification; }
            set
            {
                if (null == value)
                {
                    m_Verification = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Verification = value;
            }
        }

        /// <summary>
        /// Only the whitespace rule applies here.
        /// </summary>
        [AttributeInfoPrimitive("caption", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Caption
        {
            get { return m_Caption; }
            set
            {
                if (null == value)
                {
                    m_Caption = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Caption = value;
            }
        }

        /// <summary>
        /// Custom is the only attribute that uses the Preserve rule instead of Collapse, in both
        /// its attribute and its setter.
        /// </summary>
        [AttributeInfoPrimitive("custom", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Custom
        {
            get { return m_Custom; }
            set
            {
                if (null == value)
                {
                    m_Custom = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Preserve(value);

                // Save the value
                //
                m_Custom = value;
            }
        }

        /// <summary>
        /// Visible has no restriction check and is only whitespace-processed before storing.
        /// </summary>
        [AttributeInfoPrimitive("visible", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Visible
        {
            get { return m_Visible; }
            set
            {
                if (null == value)
                {
                    m_Visible = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Visible = value;
            }
        }

        /// <summary>
        /// The setter checks the value under position 21 and stores it without a whitespace step.
        /// </summary>
        [AttributeInfoPrimitive("barplotstyle", "", true, Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "6", "", "", -1L, -1L, -1L, null)]
        public byte? Barplotstyle
        {
            get { return m_Barplotstyle; }
            set
            {
                if (null == value)
                {
                    m_Barplotstyle = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(21, value);

                // Save the value
                //
                m_Barplotstyle = value;
            }
        }

        /// <summary>
        /// Declared as a signed single-byte type with "-1" as its final argument, matching the
        /// starting value Init assigns. The setter checks the value under position 22.
        /// </summary>
        [AttributeInfoPrimitive("fillto", "", true, Conversions.ConversionType.type_i1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "-4", "", "", "", -1L, -1L, -1L, "-1")]
        public sbyte? Fillto
        {
            get { return m_Fillto; }
            set
            {
                if (null == value)
                {
                    m_Fillto = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(22, value);

                // Save the value
                //
                m_Fillto = value;
            }
        }

        /// <summary>
        /// The pattern accepts "0x" followed by exactly six hex digits, or one of eight colour
        /// names in any letter case. "0xFF8000" and "Red" pass, "0xFFF" does not.
        /// </summary>
        [AttributeInfoPrimitive("fillpointcolor", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Fillpointcolor
        {
            get { return m_Fillpointcolor; }
            set
            {
                if (null == value)
                {
                    m_Fillpointcolor = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(23, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Fillpointcolor = value;
            }
        }

        /// <summary>
        /// The setter checks the value under position 24 and stores it without a whitespace step.
        /// </summary>
        [AttributeInfoPrimitive("linestyle", "", true, Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "4", "", "", -1L, -1L, -1L, null)]
        public byte? Linestyle
        {
            get { return m_Linestyle; }
            set
            {
                if (null == value)
                {
                    m_Linestyle = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(24, value);

                // Save the value
                //
                m_Linestyle = value;
            }
        }

        /// <summary>
        /// The "2" in the final argument matches the starting value Init gives m_Linewidth.
        /// </summary>
        [AttributeInfoPrimitive("linewidth", "", true, Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "5", "", "", -1L, -1L, -1L, "2")]
        public byte? Linewidth
        {
            get { return m_Linewidth; }
            set
            {
                if (null == value)
                {
                    m_Linewidth = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(25, value);

                // Save the value
                //
                m_Linewidth = value;
            }
        }

        /// <summary>
        /// Uses the same pattern as Fillpointcolor, checked under position 26.
        /// </summary>
        [AttributeInfoPrimitive("plotcolor", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{6,6}|[Rr][Ee][Dd]|[Bb][Ll][Uu][Ee]|[Gg][Rr][Ee][Ee][Nn]|[Yy][Ee][Ll][Ll][Oo][Ww]|[Oo][Rr][Aa][Nn][Gg][Ee]|[Pp][Uu][Rr][Pp][Ll][Ee]|[Pp][Ii][Nn][Kk]|[Ww][Hh][Ii][Tt][Ee]", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Plotcolor
        {
            get { return m_Plotcolor; }
            set
            {
                if (null == value)
                {
                    m_Plotcolor = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(26, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Plotcolor = value;
            }
        }

        /// <summary>
        /// As with Linewidth, the final argument "2" matches the starting value from Init.
        /// </summary>
        [AttributeInfoPrimitive("plotinterpolation", "", true, Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "5", "", "", -1L, -1L, -1L, "2")]
        public byte? Plotinterpolation
        {
            get { return m_Plotinterpolation; }
            set
            {
                if (null == value)
                {
                    m_Plotinterpolation = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(27, value);

                // Save the value
                //
                m_Plotinterpolation = value;
            }
        }

        /// <summary>
        /// The setter checks the value under position 28 and stores it without a whitespace step.
        /// </summary>
        [AttributeInfoPrimitive("pointstyle", "", true, Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "16", "", "", -1L, -1L, -1L, null)]
        public byte? Pointstyle
        {
            get { return m_Pointstyle; }
            set
            {
                if (null == value)
                {
                    m_Pointstyle = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(28, value);

                // Save the value
                //
                m_Pointstyle = value;
            }
        }

        /// <summary>
        /// Plotvisible has no restriction check and is only whitespace-processed before storing.
        /// </summary>
        [AttributeInfoPrimitive("plotvisible", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Plotvisible
        {
            get { return m_Plotvisible; }
            set
            {
                if (null == value)
                {
                    m_Plotvisible = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Plotvisible = value;
            }
        }

        /// <summary>
        /// Stored as text after the whitespace rule, with no restriction check.
        /// </summary>
        [AttributeInfoPrimitive("transformation", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Transformation
        {
            get { return m_Transformation; }
            set
            {
                if (null == value)
                {
                    m_Transformation = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Transformation = value;
            }
        }

        /// <summary>
        /// Handled the same way as Transformation, in its own field. Nothing here relates the two
        /// values.
        /// </summary>
        [AttributeInfoPrimitive("inverse_transformation", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Inverse_transformation
        {
            get { return m_Inverse_transformation; }
            set
            {
                if (null == value)
                {
                    m_Inverse_transformation = null;
                    return;
                }

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Inverse_transformation = value;
            }
        }

        /// <summary>
        /// The pattern requires exactly one colon, with non-empty text on both sides: "a:b" passes,
        /// while "a", ":b" and "a:b:c" do not.
        /// </summary>
        [AttributeInfoPrimitive("ref", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[^:]+:[^:]+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string ref_
        {
            get { return m_Ref; }
            set
            {
                if (null == value)
                {
                    m_Ref = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(32, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Ref = value;
            }
        }

        /// <summary>
        /// This property holds the "clone" attribute and is separate from the Clone method, which
        /// copies the whole object including this field.
        /// </summary>
        [AttributeInfoPrimitive("clone", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[^:]+:[^:]+", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string clone_
        {
            get { return m_Clone; }
            set
            {
                if (null == value)
                {
                    m_Clone = null;
                    return;
                }

                // Check this value against any restrictions that have been set
                //
                CheckAttributeRestriction(33, value);
                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Collapse(value);

                // Save the value
                //
                m_Clone = value;
            }
        }

        /// <summary>
        /// The primitive value of this element.
        /// </summary>
        [PrimitiveValueInfo(Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L)]
        public string PrimitiveValue
        {
            // Starts as the empty string from Init, never null, unless null is later assigned.
            get { return _primitiveValue; }
            // Unlike the attribute setters, there is no null check, so a null is handed to the
            // Preserve rule as is.
            set
            {

                // Apply the whitespace processing rule
                //
                value = WhitespaceUtils.Preserve(value);

                // Save the value
                //
                _primitiveValue = value;
            }
        }

        /// <summary>
        /// Returns the same namespace text as TargetNamespace and the class attribute.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/RensaVia_V3.2";
            }
        }

        /// <summary>
        /// Returns the instance itself, since this class is its own XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
