/*
 * Binds elements of one configuration XML namespace to C# objects for the Liquid Technologies
 * runtime. Each class stands for one element, and its attributes give the runtime the element
 * name, the namespace and how each member maps to XML. Leaf classes keep one number in an XML
 * attribute named value, as a Byte, a UInt16 or a nullable Byte. CustomConfig and DeviceConfig
 * hold child element objects, which they create in Init and deep-copy in Clone. Every constructor
 * sets _elementName and then calls Init, and every Init writes 0 into the shared static
 * NewFactoryConfigLib.Registration.iRegistrationIndicator, so building any of these objects,
 * clones included, writes that shared field.
 */
namespace tns
{
    /// <summary>
    /// Maps the CurrentMax element. The class name carries an A suffix, but the element name in the
    /// attribute and in the default constructor is plain CurrentMax.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CurrentMax", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CurrentMaxA : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Sets _elementName to CurrentMax before Init runs, so a stand-alone instance uses the
        /// element name from the attribute.
        /// </summary>
        public CurrentMaxA()
        {
            _elementName = "CurrentMax";
            Init();
        }

        /// <summary>
        /// Lets a parent pick the element name. Clone uses this overload to pass on the source's
        /// name, so an instance built under another name keeps that name in its copy.
        /// </summary>
        public CurrentMaxA(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Resets the shared registration indicator to 0 and Value to 0, so a new CurrentMaxA reads
        /// 0 until Value is assigned.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = ((System.Byte)(0));
        }

        /// <summary>
        /// The copy goes through the name-taking constructor, which runs Init again and so writes
        /// the shared indicator again; the byte is then copied over. Because it is a value type,
        /// later changes to either object do not affect the other.
        /// </summary>
        public override System.Object Clone()
        {
            CurrentMaxA _tempCurrentMaxA = new CurrentMaxA(this._elementName);
            _tempCurrentMaxA.m_Value = m_Value;
            return _tempCurrentMaxA;
        }

        /// <summary>
        /// TargetNamespace, Namespace and the class attribute all carry the same namespace string;
        /// editing only one of them would make them disagree.
        /// </summary>
        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Backing field for the value attribute, holding 0 to 255, which matches the unsignedByte
        /// conversion declared on the property.
        /// </summary>
        protected System.Byte m_Value;
        /// <summary>
        /// The setter stores any byte with no check. C# rejects an int constant above 255 without a
        /// cast, and an unchecked (byte)300 wraps to 44, because 300 - 256 = 44.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        /// <summary>
        /// Returns this object itself, so the runtime works on the same instance the caller holds.
        /// </summary>
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps CurrentMin with a 16-bit value. CurrentMinA maps the same element name but holds only a
    /// byte.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CurrentMin", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CurrentMin : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// With no argument, the object is named CurrentMin.
        /// </summary>
        public CurrentMin()
        {
            _elementName = "CurrentMin";
            Init();
        }

        public CurrentMin(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Zeroes Value as a UInt16 and, like every Init in this namespace, resets the shared
        /// registration indicator.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = ((System.UInt16)(0));
        }

        /// <summary>
        /// The copy keeps the source's element name, so a CurrentMin built as, for example, new
        /// CurrentMin("Other") is copied under Other.
        /// </summary>
        public override System.Object Clone()
        {
            CurrentMin _tempCurrentMin = new CurrentMin(this._elementName);
            _tempCurrentMin.m_Value = m_Value;
            return _tempCurrentMin;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// A UInt16 holds 0 to 65535, the range of the unsignedShort conversion named on Value.
        /// </summary>
        protected System.UInt16 m_Value;
        /// <summary>
        /// For example, 1000 fits here but not in CurrentMinA.Value, whose byte type stops at 255.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.UInt16 Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        /// <summary>
        /// Reports the same namespace string as TargetNamespace.
        /// </summary>
        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Uses the same element name, CurrentMin, as the CurrentMin class, but is a separate C# type
    /// whose value is a byte. The two cannot be assigned to each other, even though they share an
    /// element name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CurrentMin", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CurrentMinA : NewFactoryConfigLib.XmlCommonBase
    {
        public CurrentMinA()
        {
            // The default name is CurrentMin, not CurrentMinA, so both classes use the same
            // element name.
            _elementName = "CurrentMin";
            Init();
        }

        public CurrentMinA(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            // Value starts at byte 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            // The new object runs its own Init first, and then its byte is overwritten with the
            // source's value.
            CurrentMinA _tempCurrentMinA = new CurrentMinA(this._elementName);
            _tempCurrentMinA.m_Value = m_Value;
            return _tempCurrentMinA;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Byte backing field. Values wider than 255 need an explicit cast, and unchecked casts
        /// wrap around.
        /// </summary>
        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        /// <summary>
        /// Returns this, as in every class here.
        /// </summary>
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps CurrentStep, an element whose value is 16 bits wide.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CurrentStep", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CurrentStep : NewFactoryConfigLib.XmlCommonBase
    {
        public CurrentStep()
        {
            // Without an argument, the name is CurrentStep.
            _elementName = "CurrentStep";
            Init();
        }

        public CurrentStep(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            // Value starts at 0 as a UInt16, and the shared indicator is reset as well.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = ((System.UInt16)(0));
        }

        public override System.Object Clone()
        {
            // Copies only the name and the number; a CurrentStep holds no other state.
            CurrentStep _tempCurrentStep = new CurrentStep(this._elementName);
            _tempCurrentStep.m_Value = m_Value;
            return _tempCurrentStep;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// UInt16 field, so a step can be anything from 0 to 65535, as the unsignedShort conversion
        /// on the property declares.
        /// </summary>
        protected System.UInt16 m_Value;
        /// <summary>
        /// The setter applies no range or step check; any UInt16, 0 included, is stored as given.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.UInt16 Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps CustomConfig, a container whose children are a sequence: an optional CustomOrientation
    /// and a CustomIntensity and a CustomSpeed, which the setters below handle as required.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CustomConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CustomConfig : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Names the element CustomConfig and then lets Init build the children.
        /// </summary>
        public CustomConfig()
        {
            _elementName = "CustomConfig";
            Init();
        }

        public CustomConfig(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Besides resetting the indicator, Init creates the intensity and speed children under
        /// their element names, so a new CustomConfig already holds both, each with value 0. The
        /// orientation starts as null. Each child constructor runs its own Init, so the shared
        /// indicator is written three times for one CustomConfig.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_CustomOrientation = null;
            m_CustomIntensity = new global::tns.CustomIntensity("CustomIntensity");
            m_CustomSpeed = new global::tns.CustomSpeed("CustomSpeed");
        }

        /// <summary>
        /// Makes a deep copy: each child is copied through its own Clone and cast back to its type,
        /// so changing a child of the copy leaves the source untouched.
        /// </summary>
        public override System.Object Clone()
        {
            // The constructor's Init has already created fresh intensity and speed children here;
            // the steps below replace them.
            CustomConfig _tempCustomConfig = new CustomConfig(this._elementName);
            // Cleared first, so a source without an orientation produces a copy without one.
            _tempCustomConfig.m_CustomOrientation = null;
            if (m_CustomOrientation != null)
            {
                _tempCustomConfig.m_CustomOrientation = (global::tns.CustomOrientation)m_CustomOrientation.Clone();
            }

            // If the source's intensity is null, the copy's is null too, rather than keeping the
            // default child that Init just created.
            _tempCustomConfig.m_CustomIntensity = null;
            if (m_CustomIntensity != null)
            {
                // The cast holds because CustomIntensity.Clone constructs a CustomIntensity.
                _tempCustomConfig.m_CustomIntensity = (global::tns.CustomIntensity)m_CustomIntensity.Clone();
            }
            _tempCustomConfig.m_CustomSpeed = null;
            if (m_CustomSpeed != null)
            {
                // Same pattern for the speed child; its Clone constructs a CustomSpeed, so the
                // cast succeeds.
                _tempCustomConfig.m_CustomSpeed = (global::tns.CustomSpeed)m_CustomSpeed.Clone();
            }

            return _tempCustomConfig;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Optional child; null means the object holds no orientation.
        /// </summary>
        protected  global::tns.CustomOrientation m_CustomOrientation;
        /// <summary>
        /// This property's attribute is ElementInfoSeqClsOpt, while the other two use
        /// ElementInfoSeqClsMnd. It matches the setter below, which takes null without any check.
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsOptAttribute("CustomOrientation", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element,typeof(global::tns.CustomOrientation), 122)]
        public global::tns.CustomOrientation CustomOrientation
        {
            get { return m_CustomOrientation; }
            set
            {
                // Null clears the child and returns before SetElementName, which is only ever
                // given a real object.
                if (value == null)
                {
                    m_CustomOrientation = null;
                    return;
                }
                
                // Before being stored, the child is passed to SetElementName with this property's
                // element name, whatever name it was constructed with.
                SetElementName(value, "CustomOrientation");
                m_CustomOrientation = value;
            }
        }
        /// <summary>
        /// Child created in Init and replaced only through the setter or Clone.
        /// </summary>
        protected  global::tns.CustomIntensity m_CustomIntensity;
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("CustomIntensity", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(global::tns.CustomIntensity), false, 153)]
        public global::tns.CustomIntensity CustomIntensity
        {
            get { return m_CustomIntensity; }
            set
            {
                // The incoming value goes to Throw_IfPropertyIsNull before anything else.
                // SetElementName below runs only when the value is not null.
                Throw_IfPropertyIsNull(value, "CustomIntensity");


				if(value != null ) { SetElementName(value, "CustomIntensity"); }

                // Stores the reference, not a copy, so later changes made through the caller's
                // reference also show here.
                m_CustomIntensity = value;
            }
        }
        /// <summary>
        /// Second child created in Init, handled like CustomIntensity.
        /// </summary>
        protected  global::tns.CustomSpeed m_CustomSpeed;
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("CustomSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(global::tns.CustomSpeed), false, 181)]
        public global::tns.CustomSpeed CustomSpeed
        {
            get { return m_CustomSpeed; }
            set
            {
                // The value passes through Throw_IfPropertyIsNull first, just as in the
                // CustomIntensity setter.
                Throw_IfPropertyIsNull(value, "CustomSpeed");


				if(value != null ) { SetElementName(value, "CustomSpeed"); }

                // The reference is kept as given; use Clone on the value first if the caller must
                // not share it.
                m_CustomSpeed = value;
            }
        }

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        /// <summary>
        /// Returns the container itself; its children are reached through the properties above.
        /// </summary>
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps CustomIntensity; CustomConfig creates one of these in its Init.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CustomIntensity", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CustomIntensity : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Default name CustomIntensity, the same name CustomConfig passes when it builds this
        /// child.
        /// </summary>
        public CustomIntensity()
        {
            _elementName = "CustomIntensity";
            Init();
        }

        public CustomIntensity(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            // A new intensity reads 0 until Value is assigned.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            // Copies the name and the byte into a new instance; CustomConfig.Clone relies on this
            // to copy its child.
            CustomIntensity _tempCustomIntensity = new CustomIntensity(this._elementName);
            _tempCustomIntensity.m_Value = m_Value;
            return _tempCustomIntensity;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Byte value, from 0 to 255.
        /// </summary>
        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps CustomMessageDelay with a 16-bit value.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CustomMessageDelay", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CustomMessageDelay : NewFactoryConfigLib.XmlCommonBase
    {
        public CustomMessageDelay()
        {
            // Without an argument, the name is CustomMessageDelay.
            _elementName = "CustomMessageDelay";
            Init();
        }

        public CustomMessageDelay(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // The delay starts at 0.
            m_Value = ((System.UInt16)(0));
        }

        public override System.Object Clone()
        {
            // The copy keeps the source's element name and value.
            CustomMessageDelay _tempCustomMessageDelay = new CustomMessageDelay(this._elementName);
            _tempCustomMessageDelay.m_Value = m_Value;
            return _tempCustomMessageDelay;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// UInt16 field, at most 65535. An unchecked cast of 65536 wraps to 0.
        /// </summary>
        protected System.UInt16 m_Value;
        /// <summary>
        /// The setter stores the value as given; the unsignedShort conversion matches the field's
        /// type.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.UInt16 Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps CustomOrientation, the optional child of CustomConfig. Unlike the other leaves, its own
    /// value can also be missing.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CustomOrientation", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CustomOrientation : NewFactoryConfigLib.XmlCommonBase
    {
        public CustomOrientation()
        {
            // Default name CustomOrientation, the same name the CustomConfig setter passes to
            // SetElementName.
            _elementName = "CustomOrientation";
            Init();
        }

        public CustomOrientation(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Value starts as null rather than 0, so a new orientation has no value until one is
        /// assigned.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = null;
        }

        /// <summary>
        /// Copying a Nullable&lt;byte&gt; carries both the has-value flag and the byte, so a null
        /// source produces a null copy and a source of 3 produces 3.
        /// </summary>
        public override System.Object Clone()
        {
            CustomOrientation _tempCustomOrientation = new CustomOrientation(this._elementName);
            _tempCustomOrientation.m_Value = m_Value;
            return _tempCustomOrientation;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Nullable byte: either no value or 0 to 255.
        /// </summary>
        protected System.Nullable<System.Byte> m_Value;
        /// <summary>
        /// This attribute passes an extra true argument before the conversion type, which the
        /// non-nullable leaves do not pass. Null and a byte are both accepted.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", true, global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]
        public System.Nullable<System.Byte> Value
        {
            get { return m_Value; }
            set
            {
                // The null branch clears the field and returns early; any other value falls
                // through and is stored as is.
                if (value == null)
                {
                    m_Value = null;
                    return;
                }

                m_Value = value;
            }
        }

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps CustomSpeed; CustomConfig creates one of these in its Init.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"CustomSpeed", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class CustomSpeed : NewFactoryConfigLib.XmlCommonBase
    {
        public CustomSpeed()
        {
            // Default name CustomSpeed, matching the name CustomConfig uses.
            _elementName = "CustomSpeed";
            Init();
        }

        public CustomSpeed(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // The speed starts at 0.
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            CustomSpeed _tempCustomSpeed = new CustomSpeed(this._elementName);
            // Copies the byte; the copy's Init runs first and is then overwritten.
            _tempCustomSpeed.m_Value = m_Value;
            return _tempCustomSpeed;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Byte value, 0 to 255. An unchecked cast of 256 wraps to 0.
        /// </summary>
        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps Decimals with a byte value.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"Decimals", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class Decimals : NewFactoryConfigLib.XmlCommonBase
    {
        public Decimals()
        {
            // Default name Decimals.
            _elementName = "Decimals";
            Init();
        }

        public Decimals(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Decimals starts at 0.
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            Decimals _tempDecimals = new Decimals(this._elementName);
            // The copy keeps the element name and the byte.
            _tempDecimals.m_Value = m_Value;
            return _tempDecimals;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Byte field, so at most 255.
        /// </summary>
        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps DeviceConfig, a container with two children in sequence, FirmwareID and
    /// FirmwareVersion, and no optional member.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"DeviceConfig", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class DeviceConfig : NewFactoryConfigLib.XmlCommonBase
    {
        public DeviceConfig()
        {
            _elementName = "DeviceConfig";
            Init();
        }

        public DeviceConfig(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Builds both children under their element names, so a new DeviceConfig holds both without
        /// any setter call; each child constructor also runs its own Init.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_FirmwareID = new global::tns.FirmwareID("FirmwareID");
            m_FirmwareVersion = new global::tns.FirmwareVersion("FirmwareVersion");
        }

        /// <summary>
        /// Deep copy in the same way as CustomConfig.Clone: each child is reset to null and then
        /// replaced by its own Clone when the source has one.
        /// </summary>
        public override System.Object Clone()
        {
            DeviceConfig _tempDeviceConfig = new DeviceConfig(this._elementName);
            // Replaces the FirmwareID that the constructor just made. A null in the source stays
            // null in the copy.
            _tempDeviceConfig.m_FirmwareID = null;
            if (m_FirmwareID != null)
            {
                // The cast holds only as long as FirmwareID.Clone returns a FirmwareID.
                _tempDeviceConfig.m_FirmwareID = (global::tns.FirmwareID)m_FirmwareID.Clone();
            }
            _tempDeviceConfig.m_FirmwareVersion = null;
            if (m_FirmwareVersion != null)
            {
                // Same step for the version child.
                _tempDeviceConfig.m_FirmwareVersion = (global::tns.FirmwareVersion)m_FirmwareVersion.Clone();
            }

            return _tempDeviceConfig;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Child created in Init.
        /// </summary>
        protected  global::tns.FirmwareID m_FirmwareID;
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("FirmwareID", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(global::tns.FirmwareID), false, 119)]
        public global::tns.FirmwareID FirmwareID
        {
            get { return m_FirmwareID; }
            set
            {
                // The value goes to Throw_IfPropertyIsNull first; the following line renames only
                // a non-null object.
                Throw_IfPropertyIsNull(value, "FirmwareID");


				if(value != null ) { SetElementName(value, "FirmwareID"); }

                // Stores the caller's object itself, not a copy.
                m_FirmwareID = value;
            }
        }
        /// <summary>
        /// Second child, created in Init after FirmwareID.
        /// </summary>
        protected  global::tns.FirmwareVersion m_FirmwareVersion;
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("FirmwareVersion", "http://www.zaldefen.com/ProEditor_Config_v1.0", global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(global::tns.FirmwareVersion), false, 147)]
        public global::tns.FirmwareVersion FirmwareVersion
        {
            get { return m_FirmwareVersion; }
            set
            {
                // Same check as the FirmwareID setter.
                Throw_IfPropertyIsNull(value, "FirmwareVersion");


				if(value != null ) { SetElementName(value, "FirmwareVersion"); }

                // Stored by reference, as with FirmwareID.
                m_FirmwareVersion = value;
            }
        }

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps DeviceOrientation. Its byte value is never null, unlike CustomOrientation.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"DeviceOrientation", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class DeviceOrientation : NewFactoryConfigLib.XmlCommonBase
    {
        public DeviceOrientation()
        {
            // Default name DeviceOrientation.
            _elementName = "DeviceOrientation";
            Init();
        }

        public DeviceOrientation(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Starts at 0; there is no empty state as CustomOrientation has.
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            DeviceOrientation _tempDeviceOrientation = new DeviceOrientation(this._elementName);
            // The copy keeps the source's element name and value.
            _tempDeviceOrientation.m_Value = m_Value;
            return _tempDeviceOrientation;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Byte field, 0 to 255.
        /// </summary>
        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Maps Direction. DirectionA, DirectionB and DirectionC map the same element with identical
    /// byte members and differ only in class name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"Direction", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class Direction : NewFactoryConfigLib.XmlCommonBase
    {
        public Direction()
        {
            // Default name Direction.
            _elementName = "Direction";
            Init();
        }

        public Direction(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // A new Direction reads 0.
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            // Copies the name and byte; the result must be cast back from Object by callers.
            Direction _tempDirection = new Direction(this._elementName);
            _tempDirection.m_Value = m_Value;
            return _tempDirection;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Byte field, 0 to 255.
        /// </summary>
        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Same element name and mapping attributes as Direction, but a separate C# type, so a
    /// Direction cannot be assigned where a DirectionA is declared.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"Direction", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class DirectionA : NewFactoryConfigLib.XmlCommonBase
    {
        public DirectionA()
        {
            // The element name is Direction, not DirectionA.
            _elementName = "Direction";
            Init();
        }

        public DirectionA(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // Starts at 0, like Direction.
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            // The copy is a DirectionA, so a cast to Direction would fail.
            DirectionA _tempDirectionA = new DirectionA(this._elementName);
            _tempDirectionA.m_Value = m_Value;
            return _tempDirectionA;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Another class for the Direction element, with the same byte member and mapping as Direction
    /// and DirectionA.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"Direction", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class DirectionB : NewFactoryConfigLib.XmlCommonBase
    {
        public DirectionB()
        {
            // The element name is again plain Direction.
            _elementName = "Direction";
            Init();
        }

        public DirectionB(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            // The copy keeps the type DirectionB and the source's element name.
            DirectionB _tempDirectionB = new DirectionB(this._elementName);
            _tempDirectionB.m_Value = m_Value;
            return _tempDirectionB;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }

    /// <summary>
    /// Fourth class for the Direction element, identical in members to the other three.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, @"Direction", @"http://www.zaldefen.com/ProEditor_Config_v1.0",true, false, false)]
    public  class DirectionC : NewFactoryConfigLib.XmlCommonBase
    {
        public DirectionC()
        {
            // The element name is Direction, shared with Direction, DirectionA and DirectionB.
            _elementName = "Direction";
            Init();
        }

        public DirectionC(System.String elementName)
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_Value = ((System.Byte)(0));
        }

        public override System.Object Clone()
        {
            // The copy keeps the type DirectionC; Clone returns Object, so callers cast it back to
            // DirectionC.
            DirectionC _tempDirectionC = new DirectionC(this._elementName);
            _tempDirectionC.m_Value = m_Value;
            return _tempDirectionC;
        }

        protected override System.String TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Byte field, 0 to 255, as in the other Direction classes.
        /// </summary>
        protected System.Byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.type_unsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1,null)]public System.Byte Value { get {return m_Value;} set {m_Value = value; }}

        #region Namespace

        public override System.String Namespace
        {
            get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        #endregion

        #region Get Base
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion


    }
}
