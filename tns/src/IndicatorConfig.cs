/*
 * Wraps one mandatory IoState child element inside an IndicatorConfig element. Init resets the
 * shared registration indicator and creates a fresh IoState named IoState, so a new object never
 * starts with a null child. Clone deep-copies that child through the child's own Clone. The
 * IoState setter rejects null and renames any assigned child to IoState before storing it.
 */
using Liquid = LiquidTechnologies.Runtime;

namespace tns
{
	[Liquid.XmlObjectInfo(Liquid.XmlObjectBase.XmlElementGroupType.None, Liquid.XmlObjectBase.XmlElementType.Normal, "IndicatorConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
	public class IndicatorConfig : global::NewFactoryConfigLib.XmlCommonBase
	{
			#region Member Variables

		protected global::tns.IoState m_IoState;

		#endregion

		#region Constructors

		public IndicatorConfig() : base()
		{
			_elementName = @"IndicatorConfig";
			Init();
		}

		public IndicatorConfig (string elementName) : base()
		{
			_elementName = elementName;
			Init();
		}

		#endregion

		#region Reflection + AttributeHiding

		protected override void Init()
		{
			global::NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			// A fresh child is created here so that IoState is not null right after construction.
			this.m_IoState = new global::tns.IoState("IoState");
		}

		public override object Clone()
		{
	
			IndicatorConfig
			 retObj = new IndicatorConfig (this._elementName);
			// This clears the IoState the constructor just made, so the copy holds either a clone
			// of this child or null, never the constructor's default.
			retObj.m_IoState = null;
			if(this.m_IoState != null)
			{
				retObj.m_IoState =((global::tns.IoState)(((Liquid.XmlObjectBase)(this.m_IoState)).Clone()));
			}

			return retObj;
		}

		protected override string TargetNamespace { get { return @"http://www.zaldefen.com/ProEditor_Config_v1.0"; } }

		#endregion

		#region Public Properties

		[ Liquid.ElementInfoSeqClsMnd( @"IoState","http://www.zaldefen.com/ProEditor_Config_v1.0", Liquid.XmlObjectBase.XmlElementType.Normal, typeof(global::tns.IoState), false, 115 )]
		public global::tns.IoState IoState
		{
			get
			{
				return this.m_IoState;
			}
			set
			{
				//Throw if you try to set null to element which is mandatory
				base.Throw_IfPropertyIsNull(value, @"IoState");

				if(value != null)
				{
					// The child is stored under the name IoState whatever name it carried before,
					// matching the element name declared in the attribute above.
					base.SetElementName((Liquid.XmlObjectBase)((value as Liquid.XmlObjectBase)), @"IoState");
				}
				this.m_IoState = value;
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
