/*
 * Stores one unsigned byte for the value attribute of a HoldForStepAllowed element. Init runs from
 * both constructors after the element name is set, resetting the shared static registration
 * indicator and zeroing the value. Clone makes a new instance under the same name and copies the
 * byte. The setter accepts any byte from 0 to 255 without a check.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "HoldForStepAllowed", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class HoldForStepAllowed : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.Byte m_Value;

		#endregion

		#region Constructors

		public HoldForStepAllowed() : base()
		{
			_elementName = @"HoldForStepAllowed";
			Init();
		}

		public HoldForStepAllowed (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			// This shared static is reset to 0 on every construction of this type, Clone included.
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = ((System.Byte)(0));
		}

		public override object Clone()
		{
	
			HoldForStepAllowed
			 retObj = new HoldForStepAllowed (this._elementName);
			// A byte is a value type, so the clone's value is independent of this one.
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
