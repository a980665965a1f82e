/*
 * Each class here holds one byte setting that the LiquidTechnologies runtime reads from and writes
 * to an XML element, as an unsigned-byte attribute named "value", in one fixed namespace. All
 * seventeen classes follow the same pattern. A constructor stores the element name and then calls
 * Init. Init clears the byte to 0 and also sets the shared
 * NewFactoryConfigLib.Registration.iRegistrationIndicator to 0, so building or cloning any of
 * these objects resets that shared value. Classes that end in A, B, E or F use the same element
 * name as their plain counterpart and differ only in their .NET type.
 */
using LiquidTechnologies.Runtime;


namespace tns
{
	
	/// <summary>
	/// Maps to the "MainOverride" element and carries its byte in the "value" attribute.
	/// MainOverrideF is identical in behaviour and maps to the same element name.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainOverrideE : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Backing store for Value. A byte, so it can only hold 0 to 255. Init sets it to 0, so a
		/// new instance reads 0 until it is set or loaded.
		/// </summary>
		protected byte m_Value;
		
		/// <summary>
		/// The element name must be assigned before Init runs, because Clone passes it on through
		/// the other constructor.
		/// </summary>
		public MainOverrideE()
		{
			_elementName = "MainOverride";
			Init();
		}
		
		/// <summary>
		/// Lets a parent give the same content model a different element name. The name is stored
		/// as given; an empty or null name is not checked here.
		/// </summary>
		public MainOverrideE(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Init is virtual and is called from both constructors. It also writes 0 to the shared
		/// Registration member, so every new or cloned instance, of any class in this file, resets
		/// that member.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		/// <summary>
		/// Rebuilds through the named constructor, which runs Init and zeroes the byte, and then
		/// copies the byte back. For example, a source holding 12 with the name "MainOverride"
		/// gives a new object holding 12 with the same name. Because the byte is a value type,
		/// later changes to either object do not affect the other.
		/// </summary>
		public override object Clone()
		{
			MainOverrideE result = new MainOverrideE(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		/// <summary>
		/// Returns the same namespace string as Namespace and as the XmlObjectInfo attribute. These
		/// must stay equal, or the element would be written under one namespace and looked up under
		/// another.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// The runtime converts the "value" attribute as an unsigned byte and collapses whitespace
		/// first, so value=" 7 " is read as 7. The setter stores whatever byte it is given with no
		/// further checks.
		/// </summary>
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// Returns the object itself, so the runtime works on this instance directly rather than on
		/// a wrapped base object.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// Same shape as MainOverrideE: it maps to "MainOverride", holds a single byte, and its Init
	/// resets the shared Registration member as well.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainOverrideF : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainOverrideF()
		{
			_elementName = "MainOverride";
			Init();
		}
		
		public MainOverrideF(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		/// <summary>
		/// The copy keeps the source's element name, so a clone of an instance built with a custom
		/// name writes under that custom name.
		/// </summary>
		public override object Clone()
		{
			MainOverrideF result = new MainOverrideF(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// The attribute name "value" must match the XML. If it is renamed, existing documents
		/// would load with the byte left at 0.
		/// </summary>
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// Maps to "MainPattern". MainPatternA and MainPatternB bind to the same element name and
	/// namespace with identical members.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainPattern : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainPattern()
		{
			_elementName = "MainPattern";
			Init();
		}
		
		public MainPattern(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		/// <summary>
		/// Both the default and the named constructor end here, so the value is 0 whichever
		/// constructor is used.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		/// <summary>
		/// Returned as object, so callers must cast back to MainPattern to reach Value.
		/// </summary>
		public override object Clone()
		{
			MainPattern result = new MainPattern(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// Collapse removes leading and trailing whitespace and folds inner runs before conversion,
		/// so "\t3\n" and "3" both give 3.
		/// </summary>
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		/// <summary>
		/// Public counterpart of TargetNamespace, with the same string.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A second type for the "MainPattern" element. Its own constructors and Clone create
	/// MainPatternA objects, never MainPattern ones.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainPatternA : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainPatternA()
		{
			_elementName = "MainPattern";
			Init();
		}
		
		public MainPatternA(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			// The new object's type is fixed as MainPatternA, even if the element name differs.
			MainPatternA result = new MainPatternA(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A third type for "MainPattern", with the same single-byte content.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainPattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainPatternB : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainPatternB()
		{
			_elementName = "MainPattern";
			Init();
		}
		
		public MainPatternB(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			// Writing 0 to the shared Registration member here also affects code that reads it
			// after any other class in this file has been constructed.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainPatternB result = new MainPatternB(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// Maps to "MainPercent". The byte has the same 0 to 255 range as the others; nothing in this
	/// class limits it to 0 to 100.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainPercent : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainPercent()
		{
			_elementName = "MainPercent";
			Init();
		}
		
		public MainPercent(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			// The clone runs Init again, so the shared Registration member is set to 0 a second
			// time.
			MainPercent result = new MainPercent(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// A value such as 200 is stored and written back unchanged, because neither the setter nor
		/// this mapping adds a smaller limit.
		/// </summary>
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A second type for "MainPercent", with identical storage, conversion and reset behaviour.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainPercentA : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainPercentA()
		{
			_elementName = "MainPercent";
			Init();
		}
		
		public MainPercentA(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainPercentA result = new MainPercentA(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A third type for "MainPercent". The default constructor uses the same element name as
	/// MainPercent and MainPercentA.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainPercent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainPercentB : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainPercentB()
		{
			_elementName = "MainPercent";
			Init();
		}
		
		public MainPercentB(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		/// <summary>
		/// Only the byte and the element name carry over. Any other state on the base class is left
		/// as the constructor set it.
		/// </summary>
		public override object Clone()
		{
			MainPercentB result = new MainPercentB(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// Maps to "MainScrollBounce", with a single byte attribute.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainScrollBounce : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainScrollBounce()
		{
			_elementName = "MainScrollBounce";
			Init();
		}
		
		public MainScrollBounce(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			// Zero is the starting value both for a fresh object and for the clone before its byte
			// is copied in.
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainScrollBounce result = new MainScrollBounce(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A second type for "MainScrollBounce", with the same members.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainScrollBounceA : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainScrollBounceA()
		{
			_elementName = "MainScrollBounce";
			Init();
		}
		
		public MainScrollBounceA(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			// A custom element name given to the source survives the copy, because it is passed to
			// the named constructor.
			MainScrollBounceA result = new MainScrollBounceA(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A third type for "MainScrollBounce".
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainScrollBounce", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainScrollBounceB : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainScrollBounceB()
		{
			_elementName = "MainScrollBounce";
			Init();
		}
		
		public MainScrollBounceB(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainScrollBounceB result = new MainScrollBounceB(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// Maps to "MainSpeed", storing one unsigned byte.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainSpeed : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainSpeed()
		{
			_elementName = "MainSpeed";
			Init();
		}
		
		public MainSpeed(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainSpeed result = new MainSpeed(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// The conversion type and whitespace rule match those of every other Value in this file,
		/// so all these elements parse "value" the same way.
		/// </summary>
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A second type for "MainSpeed".
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainSpeedA : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainSpeedA()
		{
			_elementName = "MainSpeed";
			Init();
		}
		
		public MainSpeedA(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainSpeedA result = new MainSpeedA(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A third type for "MainSpeed".
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainSpeed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainSpeedB : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainSpeedB()
		{
			_elementName = "MainSpeed";
			Init();
		}
		
		public MainSpeedB(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			// Returns a separate MainSpeedB, so setting Value on the clone leaves the source
			// unchanged.
			MainSpeedB result = new MainSpeedB(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// Maps to "MainType", storing one unsigned byte.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainType : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainType()
		{
			_elementName = "MainType";
			Init();
		}
		
		public MainType(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainType result = new MainType(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		/// <summary>
		/// Must match the namespace in this class's XmlObjectInfo attribute.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A second type for "MainType", with the same element name, namespace and single byte.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainTypeA : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainTypeA()
		{
			_elementName = "MainType";
			Init();
		}
		
		public MainTypeA(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			MainTypeA result = new MainTypeA(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	
	/// <summary>
	/// A third type for "MainType", and the last class here. Like the others, its constructors
	/// reset the shared Registration member through Init.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Normal, "MainType", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainTypeB : NewFactoryConfigLib.XmlCommonBase
	{
		protected byte m_Value;
		
		public MainTypeB()
		{
			_elementName = "MainType";
			Init();
		}
		
		public MainTypeB(string elementName)
		{
			_elementName = elementName;
			Init();
		}
		
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}
		
		public override object Clone()
		{
			// The named constructor zeroes the byte first, and the next line then copies the
			// source byte over it.
			MainTypeB result = new MainTypeB(_elementName);
			result.m_Value = m_Value;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		[AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.UnsignedByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			
			set
			{
				m_Value = value;
			}
		}
		
		
		public override string Namespace
		{
			get
			{
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}
		
		/// <summary>
		/// Same as every other GetBase here: the instance itself is returned.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
