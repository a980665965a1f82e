/*
 * Holds a State element of the configuration as a tree of child element objects, one field per
 * child, exposed through attributed properties that the XML runtime reads and writes. Both
 * constructors run Init, which fills all eleven mandatory children with default objects and leaves
 * the optional Shift null. Each setter ties an assigned child to its slot's element name, and
 * Clone copies the tree child by child. Compared with StateD, it adds an AudibleVolume child,
 * declares Audible last and uses its own set of child types under the same State element name and
 * namespace.
 */
using System.Xml.Schema;

using NewFactoryConfigLib;
namespace tns
{
#pragma warning disable 1591

    /// <summary>
    /// Maps the class to an element named State in the configuration namespace; of the twelve
    /// properties, all except Shift are marked mandatory through ElementInfoSeqClsMnd.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateE : XmlCommonBase
    {
        #region Member variables
        /// <summary>
        /// Fields follow the property order, with m_AudibleVolume before m_Shift and m_Audible at
        /// the end; after Init only m_Shift is null.
        /// </summary>
        protected AnimationH m_Animation;
        protected Color1K m_Color1;
        protected Color2K m_Color2;
        protected Color1IntH m_Color1Int;
        protected Color2IntH m_Color2Int;
        protected SpeedK m_Speed;
        protected PatternK m_Pattern;
        protected DirectionJ m_Direction;
        protected AudibleVolumeA m_AudibleVolume;
        /// <summary>
        /// ShiftB is the optional child; null stands for an absent Shift element, and Init, Clone
        /// and the Shift setter all keep null as a valid value.
        /// </summary>
        protected ShiftB m_Shift;
        protected ReservedE m_Reserved;
        protected AudibleG m_Audible;
        #endregion
        #region Constructors
        /// <summary>
        /// Both constructors record the element name before Init runs, and Init then gives every
        /// instance the same default children whatever that name is.
        /// </summary>
        public StateE() 
        {
            _elementName = "State";
            Init();
        }
        /// <summary>
        /// Clone calls this constructor so the copy keeps a custom element name rather than falling
        /// back to State.
        /// </summary>
        public StateE(string elementName) 
        {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Called from both constructors and replaces every field, so a second call on an existing
        /// instance drops all children assigned since construction.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;

            // Every mandatory child is created with the name that its property attribute and
            // setter also use, e.g. AudibleVolume for AudibleVolumeA, so defaults and later
            // assignments carry matching names.
            m_Animation = new AnimationH("Animation");
            m_Color1 = new Color1K("Color1");
            m_Color2 = new Color2K("Color2");
            m_Color1Int = new Color1IntH("Color1Int");
            m_Color2Int = new Color2IntH("Color2Int");
            m_Speed = new SpeedK("Speed");
            m_Pattern = new PatternK("Pattern");
            m_Direction = new DirectionJ("Direction");
            m_AudibleVolume = new AudibleVolumeA("AudibleVolume");
            // Shift is left absent here and appears only once a non-null ShiftB is assigned
            // through its property.
            m_Shift = null;
            m_Reserved = new ReservedE("Reserved");
            m_Audible = new AudibleG("Audible");
        }
        public override object Clone()
        {
            // The copy is created with this instance's element name, and its constructor has
            // already run Init, so every field of copy initially holds a fresh default object.
            StateE copy = new StateE(_elementName);

            // Clearing each field before the null test means a null child in the source stays null
            // in the copy instead of keeping the default from Init. For example, a source whose
            // m_Shift is null yields a copy whose m_Shift is null. A non-null child is duplicated
            // through its own Clone and cast back to the field type.
            copy.m_Animation = null;
            if (m_Animation != null) {
                copy.m_Animation = (AnimationH)(m_Animation.Clone());
            }
            copy.m_Color1 = null;
            if (m_Color1 != null) {
                copy.m_Color1 = (Color1K)(m_Color1.Clone());
            }
            copy.m_Color2 = null;
            if (m_Color2 != null) {
                copy.m_Color2 = (Color2K)(m_Color2.Clone());
            }
            copy.m_Color1Int = null;
            if (m_Color1Int != null) {
                copy.m_Color1Int = (Color1IntH)(m_Color1Int.Clone());
            }
            copy.m_Color2Int = null;
            if (m_Color2Int != null) {
                copy.m_Color2Int = (Color2IntH)(m_Color2Int.Clone());
            }
            copy.m_Speed = null;
            if (m_Speed != null) {
                copy.m_Speed = (SpeedK)(m_Speed.Clone());
            }
            copy.m_Pattern = null;
            if (m_Pattern != null) {
                copy.m_Pattern = (PatternK)(m_Pattern.Clone());
            }
            copy.m_Direction = null;
            if (m_Direction != null) {
                copy.m_Direction = (DirectionJ)(m_Direction.Clone());
            }
            // AudibleVolume is copied the same way as the other children; it has no counterpart in
            // StateD's Clone.
            copy.m_AudibleVolume = null;
            if (m_AudibleVolume != null) {
                copy.m_AudibleVolume = (AudibleVolumeA)(m_AudibleVolume.Clone());
            }
            copy.m_Shift = null;
            if (m_Shift != null) {
                copy.m_Shift = (ShiftB)(m_Shift.Clone());
            }
            copy.m_Reserved = null;
            if (m_Reserved != null) {
                copy.m_Reserved = (ReservedE)(m_Reserved.Clone());
            }
            // Audible is copied last, matching its position as the final field and property, so
            // Clone covers all twelve children.
            copy.m_Audible = null;
            if (m_Audible != null) {
                copy.m_Audible = (AudibleG)(m_Audible.Clone());
            }
            return copy;
        }
        /// <summary>
        /// TargetNamespace, Namespace and every attribute on this class carry the same namespace
        /// string.
        /// </summary>
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }
        #endregion

        #region Member properties
        /// <summary>
        /// Each mandatory setter passes the value to Throw_IfPropertyIsNull first. SetElementName
        /// runs only when the value is non-null, and the field takes whatever value gets past both
        /// steps.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(AnimationH), false, 159)]
        public AnimationH Animation
        {
            get { return m_Animation; }
            set {
                Throw_IfPropertyIsNull(value, "Animation");
                if (value != null) {
                    SetElementName(value, "Animation");
                }
                this.m_Animation = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color1K), false, 187)]
        public Color1K Color1
        {
            get { return m_Color1; }
            set {
                Throw_IfPropertyIsNull(value, "Color1");
                if (value != null) {
                    SetElementName(value, "Color1");
                }
                this.m_Color1 = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color2K), false, 215)]
        public Color2K Color2
        {
            get { return m_Color2; }
            set {
                Throw_IfPropertyIsNull(value, "Color2");
                if (value != null) {
                    SetElementName(value, "Color2");
                }
                this.m_Color2 = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color1IntH), false, 243)]
        public Color1IntH Color1Int
        {
            get { return m_Color1Int; }
            set {
                Throw_IfPropertyIsNull(value, "Color1Int");
                if (value != null) {
                    SetElementName(value, "Color1Int");
                }
                this.m_Color1Int = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color2IntH), false, 271)]
        public Color2IntH Color2Int
        {
            get { return m_Color2Int; }
            set {
                Throw_IfPropertyIsNull(value, "Color2Int");
                if (value != null) {
                    SetElementName(value, "Color2Int");
                }
                this.m_Color2Int = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(SpeedK), false, 299)]
        public SpeedK Speed
        {
            get { return m_Speed; }
            set {
                Throw_IfPropertyIsNull(value, "Speed");
                if (value != null) {
                    SetElementName(value, "Speed");
                }
                this.m_Speed = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(PatternK), false, 327)]
        public PatternK Pattern
        {
            get { return m_Pattern; }
            set {
                Throw_IfPropertyIsNull(value, "Pattern");
                if (value != null) {
                    SetElementName(value, "Pattern");
                }
                this.m_Pattern = value;
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(DirectionJ), false, 355)]
        public DirectionJ Direction
        {
            get { return m_Direction; }
            set {
                Throw_IfPropertyIsNull(value, "Direction");
                if (value != null) {
                    SetElementName(value, "Direction");
                }
                this.m_Direction = value;
            }
        }

        /// <summary>
        /// AudibleVolume is handled like the other mandatory children: it gets a default in Init, a
        /// null check in its setter and its own step in Clone.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("AudibleVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(AudibleVolumeA), false, 383)]
        public AudibleVolumeA AudibleVolume
        {
            get { return m_AudibleVolume; }
            set {
                Throw_IfPropertyIsNull(value, "AudibleVolume");
                if (value != null) {
                    SetElementName(value, "AudibleVolume");
                }
                this.m_AudibleVolume = value;
            }
        }

        /// <summary>
        /// This setter accepts null and clears the field without calling Throw_IfPropertyIsNull. It
        /// returns before SetElementName, so no name is set on an absent Shift.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsOpt("Shift", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(ShiftB), 410)]
        public ShiftB Shift
        {
            get { return m_Shift;  }
            set {
                if (value == null) { 
                    m_Shift = null;
                    return;
                }
                SetElementName(value, "Shift");
                this.m_Shift = value; 
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(ReservedE), false, 441)]
        public ReservedE Reserved
        {
            get { return m_Reserved; }
            set {
                Throw_IfPropertyIsNull(value, "Reserved");
                if (value != null) {
                    SetElementName(value, "Reserved");
                }
                this.m_Reserved = value;
            }
        }

        /// <summary>
        /// Audible is declared after Reserved in this class, unlike StateD, where it comes before
        /// Shift.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(AudibleG), false, 469)]
        public AudibleG Audible
        {
            get { return m_Audible; }
            set {
                Throw_IfPropertyIsNull(value, "Audible");
                if (value != null) {
                    SetElementName(value, "Audible");
                }
                this.m_Audible = value;
            }
        }
        #endregion

        #region Base overriden functions
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

        /// <summary>
        /// Hands back this same object typed as XmlObjectBase rather than a copy, so any change
        /// made through it changes this State.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return (LiquidTechnologies.Runtime.XmlObjectBase)this;
        }
        #endregion
    }

#pragma warning restore 1591
} // end of root namespace
