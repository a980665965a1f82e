/*
 * Defines a family of small classes, each holding a single byte for one XML element in one target
 * namespace, all built on the shared XmlCommonBase. Every class follows the same pattern. A
 * constructor stores the element name, either a fixed default or one the caller supplies, and then
 * calls Init. Init writes 0 to the static Registration.iRegistrationIndicator and resets the byte
 * to 0. Clone builds a new instance through the named constructor and copies the byte afterwards,
 * so the copy keeps both the name and the value. Several classes bind the same element name with
 * identical members and differ only by type; because Init writes a static field, constructing any
 * of them changes state that every reader of that field sees.
 */
namespace tns {
	using LiquidTechnologies.Runtime;
	using System.Xml.Schema;


	/// <summary>
	/// Binds the element MainColor1Percent in the config namespace to this type. MainColor1PercentB
	/// declares the same element name with identical members, so the two classes differ only by
	/// type and not by content.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1PercentA : NewFactoryConfigLib.XmlCommonBase {
		/// <summary>
		/// The element's only payload. As a byte it ranges from 0 to 255, and it is 0 again after
		/// every call to Init.
		/// </summary>
		protected byte m_Value;
		/// <summary>
		/// Sets the default name before calling Init, which leaves _elementName untouched and
		/// resets only the value and the static indicator.
		/// </summary>
		public MainColor1PercentA() {
			this._elementName = "MainColor1Percent";
			this.Init();
		}

         /// <summary>
         /// Clone uses this constructor so that a copy keeps a non-default element name. The name
         /// is stored as given, and Init then runs exactly as it does for the default constructor.
         /// </summary>
         public MainColor1PercentA(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Writes 0 into the static iRegistrationIndicator, which every instance of every class
		/// here shares, and then clears the byte. Both constructors call this after setting the
		/// name.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// The new object's constructor runs Init, which sets m_Value to 0, so the value has to be
		/// copied after construction. For example, an original with name "X" and Value 42 gives a
		/// new object with name "X" and Value 42.
		/// </summary>
		public override object Clone() {
            MainColor1PercentA obj = new MainColor1PercentA(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		/// <summary>
		/// Returns the same string as Namespace further down. Keep the two identical when changing
		/// either one.
		/// </summary>
		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		/// <summary>
		/// Maps the byte to an XML attribute named value, with whitespace collapsed. Assigning an
		/// int above 255 needs an explicit cast, and in an unchecked context (byte)300 stores 44.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Returns the instance itself, typed as its XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// Same element name, namespace and layout as MainColor1PercentA; only the type differs.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor1Percent", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor1PercentB : NewFactoryConfigLib.XmlCommonBase {
		/// <summary>
		/// A fresh instance holds 0 here, because both constructors end in Init.
		/// </summary>
		protected byte m_Value;
		public MainColor1PercentB() {
			this._elementName = "MainColor1Percent";
			this.Init();
		}

         /// <summary>
         /// Lets a caller, and Clone, give the element a name other than MainColor1Percent.
         /// </summary>
         public MainColor1PercentB(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Besides clearing this instance's value, this resets the static indicator shared by all
		/// these classes. Creating a MainColor1PercentB therefore undoes any value written there
		/// earlier.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Construction comes first and the copy of m_Value second, because the reverse order would
		/// let Init overwrite the copied byte with 0.
		/// </summary>
		public override object Clone() {
            MainColor1PercentB obj = new MainColor1PercentB(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		/// <summary>
		/// The byte is carried in the attribute value; its range is 0 to 255, with no further limit
		/// in this class.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// Binds MainColor2 without a suffix; MainColor2A and MainColor2B declare the same element name
	/// with the same members.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor2", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor2 : NewFactoryConfigLib.XmlCommonBase {
		/// <summary>
		/// Holds the element's byte value; it is 0 straight after construction.
		/// </summary>
		protected byte m_Value;
		public MainColor2() {
			this._elementName = "MainColor2";
			this.Init();
		}

         /// <summary>
         /// Stores the given name unchanged and then calls Init, so a named instance starts with
         /// Value 0, just like a default one.
         /// </summary>
         public MainColor2(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// The order is fixed: the constructors set _elementName before this runs, and this method
		/// sets only the static indicator and m_Value, so the name survives.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Returns a separate MainColor2 that carries the same name and byte. Later changes to
		/// either object's Value do not affect the other, since a byte is copied by value.
		/// </summary>
		public override object Clone() {
            MainColor2 obj = new MainColor2(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		/// <summary>
		/// Exposes m_Value through the attribute value, with no checks on set beyond the byte type.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// A second type bound to the MainColor2 element, with members matching MainColor2 and
	/// MainColor2B.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor2", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor2A : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainColor2A() {
			this._elementName = "MainColor2";
			this.Init();
		}

         public MainColor2A(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Every construction of MainColor2A sets the shared iRegistrationIndicator to 0 and its
		/// own byte to 0.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Calling the named constructor keeps _elementName; copying m_Value after it restores the
		/// byte that Init cleared.
		/// </summary>
		public override object Clone() {
            MainColor2A obj = new MainColor2A(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		/// <summary>
		/// Must match Namespace below; both return the namespace string from the class attribute.
		/// </summary>
		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// The third type bound to MainColor2, structurally the same as MainColor2 and MainColor2A.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor2", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor2B : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainColor2B() {
			this._elementName = "MainColor2";
			this.Init();
		}

         public MainColor2B(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Resets the static indicator on each construction, so the last object created from any of
		/// these classes determines that field's value.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Example: with Value 255 and the default name, the copy holds MainColor2 and 255; if
		/// m_Value were not copied, the copy would hold 0.
		/// </summary>
		public override object Clone() {
            MainColor2B obj = new MainColor2B(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// Binds MainColor2Int, which is also declared by MainColor2IntA and MainColor2IntB with
	/// identical members.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor2Int : NewFactoryConfigLib.XmlCommonBase {
		/// <summary>
		/// Although the element name ends in Int, the payload is a byte, so only 0 to 255 can be
		/// held.
		/// </summary>
		protected byte m_Value;
		public MainColor2Int() {
			this._elementName = "MainColor2Int";
			this.Init();
		}

         public MainColor2Int(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Zeroes both the shared static indicator and this element's byte; no other state is set
		/// here.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Uses the named constructor so that a custom element name carries over to the copy, then
		/// copies the byte that Init cleared.
		/// </summary>
		public override object Clone() {
            MainColor2Int obj = new MainColor2Int(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		/// <summary>
		/// Writing a value above 255 into this property needs a cast from int; unchecked, (byte)256
		/// becomes 0.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// Same element name as MainColor2Int and MainColor2IntB; only the type differs.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor2IntA : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainColor2IntA() {
			this._elementName = "MainColor2Int";
			this.Init();
		}

         public MainColor2IntA(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Called last in each constructor, after _elementName has been set, so that the name is
		/// already in place when the reset runs.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Copies the element name and the byte into a new MainColor2IntA; the static indicator is
		/// set to 0 again as a side effect.
		/// </summary>
		public override object Clone() {
            MainColor2IntA obj = new MainColor2IntA(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// The third type declaring MainColor2Int, matching MainColor2Int and MainColor2IntA field for
	/// field.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainColor2Int", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainColor2IntB : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainColor2IntB() {
			this._elementName = "MainColor2Int";
			this.Init();
		}

         public MainColor2IntB(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Resets the value to the byte's lowest value, 0, and writes 0 into the shared indicator.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// The byte is copied only after construction, because the constructor's call to Init would
		/// otherwise overwrite it with 0.
		/// </summary>
		public override object Clone() {
            MainColor2IntB obj = new MainColor2IntB(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// Binds MainDirection, also declared by MainDirectionA and MainDirectionB with the same
	/// members.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainDirection", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainDirection : NewFactoryConfigLib.XmlCommonBase {
		/// <summary>
		/// The direction value is stored as a single byte; this class gives none of the 256 values
		/// any special meaning.
		/// </summary>
		protected byte m_Value;
		public MainDirection() {
			this._elementName = "MainDirection";
			this.Init();
		}

         public MainDirection(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Resets the shared static indicator and this instance's byte, in that order.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Keeps _elementName and m_Value on the copy. Nothing else is copied, so any base-class
		/// state set after construction starts fresh in the clone.
		/// </summary>
		public override object Clone() {
            MainDirection obj = new MainDirection(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// A second type bound to MainDirection, identical in members to MainDirection.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainDirection", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainDirectionA : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainDirectionA() {
			this._elementName = "MainDirection";
			this.Init();
		}

         public MainDirectionA(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Each new MainDirectionA writes 0 to the static indicator, whichever constructor is used.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Example: an original renamed to "Dir2" with Value 3 yields a clone named "Dir2" with
		/// Value 3.
		/// </summary>
		public override object Clone() {
            MainDirectionA obj = new MainDirectionA(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// The third type bound to MainDirection.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainDirection", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainDirectionB : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainDirectionB() {
			this._elementName = "MainDirection";
			this.Init();
		}

         public MainDirectionB(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Runs from both constructors after the name is set, and clears the byte and the shared
		/// indicator.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// The order of steps matters: construct, which runs Init and zeroes the value, and only
		/// then copy m_Value.
		/// </summary>
		public override object Clone() {
            MainDirectionB obj = new MainDirectionB(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// Binds MainIsEnabled; MainIsEnabledA and MainIsEnabledB declare the same element name.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainIsEnabled : NewFactoryConfigLib.XmlCommonBase {
		/// <summary>
		/// Stored as a byte rather than a bool, so values from 0 to 255 are accepted here with no
		/// narrowing to two states.
		/// </summary>
		protected byte m_Value;
		public MainIsEnabled() {
			this._elementName = "MainIsEnabled";
			this.Init();
		}

         public MainIsEnabled(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Clears the value to 0 and resets the shared static indicator on every construction.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Copies both the name and the byte, so a clone of an element holding 1 also holds 1.
		/// </summary>
		public override object Clone() {
            MainIsEnabled obj = new MainIsEnabled(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// A second type for MainIsEnabled, with the same members as MainIsEnabled.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainIsEnabledA : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainIsEnabledA() {
			this._elementName = "MainIsEnabled";
			this.Init();
		}

         public MainIsEnabledA(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Sets the static indicator to 0; constructing this type therefore changes the same field
		/// that every sibling class writes.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Copies m_Value after the constructor has run Init, so the copied byte is not lost.
		/// </summary>
		public override object Clone() {
            MainIsEnabledA obj = new MainIsEnabledA(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// The third type for MainIsEnabled.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainIsEnabled", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainIsEnabledB : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainIsEnabledB() {
			this._elementName = "MainIsEnabled";
			this.Init();
		}

         public MainIsEnabledB(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Resets the byte and the shared indicator; it is called from both constructors.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		public override object Clone() {
            MainIsEnabledB obj = new MainIsEnabledB(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }


    /// <summary>
    /// Binds MainOverride, which four more classes, MainOverrideA through MainOverrideD, also
    /// declare with identical members.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainOverride : NewFactoryConfigLib.XmlCommonBase {
		/// <summary>
		/// A single byte holds the whole override value, from 0 to 255.
		/// </summary>
		protected byte m_Value;
		public MainOverride() {
			this._elementName = "MainOverride";
			this.Init();
		}

         public MainOverride(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Writes 0 to the static indicator and to m_Value; the element name is left unchanged.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Creating the copy runs Init, so m_Value is assigned afterwards to carry the original's
		/// value over.
		/// </summary>
		public override object Clone() {
            MainOverride obj = new MainOverride(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// A second type for the MainOverride element.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainOverrideA : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainOverrideA() {
			this._elementName = "MainOverride";
			this.Init();
		}

         public MainOverrideA(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Shared reset step: the static indicator is set to 0 and the byte is cleared.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Example: an original with Value 7 and the default name yields a clone named MainOverride
		/// with Value 7.
		/// </summary>
		public override object Clone() {
            MainOverrideA obj = new MainOverrideA(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }




	/// <summary>
	/// A third type for the MainOverride element.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainOverrideB : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainOverrideB() {
			this._elementName = "MainOverride";
			this.Init();
		}

         public MainOverrideB(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Every MainOverrideB construction sets iRegistrationIndicator to 0, whatever it held
		/// before.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Copies the name and the byte; the value is assigned last because Init zeroes it during
		/// construction.
		/// </summary>
		public override object Clone() {
            MainOverrideB obj = new MainOverrideB(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }


	/// <summary>
	/// A fourth type for the MainOverride element, identical in members to MainOverride.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainOverrideC : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainOverrideC() {
			this._elementName = "MainOverride";
			this.Init();
		}

         public MainOverrideC(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Clears the byte and the shared indicator; both constructors call it after setting the
		/// name.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// The named constructor keeps a custom element name, and the copied byte replaces the 0
		/// left by Init.
		/// </summary>
		public override object Clone() {
            MainOverrideC obj = new MainOverrideC(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }


    /// <summary>
    /// The fifth type for the MainOverride element.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MainOverride", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class MainOverrideD : NewFactoryConfigLib.XmlCommonBase {
		protected byte m_Value;
		public MainOverrideD() {
			this._elementName = "MainOverride";
			this.Init();
		}

         public MainOverrideD(string elementName) {
			this._elementName = elementName;
			this.Init();
		}

		/// <summary>
		/// Like every Init in this namespace, this writes 0 to the shared static indicator before
		/// clearing the byte.
		/// </summary>
		protected override void Init() {
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = 0;
		}

		/// <summary>
		/// Example: Value 128 under the name "MainOverride" gives a clone holding 128 under the
		/// same name.
		/// </summary>
		public override object Clone() {
            MainOverrideD obj = new MainOverrideD(_elementName);
			obj.m_Value = this.m_Value;
			return obj;
		}


		protected override string TargetNamespace {
			get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
		}


		/// <summary>
		/// The byte is exposed as the attribute value, with whitespace collapsed; no range check is
		/// needed, since a byte cannot exceed 255.
		/// </summary>
		[AttributeInfoPrimitive("value", "", Conversions.ConversionType.FromToNone, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value {
			get { return this.m_Value; }
			set { this.m_Value = value; }
		} 
        public override string Namespace {
           get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }

        /// <summary>
        /// Returns the object itself, typed as its XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
           return this;
        }

    }


}
