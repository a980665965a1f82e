/*
 * Holds a text value that the Liquid runtime maps to the value attribute of an InputCfgData
 * element. Init resets the shared registration indicator and starts the value as an empty string
 * rather than null. The setter passes each new string through the runtime's Preserve helper before
 * storing it, and Clone copies the name and the string.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "InputCfgData", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class InputCfgData : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.String m_Value;

		#endregion

		#region Constructors

		public InputCfgData() : base()
		{
			_elementName = @"InputCfgData";
			Init();
		}

		public InputCfgData (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			// The value starts empty, not null, so reading Value on a fresh object gives a string.
			this.m_Value = ((System.String)(""));
		}

		public override object Clone()
		{
	
			InputCfgData
			 retObj = new InputCfgData (this._elementName);
			// Strings are immutable, so sharing the reference with the clone cannot let one change
			// the other.
			retObj.m_Value = this.m_Value;

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		[ Liquid.AttributeInfoPrimitive( "value" , @"" , Liquid.Conversions.ConversionType.ConvertToString , null , Liquid.WhitespaceUtils.WhitespaceRule.preserve, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null )]
		public System.String Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				value = Liquid.WhitespaceUtils.Preserve((string)value);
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
