/*
 * Holds one Threshold element of the configuration XML as fifteen typed child objects, each kept
 * in a protected field and exposed through a property whose attribute ties it to a child element
 * name and the schema namespace. Both constructors set the element name and then call Init, which
 * gives every field a fresh child named after its element and also writes 0 to
 * Registration.iRegistrationIndicator. Clone builds a new instance through the same constructor
 * path, then replaces each child with the result of that child's own Clone. Every setter runs the
 * same checks from the base class before storing the new child.
 */
namespace tns {
    using NewFactoryConfigLib;

    /// <summary>
    /// The attribute maps this class to an element named Threshold in the same namespace string
    /// that TargetNamespace and Namespace return. ThresholdC carries an identical attribute, so
    /// both types describe an element with this name and namespace but with a different set of
    /// children.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, "Threshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class ThresholdB : XmlCommonBase {

        /// <summary>
        /// Each protected field below holds one child element. Init fills all of them, Clone copies
        /// them one by one, and the attributed properties read and replace them, so a new field
        /// must be added in all three places.
        /// </summary>
        protected tns.IsEnabled m_IsEnabled;

        protected tns.Percent m_Percent;

        protected tns.ThreshType m_ThreshType;

        protected tns.LvlOvride m_LvlOvride;

        protected tns.AnimationF m_Animation;

        protected tns.Color1I m_Color1;

        protected tns.Color2I m_Color2;

        protected tns.Color1IntF m_Color1Int;

        protected tns.Color2IntF m_Color2Int;

        protected tns.SpeedI m_Speed;

        protected tns.PatternI m_Pattern;

        protected tns.DirectionI m_Direction;

        protected tns.AudibleE m_Audible;

        protected tns.ShiftA m_Shift;

        protected tns.ReservedC m_Reserved;

        /// <summary>
        /// Builds an instance named Threshold, as in the class attribute. Because Init runs here,
        /// every child already exists, so none of the properties returns null on a newly built
        /// object.
        /// </summary>
        public ThresholdB() {
            _elementName = "Threshold";
            Init();
        }

        /// <summary>
        /// Lets a parent use this type under a different element name. Clone relies on this
        /// constructor to give the copy the same name as its source.
        /// </summary>
        public ThresholdB(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Resets the object to defaults. Each field gets a new child whose constructor argument
        /// equals the name used in the matching property attribute and setter, so a default child
        /// and an assigned one carry the same element name.
        /// </summary>
        protected override void Init() {
            // This assignment is to a static member, so it is shared by every instance. It runs on
            // each construction, including the one made inside Clone and every construction of
            // ThresholdC.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_IsEnabled = new tns.IsEnabled("IsEnabled");
            m_Percent = new tns.Percent("Percent");
            m_ThreshType = new tns.ThreshType("ThreshType");
            m_LvlOvride = new tns.LvlOvride("LvlOvride");
            m_Animation = new tns.AnimationF("Animation");
            m_Color1 = new tns.Color1I("Color1");
            m_Color2 = new tns.Color2I("Color2");
            m_Color1Int = new tns.Color1IntF("Color1Int");
            m_Color2Int = new tns.Color2IntF("Color2Int");
            m_Speed = new tns.SpeedI("Speed");
            m_Pattern = new tns.PatternI("Pattern");
            m_Direction = new tns.DirectionI("Direction");
            m_Audible = new tns.AudibleE("Audible");
            m_Shift = new tns.ShiftA("Shift");
            m_Reserved = new tns.ReservedC("Reserved");
        }

        /// <summary>
        /// Starts from a new ThresholdB built with _elementName, whose Init has already filled
        /// every field. For each child it then sets the copy's field to null and, only when the
        /// source field is not null, assigns the source child's Clone result cast to the field
        /// type. A null field in the source therefore stays null in the copy instead of keeping
        /// Init's default child. If a child's Clone returned an object of another type, the cast
        /// would throw InvalidCastException.
        /// </summary>
        public override object Clone() {
            ThresholdB newObj = new ThresholdB(_elementName);
            // Clearing first discards the default child created by Init, so the copy's field
            // matches the source field even when that field is null.
            newObj.m_IsEnabled = null;
            if ((this.m_IsEnabled != null)) {
                newObj.m_IsEnabled = ((tns.IsEnabled)(this.m_IsEnabled.Clone()));
            }
            newObj.m_Percent = null;
            if ((this.m_Percent != null)) {
                newObj.m_Percent = ((tns.Percent)(this.m_Percent.Clone()));
            }
            newObj.m_ThreshType = null;
            if ((this.m_ThreshType != null)) {
                newObj.m_ThreshType = ((tns.ThreshType)(this.m_ThreshType.Clone()));
            }
            newObj.m_LvlOvride = null;
            if ((this.m_LvlOvride != null)) {
                newObj.m_LvlOvride = ((tns.LvlOvride)(this.m_LvlOvride.Clone()));
            }
            newObj.m_Animation = null;
            if ((this.m_Animation != null)) {
                newObj.m_Animation = ((tns.AnimationF)(this.m_Animation.Clone()));
            }
            newObj.m_Color1 = null;
            if ((this.m_Color1 != null)) {
                newObj.m_Color1 = ((tns.Color1I)(this.m_Color1.Clone()));
            }
            newObj.m_Color2 = null;
            if ((this.m_Color2 != null)) {
                newObj.m_Color2 = ((tns.Color2I)(this.m_Color2.Clone()));
            }
            newObj.m_Color1Int = null;
            if ((this.m_Color1Int != null)) {
                newObj.m_Color1Int = ((tns.Color1IntF)(this.m_Color1Int.Clone()));
            }
            newObj.m_Color2Int = null;
            if ((this.m_Color2Int != null)) {
                newObj.m_Color2Int = ((tns.Color2IntF)(this.m_Color2Int.Clone()));
            }
            newObj.m_Speed = null;
            if ((this.m_Speed != null)) {
                newObj.m_Speed = ((tns.SpeedI)(this.m_Speed.Clone()));
            }
            newObj.m_Pattern = null;
            if ((this.m_Pattern != null)) {
                newObj.m_Pattern = ((tns.PatternI)(this.m_Pattern.Clone()));
            }
            newObj.m_Direction = null;
            if ((this.m_Direction != null)) {
                newObj.m_Direction = ((tns.DirectionI)(this.m_Direction.Clone()));
            }
            newObj.m_Audible = null;
            if ((this.m_Audible != null)) {
                newObj.m_Audible = ((tns.AudibleE)(this.m_Audible.Clone()));
            }
            newObj.m_Shift = null;
            if ((this.m_Shift != null)) {
                newObj.m_Shift = ((tns.ShiftA)(this.m_Shift.Clone()));
            }
            // Reserved is copied like every other child. A field added to the class but left out
            // of this sequence would keep Init's fresh default in the copy rather than the
            // source's value.
            newObj.m_Reserved = null;
            if ((this.m_Reserved != null)) {
                newObj.m_Reserved = ((tns.ReservedC)(this.m_Reserved.Clone()));
            }
            return newObj;
        }

        /// <summary>
        /// Returns the same namespace string as the class attribute, every property attribute and
        /// Namespace. Changing one of them without the others would leave them disagreeing.
        /// </summary>
        protected override string TargetNamespace {
            get {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Each property attribute gives the child's element name, its namespace and its C# type.
        /// The last numeric argument rises by 28 from one property to the next in declaration
        /// order, from 171 here to 563 on Reserved.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("IsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.IsEnabled), false, 171u)]
        public tns.IsEnabled IsEnabled {
            get {
                return this.m_IsEnabled;
            }
            // Passes the value to Throw_IfPropertyIsNull together with the property name. It calls
            // SetElementName only for a non-null value, using the same name that Init gives the
            // default child, and then stores the value. Every other setter in this class follows
            // the same three steps.
            set {
                Throw_IfPropertyIsNull(value, "IsEnabled");
                if ((value != null)) {
                    SetElementName(value, "IsEnabled");
                }
                this.m_IsEnabled = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Percent), false, 199u)]
        public tns.Percent Percent {
            get {
                return this.m_Percent;
            }
            set {
                Throw_IfPropertyIsNull(value, "Percent");
                if ((value != null)) {
                    SetElementName(value, "Percent");
                }
                this.m_Percent = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("ThreshType", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.ThreshType), false, 227u)]
        public tns.ThreshType ThreshType {
            get {
                return this.m_ThreshType;
            }
            set {
                Throw_IfPropertyIsNull(value, "ThreshType");
                if ((value != null)) {
                    SetElementName(value, "ThreshType");
                }
                this.m_ThreshType = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("LvlOvride", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.LvlOvride), false, 255u)]
        public tns.LvlOvride LvlOvride {
            get {
                return this.m_LvlOvride;
            }
            set {
                Throw_IfPropertyIsNull(value, "LvlOvride");
                if ((value != null)) {
                    SetElementName(value, "LvlOvride");
                }
                this.m_LvlOvride = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.AnimationF), false, 283u)]
        public tns.AnimationF Animation {
            get {
                return this.m_Animation;
            }
            set {
                Throw_IfPropertyIsNull(value, "Animation");
                if ((value != null)) {
                    SetElementName(value, "Animation");
                }
                this.m_Animation = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color1I), false, 311u)]
        public tns.Color1I Color1 {
            get {
                return this.m_Color1;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color1");
                if ((value != null)) {
                    SetElementName(value, "Color1");
                }
                this.m_Color1 = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color2I), false, 339u)]
        public tns.Color2I Color2 {
            get {
                return this.m_Color2;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color2");
                if ((value != null)) {
                    SetElementName(value, "Color2");
                }
                this.m_Color2 = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color1IntF), false, 367u)]
        public tns.Color1IntF Color1Int {
            get {
                return this.m_Color1Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color1Int");
                if ((value != null)) {
                    SetElementName(value, "Color1Int");
                }
                this.m_Color1Int = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color2IntF), false, 395u)]
        public tns.Color2IntF Color2Int {
            get {
                return this.m_Color2Int;
            }
            set {
                Throw_IfPropertyIsNull(value, "Color2Int");
                if ((value != null)) {
                    SetElementName(value, "Color2Int");
                }
                this.m_Color2Int = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.SpeedI), false, 423u)]
        public tns.SpeedI Speed {
            get {
                return this.m_Speed;
            }
            set {
                Throw_IfPropertyIsNull(value, "Speed");
                if ((value != null)) {
                    SetElementName(value, "Speed");
                }
                this.m_Speed = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.PatternI), false, 451u)]
        public tns.PatternI Pattern {
            get {
                return this.m_Pattern;
            }
            set {
                Throw_IfPropertyIsNull(value, "Pattern");
                if ((value != null)) {
                    SetElementName(value, "Pattern");
                }
                this.m_Pattern = value;
            }
        }

        /// <summary>
        /// Direction has no counterpart in ThresholdC, which has AudibleVolume at this position
        /// instead, with the same number 479.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.DirectionI), false, 479u)]
        public tns.DirectionI Direction {
            get {
                return this.m_Direction;
            }
            set {
                Throw_IfPropertyIsNull(value, "Direction");
                if ((value != null)) {
                    SetElementName(value, "Direction");
                }
                this.m_Direction = value;
            }
        }

        /// <summary>
        /// Audible sits here between Direction and Shift with number 507, while in ThresholdC it is
        /// the last child, with 563.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.AudibleE), false, 507u)]
        public tns.AudibleE Audible {
            get {
                return this.m_Audible;
            }
            set {
                Throw_IfPropertyIsNull(value, "Audible");
                if ((value != null)) {
                    SetElementName(value, "Audible");
                }
                this.m_Audible = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Shift", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.ShiftA), false, 535u)]
        public tns.ShiftA Shift {
            get {
                return this.m_Shift;
            }
            set {
                Throw_IfPropertyIsNull(value, "Shift");
                if ((value != null)) {
                    SetElementName(value, "Shift");
                }
                this.m_Shift = value;
            }
        }

        /// <summary>
        /// Reserved is the last child in this class and carries the highest number, 563.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.ReservedC), false, 563u)]
        public tns.ReservedC Reserved {
            get {
                return this.m_Reserved;
            }
            set {
                Throw_IfPropertyIsNull(value, "Reserved");
                if ((value != null)) {
                    SetElementName(value, "Reserved");
                }
                this.m_Reserved = value;
            }
        }

        /// <summary>
        /// Public counterpart of TargetNamespace; it returns the identical string.
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Returns this instance itself, so the base-class view and the typed object are the same
        /// reference.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
}
