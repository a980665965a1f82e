using System;
using System.IO;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;
#pragma warning disable 1591
namespace tns
{
	/// <summary>
	///<para> Defined as <i>ThreshType</i></para>
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,
							XmlObjectBase.XmlElementType.Element, 
							"ThreshType", 
							"http://www.sensorconfig.example/ProEditor_Config_v1.0",
							true, false, false)]
	public class ThreshType : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Byte range is 0 to 255. Init sets it to 0, so an unset element carries 0.
		/// </summary>
		protected byte m_Value;

		/// <summary>
		///<para>Default Constructor</para>
		/// </summary>
		public ThreshType()
		{
			// Set the name of the element
			this._elementName = "ThreshType";

			Init();
		}
		/// <summary>
		///<para>Overloaded Constructor</para>
		/// </summary>
		public ThreshType(string elementName)
		{
			// Set the name of the element
			this._elementName = elementName;

			// Supplying a name lets the same byte type appear under other tags. Clone uses this
			// overload to keep the name.
			Init();
		}

		#region XmlObject Methods
		/// <summary>
		/// <para>Initializes this instance</para>
		/// </summary>
		protected override void Init ()
		{

			// This is the same shared static reset as in the threshold classes. Every construction
			// and clone writes it.
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		/// <summary>
		/// <para> Clones this instance </para>
		/// </summary>
		public override object Clone()
		{
			ThreshType clone = new ThreshType(this._elementName);
			// A byte copies by value, so the clone and the source never share state.
			clone.m_Value = this.m_Value;

			return clone;	
		}
		#endregion

		#region Custom XmlObject Property
		/// <summary>
		/// <para> Property defining the targetnamespace of this schema </para>
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		///<para> Path: /ThreshType </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>byte</i></para>
		/// </summary>
		[AttributeInfoPrimitiveAttribute("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
		public byte Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				// No range check is needed beyond the byte type itself.
				m_Value = value;
			}
		}
		#endregion

		#region Custom
		/// <summary>
		/// <para>Namespace of this XmlObject</para>
		/// </summary>
		public override System.String Namespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		/// <summary>
		/// Returns this instance itself.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion

	}

	/// <summary>
	///<para> Defined as <i>ThreshTypeA</i></para>
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,
							XmlObjectBase.XmlElementType.Element, 
							"ThreshType", 
							"http://www.sensorconfig.example/ProEditor_Config_v1.0",
							true, false, false)]
	public class ThreshTypeA : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// The layout and element name are identical to ThreshType. Only the class identity
		/// differs.
		/// </summary>
		protected byte m_Value;

		/// <summary>
		///<para>Default Constructor</para>
		/// </summary>
		public ThreshTypeA()
		{
			// Set the name of the element
			this._elementName = "ThreshType";

			Init();
		}
		/// <summary>
		///<para>Overloaded Constructor</para>
		/// </summary>
		public ThreshTypeA(string elementName)
		{
			// Set the name of the element
			this._elementName = elementName;

			Init();
		}

		#region XmlObject Methods
		/// <summary>
		/// <para>Initializes this instance</para>
		/// </summary>
		protected override void Init ()
		{

			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		/// <summary>
		/// <para> Clones this instance </para>
		/// </summary>
		public override object Clone()
		{
			ThreshTypeA clone = new ThreshTypeA(this._elementName);
			// The byte copies by value.
			clone.m_Value = this.m_Value;

			return clone;	
		}
		#endregion

		#region Custom XmlObject Property
		/// <summary>
		/// <para> Property defining the targetnamespace of this schema </para>
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		///<para> Path: /ThreshType </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>byte</i></para>
		/// </summary>
		[AttributeInfoPrimitiveAttribute("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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
		#endregion

		#region Custom
		/// <summary>
		/// <para>Namespace of this XmlObject</para>
		/// </summary>
		public override System.String Namespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
	}
	/// <summary>
	///<para> Defined as <i>ThreshTypeB</i></para>
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,
							XmlObjectBase.XmlElementType.Element, 
							"ThreshType", 
							"http://www.sensorconfig.example/ProEditor_Config_v1.0",
							true, false, false)]
	public class ThreshTypeB : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// ThresholdI uses this type for its ThreshType child. It has the same layout and element
		/// name as ThreshType and ThreshTypeA.
		/// </summary>
		protected byte m_Value;

		/// <summary>
		///<para>Default Constructor</para>
		/// </summary>
		public ThreshTypeB()
		{
			// Set the name of the element
			this._elementName = "ThreshType";

			Init();
		}
		/// <summary>
		///<para>Overloaded Constructor</para>
		/// </summary>
		public ThreshTypeB(string elementName)
		{
			// Set the name of the element
			this._elementName = elementName;

			Init();
		}

		#region XmlObject Methods
		/// <summary>
		/// <para>Initializes this instance</para>
		/// </summary>
		protected override void Init ()
		{

			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// The default is 0, which is also what a new ThresholdI carries in its ThreshType
			// until it is set.
			m_Value = 0;
		}

		/// <summary>
		/// <para> Clones this instance </para>
		/// </summary>
		public override object Clone()
		{
			ThreshTypeB clone = new ThreshTypeB(this._elementName);
			// The byte copies by value, so ThresholdI.Clone gets an independent threshold type.
			clone.m_Value = this.m_Value;

			return clone;	
		}
		#endregion

		#region Custom XmlObject Property
		/// <summary>
		/// <para> Property defining the targetnamespace of this schema </para>
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		///<para> Path: /ThreshType </para>
		///<para> Min- Max occurs <i>1 - 1 </i></para>
		///<para> Type Hint: <i>byte</i></para>
		/// </summary>
		[AttributeInfoPrimitiveAttribute("value", "", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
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
		#endregion

		#region Custom
		/// <summary>
		/// <para>Namespace of this XmlObject</para>
		/// </summary>
		public override System.String Namespace
		{
			get
			{
				return "http://www.sensorconfig.example/ProEditor_Config_v1.0";
			}
		}
		public override XmlObjectBase GetBase()
		{
			return this;
		}
		#endregion
	}
}
