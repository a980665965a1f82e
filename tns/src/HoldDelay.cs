/*
 * Holds an unsigned 16-bit number that the Liquid runtime maps to the value attribute of a
 * HoldDelay element. The constructors set the element name and run Init, which resets the shared
 * registration indicator and starts the value at 0. Clone copies the name and the number into a
 * new instance.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "HoldDelay", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class HoldDelay : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.UInt16 m_Value;

		#endregion

		#region Constructors

		public HoldDelay() : base()
		{
			_elementName = @"HoldDelay";
			Init();
		}

		public HoldDelay (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			// The value stays at 0 until a caller or the runtime sets the attribute.
			this.m_Value = ((System.UInt16)(0));
		}

		public override object Clone()
		{
	
			HoldDelay
			 retObj = new HoldDelay (this._elementName);
			retObj.m_Value = this.m_Value;

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		/// <summary>
		/// ConvertUnsignedShort matches the UInt16 field, so the range is 0 to 65535; an unchecked
		/// (ushort)70000 stores 4464.
		/// </summary>
		[ Liquid.AttributeInfoPrimitive( "value" , @"" , Liquid.Conversions.ConversionType.ConvertUnsignedShort , null , Liquid.WhitespaceUtils.WhitespaceRule.collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null )]
		public System.UInt16 Value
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
