/*
 * Holds one ProEditorConfig XML element group as an in-memory object: four string attributes, a
 * timestamp attribute and a sequence of 28 child configuration objects, 6 of them mandatory and 22
 * optional. Each constructor sets the element name and then runs Init, which gives every mandatory
 * child a fresh named instance and leaves every optional child null. Clone builds a new instance
 * the same way, then overwrites each field with a copy taken from the source. Property setters
 * keep each child's element name matched to the slot it is stored in, and string attributes pass
 * through WhitespaceUtils.Preserve before being stored.
 */
using System.Xml;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;


#pragma warning disable

namespace tns
{
	// Object representation of the ProEditorConfig element group in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.GroupSeq, XmlObjectBase.XmlElementType.Standard, "ProEditorConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class ProEditorConfig : XmlCommonBase
	{
	
		// Fields
		protected string m_Copyright;
		/// <summary>
		/// Init always allocates this object, and the Timestamp setter writes into it instead of
		/// replacing it, so the field is expected to be non-null for the whole life of the
		/// instance.
		/// </summary>
		protected XmlDateTime m_Timestamp;
		protected string m_Filename;
		protected string m_Revision;
		protected string m_Author;
		/// <summary>
		/// DeviceConfig, AnimConfig, CustomConfig, ColorConfig, IndicatorConfig and SenseConfig are
		/// the mandatory children: Init creates them, and their setters call Throw_IfPropertyIsNull
		/// before storing.
		/// </summary>
		protected DeviceConfig m_DeviceConfig;
		/// <summary>
		/// TileInfo and every child field after it, apart from the mandatory ones named above,
		/// start as null in Init, and their setters accept null to clear the slot.
		/// </summary>
		protected TileInfo m_TileInfo;
		protected AnimConfig m_AnimConfig;
		protected AnimConfigMinMaxStrDec m_AnimConfigMinMaxStrDec;
		protected AudAnimConfig m_AudAnimConfig;
		protected CustomConfig m_CustomConfig;
		protected ColorConfig m_ColorConfig;
		protected IndicatorConfig m_IndicatorConfig;
		protected K50OperationModeConfig m_K50OperationModeConfig;
		protected K50DisplayConfig m_K50DisplayConfig;
		protected SenseConfig m_SenseConfig;
		protected WLS27Config m_WLS27Config;
		protected WLS15Config m_WLS15Config;
		protected TL50ProConfig m_TL50ProConfig;
		protected TL50ProSelect2Config m_TL50ProSelect2Config;
		protected CL50ProConfig m_CL50ProConfig;
		protected TL100ProConfig m_TL100ProConfig;
		protected TL100DayLightConfig m_TL100DayLightConfig;
		protected K50ProSelectConfig m_K50ProSelectConfig;
		protected GS60Config m_GS60Config;
		protected SD50ProConfig m_SD50ProConfig;
		protected WLR95ProConfig m_WLR95ProConfig;
		protected K100ProDispConfig m_K100ProDispConfig;
		protected K100PulseProConfig m_K100PulseProConfig;
		protected S100ProConfig m_S100ProConfig;
		protected TL50UsbConfig m_TL50UsbConfig;
		protected TL70ProSelectConfig m_TL70ProSelectConfig;
		/// <summary>
		/// A new child element needs a field here, a line in Init, a copy step in Clone and a
		/// property with its element attribute, or it will be missing from defaults or copies.
		/// </summary>
		protected CTL50Config m_CTL50Config;

		// Constructors
		public ProEditorConfig()
		{
			// The default element name equals the class name, and it is assigned before Init runs.
			_elementName = "ProEditorConfig";
			Init();
		}

		/// <summary>
		/// Lets the same type sit under a different element name. Clone uses this overload so a
		/// copy keeps the source's element name.
		/// </summary>
		public ProEditorConfig(string elementName)
		{
			_elementName = elementName;
			// Init runs after the name is stored, so both constructors end with identical field
			// defaults.
			Init();
		}

		// Initialise fields to default values based on element and attribute defaults values in Xml Schema
		protected override void Init()
		{
			// Every call to Init, which means every construction and therefore every Clone, sets
			// Registration.iRegistrationIndicator back to 0.
			Registration.iRegistrationIndicator = 0;
			// String attributes start as empty strings, not null, so the getters of an untouched
			// object return "".
			m_Copyright = "";
			// A fresh XmlDateTime of the Standard type. The Timestamp setter later keeps whatever
			// Type this object holds.
			m_Timestamp = new XmlDateTime(XmlDateTime.DateType.Standard);
			m_Filename = "";
			m_Revision = "";
			m_Author = "";
			// Each mandatory child is built with its own element name, which matches the name its
			// setter would apply through SetElementName.
			m_DeviceConfig = new DeviceConfig("DeviceConfig");
			// Optional children have no default object. Code reading TileInfo or any other
			// optional property must allow for null.
			m_TileInfo = null;
			m_AnimConfig = new AnimConfig("AnimConfig");
			m_AnimConfigMinMaxStrDec = null;
			m_AudAnimConfig = null;
			m_CustomConfig = new CustomConfig("CustomConfig");
			m_ColorConfig = new ColorConfig("ColorConfig");
			m_IndicatorConfig = new IndicatorConfig("IndicatorConfig");
			m_K50OperationModeConfig = null;
			m_K50DisplayConfig = null;
			// SenseConfig is the last mandatory child. Every field below stays null until a caller
			// assigns it or Clone copies a non-null value.
			m_SenseConfig = new SenseConfig("SenseConfig");
			m_WLS27Config = null;
			m_WLS15Config = null;
			m_TL50ProConfig = null;
			m_TL50ProSelect2Config = null;
			m_CL50ProConfig = null;
			m_TL100ProConfig = null;
			m_TL100DayLightConfig = null;
			m_K50ProSelectConfig = null;
			m_GS60Config = null;
			m_SD50ProConfig = null;
			m_WLR95ProConfig = null;
			m_K100ProDispConfig = null;
			m_K100PulseProConfig = null;
			m_S100ProConfig = null;
			m_TL50UsbConfig = null;
			m_TL70ProSelectConfig = null;
			m_CTL50Config = null;
		}

		// Clone this object ignoring the parent object
		public override System.Object Clone()
		{
			
			// The constructor runs Init, so the new object already holds default mandatory
			// children and a default timestamp. Every field is overwritten below, so nothing from
			// those defaults survives into the result.
			ProEditorConfig tClone = new ProEditorConfig(_elementName);
			
			// The string references are shared with the source. Strings are immutable and the
			// setters replace the reference, so a later edit on either object does not reach the
			// other.
			tClone.m_Copyright = this.m_Copyright;
			// The timestamp must be cloned rather than shared, because the Timestamp setter
			// mutates the existing object. With a shared instance, setting the clone's timestamp
			// would also change the source's.
			tClone.m_Timestamp = (XmlDateTime)this.m_Timestamp.Clone();
			tClone.m_Filename = this.m_Filename;
			tClone.m_Revision = this.m_Revision;
			tClone.m_Author = this.m_Author;
			// The field is reset to null before the conditional copy because Init already put a
			// default DeviceConfig here. Example: if the source's m_DeviceConfig were null,
			// skipping this line would leave the clone holding a new default DeviceConfig instead
			// of null.
			tClone.m_DeviceConfig = null;
			if (this.m_DeviceConfig != null)
				tClone.m_DeviceConfig = (DeviceConfig)this.m_DeviceConfig.Clone();
			// Optional children follow the same pattern. A null in the source stays null in the
			// copy, and a non-null child is replaced by its own Clone result cast back to the
			// field type.
			tClone.m_TileInfo = null;
			if (this.m_TileInfo != null)
				tClone.m_TileInfo = (TileInfo)this.m_TileInfo.Clone();
			// AnimConfig is mandatory, so, like DeviceConfig, it needs the explicit null reset to
			// discard the default created by Init.
			tClone.m_AnimConfig = null;
			if (this.m_AnimConfig != null)
				tClone.m_AnimConfig = (AnimConfig)this.m_AnimConfig.Clone();
			tClone.m_AnimConfigMinMaxStrDec = null;
			if (this.m_AnimConfigMinMaxStrDec != null)
				tClone.m_AnimConfigMinMaxStrDec = (AnimConfigMinMaxStrDec)this.m_AnimConfigMinMaxStrDec.Clone();
			tClone.m_AudAnimConfig = null;
			if (this.m_AudAnimConfig != null)
				tClone.m_AudAnimConfig = (AudAnimConfig)this.m_AudAnimConfig.Clone();
			// CustomConfig, ColorConfig and IndicatorConfig in the next three steps also hold Init
			// defaults that are discarded here.
			tClone.m_CustomConfig = null;
			if (this.m_CustomConfig != null)
				tClone.m_CustomConfig = (CustomConfig)this.m_CustomConfig.Clone();
			tClone.m_ColorConfig = null;
			if (this.m_ColorConfig != null)
				tClone.m_ColorConfig = (ColorConfig)this.m_ColorConfig.Clone();
			tClone.m_IndicatorConfig = null;
			if (this.m_IndicatorConfig != null)
				tClone.m_IndicatorConfig = (IndicatorConfig)this.m_IndicatorConfig.Clone();
			tClone.m_K50OperationModeConfig = null;
			if (this.m_K50OperationModeConfig != null)
				tClone.m_K50OperationModeConfig = (K50OperationModeConfig)this.m_K50OperationModeConfig.Clone();
			tClone.m_K50DisplayConfig = null;
			if (this.m_K50DisplayConfig != null)
				tClone.m_K50DisplayConfig = (K50DisplayConfig)this.m_K50DisplayConfig.Clone();
			// SenseConfig is the last mandatory child whose default must be cleared before
			// copying.
			tClone.m_SenseConfig = null;
			if (this.m_SenseConfig != null)
				tClone.m_SenseConfig = (SenseConfig)this.m_SenseConfig.Clone();
			// From here on every child started null in the clone's Init. The null assignments
			// therefore only restate that state, but they keep all 28 steps uniform.
			tClone.m_WLS27Config = null;
			if (this.m_WLS27Config != null)
				tClone.m_WLS27Config = (WLS27Config)this.m_WLS27Config.Clone();
			tClone.m_WLS15Config = null;
			if (this.m_WLS15Config != null)
				tClone.m_WLS15Config = (WLS15Config)this.m_WLS15Config.Clone();
			tClone.m_TL50ProConfig = null;
			if (this.m_TL50ProConfig != null)
				tClone.m_TL50ProConfig = (TL50ProConfig)this.m_TL50ProConfig.Clone();
			tClone.m_TL50ProSelect2Config = null;
			if (this.m_TL50ProSelect2Config != null)
				tClone.m_TL50ProSelect2Config = (TL50ProSelect2Config)this.m_TL50ProSelect2Config.Clone();
			tClone.m_CL50ProConfig = null;
			if (this.m_CL50ProConfig != null)
				tClone.m_CL50ProConfig = (CL50ProConfig)this.m_CL50ProConfig.Clone();
			tClone.m_TL100ProConfig = null;
			if (this.m_TL100ProConfig != null)
				tClone.m_TL100ProConfig = (TL100ProConfig)this.m_TL100ProConfig.Clone();
			tClone.m_TL100DayLightConfig = null;
			if (this.m_TL100DayLightConfig != null)
				tClone.m_TL100DayLightConfig = (TL100DayLightConfig)this.m_TL100DayLightConfig.Clone();
			tClone.m_K50ProSelectConfig = null;
			if (this.m_K50ProSelectConfig != null)
				tClone.m_K50ProSelectConfig = (K50ProSelectConfig)this.m_K50ProSelectConfig.Clone();
			tClone.m_GS60Config = null;
			if (this.m_GS60Config != null)
				tClone.m_GS60Config = (GS60Config)this.m_GS60Config.Clone();
			tClone.m_SD50ProConfig = null;
			if (this.m_SD50ProConfig != null)
				tClone.m_SD50ProConfig = (SD50ProConfig)this.m_SD50ProConfig.Clone();
			tClone.m_WLR95ProConfig = null;
			if (this.m_WLR95ProConfig != null)
				tClone.m_WLR95ProConfig = (WLR95ProConfig)this.m_WLR95ProConfig.Clone();
			tClone.m_K100ProDispConfig = null;
			if (this.m_K100ProDispConfig != null)
				tClone.m_K100ProDispConfig = (K100ProDispConfig)this.m_K100ProDispConfig.Clone();
			tClone.m_K100PulseProConfig = null;
			if (this.m_K100PulseProConfig != null)
				tClone.m_K100PulseProConfig = (K100PulseProConfig)this.m_K100PulseProConfig.Clone();
			tClone.m_S100ProConfig = null;
			if (this.m_S100ProConfig != null)
				tClone.m_S100ProConfig = (S100ProConfig)this.m_S100ProConfig.Clone();
			tClone.m_TL50UsbConfig = null;
			if (this.m_TL50UsbConfig != null)
				tClone.m_TL50UsbConfig = (TL50UsbConfig)this.m_TL50UsbConfig.Clone();
			tClone.m_TL70ProSelectConfig = null;
			if (this.m_TL70ProSelectConfig != null)
				tClone.m_TL70ProSelectConfig = (TL70ProSelectConfig)this.m_TL70ProSelectConfig.Clone();
			// The last child copied. Keep the order and set of steps in line with the field list
			// when adding children.
			tClone.m_CTL50Config = null;
			if (this.m_CTL50Config != null)
				tClone.m_CTL50Config = (CTL50Config)this.m_CTL50Config.Clone();
			
			// The returned copy has the source's element name and copies of all fields. As the
			// method's header comment says, the parent object is not carried over.
			return tClone;
		}
	
		// Properties

		protected override string TargetNamespace
		{
			// The same namespace string that Namespace returns and that every property attribute
			// names; all of them must change together.
			get	{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}	
		
		// Value representation of the copyright Xml attribute in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[AttributeInfoPrimitive("copyright", "", Conversions.ConversionType.ConvertToString, null, WhitespaceUtils.WhitespaceRule.WhitespacePreserve, "",  -1, -1, "", "",  "", "",  -1, 	-1, -1, null)]
		public string Copyright
		{
			// Returns "" rather than null for a freshly constructed object, because Init sets it
			// that way.
			get	{ return m_Copyright; }
			// The value passes through WhitespaceUtils.Preserve before storage, which matches the
			// WhitespacePreserve rule declared in the attribute above.
			set	{ value = WhitespaceUtils.Preserve(value); m_Copyright = value;	}
		}

		// Value representation of the timestamp Xml attribute in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[AttributeInfoPrimitive("timestamp", "", Conversions.ConversionType.ConvertToDateTime, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "",  -1, -1, "", "",  "", "",  -1, 	-1, -1, null)]
		public XmlDateTime Timestamp
		{
			// The getter hands out the live object. Changes made through that reference show up in
			// this instance.
			get	{ return m_Timestamp; }
			// The setter copies the incoming date into the existing m_Timestamp and passes
			// m_Timestamp.Type, so the stored type is kept. Example: a caller who earlier read
			// Timestamp into a variable will see the new date through that variable afterwards.
			set	{ m_Timestamp.SetDateTime(value, m_Timestamp.Type); }
		}

		// Value representation of the filename Xml attribute in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[AttributeInfoPrimitive("filename", "", Conversions.ConversionType.ConvertToString, null, WhitespaceUtils.WhitespaceRule.WhitespacePreserve, "",  -1, -1, "", "",  "", "",  -1, 	-1, -1, null)]
		public string Filename
		{
			get	{ return m_Filename; }
			set	{ value = WhitespaceUtils.Preserve(value); m_Filename = value;	}
		}

		// Value representation of the revision Xml attribute in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[AttributeInfoPrimitive("revision", "", Conversions.ConversionType.ConvertToString, null, WhitespaceUtils.WhitespaceRule.WhitespacePreserve, "",  -1, -1, "", "",  "", "",  -1, 	-1, -1, null)]
		public string Revision
		{
			// The revision is stored as text; no numeric parsing or range check happens here.
			get	{ return m_Revision; }
			set	{ value = WhitespaceUtils.Preserve(value); m_Revision = value;	}
		}

		// Value representation of the author Xml attribute in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[AttributeInfoPrimitive("author", "", Conversions.ConversionType.ConvertToString, null, WhitespaceUtils.WhitespaceRule.WhitespacePreserve, "",  -1, -1, "", "",  "", "",  -1, 	-1, -1, null)]
		public string Author
		{
			// The author attribute uses the same whitespace-preserving setter as the other string
			// attributes.
			get	{ return m_Author; }
			set	{ value = WhitespaceUtils.Preserve(value); m_Author = value;	}
		}

		// Value representation of the DeviceConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsMnd("DeviceConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(DeviceConfig), true, 366)]
		public DeviceConfig DeviceConfig
		{
			// Non-null after construction unless a caller assigns a value that gets past
			// Throw_IfPropertyIsNull.
			get	{ return m_DeviceConfig; }
			// The null check is delegated to Throw_IfPropertyIsNull. The following guard ensures
			// SetElementName only ever receives a non-null object. The object is then stored, so
			// its element name always reads "DeviceConfig" whatever name it was built with.
			set	{ Throw_IfPropertyIsNull(value, "DeviceConfig"); if (value != null) { SetElementName(value, "DeviceConfig"); } m_DeviceConfig = value; }
		}
	
		// Value representation of the TileInfo element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("TileInfo", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(TileInfo), 393)]
		public TileInfo TileInfo
		{
			get	{ return m_TileInfo; }
			// For an optional child, null simply clears the slot without touching SetElementName.
			// A non-null object is renamed first and then stored, so a TileInfo built as new
			// TileInfo("Other") ends up named "TileInfo".
			set {
				if (value == null)
					m_TileInfo = null;
				else {
					SetElementName(value, "TileInfo");
					m_TileInfo = value;
				}	
			}
		}
	
		// Value representation of the AnimConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsMnd("AnimConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(AnimConfig), true, 424)]
		public AnimConfig AnimConfig
		{
			get	{ return m_AnimConfig; }
			// Same mandatory pattern as DeviceConfig: null goes to Throw_IfPropertyIsNull, and a
			// non-null value is renamed to "AnimConfig" before it is stored.
			set	{ Throw_IfPropertyIsNull(value, "AnimConfig"); if (value != null) { SetElementName(value, "AnimConfig"); } m_AnimConfig = value; }
		}
	
		// Value representation of the AnimConfigMinMaxStrDec element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("AnimConfigMinMaxStrDec", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(AnimConfigMinMaxStrDec), 451)]
		public AnimConfigMinMaxStrDec AnimConfigMinMaxStrDec
		{
			get	{ return m_AnimConfigMinMaxStrDec; }
			// Assigning null removes this optional child. Assigning an object also changes that
			// object's element name, which affects any other holder of the same reference.
			set {
				if (value == null)
					m_AnimConfigMinMaxStrDec = null;
				else {
					SetElementName(value, "AnimConfigMinMaxStrDec");
					m_AnimConfigMinMaxStrDec = value;
				}	
			}
		}
	
		// Value representation of the AudAnimConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("AudAnimConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(AudAnimConfig), 481)]
		public AudAnimConfig AudAnimConfig
		{
			get	{ return m_AudAnimConfig; }
			// The setter stores the caller's object itself, not a copy, so later edits through the
			// caller's reference change this configuration.
			set {
				if (value == null)
					m_AudAnimConfig = null;
				else {
					SetElementName(value, "AudAnimConfig");
					m_AudAnimConfig = value;
				}	
			}
		}
	
		// Value representation of the CustomConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsMnd("CustomConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(CustomConfig), true, 512)]
		public CustomConfig CustomConfig
		{
			get	{ return m_CustomConfig; }
			// Renaming happens before the field is assigned, so a reader of CustomConfig never
			// sees an object with a stale element name.
			set	{ Throw_IfPropertyIsNull(value, "CustomConfig"); if (value != null) { SetElementName(value, "CustomConfig"); } m_CustomConfig = value; }
		}
	
		// Value representation of the ColorConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsMnd("ColorConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(ColorConfig), true, 540)]
		public ColorConfig ColorConfig
		{
			get	{ return m_ColorConfig; }
			// Mandatory setter: the sequence is check, rename, then store.
			set	{ Throw_IfPropertyIsNull(value, "ColorConfig"); if (value != null) { SetElementName(value, "ColorConfig"); } m_ColorConfig = value; }
		}
	
		// Value representation of the IndicatorConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsMnd("IndicatorConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(IndicatorConfig), true, 568)]
		public IndicatorConfig IndicatorConfig
		{
			get	{ return m_IndicatorConfig; }
			// The IndicatorConfig setter follows the same mandatory sequence as ColorConfig.
			set	{ Throw_IfPropertyIsNull(value, "IndicatorConfig"); if (value != null) { SetElementName(value, "IndicatorConfig"); } m_IndicatorConfig = value; }
		}
	
		// Value representation of the K50OperationModeConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("K50OperationModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(K50OperationModeConfig), 595)]
		public K50OperationModeConfig K50OperationModeConfig
		{
			get	{ return m_K50OperationModeConfig; }
			// Optional: clearing with null leaves the K50OperationModeConfig slot empty, as it is
			// after Init.
			set {
				if (value == null)
					m_K50OperationModeConfig = null;
				else {
					SetElementName(value, "K50OperationModeConfig");
					m_K50OperationModeConfig = value;
				}	
			}
		}
	
		// Value representation of the K50DisplayConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("K50DisplayConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(K50DisplayConfig), 625)]
		public K50DisplayConfig K50DisplayConfig
		{
			get	{ return m_K50DisplayConfig; }
			// Same optional setter shape as the other child slots: null clears the slot, anything
			// else is renamed to "K50DisplayConfig" and kept by reference.
			set {
				if (value == null)
					m_K50DisplayConfig = null;
				else {
					SetElementName(value, "K50DisplayConfig");
					m_K50DisplayConfig = value;
				}	
			}
		}
	
		// Value representation of the SenseConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsMnd("SenseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(SenseConfig), true, 656)]
		public SenseConfig SenseConfig
		{
			get	{ return m_SenseConfig; }
			// SenseConfig is the last mandatory child setter. Every setter below it accepts null.
			set	{ Throw_IfPropertyIsNull(value, "SenseConfig"); if (value != null) { SetElementName(value, "SenseConfig"); } m_SenseConfig = value; }
		}
	
		// Value representation of the WLS27Config element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("WLS27Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(WLS27Config), 683)]
		public WLS27Config WLS27Config
		{
			get	{ return m_WLS27Config; }
			set {
				// The null branch skips SetElementName, so no call is ever made on a null child.
				if (value == null)
					m_WLS27Config = null;
				else {
					SetElementName(value, "WLS27Config");
					m_WLS27Config = value;
				}	
			}
		}
	
		// Value representation of the WLS15Config element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("WLS15Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(WLS15Config), 713)]
		public WLS15Config WLS15Config
		{
			get	{ return m_WLS15Config; }
			set {
				if (value == null)
					m_WLS15Config = null;
				else {
					SetElementName(value, "WLS15Config");
					m_WLS15Config = value;
				}	
			}
		}
	
		// Value representation of the TL50ProConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("TL50ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(TL50ProConfig), 743)]
		public TL50ProConfig TL50ProConfig
		{
			get	{ return m_TL50ProConfig; }
			set {
				// Assigning the same object to two different child slots would rename it twice,
				// and it would end up carrying the second slot's name.
				if (value == null)
					m_TL50ProConfig = null;
				else {
					SetElementName(value, "TL50ProConfig");
					m_TL50ProConfig = value;
				}	
			}
		}
	
		// Value representation of the TL50ProSelect2Config element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("TL50ProSelect2Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(TL50ProSelect2Config), 773)]
		public TL50ProSelect2Config TL50ProSelect2Config
		{
			get	{ return m_TL50ProSelect2Config; }
			set {
				if (value == null)
					m_TL50ProSelect2Config = null;
				else {
					SetElementName(value, "TL50ProSelect2Config");
					m_TL50ProSelect2Config = value;
				}	
			}
		}
	
		// Value representation of the CL50ProConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("CL50ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(CL50ProConfig), 803)]
		public CL50ProConfig CL50ProConfig
		{
			get	{ return m_CL50ProConfig; }
			set {
				if (value == null)
					m_CL50ProConfig = null;
				else {
					SetElementName(value, "CL50ProConfig");
					m_CL50ProConfig = value;
				}	
			}
		}
	
		// Value representation of the TL100ProConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("TL100ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(TL100ProConfig), 833)]
		public TL100ProConfig TL100ProConfig
		{
			get	{ return m_TL100ProConfig; }
			set {
				if (value == null)
					m_TL100ProConfig = null;
				else {
					SetElementName(value, "TL100ProConfig");
					m_TL100ProConfig = value;
				}	
			}
		}
	
		// Value representation of the TL100DayLightConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("TL100DayLightConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(TL100DayLightConfig), 863)]
		public TL100DayLightConfig TL100DayLightConfig
		{
			get	{ return m_TL100DayLightConfig; }
			set {
				if (value == null)
					m_TL100DayLightConfig = null;
				else {
					SetElementName(value, "TL100DayLightConfig");
					m_TL100DayLightConfig = value;
				}	
			}
		}
	
		// Value representation of the K50ProSelectConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("K50ProSelectConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(K50ProSelectConfig), 893)]
		public K50ProSelectConfig K50ProSelectConfig
		{
			get	{ return m_K50ProSelectConfig; }
			set {
				// Optional setter; the stored object is the caller's own instance.
				if (value == null)
					m_K50ProSelectConfig = null;
				else {
					SetElementName(value, "K50ProSelectConfig");
					m_K50ProSelectConfig = value;
				}	
			}
		}
	
		// Value representation of the GS60Config element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("GS60Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(GS60Config), 923)]
		public GS60Config GS60Config
		{
			get	{ return m_GS60Config; }
			set {
				if (value == null)
					m_GS60Config = null;
				else {
					SetElementName(value, "GS60Config");
					m_GS60Config = value;
				}	
			}
		}
	
		// Value representation of the SD50ProConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("SD50ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(SD50ProConfig), 953)]
		public SD50ProConfig SD50ProConfig
		{
			get	{ return m_SD50ProConfig; }
			set {
				if (value == null)
					m_SD50ProConfig = null;
				else {
					SetElementName(value, "SD50ProConfig");
					m_SD50ProConfig = value;
				}	
			}
		}
	
		// Value representation of the WLR95ProConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("WLR95ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(WLR95ProConfig), 983)]
		public WLR95ProConfig WLR95ProConfig
		{
			get	{ return m_WLR95ProConfig; }
			set {
				// Optional setter: null clears the field, and any other value is renamed to
				// "WLR95ProConfig" before it is kept.
				if (value == null)
					m_WLR95ProConfig = null;
				else {
					SetElementName(value, "WLR95ProConfig");
					m_WLR95ProConfig = value;
				}	
			}
		}
	
		// Value representation of the K100ProDispConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("K100ProDispConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(K100ProDispConfig), 1013)]
		public K100ProDispConfig K100ProDispConfig
		{
			get	{ return m_K100ProDispConfig; }
			set {
				if (value == null)
					m_K100ProDispConfig = null;
				else {
					SetElementName(value, "K100ProDispConfig");
					m_K100ProDispConfig = value;
				}	
			}
		}
	
		// Value representation of the K100PulseProConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("K100PulseProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(K100PulseProConfig), 1043)]
		public K100PulseProConfig K100PulseProConfig
		{
			get	{ return m_K100PulseProConfig; }
			set {
				if (value == null)
					m_K100PulseProConfig = null;
				else {
					SetElementName(value, "K100PulseProConfig");
					m_K100PulseProConfig = value;
				}	
			}
		}
	
		// Value representation of the S100ProConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("S100ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(S100ProConfig), 1073)]
		public S100ProConfig S100ProConfig
		{
			get	{ return m_S100ProConfig; }
			set {
				// A null assignment clears the slot, restoring the state Init leaves.
				if (value == null)
					m_S100ProConfig = null;
				else {
					SetElementName(value, "S100ProConfig");
					m_S100ProConfig = value;
				}	
			}
		}

		// Value representation of the TL50UsbConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("TL50UsbConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(TL50UsbConfig), 1103)]
		public TL50UsbConfig TL50UsbConfig
		{
			get	{ return m_TL50UsbConfig; }
			set {
				if (value == null)
					m_TL50UsbConfig = null;
				else {
					SetElementName(value, "TL50UsbConfig");
					m_TL50UsbConfig = value;
				}	
			}
		}
	
		// Value representation of the TL70ProSelectConfig element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("TL70ProSelectConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(TL70ProSelectConfig), 1133)]
		public TL70ProSelectConfig TL70ProSelectConfig
		{
			get	{ return m_TL70ProSelectConfig; }
			set {
				// Optional setter; renaming precedes storage, as in every child setter.
				if (value == null)
					m_TL70ProSelectConfig = null;
				else {
					SetElementName(value, "TL70ProSelectConfig");
					m_TL70ProSelectConfig = value;
				}	
			}
		}
	
		// Value representation of the CTL50Config element in the http://www.zaldefen.com/ProEditor_Config_v1.0 namespace.
		[ElementInfoSeqClsOpt("CTL50Config", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Standard, typeof(CTL50Config), 1163)]
		public CTL50Config CTL50Config
		{
			get	{ return m_CTL50Config; }
			set {
				// The last optional child setter, following the same null-clears,
				// otherwise-rename-and-store rule.
				if (value == null)
					m_CTL50Config = null;
				else {
					SetElementName(value, "CTL50Config");
					m_CTL50Config = value;
				}	
			}
		}
	
		/// <summary>
		/// Must stay identical to TargetNamespace above, because both return the namespace string
		/// that the attributes use.
		/// </summary>
		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}
		/// <summary>
		/// Returns this instance itself, not a copy, so changes made through the returned base
		/// reference affect this object.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}

#pragma warning restore
