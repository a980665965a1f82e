/*
 * Binds an XML element, "State" by default, in the same configuration namespace as StateM, but
 * with eight child element objects: Animation, two colours, two colour integers, Speed, Pattern
 * and Audible. Each constructor sets the element name and calls Init, which resets the shared
 * registration indicator and creates a default child for every slot. Clone makes a new instance
 * through the constructor and replaces each default child with a copy of this one's, keeping any
 * null. The properties return and store the child objects themselves, so callers share them with
 * this State.
 */
using System;
using LiquidTechnologies.Runtime;

namespace tns
{
    /// <summary>
    /// The element name and namespace are the same as in the attribute on StateM, but the child set
    /// differs, so code that holds a State must know which of the two types it has before using,
    /// for example, Color1, whose type is Color1BC here and Color1W in StateM.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateN : NewFactoryConfigLib.XmlCommonBase
    {
        /// <summary>
        /// Several property names match those in StateM (Animation, Color1, Color2, Speed, Pattern)
        /// but their types differ, so a child object cannot be moved between a StateM and a StateN.
        /// </summary>
        protected Animation_ m_Animation;
        protected Color1BC m_Color1;
        protected Color2BC m_Color2;
        protected Color1IntX m_Color1Int;
        protected Color2IntX m_Color2Int;
        protected SpeedBD m_Speed;
        protected PatternBD m_Pattern;
        protected AudibleL m_Audible;
        /// <summary>
        /// Creates a new instance of the StateN class.
        /// </summary>
        public StateN() 
        {
            // The default name matches the class attribute; _elementName is assigned before Init
            // runs.
            _elementName = "State";
            Init();	
        }

        /// <summary>
        /// Creates a new instance of the StateN class.
        /// </summary>
        /// <param name="elementName">The name of the element within a XML document or fragment.</param>
        public StateN(System.String elementName)
        {
            _elementName = elementName;
            Init();  
        }

        /// <summary>
        /// Runs from both constructors and, through the constructor, at the start of Clone; it
        /// builds one default child for each of the eight slots.
        /// </summary>
        protected override void Init()
        {

            // The indicator is a static field shared with the other shown classes, so constructing
            // a StateN resets it to 0 for all of them.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Animation = new Animation_("Animation");
			m_Color1 = new Color1BC("Color1");
			m_Color2 = new Color2BC("Color2");
			// The names passed here are the ones each property setter passes to SetElementName, so
			// default and assigned children carry the same name, for example "Color1Int".
			m_Color1Int = new Color1IntX("Color1Int");
			m_Color2Int = new Color2IntX("Color2Int");
			m_Speed = new SpeedBD("Speed");
			m_Pattern = new PatternBD("Pattern");
			m_Audible = new AudibleL("Audible");
        }
 
        public override object Clone()
        {
            StateN newObj = new StateN(this._elementName);
            // The slot is nulled first so that a null source slot stays null in the copy instead
            // of keeping Init's default child; each slot below repeats this.
            newObj.m_Animation = null;
             if (m_Animation != null)
            {
                // The slots are written directly, so the setters' null check and SetElementName
                // call are skipped, and each copy keeps the name its own Clone gives it.
                newObj.m_Animation = (Animation_) m_Animation.Clone();
            }
            newObj.m_Color1 = null;
             if (m_Color1 != null)
            {
                newObj.m_Color1 = (Color1BC) m_Color1.Clone();
            }
            newObj.m_Color2 = null;
             if (m_Color2 != null)
            {
                newObj.m_Color2 = (Color2BC) m_Color2.Clone();
            }
            newObj.m_Color1Int = null;
             if (m_Color1Int != null)
            {
                newObj.m_Color1Int = (Color1IntX) m_Color1Int.Clone();
            }
            newObj.m_Color2Int = null;
             if (m_Color2Int != null)
            {
                newObj.m_Color2Int = (Color2IntX) m_Color2Int.Clone();
            }
            newObj.m_Speed = null;
             if (m_Speed != null)
            {
                newObj.m_Speed = (SpeedBD) m_Speed.Clone();
            }
            newObj.m_Pattern = null;
             if (m_Pattern != null)
            {
                newObj.m_Pattern = (PatternBD) m_Pattern.Clone();
            }
            newObj.m_Audible = null;
             if (m_Audible != null)
            {
                newObj.m_Audible = (AudibleL) m_Audible.Clone();
            }
            // All eight slots have been handled by this point; a new slot needs a matching block
            // here, or the copy would keep Init's default for it.
            return newObj;
        }

		#region Properties



        /// <summary>
        /// The namespace of all types/elements/attributes created from this class.
        /// </summary>
        protected override System.String TargetNamespace 
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
	
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Animation_), false, 143)]
		public  Animation_ Animation
		{
			get
			{
				return m_Animation;
			}
			set
			{
				// The value is checked with Throw_IfPropertyIsNull, handed to SetElementName only
				// when it is not null, then stored by reference; every setter below follows this
				// order with its own element name.
				Throw_IfPropertyIsNull(value, "Animation");
				if (value != null)
				{
					SetElementName(value, "Animation");
				}
				m_Animation = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color1BC), false, 171)]
		public  Color1BC Color1
		{
			get
			{
				return m_Color1;
			}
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
		[ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color2BC), false, 199)]
		public  Color2BC Color2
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
		[ElementInfoSeqClsMndAttribute("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color1IntX), false, 227)]
		public  Color1IntX Color1Int
		{
			get
			{
				return m_Color1Int;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Color1Int");
				if (value != null)
				{
					SetElementName(value, "Color1Int");
				}
				m_Color1Int = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.Color2IntX), false, 255)]
		public  Color2IntX Color2Int
		{
			get
			{
				return m_Color2Int;
			}
			set
			{
				Throw_IfPropertyIsNull(value, "Color2Int");
				if (value != null)
				{
					SetElementName(value, "Color2Int");
				}
				m_Color2Int = value;
			}
		}
		
		/// <summary>
		/// A sequence definition element.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.SpeedBD), false, 283)]
		public  SpeedBD Speed
		{
			get
			{
				return m_Speed;
			}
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
		[ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.PatternBD), false, 311)]
		public  PatternBD Pattern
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
		[ElementInfoSeqClsMndAttribute("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(tns.AudibleL), false, 339)]
		public  AudibleL Audible
		{
			get
			{
				return m_Audible;
			}
			set
			{
				// This is the last slot of the sequence, and Audible has no counterpart in StateM.
				Throw_IfPropertyIsNull(value, "Audible");
				if (value != null)
				{
					SetElementName(value, "Audible");
				}
				m_Audible = value;
			}
		}

        #region Substitution Properties
        /// <summary>
        /// Namespace of the current class.
        /// </summary>
        public override System.String Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Returns this instance itself, so callers of GetBase work on this object's own fields.
        /// </summary>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }
        // End typeof - State 
        #endregion
    }
}
