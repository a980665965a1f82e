/*
 * Carries a single byte for the value attribute of an element named Haptic, using the same layout
 * as the Haptic class. Init runs after the element name is set, resetting the shared registration
 * indicator and starting the value at 0. Clone rebuilds the object under the same name and copies
 * the byte.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "Haptic", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class HapticC : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.Byte m_Value;

		#endregion

		#region Constructors

		public HapticC() : base()
		{
			// The XmlObjectInfo attribute above also declares Haptic, so the default name agrees
			// with it.
			_elementName = @"Haptic";
			Init();
		}

		public HapticC (string elementName) : base()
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
	
			HapticC
			 retObj = new HapticC (this._elementName);
			retObj.m_Value = this.m_Value;

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		/// <summary>
		/// Byte keeps the value between 0 and 255; casting an int of 256 to byte in unchecked code
		/// yields 0.
		/// </summary>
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
