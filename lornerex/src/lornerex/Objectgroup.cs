/*
 * Models one XML element with a set of text and unsigned-short attributes and a content model that
 * is a choice between two child collections. Each attribute is kept in its own field; string
 * setters normalise whitespace and some check a pattern before storing. Both collections are
 * created in Init with change handlers, and those handlers call ClearChoice so that filling one
 * collection empties the other and records which one is selected. Objectgroup_Choice applies the
 * same single-selection rule to three child objects, and each type's Clone builds a deep copy.
 */
using System;
using LiquidTechnologies.Runtime.Net45;

namespace lornerex
{
	/// <summary>
	/// Element type whose children are either Objectgroup_Choice groups or ExecType elements, never
	/// both at once; _validElement tracks which of the two is currently in use.
	/// </summary>
	[XmlObjectInfo(XmlElementGroupType.Choice, XmlElementType.Element, "objectgroup", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
	public class Objectgroup : FensaVex.XmlCommonBase
	{
		protected string															m_Rwall;
		protected string															m_Password;
		protected string															m_Powercycle;
		protected ushort?															m_Min_timeout;
		protected ushort?															m_Msg_delay;
		protected ushort?															m_Write_delay;
		protected string															m_Iol_reverse;
		protected string															m_Read_after_write;
		protected string															m_Comm_address;
		protected string															m_Name;
		protected string															m_Access;
		protected string															m_Endian;
		protected string															m_Format;
		protected string															m_Gui;
		protected string															m_Logformat;
		protected string															m_Name_as_caption;
		protected string															m_Preserve;
		protected string															m_Verification;
		protected string															m_Caption;
		protected string															m_Custom;
		protected string															m_Visible;
		protected FensaVex.XmlObjectCollection<Objectgroup_Choice>		m_Objectgroup_ChoiceCol;
		protected FensaVex.XmlObjectCollection<ExecType>				m_ExecCol;
		/// <summary>
		/// Name of the selected collection: "objectgroup_ChoiceCol", "execCol", or empty when the
		/// handlers found the new collection empty.
		/// </summary>
		protected string _validElement;
		protected string _primitiveValue;

		public Objectgroup()
		{
			_elementName = "objectgroup";
			Init();
		}

		/// <summary>
		/// Lets the same type be serialised under another element name; Clone uses this to keep the
		/// source's name.
		/// </summary>
		public Objectgroup(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Runs from both constructors, so every instance, clones included, starts with null
		/// attributes, empty Name, text and selection, and fresh collections whose handlers are
		/// attached.
		/// </summary>
		protected override void Init()
		{
			FensaVex.Registration.iRegistrationIndicator		= 0;

			m_Rwall														= null;
			m_Password													= null;
			m_Powercycle												= null;
			m_Min_timeout												= null;
			m_Msg_delay													= null;
			m_Write_delay												= null;
			m_Iol_reverse												= null;
			m_Read_after_write											= null;
			m_Comm_address												= null;
			m_Name														= "";
			m_Access													= null;
			m_Endian													= null;
			m_Format													= null;
			m_Gui														= null;
			m_Logformat													= null;
			m_Name_as_caption											= null;
			m_Preserve													= null;
			m_Verification												= null;
			m_Caption													= null;
			m_Custom													= null;
			m_Visible													= null;
			// Each collection is wired to its own handler here so that any change to it updates
			// the choice state; without this, both collections could hold items at once.
			m_Objectgroup_ChoiceCol										= new FensaVex.XmlObjectCollection<Objectgroup_Choice>("objectgroup_Choice", "", 1, -1, true);
			((XmlCollectionBase)m_Objectgroup_ChoiceCol).OnCollectionChange		+= new XmlCollectionBase.OnCollectionChangeEvent(Objectgroup_ChoiceCol_OnChange);
			m_ExecCol													= new FensaVex.XmlObjectCollection<ExecType>("exec", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", 1, -1, false);
			((XmlCollectionBase)m_ExecCol).OnCollectionChange			+= new XmlCollectionBase.OnCollectionChangeEvent(ExecCol_OnChange);
			_validElement = "";
			_primitiveValue = "";

		}

		/// <summary>
		/// Empties every collection except the one named, then records that name. For example,
		/// ClearChoice("execCol") empties the choice collection and keeps the exec items, while
		/// ClearChoice("") empties both.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			if((m_Objectgroup_ChoiceCol != null) && ("objectgroup_ChoiceCol" != selectedElement))
			{
				m_Objectgroup_ChoiceCol.Clear();
			}
			if((m_ExecCol != null) && ("execCol" != selectedElement))
			{
				m_ExecCol.Clear();
			}
			_validElement = selectedElement;
		}

		/// <summary>
		/// Copies attributes by assignment, which is enough because strings are immutable and
		/// ushort? is a value type, and clones each child so the copy shares no child objects with
		/// the source.
		/// </summary>
		public override Object Clone()
		{
			Objectgroup clone												= new Objectgroup(_elementName);

			clone.m_Rwall													= m_Rwall;
			clone.m_Password												= m_Password;
			clone.m_Powercycle												= m_Powercycle;
			clone.m_Min_timeout												= m_Min_timeout;
			clone.m_Msg_delay												= m_Msg_delay;
			clone.m_Write_delay												= m_Write_delay;
			clone.m_Iol_reverse												= m_Iol_reverse;
			clone.m_Read_after_write										= m_Read_after_write;
			clone.m_Comm_address											= m_Comm_address;
			clone.m_Name													= m_Name;
			clone.m_Access													= m_Access;
			clone.m_Endian													= m_Endian;
			clone.m_Format													= m_Format;
			clone.m_Gui														= m_Gui;
			clone.m_Logformat												= m_Logformat;
			clone.m_Name_as_caption											= m_Name_as_caption;
			clone.m_Preserve												= m_Preserve;
			clone.m_Verification											= m_Verification;
			clone.m_Caption													= m_Caption;
			clone.m_Custom													= m_Custom;
			clone.m_Visible													= m_Visible;
			// Adding to the clone's collections fires its change handlers and may change its
			// selection; the assignment after the loops then sets the selection to match the
			// source.
			foreach(Objectgroup_Choice obj in m_Objectgroup_ChoiceCol)
			{
				clone.m_Objectgroup_ChoiceCol.Add((Objectgroup_Choice)obj.Clone());
			}
			foreach(ExecType obj in m_ExecCol)
			{
				clone.m_ExecCol.Add((ExecType)obj.Clone());
			}
			clone._validElement = _validElement;
			clone._primitiveValue = _primitiveValue;


			return clone;
		}


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}

		/// <summary>
		/// A null value stores null and skips normalisation; any other text is normalised with the
		/// Collapse rule before it is stored. The other optional string attributes without a
		/// pattern follow the same steps.
		/// </summary>
		[AttributeInfoPrimitive("rwall", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Rwall
		{
			get
			{
				return m_Rwall;
			}
			set
			{
				if(value == null)
				{
					m_Rwall					  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Rwall						  = value;
			}
		}

		[AttributeInfoPrimitive("password", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Password
		{
			get
			{
				return m_Password;
			}
			set
			{
				if(value == null)
				{
					m_Password				  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Password					  = value;
			}
		}

		[AttributeInfoPrimitive("powercycle", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Powercycle
		{
			get
			{
				return m_Powercycle;
			}
			set
			{
				if(value == null)
				{
					m_Powercycle			  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Powercycle				  = value;
			}
		}

		/// <summary>
		/// Typed as ushort?, so the value is already in the range 0 to 65535 and gets no whitespace
		/// step; the null branch and the plain assignment store the same thing. Msg_delay and
		/// Write_delay behave the same way.
		/// </summary>
		[AttributeInfoPrimitive("min_timeout", "", true, Conversions.ConversionType.type_unsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public ushort? Min_timeout
		{
			get
			{
				return m_Min_timeout;
			}
			set
			{
				if(value == null)
				{
					m_Min_timeout			  = null;
					return;
				}
				m_Min_timeout				  = value;
			}
		}

		[AttributeInfoPrimitive("msg_delay", "", true, Conversions.ConversionType.type_unsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public ushort? Msg_delay
		{
			get
			{
				return m_Msg_delay;
			}
			set
			{
				if(value == null)
				{
					m_Msg_delay				  = null;
					return;
				}
				m_Msg_delay					  = value;
			}
		}

		[AttributeInfoPrimitive("write_delay", "", true, Conversions.ConversionType.type_unsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public ushort? Write_delay
		{
			get
			{
				return m_Write_delay;
			}
			set
			{
				if(value == null)
				{
					m_Write_delay			  = null;
					return;
				}
				m_Write_delay				  = value;
			}
		}

		[AttributeInfoPrimitive("iol_reverse", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Iol_reverse
		{
			get
			{
				return m_Iol_reverse;
			}
			set
			{
				if(value == null)
				{
					m_Iol_reverse			  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Iol_reverse				  = value;
			}
		}

		[AttributeInfoPrimitive("read_after_write", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Read_after_write
		{
			get
			{
				return m_Read_after_write;
			}
			set
			{
				if(value == null)
				{
					m_Read_after_write		  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Read_after_write			  = value;
			}
		}

		[AttributeInfoPrimitive("comm_address", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Comm_address
		{
			get
			{
				return m_Comm_address;
			}
			set
			{
				if(value == null)
				{
					m_Comm_address			  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Comm_address				  = value;
			}
		}

		/// <summary>
		/// Unlike the other attributes, there is no null branch: the value is collapsed, then
		/// checked against restriction 9, and the field changes only once the check returns. Schema
		/// patterns match the whole value, so the pattern accepts "abc" and "xml" but rejects
		/// "xml_a" (xml then underscore) and "a:b" (a colon after the first character).
		/// </summary>
		[AttributeInfoPrimitive("name", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				value						  = WhitespaceUtils.Collapse(value);
				CheckAttributeRestriction(9, value);
				m_Name						  = value;
			}
		}

		[AttributeInfoPrimitive("access", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Access
		{
			get
			{
				return m_Access;
			}
			set
			{
				if(value == null)
				{
					m_Access				  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Access					  = value;
			}
		}

		[AttributeInfoPrimitive("endian", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Endian
		{
			get
			{
				return m_Endian;
			}
			set
			{
				if(value == null)
				{
					m_Endian				  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Endian					  = value;
			}
		}

		/// <summary>
		/// The raw value is checked before collapsing. The pattern accepts, in any letter case,
		/// decimal, hexadecimal, octal, binary, ascii or scientific, or any text with a percent
		/// sign followed by at least one character. So "HEXADECIMAL" and "%4d" pass, but "hex" and
		/// "50%" fail.
		/// </summary>
		[AttributeInfoPrimitive("format", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Format
		{
			get
			{
				return m_Format;
			}
			set
			{
				if(value == null)
				{
					m_Format				  = null;
					return;
				}
				CheckAttributeRestriction(12, value);
				value						  = WhitespaceUtils.Collapse(value);
				m_Format					  = value;
			}
		}

		/// <summary>
		/// The pattern accepts a comma-separated list such as "display,log": the first entry may be
		/// display, stats, threshold, header, log or ignore, and later entries may be any of these
		/// except ignore. An empty value also passes, while "log,ignore" and "display, log" (with a
		/// space) fail.
		/// </summary>
		[AttributeInfoPrimitive("gui", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "(([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]|[Ii][Gg][Nn][Oo][Rr][Ee])(,([Dd][Ii][Ss][Pp][Ll][Aa][Yy]|[Ss][Tt][Aa][Tt][Ss]|[Tt][Hh][Rr][Ee][Ss][Hh][Oo][Ll][Dd]|[Hh][Ee][Aa][Dd][Ee][Rr]|[Ll][Oo][Gg]))*)?", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Gui
		{
			get
			{
				return m_Gui;
			}
			set
			{
				if(value == null)
				{
					m_Gui					  = null;
					return;
				}
				CheckAttributeRestriction(13, value);
				value						  = WhitespaceUtils.Collapse(value);
				m_Gui						  = value;
			}
		}

		/// <summary>
		/// Uses the same accepted values as Format but with restriction index 14, and is likewise
		/// checked before collapsing.
		/// </summary>
		[AttributeInfoPrimitive("logformat", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Hh][Ee][Xx][Aa][Dd][Ee][Cc][Ii][Mm][Aa][Ll]|[Oo][Cc][Tt][Aa][Ll]|[Bb][Ii][Nn][Aa][Rr][Yy]|[Aa][Ss][Cc][Ii][Ii]|[Ss][Cc][Ii][Ee][Nn][Tt][Ii][Ff][Ii][Cc]|.*%.+", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Logformat
		{
			get
			{
				return m_Logformat;
			}
			set
			{
				if(value == null)
				{
					m_Logformat				  = null;
					return;
				}
				CheckAttributeRestriction(14, value);
				value						  = WhitespaceUtils.Collapse(value);
				m_Logformat					  = value;
			}
		}

		[AttributeInfoPrimitive("name_as_caption", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Name_as_caption
		{
			get
			{
				return m_Name_as_caption;
			}
			set
			{
				if(value == null)
				{
					m_Name_as_caption		  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Name_as_caption			  = value;
			}
		}

		[AttributeInfoPrimitive("preserve", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Preserve
		{
			get
			{
				return m_Preserve;
			}
			set
			{
				if(value == null)
				{
					m_Preserve				  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Preserve					  = value;
			}
		}

		[AttributeInfoPrimitive("verification", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Verification
		{
			get
			{
				return m_Verification;
			}
			set
			{
				if(value == null)
				{
					m_Verification			  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Verification				  = value;
			}
		}

		[AttributeInfoPrimitive("caption", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Caption
		{
			get
			{
				return m_Caption;
			}
			set
			{
				if(value == null)
				{
					m_Caption				  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Caption					  = value;
			}
		}

		/// <summary>
		/// Uses the Preserve rule rather than Collapse, so the whitespace inside the value is
		/// stored as given.
		/// </summary>
		[AttributeInfoPrimitive("custom", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Custom
		{
			get
			{
				return m_Custom;
			}
			set
			{
				if(value == null)
				{
					m_Custom				  = null;
					return;
				}
				value						  = WhitespaceUtils.Preserve(value);
				m_Custom					  = value;
			}
		}

		[AttributeInfoPrimitive("visible", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public string Visible
		{
			get
			{
				return m_Visible;
			}
			set
			{
				if(value == null)
				{
					m_Visible				  = null;
					return;
				}
				value						  = WhitespaceUtils.Collapse(value);
				m_Visible					  = value;
			}
		}

		/// <summary>
		/// The only way to change this collection is through the returned object; its changes then
		/// reach Objectgroup_ChoiceCol_OnChange.
		/// </summary>
		[ElementInfoChoiceClsCol("objectgroup_Choice", "", XmlElementType.Group)]
		public FensaVex.XmlObjectCollection<Objectgroup_Choice> Objectgroup_ChoiceCol
		{
			get
			{
				return m_Objectgroup_ChoiceCol;
			}
		}

		/// <summary>
		/// Does nothing while this collection is already the selection. Otherwise it claims the
		/// selection, emptying the exec collection, or, when this collection is now empty, clears
		/// both and resets the selection. For example, with two exec items selected, adding one
		/// choice item empties the exec collection and sets the selection to
		/// "objectgroup_ChoiceCol".
		/// </summary>
		private void Objectgroup_ChoiceCol_OnChange(object o, EventArgs args)
		{
			if(_validElement != "objectgroup_ChoiceCol" )
			{
				// if the new count is 0, then we need to clear the selected validElement, otherwise just set it to this element
				ClearChoice(m_Objectgroup_ChoiceCol.Count == 0? "" : "objectgroup_ChoiceCol");
			}
		}
		[ElementInfoChoiceClsCol("exec", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlElementType.Element)]
		public FensaVex.XmlObjectCollection<ExecType> ExecCol
		{
			get
			{
				return m_ExecCol;
			}
		}

		/// <summary>
		/// Mirror of Objectgroup_ChoiceCol_OnChange: a change that leaves exec items selects
		/// "execCol" and empties the choice collection.
		/// </summary>
		private void ExecCol_OnChange(object o, EventArgs args)
		{
			if(_validElement != "execCol" )
			{
				// if the new count is 0, then we need to clear the selected validElement, otherwise just set it to this element
				ClearChoice(m_ExecCol.Count == 0? "" : "execCol");
			}
		}

		/// <summary>
		/// Read-only; the selection changes only through the collection handlers, ClearChoice, Init
		/// and Clone.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get
			{
				return _validElement;
			}

		}

		/// <summary>
		/// Holds the element's text content with whitespace kept; unlike the optional attributes,
		/// this setter has no null branch.
		/// </summary>
		[PrimitiveValueInfo(Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
		public string PrimitiveValue
		{
			get
			{
				return _primitiveValue;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				_primitiveValue = value;
			}
		}


		public override string Namespace
		{
			get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
		}

		/// <summary>
		/// Returns the object itself as its base.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	};

	/// <summary>
	/// Choice group that holds at most one of an object, a clone or a map child, and names the
	/// filled one in ChoiceSelectedElement.
	/// </summary>
	[XmlObjectInfo(XmlElementGroupType.Choice, XmlElementType.Group, "objectgroup_Choice", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", false, false, false)]
	public class Objectgroup_Choice : FensaVex.XmlCommonBase
	{
		protected ObjectType														m_Object;
		protected CloneType															m_Clone;
		protected MapType															m_Map;
		protected string _validElement;

		public Objectgroup_Choice()
		{
			_elementName = "objectgroup_Choice";
			Init();
		}

		public Objectgroup_Choice(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			FensaVex.Registration.iRegistrationIndicator		= 0;


			m_Object													= null;
			m_Clone														= null;
			m_Map														= null;
			_validElement = "";

		}

		/// <summary>
		/// Sets all three children to null before recording the new selection, which is how each
		/// setter keeps only one child filled.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_Object													= null;
			m_Clone														= null;
			m_Map														= null;
			_validElement = selectedElement;
		}

		/// <summary>
		/// Clones each child that is set, so the copy and the source never share a child; the
		/// selection name is copied unchanged.
		/// </summary>
		public override Object Clone()
		{
			Objectgroup_Choice clone											= new Objectgroup_Choice(_elementName);

			clone.m_Object													= null;
			if(m_Object != null)
			{
				clone.m_Object												= (ObjectType)m_Object.Clone();
			}
			clone.m_Clone													= null;
			if(m_Clone != null)
			{
				clone.m_Clone												= (CloneType)m_Clone.Clone();
			}
			clone.m_Map														= null;
			if(m_Map != null)
			{
				clone.m_Map													= (MapType)m_Map.Clone();
			}
			clone._validElement = _validElement;


			return clone;
		}


		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}

		/// <summary>
		/// ClearChoice runs first, so setting this child drops any clone or map child. For example,
		/// after Map = m, setting object_ = o leaves Map null and the selection "object_". Setting
		/// null clears all three and leaves the selection empty. SetElementName gives the child the
		/// element name "object" for output.
		/// </summary>
		[ElementInfoChoiceClsOpt("object", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlElementType.Element, typeof(ObjectType))]
		public ObjectType object_
		{
			get
			{
				return m_Object;
			}
			set
			{
				ClearChoice(value == null? "" : "object_");
				if (value == null)
				{
					m_Object							  = null;
					return;
				}
				SetElementName(value, "object");
				m_Object								  = value;
			}
		}

		[ElementInfoChoiceClsOpt("clone", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlElementType.Element, typeof(CloneType))]
		public CloneType clone_
		{
			get
			{
				return m_Clone;
			}
			// Same steps as object_, with the selection "clone_" and the element name "clone".
			set
			{
				ClearChoice(value == null? "" : "clone_");
				if (value == null)
				{
					m_Clone							  = null;
					return;
				}
				SetElementName(value, "clone");
				m_Clone									  = value;
			}
		}

		[ElementInfoChoiceClsOpt("map", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlElementType.Element, typeof(MapType))]
		public MapType Map
		{
			get
			{
				return m_Map;
			}
			// Same steps as object_, with the selection "map" and the element name "map".
			set
			{
				ClearChoice(value == null? "" : "map");
				if (value == null)
				{
					m_Map							  = null;
					return;
				}
				SetElementName(value, "map");
				m_Map									  = value;
			}
		}

		/// <summary>
		/// Read-only; set only by ClearChoice through the three setters, Init and Clone.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get
			{
				return _validElement;
			}

		}


		public override string Namespace
		{
			get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; }
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	};
}
