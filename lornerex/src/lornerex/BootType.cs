/*
 * Holds the data of one BootType XML element for the LiquidTechnologies runtime. Its properties
 * carry LiquidTechnologies attributes that give each member's XML name, conversion type and
 * whitespace rule. Attribute values live in protected fields behind properties whose setters
 * collapse whitespace in strings and, in four of them, run CheckAttributeRestriction before
 * storing. Two optional child elements (an EepromType and a HexEepType), a BootType_Choice group
 * and a text value make up the content. Both constructors set the element name and then call Init,
 * and Clone builds a fresh instance the same way before copying every field and cloning each child
 * object.
 */
using LiquidTechnologies.Runtime.Net45;

namespace lornerex {

/// <summary>
/// The class-level attribute gives the element name and namespace; the namespace string is repeated
/// in TargetNamespace, Namespace and the eeprom and hex element attributes, so a change here must
/// be made in all of them.
/// </summary>
[global::LiquidTechnologies.Runtime.Net45.XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.None, "BootType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
public class BootType : FensaVex.XmlCommonBase
{
	/// <summary>
	/// Backing field for the "bootloader" attribute. It is the only attribute field that Init sets
	/// to an empty string rather than null, and the only one whose setter has no null branch.
	/// </summary>
	protected string m_Bootloader;
	/// <summary>
	/// Backing fields for the remaining attributes. A null value in any of them means the attribute
	/// is absent. Strings are stored already collapsed, and the numeric ones use nullable types so
	/// that absence can be told apart from zero.
	/// </summary>
	protected string m_Active_EEPROM_Ranges;
	protected string m_Active_Flash_Ranges;
	protected byte? m_Address_Bytes;
	protected string m_Application_Protocol;
	protected string m_Auto_Verify;
	protected string m_Boot_Extension;
	protected string m_Bootloader_Address;
	protected uint? m_Bootloader_Baud_Rate;
	protected uint? m_Bootloader_Connect_Baud_Rate;
	protected string m_Bootloader_ID;
	protected string m_Bootloader_ID_Password;
	protected byte? m_Bootloader_ID_Size;
	protected string m_Bootloader_ID_Twice;
	protected string m_Bootloader_Protocol;
	protected ushort? m_Bootloader_Timeout;
	protected string m_Disable_DPB1;
	protected string m_EEPROM_Commands_Supported;
	protected string m_EEPROM_Extension;
	protected uint? m_EEPROM_Offset_Alignment;
	protected ushort? m_EEPROM_Page_Size;
	protected string m_EEPROM_Ranges;
	protected string m_EEPROM_RW_TOOL;
	protected string m_Exit_Bootloader_Command_Supported;
	protected string m_Exit_Bootloader_With_Read;
	protected string m_Fill_Byte;
	protected string m_Fill_Entire_Range;
	protected string m_Flash_Extension;
	protected ushort? m_Flash_Page_Size;
	protected string m_Flash_Ranges;
	protected string m_Jump_To_Bootloader_Command_Supported;
	protected string m_Linear_Hex_File_Address_Records;
	protected string m_Page_Align;
	protected string m_PIC;
	protected ushort? m_Power_Cycle_Holdoff;
	protected ushort? m_Power_Cycle_Timeout;
	protected string m_Preserve_OTF;
	protected ushort? m_Program_EEPROM_Timeout;
	protected string m_Response_Contains_Address;
	protected string m_Reverse_Pages;
	protected ushort? m_Rbf_Page_Size;
	protected string m_Uses_Page_Numbers;
	protected string m_Verify_OTF;
	protected string m_Virtual_EEPROM;
	protected string m_Model;
	protected string m_Validation;
	/// <summary>
	/// Child element objects. These are held by reference and are replaced, not merged, when their
	/// setters run.
	/// </summary>
	protected EepromType m_Eeprom;
	protected HexEepType m_Hex;
	/// <summary>
	/// Holds the BootType_Choice group, which the element attribute declares with no namespace and
	/// a ZeroOrOne occurrence.
	/// </summary>
	protected BootType_Choice m_BootType_Choice;
	/// <summary>
	/// Text content of the element. Init starts it as an empty string, and its setter preserves
	/// whitespace instead of collapsing it.
	/// </summary>
	protected string _primitiveValue;

	#region Constructors
	/// <summary>
	/// Uses the default element name "BootType", which is the same name the class attribute
	/// declares.
	/// </summary>
	public BootType(): base() {
		_elementName = "BootType";
		Init();
	}

	/// <summary>
	/// Lets a parent give this object a different element name. Clone uses this constructor so that
	/// a copy keeps the source's name.
	/// </summary>
	public BootType(string elementName) {
		_elementName = elementName;
		Init();
	}


	/// <summary>
	/// Resets every field to its default value. Both constructors call it after _elementName is
	/// set, so a new or cloned object always starts from this state before anything else is
	/// assigned.
	/// </summary>
	protected override void Init() {
		// Writes zero to a static value shared through FensaVex.Registration, so constructing or
		// cloning any BootType resets it for every user of that class.
		FensaVex.Registration.iRegistrationIndicator = 0;

		// An empty string, not null, is the default here, which matches the Bootloader setter
		// having no null branch.
		m_Bootloader = "";
				m_Active_EEPROM_Ranges = null;
				m_Active_Flash_Ranges = null;
				m_Address_Bytes = null;
				m_Application_Protocol = null;
				m_Auto_Verify = null;
				m_Boot_Extension = null;
				m_Bootloader_Address = null;
				m_Bootloader_Baud_Rate = null;
				m_Bootloader_Connect_Baud_Rate = null;
				m_Bootloader_ID = null;
				m_Bootloader_ID_Password = null;
				m_Bootloader_ID_Size = null;
				m_Bootloader_ID_Twice = null;
				m_Bootloader_Protocol = null;
				m_Bootloader_Timeout = null;
				m_Disable_DPB1 = null;
				m_EEPROM_Commands_Supported = null;
				m_EEPROM_Extension = null;
				m_EEPROM_Offset_Alignment = null;
				m_EEPROM_Page_Size = null;
				m_EEPROM_Ranges = null;
				m_EEPROM_RW_TOOL = null;
				m_Exit_Bootloader_Command_Supported = null;
				m_Exit_Bootloader_With_Read = null;
				m_Fill_Byte = null;
				m_Fill_Entire_Range = null;
				m_Flash_Extension = null;
				m_Flash_Page_Size = null;
				m_Flash_Ranges = null;
				m_Jump_To_Bootloader_Command_Supported = null;
				m_Linear_Hex_File_Address_Records = null;
				m_Page_Align = null;
				m_PIC = null;
				m_Power_Cycle_Holdoff = null;
				m_Power_Cycle_Timeout = null;
				m_Preserve_OTF = null;
				m_Program_EEPROM_Timeout = null;
				m_Response_Contains_Address = null;
				m_Reverse_Pages = null;
				m_Rbf_Page_Size = null;
				m_Uses_Page_Numbers = null;
				m_Verify_OTF = null;
				m_Virtual_EEPROM = null;
				m_Model = null;
				m_Validation = null;
				m_Eeprom = null;
				m_Hex = null;


		// The choice group also starts empty. Clone relies on this null default when the source
		// has no group.
		m_BootType_Choice = null;

		_primitiveValue = "";

	}

	/// <summary>
	/// Makes a copy that shares no child object with the source. Strings and nullable numbers are
	/// copied by plain assignment because strings are immutable and nullables are value types. The
	/// two child elements and the choice group are each copied through their own Clone.
	/// </summary>
	public override object Clone() {
		// Building through the named constructor runs Init, which also resets the static
		// registration value, before any field is copied over.
		BootType newObject = new BootType(_elementName);
		newObject.m_Bootloader = m_Bootloader;
		newObject.m_Active_EEPROM_Ranges = m_Active_EEPROM_Ranges;
		newObject.m_Active_Flash_Ranges = m_Active_Flash_Ranges;
		newObject.m_Address_Bytes = m_Address_Bytes;
		newObject.m_Application_Protocol = m_Application_Protocol;
		newObject.m_Auto_Verify = m_Auto_Verify;
		newObject.m_Boot_Extension = m_Boot_Extension;
		newObject.m_Bootloader_Address = m_Bootloader_Address;
		newObject.m_Bootloader_Baud_Rate = m_Bootloader_Baud_Rate;
		newObject.m_Bootloader_Connect_Baud_Rate = m_Bootloader_Connect_Baud_Rate;
		newObject.m_Bootloader_ID = m_Bootloader_ID;
		newObject.m_Bootloader_ID_Password = m_Bootloader_ID_Password;
		newObject.m_Bootloader_ID_Size = m_Bootloader_ID_Size;
		newObject.m_Bootloader_ID_Twice = m_Bootloader_ID_Twice;
		newObject.m_Bootloader_Protocol = m_Bootloader_Protocol;
		newObject.m_Bootloader_Timeout = m_Bootloader_Timeout;
		newObject.m_Disable_DPB1 = m_Disable_DPB1;
		newObject.m_EEPROM_Commands_Supported = m_EEPROM_Commands_Supported;
		newObject.m_EEPROM_Extension = m_EEPROM_Extension;
		newObject.m_EEPROM_Offset_Alignment = m_EEPROM_Offset_Alignment;
		newObject.m_EEPROM_Page_Size = m_EEPROM_Page_Size;
		newObject.m_EEPROM_Ranges = m_EEPROM_Ranges;
		newObject.m_EEPROM_RW_TOOL = m_EEPROM_RW_TOOL;
		newObject.m_Exit_Bootloader_Command_Supported = m_Exit_Bootloader_Command_Supported;
		newObject.m_Exit_Bootloader_With_Read = m_Exit_Bootloader_With_Read;
		newObject.m_Fill_Byte = m_Fill_Byte;
		newObject.m_Fill_Entire_Range = m_Fill_Entire_Range;
		newObject.m_Flash_Extension = m_Flash_Extension;
		newObject.m_Flash_Page_Size = m_Flash_Page_Size;
		newObject.m_Flash_Ranges = m_Flash_Ranges;
		newObject.m_Jump_To_Bootloader_Command_Supported = m_Jump_To_Bootloader_Command_Supported;
		newObject.m_Linear_Hex_File_Address_Records = m_Linear_Hex_File_Address_Records;
		newObject.m_Page_Align = m_Page_Align;
		newObject.m_PIC = m_PIC;
		newObject.m_Power_Cycle_Holdoff = m_Power_Cycle_Holdoff;
		newObject.m_Power_Cycle_Timeout = m_Power_Cycle_Timeout;
		newObject.m_Preserve_OTF = m_Preserve_OTF;
		newObject.m_Program_EEPROM_Timeout = m_Program_EEPROM_Timeout;
		newObject.m_Response_Contains_Address = m_Response_Contains_Address;
		newObject.m_Reverse_Pages = m_Reverse_Pages;
		newObject.m_Rbf_Page_Size = m_Rbf_Page_Size;
		newObject.m_Uses_Page_Numbers = m_Uses_Page_Numbers;
		newObject.m_Verify_OTF = m_Verify_OTF;
		newObject.m_Virtual_EEPROM = m_Virtual_EEPROM;
		newObject.m_Model = m_Model;
		newObject.m_Validation = m_Validation;
		// Starts from null so that a source with no eeprom child gives a copy with no eeprom
		// child. Otherwise the child's own Clone supplies an independent copy.
		newObject.m_Eeprom = null;
		if (m_Eeprom != null) {
			newObject.m_Eeprom = (EepromType)m_Eeprom.Clone();
		}
		// Same pattern as the eeprom child: the copy has no hex child unless the source has one,
		// in which case it gets its own clone.
		newObject.m_Hex = null;
		if (m_Hex != null) {
			newObject.m_Hex = (HexEepType)m_Hex.Clone();
		}

		// The choice group is deep-copied the same way, so editing the copy's group leaves the
		// source unchanged.
		newObject.m_BootType_Choice = null;
		if (m_BootType_Choice != null) {
			newObject.m_BootType_Choice = (BootType_Choice)m_BootType_Choice.Clone();
		}

		// Copies the text content as is, without running it through the PrimitiveValue setter
		// again.
		newObject._primitiveValue = _primitiveValue;
		return newObject;
	}

	#endregion 

	#region XML Namespace
	/// <summary>
	/// Returns the same namespace string as Namespace and the class attribute, and the three must
	/// stay equal.
	/// </summary>
	protected override string TargetNamespace {
		get {
			return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
		}
	}

	#endregion 

	#region Attributes
	/// <summary>
	/// Unlike every other attribute property here, this attribute takes no extra boolean true
	/// argument, and its setter has no null branch to match.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("bootloader", "", Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Bootloader
	{
		// Collapses whitespace by the XML Schema collapse rule before storing. For example, "  a\t
		// b " is stored as "a b". There is no null check here, so what a null input does depends
		// on WhitespaceUtils.Collapse.
		set {
			value = WhitespaceUtils.Collapse(value);
			m_Bootloader = value;
		}
		get {
			return m_Bootloader;
		}
	}

	/// <summary>
	/// This is the pattern repeated by most string attributes below: the extra true argument comes
	/// with a setter that stores null directly to mark the attribute absent, and otherwise stores
	/// the collapsed text.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Active_EEPROM_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Active_EEPROM_Ranges
	{
		set {
			// Null bypasses Collapse entirely, so clearing the attribute never depends on how
			// WhitespaceUtils treats null.
			if (value == null) {
				m_Active_EEPROM_Ranges = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Active_EEPROM_Ranges = value;
		}
		get {
			return m_Active_EEPROM_Ranges;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Active_Flash_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Active_Flash_Ranges
	{
		set {
			if (value == null) {
				m_Active_Flash_Ranges = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Active_Flash_Ranges = value;
		}
		get {
			return m_Active_Flash_Ranges;
		}
	}

	/// <summary>
	/// Numeric attributes follow the same null branch but skip Collapse, because the value is
	/// already a number. A byte? limits Address_Bytes to 0 through 255 by its type alone.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Address_Bytes", "", true, Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public byte? Address_Bytes
	{
		set {
			if (value == null) {
				m_Address_Bytes = null;
				return;
			}
			m_Address_Bytes = value;
		}
		get {
			return m_Address_Bytes;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Application_Protocol", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Application_Protocol
	{
		set {
			if (value == null) {
				m_Application_Protocol = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Application_Protocol = value;
		}
		get {
			return m_Application_Protocol;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Auto_Verify", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Auto_Verify
	{
		set {
			if (value == null) {
				m_Auto_Verify = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Auto_Verify = value;
		}
		get {
			return m_Auto_Verify;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Boot_Extension", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Boot_Extension
	{
		set {
			if (value == null) {
				m_Boot_Extension = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Boot_Extension = value;
		}
		get {
			return m_Boot_Extension;
		}
	}

	/// <summary>
	/// The pattern accepts a comma-separated list of numbers from 0 to 255, with optional
	/// whitespace after each comma. Under XML Schema rules the whole value must match, so "10,
	/// 200,7" passes, while "256" and "1;2" do not.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_Address", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([0-9][0-9])|([0-9]))(,\s*((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([0-9][0-9])|([0-9])))*", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Bootloader_Address
	{
		set {
			if (value == null) {
				m_Bootloader_Address = null;
				return;
			}
			// The restriction check runs on the raw value, before Collapse, so it sees any
			// leading, trailing or repeated whitespace the caller passed in. If the check throws,
			// the field keeps its previous value because the assignment comes after it.
			CheckAttributeRestriction(7, value);
			value = WhitespaceUtils.Collapse(value);
			m_Bootloader_Address = value;
		}
		get {
			return m_Bootloader_Address;
		}
	}

	/// <summary>
	/// This attribute carries the values 300 and 230400 in argument slots that the string
	/// attributes leave empty, and the setter enforces its restriction through
	/// CheckAttributeRestriction.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_Baud_Rate", "", true, Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "300", "230400", "", "", -1, -1, -1, null)]
	public uint? Bootloader_Baud_Rate
	{
		set {
			if (value == null) {
				m_Bootloader_Baud_Rate = null;
				return;
			}
			// The check runs before the assignment, so a value the restriction rejects never
			// reaches m_Bootloader_Baud_Rate if the check throws.
			CheckAttributeRestriction(8, value);
			m_Bootloader_Baud_Rate = value;
		}
		get {
			return m_Bootloader_Baud_Rate;
		}
	}

	/// <summary>
	/// Carries the same 300 and 230400 values and the same check-before-store order as
	/// Bootloader_Baud_Rate, but it uses its own restriction index.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_Connect_Baud_Rate", "", true, Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "300", "230400", "", "", -1, -1, -1, null)]
	public uint? Bootloader_Connect_Baud_Rate
	{
		set {
			if (value == null) {
				m_Bootloader_Connect_Baud_Rate = null;
				return;
			}
			// Runs the check first so that a rejected value leaves the stored rate unchanged if
			// the check throws.
			CheckAttributeRestriction(9, value);
			m_Bootloader_Connect_Baud_Rate = value;
		}
		get {
			return m_Bootloader_Connect_Baud_Rate;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_ID", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Bootloader_ID
	{
		set {
			if (value == null) {
				m_Bootloader_ID = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Bootloader_ID = value;
		}
		get {
			return m_Bootloader_ID;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_ID_Password", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Bootloader_ID_Password
	{
		set {
			if (value == null) {
				m_Bootloader_ID_Password = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Bootloader_ID_Password = value;
		}
		get {
			return m_Bootloader_ID_Password;
		}
	}

	/// <summary>
	/// Stored without any restriction check, so every byte value from 0 to 255 is accepted.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_ID_Size", "", true, Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public byte? Bootloader_ID_Size
	{
		set {
			if (value == null) {
				m_Bootloader_ID_Size = null;
				return;
			}
			m_Bootloader_ID_Size = value;
		}
		get {
			return m_Bootloader_ID_Size;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_ID_Twice", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Bootloader_ID_Twice
	{
		set {
			if (value == null) {
				m_Bootloader_ID_Twice = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Bootloader_ID_Twice = value;
		}
		get {
			return m_Bootloader_ID_Twice;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_Protocol", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Bootloader_Protocol
	{
		set {
			if (value == null) {
				m_Bootloader_Protocol = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Bootloader_Protocol = value;
		}
		get {
			return m_Bootloader_Protocol;
		}
	}

	/// <summary>
	/// A ushort? accepts 0 through 65535 with no further check. A null value means the attribute is
	/// absent, and zero is still a valid value.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Bootloader_Timeout", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public ushort? Bootloader_Timeout
	{
		set {
			if (value == null) {
				m_Bootloader_Timeout = null;
				return;
			}
			m_Bootloader_Timeout = value;
		}
		get {
			return m_Bootloader_Timeout;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Disable_DPB1", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Disable_DPB1
	{
		set {
			if (value == null) {
				m_Disable_DPB1 = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Disable_DPB1 = value;
		}
		get {
			return m_Disable_DPB1;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("EEPROM_Commands_Supported", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string EEPROM_Commands_Supported
	{
		set {
			if (value == null) {
				m_EEPROM_Commands_Supported = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_EEPROM_Commands_Supported = value;
		}
		get {
			return m_EEPROM_Commands_Supported;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("EEPROM_Extension", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string EEPROM_Extension
	{
		set {
			if (value == null) {
				m_EEPROM_Extension = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_EEPROM_Extension = value;
		}
		get {
			return m_EEPROM_Extension;
		}
	}

	/// <summary>
	/// uint? allows 0 through 4294967295, and the setter adds no check of its own, such as a
	/// requirement for a nonzero value.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("EEPROM_Offset_Alignment", "", true, Conversions.ConversionType.UnsignedInt, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public uint? EEPROM_Offset_Alignment
	{
		set {
			if (value == null) {
				m_EEPROM_Offset_Alignment = null;
				return;
			}
			m_EEPROM_Offset_Alignment = value;
		}
		get {
			return m_EEPROM_Offset_Alignment;
		}
	}

	/// <summary>
	/// The page-size attributes (this one, Flash_Page_Size and Rbf_Page_Size) are all ushort? with
	/// no restriction check, so zero is stored like any other value.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("EEPROM_Page_Size", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public ushort? EEPROM_Page_Size
	{
		set {
			if (value == null) {
				m_EEPROM_Page_Size = null;
				return;
			}
			m_EEPROM_Page_Size = value;
		}
		get {
			return m_EEPROM_Page_Size;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("EEPROM_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string EEPROM_Ranges
	{
		set {
			if (value == null) {
				m_EEPROM_Ranges = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_EEPROM_Ranges = value;
		}
		get {
			return m_EEPROM_Ranges;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("EEPROM_RW_TOOL", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string EEPROM_RW_TOOL
	{
		set {
			if (value == null) {
				m_EEPROM_RW_TOOL = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_EEPROM_RW_TOOL = value;
		}
		get {
			return m_EEPROM_RW_TOOL;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Exit_Bootloader_Command_Supported", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Exit_Bootloader_Command_Supported
	{
		set {
			if (value == null) {
				m_Exit_Bootloader_Command_Supported = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Exit_Bootloader_Command_Supported = value;
		}
		get {
			return m_Exit_Bootloader_Command_Supported;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Exit_Bootloader_With_Read", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Exit_Bootloader_With_Read
	{
		set {
			if (value == null) {
				m_Exit_Bootloader_With_Read = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Exit_Bootloader_With_Read = value;
		}
		get {
			return m_Exit_Bootloader_With_Read;
		}
	}

	/// <summary>
	/// The pattern requires "0x" followed by one or two hex digits in either case. "0xA" and "0x0f"
	/// pass, while "FF", "0x" and "0x100" do not.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Fill_Byte", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"0x[\da-fA-F]{1,2}", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Fill_Byte
	{
		set {
			if (value == null) {
				m_Fill_Byte = null;
				return;
			}
			// As with Bootloader_Address, the check sees the value before whitespace is collapsed,
			// so surrounding spaces reach the pattern unchanged.
			CheckAttributeRestriction(25, value);
			value = WhitespaceUtils.Collapse(value);
			m_Fill_Byte = value;
		}
		get {
			return m_Fill_Byte;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Fill_Entire_Range", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Fill_Entire_Range
	{
		set {
			if (value == null) {
				m_Fill_Entire_Range = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Fill_Entire_Range = value;
		}
		get {
			return m_Fill_Entire_Range;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Flash_Extension", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Flash_Extension
	{
		set {
			if (value == null) {
				m_Flash_Extension = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Flash_Extension = value;
		}
		get {
			return m_Flash_Extension;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Flash_Page_Size", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public ushort? Flash_Page_Size
	{
		set {
			if (value == null) {
				m_Flash_Page_Size = null;
				return;
			}
			m_Flash_Page_Size = value;
		}
		get {
			return m_Flash_Page_Size;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Flash_Ranges", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Flash_Ranges
	{
		set {
			if (value == null) {
				m_Flash_Ranges = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Flash_Ranges = value;
		}
		get {
			return m_Flash_Ranges;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Jump_To_Bootloader_Command_Supported", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Jump_To_Bootloader_Command_Supported
	{
		set {
			if (value == null) {
				m_Jump_To_Bootloader_Command_Supported = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Jump_To_Bootloader_Command_Supported = value;
		}
		get {
			return m_Jump_To_Bootloader_Command_Supported;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Linear_Hex_File_Address_Records", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Linear_Hex_File_Address_Records
	{
		set {
			if (value == null) {
				m_Linear_Hex_File_Address_Records = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Linear_Hex_File_Address_Records = value;
		}
		get {
			return m_Linear_Hex_File_Address_Records;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Page_Align", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Page_Align
	{
		set {
			if (value == null) {
				m_Page_Align = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Page_Align = value;
		}
		get {
			return m_Page_Align;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("PIC", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string PIC
	{
		set {
			if (value == null) {
				m_PIC = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_PIC = value;
		}
		get {
			return m_PIC;
		}
	}

	/// <summary>
	/// These timing attributes (Power_Cycle_Holdoff, Power_Cycle_Timeout and
	/// Program_EEPROM_Timeout) are plain ushort? values with no check beyond the range of the type.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Power_Cycle_Holdoff", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public ushort? Power_Cycle_Holdoff
	{
		set {
			if (value == null) {
				m_Power_Cycle_Holdoff = null;
				return;
			}
			m_Power_Cycle_Holdoff = value;
		}
		get {
			return m_Power_Cycle_Holdoff;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Power_Cycle_Timeout", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public ushort? Power_Cycle_Timeout
	{
		set {
			if (value == null) {
				m_Power_Cycle_Timeout = null;
				return;
			}
			m_Power_Cycle_Timeout = value;
		}
		get {
			return m_Power_Cycle_Timeout;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Preserve_OTF", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Preserve_OTF
	{
		set {
			if (value == null) {
				m_Preserve_OTF = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Preserve_OTF = value;
		}
		get {
			return m_Preserve_OTF;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Program_EEPROM_Timeout", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public ushort? Program_EEPROM_Timeout
	{
		set {
			if (value == null) {
				m_Program_EEPROM_Timeout = null;
				return;
			}
			m_Program_EEPROM_Timeout = value;
		}
		get {
			return m_Program_EEPROM_Timeout;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Response_Contains_Address", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Response_Contains_Address
	{
		set {
			if (value == null) {
				m_Response_Contains_Address = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Response_Contains_Address = value;
		}
		get {
			return m_Response_Contains_Address;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Reverse_Pages", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Reverse_Pages
	{
		set {
			if (value == null) {
				m_Reverse_Pages = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Reverse_Pages = value;
		}
		get {
			return m_Reverse_Pages;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Rbf_Page_Size", "", true, Conversions.ConversionType.UnsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public ushort? Rbf_Page_Size
	{
		set {
			if (value == null) {
				m_Rbf_Page_Size = null;
				return;
			}
			m_Rbf_Page_Size = value;
		}
		get {
			return m_Rbf_Page_Size;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Uses_Page_Numbers", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Uses_Page_Numbers
	{
		set {
			if (value == null) {
				m_Uses_Page_Numbers = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Uses_Page_Numbers = value;
		}
		get {
			return m_Uses_Page_Numbers;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Verify_OTF", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Verify_OTF
	{
		set {
			if (value == null) {
				m_Verify_OTF = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Verify_OTF = value;
		}
		get {
			return m_Verify_OTF;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("Virtual_EEPROM", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Virtual_EEPROM
	{
		set {
			if (value == null) {
				m_Virtual_EEPROM = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Virtual_EEPROM = value;
		}
		get {
			return m_Virtual_EEPROM;
		}
	}

	/// <summary>
	/// The XML attribute is named "model" in lower case, so the property name and the serialized
	/// name differ in case. "validation" below follows the same pattern.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("model", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Model
	{
		set {
			if (value == null) {
				m_Model = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Model = value;
		}
		get {
			return m_Model;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("validation", "", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
	public string Validation
	{
		set {
			if (value == null) {
				m_Validation = null;
				return;
			}
			value = WhitespaceUtils.Collapse(value);
			m_Validation = value;
		}
		get {
			return m_Validation;
		}
	}


	#endregion

	#region Local fields and content
	/// <summary>
	/// The eeprom child is declared in this class's namespace, while BootType_Choice below is
	/// declared with an empty namespace.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.ElementInfoSeqClsOptAttribute("eeprom", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlElementType.None, typeof(EepromType))]
	public EepromType Eeprom
	{
		set {
			if (value == null) {
				m_Eeprom = null;
				return;
			}
			// Passes the assigned object to SetElementName with "eeprom", the name in this
			// property's attribute, before storing it. Because only the reference is stored, later
			// changes the caller makes to that object show up here.
			SetElementName(value, "eeprom");
			m_Eeprom = value;
		}
		get {
			return m_Eeprom;
		}
	}

	[global::LiquidTechnologies.Runtime.Net45.ElementInfoSeqClsOptAttribute("hex", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlElementType.None, typeof(HexEepType))]
	public HexEepType Hex
	{
		set {
			if (value == null) {
				m_Hex = null;
				return;
			}
			// The same as the Eeprom setter, but with the "hex" element name declared on this
			// property.
			SetElementName(value, "hex");
			m_Hex = value;
		}
		get {
			return m_Hex;
		}
	}

	/// <summary>
	/// Declared with an empty namespace and ZeroOrOne, unlike the two child elements above.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.ElementInfoSeqClsOptAttribute("BootType_Choice", "", XmlElementType.ZeroOrOne, typeof(BootType_Choice))]
	public BootType_Choice BootType_Choice
	{
		// Unlike the two child setters, this one calls no SetElementName and stores the group
		// object as given.
		set {
			if (value == null) {
				m_BootType_Choice = null;
				return;
			}
			m_BootType_Choice = value;
		}
		get {
			return m_BootType_Choice;
		}
	}

	/// <summary>
	/// The text content uses the Preserve rule, so its whitespace is kept exactly as read, while
	/// every attribute uses Collapse.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net45.PrimitiveValueInfoAttribute(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
	public string PrimitiveValue
	{
		// Has no null branch, so null goes straight to WhitespaceUtils.Preserve. An object that is
		// never assigned keeps the empty string Init set.
		set {
			value = WhitespaceUtils.Preserve(value);
			_primitiveValue = value;
		}
		get {
			return _primitiveValue;
		}
	}

	/// <summary>
	/// Reports the same namespace as TargetNamespace. The two overrides and the class attribute
	/// must agree.
	/// </summary>
	public override string Namespace
	{
		get {
			return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
		}
	}

	/// <summary>
	/// Returns this object itself as the runtime base object, because BootType is itself the
	/// XmlObjectBase-derived instance holding all its data.
	/// </summary>
	public override global::LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase() { 
		return this; 
	}

	#endregion
}
}
