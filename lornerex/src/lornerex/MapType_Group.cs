namespace lornerex
{
using System;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

/// <summary>
/// Instances of this class represent the schema type 'MapType_Group'
/// </summary>
[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, 
	"MapType_Group", 
	"http://www.zaldefen.com/RensaVia_V3.2", false, false, false)]
public class MapType_Group : XmlCommonBase
{
	/// <summary>
	/// Internal data storage
	/// </summary>
	protected base_.IDataType m_Data;

	/// <summary>
	/// Internal data storage
	/// </summary>
	protected base_.ISignalType m_Signal;

	/// <summary>
	/// Internal data storage
	/// </summary>
	protected base_.IStringType m_String;
	/// <summary>
	/// Holds the name of the selected choice, or "" when none is selected. Only ClearChoice and
	/// Clone write it after Init.
	/// </summary>
	protected string _validElement;

	/// <summary>
	/// Constructor for a named element of this class
	/// </summary>
	public MapType_Group()
	{
		_elementName = "MapType_Group";
		Init();
	}

	/// <summary>
	/// Constructor for a named element of this class
	/// </summary>
	public MapType_Group(string elementName)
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
		// The copy keeps this object's element name rather than the default "MapType_Group".
		MapType_Group cloneObj = new MapType_Group(_elementName);
		cloneObj.m_Data = null;
		if (m_Data != null)
		{
			// The fields are interface-typed, so they are cast to ICloneable before cloning. A
			// stored value whose class lacks ICloneable throws InvalidCastException here.
			cloneObj.m_Data = (base_.IDataType)((ICloneable)m_Data).Clone();
		}
		cloneObj.m_Signal = null;
		if (m_Signal != null)
		{
			cloneObj.m_Signal = (base_.ISignalType)((ICloneable)m_Signal).Clone();
		}
		cloneObj.m_String = null;
		if (m_String != null)
		{
			cloneObj.m_String = (base_.IStringType)((ICloneable)m_String).Clone();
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
	[ElementInfoChoiceAbsClsOptAttribute("data", "http://www.zaldefen.com/RensaVia_V3.2", XmlObjectBase.XmlElementType.Element, 
		typeof(base_.ClassFactory), "IDataTypeCreateObject")]
	public base_.IDataType Data
	{
		get { return m_Data; }
		set 
		{ 
			// Clearing first nulls the other two choices, so only one field is ever non-null. A
			// null value leaves nothing selected, and ChoiceSelectedElement then returns "".
			ClearChoice((value == null) ? "" : "data");
			if (value == null)
			{
				m_Data = null;
				return;
			}
			// The interface value is stored first, then renamed through GetBase. The element name
			// lives on the underlying XmlObjectBase, not on the interface.
			m_Data = value;
			SetElementName(value.GetBase(),"data" );
		}
	}
	/// <summary>
	/// Element enum/@Signal
	/// </summary>
	[ElementInfoChoiceAbsClsOptAttribute("signal", "http://www.zaldefen.com/RensaVia_V3.2", XmlObjectBase.XmlElementType.Element, 
		typeof(base_.ClassFactory), "ISignalTypeCreateObject")]
	public base_.ISignalType Signal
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
			m_Signal = value;
			SetElementName(value.GetBase(),"signal" );
		}
	}
	/// <summary>
	/// Element string/@String
	/// </summary>
	[ElementInfoChoiceAbsClsOptAttribute("string", "http://www.zaldefen.com/RensaVia_V3.2", XmlObjectBase.XmlElementType.Element, 
		typeof(base_.ClassFactory), "IStringTypeCreateObject")]
	public base_.IStringType string_
	{
		get { return m_String; }
		set 
		{ 
			// The recorded selection is "string_", while the child is serialized under the name
			// "string".
			ClearChoice((value == null) ? "" : "string_");
			if (value == null)
			{
				m_String = null;
				return;
			}
			m_String = value;
			SetElementName(value.GetBase(),"string" );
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
	/// Returning this lets callers holding the object through an interface reach its XmlObjectBase.
	/// </summary>
	public override XmlObjectBase GetBase()
	{
		return this;
	}
}
}
