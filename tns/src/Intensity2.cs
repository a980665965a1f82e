/*
 * Stores one unsigned byte for the value attribute of an Intensity2 element. Each constructor
 * names the element and calls Init, which resets the shared registration indicator and zeroes the
 * value. Clone rebuilds the object under the same name and copies the byte.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "Intensity2", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Intensity2 : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.Byte m_Value;

		#endregion

		#region Constructors

		public Intensity2() : base()
		{
			_elementName = @"Intensity2";
			Init();
		}

		public Intensity2 (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			// This static is shared across these types, so each construction here sets it back to
			// 0.
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = ((System.Byte)(0));
		}

		public override object Clone()
		{
	
			Intensity2
			 retObj = new Intensity2 (this._elementName);
			retObj.m_Value = this.m_Value;

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		/// <summary>
		/// Byte bounds the value to 0 through 255; an unchecked (byte)511 stores 255.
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

		/// <summary>
		/// Returns this instance typed as the runtime base class.
		/// </summary>
		public override Liquid.XmlObjectBase GetBase()
		{
			return this as Liquid.XmlObjectBase;
		}
	}
}
