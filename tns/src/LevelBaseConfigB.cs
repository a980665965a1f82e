/*
 * Holds one LevelBaseConfig element of eleven byte values, all prefixed Base, for the
 * LiquidTechnologies XML runtime. Both constructors set the element name and then call Init, which
 * writes the Registration indicator and zeroes the fields. Clone creates a new instance with the
 * same element name and copies each field over those zeroes. The byte properties carry
 * AttributeInfoPrimitive metadata with the U08v1 conversion, and the namespace overrides and
 * GetBase expose the object to the runtime as its own XmlObjectBase.
 */
#pragma warning disable 1591

#region Using directives
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
#endregion

namespace tns
{
  /// <summary>
  /// Shares its element name and namespace with LevelBaseConfigA and LevelBaseConfigC; only the
  /// field set differs.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "LevelBaseConfig", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
  public class LevelBaseConfigB : XmlCommonBase
  {
    #region Constructors
    /// <summary>
    /// Uses the fixed name LevelBaseConfig, matching the XmlObjectInfo metadata, and resets the
    /// fields through Init.
    /// </summary>
    public LevelBaseConfigB() : 
        base()
    {
      _elementName = "LevelBaseConfig";
      Init();
    }

    /// <summary>
    /// Clone uses this constructor so a copy keeps the source's element name.
    /// </summary>
    public LevelBaseConfigB(String elementName) : 
        base()
    {
      _elementName = elementName;
      Init();  
    }
    #endregion
  
    #region Clone
    /// <summary>
    /// Runs on every construction, including the one inside Clone. Any new field needs a reset here
    /// and a copy line in Clone, in the same order as the existing eleven.
    /// </summary>
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_BaseAnimType = 0  ; 
      m_BaseColor1 = 0  ; 
      m_BaseColor2 = 0  ; 
      m_BaseColor1Int = 0  ; 
      m_BaseColor2Int = 0  ; 
      m_BaseSpeed = 0  ; 
      m_BasePattern = 0  ; 
      m_BaseDirection = 0  ; 
      m_BaseAudible = 0  ; 
      m_BaseShift = 0  ; 
      m_BaseReserved = 0; 
    }

    /// <summary>
    /// All eleven fields are bytes, so the copy is complete and independent of the source; callers
    /// cast the Object result back to LevelBaseConfigB.
    /// </summary>
    public override Object Clone()
    {
      LevelBaseConfigB myClone;
      // The constructor's Init zeroes the new object first, so a field left out of the list below
      // would come back as 0.
      myClone = new LevelBaseConfigB(_elementName);
      myClone.m_BaseAnimType = m_BaseAnimType;
      myClone.m_BaseColor1 = m_BaseColor1;
      myClone.m_BaseColor2 = m_BaseColor2;
      myClone.m_BaseColor1Int = m_BaseColor1Int;
      myClone.m_BaseColor2Int = m_BaseColor2Int;
      myClone.m_BaseSpeed = m_BaseSpeed;
      myClone.m_BasePattern = m_BasePattern;
      myClone.m_BaseDirection = m_BaseDirection;
      myClone.m_BaseAudible = m_BaseAudible;
      myClone.m_BaseShift = m_BaseShift;
      myClone.m_BaseReserved = m_BaseReserved;
      
      return myClone; 
    }
    #endregion
  
    #region Namespace    

    /// <summary>
    /// Returns the same string as the XmlObjectInfo metadata and the Namespace property; change all
    /// three together.
    /// </summary>
    protected override string TargetNamespace
    {
      get { return "http://www.vendor.example/ProEditor_Config_v1.0"; }
    }
    #endregion
    #region Elements

    /// <summary>
    /// Backing fields are protected, so subclasses can set them without going through the setters.
    /// </summary>
    protected byte m_BaseAnimType;
    /// <summary>
    /// Apart from the leading name, which repeats the property identifier, the
    /// AttributeInfoPrimitive arguments are the same on every property in this class.
    /// </summary>
    [AttributeInfoPrimitive("BaseAnimType", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseAnimType
    {
      get
      {
        return m_BaseAnimType;
      }
      // Any byte from 0 to 255 is stored as given; no range is checked.
      set
      {
        m_BaseAnimType = value;
      }
    }

    protected byte m_BaseColor1;
    [AttributeInfoPrimitive("BaseColor1", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseColor1
    {
      get
      {
        return m_BaseColor1;
      }
      set
      {
        m_BaseColor1 = value;
      }
    }

    protected byte m_BaseColor2;
    [AttributeInfoPrimitive("BaseColor2", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseColor2
    {
      get
      {
        return m_BaseColor2;
      }
      set
      {
        m_BaseColor2 = value;
      }
    }

    protected byte m_BaseColor1Int;
    [AttributeInfoPrimitive("BaseColor1Int", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseColor1Int
    {
      get
      {
        return m_BaseColor1Int;
      }
      set
      {
        m_BaseColor1Int = value;
      }
    }

    protected byte m_BaseColor2Int;
    [AttributeInfoPrimitive("BaseColor2Int", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseColor2Int
    {
      get
      {
        return m_BaseColor2Int;
      }
      set
      {
        m_BaseColor2Int = value;
      }
    }

    protected byte m_BaseSpeed;
    [AttributeInfoPrimitive("BaseSpeed", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseSpeed
    {
      get
      {
        return m_BaseSpeed;
      }
      set
      {
        m_BaseSpeed = value;
      }
    }

    protected byte m_BasePattern;
    [AttributeInfoPrimitive("BasePattern", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BasePattern
    {
      get
      {
        return m_BasePattern;
      }
      set
      {
        m_BasePattern = value;
      }
    }

    protected byte m_BaseDirection;
    [AttributeInfoPrimitive("BaseDirection", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseDirection
    {
      get
      {
        return m_BaseDirection;
      }
      set
      {
        m_BaseDirection = value;
      }
    }

    protected byte m_BaseAudible;
    [AttributeInfoPrimitive("BaseAudible", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseAudible
    {
      get
      {
        return m_BaseAudible;
      }
      set
      {
        m_BaseAudible = value;
      }
    }

    protected byte m_BaseShift;
    [AttributeInfoPrimitive("BaseShift", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseShift
    {
      get
      {
        return m_BaseShift;
      }
      set
      {
        m_BaseShift = value;
      }
    }

    /// <summary>
    /// BaseReserved is stored, reset and cloned like every other field; nothing in the class treats
    /// it differently.
    /// </summary>
    protected byte m_BaseReserved;
    [AttributeInfoPrimitive("BaseReserved", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseReserved
    {
      get
      {
        return m_BaseReserved;
      }
      set
      {
        m_BaseReserved = value;
      }
    }

    #endregion

    #region Compatability layer

    /// <summary>
    /// Public counterpart of TargetNamespace with the same string; keep the two equal.
    /// </summary>
    public override string Namespace
    {
      get { return "http://www.vendor.example/ProEditor_Config_v1.0"; }
    }
    /// <summary>
    /// The object is its own XmlObjectBase, so this returns the instance itself.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }

    #endregion
  }
}
#pragma warning restore 1591
