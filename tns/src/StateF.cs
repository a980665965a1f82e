/*
 * Models an XML element named State, read as a sequence, as an object holding ten child element
 * objects in the fields below. Both constructors record the element name and then call Init. Init
 * writes 0 to NewFactoryConfigLib.Registration.iRegistrationIndicator and builds a fresh child for
 * each field, so a new instance starts with no null child. The properties expose the children and
 * rename each assigned object to its element name before storing it. Clone rebuilds the same shape
 * in a new instance by cloning each child.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;

namespace tns
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public partial class StateF : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Child element objects, one per property below. Init fills each field, and the property
    /// setters and Clone replace them later.
    /// </summary>
    protected AnimationJ m_Animation;
    protected Color1M m_Color1;
    protected Color2M m_Color2;
    protected Color1IntJ m_Color1Int;
    protected Color2IntJ m_Color2Int;
    protected SpeedM m_Speed;
    protected PatternM m_Pattern;
    protected DirectionK m_Direction;
    protected AudibleI m_Audible;
    protected ReservedG m_Reserved;

    /// <summary>
    /// Uses State as the element name, the same name given in the class attribute above.
    /// </summary>
    public StateF()
    {
      _elementName = "State";
      Init();
    }

    /// <summary>
    /// Lets the type be written under another element name. Clone uses this form so the copy keeps
    /// the source's name: a StateF built as "Idle" clones to one also named "Idle".
    /// </summary>
    public StateF(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Called from both constructors. Each child is created with the element name that its property
    /// later enforces, so a freshly built StateF has all ten children and none is null. The
    /// registration indicator is set to 0 on every initialization, including the new instance that
    /// each Clone call builds.
    /// </summary>
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      {// Animation
        // The element name passed here matches the one the Animation setter applies, so a default
        // child and an assigned child serialize the same way.
        m_Animation = new AnimationJ("Animation");
      } // Animation
      {// Color1
        m_Color1 = new Color1M("Color1");
      } // Color1
      {// Color2
        m_Color2 = new Color2M("Color2");
      } // Color2
      {// Color1Int
        m_Color1Int = new Color1IntJ("Color1Int");
      } // Color1Int
      {// Color2Int
        m_Color2Int = new Color2IntJ("Color2Int");
      } // Color2Int
      {// Speed
        m_Speed = new SpeedM("Speed");
      } // Speed
      {// Pattern
        m_Pattern = new PatternM("Pattern");
      } // Pattern
      {// Direction
        m_Direction = new DirectionK("Direction");
      } // Direction
      {// Audible
        m_Audible = new AudibleI("Audible");
      } // Audible
      {// Reserved
        m_Reserved = new ReservedG("Reserved");
      } // Reserved
    }
    /// <summary>
    /// Builds the copy through the name-taking constructor, whose Init creates default children.
    /// Each block below then drops that default and either stores a clone of the source child or
    /// leaves null. The copy therefore shows the same null children as the source and shares no
    /// child object with it.
    /// </summary>
    public override object Clone()
    {
      StateF toCloneInto = new StateF(_elementName);
      {//Animation
        // Cleared first so that a null source child gives a null copy instead of the default child
        // that Init just created.
        toCloneInto.m_Animation = null;
        if (m_Animation != null)
        {
          // The cast holds because the child's own Clone is expected to return its own type, and
          // how deep that copy goes is decided by the child type.
          toCloneInto.m_Animation = (AnimationJ)this.m_Animation.Clone();
        }
      }//Animation
      {//Color1
        toCloneInto.m_Color1 = null;
        if (m_Color1 != null)
        {
          toCloneInto.m_Color1 = (Color1M)this.m_Color1.Clone();
        }
      }//Color1
      {//Color2
        toCloneInto.m_Color2 = null;
        if (m_Color2 != null)
        {
          toCloneInto.m_Color2 = (Color2M)this.m_Color2.Clone();
        }
      }//Color2
      {//Color1Int
        toCloneInto.m_Color1Int = null;
        if (m_Color1Int != null)
        {
          toCloneInto.m_Color1Int = (Color1IntJ)this.m_Color1Int.Clone();
        }
      }//Color1Int
      {//Color2Int
        toCloneInto.m_Color2Int = null;
        if (m_Color2Int != null)
        {
          toCloneInto.m_Color2Int = (Color2IntJ)this.m_Color2Int.Clone();
        }
      }//Color2Int
      {//Speed
        toCloneInto.m_Speed = null;
        if (m_Speed != null)
        {
          toCloneInto.m_Speed = (SpeedM)this.m_Speed.Clone();
        }
      }//Speed
      {//Pattern
        toCloneInto.m_Pattern = null;
        if (m_Pattern != null)
        {
          toCloneInto.m_Pattern = (PatternM)this.m_Pattern.Clone();
        }
      }//Pattern
      {//Direction
        toCloneInto.m_Direction = null;
        if (m_Direction != null)
        {
          toCloneInto.m_Direction = (DirectionK)this.m_Direction.Clone();
        }
      }//Direction
      {//Audible
        toCloneInto.m_Audible = null;
        if (m_Audible != null)
        {
          toCloneInto.m_Audible = (AudibleI)this.m_Audible.Clone();
        }
      }//Audible
      {//Reserved
        toCloneInto.m_Reserved = null;
        if (m_Reserved != null)
        {
          toCloneInto.m_Reserved = (ReservedG)this.m_Reserved.Clone();
        }
      }//Reserved
      // Returned as object to match the override, so callers cast the result back to StateF.
      return toCloneInto;
    }
    /// <summary>
    /// Namespace of the State element, the same value returned by the Namespace property further
    /// down.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }
  } // class StateF

} // namespace tns

namespace tns
{
  using System;
  using System.Xml.Schema;
  using LiquidTechnologies.Runtime;

  ///<summary> Attribute Info for 'StateF' </summary>
  public partial class StateF : NewFactoryConfigLib.XmlCommonBase
  { /// <summary> Element Property 'Animation' </summary>
    /// <summary>
    /// The setter passes the value to Throw_IfPropertyIsNull with the element name, then renames a
    /// non-null object to Animation before storing it. An object created under any other name is
    /// therefore written out as Animation.
    /// </summary>
    [ElementInfoSeqClsMndAttribute("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationJ), false, 151)]
    public AnimationJ Animation
    {
      get
      {
        return m_Animation;
      }
      set
      {
        Throw_IfPropertyIsNull(value, "Animation");
        if (value != null)
        {
            SetElementName(
            value, "Animation");
        }
        m_Animation = value;
      }
    }

    /// <summary> Element Property 'Color1' </summary>
    [ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1M), false, 179)]
    public Color1M Color1
    {
      get
      {
        return m_Color1;
      }
      // Same steps as the Animation setter, with the object renamed to Color1.
      set
      {
        Throw_IfPropertyIsNull(value, "Color1");
        if (value != null)
        {
            SetElementName(
            value, "Color1");
        }
        m_Color1 = value;
      }
    }

    /// <summary> Element Property 'Color2' </summary>
    [ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2M), false, 207)]
    public Color2M Color2
    {
      get
      {
        return m_Color2;
      }
      // Same steps as the Animation setter, with the object renamed to Color2.
      set
      {
        Throw_IfPropertyIsNull(value, "Color2");
        if (value != null)
        {
            SetElementName(
            value, "Color2");
        }
        m_Color2 = value;
      }
    }

    /// <summary> Element Property 'Color1Int' </summary>
    [ElementInfoSeqClsMndAttribute("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1IntJ), false, 235)]
    public Color1IntJ Color1Int
    {
      get
      {
        return m_Color1Int;
      }
      // Same steps as the Animation setter, with the object renamed to Color1Int.
      set
      {
        Throw_IfPropertyIsNull(value, "Color1Int");
        if (value != null)
        {
            SetElementName(
            value, "Color1Int");
        }
        m_Color1Int = value;
      }
    }

    /// <summary> Element Property 'Color2Int' </summary>
    [ElementInfoSeqClsMndAttribute("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2IntJ), false, 263)]
    public Color2IntJ Color2Int
    {
      get
      {
        return m_Color2Int;
      }
      // Same steps as the Animation setter, with the object renamed to Color2Int.
      set
      {
        Throw_IfPropertyIsNull(value, "Color2Int");
        if (value != null)
        {
            SetElementName(
            value, "Color2Int");
        }
        m_Color2Int = value;
      }
    }

    /// <summary> Element Property 'Speed' </summary>
    [ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedM), false, 291)]
    public SpeedM Speed
    {
      get
      {
        return m_Speed;
      }
      // Same steps as the Animation setter, with the object renamed to Speed.
      set
      {
        Throw_IfPropertyIsNull(value, "Speed");
        if (value != null)
        {
            SetElementName(
            value, "Speed");
        }
        m_Speed = value;
      }
    }

    /// <summary> Element Property 'Pattern' </summary>
    [ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternM), false, 319)]
    public PatternM Pattern
    {
      get
      {
        return m_Pattern;
      }
      // Same steps as the Animation setter, with the object renamed to Pattern.
      set
      {
        Throw_IfPropertyIsNull(value, "Pattern");
        if (value != null)
        {
            SetElementName(
            value, "Pattern");
        }
        m_Pattern = value;
      }
    }

    /// <summary> Element Property 'Direction' </summary>
    [ElementInfoSeqClsMndAttribute("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DirectionK), false, 347)]
    public DirectionK Direction
    {
      get
      {
        return m_Direction;
      }
      // Same steps as the Animation setter, with the object renamed to Direction.
      set
      {
        Throw_IfPropertyIsNull(value, "Direction");
        if (value != null)
        {
            SetElementName(
            value, "Direction");
        }
        m_Direction = value;
      }
    }

    /// <summary> Element Property 'Audible' </summary>
    [ElementInfoSeqClsMndAttribute("Audible", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudibleI), false, 375)]
    public AudibleI Audible
    {
      get
      {
        return m_Audible;
      }
      // Same steps as the Animation setter, with the object renamed to Audible.
      set
      {
        Throw_IfPropertyIsNull(value, "Audible");
        if (value != null)
        {
            SetElementName(
            value, "Audible");
        }
        m_Audible = value;
      }
    }

    /// <summary> Element Property 'Reserved' </summary>
    [ElementInfoSeqClsMndAttribute("Reserved", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ReservedG), false, 403)]
    public ReservedG Reserved
    {
      get
      {
        return m_Reserved;
      }
      // Same steps as the Animation setter, with the object renamed to Reserved. This is the last
      // child in this class.
      set
      {
        Throw_IfPropertyIsNull(value, "Reserved");
        if (value != null)
        {
            SetElementName(
            value, "Reserved");
        }
        m_Reserved = value;
      }
    }
    
    /// <summary>
    /// Returns the same namespace as TargetNamespace and as the class and property attributes.
    /// </summary>
    public override string Namespace
    {
        get
        {
            return "http://www.zaldefen.com/ProEditor_Config_v1.0";
        }
    }

    /// <summary>
    /// Returns this instance itself, not a copy or a wrapper.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
        return this;
    }
  } // StateF
} //namespace
