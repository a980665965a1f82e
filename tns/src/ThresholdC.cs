/*
 * Holds a Threshold element of the configuration XML as fifteen typed children, each kept in a
 * protected field behind an attributed property that names its child element and namespace. It has
 * the same element name and namespace as ThresholdB but a different child set: Direction is
 * absent, AudibleVolume is added, and Audible moves to the end. Both constructors set the element
 * name and run Init, which creates every default child and writes 0 to
 * Registration.iRegistrationIndicator. Clone repeats construction and then replaces each child
 * with that child's own Clone result, and each setter checks and renames the value before storing
 * it.
 */
namespace tns {
    using NewFactoryConfigLib;

    /// <summary>
    /// The attribute ties the class to an element named Threshold in the namespace that
    /// TargetNamespace and Namespace also return. It is identical to the attribute on ThresholdB,
    /// so the name and namespace alone do not show which of the two child layouts applies.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, "Threshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class ThresholdC : XmlCommonBase {

        /// <summary>
        /// The field types differ from those in ThresholdB even where the property names match, for
        /// example IsEnabledA here versus IsEnabled there. As a result, a child object cannot be
        /// assigned from one class to the other without conversion.
        /// </summary>
        protected tns.IsEnabledA m_IsEnabled;

        protected tns.PercentA m_Percent;

        protected tns.ThreshTypeA m_ThreshType;

        protected tns.LvlOvrideA m_LvlOvride;

        protected tns.AnimationI m_Animation;

        protected tns.Color1L m_Color1;

        protected tns.Color2L m_Color2;

        protected tns.Color1IntI m_Color1Int;

        protected tns.Color2IntI m_Color2Int;

        protected tns.SpeedL m_Speed;

        protected tns.PatternL m_Pattern;

        /// <summary>
        /// AudibleVolume is the child this class has and ThresholdB lacks. It occupies the position
        /// that Direction holds there.
        /// </summary>
        protected tns.AudibleVolumeB m_AudibleVolume;

        protected tns.ShiftC m_Shift;

        protected tns.ReservedF m_Reserved;

        /// <summary>
        /// Audible is declared last here, matching both its position in Init and Clone and its
        /// number 563 in the property attribute.
        /// </summary>
        protected tns.AudibleH m_Audible;

        /// <summary>
        /// Names the instance Threshold, as in the class attribute. Because Init runs here, every
        /// property returns a ready default child rather than null.
        /// </summary>
        public ThresholdC() {
            _elementName = "Threshold";
            Init();
        }

        /// <summary>
        /// Allows a parent to use this type under another element name. Clone calls this
        /// constructor so that the copy keeps the source's name.
        /// </summary>
        public ThresholdC(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Gives each field a new child built with the element name that its property attribute and
        /// setter also use. Assigned and default children therefore share one naming scheme.
        /// </summary>
        protected override void Init() {
            // This writes a static member shared by all instances. It runs on every construction
            // of this class, of ThresholdB, and of each copy made by Clone.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_IsEnabled = new tns.IsEnabledA("IsEnabled");
            m_Percent = new tns.PercentA("Percent");
            m_ThreshType = new tns.ThreshTypeA("ThreshType");
            m_LvlOvride = new tns.LvlOvrideA("LvlOvride");
            m_Animation = new tns.AnimationI("Animation");
            m_Color1 = new tns.Color1L("Color1");
            m_Color2 = new tns.Color2L("Color2");
            m_Color1Int = new tns.Color1IntI("Color1Int");
            m_Color2Int = new tns.Color2IntI("Color2Int");
            m_Speed = new tns.SpeedL("Speed");
            m_Pattern = new tns.PatternL("Pattern");
            m_AudibleVolume = new tns.AudibleVolumeB("AudibleVolume");
            m_Shift = new tns.ShiftC("Shift");
            m_Reserved = new tns.ReservedF("Reserved");
            m_Audible = new tns.AudibleH("Audible");
        }

        /// <summary>
        /// Builds a fresh ThresholdC with the same element name; Init has already filled all of its
        /// fields. For each child it then nulls the copy's field and, only if the source field is
        /// not null, stores the source child's Clone result cast to the field type. A null source
        /// field thus stays null in the copy, and a child Clone returning another type would make
        /// the cast throw InvalidCastException.
        /// </summary>
        public override object Clone() {
            ThresholdC newObj = new ThresholdC(_elementName);
            // Nulling first removes the default child created by Init. Without it, a null source
            // field would come out as a non-null default in the copy.
            newObj.m_IsEnabled = null;
            if ((this.m_IsEnabled != null)) {
                newObj.m_IsEnabled = ((tns.IsEnabledA)(this.m_IsEnabled.Clone()));
            }
            newObj.m_Percent = null;
            if ((this.m_Percent != null)) {
                newObj.m_Percent = ((tns.PercentA)(this.m_Percent.Clone()));
            }
            newObj.m_ThreshType = null;
            if ((this.m_ThreshType != null)) {
                newObj.m_ThreshType = ((tns.ThreshTypeA)(this.m_ThreshType.Clone()));
            }
            newObj.m_LvlOvride = null;
            if ((this.m_LvlOvride != null)) {
                newObj.m_LvlOvride = ((tns.LvlOvrideA)(this.m_LvlOvride.Clone()));
            }
            newObj.m_Animation = null;
            if ((this.m_Animation != null)) {
                newObj.m_Animation = ((tns.AnimationI)(this.m_Animation.Clone()));
            }
            newObj.m_Color1 = null;
            if ((this.m_Color1 != null)) {
                newObj.m_Color1 = ((tns.Color1L)(this.m_Color1.Clone()));
            }
            newObj.m_Color2 = null;
            if ((this.m_Color2 != null)) {
                newObj.m_Color2 = ((tns.Color2L)(this.m_Color2.Clone()));
            }
            newObj.m_Color1Int = null;
            if ((this.m_Color1Int != null)) {
                newObj.m_Color1Int = ((tns.Color1IntI)(this.m_Color1Int.Clone()));
            }
            newObj.m_Color2Int = null;
            if ((this.m_Color2Int != null)) {
                newObj.m_Color2Int = ((tns.Color2IntI)(this.m_Color2Int.Clone()));
            }
            newObj.m_Speed = null;
            if ((this.m_Speed != null)) {
                newObj.m_Speed = ((tns.SpeedL)(this.m_Speed.Clone()));
            }
            newObj.m_Pattern = null;
            if ((this.m_Pattern != null)) {
                newObj.m_Pattern = ((tns.PatternL)(this.m_Pattern.Clone()));
            }
            // AudibleVolume is copied in the same way as the other children. It has no counterpart
            // in ThresholdB's Clone.
            newObj.m_AudibleVolume = null;
            if ((this.m_AudibleVolume != null)) {
                newObj.m_AudibleVolume = ((tns.AudibleVolumeB)(this.m_AudibleVolume.Clone()));
            }
            newObj.m_Shift = null;
            if ((this.m_Shift != null)) {
                newObj.m_Shift = ((tns.ShiftC)(this.m_Shift.Clone()));
            }
            newObj.m_Reserved = null;
            if ((this.m_Reserved != null)) {
                newObj.m_Reserved = ((tns.ReservedF)(this.m_Reserved.Clone()));
            }
            // Audible is copied last, in the same order as its field and attribute. A child
            // missing from this sequence would keep Init's default in the copy.
            newObj.m_Audible = null;
            if ((this.m_Audible != null)) {
                newObj.m_Audible = ((tns.AudibleH)(this.m_Audible.Clone()));
            }
            return newObj;
        }

        /// <summary>
        /// Returns the namespace string used in the class attribute, in all property attributes and
        /// in Namespace. All of these must be changed together.
        /// </summary>
        protected override string TargetNamespace {
            get {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Each attribute records the child's element name, its namespace and its C# type. The
        /// final number rises by 28 per property in declaration order, from 171 on IsEnabled to 563
        /// on Audible.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("IsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.IsEnabledA), false, 171u)]
        public tns.IsEnabledA IsEnabled {
            get {
                return this.m_IsEnabled;
            }
            // Sends the value to Throw_IfPropertyIsNull with the property name. It calls
            // SetElementName only when the value is not null, passing the same name Init uses, and
            // then stores the value. Every setter below repeats these steps.
            set {
                Throw_IfPropertyIsNull(value, "IsEnabled");
                if ((value != null)) {
                    SetElementName(value, "IsEnabled");
                }
                this.m_IsEnabled = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.PercentA), false, 199u)]
        public tns.PercentA Percent {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("ThreshType", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.ThreshTypeA), false, 227u)]
        public tns.ThreshTypeA ThreshType {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("LvlOvride", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.LvlOvrideA), false, 255u)]
        public tns.LvlOvrideA LvlOvride {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.AnimationI), false, 283u)]
        public tns.AnimationI Animation {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color1L), false, 311u)]
        public tns.Color1L Color1 {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color2L), false, 339u)]
        public tns.Color2L Color2 {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color1IntI), false, 367u)]
        public tns.Color1IntI Color1Int {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.Color2IntI), false, 395u)]
        public tns.Color2IntI Color2Int {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.SpeedL), false, 423u)]
        public tns.SpeedL Speed {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.PatternL), false, 451u)]
        public tns.PatternL Pattern {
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
        /// AudibleVolume takes number 479, which ThresholdB gives to Direction. Every later
        /// property here shares its number with a different child in ThresholdB.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AudibleVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.AudibleVolumeB), false, 479u)]
        public tns.AudibleVolumeB AudibleVolume {
            get {
                return this.m_AudibleVolume;
            }
            set {
                Throw_IfPropertyIsNull(value, "AudibleVolume");
                if ((value != null)) {
                    SetElementName(value, "AudibleVolume");
                }
                this.m_AudibleVolume = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Shift", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.ShiftC), false, 507u)]
        public tns.ShiftC Shift {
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.ReservedF), false, 535u)]
        public tns.ReservedF Reserved {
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
        /// Audible is last, with 563, the number ThresholdB gives to Reserved.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(tns.AudibleH), false, 563u)]
        public tns.AudibleH Audible {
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

        /// <summary>
        /// Public form of TargetNamespace; it returns the same string.
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Returns the instance itself, so the base-class object and this typed object are the same
        /// reference.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
            return this;
        }
    }
}
