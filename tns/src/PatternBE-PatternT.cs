/*
 * Defines nineteen classes with identical bodies, PatternBE and PatternC through PatternT. Each
 * one represents one XML element and its single byte attribute named value, which is kept in
 * m_Value. Every constructor first stores the element name and then calls Init. Init sets the
 * value to 0 and also writes 0 to the static
 * NewFactoryConfigLib.Registration.iRegistrationIndicator. That static is shared by all of these
 * classes, so creating any instance overwrites it, including creation inside Clone. Clone builds a
 * fresh instance through the naming constructor and then copies the value across. Namespace and
 * TargetNamespace return the same namespace string, and GetBase hands back the instance itself.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns {
    #region BE
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternBE : XmlCommonBase {
        
        /// <summary>
        /// Holds the attribute value as an unsigned byte, so it spans 0 to 255. Init sets it to 0,
        /// and the Value property reads and writes it directly.
        /// </summary>
        protected byte   m_Value;
        /// <summary>
        /// The default constructor names the element "Pattern". It assigns _elementName before
        /// Init, so the instance already has its name when the defaults are applied.
        /// </summary>
        public PatternBE() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// Lets a caller give the element a different name. The string is stored as given, with no
        /// check here for null or empty. Clone calls this constructor to carry the original's name
        /// over to the copy.
        /// </summary>
        public PatternBE(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // Writes 0 to a static field in NewFactoryConfigLib that every class in this file also
            // writes. Constructing any of them, even through Clone, overwrites whatever value
            // other code last stored there.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        /// <summary>
        /// Returns a new PatternBE with the same element name and Value. Because the copy goes
        /// through the constructor, Init runs on it first, and the shared static indicator is set
        /// to 0 again before the value is copied in.
        /// </summary>
        public override object Clone()
        {
            PatternBE newObj = new PatternBE(_elementName);
            
            // The value is copied after construction because Init has just reset the copy's
            // m_Value to 0. For an original with Value 200, the copy also ends with 200.
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        /// <summary>
        /// Maps Value to the XML attribute named value. The conversion and whitespace arguments are
        /// passed to the runtime exactly as written.
        /// </summary>
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                // Stores any byte without a range check. A caller converting a larger integer gets
                // the wrapped result; for example, (byte)300 in an unchecked context stores 44.
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        /// <summary>
        /// Returns the same string as TargetNamespace, so both report one namespace for this
        /// element.
        /// </summary>
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        /// <summary>
        /// Returns this instance cast to its base type, not a copy, so changes made through the
        /// result affect this object.
        /// </summary>
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region C
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternC : XmlCommonBase {
        
        /// <summary>
        /// Byte backing store for the value attribute; as in every class here, it is 0 after Init.
        /// </summary>
        protected byte   m_Value;
        public PatternC() {
            _elementName = "Pattern";
            Init();
        }

        public PatternC(string elementName) {
            _elementName = elementName;
            Init();
        }


        /// <summary>
        /// Runs from both constructors after _elementName is set. Besides resetting m_Value, it
        /// resets the shared static in NewFactoryConfigLib, so creating a PatternC has an effect
        /// outside this object.
        /// </summary>
        protected override void Init() {
            
            #region Default values for fields

            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        /// <summary>
        /// The copy carries only the element name and m_Value. A PatternC named "Pattern" with
        /// Value 7 yields another PatternC named "Pattern" with Value 7.
        /// </summary>
        public override object Clone()
        {
            PatternC newObj = new PatternC(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        /// <summary>
        /// Hands back the object itself, so callers get the same instance and no copy is made.
        /// </summary>
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region D
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternD : XmlCommonBase {
        
        /// <summary>
        /// Holds the element's single attribute. As a byte, it cannot go below 0 or above 255.
        /// </summary>
        protected byte   m_Value;
        public PatternD() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// Works like the default constructor, except that the caller picks the element name. Clone
        /// uses this constructor so that a copy keeps its name.
        /// </summary>
        public PatternD(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // This shared static is written on every construction of PatternD, as in every other
            // class in this file, so the most recently created instance leaves it at 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternD newObj = new PatternD(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                // A plain assignment with no validation or notification; whatever byte is written
                // is what the attribute holds.
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region E
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternE : XmlCommonBase {
        
        protected byte   m_Value;
        /// <summary>
        /// Uses "Pattern" as the element name, the same name given in the class's XmlObjectInfo
        /// attribute.
        /// </summary>
        public PatternE() {
            _elementName = "Pattern";
            Init();
        }

        public PatternE(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            // Starting value for the attribute, so a freshly built PatternE reports Value 0 until
            // it is set.
            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            // Built through the naming constructor, so Init runs on the new object. Init zeroes
            // both the copy's value and the shared static before the next statement copies m_Value
            // over.
            PatternE newObj = new PatternE(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        /// <summary>
        /// Namespace string for the element; it is the same literal that Namespace returns further
        /// down.
        /// </summary>
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region F
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternF : XmlCommonBase {
        
        /// <summary>
        /// The field is protected, so subclasses can read or write the stored byte without going
        /// through Value.
        /// </summary>
        protected byte   m_Value;
        public PatternF() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// No default replaces a null or empty name; whatever is passed becomes _elementName before
        /// Init runs.
        /// </summary>
        public PatternF(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            // Creates a second PatternF object rather than sharing this one. The copy has its own
            // m_Value, so later writes to either object do not affect the other.
            PatternF newObj = new PatternF(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        /// <summary>
        /// Declares how Value is read from and written to XML under the attribute name value. The
        /// arguments are the same as on every other Pattern class here.
        /// </summary>
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region G
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternG : XmlCommonBase {
        
        protected byte   m_Value;
        /// <summary>
        /// Parameterless construction, for when the element keeps its default name "Pattern".
        /// </summary>
        public PatternG() {
            _elementName = "Pattern";
            Init();
        }

        public PatternG(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // This static reset is not tied to the instance. Any code that reads
            // NewFactoryConfigLib.Registration.iRegistrationIndicator after a PatternG is built
            // sees 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternG newObj = new PatternG(_elementName);
            
            // The value is copied last because the constructor call just before has already set
            // the copy's m_Value to 0.
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        /// <summary>
        /// Fixed namespace for PatternG. It does not depend on the element name, so a PatternG
        /// built with a custom name still reports this namespace.
        /// </summary>
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region H
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternH : XmlCommonBase {
        
        /// <summary>
        /// Stores the attribute as one byte. Within this class, only Init, Clone and the Value
        /// setter write it.
        /// </summary>
        protected byte   m_Value;
        public PatternH() {
            _elementName = "Pattern";
            Init();
        }

        public PatternH(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // Resets the shared static each time, so after building several PatternH objects in a
            // row it is 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        /// <summary>
        /// Returns object, so callers must cast the result back to PatternH to reach Value.
        /// </summary>
        public override object Clone()
        {
            PatternH newObj = new PatternH(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        /// <summary>
        /// Returns the instance typed as its base, XmlObjectBase, without creating anything new.
        /// </summary>
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region I
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternI : XmlCommonBase {
        
        /// <summary>
        /// Backing field for Value, which starts at 0.
        /// </summary>
        protected byte   m_Value;
        public PatternI() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// Takes the element name from the caller and keeps it unchanged. Clone passes the current
        /// name here so that copies keep it.
        /// </summary>
        public PatternI(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            // Zero is the only default applied to the attribute. This class keeps no separate flag
            // recording whether Value was ever set.
            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternI newObj = new PatternI(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            // Returns the stored byte directly; before any set, it is the 0 written by Init.
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region J
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternJ : XmlCommonBase {
        
        protected byte   m_Value;
        /// <summary>
        /// Named the same way as the other parameterless constructors here: "Pattern" is stored,
        /// then Init runs.
        /// </summary>
        public PatternJ() {
            _elementName = "Pattern";
            Init();
        }

        public PatternJ(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // Because every instance initializer writes this static, its value is shared by
            // PatternBE through PatternT and by all of their instances.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternJ newObj = new PatternJ(_elementName);
            
            // This is the only field Clone copies; state held in the base class is not carried
            // over by this method.
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        /// <summary>
        /// Namespace reported for PatternJ; it is the same string as TargetNamespace.
        /// </summary>
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region K
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternK : XmlCommonBase {
        
        /// <summary>
        /// Single-byte attribute value for PatternK.
        /// </summary>
        protected byte   m_Value;
        public PatternK() {
            _elementName = "Pattern";
            Init();
        }

        public PatternK(string elementName) {
            _elementName = elementName;
            Init();
        }


        /// <summary>
        /// Called from both constructors. A byte field already defaults to 0 in C#, and this method
        /// sets it to 0 explicitly as well as resetting the shared static.
        /// </summary>
        protected override void Init() {
            
            #region Default values for fields

            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            // Passes _elementName, so PatternK("Item") clones to another PatternK named "Item"
            // rather than "Pattern".
            PatternK newObj = new PatternK(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                // Written without conversion; 255 is the largest value that can be stored.
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region L
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternL : XmlCommonBase {
        
        /// <summary>
        /// Protected byte for the value attribute, set back to 0 whenever Init runs.
        /// </summary>
        protected byte   m_Value;
        public PatternL() {
            _elementName = "Pattern";
            Init();
        }

        public PatternL(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // Constructing a PatternL overwrites this NewFactoryConfigLib static with 0, whatever
            // it held before.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternL newObj = new PatternL(_elementName);
            
            // For Value 0, the copy is indistinguishable from a freshly constructed PatternL with
            // the same name.
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        /// <summary>
        /// Returns the same reference, with no conversion or wrapping.
        /// </summary>
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region M
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternM : XmlCommonBase {
        
        protected byte   m_Value;
        public PatternM() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// Custom-name constructor with the same order as the default one: the name first, then
        /// Init.
        /// </summary>
        public PatternM(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // The same shared static reset as in every other class in this file.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternM newObj = new PatternM(_elementName);
            
            // Copies the byte. Since byte is a value type, the copy's field is independent of the
            // original's.
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        /// <summary>
        /// Attribute metadata that ties Value to the XML attribute named value.
        /// </summary>
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region N
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternN : XmlCommonBase {
        
        /// <summary>
        /// Value store for PatternN. Being an unsigned byte, it has no negative values.
        /// </summary>
        protected byte   m_Value;
        public PatternN() {
            _elementName = "Pattern";
            Init();
        }

        public PatternN(string elementName) {
            _elementName = elementName;
            Init();
        }


        /// <summary>
        /// Sets the defaults for PatternN: both the static indicator and m_Value become 0.
        /// </summary>
        protected override void Init() {
            
            #region Default values for fields

            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            // The new instance gets the same element name as this one, whether that is "Pattern"
            // or a custom name.
            PatternN newObj = new PatternN(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        /// <summary>
        /// Returns itself as XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region O
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternO : XmlCommonBase {
        
        protected byte   m_Value;
        /// <summary>
        /// Parameterless construction with the element name "Pattern".
        /// </summary>
        public PatternO() {
            _elementName = "Pattern";
            Init();
        }

        public PatternO(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // Every PatternO created, through either constructor or through Clone, sets this
            // shared static to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        /// <summary>
        /// Produces a new PatternO carrying the name and Value. Init's effects, including the
        /// static reset, happen once per clone.
        /// </summary>
        public override object Clone()
        {
            PatternO newObj = new PatternO(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        /// <summary>
        /// The same namespace literal as TargetNamespace.
        /// </summary>
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region P
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternP : XmlCommonBase {
        
        /// <summary>
        /// Byte storage for the value attribute; the Value property below is the public way to
        /// reach it.
        /// </summary>
        protected byte   m_Value;
        public PatternP() {
            _elementName = "Pattern";
            Init();
        }

        public PatternP(string elementName) {
            _elementName = elementName;
            Init();
        }


        /// <summary>
        /// Must run before the object is used, which is why both constructors call it. It leaves
        /// m_Value at 0 and the shared static at 0.
        /// </summary>
        protected override void Init() {
            
            #region Default values for fields

            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternP newObj = new PatternP(_elementName);
            
            // Copies the stored byte into the new PatternP after its constructor has reset it. An
            // original holding 42 gives a copy holding 42.
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                // Accepts the full byte range 0 to 255 unchanged.
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region Q
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternQ : XmlCommonBase {
        
        protected byte   m_Value;
        public PatternQ() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// Stores the caller's name as the element name, then applies the defaults through Init.
        /// </summary>
        public PatternQ(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // The shared static write happens here for PatternQ, exactly as in every other Init in
            // this file.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        /// <summary>
        /// Deep enough for this class, since its only own state is a name and a value-type byte.
        /// </summary>
        public override object Clone()
        {
            PatternQ newObj = new PatternQ(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        /// <summary>
        /// Binds Value to the XML attribute named value, with the same metadata arguments as the
        /// other Pattern classes.
        /// </summary>
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region R
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternR : XmlCommonBase {
        
        /// <summary>
        /// Attribute value for PatternR, in the range 0 to 255 and 0 by default.
        /// </summary>
        protected byte   m_Value;
        public PatternR() {
            _elementName = "Pattern";
            Init();
        }

        public PatternR(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // Each PatternR construction resets this static in NewFactoryConfigLib to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            PatternR newObj = new PatternR(_elementName);
            
            newObj.m_Value = m_Value;
            
            // The returned object is a distinct PatternR; modifying it leaves this instance
            // unchanged.
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                // Returns the current byte; it reflects the last set, or 0 if Value was never set.
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region S
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternS : XmlCommonBase {
        
        protected byte   m_Value;
        public PatternS() {
            _elementName = "Pattern";
            Init();
        }

        /// <summary>
        /// Lets PatternS appear under a different element name. The value is still stored in
        /// m_Value and reset by Init.
        /// </summary>
        public PatternS(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // The same reset of the shared static as the other classes perform. Creating a
            // PatternS after another class has set the static returns it to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            // Constructs the copy with this object's element name, which triggers Init on the copy
            // before its value is assigned.
            PatternS newObj = new PatternS(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            // Returns this object as XmlObjectBase, not a new one.
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
    
    #region T
    
    /// <summary> 'Pattern', form qualified, defined in schema with target namespace 'http://www.zaldefen.com/ProEditor_Config_v1.0'</summary>
    [XmlObjectInfo((LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType)0, (LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType)0, "Pattern", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PatternT : XmlCommonBase {
        
        /// <summary>
        /// Single byte holding the value attribute for PatternT.
        /// </summary>
        protected byte   m_Value;
        public PatternT() {
            _elementName = "Pattern";
            Init();
        }

        public PatternT(string elementName) {
            _elementName = elementName;
            Init();
        }


        protected override void Init() {
            
            #region Default values for fields

            // As in every class above, building a PatternT writes 0 to this shared static, so the
            // last instance created from any of these classes leaves it at 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

            m_Value = 0;

            #endregion
        }
        
        public override object Clone()
        {
            // Makes a new PatternT with the same element name. Init resets both the copy's value
            // and the shared static before the value is copied.
            PatternT newObj = new PatternT(_elementName);
            
            newObj.m_Value = m_Value;
            
            return newObj;
        }
        #region Primitive Type Accessors for 'Pattern'
        /// <summary>
        /// Namespace string for PatternT, matching what Namespace returns below.
        /// </summary>
        protected override string TargetNamespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

        #region Accessors for 'Value'
        [AttributeInfoPrimitive("value", "", (Conversions.ConversionType)7, null, (WhitespaceUtils.WhitespaceRule)3, "", -1, -1, "", "", "", "", -1, -1, -1, null)]

        public byte Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        #endregion
        #endregion

        #region Object Model Members

        #region Basic Properties
        
        public override string Namespace { get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }    

        #endregion
        
        #region Methods
        public override XmlObjectBase GetBase() {
            // Returns the instance itself, so the caller works on the same object.
            return (XmlObjectBase)this;
        }

        #endregion


        
        #endregion
    }
    #endregion
}
