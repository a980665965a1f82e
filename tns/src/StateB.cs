/*
 * Models the other State layout: ten child elements and no attributes, each child held as its own
 * binding object. The constructors set the element name and call Init, which clears the shared
 * static Registration.iRegistrationIndicator and creates every child under its element name, so no
 * child starts null. Clone rebuilds the object through the name-taking constructor and replaces
 * each default child with a clone of the source's child, or with null. Each setter passes the
 * value to Throw_IfPropertyIsNull, renames it with SetElementName and stores the reference.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
namespace tns {
    /// <summary>
    /// The attribute values are identical to StateA's, so both classes map an element named State
    /// in the same namespace.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NoGroup, XmlObjectBase.XmlElementType.NoName, "State", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
    public class StateB : XmlCommonBase {
        /// <summary>
        ///  Default constructor for StateB
        /// </summary>
        public StateB() : base() {
            // "State" is the default element name and matches the class attribute.
            _elementName = "State";
            Init();
        }
        
        /// <summary>
        ///  Constructor for StateB with a qualified name
        /// </summary>
        public StateB(string elementName) : base() {
            // Clone goes through this constructor, so a copy keeps whatever element name the
            // source was built with.
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Typed Animation and named "Animation", where StateA holds AnimTypeA under the name
        /// "AnimType".
        /// </summary>
        protected Animation m_Animation;

        protected Color1C m_Color1;

        /// <summary>
        /// Color1Int is a separate element next to Color1; the two slots hold independent objects.
        /// </summary>
        protected Color1Int m_Color1Int;

        protected SpeedC m_Speed;

        protected PatternC m_Pattern;

        protected Color2C m_Color2;

        protected Color2Int m_Color2Int;

        protected ScrollBounce m_ScrollBounce;

        /// <summary>
        /// Created under "Color1Percent", the same name its default constructor would use, and its
        /// value starts at 0 through its own Init.
        /// </summary>
        protected Color1Percent m_Color1Percent;

        protected DirectionC m_Direction;
        
        /// <summary>
        /// Initialize the instance of StateB, assign default values and
        /// create instance of member object
        /// </summary>
        protected override void Init() { 
           // This static is written on every StateB construction, including the one inside Clone.
           Registration.iRegistrationIndicator = 0;
                       // Unlike StateA, every child, ten in all, gets a default object here, so
                       // none is null after construction.
                       m_Animation = new Animation("Animation");

           m_Color1 = new Color1C("Color1");

           m_Color1Int = new Color1Int("Color1Int");

           m_Speed = new SpeedC("Speed");

           m_Pattern = new PatternC("Pattern");

           m_Color2 = new Color2C("Color2");

           m_Color2Int = new Color2Int("Color2Int");

           m_ScrollBounce = new ScrollBounce("ScrollBounce");

           m_Color1Percent = new Color1Percent("Color1Percent");

           // Direction is created last, so the order of creation here differs from the property
           // order only in that the fields are filled one by one.
           m_Direction = new DirectionC("Direction");

        }

        // Clone the object, and returns a reference to a deep copy of it./// 
        /// <summary>
        /// Create a clone of this StateB object
        /// </summary>
        public override object Clone() { 
           // The new object's Init has already filled every slot with defaults; the blocks below
           // overwrite each slot.
           StateB p_StateB = new StateB(_elementName);
           // Setting null first ensures that a null Animation in the source gives a null Animation
           // in the copy instead of Init's default.
           p_StateB.m_Animation = null; /* Set cloned value to null*/
                             if (m_Animation != null) {
                                 // The cast is required because Clone returns object; the copy
                                 // receives the child's own clone, not the source's reference.
                                 p_StateB.m_Animation = (Animation)m_Animation.Clone();
                             }

           p_StateB.m_Color1 = null; /* Set cloned value to null*/
                             if (m_Color1 != null) {
                                 p_StateB.m_Color1 = (Color1C)m_Color1.Clone();
                             }

           p_StateB.m_Color1Int = null; /* Set cloned value to null*/
                             if (m_Color1Int != null) {
                                 p_StateB.m_Color1Int = (Color1Int)m_Color1Int.Clone();
                             }

           p_StateB.m_Speed = null; /* Set cloned value to null*/
                             if (m_Speed != null) {
                                 p_StateB.m_Speed = (SpeedC)m_Speed.Clone();
                             }

           p_StateB.m_Pattern = null; /* Set cloned value to null*/
                             if (m_Pattern != null) {
                                 p_StateB.m_Pattern = (PatternC)m_Pattern.Clone();
                             }

           p_StateB.m_Color2 = null; /* Set cloned value to null*/
                             if (m_Color2 != null) {
                                 p_StateB.m_Color2 = (Color2C)m_Color2.Clone();
                             }

           p_StateB.m_Color2Int = null; /* Set cloned value to null*/
                             if (m_Color2Int != null) {
                                 p_StateB.m_Color2Int = (Color2Int)m_Color2Int.Clone();
                             }

           p_StateB.m_ScrollBounce = null; /* Set cloned value to null*/
                             if (m_ScrollBounce != null) {
                                 p_StateB.m_ScrollBounce = (ScrollBounce)m_ScrollBounce.Clone();
                             }

           p_StateB.m_Color1Percent = null; /* Set cloned value to null*/
                             if (m_Color1Percent != null) {
                                 // Color1Percent.Clone copies the byte after its own Init, so a
                                 // source holding 150 gives a child holding 150 here.
                                 p_StateB.m_Color1Percent = (Color1Percent)m_Color1Percent.Clone();
                             }

           p_StateB.m_Direction = null; /* Set cloned value to null*/
                             if (m_Direction != null) {
                                 p_StateB.m_Direction = (DirectionC)m_Direction.Clone();
                             }

           // Each child in the returned copy comes from a Clone call or is null, so no child
           // reference is shared with this instance.
           return p_StateB;
        }
        
        /// <summary>
        /// Gets the XML Namespace
        /// <summary>
        // Property: TargetNamespace
        protected override string TargetNamespace {
            // The same literal as Namespace and as each element mapping attribute in this class.
            get { 
                return "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }

        // Element Animation
        /// <summary>
        /// Gets/Sets the value of Animation
        /// </summary>

        [ElementInfoSeqClsMnd("Animation", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Animation), false, 151)]
        public Animation Animation {
            get { 
                return m_Animation;
            } 
            set {
                 var tmp_Animation = value;
                 // If Throw_IfPropertyIsNull throws, m_Animation keeps its earlier object; if it
                 // returns for null, the rename below is skipped and the field becomes null.
                 Throw_IfPropertyIsNull(tmp_Animation, "Animation");
                 if (tmp_Animation != null)
                 {
                     SetElementName(tmp_Animation, "Animation");
                 }
                 // The caller's object is stored by reference, so later edits through that
                 // reference change this State.
                 m_Animation = tmp_Animation;
            }
        }

        // Element Color1
        /// <summary>
        /// Gets/Sets the value of Color1
        /// </summary>

        [ElementInfoSeqClsMnd("Color1", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Color1C), false, 179)]
        public Color1C Color1 {
            get { 
                return m_Color1;
            } 
            set {
                 var tmp_Color1 = value;
                 Throw_IfPropertyIsNull(tmp_Color1, "Color1");
                 if (tmp_Color1 != null)
                 {
                     // The slot's fixed name "Color1" is passed to SetElementName, matching the
                     // name Init used for the default Color1C.
                     SetElementName(tmp_Color1, "Color1");
                 }
                 m_Color1 = tmp_Color1;
            }
        }

        // Element Color1Int
        /// <summary>
        /// Gets/Sets the value of Color1Int
        /// </summary>

        [ElementInfoSeqClsMnd("Color1Int", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Color1Int), false, 207)]
        public Color1Int Color1Int {
            get { 
                return m_Color1Int;
            } 
            set {
                 var tmp_Color1Int = value;
                 Throw_IfPropertyIsNull(tmp_Color1Int, "Color1Int");
                 if (tmp_Color1Int != null)
                 {
                     // The setter for Color1Int does not touch m_Color1, and the Color1 setter
                     // does not touch this slot.
                     SetElementName(tmp_Color1Int, "Color1Int");
                 }
                 m_Color1Int = tmp_Color1Int;
            }
        }

        // Element Speed
        /// <summary>
        /// Gets/Sets the value of Speed
        /// </summary>

        [ElementInfoSeqClsMnd("Speed", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(SpeedC), false, 235)]
        public SpeedC Speed {
            get { 
                return m_Speed;
            } 
            set {
                 var tmp_Speed = value;
                 Throw_IfPropertyIsNull(tmp_Speed, "Speed");
                 if (tmp_Speed != null)
                 {
                     // This slot takes SpeedC, so a SpeedA from StateA cannot be assigned here.
                     SetElementName(tmp_Speed, "Speed");
                 }
                 m_Speed = tmp_Speed;
            }
        }

        // Element Pattern
        /// <summary>
        /// Gets/Sets the value of Pattern
        /// </summary>

        [ElementInfoSeqClsMnd("Pattern", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(PatternC), false, 263)]
        public PatternC Pattern {
            get { 
                return m_Pattern;
            } 
            set {
                 var tmp_Pattern = value;
                 Throw_IfPropertyIsNull(tmp_Pattern, "Pattern");
                 if (tmp_Pattern != null)
                 {
                     SetElementName(tmp_Pattern, "Pattern");
                 }
                 m_Pattern = tmp_Pattern;
            }
        }

        // Element Color2
        /// <summary>
        /// Gets/Sets the value of Color2
        /// </summary>

        [ElementInfoSeqClsMnd("Color2", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Color2C), false, 291)]
        public Color2C Color2 {
            get { 
                return m_Color2;
            } 
            set {
                 var tmp_Color2 = value;
                 Throw_IfPropertyIsNull(tmp_Color2, "Color2");
                 if (tmp_Color2 != null)
                 {
                     // A Color2C assigned here is copied by Color2C.Clone, which keeps its element
                     // name and byte value.
                     SetElementName(tmp_Color2, "Color2");
                 }
                 m_Color2 = tmp_Color2;
            }
        }

        // Element Color2Int
        /// <summary>
        /// Gets/Sets the value of Color2Int
        /// </summary>

        [ElementInfoSeqClsMnd("Color2Int", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Color2Int), false, 319)]
        public Color2Int Color2Int {
            get { 
                return m_Color2Int;
            } 
            set {
                 var tmp_Color2Int = value;
                 Throw_IfPropertyIsNull(tmp_Color2Int, "Color2Int");
                 if (tmp_Color2Int != null)
                 {
                     // Color2Int follows the same check, rename and store sequence as Color2.
                     SetElementName(tmp_Color2Int, "Color2Int");
                 }
                 m_Color2Int = tmp_Color2Int;
            }
        }

        // Element ScrollBounce
        /// <summary>
        /// Gets/Sets the value of ScrollBounce
        /// </summary>

        [ElementInfoSeqClsMnd("ScrollBounce", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(ScrollBounce), false, 347)]
        public ScrollBounce ScrollBounce {
            get { 
                return m_ScrollBounce;
            } 
            set {
                 var tmp_ScrollBounce = value;
                 Throw_IfPropertyIsNull(tmp_ScrollBounce, "ScrollBounce");
                 if (tmp_ScrollBounce != null)
                 {
                     // ScrollBounce exists only in this State layout; StateA has no matching
                     // field.
                     SetElementName(tmp_ScrollBounce, "ScrollBounce");
                 }
                 m_ScrollBounce = tmp_ScrollBounce;
            }
        }

        // Element Color1Percent
        /// <summary>
        /// Gets/Sets the value of Color1Percent
        /// </summary>

        [ElementInfoSeqClsMnd("Color1Percent", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(Color1Percent), false, 375)]
        public Color1Percent Color1Percent {
            get { 
                return m_Color1Percent;
            } 
            set {
                 var tmp_Color1Percent = value;
                 Throw_IfPropertyIsNull(tmp_Color1Percent, "Color1Percent");
                 if (tmp_Color1Percent != null)
                 {
                     // The object is renamed to "Color1Percent" before it is stored, so the stored
                     // name matches the mapping attribute.
                     SetElementName(tmp_Color1Percent, "Color1Percent");
                 }
                 m_Color1Percent = tmp_Color1Percent;
            }
        }

        // Element Direction
        /// <summary>
        /// Gets/Sets the value of Direction
        /// </summary>

        [ElementInfoSeqClsMnd("Direction", "http://www.vendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.NoName, typeof(DirectionC), false, 403)]
        public DirectionC Direction {
            get { 
                return m_Direction;
            } 
            set {
                 var tmp_Direction = value;
                 Throw_IfPropertyIsNull(tmp_Direction, "Direction");
                 if (tmp_Direction != null)
                 {
                     // This is the last child; assigning it does not affect any earlier slot.
                     SetElementName(tmp_Direction, "Direction");
                 }
                 m_Direction = tmp_Direction;
            }
        }
                 /// <summary>
        /// Namespace
        /// </summary>
        public override string Namespace {
            // This is the same string that TargetNamespace returns.
            get { 
                        return  "http://www.vendor.example/ProEditor_Config_v1.0";
            }
        }
              
        /// <summary>
        /// Returns this instance itself rather than a copy.
        /// </summary>
        public override XmlObjectBase GetBase()  {
            return this;
        }
    }
}
