using System;
using System.Collections.Generic;
using LiquidTechnologies.Runtime.Net45;
using System.Xml;
using FensaVex;

namespace lornerex
{
    /// <summary>
    /// Picks the concrete class for an element from its declared xsi:type, using one map per
    /// interface. Each map is keyed by namespace URI and then by schema type name.
    /// </summary>
    public static class ClassFactory
    {
        private static Dictionary<string, Dictionary<string, System.Type>> _IBaseCloneExecTypeMap;
        private static Dictionary<string, Dictionary<string, System.Type>> _IBaseObjectTypeMap;
        private static Dictionary<string, Dictionary<string, System.Type>> _IBaseXRTypeMap;
    
    
        /// <summary>
        /// The maps are filled once, when the type is first used, and are never changed afterwards.
        /// A duplicate key passed to Add would throw here and make the whole factory unusable, so
        /// each type name must appear only once per namespace map.
        /// </summary>
        static ClassFactory()
        {
            Dictionary< string, System.Type> NSMAP = null;
            
            _IBaseCloneExecTypeMap = new Dictionary<string, Dictionary<string, System.Type>>();
            NSMAP = new Dictionary<string, System.Type>();
            NSMAP.Add("BaseCloneExecType", typeof(lornerex.BaseCloneExecType));
            NSMAP.Add("ExecType", typeof(lornerex.ExecType));
            NSMAP.Add("CloneType", typeof(lornerex.CloneType));
            NSMAP.Add("CloneType_Eeprom", typeof(lornerex.CloneType_Eeprom));

            // All three maps use the same namespace key. An element typed in any other namespace
            // finds no map entry.
            _IBaseCloneExecTypeMap.Add("http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", NSMAP);


            _IBaseObjectTypeMap = new Dictionary<string, Dictionary<string, System.Type>>();
            NSMAP = new Dictionary<string, System.Type>();
            NSMAP.Add("BaseObjectType", typeof(lornerex.BaseObjectType));
            NSMAP.Add("ObjectType", typeof(lornerex.ObjectType));
            _IBaseObjectTypeMap.Add("http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", NSMAP);

            _IBaseXRTypeMap = new Dictionary<string, Dictionary<string, System.Type>>();
            NSMAP = new Dictionary<string, System.Type>();
            // The base map repeats the derived type names so that a lookup by type name in this
            // map alone can still find them.
            NSMAP.Add("BaseXRType", typeof(lornerex.BaseXRType));
            NSMAP.Add("BaseCloneExecType", typeof(lornerex.BaseCloneExecType));
            NSMAP.Add("BaseObjectType", typeof(lornerex.BaseObjectType));
            _IBaseXRTypeMap.Add("http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", NSMAP);
        }
    

        /// <summary>
        /// Creates an instance of a C# class which implements the IBaseCloneExecType based off the Xml Namespace and XMLSchema type name within the element. 
        /// </summary>
        /// <param name="xmlParent">The parent XmlElement object that we are deserializing from</param>
        /// <param name="context">The serialization context to use</param>
        /// <returns>An instance of a C# class which implements the IBaseCloneExecType. Returns null if there is no class registered for the xsi:type element</returns>
        public static lornerex.IBaseCloneExecType IBaseCloneExecTypeCreateObject(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
        {
            lornerex.IBaseCloneExecType RetObj = null; 
            // An empty string means the element carries no xsi:type attribute.
            string sType = ClassFactoryHelper.GetElementType(xmlParent);
            if (sType == "")
            {
                // Element has no xsi:type. 
                // Assumption is that it must be the base type.

                return new lornerex.BaseCloneExecType();
            }
            if (RetObj == null)
            {
                // Returns null when the namespace or the type name is not registered, or when the
                // created object does not implement IBaseCloneExecType.
                RetObj = ClassFactoryHelper.CreateObject(_IBaseCloneExecTypeMap, sType, ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent), context) as lornerex.IBaseCloneExecType;
		    }
            return RetObj;
        }
    

        /// <summary>
        /// Creates an instance of a C# class which implements the IBaseObjectType based off the Xml Namespace and XMLSchema type name within the element. 
        /// </summary>
        /// <param name="xmlParent">The parent XmlElement object that we are deserializing from</param>
        /// <param name="context">The serialization context to use</param>
        /// <returns>An instance of a C# class which implements the IBaseObjectType. Returns null if there is no class registered for the xsi:type element</returns>
        public static lornerex.IBaseObjectType IBaseObjectTypeCreateObject(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
        {
            lornerex.IBaseObjectType RetObj = null; 
            string sType = ClassFactoryHelper.GetElementType(xmlParent);
            if (sType == "")
            {
                // Element has no xsi:type. 
                // Assumption is that it must be the base type.

                return new lornerex.BaseObjectType();
            }
            if (RetObj == null)
            {
                // Returns null for an unregistered namespace or type name, or when the created
                // object does not implement IBaseObjectType.
                RetObj = ClassFactoryHelper.CreateObject(_IBaseObjectTypeMap, sType, ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent), context) as lornerex.IBaseObjectType;
		    }
            return RetObj;
        }
    

        /// <summary>
        /// Creates an instance of a C# class which implements the IBaseXRType based off the Xml Namespace and XMLSchema type name within the element. 
        /// </summary>
        /// <param name="xmlParent">The parent XmlElement object that we are deserializing from</param>
        /// <param name="context">The serialization context to use</param>
        /// <returns>An instance of a C# class which implements the IBaseXRType. Returns null if there is no class registered for the xsi:type element</returns>
        public static lornerex.IBaseXRType IBaseXRTypeCreateObject(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
        {
            lornerex.IBaseXRType RetObj = null; 
            string sType = ClassFactoryHelper.GetElementType(xmlParent);
            if (sType == "")
            {
                // Element has no xsi:type. 
                // Assumption is that it must be the base type.

                return new lornerex.BaseXRType();
            }
            if (RetObj == null)
            {
                // Sub-factories are tried before this type's own map, so any type they register
                // resolves to their class first. An untyped element never reaches here; it
                // returned BaseXRType above, not either subtype.
                RetObj = lornerex.ClassFactory.IBaseCloneExecTypeCreateObject(xmlParent, context);
            }
            if (RetObj == null)
            {
                RetObj = lornerex.ClassFactory.IBaseObjectTypeCreateObject(xmlParent, context);
            }
            if (RetObj == null)
            {
                // Reached only when neither sub-factory produced an object. This map also lists
                // BaseCloneExecType and BaseObjectType, but the sub-factories above have already
                // resolved those names, so in practice this call adds BaseXRType itself. A type
                // name not listed in any map yields null, which the caller receives unchanged.
                RetObj = ClassFactoryHelper.CreateObject(_IBaseXRTypeMap, sType, ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent), context) as lornerex.IBaseXRType;
		    }
            return RetObj;
        }
    }
 
    /// <summary>
    /// Schema Name:  BaseCloneExecType
    /// Representing top level complex type XmlBaseCloneExecType, baseType= lornerex:BaseXRType.
    /// Complex type comprised of choice, sequence, any elements and attributes
    /// </summary>	
    [XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Element, "BaseCloneExecType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
    public class BaseCloneExecType : FensaVex.XmlCommonBase, lornerex.IBaseCloneExecType
    {
        #region Member Variables
        protected XmlObjectCollection<BaseXRType_Type_Choice> m_BaseXRType_Type_ChoiceCol;
        protected XmlObjectCollection<BaseXRType_Type_ChoiceA> m_BaseXRType_Type_ChoiceACol;
        protected XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> m_BaseCloneExecType_Type_Seq_ChoiceCol;
        protected string _primitiveValue;
		#endregion

		#region Constructors
		public BaseCloneExecType()
		{
			_elementName = "BaseCloneExecType";
            

			Init();
		}

        public BaseCloneExecType(string elementName)
		{
			_elementName = elementName;
            Init();
		}

        protected override void Init()
        {
			// Reset the indicator
			Registration.iRegistrationIndicator = 0;

			// Bounds 0 and -1 allow any number of entries, from none to unbounded.
			m_BaseXRType_Type_ChoiceCol                           = new XmlObjectCollection<BaseXRType_Type_Choice>("BaseXRType_Type_Choice", "", 0, -1, true);
            m_BaseXRType_Type_ChoiceACol                          = new XmlObjectCollection<BaseXRType_Type_ChoiceA>("BaseXRType_Type_ChoiceA", "", 0, -1, true);
            m_BaseCloneExecType_Type_Seq_ChoiceCol                = new XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice>("BaseCloneExecType_Type_Seq_Choice", "", 0, -1, true);
			// Starts empty rather than null, so reading PrimitiveValue on a new object never gives
			// null.
			_primitiveValue = "";
        }

        /// <summary>
        /// Deep clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Building the copy through the named constructor runs Init, giving it its own empty
            // collections before the items are added. It keeps the source's element name.
            BaseCloneExecType copy = new BaseCloneExecType(_elementName);

			foreach (BaseXRType_Type_Choice elem in m_BaseXRType_Type_ChoiceCol)
            {
                // Each entry is cloned, so the copy and the original share no collection members.
                copy.m_BaseXRType_Type_ChoiceCol.Add((BaseXRType_Type_Choice) elem.Clone());
            }
            foreach (BaseXRType_Type_ChoiceA elem in m_BaseXRType_Type_ChoiceACol)
            {
                copy.m_BaseXRType_Type_ChoiceACol.Add((BaseXRType_Type_ChoiceA) elem.Clone());
            }
            foreach (BaseCloneExecType_Type_Seq_Choice elem in m_BaseCloneExecType_Type_Seq_ChoiceCol)
            {
                copy.m_BaseCloneExecType_Type_Seq_ChoiceCol.Add((BaseCloneExecType_Type_Seq_Choice) elem.Clone());
            }
            // Strings are immutable, so copying the reference is enough here.
            copy._primitiveValue = _primitiveValue;
            return copy;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Target namespace of this element
        /// </summary>		
		protected override string TargetNamespace
		{
			get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
		}

        /// <summary>
        /// Sequence or array of XmlObject types 'BaseXRType_Type_Choice'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseXRType_Type_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol
		{
			get 
            {
                return m_BaseXRType_Type_ChoiceCol;
            }
		}
        /// <summary>
        /// Sequence or array of XmlObject types 'BaseXRType_Type_ChoiceA'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseXRType_Type_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol
		{
			get 
            {
                return m_BaseXRType_Type_ChoiceACol;
            }
		}
        /// <summary>
        /// Sequence or array of XmlObject types 'BaseCloneExecType_Type_Seq_Choice'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseCloneExecType_Type_Seq_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> BaseCloneExecType_Type_Seq_ChoiceCol
		{
			get 
            {
                return m_BaseCloneExecType_Type_Seq_ChoiceCol;
            }
		}
        /// <summary>
        /// Primitive value of 'BaseCloneExecType'
        /// </summary>
        [PrimitiveValueInfo(Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
		public string PrimitiveValue
		{
			get 
            {
                return _primitiveValue;
            }
			set 
			{
				// Whitespace is kept as given, matching the Preserve rule declared in the
				// attribute above.
				value = WhitespaceUtils.Preserve(value);
                _primitiveValue = value;
			}
		}

        #endregion

        public override string Namespace => "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";

        /// <summary>
        /// Returns itself, so SetElementName and the runtime act on this object directly.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }

    
    /// <summary>
    /// Schema Name:  BaseCloneExecType_Type_Seq_Choice
    /// </summary>	
    [XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Choice, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.PseudoElement, "BaseCloneExecType_Type_Seq_Choice", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", false, false, false)]
    public class BaseCloneExecType_Type_Seq_Choice : XmlCommonBase
    {
        #region Member variables
        protected base_.IDataType m_Data;
		protected base_.ISignalType m_Signal;
		protected base_.IStringType m_String;
		protected string _validElement;
        #endregion

        #region Constructor
        public BaseCloneExecType_Type_Seq_Choice()
		{
			_elementName = "BaseCloneExecType_Type_Seq_Choice";



			Init();
		}

        public BaseCloneExecType_Type_Seq_Choice(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
        {
			// Reset the indicator
			Registration.iRegistrationIndicator = 0;

			m_Data = null;
			m_Signal = null;
			m_String = null;
			_validElement = "";
        }

		/// <summary>
		/// A choice holds at most one member. Every setter first nulls all three members and
		/// records which element name is now selected. An empty name means nothing is selected.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_Data = null;
			m_Signal = null;
			m_String = null;
			_validElement = selectedElement;
		}

		#endregion

        /// <summary>
        /// Deep clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            BaseCloneExecType_Type_Seq_Choice copy = new BaseCloneExecType_Type_Seq_Choice(_elementName);
			// The constructor's Init has already nulled these fields. They are set again here, and
			// then replaced only when the source member is present.
			copy.m_Data = null;
			if (m_Data != null)
            {
				// The member is cloned through ICloneable, so its concrete class must implement it
				// or this cast throws InvalidCastException.
				copy.m_Data = (base_.IDataType) ((ICloneable) m_Data).Clone();
            }
			copy.m_Signal = null;
			if (m_Signal != null)
            {
				copy.m_Signal = (base_.ISignalType) ((ICloneable) m_Signal).Clone();
            }
			copy.m_String = null;
			if (m_String != null)
            {
				copy.m_String = (base_.IStringType) ((ICloneable) m_String).Clone();
            }
			// The selected-element marker is copied as it stands, so the copy reports the same
			// selection as the source.
			copy._validElement = _validElement;
            return copy;
        }
        #region Properties
        /// <summary>
        /// Gets the Target namespace of this element
        /// </summary>		
		protected override string TargetNamespace
		{
			get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
		}

        /// <summary>
        /// Element of Implementing base type 'IDataType'.
        /// </summary> 
		[ElementInfoChoiceAbsClsOpt("data", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.ClassFactory), "IDataTypeCreateObject")]
		public base_.IDataType Data
		{
			get
			{
				return m_Data;
			}
			set
			{
				// Clearing comes first, so assigning one member drops whichever member was set
				// before. Assigning null leaves no member selected.
				ClearChoice((value == null) ? "" : "data");
				if (value == null) 
				{
					m_Data = null;
				}
				else
				{
					m_Data = value;
                    // The assigned object is renamed to "data" so it is written under this
                    // choice's element name, whatever name it had before.
                    SetElementName(value.GetBase(),"data");
				}
			}
		}

        /// <summary>
        /// Element of Implementing base type 'ISignalType'.
        /// </summary> 
		[ElementInfoChoiceAbsClsOpt("signal", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.ClassFactory), "ISignalTypeCreateObject")]
		public base_.ISignalType Signal
		{
			get
			{
				return m_Signal;
			}
			set
			{
				ClearChoice((value == null) ? "" : "signal");
				if (value == null) 
				{
					m_Signal = null;
				}
				else
				{
					m_Signal = value;
                    // The assigned object is renamed to "signal" so it serializes as this choice's
                    // element.
                    SetElementName(value.GetBase(),"signal");
				}
			}
		}

        /// <summary>
        /// Element of Implementing base type 'IStringType'.
        /// </summary> 
		[ElementInfoChoiceAbsClsOpt("string", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.ClassFactory), "IStringTypeCreateObject")]
		public base_.IStringType string_
		{
			get
			{
				return m_String;
			}
			set
			{
				ClearChoice((value == null) ? "" : "string_");
				if (value == null) 
				{
					m_String = null;
				}
				else
				{
					m_String = value;
					// The object is written as the "string" element; the marker set above reads
					// "string_".
					SetElementName(value.GetBase(),"string");
				}
			}
		}

		/// <summary>
		/// Returns "" when no member is set; otherwise the name recorded by the last setter.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get
			{
				return _validElement;
			}
		}

        #endregion

        public override string Namespace => "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }

    
    /// <summary>
    /// Schema Name:  BaseObjectType
    /// Representing top level complex type XmlBaseObjectType, baseType= lornerex:BaseXRType.
    /// Complex type comprised of choice, sequence, any elements and attributes
    /// </summary>	
    [XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Element, "BaseObjectType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
    public class BaseObjectType : FensaVex.XmlCommonBase, lornerex.IBaseObjectType
    {
        #region Member Variables
        protected XmlObjectCollection<BaseXRType_Type_Choice> m_BaseXRType_Type_ChoiceCol;
        protected XmlObjectCollection<BaseXRType_Type_ChoiceA> m_BaseXRType_Type_ChoiceACol;
        protected XmlObjectCollection<BaseObjectType_Type_Seq_Choice> m_BaseObjectType_Type_Seq_ChoiceCol;
        protected string _primitiveValue;
		#endregion

		#region Constructors
		public BaseObjectType()
		{
			_elementName = "BaseObjectType";
            

			Init();
		}

        public BaseObjectType(string elementName)
		{
			_elementName = elementName;
            Init();
		}

        protected override void Init()
        {
			// Reset the indicator
			Registration.iRegistrationIndicator = 0;

			m_BaseXRType_Type_ChoiceCol                           = new XmlObjectCollection<BaseXRType_Type_Choice>("BaseXRType_Type_Choice", "", 0, -1, true);
            m_BaseXRType_Type_ChoiceACol                          = new XmlObjectCollection<BaseXRType_Type_ChoiceA>("BaseXRType_Type_ChoiceA", "", 0, -1, true);
            // Unlike the clone/execute type, this sequence is created with a minimum of one entry,
            // so an object element needs at least one data, signal or string entry.
            m_BaseObjectType_Type_Seq_ChoiceCol                   = new XmlObjectCollection<BaseObjectType_Type_Seq_Choice>("BaseObjectType_Type_Seq_Choice", "", 1, -1, true);
			_primitiveValue = "";
        }

        /// <summary>
        /// Deep clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The copy is built through the named constructor, so Init gives it fresh collections
            // and it keeps the source's element name.
            BaseObjectType copy = new BaseObjectType(_elementName);

			foreach (BaseXRType_Type_Choice elem in m_BaseXRType_Type_ChoiceCol)
            {
                copy.m_BaseXRType_Type_ChoiceCol.Add((BaseXRType_Type_Choice) elem.Clone());
            }
            foreach (BaseXRType_Type_ChoiceA elem in m_BaseXRType_Type_ChoiceACol)
            {
                copy.m_BaseXRType_Type_ChoiceACol.Add((BaseXRType_Type_ChoiceA) elem.Clone());
            }
            foreach (BaseObjectType_Type_Seq_Choice elem in m_BaseObjectType_Type_Seq_ChoiceCol)
            {
                copy.m_BaseObjectType_Type_Seq_ChoiceCol.Add((BaseObjectType_Type_Seq_Choice) elem.Clone());
            }
            copy._primitiveValue = _primitiveValue;
            return copy;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Target namespace of this element
        /// </summary>		
		protected override string TargetNamespace
		{
			get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
		}

        /// <summary>
        /// Sequence or array of XmlObject types 'BaseXRType_Type_Choice'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseXRType_Type_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol
		{
			get 
            {
                return m_BaseXRType_Type_ChoiceCol;
            }
		}
        /// <summary>
        /// Sequence or array of XmlObject types 'BaseXRType_Type_ChoiceA'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseXRType_Type_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol
		{
			get 
            {
                return m_BaseXRType_Type_ChoiceACol;
            }
		}
        /// <summary>
        /// Sequence or array of XmlObject types 'BaseObjectType_Type_Seq_Choice'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseObjectType_Type_Seq_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseObjectType_Type_Seq_Choice> BaseObjectType_Type_Seq_ChoiceCol
		{
			get 
            {
                return m_BaseObjectType_Type_Seq_ChoiceCol;
            }
		}
        /// <summary>
        /// Primitive value of 'BaseObjectType'
        /// </summary>
        [PrimitiveValueInfo(Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
		public string PrimitiveValue
		{
			get 
            {
                return _primitiveValue;
            }
			set 
			{
				value = WhitespaceUtils.Preserve(value);
                _primitiveValue = value;
			}
		}

        #endregion

        public override string Namespace => "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }

    
    /// <summary>
    /// Schema Name:  BaseObjectType_Type_Seq_Choice
    /// </summary>	
    [XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Choice, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.PseudoElement, "BaseObjectType_Type_Seq_Choice", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", false, false, false)]
    public class BaseObjectType_Type_Seq_Choice : XmlCommonBase
    {
        #region Member variables
        protected base_.IDataType m_Data;
		protected base_.ISignalType m_Signal;
		protected base_.IStringType m_String;
		protected string _validElement;
        #endregion

        #region Constructor
        public BaseObjectType_Type_Seq_Choice()
		{
			_elementName = "BaseObjectType_Type_Seq_Choice";



			Init();
		}

        public BaseObjectType_Type_Seq_Choice(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
        {
			// Reset the indicator
			Registration.iRegistrationIndicator = 0;

			m_Data = null;
			m_Signal = null;
			m_String = null;
			_validElement = "";
        }

		/// <summary>
		/// Keeps at most one of data, signal or string set at a time, and records the selected
		/// element name.
		/// </summary>
		protected void ClearChoice(string selectedElement)
		{
			m_Data = null;
			m_Signal = null;
			m_String = null;
			_validElement = selectedElement;
		}

		#endregion

        /// <summary>
        /// Deep clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            BaseObjectType_Type_Seq_Choice copy = new BaseObjectType_Type_Seq_Choice(_elementName);
			copy.m_Data = null;
			if (m_Data != null)
            {
				// The member's concrete class must implement ICloneable; otherwise this cast
				// throws InvalidCastException.
				copy.m_Data = (base_.IDataType) ((ICloneable) m_Data).Clone();
            }
			copy.m_Signal = null;
			if (m_Signal != null)
            {
				copy.m_Signal = (base_.ISignalType) ((ICloneable) m_Signal).Clone();
            }
			copy.m_String = null;
			if (m_String != null)
            {
				copy.m_String = (base_.IStringType) ((ICloneable) m_String).Clone();
            }
			copy._validElement = _validElement;
            return copy;
        }
        #region Properties
        /// <summary>
        /// Gets the Target namespace of this element
        /// </summary>		
		protected override string TargetNamespace
		{
			get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
		}

        /// <summary>
        /// Element of Implementing base type 'IDataType'.
        /// </summary> 
		[ElementInfoChoiceAbsClsOpt("data", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.ClassFactory), "IDataTypeCreateObject")]
		public base_.IDataType Data
		{
			get
			{
				return m_Data;
			}
			set
			{
				// Assigning any member first discards the other two.
				ClearChoice((value == null) ? "" : "data");
				if (value == null) 
				{
					m_Data = null;
				}
				else
				{
					m_Data = value;
                    SetElementName(value.GetBase(),"data");
				}
			}
		}

        /// <summary>
        /// Element of Implementing base type 'ISignalType'.
        /// </summary> 
		[ElementInfoChoiceAbsClsOpt("signal", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.ClassFactory), "ISignalTypeCreateObject")]
		public base_.ISignalType Signal
		{
			get
			{
				return m_Signal;
			}
			set
			{
				ClearChoice((value == null) ? "" : "signal");
				if (value == null) 
				{
					m_Signal = null;
				}
				else
				{
					m_Signal = value;
                    SetElementName(value.GetBase(),"signal");
				}
			}
		}

        /// <summary>
        /// Element of Implementing base type 'IStringType'.
        /// </summary> 
		[ElementInfoChoiceAbsClsOpt("string", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(base_.ClassFactory), "IStringTypeCreateObject")]
		public base_.IStringType string_
		{
			get
			{
				return m_String;
			}
			set
			{
				// The marker recorded here is "string_", while the element is written as "string"
				// below.
				ClearChoice((value == null) ? "" : "string_");
				if (value == null) 
				{
					m_String = null;
				}
				else
				{
					m_String = value;
					SetElementName(value.GetBase(),"string");
				}
			}
		}

		/// <summary>
		/// An empty string means no member of the choice is set.
		/// </summary>
		public string ChoiceSelectedElement
		{
			get
			{
				return _validElement;
			}
		}

        #endregion

        public override string Namespace => "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }

    
    /// <summary>
    /// Schema Name:  BaseXRType
    /// Representing top level complex type XmlBaseXRType, baseType= .
    /// Complex type comprised of choice, sequence, any elements and attributes
    /// </summary>	
    [XmlObjectInfo(LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net45.XmlObjectBase.XmlElementType.Element, "BaseXRType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
    public class BaseXRType : FensaVex.XmlCommonBase, lornerex.IBaseXRType
    {
        #region Member Variables
        /// <summary>
        /// The root type holds only the two shared choice collections. Derived classes add their
        /// own sequence collection alongside these.
        /// </summary>
        protected XmlObjectCollection<BaseXRType_Type_Choice> m_BaseXRType_Type_ChoiceCol;
        protected XmlObjectCollection<BaseXRType_Type_ChoiceA> m_BaseXRType_Type_ChoiceACol;
        protected string _primitiveValue;
		#endregion

		#region Constructors
		public BaseXRType()
		{
			_elementName = "BaseXRType";
            

			Init();
		}

        public BaseXRType(string elementName)
		{
			_elementName = elementName;
            Init();
		}

        protected override void Init()
        {
			// Reset the indicator
			Registration.iRegistrationIndicator = 0;

			// Both collections accept zero or more entries.
			m_BaseXRType_Type_ChoiceCol                           = new XmlObjectCollection<BaseXRType_Type_Choice>("BaseXRType_Type_Choice", "", 0, -1, true);
            m_BaseXRType_Type_ChoiceACol                          = new XmlObjectCollection<BaseXRType_Type_ChoiceA>("BaseXRType_Type_ChoiceA", "", 0, -1, true);
			_primitiveValue = "";
        }

        /// <summary>
        /// Deep clone
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The copy is built through the named constructor, so Init gives it fresh collections
            // and it keeps the source's element name.
            BaseXRType copy = new BaseXRType(_elementName);

			foreach (BaseXRType_Type_Choice elem in m_BaseXRType_Type_ChoiceCol)
            {
                // Entries are cloned one by one, in their original order.
                copy.m_BaseXRType_Type_ChoiceCol.Add((BaseXRType_Type_Choice) elem.Clone());
            }
            foreach (BaseXRType_Type_ChoiceA elem in m_BaseXRType_Type_ChoiceACol)
            {
                copy.m_BaseXRType_Type_ChoiceACol.Add((BaseXRType_Type_ChoiceA) elem.Clone());
            }
            copy._primitiveValue = _primitiveValue;
            return copy;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Target namespace of this element
        /// </summary>		
		protected override string TargetNamespace
		{
			get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
		}

        /// <summary>
        /// Sequence or array of XmlObject types 'BaseXRType_Type_Choice'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseXRType_Type_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol
		{
			get 
            {
                return m_BaseXRType_Type_ChoiceCol;
            }
		}
        /// <summary>
        /// Sequence or array of XmlObject types 'BaseXRType_Type_ChoiceA'
        /// </summary> 
		[ElementInfoSeqClsCol("BaseXRType_Type_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement)]
		public XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol
		{
			get 
            {
                return m_BaseXRType_Type_ChoiceACol;
            }
		}
        /// <summary>
        /// Primitive value of 'BaseXRType'
        /// </summary>
        [PrimitiveValueInfo(Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
		public string PrimitiveValue
		{
			get 
            {
                return _primitiveValue;
            }
			set 
			{
				// Whitespace is kept unchanged, matching the Preserve rule declared in the
				// attribute above.
				value = WhitespaceUtils.Preserve(value);
                _primitiveValue = value;
			}
		}

        #endregion

        /// <summary>
        /// This must match the namespace key registered in ClassFactory, or the factory lookup for
        /// documents in this schema fails.
        /// </summary>
        public override string Namespace => "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
