/*
 * Binds XML elements in one configuration namespace to classes that each carry a single byte in a
 * "value" attribute, using the data-binding runtime's XmlCommonBase. Each class follows the same
 * pattern: the XmlObjectInfo attribute names the element and namespace, and the
 * AttributeInfoPrimitive attribute on Value tells the runtime to read and write m_Value as a byte
 * with collapsed whitespace. Namespace and TargetNamespace return the same URI as the class
 * attribute. Each constructor stores _elementName and then calls Init, which writes 0 to
 * Registration.iRegistrationIndicator and zeroes the value. Clone copies the element name and the
 * byte into a fresh instance of the same type. Pairs such as Style1MainC1 and Style1MainC1A bind
 * the same element name and differ only in type name.
 */
namespace tns
{
    using LiquidTechnologies.Runtime;
    using NewFactoryConfigLib;
    using System.Xml;

    /// <summary>
    /// Maps the class to the element Style1MainAnim, a name that does not match the class name, in
    /// the same namespace URI that Namespace and TargetNamespace return.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainAnim", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainAnimA : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Tells the runtime to carry Value in the unprefixed "value" attribute as a byte; the
        /// collapse whitespace rule trims surrounding spaces before conversion, so value=" 7 "
        /// reads as 7.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            // No check beyond the byte type itself: any value from 0 to 255 is stored as given.
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        /// <summary>
        /// Sets the element name to Style1MainAnim, then Init resets the value to 0.
        /// </summary>
        public Style1MainAnimA()
        {
            this._elementName = "Style1MainAnim";
            this.Init();
        }

        /// <summary>
        /// Lets a caller bind the same byte payload to a different element name; Value still starts
        /// at 0 because Init runs afterwards.
        /// </summary>
        public Style1MainAnimA(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Registration.iRegistrationIndicator is a member outside this class, and each
            // construction of any class here, every Clone included, writes 0 to it.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// The object initializer runs after the constructor, so Init first sets m_Value to 0 and
        /// the copy then overwrites it; a source holding 42 gives a clone holding 42 under the
        /// source's element name.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainAnimA(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        /// <summary>
        /// Returns the instance itself, which already is an XmlObjectBase through XmlCommonBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Same URI as Namespace; the two getters hold separate copies of the literal, so keep them
        /// and the class attribute equal when changing any one of them.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Backing store for Value; protected, so derived classes can reach it directly, and 0
        /// after Init.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainAnimA

    /// <summary>
    /// Binds to element Style1MainC1; Style1MainC1A carries the identical attribute, so both types
    /// map to the same element.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC1", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC1 : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Value travels in the "value" attribute, converted as a byte, so this property can hold
        /// only 0 to 255.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Reports the namespace URI of the element; it matches the class attribute.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        /// <summary>
        /// Names the instance Style1MainC1 before Init clears the value.
        /// </summary>
        public Style1MainC1()
        {
            this._elementName = "Style1MainC1";
            this.Init();
        }

        /// <summary>
        /// A null or empty name is stored as given; this constructor does not check it.
        /// </summary>
        public Style1MainC1(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// Builds the copy through the name-taking constructor so a custom element name survives
        /// cloning; a Style1MainC1("Alt") with Value 3 clones to another "Alt" holding 3.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC1(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Holds the byte behind Value; set to 0 by Init.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC1

    /// <summary>
    /// Same element name and namespace as Style1MainC1, so both types map the same element for the
    /// same Value.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC1", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC1A : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Attribute metadata identical to Style1MainC1's: the unprefixed "value" attribute as a
        /// byte with collapsed whitespace.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC1A()
        {
            // Uses the element name Style1MainC1, not the class name, matching the class
            // attribute.
            this._elementName = "Style1MainC1";
            this.Init();
        }

        public Style1MainC1A(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Indicator reset on every construction of this type as well; the instance value is
            // reset on the next line.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// Returns a Style1MainC1A, never a Style1MainC1, even though both bind the same element;
        /// callers cast the object result back to this type.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC1A(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            // Hands back this same object without copying.
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Kept equal to Namespace and the class attribute.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC1A

    /// <summary>
    /// Binds the element Style1MainC1Int in the same namespace; its payload is again a single byte.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC1Int", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC1Int : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// The conversion type is type_byte, so Value holds 0 through 255 here as in the other
        /// classes.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        /// <summary>
        /// Default name Style1MainC1Int, then Init zeroes the value.
        /// </summary>
        public Style1MainC1Int()
        {
            this._elementName = "Style1MainC1Int";
            this.Init();
        }

        /// <summary>
        /// The supplied name replaces the default element name for this instance and for its
        /// clones.
        /// </summary>
        public Style1MainC1Int(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// Copies both values this class keeps, the element name and m_Value; this override copies
        /// nothing else.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC1Int(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Zero after construction; the per-instance data this class adds.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC1Int

    /// <summary>
    /// Same element and namespace as Style1MainC1Int; the two classes differ only in their type
    /// name.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC1Int", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC1IntA : XmlCommonBase
    {
        #region Public Members
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            // Stores the value unchanged, with no validation or change notification.
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC1IntA()
        {
            // Element name comes from the literal, kept equal to the class attribute's element
            // name.
            this._elementName = "Style1MainC1Int";
            this.Init();
        }

        public Style1MainC1IntA(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // This write comes before m_Value is set, on both constructor paths.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// A source with element name Style1MainC1Int and Value 200 yields a new Style1MainC1IntA
        /// with the same two values; later changes to either object do not affect the other, since
        /// the fields are a string reference and a byte.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC1IntA(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Same URI as Namespace.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC1IntA

    /// <summary>
    /// Binds element Style1MainC1Pct; the byte is stored as given, with no scaling in this class.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC1Pct", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC1Pct : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// The byte range 0 to 255 is the only limit on Value; the setter adds none.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC1Pct()
        {
            // Default element name Style1MainC1Pct.
            this._elementName = "Style1MainC1Pct";
            this.Init();
        }

        public Style1MainC1Pct(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Constructing many of these objects repeats the same write of 0 to the indicator.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// The new instance runs its own Init, which is why the copied m_Value is assigned in the
        /// initializer, after the constructor, and not before it.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC1Pct(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        /// <summary>
        /// Identity return; no new object is made.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Starts at 0.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC1Pct

    /// <summary>
    /// Twin of Style1MainC1Pct, binding the same element and namespace.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC1Pct", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC1PctA : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Maps Value to the unprefixed "value" attribute with collapse whitespace handling.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Returns the namespace literal directly on each call; no field caches it.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC1PctA()
        {
            this._elementName = "Style1MainC1Pct";
            this.Init();
        }

        /// <summary>
        /// Passing Style1MainC1Pct here gives the same result as the default constructor.
        /// </summary>
        public Style1MainC1PctA(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// The result is typed object, so callers need a cast to Style1MainC1PctA.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC1PctA(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Returns the same literal as Namespace.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC1PctA

    /// <summary>
    /// Binds element Style1MainC2 with the same layout as the C1 classes: one byte attribute.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC2", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC2 : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Value is 0 after construction, so an instance never assigned reports 0.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC2()
        {
            // Default element name Style1MainC2.
            this._elementName = "Style1MainC2";
            this.Init();
        }

        public Style1MainC2(string elementName)
        {
            // Init runs after the name is stored, on this path as on the default one.
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// Element name and byte are copied; the copy changes independently of the source
        /// afterwards.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC2(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Backing byte for Value.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC2

    /// <summary>
    /// Binds the same element as Style1MainC2; only the type name differs.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC2", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC2A : XmlCommonBase
    {
        #region Public Members
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            // Plain assignment: setting 0 leaves the object in the same state as never setting the
            // value.
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC2A()
        {
            // Uses Style1MainC2 as the element name, as the class attribute does.
            this._elementName = "Style1MainC2";
            this.Init();
        }

        public Style1MainC2A(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Every class here writes the same 0 to the indicator, so the order in which they are
            // constructed does not change the value left there by these writes.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// As in the other classes, m_Value is assigned after the constructor's Init, so the clone
        /// keeps the source's byte.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC2A(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Matches Namespace and the class attribute.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC2A

    /// <summary>
    /// Binds element Style1MainC2Int with a byte payload.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC2Int", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC2Int : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Conversion type_byte with collapse whitespace, so " 12 " in the attribute becomes 12.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC2Int()
        {
            // Default element name Style1MainC2Int.
            this._elementName = "Style1MainC2Int";
            this.Init();
        }

        public Style1MainC2Int(string elementName)
        {
            // Custom name for this instance; clones keep it.
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// Value 5 under the default element name clones to Value 5 under the same name.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainC2Int(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Zeroed by Init.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC2Int

    /// <summary>
    /// Same element and namespace as Style1MainC2Int.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainC2Int", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainC2IntA : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Same attribute mapping as its twin.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainC2IntA()
        {
            // Element name literal equals the one in the class attribute.
            this._elementName = "Style1MainC2Int";
            this.Init();
        }

        public Style1MainC2IntA(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Indicator reset, as in each class here.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        public override object Clone()
        {
            // Produces a Style1MainC2IntA whichever constructor made the source.
            return new Style1MainC2IntA(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Equal to Namespace.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainC2IntA

    /// <summary>
    /// Binds element Style1MainDir; the single byte is stored without mapping it to named values.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainDir", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainDir : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Any byte is accepted; no set of allowed values is checked here.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainDir()
        {
            // Default element name Style1MainDir.
            this._elementName = "Style1MainDir";
            this.Init();
        }

        public Style1MainDir(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Same write of 0 as the other Init overrides.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// The copy shares no mutable data with the source.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainDir(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Backing store, 0 after Init.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainDir

    /// <summary>
    /// Twin of Style1MainDir on the same element.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainDir", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainDirA : XmlCommonBase
    {
        #region Public Members
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                // Stores the byte unchanged.
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainDirA()
        {
            // Element name Style1MainDir, not the class name.
            this._elementName = "Style1MainDir";
            this.Init();
        }

        public Style1MainDirA(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        public override object Clone()
        {
            // Name and value both survive cloning.
            return new Style1MainDirA(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Kept equal to Namespace.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainDirA

    /// <summary>
    /// Binds element Style1MainPat, one byte in the value attribute.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainPat", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainPat : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Byte conversion with collapse whitespace, as with every class in this namespace.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainPat()
        {
            // Default element name Style1MainPat.
            this._elementName = "Style1MainPat";
            this.Init();
        }

        /// <summary>
        /// Replaces the element name for this instance only.
        /// </summary>
        public Style1MainPat(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        /// <summary>
        /// The initializer assignment follows Init, so the copy keeps the source byte rather than
        /// 0.
        /// </summary>
        public override object Clone()
        {
            return new Style1MainPat(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Per-instance byte behind Value.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainPat

    /// <summary>
    /// Same element as Style1MainPat in a separate type.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainPat", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainPatA : XmlCommonBase
    {
        #region Public Members
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainPatA()
        {
            // Element name Style1MainPat.
            this._elementName = "Style1MainPat";
            this.Init();
        }

        public Style1MainPatA(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Resets the indicator on construction.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        public override object Clone()
        {
            // Returns a new Style1MainPatA with the source's name and byte.
            return new Style1MainPatA(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Same URI as Namespace.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainPatA

    /// <summary>
    /// Binds element Style1MainScrlBnc with one byte attribute.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainScrlBnc", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainScrlBnc : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// The byte type alone limits Value to 0 through 255.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainScrlBnc()
        {
            // Default element name Style1MainScrlBnc.
            this._elementName = "Style1MainScrlBnc";
            this.Init();
        }

        public Style1MainScrlBnc(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        public override object Clone()
        {
            // Copies the element name and byte into a new instance.
            return new Style1MainScrlBnc(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Zero after Init.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainScrlBnc

    /// <summary>
    /// Twin of Style1MainScrlBnc, with the same element and namespace.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainScrlBnc", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainScrlBncA : XmlCommonBase
    {
        #region Public Members
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainScrlBncA()
        {
            // Element name Style1MainScrlBnc.
            this._elementName = "Style1MainScrlBnc";
            this.Init();
        }

        public Style1MainScrlBncA(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Indicator write repeated on each construction, clones included.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        public override object Clone()
        {
            // Value 9 under the name Style1MainScrlBnc clones to the same pair.
            return new Style1MainScrlBncA(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Matches Namespace.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainScrlBncA

    /// <summary>
    /// Binds element Style1MainSegPct with the same byte-attribute pattern as the classes above.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Style1MainSegPct", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class Style1MainSegPct : XmlCommonBase
    {
        #region Public Members
        /// <summary>
        /// Maps Value to "value" as a byte with collapse whitespace.
        /// </summary>
        [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
        public byte Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Public Methods, Indexers and Constructors
        public Style1MainSegPct()
        {
            // Default element name Style1MainSegPct.
            this._elementName = "Style1MainSegPct";
            this.Init();
        }

        /// <summary>
        /// Custom element name; Init still zeroes Value.
        /// </summary>
        public Style1MainSegPct(string elementName)
        {
            this._elementName = elementName;
            this.Init();
        }

        protected override void Init()
        {
            // Writes the indicator before zeroing this instance's byte.
            Registration.iRegistrationIndicator = 0;
            this.m_Value = 0;
        }

        public override object Clone()
        {
            // The object initializer overwrites the 0 left by the constructor's Init with the
            // source byte.
            return new Style1MainSegPct(this._elementName)
            {
                m_Value = this.m_Value
            };
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion

        #region Non-Public Methods, Indexers and Constructors
        /// <summary>
        /// Same literal URI as Namespace and the class attribute.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Backing byte for Value.
        /// </summary>
        protected byte m_Value;
        #endregion
    } // End of Xml C# class: Style1MainSegPct

}//End of namespace tns
