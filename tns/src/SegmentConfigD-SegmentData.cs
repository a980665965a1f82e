/*
 * Maps segment configuration XML elements onto objects. Four container classes (D, E, G, H) each
 * hold a collection of one segment type, while SegmentConfigF carries two byte attributes under
 * the same root name. SegmentD holds fourteen child elements, and SegmentData holds one string
 * attribute. Every class follows the same lifecycle: a constructor sets _elementName, then calls
 * Init, which builds the default field values that the getters and Clone rely on. Clone builds a
 * new instance through the name-taking constructor and then copies each field, calling the child's
 * own Clone for object fields. Attributes on classes and properties give the serialization runtime
 * the element names, namespace and order.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns {
    /// <summary>
    /// Root container whose only content is a sequence of SegmentD items, each written as a
    /// "Segment" element.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class SegmentConfigD : XmlCommonBase {
        /// <summary>
        /// Created in Init and only exposed through the read-only SegmentCol property, so callers
        /// change the items, never the collection instance.
        /// </summary>
        protected XmlObjectCollection<SegmentD> m_SegmentCol;

        /// <summary>
        /// The default element name matches the name in the class attribute, so an instance built
        /// this way is written as the document's SegmentConfig element.
        /// </summary>
        public SegmentConfigD() : base() {
            _elementName = "SegmentConfig";
            Init();
        }

        /// <summary>
        /// Lets a parent store this type under another element name. The parameterless base
        /// constructor still runs implicitly, so this constructor differs from the default one only
        /// in the name it sets.
        /// </summary>
        public SegmentConfigD(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Both constructors call this after _elementName is set. It must create the collection,
        /// because Clone and SegmentCol dereference m_SegmentCol without a null check.
        /// </summary>
        protected override void Init() {
            #pragma warning disable 162
            Registration.iRegistrationIndicator = 0;
            // The two 4U arguments are the only values here that differ from SegmentConfigG and
            // SegmentConfigH, which pass 5U.
            m_SegmentCol = new XmlObjectCollection<SegmentD>("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", (uint)4U, (uint)4U, false);
            #pragma warning restore 162
        }

        /// <summary>
        /// The copy is built through the name-taking constructor, so a custom element name carries
        /// over. Its Init supplies an empty collection, and each source segment is then cloned and
        /// appended in order. An empty source yields an empty copy, and no SegmentD instance is
        /// shared between original and copy.
        /// </summary>
        public override object Clone() {
            SegmentConfigD retVal = new SegmentConfigD(_elementName);

            foreach (SegmentD objectToClone in m_SegmentCol) {
                retVal.m_SegmentCol.Add((SegmentD)objectToClone.Clone());
            }

            return retVal;
        }

        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// There is no setter: segments are added to or removed from the returned collection
        /// itself.
        /// </summary>
        [ElementInfoSeqClsCol("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, 113)]
        public XmlObjectCollection<SegmentD> SegmentCol {
            get { return m_SegmentCol; }
        }

        /// <summary>
        /// Returns the same string as TargetNamespace, so the element and its children resolve to
        /// one namespace.
        /// </summary>
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";  } }
        /// <summary>
        /// The instance serves as its own base object for the runtime.
        /// </summary>
        public override XmlObjectBase GetBase() { return this; }
    }
}

namespace tns {
    /// <summary>
    /// Same shape and root element name as SegmentConfigD, but its collection holds SegmentE items.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class SegmentConfigE : XmlCommonBase {
        protected XmlObjectCollection<SegmentE> m_SegmentCol;

        public SegmentConfigE() : base() {
            _elementName = "SegmentConfig";
            Init();
        }

        public SegmentConfigE(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Like SegmentConfigD.Init, this must run before Clone or SegmentCol touch the collection.
        /// </summary>
        protected override void Init() {
            #pragma warning disable 162
            Registration.iRegistrationIndicator = 0;
            // Same item element name and 4U arguments as SegmentConfigD. Only the item type
            // differs.
            m_SegmentCol = new XmlObjectCollection<SegmentE>("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", (uint)4U, (uint)4U, false);
            #pragma warning restore 162
        }

        /// <summary>
        /// Each SegmentE is cloned into the fresh empty collection in source order, so the two
        /// containers hold distinct items.
        /// </summary>
        public override object Clone() {
            SegmentConfigE retVal = new SegmentConfigE(_elementName);

            foreach (SegmentE objectToClone in m_SegmentCol) {
                retVal.m_SegmentCol.Add((SegmentE)objectToClone.Clone());
            }

            return retVal;
        }

        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Read-only: the collection created in Init is the one the runtime and callers fill.
        /// </summary>
        [ElementInfoSeqClsCol("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, 113)]
        public XmlObjectCollection<SegmentE> SegmentCol {
            get { return m_SegmentCol; }
        }

        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";  } }
        public override XmlObjectBase GetBase() { return this; }
    }
}

namespace tns {
    /// <summary>
    /// Uses the same SegmentConfig element name as the other containers but carries two byte
    /// attributes instead of a segment collection.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class SegmentConfigF : XmlCommonBase {
        /// <summary>
        /// Both bytes start at zero from Init and are written as XML attributes, not child
        /// elements.
        /// </summary>
        protected byte m_Layout;
        protected byte m_Orientation;

        public SegmentConfigF() : base() {
            _elementName = "SegmentConfig";
            Init();
        }

        public SegmentConfigF(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Resets both attributes to 0. A new instance therefore reads Layout 0 and Orientation 0
        /// until it is loaded or set.
        /// </summary>
        protected override void Init() {
            #pragma warning disable 162
            Registration.iRegistrationIndicator = 0;
            m_Layout = default(byte);
            m_Orientation = default(byte);
            #pragma warning restore 162
        }

        /// <summary>
        /// Both fields are value types, so plain assignment gives a copy that changes independently
        /// of its source.
        /// </summary>
        public override object Clone() {
            SegmentConfigF retVal = new SegmentConfigF(_elementName);
            retVal.m_Layout = m_Layout;
            retVal.m_Orientation = m_Orientation;

            return retVal;
        }

        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Declared as an unsigned-byte attribute named "Layout" with no namespace and the Collapse
        /// whitespace rule.
        /// </summary>
        [AttributeInfoPrimitive("Layout", "", Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Layout {
            get { return m_Layout; }
            // Any value from 0 to 255 is stored as given. The byte type itself rules out anything
            // outside that range.
            set {
                /* No validation code for property */

                m_Layout = value;
            }
        }

        /// <summary>
        /// Mirrors Layout: an unsigned-byte attribute with no extra range limits in the setter.
        /// </summary>
        [AttributeInfoPrimitive("Orientation", "", Conversions.ConversionType.type_ui1, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Orientation {
            get { return m_Orientation; }
            set {
                /* No validation code for property */

                m_Orientation = value;
            }
        }

        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";  } }
        public override XmlObjectBase GetBase() { return this; }
    }
}

namespace tns {
    /// <summary>
    /// Same container shape as SegmentConfigD, holding SegmentG items.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class SegmentConfigG : XmlCommonBase {
        protected XmlObjectCollection<SegmentG> m_SegmentCol;

        public SegmentConfigG() : base() {
            _elementName = "SegmentConfig";
            Init();
        }

        public SegmentConfigG(string elementName) {
            _elementName = elementName;
            Init();
        }

        protected override void Init() {
            #pragma warning disable 162
            Registration.iRegistrationIndicator = 0;
            // Passes 5U for both numeric arguments, where the D and E containers pass 4U.
            m_SegmentCol = new XmlObjectCollection<SegmentG>("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", (uint)5U, (uint)5U, false);
            #pragma warning restore 162
        }

        /// <summary>
        /// Deep-copies every SegmentG through its own Clone into the copy's empty collection.
        /// </summary>
        public override object Clone() {
            SegmentConfigG retVal = new SegmentConfigG(_elementName);

            foreach (SegmentG objectToClone in m_SegmentCol) {
                retVal.m_SegmentCol.Add((SegmentG)objectToClone.Clone());
            }

            return retVal;
        }

        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        [ElementInfoSeqClsCol("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, 113)]
        public XmlObjectCollection<SegmentG> SegmentCol {
            get { return m_SegmentCol; }
        }

        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";  } }
        public override XmlObjectBase GetBase() { return this; }
    }
}

namespace tns {
    /// <summary>
    /// Same container shape as SegmentConfigG, holding SegmentH items with the same 5U arguments.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SegmentConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class SegmentConfigH : XmlCommonBase {
        protected XmlObjectCollection<SegmentH> m_SegmentCol;

        public SegmentConfigH() : base() {
            _elementName = "SegmentConfig";
            Init();
        }

        public SegmentConfigH(string elementName) {
            _elementName = elementName;
            Init();
        }

        protected override void Init() {
            #pragma warning disable 162
            Registration.iRegistrationIndicator = 0;
            // Matches SegmentConfigG's arguments. Only the item type SegmentH differs.
            m_SegmentCol = new XmlObjectCollection<SegmentH>("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", (uint)5U, (uint)5U, false);
            #pragma warning restore 162
        }

        /// <summary>
        /// As in the other containers, items are cloned one by one, so edits to the copy never
        /// reach the source's segments.
        /// </summary>
        public override object Clone() {
            SegmentConfigH retVal = new SegmentConfigH(_elementName);

            foreach (SegmentH objectToClone in m_SegmentCol) {
                retVal.m_SegmentCol.Add((SegmentH)objectToClone.Clone());
            }

            return retVal;
        }

        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        [ElementInfoSeqClsCol("Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, 113)]
        public XmlObjectCollection<SegmentH> SegmentCol {
            get { return m_SegmentCol; }
        }

        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";  } }
        public override XmlObjectBase GetBase() { return this; }
    }
}

namespace tns {
    /// <summary>
    /// A single segment element with fourteen child elements, each held in its own field and
    /// declared mandatory in the sequence.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Segment", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class SegmentD : XmlCommonBase {
        /// <summary>
        /// Every field here is filled by Init, so a newly constructed SegmentD has no null
        /// children.
        /// </summary>
        protected AnimationL m_Animation;
        protected Color1O m_Color1;
        protected Color1IntL m_Color1Int;
        protected SpeedO m_Speed;
        protected PatternO m_Pattern;
        protected Color2O m_Color2;
        protected Color2IntL m_Color2Int;
        protected ScrollBounceE m_ScrollBounce;
        protected Color1PercentE m_Color1Percent;
        protected DirectionM m_Direction;
        protected OffsetB m_Offset;
        protected WidthB m_Width;
        protected AudioTypeB m_AudioType;
        protected AudioVolumeB m_AudioVolume;

        public SegmentD() : base() {
            _elementName = "Segment";
            Init();
        }

        public SegmentD(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Each child is built with the element name that its property setter later hands to
        /// SetElementName, so default children and assigned children are named alike.
        /// </summary>
        protected override void Init() {
            #pragma warning disable 162
            Registration.iRegistrationIndicator = 0;
            m_Animation = new AnimationL("Animation");
            m_Color1 = new Color1O("Color1");
            m_Color1Int = new Color1IntL("Color1Int");
            m_Speed = new SpeedO("Speed");
            m_Pattern = new PatternO("Pattern");
            m_Color2 = new Color2O("Color2");
            m_Color2Int = new Color2IntL("Color2Int");
            m_ScrollBounce = new ScrollBounceE("ScrollBounce");
            m_Color1Percent = new Color1PercentE("Color1Percent");
            m_Direction = new DirectionM("Direction");
            m_Offset = new OffsetB("Offset");
            m_Width = new WidthB("Width");
            m_AudioType = new AudioTypeB("AudioType");
            m_AudioVolume = new AudioVolumeB("AudioVolume");
            #pragma warning restore 162
        }

        /// <summary>
        /// The constructor's Init has already filled retVal with default children. Each block below
        /// replaces one of them with a copy of this object's child, or leaves null.
        /// </summary>
        public override object Clone() {
            SegmentD retVal = new SegmentD(_elementName);

            // Clearing first means that a null field in the source stays null in the copy, instead
            // of keeping the default child that Init created. The same two-step pattern repeats
            // for all fourteen fields.
            retVal.m_Animation = null;
            if (m_Animation != null) {
                retVal.m_Animation = (AnimationL)m_Animation.Clone();
            }
            retVal.m_Color1 = null;
            if (m_Color1 != null) {
                retVal.m_Color1 = (Color1O)m_Color1.Clone();
            }
            retVal.m_Color1Int = null;
            if (m_Color1Int != null) {
                retVal.m_Color1Int = (Color1IntL)m_Color1Int.Clone();
            }
            retVal.m_Speed = null;
            if (m_Speed != null) {
                retVal.m_Speed = (SpeedO)m_Speed.Clone();
            }
            retVal.m_Pattern = null;
            if (m_Pattern != null) {
                retVal.m_Pattern = (PatternO)m_Pattern.Clone();
            }
            retVal.m_Color2 = null;
            if (m_Color2 != null) {
                retVal.m_Color2 = (Color2O)m_Color2.Clone();
            }
            retVal.m_Color2Int = null;
            if (m_Color2Int != null) {
                retVal.m_Color2Int = (Color2IntL)m_Color2Int.Clone();
            }
            retVal.m_ScrollBounce = null;
            if (m_ScrollBounce != null) {
                retVal.m_ScrollBounce = (ScrollBounceE)m_ScrollBounce.Clone();
            }
            retVal.m_Color1Percent = null;
            if (m_Color1Percent != null) {
                retVal.m_Color1Percent = (Color1PercentE)m_Color1Percent.Clone();
            }
            retVal.m_Direction = null;
            if (m_Direction != null) {
                retVal.m_Direction = (DirectionM)m_Direction.Clone();
            }
            retVal.m_Offset = null;
            if (m_Offset != null) {
                retVal.m_Offset = (OffsetB)m_Offset.Clone();
            }
            retVal.m_Width = null;
            if (m_Width != null) {
                retVal.m_Width = (WidthB)m_Width.Clone();
            }
            retVal.m_AudioType = null;
            if (m_AudioType != null) {
                retVal.m_AudioType = (AudioTypeB)m_AudioType.Clone();
            }
            retVal.m_AudioVolume = null;
            if (m_AudioVolume != null) {
                retVal.m_AudioVolume = (AudioVolumeB)m_AudioVolume.Clone();
            }

            // The copy now holds its own clone of every non-null child and null wherever the
            // source had null.
            return retVal;
        }

        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// The trailing numbers in these attributes rise by 28 from each property to the next, in
        /// the same order as the fields.
        /// </summary>
        [ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationL), false, 167)]
        public AnimationL Animation {
            get { return m_Animation; }
            // The setter runs three steps in order: Throw_IfPropertyIsNull with the slot name,
            // then SetElementName when the value is non-null, then the store.
            set {
                Throw_IfPropertyIsNull(value, "Animation");

                if (value != null) {
                    // The null guard keeps SetElementName from being called with a null child.
                    SetElementName(value, "Animation");
                }

                m_Animation = value;
            }
        }

        [ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1O), false, 195)]
        public Color1O Color1 {
            get { return m_Color1; }
            // Same check, rename and store sequence as Animation, with the name "Color1".
            set {
                Throw_IfPropertyIsNull(value, "Color1");

                if (value != null) {
                    SetElementName(value, "Color1");
                }

                m_Color1 = value;
            }
        }

        [ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1IntL), false, 223)]
        public Color1IntL Color1Int {
            get { return m_Color1Int; }
            // The name given to both calls, "Color1Int", equals the one Init uses for the default
            // child.
            set {
                Throw_IfPropertyIsNull(value, "Color1Int");

                if (value != null) {
                    SetElementName(value, "Color1Int");
                }

                m_Color1Int = value;
            }
        }

        [ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedO), false, 251)]
        public SpeedO Speed {
            get { return m_Speed; }
            set {
                Throw_IfPropertyIsNull(value, "Speed");

                if (value != null) {
                    SetElementName(value, "Speed");
                }

                m_Speed = value;
            }
        }

        [ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternO), false, 279)]
        public PatternO Pattern {
            get { return m_Pattern; }
            // Assigning a PatternO built under another element name passes it through
            // SetElementName with "Pattern" before it is stored.
            set {
                Throw_IfPropertyIsNull(value, "Pattern");

                if (value != null) {
                    SetElementName(value, "Pattern");
                }

                m_Pattern = value;
            }
        }

        [ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2O), false, 307)]
        public Color2O Color2 {
            get { return m_Color2; }
            set {
                Throw_IfPropertyIsNull(value, "Color2");

                if (value != null) {
                    SetElementName(value, "Color2");
                }

                m_Color2 = value;
            }
        }

        [ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2IntL), false, 335)]
        public Color2IntL Color2Int {
            get { return m_Color2Int; }
            // Same sequence as the other setters, with the name "Color2Int".
            set {
                Throw_IfPropertyIsNull(value, "Color2Int");

                if (value != null) {
                    SetElementName(value, "Color2Int");
                }

                m_Color2Int = value;
            }
        }

        [ElementInfoSeqClsMnd("ScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ScrollBounceE), false, 363)]
        public ScrollBounceE ScrollBounce {
            get { return m_ScrollBounce; }
            set {
                Throw_IfPropertyIsNull(value, "ScrollBounce");

                if (value != null) {
                    SetElementName(value, "ScrollBounce");
                }

                m_ScrollBounce = value;
            }
        }

        [ElementInfoSeqClsMnd("Color1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1PercentE), false, 391)]
        public Color1PercentE Color1Percent {
            get { return m_Color1Percent; }
            // The same three-step setter, keyed by "Color1Percent".
            set {
                Throw_IfPropertyIsNull(value, "Color1Percent");

                if (value != null) {
                    SetElementName(value, "Color1Percent");
                }

                m_Color1Percent = value;
            }
        }

        [ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DirectionM), false, 419)]
        public DirectionM Direction {
            get { return m_Direction; }
            set {
                Throw_IfPropertyIsNull(value, "Direction");

                if (value != null) {
                    SetElementName(value, "Direction");
                }

                m_Direction = value;
            }
        }

        [ElementInfoSeqClsMnd("Offset", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(OffsetB), false, 447)]
        public OffsetB Offset {
            get { return m_Offset; }
            // Offset follows the same null check and renaming before the store.
            set {
                Throw_IfPropertyIsNull(value, "Offset");

                if (value != null) {
                    SetElementName(value, "Offset");
                }

                m_Offset = value;
            }
        }

        [ElementInfoSeqClsMnd("Width", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(WidthB), false, 475)]
        public WidthB Width {
            get { return m_Width; }
            set {
                Throw_IfPropertyIsNull(value, "Width");

                if (value != null) {
                    SetElementName(value, "Width");
                }

                m_Width = value;
            }
        }

        [ElementInfoSeqClsMnd("AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioTypeB), false, 503)]
        public AudioTypeB AudioType {
            get { return m_AudioType; }
            // AudioType is handled exactly like the other thirteen children.
            set {
                Throw_IfPropertyIsNull(value, "AudioType");

                if (value != null) {
                    SetElementName(value, "AudioType");
                }

                m_AudioType = value;
            }
        }

        [ElementInfoSeqClsMnd("AudioVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioVolumeB), false, 531)]
        public AudioVolumeB AudioVolume {
            get { return m_AudioVolume; }
            // This is the last mandatory child in the declared order, and it uses the same setter
            // sequence.
            set {
                Throw_IfPropertyIsNull(value, "AudioVolume");

                if (value != null) {
                    SetElementName(value, "AudioVolume");
                }

                m_AudioVolume = value;
            }
        }

        /// <summary>
        /// All children and the segment itself report the one namespace that TargetNamespace
        /// returns.
        /// </summary>
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";  } }
        public override XmlObjectBase GetBase() { return this; }
    }
}

namespace tns {
    /// <summary>
    /// Holds one string attribute, "value", on a SegmentData element.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SegmentData", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class SegmentData : XmlCommonBase {
        /// <summary>
        /// Starts as the empty string from Init, so Value is never null on a new instance.
        /// </summary>
        protected string m_Value;

        public SegmentData() : base() {
            _elementName = "SegmentData";
            Init();
        }

        public SegmentData(string elementName) {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Resetting m_Value to "" gives a defined value before any XML is read or Value is set.
        /// </summary>
        protected override void Init() {
            #pragma warning disable 162
            Registration.iRegistrationIndicator = 0;
            m_Value = "";
            #pragma warning restore 162
        }

        /// <summary>
        /// Strings are immutable, so the copy sharing the same string reference cannot let one
        /// instance change the other's value.
        /// </summary>
        public override object Clone() {
            SegmentData retVal = new SegmentData(_elementName);
            retVal.m_Value = m_Value;

            return retVal;
        }

        protected override string TargetNamespace {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// The XML attribute is the lowercase "value", while the property is Value. It is declared
        /// as a string with the Preserve whitespace rule.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public string Value {
            get { return m_Value; }
            set {
                // The incoming value is passed through WhitespaceUtils.Preserve before storing,
                // matching the Preserve rule declared on the attribute. Any null handling is left
                // to that call.
                value = WhitespaceUtils.Preserve(value);

                m_Value = value;
            }
        }

        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";  } }
        /// <summary>
        /// As in the other classes, the instance is returned as its own base object.
        /// </summary>
        public override XmlObjectBase GetBase() { return this; }
    }
}
