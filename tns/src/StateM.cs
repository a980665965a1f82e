/*
 * Binds one XML element, named "State" by default, in the configuration namespace to an object
 * that holds fifteen child element objects, from Animation through DisplayText2. Each constructor
 * records the element name and then calls Init, which resets a shared registration indicator and
 * fills every child slot with a new object under its own element name. Clone builds a new instance
 * the same way and then replaces each default child with a copy of this instance's child, keeping
 * any null. The public properties return and replace the stored child objects directly, so a
 * caller that edits a returned child is editing this State's own data.
 */
using System;
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// The runtime attribute ties this class to the "State" element of the configuration namespace
    /// as a sequence group; StateN declares the same element name and namespace, so the element
    /// name alone does not tell the two classes apart.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateM : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Each child slot is protected, so derived classes can reach it without going through the
        /// property setters; Init gives every slot a new object before any caller can read it.
        /// </summary>
        protected AnimationU m_Animation;
        protected SpeedX m_Speed;
        protected PatternX m_Pattern;
        protected SequenceD m_Sequence;
        protected SequenceShift m_SequenceShift;
        protected ChevronControl m_ChevronControl;
        protected Color1W m_Color1;
        protected Color2W m_Color2;
        protected Color3 m_Color3;
        protected Color4 m_Color4;
        protected DirectionQ m_Direction;
        protected HapticC m_Haptic;
        protected AudioTypeF m_AudioType;
        protected DisplayText1 m_DisplayText1;
        protected DisplayText2 m_DisplayText2;
        /// <summary>
        /// Creates a new instance of the StateM class.
        /// </summary>
        public StateM() 
        {
            // _elementName is assigned before Init runs, so the name is in place before any child
            // is built; the default "State" matches the name in the class attribute.
            _elementName = "State";
            Init();	
        }

        /// <summary>
        /// Creates a new instance of the StateM class.
        /// </summary>
        /// <param name="elementName">The name of the element within a XML document or fragment.</param>
        public StateM(System.String elementName)
        {
            // A caller-chosen name lets this type stand for an element under another tag; Init
            // still runs, so the children are the same defaults as with the parameterless
            // constructor.
            _elementName = elementName;
            Init();  
        }

        /// <summary>
        /// Both constructors call Init to give the object its default content, and Clone relies on
        /// it having run before it replaces each slot.
        /// </summary>
        protected override void Init()
        {

            // The indicator is a static field, so every StateM that is built, including each one
            // made by Clone, sets it back to 0 for the whole process; the other shown classes
            // reset it the same way in their own Init.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			// Each child gets the element name that its property setter later passes to
			// SetElementName, so a default child and an assigned child use the same name; for
			// example, m_Color1 is created as "Color1", the name the Color1 setter passes.
			m_Animation = new AnimationU("Animation");
			m_Speed = new SpeedX("Speed");
			m_Pattern = new PatternX("Pattern");
			m_Sequence = new SequenceD("Sequence");
			m_SequenceShift = new SequenceShift("SequenceShift");
			m_ChevronControl = new ChevronControl("ChevronControl");
			m_Color1 = new Color1W("Color1");
			m_Color2 = new Color2W("Color2");
			m_Color3 = new Color3("Color3");
			m_Color4 = new Color4("Color4");
			m_Direction = new DirectionQ("Direction");
			m_Haptic = new HapticC("Haptic");
			m_AudioType = new AudioTypeF("AudioType");
			m_DisplayText1 = new DisplayText1("DisplayText1");
			m_DisplayText2 = new DisplayText2("DisplayText2");
        }
 
        /// <summary>
        /// Builds a new StateM with the same element name whose child slots hold clones of this
        /// object's children rather than shared references, so edits to a child of the copy do not
        /// reach the source, as far as each child's own Clone copies its data.
        /// </summary>
        public override object Clone()
        {
            // Going through the constructor runs Init on the copy, which builds fifteen default
            // children that the steps below then discard or overwrite.
            StateM newObj = new StateM(this._elementName);
            // The slot is cleared first because otherwise a null slot in the source would leave
            // the copy holding Init's default child, and the copy would not match the source; the
            // same null-then-clone pattern repeats for every slot below.
            newObj.m_Animation = null;
             if (m_Animation != null)
            {
                // The cast assumes the child's Clone returns its own type. The slots are written
                // directly, bypassing the property setters, so neither Throw_IfPropertyIsNull nor
                // SetElementName runs on the copies, and each copy keeps whatever element name its
                // own Clone gave it.
                newObj.m_Animation = (AnimationU) m_Animation.Clone();
            }
            newObj.m_Speed = null;
             if (m_Speed != null)
            {
                newObj.m_Speed = (SpeedX) m_Speed.Clone();
            }
            newObj.m_Pattern = null;
             if (m_Pattern != null)
            {
                newObj.m_Pattern = (PatternX) m_Pattern.Clone();
            }
            newObj.m_Sequence = null;
             if (m_Sequence != null)
            {
                newObj.m_Sequence = (SequenceD) m_Sequence.Clone();
            }
            newObj.m_SequenceShift = null;
             if (m_SequenceShift != null)
            {
                newObj.m_SequenceShift = (SequenceShift) m_SequenceShift.Clone();
            }
            newObj.m_ChevronControl = null;
             if (m_ChevronControl != null)
            {
                newObj.m_ChevronControl = (ChevronControl) m_ChevronControl.Clone();
            }
            newObj.m_Color1 = null;
             if (m_Color1 != null)
            {
                newObj.m_Color1 = (Color1W) m_Color1.Clone();
            }
            newObj.m_Color2 = null;
             if (m_Color2 != null)
            {
                newObj.m_Color2 = (Color2W) m_Color2.Clone();
            }
            newObj.m_Color3 = null;
             if (m_Color3 != null)
            {
                newObj.m_Color3 = (Color3) m_Color3.Clone();
            }
            newObj.m_Color4 = null;
             if (m_Color4 != null)
            {
                newObj.m_Color4 = (Color4) m_Color4.Clone();
            }
            newObj.m_Direction = null;
             if (m_Direction != null)
            {
                newObj.m_Direction = (DirectionQ) m_Direction.Clone();
            }
            newObj.m_Haptic = null;
             if (m_Haptic != null)
            {
                newObj.m_Haptic = (HapticC) m_Haptic.Clone();
            }
            newObj.m_AudioType = null;
             if (m_AudioType != null)
            {
                newObj.m_AudioType = (AudioTypeF) m_AudioType.Clone();
            }
            newObj.m_DisplayText1 = null;
             if (m_DisplayText1 != null)
            {
                newObj.m_DisplayText1 = (DisplayText1) m_DisplayText1.Clone();
            }
            newObj.m_DisplayText2 = null;
             if (m_DisplayText2 != null)
            {
                newObj.m_DisplayText2 = (DisplayText2) m_DisplayText2.Clone();
            }
            // All fifteen slots have been handled by this point; a slot added to the class also
            // needs a block here, or the copy would keep Init's default for it.
            return newObj;
        }

		#region Properties



        /// <summary>
        /// The namespace of all types/elements/attributes created from this class.
        /// </summary>
        protected override System.String TargetNamespace 
		{
			// Returns the same namespace string as the class attribute and the Namespace property;
			// nothing here derives one from another, so the three must be kept equal by hand.
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
	
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.AnimationU), false, 171)]
		public  AnimationU Animation
		{
			get
			{
				return m_Animation;
			}
			// The value is first passed to Throw_IfPropertyIsNull under the element name, then, if
			// it is not null, handed to SetElementName, and only then stored; the object is stored
			// by reference, so the caller goes on sharing it with this State.
			set
			{
				Throw_IfPropertyIsNull(value, "Animation");
				// SetElementName is called only for a non-null value; a null that gets past the
				// check above is stored as it is, and Clone later copies it as null.
				if (value != null)
				{
					// Passing the fixed name means a child built elsewhere, for example new
					// AnimationU("Other"), is handed to SetElementName with "Animation", the same
					// name Init uses for this slot.
					SetElementName(value, "Animation");
				}
				m_Animation = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.SpeedX), false, 199)]
		public  SpeedX Speed
		{
			get
			{
				return m_Speed;
			}
			// The remaining setters follow the same order of check, name and store, each with the
			// element name that Init gives its slot.
			set
			{
				Throw_IfPropertyIsNull(value, "Speed");
				if (value != null)
				{
					SetElementName(value, "Speed");
				}
				m_Speed = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.PatternX), false, 227)]
		public  PatternX Pattern
		{
			get
			{
				return m_Pattern;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Pattern");
				if (value != null)
				{
					SetElementName(value, "Pattern");
				}
				m_Pattern = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Sequence", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.SequenceD), false, 255)]
		public  SequenceD Sequence
		{
			get
			{
				return m_Sequence;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Sequence");
				if (value != null)
				{
					SetElementName(value, "Sequence");
				}
				m_Sequence = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("SequenceShift", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.SequenceShift), false, 283)]
		public  SequenceShift SequenceShift
		{
			get
			{
				return m_SequenceShift;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "SequenceShift");
				if (value != null)
				{
					SetElementName(value, "SequenceShift");
				}
				m_SequenceShift = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("ChevronControl", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.ChevronControl), false, 311)]
		public  ChevronControl ChevronControl
		{
			get
			{
				return m_ChevronControl;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "ChevronControl");
				if (value != null)
				{
					SetElementName(value, "ChevronControl");
				}
				m_ChevronControl = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color1W), false, 339)]
		public  Color1W Color1
		{
			get
			{
				return m_Color1;
			}
			// Color1 through Color4 use four distinct child types, so, for example, a Color1W
			// object cannot be stored in Color3 even though both are colour slots.
			set
			{
				Throw_IfPropertyIsNull(value, "Color1");
				if (value != null)
				{
					SetElementName(value, "Color1");
				}
				m_Color1 = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color2W), false, 367)]
		public  Color2W Color2
		{
			get
			{
				return m_Color2;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Color2");
				if (value != null)
				{
					SetElementName(value, "Color2");
				}
				m_Color2 = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color3", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color3), false, 395)]
		public  Color3 Color3
		{
			get
			{
				return m_Color3;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Color3");
				if (value != null)
				{
					SetElementName(value, "Color3");
				}
				m_Color3 = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color4", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color4), false, 423)]
		public  Color4 Color4
		{
			get
			{
				return m_Color4;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Color4");
				if (value != null)
				{
					SetElementName(value, "Color4");
				}
				m_Color4 = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.DirectionQ), false, 451)]
		public  DirectionQ Direction
		{
			get
			{
				return m_Direction;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Direction");
				if (value != null)
				{
					SetElementName(value, "Direction");
				}
				m_Direction = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Haptic", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.HapticC), false, 479)]
		public  HapticC Haptic
		{
			get
			{
				return m_Haptic;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Haptic");
				if (value != null)
				{
					SetElementName(value, "Haptic");
				}
				m_Haptic = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.AudioTypeF), false, 507)]
		public  AudioTypeF AudioType
		{
			get
			{
				return m_AudioType;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "AudioType");
				if (value != null)
				{
					SetElementName(value, "AudioType");
				}
				m_AudioType = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("DisplayText1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.DisplayText1), false, 535)]
		public  DisplayText1 DisplayText1
		{
			get
			{
				return m_DisplayText1;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "DisplayText1");
				if (value != null)
				{
					SetElementName(value, "DisplayText1");
				}
				m_DisplayText1 = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("DisplayText2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.DisplayText2), false, 563)]
		public  DisplayText2 DisplayText2
		{
			get
			{
				return m_DisplayText2;
			}
			// This is the last slot in the sequence declared by the property attributes; like the
			// others, it stores the caller's object rather than a copy.
			set
			{
				Throw_IfPropertyIsNull(value, "DisplayText2");
				if (value != null)
				{
					SetElementName(value, "DisplayText2");
				}
				m_DisplayText2 = value;
			}
		}

        #region Substitution Properties
        /// <summary>
        /// Namespace of the current class.
        /// </summary>
        public override System.String Namespace
        {
            // Returns the same string as TargetNamespace; this property is public, so outside code
            // can read the namespace without inspecting the attribute.
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Returns this instance itself rather than a wrapper, so any caller of GetBase works on
        /// this object's own fields.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        // End typeof - State 
        #endregion
    }
}
