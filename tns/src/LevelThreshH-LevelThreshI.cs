/*
 * Two XML-bound classes, LevelThreshH and LevelThreshI, both map the element LevelThresh in the
 * ProEditor_Config namespace and differ only in the item type of their Threshold collection. Each
 * constructor stores the element name and then calls Init, which builds an empty collection. Clone
 * builds a fresh instance the same way and fills it with a copy of every item.
 */
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;
using System;

namespace tns
{
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "LevelThresh", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class LevelThreshH : XmlCommonBase
	{
		/// <summary>
		/// Created only in Init, so it is not null once construction ends; ThresholdCol hands out
		/// this same instance, and callers change the list through it.
		/// </summary>
		protected XmlObjectCollection<ThresholdH> m_ThresholdCol;

		public LevelThreshH()
		{
			_elementName = "LevelThresh";
			Init();
		}

		public LevelThreshH(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Each instance gets its own new, empty collection, so no two objects share a list,
			// and that includes an object and its clone.
			m_ThresholdCol = new XmlObjectCollection<ThresholdH>("Threshold", "http://www.configvendor.example/ProEditor_Config_v1.0", 4, 4, false);
		}

		public override object Clone()
		{
			LevelThreshH levelThreshH = new LevelThreshH(_elementName);
			// The copy keeps the element name, and the loop clones each item in order. For
			// example, a source with three thresholds yields a new collection of three separately
			// cloned items, and adding or removing items on either object leaves the other's list
			// unchanged.
			foreach (ThresholdH m_Threshold in m_ThresholdCol)
			{
				levelThreshH.m_ThresholdCol.Add((ThresholdH)m_Threshold.Clone());
			}
			return levelThreshH;
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[ElementInfoSeqClsCol("Threshold", "http://www.configvendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Object, 113)]
		public XmlObjectCollection<ThresholdH> ThresholdCol => m_ThresholdCol;

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.None, XmlObjectBase.XmlElementType.Object, "LevelThresh", "http://www.configvendor.example/ProEditor_Config_v1.0", true, false, false)]
	public class LevelThreshI : XmlCommonBase
	{
		protected XmlObjectCollection<ThresholdI> m_ThresholdCol;

		public LevelThreshI()
		{
			_elementName = "LevelThresh";
			Init();
		}

		public LevelThreshI(string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Same element name and namespace as the H variant; only the item type differs, so
			// each holder type accepts only its own kind of threshold.
			m_ThresholdCol = new XmlObjectCollection<ThresholdI>("Threshold", "http://www.configvendor.example/ProEditor_Config_v1.0", 4, 4, false);
		}

		public override object Clone()
		{
			LevelThreshI levelThreshI = new LevelThreshI(_elementName);
			foreach (ThresholdI m_Threshold in m_ThresholdCol)
			{
				levelThreshI.m_ThresholdCol.Add((ThresholdI)m_Threshold.Clone());
			}
			return levelThreshI;
		}

		protected override string TargetNamespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		[ElementInfoSeqClsCol("Threshold", "http://www.configvendor.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Object, 113)]
		public XmlObjectCollection<ThresholdI> ThresholdCol => m_ThresholdCol;

		public override string Namespace => "http://www.configvendor.example/ProEditor_Config_v1.0";

		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
