/*
 * Represents a Range element with one required child element, Percent, of type PercentD. Init
 * creates a default PercentD named Percent, so a new Range never starts with a null child. Clone
 * builds a new Range, drops the default child made by Init, and clones the source's Percent into
 * it when one exists. The Percent setter runs a null guard and tags the child with the element
 * name Percent before storing it.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;

#pragma warning disable 1591
namespace tns
{
	[XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "Range", "http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class Range : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Child element object owned by this Range; Clone copies it, and the setter replaces it.
		/// </summary>
		protected PercentD m_Percent;

		public Range()
		{
			_elementName = "Range";
			Init();
		}


		public Range(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// A default child is made here so that serializing a freshly built Range already has a
			// Percent element to write.
			m_Percent = new PercentD(@"Percent");

		}

		public override object Clone()
		{
			tns.Range new_obj = new tns.Range(_elementName);
			// Clears the child that the constructor's Init made, so the copy matches the source: a
			// null source gives a null copy, and otherwise it gets a clone, not a shared
			// reference.
			new_obj.m_Percent = null;
			if (m_Percent != null)
			{
				new_obj.m_Percent = (tns.PercentD) m_Percent.Clone();
			}

			return new_obj;
		}



		// TargetNamespace information.
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.sensorvendor.example/ProEditor_Config_v1.0";
			}
		}

		// Percent
		[ElementInfoSeqClsMndAttribute("Percent", "http://www.sensorvendor.example/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, typeof(tns.PercentD), false, 115)]
		public PercentD Percent
		{
			get { return m_Percent; }
			// The object passed in is renamed to Percent before it is stored, so a PercentD built
			// under another name is still written as Percent here.
			set { Throw_IfPropertyIsNull(value, "Percent");
			if (value != null)
			{
				SetElementName(value, "Percent");
			}
			m_Percent = value; }
		}

		public override string Namespace
		{
			get
			{
				return "http://www.sensorvendor.example/ProEditor_Config_v1.0";
			}
		}

		// This is used to help validation and serialization.
		public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
#pragma warning restore 1591
