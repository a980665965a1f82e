/*
 * Holds one Threshold element of the configuration XML as a fixed set of twenty-one child element
 * objects. Each child lives in its own protected field and is exposed through a property that
 * carries the XML runtime's element metadata. Both constructors set the element name and then call
 * Init, which builds a default child for every slot, so a new instance starts with no null
 * children. Clone builds a fresh instance and then replaces each child with the clone of the
 * source child, or with null where the source had none. Every property setter runs the same steps
 * in the same order: the null check helper, renaming the incoming object to its slot's element
 * name, then storing it.
 */
namespace tns
{
    /// <summary>
    /// The element name given here, Threshold, is the one the parameterless constructor assigns.
    /// The namespace argument must stay identical to the strings in every property attribute and to
    /// those returned by TargetNamespace and Namespace, since all of them describe the same
    /// element.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfo(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Threshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class ThresholdG : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// One field per child element, twenty-one in all. Adding or removing a child means
        /// changing four places: the field, its Init line, its Clone block and its property.
        /// </summary>
        protected IsEnabledD m_IsEnabled;
        protected PercentE m_Percent;
        protected TypeB m_Type;
        protected MainOverrideE m_MainOverride;
        protected DisplayOverrideB m_DisplayOverride;
        protected IsOutputA m_IsOutput;
        protected DisplayOverrideString1 m_DisplayOverrideString1;
        protected DisplayOverrideString2 m_DisplayOverrideString2;
        protected AnimationV m_Animation;
        protected SpeedY m_Speed;
        protected PatternY m_Pattern;
        protected SequenceE m_Sequence;
        protected SequenceShiftA m_SequenceShift;
        protected ChevronControlA m_ChevronControl;
        protected Color1X m_Color1;
        protected Color2X m_Color2;
        protected Color3A m_Color3;
        protected Color4A m_Color4;
        protected DirectionR m_Direction;
        protected HapticD m_Haptic;
        protected AudioTypeG m_AudioType;

        /// <summary>
        /// The default element name, Threshold, matches the class attribute. Init then fills every
        /// child slot, so no field is null after construction.
        /// </summary>
        public ThresholdG()
        {
            _elementName = "Threshold";
            Init();
        }

        /// <summary>
        /// Lets the same content appear under another element name, and Clone relies on this
        /// constructor to carry the source's _elementName over to the copy. The string is stored as
        /// given, without checks.
        /// </summary>
        public ThresholdG(string elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Both constructors call this, so it runs once for every new instance, including each copy
        /// made by Clone. It overwrites every child field with a new object named after its slot,
        /// so calling it again on a live instance discards any children set through the properties.
        /// </summary>
        protected override void Init()
        {
            // This writes 0 to a value reached through the Registration type rather than through
            // this instance. Each construction, including the one inside every Clone, therefore
            // resets it for all code that reads it.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Each child is created with the same element name that its property setter later
            // passes to SetElementName, which keeps default and assigned children named alike. If
            // a name changes, change it in both places and in the property attribute.
            m_IsEnabled = new IsEnabledD("IsEnabled");
            m_Percent = new PercentE("Percent");
            m_Type = new TypeB("Type");
            m_MainOverride = new MainOverrideE("MainOverride");
            m_DisplayOverride = new DisplayOverrideB("DisplayOverride");
            m_IsOutput = new IsOutputA("IsOutput");
            m_DisplayOverrideString1 = new DisplayOverrideString1("DisplayOverrideString1");
            m_DisplayOverrideString2 = new DisplayOverrideString2("DisplayOverrideString2");
            m_Animation = new AnimationV("Animation");
            m_Speed = new SpeedY("Speed");
            m_Pattern = new PatternY("Pattern");
            m_Sequence = new SequenceE("Sequence");
            m_SequenceShift = new SequenceShiftA("SequenceShift");
            m_ChevronControl = new ChevronControlA("ChevronControl");
            m_Color1 = new Color1X("Color1");
            m_Color2 = new Color2X("Color2");
            m_Color3 = new Color3A("Color3");
            m_Color4 = new Color4A("Color4");
            m_Direction = new DirectionR("Direction");
            m_Haptic = new HapticD("Haptic");
            m_AudioType = new AudioTypeG("AudioType");
        }

        /// <summary>
        /// Returns object, so callers cast the result back to ThresholdG. Fields are handled in
        /// declaration order, and each slot of the copy receives whatever that child's own Clone
        /// returns, rather than the source's field value being assigned directly.
        /// </summary>
        public override object Clone()
        {
            // Going through the named constructor carries the source's element name over, so a
            // Threshold held under another name keeps that name in the copy. The constructor also
            // runs Init, whose default children are replaced just below.
            ThresholdG _newThresholdG = new ThresholdG(_elementName);

            // Clearing the slot first matters because Init has already put a default child here.
            // Without this line, a null source field would come out as a fresh default object in
            // the copy instead of null. The same clear-then-clone pattern repeats for every field
            // below.
            _newThresholdG.m_IsEnabled = null;
            if (m_IsEnabled != null)
            {
                // Casting to the runtime base type selects its Clone method, which returns object.
                // The result is then cast back to the concrete child type so it fits the field.
                _newThresholdG.m_IsEnabled = (IsEnabledD)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_IsEnabled).Clone();
            }
            _newThresholdG.m_Percent = null;
            if (m_Percent != null)
            {
                _newThresholdG.m_Percent = (PercentE)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Percent).Clone();
            }
            _newThresholdG.m_Type = null;
            if (m_Type != null)
            {
                _newThresholdG.m_Type = (TypeB)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Type).Clone();
            }
            _newThresholdG.m_MainOverride = null;
            if (m_MainOverride != null)
            {
                _newThresholdG.m_MainOverride = (MainOverrideE)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_MainOverride).Clone();
            }
            _newThresholdG.m_DisplayOverride = null;
            if (m_DisplayOverride != null)
            {
                _newThresholdG.m_DisplayOverride = (DisplayOverrideB)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_DisplayOverride).Clone();
            }
            _newThresholdG.m_IsOutput = null;
            if (m_IsOutput != null)
            {
                _newThresholdG.m_IsOutput = (IsOutputA)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_IsOutput).Clone();
            }
            _newThresholdG.m_DisplayOverrideString1 = null;
            if (m_DisplayOverrideString1 != null)
            {
                _newThresholdG.m_DisplayOverrideString1 = (DisplayOverrideString1)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_DisplayOverrideString1).Clone();
            }
            _newThresholdG.m_DisplayOverrideString2 = null;
            if (m_DisplayOverrideString2 != null)
            {
                _newThresholdG.m_DisplayOverrideString2 = (DisplayOverrideString2)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_DisplayOverrideString2).Clone();
            }
            _newThresholdG.m_Animation = null;
            if (m_Animation != null)
            {
                _newThresholdG.m_Animation = (AnimationV)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Animation).Clone();
            }
            _newThresholdG.m_Speed = null;
            if (m_Speed != null)
            {
                _newThresholdG.m_Speed = (SpeedY)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Speed).Clone();
            }
            _newThresholdG.m_Pattern = null;
            if (m_Pattern != null)
            {
                _newThresholdG.m_Pattern = (PatternY)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Pattern).Clone();
            }
            _newThresholdG.m_Sequence = null;
            if (m_Sequence != null)
            {
                _newThresholdG.m_Sequence = (SequenceE)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Sequence).Clone();
            }
            _newThresholdG.m_SequenceShift = null;
            if (m_SequenceShift != null)
            {
                _newThresholdG.m_SequenceShift = (SequenceShiftA)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_SequenceShift).Clone();
            }
            _newThresholdG.m_ChevronControl = null;
            if (m_ChevronControl != null)
            {
                _newThresholdG.m_ChevronControl = (ChevronControlA)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_ChevronControl).Clone();
            }
            _newThresholdG.m_Color1 = null;
            if (m_Color1 != null)
            {
                _newThresholdG.m_Color1 = (Color1X)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Color1).Clone();
            }
            _newThresholdG.m_Color2 = null;
            if (m_Color2 != null)
            {
                _newThresholdG.m_Color2 = (Color2X)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Color2).Clone();
            }
            _newThresholdG.m_Color3 = null;
            if (m_Color3 != null)
            {
                _newThresholdG.m_Color3 = (Color3A)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Color3).Clone();
            }
            _newThresholdG.m_Color4 = null;
            if (m_Color4 != null)
            {
                _newThresholdG.m_Color4 = (Color4A)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Color4).Clone();
            }
            _newThresholdG.m_Direction = null;
            if (m_Direction != null)
            {
                _newThresholdG.m_Direction = (DirectionR)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Direction).Clone();
            }
            _newThresholdG.m_Haptic = null;
            if (m_Haptic != null)
            {
                _newThresholdG.m_Haptic = (HapticD)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_Haptic).Clone();
            }
            _newThresholdG.m_AudioType = null;
            if (m_AudioType != null)
            {
                // Last of the twenty-one blocks. A field added to the class but left out here
                // would keep Init's default child in the copy instead of a copy of the source's
                // value.
                _newThresholdG.m_AudioType = (AudioTypeG)((global::LiquidTechnologies.Runtime.XmlObjectBase)m_AudioType).Clone();
            }

            // The source is left untouched, and every slot that was null in the source is null in
            // the copy as well.
            return _newThresholdG;
        }


        /// <summary>
        /// Supplies the namespace to the base class through an override. It returns the same string
        /// as Namespace below, so the two must change together.
        /// </summary>
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }


        /// <summary>
        /// The attribute gives the XML runtime the element name, its namespace and the child type.
        /// Every property below carries the same attribute with its own name and type, and that
        /// name has to match the one used in Init and in the setter.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("IsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(IsEnabledD), false, 195)]
        public IsEnabledD IsEnabled
        {
            get
            {
                return m_IsEnabled;
            }
            // Every setter in this class follows the same sequence: the null check helper first,
            // then SetElementName, then the store. As a result, a value is renamed before it
            // becomes visible through the getter.
            set
            {
                Throw_IfPropertyIsNull(value, "IsEnabled");

                // SetElementName is called only with a real object. If a null gets past the helper
                // above, it is stored as is, and Clone will later copy that slot as null.
                if (value != null)
                {
                    SetElementName(value, "IsEnabled");
                }

                // The caller's object itself is stored, not a copy, so later changes made through
                // the caller's reference show up in this instance and in its serialized form.
                m_IsEnabled = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(PercentE), false, 223)]
        public PercentE Percent
        {
            get
            {
                return m_Percent;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Percent");

                if (value != null)
                {
                    SetElementName(value, "Percent");
                }

                m_Percent = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Type", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(TypeB), false, 251)]
        public TypeB Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Type");

                if (value != null)
                {
                    SetElementName(value, "Type");
                }

                m_Type = value;
            }
        }

        /// <summary>
        /// Same pattern as the slots above. An object set here is passed to SetElementName with
        /// MainOverride, which is also the name Init gives the default child.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(MainOverrideE), false, 279)]
        public MainOverrideE MainOverride
        {
            get
            {
                return m_MainOverride;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "MainOverride");

                if (value != null)
                {
                    SetElementName(value, "MainOverride");
                }

                m_MainOverride = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("DisplayOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DisplayOverrideB), false, 307)]
        public DisplayOverrideB DisplayOverride
        {
            get
            {
                return m_DisplayOverride;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "DisplayOverride");

                if (value != null)
                {
                    SetElementName(value, "DisplayOverride");
                }

                m_DisplayOverride = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("IsOutput", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(IsOutputA), false, 335)]
        public IsOutputA IsOutput
        {
            get
            {
                return m_IsOutput;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "IsOutput");

                if (value != null)
                {
                    SetElementName(value, "IsOutput");
                }

                m_IsOutput = value;
            }
        }

        /// <summary>
        /// The property shares its name with its type, as C# allows. Inside this class,
        /// DisplayOverrideString1 can denote either one, depending on where it is used, and the
        /// same holds for DisplayOverrideString2.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("DisplayOverrideString1", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DisplayOverrideString1), false, 363)]
        public DisplayOverrideString1 DisplayOverrideString1
        {
            get
            {
                return m_DisplayOverrideString1;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "DisplayOverrideString1");

                if (value != null)
                {
                    SetElementName(value, "DisplayOverrideString1");
                }

                m_DisplayOverrideString1 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("DisplayOverrideString2", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DisplayOverrideString2), false, 391)]
        public DisplayOverrideString2 DisplayOverrideString2
        {
            get
            {
                return m_DisplayOverrideString2;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "DisplayOverrideString2");

                if (value != null)
                {
                    SetElementName(value, "DisplayOverrideString2");
                }

                m_DisplayOverrideString2 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(AnimationV), false, 419)]
        public AnimationV Animation
        {
            get
            {
                return m_Animation;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Animation");

                if (value != null)
                {
                    SetElementName(value, "Animation");
                }

                m_Animation = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(SpeedY), false, 447)]
        public SpeedY Speed
        {
            get
            {
                return m_Speed;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Speed");

                if (value != null)
                {
                    SetElementName(value, "Speed");
                }

                m_Speed = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(PatternY), false, 475)]
        public PatternY Pattern
        {
            get
            {
                return m_Pattern;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Pattern");

                if (value != null)
                {
                    SetElementName(value, "Pattern");
                }

                m_Pattern = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Sequence", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(SequenceE), false, 503)]
        public SequenceE Sequence
        {
            get
            {
                return m_Sequence;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Sequence");

                if (value != null)
                {
                    SetElementName(value, "Sequence");
                }

                m_Sequence = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("SequenceShift", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(SequenceShiftA), false, 531)]
        public SequenceShiftA SequenceShift
        {
            get
            {
                return m_SequenceShift;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "SequenceShift");

                if (value != null)
                {
                    SetElementName(value, "SequenceShift");
                }

                m_SequenceShift = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("ChevronControl", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(ChevronControlA), false, 559)]
        public ChevronControlA ChevronControl
        {
            get
            {
                return m_ChevronControl;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "ChevronControl");

                if (value != null)
                {
                    SetElementName(value, "ChevronControl");
                }

                m_ChevronControl = value;
            }
        }

        /// <summary>
        /// Color1 through Color4 are four separate slots with four distinct types, not a
        /// collection. Each one therefore has its own field, Init line, Clone block and property.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(Color1X), false, 587)]
        public Color1X Color1
        {
            get
            {
                return m_Color1;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Color1");

                if (value != null)
                {
                    SetElementName(value, "Color1");
                }

                m_Color1 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(Color2X), false, 615)]
        public Color2X Color2
        {
            get
            {
                return m_Color2;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Color2");

                if (value != null)
                {
                    SetElementName(value, "Color2");
                }

                m_Color2 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color3", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(Color3A), false, 643)]
        public Color3A Color3
        {
            get
            {
                return m_Color3;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Color3");

                if (value != null)
                {
                    SetElementName(value, "Color3");
                }

                m_Color3 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Color4", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(Color4A), false, 671)]
        public Color4A Color4
        {
            get
            {
                return m_Color4;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Color4");

                if (value != null)
                {
                    SetElementName(value, "Color4");
                }

                m_Color4 = value;
            }
        }

        /// <summary>
        /// Like every other slot, this takes part in the sequence described by the attributes. Its
        /// setter renames the incoming object to Direction before storing it.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(DirectionR), false, 699)]
        public DirectionR Direction
        {
            get
            {
                return m_Direction;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Direction");

                if (value != null)
                {
                    SetElementName(value, "Direction");
                }

                m_Direction = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("Haptic", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(HapticD), false, 727)]
        public HapticD Haptic
        {
            get
            {
                return m_Haptic;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "Haptic");

                if (value != null)
                {
                    SetElementName(value, "Haptic");
                }

                m_Haptic = value;
            }
        }

        /// <summary>
        /// This is the last slot in declaration order, and its Init line and Clone block are also
        /// the last ones. Keeping the field, Init, Clone and property lists in the same order makes
        /// each slot easy to match across them.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMnd("AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(AudioTypeG), false, 755)]
        public AudioTypeG AudioType
        {
            get
            {
                return m_AudioType;
            }
            set
            {
                Throw_IfPropertyIsNull(value, "AudioType");

                if (value != null)
                {
                    SetElementName(value, "AudioType");
                }

                m_AudioType = value;
            }
        }

        /// <summary>
        /// Public counterpart of TargetNamespace, with the same value. Because both are overrides,
        /// code that holds this object through its base type still reads this namespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }
        /// <summary>
        /// Returns the instance itself, typed as the runtime base, so no conversion or copy takes
        /// place. Changes made through the returned reference affect this object directly.
        /// </summary>
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
