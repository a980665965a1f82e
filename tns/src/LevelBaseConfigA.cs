/*
 * Holds one LevelBaseConfig element made of twenty byte values for the LiquidTechnologies XML
 * runtime, split into a Main group and an Aux group of ten each. Both constructors store the
 * element name and then call Init, which writes the Registration indicator and zeroes every field,
 * so a new object always starts all-zero. Clone builds a fresh instance through the name-taking
 * constructor and then copies each field over the zeroes Init wrote. Every value is exposed
 * through a byte property tagged with AttributeInfoPrimitive metadata. The namespace overrides and
 * GetBase let the runtime treat the object as its own XmlObjectBase.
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
  /// The element name and namespace here are the same ones LevelBaseConfigB and LevelBaseConfigC
  /// declare, so the three classes share one element name and differ only in the fields they hold;
  /// the namespace string must also match what TargetNamespace and Namespace return.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "LevelBaseConfig", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
  public class LevelBaseConfigA : XmlCommonBase
  {
    #region Constructors
    /// <summary>
    /// Uses the fixed name LevelBaseConfig, which matches the element name in the XmlObjectInfo
    /// metadata.
    /// </summary>
    public LevelBaseConfigA() : 
        base()
    {
      _elementName = "LevelBaseConfig";
      // The name is set before Init runs, so Init sees the final _elementName; C# already defaults
      // the byte fields to 0, but skipping Init would also skip its Registration write.
      Init();
    }

    /// <summary>
    /// Clone goes through this constructor so a copy keeps the source's element name, which need
    /// not be LevelBaseConfig.
    /// </summary>
    public LevelBaseConfigA(String elementName) : 
        base()
    {
      _elementName = elementName;
      Init();  
    }
    #endregion
   
    #region Clone
    /// <summary>
    /// Runs on every construction, including the one inside Clone, so a clone starts zeroed before
    /// its fields are copied in. A field added to the class has to be reset here and copied in
    /// Clone too, or clones would silently lose it.
    /// </summary>
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_MainAnim = 0  ; 
      m_MainColor1 = 0  ; 
      m_MainColor1Int = 0  ; 
      m_MainSpeed = 0  ; 
      m_MainPattern = 0  ; 
      m_MainColor2 = 0  ; 
      m_MainColor2Int = 0  ; 
      m_MainScrollBounce = 0  ; 
      m_MainColor1Pct = 0  ; 
      m_MainDir = 0  ; 
      m_AuxAnim = 0  ; 
      m_AuxColor1 = 0  ; 
      m_AuxColor1Int = 0  ; 
      m_AuxSpeed = 0  ; 
      m_AuxPattern = 0  ; 
      m_AuxColor2 = 0  ; 
      m_AuxColor2Int = 0  ; 
      m_AuxScrollBounce = 0  ; 
      m_AuxColor1Pct = 0  ; 
      m_AuxDir = 0; 
    }

    /// <summary>
    /// Every field is a byte, so the copy shares no mutable state with the source and later changes
    /// to either object do not reach the other. The result is typed Object, so callers cast it back
    /// to LevelBaseConfigA.
    /// </summary>
    public override Object Clone()
    {
      LevelBaseConfigA myClone;
      // Passing _elementName keeps the source's name; the constructor's Init then zeroes all
      // twenty fields, and the assignments below overwrite them one by one, so any field missing
      // from this list would come back as 0.
      myClone = new LevelBaseConfigA(_elementName);
      myClone.m_MainAnim = m_MainAnim;
      myClone.m_MainColor1 = m_MainColor1;
      myClone.m_MainColor1Int = m_MainColor1Int;
      myClone.m_MainSpeed = m_MainSpeed;
      myClone.m_MainPattern = m_MainPattern;
      myClone.m_MainColor2 = m_MainColor2;
      myClone.m_MainColor2Int = m_MainColor2Int;
      myClone.m_MainScrollBounce = m_MainScrollBounce;
      myClone.m_MainColor1Pct = m_MainColor1Pct;
      myClone.m_MainDir = m_MainDir;
      myClone.m_AuxAnim = m_AuxAnim;
      myClone.m_AuxColor1 = m_AuxColor1;
      myClone.m_AuxColor1Int = m_AuxColor1Int;
      myClone.m_AuxSpeed = m_AuxSpeed;
      myClone.m_AuxPattern = m_AuxPattern;
      myClone.m_AuxColor2 = m_AuxColor2;
      myClone.m_AuxColor2Int = m_AuxColor2Int;
      myClone.m_AuxScrollBounce = m_AuxScrollBounce;
      myClone.m_AuxColor1Pct = m_AuxColor1Pct;
      myClone.m_AuxDir = m_AuxDir;
      
      return myClone; 
    }
    #endregion
  
    #region Namespace    

    /// <summary>
    /// Returns the same string as the XmlObjectInfo metadata and the Namespace property; all three
    /// have to be changed together.
    /// </summary>
    protected override string TargetNamespace
    {
      get { return "http://www.vendor.example/ProEditor_Config_v1.0"; }
    }
    #endregion
    #region Elements

    /// <summary>
    /// Backing fields are protected, so a subclass can write them directly and bypass the property
    /// setters.
    /// </summary>
    protected byte m_MainAnim;
    /// <summary>
    /// The AttributeInfoPrimitive arguments are identical on every property in this class apart
    /// from the leading name string, which repeats the property identifier; each value uses the
    /// U08v1 conversion with whitespace collapsing.
    /// </summary>
    [AttributeInfoPrimitive("MainAnim", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainAnim
    {
      get
      {
        return m_MainAnim;
      }
      // The setter stores any byte from 0 to 255 exactly as given; no range is checked anywhere in
      // this class.
      set
      {
        m_MainAnim = value;
      }
    }

    protected byte m_MainColor1;
    [AttributeInfoPrimitive("MainColor1", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainColor1
    {
      get
      {
        return m_MainColor1;
      }
      set
      {
        m_MainColor1 = value;
      }
    }

    protected byte m_MainColor1Int;
    [AttributeInfoPrimitive("MainColor1Int", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainColor1Int
    {
      get
      {
        return m_MainColor1Int;
      }
      set
      {
        m_MainColor1Int = value;
      }
    }

    protected byte m_MainSpeed;
    [AttributeInfoPrimitive("MainSpeed", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainSpeed
    {
      get
      {
        return m_MainSpeed;
      }
      set
      {
        m_MainSpeed = value;
      }
    }

    protected byte m_MainPattern;
    [AttributeInfoPrimitive("MainPattern", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainPattern
    {
      get
      {
        return m_MainPattern;
      }
      set
      {
        m_MainPattern = value;
      }
    }

    protected byte m_MainColor2;
    [AttributeInfoPrimitive("MainColor2", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainColor2
    {
      get
      {
        return m_MainColor2;
      }
      set
      {
        m_MainColor2 = value;
      }
    }

    protected byte m_MainColor2Int;
    [AttributeInfoPrimitive("MainColor2Int", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainColor2Int
    {
      get
      {
        return m_MainColor2Int;
      }
      set
      {
        m_MainColor2Int = value;
      }
    }

    protected byte m_MainScrollBounce;
    [AttributeInfoPrimitive("MainScrollBounce", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainScrollBounce
    {
      get
      {
        return m_MainScrollBounce;
      }
      set
      {
        m_MainScrollBounce = value;
      }
    }

    protected byte m_MainColor1Pct;
    [AttributeInfoPrimitive("MainColor1Pct", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainColor1Pct
    {
      get
      {
        return m_MainColor1Pct;
      }
      set
      {
        m_MainColor1Pct = value;
      }
    }

    protected byte m_MainDir;
    [AttributeInfoPrimitive("MainDir", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte MainDir
    {
      get
      {
        return m_MainDir;
      }
      set
      {
        m_MainDir = value;
      }
    }

    /// <summary>
    /// The Aux group mirrors the Main group field for field (Anim, Color1, Color1Int, Speed,
    /// Pattern, Color2, Color2Int, ScrollBounce, Color1Pct, Dir) and appears in that same order in
    /// Init and Clone.
    /// </summary>
    protected byte m_AuxAnim;
    [AttributeInfoPrimitive("AuxAnim", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxAnim
    {
      get
      {
        return m_AuxAnim;
      }
      set
      {
        m_AuxAnim = value;
      }
    }

    protected byte m_AuxColor1;
    [AttributeInfoPrimitive("AuxColor1", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxColor1
    {
      get
      {
        return m_AuxColor1;
      }
      set
      {
        m_AuxColor1 = value;
      }
    }

    protected byte m_AuxColor1Int;
    [AttributeInfoPrimitive("AuxColor1Int", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxColor1Int
    {
      get
      {
        return m_AuxColor1Int;
      }
      set
      {
        m_AuxColor1Int = value;
      }
    }

    protected byte m_AuxSpeed;
    [AttributeInfoPrimitive("AuxSpeed", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxSpeed
    {
      get
      {
        return m_AuxSpeed;
      }
      set
      {
        m_AuxSpeed = value;
      }
    }

    protected byte m_AuxPattern;
    [AttributeInfoPrimitive("AuxPattern", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxPattern
    {
      get
      {
        return m_AuxPattern;
      }
      set
      {
        m_AuxPattern = value;
      }
    }

    protected byte m_AuxColor2;
    [AttributeInfoPrimitive("AuxColor2", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxColor2
    {
      get
      {
        return m_AuxColor2;
      }
      set
      {
        m_AuxColor2 = value;
      }
    }

    protected byte m_AuxColor2Int;
    [AttributeInfoPrimitive("AuxColor2Int", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxColor2Int
    {
      get
      {
        return m_AuxColor2Int;
      }
      set
      {
        m_AuxColor2Int = value;
      }
    }

    protected byte m_AuxScrollBounce;
    [AttributeInfoPrimitive("AuxScrollBounce", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxScrollBounce
    {
      get
      {
        return m_AuxScrollBounce;
      }
      set
      {
        m_AuxScrollBounce = value;
      }
    }

    protected byte m_AuxColor1Pct;
    [AttributeInfoPrimitive("AuxColor1Pct", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxColor1Pct
    {
      get
      {
        return m_AuxColor1Pct;
      }
      set
      {
        m_AuxColor1Pct = value;
      }
    }

    protected byte m_AuxDir;
    [AttributeInfoPrimitive("AuxDir", "", Conversions.ConversionType.U08v1, null, WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, - 1, "", "", "", "", -1, -1, -1, null)]
    public byte AuxDir
    {
      get
      {
        return m_AuxDir;
      }
      set
      {
        m_AuxDir = value;
      }
    }

    #endregion

    #region Compatability layer

    /// <summary>
    /// Public counterpart of TargetNamespace with the same string; editing one without the other
    /// would let them disagree.
    /// </summary>
    public override string Namespace
    {
      get { return "http://www.vendor.example/ProEditor_Config_v1.0"; }
    }
    /// <summary>
    /// The object serves as its own XmlObjectBase, so this returns the instance itself rather than
    /// a wrapped or copied one.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }

    #endregion
  }
}
#pragma warning restore 1591
