/*
 * Holds one LevelBaseConfig element of eleven byte values, all prefixed Base, for the
 * LiquidTechnologies XML runtime. It matches LevelBaseConfigB except that it has BaseAudibleVolume
 * in place of BaseDirection and declares BaseAudible last. Both constructors set the element name
 * and then call Init, which writes the Registration indicator and zeroes the fields. Clone makes a
 * new instance with the same name and copies each field over those zeroes. GetBase and the
 * namespace overrides expose the object to the runtime as its own XmlObjectBase.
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
  /// Same element name and namespace as LevelBaseConfigA and LevelBaseConfigB; only the field set
  /// differs.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "LevelBaseConfig", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
  public class LevelBaseConfigC : XmlCommonBase
  {
    #region Constructors
    /// <summary>
    /// Uses the fixed name LevelBaseConfig, matching the XmlObjectInfo metadata, and resets the
    /// fields through Init.
    /// </summary>
    public LevelBaseConfigC() : 
        base()
    {
      _elementName = "LevelBaseConfig";
      Init();
    }

    /// <summary>
    /// Clone goes through this constructor so the copy keeps the source's element name.
    /// </summary>
    public LevelBaseConfigC(String elementName) : 
        base()
    {
      _elementName = elementName;
      Init();  
    }
    #endregion
  
    #region Clone
    /// <summary>
    /// Runs on every construction, including the one inside Clone. BaseAudible is reset last here
    /// and copied last in Clone, following its place at the end of the field list.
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
      m_BaseAudibleVolume = 0  ; 
      m_BaseShift = 0  ; 
      m_BaseReserved = 0  ; 
      m_BaseAudible = 0; 
    }

    /// <summary>
    /// Every field is a byte, so the copy holds its own values and shares nothing mutable with the
    /// source; callers cast the Object result back to LevelBaseConfigC.
    /// </summary>
    public override Object Clone()
    {
      LevelBaseConfigC myClone;
      // The constructor's Init zeroes the new object, so each field must be copied below or it
      // comes back as 0.
      myClone = new LevelBaseConfigC(_elementName);
      myClone.m_BaseAnimType = m_BaseAnimType;
      myClone.m_BaseColor1 = m_BaseColor1;
      myClone.m_BaseColor2 = m_BaseColor2;
      myClone.m_BaseColor1Int = m_BaseColor1Int;
      myClone.m_BaseColor2Int = m_BaseColor2Int;
      myClone.m_BaseSpeed = m_BaseSpeed;
      myClone.m_BasePattern = m_BasePattern;
      myClone.m_BaseAudibleVolume = m_BaseAudibleVolume;
      myClone.m_BaseShift = m_BaseShift;
      myClone.m_BaseReserved = m_BaseReserved;
      myClone.m_BaseAudible = m_BaseAudible;
      
      return myClone; 
    }
    #endregion
  
    #region Namespace    

    /// <summary>
    /// Returns the same string as the XmlObjectInfo metadata and the Namespace property; the three
    /// must stay equal.
    /// </summary>
    protected override string TargetNamespace
    {
      get { return "http://www.vendor.example/ProEditor_Config_v1.0"; }
    }
    #endregion
    #region Elements

    /// <summary>
    /// Backing fields are protected, so subclasses can write them without the setters.
    /// </summary>
    protected byte m_BaseAnimType;
    /// <summary>
    /// Apart from the leading name, which repeats the property identifier, the
    /// AttributeInfoPrimitive arguments are the same on every property here.
    /// </summary>
    [AttributeInfoPrimitive("BaseAnimType", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseAnimType
    {
      get
      {
        return m_BaseAnimType;
      }
      // Any byte from 0 to 255 is stored unchanged; no range is checked.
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

    /// <summary>
    /// Sits where BaseDirection sits in LevelBaseConfigB's field order; the two classes are
    /// separate types, and nothing here converts values between them.
    /// </summary>
    protected byte m_BaseAudibleVolume;
    [AttributeInfoPrimitive("BaseAudibleVolume", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte BaseAudibleVolume
    {
      get
      {
        return m_BaseAudibleVolume;
      }
      set
      {
        m_BaseAudibleVolume = value;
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

    /// <summary>
    /// Declared after BaseReserved, unlike in LevelBaseConfigB, and handled in that same last
    /// position in Init and Clone.
    /// </summary>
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
