/*
 * Keeps a single byte for the value attribute of an element named Input, laid out the same as the
 * Input class. Both constructors name the element and run Init, which clears the shared
 * registration indicator and zeroes the byte. Clone copies the name and the byte into a new
 * instance.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "Input", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class InputA : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.Byte m_Value;

		#endregion

		#region Constructors

		public InputA() : base()
		{
			// This is the same element name as the Input class uses, so that name alone does not
			// separate the two types.
			_elementName = @"Input";
			Init();
		}

		public InputA (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = ((System.Byte)(0));
		}

		public override object Clone()
		{
	
			// The name constructor keeps a renamed element's name; Init inside it zeroes the value
			// before this one is copied in.
			InputA
			 retObj = new InputA (this._elementName);
			retObj.m_Value = this.m_Value;

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		[ Liquid.AttributeInfoPrimitive( "value" , @"" , Liquid.Conversions.ConversionType.ConvertUnsignedByte , null , Liquid.WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null )]
		public System.Byte Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public override string Namespace
		{
			get {
				return "http://www.zaldefen.com/ProEditor_Config_v1.0";
			}
		}


		#endregion

		public override Liquid.XmlObjectBase GetBase()
		{
			return this as Liquid.XmlObjectBase;
		}
	}
}
