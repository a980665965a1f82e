/*
 * Holds a list of Range child elements for a PwmPfmRangeConfig element. Init creates a fresh,
 * empty collection each time it runs, tagged with the child element name Range and this schema's
 * namespace. Callers fill the list through RangeCol, which has a getter only. Clone copies each
 * Range in order into the new object's own collection, so editing the copy never touches the
 * source.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;

#pragma warning disable 1591
namespace tns
{
	[XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "PwmPfmRangeConfig", "http://www.sensorvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class PwmPfmRangeConfig : NewFactoryConfigLib.XmlCommonBase
	{
		/// <summary>
		/// Owned by this object and replaced by Init; RangeCol hands out this same instance, so
		/// changes made through it change this configuration.
		/// </summary>
		protected NewFactoryConfigLib.XmlObjectCollection<Range> m_RangeCol;

		public PwmPfmRangeConfig()
		{
			_elementName = "PwmPfmRangeConfig";
			Init();
		}


		public PwmPfmRangeConfig(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;

			// Built with the numbers 16 and 16 and false as further constructor arguments; Init
			// runs this again on every construction, so a new object always starts with an empty
			// list.
			m_RangeCol = new NewFactoryConfigLib.XmlObjectCollection<Range>("Range", "http://www.sensorvendor.example/ProEditor_Config_v1.0", 16, 16, false);
		}

		public override object Clone()
		{
			tns.PwmPfmRangeConfig new_obj = new tns.PwmPfmRangeConfig(_elementName);


			// Deep copy: each Range is cloned rather than shared. A source with three ranges gives
			// a copy whose three ranges are new objects in the same order.
			foreach (tns.Range v in m_RangeCol)
			{
				new_obj.m_RangeCol.Add((tns.Range) v.Clone());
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

		// RangeCol
		[ElementInfoSeqClsColAttribute("Range", "http://www.sensorvendor.example/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, 113)]
		public NewFactoryConfigLib.XmlObjectCollection<Range> RangeCol
		{
			// There is no setter, so the list object cannot be swapped out; only its contents
			// change.
			get { return m_RangeCol; }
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
