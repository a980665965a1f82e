/*
 * Represents one EEPROM configuration element as an XML-bound object: over fifty optional
 * attributes, a repeatable collection of choice children, an optional eep child and free text
 * content. Each attribute lives in a protected field and is reached through a property. That
 * property's metadata names the XML attribute, its conversion type, its whitespace rule, any
 * pattern or bounds, and any default. Setters treat null as unset, run CheckAttributeRestriction
 * for the few patterned or bounded attributes, then normalise whitespace before storing. Init
 * fills every field with its default and runs from both constructors. Clone builds on that to
 * produce a copy whose children are cloned one by one.
 */
using LiquidTechnologies.Runtime.Net45;
using FensaVex;
using System;
namespace lornerex
{
#region EepromType

    /// <summary>
    /// Marks the type as an element whose children form a sequence. The two element properties
    /// further down carry matching Seq attributes, the choice collection first and the optional eep
    /// element second. The namespace string here must match what TargetNamespace and Namespace
    /// return.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.None, "EepromType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
    public class EepromType : XmlCommonBase
    {
        #region Fields
        /// <summary>
        /// Backs the lower-case fill_byte attribute. It is separate from m_Fill_Byte, which backs
        /// Fill_Byte: the two differ only by case, have their own setters and restriction indices
        /// (0 and 31), and only this one starts as "0xFF".
        /// </summary>
        protected String m_Fill_byte;
        /// <summary>
        /// Kept with whitespace preserved, unlike most of the other attribute strings, which their
        /// setters collapse.
        /// </summary>
        protected String m_Custom;
        protected String m_Preserve_objects;
        protected String m_Preserve_checksums;
        protected String m_Preserve_checksums_endian;
        /// <summary>
        /// A reference type, not a Nullable: Init sets it to null, which means the size attribute
        /// is absent. Its conversion type is UnsignedInfinite, so it is held in the runtime's
        /// BigInteger rather than a fixed-width integer.
        /// </summary>
        protected LiquidTechnologies.Runtime.Net45.BigInteger m_Size;
        protected String m_Bootloader;
        protected String m_Active_EEPROM_Ranges;
        protected String m_Active_Flash_Ranges;
        /// <summary>
        /// The Nullable numeric fields use null for an absent attribute. A present value here is
        /// limited only by its C# type, 0 to 255, since this setter does no further check.
        /// </summary>
        protected Nullable<Byte> m_Address_Bytes;
        protected String m_Application_Protocol;
        protected String m_Auto_Verify;
        protected String m_Boot_Extension;
        protected String m_Bootloader_Address;
        /// <summary>
        /// This field and the connect rate below are the only numeric fields whose setters run a
        /// restriction check, against the bounds 300 and 230400 carried in their attributes.
        /// </summary>
        protected Nullable<UInt32> m_Bootloader_Baud_Rate;
        protected Nullable<UInt32> m_Bootloader_Connect_Baud_Rate;
        protected String m_Bootloader_ID;
        protected String m_Bootloader_ID_Password;
        protected Nullable<Byte> m_Bootloader_ID_Size;
        protected String m_Bootloader_ID_Twice;
        protected String m_Bootloader_Protocol;
        protected Nullable<UInt16> m_Bootloader_Timeout;
        protected String m_Disable_DPB1;
        protected String m_EEPROM_Commands_Supported;
        protected String m_EEPROM_Extension;
        protected Nullable<UInt32> m_EEPROM_Offset_Alignment;
        protected Nullable<UInt16> m_EEPROM_Page_Size;
        protected String m_EEPROM_Ranges;
        protected String m_EEPROM_RW_TOOL;
        protected String m_Exit_Bootloader_Command_Supported;
        protected String m_Exit_Bootloader_With_Read;
        /// <summary>
        /// Starts null, unlike m_Fill_byte. The Fill_Byte attribute shares the same 0x hex pattern
        /// but has no default.
        /// </summary>
        protected String m_Fill_Byte;
        protected String m_Fill_Entire_Range;
        protected String m_Flash_Extension;
        protected Nullable<UInt16> m_Flash_Page_Size;
        protected String m_Flash_Ranges;
        protected String m_Jump_To_Bootloader_Command_Supported;
        protected String m_Linear_Hex_File_Address_Records;
        protected String m_Page_Align;
        protected String m_PIC;
        protected Nullable<UInt16> m_Power_Cycle_Holdoff;
        protected Nullable<UInt16> m_Power_Cycle_Timeout;
        protected String m_Preserve_OTF;
        protected Nullable<UInt16> m_Program_EEPROM_Timeout;
        protected String m_Response_Contains_Address;
        protected String m_Reverse_Pages;
        protected Nullable<UInt16> m_Rbf_Page_Size;
        protected String m_Uses_Page_Numbers;
        protected String m_Verify_OTF;
        protected String m_Virtual_EEPROM;
        protected String m_Model;
        protected String m_Validation;
        /// <summary>
        /// Holds "XML_EEPROM" once constructed: Init sets it, and the Name setter refuses any other
        /// value. Clone copies it from the source field directly.
        /// </summary>
        protected String m_Name;

        /// <summary>
        /// Created once in Init and exposed read-only, so callers add and remove items on this
        /// instance rather than replacing it.
        /// </summary>
        protected XmlObjectCollection<EepromType_Choice> m_EepromType_ChoiceCol;

        /// <summary>
        /// Optional eep child; null means the element is absent. The setter stores the given object
        /// itself, so later changes made to that object show here too.
        /// </summary>
        protected HexEepType m_Eep;

        /// <summary>
        /// Text content of the element. It starts as an empty string, so a fresh instance reports
        /// "" rather than null.
        /// </summary>
        protected string _primitiveValue;
        #endregion


        #region Constructors

        /// <summary>
        /// Uses "EepromType" as the element name, the same name the XmlObjectInfo attribute
        /// declares.
        /// </summary>
        public EepromType()
        {
            // Set before Init runs. Init leaves the element name alone, so the name survives the
            // reset.
            this._elementName = @"EepromType";
            this.Init();
        }

        /// <summary>
        /// Lets the same type be written under another element name. Clone uses this constructor to
        /// keep the source's name.
        /// </summary>
        public EepromType(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        /// <summary>
        /// Resets every field to its default: two string defaults, an empty choice collection, an
        /// empty text value and null for everything else. Both constructors call it. Clone depends
        /// on it having run, so that the target's collection exists and starts empty.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;  // Placeholder to ensure Regsitration class instantiated
            // Stored through the same collapse conversion the setter applies, so this default
            // equals what setting "0xFF" through the property would store. It also matches the
            // default given last in the fill_byte attribute.
            this.m_Fill_byte = Conversions.stringFromString(@"0xFF", WhitespaceUtils.WhitespaceRule.COLLAPSE);
            // Null here and in the lines below means the attribute is unset, the same convention
            // the setters use when given null.
            this.m_Custom = null;
            this.m_Preserve_objects = null;
            this.m_Preserve_checksums = null;
            this.m_Preserve_checksums_endian = null;
            this.m_Size = null;
            this.m_Bootloader = null;
            this.m_Active_EEPROM_Ranges = null;
            this.m_Active_Flash_Ranges = null;
            this.m_Address_Bytes = null;
            this.m_Application_Protocol = null;
            this.m_Auto_Verify = null;
            this.m_Boot_Extension = null;
            this.m_Bootloader_Address = null;
            this.m_Bootloader_Baud_Rate = null;
            this.m_Bootloader_Connect_Baud_Rate = null;
            this.m_Bootloader_ID = null;
            this.m_Bootloader_ID_Password = null;
            this.m_Bootloader_ID_Size = null;
            this.m_Bootloader_ID_Twice = null;
            this.m_Bootloader_Protocol = null;
            this.m_Bootloader_Timeout = null;
            this.m_Disable_DPB1 = null;
            this.m_EEPROM_Commands_Supported = null;
            this.m_EEPROM_Extension = null;
            this.m_EEPROM_Offset_Alignment = null;
            this.m_EEPROM_Page_Size = null;
            this.m_EEPROM_Ranges = null;
            this.m_EEPROM_RW_TOOL = null;
            this.m_Exit_Bootloader_Command_Supported = null;
            this.m_Exit_Bootloader_With_Read = null;
            this.m_Fill_Byte = null;
            this.m_Fill_Entire_Range = null;
            this.m_Flash_Extension = null;
            this.m_Flash_Page_Size = null;
            this.m_Flash_Ranges = null;
            this.m_Jump_To_Bootloader_Command_Supported = null;
            this.m_Linear_Hex_File_Address_Records = null;
            this.m_Page_Align = null;
            this.m_PIC = null;
            this.m_Power_Cycle_Holdoff = null;
            this.m_Power_Cycle_Timeout = null;
            this.m_Preserve_OTF = null;
            this.m_Program_EEPROM_Timeout = null;
            this.m_Response_Contains_Address = null;
            this.m_Reverse_Pages = null;
            this.m_Rbf_Page_Size = null;
            this.m_Uses_Page_Numbers = null;
            this.m_Verify_OTF = null;
            this.m_Virtual_EEPROM = null;
            this.m_Model = null;
            this.m_Validation = null;
            // Must equal the fixed value the Name setter compares against, built the same way with
            // the collapse rule. Otherwise, assigning the default back through Name would throw.
            this.m_Name = Conversions.stringFromString(@"XML_EEPROM", WhitespaceUtils.WhitespaceRule.COLLAPSE);
            // Starts empty. The name passed matches the one in the ElementInfoSeqClsCol attribute
            // on EepromType_ChoiceCol.
            this.m_EepromType_ChoiceCol = new XmlObjectCollection<EepromType_Choice>("EepromType_Choice", "", 0, -1, true);
            this.m_Eep = null;


            // Assigned directly rather than through PrimitiveValue, so no whitespace handling runs
            // on the default.
            this._primitiveValue = @"";
        }

        /// <summary>
        /// Returns a new EepromType with every attribute copied, each choice item and the eep child
        /// cloned, and the text content copied. Strings are immutable and nullable numbers are
        /// values, so copying them is enough. Only the collection items and Eep need their own
        /// Clone calls to keep the copy apart from the source.
        /// </summary>
        public override object Clone()
        {
            // Built through the naming constructor, so Init has already run. The target's
            // collection is new and empty, and every default set there is then overwritten below.
            EepromType target = new EepromType(this._elementName);

            // Assigns fields directly, skipping the setters, so no pattern checks or whitespace
            // handling run again on values that were already stored.
            target.m_Fill_byte = m_Fill_byte;
            target.m_Custom = m_Custom;
            target.m_Preserve_objects = m_Preserve_objects;
            target.m_Preserve_checksums = m_Preserve_checksums;
            target.m_Preserve_checksums_endian = m_Preserve_checksums_endian;
            // m_Size is a reference type, so the copy refers to the same BigInteger object as the
            // source.
            target.m_Size = m_Size;
            target.m_Bootloader = m_Bootloader;
            target.m_Active_EEPROM_Ranges = m_Active_EEPROM_Ranges;
            target.m_Active_Flash_Ranges = m_Active_Flash_Ranges;
            target.m_Address_Bytes = m_Address_Bytes;
            target.m_Application_Protocol = m_Application_Protocol;
            target.m_Auto_Verify = m_Auto_Verify;
            target.m_Boot_Extension = m_Boot_Extension;
            target.m_Bootloader_Address = m_Bootloader_Address;
            target.m_Bootloader_Baud_Rate = m_Bootloader_Baud_Rate;
            target.m_Bootloader_Connect_Baud_Rate = m_Bootloader_Connect_Baud_Rate;
            target.m_Bootloader_ID = m_Bootloader_ID;
            target.m_Bootloader_ID_Password = m_Bootloader_ID_Password;
            target.m_Bootloader_ID_Size = m_Bootloader_ID_Size;
            target.m_Bootloader_ID_Twice = m_Bootloader_ID_Twice;
            target.m_Bootloader_Protocol = m_Bootloader_Protocol;
            target.m_Bootloader_Timeout = m_Bootloader_Timeout;
            target.m_Disable_DPB1 = m_Disable_DPB1;
            target.m_EEPROM_Commands_Supported = m_EEPROM_Commands_Supported;
            target.m_EEPROM_Extension = m_EEPROM_Extension;
            target.m_EEPROM_Offset_Alignment = m_EEPROM_Offset_Alignment;
            target.m_EEPROM_Page_Size = m_EEPROM_Page_Size;
            target.m_EEPROM_Ranges = m_EEPROM_Ranges;
            target.m_EEPROM_RW_TOOL = m_EEPROM_RW_TOOL;
            target.m_Exit_Bootloader_Command_Supported = m_Exit_Bootloader_Command_Supported;
            target.m_Exit_Bootloader_With_Read = m_Exit_Bootloader_With_Read;
            target.m_Fill_Byte = m_Fill_Byte;
            target.m_Fill_Entire_Range = m_Fill_Entire_Range;
            target.m_Flash_Extension = m_Flash_Extension;
            target.m_Flash_Page_Size = m_Flash_Page_Size;
            target.m_Flash_Ranges = m_Flash_Ranges;
            target.m_Jump_To_Bootloader_Command_Supported = m_Jump_To_Bootloader_Command_Supported;
            target.m_Linear_Hex_File_Address_Records = m_Linear_Hex_File_Address_Records;
            target.m_Page_Align = m_Page_Align;
            target.m_PIC = m_PIC;
            target.m_Power_Cycle_Holdoff = m_Power_Cycle_Holdoff;
            target.m_Power_Cycle_Timeout = m_Power_Cycle_Timeout;
            target.m_Preserve_OTF = m_Preserve_OTF;
            target.m_Program_EEPROM_Timeout = m_Program_EEPROM_Timeout;
            target.m_Response_Contains_Address = m_Response_Contains_Address;
            target.m_Reverse_Pages = m_Reverse_Pages;
            target.m_Rbf_Page_Size = m_Rbf_Page_Size;
            target.m_Uses_Page_Numbers = m_Uses_Page_Numbers;
            target.m_Verify_OTF = m_Verify_OTF;
            target.m_Virtual_EEPROM = m_Virtual_EEPROM;
            target.m_Model = m_Model;
            target.m_Validation = m_Validation;
            // Copied field to field, which bypasses the fixed-value check in the Name setter.
            target.m_Name = m_Name;

            // Appends a clone of each source item to the target's collection, which Init left
            // empty. The copy therefore holds the same items in the same order without sharing any
            // of them.
            foreach (EepromType_Choice m_EepromType_ChoiceCol_loopVariable in m_EepromType_ChoiceCol)
            {
                // note: cloning is potentially derived!
                target.m_EepromType_ChoiceCol.Add((EepromType_Choice)m_EepromType_ChoiceCol_loopVariable.Clone());
            }

            // Eep is cloned only when the source has one. Otherwise the target keeps null.
            target.m_Eep = null;
            if (m_Eep != null)
            {
                // note: cloning is potentially derived!
                target.m_Eep = (HexEepType)m_Eep.Clone();
            }
            // Text content is an immutable string, so copying the reference gives the copy its own
            // value.
            target._primitiveValue = this._primitiveValue;

            return target;
        }
        #endregion


        #region Properties
        /// <summary>
        /// Returns the same string as Namespace and the XmlObjectInfo attribute; keep all three in
        /// step.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }

        /// <summary>
        /// The pattern is "0x" followed by one or two hex digits: "0xFF", "0x0" and "0xa5" fit,
        /// while "FF" lacks the prefix and cannot. The final argument records the "0xFF" default
        /// that Init also sets.
        /// </summary>
        [AttributeInfoPrimitive("fill_byte", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, @"0x[\da-fA-F]{1,2}", -1, -1, "", "", "", "", -1, -1, -1, "0xFF")]
        public String Fill_byte
        {
            // Returns "0xFF" on a fresh instance, or null after the attribute has been cleared.
            get { return this.m_Fill_byte; }

            // The order is a null check, then CheckAttributeRestriction with index 0, then
            // collapse. The index matches this attribute's zero-based position among the attribute
            // properties as declared (preserve_objects is 2, Bootloader_Address 13, Fill_Byte 31),
            // so keep these numbers in step when attributes are added or moved.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    // Null skips validation entirely, which makes it the way to remove the 0xFF
                    // default.
                    this.m_Fill_byte = null;
                    return;
                }

                // check patterns
                CheckAttributeRestriction(0, value);

                // Whitespace (need to do after restriciton check)
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Fill_byte = value;
            }
        }

        /// <summary>
        /// Has no pattern or bounds and uses the PRESERVE rule, so any text is accepted.
        /// </summary>
        [AttributeInfoPrimitive("custom", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.PRESERVE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Custom
        {
            get { return this.m_Custom; }

            // Preserve leaves whitespace as it is, so "a  b " is stored with its spaces intact,
            // unlike the collapsing setters.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Custom = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Preserve(value);

                // updated raw value
                this.m_Custom = value;
            }
        }

        /// <summary>
        /// The pattern is comma-separated ranges of the form 0xSTART-0xEND, each number one to
        /// sixteen hex digits, with optional whitespace after each comma, for example
        /// "0x1000-0x1FFF, 0x8000-0x80FF". The whole list is optional, so an empty string also
        /// fits.
        /// </summary>
        [AttributeInfoPrimitive("preserve_objects", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, @"((0x[\da-fA-F]{1,16}-0x[\da-fA-F]{1,16})(,\s*0x[\da-fA-F]{1,16}-0x[\da-fA-F]{1,16})*)?", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Preserve_objects
        {
            get { return this.m_Preserve_objects; }

            // Checked with index 2 while the text is still exactly as given. Collapse then reduces
            // any run of spaces after a comma to a single space.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Preserve_objects = null;
                    return;
                }

                // check patterns
                CheckAttributeRestriction(2, value);

                // Whitespace (need to do after restriciton check)
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Preserve_objects = value;
            }
        }

        /// <summary>
        /// Uses the same range syntax as preserve_objects, but the first range is required, so an
        /// empty string cannot fit.
        /// </summary>
        [AttributeInfoPrimitive("preserve_checksums", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.PRESERVE, @"(0x[\da-fA-F]{1,16}-0x[\da-fA-F]{1,16})(,\s*0x[\da-fA-F]{1,16}-0x[\da-fA-F]{1,16})*", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Preserve_checksums
        {
            get { return this.m_Preserve_checksums; }

            // Validated with index 3 ahead of the collapse, in the same order as preserve_objects.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Preserve_checksums = null;
                    return;
                }

                // check patterns
                CheckAttributeRestriction(3, value);

                // Whitespace (need to do after restriciton check)
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Preserve_checksums = value;
            }
        }

        /// <summary>
        /// Has no pattern; any text is accepted and only collapsed.
        /// </summary>
        [AttributeInfoPrimitive("preserve_checksums_endian", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Preserve_checksums_endian
        {
            get { return this.m_Preserve_checksums_endian; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Preserve_checksums_endian = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Preserve_checksums_endian = value;
            }
        }

        /// <summary>
        /// Converted as an unbounded unsigned integer. The setter performs no range check of its
        /// own.
        /// </summary>
        [AttributeInfoPrimitive("size", "", true, Conversions.ConversionType.UnsignedInfinite, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public LiquidTechnologies.Runtime.Net45.BigInteger Size
        {
            get { return this.m_Size; }

            // Null clears the size. Any other value is stored as the same object, not copied.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Size = null;
                    return;
                }

                // updated raw value
                this.m_Size = value;
            }
        }

        /// <summary>
        /// Free text under the collapse rule: leading, trailing and repeated inner whitespace is
        /// reduced, so "  a   b " is stored as "a b".
        /// </summary>
        [AttributeInfoPrimitive("bootloader", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Bootloader
        {
            get { return this.m_Bootloader; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Bootloader = value;
            }
        }

        /// <summary>
        /// Unlike preserve_objects, this range string carries no pattern, so any collapsed text is
        /// accepted.
        /// </summary>
        [AttributeInfoPrimitive("Active_EEPROM_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Active_EEPROM_Ranges
        {
            get { return this.m_Active_EEPROM_Ranges; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Active_EEPROM_Ranges = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Active_EEPROM_Ranges = value;
            }
        }

        /// <summary>
        /// Handled like Active_EEPROM_Ranges: no pattern, only collapse.
        /// </summary>
        [AttributeInfoPrimitive("Active_Flash_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Active_Flash_Ranges
        {
            get { return this.m_Active_Flash_Ranges; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Active_Flash_Ranges = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Active_Flash_Ranges = value;
            }
        }

        /// <summary>
        /// Stored as a byte, so values above 255 cannot be represented. The setter adds no check of
        /// its own.
        /// </summary>
        [AttributeInfoPrimitive("Address_Bytes", "", true, Conversions.ConversionType.UnsignedByte, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<Byte> Address_Bytes
        {
            get { return this.m_Address_Bytes; }

            // Both branches simply assign, so any byte, including 0, is accepted.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Address_Bytes = null;
                    return;
                }
                // updated raw value
                this.m_Address_Bytes = value;
            }
        }

        /// <summary>
        /// Free text; no list of allowed protocols is enforced here.
        /// </summary>
        [AttributeInfoPrimitive("Application_Protocol", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Application_Protocol
        {
            get { return this.m_Application_Protocol; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Application_Protocol = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Application_Protocol = value;
            }
        }

        /// <summary>
        /// Held as text rather than a bool. No pattern limits it, so any collapsed string is
        /// stored, not just true or false.
        /// </summary>
        [AttributeInfoPrimitive("Auto_Verify", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Auto_Verify
        {
            get { return this.m_Auto_Verify; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Auto_Verify = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Auto_Verify = value;
            }
        }

        /// <summary>
        /// Free text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Boot_Extension", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Boot_Extension
        {
            get { return this.m_Boot_Extension; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Boot_Extension = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Boot_Extension = value;
            }
        }

        /// <summary>
        /// Bootloader_Address is one number or a comma-separated list such as 12, 200, 7. Each item
        /// is one to three digits, and the three-digit forms allow 100 to 255, so 205, 210 and 249
        /// all pass.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_Address", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, @"((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([0-9][0-9])|([0-9]))(,\s*((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([0-9][0-9])|([0-9])))*", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Bootloader_Address
        {
            // Returns the collapsed list, so "12,   200" set through the property reads back as
            // "12, 200".
            get { return this.m_Bootloader_Address; }

            // Checked with index 13 against the list pattern before collapse. A null skips the
            // check and clears the attribute.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_Address = null;
                    return;
                }

                // check patterns
                CheckAttributeRestriction(13, value);

                // Whitespace (need to do after restriciton check)
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Bootloader_Address = value;
            }
        }

        /// <summary>
        /// The attribute carries 300 and 230400 as bounds, so 9600 and 115200 lie inside them while
        /// 250000 lies above.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_Baud_Rate", "", true, Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "300", "230400", "", "", -1, -1, -1, null)]
        public Nullable<UInt32> Bootloader_Baud_Rate
        {
            get { return this.m_Bootloader_Baud_Rate; }

            // Only non-null values reach CheckAttributeRestriction with index 14. No whitespace
            // step follows, since the value is already a number.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_Baud_Rate = null;
                    return;
                }

                // check patterns
                CheckAttributeRestriction(14, value);
                // updated raw value
                this.m_Bootloader_Baud_Rate = value;
            }
        }

        /// <summary>
        /// Has the same bounds as Bootloader_Baud_Rate but is checked under its own index, 15.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_Connect_Baud_Rate", "", true, Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "300", "230400", "", "", -1, -1, -1, null)]
        public Nullable<UInt32> Bootloader_Connect_Baud_Rate
        {
            get { return this.m_Bootloader_Connect_Baud_Rate; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_Connect_Baud_Rate = null;
                    return;
                }

                // check patterns
                CheckAttributeRestriction(15, value);
                // updated raw value
                this.m_Bootloader_Connect_Baud_Rate = value;
            }
        }

        /// <summary>
        /// Free text, collapsed; no format is enforced for the identifier.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_ID", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Bootloader_ID
        {
            get { return this.m_Bootloader_ID; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_ID = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Bootloader_ID = value;
            }
        }

        /// <summary>
        /// Held as ordinary collapsed text like the other attributes, so inner runs of spaces in it
        /// are reduced to one.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_ID_Password", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Bootloader_ID_Password
        {
            get { return this.m_Bootloader_ID_Password; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_ID_Password = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Bootloader_ID_Password = value;
            }
        }

        /// <summary>
        /// Byte-sized with no further check, so any value from 0 to 255 is kept.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_ID_Size", "", true, Conversions.ConversionType.UnsignedByte, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<Byte> Bootloader_ID_Size
        {
            get { return this.m_Bootloader_ID_Size; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_ID_Size = null;
                    return;
                }
                // updated raw value
                this.m_Bootloader_ID_Size = value;
            }
        }

        /// <summary>
        /// Text, not a bool; any collapsed string is kept.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_ID_Twice", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Bootloader_ID_Twice
        {
            get { return this.m_Bootloader_ID_Twice; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_ID_Twice = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Bootloader_ID_Twice = value;
            }
        }

        /// <summary>
        /// Free text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_Protocol", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Bootloader_Protocol
        {
            get { return this.m_Bootloader_Protocol; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_Protocol = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Bootloader_Protocol = value;
            }
        }

        /// <summary>
        /// UInt16 with no check beyond its type, so 0 to 65535.
        /// </summary>
        [AttributeInfoPrimitive("Bootloader_Timeout", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt16> Bootloader_Timeout
        {
            get { return this.m_Bootloader_Timeout; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Bootloader_Timeout = null;
                    return;
                }
                // updated raw value
                this.m_Bootloader_Timeout = value;
            }
        }

        /// <summary>
        /// Text with no pattern; collapsed and stored.
        /// </summary>
        [AttributeInfoPrimitive("Disable_DPB1", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Disable_DPB1
        {
            get { return this.m_Disable_DPB1; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Disable_DPB1 = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Disable_DPB1 = value;
            }
        }

        /// <summary>
        /// Text with no pattern; any collapsed string is kept, whatever command names it lists.
        /// </summary>
        [AttributeInfoPrimitive("EEPROM_Commands_Supported", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String EEPROM_Commands_Supported
        {
            get { return this.m_EEPROM_Commands_Supported; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_EEPROM_Commands_Supported = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_EEPROM_Commands_Supported = value;
            }
        }

        /// <summary>
        /// Free text, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("EEPROM_Extension", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String EEPROM_Extension
        {
            get { return this.m_EEPROM_Extension; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_EEPROM_Extension = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_EEPROM_Extension = value;
            }
        }

        /// <summary>
        /// UInt32 with no check. A value of 0 is stored like any other, and nothing here requires a
        /// power of two.
        /// </summary>
        [AttributeInfoPrimitive("EEPROM_Offset_Alignment", "", true, Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt32> EEPROM_Offset_Alignment
        {
            get { return this.m_EEPROM_Offset_Alignment; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_EEPROM_Offset_Alignment = null;
                    return;
                }

                // updated raw value
                this.m_EEPROM_Offset_Alignment = value;
            }
        }

        /// <summary>
        /// UInt16, 0 to 65535, unchecked; a page size of 0 is accepted.
        /// </summary>
        [AttributeInfoPrimitive("EEPROM_Page_Size", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt16> EEPROM_Page_Size
        {
            get { return this.m_EEPROM_Page_Size; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_EEPROM_Page_Size = null;
                    return;
                }
                // updated raw value
                this.m_EEPROM_Page_Size = value;
            }
        }

        /// <summary>
        /// Has no pattern, unlike the preserve range lists, so any collapsed text is stored.
        /// </summary>
        [AttributeInfoPrimitive("EEPROM_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String EEPROM_Ranges
        {
            get { return this.m_EEPROM_Ranges; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_EEPROM_Ranges = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_EEPROM_Ranges = value;
            }
        }

        /// <summary>
        /// Free text, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("EEPROM_RW_TOOL", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String EEPROM_RW_TOOL
        {
            get { return this.m_EEPROM_RW_TOOL; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_EEPROM_RW_TOOL = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_EEPROM_RW_TOOL = value;
            }
        }

        /// <summary>
        /// Text rather than a bool; any collapsed string is stored.
        /// </summary>
        [AttributeInfoPrimitive("Exit_Bootloader_Command_Supported", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Exit_Bootloader_Command_Supported
        {
            get { return this.m_Exit_Bootloader_Command_Supported; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Exit_Bootloader_Command_Supported = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Exit_Bootloader_Command_Supported = value;
            }
        }

        /// <summary>
        /// Text rather than a bool; any collapsed string is stored.
        /// </summary>
        [AttributeInfoPrimitive("Exit_Bootloader_With_Read", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Exit_Bootloader_With_Read
        {
            get { return this.m_Exit_Bootloader_With_Read; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Exit_Bootloader_With_Read = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Exit_Bootloader_With_Read = value;
            }
        }

        /// <summary>
        /// Uses the same pattern as fill_byte but gives no default in the last argument. It also
        /// has a separate field, so setting one never changes the other.
        /// </summary>
        [AttributeInfoPrimitive("Fill_Byte", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, @"0x[\da-fA-F]{1,2}", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Fill_Byte
        {
            get { return this.m_Fill_Byte; }

            // Validated with index 31, the position of Fill_Byte among the attribute properties,
            // before the collapse.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Fill_Byte = null;
                    return;
                }

                // check patterns
                CheckAttributeRestriction(31, value);

                // Whitespace (need to do after restriciton check)
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Fill_Byte = value;
            }
        }

        /// <summary>
        /// Text with no pattern; any collapsed string is kept.
        /// </summary>
        [AttributeInfoPrimitive("Fill_Entire_Range", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Fill_Entire_Range
        {
            get { return this.m_Fill_Entire_Range; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Fill_Entire_Range = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Fill_Entire_Range = value;
            }
        }

        /// <summary>
        /// Free text, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Flash_Extension", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Flash_Extension
        {
            get { return this.m_Flash_Extension; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Flash_Extension = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Flash_Extension = value;
            }
        }

        /// <summary>
        /// UInt16 with no check beyond its type, so 0 to 65535.
        /// </summary>
        [AttributeInfoPrimitive("Flash_Page_Size", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt16> Flash_Page_Size
        {
            get { return this.m_Flash_Page_Size; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Flash_Page_Size = null;
                    return;
                }
                // updated raw value
                this.m_Flash_Page_Size = value;
            }
        }

        /// <summary>
        /// Has no pattern, unlike the preserve range lists.
        /// </summary>
        [AttributeInfoPrimitive("Flash_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Flash_Ranges
        {
            get { return this.m_Flash_Ranges; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Flash_Ranges = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Flash_Ranges = value;
            }
        }

        /// <summary>
        /// Text rather than a bool; any collapsed string is stored.
        /// </summary>
        [AttributeInfoPrimitive("Jump_To_Bootloader_Command_Supported", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Jump_To_Bootloader_Command_Supported
        {
            get { return this.m_Jump_To_Bootloader_Command_Supported; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Jump_To_Bootloader_Command_Supported = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Jump_To_Bootloader_Command_Supported = value;
            }
        }

        /// <summary>
        /// Text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Linear_Hex_File_Address_Records", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Linear_Hex_File_Address_Records
        {
            get { return this.m_Linear_Hex_File_Address_Records; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Linear_Hex_File_Address_Records = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Linear_Hex_File_Address_Records = value;
            }
        }

        /// <summary>
        /// Text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Page_Align", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Page_Align
        {
            get { return this.m_Page_Align; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Page_Align = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Page_Align = value;
            }
        }

        /// <summary>
        /// Free text, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("PIC", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String PIC
        {
            get { return this.m_PIC; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_PIC = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_PIC = value;
            }
        }

        /// <summary>
        /// UInt16 with no check beyond its type, so 0 to 65535.
        /// </summary>
        [AttributeInfoPrimitive("Power_Cycle_Holdoff", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt16> Power_Cycle_Holdoff
        {
            get { return this.m_Power_Cycle_Holdoff; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Power_Cycle_Holdoff = null;
                    return;
                }
                // updated raw value
                this.m_Power_Cycle_Holdoff = value;
            }
        }

        /// <summary>
        /// UInt16 with no check beyond its type, so 0 to 65535.
        /// </summary>
        [AttributeInfoPrimitive("Power_Cycle_Timeout", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt16> Power_Cycle_Timeout
        {
            get { return this.m_Power_Cycle_Timeout; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Power_Cycle_Timeout = null;
                    return;
                }
                // updated raw value
                this.m_Power_Cycle_Timeout = value;
            }
        }

        /// <summary>
        /// Text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Preserve_OTF", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Preserve_OTF
        {
            get { return this.m_Preserve_OTF; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Preserve_OTF = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Preserve_OTF = value;
            }
        }

        /// <summary>
        /// UInt16 with no check beyond its type, so 0 to 65535.
        /// </summary>
        [AttributeInfoPrimitive("Program_EEPROM_Timeout", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt16> Program_EEPROM_Timeout
        {
            get { return this.m_Program_EEPROM_Timeout; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Program_EEPROM_Timeout = null;
                    return;
                }
                // updated raw value
                this.m_Program_EEPROM_Timeout = value;
            }
        }

        /// <summary>
        /// Text rather than a bool; any collapsed string is stored.
        /// </summary>
        [AttributeInfoPrimitive("Response_Contains_Address", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Response_Contains_Address
        {
            get { return this.m_Response_Contains_Address; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Response_Contains_Address = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Response_Contains_Address = value;
            }
        }

        /// <summary>
        /// Text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Reverse_Pages", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Reverse_Pages
        {
            get { return this.m_Reverse_Pages; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Reverse_Pages = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Reverse_Pages = value;
            }
        }

        /// <summary>
        /// UInt16 with no check beyond its type, so 0 to 65535.
        /// </summary>
        [AttributeInfoPrimitive("Rbf_Page_Size", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public Nullable<UInt16> Rbf_Page_Size
        {
            get { return this.m_Rbf_Page_Size; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Rbf_Page_Size = null;
                    return;
                }
                // updated raw value
                this.m_Rbf_Page_Size = value;
            }
        }

        /// <summary>
        /// Text rather than a bool; any collapsed string is stored.
        /// </summary>
        [AttributeInfoPrimitive("Uses_Page_Numbers", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Uses_Page_Numbers
        {
            get { return this.m_Uses_Page_Numbers; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Uses_Page_Numbers = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Uses_Page_Numbers = value;
            }
        }

        /// <summary>
        /// Text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Verify_OTF", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Verify_OTF
        {
            get { return this.m_Verify_OTF; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Verify_OTF = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Verify_OTF = value;
            }
        }

        /// <summary>
        /// Text with no pattern, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("Virtual_EEPROM", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Virtual_EEPROM
        {
            get { return this.m_Virtual_EEPROM; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Virtual_EEPROM = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Virtual_EEPROM = value;
            }
        }

        /// <summary>
        /// Maps to the lower-case model attribute. It is free text, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("model", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Model
        {
            get { return this.m_Model; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Model = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Model = value;
            }
        }

        /// <summary>
        /// Maps to the lower-case validation attribute. It is free text, collapsed on set.
        /// </summary>
        [AttributeInfoPrimitive("validation", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Validation
        {
            get { return this.m_Validation; }

            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Validation = null;
                    return;
                }


                // Whitespace
                value = WhitespaceUtils.Collapse(value);

                // updated raw value
                this.m_Validation = value;
            }
        }

        /// <summary>
        /// The last argument gives XML_EEPROM as the default, matching Init and the fixed value the
        /// setter enforces.
        /// </summary>
        [AttributeInfoPrimitive("name", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.COLLAPSE, "", -1, -1, "", "", "", "", -1, -1, -1, "XML_EEPROM")]
        public String Name
        {
            get { return this.m_Name; }

            // There is no null branch here: null differs from "XML_EEPROM", so assigning null
            // throws LtInvalidStateException instead of clearing the attribute. The only value
            // that passes is the fixed one, so a successful set stores the same text Init put
            // there.
            set
            {
                // check fixed value
                if (value != Conversions.stringFromString("XML_EEPROM", WhitespaceUtils.WhitespaceRule.COLLAPSE))
                {
                    throw new LtInvalidStateException("The Property name is marked as read only and may only have the value 'XML_EEPROM'");
                }

                // updated raw value
                this.m_Name = value;
            }
        }

        /// <summary>
        /// Get-only. Each item is complex content, and Clone copies the items one by one.
        /// </summary>
        [ElementInfoSeqClsCol("EepromType_Choice", "", XmlObjectBase.XmlElementType.Complex)]
        public XmlObjectCollection<EepromType_Choice> EepromType_ChoiceCol
        {
            get { return this.m_EepromType_ChoiceCol; }

        }

        /// <summary>
        /// Optional element named eep in the type's namespace, typed as HexEepType.
        /// </summary>
        [ElementInfoSeqClsOpt("eep", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.None, typeof(HexEepType))]
        public HexEepType Eep
        {
            get { return this.m_Eep; }

            // A non-null value has its element name set to "eep" before it is stored, so the
            // stored object carries that name whatever name it was created with. The object itself
            // is kept, not copied.
            set
            {
                // handle null (and isSet)
                if (value == null)
                {
                    this.m_Eep = null;
                    return;
                }

                // set element name (for derived cases)
                SetElementName(value, @"eep");

                // setup new value
                this.m_Eep = value;
            }
        }


        /// <summary>
        /// The element's text content, kept with whitespace preserved.
        /// </summary>
        [PrimitiveValueInfo(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.PRESERVE, "", -1, -1, "", "", "", "", -1, -1, -1)]
        public String PrimitiveValue
        {
            get { return this._primitiveValue; }

            // Unlike the attribute setters there is no null branch; the value goes straight
            // through Preserve.
            set
            {
                // whitespace
                value = WhitespaceUtils.Preserve(value);

                this._primitiveValue = value;
            }
        }
        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Returns the same string as TargetNamespace; both must stay equal to the one in
        /// XmlObjectInfo.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }
        #endregion
        /// <summary>
        /// Returns this instance itself, not a copy.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }

    }  // end class
    #endregion  // end EepromType
}  // end namespace
