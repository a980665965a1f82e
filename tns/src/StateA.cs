/*
 * Models a State element as one byte attribute "id" plus twenty child elements, each held as its
 * own binding object such as Color2A. Both constructors set the element name and call Init, which
 * clears the shared static Registration.iRegistrationIndicator, sets Id to 0, creates a default
 * object for every child except Haptic, and leaves Haptic null. Clone builds a fresh instance
 * through the name-taking constructor and then replaces each child with a clone of the source's
 * child, or with null. Each mandatory child setter calls Throw_IfPropertyIsNull and then
 * SetElementName before it stores the value, while the Haptic setter accepts null.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns {
    /// <summary>
    /// The class attribute gives the element name "State" and the schema namespace, with NoGroup
    /// and NoName; StateB carries identical values, so both types map an element called State.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NoGroup, XmlObjectBase.XmlElementType.NoName, "State", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class StateA : XmlCommonBase {
        /// <summary>
        ///  Default constructor for StateA
        /// </summary>
        public StateA() : base() {
            // "State" is the default element name and matches the class attribute; the name is set
            // before Init runs.
            _elementName = "State";
            Init();
        }
        
        /// <summary>
        ///  Constructor for StateA with a qualified name
        /// </summary>
        public StateA(string elementName) : base() {
            // Lets a parent place this content under a different element name; Clone calls this
            // constructor so that a copy keeps the source's name.
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// The field initializer and Init both give 0, so a new State has Id 0 either way; the Id
        /// property maps this field to the "id" attribute.
        /// </summary>
        protected byte m_Id = 0;

        /// <summary>
        /// Each child field holds a separate binding object; Init fills nineteen of them, so a
        /// newly built State has a non-null object for every mandatory child.
        /// </summary>
        protected AnimTypeA m_AnimType;

        protected Color1A m_Color1;

        /// <summary>
        /// Typed as Color2A, whose "value" attribute is an unsigned byte; StateB holds Color2C for
        /// the same element name.
        /// </summary>
        protected Color2A m_Color2;

        protected Intensity1A m_Intensity1;

        protected Intensity2A m_Intensity2;

        protected SpeedA m_Speed;

        protected PatternA m_Pattern;

        protected DirectionA m_Direction;

        protected AudibleA m_Audible;

        /// <summary>
        /// This is the only child that Init leaves null and the only one mapped with
        /// ElementInfoSeqClsOpt, so a new State has no Haptic until one is assigned.
        /// </summary>
        protected HapticA m_Haptic;

        /// <summary>
        /// The Min and Max fields below are independent; nothing in this class compares a minimum
        /// with its maximum.
        /// </summary>
        protected VoltageMinA m_VoltageMin;

        protected VoltageMaxA m_VoltageMax;

        protected CurrentMinA m_CurrentMin;

        protected CurrentMaxA m_CurrentMax;

        protected PWMMinA m_PWMMin;

        protected PWMMaxA m_PWMMax;

        protected FrequencyMinA m_FrequencyMin;

        protected FrequencyMaxA m_FrequencyMax;

        protected StateString m_StateString;

        protected Decimals m_Decimals;
        
        /// <summary>
        /// Initialize the instance of StateA, assign default values and
        /// create instance of member object
        /// </summary>
        protected override void Init() { 
           // This static is written on every construction, including the constructions that Clone
           // performs, so its value after any StateA is built is 0.
           Registration.iRegistrationIndicator = 0;
                       m_Id = 0;

           // Each default child is built under the same element name that its property setter
           // later passes to SetElementName, so default objects and assigned objects carry
           // matching names.
           m_AnimType = new AnimTypeA("AnimType");

           m_Color1 = new Color1A("Color1");

           m_Color2 = new Color2A("Color2");

           m_Intensity1 = new Intensity1A("Intensity1");

           m_Intensity2 = new Intensity2A("Intensity2");

           m_Speed = new SpeedA("Speed");

           m_Pattern = new PatternA("Pattern");

           m_Direction = new DirectionA("Direction");

           m_Audible = new AudibleA("Audible");

           // Haptic starts out absent, so code that reads Haptic must handle null, unlike the code
           // that reads the other children.
           m_Haptic =  null;

           m_VoltageMin = new VoltageMinA("VoltageMin");

           m_VoltageMax = new VoltageMaxA("VoltageMax");

           m_CurrentMin = new CurrentMinA("CurrentMin");

           m_CurrentMax = new CurrentMaxA("CurrentMax");

           m_PWMMin = new PWMMinA("PWMMin");

           m_PWMMax = new PWMMaxA("PWMMax");

           m_FrequencyMin = new FrequencyMinA("FrequencyMin");

           m_FrequencyMax = new FrequencyMaxA("FrequencyMax");

           m_StateString = new StateString("StateString");

           m_Decimals = new Decimals("Decimals");

        }

        // Clone the object, and returns a reference to a deep copy of it./// 
        /// <summary>
        /// Create a clone of this StateA object
        /// </summary>
        public override object Clone() { 
           // The constructor runs Init, so the copy first holds fresh default children; each block
           // below drops that default by writing null and then clones the source's child only when
           // the source has one.
           StateA p_StateA = new StateA(_elementName);
           // Id is a byte value, so plain assignment copies it.
           p_StateA.m_Id = m_Id;

           // Writing null first means Init's default AnimTypeA is discarded even when the source's
           // AnimType is null; without this step the copy would keep a default child that the
           // source did not have.
           p_StateA.m_AnimType = null; /* Set cloned value to null*/
                             if (m_AnimType != null) {
                                 // The cast back to AnimTypeA is needed because Clone returns
                                 // object; the copy then holds the result of the child's own Clone
                                 // rather than the source's reference.
                                 p_StateA.m_AnimType = (AnimTypeA)m_AnimType.Clone();
                             }

           p_StateA.m_Color1 = null; /* Set cloned value to null*/
                             if (m_Color1 != null) {
                                 p_StateA.m_Color1 = (Color1A)m_Color1.Clone();
                             }

           p_StateA.m_Color2 = null; /* Set cloned value to null*/
                             if (m_Color2 != null) {
                                 p_StateA.m_Color2 = (Color2A)m_Color2.Clone();
                             }

           p_StateA.m_Intensity1 = null; /* Set cloned value to null*/
                             if (m_Intensity1 != null) {
                                 p_StateA.m_Intensity1 = (Intensity1A)m_Intensity1.Clone();
                             }

           p_StateA.m_Intensity2 = null; /* Set cloned value to null*/
                             if (m_Intensity2 != null) {
                                 p_StateA.m_Intensity2 = (Intensity2A)m_Intensity2.Clone();
                             }

           p_StateA.m_Speed = null; /* Set cloned value to null*/
                             if (m_Speed != null) {
                                 p_StateA.m_Speed = (SpeedA)m_Speed.Clone();
                             }

           p_StateA.m_Pattern = null; /* Set cloned value to null*/
                             if (m_Pattern != null) {
                                 p_StateA.m_Pattern = (PatternA)m_Pattern.Clone();
                             }

           p_StateA.m_Direction = null; /* Set cloned value to null*/
                             if (m_Direction != null) {
                                 p_StateA.m_Direction = (DirectionA)m_Direction.Clone();
                             }

           p_StateA.m_Audible = null; /* Set cloned value to null*/
                             if (m_Audible != null) {
                                 p_StateA.m_Audible = (AudibleA)m_Audible.Clone();
                             }

           // Because Init leaves Haptic null, a source that never had Haptic set gives a copy
           // whose Haptic is also null, with no default object created.
           p_StateA.m_Haptic = null; /* Set cloned value to null*/
                             if (m_Haptic != null) {
                                 p_StateA.m_Haptic = (HapticA)m_Haptic.Clone();
                             }

           p_StateA.m_VoltageMin = null; /* Set cloned value to null*/
                             if (m_VoltageMin != null) {
                                 p_StateA.m_VoltageMin = (VoltageMinA)m_VoltageMin.Clone();
                             }

           p_StateA.m_VoltageMax = null; /* Set cloned value to null*/
                             if (m_VoltageMax != null) {
                                 p_StateA.m_VoltageMax = (VoltageMaxA)m_VoltageMax.Clone();
                             }

           p_StateA.m_CurrentMin = null; /* Set cloned value to null*/
                             if (m_CurrentMin != null) {
                                 p_StateA.m_CurrentMin = (CurrentMinA)m_CurrentMin.Clone();
                             }

           p_StateA.m_CurrentMax = null; /* Set cloned value to null*/
                             if (m_CurrentMax != null) {
                                 p_StateA.m_CurrentMax = (CurrentMaxA)m_CurrentMax.Clone();
                             }

           p_StateA.m_PWMMin = null; /* Set cloned value to null*/
                             if (m_PWMMin != null) {
                                 p_StateA.m_PWMMin = (PWMMinA)m_PWMMin.Clone();
                             }

           p_StateA.m_PWMMax = null; /* Set cloned value to null*/
                             if (m_PWMMax != null) {
                                 p_StateA.m_PWMMax = (PWMMaxA)m_PWMMax.Clone();
                             }

           p_StateA.m_FrequencyMin = null; /* Set cloned value to null*/
                             if (m_FrequencyMin != null) {
                                 p_StateA.m_FrequencyMin = (FrequencyMinA)m_FrequencyMin.Clone();
                             }

           p_StateA.m_FrequencyMax = null; /* Set cloned value to null*/
                             if (m_FrequencyMax != null) {
                                 p_StateA.m_FrequencyMax = (FrequencyMaxA)m_FrequencyMax.Clone();
                             }

           p_StateA.m_StateString = null; /* Set cloned value to null*/
                             if (m_StateString != null) {
                                 p_StateA.m_StateString = (StateString)m_StateString.Clone();
                             }

           p_StateA.m_Decimals = null; /* Set cloned value to null*/
                             if (m_Decimals != null) {
                                 p_StateA.m_Decimals = (Decimals)m_Decimals.Clone();
                             }

           // Every child in the returned State comes from that child's Clone call or is null, so
           // no child reference in the copy comes from this instance.
           return p_StateA;
        }
        
        /// <summary>
        /// Gets the XML Namespace
        /// <summary>
        // Property: TargetNamespace
        protected override string TargetNamespace {
            // This returns the same literal that Namespace returns and that each element mapping
            // attribute in this class uses.
            get { 
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
        // Property Id
        /// <summary>
        /// Gets/Sets the value of Id of StateA
        /// </summary>
          [AttributeInfoPrimitive("id", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Preserve, "",
                                  -1L, -1L, "", "", "", "",
                                  -1L, -1L, -1L, null)]
        public  byte Id { 
            // Any byte from 0 to 255 is returned as stored; the "id" mapping uses the Byte
            // conversion with the Preserve whitespace rule, while the Color2 value attributes use
            // Collapse.
            get { 
                return m_Id;
            } 
            set { 
                // No range or change check is made, so the last assigned byte is the one that is
                // kept.
                m_Id = value;
            }
        }

        // Element AnimType
        /// <summary>
        /// Gets/Sets the value of AnimType
        /// </summary>

        [ElementInfoSeqClsMnd("AnimType", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(AnimTypeA), false, 218)]
        public AnimTypeA AnimType {
            get { 
                return m_AnimType;
            } 
            set {
                 // The incoming object is checked by Throw_IfPropertyIsNull under the property
                 // name before any field changes, so if that call throws, m_AnimType keeps its
                 // previous object.
                 var tmp_AnimType = value;
                 Throw_IfPropertyIsNull(tmp_AnimType, "AnimType");
                 if (tmp_AnimType != null)
                 {
                     // SetElementName is passed the fixed name "AnimType", the same name Init uses
                     // for the default, whatever name the caller's object was built with.
                     SetElementName(tmp_AnimType, "AnimType");
                 }
                 // The field takes the caller's object itself, not a copy, so later changes made
                 // through the caller's reference show up in this State.
                 m_AnimType = tmp_AnimType;
            }
        }

        // Element Color1
        /// <summary>
        /// Gets/Sets the value of Color1
        /// </summary>

        [ElementInfoSeqClsMnd("Color1", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Color1A), false, 246)]
        public Color1A Color1 {
            get { 
                return m_Color1;
            } 
            set {
                 var tmp_Color1 = value;
                 // The null test only matters if Throw_IfPropertyIsNull returns for null; in that
                 // case the rename is skipped and m_Color1 becomes null.
                 Throw_IfPropertyIsNull(tmp_Color1, "Color1");
                 if (tmp_Color1 != null)
                 {
                     SetElementName(tmp_Color1, "Color1");
                 }
                 m_Color1 = tmp_Color1;
            }
        }

        // Element Color2
        /// <summary>
        /// Gets/Sets the value of Color2
        /// </summary>

        [ElementInfoSeqClsMnd("Color2", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Color2A), false, 274)]
        public Color2A Color2 {
            get { 
                return m_Color2;
            } 
            set {
                 var tmp_Color2 = value;
                 // A Color2A assigned here is later duplicated by Clone through Color2A.Clone,
                 // which keeps both its element name and its byte value.
                 Throw_IfPropertyIsNull(tmp_Color2, "Color2");
                 if (tmp_Color2 != null)
                 {
                     SetElementName(tmp_Color2, "Color2");
                 }
                 m_Color2 = tmp_Color2;
            }
        }

        // Element Intensity1
        /// <summary>
        /// Gets/Sets the value of Intensity1
        /// </summary>

        [ElementInfoSeqClsMnd("Intensity1", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Intensity1A), false, 302)]
        public Intensity1A Intensity1 {
            get { 
                return m_Intensity1;
            } 
            set {
                 var tmp_Intensity1 = value;
                 // Only the reference is stored, so assigning another State's Intensity1 object
                 // leaves both States sharing one object.
                 Throw_IfPropertyIsNull(tmp_Intensity1, "Intensity1");
                 if (tmp_Intensity1 != null)
                 {
                     SetElementName(tmp_Intensity1, "Intensity1");
                 }
                 m_Intensity1 = tmp_Intensity1;
            }
        }

        // Element Intensity2
        /// <summary>
        /// Gets/Sets the value of Intensity2
        /// </summary>

        [ElementInfoSeqClsMnd("Intensity2", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Intensity2A), false, 330)]
        public Intensity2A Intensity2 {
            get { 
                return m_Intensity2;
            } 
            set {
                 var tmp_Intensity2 = value;
                 // A call that throws inside Throw_IfPropertyIsNull leaves m_Intensity2 untouched.
                 Throw_IfPropertyIsNull(tmp_Intensity2, "Intensity2");
                 if (tmp_Intensity2 != null)
                 {
                     SetElementName(tmp_Intensity2, "Intensity2");
                 }
                 m_Intensity2 = tmp_Intensity2;
            }
        }

        // Element Speed
        /// <summary>
        /// Gets/Sets the value of Speed
        /// </summary>

        [ElementInfoSeqClsMnd("Speed", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(SpeedA), false, 358)]
        public SpeedA Speed {
            get { 
                return m_Speed;
            } 
            set {
                 var tmp_Speed = value;
                 // This slot takes SpeedA, while StateB's Speed slot takes SpeedC, so assigning
                 // one State's Speed to the other type does not compile.
                 Throw_IfPropertyIsNull(tmp_Speed, "Speed");
                 if (tmp_Speed != null)
                 {
                     SetElementName(tmp_Speed, "Speed");
                 }
                 m_Speed = tmp_Speed;
            }
        }

        // Element Pattern
        /// <summary>
        /// Gets/Sets the value of Pattern
        /// </summary>

        [ElementInfoSeqClsMnd("Pattern", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(PatternA), false, 386)]
        public PatternA Pattern {
            get { 
                return m_Pattern;
            } 
            set {
                 var tmp_Pattern = value;
                 // The same type split applies here: this slot takes PatternA, and StateB's
                 // Pattern slot takes PatternC.
                 Throw_IfPropertyIsNull(tmp_Pattern, "Pattern");
                 if (tmp_Pattern != null)
                 {
                     SetElementName(tmp_Pattern, "Pattern");
                 }
                 m_Pattern = tmp_Pattern;
            }
        }

        // Element Direction
        /// <summary>
        /// Gets/Sets the value of Direction
        /// </summary>

        [ElementInfoSeqClsMnd("Direction", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(DirectionA), false, 414)]
        public DirectionA Direction {
            get { 
                return m_Direction;
            } 
            set {
                 var tmp_Direction = value;
                 // This slot takes DirectionA; StateB uses DirectionC for its element of the same
                 // name.
                 Throw_IfPropertyIsNull(tmp_Direction, "Direction");
                 if (tmp_Direction != null)
                 {
                     SetElementName(tmp_Direction, "Direction");
                 }
                 m_Direction = tmp_Direction;
            }
        }

        // Element Audible
        /// <summary>
        /// Gets/Sets the value of Audible
        /// </summary>

        [ElementInfoSeqClsMnd("Audible", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(AudibleA), false, 442)]
        public AudibleA Audible {
            get { 
                return m_Audible;
            } 
            set {
                 var tmp_Audible = value;
                 // After assignment, Audible returns the very object that was passed in, under the
                 // name "Audible".
                 Throw_IfPropertyIsNull(tmp_Audible, "Audible");
                 if (tmp_Audible != null)
                 {
                     SetElementName(tmp_Audible, "Audible");
                 }
                 m_Audible = tmp_Audible;
            }
        }

        // Element Haptic
        /// <summary>
        /// Gets/Sets the value of Haptic
        /// </summary>

        [ElementInfoSeqClsOpt("Haptic", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(HapticA), 469)]
        public HapticA Haptic {
            get { 
                return m_Haptic;
            } 
            set { 
                var tmp_Haptic = value;
                // Null is accepted and clears the child without calling SetElementName, which
                // matches the ElementInfoSeqClsOpt mapping and Init's null default.
                if (tmp_Haptic == null) {
                    m_Haptic = null;
                    return;
                }

                // A non-null value is renamed to "Haptic" and then stored by reference.
                SetElementName(tmp_Haptic, "Haptic");
                m_Haptic = tmp_Haptic;
            }
        }

        // Element VoltageMin
        /// <summary>
        /// Gets/Sets the value of VoltageMin
        /// </summary>

        [ElementInfoSeqClsMnd("VoltageMin", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(VoltageMinA), false, 500)]
        public VoltageMinA VoltageMin {
            get { 
                return m_VoltageMin;
            } 
            set {
                 var tmp_VoltageMin = value;
                 // Storing a new VoltageMin does not read m_VoltageMax; each limit in the pair is
                 // set and read on its own.
                 Throw_IfPropertyIsNull(tmp_VoltageMin, "VoltageMin");
                 if (tmp_VoltageMin != null)
                 {
                     SetElementName(tmp_VoltageMin, "VoltageMin");
                 }
                 m_VoltageMin = tmp_VoltageMin;
            }
        }

        // Element VoltageMax
        /// <summary>
        /// Gets/Sets the value of VoltageMax
        /// </summary>

        [ElementInfoSeqClsMnd("VoltageMax", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(VoltageMaxA), false, 528)]
        public VoltageMaxA VoltageMax {
            get { 
                return m_VoltageMax;
            } 
            set {
                 var tmp_VoltageMax = value;
                 // Replacing this object drops this State's reference to the default VoltageMaxA
                 // that Init created.
                 Throw_IfPropertyIsNull(tmp_VoltageMax, "VoltageMax");
                 if (tmp_VoltageMax != null)
                 {
                     SetElementName(tmp_VoltageMax, "VoltageMax");
                 }
                 m_VoltageMax = tmp_VoltageMax;
            }
        }

        // Element CurrentMin
        /// <summary>
        /// Gets/Sets the value of CurrentMin
        /// </summary>

        [ElementInfoSeqClsMnd("CurrentMin", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(CurrentMinA), false, 556)]
        public CurrentMinA CurrentMin {
            get { 
                return m_CurrentMin;
            } 
            set {
                 var tmp_CurrentMin = value;
                 // This follows the same check, rename and store sequence as the other mandatory
                 // children.
                 Throw_IfPropertyIsNull(tmp_CurrentMin, "CurrentMin");
                 if (tmp_CurrentMin != null)
                 {
                     SetElementName(tmp_CurrentMin, "CurrentMin");
                 }
                 m_CurrentMin = tmp_CurrentMin;
            }
        }

        // Element CurrentMax
        /// <summary>
        /// Gets/Sets the value of CurrentMax
        /// </summary>

        [ElementInfoSeqClsMnd("CurrentMax", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(CurrentMaxA), false, 584)]
        public CurrentMaxA CurrentMax {
            get { 
                return m_CurrentMax;
            } 
            set {
                 var tmp_CurrentMax = value;
                 // The object stored here is the one Clone passes to CurrentMaxA.Clone when this
                 // State is copied.
                 Throw_IfPropertyIsNull(tmp_CurrentMax, "CurrentMax");
                 if (tmp_CurrentMax != null)
                 {
                     SetElementName(tmp_CurrentMax, "CurrentMax");
                 }
                 m_CurrentMax = tmp_CurrentMax;
            }
        }

        // Element PWMMin
        /// <summary>
        /// Gets/Sets the value of PWMMin
        /// </summary>

        [ElementInfoSeqClsMnd("PWMMin", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(PWMMinA), false, 612)]
        public PWMMinA PWMMin {
            get { 
                return m_PWMMin;
            } 
            set {
                 var tmp_PWMMin = value;
                 // PWMMin and PWMMax are validated separately; assigning either one leaves the
                 // other unchanged.
                 Throw_IfPropertyIsNull(tmp_PWMMin, "PWMMin");
                 if (tmp_PWMMin != null)
                 {
                     SetElementName(tmp_PWMMin, "PWMMin");
                 }
                 m_PWMMin = tmp_PWMMin;
            }
        }

        // Element PWMMax
        /// <summary>
        /// Gets/Sets the value of PWMMax
        /// </summary>

        [ElementInfoSeqClsMnd("PWMMax", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(PWMMaxA), false, 640)]
        public PWMMaxA PWMMax {
            get { 
                return m_PWMMax;
            } 
            set {
                 var tmp_PWMMax = value;
                 Throw_IfPropertyIsNull(tmp_PWMMax, "PWMMax");
                 if (tmp_PWMMax != null)
                 {
                     SetElementName(tmp_PWMMax, "PWMMax");
                 }
                 m_PWMMax = tmp_PWMMax;
            }
        }

        // Element FrequencyMin
        /// <summary>
        /// Gets/Sets the value of FrequencyMin
        /// </summary>

        [ElementInfoSeqClsMnd("FrequencyMin", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(FrequencyMinA), false, 668)]
        public FrequencyMinA FrequencyMin {
            get { 
                return m_FrequencyMin;
            } 
            set {
                 var tmp_FrequencyMin = value;
                 // The order is check, then rename, then store, so the object is renamed only
                 // after it has passed Throw_IfPropertyIsNull.
                 Throw_IfPropertyIsNull(tmp_FrequencyMin, "FrequencyMin");
                 if (tmp_FrequencyMin != null)
                 {
                     SetElementName(tmp_FrequencyMin, "FrequencyMin");
                 }
                 m_FrequencyMin = tmp_FrequencyMin;
            }
        }

        // Element FrequencyMax
        /// <summary>
        /// Gets/Sets the value of FrequencyMax
        /// </summary>

        [ElementInfoSeqClsMnd("FrequencyMax", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(FrequencyMaxA), false, 696)]
        public FrequencyMaxA FrequencyMax {
            get { 
                return m_FrequencyMax;
            } 
            set {
                 var tmp_FrequencyMax = value;
                 Throw_IfPropertyIsNull(tmp_FrequencyMax, "FrequencyMax");
                 if (tmp_FrequencyMax != null)
                 {
                     SetElementName(tmp_FrequencyMax, "FrequencyMax");
                 }
                 m_FrequencyMax = tmp_FrequencyMax;
            }
        }

        // Element StateString
        /// <summary>
        /// Gets/Sets the value of StateString
        /// </summary>

        [ElementInfoSeqClsMnd("StateString", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(StateString), false, 724)]
        public StateString StateString {
            get { 
                return m_StateString;
            } 
            set {
                 var tmp_StateString = value;
                 // StateString has no A-suffixed variant here; the same class is used in Init, in
                 // Clone and in this property.
                 Throw_IfPropertyIsNull(tmp_StateString, "StateString");
                 if (tmp_StateString != null)
                 {
                     SetElementName(tmp_StateString, "StateString");
                 }
                 m_StateString = tmp_StateString;
            }
        }

        // Element Decimals
        /// <summary>
        /// Gets/Sets the value of Decimals
        /// </summary>

        [ElementInfoSeqClsMnd("Decimals", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Decimals), false, 752)]
        public Decimals Decimals {
            get { 
                return m_Decimals;
            } 
            set {
                 var tmp_Decimals = value;
                 // Decimals is the last mandatory child; a default object exists from Init, so
                 // reading it before any assignment gives that default rather than null.
                 Throw_IfPropertyIsNull(tmp_Decimals, "Decimals");
                 if (tmp_Decimals != null)
                 {
                     SetElementName(tmp_Decimals, "Decimals");
                 }
                 m_Decimals = tmp_Decimals;
            }
        }
                 /// <summary>
        /// Namespace
        /// </summary>
        public override string Namespace {
            // This is the same literal as TargetNamespace and as the namespace in each mapping
            // attribute.
            get { 
                        return  "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
              
        /// <summary>
        /// Returns this instance, so callers of GetBase work on the same object, not a copy.
        /// </summary>
        public override XmlObjectBase GetBase()  {
            return this;
        }
    }
}
