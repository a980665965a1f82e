namespace lornerex
{
using System;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

/// <summary>
/// Instances of this class represent the schema type 'MapType_Eeprom_Group'
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, 
	"MapType_Eeprom_Group", 
	"http://www.zaldefen.com/RensaVia_V3.2", false, false, false)]
public class MapType_Eeprom_Group : XmlCommonBase
{
	/// <summary>
	/// Internal data storage
	/// </summary>
	protected Data m_Data;

	/// <summary>
	/// Internal data storage
	/// </summary>
	protected Signal m_Signal;

	/// <summary>
	/// Internal data storage
	/// </summary>
	protected string_ m_String;
	/// <summary>
	/// Holds the name of the selected choice, or "" when none is selected. Only ClearChoice and
	/// Clone write it after Init.
	/// </summary>
	protected string _validElement;

	/// <summary>
	/// Constructor for a named element of this class
	/// </summary>
	public MapType_Eeprom_Group()
	{
		_elementName = "MapType_Eeprom_Group";
		Init();
	}

	/// <summary>
	/// Constructor for a named element of this class
	/// </summary>
	public MapType_Eeprom_Group(string elementName)
	{
		_elementName = elementName;
		Init();
	}

	/// <summary>
	/// Sets all data fields to a default value
	/// </summary>
	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;	// We have to make sure that this only gets inited once
		m_Data = null;
		m_Signal = null;
		m_String = null;
		// A new object starts with no choice selected.
		_validElement = "";
	}

	/// <summary>
	/// Clears the selected element before setting a new one
	/// </summary>
	protected void ClearChoice(string selectedElement)
	{
		m_Data = null;
		m_Signal = null;
		m_String = null;
		_validElement = selectedElement;
	}

	/// <summary>
	/// Sets all data fields, based on another object of the same type
	/// </summary>
	public override object Clone()
	{
		// The copy is built with this object's element name, so a renamed child stays renamed
		// after cloning.
		MapType_Eeprom_Group cloneObj = new MapType_Eeprom_Group(_elementName);
		cloneObj.m_Data = null;
		// Each child is cloned rather than shared, so changes to the copy never reach the
		// original. A null child stays null in the copy.
		if (m_Data != null)
		{
			cloneObj.m_Data = (Data)m_Data.Clone();
		}
		cloneObj.m_Signal = null;
		if (m_Signal != null)
		{
			cloneObj.m_Signal = (Signal)m_Signal.Clone();
		}
		cloneObj.m_String = null;
		if (m_String != null)
		{
			cloneObj.m_String = (string_)m_String.Clone();
		}
		// The selection name is copied as is, so the clone reports the same choice as the source.
		cloneObj._validElement = _validElement;
		return cloneObj;
	}

	protected override string TargetNamespace
	{
		get { return "http://www.zaldefen.com/RensaVia_V3.2"; }
	}


	/// <summary>
	/// Element data/@Data
	/// </summary>
	[ElementInfoChoiceClsOptAttribute("data", "http://www.zaldefen.com/RensaVia_V3.2", XmlObjectBase.XmlElementType.Element, 
		typeof(Data))]
	public Data Data
	{
		get { return m_Data; }
		set 
		{ 
			// ClearChoice runs first. It nulls all three fields and records the new selection, so
			// at most one choice is ever held. Assigning null leaves nothing selected, and
			// ChoiceSelectedElement then returns "".
			ClearChoice((value == null) ? "" : "data");
			if (value == null)
			{
				m_Data = null;
				return;
			}
			// The child is renamed so it serializes as "data", whatever name it was constructed
			// with.
			SetElementName(value,"data" );
			m_Data = value;
		}
	}
	/// <summary>
	/// Element enum/@Signal
	/// </summary>
	[ElementInfoChoiceClsOptAttribute("signal", "http://www.zaldefen.com/RensaVia_V3.2", XmlObjectBase.XmlElementType.Element, 
		typeof(Signal))]
	public Signal Signal
	{
		get { return m_Signal; }
		set 
		{ 
			ClearChoice((value == null) ? "" : "signal");
			if (value == null)
			{
				m_Signal = null;
				return;
			}
			SetElementName(value,"signal" );
			m_Signal = value;
		}
	}
	/// <summary>
	/// Element string/@String
	/// </summary>
	[ElementInfoChoiceClsOptAttribute("string", "http://www.zaldefen.com/RensaVia_V3.2", XmlObjectBase.XmlElementType.Element, 
		typeof(string_))]
	public string_ string_
	{
		get { return m_String; }
		set 
		{ 
			ClearChoice((value == null) ? "" : "string_");
			if (value == null)
			{
				m_String = null;
				return;
			}
			SetElementName(value,"string" );
			m_String = value;
		}
	}
	public string ChoiceSelectedElement
	{
		get { return _validElement; }
	}
	public override string Namespace
	{
		get { return "http://www.zaldefen.com/RensaVia_V3.2"; }
	}
	/// <summary>
	/// The object is its own base, so callers working through GetBase act on this instance.
	/// </summary>
	public override XmlObjectBase GetBase()
	{
		return this;
	}
}
}
