/*
 * Holds one schema-bound XML element as a flat set of optional attribute values plus two optional
 * child elements, and carries the metadata an XML runtime needs to read and write them. Each
 * attribute value is a string or a nullable byte, UInt16 or uint, and null means the attribute is
 * absent. Constructors record the element name and then call Init, which resets every field.
 * String setters collapse whitespace before storing, and four setters also call
 * CheckAttributeRestriction first. Clone copies the scalar fields and separately clones the two
 * child objects.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using LiquidTechnologies.Runtime.Net45;
namespace lornerex
{
	/// <summary>
	/// Class-level metadata binds this type to a schema element and namespace. The namespace
	/// literal here is repeated in TargetNamespace, Namespace and both child-element attributes,
	/// and the five copies are kept identical.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.Schema, "FpgaType", "http://www.zaldefen.com/RensaVia_V3.2", true, false, false)]
	public class FpgaType : FensaVex.XmlCommonBase
	{
		#region Declarations
		
		/// <summary>
		/// Backs the attribute whose XML name is "bootloader". It is the only field Init sets to an
		/// empty string instead of null, and its property is the only attribute property with no
		/// null branch in the setter.
		/// </summary>
		protected string	m_Bootloader;
		protected string	m_Active_EEPROM_Ranges;
		protected string	m_Active_Flash_Ranges;
		/// <summary>
		/// Numeric attributes are held as Nullable so that "not present in the document" (null)
		/// stays distinct from an explicit 0. Every numeric property below stores null unchanged.
		/// </summary>
		protected Nullable<byte>	m_Address_Bytes;
		protected string	m_Application_Protocol;
		protected string	m_Auto_Verify;
		protected string	m_Boot_Extension;
		protected string	m_Bootloader_Address;
		protected Nullable<uint>	m_Bootloader_Baud_Rate;
		protected Nullable<uint>	m_Bootloader_Connect_Baud_Rate;
		protected string	m_Bootloader_ID;
		protected string	m_Bootloader_ID_Password;
		protected Nullable<byte>	m_Bootloader_ID_Size;
		protected string	m_Bootloader_ID_Twice;
		protected string	m_Bootloader_Protocol;
		protected Nullable<UInt16>	m_Bootloader_Timeout;
		protected string	m_Disable_DPB1;
		protected string	m_EEPROM_Commands_Supported;
		protected string	m_EEPROM_Extension;
		protected Nullable<uint>	m_EEPROM_Offset_Alignment;
		protected Nullable<UInt16>	m_EEPROM_Page_Size;
		protected string	m_EEPROM_Ranges;
		protected string	m_EEPROM_RW_TOOL;
		protected string	m_Exit_Bootloader_Command_Supported;
		protected string	m_Exit_Bootloader_With_Read;
		protected string	m_Fill_Byte;
		protected string	m_Fill_Entire_Range;
		protected string	m_Flash_Extension;
		protected Nullable<UInt16>	m_Flash_Page_Size;
		protected string	m_Flash_Ranges;
		protected string	m_Jump_To_Bootloader_Command_Supported;
		protected string	m_Linear_Hex_File_Address_Records;
		protected string	m_Page_Align;
		protected string	m_PIC;
		protected Nullable<UInt16>	m_Power_Cycle_Holdoff;
		protected Nullable<UInt16>	m_Power_Cycle_Timeout;
		protected string	m_Preserve_OTF;
		protected Nullable<UInt16>	m_Program_EEPROM_Timeout;
		protected string	m_Response_Contains_Address;
		protected string	m_Reverse_Pages;
		protected Nullable<UInt16>	m_Rbf_Page_Size;
		protected string	m_Uses_Page_Numbers;
		protected string	m_Verify_OTF;
		protected string	m_Virtual_EEPROM;
		protected string	m_Model;
		protected string	m_Validation;
		/// <summary>
		/// The two optional child elements. They are object references, so the setters store the
		/// caller's instance itself, and only Clone produces an independent copy.
		/// </summary>
		protected RequirementsType	m_Requirements;
		protected base_.ImageType	m_Image;
				
		#endregion // Declarations
		
		#region Constructors

		/// <summary>
		/// Parameterless form gives the element its schema name. Use the other constructor when the
		/// same type must appear under a different element name.
		/// </summary>
		public FpgaType() 
		{
			// The element name is assigned before Init runs. The Init shown here never touches
			// _elementName, so the name survives the reset.
			_elementName = "FpgaType";
			Init();
		}     
		                                                        		
		/// <summary>
		/// Lets a parent create this type under its own element name. Clone uses this form to carry
		/// over the source's name.
		/// </summary>
		public FpgaType(string elementName) 
		{
			_elementName = elementName;
			Init();
		}     

   		                                                        		
		/// <summary>
		/// Puts every field back to its "not set" state: empty string for Bootloader, null for all
		/// the others. Both constructors call it after setting _elementName, and Clone overwrites
		/// every field afterwards.
		/// </summary>
		protected override void Init()
		{
			// This writes 0 to a value reached through a type name, not through this instance.
			// Every FpgaType construction resets it, whichever instance is involved.
			FensaVex.Registration.iRegistrationIndicator = 0;
			// Bootloader starts as "" rather than null. Code that tests for an unset value
			// therefore has to check this property differently from the rest.
			m_Bootloader = "";
			m_Active_EEPROM_Ranges  = null;
			m_Active_Flash_Ranges  = null;
			m_Address_Bytes  = null;
			m_Application_Protocol  = null;
			m_Auto_Verify  = null;
			m_Boot_Extension  = null;
			m_Bootloader_Address  = null;
			m_Bootloader_Baud_Rate  = null;
			m_Bootloader_Connect_Baud_Rate  = null;
			m_Bootloader_ID  = null;
			m_Bootloader_ID_Password  = null;
			m_Bootloader_ID_Size  = null;
			m_Bootloader_ID_Twice  = null;
			m_Bootloader_Protocol  = null;
			m_Bootloader_Timeout  = null;
			m_Disable_DPB1  = null;
			m_EEPROM_Commands_Supported  = null;
			m_EEPROM_Extension  = null;
			m_EEPROM_Offset_Alignment  = null;
			m_EEPROM_Page_Size  = null;
			m_EEPROM_Ranges  = null;
			m_EEPROM_RW_TOOL  = null;
			m_Exit_Bootloader_Command_Supported  = null;
			m_Exit_Bootloader_With_Read  = null;
			m_Fill_Byte  = null;
			m_Fill_Entire_Range  = null;
			m_Flash_Extension  = null;
			m_Flash_Page_Size  = null;
			m_Flash_Ranges  = null;
			m_Jump_To_Bootloader_Command_Supported  = null;
			m_Linear_Hex_File_Address_Records  = null;
			m_Page_Align  = null;
			m_PIC  = null;
			m_Power_Cycle_Holdoff  = null;
			m_Power_Cycle_Timeout  = null;
			m_Preserve_OTF  = null;
			m_Program_EEPROM_Timeout  = null;
			m_Response_Contains_Address  = null;
			m_Reverse_Pages  = null;
			m_Rbf_Page_Size  = null;
			m_Uses_Page_Numbers  = null;
			m_Verify_OTF  = null;
			m_Virtual_EEPROM  = null;
			m_Model  = null;
			m_Validation  = null;
			m_Requirements  = null;
			m_Image  = null;
		}                                                        		
		
		/// <summary>
		/// The result is a new FpgaType with the same element name, the same scalar values and
		/// separately cloned children. Changing a child on the copy leaves the source's child
		/// untouched. The assignments write the fields directly and bypass the setters, so values
		/// are not collapsed or checked a second time.
		/// </summary>
		public override object Clone()
		{
			// Creating the copy runs Init, so any field not assigned below would keep its reset
			// value rather than the source's value.
			FpgaType _o = new FpgaType(this._elementName);
			// Strings are immutable and nullable numbers are value types. Plain assignment
			// therefore gives the copy values that later edits to the source cannot change.
			_o.m_Bootloader  = m_Bootloader ;
			_o.m_Active_EEPROM_Ranges  = m_Active_EEPROM_Ranges;
			_o.m_Active_Flash_Ranges  = m_Active_Flash_Ranges;
			_o.m_Address_Bytes  = m_Address_Bytes;
			_o.m_Application_Protocol  = m_Application_Protocol;
			_o.m_Auto_Verify  = m_Auto_Verify;
			_o.m_Boot_Extension  = m_Boot_Extension;
			_o.m_Bootloader_Address  = m_Bootloader_Address;
			_o.m_Bootloader_Baud_Rate  = m_Bootloader_Baud_Rate;
			_o.m_Bootloader_Connect_Baud_Rate  = m_Bootloader_Connect_Baud_Rate;
			_o.m_Bootloader_ID  = m_Bootloader_ID;
			_o.m_Bootloader_ID_Password  = m_Bootloader_ID_Password;
			_o.m_Bootloader_ID_Size  = m_Bootloader_ID_Size;
			_o.m_Bootloader_ID_Twice  = m_Bootloader_ID_Twice;
			_o.m_Bootloader_Protocol  = m_Bootloader_Protocol;
			_o.m_Bootloader_Timeout  = m_Bootloader_Timeout;
			_o.m_Disable_DPB1  = m_Disable_DPB1;
			_o.m_EEPROM_Commands_Supported  = m_EEPROM_Commands_Supported;
			_o.m_EEPROM_Extension  = m_EEPROM_Extension;
			_o.m_EEPROM_Offset_Alignment  = m_EEPROM_Offset_Alignment;
			_o.m_EEPROM_Page_Size  = m_EEPROM_Page_Size;
			_o.m_EEPROM_Ranges  = m_EEPROM_Ranges;
			_o.m_EEPROM_RW_TOOL  = m_EEPROM_RW_TOOL;
			_o.m_Exit_Bootloader_Command_Supported  = m_Exit_Bootloader_Command_Supported;
			_o.m_Exit_Bootloader_With_Read  = m_Exit_Bootloader_With_Read;
			_o.m_Fill_Byte  = m_Fill_Byte;
			_o.m_Fill_Entire_Range  = m_Fill_Entire_Range;
			_o.m_Flash_Extension  = m_Flash_Extension;
			_o.m_Flash_Page_Size  = m_Flash_Page_Size;
			_o.m_Flash_Ranges  = m_Flash_Ranges;
			_o.m_Jump_To_Bootloader_Command_Supported  = m_Jump_To_Bootloader_Command_Supported;
			_o.m_Linear_Hex_File_Address_Records  = m_Linear_Hex_File_Address_Records;
			_o.m_Page_Align  = m_Page_Align;
			_o.m_PIC  = m_PIC;
			_o.m_Power_Cycle_Holdoff  = m_Power_Cycle_Holdoff;
			_o.m_Power_Cycle_Timeout  = m_Power_Cycle_Timeout;
			_o.m_Preserve_OTF  = m_Preserve_OTF;
			_o.m_Program_EEPROM_Timeout  = m_Program_EEPROM_Timeout;
			_o.m_Response_Contains_Address  = m_Response_Contains_Address;
			_o.m_Reverse_Pages  = m_Reverse_Pages;
			_o.m_Rbf_Page_Size  = m_Rbf_Page_Size;
			_o.m_Uses_Page_Numbers  = m_Uses_Page_Numbers;
			_o.m_Verify_OTF  = m_Verify_OTF;
			_o.m_Virtual_EEPROM  = m_Virtual_EEPROM;
			_o.m_Model  = m_Model;
			_o.m_Validation  = m_Validation;
			// The child field is nulled first and replaced only when the source has a child. A
			// missing Requirements stays missing on the copy instead of throwing on a null Clone
			// call.
			_o.m_Requirements = null;
			if (m_Requirements != null)
			{
				// The child's own Clone produces the copy. The cast back to RequirementsType
				// assumes that Clone returns that type.
				_o.m_Requirements = (RequirementsType)m_Requirements.Clone();
			}
			// Image follows the same null-then-clone pattern as Requirements. The copy never
			// shares the source's image instance.
			_o.m_Image = null;
			if (m_Image != null)
			{
				_o.m_Image = (base_.ImageType)m_Image.Clone();
			}
			return _o;
		}
		
		#endregion // Constructors
		
		#region XmlObjectBase Members

		/// <summary>
		/// Returns the same namespace literal as the class attribute and as Namespace further down.
		/// </summary>
		protected override string TargetNamespace
		{
			get	{	return "http://www.zaldefen.com/RensaVia_V3.2"; }
		}                                                        		
              		
		#endregion // Xml Members
		
		#region Component Properties
		
		
		/// <summary>
		/// This attribute metadata omits the boolean argument that every other attribute property
		/// passes after the empty second argument. It declares string conversion with whitespace
		/// collapse. The XML name "bootloader" is lowercase while the property is capitalised, so
		/// the XML name comes from the first argument and not from the property.
		/// </summary>
		[AttributeInfoPrimitive("bootloader", "", Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Bootloader
		{
			get {return m_Bootloader; }
			set
			{
				// There is no null branch here, so a null assignment goes straight into
				// WhitespaceUtils.Collapse. That is unlike every other string setter in this
				// class.
				value = WhitespaceUtils.Collapse(value);
				m_Bootloader	= value;
			}
		}
		
		/// <summary>
		/// The pattern repeats for each optional string attribute. The XML name matches the
		/// property name, the conversion is str, the rule is collapse and there is no pattern, and
		/// the setter keeps null as "absent".
		/// </summary>
		[AttributeInfoPrimitive("Active_EEPROM_Ranges", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Active_EEPROM_Ranges
		{
			get {return m_Active_EEPROM_Ranges; }
			set
			{
				// Null short-circuits before Collapse, so a null value stays null and clearing the
				// attribute costs nothing. Only non-null text is normalised.
				if (value == null)
				{
					m_Active_EEPROM_Ranges	= null;
					return;
				}
				// Collapsing on every set means the getter always returns normalised text,
				// whatever spacing the caller or document supplied.
				value = WhitespaceUtils.Collapse(value);
				m_Active_EEPROM_Ranges	= value;
			}
		}
		
		[AttributeInfoPrimitive("Active_Flash_Ranges", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Active_Flash_Ranges
		{
			get {return m_Active_Flash_Ranges; }
			set
			{
				if (value == null)
				{
					m_Active_Flash_Ranges	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Active_Flash_Ranges	= value;
			}
		}
		
		/// <summary>
		/// Conversion type UInt8 matches the byte field. Numeric attributes carry no collapse call
		/// in their setters because there is no text to normalise once the value is a number.
		/// </summary>
		[AttributeInfoPrimitive("Address_Bytes", "", true, Conversions.ConversionType.UInt8, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<byte> Address_Bytes
		{
			get {return m_Address_Bytes; }
			set
			{
				// For numeric attributes the null branch and the plain assignment store the same
				// thing. No range check is made here beyond what the byte type itself allows.
				if (value == null)
				{
					m_Address_Bytes	= null;
					return;
				}
				m_Address_Bytes	= value;
			}
		}
		
		[AttributeInfoPrimitive("Application_Protocol", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Application_Protocol
		{
			get {return m_Application_Protocol; }
			set
			{
				if (value == null)
				{
					m_Application_Protocol	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Application_Protocol	= value;
			}
		}
		
		[AttributeInfoPrimitive("Auto_Verify", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Auto_Verify
		{
			get {return m_Auto_Verify; }
			set
			{
				if (value == null)
				{
					m_Auto_Verify	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Auto_Verify	= value;
			}
		}
		
		[AttributeInfoPrimitive("Boot_Extension", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Boot_Extension
		{
			get {return m_Boot_Extension; }
			set
			{
				if (value == null)
				{
					m_Boot_Extension	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Boot_Extension	= value;
			}
		}
		
		/// <summary>
		/// The pattern in this metadata describes a comma-separated list of decimal numbers, each
		/// from 0 to 255, with optional whitespace after each comma. For example "16, 255" fits,
		/// and "256" does not fit as a single item.
		/// </summary>
		[AttributeInfoPrimitive("Bootloader_Address", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					@"((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([0-9][0-9])|([0-9]))(,\s*((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([0-9][0-9])|([0-9])))*",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Bootloader_Address
		{
			get {return m_Bootloader_Address; }
			set
			{
				if (value == null)
				{
					m_Bootloader_Address	= null;
					return;
				}
				// The restriction call receives 7, which is this property's zero-based place among
				// the attribute properties in declaration order (Bootloader is 0,
				// Active_EEPROM_Ranges 1, through to Bootloader_Address 7). Calls 8, 9 and 25
				// below follow the same numbering. The check sees the value before whitespace is
				// collapsed.
				CheckAttributeRestriction(7, value);
				value = WhitespaceUtils.Collapse(value);
				m_Bootloader_Address	= value;
			}
		}
		
		/// <summary>
		/// Unlike the other numeric attributes, this one and Bootloader_Connect_Baud_Rate fill the
		/// two slots after the "-1, -1" pair with "300" and "230400". They are also the only
		/// numeric setters that call CheckAttributeRestriction.
		/// </summary>
		[AttributeInfoPrimitive("Bootloader_Baud_Rate", "", true, Conversions.ConversionType.UInt32, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "300", "230400", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<uint> Bootloader_Baud_Rate
		{
			get {return m_Bootloader_Baud_Rate; }
			set
			{
				if (value == null)
				{
					m_Bootloader_Baud_Rate	= null;
					return;
				}
				// Index 8 is the place right after Bootloader_Address. A non-null value is passed
				// to the restriction check before being stored, and null skips the check entirely.
				CheckAttributeRestriction(8, value);
				m_Bootloader_Baud_Rate	= value;
			}
		}
		
		[AttributeInfoPrimitive("Bootloader_Connect_Baud_Rate", "", true, Conversions.ConversionType.UInt32, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "300", "230400", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<uint> Bootloader_Connect_Baud_Rate
		{
			get {return m_Bootloader_Connect_Baud_Rate; }
			set
			{
				if (value == null)
				{
					m_Bootloader_Connect_Baud_Rate	= null;
					return;
				}
				// Index 9 follows 8 in the same declaration-order numbering. The check runs only
				// for non-null values, as in the setter above.
				CheckAttributeRestriction(9, value);
				m_Bootloader_Connect_Baud_Rate	= value;
			}
		}
		
		[AttributeInfoPrimitive("Bootloader_ID", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Bootloader_ID
		{
			get {return m_Bootloader_ID; }
			set
			{
				if (value == null)
				{
					m_Bootloader_ID	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Bootloader_ID	= value;
			}
		}
		
		[AttributeInfoPrimitive("Bootloader_ID_Password", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Bootloader_ID_Password
		{
			get {return m_Bootloader_ID_Password; }
			set
			{
				if (value == null)
				{
					m_Bootloader_ID_Password	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Bootloader_ID_Password	= value;
			}
		}
		
		/// <summary>
		/// UInt8 again, matching the byte field. Apart from its type, this property follows the
		/// same null-or-store pattern as Address_Bytes.
		/// </summary>
		[AttributeInfoPrimitive("Bootloader_ID_Size", "", true, Conversions.ConversionType.UInt8, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<byte> Bootloader_ID_Size
		{
			get {return m_Bootloader_ID_Size; }
			set
			{
				if (value == null)
				{
					m_Bootloader_ID_Size	= null;
					return;
				}
				m_Bootloader_ID_Size	= value;
			}
		}
		
		[AttributeInfoPrimitive("Bootloader_ID_Twice", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Bootloader_ID_Twice
		{
			get {return m_Bootloader_ID_Twice; }
			set
			{
				if (value == null)
				{
					m_Bootloader_ID_Twice	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Bootloader_ID_Twice	= value;
			}
		}
		
		[AttributeInfoPrimitive("Bootloader_Protocol", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Bootloader_Protocol
		{
			get {return m_Bootloader_Protocol; }
			set
			{
				if (value == null)
				{
					m_Bootloader_Protocol	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Bootloader_Protocol	= value;
			}
		}
		
		/// <summary>
		/// UInt16 conversion matches the ushort field. The same pairing of conversion type and
		/// field type applies to every page-size, timeout and power-cycle attribute below.
		/// </summary>
		[AttributeInfoPrimitive("Bootloader_Timeout", "", true, Conversions.ConversionType.UInt16, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<UInt16> Bootloader_Timeout
		{
			get {return m_Bootloader_Timeout; }
			set
			{
				if (value == null)
				{
					m_Bootloader_Timeout	= null;
					return;
				}
				m_Bootloader_Timeout	= value;
			}
		}
		
		[AttributeInfoPrimitive("Disable_DPB1", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Disable_DPB1
		{
			get {return m_Disable_DPB1; }
			set
			{
				if (value == null)
				{
					m_Disable_DPB1	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Disable_DPB1	= value;
			}
		}
		
		[AttributeInfoPrimitive("EEPROM_Commands_Supported", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string EEPROM_Commands_Supported
		{
			get {return m_EEPROM_Commands_Supported; }
			set
			{
				if (value == null)
				{
					m_EEPROM_Commands_Supported	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_EEPROM_Commands_Supported	= value;
			}
		}
		
		[AttributeInfoPrimitive("EEPROM_Extension", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string EEPROM_Extension
		{
			get {return m_EEPROM_Extension; }
			set
			{
				if (value == null)
				{
					m_EEPROM_Extension	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_EEPROM_Extension	= value;
			}
		}
		
		/// <summary>
		/// This is the one uint attribute with no restriction values. Unlike the baud-rate pair, it
		/// carries an empty string in each slot after the "-1, -1" pair and has no restriction
		/// call.
		/// </summary>
		[AttributeInfoPrimitive("EEPROM_Offset_Alignment", "", true, Conversions.ConversionType.UInt32, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<uint> EEPROM_Offset_Alignment
		{
			get {return m_EEPROM_Offset_Alignment; }
			set
			{
				if (value == null)
				{
					m_EEPROM_Offset_Alignment	= null;
					return;
				}
				m_EEPROM_Offset_Alignment	= value;
			}
		}
		
		[AttributeInfoPrimitive("EEPROM_Page_Size", "", true, Conversions.ConversionType.UInt16, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<UInt16> EEPROM_Page_Size
		{
			get {return m_EEPROM_Page_Size; }
			set
			{
				if (value == null)
				{
					m_EEPROM_Page_Size	= null;
					return;
				}
				m_EEPROM_Page_Size	= value;
			}
		}
		
		[AttributeInfoPrimitive("EEPROM_Ranges", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string EEPROM_Ranges
		{
			get {return m_EEPROM_Ranges; }
			set
			{
				if (value == null)
				{
					m_EEPROM_Ranges	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_EEPROM_Ranges	= value;
			}
		}
		
		[AttributeInfoPrimitive("EEPROM_RW_TOOL", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string EEPROM_RW_TOOL
		{
			get {return m_EEPROM_RW_TOOL; }
			set
			{
				if (value == null)
				{
					m_EEPROM_RW_TOOL	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_EEPROM_RW_TOOL	= value;
			}
		}
		
		[AttributeInfoPrimitive("Exit_Bootloader_Command_Supported", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Exit_Bootloader_Command_Supported
		{
			get {return m_Exit_Bootloader_Command_Supported; }
			set
			{
				if (value == null)
				{
					m_Exit_Bootloader_Command_Supported	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Exit_Bootloader_Command_Supported	= value;
			}
		}
		
		[AttributeInfoPrimitive("Exit_Bootloader_With_Read", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Exit_Bootloader_With_Read
		{
			get {return m_Exit_Bootloader_With_Read; }
			set
			{
				if (value == null)
				{
					m_Exit_Bootloader_With_Read	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Exit_Bootloader_With_Read	= value;
			}
		}
		
		/// <summary>
		/// The pattern here is a literal lowercase "0x" followed by one or two hexadecimal digits.
		/// "0x0" and "0xFF" fit; "0XFF" and "FF" do not.
		/// </summary>
		[AttributeInfoPrimitive("Fill_Byte", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					@"0x[\da-fA-F]{1,2}",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Fill_Byte
		{
			get {return m_Fill_Byte; }
			set
			{
				if (value == null)
				{
					m_Fill_Byte	= null;
					return;
				}
				// Index 25 is this property's zero-based place in declaration order, counting from
				// Bootloader at 0. As with Bootloader_Address, the check runs on the uncollapsed
				// text, and collapse happens only afterwards.
				CheckAttributeRestriction(25, value);
				value = WhitespaceUtils.Collapse(value);
				m_Fill_Byte	= value;
			}
		}
		
		[AttributeInfoPrimitive("Fill_Entire_Range", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Fill_Entire_Range
		{
			get {return m_Fill_Entire_Range; }
			set
			{
				if (value == null)
				{
					m_Fill_Entire_Range	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Fill_Entire_Range	= value;
			}
		}
		
		[AttributeInfoPrimitive("Flash_Extension", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Flash_Extension
		{
			get {return m_Flash_Extension; }
			set
			{
				if (value == null)
				{
					m_Flash_Extension	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Flash_Extension	= value;
			}
		}
		
		[AttributeInfoPrimitive("Flash_Page_Size", "", true, Conversions.ConversionType.UInt16, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<UInt16> Flash_Page_Size
		{
			get {return m_Flash_Page_Size; }
			set
			{
				if (value == null)
				{
					m_Flash_Page_Size	= null;
					return;
				}
				m_Flash_Page_Size	= value;
			}
		}
		
		[AttributeInfoPrimitive("Flash_Ranges", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Flash_Ranges
		{
			get {return m_Flash_Ranges; }
			set
			{
				if (value == null)
				{
					m_Flash_Ranges	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Flash_Ranges	= value;
			}
		}
		
		[AttributeInfoPrimitive("Jump_To_Bootloader_Command_Supported", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Jump_To_Bootloader_Command_Supported
		{
			get {return m_Jump_To_Bootloader_Command_Supported; }
			set
			{
				if (value == null)
				{
					m_Jump_To_Bootloader_Command_Supported	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Jump_To_Bootloader_Command_Supported	= value;
			}
		}
		
		[AttributeInfoPrimitive("Linear_Hex_File_Address_Records", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Linear_Hex_File_Address_Records
		{
			get {return m_Linear_Hex_File_Address_Records; }
			set
			{
				if (value == null)
				{
					m_Linear_Hex_File_Address_Records	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Linear_Hex_File_Address_Records	= value;
			}
		}
		
		[AttributeInfoPrimitive("Page_Align", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Page_Align
		{
			get {return m_Page_Align; }
			set
			{
				if (value == null)
				{
					m_Page_Align	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Page_Align	= value;
			}
		}
		
		[AttributeInfoPrimitive("PIC", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string PIC
		{
			get {return m_PIC; }
			set
			{
				if (value == null)
				{
					m_PIC	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_PIC	= value;
			}
		}
		
		[AttributeInfoPrimitive("Power_Cycle_Holdoff", "", true, Conversions.ConversionType.UInt16, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<UInt16> Power_Cycle_Holdoff
		{
			get {return m_Power_Cycle_Holdoff; }
			set
			{
				if (value == null)
				{
					m_Power_Cycle_Holdoff	= null;
					return;
				}
				m_Power_Cycle_Holdoff	= value;
			}
		}
		
		[AttributeInfoPrimitive("Power_Cycle_Timeout", "", true, Conversions.ConversionType.UInt16, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<UInt16> Power_Cycle_Timeout
		{
			get {return m_Power_Cycle_Timeout; }
			set
			{
				if (value == null)
				{
					m_Power_Cycle_Timeout	= null;
					return;
				}
				m_Power_Cycle_Timeout	= value;
			}
		}
		
		[AttributeInfoPrimitive("Preserve_OTF", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Preserve_OTF
		{
			get {return m_Preserve_OTF; }
			set
			{
				if (value == null)
				{
					m_Preserve_OTF	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Preserve_OTF	= value;
			}
		}
		
		[AttributeInfoPrimitive("Program_EEPROM_Timeout", "", true, Conversions.ConversionType.UInt16, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<UInt16> Program_EEPROM_Timeout
		{
			get {return m_Program_EEPROM_Timeout; }
			set
			{
				if (value == null)
				{
					m_Program_EEPROM_Timeout	= null;
					return;
				}
				m_Program_EEPROM_Timeout	= value;
			}
		}
		
		[AttributeInfoPrimitive("Response_Contains_Address", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Response_Contains_Address
		{
			get {return m_Response_Contains_Address; }
			set
			{
				if (value == null)
				{
					m_Response_Contains_Address	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Response_Contains_Address	= value;
			}
		}
		
		[AttributeInfoPrimitive("Reverse_Pages", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Reverse_Pages
		{
			get {return m_Reverse_Pages; }
			set
			{
				if (value == null)
				{
					m_Reverse_Pages	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Reverse_Pages	= value;
			}
		}
		
		/// <summary>
		/// Rbf_Page_Size follows the same UInt16 null-or-store pattern as Flash_Page_Size and
		/// EEPROM_Page_Size. None of the three setters checks a minimum or maximum.
		/// </summary>
		[AttributeInfoPrimitive("Rbf_Page_Size", "", true, Conversions.ConversionType.UInt16, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public Nullable<UInt16> Rbf_Page_Size
		{
			get {return m_Rbf_Page_Size; }
			set
			{
				if (value == null)
				{
					m_Rbf_Page_Size	= null;
					return;
				}
				m_Rbf_Page_Size	= value;
			}
		}
		
		[AttributeInfoPrimitive("Uses_Page_Numbers", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Uses_Page_Numbers
		{
			get {return m_Uses_Page_Numbers; }
			set
			{
				if (value == null)
				{
					m_Uses_Page_Numbers	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Uses_Page_Numbers	= value;
			}
		}
		
		[AttributeInfoPrimitive("Verify_OTF", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Verify_OTF
		{
			get {return m_Verify_OTF; }
			set
			{
				if (value == null)
				{
					m_Verify_OTF	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Verify_OTF	= value;
			}
		}
		
		[AttributeInfoPrimitive("Virtual_EEPROM", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Virtual_EEPROM
		{
			get {return m_Virtual_EEPROM; }
			set
			{
				if (value == null)
				{
					m_Virtual_EEPROM	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Virtual_EEPROM	= value;
			}
		}
		
		/// <summary>
		/// XML name "model" is lowercase while the property is Model, as with "bootloader" and
		/// "validation". Renaming the property leaves the XML name unchanged, because the name
		/// comes from the first argument.
		/// </summary>
		[AttributeInfoPrimitive("model", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Model
		{
			get {return m_Model; }
			set
			{
				if (value == null)
				{
					m_Model	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Model	= value;
			}
		}
		
		[AttributeInfoPrimitive("validation", "", true, Conversions.ConversionType.str, 
					(string)null, WhitespaceUtils.WhitespaceRule.collapse,  
					"",
					-1, -1, "", "", "", "", 
					-1, -1, -1, (string)null)]
		public string Validation
		{
			get {return m_Validation; }
			set
			{
				if (value == null)
				{
					m_Validation	= null;
					return;
				}
				value = WhitespaceUtils.Collapse(value);
				m_Validation	= value;
			}
		}
		
		/// <summary>
		/// Declares an optional child element named "requirements" in the same namespace. The type
		/// argument tells the XML runtime which class to create for it.
		/// </summary>
		[ElementInfoSeqClsOpt("requirements", "http://www.zaldefen.com/RensaVia_V3.2", 
					XmlObjectBase.XmlElementType.Schema, typeof(RequirementsType))]
		public RequirementsType Requirements
		{
			get { return m_Requirements; }
			set
			{
				// Assigning null removes the child without touching any element name. The previous
				// child object is simply released from this field.
				if (value == null)
				{
					m_Requirements = null;
					return;	
				}
				
				// The child is renamed to "requirements" before it is stored. An object built
				// under another element name therefore takes the name this metadata declares.
				SetElementName(value, "requirements");
				m_Requirements = value;
			}
		}
        
		/// <summary>
		/// Second and last optional child, of type ImageType in the base_ namespace. Its element
		/// name "image" must match the SetElementName call in the setter.
		/// </summary>
		[ElementInfoSeqClsOpt("image", "http://www.zaldefen.com/RensaVia_V3.2", 
					XmlObjectBase.XmlElementType.Schema, typeof(base_.ImageType))]
		public base_.ImageType Image
		{
			get { return m_Image; }
			set
			{
				if (value == null)
				{
					m_Image = null;
					return;	
				}
				
				// As with Requirements, the incoming object is renamed and then stored by
				// reference. The caller and this instance share it until Clone makes a separate
				// copy.
				SetElementName(value, "image");
				m_Image = value;
			}
		}
        
		#endregion // Component Properties
		
		#region Synthetic Properties
		
	    /// <summary>
	    /// Returns the same namespace literal as TargetNamespace, so the two properties always
	    /// agree.
	    /// </summary>
	    public override string Namespace
	    {
	        get
	        {
				return	"http://www.zaldefen.com/RensaVia_V3.2";
			}
		}      
	    
	    /// <summary>
	    /// Returns this instance itself. The class serves directly as its own XML object base, with
	    /// no wrapper object in between.
	    /// </summary>
	    public override XmlObjectBase GetBase()
	    {
	        return this;
	    }
	    
		#endregion // Synthetic Properties
	 }
 }
