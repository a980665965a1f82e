/*
 * Has the same shape as PosThresholds but holds PosThresholdA children. The attribute and the
 * default constructor both use the name "PosThresholds", so the two classes map to the same
 * element name and namespace and differ only in their child type. The constructors set the name
 * and then call Init, and Clone rebuilds an instance with the same name and a cloned copy of each
 * child.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "PosThresholds", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PosThresholdsA : NewFactoryConfigLib.XmlCommonBase
    {
        protected NewFactoryConfigLib.XmlObjectCollection<PosThresholdA> m_PosThresholdCol;

        public PosThresholdsA()
        {
            // This default name matches the sibling PosThresholds class rather than this class's
            // own name.
            _elementName = "PosThresholds";
            Init();
        }

        public PosThresholdsA(string elementName)
        {
            _elementName = elementName;
            Init();
        }
 
        
        protected override void Init()
        {
            // As in PosThresholds, each construction sets this static flag to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_PosThresholdCol = new NewFactoryConfigLib.XmlObjectCollection<PosThresholdA>("PosThreshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", 2, 2, false);
		}
        
        public override  object Clone()
        {
        	// The constructor's Init leaves the copy with an empty collection, so it holds only
        	// the clones added in the loop.
        	PosThresholdsA x = new PosThresholdsA(_elementName);
			foreach (PosThresholdA e in this.m_PosThresholdCol)
			{
			// Adds each child's own Clone result, so the copy never shares child references with
			// this instance.
			x.m_PosThresholdCol.Add((PosThresholdA)(e.Clone()));
			}
        
        	return x;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        [ElementInfoSeqClsCol("PosThreshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Element, 113)]
        public NewFactoryConfigLib.XmlObjectCollection<PosThresholdA> PosThresholdCol
        {
            get
            {
                // Returns the live collection, so any changes to it affect this instance.
                return m_PosThresholdCol;
            }
        }

        #region IXmlBase Members

        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }
       
        public override XmlObjectBase GetBase()
        {
            return this;
        }
        #endregion
    }

}
