/*
 * Wraps one byte that the Liquid runtime reads and writes as the value attribute of a Haptic
 * element. The default constructor uses the name Haptic and the other takes any name. Both then
 * run Init, which resets the shared static registration indicator and zeroes the value before a
 * caller or Clone sets it.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "Haptic", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class HapticB : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.Byte m_Value;

		#endregion

		#region Constructors

		public HapticB() : base()
		{
			_elementName = @"Haptic";
			Init();
		}

		public HapticB (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			// This static is shared, so every construction of this type, including the one inside
			// Clone, resets it to 0.
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = ((System.Byte)(0));
		}

		public override object Clone()
		{
	
			HapticB
			 retObj = new HapticB (this._elementName);
			retObj.m_Value = this.m_Value;

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		/// <summary>
		/// The attribute text is parsed as an unsigned byte after whitespace collapse, so values
		/// run from 0 to 255.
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
