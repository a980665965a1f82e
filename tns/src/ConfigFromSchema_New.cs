#pragma warning disable 1591


namespace tns
{
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"DisplayText","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class DisplayText : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// The parameterless constructor binds the object to the element name "DisplayText" and
        /// then resets it through Init, so a new instance starts out named, with Value equal to "".
        /// </summary>
        public DisplayText() : base()
        {
            _elementName = "DisplayText";
            // _elementName is assigned before Init runs, so the name is already in place by the
            // time any reset logic executes.
            Init();
        }
        /// <summary>
        /// Lets the same value shape be used under another element name. Clone depends on this
        /// overload to keep the source object's name: an instance built as new
        /// DisplayText("Caption") clones to another object named "Caption", not "DisplayText".
        /// </summary>
        public DisplayText(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Restores defaults. The value becomes the empty string rather than null, so reading Value
        /// on a fresh object gives "" until something is assigned or loaded.
        /// </summary>
        protected override void Init()
        {
            // The indicator is a static member of NewFactoryConfigLib.Registration, so this reset
            // is process-wide, not per object. Creating any of these objects sets it back to 0,
            // whatever other code had stored there.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = "";
        }
        
        /// <summary>
        /// Returns an independent copy with the same element name and text. Strings are immutable,
        /// so sharing the reference is enough, and changing Value on either object later leaves the
        /// other unchanged.
        /// </summary>
        public override object Clone()
        { 
            // Because the copy is created through the constructor, Init runs first: the indicator
            // goes to 0 and the value to "". The assignment that follows then overwrites that
            // default with the source's text.
            DisplayText o = new DisplayText(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        /// <summary>
        /// Namespace the runtime associates with this element type. It returns the same string as
        /// the public Namespace property below, so when editing, change both together.
        /// </summary>
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// Backing field for the "value" attribute. Clone writes it directly, which skips the
        /// Preserve call in the setter. This is fine because the source's text already went through
        /// that call when it was set.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Maps Value to an XML attribute named "value" with string conversion and
        /// WhitespaceRule.Preserve, so spaces, tabs and line breaks in the attribute text are kept
        /// as they are rather than trimmed or collapsed.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.String,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
        public string Value
        {
            get { return m_Value; } 
            set {
                // Applies the runtime's Preserve whitespace handling, matching the rule declared
                // on the attribute, so text set from code is treated the same way as text read
                // from XML.
                value = global::LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
                m_Value = (string)value; 
            }
        }
        /// <summary>
        /// Public counterpart of TargetNamespace. It returns the identical namespace string, which
        /// qualifies the element and its attribute.
        /// </summary>
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        /// <summary>
        /// Hands the runtime this very object as its base, not a copy or a wrapper, so changes made
        /// through the returned reference show up on this instance.
        /// </summary>
        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"DisplayText1","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class DisplayText1 : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Same layout as DisplayText, bound by default to the element name "DisplayText1". It
        /// holds a separate string value that also defaults to "".
        /// </summary>
        public DisplayText1() : base()
        {
            _elementName = "DisplayText1";
            Init();
        }
        public DisplayText1(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            // Like every Init in this file, this sets the static registration indicator to 0, so
            // constructing or cloning a DisplayText1 resets it too.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = "";
        }
        
        public override object Clone()
        { 
            // The copy keeps the source's element name through the string constructor, so a
            // DisplayText1 built under a custom name clones under that same name.
            DisplayText1 o = new DisplayText1(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        protected string m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.String,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
        public string Value
        {
            get { return m_Value; } 
            set {
                // Whitespace is preserved, not collapsed. Setting "  OK  " stores exactly "  OK
                // ", including the two leading and two trailing spaces.
                value = global::LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
                m_Value = (string)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"DisplayText2","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class DisplayText2 : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Same shape as DisplayText, with the default element name "DisplayText2" and an
        /// empty-string default value.
        /// </summary>
        public DisplayText2() : base()
        {
            _elementName = "DisplayText2";
            Init();
        }
        public DisplayText2(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = "";
        }
        
        public override object Clone()
        { 
            // Copies only m_Value. _elementName was already passed to the constructor, and there
            // is no other per-instance state in this class to carry over.
            DisplayText2 o = new DisplayText2(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        protected string m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.String,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
        public string Value
        {
            get { return m_Value; } 
            set {
                value = global::LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
                m_Value = (string)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"DisplayText","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class DisplayTextA : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Despite the class name, the default element name is "DisplayText", which is the same
        /// name given in the class attribute above and the one used by DisplayText. The two types
        /// therefore map to the same XML element and differ only in their .NET type.
        /// </summary>
        public DisplayTextA() : base()
        {
            _elementName = "DisplayText";
            Init();
        }
        public DisplayTextA(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = "";
        }
        
        public override object Clone()
        { 
            // The clone stays a DisplayTextA, so code that checks the concrete type still sees
            // DisplayTextA after copying, even though the XML name is "DisplayText".
            DisplayTextA o = new DisplayTextA(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        protected string m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.String,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1,null)]
        public string Value
        {
            get { return m_Value; } 
            set {
                value = global::LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
                m_Value = (string)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"EncodingType","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class EncodingType : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds a single byte in the "value" attribute of the "EncodingType" element, defaulting
        /// to 0.
        /// </summary>
        public EncodingType() : base()
        {
            _elementName = "EncodingType";
            Init();
        }
        public EncodingType(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            // Zero is the default, so Value reads 0 on a new or cloned-then-unset object. Nothing
            // here tells an explicit 0 apart from a value that was never set.
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            EncodingType o = new EncodingType(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// A byte field, so the stored value is limited to 0 through 255 by its type.
        /// </summary>
        protected byte m_Value;
        /// <summary>
        /// Declares Byte conversion with WhitespaceRule.Collapse: surrounding and repeated
        /// whitespace in the attribute text is collapsed as in XML Schema, so " 7 " becomes "7" and
        /// is converted to 7.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public byte Value
        {
            get { return m_Value; } 
            set {
                // value is already a byte, so this cast changes nothing. No range check is made
                // here, because the type itself bounds the value to 0..255.
                m_Value = (byte)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FirmwareID","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FirmwareID : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FirmwareID" element, whose "value" attribute is an unsigned 32-bit integer.
        /// </summary>
        public FirmwareID() : base()
        {
            _elementName = "FirmwareID";
            Init();
        }
        public FirmwareID(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            // The literal 0 converts implicitly to uint, so Value starts at zero.
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            FirmwareID o = new FirmwareID(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// uint field, range 0 through 4294967295. Negative numbers cannot be stored.
        /// </summary>
        protected uint m_Value;
        /// <summary>
        /// UInt conversion with collapsed whitespace, so attribute text such as "\n 42 \n" yields
        /// 42.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UInt,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public uint Value
        {
            get { return m_Value; } 
            set {
                m_Value = (uint)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FirmwareVersion","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FirmwareVersion : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FirmwareVersion" element. Its value is a decimal rather than an integer, so
        /// it can carry a fractional part.
        /// </summary>
        public FirmwareVersion() : base()
        {
            _elementName = "FirmwareVersion";
            Init();
        }
        public FirmwareVersion(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            // The explicit (decimal) cast makes the zero a decimal literal, so the field starts at
            // decimal 0.
            m_Value = (decimal)0;
        }
        
        public override object Clone()
        { 
            FirmwareVersion o = new FirmwareVersion(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// decimal stores base-10 fractions exactly. For example, 1.1 is kept as exactly 1.1, not a
        /// nearby binary approximation as a double would give, so version numbers compare reliably
        /// with ==.
        /// </summary>
        protected decimal m_Value;
        /// <summary>
        /// Decimal conversion with Collapse whitespace for the "value" attribute. As with the
        /// integer types, surrounding whitespace is collapsed before the text is converted.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.Decimal,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public decimal Value
        {
            get { return m_Value; } 
            set {
                m_Value = (decimal)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FirstDecimalPoint","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FirstDecimalPoint : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FirstDecimalPoint" element as a single byte "value" attribute defaulting to
        /// 0.
        /// </summary>
        public FirstDecimalPoint() : base()
        {
            _elementName = "FirstDecimalPoint";
            Init();
        }
        public FirstDecimalPoint(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            // Clone copies the byte by value, so the copy and the source never share mutable
            // state.
            FirstDecimalPoint o = new FirstDecimalPoint(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// Byte field, so values are limited to 0..255.
        /// </summary>
        protected byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public byte Value
        {
            get { return m_Value; } 
            set {
                m_Value = (byte)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FourthDecimalPoint","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FourthDecimalPoint : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Same layout as FirstDecimalPoint, for the "FourthDecimalPoint" element: one byte value,
        /// Collapse whitespace, default 0.
        /// </summary>
        public FourthDecimalPoint() : base()
        {
            _elementName = "FourthDecimalPoint";
            Init();
        }
        public FourthDecimalPoint(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        /// <summary>
        /// The clone is named after the source's _elementName, so an instance given a custom name
        /// keeps it when copied.
        /// </summary>
        public override object Clone()
        { 
            FourthDecimalPoint o = new FourthDecimalPoint(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        protected byte m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public byte Value
        {
            get { return m_Value; } 
            set {
                m_Value = (byte)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"Frequency","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class Frequency : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "Frequency" element, holding an unsigned 16-bit "value" attribute.
        /// </summary>
        public Frequency() : base()
        {
            _elementName = "Frequency";
            Init();
        }
        public Frequency(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            // Value starts at 0 after construction or cloning, until it is set or loaded.
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            Frequency o = new Frequency(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// ushort field, range 0 through 65535. For example, 1200 fits, but 70000 cannot be stored
        /// in this type.
        /// </summary>
        protected ushort m_Value;
        /// <summary>
        /// UShort conversion with whitespace collapsed before parsing, so " 1200 " is read as 1200.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FrequencyMax","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FrequencyMax : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FrequencyMax" element as an unsigned 16-bit value. Nothing in this class
        /// compares it with FrequencyMin or any other value.
        /// </summary>
        public FrequencyMax() : base()
        {
            _elementName = "FrequencyMax";
            Init();
        }
        public FrequencyMax(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            FrequencyMax o = new FrequencyMax(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// ushort range 0..65535, the same range as Frequency and FrequencyMin.
        /// </summary>
        protected ushort m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FrequencyMax","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FrequencyMaxA : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Default element name and attribute name are both "FrequencyMax", so this maps to the
        /// same XML element as FrequencyMax. Its code differs from FrequencyMax only in the type
        /// name it constructs in Clone.
        /// </summary>
        public FrequencyMaxA() : base()
        {
            _elementName = "FrequencyMax";
            Init();
        }
        public FrequencyMaxA(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            // Constructs a FrequencyMaxA, not a FrequencyMax, so the clone keeps the concrete type
            // of its source.
            FrequencyMaxA o = new FrequencyMaxA(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        protected ushort m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FrequencyMin","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FrequencyMin : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FrequencyMin" element with an unsigned 16-bit value defaulting to 0.
        /// </summary>
        public FrequencyMin() : base()
        {
            _elementName = "FrequencyMin";
            Init();
        }
        public FrequencyMin(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            FrequencyMin o = new FrequencyMin(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// ushort field. The type keeps it within 0..65535, and no cross-check against FrequencyMax
        /// takes place in this class.
        /// </summary>
        protected ushort m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FrequencyMin","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FrequencyMinA : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Maps to the element name "FrequencyMin", the same as FrequencyMin, with identical fields
        /// and conversion rules. Only the .NET type differs.
        /// </summary>
        public FrequencyMinA() : base()
        {
            _elementName = "FrequencyMin";
            Init();
        }
        public FrequencyMinA(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            FrequencyMinA o = new FrequencyMinA(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        protected ushort m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FrequencyStepHigh","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FrequencyStepHigh : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FrequencyStepHigh" element as an unsigned 16-bit value defaulting to 0.
        /// </summary>
        public FrequencyStepHigh() : base()
        {
            _elementName = "FrequencyStepHigh";
            Init();
        }
        public FrequencyStepHigh(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            FrequencyStepHigh o = new FrequencyStepHigh(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// ushort field, so values range over 0..65535.
        /// </summary>
        protected ushort m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FrequencyStepLow","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FrequencyStepLow : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FrequencyStepLow" element. It has the same shape as FrequencyStepHigh, and
        /// neither class checks the other's value.
        /// </summary>
        public FrequencyStepLow() : base()
        {
            _elementName = "FrequencyStepLow";
            Init();
        }
        public FrequencyStepLow(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            // The copy is built under the source's element name and then given its value, after
            // Init has already reset the shared indicator.
            FrequencyStepLow o = new FrequencyStepLow(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        protected ushort m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"FrequencyThresh","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class FrequencyThresh : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Wraps the "FrequencyThresh" element with an unsigned 16-bit "value" attribute.
        /// </summary>
        public FrequencyThresh() : base()
        {
            _elementName = "FrequencyThresh";
            Init();
        }
        public FrequencyThresh(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_Value = 0;
        }
        
        public override object Clone()
        { 
            FrequencyThresh o = new FrequencyThresh(_elementName);
            o.m_Value = m_Value;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// ushort field, range 0..65535, default 0.
        /// </summary>
        protected ushort m_Value;
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public ushort Value
        {
            get { return m_Value; } 
            set {
                m_Value = (ushort)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        /// <summary>
        /// Returns this instance to the runtime, as in the other classes here.
        /// </summary>
        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Single,global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.SimpleElement,"GenRunModeConfig","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public partial class GenRunModeConfig : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Unlike the other classes in this file, this element carries two byte attributes,
        /// ModeInput and ForcedActive, instead of a single "value".
        /// </summary>
        public GenRunModeConfig() : base()
        {
            _elementName = "GenRunModeConfig";
            Init();
        }
        public GenRunModeConfig(string elementName) : base()
        {
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Resets both attributes to 0 together, so a new object never has one field set and the
        /// other left over from elsewhere.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0; 
            m_ModeInput = 0;
            m_ForcedActive = 0;
        }
        
        /// <summary>
        /// Copies both byte fields. If a field is added to this class, it must also be copied here,
        /// or clones will come back with that field at its default from Init.
        /// </summary>
        public override object Clone()
        { 
            GenRunModeConfig o = new GenRunModeConfig(_elementName);
            o.m_ModeInput = m_ModeInput;
            o.m_ForcedActive = m_ForcedActive;
            return o;
        }
        protected override string TargetNamespace
        {
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
		
        /// <summary>
        /// Backing field for the "ModeInput" attribute, limited to 0..255 by the byte type.
        /// </summary>
        protected byte m_ModeInput;
        /// <summary>
        /// The attribute name here is "ModeInput" rather than "value", so the XML attribute name
        /// matches the property name. Whitespace is collapsed before Byte conversion.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ModeInput","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public byte ModeInput
        {
            get { return m_ModeInput; } 
            set {
                m_ModeInput = (byte)value; 
            }
        }
        /// <summary>
        /// Backing field for the "ForcedActive" attribute. It is a byte, not a bool, so any value
        /// from 0 to 255 can be stored, not only 0 and 1.
        /// </summary>
        protected byte m_ForcedActive;
        /// <summary>
        /// Declares Byte conversion for the "ForcedActive" attribute, so text such as " 1 " is
        /// collapsed and read as 1.
        /// </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ForcedActive","",global::LiquidTechnologies.Runtime.Conversions.ConversionType.Byte,null,global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
        public byte ForcedActive
        {
            get { return m_ForcedActive; } 
            set {
                m_ForcedActive = (byte)value; 
            }
        }
        public override string Namespace
		{
            get{ return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}

        /// <summary>
        /// Returns this object itself, giving the runtime direct access to both attribute fields.
        /// </summary>
        public override  global::LiquidTechnologies.Runtime.XmlObjectBase GetBase() 
        {
            return this;
		}

	}

}
#pragma warning restore 1591
