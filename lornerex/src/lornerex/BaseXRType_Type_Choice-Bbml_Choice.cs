/*
 * Holds the in-memory model of a bbml document and three choice groups used with it. Each class
 * carries XML runtime attributes that give element names, namespaces and value rules. Bbml is the
 * root sequence: Init sets up its fixed fields, its setters collapse whitespace or run restriction
 * checks before storing, and a collection holds its Bbml_Choice entries. Each choice class keeps
 * one field per alternative plus the name of the selected one, and every alternative setter goes
 * through ClearChoice so that at most one alternative is non-null. Clone rebuilds an object
 * through its element-name constructor and then deep copies the children.
 */
namespace lornerex {
  using System;

  [LiquidTechnologies.Runtime.Net45.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Choice, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Abstract, "BaseXRType_Type_Choice", "http://www.zaldefen.com/TorbeTix.2", false, false, false)]
  public class BaseXRType_Type_Choice : FensaVex.XmlCommonBase {
    /// <summary>
    /// At most one of these three fields is non-null at a time; _validElement names the one that is
    /// set, or is "" when none is.
    /// </summary>
    protected base_.IDataType m_Xdata;
    protected base_.ISignalType m_Xsignal;
    protected base_.IStringType m_Xstring;
    protected String _validElement;
    /// <summary>
    /// The parameterless form uses the type's own name as the element name; the other lets a parent
    /// or Clone supply the name this object is written under.
    /// </summary>
    public BaseXRType_Type_Choice() {
      _elementName = "BaseXRType_Type_Choice";
      Init();
    }
    public BaseXRType_Type_Choice(System.String elementName) {
      _elementName = elementName;
      Init();
    }
    /// <summary>
    /// Runs from both constructors. It resets the static
    /// FensaVex.Registration.iRegistrationIndicator, which every Init in this file also resets,
    /// then clears all alternatives.
    /// </summary>
    protected override void Init() {
      FensaVex.Registration.iRegistrationIndicator = 0;
      m_Xdata = null;
      m_Xsignal = null;
      m_Xstring = null;
      _validElement = "";
    }
    /// <summary>
    /// Every alternative setter calls this first, so assigning one alternative drops whichever was
    /// held before, and the name passed in becomes ChoiceSelectedElement.
    /// </summary>
    protected void ClearChoice(System.String selectedElement) {
      m_Xdata = null;
      m_Xsignal = null;
      m_Xstring = null;
      _validElement = selectedElement;
    }
    /// <summary>
    ///   Create a deep copy of this object
    /// </summary>
    /// <returns>The created object</returns>
    public override System.Object Clone() {
      // The constructor runs Init, so the copy starts with every alternative null before the
      // branches below fill in the one that is set.
      BaseXRType_Type_Choice objectToReturn = new BaseXRType_Type_Choice(_elementName);
      objectToReturn.m_Xdata = null;
      if (m_Xdata != null) {
        // Each held child is copied through its own Clone, so the copy shares no child objects
        // with the source; at most one of the three branches runs.
        objectToReturn.m_Xdata = (base_.IDataType)m_Xdata.Clone();
      }
      objectToReturn.m_Xsignal = null;
      if (m_Xsignal != null) {
        objectToReturn.m_Xsignal = (base_.ISignalType)m_Xsignal.Clone();
      }
      objectToReturn.m_Xstring = null;
      if (m_Xstring != null) {
        objectToReturn.m_Xstring = (base_.IStringType)m_Xstring.Clone();
      }
      // Copied as-is because it only names the alternative that is present, which is the same one
      // in the copy.
      objectToReturn._validElement = _validElement;
      return objectToReturn;
    }

    /// <summary>
    /// Returns the same namespace string as Namespace and the element attributes on this class.
    /// </summary>
    protected override System.String TargetNamespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceAbsClsOptAttribute("xdata", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(base_.ClassFactory), "IDataTypeCreateObject")]
    public base_.IDataType Xdata {
      get {
        return m_Xdata;
      }
      set {
				// ClearChoice runs for null too, so Xdata = null also clears Xsignal and Xstring
				// and sets ChoiceSelectedElement to "". For example, with Xsignal set, assigning
				// null here leaves all three null.
				ClearChoice((value == null) ? "" : "xdata");
        if (value == null) {
          m_Xdata = null;
          return;
        }
        // GetBase is needed because SetElementName takes the XmlObjectBase behind the interface;
        // after this the child is written as xdata, whatever name it had before.
        m_Xdata = value;
        SetElementName(value.GetBase(), "xdata");
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceAbsClsOptAttribute("xsignal", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(base_.ClassFactory), "ISignalTypeCreateObject")]
    public base_.ISignalType Xsignal {
      get {
        return m_Xsignal;
      }
      set {
				// As with Xdata, a null here clears every alternative, not just Xsignal.
				ClearChoice((value == null) ? "" : "xsignal");
        if (value == null) {
          m_Xsignal = null;
          return;
        }
        m_Xsignal = value;
        // Renames the child so that it serializes as xsignal.
        SetElementName(value.GetBase(), "xsignal");
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceAbsClsOptAttribute("xstring", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(base_.ClassFactory), "IStringTypeCreateObject")]
    public base_.IStringType Xstring {
      get {
        return m_Xstring;
      }
      set {
				// As with Xdata, a null here clears every alternative, not just Xstring.
				ClearChoice((value == null) ? "" : "xstring");
        if (value == null) {
          m_Xstring = null;
          return;
        }
        m_Xstring = value;
        SetElementName(value.GetBase(), "xstring");
      }
    }
    /// <summary>
    /// Returns "" when nothing is selected; otherwise it returns xdata, xsignal or xstring,
    /// matching the only non-null field.
    /// </summary>
    public String ChoiceSelectedElement {
      get {
        return _validElement;
      }
    }
    public override System.String Namespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
    /// <summary>
    ///   Get an XmlObjectBase representation of 'this'
    /// </summary>
    /// <returns> A reference to an XmlObjectBase </returns>
    public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase() {
      // Returns the object itself, which the declared return type shows is already an
      // XmlObjectBase.
      return this;
    }
  }

  [LiquidTechnologies.Runtime.Net45.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Choice, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Abstract, "BaseXRType_Type_ChoiceA", "http://www.zaldefen.com/TorbeTix.2", false, false, false)]
  public class BaseXRType_Type_ChoiceA : FensaVex.XmlCommonBase {
    protected base_.IDataType m_Xrdata;
    protected base_.ISignalType m_Xrsignal;
    protected base_.IStringType m_Xrstring;
    protected String _validElement;
    public BaseXRType_Type_ChoiceA() {
      _elementName = "BaseXRType_Type_ChoiceA";
      Init();
    }
    public BaseXRType_Type_ChoiceA(System.String elementName) {
      _elementName = elementName;
      Init();
    }
    /// <summary>
    /// Resets the shared static indicator as every Init here does, then starts with no alternative
    /// selected.
    /// </summary>
    protected override void Init() {
      FensaVex.Registration.iRegistrationIndicator = 0;
      m_Xrdata = null;
      m_Xrsignal = null;
      m_Xrstring = null;
      _validElement = "";
    }
    /// <summary>
    /// Called first by each setter below, so the last alternative assigned is the only one kept.
    /// </summary>
    protected void ClearChoice(System.String selectedElement) {
      m_Xrdata = null;
      m_Xrsignal = null;
      m_Xrstring = null;
      _validElement = selectedElement;
    }
    /// <summary>
    ///   Create a deep copy of this object
    /// </summary>
    /// <returns>The created object</returns>
    public override System.Object Clone() {
      // Init runs in this constructor, so the copy starts empty; only the non-null source
      // alternative is cloned into it.
      BaseXRType_Type_ChoiceA objectToReturn = new BaseXRType_Type_ChoiceA(_elementName);
      objectToReturn.m_Xrdata = null;
      if (m_Xrdata != null) {
        objectToReturn.m_Xrdata = (base_.IDataType)m_Xrdata.Clone();
      }
      objectToReturn.m_Xrsignal = null;
      if (m_Xrsignal != null) {
        objectToReturn.m_Xrsignal = (base_.ISignalType)m_Xrsignal.Clone();
      }
      objectToReturn.m_Xrstring = null;
      if (m_Xrstring != null) {
        objectToReturn.m_Xrstring = (base_.IStringType)m_Xrstring.Clone();
      }
      // Copies the selected name unchanged, so ChoiceSelectedElement agrees between the copy and
      // the source.
      objectToReturn._validElement = _validElement;
      return objectToReturn;
    }

    protected override System.String TargetNamespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceAbsClsOptAttribute("xrdata", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(base_.ClassFactory), "IDataTypeCreateObject")]
    public base_.IDataType Xrdata {
      get {
        return m_Xrdata;
      }
      set {
				// Assigning null still clears Xrsignal and Xrstring, leaving ChoiceSelectedElement
				// as "".
				ClearChoice((value == null) ? "" : "xrdata");
        if (value == null) {
          m_Xrdata = null;
          return;
        }
        m_Xrdata = value;
        // The field is stored first, then the child's underlying object is renamed to xrdata.
        SetElementName(value.GetBase(), "xrdata");
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceAbsClsOptAttribute("xrsignal", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(base_.ClassFactory), "ISignalTypeCreateObject")]
    public base_.ISignalType Xrsignal {
      get {
        return m_Xrsignal;
      }
      set {
				// A null here clears all three alternatives.
				ClearChoice((value == null) ? "" : "xrsignal");
        if (value == null) {
          m_Xrsignal = null;
          return;
        }
        m_Xrsignal = value;
        SetElementName(value.GetBase(), "xrsignal");
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceAbsClsOptAttribute("xrstring", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(base_.ClassFactory), "IStringTypeCreateObject")]
    public base_.IStringType Xrstring {
      get {
        return m_Xrstring;
      }
      set {
				// A null here clears all three alternatives.
				ClearChoice((value == null) ? "" : "xrstring");
        if (value == null) {
          m_Xrstring = null;
          return;
        }
        m_Xrstring = value;
        SetElementName(value.GetBase(), "xrstring");
      }
    }
    /// <summary>
    /// Returns one of "", xrdata, xrsignal or xrstring.
    /// </summary>
    public String ChoiceSelectedElement {
      get {
        return _validElement;
      }
    }
    public override System.String Namespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
    /// <summary>
    ///   Get an XmlObjectBase representation of 'this'
    /// </summary>
    /// <returns> A reference to an XmlObjectBase </returns>
    public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase() {
      return this;
    }
  }

  /// <summary>
  /// bbml
  /// </summary>
  [LiquidTechnologies.Runtime.Net45.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, "bbml", "http://www.zaldefen.com/TorbeTix.2", true, false, false)]
  public class Bbml : FensaVex.XmlCommonBase {
    protected System.String m_Copyright;
    protected LiquidTechnologies.Runtime.Net45.XmlDateTime m_Timestamp;
    protected System.String m_Filename;
    protected System.String m_Revision;
    protected System.String m_Author;
    protected System.String m_Protocol;
    protected System.String m_Description;
    protected Settings m_Settings;
    protected FensaVex.XmlObjectCollection<Bbml_Choice > m_Bbml_ChoiceCol;
    protected BootType m_Boot;
    public Bbml() {
      _elementName = "bbml";
      Init();
    }
    public Bbml(System.String elementName) {
      _elementName = elementName;
      Init();
    }
    /// <summary>
    /// Sets every field to its empty form, so a new Bbml already has a Timestamp object, a Settings
    /// child and an empty choice collection.
    /// </summary>
    protected override void Init() {
      FensaVex.Registration.iRegistrationIndicator = 0;
      m_Copyright = "";
      // Created once with DateTime type; the Timestamp setter copies into this object rather than
      // replacing it.
      m_Timestamp = new LiquidTechnologies.Runtime.Net45.XmlDateTime(LiquidTechnologies.Runtime.Net45.XmlDateTime.DateType.DateTime);
      m_Filename = "";
      m_Revision = "";
      m_Author = null;
      m_Protocol = null;
      m_Description = null;
      // Settings is created here under the element name settings, so the mandatory child exists
      // from construction.
      m_Settings = new Settings("settings");
      // Created empty under the name bbml_Choice; Clone depends on this and adds copies to the new
      // object's own collection.
      m_Bbml_ChoiceCol = new FensaVex.XmlObjectCollection<Bbml_Choice >("bbml_Choice", "", 0, -1, true);
      m_Boot = null;
    }
    /// <summary>
    ///   Create a deep copy of this object
    /// </summary>
    /// <returns>The created object</returns>
    public override System.Object Clone() {
      Bbml objectToReturn = new Bbml(_elementName);
      // Strings are assigned directly since .NET strings cannot change; the timestamp is cloned
      // because the setter changes it in place and sharing it would couple both objects.
      objectToReturn.m_Copyright = m_Copyright;
      objectToReturn.m_Timestamp = (LiquidTechnologies.Runtime.Net45.XmlDateTime)m_Timestamp.Clone();
      objectToReturn.m_Filename = m_Filename;
      objectToReturn.m_Revision = m_Revision;
      objectToReturn.m_Author = m_Author;
      objectToReturn.m_Protocol = m_Protocol;
      objectToReturn.m_Description = m_Description;
      objectToReturn.m_Settings = null;
      if (m_Settings != null) {
        // Settings is cloned only when present, so a null here stays null in the copy instead of
        // raising an error.
        objectToReturn.m_Settings = (Settings)m_Settings.Clone();
      }
      // Each entry is cloned and appended in the same order, leaving the source collection
      // unchanged.
      foreach(Bbml_Choice sourceObjectCol in m_Bbml_ChoiceCol) {
        objectToReturn.m_Bbml_ChoiceCol.Add((Bbml_Choice)sourceObjectCol.Clone());
      }
      objectToReturn.m_Boot = null;
      if (m_Boot != null) {
        // Boot is optional, so the copy keeps null when the source has none.
        objectToReturn.m_Boot = (BootType)m_Boot.Clone();
      }
      return objectToReturn;
    }

    protected override System.String TargetNamespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
		/// <summary>
		/// copyright
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("copyright", "", LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.StringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1)]
    public System.String Copyright {
      get {
        return m_Copyright;
      }
      set {
        // Whitespace is collapsed before storing, per the Collapse rule on the attribute: runs of
        // spaces, tabs and newlines become one space and the ends are trimmed, so "  A \t B " is
        // stored as "A B".
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
        m_Copyright = value;
      }
    }
		/// <summary>
		/// timestamp
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("timestamp", "", LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.DateTimeType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2}:\\d{2}", -1, -1, "1899-12-30T00:00:00", "2999-12-31T23:59:59", "", "", -1, -1, -1)]
    public LiquidTechnologies.Runtime.Net45.XmlDateTime Timestamp {
      get {
        return m_Timestamp;
      }
      set {
        // The value is checked before anything changes, then copied into the existing m_Timestamp
        // with its DateTime type kept, so the caller's object is not held. The attribute declares
        // the form yyyy-mm-ddThh:mm:ss and the range 1899-12-30T00:00:00 to 2999-12-31T23:59:59.
        CheckAttributeRestriction(1, value);
        m_Timestamp.SetDateTime(value, m_Timestamp.Type);
      }
    }
		/// <summary>
		/// filename
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("filename", "", LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.StringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1)]
    public System.String Filename {
      get {
        return m_Filename;
      }
      set {
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
        m_Filename = value;
      }
    }
		/// <summary>
		/// revision
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("revision", "", LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.StringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "((\\d+\\.){1,3}\\d+)", -1, -1, "", "", "", "", -1, -1, -1)]
    public System.String Revision {
      get {
        return m_Revision;
      }
      set {
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
        CheckAttributeRestriction(3, value);
        m_Revision = value;
      }
    }
		/// <summary>
		/// author
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("author", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.StringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1)]
    public System.String Author {
      get {
        return m_Author;
      }
      set {
        // Null is stored as null to mark the optional attribute absent and skips Collapse; any
        // other value is collapsed first.
        if (value == null) {
          m_Author = null;
          return;
        }
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
        m_Author = value;
      }
    }
		/// <summary>
		/// protocol
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.AttributeInfoPrimitiveAttribute("protocol", "", true, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.StringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1)]
    public System.String Protocol {
      get {
        return m_Protocol;
      }
      set {
        // Same handling as Author: null means absent, other values are collapsed.
        if (value == null) {
          m_Protocol = null;
          return;
        }
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
        m_Protocol = value;
      }
    }
		/// <summary>
		/// description
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.ElementInfoSeqPrimOptAttribute("description", "http://www.zaldefen.com/TorbeTix.2", true, null, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType.StringType, null, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
    public System.String Description {
      get {
        return m_Description;
      }
      set {
        // Null marks the optional description element absent.
        if (value == null) {
          m_Description = null;
          return;
        }
        // Unlike the attributes, description keeps its whitespace as given under the Preserve
        // rule, so line breaks and inner spaces survive.
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Preserve(value);
        m_Description = value;
      }
    }
		/// <summary>
		/// settings
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.ElementInfoSeqClsMndAttribute("settings", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(Settings), true)]
    public Settings Settings {
      get {
        return m_Settings;
      }
      set {
        // Settings is mandatory, so a null is first passed to Throw_IfPropertyIsNull; renaming
        // runs only for a non-null value, so the child is written as settings.
        Throw_IfPropertyIsNull(value, "settings");
        if (value != null) {
          SetElementName(value, "settings");
        }
        m_Settings = value;
      }
    }
		/// <summary>
		/// bbml_Choice
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.ElementInfoSeqClsColAttribute("bbml_Choice", "", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Abstract)]
    public FensaVex.XmlObjectCollection<Bbml_Choice > Bbml_ChoiceCol {
      // Only a getter: entries are added or removed through the collection itself, which Init
      // creates once per object and which is never replaced.
      get {
        return m_Bbml_ChoiceCol;
      }
    }
		/// <summary>
		/// boot
		/// </summary>
    [LiquidTechnologies.Runtime.Net45.ElementInfoSeqClsOptAttribute("boot", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(BootType))]
    public BootType Boot {
      get {
        return m_Boot;
      }
      set {
        // Null removes the optional boot element; any other value is renamed to boot before it is
        // stored.
        if (value == null) {
          m_Boot = null;
          return;
        }
        SetElementName(value, "boot");
        m_Boot = value;
      }
    }
    public override System.String Namespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
    /// <summary>
    ///   Get an XmlObjectBase representation of 'this'
    /// </summary>
    /// <returns> A reference to an XmlObjectBase </returns>
    public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase() {
      // Returns the object itself as its XmlObjectBase.
      return this;
    }
  }

  [LiquidTechnologies.Runtime.Net45.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Choice, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Abstract, "bbml_Choice", "http://www.zaldefen.com/TorbeTix.2", false, false, false)]
  public class Bbml_Choice : FensaVex.XmlCommonBase {
    /// <summary>
    /// At most one of the five fields is non-null; _validElement records which one.
    /// </summary>
    protected Objectgroup m_Objectgroup;
    protected ObjectType m_Object;
    protected CloneType m_Clone;
    protected ExecType m_Exec;
    protected MapType m_Map;
    protected String _validElement;
    public Bbml_Choice() {
      _elementName = "bbml_Choice";
      Init();
    }
    public Bbml_Choice(System.String elementName) {
      _elementName = elementName;
      Init();
    }
    /// <summary>
    /// Resets the shared static indicator, then starts with no alternative selected and
    /// _validElement as "".
    /// </summary>
    protected override void Init() {
      FensaVex.Registration.iRegistrationIndicator = 0;
      m_Objectgroup = null;
      m_Object = null;
      m_Clone = null;
      m_Exec = null;
      m_Map = null;
      _validElement = "";
    }
    /// <summary>
    /// Called first by every setter, which is what keeps the five alternatives exclusive.
    /// </summary>
    protected void ClearChoice(System.String selectedElement) {
      m_Objectgroup = null;
      m_Object = null;
      m_Clone = null;
      m_Exec = null;
      m_Map = null;
      _validElement = selectedElement;
    }
    /// <summary>
    ///   Create a deep copy of this object
    /// </summary>
    /// <returns>The created object</returns>
    public override System.Object Clone() {
      // Init empties the copy; each alternative that is present is then cloned, and at most one of
      // the five branches runs.
      Bbml_Choice objectToReturn = new Bbml_Choice(_elementName);
      objectToReturn.m_Objectgroup = null;
      if (m_Objectgroup != null) {
        objectToReturn.m_Objectgroup = (Objectgroup)m_Objectgroup.Clone();
      }
      objectToReturn.m_Object = null;
      if (m_Object != null) {
        objectToReturn.m_Object = (ObjectType)m_Object.Clone();
      }
      objectToReturn.m_Clone = null;
      if (m_Clone != null) {
        objectToReturn.m_Clone = (CloneType)m_Clone.Clone();
      }
      objectToReturn.m_Exec = null;
      if (m_Exec != null) {
        objectToReturn.m_Exec = (ExecType)m_Exec.Clone();
      }
      objectToReturn.m_Map = null;
      if (m_Map != null) {
        objectToReturn.m_Map = (MapType)m_Map.Clone();
      }
      // The copy selects the same alternative, so the name is copied unchanged.
      objectToReturn._validElement = _validElement;
      return objectToReturn;
    }

    protected override System.String TargetNamespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceClsOptAttribute("objectgroup", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(Objectgroup))]
    public Objectgroup Objectgroup {
      get {
        return m_Objectgroup;
      }
      set {
				// ClearChoice runs before the null test, so Objectgroup = null also removes any
				// object, clone, exec or map held.
				ClearChoice((value == null) ? "" : "objectgroup");
        if (value == null) {
          m_Objectgroup = null;
          return;
        }
        SetElementName(value, "objectgroup");
        m_Objectgroup = value;
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceClsOptAttribute("object", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(ObjectType))]
    public ObjectType object_ {
      get {
        return m_Object;
      }
      set {
				// The selection is recorded as "object_", the property name, while the child is
				// renamed to the element name object; code that compares ChoiceSelectedElement
				// must use "object_".
				ClearChoice((value == null) ? "" : "object_");
        if (value == null) {
          m_Object = null;
          return;
        }
        SetElementName(value, "object");
        m_Object = value;
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceClsOptAttribute("clone", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(CloneType))]
    public CloneType clone_ {
      get {
        return m_Clone;
      }
      set {
				// As with object_, ChoiceSelectedElement becomes "clone_" while the child element
				// is named clone.
				ClearChoice((value == null) ? "" : "clone_");
        if (value == null) {
          m_Clone = null;
          return;
        }
        SetElementName(value, "clone");
        m_Clone = value;
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceClsOptAttribute("exec", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(ExecType))]
    public ExecType Exec {
      get {
        return m_Exec;
      }
      set {
				// A null here clears every alternative, not only Exec.
				ClearChoice((value == null) ? "" : "exec");
        if (value == null) {
          m_Exec = null;
          return;
        }
        SetElementName(value, "exec");
        m_Exec = value;
      }
    }
    [LiquidTechnologies.Runtime.Net45.ElementInfoChoiceClsOptAttribute("map", "http://www.zaldefen.com/TorbeTix.2", LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Standard, typeof(MapType))]
    public MapType Map {
      get {
        return m_Map;
      }
      set {
				// A null here clears every alternative, not only Map.
				ClearChoice((value == null) ? "" : "map");
        if (value == null) {
          m_Map = null;
          return;
        }
        SetElementName(value, "map");
        m_Map = value;
      }
    }
    /// <summary>
    /// Returns one of "", "objectgroup", "object_", "clone_", "exec" or "map".
    /// </summary>
    public String ChoiceSelectedElement {
      get {
        return _validElement;
      }
    }
    public override System.String Namespace {
      get {
        return "http://www.zaldefen.com/TorbeTix.2";
      }
    }
    /// <summary>
    ///   Get an XmlObjectBase representation of 'this'
    /// </summary>
    /// <returns> A reference to an XmlObjectBase </returns>
    public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase() {
      // Returns the object itself as its XmlObjectBase.
      return this;
    }
  }

}
