/*
 * Maps elements of one XML configuration schema onto .NET objects for the LiquidTechnologies
 * runtime, with every class deriving from NewFactoryConfigLib.XmlCommonBase and describing its XML
 * shape through attributes. Most classes are leaves that hold a single byte read from a 'value'
 * attribute. CL50ProConfig and Color are containers: their Init builds one default child per slot,
 * and their setters pass an assigned child to SetElementName with that slot's name before storing
 * it. Each constructor stores the element name first and then calls Init, and every Init writes
 * zero to the static NewFactoryConfigLib.Registration.iRegistrationIndicator, so building or
 * cloning any of these objects changes that shared field. Clone rebuilds through the named
 * constructor, then copies the byte or deep-clones each child.
 */
namespace tns {
    using System;
    using LiquidTechnologies.Runtime;
    
        /// <summary>
        /// Leaf element type. The attribute ties this class to an element named AuxSpeed in the
        /// schema's namespace, with a sequence group type. AuxSpeedB below declares the same
        /// element name with an identical body, so which class gets used for an AuxSpeed element
        /// depends on the declared type of the parent property that holds it.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "AuxSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class AuxSpeedA : NewFactoryConfigLib.XmlCommonBase
        {
            /// <summary>
            /// Backing store for the 'value' attribute. As a System.Byte it can only hold 0 through
            /// 255, and Init resets it to 0.
            /// </summary>
            protected System.Byte m_Value;

            /// <summary>
            /// Used when the element appears under its own schema name. _elementName is assigned
            /// before Init runs, and Init never touches it, so the name set here survives
            /// initialisation.
            /// </summary>
            public AuxSpeedA()
            {
                _elementName = "AuxSpeed";
                Init();
            }

            /// <summary>
            /// Lets a parent place this type under a different element name. Clone also goes
            /// through this overload, so a copy keeps whatever name the source carries.
            /// </summary>
            public AuxSpeedA(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            /// <summary>
            /// Puts the object into its default state and is called from both constructors. A
            /// freshly built object therefore reports Value 0 until it is set or loaded.
            /// </summary>
            protected override void Init()
            {
                // Writes zero into a static field that every Init in this namespace also writes.
                // Constructing or cloning any of these objects resets it, so code that sets a
                // nonzero indicator sees it cleared by the next construction.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            /// <summary>
            /// Produces an independent copy. The new instance is built through the named
            /// constructor with this object's _elementName, which runs Init again and so resets the
            /// shared indicator; then the byte is copied over. Example: an AuxSpeedA named AuxSpeed
            /// with Value 7 clones to a new AuxSpeedA named AuxSpeed with Value 7. Because the byte
            /// is a value type, later changes to either object do not affect the other.
            /// </summary>
            public override object Clone()
            {
                AuxSpeedA clone = new AuxSpeedA(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            /// <summary>
            /// Namespace the runtime uses for this element. In every class here, this string, the
            /// one returned by Namespace and the one in the class attribute are identical.
            /// </summary>
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Binds the property to an XML attribute named 'value', converted as a byte after
            /// whitespace collapse. An attribute text of ' 12 ' is trimmed to '12' and stored as
            /// 12.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
                    m_Value = value;
                }
            }    
            
            
            /// <summary>
            /// Public counterpart of TargetNamespace, returning the same string.
            /// </summary>
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            
            /// <summary>
            /// Hands the runtime this same instance as its base object; no separate object is
            /// created.
            /// </summary>
            public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
             
        }
        /// <summary>
        /// Same shape as AuxSpeedA, including the AuxSpeed element name. A change to the AuxSpeed
        /// mapping has to be made in both classes to keep them in step.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "AuxSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class AuxSpeedB : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public AuxSpeedB()
            {
                _elementName = "AuxSpeed";
                Init();
            }

            public AuxSpeedB(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // As in every Init here, the shared static indicator is reset before the field is
                // defaulted.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            /// <summary>
            /// The copy is built through the named constructor, so a renamed instance stays
            /// renamed. The clone is always an AuxSpeedB, never an AuxSpeedA, even though both map
            /// to AuxSpeed.
            /// </summary>
            public override object Clone()
            {
                AuxSpeedB clone = new AuxSpeedB(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Same byte conversion as AuxSpeedA.Value. A number outside 0 to 255 cannot be held by
            /// this property.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Leaf for the AuxType element. AuxTypeA and AuxTypeB below map the same element name with
        /// the same single byte attribute. The three classes hold the same content and differ only
        /// in their CLR type.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "AuxType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class AuxType : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public AuxType()
            {
                _elementName = "AuxType";
                Init();
            }

            public AuxType(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // Runs on every construction, including the one inside Clone, so cloning also
                // clears the indicator.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // The clone is created under this object's current element name rather than the
                // default AuxType, so a slot-specific name carries over.
                AuxType clone = new AuxType(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Bound to the 'value' attribute of AuxType. Under the collapse whitespace rule,
            /// leading and trailing spaces around the number are dropped before conversion.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// AuxType variant A, identical to AuxType apart from the class name. A schema change to
        /// AuxType touches all three classes.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "AuxType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class AuxTypeA : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public AuxTypeA()
            {
                _elementName = "AuxType";
                Init();
            }

            public AuxTypeA(string elementName)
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
                // Cloning keeps the concrete type AuxTypeA, so the copy can be assigned wherever
                // an AuxTypeA is expected.
                AuxTypeA clone = new AuxTypeA(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Same byte attribute binding as AuxType.Value and AuxTypeB.Value.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// AuxType variant B, the third class for the same element with the same single byte.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "AuxType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class AuxTypeB : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public AuxTypeB()
            {
                _elementName = "AuxType";
                Init();
            }

            public AuxTypeB(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // Resets the shared indicator; the byte then starts at 0 whichever constructor was
                // used.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // Only the element name and the byte need copying, because they are the only state
                // this class declares.
                AuxTypeB clone = new AuxTypeB(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Leaf for BasicColor: one byte in the 'value' attribute, which is 0 after Init.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "BasicColor", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class BasicColor : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public BasicColor()
            {
                _elementName = "BasicColor";
                Init();
            }

            public BasicColor(string elementName)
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
                // Builds the copy under the same element name and then copies the byte. Example:
                // Value 200 stays 200 in the clone.
                BasicColor clone = new BasicColor(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Byte conversion with whitespace collapse. An attribute written as ' 5 ' reads back
            /// as 5.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Leaf for BasicFlashSpeed, following the same single-byte pattern as the leaves above.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "BasicFlashSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class BasicFlashSpeed : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public BasicFlashSpeed()
            {
                _elementName = "BasicFlashSpeed";
                Init();
            }

            public BasicFlashSpeed(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // Shared indicator reset, then the speed defaults to 0.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // The clone gets the same element name and speed. Being a value copy, it is
                // unaffected by later changes to the source.
                BasicFlashSpeed clone = new BasicFlashSpeed(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Binds Value to the 'value' attribute, collapsed and converted to a byte in the range
            /// 0 to 255.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Leaf for Brightness, with one byte attribute.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "Brightness", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class Brightness : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public Brightness()
            {
                _elementName = "Brightness";
                Init();
            }

            public Brightness(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // Brightness starts at 0, so a default instance and one explicitly set to 0 cannot
                // be told apart through Value.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // Copy through the named constructor, then carry the brightness byte across.
                Brightness clone = new Brightness(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Same attribute binding as the other leaves, so brightness is limited to what a byte
            /// holds.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Leaf for the ChevronControl element. ChevronControlA below maps the same element name
        /// with the same body, and the parent property's type decides which one is used.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "ChevronControl", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class ChevronControl : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public ChevronControl()
            {
                _elementName = "ChevronControl";
                Init();
            }

            public ChevronControl(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // Runs for every ChevronControl built, including clones, so the shared indicator
                // is cleared each time.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // The copy keeps this object's element name and byte; nothing else is stored.
                ChevronControl clone = new ChevronControl(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// The 'value' attribute is parsed as a byte after whitespace collapse.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Second class for ChevronControl with identical content. Edits to the ChevronControl
        /// mapping have to be repeated here.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "ChevronControl", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class ChevronControlA : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public ChevronControlA()
            {
                _elementName = "ChevronControl";
                Init();
            }

            public ChevronControlA(string elementName)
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
                // The clone is a ChevronControlA, matching the source's concrete type.
                ChevronControlA clone = new ChevronControlA(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Same byte binding as ChevronControl.Value.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Container for the CL50ProConfig element. Its group type is All rather than Sequence, so
        /// under the XML Schema all model its four child elements may appear in any order. Color
        /// below, by contrast, uses an ordered sequence.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.All, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "CL50ProConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class CL50ProConfig : NewFactoryConfigLib.XmlCommonBase
        {
            /// <summary>
            /// Child slots. Init fills each one with a default instance built under the slot's
            /// element name, so a new object starts with all four set.
            /// </summary>
            protected ModeE m_Mode;
            
            protected AnimationConfigB m_AnimationConfig;
            
            protected GenRunModeConfigB m_GenRunModeConfig;
            
            protected RunModeConfigB m_RunModeConfig;
            

            /// <summary>
            /// Default name CL50ProConfig; Init then builds the four children.
            /// </summary>
            public CL50ProConfig()
            {
                _elementName = "CL50ProConfig";
                Init();
            }

            /// <summary>
            /// Named overload, also used by Clone. Its Init still builds four fresh default
            /// children, which Clone then replaces.
            /// </summary>
            public CL50ProConfig(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            /// <summary>
            /// Builds a fresh default child for each slot. Each slot name goes to the child's named
            /// constructor, so ModeE is created as Mode, AnimationConfigB as AnimationConfig,
            /// GenRunModeConfigB as GenRunModeConfig and RunModeConfigB as RunModeConfig.
            /// </summary>
            protected override void Init()
            {
                // Written before the children are created, so the indicator is zero at this point
                // whatever earlier objects left in it.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

                // Constructed with the slot name rather than the child type's own default name, so
                // it carries the element name this parent uses.
                m_Mode = new ModeE("Mode");

                m_AnimationConfig = new AnimationConfigB("AnimationConfig");

                m_GenRunModeConfig = new GenRunModeConfigB("GenRunModeConfig");

                m_RunModeConfig = new RunModeConfigB("RunModeConfig");
                   
            }        

            /// <summary>
            /// Deep copy. The clone's constructor already builds four default children, so each
            /// slot is first cleared to null and then filled with a clone of this object's child,
            /// cast back to its concrete type. A slot that is null here stays null in the clone
            /// instead of keeping Init's default.
            /// </summary>
            public override object Clone()
            {
                CL50ProConfig clone = new CL50ProConfig(_elementName);
                // Without this clearing, a null Mode in the source would leave the clone holding
                // the default ModeE built by Init.
                clone.m_Mode = null;
        
                if (m_Mode != null)
                {
                    // The cast expects ModeE.Clone to return a ModeE; any other runtime type would
                    // raise InvalidCastException here.
                    clone.m_Mode = (ModeE)m_Mode.Clone();
                }
                 
                clone.m_AnimationConfig = null;
        
                if (m_AnimationConfig != null)
                {
                    // AnimationConfig follows the same clear-then-clone pattern, so the copy
                    // shares no child object with the source.
                    clone.m_AnimationConfig = (AnimationConfigB)m_AnimationConfig.Clone();
                }
                 
                clone.m_GenRunModeConfig = null;
        
                if (m_GenRunModeConfig != null)
                {
                    // GenRunModeConfig is deep-cloned the same way, keeping its concrete type
                    // GenRunModeConfigB.
                    clone.m_GenRunModeConfig = (GenRunModeConfigB)m_GenRunModeConfig.Clone();
                }
                 
                clone.m_RunModeConfig = null;
        
                if (m_RunModeConfig != null)
                {
                    // Last slot copied. After this, every child of the clone is either null or a
                    // separate clone.
                    clone.m_RunModeConfig = (RunModeConfigB)m_RunModeConfig.Clone();
                }
                 
                // The returned object has the source's element name and four independent children.
                return clone;
            }

        
        
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Binds Mode to a child element of the All group and names ModeE as that element's
            /// class.
            /// </summary>
            [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("Mode", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, typeof(ModeE), false, 127)]
            public ModeE Mode
            {
                get
                {
                    return m_Mode;
                }
                set
                {
                    // Null is handed to Throw_IfPropertyIsNull first, and how null is treated is
                    // decided there. The check below keeps SetElementName from ever receiving
                    // null.
                    Throw_IfPropertyIsNull(value, "Mode");
                    
                    if (value != null)
                    {
                        // Called with the slot name before the object is stored. The object is not
                        // copied, so the caller and this parent hold the same instance.
                        SetElementName(value, "Mode");
                    }
                    
                    // Stores the reference as given; a later change made through the caller's
                    // reference shows up here too.
                    m_Mode = value;
                }
            }    
            
            
            /// <summary>
            /// Binds AnimationConfig as a child element typed AnimationConfigB within the All
            /// group.
            /// </summary>
            [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("AnimationConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, typeof(AnimationConfigB), false, 155)]
            public AnimationConfigB AnimationConfig
            {
                get
                {
                    return m_AnimationConfig;
                }
                set
                {
                    // Same null handling and slot naming as Mode, applied to AnimationConfig.
                    Throw_IfPropertyIsNull(value, "AnimationConfig");
                    
                    if (value != null)
                    {
                        SetElementName(value, "AnimationConfig");
                    }
                    
                    m_AnimationConfig = value;
                }
            }    
            
            
            /// <summary>
            /// Binds GenRunModeConfig as a child element typed GenRunModeConfigB.
            /// </summary>
            [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("GenRunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, typeof(GenRunModeConfigB), false, 183)]
            public GenRunModeConfigB GenRunModeConfig
            {
                get
                {
                    return m_GenRunModeConfig;
                }
                set
                {
                    Throw_IfPropertyIsNull(value, "GenRunModeConfig");
                    
                    if (value != null)
                    {
                        // The slot name GenRunModeConfig is applied whatever name the object was
                        // built with.
                        SetElementName(value, "GenRunModeConfig");
                    }
                    
                    m_GenRunModeConfig = value;
                }
            }    
            
            
            /// <summary>
            /// Differs from the other three slot bindings only in its boolean argument, which is
            /// true here and false for Mode, AnimationConfig and GenRunModeConfig.
            /// </summary>
            [LiquidTechnologies.Runtime.ElementInfoAllClsMndAttribute("RunModeConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, typeof(RunModeConfigB), true, 211)]
            public RunModeConfigB RunModeConfig
            {
                get
                {
                    return m_RunModeConfig;
                }
                set
                {
                    // Same setter pattern: null check, slot naming, then store by reference.
                    Throw_IfPropertyIsNull(value, "RunModeConfig");
                    
                    if (value != null)
                    {
                        SetElementName(value, "RunModeConfig");
                    }
                    
                    m_RunModeConfig = value;
                }
            }    
            
            
            
            /// <summary>
            /// Returns the same namespace string as TargetNamespace and the class attribute.
            /// </summary>
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            
            /// <summary>
            /// Returns this container itself as the runtime base object.
            /// </summary>
            public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
             
        }
        /// <summary>
        /// Container for the Color element: a byte 'id' attribute plus three child elements in a
        /// Sequence group, so unlike CL50ProConfig the children form an ordered sequence in the
        /// XML.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "Color", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class Color : NewFactoryConfigLib.XmlCommonBase
        {
            /// <summary>
            /// Id is a plain byte, so unlike the child slots it is copied by value and can never be
            /// null.
            /// </summary>
            protected System.Byte m_Id;
            
            /// <summary>
            /// Child slots for ColorX, ColorY and ColorMode, each filled by Init with a default
            /// instance named after its slot.
            /// </summary>
            protected ColorX m_ColorX;
            
            protected ColorY m_ColorY;
            
            protected ColorMode m_ColorMode;
            

            public Color()
            {
                _elementName = "Color";
                Init();
            }

            public Color(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            /// <summary>
            /// Resets the shared indicator, zeroes Id, and then creates the three default children
            /// in declaration order.
            /// </summary>
            protected override void Init()
            {
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Id = 0;
                // The child is constructed under the slot name ColorX, matching the name its
                // setter applies.
                m_ColorX = new ColorX("ColorX");

                m_ColorY = new ColorY("ColorY");

                m_ColorMode = new ColorMode("ColorMode");
                   
            }        

            /// <summary>
            /// Deep copy following the same pattern as CL50ProConfig: copy Id, then clear each
            /// child slot and refill it with a clone only when this object's child is non-null.
            /// </summary>
            public override object Clone()
            {
                Color clone = new Color(_elementName);
                // Id is copied before the children; as a value type it needs no null handling.
                clone.m_Id = this.m_Id;
                // Clears the default ColorX built by the clone's Init, so a null source slot stays
                // null in the copy.
                clone.m_ColorX = null;
        
                if (m_ColorX != null)
                {
                    clone.m_ColorX = (ColorX)m_ColorX.Clone();
                }
                 
                clone.m_ColorY = null;
        
                if (m_ColorY != null)
                {
                    // ColorY is cloned and cast back to ColorY; the clone shares no reference with
                    // this object.
                    clone.m_ColorY = (ColorY)m_ColorY.Clone();
                }
                 
                clone.m_ColorMode = null;
        
                if (m_ColorMode != null)
                {
                    // ColorMode gets the same treatment as the other two children.
                    clone.m_ColorMode = (ColorMode)m_ColorMode.Clone();
                }
                 
                // Example: a Color with Id 3 and three children yields a clone with Id 3 and three
                // newly cloned children, none shared with the source.
                return clone;
            }

        
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Bound to the 'id' attribute with the same byte conversion and whitespace collapse as
            /// the leaves' 'value', so 255 is the largest id this property can hold.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("id", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Id
            {
                get
                {
                    return m_Id;
                }
                set
                {
                    m_Id = value;
                }
            }    
            
            
            /// <summary>
            /// First child of the sequence, typed ColorX.
            /// </summary>
            [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("ColorX", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, typeof(ColorX), false, 150)]
            public ColorX ColorX
            {
                get
                {
                    return m_ColorX;
                }
                set
                {
                    // Null goes through Throw_IfPropertyIsNull before anything else in the setter
                    // runs.
                    Throw_IfPropertyIsNull(value, "ColorX");
                    
                    if (value != null)
                    {
                        // Applies the slot name ColorX to the assigned object before it is stored
                        // by reference.
                        SetElementName(value, "ColorX");
                    }
                    
                    m_ColorX = value;
                }
            }    
            
            
            /// <summary>
            /// Second child of the sequence, typed ColorY.
            /// </summary>
            [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("ColorY", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, typeof(ColorY), false, 178)]
            public ColorY ColorY
            {
                get
                {
                    return m_ColorY;
                }
                set
                {
                    // Same null check, slot naming and store-by-reference as the ColorX setter.
                    Throw_IfPropertyIsNull(value, "ColorY");
                    
                    if (value != null)
                    {
                        SetElementName(value, "ColorY");
                    }
                    
                    m_ColorY = value;
                }
            }    
            
            
            /// <summary>
            /// Third child of the sequence, typed ColorMode.
            /// </summary>
            [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("ColorMode", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, typeof(ColorMode), false, 206)]
            public ColorMode ColorMode
            {
                get
                {
                    return m_ColorMode;
                }
                set
                {
                    Throw_IfPropertyIsNull(value, "ColorMode");
                    
                    if (value != null)
                    {
                        // Applies the slot name before storing, so the stored child carries the
                        // name ColorMode.
                        SetElementName(value, "ColorMode");
                    }
                    
                    m_ColorMode = value;
                }
            }    
            
            
            
            /// <summary>
            /// Same namespace string as TargetNamespace.
            /// </summary>
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            
            /// <summary>
            /// Returns this object itself as its runtime base.
            /// </summary>
            public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
             
        }
        /// <summary>
        /// Leaf for the Color1 element. Color1_ and Color1A below map the same element name with
        /// identical bodies, so three classes share this one byte-valued element.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class Color1 : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public Color1()
            {
                _elementName = "Color1";
                Init();
            }

            public Color1(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // The shared indicator reset happens here too; then Value starts at 0.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // The copy keeps the element name and byte and has the concrete type Color1.
                Color1 clone = new Color1(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// 'value' attribute parsed as a byte after whitespace collapse.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Second class for Color1, identical apart from its name.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class Color1_ : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public Color1_()
            {
                _elementName = "Color1";
                Init();
            }

            public Color1_(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // Constructing a Color1_ also writes zero to the shared indicator.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // The clone is a Color1_, so it still fits properties typed as Color1_.
                Color1_ clone = new Color1_(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Same byte binding as Color1.Value.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
        /// Third class for Color1. A change to the Color1 mapping applies to this class, Color1 and
        /// Color1_ alike.
        /// </summary>
        [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Writeable, "Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
        public class Color1A : NewFactoryConfigLib.XmlCommonBase
        {
            protected System.Byte m_Value;

            public Color1A()
            {
                _elementName = "Color1";
                Init();
            }

            public Color1A(string elementName)
            {
                _elementName = elementName;
                Init();
            }

            protected override void Init()
            {
                // Clears the shared indicator and sets the byte to 0, as every leaf Init here
                // does.
                NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                m_Value = 0;
        
            }        
            public override object Clone()
            {
                // Built under the source's element name, so a Color1A placed under another name
                // keeps that name in its copy.
                Color1A clone = new Color1A(_elementName);
                clone.m_Value = this.m_Value;
        
                return clone;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Byte attribute binding shared by all three Color1 classes.
            /// </summary>
            [LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.@byte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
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
            
            
            /// <summary>
            /// Returns this instance as the runtime base object, like every class in this
            /// namespace.
            /// </summary>
            public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
             
        }
}
