/*
 * Models an XML element named State, read as a sequence, holding twelve child element objects. It
 * uses the same element name and namespace as StateF, but its children are different, they come in
 * a different order, and they include ScrollBounce, Color1Percent, AudioType and AudioVolume. Both
 * constructors record the name and call Init, which writes 0 to
 * NewFactoryConfigLib.Registration.iRegistrationIndicator and creates every child, so a new
 * instance has no null children. The setters rename each assigned child to its element name. Clone
 * copies each child into a fresh instance.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;

namespace tns
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "State", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public partial class StateG : NewFactoryConfigLib.XmlCommonBase
  {
    /// <summary>
    /// Child element objects in the same order as the properties below. Init fills each field, and
    /// the setters and Clone replace them later.
    /// </summary>
    protected AnimationK m_Animation;
    protected Color1N m_Color1;
    protected Color1IntK m_Color1Int;
    protected SpeedN m_Speed;
    protected PatternN m_Pattern;
    protected Color2N m_Color2;
    protected Color2IntK m_Color2Int;
    protected ScrollBounceD m_ScrollBounce;
    protected Color1PercentD m_Color1Percent;
    protected DirectionL m_Direction;
    protected AudioTypeA m_AudioType;
    protected AudioVolumeA m_AudioVolume;

    /// <summary>
    /// Uses State as the element name, matching the class attribute above.
    /// </summary>
    public StateG()
    {
      _elementName = "State";
      Init();
    }

    /// <summary>
    /// Allows a different element name. Clone calls this form so that a copy of a StateG named
    /// "Alarm" is also named "Alarm".
    /// </summary>
    public StateG(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Called by both constructors. It creates each of the twelve children under the element name
    /// its property enforces, so a new StateG never has a null child. The registration indicator is
    /// set to 0 on every call, including the call made while Clone builds its copy.
    /// </summary>
    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
      {// Animation
        // Creating the child with the same name the Animation setter applies keeps default
        // children and assigned children consistent when written.
        m_Animation = new AnimationK("Animation");
      } // Animation
      {// Color1
        m_Color1 = new Color1N("Color1");
      } // Color1
      {// Color1Int
        m_Color1Int = new Color1IntK("Color1Int");
      } // Color1Int
      {// Speed
        m_Speed = new SpeedN("Speed");
      } // Speed
      {// Pattern
        m_Pattern = new PatternN("Pattern");
      } // Pattern
      {// Color2
        m_Color2 = new Color2N("Color2");
      } // Color2
      {// Color2Int
        m_Color2Int = new Color2IntK("Color2Int");
      } // Color2Int
      {// ScrollBounce
        m_ScrollBounce = new ScrollBounceD("ScrollBounce");
      } // ScrollBounce
      {// Color1Percent
        m_Color1Percent = new Color1PercentD("Color1Percent");
      } // Color1Percent
      {// Direction
        m_Direction = new DirectionL("Direction");
      } // Direction
      {// AudioType
        m_AudioType = new AudioTypeA("AudioType");
      } // AudioType
      {// AudioVolume
        m_AudioVolume = new AudioVolumeA("AudioVolume");
      } // AudioVolume
    }
    /// <summary>
    /// Creates the copy with the source's element name. Its Init fills default children, and each
    /// block below replaces them. Every child is cleared and then cloned only when the source child
    /// is not null, so the copy keeps the source's null children and holds no child object in
    /// common with it.
    /// </summary>
    public override object Clone()
    {
      StateG toCloneInto = new StateG(_elementName);
      {//Animation
        // Without this reset, a null source child would leave the copy holding the default child
        // from Init instead of null.
        toCloneInto.m_Animation = null;
        if (m_Animation != null)
        {
          // The cast assumes the child's Clone returns an object of the child's own type. That
          // method decides how deep the copy goes.
          toCloneInto.m_Animation = (AnimationK)this.m_Animation.Clone();
        }
      }//Animation
      {//Color1
        toCloneInto.m_Color1 = null;
        if (m_Color1 != null)
        {
          toCloneInto.m_Color1 = (Color1N)this.m_Color1.Clone();
        }
      }//Color1
      {//Color1Int
        toCloneInto.m_Color1Int = null;
        if (m_Color1Int != null)
        {
          toCloneInto.m_Color1Int = (Color1IntK)this.m_Color1Int.Clone();
        }
      }//Color1Int
      {//Speed
        toCloneInto.m_Speed = null;
        if (m_Speed != null)
        {
          toCloneInto.m_Speed = (SpeedN)this.m_Speed.Clone();
        }
      }//Speed
      {//Pattern
        toCloneInto.m_Pattern = null;
        if (m_Pattern != null)
        {
          toCloneInto.m_Pattern = (PatternN)this.m_Pattern.Clone();
        }
      }//Pattern
      {//Color2
        toCloneInto.m_Color2 = null;
        if (m_Color2 != null)
        {
          toCloneInto.m_Color2 = (Color2N)this.m_Color2.Clone();
        }
      }//Color2
      {//Color2Int
        toCloneInto.m_Color2Int = null;
        if (m_Color2Int != null)
        {
          toCloneInto.m_Color2Int = (Color2IntK)this.m_Color2Int.Clone();
        }
      }//Color2Int
      {//ScrollBounce
        toCloneInto.m_ScrollBounce = null;
        if (m_ScrollBounce != null)
        {
          toCloneInto.m_ScrollBounce = (ScrollBounceD)this.m_ScrollBounce.Clone();
        }
      }//ScrollBounce
      {//Color1Percent
        toCloneInto.m_Color1Percent = null;
        if (m_Color1Percent != null)
        {
          toCloneInto.m_Color1Percent = (Color1PercentD)this.m_Color1Percent.Clone();
        }
      }//Color1Percent
      {//Direction
        toCloneInto.m_Direction = null;
        if (m_Direction != null)
        {
          toCloneInto.m_Direction = (DirectionL)this.m_Direction.Clone();
        }
      }//Direction
      {//AudioType
        toCloneInto.m_AudioType = null;
        if (m_AudioType != null)
        {
          toCloneInto.m_AudioType = (AudioTypeA)this.m_AudioType.Clone();
        }
      }//AudioType
      {//AudioVolume
        toCloneInto.m_AudioVolume = null;
        if (m_AudioVolume != null)
        {
          toCloneInto.m_AudioVolume = (AudioVolumeA)this.m_AudioVolume.Clone();
        }
      }//AudioVolume
      // Returned as object for the override, so callers cast the result back to StateG.
      return toCloneInto;
    }
    /// <summary>
    /// Namespace of this State element, the same value returned by the Namespace property below.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }
  } // class StateG

} // namespace tns

namespace tns
{
  using System;
  using System.Xml.Schema;
  using LiquidTechnologies.Runtime;

  ///<summary> Attribute Info for 'StateG' </summary>
  public partial class StateG : NewFactoryConfigLib.XmlCommonBase
  { /// <summary> Element Property 'Animation' </summary>
    /// <summary>
    /// The setter passes the value to Throw_IfPropertyIsNull with the element name. It then calls
    /// SetElementName on a non-null object so that it is named Animation before it is stored,
    /// whatever name it was built with.
    /// </summary>
    [ElementInfoSeqClsMndAttribute("Animation", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AnimationK), false, 159)]
    public AnimationK Animation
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
    [ElementInfoSeqClsMndAttribute("Color1", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1N), false, 187)]
    public Color1N Color1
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

    /// <summary> Element Property 'Color1Int' </summary>
    [ElementInfoSeqClsMndAttribute("Color1Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1IntK), false, 215)]
    public Color1IntK Color1Int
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

    /// <summary> Element Property 'Speed' </summary>
    [ElementInfoSeqClsMndAttribute("Speed", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(SpeedN), false, 243)]
    public SpeedN Speed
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
    [ElementInfoSeqClsMndAttribute("Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(PatternN), false, 271)]
    public PatternN Pattern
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

    /// <summary> Element Property 'Color2' </summary>
    [ElementInfoSeqClsMndAttribute("Color2", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2N), false, 299)]
    public Color2N Color2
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

    /// <summary> Element Property 'Color2Int' </summary>
    [ElementInfoSeqClsMndAttribute("Color2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color2IntK), false, 327)]
    public Color2IntK Color2Int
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

    /// <summary> Element Property 'ScrollBounce' </summary>
    [ElementInfoSeqClsMndAttribute("ScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(ScrollBounceD), false, 355)]
    public ScrollBounceD ScrollBounce
    {
      get
      {
        return m_ScrollBounce;
      }
      // Same steps as the Animation setter, with the object renamed to ScrollBounce.
      set
      {
        Throw_IfPropertyIsNull(value, "ScrollBounce");
        if (value != null)
        {
            SetElementName(
            value, "ScrollBounce");
        }
        m_ScrollBounce = value;
      }
    }

    /// <summary> Element Property 'Color1Percent' </summary>
    [ElementInfoSeqClsMndAttribute("Color1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(Color1PercentD), false, 383)]
    public Color1PercentD Color1Percent
    {
      get
      {
        return m_Color1Percent;
      }
      // Same steps as the Animation setter, with the object renamed to Color1Percent.
      set
      {
        Throw_IfPropertyIsNull(value, "Color1Percent");
        if (value != null)
        {
            SetElementName(
            value, "Color1Percent");
        }
        m_Color1Percent = value;
      }
    }

    /// <summary> Element Property 'Direction' </summary>
    [ElementInfoSeqClsMndAttribute("Direction", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(DirectionL), false, 411)]
    public DirectionL Direction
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

    /// <summary> Element Property 'AudioType' </summary>
    [ElementInfoSeqClsMndAttribute("AudioType", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioTypeA), false, 439)]
    public AudioTypeA AudioType
    {
      get
      {
        return m_AudioType;
      }
      // Same steps as the Animation setter, with the object renamed to AudioType.
      set
      {
        Throw_IfPropertyIsNull(value, "AudioType");
        if (value != null)
        {
            SetElementName(
            value, "AudioType");
        }
        m_AudioType = value;
      }
    }

    /// <summary> Element Property 'AudioVolume' </summary>
    [ElementInfoSeqClsMndAttribute("AudioVolume", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, typeof(AudioVolumeA), false, 467)]
    public AudioVolumeA AudioVolume
    {
      get
      {
        return m_AudioVolume;
      }
      // Same steps as the Animation setter, with the object renamed to AudioVolume. This is the
      // last of the twelve children.
      set
      {
        Throw_IfPropertyIsNull(value, "AudioVolume");
        if (value != null)
        {
            SetElementName(
            value, "AudioVolume");
        }
        m_AudioVolume = value;
      }
    }
    
    /// <summary>
    /// Matches TargetNamespace and the namespace given in every attribute of this class.
    /// </summary>
    public override string Namespace
    {
        get
        {
            return "http://www.zaldefen.com/ProEditor_Config_v1.0";
        }
    }

    /// <summary>
    /// Returns the instance itself, with no copy or wrapper.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
        return this;
    }
  } // StateG
} //namespace
