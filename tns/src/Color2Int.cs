using System;
using NewFactoryConfigLib;
using LiquidTechnologies.Runtime;
namespace tns {
	/// <summary>
	/// Binds this class to the Color2Int element. It has one unsigned-byte "value" attribute. The
	/// other Color2Int classes map the same element; the parent's property type picks the class.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "Color2Int", "http://www.vendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Color2Int : XmlCommonBase
	{
		// Backing fields for property members

		protected byte m_Value;

		// Constructors

		public Color2Int() { _elementName = "Color2Int"; Init(); }

		public Color2Int(string elementName) { _elementName = elementName; Init(); }

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;

			m_Value = 0;
		}

		public override object Clone()
		{
			Color2Int obj =  new Color2Int(_elementName);
			obj.m_Value = m_Value;
			return obj;
		}

		protected override string TargetNamespace { get { return "http://www.vendor.example/ProEditor_Config_v1.0"; } }

		[AttributeInfoPrimitive("value", "",  Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1L, -1L, "", "", "", "", -1L, -1L, -1L, null)]
		public Byte Value
		{
			get { return m_Value; }
			set { m_Value = (Byte) value; }
		}

		public override string Namespace { get { return "http://www.vendor.example/ProEditor_Config_v1.0";} }

		public override XmlObjectBase GetBase() {return this;}
	}
}
