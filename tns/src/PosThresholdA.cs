/*
 * Maps one XML element, named PosThreshold by default, onto an object that holds forty-eight child
 * element objects: twenty-four whose names begin Style1 and twenty-four whose names begin Style2.
 * Each style is split into a Thresh group of three, a Main group of eleven and a BG group of ten.
 * Every constructor runs Init, which resets a shared static value and fills each field with a
 * fresh child named after its property. The attributed properties read and replace those children,
 * and each setter renames the assigned object to its own element name before storing it. Clone
 * builds a new instance through the constructor, then gives it a clone of each source child, or
 * null where the source holds null.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// The element name given here, PosThreshold, is the same string the parameterless constructor
    /// stores. The namespace string also appears in both namespace properties and in every property
    /// attribute, so a change has to be made in all of those places to keep them consistent.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "PosThreshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PosThresholdA : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Backing fields for the forty-eight children, in the order Style1 Thresh, Style1 Main,
        /// Style1 BG, then the same twenty-four for Style2. They are protected, so a subclass can
        /// assign them directly and skip the setters' guard and renaming. Init fills every one.
        /// </summary>
        protected Style1ThreshEnabledA m_Style1ThreshEnabled;

        protected Style1ThreshPctA m_Style1ThreshPct;

        protected Style1ThreshTypeA m_Style1ThreshType;

        /// <summary>
        /// Start of the Style1 Main group. Its C1 members are C1, C1Int and C1Pct, while C2 has
        /// only C2 and C2Int.
        /// </summary>
        protected Style1MainSegPctA m_Style1MainSegPct;

        protected Style1MainAnimA m_Style1MainAnim;

        protected Style1MainC1A m_Style1MainC1;

        protected Style1MainC1IntA m_Style1MainC1Int;

        protected Style1MainSpeedA m_Style1MainSpeed;

        protected Style1MainPatA m_Style1MainPat;

        protected Style1MainC2A m_Style1MainC2;

        protected Style1MainC2IntA m_Style1MainC2Int;

        protected Style1MainScrlBncA m_Style1MainScrlBnc;

        protected Style1MainC1PctA m_Style1MainC1Pct;

        protected Style1MainDirA m_Style1MainDir;

        /// <summary>
        /// Start of the Style1 BG group. It has the same members as the Main group, in the same
        /// order, except that it has no SegPct.
        /// </summary>
        protected Style1BGAnimA m_Style1BGAnim;

        protected Style1BGC1A m_Style1BGC1;

        protected Style1BGC1IntA m_Style1BGC1Int;

        protected Style1BGSpeedA m_Style1BGSpeed;

        protected Style1BGPatA m_Style1BGPat;

        protected Style1BGC2A m_Style1BGC2;

        protected Style1BGC2IntA m_Style1BGC2Int;

        protected Style1BGScrlBncA m_Style1BGScrlBnc;

        protected Style1BGC1PctA m_Style1BGC1Pct;

        protected Style1BGDirA m_Style1BGDir;

        /// <summary>
        /// The Style2 fields repeat the Style1 layout one for one. Each is a separate object, so
        /// nothing set under Style1 affects Style2.
        /// </summary>
        protected Style2ThreshEnabledA m_Style2ThreshEnabled;

        protected Style2ThreshPctA m_Style2ThreshPct;

        protected Style2ThreshTypeA m_Style2ThreshType;

        protected Style2MainSegPctA m_Style2MainSegPct;

        protected Style2MainAnimA m_Style2MainAnim;

        protected Style2MainC1A m_Style2MainC1;

        protected Style2MainC1IntA m_Style2MainC1Int;

        protected Style2MainSpeedA m_Style2MainSpeed;

        protected Style2MainPatA m_Style2MainPat;

        protected Style2MainC2A m_Style2MainC2;

        protected Style2MainC2IntA m_Style2MainC2Int;

        protected Style2MainScrlBncA m_Style2MainScrlBnc;

        protected Style2MainC1PctA m_Style2MainC1Pct;

        protected Style2MainDirA m_Style2MainDir;

        protected Style2BGAnimA m_Style2BGAnim;

        protected Style2BGC1A m_Style2BGC1;

        protected Style2BGC1IntA m_Style2BGC1Int;

        protected Style2BGSpeedA m_Style2BGSpeed;

        protected Style2BGPatA m_Style2BGPat;

        protected Style2BGC2A m_Style2BGC2;

        protected Style2BGC2IntA m_Style2BGC2Int;

        protected Style2BGScrlBncA m_Style2BGScrlBnc;

        protected Style2BGC1PctA m_Style2BGC1Pct;

        protected Style2BGDirA m_Style2BGDir;

        /// <summary>
        /// Returns the same namespace string as Namespace further down.
        /// </summary>
        protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

        /// <summary>
        /// Style1ThreshEnabled is the first child declared in the class's sequence. The attribute's
        /// first argument, the string used in the setter and the name passed in Init are the same
        /// text and must change together.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1ThreshEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1ThreshEnabledA), false, 303)]
        public Style1ThreshEnabledA Style1ThreshEnabled
        {
            get
            {
                // Returns the stored child itself, not a copy, so changes made through the
                // returned object are seen by this instance.
                return m_Style1ThreshEnabled;
            }
            set
            {
                // The guard runs before any state changes, so if it throws, the previous child
                // stays in the field.
                Throw_IfPropertyIsNull(value, "Style1ThreshEnabled");
                // If the guard returns for a null value, this check skips the rename and the field
                // below becomes null. Clone then copies that null instead of a fresh default.
                if (value != null)
                {
                    // Renames the incoming object to this property's element name. For example, a
                    // Style1ThreshEnabledA built with the name "Other" is renamed to
                    // Style1ThreshEnabled here.
                    SetElementName(value, "Style1ThreshEnabled");
                }
                // Stores the reference itself. If the same object is assigned to two parents, both
                // share it, so use Clone when each parent needs its own.
                m_Style1ThreshEnabled = value;
            }
        }

        /// <summary>
        /// Declared between Style1ThreshEnabled and Style1ThreshType. On a freshly built instance
        /// the getter returns the object Init created, so it is not null until a setter call
        /// changes it.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1ThreshPct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1ThreshPctA), false, 331)]
        public Style1ThreshPctA Style1ThreshPct
        {
            get
            {
                return m_Style1ThreshPct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1ThreshPct");
                if (value != null)
                {
                    SetElementName(value, "Style1ThreshPct");
                }
                m_Style1ThreshPct = value;
            }
        }

        /// <summary>
        /// Last of the three Style1 Thresh children. Style2ThreshType is a separate field, so
        /// assigning here leaves it untouched.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1ThreshType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1ThreshTypeA), false, 359)]
        public Style1ThreshTypeA Style1ThreshType
        {
            get
            {
                return m_Style1ThreshType;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1ThreshType");
                if (value != null)
                {
                    SetElementName(value, "Style1ThreshType");
                }
                m_Style1ThreshType = value;
            }
        }

        /// <summary>
        /// Opens the Style1 Main group. It is the only Main member with no BG counterpart, which is
        /// why Main has eleven children and BG has ten.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainSegPct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainSegPctA), false, 387)]
        public Style1MainSegPctA Style1MainSegPct
        {
            get
            {
                return m_Style1MainSegPct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainSegPct");
                if (value != null)
                {
                    SetElementName(value, "Style1MainSegPct");
                }
                m_Style1MainSegPct = value;
            }
        }

        /// <summary>
        /// The typeof argument and the property type are the same class, Style1MainAnimA. If one
        /// were changed without the other, the attribute would describe a different type from the
        /// one the property accepts.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainAnim", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainAnimA), false, 415)]
        public Style1MainAnimA Style1MainAnim
        {
            get
            {
                return m_Style1MainAnim;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainAnim");
                if (value != null)
                {
                    SetElementName(value, "Style1MainAnim");
                }
                m_Style1MainAnim = value;
            }
        }

        /// <summary>
        /// If a Style1MainC1A that already belongs to another parent is assigned here, it is not
        /// moved: both parents hold the same object, and this setter's rename affects it in both.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainC1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainC1A), false, 443)]
        public Style1MainC1A Style1MainC1
        {
            get
            {
                return m_Style1MainC1;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainC1");
                if (value != null)
                {
                    SetElementName(value, "Style1MainC1");
                }
                m_Style1MainC1 = value;
            }
        }

        /// <summary>
        /// Init creates the default as new Style1MainC1IntA("Style1MainC1Int"). That name, the
        /// attribute's first argument and the setter's string must stay identical.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainC1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainC1IntA), false, 471)]
        public Style1MainC1IntA Style1MainC1Int
        {
            get
            {
                return m_Style1MainC1Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainC1Int");
                if (value != null)
                {
                    SetElementName(value, "Style1MainC1Int");
                }
                m_Style1MainC1Int = value;
            }
        }

        /// <summary>
        /// Follows the same guard, rename and store steps as every other setter. Because the guard
        /// runs first, a throw leaves the old Style1MainSpeed child in place.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainSpeedA), false, 499)]
        public Style1MainSpeedA Style1MainSpeed
        {
            get
            {
                return m_Style1MainSpeed;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainSpeed");
                if (value != null)
                {
                    SetElementName(value, "Style1MainSpeed");
                }
                m_Style1MainSpeed = value;
            }
        }

        /// <summary>
        /// Clone copies this child in its own block: it sets the copy's field to null, then clones
        /// the source's Style1MainPat if there is one. A newly added property needs such a block
        /// too, or the copy keeps the fresh default from Init.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainPat", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainPatA), false, 527)]
        public Style1MainPatA Style1MainPat
        {
            get
            {
                return m_Style1MainPat;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainPat");
                if (value != null)
                {
                    SetElementName(value, "Style1MainPat");
                }
                m_Style1MainPat = value;
            }
        }

        /// <summary>
        /// Unlike C1, the C2 members of the Main group have no Pct entry, only Style1MainC2 and
        /// Style1MainC2Int.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainC2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainC2A), false, 555)]
        public Style1MainC2A Style1MainC2
        {
            get
            {
                return m_Style1MainC2;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainC2");
                if (value != null)
                {
                    SetElementName(value, "Style1MainC2");
                }
                m_Style1MainC2 = value;
            }
        }

        /// <summary>
        /// The getter has no logic, so repeated reads return the same reference until a setter call
        /// replaces it.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainC2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainC2IntA), false, 583)]
        public Style1MainC2IntA Style1MainC2Int
        {
            get
            {
                return m_Style1MainC2Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainC2Int");
                if (value != null)
                {
                    SetElementName(value, "Style1MainC2Int");
                }
                m_Style1MainC2Int = value;
            }
        }

        /// <summary>
        /// Rename example: after Style1MainScrlBnc = new Style1MainScrlBncA("X"), the stored child
        /// carries the name Style1MainScrlBnc, because SetElementName runs before the field is
        /// assigned.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainScrlBnc", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainScrlBncA), false, 611)]
        public Style1MainScrlBncA Style1MainScrlBnc
        {
            get
            {
                return m_Style1MainScrlBnc;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainScrlBnc");
                if (value != null)
                {
                    SetElementName(value, "Style1MainScrlBnc");
                }
                m_Style1MainScrlBnc = value;
            }
        }

        /// <summary>
        /// Declared after Style1MainScrlBnc, not beside Style1MainC1 and Style1MainC1Int, even
        /// though the name ties it to C1.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainC1Pct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainC1PctA), false, 639)]
        public Style1MainC1PctA Style1MainC1Pct
        {
            get
            {
                return m_Style1MainC1Pct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainC1Pct");
                if (value != null)
                {
                    SetElementName(value, "Style1MainC1Pct");
                }
                m_Style1MainC1Pct = value;
            }
        }

        /// <summary>
        /// Last of the eleven Style1 Main children. Style1BGAnim, which starts the BG group, comes
        /// next.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1MainDir", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1MainDirA), false, 667)]
        public Style1MainDirA Style1MainDir
        {
            get
            {
                return m_Style1MainDir;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1MainDir");
                if (value != null)
                {
                    SetElementName(value, "Style1MainDir");
                }
                m_Style1MainDir = value;
            }
        }

        /// <summary>
        /// First of the ten Style1 BG children. They follow Style1MainAnim through Style1MainDir in
        /// the same order, without a SegPct member.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGAnim", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGAnimA), false, 695)]
        public Style1BGAnimA Style1BGAnim
        {
            get
            {
                return m_Style1BGAnim;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGAnim");
                if (value != null)
                {
                    SetElementName(value, "Style1BGAnim");
                }
                m_Style1BGAnim = value;
            }
        }

        /// <summary>
        /// Independent of Style1MainC1 even though the names differ only by group: each has its own
        /// field, Init line and Clone block.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGC1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGC1A), false, 723)]
        public Style1BGC1A Style1BGC1
        {
            get
            {
                return m_Style1BGC1;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGC1");
                if (value != null)
                {
                    SetElementName(value, "Style1BGC1");
                }
                m_Style1BGC1 = value;
            }
        }

        /// <summary>
        /// Assigning null here, if the guard allows it, leaves Style1BGC1Int empty. The getter then
        /// returns null until a child is assigned again.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGC1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGC1IntA), false, 751)]
        public Style1BGC1IntA Style1BGC1Int
        {
            get
            {
                return m_Style1BGC1Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGC1Int");
                if (value != null)
                {
                    SetElementName(value, "Style1BGC1Int");
                }
                m_Style1BGC1Int = value;
            }
        }

        /// <summary>
        /// Reads and writes only m_Style1BGSpeed. No other property or method in this class looks
        /// at its value.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGSpeedA), false, 779)]
        public Style1BGSpeedA Style1BGSpeed
        {
            get
            {
                return m_Style1BGSpeed;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGSpeed");
                if (value != null)
                {
                    SetElementName(value, "Style1BGSpeed");
                }
                m_Style1BGSpeed = value;
            }
        }

        /// <summary>
        /// The rename in the setter uses the literal "Style1BGPat", the same text as the
        /// attribute's first argument and the name passed in Init.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGPat", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGPatA), false, 807)]
        public Style1BGPatA Style1BGPat
        {
            get
            {
                return m_Style1BGPat;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGPat");
                if (value != null)
                {
                    SetElementName(value, "Style1BGPat");
                }
                m_Style1BGPat = value;
            }
        }

        /// <summary>
        /// Second C-numbered entry of the BG group, declared after Style1BGPat and before
        /// Style1BGC2Int.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGC2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGC2A), false, 835)]
        public Style1BGC2A Style1BGC2
        {
            get
            {
                return m_Style1BGC2;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGC2");
                if (value != null)
                {
                    SetElementName(value, "Style1BGC2");
                }
                m_Style1BGC2 = value;
            }
        }

        /// <summary>
        /// Clone gives the copy a clone of this child, so the copy holds whatever the Clone of
        /// Style1BGC2IntA returns, not this reference.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGC2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGC2IntA), false, 863)]
        public Style1BGC2IntA Style1BGC2Int
        {
            get
            {
                return m_Style1BGC2Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGC2Int");
                if (value != null)
                {
                    SetElementName(value, "Style1BGC2Int");
                }
                m_Style1BGC2Int = value;
            }
        }

        /// <summary>
        /// Counterpart of Style1MainScrlBnc in the BG group, with its own field, Init default and
        /// Clone block.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGScrlBnc", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGScrlBncA), false, 891)]
        public Style1BGScrlBncA Style1BGScrlBnc
        {
            get
            {
                return m_Style1BGScrlBnc;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGScrlBnc");
                if (value != null)
                {
                    SetElementName(value, "Style1BGScrlBnc");
                }
                m_Style1BGScrlBnc = value;
            }
        }

        /// <summary>
        /// As in the Main group, the C1Pct member comes after ScrlBnc and not next to the other C1
        /// members.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGC1Pct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGC1PctA), false, 919)]
        public Style1BGC1PctA Style1BGC1Pct
        {
            get
            {
                return m_Style1BGC1Pct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGC1Pct");
                if (value != null)
                {
                    SetElementName(value, "Style1BGC1Pct");
                }
                m_Style1BGC1Pct = value;
            }
        }

        /// <summary>
        /// Last of the twenty-four Style1 children. Every property after this one belongs to
        /// Style2.
        /// </summary>
        [ElementInfoSeqClsMnd("Style1BGDir", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style1BGDirA), false, 947)]
        public Style1BGDirA Style1BGDir
        {
            get
            {
                return m_Style1BGDir;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style1BGDir");
                if (value != null)
                {
                    SetElementName(value, "Style1BGDir");
                }
                m_Style1BGDir = value;
            }
        }

        /// <summary>
        /// Starts the Style2 block, which mirrors Style1 member for member and in the same order:
        /// Thresh, then Main, then BG.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2ThreshEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2ThreshEnabledA), false, 975)]
        public Style2ThreshEnabledA Style2ThreshEnabled
        {
            get
            {
                return m_Style2ThreshEnabled;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2ThreshEnabled");
                if (value != null)
                {
                    SetElementName(value, "Style2ThreshEnabled");
                }
                m_Style2ThreshEnabled = value;
            }
        }

        /// <summary>
        /// Declared between Style2ThreshEnabled and Style2ThreshType. Its default comes from the
        /// Style2 section of Init, not from the Style1 lines.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2ThreshPct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2ThreshPctA), false, 1003)]
        public Style2ThreshPctA Style2ThreshPct
        {
            get
            {
                return m_Style2ThreshPct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2ThreshPct");
                if (value != null)
                {
                    SetElementName(value, "Style2ThreshPct");
                }
                m_Style2ThreshPct = value;
            }
        }

        /// <summary>
        /// Closes the Style2 Thresh group. Changing it has no effect on Style1ThreshType.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2ThreshType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2ThreshTypeA), false, 1031)]
        public Style2ThreshTypeA Style2ThreshType
        {
            get
            {
                return m_Style2ThreshType;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2ThreshType");
                if (value != null)
                {
                    SetElementName(value, "Style2ThreshType");
                }
                m_Style2ThreshType = value;
            }
        }

        /// <summary>
        /// Like its Style1 counterpart, the only Style2 Main member with no BG partner.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainSegPct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainSegPctA), false, 1059)]
        public Style2MainSegPctA Style2MainSegPct
        {
            get
            {
                return m_Style2MainSegPct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainSegPct");
                if (value != null)
                {
                    SetElementName(value, "Style2MainSegPct");
                }
                m_Style2MainSegPct = value;
            }
        }

        /// <summary>
        /// The property type and the typeof argument are both Style2MainAnimA and have to be kept
        /// the same.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainAnim", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainAnimA), false, 1087)]
        public Style2MainAnimA Style2MainAnim
        {
            get
            {
                return m_Style2MainAnim;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainAnim");
                if (value != null)
                {
                    SetElementName(value, "Style2MainAnim");
                }
                m_Style2MainAnim = value;
            }
        }

        /// <summary>
        /// The setter stores the given object itself, so later changes through another reference to
        /// it show up here.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainC1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainC1A), false, 1115)]
        public Style2MainC1A Style2MainC1
        {
            get
            {
                return m_Style2MainC1;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainC1");
                if (value != null)
                {
                    SetElementName(value, "Style2MainC1");
                }
                m_Style2MainC1 = value;
            }
        }

        /// <summary>
        /// Renamed to Style2MainC1Int when assigned, whatever name the object was built with.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainC1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainC1IntA), false, 1143)]
        public Style2MainC1IntA Style2MainC1Int
        {
            get
            {
                return m_Style2MainC1Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainC1Int");
                if (value != null)
                {
                    SetElementName(value, "Style2MainC1Int");
                }
                m_Style2MainC1Int = value;
            }
        }

        /// <summary>
        /// The guard call comes first, so a failing assignment leaves m_Style2MainSpeed unchanged.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainSpeedA), false, 1171)]
        public Style2MainSpeedA Style2MainSpeed
        {
            get
            {
                return m_Style2MainSpeed;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainSpeed");
                if (value != null)
                {
                    SetElementName(value, "Style2MainSpeed");
                }
                m_Style2MainSpeed = value;
            }
        }

        /// <summary>
        /// Copied in Clone by the block that handles m_Style2MainPat, which keeps null if the
        /// source field is null.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainPat", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainPatA), false, 1199)]
        public Style2MainPatA Style2MainPat
        {
            get
            {
                return m_Style2MainPat;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainPat");
                if (value != null)
                {
                    SetElementName(value, "Style2MainPat");
                }
                m_Style2MainPat = value;
            }
        }

        /// <summary>
        /// Like Style1MainC2, this has an Int partner but no Pct partner.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainC2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainC2A), false, 1227)]
        public Style2MainC2A Style2MainC2
        {
            get
            {
                return m_Style2MainC2;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainC2");
                if (value != null)
                {
                    SetElementName(value, "Style2MainC2");
                }
                m_Style2MainC2 = value;
            }
        }

        /// <summary>
        /// Returns the current reference with no checks. After construction this is the child
        /// created in Init.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainC2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainC2IntA), false, 1255)]
        public Style2MainC2IntA Style2MainC2Int
        {
            get
            {
                return m_Style2MainC2Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainC2Int");
                if (value != null)
                {
                    SetElementName(value, "Style2MainC2Int");
                }
                m_Style2MainC2Int = value;
            }
        }

        /// <summary>
        /// Same rename behaviour as Style1MainScrlBnc: the object is renamed Style2MainScrlBnc
        /// before it is stored.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainScrlBnc", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainScrlBncA), false, 1283)]
        public Style2MainScrlBncA Style2MainScrlBnc
        {
            get
            {
                return m_Style2MainScrlBnc;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainScrlBnc");
                if (value != null)
                {
                    SetElementName(value, "Style2MainScrlBnc");
                }
                m_Style2MainScrlBnc = value;
            }
        }

        /// <summary>
        /// Declared after Style2MainScrlBnc, matching where Style1MainC1Pct sits in the Style1
        /// block.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainC1Pct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainC1PctA), false, 1311)]
        public Style2MainC1PctA Style2MainC1Pct
        {
            get
            {
                return m_Style2MainC1Pct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainC1Pct");
                if (value != null)
                {
                    SetElementName(value, "Style2MainC1Pct");
                }
                m_Style2MainC1Pct = value;
            }
        }

        /// <summary>
        /// Last of the eleven Style2 Main children.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2MainDir", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2MainDirA), false, 1339)]
        public Style2MainDirA Style2MainDir
        {
            get
            {
                return m_Style2MainDir;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2MainDir");
                if (value != null)
                {
                    SetElementName(value, "Style2MainDir");
                }
                m_Style2MainDir = value;
            }
        }

        /// <summary>
        /// First of the ten Style2 BG children, in the same order as the Style2 Main group without
        /// SegPct.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGAnim", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGAnimA), false, 1367)]
        public Style2BGAnimA Style2BGAnim
        {
            get
            {
                return m_Style2BGAnim;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGAnim");
                if (value != null)
                {
                    SetElementName(value, "Style2BGAnim");
                }
                m_Style2BGAnim = value;
            }
        }

        /// <summary>
        /// Separate from Style2MainC1 and Style1BGC1, each with its own field, Init line and Clone
        /// block.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGC1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGC1A), false, 1395)]
        public Style2BGC1A Style2BGC1
        {
            get
            {
                return m_Style2BGC1;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGC1");
                if (value != null)
                {
                    SetElementName(value, "Style2BGC1");
                }
                m_Style2BGC1 = value;
            }
        }

        /// <summary>
        /// If a null value gets past the guard, the field stays null until another child is
        /// assigned.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGC1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGC1IntA), false, 1423)]
        public Style2BGC1IntA Style2BGC1Int
        {
            get
            {
                return m_Style2BGC1Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGC1Int");
                if (value != null)
                {
                    SetElementName(value, "Style2BGC1Int");
                }
                m_Style2BGC1Int = value;
            }
        }

        /// <summary>
        /// Only this property and the Init and Clone methods touch m_Style2BGSpeed.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGSpeedA), false, 1451)]
        public Style2BGSpeedA Style2BGSpeed
        {
            get
            {
                return m_Style2BGSpeed;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGSpeed");
                if (value != null)
                {
                    SetElementName(value, "Style2BGSpeed");
                }
                m_Style2BGSpeed = value;
            }
        }

        /// <summary>
        /// The literal "Style2BGPat" in the setter matches the attribute's first argument and the
        /// Init argument.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGPat", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGPatA), false, 1479)]
        public Style2BGPatA Style2BGPat
        {
            get
            {
                return m_Style2BGPat;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGPat");
                if (value != null)
                {
                    SetElementName(value, "Style2BGPat");
                }
                m_Style2BGPat = value;
            }
        }

        /// <summary>
        /// Declared after Style2BGPat and before Style2BGC2Int.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGC2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGC2A), false, 1507)]
        public Style2BGC2A Style2BGC2
        {
            get
            {
                return m_Style2BGC2;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGC2");
                if (value != null)
                {
                    SetElementName(value, "Style2BGC2");
                }
                m_Style2BGC2 = value;
            }
        }

        /// <summary>
        /// In a copy this field holds the result of Style2BGC2IntA's own Clone, not the source
        /// reference.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGC2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGC2IntA), false, 1535)]
        public Style2BGC2IntA Style2BGC2Int
        {
            get
            {
                return m_Style2BGC2Int;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGC2Int");
                if (value != null)
                {
                    SetElementName(value, "Style2BGC2Int");
                }
                m_Style2BGC2Int = value;
            }
        }

        /// <summary>
        /// Counterpart of Style2MainScrlBnc in the BG group.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGScrlBnc", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGScrlBncA), false, 1563)]
        public Style2BGScrlBncA Style2BGScrlBnc
        {
            get
            {
                return m_Style2BGScrlBnc;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGScrlBnc");
                if (value != null)
                {
                    SetElementName(value, "Style2BGScrlBnc");
                }
                m_Style2BGScrlBnc = value;
            }
        }

        /// <summary>
        /// Placed after Style2BGScrlBnc, mirroring Style1BGC1Pct.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGC1Pct", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGC1PctA), false, 1591)]
        public Style2BGC1PctA Style2BGC1Pct
        {
            get
            {
                return m_Style2BGC1Pct;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGC1Pct");
                if (value != null)
                {
                    SetElementName(value, "Style2BGC1Pct");
                }
                m_Style2BGC1Pct = value;
            }
        }

        /// <summary>
        /// Final child of the sequence. A member added after it needs a field, an attributed
        /// property, an Init line and a Clone block, like the others.
        /// </summary>
        [ElementInfoSeqClsMnd("Style2BGDir", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlElementType.Element, typeof(Style2BGDirA), false, 1619)]
        public Style2BGDirA Style2BGDir
        {
            get
            {
                return m_Style2BGDir;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Style2BGDir");
                if (value != null)
                {
                    SetElementName(value, "Style2BGDir");
                }
                m_Style2BGDir = value;
            }
        }

        /// <summary>
        /// Returns the same string as TargetNamespace. The two are kept as separate overrides, so
        /// both must be edited together.
        /// </summary>
        public override string Namespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

        /// <summary>
        /// Uses the element name from the class attribute. The name is set before Init runs.
        /// </summary>
        public PosThresholdA()
        {
            _elementName = "PosThreshold";
            Init();
        }

        /// <summary>
        /// Lets a parent store this type under a different element name. Clone passes the current
        /// _elementName here, so a copy keeps a custom name.
        /// </summary>
        public PosThresholdA(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Overwrites every field, so calling it on an instance that already has children discards
        /// them. It assigns fields directly, so SetElementName is not called and each child's name
        /// comes from its own constructor argument.
        /// </summary>
        protected override void Init()
        {
            // Runs on every construction, including the one inside Clone. The value is a static
            // member of another class, so it is shared by all instances rather than kept per
            // object.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Each child is created with the same name string that its property's attribute and
            // setter use.
            m_Style1ThreshEnabled = new Style1ThreshEnabledA("Style1ThreshEnabled");
            m_Style1ThreshPct = new Style1ThreshPctA("Style1ThreshPct");
            m_Style1ThreshType = new Style1ThreshTypeA("Style1ThreshType");
            m_Style1MainSegPct = new Style1MainSegPctA("Style1MainSegPct");
            m_Style1MainAnim = new Style1MainAnimA("Style1MainAnim");
            m_Style1MainC1 = new Style1MainC1A("Style1MainC1");
            m_Style1MainC1Int = new Style1MainC1IntA("Style1MainC1Int");
            m_Style1MainSpeed = new Style1MainSpeedA("Style1MainSpeed");
            m_Style1MainPat = new Style1MainPatA("Style1MainPat");
            m_Style1MainC2 = new Style1MainC2A("Style1MainC2");
            m_Style1MainC2Int = new Style1MainC2IntA("Style1MainC2Int");
            m_Style1MainScrlBnc = new Style1MainScrlBncA("Style1MainScrlBnc");
            m_Style1MainC1Pct = new Style1MainC1PctA("Style1MainC1Pct");
            m_Style1MainDir = new Style1MainDirA("Style1MainDir");
            m_Style1BGAnim = new Style1BGAnimA("Style1BGAnim");
            m_Style1BGC1 = new Style1BGC1A("Style1BGC1");
            m_Style1BGC1Int = new Style1BGC1IntA("Style1BGC1Int");
            m_Style1BGSpeed = new Style1BGSpeedA("Style1BGSpeed");
            m_Style1BGPat = new Style1BGPatA("Style1BGPat");
            m_Style1BGC2 = new Style1BGC2A("Style1BGC2");
            m_Style1BGC2Int = new Style1BGC2IntA("Style1BGC2Int");
            m_Style1BGScrlBnc = new Style1BGScrlBncA("Style1BGScrlBnc");
            m_Style1BGC1Pct = new Style1BGC1PctA("Style1BGC1Pct");
            m_Style1BGDir = new Style1BGDirA("Style1BGDir");
            // The Style2 children are created in the same order as the Style1 block above.
            m_Style2ThreshEnabled = new Style2ThreshEnabledA("Style2ThreshEnabled");
            m_Style2ThreshPct = new Style2ThreshPctA("Style2ThreshPct");
            m_Style2ThreshType = new Style2ThreshTypeA("Style2ThreshType");
            m_Style2MainSegPct = new Style2MainSegPctA("Style2MainSegPct");
            m_Style2MainAnim = new Style2MainAnimA("Style2MainAnim");
            m_Style2MainC1 = new Style2MainC1A("Style2MainC1");
            m_Style2MainC1Int = new Style2MainC1IntA("Style2MainC1Int");
            m_Style2MainSpeed = new Style2MainSpeedA("Style2MainSpeed");
            m_Style2MainPat = new Style2MainPatA("Style2MainPat");
            m_Style2MainC2 = new Style2MainC2A("Style2MainC2");
            m_Style2MainC2Int = new Style2MainC2IntA("Style2MainC2Int");
            m_Style2MainScrlBnc = new Style2MainScrlBncA("Style2MainScrlBnc");
            m_Style2MainC1Pct = new Style2MainC1PctA("Style2MainC1Pct");
            m_Style2MainDir = new Style2MainDirA("Style2MainDir");
            m_Style2BGAnim = new Style2BGAnimA("Style2BGAnim");
            m_Style2BGC1 = new Style2BGC1A("Style2BGC1");
            m_Style2BGC1Int = new Style2BGC1IntA("Style2BGC1Int");
            m_Style2BGSpeed = new Style2BGSpeedA("Style2BGSpeed");
            m_Style2BGPat = new Style2BGPatA("Style2BGPat");
            m_Style2BGC2 = new Style2BGC2A("Style2BGC2");
            m_Style2BGC2Int = new Style2BGC2IntA("Style2BGC2Int");
            m_Style2BGScrlBnc = new Style2BGScrlBncA("Style2BGScrlBnc");
            m_Style2BGC1Pct = new Style2BGC1PctA("Style2BGC1Pct");
            m_Style2BGDir = new Style2BGDirA("Style2BGDir");
        }

        /// <summary>
        /// Builds a copy whose children are clones of this instance's children. It writes fields
        /// directly, so the setters' guard and rename are not run on the cloned children.
        /// </summary>
        public override object Clone()
        {
            // Constructing the copy runs Init, which fills every field with a fresh default and
            // resets the shared static value again.
            PosThresholdA posThresholdA = new PosThresholdA(_elementName);
            // Clearing the field first means a null source field stays null in the copy, instead
            // of keeping the default that Init just created.
            posThresholdA.m_Style1ThreshEnabled = null;
            if (m_Style1ThreshEnabled != null)
            {
                // The cast to XmlObjectBase calls the overridable Clone, which dispatches to the
                // child's own override. The cast back throws InvalidCastException if that override
                // returns a different type.
                posThresholdA.m_Style1ThreshEnabled = (Style1ThreshEnabledA)((XmlObjectBase)m_Style1ThreshEnabled).Clone();
            }
            posThresholdA.m_Style1ThreshPct = null;
            if (m_Style1ThreshPct != null)
            {
                posThresholdA.m_Style1ThreshPct = (Style1ThreshPctA)((XmlObjectBase)m_Style1ThreshPct).Clone();
            }
            posThresholdA.m_Style1ThreshType = null;
            if (m_Style1ThreshType != null)
            {
                posThresholdA.m_Style1ThreshType = (Style1ThreshTypeA)((XmlObjectBase)m_Style1ThreshType).Clone();
            }
            posThresholdA.m_Style1MainSegPct = null;
            if (m_Style1MainSegPct != null)
            {
                posThresholdA.m_Style1MainSegPct = (Style1MainSegPctA)((XmlObjectBase)m_Style1MainSegPct).Clone();
            }
            posThresholdA.m_Style1MainAnim = null;
            if (m_Style1MainAnim != null)
            {
                posThresholdA.m_Style1MainAnim = (Style1MainAnimA)((XmlObjectBase)m_Style1MainAnim).Clone();
            }
            posThresholdA.m_Style1MainC1 = null;
            if (m_Style1MainC1 != null)
            {
                posThresholdA.m_Style1MainC1 = (Style1MainC1A)((XmlObjectBase)m_Style1MainC1).Clone();
            }
            posThresholdA.m_Style1MainC1Int = null;
            if (m_Style1MainC1Int != null)
            {
                posThresholdA.m_Style1MainC1Int = (Style1MainC1IntA)((XmlObjectBase)m_Style1MainC1Int).Clone();
            }
            posThresholdA.m_Style1MainSpeed = null;
            if (m_Style1MainSpeed != null)
            {
                posThresholdA.m_Style1MainSpeed = (Style1MainSpeedA)((XmlObjectBase)m_Style1MainSpeed).Clone();
            }
            posThresholdA.m_Style1MainPat = null;
            if (m_Style1MainPat != null)
            {
                posThresholdA.m_Style1MainPat = (Style1MainPatA)((XmlObjectBase)m_Style1MainPat).Clone();
            }
            posThresholdA.m_Style1MainC2 = null;
            if (m_Style1MainC2 != null)
            {
                posThresholdA.m_Style1MainC2 = (Style1MainC2A)((XmlObjectBase)m_Style1MainC2).Clone();
            }
            posThresholdA.m_Style1MainC2Int = null;
            if (m_Style1MainC2Int != null)
            {
                posThresholdA.m_Style1MainC2Int = (Style1MainC2IntA)((XmlObjectBase)m_Style1MainC2Int).Clone();
            }
            posThresholdA.m_Style1MainScrlBnc = null;
            if (m_Style1MainScrlBnc != null)
            {
                posThresholdA.m_Style1MainScrlBnc = (Style1MainScrlBncA)((XmlObjectBase)m_Style1MainScrlBnc).Clone();
            }
            posThresholdA.m_Style1MainC1Pct = null;
            if (m_Style1MainC1Pct != null)
            {
                posThresholdA.m_Style1MainC1Pct = (Style1MainC1PctA)((XmlObjectBase)m_Style1MainC1Pct).Clone();
            }
            posThresholdA.m_Style1MainDir = null;
            if (m_Style1MainDir != null)
            {
                posThresholdA.m_Style1MainDir = (Style1MainDirA)((XmlObjectBase)m_Style1MainDir).Clone();
            }
            posThresholdA.m_Style1BGAnim = null;
            if (m_Style1BGAnim != null)
            {
                posThresholdA.m_Style1BGAnim = (Style1BGAnimA)((XmlObjectBase)m_Style1BGAnim).Clone();
            }
            posThresholdA.m_Style1BGC1 = null;
            if (m_Style1BGC1 != null)
            {
                posThresholdA.m_Style1BGC1 = (Style1BGC1A)((XmlObjectBase)m_Style1BGC1).Clone();
            }
            posThresholdA.m_Style1BGC1Int = null;
            if (m_Style1BGC1Int != null)
            {
                posThresholdA.m_Style1BGC1Int = (Style1BGC1IntA)((XmlObjectBase)m_Style1BGC1Int).Clone();
            }
            posThresholdA.m_Style1BGSpeed = null;
            if (m_Style1BGSpeed != null)
            {
                posThresholdA.m_Style1BGSpeed = (Style1BGSpeedA)((XmlObjectBase)m_Style1BGSpeed).Clone();
            }
            posThresholdA.m_Style1BGPat = null;
            if (m_Style1BGPat != null)
            {
                posThresholdA.m_Style1BGPat = (Style1BGPatA)((XmlObjectBase)m_Style1BGPat).Clone();
            }
            posThresholdA.m_Style1BGC2 = null;
            if (m_Style1BGC2 != null)
            {
                posThresholdA.m_Style1BGC2 = (Style1BGC2A)((XmlObjectBase)m_Style1BGC2).Clone();
            }
            posThresholdA.m_Style1BGC2Int = null;
            if (m_Style1BGC2Int != null)
            {
                posThresholdA.m_Style1BGC2Int = (Style1BGC2IntA)((XmlObjectBase)m_Style1BGC2Int).Clone();
            }
            posThresholdA.m_Style1BGScrlBnc = null;
            if (m_Style1BGScrlBnc != null)
            {
                posThresholdA.m_Style1BGScrlBnc = (Style1BGScrlBncA)((XmlObjectBase)m_Style1BGScrlBnc).Clone();
            }
            posThresholdA.m_Style1BGC1Pct = null;
            if (m_Style1BGC1Pct != null)
            {
                posThresholdA.m_Style1BGC1Pct = (Style1BGC1PctA)((XmlObjectBase)m_Style1BGC1Pct).Clone();
            }
            posThresholdA.m_Style1BGDir = null;
            if (m_Style1BGDir != null)
            {
                posThresholdA.m_Style1BGDir = (Style1BGDirA)((XmlObjectBase)m_Style1BGDir).Clone();
            }
            // The Style2 fields are copied in the same order and the same way as Style1.
            posThresholdA.m_Style2ThreshEnabled = null;
            if (m_Style2ThreshEnabled != null)
            {
                posThresholdA.m_Style2ThreshEnabled = (Style2ThreshEnabledA)((XmlObjectBase)m_Style2ThreshEnabled).Clone();
            }
            posThresholdA.m_Style2ThreshPct = null;
            if (m_Style2ThreshPct != null)
            {
                posThresholdA.m_Style2ThreshPct = (Style2ThreshPctA)((XmlObjectBase)m_Style2ThreshPct).Clone();
            }
            posThresholdA.m_Style2ThreshType = null;
            if (m_Style2ThreshType != null)
            {
                posThresholdA.m_Style2ThreshType = (Style2ThreshTypeA)((XmlObjectBase)m_Style2ThreshType).Clone();
            }
            posThresholdA.m_Style2MainSegPct = null;
            if (m_Style2MainSegPct != null)
            {
                posThresholdA.m_Style2MainSegPct = (Style2MainSegPctA)((XmlObjectBase)m_Style2MainSegPct).Clone();
            }
            posThresholdA.m_Style2MainAnim = null;
            if (m_Style2MainAnim != null)
            {
                posThresholdA.m_Style2MainAnim = (Style2MainAnimA)((XmlObjectBase)m_Style2MainAnim).Clone();
            }
            posThresholdA.m_Style2MainC1 = null;
            if (m_Style2MainC1 != null)
            {
                posThresholdA.m_Style2MainC1 = (Style2MainC1A)((XmlObjectBase)m_Style2MainC1).Clone();
            }
            posThresholdA.m_Style2MainC1Int = null;
            if (m_Style2MainC1Int != null)
            {
                posThresholdA.m_Style2MainC1Int = (Style2MainC1IntA)((XmlObjectBase)m_Style2MainC1Int).Clone();
            }
            posThresholdA.m_Style2MainSpeed = null;
            if (m_Style2MainSpeed != null)
            {
                posThresholdA.m_Style2MainSpeed = (Style2MainSpeedA)((XmlObjectBase)m_Style2MainSpeed).Clone();
            }
            posThresholdA.m_Style2MainPat = null;
            if (m_Style2MainPat != null)
            {
                posThresholdA.m_Style2MainPat = (Style2MainPatA)((XmlObjectBase)m_Style2MainPat).Clone();
            }
            posThresholdA.m_Style2MainC2 = null;
            if (m_Style2MainC2 != null)
            {
                posThresholdA.m_Style2MainC2 = (Style2MainC2A)((XmlObjectBase)m_Style2MainC2).Clone();
            }
            posThresholdA.m_Style2MainC2Int = null;
            if (m_Style2MainC2Int != null)
            {
                posThresholdA.m_Style2MainC2Int = (Style2MainC2IntA)((XmlObjectBase)m_Style2MainC2Int).Clone();
            }
            posThresholdA.m_Style2MainScrlBnc = null;
            if (m_Style2MainScrlBnc != null)
            {
                posThresholdA.m_Style2MainScrlBnc = (Style2MainScrlBncA)((XmlObjectBase)m_Style2MainScrlBnc).Clone();
            }
            posThresholdA.m_Style2MainC1Pct = null;
            if (m_Style2MainC1Pct != null)
            {
                posThresholdA.m_Style2MainC1Pct = (Style2MainC1PctA)((XmlObjectBase)m_Style2MainC1Pct).Clone();
            }
            posThresholdA.m_Style2MainDir = null;
            if (m_Style2MainDir != null)
            {
                posThresholdA.m_Style2MainDir = (Style2MainDirA)((XmlObjectBase)m_Style2MainDir).Clone();
            }
            posThresholdA.m_Style2BGAnim = null;
            if (m_Style2BGAnim != null)
            {
                posThresholdA.m_Style2BGAnim = (Style2BGAnimA)((XmlObjectBase)m_Style2BGAnim).Clone();
            }
            posThresholdA.m_Style2BGC1 = null;
            if (m_Style2BGC1 != null)
            {
                posThresholdA.m_Style2BGC1 = (Style2BGC1A)((XmlObjectBase)m_Style2BGC1).Clone();
            }
            posThresholdA.m_Style2BGC1Int = null;
            if (m_Style2BGC1Int != null)
            {
                posThresholdA.m_Style2BGC1Int = (Style2BGC1IntA)((XmlObjectBase)m_Style2BGC1Int).Clone();
            }
            posThresholdA.m_Style2BGSpeed = null;
            if (m_Style2BGSpeed != null)
            {
                posThresholdA.m_Style2BGSpeed = (Style2BGSpeedA)((XmlObjectBase)m_Style2BGSpeed).Clone();
            }
            posThresholdA.m_Style2BGPat = null;
            if (m_Style2BGPat != null)
            {
                posThresholdA.m_Style2BGPat = (Style2BGPatA)((XmlObjectBase)m_Style2BGPat).Clone();
            }
            posThresholdA.m_Style2BGC2 = null;
            if (m_Style2BGC2 != null)
            {
                posThresholdA.m_Style2BGC2 = (Style2BGC2A)((XmlObjectBase)m_Style2BGC2).Clone();
            }
            posThresholdA.m_Style2BGC2Int = null;
            if (m_Style2BGC2Int != null)
            {
                posThresholdA.m_Style2BGC2Int = (Style2BGC2IntA)((XmlObjectBase)m_Style2BGC2Int).Clone();
            }
            posThresholdA.m_Style2BGScrlBnc = null;
            if (m_Style2BGScrlBnc != null)
            {
                posThresholdA.m_Style2BGScrlBnc = (Style2BGScrlBncA)((XmlObjectBase)m_Style2BGScrlBnc).Clone();
            }
            posThresholdA.m_Style2BGC1Pct = null;
            if (m_Style2BGC1Pct != null)
            {
                posThresholdA.m_Style2BGC1Pct = (Style2BGC1PctA)((XmlObjectBase)m_Style2BGC1Pct).Clone();
            }
            posThresholdA.m_Style2BGDir = null;
            if (m_Style2BGDir != null)
            {
                posThresholdA.m_Style2BGDir = (Style2BGDirA)((XmlObjectBase)m_Style2BGDir).Clone();
            }
            // Every one of the forty-eight fields has now been either cleared or replaced with a
            // clone.
            return posThresholdA;
        }

        /// <summary>
        /// Returns this instance itself, not a wrapper or a copy.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
