/*
 * Defines eighteen XML binding classes, each holding one unsigned byte that is exposed as an
 * attribute named value on an element in one fixed namespace. Construction runs in a fixed order:
 * a constructor stores the element name, then Init resets the static
 * NewFactoryConfigLib.Registration.iRegistrationIndicator to 0 and zeroes the value. That static
 * is shared by every class here, so creating any instance, Clone included, clears it for all code
 * that reads it. Most classes come in pairs where the A-suffixed type registers the same element
 * name as its partner, so the pair differs only in .NET type. Clone builds a fresh instance with
 * the same element name and then copies the byte across.
 */
using System.Xml.XPath;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
#pragma warning disable 108
namespace tns
{
	/// <summary>
	/// Binds the element named Style2BGC2 as a sequence-group element, even though the class name
	/// carries an A suffix.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGC2", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGC2A : NewFactoryConfigLib.XmlCommonBase 
	{

		/// <summary>
		/// Backing store for Value; as a byte it can hold only 0 to 255, and Init sets it to 0.
		/// </summary>
		protected byte m_Value;


	//constructors
		public Style2BGC2A()
		{
			// The default name matches the name in the class attribute, so a parameterless
			// construction binds the usual element.
			this._elementName = "Style2BGC2";
			Init();
		}
		/// <summary>
		/// Lets a caller bind this type to a differently named element; the name is stored before
		/// Init runs and is kept by Clone.
		/// </summary>
		public Style2BGC2A(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Static and shared across every class in this file, so each construction of any of
			// them resets this indicator to 0, not just this type's.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// The constructor call inside Clone runs Init, which resets the shared indicator and
		/// zeroes the value. The initializer then restores the byte, so an original holding 7
		/// yields a clone holding 7 under the same element name.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGC2A(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Maps Value to an attribute named value, converted as an unsigned byte with whitespace
		/// collapsed. The setter adds no check because the byte type already bounds the range.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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
		/// The namespace literal appears three times in this class: in the class attribute, in
		/// TargetNamespace and here. A namespace change has to touch all three.
		/// </summary>
		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		/// <summary>
		/// Returns the object itself rather than a wrapped or copied base.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2BGC2Int; Style2BGC2IntA below registers the same element name and namespace.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGC2Int", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGC2Int : NewFactoryConfigLib.XmlCommonBase 
	{

		/// <summary>
		/// Holds the attribute value; a fresh instance reads 0 until the setter or the mapped
		/// attribute supplies another.
		/// </summary>
		protected byte m_Value;


	//constructors
		public Style2BGC2Int()
		{
			this._elementName = "Style2BGC2Int";
			Init();
		}
		/// <summary>
		/// Construction has a side effect beyond this object: Init clears the shared registration
		/// indicator.
		/// </summary>
		public Style2BGC2Int(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// The indicator is zeroed before m_Value, but both assignments are independent, so
			// their order carries no dependency.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// The copy shares no reference with the original: the byte is a value type, and the
		/// element name string is immutable.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGC2Int(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Any number above 255 cannot reach this property without a cast. An unchecked cast of 300
		/// wraps to 44 (300 − 256).
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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
		/// Mirrors TargetNamespace, which serves the protected side of the base class.
		/// </summary>
		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Declares the same element name and namespace as Style2BGC2Int, so the two types describe one
	/// element.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGC2Int", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGC2IntA : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2BGC2IntA()
		{
			// The default name has no A suffix, matching Style2BGC2Int rather than the class name.
			this._elementName = "Style2BGC2Int";
			Init();
		}
		public Style2BGC2IntA(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Also runs on every Clone, because Clone goes through the constructor.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Returns an object; callers cast it back to Style2BGC2IntA to reach Value.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGC2IntA(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Value 0 is both the Init default and a valid unsigned byte, so a default instance and
		/// one explicitly set to 0 look the same.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		/// <summary>
		/// Returns the object itself.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2BGDir; Style2BGDirA registers the same name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGDir", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGDir : NewFactoryConfigLib.XmlCommonBase 
	{

		/// <summary>
		/// One byte of state, reset to 0 by Init at construction.
		/// </summary>
		protected byte m_Value;


	//constructors
		public Style2BGDir()
		{
			this._elementName = "Style2BGDir";
			Init();
		}
		/// <summary>
		/// A null or empty name is stored as given, since this constructor does no checking before
		/// Init.
		/// </summary>
		public Style2BGDir(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Shared static write: constructing this type clears the indicator that every other
			// class here also clears.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// A clone of an instance built with a custom name keeps that custom name, not
		/// "Style2BGDir".
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGDir(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// The attribute is named value, and whitespace around it is collapsed before conversion to
		/// a byte.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Pairs with Style2BGDir: same element name and namespace, with a different class name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGDir", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGDirA : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2BGDirA()
		{
			// The default element name drops the A suffix.
			this._elementName = "Style2BGDir";
			Init();
		}
		public Style2BGDirA(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Static state reset, as in every Init in this file.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// The constructor zeroes the value first; the initializer then overwrites it with the
		/// source's byte.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGDirA(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Byte-typed, so Value ranges from 0 to 255, for example 128 stays 128 through get and
		/// set.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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
		/// Same namespace literal as TargetNamespace and the class attribute.
		/// </summary>
		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2BGPat; Style2BGPatA registers the same name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGPat", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGPat : NewFactoryConfigLib.XmlCommonBase 
	{

		/// <summary>
		/// Byte store behind Value; 0 after construction.
		/// </summary>
		protected byte m_Value;


	//constructors
		public Style2BGPat()
		{
			this._elementName = "Style2BGPat";
			Init();
		}
		/// <summary>
		/// Stores the caller's name and then initializes, the same order as the default
		/// constructor.
		/// </summary>
		public Style2BGPat(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Clears the indicator shared by all these classes on each construction.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Produces a separate object, so setting Value on the clone leaves the original unchanged.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGPat(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Unsigned byte mapping: the setter accepts any byte, and 0 to 255 covers every one.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Same element name as Style2BGPat.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGPat", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGPatA : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2BGPatA()
		{
			// The default name omits the A so it matches the element declared in the attribute
			// above.
			this._elementName = "Style2BGPat";
			Init();
		}
		public Style2BGPatA(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Resets the shared static indicator to 0.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Copies the element name and byte only, because those are the only fields this class
		/// declares.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGPatA(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Attribute value, unsigned byte, whitespace collapsed.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		/// <summary>
		/// Returns this instance.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2BGScrlBnc; Style2BGScrlBncA registers the same name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGScrlBnc", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGScrlBnc : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2BGScrlBnc()
		{
			// Default element name taken from the class attribute.
			this._elementName = "Style2BGScrlBnc";
			Init();
		}
		public Style2BGScrlBnc(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Construction side effect on shared static state.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// An original holding 3 produces a clone holding 3.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGScrlBnc(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Mapped as an attribute named value of unsigned-byte type.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		/// <summary>
		/// Returns this instance.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Shares its element name with Style2BGScrlBnc.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGScrlBnc", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGScrlBncA : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2BGScrlBncA()
		{
			// The default name has no A suffix.
			this._elementName = "Style2BGScrlBnc";
			Init();
		}
		public Style2BGScrlBncA(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Resets the shared indicator, like every other Init here.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Goes through the name constructor, so Init runs before the copy.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGScrlBncA(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Byte range 0 to 255; no extra validation in the setter.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2BGSpeed; Style2BGSpeedA registers the same name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGSpeed", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGSpeed : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2BGSpeed()
		{
			this._elementName = "Style2BGSpeed";
			Init();
		}
		/// <summary>
		/// Custom element name, stored before Init.
		/// </summary>
		public Style2BGSpeed(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Clears the shared static indicator.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Copies name and byte into a fresh instance; for example 200 stays 200.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGSpeed(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Unsigned byte attribute named value.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Shares its element name with Style2BGSpeed.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2BGSpeed", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2BGSpeedA : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2BGSpeedA()
		{
			// Default element name without the A suffix.
			this._elementName = "Style2BGSpeed";
			Init();
		}
		public Style2BGSpeedA(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Shared static reset on construction.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// The clone starts at 0 through Init and then receives the original's byte.
		/// </summary>
		public override object Clone()   
		{
			return new Style2BGSpeedA(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Attribute value as an unsigned byte with whitespace collapsed.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2MainAnim; Style2MainAnimA registers the same name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2MainAnim", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2MainAnim : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2MainAnim()
		{
			this._elementName = "Style2MainAnim";
			Init();
		}
		/// <summary>
		/// Lets the same type bind under another element name.
		/// </summary>
		public Style2MainAnim(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Shared static reset, run on every construction and clone.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Returns a new object, never this instance.
		/// </summary>
		public override object Clone()   
		{
			return new Style2MainAnim(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Byte-valued attribute; 0 unless set.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Shares its element name with Style2MainAnim.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2MainAnim", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2MainAnimA : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2MainAnimA()
		{
			// Default name without the A suffix.
			this._elementName = "Style2MainAnim";
			Init();
		}
		public Style2MainAnimA(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Clears the indicator that all these classes share.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Copies name and byte; nothing else is declared here to copy.
		/// </summary>
		public override object Clone()   
		{
			return new Style2MainAnimA(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Attribute value, unsigned byte.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2MainC1; Style2MainC1A registers the same name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2MainC1", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2MainC1 : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2MainC1()
		{
			this._elementName = "Style2MainC1";
			Init();
		}
		/// <summary>
		/// Custom element name, then Init.
		/// </summary>
		public Style2MainC1(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Static indicator reset on construction.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// An original set to 255 clones to 255, the top of the byte range.
		/// </summary>
		public override object Clone()   
		{
			return new Style2MainC1(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Unsigned byte attribute named value, whitespace collapsed.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Shares its element name with Style2MainC1.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2MainC1", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2MainC1A : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2MainC1A()
		{
			// Default name without the A suffix.
			this._elementName = "Style2MainC1";
			Init();
		}
		public Style2MainC1A(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Shared static reset.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Init zeroes the new object's byte; the initializer then copies the original's.
		/// </summary>
		public override object Clone()   
		{
			return new Style2MainC1A(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// The byte type bounds the attribute to 0 through 255.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2MainC1Int; Style2MainC1IntA registers the same name.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2MainC1Int", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2MainC1Int : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2MainC1Int()
		{
			this._elementName = "Style2MainC1Int";
			Init();
		}
		/// <summary>
		/// Stores the given element name before initializing.
		/// </summary>
		public Style2MainC1Int(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Clears the shared static indicator.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Produces a copy with the same element name and byte.
		/// </summary>
		public override object Clone()   
		{
			return new Style2MainC1Int(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Attribute value, converted as an unsigned byte.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Shares its element name with Style2MainC1Int.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2MainC1Int", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2MainC1IntA : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2MainC1IntA()
		{
			// Default name without the A suffix.
			this._elementName = "Style2MainC1Int";
			Init();
		}
		public Style2MainC1IntA(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Shared static reset, as in every class here.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// Copies the element name and byte into a new instance.
		/// </summary>
		public override object Clone()   
		{
			return new Style2MainC1IntA(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// Byte-typed attribute, 0 to 255.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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

		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}



namespace tns
{
	/// <summary>
	/// Binds Style2MainC1Pct; no A-suffixed partner appears in this file.
	/// </summary>
	[XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Style2MainC1Pct", "http://www.proeditor-vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Style2MainC1Pct : NewFactoryConfigLib.XmlCommonBase 
	{

		protected byte m_Value;


	//constructors
		public Style2MainC1Pct()
		{
			this._elementName = "Style2MainC1Pct";
			Init();
		}
		/// <summary>
		/// Binds the type under a caller-chosen element name.
		/// </summary>
		public Style2MainC1Pct(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
	
		//initialising method
		protected override void Init() 
		{
		
			// Resets the same static indicator the other seventeen classes reset.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}
		
		/// <summary>
		/// The clone keeps the original's element name and byte; for example 50 stays 50.
		/// </summary>
		public override object Clone()   
		{
			return new Style2MainC1Pct(this._elementName)
			{
				m_Value=this.m_Value
			};
		}

		//public properties
		protected override string TargetNamespace
		{
			get{return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";}
		}	
		
		/// <summary>
		/// The byte type allows 0 to 255, so a percentage-like 100 fits, as does any value up to
		/// 255.
		/// </summary>
		[AttributeInfoPrimitive("value", "", ConversionType.type_unsignedByte, null, WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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
		/// Repeats the namespace used in the class attribute and TargetNamespace.
		/// </summary>
		public override string Namespace {
			get {
			return "http://www.proeditor-vendor.example/ProEditor_Config_v1.0";
		}
		}

		/// <summary>
		/// Returns the object itself.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
		}


	}
}
