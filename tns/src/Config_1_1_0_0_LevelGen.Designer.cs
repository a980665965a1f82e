#pragma warning disable

using System;
using LiquidTechnologies.Runtime;
using Ltxml = LiquidTechnologies.Runtime;

namespace tns
{
    #region Classes

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigD : global::NewFactoryConfigLib.XmlCommonBase
    {
    #region Construction

        public LevelGenConfigD() 
        {
            _elementName = "LevelGenConfig";
            Init();
        }
    
        public LevelGenConfigD(string elementName) 
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Initialise all fields/elements/attributes of the class
        /// </summary>
        protected override void Init()
        {
            global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_MainBGColor = 0;
            m_MainBGInt = 0;
            m_MainDom = 0;
            m_MainSubSegStyle = 0;
            m_MainFilterLevel = 0;
            m_MainHystLevel = 0;
            m_MainFullScaleLevel = 0;
            m_MainTickMarksType = null;
            m_AuxBGColor = 0;
            m_AuxBGInt = 0;
            m_AuxDom = 0;
            m_AuxSubSegStyle = 0;
            m_AuxFilterLevel = 0;
            m_AuxHystLevel = 0;
            m_AuxFullScaleLevel = 0;
            m_AuxTickMarkType = null;
        }

        public override object Clone()
        {
            return new LevelGenConfigD(_elementName)
            {
                m_MainBGColor = m_MainBGColor,
                m_MainBGInt = m_MainBGInt,
                m_MainDom = m_MainDom,
                m_MainSubSegStyle = m_MainSubSegStyle,
                m_MainFilterLevel = m_MainFilterLevel,
                m_MainHystLevel = m_MainHystLevel,
                m_MainFullScaleLevel = m_MainFullScaleLevel,
                m_MainTickMarksType = m_MainTickMarksType,
                m_AuxBGColor = m_AuxBGColor,
                m_AuxBGInt = m_AuxBGInt,
                m_AuxDom = m_AuxDom,
                m_AuxSubSegStyle = m_AuxSubSegStyle,
                m_AuxFilterLevel = m_AuxFilterLevel,
                m_AuxHystLevel = m_AuxHystLevel,
                m_AuxFullScaleLevel = m_AuxFullScaleLevel,
                m_AuxTickMarkType = m_AuxTickMarkType,
            };
        }
    #endregion

        /// <summary>
        /// Gets the target namespace of the classes.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

    #region Fields, properties and methods
        /// <summary> MainBGColor </summary>
        protected byte m_MainBGColor; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "MainBGColor" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainBGColor", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainBGColor
        {
            get { return m_MainBGColor; }
            set { m_MainBGColor = value; }
        }
        /// <summary> MainBGInt </summary>
        protected byte m_MainBGInt; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "MainBGInt" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainBGInt", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainBGInt
        {
            get { return m_MainBGInt; }
            set { m_MainBGInt = value; }
        }
        /// <summary> MainDom </summary>
        protected byte m_MainDom; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "MainDom" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainDom", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainDom
        {
            get { return m_MainDom; }
            set { m_MainDom = value; }
        }
        /// <summary> MainSubSegStyle </summary>
        protected byte m_MainSubSegStyle; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "MainSubSegStyle" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainSubSegStyle", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainSubSegStyle
        {
            get { return m_MainSubSegStyle; }
            set { m_MainSubSegStyle = value; }
        }
        /// <summary> MainFilterLevel </summary>
        protected byte m_MainFilterLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "MainFilterLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainFilterLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainFilterLevel
        {
            get { return m_MainFilterLevel; }
            set { m_MainFilterLevel = value; }
        }
        /// <summary> MainHystLevel </summary>
        protected byte m_MainHystLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "MainHystLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainHystLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte MainHystLevel
        {
            get { return m_MainHystLevel; }
            set { m_MainHystLevel = value; }
        }
        /// <summary> MainFullScaleLevel </summary>
        protected ushort m_MainFullScaleLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "MainFullScaleLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainFullScaleLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort MainFullScaleLevel
        {
            get { return m_MainFullScaleLevel; }
            set { m_MainFullScaleLevel = value; }
        }
        /// <summary> MainTickMarksType </summary>
        protected byte? m_MainTickMarksType; // Default is ""null""

        /// <summary> Property represents the xml attribute/element/text "MainTickMarksType" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MainTickMarksType", "", true, global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte? MainTickMarksType
        {
            get { return m_MainTickMarksType; }
            set { if (value == null) m_MainTickMarksType = null; else m_MainTickMarksType = value; }
        }
        /// <summary> AuxBGColor </summary>
        protected byte m_AuxBGColor; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AuxBGColor" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxBGColor", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxBGColor
        {
            get { return m_AuxBGColor; }
            set { m_AuxBGColor = value; }
        }
        /// <summary> AuxBGInt </summary>
        protected byte m_AuxBGInt; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AuxBGInt" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxBGInt", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxBGInt
        {
            get { return m_AuxBGInt; }
            set { m_AuxBGInt = value; }
        }
        /// <summary> AuxDom </summary>
        protected byte m_AuxDom; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AuxDom" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxDom", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxDom
        {
            get { return m_AuxDom; }
            set { m_AuxDom = value; }
        }
        /// <summary> AuxSubSegStyle </summary>
        protected byte m_AuxSubSegStyle; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AuxSubSegStyle" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxSubSegStyle", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxSubSegStyle
        {
            get { return m_AuxSubSegStyle; }
            set { m_AuxSubSegStyle = value; }
        }
        /// <summary> AuxFilterLevel </summary>
        protected byte m_AuxFilterLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AuxFilterLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxFilterLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxFilterLevel
        {
            get { return m_AuxFilterLevel; }
            set { m_AuxFilterLevel = value; }
        }
        /// <summary> AuxHystLevel </summary>
        protected byte m_AuxHystLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AuxHystLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxHystLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AuxHystLevel
        {
            get { return m_AuxHystLevel; }
            set { m_AuxHystLevel = value; }
        }
        /// <summary> AuxFullScaleLevel </summary>
        protected ushort m_AuxFullScaleLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AuxFullScaleLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxFullScaleLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort AuxFullScaleLevel
        {
            get { return m_AuxFullScaleLevel; }
            set { m_AuxFullScaleLevel = value; }
        }
        /// <summary> AuxTickMarkType </summary>
        protected byte? m_AuxTickMarkType; // Default is ""null""

        /// <summary> Property represents the xml attribute/element/text "AuxTickMarkType" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AuxTickMarkType", "", true, global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte? AuxTickMarkType
        {
            get { return m_AuxTickMarkType; }
            set { if (value == null) m_AuxTickMarkType = null; else m_AuxTickMarkType = value; }
        }
        #endregion
    
#region Base sub class hooks
        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <value>The namespace.</value>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Gets base for the current instance.
        /// </summary>
        /// <returns>
        /// Base for the current instance.
        /// </returns>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }

#endregion
    }
    #endregion
    
    #region Classes

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigE : global::NewFactoryConfigLib.XmlCommonBase
    {
    #region Construction

        public LevelGenConfigE() 
        {
            _elementName = "LevelGenConfig";
            Init();
        }
    
        public LevelGenConfigE(string elementName) 
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Initialise all fields/elements/attributes of the class
        /// </summary>
        protected override void Init()
        {
            global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_IsUpSideDown = 0;
            m_AnalogSegments = 0;
            m_Filtering = 0;
            m_Hysteresis = 0;
            m_NumberofSegments = 0;
            m_FullScaleLevel = 0;
        }

        public override object Clone()
        {
            return new LevelGenConfigE(_elementName)
            {
                m_IsUpSideDown = m_IsUpSideDown,
                m_AnalogSegments = m_AnalogSegments,
                m_Filtering = m_Filtering,
                m_Hysteresis = m_Hysteresis,
                m_NumberofSegments = m_NumberofSegments,
                m_FullScaleLevel = m_FullScaleLevel,
            };
        }
    #endregion

        /// <summary>
        /// Gets the target namespace of the classes.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

    #region Fields, properties and methods
        /// <summary> IsUpSideDown </summary>
        protected byte m_IsUpSideDown; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "IsUpSideDown" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("IsUpSideDown", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte IsUpSideDown
        {
            get { return m_IsUpSideDown; }
            set { m_IsUpSideDown = value; }
        }
        /// <summary> AnalogSegments </summary>
        protected byte m_AnalogSegments; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "AnalogSegments" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("AnalogSegments", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte AnalogSegments
        {
            get { return m_AnalogSegments; }
            set { m_AnalogSegments = value; }
        }
        /// <summary> Filtering </summary>
        protected byte m_Filtering; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "Filtering" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Filtering", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Filtering
        {
            get { return m_Filtering; }
            set { m_Filtering = value; }
        }
        /// <summary> Hysteresis </summary>
        protected byte m_Hysteresis; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "Hysteresis" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("Hysteresis", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Hysteresis
        {
            get { return m_Hysteresis; }
            set { m_Hysteresis = value; }
        }
        /// <summary> NumberofSegments </summary>
        protected byte m_NumberofSegments; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "NumberofSegments" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("NumberofSegments", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte NumberofSegments
        {
            get { return m_NumberofSegments; }
            set { m_NumberofSegments = value; }
        }
        /// <summary> FullScaleLevel </summary>
        protected ushort m_FullScaleLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "FullScaleLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("FullScaleLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort FullScaleLevel
        {
            get { return m_FullScaleLevel; }
            set { m_FullScaleLevel = value; }
        }
        #endregion
    
#region Base sub class hooks
        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <value>The namespace.</value>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Gets base for the current instance.
        /// </summary>
        /// <returns>
        /// Base for the current instance.
        /// </returns>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }

#endregion
    }
    #endregion
    
    #region Classes

    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute(global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "LevelGenConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class LevelGenConfigF : global::NewFactoryConfigLib.XmlCommonBase
    {
    #region Construction

        public LevelGenConfigF() 
        {
            _elementName = "LevelGenConfig";
            Init();
        }
    
        public LevelGenConfigF(string elementName) 
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Initialise all fields/elements/attributes of the class
        /// </summary>
        protected override void Init()
        {
            global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_FilterLevel = 0;
            m_HystLevel = 0;
            m_DataLabel = "";
            m_DisplayValue = false;
            m_DisplayBarGraph = false;
            m_OutputScaleValueLow = 0;
            m_OutputScaleValueHigh = 0;
            m_ValueLabel = "";
            m_BarGraphOrientation = 0;
            m_MinimalBarGraph = false;
            m_DecimalPlaces = 0;
            m_DisplayLevelAsTime = false;
        }

        public override object Clone()
        {
            return new LevelGenConfigF(_elementName)
            {
                m_FilterLevel = m_FilterLevel,
                m_HystLevel = m_HystLevel,
                m_DataLabel = m_DataLabel,
                m_DisplayValue = m_DisplayValue,
                m_DisplayBarGraph = m_DisplayBarGraph,
                m_OutputScaleValueLow = m_OutputScaleValueLow,
                m_OutputScaleValueHigh = m_OutputScaleValueHigh,
                m_ValueLabel = m_ValueLabel,
                m_BarGraphOrientation = m_BarGraphOrientation,
                m_MinimalBarGraph = m_MinimalBarGraph,
                m_DecimalPlaces = m_DecimalPlaces,
                m_DisplayLevelAsTime = m_DisplayLevelAsTime,
            };
        }
    #endregion

        /// <summary>
        /// Gets the target namespace of the classes.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

    #region Fields, properties and methods
        /// <summary> FilterLevel </summary>
        protected byte m_FilterLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "FilterLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("FilterLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte FilterLevel
        {
            get { return m_FilterLevel; }
            set { m_FilterLevel = value; }
        }
        /// <summary> HystLevel </summary>
        protected byte m_HystLevel; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "HystLevel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("HystLevel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte HystLevel
        {
            get { return m_HystLevel; }
            set { m_HystLevel = value; }
        }
        /// <summary> DataLabel </summary>
        protected string m_DataLabel; // Default is """"

        /// <summary> Property represents the xml attribute/element/text "DataLabel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("DataLabel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.String, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string DataLabel
        {
            get { return m_DataLabel; }
            set { value = global::LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value); m_DataLabel = value; }
        }
        /// <summary> DisplayValue </summary>
        protected bool m_DisplayValue; // Default is ""false""

        /// <summary> Property represents the xml attribute/element/text "DisplayValue" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("DisplayValue", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.Bool, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public bool DisplayValue
        {
            get { return m_DisplayValue; }
            set { m_DisplayValue = value; }
        }
        /// <summary> DisplayBarGraph </summary>
        protected bool m_DisplayBarGraph; // Default is ""false""

        /// <summary> Property represents the xml attribute/element/text "DisplayBarGraph" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("DisplayBarGraph", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.Bool, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public bool DisplayBarGraph
        {
            get { return m_DisplayBarGraph; }
            set { m_DisplayBarGraph = value; }
        }
        /// <summary> OutputScaleValueLow </summary>
        protected ushort m_OutputScaleValueLow; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "OutputScaleValueLow" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("OutputScaleValueLow", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort OutputScaleValueLow
        {
            get { return m_OutputScaleValueLow; }
            set { m_OutputScaleValueLow = value; }
        }
        /// <summary> OutputScaleValueHigh </summary>
        protected ushort m_OutputScaleValueHigh; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "OutputScaleValueHigh" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("OutputScaleValueHigh", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UShort, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort OutputScaleValueHigh
        {
            get { return m_OutputScaleValueHigh; }
            set { m_OutputScaleValueHigh = value; }
        }
        /// <summary> ValueLabel </summary>
        protected string m_ValueLabel; // Default is """"

        /// <summary> Property represents the xml attribute/element/text "ValueLabel" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("ValueLabel", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.String, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string ValueLabel
        {
            get { return m_ValueLabel; }
            set { value = global::LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value); m_ValueLabel = value; }
        }
        /// <summary> BarGraphOrientation </summary>
        protected byte m_BarGraphOrientation; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "BarGraphOrientation" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("BarGraphOrientation", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte BarGraphOrientation
        {
            get { return m_BarGraphOrientation; }
            set { m_BarGraphOrientation = value; }
        }
        /// <summary> MinimalBarGraph </summary>
        protected bool m_MinimalBarGraph; // Default is ""false""

        /// <summary> Property represents the xml attribute/element/text "MinimalBarGraph" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("MinimalBarGraph", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.Bool, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public bool MinimalBarGraph
        {
            get { return m_MinimalBarGraph; }
            set { m_MinimalBarGraph = value; }
        }
        /// <summary> DecimalPlaces </summary>
        protected byte m_DecimalPlaces; // Default is ""0""

        /// <summary> Property represents the xml attribute/element/text "DecimalPlaces" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("DecimalPlaces", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.UByte, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte DecimalPlaces
        {
            get { return m_DecimalPlaces; }
            set { m_DecimalPlaces = value; }
        }
        /// <summary> DisplayLevelAsTime </summary>
        protected bool m_DisplayLevelAsTime; // Default is ""false""

        /// <summary> Property represents the xml attribute/element/text "DisplayLevelAsTime" </summary>
        [global::LiquidTechnologies.Runtime.AttributeInfoPrimitiveAttribute("DisplayLevelAsTime", "", global::LiquidTechnologies.Runtime.Conversions.ConversionType.Bool, null, global::LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public bool DisplayLevelAsTime
        {
            get { return m_DisplayLevelAsTime; }
            set { m_DisplayLevelAsTime = value; }
        }
        #endregion
    
#region Base sub class hooks
        /// <summary>
        /// Gets the namespace.
        /// </summary>
        /// <value>The namespace.</value>
        public override string Namespace
        {
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Gets base for the current instance.
        /// </summary>
        /// <returns>
        /// Base for the current instance.
        /// </returns>
        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }

#endregion
    }
    #endregion

}

#pragma warning restore
