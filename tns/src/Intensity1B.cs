/*
 * Wraps one byte that the Liquid runtime treats as the value attribute of an Intensity1 element.
 * Init follows the naming step in each constructor, resetting the shared static registration
 * indicator and starting the value at 0. The setter stores any byte unchanged, and Clone copies it
 * into a new instance of the same name.
 */
using System;
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "Intensity1", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class Intensity1B : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected System.Byte m_Value;

		#endregion

		#region Constructors

		public Intensity1B() : base()
		{
			_elementName = @"Intensity1";
			Init();
		}

		public Intensity1B (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			// This is written as 0 on every construction of this type, Clone included.
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			this.m_Value = ((System.Byte)(0));
		}

		public override object Clone()
		{
	
			Intensity1B
			 retObj = new Intensity1B (this._elementName);
			retObj.m_Value = this.m_Value;

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		/// <summary>
		/// The attribute text is converted as an unsigned byte after whitespace collapse, giving a
		/// range of 0 to 255.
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
