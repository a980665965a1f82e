/*
 * Holds the children of one State element as ten separately typed objects, each made in Init and
 * exposed through a property of the same name. Both constructors set _elementName and then call
 * Init, which also writes zero into the static Registration.iRegistrationIndicator. Clone builds a
 * new object through the same constructor path. It then overwrites every child with a clone of the
 * source's child, or with null where the source's child is null. Each setter calls
 * Throw_IfPropertyIsNull and then SetElementName with its element name before it stores the new
 * child.
 */
namespace tns {
    // An 'XmlObject' corresponding to the element 'm1:State'
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.eElement, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateC : NewFactoryConfigLib.XmlCommonBase {
    
           /// <summary>
           /// Ten child slots, one per element of State. Init fills all ten with new instances.
           /// Clone and the setters can later replace them, and Clone leaves a slot null wherever
           /// the source's slot was null.
           /// </summary>
           protected AnimationB m_Animation;
           protected Color1E m_Color1;
           protected Color1IntB m_Color1Int;
           protected SpeedE m_Speed;
           protected PatternE m_Pattern;
           protected Color2E m_Color2;
           protected Color2IntB m_Color2Int;
           protected ScrollBounceB m_ScrollBounce;
           protected Color1PercentB m_Color1Percent;
           protected DirectionE m_Direction;

        // Constructors...
        public StateC() {
            // The parameterless form uses State as the element name, and Init runs only after the
            // name is set.
            _elementName = "State";
            Init();
        }

        /// <summary>
        /// Lets the same type stand for an element with another name. Clone uses this overload so
        /// that a copy keeps the source's name instead of falling back to State.
        /// </summary>
        public StateC(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            // This is a static field on Registration, so every construction of this class sets
            // that one shared value back to zero before the children are made.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Each child is given the name of its own element, the same name its property setter
            // later passes to SetElementName for that slot.
            m_Animation = new AnimationB("Animation");
            m_Color1 = new Color1E("Color1");
            m_Color1Int = new Color1IntB("Color1Int");
            m_Speed = new SpeedE("Speed");
            m_Pattern = new PatternE("Pattern");
            m_Color2 = new Color2E("Color2");
            m_Color2Int = new Color2IntB("Color2Int");
            m_ScrollBounce = new ScrollBounceB("ScrollBounce");
            m_Color1Percent = new Color1PercentB("Color1Percent");
            m_Direction = new DirectionE("Direction");
        }
        public override object Clone() {
            // Building the copy runs Init, so it starts with ten fresh default children that the
            // steps below overwrite.
            StateC newObject = new StateC(this._elementName);
            
            // Each field is cleared first so that a null field in the source stays null in the
            // copy, instead of keeping the default child Init made. For example, if m_Color2 is
            // null here, newObject.m_Color2 also ends null.
            newObject.m_Animation = null;
            // Clone returns object, so the result is cast back to the field's type, and the copy
            // holds whatever the child's own Clone returned.
            if (m_Animation != null) {newObject.m_Animation = (AnimationB) this.m_Animation.Clone();}
            newObject.m_Color1 = null;
            if (m_Color1 != null) {newObject.m_Color1 = (Color1E) this.m_Color1.Clone();}
            newObject.m_Color1Int = null;
            if (m_Color1Int != null) {newObject.m_Color1Int = (Color1IntB) this.m_Color1Int.Clone();}
            newObject.m_Speed = null;
            if (m_Speed != null) {newObject.m_Speed = (SpeedE) this.m_Speed.Clone();}
            newObject.m_Pattern = null;
            if (m_Pattern != null) {newObject.m_Pattern = (PatternE) this.m_Pattern.Clone();}
            newObject.m_Color2 = null;
            if (m_Color2 != null) {newObject.m_Color2 = (Color2E) this.m_Color2.Clone();}
            newObject.m_Color2Int = null;
            if (m_Color2Int != null) {newObject.m_Color2Int = (Color2IntB) this.m_Color2Int.Clone();}
            newObject.m_ScrollBounce = null;
            if (m_ScrollBounce != null) {newObject.m_ScrollBounce = (ScrollBounceB) this.m_ScrollBounce.Clone();}
            newObject.m_Color1Percent = null;
            if (m_Color1Percent != null) {newObject.m_Color1Percent = (Color1PercentB) this.m_Color1Percent.Clone();}
            newObject.m_Direction = null;
            if (m_Direction != null) {newObject.m_Direction = (DirectionE) this.m_Direction.Clone();}
            // The copy's _elementName comes from the constructor call, and this method carries
            // over only the ten children.
            return newObject;
        }
        // Generated from the element 'm1:Animation'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(AnimationB), false, 151)]
        public AnimationB Animation {
            get {
                return m_Animation;
            }
            // All ten setters follow the same order: check, rename, then store. A new child is
            // therefore stored only after both calls have returned.
            set {
                // Whether a null value makes this call throw is decided in the base class. If a
                // null does get past it, the test on the next line skips the rename and the null
                // is stored.
                Throw_IfPropertyIsNull(value, "Animation");
                if (value != null) {SetElementName(value, "Animation");}
                // The child is stored by reference, so later changes made through the caller's
                // reference also show up in this State.
                this.m_Animation = value;
            }
        }
        // Generated from the element 'm1:Color1'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(Color1E), false, 179)]
        public Color1E Color1 {
            get {
                return m_Color1;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color1");
                if (value != null) {SetElementName(value, "Color1");}
                this.m_Color1 = value;
            }
        }
        // Generated from the element 'm1:Color1Int'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(Color1IntB), false, 207)]
        public Color1IntB Color1Int {
            get {
                return m_Color1Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color1Int");
                if (value != null) {SetElementName(value, "Color1Int");}
                this.m_Color1Int = value;
            }
        }
        // Generated from the element 'm1:Speed'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(SpeedE), false, 235)]
        public SpeedE Speed {
            get {
                return m_Speed;
            }
            set {
                Throw_IfPropertyIsNull(value, "Speed");
                if (value != null) {SetElementName(value, "Speed");}
                this.m_Speed = value;
            }
        }
        // Generated from the element 'm1:Pattern'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(PatternE), false, 263)]
        public PatternE Pattern {
            get {
                return m_Pattern;
            }
            set {
                Throw_IfPropertyIsNull(value, "Pattern");
                if (value != null) {SetElementName(value, "Pattern");}
                this.m_Pattern = value;
            }
        }
        // Generated from the element 'm1:Color2'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(Color2E), false, 291)]
        public Color2E Color2 {
            get {
                return m_Color2;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color2");
                if (value != null) {SetElementName(value, "Color2");}
                this.m_Color2 = value;
            }
        }
        // Generated from the element 'm1:Color2Int'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(Color2IntB), false, 319)]
        public Color2IntB Color2Int {
            get {
                return m_Color2Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color2Int");
                if (value != null) {SetElementName(value, "Color2Int");}
                this.m_Color2Int = value;
            }
        }
        // Generated from the element 'm1:ScrollBounce'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("ScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(ScrollBounceB), false, 347)]
        public ScrollBounceB ScrollBounce {
            get {
                return m_ScrollBounce;
            }
            set {
                Throw_IfPropertyIsNull(value, "ScrollBounce");
                if (value != null) {SetElementName(value, "ScrollBounce");}
                this.m_ScrollBounce = value;
            }
        }
        // Generated from the element 'm1:Color1Percent'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(Color1PercentB), false, 375)]
        public Color1PercentB Color1Percent {
            get {
                return m_Color1Percent;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color1Percent");
                if (value != null) {SetElementName(value, "Color1Percent");}
                this.m_Color1Percent = value;
            }
        }
        // Generated from the element 'm1:Direction'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(DirectionE), false, 403)]
        public DirectionE Direction {
            get {
                return m_Direction;
            }
            set {
                Throw_IfPropertyIsNull(value, "Direction");
                if (value != null) {SetElementName(value, "Direction");}
                this.m_Direction = value;
            }
        }
        

        /// <summary>
        /// Namespace, TargetNamespace and the class and element attributes all carry the same URI,
        /// so a change to it has to be made in every one of them.
        /// </summary>
        public override string Namespace {
            get{
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Returns this same object, typed as the base class, and no wrapper is made.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
           return this;
        }

        protected override string TargetNamespace {
            get {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }


	
    }
}
