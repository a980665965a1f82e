/*
 * Holds one State element of the configuration as a tree of child element objects, one field per
 * child, which the XML runtime reaches through the attributed properties. Both constructors run
 * Init, which gives every mandatory child a fresh default object and leaves the optional Shift
 * empty. Property setters keep each assigned child tied to its slot's element name, and Clone
 * rebuilds the whole tree by cloning each child in turn. The element name State and the namespace
 * match StateE, but the child types differ.
 */
using System.Xml.Schema;

using NewFactoryConfigLib;
namespace tns
{
#pragma warning disable 1591

    /// <summary>
    /// The class attribute maps this type to an element named State in the configuration namespace;
    /// below, ten properties carry the mandatory ElementInfoSeqClsMnd attribute and only Shift
    /// carries ElementInfoSeqClsOpt.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateD : XmlCommonBase
    {
        #region Member variables
        /// <summary>
        /// One field per child element, declared in the same order as the properties; right after
        /// Init only m_Shift is null, and every other field holds a default object.
        /// </summary>
        protected AnimationE m_Animation;
        protected Color1H m_Color1;
        protected Color2H m_Color2;
        protected Color1IntE m_Color1Int;
        protected Color2IntE m_Color2Int;
        protected SpeedH m_Speed;
        protected PatternH m_Pattern;
        protected DirectionH m_Direction;
        protected AudibleD m_Audible;
        /// <summary>
        /// Shift is the optional child: null means the element is absent, and both Init and Clone
        /// keep it that way until a caller assigns one.
        /// </summary>
        protected Shift m_Shift;
		protected ReservedB m_Reserved;
        #endregion
        #region Constructors
        /// <summary>
        /// Both constructors set _elementName before calling Init, so every new instance starts
        /// with the same set of default children whatever name it is given.
        /// </summary>
        public StateD() 
        {
            _elementName = "State";
            Init();
        }
        /// <summary>
        /// Used by Clone to give the copy the same element name as the original instead of the
        /// default State.
        /// </summary>
        public StateD(string elementName) 
        {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Runs from both constructors and overwrites every field, so calling it again on a live
        /// instance discards all children assigned since construction.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;

            // Each mandatory child is built with the same name that its property's attribute and
            // its setter's SetElementName call use, so default children and assigned children
            // carry matching names.
            m_Animation = new AnimationE("Animation");
            m_Color1 = new Color1H("Color1");
            m_Color2 = new Color2H("Color2");
            m_Color1Int = new Color1IntE("Color1Int");
            m_Color2Int = new Color2IntE("Color2Int");
            m_Speed = new SpeedH("Speed");
            m_Pattern = new PatternH("Pattern");
            m_Direction = new DirectionH("Direction");
            m_Audible = new AudibleD("Audible");
            // Shift starts absent; it only becomes present when a non-null value is assigned
            // through the Shift property.
            m_Shift = null;
            m_Reserved = new ReservedB("Reserved");
        }
        public override object Clone()
        {
            // The copy keeps this instance's element name, so an instance built with a custom name
            // clones to another instance with that name. Its constructor has already run Init, so
            // every field of copy starts out holding a fresh default object.
            StateD copy = new StateD(_elementName);

            // Each field is cleared before it is filled from a non-null source, so a null child
            // stays null in the copy instead of keeping the default Init made. For example, a null
            // m_Shift gives a null copy.m_Shift. Non-null children are copied through their own
            // Clone and cast back to the field type.
            copy.m_Animation = null;
            if (m_Animation != null) {
                copy.m_Animation = (AnimationE)(m_Animation.Clone());
            }
            copy.m_Color1 = null;
            if (m_Color1 != null) {
                copy.m_Color1 = (Color1H)(m_Color1.Clone());
            }
            copy.m_Color2 = null;
            if (m_Color2 != null) {
                copy.m_Color2 = (Color2H)(m_Color2.Clone());
            }
            copy.m_Color1Int = null;
            if (m_Color1Int != null) {
                copy.m_Color1Int = (Color1IntE)(m_Color1Int.Clone());
            }
            copy.m_Color2Int = null;
            if (m_Color2Int != null) {
                copy.m_Color2Int = (Color2IntE)(m_Color2Int.Clone());
            }
            copy.m_Speed = null;
            if (m_Speed != null) {
                copy.m_Speed = (SpeedH)(m_Speed.Clone());
            }
            copy.m_Pattern = null;
            if (m_Pattern != null) {
                copy.m_Pattern = (PatternH)(m_Pattern.Clone());
            }
            copy.m_Direction = null;
            if (m_Direction != null) {
                copy.m_Direction = (DirectionH)(m_Direction.Clone());
            }
            copy.m_Audible = null;
            if (m_Audible != null) {
                copy.m_Audible = (AudibleD)(m_Audible.Clone());
            }
            copy.m_Shift = null;
            if (m_Shift != null) {
                copy.m_Shift = (Shift)(m_Shift.Clone());
            }
            copy.m_Reserved = null;
            if (m_Reserved != null) {
                copy.m_Reserved = (ReservedB)(m_Reserved.Clone());
            }
            return copy;
        }
        /// <summary>
        /// The same namespace string appears in TargetNamespace, in Namespace and in every
        /// attribute on this class.
        /// </summary>
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }
        #endregion

        #region Member properties
        /// <summary>
        /// Mandatory setters first hand the value to Throw_IfPropertyIsNull. The following non-null
        /// check means SetElementName only ever receives a real object, and the field takes
        /// whatever value gets past both steps.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(AnimationE), false, 155)]
        public AnimationE Animation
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color1H), false, 183)]
        public Color1H Color1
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color2H), false, 211)]
        public Color2H Color2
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color1IntE), false, 239)]
        public Color1IntE Color1Int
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Color2IntE), false, 267)]
        public Color2IntE Color2Int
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(SpeedH), false, 295)]
        public SpeedH Speed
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(PatternH), false, 323)]
        public PatternH Pattern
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(DirectionH), false, 351)]
        public DirectionH Direction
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(AudibleD), false, 379)]
        public AudibleD Audible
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

        /// <summary>
        /// Unlike the mandatory setters, this one accepts null and simply clears the field. It
        /// returns before SetElementName, so no name is applied to an absent element.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsOpt("Shift", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(Shift), 406)]
        public Shift Shift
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

        [LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.None, typeof(ReservedB), false, 437)]
        public ReservedB Reserved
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
        #endregion

        #region Base overriden functions
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";} }

        /// <summary>
        /// Returns this same instance typed as XmlObjectBase, not a copy, so changes made through
        /// the result change this State.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return (LiquidTechnologies.Runtime.XmlObjectBase)this;
        }
        #endregion
    }

#pragma warning restore 1591
} // end of root namespace
