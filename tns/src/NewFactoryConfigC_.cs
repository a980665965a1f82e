using System.Linq;
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// The StateK class 
    ///
    /// This class is mapped to the following element in the schema:
    /// <code>
    /// <element name="State" type="StateType"/>
    /// </code>
    /// </summary>
    /// <remarks>
    /// tns.StateK
    /// </remarks>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true,false,false)]
    public class StateK : NewFactoryConfigLib.XmlCommonBase
    {
    
        /// <summary>
        /// A field that holds the <see cref="Animation"/> property value.
        /// </summary>
        protected AnimationR m_Animation;
    
        /// <summary>
        /// A field that holds the <see cref="Color1"/> property value.
        /// </summary>
        protected Color1T m_Color1;
    
        /// <summary>
        /// A field that holds the <see cref="Color2"/> property value.
        /// </summary>
        protected Color2T m_Color2;
    
        /// <summary>
        /// A field that holds the <see cref="Color1Int"/> property value.
        /// </summary>
        protected Color1IntQ m_Color1Int;
    
        /// <summary>
        /// A field that holds the <see cref="Color2Int"/> property value.
        /// </summary>
        protected Color2IntQ m_Color2Int;
    
        /// <summary>
        /// A field that holds the <see cref="Speed"/> property value.
        /// </summary>
        protected SpeedU m_Speed;
    
        /// <summary>
        /// A field that holds the <see cref="Pattern"/> property value.
        /// </summary>
        protected PatternU m_Pattern;
    
        /// <summary>
        /// A field that holds the <see cref="Direction"/> property value.
        /// </summary>
        protected DirectionP m_Direction;
    
        /// <summary>
        /// A field that holds the <see cref="Sequence"/> property value.
        /// </summary>
        protected SequenceC m_Sequence;
    
    
        /// <summary>
        /// A constructor for the StateK type
        /// </summary>
        public StateK()
        {
            _elementName="State";
            
            Init();
        }
        
        /// <summary>
        /// A constructor for the StateK type
        /// </summary>
        /// <param name="elementName">The element name the instance will have when serialized.</param>
        public StateK(string elementName)
        {
            _elementName=elementName;
            
            Init();
        }

        /// <summary>
        /// Every construction path runs through Init, so this reset of
        /// NewFactoryConfigLib.Registration.iRegistrationIndicator happens on every new StateK,
        /// including the one built inside Clone. It is a static field, so it is shared across all
        /// instances and not local to this object.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            
                // Each child is created with the exact element name used in its property
                // attribute. The serialized name of a child comes from this string, so the two
                // must stay in step when an element is renamed.
                m_Animation=new AnimationR("Animation");
                
                m_Color1=new Color1T("Color1");
                
                m_Color2=new Color2T("Color2");
                
                m_Color1Int=new Color1IntQ("Color1Int");
                
                m_Color2Int=new Color2IntQ("Color2Int");
                
                m_Speed=new SpeedU("Speed");
                
                m_Pattern=new PatternU("Pattern");
                
                m_Direction=new DirectionP("Direction");
                
                m_Sequence=new SequenceC("Sequence");
                
        }
        
        /// <summary>
        /// Creates a deep clone of the object.
        /// </summary>
        /// <returns>A clone of this instance.</returns>
        public override object Clone()
        {
            // This is built through the named constructor, so Init has already filled every field
            // with a fresh default child. The null-then-clone steps below replace those defaults,
            // and a field that is null in the source stays null in the copy and does not keep a
            // default.
            StateK dest= new StateK(_elementName);
            
            // Each field is cleared before the copy so that a null member in the source is
            // mirrored exactly. Without this line, a null source field would leave the copy
            // holding the default object made by Init.
            dest.m_Animation=null;
            if (m_Animation!=null)
            {
                // Each child is cloned through its own Clone and cast back to the concrete type,
                // so the copy shares no child objects with the source. The cast assumes each
                // child's Clone returns its own type, and the same assumption holds for every cast
                // that follows.
                dest.m_Animation=(AnimationR)m_Animation.Clone();
            }
            
            dest.m_Color1=null;
            if (m_Color1!=null)
            {
                dest.m_Color1=(Color1T)m_Color1.Clone();
            }
            
            dest.m_Color2=null;
            if (m_Color2!=null)
            {
                dest.m_Color2=(Color2T)m_Color2.Clone();
            }
            
            dest.m_Color1Int=null;
            if (m_Color1Int!=null)
            {
                dest.m_Color1Int=(Color1IntQ)m_Color1Int.Clone();
            }
            
            dest.m_Color2Int=null;
            if (m_Color2Int!=null)
            {
                dest.m_Color2Int=(Color2IntQ)m_Color2Int.Clone();
            }
            
            dest.m_Speed=null;
            if (m_Speed!=null)
            {
                dest.m_Speed=(SpeedU)m_Speed.Clone();
            }
            
            dest.m_Pattern=null;
            if (m_Pattern!=null)
            {
                dest.m_Pattern=(PatternU)m_Pattern.Clone();
            }
            
            dest.m_Direction=null;
            if (m_Direction!=null)
            {
                dest.m_Direction=(DirectionP)m_Direction.Clone();
            }
            
            dest.m_Sequence=null;
            if (m_Sequence!=null)
            {
                dest.m_Sequence=(SequenceC)m_Sequence.Clone();
            }
            
            // The returned copy keeps the source's element name, so a state created under a custom
            // name serializes under that same name.
            return dest;
        }
        
        /// <summary>
        /// The schema namespace of this class
        /// </summary>
        protected override string TargetNamespace
        {
            // This string must match the namespace given in the class attribute and in every
            // element attribute. Elements in a different namespace would not be matched when
            // reading.
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        /// <summary>
        /// Gets or sets the value of the Animation element.
        /// </summary>
        [ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(AnimationR), false, 147)]
        public AnimationR Animation
        {
            get { return m_Animation; }
            set 
            {
                // Null is rejected here by the base helper, as the property name passed in
                // suggests. The null test that follows only protects SetElementName in case that
                // helper returns without throwing.
                Throw_IfPropertyIsNull(value, "Animation");
                
                if (value != null)
                {
                    // Renaming the assigned object to "Animation" means an object taken from
                    // another element, or built with another name, still serializes under this
                    // element's name. The same object assigned to two properties would end up
                    // carrying only the last name given to it.
                    SetElementName(value, "Animation");
                }
            // The field is assigned only after the checks above. If the null check throws, the
            // previous child is kept.
            m_Animation=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color1 element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color1T), false, 175)]
        public Color1T Color1
        {
            get { return m_Color1; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color1");
                
                if (value != null)
                {
                    SetElementName(value, "Color1");
                }
            m_Color1=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color2 element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color2T), false, 203)]
        public Color2T Color2
        {
            get { return m_Color2; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color2");
                
                if (value != null)
                {
                    SetElementName(value, "Color2");
                }
            m_Color2=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color1Int element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color1IntQ), false, 231)]
        public Color1IntQ Color1Int
        {
            get { return m_Color1Int; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color1Int");
                
                if (value != null)
                {
                    SetElementName(value, "Color1Int");
                }
            m_Color1Int=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color2Int element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color2IntQ), false, 259)]
        public Color2IntQ Color2Int
        {
            get { return m_Color2Int; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color2Int");
                
                if (value != null)
                {
                    SetElementName(value, "Color2Int");
                }
            m_Color2Int=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Speed element.
        /// </summary>
        [ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(SpeedU), false, 287)]
        public SpeedU Speed
        {
            get { return m_Speed; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Speed");
                
                if (value != null)
                {
                    SetElementName(value, "Speed");
                }
            m_Speed=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Pattern element.
        /// </summary>
        [ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(PatternU), false, 315)]
        public PatternU Pattern
        {
            get { return m_Pattern; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Pattern");
                
                if (value != null)
                {
                    SetElementName(value, "Pattern");
                }
            m_Pattern=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Direction element.
        /// </summary>
        [ElementInfoSeqClsMnd("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(DirectionP), false, 343)]
        public DirectionP Direction
        {
            get { return m_Direction; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Direction");
                
                if (value != null)
                {
                    SetElementName(value, "Direction");
                }
            m_Direction=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Sequence element.
        /// </summary>
        [ElementInfoSeqClsMnd("Sequence", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(SequenceC), false, 371)]
        public SequenceC Sequence
        {
            get { return m_Sequence; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Sequence");
                
                if (value != null)
                {
                    SetElementName(value, "Sequence");
                }
            m_Sequence=value; 
            }
        }
        
        /// <summary>
        /// Gets the xml namespace of the schema the class was generated from
        /// </summary>
        public override string Namespace
        {
            // Namespace is public and TargetNamespace is protected, yet both return the same
            // string. All three copies of the namespace, counting the attributes, must change
            // together.
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
            // Callers that need the runtime base type get this same instance and not a copy, so
            // changes made through the returned object show up here.
            return ((XmlObjectBase) this);
        }
    }
    
    /// <summary>
    /// The StateL class 
    ///
    /// This class is mapped to the following element in the schema:
    /// <code>
    /// <element name="State" type="StateType"/>
    /// </code>
    /// </summary>
    /// <remarks>
    /// tns.StateL
    /// </remarks>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true,false,false)]
    public class StateL : NewFactoryConfigLib.XmlCommonBase
    {
    
        /// <summary>
        /// A field that holds the <see cref="Animation"/> property value.
        /// </summary>
        protected AnimationS m_Animation;
    
        /// <summary>
        /// A field that holds the <see cref="Color1"/> property value.
        /// </summary>
        protected Color1U m_Color1;
    
        /// <summary>
        /// A field that holds the <see cref="Color2"/> property value.
        /// </summary>
        protected Color2U m_Color2;
    
        /// <summary>
        /// A field that holds the <see cref="Color1Int"/> property value.
        /// </summary>
        protected Color1IntR m_Color1Int;
    
        /// <summary>
        /// A field that holds the <see cref="Color2Int"/> property value.
        /// </summary>
        protected Color2IntR m_Color2Int;
    
        /// <summary>
        /// A field that holds the <see cref="Speed"/> property value.
        /// </summary>
        protected SpeedV m_Speed;
    
        /// <summary>
        /// A field that holds the <see cref="Pattern"/> property value.
        /// </summary>
        protected PatternV m_Pattern;
    
        /// <summary>
        /// A field that holds the <see cref="Volume"/> property value.
        /// </summary>
        protected Volume m_Volume;
    
        /// <summary>
        /// A field that holds the <see cref="AudioType"/> property value.
        /// </summary>
        protected AudioTypeD m_AudioType;
    
        /// <summary>
        /// A field that holds the <see cref="DisplayText"/> property value.
        /// </summary>
        protected DisplayTextA m_DisplayText;
    
    
        /// <summary>
        /// A constructor for the StateL type
        /// </summary>
        public StateL()
        {
            _elementName="State";
            
            Init();
        }
        
        /// <summary>
        /// A constructor for the StateL type
        /// </summary>
        /// <param name="elementName">The element name the instance will have when serialized.</param>
        public StateL(string elementName)
        {
            _elementName=elementName;
            
            Init();
        }

        /// <summary>
        /// Init mirrors the one in StateK and also resets the shared static registration indicator
        /// on every construction and every clone.
        /// </summary>
        protected override void Init()
        {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            
                m_Animation=new AnimationS("Animation");
                
                m_Color1=new Color1U("Color1");
                
                m_Color2=new Color2U("Color2");
                
                m_Color1Int=new Color1IntR("Color1Int");
                
                m_Color2Int=new Color2IntR("Color2Int");
                
                m_Speed=new SpeedV("Speed");
                
                m_Pattern=new PatternV("Pattern");
                
                // Volume is the only child whose type has no letter suffix. The constructor, Clone
                // and the property all use the plain Volume type, so a rename has to cover all
                // three.
                m_Volume=new Volume("Volume");
                
                m_AudioType=new AudioTypeD("AudioType");
                
                m_DisplayText=new DisplayTextA("DisplayText");
                
        }
        
        /// <summary>
        /// Creates a deep clone of the object.
        /// </summary>
        /// <returns>A clone of this instance.</returns>
        public override object Clone()
        {
            // As in StateK, the clone starts with defaults from Init, and each one is then cleared
            // and replaced below. A null member in the source therefore stays null in the copy.
            StateL dest= new StateL(_elementName);
            
            dest.m_Animation=null;
            if (m_Animation!=null)
            {
                dest.m_Animation=(AnimationS)m_Animation.Clone();
            }
            
            dest.m_Color1=null;
            if (m_Color1!=null)
            {
                dest.m_Color1=(Color1U)m_Color1.Clone();
            }
            
            dest.m_Color2=null;
            if (m_Color2!=null)
            {
                dest.m_Color2=(Color2U)m_Color2.Clone();
            }
            
            dest.m_Color1Int=null;
            if (m_Color1Int!=null)
            {
                dest.m_Color1Int=(Color1IntR)m_Color1Int.Clone();
            }
            
            dest.m_Color2Int=null;
            if (m_Color2Int!=null)
            {
                dest.m_Color2Int=(Color2IntR)m_Color2Int.Clone();
            }
            
            dest.m_Speed=null;
            if (m_Speed!=null)
            {
                dest.m_Speed=(SpeedV)m_Speed.Clone();
            }
            
            dest.m_Pattern=null;
            if (m_Pattern!=null)
            {
                dest.m_Pattern=(PatternV)m_Pattern.Clone();
            }
            
            // The Volume property has the same name as its type, so this cast names the type and
            // not the property.
            dest.m_Volume=null;
            if (m_Volume!=null)
            {
                dest.m_Volume=(Volume)m_Volume.Clone();
            }
            
            dest.m_AudioType=null;
            if (m_AudioType!=null)
            {
                dest.m_AudioType=(AudioTypeD)m_AudioType.Clone();
            }
            
            dest.m_DisplayText=null;
            if (m_DisplayText!=null)
            {
                dest.m_DisplayText=(DisplayTextA)m_DisplayText.Clone();
            }
            
            return dest;
        }
        
        /// <summary>
        /// The schema namespace of this class
        /// </summary>
        protected override string TargetNamespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        /// <summary>
        /// Gets or sets the value of the Animation element.
        /// </summary>
        [ElementInfoSeqClsMnd("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(AnimationS), false, 151)]
        public AnimationS Animation
        {
            get { return m_Animation; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Animation");
                
                if (value != null)
                {
                    SetElementName(value, "Animation");
                }
            m_Animation=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color1 element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color1U), false, 179)]
        public Color1U Color1
        {
            get { return m_Color1; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color1");
                
                if (value != null)
                {
                    SetElementName(value, "Color1");
                }
            m_Color1=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color2 element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color2U), false, 207)]
        public Color2U Color2
        {
            get { return m_Color2; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color2");
                
                if (value != null)
                {
                    SetElementName(value, "Color2");
                }
            m_Color2=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color1Int element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color1IntR), false, 235)]
        public Color1IntR Color1Int
        {
            get { return m_Color1Int; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color1Int");
                
                if (value != null)
                {
                    SetElementName(value, "Color1Int");
                }
            m_Color1Int=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Color2Int element.
        /// </summary>
        [ElementInfoSeqClsMnd("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Color2IntR), false, 263)]
        public Color2IntR Color2Int
        {
            get { return m_Color2Int; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Color2Int");
                
                if (value != null)
                {
                    SetElementName(value, "Color2Int");
                }
            m_Color2Int=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Speed element.
        /// </summary>
        [ElementInfoSeqClsMnd("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(SpeedV), false, 291)]
        public SpeedV Speed
        {
            get { return m_Speed; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Speed");
                
                if (value != null)
                {
                    SetElementName(value, "Speed");
                }
            m_Speed=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Pattern element.
        /// </summary>
        [ElementInfoSeqClsMnd("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(PatternV), false, 319)]
        public PatternV Pattern
        {
            get { return m_Pattern; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Pattern");
                
                if (value != null)
                {
                    SetElementName(value, "Pattern");
                }
            m_Pattern=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Volume element.
        /// </summary>
        [ElementInfoSeqClsMnd("Volume", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(Volume), false, 347)]
        public Volume Volume
        {
            get { return m_Volume; }
            set 
            {
                Throw_IfPropertyIsNull(value, "Volume");
                
                if (value != null)
                {
                    SetElementName(value, "Volume");
                }
            m_Volume=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AudioType element.
        /// </summary>
        [ElementInfoSeqClsMnd("AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(AudioTypeD), false, 375)]
        public AudioTypeD AudioType
        {
            get { return m_AudioType; }
            set 
            {
                Throw_IfPropertyIsNull(value, "AudioType");
                
                if (value != null)
                {
                    SetElementName(value, "AudioType");
                }
            m_AudioType=value; 
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the DisplayText element.
        /// </summary>
        [ElementInfoSeqClsMnd("DisplayText", "http://www.zaldefen.com/ProEditor_Config_v1.0",  XmlObjectBase.XmlElementType.Element, typeof(DisplayTextA), false, 403)]
        public DisplayTextA DisplayText
        {
            get { return m_DisplayText; }
            set 
            {
                // Null is rejected here just as it is for the other properties, so an optional
                // display text cannot be expressed by assigning null.
                Throw_IfPropertyIsNull(value, "DisplayText");
                
                if (value != null)
                {
                    // The name is forced to "DisplayText" so that an object reused from elsewhere
                    // still serializes under this element.
                    SetElementName(value, "DisplayText");
                }
            m_DisplayText=value; 
            }
        }
        
        /// <summary>
        /// Gets the xml namespace of the schema the class was generated from
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
            return ((XmlObjectBase) this);
        }
    }
}
