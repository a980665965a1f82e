/*
 * Defines XML-bound data classes for one configuration namespace, each deriving from
 * NewFactoryConfigLib.XmlCommonBase and carrying LiquidTechnologies runtime attributes that map
 * its properties to XML attributes or to repeated child elements. Every class follows the same
 * pattern: a constructor stores the element name and calls Init, Init resets a shared static
 * registration flag and gives each field its default, and Clone builds a fresh instance through
 * the name-taking constructor before copying fields across. Leaf classes hold byte or string
 * attribute values. Container classes hold a typed XmlObjectCollection of child objects, which
 * Clone copies item by item. Several container classes bind to the same element name and differ
 * only in their child type and the counts passed to their collection.
 */
using System;
namespace tns
{
    /// <summary>
    /// Binds DiscInputConfigC to the DiscInputConfig element. It carries two unsigned byte
    /// attributes and no child elements.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscInputConfigC : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Backing field for the AnalogSelection attribute. As a byte it ranges from 0 to 255, and
        /// Init resets it to 0.
        /// </summary>
        protected byte m_AnalogSelection;
        /// <summary>
        /// Backing field for the StyleInput attribute, with the same range and the same Init
        /// default of 0.
        /// </summary>
        protected byte m_StyleInput;

        /// <summary>
        /// Uses the schema element name. The overload below lets a parent store the object under
        /// another element name, and Clone keeps that name.
        /// </summary>
        public DiscInputConfigC () : base()
        {
            _elementName = "DiscInputConfig";
            Init();
        }

        /// <summary>
        /// Clone calls this overload, so a copy keeps whatever element name the original had. For
        /// example, an object built with a custom name clones to another object with that same
        /// name.
        /// </summary>
        public DiscInputConfigC (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            // Writes 0 to a static field shared by every class in this file. Each construction or
            // clone of any of them sets it again, so it is not per-instance state.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            m_AnalogSelection = 0;
            m_StyleInput = 0;
        }

        /// <summary>
        /// Produces an independent copy. The new object starts from the Init defaults, then both
        /// byte fields are overwritten, so it shares no state with the original.
        /// </summary>
        public override object Clone ()
        {
            DiscInputConfigC tmpVar = new DiscInputConfigC(_elementName);
            // The cast is an identity conversion on a byte, so the value is copied.
            tmpVar.m_AnalogSelection = (byte)(m_AnalogSelection);
            tmpVar.m_StyleInput = (byte)(m_StyleInput);
            return tmpVar;
        }

        /// <summary>
        /// Must stay equal to the Namespace property and to the namespace in the class attribute,
        /// because all three use the same literal.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Maps the property to an XML attribute converted as an unsigned 8-bit integer with
        /// collapsed whitespace. The conversion type matches the byte field.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AnalogSelection", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte AnalogSelection
        {
            get
            {
                return m_AnalogSelection;
            }
            // The byte type is the only range check, so any value from 0 to 255 is stored as
            // given.
            set
            {
                m_AnalogSelection = value;
            }
        }

        /// <summary>
        /// Same mapping as AnalogSelection: UInt8 conversion, collapsed whitespace, and a default
        /// of 0 from Init.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("StyleInput", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte StyleInput
        {
            get
            {
                return m_StyleInput;
            }
            set
            {
                m_StyleInput = value;
            }
        }
    
        /// <summary>
        /// Public counterpart of TargetNamespace. Both return the namespace also named in the class
        /// attribute, so changing one without the others would split them.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Returns the object itself as the runtime base, so callers going through the base work on
        /// this instance.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Binds to the DiscreteVarData element. It carries one string attribute written in XML as
    /// lower-case value and exposed as the Value property.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscreteVarData", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscreteVarData : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds the text of the value attribute. Init sets it to the empty string rather than
        /// null.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Same constructor pattern as the other classes: set the element name first, then run Init
        /// to reset the fields.
        /// </summary>
        public DiscreteVarData () : base()
        {
            _elementName = "DiscreteVarData";
            Init();
        }

        public DiscreteVarData (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Starting from an empty string means a new object has a non-null Value until a caller
            // assigns one.
            m_Value = "";
            
        }

        /// <summary>
        /// Strings are immutable, so sharing the reference gives the copy a value that cannot
        /// change through the original.
        /// </summary>
        public override object Clone ()
        {
            DiscreteVarData tmpVar = new DiscreteVarData(_elementName);
            tmpVar.m_Value = m_Value;
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Uses the String conversion with the Preserve whitespace rule, unlike the byte attributes
        /// in this file, which use Collapse. Spaces in the text are therefore kept.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.String, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Runs the input through the runtime's Preserve helper before storing it, matching
                // the rule declared on the attribute. Writing the field directly would skip this
                // step.
                value = LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
                m_Value = value;
            }
        }
    
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Binds to the DiscRunModeConfig element. DiscRunModeConfigA and DiscRunModeConfigB bind to
    /// the same name and namespace, so the element name alone does not identify the class.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscRunModeConfig : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds the State children as StateB objects. It is created in Init and not reassigned
        /// anywhere else here, so the reference returned by StateCol stays the same for the
        /// object's life.
        /// </summary>
        protected NewFactoryConfigLib.XmlObjectCollection<StateB> m_StateCol;

        /// <summary>
        /// The default name is the schema's DiscRunModeConfig. The overload below takes a different
        /// name from a parent.
        /// </summary>
        public DiscRunModeConfig () : base()
        {
            _elementName = "DiscRunModeConfig";
            Init();
        }

        public DiscRunModeConfig (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Builds an empty collection for State children in this namespace, passing 8 and 8 as
            // its two counts. The sibling classes pass different counts, and those counts plus the
            // item type are all that set them apart.
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateB>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 8, 8, false);
        }

        /// <summary>
        /// Makes a deep copy. Each StateB is cloned and appended in the original order, so editing
        /// a child of the copy leaves the original child unchanged.
        /// </summary>
        public override object Clone ()
        {
            DiscRunModeConfig tmpVar = new DiscRunModeConfig(_elementName);
            foreach (StateB x in m_StateCol)
            {
                // The cast back to StateB is needed because Clone returns object. The new
                // collection starts empty from Init, so Add only appends.
                tmpVar.m_StateCol.Add((StateB)(x.Clone()));
            }
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Marks the collection as a sequence of State child elements in the namespace. The
        /// property has no setter, so callers change the contents through the returned collection.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, (long)113)]
        public NewFactoryConfigLib.XmlObjectCollection<StateB> StateCol
        {
            get
            {
                return m_StateCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Returns this instance as the runtime base, as in every class here.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Same element name and layout as DiscRunModeConfig, but the children are StateC objects.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscRunModeConfigA : NewFactoryConfigLib.XmlCommonBase
    {
        protected NewFactoryConfigLib.XmlObjectCollection<StateC> m_StateCol;

        public DiscRunModeConfigA () : base()
        {
            _elementName = "DiscRunModeConfig";
            Init();
        }

        public DiscRunModeConfigA (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Passes the same counts, 8 and 8, as DiscRunModeConfig; only the item type differs.
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateC>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 8, 8, false);
        }

        /// <summary>
        /// Copies each StateC child in order through that child's own Clone, so the copy owns
        /// separate children.
        /// </summary>
        public override object Clone ()
        {
            DiscRunModeConfigA tmpVar = new DiscRunModeConfigA(_elementName);
            foreach (StateC x in m_StateCol)
            {
                // If a child's Clone returned anything other than a StateC, this cast would throw
                // InvalidCastException.
                tmpVar.m_StateCol.Add((StateC)(x.Clone()));
            }
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Read-only like the other collection properties. The field behind it is set only by Init.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, (long)113)]
        public NewFactoryConfigLib.XmlObjectCollection<StateC> StateCol
        {
            get
            {
                return m_StateCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// The third class bound to DiscRunModeConfig, holding StateG children.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscRunModeConfigB : NewFactoryConfigLib.XmlCommonBase
    {
        protected NewFactoryConfigLib.XmlObjectCollection<StateG> m_StateCol;

        public DiscRunModeConfigB () : base()
        {
            _elementName = "DiscRunModeConfig";
            Init();
        }

        public DiscRunModeConfigB (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Passes 7 and 7, unlike the 8 and 8 of the other two DiscRunModeConfig classes.
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateG>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 7, 7, false);
        }

        /// <summary>
        /// Copies each item in order as the sibling classes do, here with StateG children.
        /// </summary>
        public override object Clone ()
        {
            DiscRunModeConfigB tmpVar = new DiscRunModeConfigB(_elementName);
            foreach (StateG x in m_StateCol)
            {
                tmpVar.m_StateCol.Add((StateG)(x.Clone()));
            }
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, (long)113)]
        public NewFactoryConfigLib.XmlObjectCollection<StateG> StateCol
        {
            get
            {
                return m_StateCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Built like DiscreteVarData: one string attribute named value with preserved whitespace,
    /// under the element name DiscSegData.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscSegData", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscSegData : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Text of the value attribute. It is never null straight after construction, because Init
        /// assigns the empty string.
        /// </summary>
        protected string m_Value;

        public DiscSegData () : base()
        {
            _elementName = "DiscSegData";
            Init();
        }

        public DiscSegData (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            m_Value = "";
            
        }

        /// <summary>
        /// Copies the string reference. The copy keeps the element name through the name-taking
        /// constructor.
        /// </summary>
        public override object Clone ()
        {
            DiscSegData tmpVar = new DiscSegData(_elementName);
            tmpVar.m_Value = m_Value;
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.String, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Same Preserve step as DiscreteVarData.Value. Both setters match the Preserve
                // rule in their attributes.
                value = LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
                m_Value = value;
            }
        }
    
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Binds to DiscSegInputConfig. DiscSegInputConfigA, DiscSegInputConfigB and
    /// DiscSegInputConfigC use the same element name, each with its own SegInput item type.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscSegInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscSegInputConfig : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds the SegInput children of this element, typed as SegInput.
        /// </summary>
        protected NewFactoryConfigLib.XmlObjectCollection<SegInput> m_SegInputCol;

        public DiscSegInputConfig () : base()
        {
            _elementName = "DiscSegInputConfig";
            Init();
        }

        public DiscSegInputConfig (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Creates the collection for SegInput children with counts of 10 and 10.
            // DiscSegInputConfigA uses the same counts; the B and C classes use 4 and 4.
            m_SegInputCol = new NewFactoryConfigLib.XmlObjectCollection<SegInput>("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", 10, 10, false);
        }

        /// <summary>
        /// Makes a deep copy of every SegInput child and keeps their order.
        /// </summary>
        public override object Clone ()
        {
            DiscSegInputConfig tmpVar = new DiscSegInputConfig(_elementName);
            foreach (SegInput x in m_SegInputCol)
            {
                tmpVar.m_SegInputCol.Add((SegInput)(x.Clone()));
            }
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// The collection property is read-only, and the field behind it is set only by Init.
        /// </summary>
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, (long)113)]
        public NewFactoryConfigLib.XmlObjectCollection<SegInput> SegInputCol
        {
            get
            {
                return m_SegInputCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Same element and counts as DiscSegInputConfig, with SegInputA children.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscSegInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscSegInputConfigA : NewFactoryConfigLib.XmlCommonBase
    {
        protected NewFactoryConfigLib.XmlObjectCollection<SegInputA> m_SegInputCol;

        public DiscSegInputConfigA () : base()
        {
            _elementName = "DiscSegInputConfig";
            Init();
        }

        public DiscSegInputConfigA (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Passes 10 and 10, as DiscSegInputConfig does.
            m_SegInputCol = new NewFactoryConfigLib.XmlObjectCollection<SegInputA>("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", 10, 10, false);
        }

        public override object Clone ()
        {
            DiscSegInputConfigA tmpVar = new DiscSegInputConfigA(_elementName);
            foreach (SegInputA x in m_SegInputCol)
            {
                // The cast is needed because Clone returns object. A child whose Clone returned
                // another type would throw InvalidCastException here.
                tmpVar.m_SegInputCol.Add((SegInputA)(x.Clone()));
            }
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, (long)113)]
        public NewFactoryConfigLib.XmlObjectCollection<SegInputA> SegInputCol
        {
            get
            {
                return m_SegInputCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Binds DiscSegInputConfig with SegInputB children and counts of 4 and 4.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscSegInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscSegInputConfigB : NewFactoryConfigLib.XmlCommonBase
    {
        protected NewFactoryConfigLib.XmlObjectCollection<SegInputB> m_SegInputCol;

        public DiscSegInputConfigB () : base()
        {
            _elementName = "DiscSegInputConfig";
            Init();
        }

        public DiscSegInputConfigB (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Passes 4 and 4, matching DiscSegInputConfigC. The first two DiscSegInputConfig
            // classes pass 10 and 10.
            m_SegInputCol = new NewFactoryConfigLib.XmlObjectCollection<SegInputB>("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", 4, 4, false);
        }

        /// <summary>
        /// Clones each SegInputB child in order into a collection that starts empty from Init.
        /// </summary>
        public override object Clone ()
        {
            DiscSegInputConfigB tmpVar = new DiscSegInputConfigB(_elementName);
            foreach (SegInputB x in m_SegInputCol)
            {
                tmpVar.m_SegInputCol.Add((SegInputB)(x.Clone()));
            }
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, (long)113)]
        public NewFactoryConfigLib.XmlObjectCollection<SegInputB> SegInputCol
        {
            get
            {
                return m_SegInputCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// The last DiscSegInputConfig binding, with SegInputC children and the same 4 and 4 counts as
    /// the B class.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DiscSegInputConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DiscSegInputConfigC : NewFactoryConfigLib.XmlCommonBase
    {
        protected NewFactoryConfigLib.XmlObjectCollection<SegInputC> m_SegInputCol;

        public DiscSegInputConfigC () : base()
        {
            _elementName = "DiscSegInputConfig";
            Init();
        }

        public DiscSegInputConfigC (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            // Passes 4 and 4, the same as DiscSegInputConfigB.
            m_SegInputCol = new NewFactoryConfigLib.XmlObjectCollection<SegInputC>("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", 4, 4, false);
        }

        /// <summary>
        /// Clones each SegInputC child in order, so the copy and the original share no child
        /// objects.
        /// </summary>
        public override object Clone ()
        {
            DiscSegInputConfigC tmpVar = new DiscSegInputConfigC(_elementName);
            foreach (SegInputC x in m_SegInputCol)
            {
                tmpVar.m_SegInputCol.Add((SegInputC)(x.Clone()));
            }
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("SegInput", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, (long)113)]
        public NewFactoryConfigLib.XmlObjectCollection<SegInputC> SegInputCol
        {
            get
            {
                return m_SegInputCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

    /// <summary>
    /// Holds display settings as seven byte attributes plus one nullable byte attribute, Mirrored,
    /// which can be left without a value.
    /// </summary>
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.NoneSet, "DisplayConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class DisplayConfig : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Each of these byte fields maps one-to-one to a same-named attribute below and starts at
        /// 0.
        /// </summary>
        protected byte m_TextColor;
        protected byte m_Brightness;
        protected byte m_ScrollDirection;
        protected byte m_ScrollSpeed;
        protected byte m_ScrollMode;
        protected byte m_CharacterOrientation;
        protected byte m_Justification;
        /// <summary>
        /// Nullable, so having no value can be told apart from 0. Init sets it to null, while the
        /// other fields start at 0.
        /// </summary>
        protected byte? m_Mirrored;

        public DisplayConfig () : base()
        {
            _elementName = "DisplayConfig";
            Init();
        }

        public DisplayConfig (string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Resets all eight fields. A new field needs a line here, a line in Clone and a property,
        /// or new objects and copies would leave it out.
        /// </summary>
        protected override void Init ()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = (int)0;
            m_TextColor = 0;
            m_Brightness = 0;
            m_ScrollDirection = 0;
            m_ScrollSpeed = 0;
            m_ScrollMode = 0;
            m_CharacterOrientation = 0;
            m_Justification = 0;
            m_Mirrored = null;
            
        }

        /// <summary>
        /// Copies all eight fields by value. Mirrored stays null in the copy if the original had
        /// none.
        /// </summary>
        public override object Clone ()
        {
            DisplayConfig tmpVar = new DisplayConfig(_elementName);
            tmpVar.m_TextColor = (byte)(m_TextColor);
            tmpVar.m_Brightness = (byte)(m_Brightness);
            tmpVar.m_ScrollDirection = (byte)(m_ScrollDirection);
            tmpVar.m_ScrollSpeed = (byte)(m_ScrollSpeed);
            tmpVar.m_ScrollMode = (byte)(m_ScrollMode);
            tmpVar.m_CharacterOrientation = (byte)(m_CharacterOrientation);
            tmpVar.m_Justification = (byte)(m_Justification);
            // Casting a byte? to byte? keeps null as null and copies any value.
            tmpVar.m_Mirrored = (byte?)(m_Mirrored);
            return tmpVar;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// All seven plain byte attributes share this form: UInt8 conversion with collapsed
        /// whitespace.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("TextColor", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte TextColor
        {
            get
            {
                return m_TextColor;
            }
            set
            {
                m_TextColor = value;
            }
        }

        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Brightness", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte Brightness
        {
            get
            {
                return m_Brightness;
            }
            set
            {
                m_Brightness = value;
            }
        }

        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ScrollDirection", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte ScrollDirection
        {
            get
            {
                return m_ScrollDirection;
            }
            set
            {
                m_ScrollDirection = value;
            }
        }

        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ScrollSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte ScrollSpeed
        {
            get
            {
                return m_ScrollSpeed;
            }
            set
            {
                m_ScrollSpeed = value;
            }
        }

        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ScrollMode", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte ScrollMode
        {
            get
            {
                return m_ScrollMode;
            }
            set
            {
                m_ScrollMode = value;
            }
        }

        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("CharacterOrientation", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte CharacterOrientation
        {
            get
            {
                return m_CharacterOrientation;
            }
            set
            {
                m_CharacterOrientation = value;
            }
        }

        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Justification", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte Justification
        {
            get
            {
                return m_Justification;
            }
            set
            {
                m_Justification = value;
            }
        }

        /// <summary>
        /// Unlike the other attributes, this one has an extra true argument after the name and is
        /// backed by a nullable byte.
        /// </summary>
        [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Mirrored", "", true, LiquidTechnologies.Runtime.Conversions.ConversionType.UInt8, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", (long)-1, (long)-1, "", "", "", "", (long)-1, (long)-1, (long)-1, null)]
        public byte? Mirrored
        {
            get
            {
                return m_Mirrored;
            }
            set
            {
                // Both branches leave the field equal to the value. A byte is stored, and null
                // clears any earlier value; for example, setting 1 and then null leaves Mirrored
                // null.
                if (value != null)
                {
                    m_Mirrored = value;
                }
                else
                {
                    m_Mirrored = null;
                }
            }
        }
    
        /// <summary>
        /// Same literal as TargetNamespace above and as the class attribute.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        /// <summary>
        /// Returns this instance, so base-level calls act on the DisplayConfig itself.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
    
    }

}
