/*
 * Holds one CloneType_Eeprom XML element for the LiquidTechnologies runtime: three repeating
 * child-choice collections, five attributes and a text value. Each constructor sets the element
 * name and then calls Init, which resets every field, so a new object starts with empty
 * collections, Offset "0x0", object_ and the text value empty, and the other attributes null. The
 * attribute metadata above each property describes how it maps to XML. The setters normalise
 * whitespace, and the Name, object_ and Offset setters also call CheckAttributeRestriction with
 * that attribute's index. Clone builds a fresh instance through the same constructor, then copies
 * the collection elements one by one.
 */
namespace lornerex {
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CloneType_Eeprom", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
public class CloneType_Eeprom : XmlCommonBase, IBaseCloneExecType, XmlObjectInterface, ICloneable, IBaseXRType {
  public CloneType_Eeprom() {
    _elementName = "CloneType_Eeprom";
    Init();
  }

  /// <summary>
  /// Same as the default constructor except that the caller chooses the element name, which Clone
  /// relies on to carry the name over.
  /// </summary>
  public CloneType_Eeprom(string elementName) {
    _elementName = elementName;
    Init();
  }




  protected XmlObjectCollection<BaseXRType_Type_Choice> m_BaseXRType_Type_ChoiceCol;
  protected XmlObjectCollection<BaseXRType_Type_ChoiceA> m_BaseXRType_Type_ChoiceACol;
  protected XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> m_BaseCloneExecType_Type_Seq_ChoiceCol;
  protected string m_Name;
  protected string m_Object;
  protected string m_Checksum;
  protected string m_Offset;
  protected ushort? m_Wear_leveling;
  protected string _primitiveValue;



  /// <summary>
  /// Defaults differ by attribute: Name, Checksum and Wear_leveling start null, Offset starts with
  /// the same "0x0" given as the default in its attribute metadata, and object_ starts empty.
  /// </summary>
  protected override void Init() {
    Registration.iRegistrationIndicator = 0;
    m_BaseXRType_Type_ChoiceCol = new XmlObjectCollection<BaseXRType_Type_Choice>("BaseXRType_Type_Choice", "", 0, -1, true);
    m_BaseXRType_Type_ChoiceACol = new XmlObjectCollection<BaseXRType_Type_ChoiceA>("BaseXRType_Type_ChoiceA", "", 0, -1, true);
    m_BaseCloneExecType_Type_Seq_ChoiceCol = new XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice>("BaseCloneExecType_Type_Seq_Choice", "", 0, -1, true);
    m_Name = null;
    m_Object = "";
    m_Checksum = null;
    m_Offset = Conversions.stringFromString("0x0", WhitespaceUtils.WhitespaceRule.LTCollapse);
    m_Wear_leveling = null;
    _primitiveValue = "";
  }

  /// <summary>
  /// A new instance from the constructor already has empty collections from Init, so the loops only
  /// append. Each element is copied through its own Clone rather than shared, so adding to or
  /// removing from the clone's collections leaves this object's collections unchanged. Strings and
  /// the nullable ushort are immutable values, so plain assignment is enough for them.
  /// </summary>
  public override object Clone() {
    CloneType_Eeprom retVal = new CloneType_Eeprom(_elementName);
    foreach (BaseXRType_Type_Choice el in m_BaseXRType_Type_ChoiceCol) {
      retVal.m_BaseXRType_Type_ChoiceCol.Add((BaseXRType_Type_Choice)el.Clone());
    }
    foreach (BaseXRType_Type_ChoiceA el in m_BaseXRType_Type_ChoiceACol) {
      retVal.m_BaseXRType_Type_ChoiceACol.Add((BaseXRType_Type_ChoiceA)el.Clone());
    }
    foreach (BaseCloneExecType_Type_Seq_Choice el in m_BaseCloneExecType_Type_Seq_ChoiceCol) {
      retVal.m_BaseCloneExecType_Type_Seq_ChoiceCol.Add((BaseCloneExecType_Type_Seq_Choice)el.Clone());
    }
    retVal.m_Name = m_Name;
    retVal.m_Object = m_Object;
    retVal.m_Checksum = m_Checksum;
    retVal.m_Offset = m_Offset;
    retVal.m_Wear_leveling = m_Wear_leveling;
    retVal._primitiveValue = _primitiveValue;
    return retVal;
  }

  protected override string TargetNamespace { get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";}}


  [ElementInfoSeqClsCol("BaseXRType_Type_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
  public XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol {
    get {
      return m_BaseXRType_Type_ChoiceCol;
    }
  }

  [ElementInfoSeqClsCol("BaseXRType_Type_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement)]
  public XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol {
    get {
      return m_BaseXRType_Type_ChoiceACol;
    }
  }

  [ElementInfoSeqClsCol("BaseCloneExecType_Type_Seq_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
  public XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> BaseCloneExecType_Type_Seq_ChoiceCol {
    get {
      return m_BaseCloneExecType_Type_Seq_ChoiceCol;
    }
  }

  /// <summary>
  /// The first argument after the name, true, appears only on the attributes whose setters accept
  /// null to clear the value; object_ lacks it and has no null branch.
  /// </summary>
  [AttributeInfoPrimitive("name", "", true, Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public string Name {
    set {
      // Null clears the attribute before the restriction check, so the check never receives null.
      if (value == null) {
        m_Name = null; return;
      }
      // Index 0 is Name's position among the attributes. This check runs on the value as passed
      // in, before the whitespace collapse below.
      CheckAttributeRestriction(0, value);
      value = WhitespaceUtils.Collapse(value);
      m_Name = value;
    }

    get {
      return m_Name;
    }
  }

  [AttributeInfoPrimitive("object", "", Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public string object_ {
    set {
      // Unlike Name and Offset, the collapse happens first here, so CheckAttributeRestriction at
      // index 1 sees the normalised text.
      value = WhitespaceUtils.Collapse(value);
      CheckAttributeRestriction(1, value);
      m_Object = value;
    }

    get {
      return m_Object;
    }
  }

  [AttributeInfoPrimitive("checksum", "", true, Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public string Checksum {
    set {
      // Checksum has an empty pattern in its metadata and its setter makes no restriction call, so
      // any non-null string is stored after the collapse.
      if (value == null) {
        m_Checksum = null; return;
      }
      value = WhitespaceUtils.Collapse(value);
      m_Checksum = value;
    }

    get {
      return m_Checksum;
    }
  }

  /// <summary>
  /// The pattern accepts "0x" followed by 1 to 16 hex digits in either case, so "0x1F" fits it
  /// while "1F" and "0X1F" do not.
  /// </summary>
  [AttributeInfoPrimitive("offset", "", true, Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "0x[\\da-fA-F]{1,16}", -1, -1, "", "", "", "", -1, -1, -1, "0x0")]
  public string Offset {
    set {
      if (value == null) {
        m_Offset = null; return;
      }
      // Index 3 follows Name, object_ and Checksum in attribute order.
      CheckAttributeRestriction(3, value);
      value = WhitespaceUtils.Collapse(value);
      m_Offset = value;
    }

    get {
      return m_Offset;
    }
  }

  [AttributeInfoPrimitive("wear_leveling", "", true, Conversions.ConversionType.ui2Type, null, WhitespaceUtils.WhitespaceRule.LTCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
  public ushort? Wear_leveling {
    set {
      // Both branches simply store the value; no range check is applied beyond the 0 to 65535
      // limit of ushort.
      if (value == null) {
        m_Wear_leveling = null; return;
      }
      m_Wear_leveling = value;
    }

    get {
      return m_Wear_leveling;
    }
  }


  [PrimitiveValueInfo(Conversions.ConversionType.StringType, null, WhitespaceUtils.WhitespaceRule.LTPreserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
  public string PrimitiveValue {
    set {
      // Text content uses Preserve instead of Collapse, matching the LTPreserve rule in the
      // metadata, so inner and edge whitespace is kept as given.
      value = WhitespaceUtils.Preserve(value);
      _primitiveValue = value;
    }

    get {
      return _primitiveValue;
    }
  }

  public override string Namespace { get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";}}

  /// <summary>
  /// The object is its own base, so callers that go through GetBase work on this instance.
  /// </summary>
  public override XmlObjectBase GetBase() {
    return this;
  }
}
}
