/*
 * Sixteen small XML-bound classes each map one element of the ProEditor_Config namespace to a
 * single value attribute: a string for LogicMode and a byte for all the others. Every class
 * follows one pattern: a constructor sets the element name, Init resets the value, Value reads and
 * writes the field, and Clone copies the name and value into a new instance of the same type.
 * Several element names are mapped by two or three distinct types, such as LvlOvride, LvlOvrideA
 * and LvlOvrideB, which hold the same data but are separate types.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
using System;

namespace tns
{
	/// <summary>
	/// Maps LogicMode with its value attribute held as text; unlike every other class here, no byte
	/// conversion happens, and whitespace is preserved both by the attribute's rule and by the
	/// setter.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "LogicMode", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class LogicMode : XmlCommonBase
	{
		/// <summary>
		/// Init sets this to an empty string, so a fresh object returns "" from Value rather than
		/// null.
		/// </summary>
		protected string m_Value;

		public LogicMode()
		{
			_elementName = "LogicMode";
			Init();
		}

		public LogicMode(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Both constructors call this only after assigning _elementName, so the name is in place
		/// before the value is reset; Clone also relies on it to start the copy from a known
		/// default.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = "";
		}

		public override object Clone()
		{
			// The constructor runs Init first, which gives an empty value, and then the object
			// initializer overwrites it; sharing the string reference keeps the copies independent
			// because .NET strings are immutable.
			return new LogicMode(_elementName)
			{
				m_Value = m_Value
			};
		}

		/// <summary>
		/// Holds the same text as the namespace in the class attribute and in Namespace below; the
		/// three match in every class of this file.
		/// </summary>
		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				// Runs the Preserve whitespace rule on every assignment, the same rule the
				// attribute declares, so values set from code pass through it as well.
				value = WhitespaceUtils.Preserve(value);
				m_Value = value;
			}
		}

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		/// <summary>
		/// Returns the object itself; each class here is its own XmlObjectBase.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// First of three types mapping LvlOvride. LvlOvrideA and LvlOvrideB use the same element name,
	/// namespace and attribute, yet none derives from another, so code typed for one does not
	/// accept the others.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "LvlOvride", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class LvlOvride : XmlCommonBase
	{
		/// <summary>
		/// The byte type limits the value to 0 to 255; Init sets 0, so a fresh object reports 0.
		/// </summary>
		protected byte m_Value;

		public LvlOvride()
		{
			_elementName = "LvlOvride";
			Init();
		}

		public LvlOvride(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			// For a source named LvlOvride with Value 12, the new object's Init sets 0 and then
			// the initializer sets 12, so the copy has the same name and value.
			return new LvlOvride(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		/// <summary>
		/// Read from the value attribute with a Byte conversion and the DefaultTrim rule, not
		/// LogicMode's Preserve rule; the setter needs no check because the byte type already
		/// bounds the value.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Second LvlOvride mapping, the same as LvlOvride member for member; only the class identity
	/// tells the two apart.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "LvlOvride", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class LvlOvrideA : XmlCommonBase
	{
		protected byte m_Value;

		public LvlOvrideA()
		{
			_elementName = "LvlOvride";
			Init();
		}

		public LvlOvrideA(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			// Builds an LvlOvrideA, not an LvlOvride, so a copy keeps its variant type along with
			// its name and value.
			return new LvlOvrideA(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Third LvlOvride mapping with the same members; choose among the three by type, since their
	/// XML is described identically.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "LvlOvride", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class LvlOvrideB : XmlCommonBase
	{
		protected byte m_Value;

		public LvlOvrideB()
		{
			_elementName = "LvlOvride";
			Init();
		}

		public LvlOvrideB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			// Passing _elementName carries a custom name over: an instance built with the name X
			// clones to another LvlOvrideB named X.
			return new LvlOvrideB(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	/// <summary>
	/// Maps MainAnimation to one byte attribute; MainAnimationA and MainAnimationB below map the
	/// same element with identical members.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainAnimation", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainAnimation : XmlCommonBase
	{
		protected byte m_Value;

		public MainAnimation()
		{
			_elementName = "MainAnimation";
			Init();
		}

		public MainAnimation(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			// Init runs from both constructors, so any change to the default here changes what
			// every new instance and every clone starts from before its value is set.
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainAnimation(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Second MainAnimation mapping; a separate type with the same element name, the same attribute
	/// and the same default of 0.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainAnimation", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainAnimationA : XmlCommonBase
	{
		protected byte m_Value;

		public MainAnimationA()
		{
			_elementName = "MainAnimation";
			Init();
		}

		public MainAnimationA(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			// The initializer runs after the constructor's Init, so the copy ends with the
			// source's value rather than the 0 that Init wrote.
			return new MainAnimationA(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Third MainAnimation mapping, matching MainAnimationA in every member.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainAnimation", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainAnimationB : XmlCommonBase
	{
		protected byte m_Value;

		public MainAnimationB()
		{
			_elementName = "MainAnimation";
			Init();
		}

		public MainAnimationB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainAnimationB(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		/// <summary>
		/// Uses the same Byte conversion and DefaultTrim rule for the value attribute as the other
		/// two MainAnimation types.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	/// <summary>
	/// Maps MainAudioType to a single byte value attribute; unlike the animation and color
	/// elements, only this one type maps it.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainAudioType", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainAudioType : XmlCommonBase
	{
		protected byte m_Value;

		public MainAudioType()
		{
			_elementName = "MainAudioType";
			Init();
		}

		public MainAudioType(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Sets the value to 0 on every construction, including inside Clone before the copied
		/// value is written.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainAudioType(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		/// <summary>
		/// Any byte from 0 to 255 is stored unchanged; the setter does no conversion of its own.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	/// <summary>
	/// Maps MainAudioVolume to a single byte value attribute, with one type for the element, as
	/// with MainAudioType.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainAudioVolume", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainAudioVolume : XmlCommonBase
	{
		/// <summary>
		/// Holds the number for the value attribute and starts at 0 from Init.
		/// </summary>
		protected byte m_Value;

		public MainAudioVolume()
		{
			_elementName = "MainAudioVolume";
			Init();
		}

		public MainAudioVolume(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			// For example, a source with Value 200 yields a new MainAudioVolume with the same
			// element name and Value 200; later changes to either object do not reach the other,
			// since a byte is copied by value.
			return new MainAudioVolume(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	/// <summary>
	/// First of three MainColor1 mappings; MainColor1A and MainColor1B below repeat it member for
	/// member under distinct type names.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainColor1", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1 : XmlCommonBase
	{
		protected byte m_Value;

		public MainColor1()
		{
			_elementName = "MainColor1";
			Init();
		}

		/// <summary>
		/// Lets a caller use an element name other than MainColor1; the name is stored before Init
		/// runs, and it is what Clone passes on.
		/// </summary>
		public MainColor1(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainColor1(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Second MainColor1 mapping; it is a separate type from MainColor1 and MainColor1B, though its
	/// data and XML description match theirs.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainColor1", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1A : XmlCommonBase
	{
		protected byte m_Value;

		public MainColor1A()
		{
			_elementName = "MainColor1";
			Init();
		}

		public MainColor1A(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainColor1A(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Third MainColor1 mapping, matching the other two in every member.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainColor1", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1B : XmlCommonBase
	{
		protected byte m_Value;

		public MainColor1B()
		{
			_elementName = "MainColor1";
			Init();
		}

		public MainColor1B(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			// Returns a MainColor1B so the copy stays the same variant; the name and value come
			// across as in the other classes.
			return new MainColor1B(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	/// <summary>
	/// First of three MainColor1Int mappings, each with one byte value attribute; the A and B types
	/// below share its element name and members.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainColor1Int", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1Int : XmlCommonBase
	{
		protected byte m_Value;

		public MainColor1Int()
		{
			_elementName = "MainColor1Int";
			Init();
		}

		public MainColor1Int(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainColor1Int(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		/// <summary>
		/// The attribute description is identical to MainColor1's, so the two elements differ only
		/// in their element names.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Second MainColor1Int mapping; a distinct type with the same element name and a default value
	/// of 0.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainColor1Int", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1IntA : XmlCommonBase
	{
		protected byte m_Value;

		public MainColor1IntA()
		{
			_elementName = "MainColor1Int";
			Init();
		}

		public MainColor1IntA(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainColor1IntA(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	/// <summary>
	/// Third MainColor1Int mapping, the same as MainColor1IntA apart from its type name.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainColor1Int", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1IntB : XmlCommonBase
	{
		protected byte m_Value;

		public MainColor1IntB()
		{
			_elementName = "MainColor1Int";
			Init();
		}

		public MainColor1IntB(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			return new MainColor1IntB(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		/// <summary>
		/// Uses the same value attribute mapping as the other MainColor1Int types: a Byte
		/// conversion with DefaultTrim.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	/// <summary>
	/// Maps MainColor1Percent to a single byte value attribute; unlike MainColor1 and
	/// MainColor1Int, only this one type maps the element.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "MainColor1Percent", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1Percent : XmlCommonBase
	{
		/// <summary>
		/// Holds 0 to 255, as the byte type allows, and starts at 0.
		/// </summary>
		protected byte m_Value;

		public MainColor1Percent()
		{
			_elementName = "MainColor1Percent";
			Init();
		}

		public MainColor1Percent(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_Value = 0;
		}

		public override object Clone()
		{
			// As in every class here, the source's value replaces Init's 0 during the object
			// initializer.
			return new MainColor1Percent(_elementName)
			{
				m_Value = m_Value
			};
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		/// <summary>
		/// The value attribute is read through a Byte conversion after DefaultTrim, the last of the
		/// byte mappings in this file.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.DefaultTrim, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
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

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
