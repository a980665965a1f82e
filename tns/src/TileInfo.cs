using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace tns
{
	#region Element Classes

	/// <summary>
	/// Element wrapper class for the top level element in the DTD. 
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.XmlSequence, XmlObjectBase.XmlElementType.XmlSimple, "TileInfo", "http://www.config-schema.example/ProEditor_Config_v1.0", true, false, false)]
	public class TileInfo : XmlCommonBase
	{
		// DTD Element Name = TileInfo
		public TileInfo():base()
		{
			// The parameterless constructor always names the element "TileInfo"; the name must be
			// set before Init runs so that both constructors leave the object in the same reset
			// state.
			_elementName = "TileInfo";
			Init();
		}

		/// <summary>
		/// This constructor is used to create the correct element name when the root DTD
		/// element is represented by an abstract class.
		/// </summary>
		/// <param name="elementName">The default element name for this class</param>
		public TileInfo(string elementName):base()
		{
			// Whatever name the caller passes becomes the element name, and Clone carries it over
			// to the copy.
			_elementName = elementName;
			Init();
		}

		#region Type Fields
        protected System.String m_TileName;
		#endregion

		/// <summary>
		/// Init resets every field, so a new object starts with a null TileName. It also sets the
		/// shared Registration.iRegistrationIndicator to 0 each time any of these classes is built.
		/// </summary>
		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
			m_TileName               = default(System.String);
		}

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Clone" />
		public override object Clone()
		{
			// The copy is built with this object's element name, not the default, so a renamed
			// element keeps its name when copied.
			TileInfo newObj          = new TileInfo(_elementName);
			// Strings are immutable, so sharing the reference gives an independent copy.
			newObj.m_TileName        = this.m_TileName;
			return newObj;
		}

		/// <summary>
		/// Returns "http://www.config-schema.example/ProEditor_Config_v1.0"
		/// </summary>
		protected override string TargetNamespace
		{
			get { return  "http://www.config-schema.example/ProEditor_Config_v1.0"; }
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value that this element represents.
		/// </summary>
		[AttributeInfoPrimitive("TileName","",true,LiquidTechnologies.Runtime.Conversions.ConversionType.Xml_Ns_String,null,WhitespaceUtils.WhitespaceRule.Preserve,"",-1,-1,"","","","",-1,-1,-1)]
		public System.String TileName
		{
			get { return  m_TileName;}
			set 
			{
				// Null is stored as null and skips the whitespace step, so an unset name stays
				// distinct from an empty one.
				if(value==null)
				{
					m_TileName = null;
					return;
				}
					
				// Any other value goes through the Preserve whitespace rule named in the attribute
				// above, so leading and trailing spaces are kept.
				value =  WhitespaceUtils.Preserve(value);
				m_TileName = value;
			}
		}


		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.Namespace" />
		public override string Namespace
		{
			get
			{
				return "http://www.config-schema.example/ProEditor_Config_v1.0";
			}
		}
		#endregion

		/// <see cref="LiquidTechnologies.Runtime.XmlObjectBase.GetBase" />
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	#endregion


}
