/*
 * Defines three classes whose properties map onto XML attributes through the attribute metadata on
 * each property, and, for ImageType, onto element text as well. Every constructor stores an
 * element name and then calls Init, which resets a static registration indicator shared by all
 * three classes and sets each field to its starting value. Clone builds a new instance through the
 * same constructor and then copies every field across. Setters collapse whitespace in string
 * values and store null for cleared optional values. Some setters pass non-null values to
 * CheckAttributeRestriction with a per-attribute index before storing them.
 */
using System;
using LiquidTechnologies.Runtime.Net45;


// FensaVex 1.0.0.0 base code

namespace base_
{
  #region FirmwareType
  /// <summary>
  /// Holds a part number and a version that start as 0 and the empty string rather than null, plus
  /// an optional build byte and an optional rule enumeration. The partnumber and version
  /// declarations lack the boolean argument that every optional attribute in this document carries,
  /// and their properties reject or cannot hold null in the way the optional ones do.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NotInGroup, XmlObjectBase.XmlElementType.Element, "FirmwareType", "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", true)]
  public class FirmwareType : FensaVex.XmlCommonBase
  {

    /// <summary>
    /// Both constructors set _elementName before calling Init. Init never touches the name, so the
    /// name survives initialisation.
    /// </summary>
    public FirmwareType()
    {
      _elementName = "FirmwareType";
      Init();
    }

    /// <summary>
    /// Lets the object be written under a different element name. Clone depends on this constructor
    /// so that a copy keeps the source's name.
    /// </summary>
    public FirmwareType(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // Writes zero into a static field that every instance of every class here shares. Each
      // construction, including the one inside Clone, resets the field, whatever other code had
      // set it to.
      FensaVex.Registration.iRegistrationIndicator = 0;
      m_Partnumber = 0;
      // Version starts as "" rather than null, so a fresh object returns an empty string. This
      // starting value is assigned to the field directly and never goes through the setter's
      // collapse or restriction check.
      m_Version = "";
      m_Build = null;
      m_Rule = null;
    }

    /// <summary>
    /// The copy shares no mutable state with the source. Strings are immutable, and the numbers,
    /// the nullable byte and the nullable enum are value types. Going through the constructor runs
    /// Init on the copy first, and the assignments below then overwrite every value Init set.
    /// </summary>
    public override object Clone()
    {
      FirmwareType _clone = new FirmwareType(_elementName);
      _clone.m_Partnumber = m_Partnumber;
      _clone.m_Version = m_Version;
      _clone.m_Build = m_Build;
      _clone.m_Rule = m_Rule;
      return _clone;
    }

    /// <summary>
    /// Returns the same namespace string as the Namespace property further down. If the two ever
    /// differ, the class reports two different namespaces.
    /// </summary>
    protected override string TargetNamespace
    {
      get { return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2"; }
    }

    // ***XmlObject INNER CLASSES AND ENUMS*** //
  
    // ***XmlObject ATTRIBUTES*** //

    [AttributeInfoPrimitive("partnumber", "", Conversions.ConversionType.ui4, WhitespaceUtils.WhitespaceRule.Collapse)]
    public UInt32 Partnumber
    {
      get 
      { 
        return(m_Partnumber); 
      }
      // Any UInt32 is stored as given. The type itself limits the value to 0 through 4294967295,
      // so no check runs here.
      set 
      { 
        // ui4 (UInt32) type facet restrictions automatically provided.
        m_Partnumber = value; 
      }
    }
    protected UInt32 m_Partnumber;

    /// <summary>
    /// The pattern describes two numbers from 0 to 15 joined by a dot. For example, "3.2" and
    /// "15.0" fit it, while "16.1" and "3" do not.
    /// </summary>
    [AttributeInfoPrimitive("version", "", Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse, "((1[0-5])|(\\d))\\.((1[0-5])|(\\d))")]
    public string Version
    {
      get 
      { 
        return(m_Version); 
      }
      set 
      { 
        // Whitespace is collapsed before CheckAttributeRestriction sees the value, so " 3.2 " is
        // checked as "3.2". The index 1 equals Version's zero-based position among this class's
        // attributes, because partnumber is 0.
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
        CheckAttributeRestriction(1, value);
        m_Version = value; 
      }
    }
    protected string m_Version;

    /// <summary>
    /// Optional byte: assigning null clears it. Any other value is already limited to 0 through 255
    /// by the byte type.
    /// </summary>
    [AttributeInfoPrimitive("build", "", true, Conversions.ConversionType.ui1, WhitespaceUtils.WhitespaceRule.Collapse)]
    public byte? Build
    {
      get 
      { 
        return(m_Build); 
      }
      set 
      { 
        if (value == null)
        {
          m_Build = null;
        }
        else
        {
          // ui1 (Byte) type facet restrictions automatically provided.
          m_Build = value; 
        }
      }
    }
    protected byte? m_Build;

    /// <summary>
    /// Enumeration attribute whose text form is converted by the Requirement_ruleFromString and
    /// Requirement_ruleToString methods named on Enumerations. Both null and enum values are stored
    /// exactly as given.
    /// </summary>
    [AttributeInfoEnum("rule", "", true, typeof(Enumerations), "Requirement_ruleFromString", "Requirement_ruleToString")]
    public Enumerations.Requirement_rule? Rule
    {
      get 
      { 
        return(m_Rule); 
      }
      set 
      { 
        // enumeration type facet restrictions automatically provided.
        m_Rule = value; 
      }
    }
    protected Enumerations.Requirement_rule? m_Rule;

    public override string Namespace
    {
      get { return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2"; }
    }
      
    // Allow direct access to this custom object's XmlObjectBase methods without a cast.
    public override XmlObjectBase GetBase () 
    {
      return this;
    }
    
  }
  #endregion FirmwareType

  #region ImageType
  /// <summary>
  /// Every attribute here is optional and starts as null. The element also carries text content in
  /// _primitiveValue, which starts as the empty string.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NotInGroup, XmlObjectBase.XmlElementType.Element, "ImageType", "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", true)]
  public class ImageType : FensaVex.XmlCommonBase
  {

    public ImageType()
    {
      _elementName = "ImageType";
      Init();
    }

    public ImageType(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      FensaVex.Registration.iRegistrationIndicator = 0;
      // Unlike FirmwareType, the part number and version start as null rather than 0 and "".
      m_Partnumber = null;
      m_Version = null;
      m_Filename = null;
      m_Modified = null;
      // Text content starts as "" rather than null, so PrimitiveValue returns a string on a fresh
      // object.
      _primitiveValue = "";
    }

    /// <summary>
    /// Copies the four attributes and the text content. The copy runs Init once through its
    /// constructor, and this method then overwrites each value.
    /// </summary>
    public override object Clone()
    {
      ImageType _clone = new ImageType(_elementName);
      _clone.m_Partnumber = m_Partnumber;
      _clone.m_Version = m_Version;
      _clone.m_Filename = m_Filename;
      _clone.m_Modified = m_Modified;
      _clone._primitiveValue = _primitiveValue;
      return _clone;
    }

    protected override string TargetNamespace
    {
      get { return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2"; }
    }

    // ***XmlObject INNER CLASSES AND ENUMS*** //

    // ***XmlObject ATTRIBUTES*** //

    [AttributeInfoPrimitive("partnumber", "", true, Conversions.ConversionType.ui4, WhitespaceUtils.WhitespaceRule.Collapse)]
    public UInt32? Partnumber
    {
      get 
      { 
        return(m_Partnumber); 
      }
      set 
      { 
        // Null clears the part number. Otherwise the value is stored unchanged, because the UInt32
        // type already bounds it.
        if (value == null)
        {
          m_Partnumber = null;
        }
        else
        {
          // ui4 (UInt32) type facet restrictions automatically provided.
          m_Partnumber = value; 
        }
      }
    }
    protected UInt32? m_Partnumber;

    [AttributeInfoPrimitive("version", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse, "((1[0-5])|(\\d))\\.((1[0-5])|(\\d))")]
    public string Version
    {
      get 
      { 
        return(m_Version); 
      }
      set 
      { 
        // A null Version is stored without reaching CheckAttributeRestriction, so clearing the
        // attribute is always accepted.
        if (value == null)
        {
          m_Version = null;
        }
        else
        {
          // The index 1 again equals Version's zero-based position among this class's attributes,
          // as it does in FirmwareType.
          CheckAttributeRestriction(1, value);
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_Version = value; 
        }
      }
    }
    protected string m_Version;

    /// <summary>
    /// Filename and Modified are free-form text. After collapsing, any string is stored without a
    /// restriction check.
    /// </summary>
    [AttributeInfoPrimitive("filename", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string Filename
    {
      get 
      { 
        return(m_Filename); 
      }
      set 
      { 
        // Collapsing trims both ends of the string and turns each run of whitespace into a single
        // space. For example, "  a   b.bin " becomes "a b.bin".
        if (value == null)
        {
          m_Filename = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_Filename = value; 
        }
      }
    }
    protected string m_Filename;

    /// <summary>
    /// The value is kept as text. Nothing here parses or checks it as a date or time.
    /// </summary>
    [AttributeInfoPrimitive("modified", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string Modified
    {
      get 
      { 
        return(m_Modified); 
      }
      set 
      { 
        if (value == null)
        {
          m_Modified = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_Modified = value; 
        }
      }
    }
    protected string m_Modified;
    
    // ***XmlObject ELEMENTS*** //

    // ***XmlObject TEXT*** //

    [PrimitiveValueInfo(Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Preserve)]
    public string PrimitiveValue
    {
      get 
      { 
        return(_primitiveValue); 
      }
      // Element text uses the Preserve rule rather than Collapse, so its spaces, tabs and line
      // breaks are kept as written. The attribute setters, by contrast, normalise their values.
      set 
      { 
        value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Preserve(value);
        _primitiveValue = value; 
      }
    }       
    protected string _primitiveValue;

    public override string Namespace
    {
      get { return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2"; }
    }
      
    // Allow direct access to this custom object's XmlObjectBase methods without a cast.
    public override XmlObjectBase GetBase () 
    {
      return this;
    }
    
  }
  #endregion ImageType

  #region SamplingSettingsType
  /// <summary>
  /// Holds twenty-two optional attributes. Most start as null, but SampleTime, Samples and
  /// TauSamples start at 100, 10 and 1. Several flag-like and scale-like settings are plain
  /// strings, and only the min, max and window settings are doubles.
  /// </summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NotInGroup, XmlObjectBase.XmlElementType.Element, "SamplingSettingsType", "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", true)]
  public class SamplingSettingsType : FensaVex.XmlCommonBase
  {

    public SamplingSettingsType()
    {
      _elementName = "SamplingSettingsType";
      Init();
    }

    public SamplingSettingsType(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      // Resets the same shared static registration indicator as the other two classes' Init
      // methods.
      FensaVex.Registration.iRegistrationIndicator = 0;
      m_StatisticsMode = null;
      m_DataVertScale = null;
      m_DataVertInverted = null;
      m_DataVertMin = null;
      m_DataVertMax = null;
      m_DataHorizScale = null;
      m_DataHorizInverted = null;
      m_DataHorizWindow = null;
      m_SignalChartType = null;
      m_SignalVertScale = null;
      m_SignalVertInverted = null;
      m_SignalVertMin = null;
      m_SignalVertMax = null;
      m_SignalHorizScale = null;
      m_SignalHorizInverted = null;
      m_SignalHorizMin = null;
      m_SignalHorizMax = null;
      // The three defaults are parsed from text under the Collapse rule, giving 100, 10 and 1.
      // They match the last argument of each property's attribute declaration, so changing one
      // without the other makes a fresh object disagree with its declared default.
      m_SampleTime =  Conversions.ui8FromString("100", WhitespaceUtils.WhitespaceRule.Collapse);
      m_SampleSetSize = null;
      m_Samples =  Conversions.ui4FromString("10", WhitespaceUtils.WhitespaceRule.Collapse);
      m_TauSamples =  Conversions.ui4FromString("1", WhitespaceUtils.WhitespaceRule.Collapse);
      m_LogToFile = null;
    }

    /// <summary>
    /// Copies all twenty-two fields. A field added to the class needs a line both here and in Init,
    /// or a copy silently falls back to the Init value.
    /// </summary>
    public override object Clone()
    {
      SamplingSettingsType _clone = new SamplingSettingsType(_elementName);
      _clone.m_StatisticsMode = m_StatisticsMode;
      _clone.m_DataVertScale = m_DataVertScale;
      _clone.m_DataVertInverted = m_DataVertInverted;
      _clone.m_DataVertMin = m_DataVertMin;
      _clone.m_DataVertMax = m_DataVertMax;
      _clone.m_DataHorizScale = m_DataHorizScale;
      _clone.m_DataHorizInverted = m_DataHorizInverted;
      _clone.m_DataHorizWindow = m_DataHorizWindow;
      _clone.m_SignalChartType = m_SignalChartType;
      _clone.m_SignalVertScale = m_SignalVertScale;
      _clone.m_SignalVertInverted = m_SignalVertInverted;
      _clone.m_SignalVertMin = m_SignalVertMin;
      _clone.m_SignalVertMax = m_SignalVertMax;
      _clone.m_SignalHorizScale = m_SignalHorizScale;
      _clone.m_SignalHorizInverted = m_SignalHorizInverted;
      _clone.m_SignalHorizMin = m_SignalHorizMin;
      _clone.m_SignalHorizMax = m_SignalHorizMax;
      _clone.m_SampleTime = m_SampleTime;
      _clone.m_SampleSetSize = m_SampleSetSize;
      _clone.m_Samples = m_Samples;
      _clone.m_TauSamples = m_TauSamples;
      _clone.m_LogToFile = m_LogToFile;
      return _clone;
    }

    protected override string TargetNamespace
    {
      get { return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2"; }
    }

    // ***XmlObject INNER CLASSES AND ENUMS*** //

    // ***XmlObject ATTRIBUTES*** //

    [AttributeInfoPrimitive("StatisticsMode", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string StatisticsMode
    {
      get 
      { 
        return(m_StatisticsMode); 
      }
      set 
      { 
        if (value == null)
        {
          m_StatisticsMode = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_StatisticsMode = value; 
        }
      }
    }
    protected string m_StatisticsMode;

    /// <summary>
    /// Scale settings are stored as collapsed text and are not matched against any list of allowed
    /// values here.
    /// </summary>
    [AttributeInfoPrimitive("DataVertScale", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string DataVertScale
    {
      get 
      { 
        return(m_DataVertScale); 
      }
      set 
      { 
        if (value == null)
        {
          m_DataVertScale = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_DataVertScale = value; 
        }
      }
    }
    protected string m_DataVertScale;

    /// <summary>
    /// Despite the flag-like name, the value is any collapsed string. No boolean conversion
    /// happens, so "true", "1" and "yes" are each stored as given.
    /// </summary>
    [AttributeInfoPrimitive("DataVertInverted", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string DataVertInverted
    {
      get 
      { 
        return(m_DataVertInverted); 
      }
      set 
      { 
        if (value == null)
        {
          m_DataVertInverted = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_DataVertInverted = value; 
        }
      }
    }
    protected string m_DataVertInverted;

    /// <summary>
    /// Each bound is stored on its own. The setter compares it with no other field, so this min and
    /// DataVertMax are independent values.
    /// </summary>
    [AttributeInfoPrimitive("DataVertMin", "", true, Conversions.ConversionType.r8, WhitespaceUtils.WhitespaceRule.Collapse)]
    public double? DataVertMin
    {
      get 
      { 
        return(m_DataVertMin); 
      }
      set 
      { 
        if (value == null)
        {
          m_DataVertMin = null;
        }
        else
        {
          // r8 (Double) type facet restrictions automatically provided.
          m_DataVertMin = value; 
        }
      }
    }
    protected double? m_DataVertMin;

    [AttributeInfoPrimitive("DataVertMax", "", true, Conversions.ConversionType.r8, WhitespaceUtils.WhitespaceRule.Collapse)]
    public double? DataVertMax
    {
      get 
      { 
        return(m_DataVertMax); 
      }
      set 
      { 
        if (value == null)
        {
          m_DataVertMax = null;
        }
        else
        {
          // r8 (Double) type facet restrictions automatically provided.
          m_DataVertMax = value; 
        }
      }
    }
    protected double? m_DataVertMax;

    [AttributeInfoPrimitive("DataHorizScale", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string DataHorizScale
    {
      get 
      { 
        return(m_DataHorizScale); 
      }
      set 
      { 
        if (value == null)
        {
          m_DataHorizScale = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_DataHorizScale = value; 
        }
      }
    }
    protected string m_DataHorizScale;

    [AttributeInfoPrimitive("DataHorizInverted", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string DataHorizInverted
    {
      get 
      { 
        return(m_DataHorizInverted); 
      }
      set 
      { 
        if (value == null)
        {
          m_DataHorizInverted = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_DataHorizInverted = value; 
        }
      }
    }
    protected string m_DataHorizInverted;

    /// <summary>
    /// A nullable double stored without checks. Null clears it, and every other double, including
    /// negative ones, is stored as given.
    /// </summary>
    [AttributeInfoPrimitive("DataHorizWindow", "", true, Conversions.ConversionType.r8, WhitespaceUtils.WhitespaceRule.Collapse)]
    public double? DataHorizWindow
    {
      get 
      { 
        return(m_DataHorizWindow); 
      }
      set 
      { 
        if (value == null)
        {
          m_DataHorizWindow = null;
        }
        else
        {
          // r8 (Double) type facet restrictions automatically provided.
          m_DataHorizWindow = value; 
        }
      }
    }
    protected double? m_DataHorizWindow;

    /// <summary>
    /// Chart type is free text after collapsing, with no restriction check.
    /// </summary>
    [AttributeInfoPrimitive("SignalChartType", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string SignalChartType
    {
      get 
      { 
        return(m_SignalChartType); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalChartType = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_SignalChartType = value; 
        }
      }
    }
    protected string m_SignalChartType;

    [AttributeInfoPrimitive("SignalVertScale", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string SignalVertScale
    {
      get 
      { 
        return(m_SignalVertScale); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalVertScale = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_SignalVertScale = value; 
        }
      }
    }
    protected string m_SignalVertScale;

    /// <summary>
    /// Same rule as DataVertInverted: the value is stored as a collapsed string rather than as a
    /// boolean.
    /// </summary>
    [AttributeInfoPrimitive("SignalVertInverted", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string SignalVertInverted
    {
      get 
      { 
        return(m_SignalVertInverted); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalVertInverted = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_SignalVertInverted = value; 
        }
      }
    }
    protected string m_SignalVertInverted;

    /// <summary>
    /// The signal bounds follow the same rule as the data bounds. Each double is stored
    /// independently of its partner.
    /// </summary>
    [AttributeInfoPrimitive("SignalVertMin", "", true, Conversions.ConversionType.r8, WhitespaceUtils.WhitespaceRule.Collapse)]
    public double? SignalVertMin
    {
      get 
      { 
        return(m_SignalVertMin); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalVertMin = null;
        }
        else
        {
          // r8 (Double) type facet restrictions automatically provided.
          m_SignalVertMin = value; 
        }
      }
    }
    protected double? m_SignalVertMin;

    [AttributeInfoPrimitive("SignalVertMax", "", true, Conversions.ConversionType.r8, WhitespaceUtils.WhitespaceRule.Collapse)]
    public double? SignalVertMax
    {
      get 
      { 
        return(m_SignalVertMax); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalVertMax = null;
        }
        else
        {
          // r8 (Double) type facet restrictions automatically provided.
          m_SignalVertMax = value; 
        }
      }
    }
    protected double? m_SignalVertMax;

    [AttributeInfoPrimitive("SignalHorizScale", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string SignalHorizScale
    {
      get 
      { 
        return(m_SignalHorizScale); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalHorizScale = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_SignalHorizScale = value; 
        }
      }
    }
    protected string m_SignalHorizScale;

    [AttributeInfoPrimitive("SignalHorizInverted", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string SignalHorizInverted
    {
      get 
      { 
        return(m_SignalHorizInverted); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalHorizInverted = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_SignalHorizInverted = value; 
        }
      }
    }
    protected string m_SignalHorizInverted;

    /// <summary>
    /// The horizontal signal bounds are stored as doubles with no check between min and max.
    /// </summary>
    [AttributeInfoPrimitive("SignalHorizMin", "", true, Conversions.ConversionType.r8, WhitespaceUtils.WhitespaceRule.Collapse)]
    public double? SignalHorizMin
    {
      get 
      { 
        return(m_SignalHorizMin); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalHorizMin = null;
        }
        else
        {
          // r8 (Double) type facet restrictions automatically provided.
          m_SignalHorizMin = value; 
        }
      }
    }
    protected double? m_SignalHorizMin;

    [AttributeInfoPrimitive("SignalHorizMax", "", true, Conversions.ConversionType.r8, WhitespaceUtils.WhitespaceRule.Collapse)]
    public double? SignalHorizMax
    {
      get 
      { 
        return(m_SignalHorizMax); 
      }
      set 
      { 
        if (value == null)
        {
          m_SignalHorizMax = null;
        }
        else
        {
          // r8 (Double) type facet restrictions automatically provided.
          m_SignalHorizMax = value; 
        }
      }
    }
    protected double? m_SignalHorizMax;

    /// <summary>
    /// Assigning null clears the value rather than restoring 100, because only Init applies the
    /// default. Any UInt64 is stored without a restriction check.
    /// </summary>
    [AttributeInfoPrimitive("SampleTime", "", true, Conversions.ConversionType.ui8, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, "100")]
    public UInt64? SampleTime
    {
      get 
      { 
        return(m_SampleTime); 
      }
      set 
      { 
        if (value == null)
        {
          m_SampleTime = null;
        }
        else
        {
          // ui8 (UInt64) type facet restrictions automatically provided.
          m_SampleTime = value; 
        }
      }
    }
    protected UInt64? m_SampleTime;

    /// <summary>
    /// Kept as text rather than a number, so any collapsed string is accepted.
    /// </summary>
    [AttributeInfoPrimitive("SampleSetSize", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string SampleSetSize
    {
      get 
      { 
        return(m_SampleSetSize); 
      }
      set 
      { 
        if (value == null)
        {
          m_SampleSetSize = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_SampleSetSize = value; 
        }
      }
    }
    protected string m_SampleSetSize;

    /// <summary>
    /// Samples and TauSamples have identical declarations except for their last argument, which
    /// holds the default: "10" here and "1" for TauSamples.
    /// </summary>
    [AttributeInfoPrimitive("Samples", "", true, Conversions.ConversionType.ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "1", "", "", "", -1, -1, -1, "10")]
    public UInt32? Samples
    {
      get 
      { 
        return(m_Samples); 
      }
      set 
      { 
        if (value == null)
        {
          m_Samples = null;
        }
        else
        {
          // The index 19 equals Samples' zero-based position among this class's attribute
          // properties, counting StatisticsMode as 0. A null value skips this call and is stored
          // directly.
          CheckAttributeRestriction(19, value);
          m_Samples = value; 
        }
      }
    }
    protected UInt32? m_Samples;

    [AttributeInfoPrimitive("TauSamples", "", true, Conversions.ConversionType.ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "1", "", "", "", -1, -1, -1, "1")]
    public UInt32? TauSamples
    {
      get 
      { 
        return(m_TauSamples); 
      }
      set 
      { 
        if (value == null)
        {
          m_TauSamples = null;
        }
        else
        {
          // The index 20 follows the same positional pattern, because TauSamples is declared
          // directly after Samples. Null again skips the check.
          CheckAttributeRestriction(20, value);
          m_TauSamples = value; 
        }
      }
    }
    protected UInt32? m_TauSamples;

    /// <summary>
    /// Stored as collapsed text rather than a boolean, so any string is accepted.
    /// </summary>
    [AttributeInfoPrimitive("LogToFile", "", true, Conversions.ConversionType.String, WhitespaceUtils.WhitespaceRule.Collapse)]
    public string LogToFile
    {
      get 
      { 
        return(m_LogToFile); 
      }
      set 
      { 
        if (value == null)
        {
          m_LogToFile = null;
        }
        else
        {
          // xs:string (string) type facet restrictions automatically provided.
          value = LiquidTechnologies.Runtime.Net45.WhitespaceUtils.Collapse(value);
          m_LogToFile = value; 
        }
      }
    }
    protected string m_LogToFile;
    
    // ***XmlObject ELEMENTS*** //

    // ***XmlObject TEXT*** //

    public override string Namespace
    {
      // Matches TargetNamespace above. The two properties return the same string literal.
      get { return "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2"; }
    }
      
    // Allow direct access to this custom object's XmlObjectBase methods without a cast.
    public override XmlObjectBase GetBase () 
    {
      return this;
    }
    
  }
  #endregion SamplingSettingsType

}
