/*
 * Holds one PosThreshold XML element as a tree of 48 child elements, in two parallel sets of 24
 * whose names begin Style1 and Style2. Each child lives in a protected field and is exposed
 * through a property whose ElementInfoSeqClsMnd attribute gives its element name, namespace, type
 * and a trailing number. Both constructors set the element name and then run Init, which writes 0
 * to the static NewFactoryConfigLib.Registration.iRegistrationIndicator and fills every field with
 * a new child named after its slot. Property setters pass the incoming value to
 * Throw_IfPropertyIsNull and SetElementName before storing it. Clone builds a new instance and
 * puts into each slot either null or a Clone of the matching child here.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
    /// <summary>
    /// Registers the class with the LiquidTechnologies runtime as a complex element named
    /// PosThreshold. The namespace string here is written out again as a literal in Namespace, in
    /// TargetNamespace and in all 48 property attributes, so changing it in one place leaves the
    /// others on the old value.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Normal, XmlObjectBase.XmlElementType.Complex, "PosThreshold", "http://www.proeditor-config.example/ProEditor_Config_v1.0", true, false, false)]
    public class PosThreshold : XmlCommonBase
    {
        /// <summary>
        /// Stores the usual element name in _elementName before Init runs, so the name is already
        /// set when the children are created.
        /// </summary>
        public PosThreshold ()
        {
            _elementName = "PosThreshold";
            Init();
        }

        /// <summary>
        /// Lets the same content be created under any element name. Clone uses this overload to
        /// carry the source's name across: a source named "Alt" yields a copy named "Alt", not
        /// "PosThreshold".
        /// </summary>
        public PosThreshold (string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Puts every slot in its starting state. Each of the 48 fields gets a new child whose
        /// element name matches the slot's property name, so an instance built by either
        /// constructor here has no null children until a caller changes one.
        /// </summary>
        protected override void Init ()
        {
            // Written before any child is built. Because the field is static, every PosThreshold
            // construction resets it to 0 for the whole process, not just for this instance, and
            // that includes the construction inside Clone.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // The string passed to each child constructor matches the name used by that slot's
            // property setter and its ElementInfoSeqClsMnd attribute. Renaming it here alone
            // leaves the other two on the old name.
            m_Style1ThreshEnabled = new Style1ThreshEnabled("Style1ThreshEnabled");
            m_Style1ThreshPct = new Style1ThreshPct("Style1ThreshPct");
            m_Style1ThreshType = new Style1ThreshType("Style1ThreshType");
            m_Style1MainSegPct = new Style1MainSegPct("Style1MainSegPct");
            m_Style1MainAnim = new Style1MainAnim("Style1MainAnim");
            m_Style1MainC1 = new Style1MainC1("Style1MainC1");
            m_Style1MainC1Int = new Style1MainC1Int("Style1MainC1Int");
            m_Style1MainSpeed = new Style1MainSpeed("Style1MainSpeed");
            m_Style1MainPat = new Style1MainPat("Style1MainPat");
            m_Style1MainC2 = new Style1MainC2("Style1MainC2");
            m_Style1MainC2Int = new Style1MainC2Int("Style1MainC2Int");
            m_Style1MainScrlBnc = new Style1MainScrlBnc("Style1MainScrlBnc");
            m_Style1MainC1Pct = new Style1MainC1Pct("Style1MainC1Pct");
            m_Style1MainDir = new Style1MainDir("Style1MainDir");
            m_Style1BGAnim = new Style1BGAnim("Style1BGAnim");
            m_Style1BGC1 = new Style1BGC1("Style1BGC1");
            m_Style1BGC1Int = new Style1BGC1Int("Style1BGC1Int");
            m_Style1BGSpeed = new Style1BGSpeed("Style1BGSpeed");
            m_Style1BGPat = new Style1BGPat("Style1BGPat");
            m_Style1BGC2 = new Style1BGC2("Style1BGC2");
            m_Style1BGC2Int = new Style1BGC2Int("Style1BGC2Int");
            m_Style1BGScrlBnc = new Style1BGScrlBnc("Style1BGScrlBnc");
            m_Style1BGC1Pct = new Style1BGC1Pct("Style1BGC1Pct");
            // Last of the 24 Style1 slots. The block runs in this order: three Thresh entries,
            // MainSegPct, ten Main entries and ten BG entries. The property declarations below
            // follow the same order.
            m_Style1BGDir = new Style1BGDir("Style1BGDir");
            m_Style2ThreshEnabled = new Style2ThreshEnabled("Style2ThreshEnabled");
            m_Style2ThreshPct = new Style2ThreshPct("Style2ThreshPct");
            m_Style2ThreshType = new Style2ThreshType("Style2ThreshType");
            m_Style2MainSegPct = new Style2MainSegPct("Style2MainSegPct");
            m_Style2MainAnim = new Style2MainAnim("Style2MainAnim");
            m_Style2MainC1 = new Style2MainC1("Style2MainC1");
            m_Style2MainC1Int = new Style2MainC1Int("Style2MainC1Int");
            m_Style2MainSpeed = new Style2MainSpeed("Style2MainSpeed");
            m_Style2MainPat = new Style2MainPat("Style2MainPat");
            m_Style2MainC2 = new Style2MainC2("Style2MainC2");
            m_Style2MainC2Int = new Style2MainC2Int("Style2MainC2Int");
            m_Style2MainScrlBnc = new Style2MainScrlBnc("Style2MainScrlBnc");
            m_Style2MainC1Pct = new Style2MainC1Pct("Style2MainC1Pct");
            m_Style2MainDir = new Style2MainDir("Style2MainDir");
            m_Style2BGAnim = new Style2BGAnim("Style2BGAnim");
            m_Style2BGC1 = new Style2BGC1("Style2BGC1");
            m_Style2BGC1Int = new Style2BGC1Int("Style2BGC1Int");
            m_Style2BGSpeed = new Style2BGSpeed("Style2BGSpeed");
            m_Style2BGPat = new Style2BGPat("Style2BGPat");
            m_Style2BGC2 = new Style2BGC2("Style2BGC2");
            m_Style2BGC2Int = new Style2BGC2Int("Style2BGC2Int");
            m_Style2BGScrlBnc = new Style2BGScrlBnc("Style2BGScrlBnc");
            m_Style2BGC1Pct = new Style2BGC1Pct("Style2BGC1Pct");
            m_Style2BGDir = new Style2BGDir("Style2BGDir");
        }

        /// <summary>
        /// Copies this element one level down and leaves everything below that level to each
        /// child's own Clone. How deep the copy goes therefore depends on those child
        /// implementations. The result is a new PosThreshold that shares no child references with
        /// this one, unless a child's Clone returns itself.
        /// </summary>
        public override Object Clone()
        {
            // Building the copy through the element-name overload runs Init on it. That creates 48
            // default children and resets the static registration flag again. The steps below then
            // overwrite those defaults one by one.
            PosThreshold cloned=new PosThreshold(this._elementName);
            // Nulling the slot first means a slot that is null in the source is also null in the
            // copy, instead of keeping the default child Init just made. For example, if
            // m_Style1ThreshEnabled is null here, cloned.m_Style1ThreshEnabled ends up null too.
            cloned.m_Style1ThreshEnabled = null ;
            if (m_Style1ThreshEnabled != null)
            {
                        // Assigns the field directly rather than through the Style1ThreshEnabled
                        // property, so Throw_IfPropertyIsNull and SetElementName are not called
                        // for the copy. The cast assumes the child's Clone returns the same type;
                        // any other type makes it throw InvalidCastException.
                        cloned.m_Style1ThreshEnabled=(Style1ThreshEnabled)m_Style1ThreshEnabled.Clone();
            }
            cloned.m_Style1ThreshPct = null ;
            if (m_Style1ThreshPct != null)
            {
                        cloned.m_Style1ThreshPct=(Style1ThreshPct)m_Style1ThreshPct.Clone();
            }
            cloned.m_Style1ThreshType = null ;
            if (m_Style1ThreshType != null)
            {
                        cloned.m_Style1ThreshType=(Style1ThreshType)m_Style1ThreshType.Clone();
            }
            cloned.m_Style1MainSegPct = null ;
            if (m_Style1MainSegPct != null)
            {
                        cloned.m_Style1MainSegPct=(Style1MainSegPct)m_Style1MainSegPct.Clone();
            }
            cloned.m_Style1MainAnim = null ;
            if (m_Style1MainAnim != null)
            {
                        cloned.m_Style1MainAnim=(Style1MainAnim)m_Style1MainAnim.Clone();
            }
            cloned.m_Style1MainC1 = null ;
            if (m_Style1MainC1 != null)
            {
                        cloned.m_Style1MainC1=(Style1MainC1)m_Style1MainC1.Clone();
            }
            cloned.m_Style1MainC1Int = null ;
            if (m_Style1MainC1Int != null)
            {
                        cloned.m_Style1MainC1Int=(Style1MainC1Int)m_Style1MainC1Int.Clone();
            }
            cloned.m_Style1MainSpeed = null ;
            if (m_Style1MainSpeed != null)
            {
                        cloned.m_Style1MainSpeed=(Style1MainSpeed)m_Style1MainSpeed.Clone();
            }
            cloned.m_Style1MainPat = null ;
            if (m_Style1MainPat != null)
            {
                        cloned.m_Style1MainPat=(Style1MainPat)m_Style1MainPat.Clone();
            }
            cloned.m_Style1MainC2 = null ;
            if (m_Style1MainC2 != null)
            {
                        cloned.m_Style1MainC2=(Style1MainC2)m_Style1MainC2.Clone();
            }
            cloned.m_Style1MainC2Int = null ;
            if (m_Style1MainC2Int != null)
            {
                        cloned.m_Style1MainC2Int=(Style1MainC2Int)m_Style1MainC2Int.Clone();
            }
            cloned.m_Style1MainScrlBnc = null ;
            if (m_Style1MainScrlBnc != null)
            {
                        cloned.m_Style1MainScrlBnc=(Style1MainScrlBnc)m_Style1MainScrlBnc.Clone();
            }
            cloned.m_Style1MainC1Pct = null ;
            if (m_Style1MainC1Pct != null)
            {
                        cloned.m_Style1MainC1Pct=(Style1MainC1Pct)m_Style1MainC1Pct.Clone();
            }
            cloned.m_Style1MainDir = null ;
            if (m_Style1MainDir != null)
            {
                        cloned.m_Style1MainDir=(Style1MainDir)m_Style1MainDir.Clone();
            }
            cloned.m_Style1BGAnim = null ;
            if (m_Style1BGAnim != null)
            {
                        cloned.m_Style1BGAnim=(Style1BGAnim)m_Style1BGAnim.Clone();
            }
            cloned.m_Style1BGC1 = null ;
            if (m_Style1BGC1 != null)
            {
                        cloned.m_Style1BGC1=(Style1BGC1)m_Style1BGC1.Clone();
            }
            cloned.m_Style1BGC1Int = null ;
            if (m_Style1BGC1Int != null)
            {
                        cloned.m_Style1BGC1Int=(Style1BGC1Int)m_Style1BGC1Int.Clone();
            }
            cloned.m_Style1BGSpeed = null ;
            if (m_Style1BGSpeed != null)
            {
                        cloned.m_Style1BGSpeed=(Style1BGSpeed)m_Style1BGSpeed.Clone();
            }
            cloned.m_Style1BGPat = null ;
            if (m_Style1BGPat != null)
            {
                        cloned.m_Style1BGPat=(Style1BGPat)m_Style1BGPat.Clone();
            }
            cloned.m_Style1BGC2 = null ;
            if (m_Style1BGC2 != null)
            {
                        cloned.m_Style1BGC2=(Style1BGC2)m_Style1BGC2.Clone();
            }
            cloned.m_Style1BGC2Int = null ;
            if (m_Style1BGC2Int != null)
            {
                        cloned.m_Style1BGC2Int=(Style1BGC2Int)m_Style1BGC2Int.Clone();
            }
            cloned.m_Style1BGScrlBnc = null ;
            if (m_Style1BGScrlBnc != null)
            {
                        cloned.m_Style1BGScrlBnc=(Style1BGScrlBnc)m_Style1BGScrlBnc.Clone();
            }
            cloned.m_Style1BGC1Pct = null ;
            if (m_Style1BGC1Pct != null)
            {
                        cloned.m_Style1BGC1Pct=(Style1BGC1Pct)m_Style1BGC1Pct.Clone();
            }
            cloned.m_Style1BGDir = null ;
            if (m_Style1BGDir != null)
            {
                        cloned.m_Style1BGDir=(Style1BGDir)m_Style1BGDir.Clone();
            }
            // The Style2 slots are copied with the same null-then-clone pattern and in the same
            // order in which Init creates them. A slot left out of this sequence would keep Init's
            // default child in the copy instead of a copy of the source's child.
            cloned.m_Style2ThreshEnabled = null ;
            if (m_Style2ThreshEnabled != null)
            {
                        cloned.m_Style2ThreshEnabled=(Style2ThreshEnabled)m_Style2ThreshEnabled.Clone();
            }
            cloned.m_Style2ThreshPct = null ;
            if (m_Style2ThreshPct != null)
            {
                        cloned.m_Style2ThreshPct=(Style2ThreshPct)m_Style2ThreshPct.Clone();
            }
            cloned.m_Style2ThreshType = null ;
            if (m_Style2ThreshType != null)
            {
                        cloned.m_Style2ThreshType=(Style2ThreshType)m_Style2ThreshType.Clone();
            }
            cloned.m_Style2MainSegPct = null ;
            if (m_Style2MainSegPct != null)
            {
                        cloned.m_Style2MainSegPct=(Style2MainSegPct)m_Style2MainSegPct.Clone();
            }
            cloned.m_Style2MainAnim = null ;
            if (m_Style2MainAnim != null)
            {
                        cloned.m_Style2MainAnim=(Style2MainAnim)m_Style2MainAnim.Clone();
            }
            cloned.m_Style2MainC1 = null ;
            if (m_Style2MainC1 != null)
            {
                        cloned.m_Style2MainC1=(Style2MainC1)m_Style2MainC1.Clone();
            }
            cloned.m_Style2MainC1Int = null ;
            if (m_Style2MainC1Int != null)
            {
                        cloned.m_Style2MainC1Int=(Style2MainC1Int)m_Style2MainC1Int.Clone();
            }
            cloned.m_Style2MainSpeed = null ;
            if (m_Style2MainSpeed != null)
            {
                        cloned.m_Style2MainSpeed=(Style2MainSpeed)m_Style2MainSpeed.Clone();
            }
            cloned.m_Style2MainPat = null ;
            if (m_Style2MainPat != null)
            {
                        cloned.m_Style2MainPat=(Style2MainPat)m_Style2MainPat.Clone();
            }
            cloned.m_Style2MainC2 = null ;
            if (m_Style2MainC2 != null)
            {
                        cloned.m_Style2MainC2=(Style2MainC2)m_Style2MainC2.Clone();
            }
            cloned.m_Style2MainC2Int = null ;
            if (m_Style2MainC2Int != null)
            {
                        cloned.m_Style2MainC2Int=(Style2MainC2Int)m_Style2MainC2Int.Clone();
            }
            cloned.m_Style2MainScrlBnc = null ;
            if (m_Style2MainScrlBnc != null)
            {
                        cloned.m_Style2MainScrlBnc=(Style2MainScrlBnc)m_Style2MainScrlBnc.Clone();
            }
            cloned.m_Style2MainC1Pct = null ;
            if (m_Style2MainC1Pct != null)
            {
                        cloned.m_Style2MainC1Pct=(Style2MainC1Pct)m_Style2MainC1Pct.Clone();
            }
            cloned.m_Style2MainDir = null ;
            if (m_Style2MainDir != null)
            {
                        cloned.m_Style2MainDir=(Style2MainDir)m_Style2MainDir.Clone();
            }
            cloned.m_Style2BGAnim = null ;
            if (m_Style2BGAnim != null)
            {
                        cloned.m_Style2BGAnim=(Style2BGAnim)m_Style2BGAnim.Clone();
            }
            cloned.m_Style2BGC1 = null ;
            if (m_Style2BGC1 != null)
            {
                        cloned.m_Style2BGC1=(Style2BGC1)m_Style2BGC1.Clone();
            }
            cloned.m_Style2BGC1Int = null ;
            if (m_Style2BGC1Int != null)
            {
                        cloned.m_Style2BGC1Int=(Style2BGC1Int)m_Style2BGC1Int.Clone();
            }
            cloned.m_Style2BGSpeed = null ;
            if (m_Style2BGSpeed != null)
            {
                        cloned.m_Style2BGSpeed=(Style2BGSpeed)m_Style2BGSpeed.Clone();
            }
            cloned.m_Style2BGPat = null ;
            if (m_Style2BGPat != null)
            {
                        cloned.m_Style2BGPat=(Style2BGPat)m_Style2BGPat.Clone();
            }
            cloned.m_Style2BGC2 = null ;
            if (m_Style2BGC2 != null)
            {
                        cloned.m_Style2BGC2=(Style2BGC2)m_Style2BGC2.Clone();
            }
            cloned.m_Style2BGC2Int = null ;
            if (m_Style2BGC2Int != null)
            {
                        cloned.m_Style2BGC2Int=(Style2BGC2Int)m_Style2BGC2Int.Clone();
            }
            cloned.m_Style2BGScrlBnc = null ;
            if (m_Style2BGScrlBnc != null)
            {
                        cloned.m_Style2BGScrlBnc=(Style2BGScrlBnc)m_Style2BGScrlBnc.Clone();
            }
            cloned.m_Style2BGC1Pct = null ;
            if (m_Style2BGC1Pct != null)
            {
                        cloned.m_Style2BGC1Pct=(Style2BGC1Pct)m_Style2BGC1Pct.Clone();
            }
            cloned.m_Style2BGDir = null ;
            if (m_Style2BGDir != null)
            {
                        cloned.m_Style2BGDir=(Style2BGDir)m_Style2BGDir.Clone();
            }
            // Besides the element name, which is passed through the constructor, this method
            // carries over only the 48 child fields. Anything else the copy holds comes from its
            // own construction.
            return cloned;
        }

        /// <summary>
        /// Supplies the runtime with this element's namespace. It returns the same literal as
        /// Namespace and the class attribute.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
				return "http://www.proeditor-config.example/ProEditor_Config_v1.0";
            }
        }

        
              
        /// <summary>
        /// Backing store for the Style1ThreshEnabled element. It is protected, so Clone, working on
        /// another instance of this class, and subclasses can assign it without going through the
        /// setter's checks.
        /// </summary>
        protected Style1ThreshEnabled m_Style1ThreshEnabled;
        
        /// <summary>
        /// Maps the property to a complex child element of this name and type in the element's
        /// namespace. The trailing number is 303 here; across the 48 properties it rises by 28 in
        /// declaration order and ends at 1619 on Style2BGDir.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1ThreshEnabled", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1ThreshEnabled), false, 303)]
        public Style1ThreshEnabled Style1ThreshEnabled {
            get {
                // Returns the stored reference itself. Changes a caller makes through it land in
                // this element's tree, and in no copy made earlier by Clone.
                return m_Style1ThreshEnabled;
            }
            // The value first goes to Throw_IfPropertyIsNull under this property's name. Only if
            // it is non-null does it then go to SetElementName with the same name. It is stored
            // last, so if either call throws, the old child stays in place.
            set {
                Throw_IfPropertyIsNull(value, "Style1ThreshEnabled");
                // This guard keeps null away from SetElementName. Whether a null can reach the
                // assignment below depends on what Throw_IfPropertyIsNull does with it.
                if (value != null) {
                    SetElementName(value, "Style1ThreshEnabled");
                }
                m_Style1ThreshEnabled = value;
            }
        }
              
        /// <summary>
        /// Works with the same getter and setter steps as Style1ThreshEnabled. Its attribute number
        /// is 331, which is 303 + 28.
        /// </summary>
        protected Style1ThreshPct m_Style1ThreshPct;
        
        [ElementInfoSeqClsMnd("Style1ThreshPct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1ThreshPct), false, 331)]
        public Style1ThreshPct Style1ThreshPct {
            get {
                return m_Style1ThreshPct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1ThreshPct");
                if (value != null) {
                    SetElementName(value, "Style1ThreshPct");
                }
                m_Style1ThreshPct = value;
            }
        }
              
        /// <summary>
        /// Third of the Style1 Thresh slots; its attribute number is 359 (303 + 2·28). Init and
        /// Clone handle it in this same position.
        /// </summary>
        protected Style1ThreshType m_Style1ThreshType;
        
        [ElementInfoSeqClsMnd("Style1ThreshType", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1ThreshType), false, 359)]
        public Style1ThreshType Style1ThreshType {
            get {
                return m_Style1ThreshType;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1ThreshType");
                if (value != null) {
                    SetElementName(value, "Style1ThreshType");
                }
                m_Style1ThreshType = value;
            }
        }
              
        /// <summary>
        /// Sits between the Thresh slots and the Main group. Its Style2 twin, Style2MainSegPct,
        /// carries 387 + 672 = 1059, because each side has 24 slots spaced 28 apart.
        /// </summary>
        protected Style1MainSegPct m_Style1MainSegPct;
        
        [ElementInfoSeqClsMnd("Style1MainSegPct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainSegPct), false, 387)]
        public Style1MainSegPct Style1MainSegPct {
            get {
                return m_Style1MainSegPct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainSegPct");
                if (value != null) {
                    SetElementName(value, "Style1MainSegPct");
                }
                m_Style1MainSegPct = value;
            }
        }
              
        protected Style1MainAnim m_Style1MainAnim;
        
        /// <summary>
        /// First of the ten Style1Main entries, with number 415. The Style1BG run later starts with
        /// Style1BGAnim at 415 + 10·28 = 695.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainAnim", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainAnim), false, 415)]
        public Style1MainAnim Style1MainAnim {
            get {
                return m_Style1MainAnim;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainAnim");
                if (value != null) {
                    SetElementName(value, "Style1MainAnim");
                }
                m_Style1MainAnim = value;
            }
        }
              
        /// <summary>
        /// Before this slot stores a value, its setter passes the string "Style1MainC1" to
        /// SetElementName, whatever name the object was built with.
        /// </summary>
        protected Style1MainC1 m_Style1MainC1;
        
        [ElementInfoSeqClsMnd("Style1MainC1", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainC1), false, 443)]
        public Style1MainC1 Style1MainC1 {
            get {
                return m_Style1MainC1;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainC1");
                if (value != null) {
                    SetElementName(value, "Style1MainC1");
                }
                m_Style1MainC1 = value;
            }
        }
              
        /// <summary>
        /// A slot of its own type, separate from Style1MainC1. Replacing one through its setter
        /// leaves the other untouched, and Clone copies each with its own call.
        /// </summary>
        protected Style1MainC1Int m_Style1MainC1Int;
        
        [ElementInfoSeqClsMnd("Style1MainC1Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainC1Int), false, 471)]
        public Style1MainC1Int Style1MainC1Int {
            get {
                return m_Style1MainC1Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainC1Int");
                if (value != null) {
                    SetElementName(value, "Style1MainC1Int");
                }
                m_Style1MainC1Int = value;
            }
        }
              
        /// <summary>
        /// Number 499 = 303 + 7·28, which marks it as the eighth property in declaration order.
        /// </summary>
        protected Style1MainSpeed m_Style1MainSpeed;
        
        [ElementInfoSeqClsMnd("Style1MainSpeed", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainSpeed), false, 499)]
        public Style1MainSpeed Style1MainSpeed {
            get {
                return m_Style1MainSpeed;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainSpeed");
                if (value != null) {
                    SetElementName(value, "Style1MainSpeed");
                }
                m_Style1MainSpeed = value;
            }
        }
              
        /// <summary>
        /// Clone copies this slot with Style1MainPat.Clone and a cast. Assigning through this
        /// property instead would also run Throw_IfPropertyIsNull and SetElementName.
        /// </summary>
        protected Style1MainPat m_Style1MainPat;
        
        [ElementInfoSeqClsMnd("Style1MainPat", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainPat), false, 527)]
        public Style1MainPat Style1MainPat {
            get {
                return m_Style1MainPat;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainPat");
                if (value != null) {
                    SetElementName(value, "Style1MainPat");
                }
                m_Style1MainPat = value;
            }
        }
              
        /// <summary>
        /// Number 555. Its name pairs it with Style1MainC1, but it is stored, set and cloned
        /// independently.
        /// </summary>
        protected Style1MainC2 m_Style1MainC2;
        
        [ElementInfoSeqClsMnd("Style1MainC2", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainC2), false, 555)]
        public Style1MainC2 Style1MainC2 {
            get {
                return m_Style1MainC2;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainC2");
                if (value != null) {
                    SetElementName(value, "Style1MainC2");
                }
                m_Style1MainC2 = value;
            }
        }
              
        /// <summary>
        /// Number 583. Init creates it as "Style1MainC2Int", the same string the setter passes on.
        /// </summary>
        protected Style1MainC2Int m_Style1MainC2Int;
        
        [ElementInfoSeqClsMnd("Style1MainC2Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainC2Int), false, 583)]
        public Style1MainC2Int Style1MainC2Int {
            get {
                return m_Style1MainC2Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainC2Int");
                if (value != null) {
                    SetElementName(value, "Style1MainC2Int");
                }
                m_Style1MainC2Int = value;
            }
        }
              
        /// <summary>
        /// Number 611, the twelfth property. Like every slot, it is non-null after construction
        /// until a caller or Clone changes it.
        /// </summary>
        protected Style1MainScrlBnc m_Style1MainScrlBnc;
        
        [ElementInfoSeqClsMnd("Style1MainScrlBnc", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainScrlBnc), false, 611)]
        public Style1MainScrlBnc Style1MainScrlBnc {
            get {
                return m_Style1MainScrlBnc;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainScrlBnc");
                if (value != null) {
                    SetElementName(value, "Style1MainScrlBnc");
                }
                m_Style1MainScrlBnc = value;
            }
        }
              
        /// <summary>
        /// Number 639. Its Style2 counterpart, Style2MainC1Pct, sits 672 higher at 1311.
        /// </summary>
        protected Style1MainC1Pct m_Style1MainC1Pct;
        
        [ElementInfoSeqClsMnd("Style1MainC1Pct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainC1Pct), false, 639)]
        public Style1MainC1Pct Style1MainC1Pct {
            get {
                return m_Style1MainC1Pct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainC1Pct");
                if (value != null) {
                    SetElementName(value, "Style1MainC1Pct");
                }
                m_Style1MainC1Pct = value;
            }
        }
              
        /// <summary>
        /// Last Style1Main slot, with number 667. The Style1BG run that follows uses the same ten
        /// suffixes in the same order.
        /// </summary>
        protected Style1MainDir m_Style1MainDir;
        
        [ElementInfoSeqClsMnd("Style1MainDir", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1MainDir), false, 667)]
        public Style1MainDir Style1MainDir {
            get {
                return m_Style1MainDir;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1MainDir");
                if (value != null) {
                    SetElementName(value, "Style1MainDir");
                }
                m_Style1MainDir = value;
            }
        }
              
        /// <summary>
        /// Starts the Style1BG run. Its number 695 lies ten steps of 28 after Style1MainAnim's 415,
        /// matching its place in the parallel run.
        /// </summary>
        protected Style1BGAnim m_Style1BGAnim;
        
        [ElementInfoSeqClsMnd("Style1BGAnim", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGAnim), false, 695)]
        public Style1BGAnim Style1BGAnim {
            get {
                return m_Style1BGAnim;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGAnim");
                if (value != null) {
                    SetElementName(value, "Style1BGAnim");
                }
                m_Style1BGAnim = value;
            }
        }
              
        /// <summary>
        /// Number 723. It mirrors Style1MainC1 in the BG run but holds its own Style1BGC1-typed
        /// child.
        /// </summary>
        protected Style1BGC1 m_Style1BGC1;
        
        [ElementInfoSeqClsMnd("Style1BGC1", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGC1), false, 723)]
        public Style1BGC1 Style1BGC1 {
            get {
                return m_Style1BGC1;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGC1");
                if (value != null) {
                    SetElementName(value, "Style1BGC1");
                }
                m_Style1BGC1 = value;
            }
        }
              
        /// <summary>
        /// Number 751. The getter returns the same object that Init or the last successful set
        /// stored.
        /// </summary>
        protected Style1BGC1Int m_Style1BGC1Int;
        
        [ElementInfoSeqClsMnd("Style1BGC1Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGC1Int), false, 751)]
        public Style1BGC1Int Style1BGC1Int {
            get {
                return m_Style1BGC1Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGC1Int");
                if (value != null) {
                    SetElementName(value, "Style1BGC1Int");
                }
                m_Style1BGC1Int = value;
            }
        }
              
        /// <summary>
        /// Number 779, ten steps after Style1MainSpeed's 499.
        /// </summary>
        protected Style1BGSpeed m_Style1BGSpeed;
        
        [ElementInfoSeqClsMnd("Style1BGSpeed", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGSpeed), false, 779)]
        public Style1BGSpeed Style1BGSpeed {
            get {
                return m_Style1BGSpeed;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGSpeed");
                if (value != null) {
                    SetElementName(value, "Style1BGSpeed");
                }
                m_Style1BGSpeed = value;
            }
        }
              
        /// <summary>
        /// Number 807. The setter passes the string "Style1BGPat" to SetElementName before storing
        /// the value.
        /// </summary>
        protected Style1BGPat m_Style1BGPat;
        
        [ElementInfoSeqClsMnd("Style1BGPat", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGPat), false, 807)]
        public Style1BGPat Style1BGPat {
            get {
                return m_Style1BGPat;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGPat");
                if (value != null) {
                    SetElementName(value, "Style1BGPat");
                }
                m_Style1BGPat = value;
            }
        }
              
        /// <summary>
        /// Number 835. Clone handles it in the same position in which Init creates it.
        /// </summary>
        protected Style1BGC2 m_Style1BGC2;
        
        [ElementInfoSeqClsMnd("Style1BGC2", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGC2), false, 835)]
        public Style1BGC2 Style1BGC2 {
            get {
                return m_Style1BGC2;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGC2");
                if (value != null) {
                    SetElementName(value, "Style1BGC2");
                }
                m_Style1BGC2 = value;
            }
        }
              
        /// <summary>
        /// Number 863, ten steps after Style1MainC2Int's 583.
        /// </summary>
        protected Style1BGC2Int m_Style1BGC2Int;
        
        [ElementInfoSeqClsMnd("Style1BGC2Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGC2Int), false, 863)]
        public Style1BGC2Int Style1BGC2Int {
            get {
                return m_Style1BGC2Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGC2Int");
                if (value != null) {
                    SetElementName(value, "Style1BGC2Int");
                }
                m_Style1BGC2Int = value;
            }
        }
              
        /// <summary>
        /// Number 891. As with the other slots, a failing setter call leaves the previous child
        /// stored.
        /// </summary>
        protected Style1BGScrlBnc m_Style1BGScrlBnc;
        
        [ElementInfoSeqClsMnd("Style1BGScrlBnc", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGScrlBnc), false, 891)]
        public Style1BGScrlBnc Style1BGScrlBnc {
            get {
                return m_Style1BGScrlBnc;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGScrlBnc");
                if (value != null) {
                    SetElementName(value, "Style1BGScrlBnc");
                }
                m_Style1BGScrlBnc = value;
            }
        }
              
        /// <summary>
        /// Number 919. The string "Style1BGC1Pct" appears in Init, in this attribute and in the
        /// setter, and all three must match.
        /// </summary>
        protected Style1BGC1Pct m_Style1BGC1Pct;
        
        [ElementInfoSeqClsMnd("Style1BGC1Pct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGC1Pct), false, 919)]
        public Style1BGC1Pct Style1BGC1Pct {
            get {
                return m_Style1BGC1Pct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGC1Pct");
                if (value != null) {
                    SetElementName(value, "Style1BGC1Pct");
                }
                m_Style1BGC1Pct = value;
            }
        }
              
        /// <summary>
        /// Last of the 24 Style1 slots, with number 947 = 303 + 23·28.
        /// </summary>
        protected Style1BGDir m_Style1BGDir;
        
        [ElementInfoSeqClsMnd("Style1BGDir", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style1BGDir), false, 947)]
        public Style1BGDir Style1BGDir {
            get {
                return m_Style1BGDir;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style1BGDir");
                if (value != null) {
                    SetElementName(value, "Style1BGDir");
                }
                m_Style1BGDir = value;
            }
        }
              
        /// <summary>
        /// First Style2 slot, with number 975. That is one step of 28 after Style1BGDir's 947, so
        /// the numbering continues across the two sets without a gap.
        /// </summary>
        protected Style2ThreshEnabled m_Style2ThreshEnabled;
        
        [ElementInfoSeqClsMnd("Style2ThreshEnabled", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2ThreshEnabled), false, 975)]
        public Style2ThreshEnabled Style2ThreshEnabled {
            get {
                return m_Style2ThreshEnabled;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2ThreshEnabled");
                if (value != null) {
                    SetElementName(value, "Style2ThreshEnabled");
                }
                m_Style2ThreshEnabled = value;
            }
        }
              
        /// <summary>
        /// Number 1003. Each Style2 Thresh slot is stored and cloned separately from its Style1
        /// namesake, so setting one leaves the other as it was.
        /// </summary>
        protected Style2ThreshPct m_Style2ThreshPct;
        
        [ElementInfoSeqClsMnd("Style2ThreshPct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2ThreshPct), false, 1003)]
        public Style2ThreshPct Style2ThreshPct {
            get {
                return m_Style2ThreshPct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2ThreshPct");
                if (value != null) {
                    SetElementName(value, "Style2ThreshPct");
                }
                m_Style2ThreshPct = value;
            }
        }
              
        /// <summary>
        /// Number 1031, which is Style1ThreshType's 359 + 672.
        /// </summary>
        protected Style2ThreshType m_Style2ThreshType;
        
        [ElementInfoSeqClsMnd("Style2ThreshType", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2ThreshType), false, 1031)]
        public Style2ThreshType Style2ThreshType {
            get {
                return m_Style2ThreshType;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2ThreshType");
                if (value != null) {
                    SetElementName(value, "Style2ThreshType");
                }
                m_Style2ThreshType = value;
            }
        }
              
        /// <summary>
        /// Number 1059. It sits between the Style2 Thresh slots and the Style2Main run, as
        /// Style1MainSegPct does on the Style1 side.
        /// </summary>
        protected Style2MainSegPct m_Style2MainSegPct;
        
        [ElementInfoSeqClsMnd("Style2MainSegPct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainSegPct), false, 1059)]
        public Style2MainSegPct Style2MainSegPct {
            get {
                return m_Style2MainSegPct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainSegPct");
                if (value != null) {
                    SetElementName(value, "Style2MainSegPct");
                }
                m_Style2MainSegPct = value;
            }
        }
              
        protected Style2MainAnim m_Style2MainAnim;
        
        /// <summary>
        /// Opens the ten Style2Main entries, with number 1087.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainAnim", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainAnim), false, 1087)]
        public Style2MainAnim Style2MainAnim {
            get {
                return m_Style2MainAnim;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainAnim");
                if (value != null) {
                    SetElementName(value, "Style2MainAnim");
                }
                m_Style2MainAnim = value;
            }
        }
              
        /// <summary>
        /// Number 1115. The setter passes the string "Style2MainC1" to SetElementName before
        /// storing the value.
        /// </summary>
        protected Style2MainC1 m_Style2MainC1;
        
        [ElementInfoSeqClsMnd("Style2MainC1", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainC1), false, 1115)]
        public Style2MainC1 Style2MainC1 {
            get {
                return m_Style2MainC1;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainC1");
                if (value != null) {
                    SetElementName(value, "Style2MainC1");
                }
                m_Style2MainC1 = value;
            }
        }
              
        /// <summary>
        /// Number 1143. It is independent of Style2MainC1 and of Style1MainC1Int.
        /// </summary>
        protected Style2MainC1Int m_Style2MainC1Int;
        
        [ElementInfoSeqClsMnd("Style2MainC1Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainC1Int), false, 1143)]
        public Style2MainC1Int Style2MainC1Int {
            get {
                return m_Style2MainC1Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainC1Int");
                if (value != null) {
                    SetElementName(value, "Style2MainC1Int");
                }
                m_Style2MainC1Int = value;
            }
        }
              
        /// <summary>
        /// Number 1171, which is Style1MainSpeed's 499 + 672.
        /// </summary>
        protected Style2MainSpeed m_Style2MainSpeed;
        
        [ElementInfoSeqClsMnd("Style2MainSpeed", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainSpeed), false, 1171)]
        public Style2MainSpeed Style2MainSpeed {
            get {
                return m_Style2MainSpeed;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainSpeed");
                if (value != null) {
                    SetElementName(value, "Style2MainSpeed");
                }
                m_Style2MainSpeed = value;
            }
        }
              
        /// <summary>
        /// Number 1199. Clone copies it with Style2MainPat.Clone and a cast, bypassing this setter.
        /// </summary>
        protected Style2MainPat m_Style2MainPat;
        
        [ElementInfoSeqClsMnd("Style2MainPat", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainPat), false, 1199)]
        public Style2MainPat Style2MainPat {
            get {
                return m_Style2MainPat;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainPat");
                if (value != null) {
                    SetElementName(value, "Style2MainPat");
                }
                m_Style2MainPat = value;
            }
        }
              
        /// <summary>
        /// Number 1227. It is created by Init as "Style2MainC2".
        /// </summary>
        protected Style2MainC2 m_Style2MainC2;
        
        [ElementInfoSeqClsMnd("Style2MainC2", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainC2), false, 1227)]
        public Style2MainC2 Style2MainC2 {
            get {
                return m_Style2MainC2;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainC2");
                if (value != null) {
                    SetElementName(value, "Style2MainC2");
                }
                m_Style2MainC2 = value;
            }
        }
              
        /// <summary>
        /// Number 1255. The getter hands out the stored reference itself, not a copy.
        /// </summary>
        protected Style2MainC2Int m_Style2MainC2Int;
        
        [ElementInfoSeqClsMnd("Style2MainC2Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainC2Int), false, 1255)]
        public Style2MainC2Int Style2MainC2Int {
            get {
                return m_Style2MainC2Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainC2Int");
                if (value != null) {
                    SetElementName(value, "Style2MainC2Int");
                }
                m_Style2MainC2Int = value;
            }
        }
              
        /// <summary>
        /// Number 1283. It follows the same null-check, naming and store order as every other
        /// setter.
        /// </summary>
        protected Style2MainScrlBnc m_Style2MainScrlBnc;
        
        [ElementInfoSeqClsMnd("Style2MainScrlBnc", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainScrlBnc), false, 1283)]
        public Style2MainScrlBnc Style2MainScrlBnc {
            get {
                return m_Style2MainScrlBnc;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainScrlBnc");
                if (value != null) {
                    SetElementName(value, "Style2MainScrlBnc");
                }
                m_Style2MainScrlBnc = value;
            }
        }
              
        /// <summary>
        /// Number 1311, which is Style1MainC1Pct's 639 + 672.
        /// </summary>
        protected Style2MainC1Pct m_Style2MainC1Pct;
        
        [ElementInfoSeqClsMnd("Style2MainC1Pct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainC1Pct), false, 1311)]
        public Style2MainC1Pct Style2MainC1Pct {
            get {
                return m_Style2MainC1Pct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainC1Pct");
                if (value != null) {
                    SetElementName(value, "Style2MainC1Pct");
                }
                m_Style2MainC1Pct = value;
            }
        }
              
        /// <summary>
        /// Last Style2Main slot, with number 1339. The Style2BG run follows with the same suffixes
        /// in the same order.
        /// </summary>
        protected Style2MainDir m_Style2MainDir;
        
        [ElementInfoSeqClsMnd("Style2MainDir", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2MainDir), false, 1339)]
        public Style2MainDir Style2MainDir {
            get {
                return m_Style2MainDir;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2MainDir");
                if (value != null) {
                    SetElementName(value, "Style2MainDir");
                }
                m_Style2MainDir = value;
            }
        }
              
        /// <summary>
        /// Starts the Style2BG run; its number 1367 is ten steps after Style2MainAnim's 1087.
        /// </summary>
        protected Style2BGAnim m_Style2BGAnim;
        
        [ElementInfoSeqClsMnd("Style2BGAnim", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGAnim), false, 1367)]
        public Style2BGAnim Style2BGAnim {
            get {
                return m_Style2BGAnim;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGAnim");
                if (value != null) {
                    SetElementName(value, "Style2BGAnim");
                }
                m_Style2BGAnim = value;
            }
        }
              
        /// <summary>
        /// Number 1395. It holds a Style2BGC1-typed child that is distinct from Style1BGC1.
        /// </summary>
        protected Style2BGC1 m_Style2BGC1;
        
        [ElementInfoSeqClsMnd("Style2BGC1", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGC1), false, 1395)]
        public Style2BGC1 Style2BGC1 {
            get {
                return m_Style2BGC1;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGC1");
                if (value != null) {
                    SetElementName(value, "Style2BGC1");
                }
                m_Style2BGC1 = value;
            }
        }
              
        /// <summary>
        /// Number 1423. The string "Style2BGC1Int" is repeated in Init and in the setter.
        /// </summary>
        protected Style2BGC1Int m_Style2BGC1Int;
        
        [ElementInfoSeqClsMnd("Style2BGC1Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGC1Int), false, 1423)]
        public Style2BGC1Int Style2BGC1Int {
            get {
                return m_Style2BGC1Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGC1Int");
                if (value != null) {
                    SetElementName(value, "Style2BGC1Int");
                }
                m_Style2BGC1Int = value;
            }
        }
              
        /// <summary>
        /// Number 1451, which is Style1BGSpeed's 779 + 672.
        /// </summary>
        protected Style2BGSpeed m_Style2BGSpeed;
        
        [ElementInfoSeqClsMnd("Style2BGSpeed", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGSpeed), false, 1451)]
        public Style2BGSpeed Style2BGSpeed {
            get {
                return m_Style2BGSpeed;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGSpeed");
                if (value != null) {
                    SetElementName(value, "Style2BGSpeed");
                }
                m_Style2BGSpeed = value;
            }
        }
              
        /// <summary>
        /// Number 1479. Before storing, the setter passes the string "Style2BGPat" to
        /// SetElementName.
        /// </summary>
        protected Style2BGPat m_Style2BGPat;
        
        [ElementInfoSeqClsMnd("Style2BGPat", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGPat), false, 1479)]
        public Style2BGPat Style2BGPat {
            get {
                return m_Style2BGPat;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGPat");
                if (value != null) {
                    SetElementName(value, "Style2BGPat");
                }
                m_Style2BGPat = value;
            }
        }
              
        /// <summary>
        /// Number 1507. Clone copies it only when the source slot is non-null.
        /// </summary>
        protected Style2BGC2 m_Style2BGC2;
        
        [ElementInfoSeqClsMnd("Style2BGC2", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGC2), false, 1507)]
        public Style2BGC2 Style2BGC2 {
            get {
                return m_Style2BGC2;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGC2");
                if (value != null) {
                    SetElementName(value, "Style2BGC2");
                }
                m_Style2BGC2 = value;
            }
        }
              
        /// <summary>
        /// Number 1535, ten steps after Style2MainC2Int's 1255.
        /// </summary>
        protected Style2BGC2Int m_Style2BGC2Int;
        
        [ElementInfoSeqClsMnd("Style2BGC2Int", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGC2Int), false, 1535)]
        public Style2BGC2Int Style2BGC2Int {
            get {
                return m_Style2BGC2Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGC2Int");
                if (value != null) {
                    SetElementName(value, "Style2BGC2Int");
                }
                m_Style2BGC2Int = value;
            }
        }
              
        /// <summary>
        /// Number 1563. A thrown setter call leaves the earlier child in place.
        /// </summary>
        protected Style2BGScrlBnc m_Style2BGScrlBnc;
        
        [ElementInfoSeqClsMnd("Style2BGScrlBnc", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGScrlBnc), false, 1563)]
        public Style2BGScrlBnc Style2BGScrlBnc {
            get {
                return m_Style2BGScrlBnc;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGScrlBnc");
                if (value != null) {
                    SetElementName(value, "Style2BGScrlBnc");
                }
                m_Style2BGScrlBnc = value;
            }
        }
              
        /// <summary>
        /// Number 1591, which is Style1BGC1Pct's 919 + 672.
        /// </summary>
        protected Style2BGC1Pct m_Style2BGC1Pct;
        
        [ElementInfoSeqClsMnd("Style2BGC1Pct", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGC1Pct), false, 1591)]
        public Style2BGC1Pct Style2BGC1Pct {
            get {
                return m_Style2BGC1Pct;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGC1Pct");
                if (value != null) {
                    SetElementName(value, "Style2BGC1Pct");
                }
                m_Style2BGC1Pct = value;
            }
        }
              
        /// <summary>
        /// Last of all 48 slots; its number 1619 = 303 + 47·28 closes the sequence. It is also the
        /// last slot Init creates and the last Clone copies.
        /// </summary>
        protected Style2BGDir m_Style2BGDir;
        
        [ElementInfoSeqClsMnd("Style2BGDir", "http://www.proeditor-config.example/ProEditor_Config_v1.0", XmlElementType.Complex, typeof(Style2BGDir), false, 1619)]
        public Style2BGDir Style2BGDir {
            get {
                return m_Style2BGDir;
            }
            set {
                Throw_IfPropertyIsNull(value, "Style2BGDir");
                if (value != null) {
                    SetElementName(value, "Style2BGDir");
                }
                m_Style2BGDir = value;
            }
        }
        /// <summary>
        /// Public counterpart of TargetNamespace, returning the same literal. The two are separate
        /// string constants, so editing one does not change the other.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.proeditor-config.example/ProEditor_Config_v1.0";
            }
        }

		/// <summary>
		/// Returns this instance itself, so the object the runtime receives as its XmlObjectBase is
		/// the element it was called on, with no wrapper or copy.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}

    }
}
