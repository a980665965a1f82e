/*
 * Defines sixteen small classes, each modelling one XML element of a configuration schema in a
 * single namespace, holding byte values behind properties whose attributes tell the
 * LiquidTechnologies runtime how to read and write them. Every constructor records the element
 * name and then calls Init, which zeroes a static member of NewFactoryConfigLib.Registration and
 * resets each field to its default. That static is shared by all instances, so any construction
 * writes it again, including the one made inside Clone. Clone builds a fresh instance through the
 * name-taking constructor, so the copy keeps the source's element name, then copies each field
 * over the defaults. Several classes map to the same element name, such as five for Audible and
 * five for AudioType, and they differ only in class name or in whether the value may be null.
 */
using System;
using System.Xml.Schema;


namespace tns
{
    /// <summary>
    /// Marks the class as a simple element named Audible in the config namespace; the same element
    /// name and namespace also sit on AudibleJ, AudibleK, AudibleL and AudibleM.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleI : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Backing store for Value; a non-nullable byte, so it always holds something in 0 to 255,
        /// reads as 0 until set, and cannot mark the value as absent.
        /// </summary>
        protected  System.Byte m_Value;

        /// <summary>
        /// Binds the instance to the Audible element name, setting the name before Init runs, the
        /// same order every constructor in this file uses.
        /// </summary>
        public AudibleI()
        {
            _elementName = "Audible";
            Init();
        }

        /// <summary>
        /// Lets a caller use this byte-valued shape under a different element name; Clone takes
        /// this path to carry the source's name into the copy. The name is stored as given, with no
        /// check for null or empty here.
        /// </summary>
        public AudibleI(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            /// <summary>
            /// Resets state to defaults; both constructors call it, so every new instance starts
            /// with Value at 0.
            /// </summary>
            protected override void Init()
            {
                 // Writes a static member of another class, shared across all instances rather
                 // than held per object, so creating any object in this file, clones included,
                 // sets it back to 0.
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_Value = 0;
            }

            /// <summary>
            /// Produces an independent copy: the new object runs Init through its constructor and
            /// then receives this object's byte, which as a value type shares nothing with the
            /// source. Example: an instance named Beep with Value 9 clones to a new object named
            /// Beep with Value 9.
            /// </summary>
            public override object Clone()
            {
                var __val = new AudibleI(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            /// <summary>
            /// Gives the base class the namespace URI for this element; it is the same URI as in
            /// the class attribute and in Namespace.
            /// </summary>
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Declares Value as an attribute named value, converted as an unsigned byte after XML
            /// Schema whitespace collapse, so text such as " 12 " reads as 12; only 0 to 255 fits
            /// the byte.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
                    // Stores any byte as given; there is no range check beyond what the byte type
                    // already enforces.
                    m_Value = value;
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    // Returns the same URI as TargetNamespace, but publicly, so callers outside
                    // the class hierarchy can read it.
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                // Returns the object itself, so code asking for the simple base gets this
                // instance, not a copy or a wrapper.
                return this;
            }
            

    }


    /// <summary>
    /// A second mapping for the Audible element, differing from AudibleI in holding a nullable
    /// byte.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleJ : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Nullable backing store: null means no value is held, which is distinct from a stored 0.
        /// </summary>
        protected  System.Nullable<System.Byte> m_Value;

        public AudibleJ()
        {
            _elementName = "Audible";
            Init();
        }

        /// <summary>
        /// Accepts any element name; like the default constructor, it stores the name first and
        /// then resets state through Init.
        /// </summary>
        public AudibleJ(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            /// <summary>
            /// Runs from both constructors, so each instance, including each clone before its copy
            /// step, starts with the static indicator at 0 and no value.
            /// </summary>
            protected override void Init()
            {
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 // Starts as null rather than 0, so a fresh instance reports no value until one is
                 // assigned.
                 m_Value = default(System.Nullable<System.Byte>);
            }

            /// <summary>
            /// Copies the nullable value as is: a source with no value yields a clone with no
            /// value, and a source holding 0 yields a clone holding 0.
            /// </summary>
            public override object Clone()
            {
                var __val = new AudibleJ(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Same mapping as on the non-nullable classes plus an extra true argument after the
            /// two leading strings; this form appears only on the nullable properties in this file.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", true, global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Nullable<System.Byte> Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
                    // Compares against default of byte?, which is null, so this branch runs only
                    // for a null input; 0 does not equal null and takes the else path.
                    if (value == default(System.Nullable<System.Byte>))
                    {
                        // A null input puts the stored value back into the no-value state.
                        m_Value = default(System.Nullable<System.Byte>);
                    }
                    else
                    {
                        // Any non-null byte, 0 included, is stored. Example: setting 0 leaves
                        // HasValue true with value 0, while setting null leaves HasValue false.
                        m_Value = value;
                    }
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// A third class bound to the Audible element, with the same shape as AudibleJ, including the
    /// nullable byte.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleK : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Holds either a byte or null; null is the state after construction and after assigning
        /// null.
        /// </summary>
        protected  System.Nullable<System.Byte> m_Value;

        public AudibleK()
        {
            _elementName = "Audible";
            Init();
        }

        /// <summary>
        /// Stores the caller's element name before Init, so a custom name survives the reset that
        /// Init performs.
        /// </summary>
        public AudibleK(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            protected override void Init()
            {
                 // Touches shared static state, not this instance, so constructing an AudibleK
                 // also resets the indicator seen by every other class here.
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 // Default of byte? is null, so the new object holds no value rather than 0.
                 m_Value = default(System.Nullable<System.Byte>);
            }

            public override object Clone()
            {
                // The constructor call already resets the copy to null; the assignment that
                // follows then overwrites that with the source's value, null or not.
                var __val = new AudibleK(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// The nullable form of the value mapping, converting through the unsigned byte type; a
            /// held value still ranges over 0 to 255.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", true, global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Nullable<System.Byte> Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
                    // True only for a null input, because default of byte? is null; for example,
                    // 255 and 0 both fall to the else branch.
                    if (value == default(System.Nullable<System.Byte>))
                    {
                        // Clears the value, so the getter returns null afterwards.
                        m_Value = default(System.Nullable<System.Byte>);
                    }
                    else
                    {
                        // Stores the non-null byte; reading it back returns the same value with
                        // HasValue true.
                        m_Value = value;
                    }
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// A fourth Audible mapping, back to a plain byte; it matches AudibleI member for member apart
    /// from the class name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleL : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Plain byte storage, defaulting to 0, so an unset value and an explicit 0 look the same.
        /// </summary>
        protected  System.Byte m_Value;

        public AudibleL()
        {
            _elementName = "Audible";
            Init();
        }

        /// <summary>
        /// Uses the supplied element name instead of Audible; Clone relies on this to keep a
        /// renamed instance's name.
        /// </summary>
        public AudibleL(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            protected override void Init()
            {
                 // Resets the shared static indicator each time an AudibleL is built.
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_Value = 0;
            }

            public override object Clone()
            {
                // Creates the copy with the same element name; Init inside that constructor zeroes
                // the field, and the next line replaces that zero with the source value.
                var __val = new AudibleL(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Binds Value to the value attribute as an unsigned byte; text with surrounding or
            /// repeated spaces is collapsed before conversion.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
                    // Accepts every byte, from 0 to 255, with no validation here.
                    m_Value = value;
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                // Hands back this object itself as the simple base.
                return this;
            }
            

    }


    /// <summary>
    /// A fifth Audible mapping with a plain byte, matching AudibleL member for member apart from
    /// the class name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleM : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Defaults to 0 through Init; being a value type, it is copied outright by Clone.
        /// </summary>
        protected  System.Byte m_Value;

        public AudibleM()
        {
            _elementName = "Audible";
            Init();
        }

        public AudibleM(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            protected override void Init()
            {
                 // Any AudibleM construction, including inside Clone, sets the shared indicator
                 // back to 0.
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_Value = 0;
            }

            public override object Clone()
            {
                // The copy shares nothing mutable with the source, since the only field is a byte;
                // changing one afterwards leaves the other unchanged.
                var __val = new AudibleM(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Maps the byte to the value attribute using unsigned-byte conversion with collapse
            /// whitespace handling.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// Marks the class as a simple element named AudibleVolume; AudibleVolumeA and AudibleVolumeB
    /// carry the same element name and namespace.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudibleVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleVolume : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Single byte holding the element's value, 0 until set, with a range of 0 to 255.
        /// </summary>
        protected  System.Byte m_Value;

        /// <summary>
        /// Binds the instance to the AudibleVolume element name and then runs Init.
        /// </summary>
        public AudibleVolume()
        {
            _elementName = "AudibleVolume";
            Init();
        }

        public AudibleVolume(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            /// <summary>
            /// Clears both the shared static indicator and this object's value; calling it again
            /// later would also discard any value already set.
            /// </summary>
            protected override void Init()
            {
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_Value = 0;
            }

            /// <summary>
            /// Copies the name and the byte; a volume of 128 on the source gives a clone with
            /// volume 128 under the same element name.
            /// </summary>
            public override object Clone()
            {
                var __val = new AudibleVolume(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Exposes Value as the value attribute with unsigned-byte conversion, so a value must
            /// fit 0 to 255 to be held here.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// A second mapping for AudibleVolume, matching AudibleVolume member for member apart from the
    /// class name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudibleVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleVolumeA : NewFactoryConfigLib.XmlCommonBase
    {
        protected  System.Byte m_Value;

        public AudibleVolumeA()
        {
            _elementName = "AudibleVolume";
            Init();
        }

        public AudibleVolumeA(string elementName)
        {
            // Keeps whatever element name is passed, then resets fields through Init.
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
                // The constructor resets the fields, so the copy step must come after it for the
                // source's value to survive.
                var __val = new AudibleVolumeA(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Same unsigned-byte value attribute mapping as on AudibleVolume.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// A third mapping for AudibleVolume, again with a single byte value.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudibleVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudibleVolumeB : NewFactoryConfigLib.XmlCommonBase
    {
        protected  System.Byte m_Value;

        public AudibleVolumeB()
        {
            _elementName = "AudibleVolume";
            Init();
        }

        /// <summary>
        /// Name-taking constructor, also used by Clone to preserve a renamed element's name.
        /// </summary>
        public AudibleVolumeB(string elementName)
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
                // Returns an AudibleVolumeB with the same name and value, built through the
                // name-taking constructor.
                var __val = new AudibleVolumeB(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Unsigned-byte value attribute; whitespace is collapsed before the text is converted.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// Marks the class as a simple element named AudioConfig carrying five byte attributes instead
    /// of a single value.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioConfig : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// First of five independent byte fields, each defaulting to 0 and each mapped to its own
        /// attribute below.
        /// </summary>
        protected  System.Byte m_Input;
        protected  System.Byte m_Type;
        protected  System.Byte m_Volume;
        protected  System.Byte m_Freq1;
        protected  System.Byte m_Freq2;

        public AudioConfig()
        {
            _elementName = "AudioConfig";
            Init();
        }

        public AudioConfig(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            /// <summary>
            /// Zeroes the shared static indicator and then all five fields, so a new AudioConfig
            /// reads 0 for every setting.
            /// </summary>
            protected override void Init()
            {
                 // Shared static state, reset here just as in every other class in this file.
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_Input = 0;
                 m_Type = 0;
                 m_Volume = 0;
                 m_Freq1 = 0;
                 m_Freq2 = 0;
            }

            /// <summary>
            /// Builds the copy through the name-taking constructor, then copies each of the five
            /// bytes; a field added later must also be copied here or the clone keeps it at its
            /// Init default.
            /// </summary>
            public override object Clone()
            {
                // The constructor zeroes all five fields on the copy before the assignments below
                // restore the source values.
                var __val = new AudioConfig(_elementName);
                 __val.m_Input = m_Input;
                 __val.m_Type = m_Type;
                 __val.m_Volume = m_Volume;
                 __val.m_Freq1 = m_Freq1;
                 __val.m_Freq2 = m_Freq2;
                // Returns as object, so callers cast back to AudioConfig to reach its properties.
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Maps Input to an attribute named Input, converted as an unsigned byte after
            /// whitespace collapse.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Input", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Input
            {
                get
                {
                    return m_Input;
                }
                set
                {
                    m_Input = value;
                }
            }
            
            /// <summary>
            /// Maps Type to an attribute named Type, with the same unsigned-byte conversion and 0
            /// to 255 range.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Type", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Type
            {
                get
                {
                    return m_Type;
                }
                set
                {
                    m_Type = value;
                }
            }
            
            /// <summary>
            /// Maps Volume to an attribute named Volume, an unsigned byte like the other four.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Volume", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Volume
            {
                get
                {
                    return m_Volume;
                }
                set
                {
                    m_Volume = value;
                }
            }
            
            /// <summary>
            /// Maps Freq1 to an attribute named Freq1 as an unsigned byte, so it holds whole
            /// numbers 0 to 255 only.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Freq1", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Freq1
            {
                get
                {
                    return m_Freq1;
                }
                set
                {
                    m_Freq1 = value;
                }
            }
            
            /// <summary>
            /// Maps Freq2 to an attribute named Freq2 with the same conversion; each of the five
            /// attributes is read and written independently.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Freq2", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Freq2
            {
                get
                {
                    return m_Freq2;
                }
                set
                {
                    m_Freq2 = value;
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                // Returns this instance as the simple base, the same as every class here.
                return this;
            }
            

    }


    /// <summary>
    /// Marks the class as a simple element named AudioSelectConfig with three byte attributes;
    /// AudioSelectConfigA declares the same element.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioSelectConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioSelectConfig : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// One of three byte fields, each reset to 0 by Init and copied by Clone.
        /// </summary>
        protected  System.Byte m_InputWire;
        protected  System.Byte m_AudioType;
        protected  System.Byte m_AudioVolume;

        public AudioSelectConfig()
        {
            _elementName = "AudioSelectConfig";
            Init();
        }

        public AudioSelectConfig(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            /// <summary>
            /// Resets the shared indicator and all three fields, so a fresh object reads InputWire,
            /// AudioType and AudioVolume as 0.
            /// </summary>
            protected override void Init()
            {
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_InputWire = 0;
                 m_AudioType = 0;
                 m_AudioVolume = 0;
            }

            /// <summary>
            /// Copies all three bytes into a new object carrying the same element name; with
            /// InputWire 2, AudioType 1 and AudioVolume 50, the clone holds 2, 1 and 50.
            /// </summary>
            public override object Clone()
            {
                var __val = new AudioSelectConfig(_elementName);
                 __val.m_InputWire = m_InputWire;
                 __val.m_AudioType = m_AudioType;
                 __val.m_AudioVolume = m_AudioVolume;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Maps InputWire to an attribute of the same name as an unsigned byte.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("InputWire", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte InputWire
            {
                get
                {
                    return m_InputWire;
                }
                set
                {
                    m_InputWire = value;
                }
            }
            
            /// <summary>
            /// Maps AudioType to an attribute of the same name; this is a byte property, separate
            /// from the AudioType class declared later in the file.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudioType", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte AudioType
            {
                get
                {
                    return m_AudioType;
                }
                set
                {
                    m_AudioType = value;
                }
            }
            
            /// <summary>
            /// Maps AudioVolume to an attribute of the same name, converted as an unsigned byte
            /// after whitespace collapse.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudioVolume", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte AudioVolume
            {
                get
                {
                    return m_AudioVolume;
                }
                set
                {
                    m_AudioVolume = value;
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// A second mapping for AudioSelectConfig, matching AudioSelectConfig member for member apart
    /// from the class name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioSelectConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioSelectConfigA : NewFactoryConfigLib.XmlCommonBase
    {
        protected  System.Byte m_InputWire;
        protected  System.Byte m_AudioType;
        protected  System.Byte m_AudioVolume;

        public AudioSelectConfigA()
        {
            _elementName = "AudioSelectConfig";
            Init();
        }

        public AudioSelectConfigA(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            /// <summary>
            /// Same three-field reset as AudioSelectConfig, plus the shared static indicator.
            /// </summary>
            protected override void Init()
            {
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_InputWire = 0;
                 m_AudioType = 0;
                 m_AudioVolume = 0;
            }

            /// <summary>
            /// Returns an AudioSelectConfigA whose three bytes and element name equal the source's.
            /// </summary>
            public override object Clone()
            {
                var __val = new AudioSelectConfigA(_elementName);
                 __val.m_InputWire = m_InputWire;
                 __val.m_AudioType = m_AudioType;
                 __val.m_AudioVolume = m_AudioVolume;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Unsigned-byte attribute mapping for InputWire, identical to the one on
            /// AudioSelectConfig.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("InputWire", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte InputWire
            {
                get
                {
                    return m_InputWire;
                }
                set
                {
                    m_InputWire = value;
                }
            }
            
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudioType", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte AudioType
            {
                get
                {
                    return m_AudioType;
                }
                set
                {
                    m_AudioType = value;
                }
            }
            
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AudioVolume", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte AudioVolume
            {
                get
                {
                    return m_AudioVolume;
                }
                set
                {
                    m_AudioVolume = value;
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// Marks the class as a simple element named AudioType holding one byte value; AudioTypeA to
    /// AudioTypeD declare the same element.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioType : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Plain byte storage for the element's value, 0 after construction.
        /// </summary>
        protected  System.Byte m_Value;

        public AudioType()
        {
            _elementName = "AudioType";
            Init();
        }

        public AudioType(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            /// <summary>
            /// Resets the shared indicator and sets the value to 0.
            /// </summary>
            protected override void Init()
            {
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 m_Value = 0;
            }

            /// <summary>
            /// Returns a new AudioType with the same name and value; the byte copy is independent
            /// of the source.
            /// </summary>
            public override object Clone()
            {
                var __val = new AudioType(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            /// <summary>
            /// Binds Value to the value attribute as an unsigned byte with collapse whitespace
            /// handling.
            /// </summary>
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// Second AudioType mapping, matching AudioType member for member apart from the class name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioTypeA : NewFactoryConfigLib.XmlCommonBase
    {
        protected  System.Byte m_Value;

        public AudioTypeA()
        {
            _elementName = "AudioType";
            Init();
        }

        public AudioTypeA(string elementName)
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
            /// Copy built through the name-taking constructor, then given the source's byte.
            /// </summary>
            public override object Clone()
            {
                var __val = new AudioTypeA(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// Third AudioType mapping with a single plain byte.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioTypeB : NewFactoryConfigLib.XmlCommonBase
    {
        protected  System.Byte m_Value;

        public AudioTypeB()
        {
            _elementName = "AudioType";
            Init();
        }

        public AudioTypeB(string elementName)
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
                // The copy goes through Init first, which zeroes the value and the shared
                // indicator, before the source value is assigned.
                var __val = new AudioTypeB(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// Fourth AudioType mapping; like the others, an unset value and an explicit 0 cannot be told
    /// apart.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioTypeC : NewFactoryConfigLib.XmlCommonBase
    {
        protected  System.Byte m_Value;

        public AudioTypeC()
        {
            _elementName = "AudioType";
            Init();
        }

        public AudioTypeC(string elementName)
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
                // Produces an AudioTypeC carrying this object's element name and byte.
                var __val = new AudioTypeC(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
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
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                return this;
            }
            

    }


    /// <summary>
    /// Fifth AudioType mapping, matching AudioType member for member apart from the class name.
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Simple, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class AudioTypeD : NewFactoryConfigLib.XmlCommonBase
    {
        protected  System.Byte m_Value;

        public AudioTypeD()
        {
            _elementName = "AudioType";
            Init();
        }

        public AudioTypeD(string elementName)
        {
            _elementName = elementName;
            Init();
        }

            protected override void Init()
            {
                 NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
                 // The value starts at 0 in every new AudioTypeD, clones included, until it is
                 // assigned.
                 m_Value = 0;
            }

            public override object Clone()
            {
                var __val = new AudioTypeD(_elementName);
                 __val.m_Value = m_Value;
                return __val;
            }
            
            protected override string TargetNamespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            
            [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("value", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.CT_UnsignedByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
            public  System.Byte Value
            {
                get
                {
                    return m_Value;
                }
                set
                {
                    // Stores any byte from 0 to 255 with no further check.
                    m_Value = value;
                }
            }
            


            // Return the namespace
            public override string Namespace
            {
                get
                {
                    return "http://www.zaldefen.com/ProEditor_Config_v1.0";
                }
            }
            // Get the simple base class
            public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
            {
                // Returns the object itself as its simple base, completing the same pattern as
                // every class in this file.
                return this;
            }
            

    }


}
