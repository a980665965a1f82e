/*
 * Defines in-memory models of XML elements that share one target namespace: a reference record
 * (RefType), a requirements list (RequirementsType) whose entries each hold one of several
 * firmware-style children (RequirementsType_Group), a sensor description (Sensor) with its own
 * choice entries (Sensor_Choice), and a settings root (Settings) that owns a sensor, a support and
 * a gui element. Each class sets its element name in a constructor and then calls Init to reset
 * every field. The attribute metadata on each class and property tells the XML runtime how to read
 * and write it. Property setters normalise whitespace and keep the choice groups to a single
 * member. Clone builds a deep copy by cloning child objects recursively.
 */
using System;
using System.Xml;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

namespace lornerex
{ 
	#region RefType
	/// <summary>
	/// Models an element that carries five optional string or number attributes plus a text body;
	/// when no element name is passed, it serialises as "RefType".
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "RefType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
	public class RefType : XmlCommonBase
	{
		public RefType()
		{
			_elementName = "RefType";
			Init();
		}
		
		/// <summary>
		/// Lets a parent reuse this type under a different tag; the name is stored before Init runs
		/// so the reset never touches it.
		/// </summary>
		public RefType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Resets every field to its empty state; object_ and the text value start as empty strings
		/// rather than null, while the other optional attributes start as null.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Name = null;
			m_Object="";
			m_Checksum = null;
			// Offset is the only attribute seeded with a non-null default, "0x0", collapsed the
			// same way its setter collapses values, so a fresh instance already holds a value of
			// the form its pattern expects.
			m_Offset = Conversions.stringFromString("0x0",WhitespaceUtils.WhitespaceRule.Collapse);
			m_Wear_leveling = null;
			_primitiveValue = "";
		}
		
		/// <summary>
		/// All copied fields are strings or a nullable ushort, which are immutable, so copying the
		/// references is enough to make the clone independent.
		/// </summary>
		public override object Clone()
		{
			RefType c = new RefType(this._elementName);
			c.m_Name = this.m_Name;
			c.m_Object = this.m_Object;
			c.m_Checksum = this.m_Checksum;
			c.m_Offset = this.m_Offset;
			c.m_Wear_leveling = this.m_Wear_leveling;
			c._primitiveValue = this._primitiveValue;
			return c;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		#region AttributeInfo: Name
        
		/// <summary>
		/// Null means the attribute is absent; the setter keeps null as is and skips the
		/// restriction check for it.
		/// </summary>
		protected String m_Name;
        
		/// <summary>
		/// Name
		/// </summary>
		[AttributeInfoPrimitive("name", "", true, Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Name
		{
			get { return m_Name; }
			set {
				if (value == null) { 
					m_Name = null; 
				} else { 
	                // The raw value is checked against restriction slot 0 before whitespace is
	                // collapsed, so a leading or trailing space is still present at check time.
	                CheckAttributeRestriction(0,value);
	                value = WhitespaceUtils.Collapse(value);
					m_Name = value;
				}
			}
		}
		#endregion
        
		#region AttributeInfo: object
        
		/// <summary>
		/// Starts as an empty string rather than null, and its setter has no null branch, unlike
		/// the optional attributes around it.
		/// </summary>
		protected String m_Object;
        
		/// <summary>
		/// object
		/// </summary>
		[AttributeInfoPrimitive("object", "", Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String object_
		{
			get { return m_Object; }
			set { 
				// Unlike Name, this setter collapses first and then checks restriction slot 1, so
				// the collapsed text is what gets tested.
				value = WhitespaceUtils.Collapse(value);
                CheckAttributeRestriction(1,value);
				m_Object = value;
			}
		}
		#endregion
        
		#region AttributeInfo: Checksum
        
		/// <summary>
		/// Checksum has no pattern in its metadata and no restriction call, so any non-null text is
		/// accepted after collapsing.
		/// </summary>
		protected String m_Checksum;
        
		/// <summary>
		/// Checksum
		/// </summary>
		[AttributeInfoPrimitive("checksum", "", true, Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Checksum
		{
			get { return m_Checksum; }
			set {
				if (value == null) { 
					m_Checksum = null; 
				} else { 
					value = WhitespaceUtils.Collapse(value);
					m_Checksum = value;
				}
			}
		}
		#endregion
        
		#region AttributeInfo: Offset
        
		/// <summary>
		/// Restriction slots follow declaration order (name 0, object 1, checksum 2, offset 3),
		/// which is why this setter passes index 3.
		/// </summary>
		protected String m_Offset;
        
		/// <summary>
		/// Offset (default 0x0)
		/// </summary>
		[AttributeInfoPrimitive("offset", "", true, Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,16}", -1, -1, "", "", "", "", -1, -1, -1, "0x0")]
        public String Offset
		{
			get { return m_Offset; }
			set {
				if (value == null) { 
					m_Offset = null; 
				} else { 
	                // As with Name, the check sees the uncollapsed value, and collapsing happens
	                // only afterwards.
	                CheckAttributeRestriction(3,value);
	                value = WhitespaceUtils.Collapse(value);
					m_Offset = value;
				}
			}
		}
		#endregion
        
		#region AttributeInfo: Wear_leveling
        
		/// <summary>
		/// A nullable ushort, so the attribute can be absent; a present value is limited to 0
		/// through 65535 by the type itself.
		/// </summary>
		protected ushort? m_Wear_leveling;
        
		/// <summary>
		/// Wear_leveling
		/// </summary>
		[AttributeInfoPrimitive("wear_leveling", "", true, Conversions.ConversionType.UShort, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Wear_leveling
		{
			get { return m_Wear_leveling; }
			// Both branches store what was passed, so the result is the same as a plain
			// assignment: null clears the attribute and any other value is kept.
			set {
				if (value.HasValue) { 
	  				m_Wear_leveling = value;
				} else { 
					m_Wear_leveling = null; 
				}
			}
		}
		#endregion
        
		#region Element Info: Value
        
		/// <summary>
		/// Holds the element's text content; the Preserve rule keeps whitespace as written instead
		/// of collapsing it as the attributes do.
		/// </summary>
		protected String _primitiveValue;
        
		[PrimitiveValueInfo(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
		public String PrimitiveValue
		{
			get { return _primitiveValue; }
			set { 
				value = WhitespaceUtils.Preserve(value);
				_primitiveValue = value;
			}
		}
		#endregion
        
		#region Xml schema namespace helper methods
		
		public override String Namespace {
			get { 
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		/// <summary>
		/// Returns the instance itself, so the runtime treats this object as its own base rather
		/// than as a wrapper around another.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
        
	}
	#endregion

	#region RequirementsType
	/// <summary>
	/// Models a requirements element that holds a list of choice groups and no attributes of its
	/// own.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "RequirementsType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
	public class RequirementsType : XmlCommonBase
	{
		public RequirementsType()
		{
			_elementName = "RequirementsType";
			Init();
		}
		
		public RequirementsType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
	        // The collection is created fresh on every Init, so an instance never carries entries
	        // over from an earlier state.
	        m_RequirementsType_GroupCol = new XmlObjectCollection<RequirementsType_Group>("RequirementsType_Group", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", 1, -1, true);
		}
		
		/// <summary>
		/// Each group is cloned into the new collection, so changing a choice in the copy leaves
		/// the source untouched.
		/// </summary>
		public override object Clone()
		{
			RequirementsType c = new RequirementsType(this._elementName);
			foreach (var t in this.m_RequirementsType_GroupCol)
			{
				c.m_RequirementsType_GroupCol.Add((RequirementsType_Group)t.Clone());
			}
			return c;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		#region ElementInfo : RequirementsType_Group
	    protected XmlObjectCollection<RequirementsType_Group> m_RequirementsType_GroupCol;
		
		/// <summary>
		/// Exposed read-only: callers add or remove groups through the collection and cannot
		/// replace it.
		/// </summary>
		[ElementInfoSeqClsCol("RequirementsType_Group", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Group)]
		public XmlObjectCollection<RequirementsType_Group> RequirementsType_GroupCol
		{
			get { return m_RequirementsType_GroupCol; }
		}
		#endregion
        
		#region Xml schema namespace helper methods
		
		public override String Namespace {
			get { 
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
        
	}
	#endregion

	#region RequirementsType_Group
	/// <summary>
	/// Models one entry of the requirements list as an XML choice group: at most one of firmware,
	/// model, config, fpga or configcheck is set at a time.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Group, "RequirementsType_Group", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", false, false, false)]
	public class RequirementsType_Group : XmlCommonBase
	{
		public RequirementsType_Group()
		{
			_elementName = "RequirementsType_Group";
			Init();
		}
		
		public RequirementsType_Group(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
	        m_Firmware = null;
	        m_Model = null;
	        m_Config = null;
	        m_Fpga = null;
	        m_Configcheck = null;
			_validElement = "";
		}
		
		/// <summary>
		/// Nulls every member and records which element name is now selected; every setter calls it
		/// first, which enforces the one-member rule.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
	        m_Firmware = null;
	        m_Model = null;
	        m_Config = null;
	        m_Fpga = null;
	        m_Configcheck = null;
			_validElement = selectedElement;
		}
		
		/// <summary>
		/// Deep-copies whichever member is set and carries over the selected-element name, so the
		/// clone reports the same choice.
		/// </summary>
		public override object Clone()
		{
			RequirementsType_Group c = new RequirementsType_Group(this._elementName);
			c.m_Firmware = null;
			if (this.m_Firmware != null) 
			{
				// Firmware, model, config and fpga share the same FirmwareType class, so one
				// element type is reused under four tag names.
				c.m_Firmware = (base_.FirmwareType)this.m_Firmware.Clone();
			}
			c.m_Model = null;
			if (this.m_Model != null) 
			{
				c.m_Model = (base_.FirmwareType)this.m_Model.Clone();
			}
			c.m_Config = null;
			if (this.m_Config != null) 
			{
				c.m_Config = (base_.FirmwareType)this.m_Config.Clone();
			}
			c.m_Fpga = null;
			if (this.m_Fpga != null) 
			{
				c.m_Fpga = (base_.FirmwareType)this.m_Fpga.Clone();
			}
			c.m_Configcheck = null;
			if (this.m_Configcheck != null) 
			{
				c.m_Configcheck = (base_.ConfigCheckType)this.m_Configcheck.Clone();
			}
			c._validElement = this._validElement;
			return c;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		#region ElementInfo : Firmware
	    protected base_.FirmwareType m_Firmware;
		
		[ElementInfoChoiceClsOpt("firmware", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.FirmwareType))]
		public base_.FirmwareType Firmware
		{
			get { return m_Firmware; }
			set { 
				// Setting any member wipes the others; for example, setting Firmware and then
				// Model leaves Firmware null and ChoiceSelectedElement equal to "model". Assigning
				// null clears the whole group and sets the name to "".
				ClearChoice((value == null) ? "" : "firmware");
				if (value == null) {
					m_Firmware = null;
				}
				else 
				{ 
					// Renames the child to this tag, so an object built with another element name
					// is written as "firmware" here.
					SetElementName(value, "firmware");
	  				m_Firmware = value;
				}
			}
		}
		#endregion
        
		#region ElementInfo : Model
	    protected base_.FirmwareType m_Model;
		
		[ElementInfoChoiceClsOpt("model", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.FirmwareType))]
		public base_.FirmwareType Model
		{
			get { return m_Model; }
			set { 
				// Same clear-then-set pattern as Firmware, with "model" recorded and applied as
				// the child's tag.
				ClearChoice((value == null) ? "" : "model");
				if (value == null) {
					m_Model = null;
				}
				else 
				{ 
					SetElementName(value, "model");
	  				m_Model = value;
				}
			}
		}
		#endregion
        
		#region ElementInfo : Config
	    protected base_.FirmwareType m_Config;
		
		[ElementInfoChoiceClsOpt("config", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.FirmwareType))]
		public base_.FirmwareType Config
		{
			get { return m_Config; }
			set { 
				// Same clear-then-set pattern, with "config" recorded and applied as the child's
				// tag.
				ClearChoice((value == null) ? "" : "config");
				if (value == null) {
					m_Config = null;
				}
				else 
				{ 
					SetElementName(value, "config");
	  				m_Config = value;
				}
			}
		}
		#endregion
        
		#region ElementInfo : Fpga
	    protected base_.FirmwareType m_Fpga;
		
		[ElementInfoChoiceClsOpt("fpga", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.FirmwareType))]
		public base_.FirmwareType Fpga
		{
			get { return m_Fpga; }
			set { 
				// Same clear-then-set pattern, with "fpga" recorded and applied as the child's
				// tag.
				ClearChoice((value == null) ? "" : "fpga");
				if (value == null) {
					m_Fpga = null;
				}
				else 
				{ 
					SetElementName(value, "fpga");
	  				m_Fpga = value;
				}
			}
		}
		#endregion
        
		#region ElementInfo : Configcheck
	    protected base_.ConfigCheckType m_Configcheck;
		
		[ElementInfoChoiceClsOpt("configcheck", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.ConfigCheckType))]
		public base_.ConfigCheckType Configcheck
		{
			get { return m_Configcheck; }
			set { 
				// The only member of this group with its own type, ConfigCheckType, but it follows
				// the same clear-then-set pattern.
				ClearChoice((value == null) ? "" : "configcheck");
				if (value == null) {
					m_Configcheck = null;
				}
				else 
				{ 
					SetElementName(value, "configcheck");
	  				m_Configcheck = value;
				}
			}
		}
		#endregion
        
	    /// <summary>
	    /// Holds the tag name of the member currently set, or "" when none is set; only ClearChoice
	    /// and Init write it.
	    /// </summary>
	    protected string _validElement ;
	    
		public string ChoiceSelectedElement
		{
			get { return _validElement;}
		}
		#region Xml schema namespace helper methods
		
		public override String Namespace {
			get { 
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
        
	}
	#endregion

	#region Sensor
	/// <summary>
	/// Models a sensor element with four attributes, one mandatory comm child and a list of
	/// firmware or io-link choice entries.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "sensor", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
	public class Sensor : XmlCommonBase
	{
		public Sensor()
		{
			_elementName = "sensor";
			Init();
		}
		
		public Sensor(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Product, model and longname start as empty strings, while name starts as null
			// because it is the only optional attribute here.
			m_Product="";
			m_Model="";
			m_Longname="";
			m_Name = null;
			// Comm is created at once, so a fresh sensor already has the mandatory child and never
			// returns null from the getter before a set.
			m_Comm = new Comm("comm");
	        // The choice collection is registered with an empty namespace string, unlike the group
	        // collection in RequirementsType.
	        m_Sensor_ChoiceCol = new XmlObjectCollection<Sensor_Choice>("sensor_Choice", "", 1, -1, true);
		}
		
		/// <summary>
		/// Attributes are copied as immutable strings; Comm and each choice entry are cloned so the
		/// copy owns its own children.
		/// </summary>
		public override object Clone()
		{
			Sensor c = new Sensor(this._elementName);
			c.m_Product = this.m_Product;
			c.m_Model = this.m_Model;
			c.m_Longname = this.m_Longname;
			c.m_Name = this.m_Name;
			c.m_Comm = null;
			if (this.m_Comm != null) 
			{
				c.m_Comm = (Comm)this.m_Comm.Clone();
			}
			foreach (var t in this.m_Sensor_ChoiceCol)
			{
				c.m_Sensor_ChoiceCol.Add((Sensor_Choice)t.Clone());
			}
			return c;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		#region AttributeInfo: Product
        
		protected String m_Product;
        
		[AttributeInfoPrimitive("product", "", Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Product
		{
			get { return m_Product; }
			set { 
				// Whitespace is collapsed with no restriction check, so any text is accepted for
				// product, model and longname.
				value = WhitespaceUtils.Collapse(value);
				m_Product = value;
			}
		}
		#endregion
        
		#region AttributeInfo: Model
        
		protected String m_Model;
        
		[AttributeInfoPrimitive("model", "", Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Model
		{
			get { return m_Model; }
			set { 
				value = WhitespaceUtils.Collapse(value);
				m_Model = value;
			}
		}
		#endregion
        
		#region AttributeInfo: Longname
        
		protected String m_Longname;
        
		[AttributeInfoPrimitive("longname", "", Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Longname
		{
			get { return m_Longname; }
			set { 
				value = WhitespaceUtils.Collapse(value);
				m_Longname = value;
			}
		}
		#endregion
        
		#region AttributeInfo: Name
        
		protected String m_Name;
        
		/// <summary>
		/// Name uses the Preserve rule, unlike the sensor's other attributes, so inner and outer
		/// spaces are kept exactly.
		/// </summary>
		[AttributeInfoPrimitive("name", "", true, Conversions.ConversionType.String, null, 
			WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Name
		{
			get { return m_Name; }
			set {
				if (value == null) { 
					m_Name = null; 
				} else { 
					value = WhitespaceUtils.Preserve(value);
					m_Name = value;
				}
			}
		}
		#endregion
        
		#region ElementInfo : Comm
	    protected Comm m_Comm;
		
		[ElementInfoSeqClsMnd("comm", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(Comm), false)]
		public Comm Comm
		{
			get { return m_Comm; }
			set { 
				// The null guard runs before anything else; the following null test only guards
				// the renaming call so that a null is never passed to it.
				Throw_IfPropertyIsNull(value, "comm");
				if (value != null) SetElementName(value, "comm");
  				m_Comm = value;
			}
		}
		#endregion
        
		#region ElementInfo : Sensor_Choice
	    protected XmlObjectCollection<Sensor_Choice> m_Sensor_ChoiceCol;
		
		/// <summary>
		/// Exposed read-only like the requirements groups; entries are managed through the
		/// collection itself.
		/// </summary>
		[ElementInfoSeqClsCol("sensor_Choice", "", XmlObjectBase.XmlElementType.Group)]
		public XmlObjectCollection<Sensor_Choice> Sensor_ChoiceCol
		{
			get { return m_Sensor_ChoiceCol; }
		}
		#endregion
        
		#region Xml schema namespace helper methods
		
		public override String Namespace {
			get { 
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
        
	}
	#endregion

	#region Sensor_Choice
	/// <summary>
	/// Choice group for sensor entries: each instance holds either a firmware element or an io-link
	/// element, never both.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Group, "sensor_Choice", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", false, false, false)]
	public class Sensor_Choice : XmlCommonBase
	{
		public Sensor_Choice()
		{
			_elementName = "sensor_Choice";
			Init();
		}
		
		public Sensor_Choice(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
	        m_Firmware = null;
	        m_Io_link = null;
			_validElement = "";
		}
		
		/// <summary>
		/// Clears both members and records the selected name, so the setters below keep at most one
		/// member set.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
	        m_Firmware = null;
	        m_Io_link = null;
			_validElement = selectedElement;
		}
		
		public override object Clone()
		{
			Sensor_Choice c = new Sensor_Choice(this._elementName);
			c.m_Firmware = null;
			if (this.m_Firmware != null) 
			{
				c.m_Firmware = (base_.FirmwareType)this.m_Firmware.Clone();
			}
			c.m_Io_link = null;
			if (this.m_Io_link != null) 
			{
				// Io_link is cloned with its own Clone, so the copied entry does not share the
				// child with the source.
				c.m_Io_link = (Io_link)this.m_Io_link.Clone();
			}
			c._validElement = this._validElement;
			return c;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		#region ElementInfo : Firmware
	    protected base_.FirmwareType m_Firmware;
		
		[ElementInfoChoiceClsOpt("firmware", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.FirmwareType))]
		public base_.FirmwareType Firmware
		{
			get { return m_Firmware; }
			set { 
				// Setting Firmware drops any io-link already held; assigning null clears both and
				// leaves ChoiceSelectedElement as "".
				ClearChoice((value == null) ? "" : "firmware");
				if (value == null) {
					m_Firmware = null;
				}
				else 
				{ 
					SetElementName(value, "firmware");
	  				m_Firmware = value;
				}
			}
		}
		#endregion
        
		#region ElementInfo : Io_link
	    protected Io_link m_Io_link;
		
		[ElementInfoChoiceClsOpt("io-link", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(Io_link))]
		public Io_link Io_link
		{
			get { return m_Io_link; }
			set { 
				// The name recorded for ChoiceSelectedElement is "io_link" with an underscore,
				// while the child is renamed to the XML tag "io-link" with a hyphen; code
				// comparing the selection should use the underscore form.
				ClearChoice((value == null) ? "" : "io_link");
				if (value == null) {
					m_Io_link = null;
				}
				else 
				{ 
					SetElementName(value, "io-link");
	  				m_Io_link = value;
				}
			}
		}
		#endregion
        
	    /// <summary>
	    /// Holds "firmware", "io_link" or "" depending on which setter ran last and with what
	    /// value.
	    /// </summary>
	    protected string _validElement ;
	    
		public string ChoiceSelectedElement
		{
			get { return _validElement;}
		}
		#region Xml schema namespace helper methods
		
		public override String Namespace {
			get { 
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
        
	}
	#endregion

	#region Settings
	/// <summary>
	/// Root settings element made of three mandatory children, sensor, support and gui, each
	/// created in Init.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "settings", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
	public class Settings : XmlCommonBase
	{
		public Settings()
		{
			_elementName = "settings";
			Init();
		}
		
		public Settings(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Builds all three children up front with their tag names, so a new Settings can be
		/// serialised without extra setup.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Sensor = new Sensor("sensor");
			m_Support = new Support("support");
			m_Gui = new Gui("gui");
		}
		
		/// <summary>
		/// Each child is deep-copied only if present; a null child in the source stays null in the
		/// copy.
		/// </summary>
		public override object Clone()
		{
			Settings c = new Settings(this._elementName);
			c.m_Sensor = null;
			if (this.m_Sensor != null) 
			{
				c.m_Sensor = (Sensor)this.m_Sensor.Clone();
			}
			c.m_Support = null;
			if (this.m_Support != null) 
			{
				c.m_Support = (Support)this.m_Support.Clone();
			}
			c.m_Gui = null;
			if (this.m_Gui != null) 
			{
				c.m_Gui = (Gui)this.m_Gui.Clone();
			}
			return c;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		#region ElementInfo : Sensor
	    protected Sensor m_Sensor;
		
		[ElementInfoSeqClsMnd("sensor", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(Sensor), true)]
		public Sensor Sensor
		{
			get { return m_Sensor; }
			set { 
				// A null sensor is refused before it is stored; a non-null one is renamed to
				// "sensor" whatever element name it was built with.
				Throw_IfPropertyIsNull(value, "sensor");
				if (value != null) SetElementName(value, "sensor");
  				m_Sensor = value;
			}
		}
		#endregion
        
		#region ElementInfo : Support
	    protected Support m_Support;
		
		[ElementInfoSeqClsMnd("support", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(Support), false)]
		public Support Support
		{
			get { return m_Support; }
			set { 
				// Same guard-then-rename pattern as Sensor, applied to the support child.
				Throw_IfPropertyIsNull(value, "support");
				if (value != null) SetElementName(value, "support");
  				m_Support = value;
			}
		}
		#endregion
        
		#region ElementInfo : Gui
	    protected Gui m_Gui;
		
		[ElementInfoSeqClsMnd("gui", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(Gui), false)]
		public Gui Gui
		{
			get { return m_Gui; }
			set { 
				// Same guard-then-rename pattern, applied to the gui child.
				Throw_IfPropertyIsNull(value, "gui");
				if (value != null) SetElementName(value, "gui");
  				m_Gui = value;
			}
		}
		#endregion
        
		#region Xml schema namespace helper methods
		
		public override String Namespace {
			get { 
				return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
        
	}
	#endregion

}
