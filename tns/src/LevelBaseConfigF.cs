/*
 * Holds one XML element's settings: a boolean flag, a text string and nine byte values, each
 * exposed as a property whose attribute names the XML attribute it maps to and how its text is
 * converted. Both constructors set the element name and then call Init, which resets every field
 * to false, empty or zero and also resets a registration indicator held outside this class. Clone
 * builds a new instance under the same element name and copies each field across. TargetNamespace
 * and Namespace return the same namespace string, and GetBase returns the object itself.
 */
using LiquidTechnologies.Runtime;
using System.Xml.Schema;

namespace tns
{
	/// <summary>
	/// The element name and namespace given here match the default element name and the string
	/// returned by TargetNamespace and Namespace, so changing one without the others would make
	/// them disagree.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.CMODEL_SEQUENCE,
		XmlObjectBase.XmlElementType.XMLELEMENTTYPE_NORMAL,
		"LevelBaseConfig",
		"http://www.zaldefen.com/ProEditor_Config_v1.0",
		true,
		false,
		false)]
	public class LevelBaseConfigF : NewFactoryConfigLib.XmlCommonBase
	{

		protected bool m_DisplayOverride;
		protected string m_DisplayOverrideString;
		protected byte m_Animation;
		protected byte m_Speed;
		protected byte m_Pattern;
		protected byte m_Color1;
		protected byte m_Color1Int;
		protected byte m_Color2;
		protected byte m_Color2Int;
		protected byte m_Volume;
		protected byte m_AudioType;

		public LevelBaseConfigF()
		{
			// The default constructor uses the same element name as the class attribute.
			_elementName = "LevelBaseConfig";
			Init();
		}

		public LevelBaseConfigF(string elementName)
		{
			// Lets this type be written under a different element name, and Clone passes
			// _elementName back in here so a copy keeps that name.
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// This writes a static member of another class, so every construction, including each
			// Clone, sets that indicator to zero as well as resetting this object's fields.
			NewFactoryConfigLib.Registration.iRegistrationIndicator =0;
			m_DisplayOverride = false;
			// Starts as an empty string rather than null, so DisplayOverrideString has a value
			// before anything is assigned.
			m_DisplayOverrideString = "";
			m_Animation = 0;
			m_Speed = 0;
			m_Pattern = 0;
			m_Color1 = 0;
			m_Color1Int = 0;
			m_Color2 = 0;
			m_Color2Int = 0;
			m_Volume = 0;
			m_AudioType = 0;

		}

		public override object Clone()
		{
			// The constructor runs Init first, so the field copies below overwrite the reset
			// values. The string is shared by reference, and because .NET strings are immutable,
			// neither object can change the other's text.
			LevelBaseConfigF newObj = new LevelBaseConfigF(_elementName);
			newObj.m_DisplayOverride = m_DisplayOverride;
			newObj.m_DisplayOverrideString = m_DisplayOverrideString;
			newObj.m_Animation = m_Animation;
			newObj.m_Speed = m_Speed;
			newObj.m_Pattern = m_Pattern;
			newObj.m_Color1 = m_Color1;
			newObj.m_Color1Int = m_Color1Int;
			newObj.m_Color2 = m_Color2;
			newObj.m_Color2Int = m_Color2Int;
			newObj.m_Volume = m_Volume;
			newObj.m_AudioType = m_AudioType;
			return newObj;
		}

		protected override string TargetNamespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		}

		/// <summary>
		/// The value is converted as a boolean, and surrounding whitespace in its text is
		/// collapsed.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("DisplayOverride",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_BOOL,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public bool DisplayOverride
		{
			get { return m_DisplayOverride;}
			set 
			{
				m_DisplayOverride = value;
			}
		}

		/// <summary>
		/// This is the only attribute here with the preserve whitespace rule; every other property
		/// uses collapse.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("DisplayOverrideString",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_STRING,
			null,
			WhitespaceUtils.WhitespaceRule.WS_PRESERVE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public string DisplayOverrideString
		{
			get { return m_DisplayOverrideString;}
			set
			{
				// Passing the value through Preserve keeps the setter in line with the preserve
				// rule declared in the attribute above.
				value = WhitespaceUtils.Preserve(value);
				m_DisplayOverrideString = value;
			}
		}

		/// <summary>
		/// Each byte property uses the unsigned byte conversion. The C# byte type already limits
		/// assigned values to 0 through 255, so the setters need no range check.
		/// </summary>
		[AttributeInfoPrimitiveAttribute("Animation",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Animation
		{
			get { return m_Animation;}
			set 
			{
				m_Animation = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("Speed",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Speed
		{
			get { return m_Speed;}
			set 
			{
				m_Speed = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("Pattern",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Pattern
		{
			get { return m_Pattern;}
			set 
			{
				m_Pattern = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("Color1",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Color1
		{
			get { return m_Color1;}
			set 
			{
				m_Color1 = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("Color1Int",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Color1Int
		{
			get { return m_Color1Int;}
			set 
			{
				m_Color1Int = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("Color2",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Color2
		{
			get { return m_Color2;}
			set 
			{
				m_Color2 = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("Color2Int",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Color2Int
		{
			get { return m_Color2Int;}
			set 
			{
				m_Color2Int = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("Volume",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte Volume
		{
			get { return m_Volume;}
			set 
			{
				m_Volume = value;
			}
		}

		[AttributeInfoPrimitiveAttribute("AudioType",
			"",
			Conversions.ConversionType.CONVERSIONTYPE_AS_UBYTE,
			null,
			WhitespaceUtils.WhitespaceRule.WS_COLLAPSE,
			"",
			-1,
			-1,
			"",
			"",
			"",
			"",
			-1,
			-1,
			-1,null)]
		public byte AudioType
		{
			get { return m_AudioType;}
			set 
			{
				m_AudioType = value;
			}
		}

		public override string Namespace
		{
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		}
		/// <summary>
		/// Returns this same instance, not a copy.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}

	}

}
