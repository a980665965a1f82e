namespace tns
{
    /// <summary>
    /// One Threshold entry is bound to an element of this name in this namespace. Its attribute
    /// marks the children as a sequence, so they are read and written in a fixed order. The
    /// property order below has to keep matching that sequence.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Threshold", "http://www.lightvendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Threshold : NewFactoryConfigLib.XmlCommonBase
    {
        // Declare the class level fields.
        protected MainIsEnabled m_MainIsEnabled;
        protected MainPercent m_MainPercent;
        protected MainType m_MainType;
        protected MainOverride m_MainOverride;
        protected MainAnimation m_MainAnimation;
        protected MainColor1 m_MainColor1;
        protected MainColor1Int m_MainColor1Int;
        protected MainSpeed m_MainSpeed;
        protected MainPattern m_MainPattern;
        protected MainColor2 m_MainColor2;
        protected MainColor2Int m_MainColor2Int;
        protected MainScrollBounce m_MainScrollBounce;
        protected MainColor1Percent m_MainColor1Percent;
        protected MainDirection m_MainDirection;
        protected AuxIsEnabled m_AuxIsEnabled;
        protected AuxPercent m_AuxPercent;
        protected AuxType m_AuxType;
        protected AuxOverride m_AuxOverride;
        protected AuxAnimation m_AuxAnimation;
        protected AuxColor1 m_AuxColor1;
        protected AuxColor1Int m_AuxColor1Int;
        protected AuxSpeed m_AuxSpeed;
        protected AuxPattern m_AuxPattern;
        protected AuxColor2 m_AuxColor2;
        protected AuxColor2Int m_AuxColor2Int;
        protected AuxScrollBounce m_AuxScrollBounce;
        protected AuxColor1Percent m_AuxColor1Percent;
        protected AuxDirection m_AuxDirection;


        /// <summary>
        /// Uses "Threshold", the name given in the class attribute.
        /// </summary>
        public Threshold()
        {
            _elementName = "Threshold";

            Init();
        }

        /// <summary>
        /// Lets the same content be used under another element name. Clone passes _elementName
        /// through this constructor so that the copy keeps that name.
        /// </summary>
        public Threshold(string elementName)
        {
            _elementName = elementName;

            Init();
        }

        /// <summary>
        /// Called by both constructors, so every Threshold starts with all 28 children in place and
        /// none of them null. Each child is created under the element name its property setter
        /// would also give it.
        /// </summary>
        protected override void Init()
        {
            // Touch the static Registration class so that its registration runs.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            // The name passed to each child must match the name in its property attribute and the
            // name its setter uses. If one of them differs, the child would be written under a
            // name that the attribute does not declare.
            m_MainIsEnabled = new MainIsEnabled("MainIsEnabled");
            m_MainPercent = new MainPercent("MainPercent");
            m_MainType = new MainType("MainType");
            m_MainOverride = new MainOverride("MainOverride");
            m_MainAnimation = new MainAnimation("MainAnimation");
            m_MainColor1 = new MainColor1("MainColor1");
            m_MainColor1Int = new MainColor1Int("MainColor1Int");
            m_MainSpeed = new MainSpeed("MainSpeed");
            m_MainPattern = new MainPattern("MainPattern");
            m_MainColor2 = new MainColor2("MainColor2");
            m_MainColor2Int = new MainColor2Int("MainColor2Int");
            m_MainScrollBounce = new MainScrollBounce("MainScrollBounce");
            m_MainColor1Percent = new MainColor1Percent("MainColor1Percent");
            m_MainDirection = new MainDirection("MainDirection");
            m_AuxIsEnabled = new AuxIsEnabled("AuxIsEnabled");
            m_AuxPercent = new AuxPercent("AuxPercent");
            m_AuxType = new AuxType("AuxType");
            m_AuxOverride = new AuxOverride("AuxOverride");
            m_AuxAnimation = new AuxAnimation("AuxAnimation");
            m_AuxColor1 = new AuxColor1("AuxColor1");
            m_AuxColor1Int = new AuxColor1Int("AuxColor1Int");
            m_AuxSpeed = new AuxSpeed("AuxSpeed");
            m_AuxPattern = new AuxPattern("AuxPattern");
            m_AuxColor2 = new AuxColor2("AuxColor2");
            m_AuxColor2Int = new AuxColor2Int("AuxColor2Int");
            m_AuxScrollBounce = new AuxScrollBounce("AuxScrollBounce");
            m_AuxColor1Percent = new AuxColor1Percent("AuxColor1Percent");
            m_AuxDirection = new AuxDirection("AuxDirection");
        }

        /// <summary>
        /// Returns a deep copy: each child that is not null is cloned, so editing the copy never
        /// changes this object's children. A child that is null here stays null in the copy rather
        /// than taking the fresh default that Init gave the new object.
        /// </summary>
        public override object Clone()
        {
            // The new object keeps this object's element name, so a Threshold made under another
            // name clones under that name too. Its constructor runs Init, so every child slot is
            // filled first and then overwritten below.
            Threshold newObj = new Threshold(_elementName);

            // First clone the class level fields declared in this class.
            newObj.m_MainIsEnabled = null;
            if (m_MainIsEnabled != null)
                newObj.m_MainIsEnabled = (MainIsEnabled)m_MainIsEnabled.Clone();

            newObj.m_MainPercent = null;
            if (m_MainPercent != null)
                newObj.m_MainPercent = (MainPercent)m_MainPercent.Clone();

            newObj.m_MainType = null;
            if (m_MainType != null)
                newObj.m_MainType = (MainType)m_MainType.Clone();

            newObj.m_MainOverride = null;
            if (m_MainOverride != null)
                newObj.m_MainOverride = (MainOverride)m_MainOverride.Clone();

            newObj.m_MainAnimation = null;
            if (m_MainAnimation != null)
                newObj.m_MainAnimation = (MainAnimation)m_MainAnimation.Clone();

            newObj.m_MainColor1 = null;
            if (m_MainColor1 != null)
                newObj.m_MainColor1 = (MainColor1)m_MainColor1.Clone();

            newObj.m_MainColor1Int = null;
            if (m_MainColor1Int != null)
                newObj.m_MainColor1Int = (MainColor1Int)m_MainColor1Int.Clone();

            newObj.m_MainSpeed = null;
            if (m_MainSpeed != null)
                newObj.m_MainSpeed = (MainSpeed)m_MainSpeed.Clone();

            newObj.m_MainPattern = null;
            if (m_MainPattern != null)
                newObj.m_MainPattern = (MainPattern)m_MainPattern.Clone();

            newObj.m_MainColor2 = null;
            if (m_MainColor2 != null)
                newObj.m_MainColor2 = (MainColor2)m_MainColor2.Clone();

            newObj.m_MainColor2Int = null;
            if (m_MainColor2Int != null)
                newObj.m_MainColor2Int = (MainColor2Int)m_MainColor2Int.Clone();

            newObj.m_MainScrollBounce = null;
            if (m_MainScrollBounce != null)
                newObj.m_MainScrollBounce = (MainScrollBounce)m_MainScrollBounce.Clone();

            newObj.m_MainColor1Percent = null;
            if (m_MainColor1Percent != null)
                newObj.m_MainColor1Percent = (MainColor1Percent)m_MainColor1Percent.Clone();

            newObj.m_MainDirection = null;
            if (m_MainDirection != null)
                newObj.m_MainDirection = (MainDirection)m_MainDirection.Clone();

            newObj.m_AuxIsEnabled = null;
            if (m_AuxIsEnabled != null)
                newObj.m_AuxIsEnabled = (AuxIsEnabled)m_AuxIsEnabled.Clone();

            newObj.m_AuxPercent = null;
            if (m_AuxPercent != null)
                newObj.m_AuxPercent = (AuxPercent)m_AuxPercent.Clone();

            newObj.m_AuxType = null;
            if (m_AuxType != null)
                newObj.m_AuxType = (AuxType)m_AuxType.Clone();

            newObj.m_AuxOverride = null;
            if (m_AuxOverride != null)
                newObj.m_AuxOverride = (AuxOverride)m_AuxOverride.Clone();

            newObj.m_AuxAnimation = null;
            if (m_AuxAnimation != null)
                newObj.m_AuxAnimation = (AuxAnimation)m_AuxAnimation.Clone();

            newObj.m_AuxColor1 = null;
            if (m_AuxColor1 != null)
                newObj.m_AuxColor1 = (AuxColor1)m_AuxColor1.Clone();

            newObj.m_AuxColor1Int = null;
            if (m_AuxColor1Int != null)
                newObj.m_AuxColor1Int = (AuxColor1Int)m_AuxColor1Int.Clone();

            newObj.m_AuxSpeed = null;
            if (m_AuxSpeed != null)
                newObj.m_AuxSpeed = (AuxSpeed)m_AuxSpeed.Clone();

            newObj.m_AuxPattern = null;
            if (m_AuxPattern != null)
                newObj.m_AuxPattern = (AuxPattern)m_AuxPattern.Clone();

            newObj.m_AuxColor2 = null;
            if (m_AuxColor2 != null)
                newObj.m_AuxColor2 = (AuxColor2)m_AuxColor2.Clone();

            newObj.m_AuxColor2Int = null;
            if (m_AuxColor2Int != null)
                newObj.m_AuxColor2Int = (AuxColor2Int)m_AuxColor2Int.Clone();

            newObj.m_AuxScrollBounce = null;
            if (m_AuxScrollBounce != null)
                newObj.m_AuxScrollBounce = (AuxScrollBounce)m_AuxScrollBounce.Clone();

            newObj.m_AuxColor1Percent = null;
            if (m_AuxColor1Percent != null)
                newObj.m_AuxColor1Percent = (AuxColor1Percent)m_AuxColor1Percent.Clone();

            newObj.m_AuxDirection = null;
            if (m_AuxDirection != null)
                newObj.m_AuxDirection = (AuxDirection)m_AuxDirection.Clone();

            return newObj;
        }

        /// <summary>
        /// Must stay identical to the namespace in the class attribute, in every property attribute
        /// and in Namespace below. A single mismatch would give elements whose namespace differs
        /// from the one declared for them.
        /// </summary>
        protected override string TargetNamespace { get { return "http://www.lightvendor.example/ProEditor_Config_v1.0"; } }

        /// <summary>
        /// This child element is mandatory in the sequence. The setter below renames any value it
        /// is given to "MainIsEnabled", whatever name the object was created under.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainIsEnabled","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainIsEnabled),false,223)]
        public MainIsEnabled MainIsEnabled
        {
            // Returns the stored child itself, not a copy, so changes made through it are changes
            // to this Threshold.
            get
            {
                return m_MainIsEnabled;
            }
            // Assigning one instance to two properties is not a copy: the second setter renames
            // the shared object, so it no longer carries the first property's name. Assign a Clone
            // instead.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainIsEnabled");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    // After this call the value carries this property's element name, even if it
                    // was created under another name such as "AuxIsEnabled".
                    SetElementName(value, "MainIsEnabled");
                }

                // Now set the property value.
                m_MainIsEnabled = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainPercent","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainPercent),false,251)]
        public MainPercent MainPercent
        {
            get
            {
                return m_MainPercent;
            }
            // Same rule as every setter here: null is refused, and the value is renamed to
            // "MainPercent" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainPercent");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainPercent");
                }

                // Now set the property value.
                m_MainPercent = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainType","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainType),false,279)]
        public MainType MainType
        {
            get
            {
                return m_MainType;
            }
            // The value is renamed to "MainType"; an instance shared with another property gets
            // renamed by whichever setter ran last.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainType");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainType");
                }

                // Now set the property value.
                m_MainType = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainOverride","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainOverride),false,307)]
        public MainOverride MainOverride
        {
            get
            {
                return m_MainOverride;
            }
            // The value is renamed to "MainOverride" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainOverride");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainOverride");
                }

                // Now set the property value.
                m_MainOverride = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainAnimation","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainAnimation),false,335)]
        public MainAnimation MainAnimation
        {
            get
            {
                return m_MainAnimation;
            }
            // The value is renamed to "MainAnimation" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainAnimation");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainAnimation");
                }

                // Now set the property value.
                m_MainAnimation = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainColor1","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainColor1),false,363)]
        public MainColor1 MainColor1
        {
            get
            {
                return m_MainColor1;
            }
            // The value is renamed to "MainColor1". A MainColor1 created for another slot takes
            // this slot's name once it is assigned here.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainColor1");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainColor1");
                }

                // Now set the property value.
                m_MainColor1 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainColor1Int","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainColor1Int),false,391)]
        public MainColor1Int MainColor1Int
        {
            get
            {
                return m_MainColor1Int;
            }
            // The value is renamed to "MainColor1Int" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainColor1Int");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainColor1Int");
                }

                // Now set the property value.
                m_MainColor1Int = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainSpeed","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainSpeed),false,419)]
        public MainSpeed MainSpeed
        {
            get
            {
                return m_MainSpeed;
            }
            // The value is renamed to "MainSpeed" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainSpeed");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainSpeed");
                }

                // Now set the property value.
                m_MainSpeed = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainPattern","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainPattern),false,447)]
        public MainPattern MainPattern
        {
            get
            {
                return m_MainPattern;
            }
            // The value is renamed to "MainPattern" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainPattern");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainPattern");
                }

                // Now set the property value.
                m_MainPattern = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainColor2","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainColor2),false,475)]
        public MainColor2 MainColor2
        {
            get
            {
                return m_MainColor2;
            }
            // The value is renamed to "MainColor2" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainColor2");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainColor2");
                }

                // Now set the property value.
                m_MainColor2 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainColor2Int","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainColor2Int),false,503)]
        public MainColor2Int MainColor2Int
        {
            get
            {
                return m_MainColor2Int;
            }
            // The value is renamed to "MainColor2Int" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainColor2Int");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainColor2Int");
                }

                // Now set the property value.
                m_MainColor2Int = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainScrollBounce","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainScrollBounce),false,531)]
        public MainScrollBounce MainScrollBounce
        {
            get
            {
                return m_MainScrollBounce;
            }
            // The value is renamed to "MainScrollBounce" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainScrollBounce");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainScrollBounce");
                }

                // Now set the property value.
                m_MainScrollBounce = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainColor1Percent","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainColor1Percent),false,559)]
        public MainColor1Percent MainColor1Percent
        {
            get
            {
                return m_MainColor1Percent;
            }
            // The value is renamed to "MainColor1Percent" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainColor1Percent");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainColor1Percent");
                }

                // Now set the property value.
                m_MainColor1Percent = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("MainDirection","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(MainDirection),false,587)]
        public MainDirection MainDirection
        {
            get
            {
                return m_MainDirection;
            }
            // The value is renamed to "MainDirection"; this is the last Main child in the
            // sequence, and the Aux children follow it.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "MainDirection");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "MainDirection");
                }

                // Now set the property value.
                m_MainDirection = value;
            }
        }

        /// <summary>
        /// The Aux children mirror the Main children one for one, with the same 14 kinds of value
        /// in the same order. The same setter rules apply to each of them.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxIsEnabled","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxIsEnabled),false,615)]
        public AuxIsEnabled AuxIsEnabled
        {
            get
            {
                return m_AuxIsEnabled;
            }
            // The value is renamed to "AuxIsEnabled" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxIsEnabled");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxIsEnabled");
                }

                // Now set the property value.
                m_AuxIsEnabled = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxPercent","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxPercent),false,643)]
        public AuxPercent AuxPercent
        {
            get
            {
                return m_AuxPercent;
            }
            // The value is renamed to "AuxPercent" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxPercent");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxPercent");
                }

                // Now set the property value.
                m_AuxPercent = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxType","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxType),false,671)]
        public AuxType AuxType
        {
            get
            {
                return m_AuxType;
            }
            // The value is renamed to "AuxType" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxType");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxType");
                }

                // Now set the property value.
                m_AuxType = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxOverride","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxOverride),false,699)]
        public AuxOverride AuxOverride
        {
            get
            {
                return m_AuxOverride;
            }
            // The value is renamed to "AuxOverride" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxOverride");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxOverride");
                }

                // Now set the property value.
                m_AuxOverride = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxAnimation","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxAnimation),false,727)]
        public AuxAnimation AuxAnimation
        {
            get
            {
                return m_AuxAnimation;
            }
            // The value is renamed to "AuxAnimation" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxAnimation");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxAnimation");
                }

                // Now set the property value.
                m_AuxAnimation = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxColor1","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxColor1),false,755)]
        public AuxColor1 AuxColor1
        {
            get
            {
                return m_AuxColor1;
            }
            // The value is renamed to "AuxColor1" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxColor1");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxColor1");
                }

                // Now set the property value.
                m_AuxColor1 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxColor1Int","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxColor1Int),false,783)]
        public AuxColor1Int AuxColor1Int
        {
            get
            {
                return m_AuxColor1Int;
            }
            // The value is renamed to "AuxColor1Int" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxColor1Int");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxColor1Int");
                }

                // Now set the property value.
                m_AuxColor1Int = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxSpeed","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxSpeed),false,811)]
        public AuxSpeed AuxSpeed
        {
            get
            {
                return m_AuxSpeed;
            }
            // The value is renamed to "AuxSpeed" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxSpeed");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxSpeed");
                }

                // Now set the property value.
                m_AuxSpeed = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxPattern","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxPattern),false,839)]
        public AuxPattern AuxPattern
        {
            get
            {
                return m_AuxPattern;
            }
            // The value is renamed to "AuxPattern" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxPattern");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxPattern");
                }

                // Now set the property value.
                m_AuxPattern = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxColor2","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxColor2),false,867)]
        public AuxColor2 AuxColor2
        {
            get
            {
                return m_AuxColor2;
            }
            // The value is renamed to "AuxColor2" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxColor2");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxColor2");
                }

                // Now set the property value.
                m_AuxColor2 = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxColor2Int","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxColor2Int),false,895)]
        public AuxColor2Int AuxColor2Int
        {
            get
            {
                return m_AuxColor2Int;
            }
            // The value is renamed to "AuxColor2Int" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxColor2Int");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxColor2Int");
                }

                // Now set the property value.
                m_AuxColor2Int = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxScrollBounce","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxScrollBounce),false,923)]
        public AuxScrollBounce AuxScrollBounce
        {
            get
            {
                return m_AuxScrollBounce;
            }
            // The value is renamed to "AuxScrollBounce" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxScrollBounce");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxScrollBounce");
                }

                // Now set the property value.
                m_AuxScrollBounce = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxColor1Percent","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxColor1Percent),false,951)]
        public AuxColor1Percent AuxColor1Percent
        {
            get
            {
                return m_AuxColor1Percent;
            }
            // The value is renamed to "AuxColor1Percent" before it is stored.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxColor1Percent");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxColor1Percent");
                }

                // Now set the property value.
                m_AuxColor1Percent = value;
            }
        }

        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("AuxDirection","http://www.lightvendor.example/ProEditor_Config_v1.0",global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(AuxDirection),false,979)]
        public AuxDirection AuxDirection
        {
            get
            {
                return m_AuxDirection;
            }
            // The value is renamed to "AuxDirection"; this is the last child in the sequence.
            set
            {
                // Throw an exception if the reference value being set in NULL.
                Throw_IfPropertyIsNull(value, "AuxDirection");

                // If the value is not NULL then store the correct element name.
                if (value != null)
                {
                    SetElementName(value, "AuxDirection");
                }

                // Now set the property value.
                m_AuxDirection = value;
            }
        }

        /// <summary>
        /// Same namespace string as TargetNamespace; the two are kept equal.
        /// </summary>
        public override string Namespace { get { return "http://www.lightvendor.example/ProEditor_Config_v1.0"; } }

        /// <summary>
        /// Returns this object itself as the base for the runtime; no separate wrapper is created.
        /// </summary>
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
