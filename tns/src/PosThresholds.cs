/*
 * Models an XML element, named "PosThresholds" unless another name is passed in, that holds a
 * sequence of PosThreshold child elements in one fixed namespace. Both constructors set the
 * element name before calling Init, which builds the empty child collection that the other members
 * read. Clone copies the element name and each child into a new instance.
 */
using LiquidTechnologies.Runtime;

namespace tns
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "PosThresholds", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PosThresholds : NewFactoryConfigLib.XmlCommonBase
    {
        protected NewFactoryConfigLib.XmlObjectCollection<PosThreshold> m_PosThresholdCol;

        public PosThresholds()
        {
            _elementName = "PosThresholds";
            // Init must run here because it creates the collection that Clone and PosThresholdCol
            // read.
            Init();
        }

        public PosThresholds(string elementName)
        {
            _elementName = elementName;
            Init();
        }
 
        
        protected override void Init()
        {
            // Each construction, including the one inside Clone, sets this static flag to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_PosThresholdCol = new NewFactoryConfigLib.XmlObjectCollection<PosThreshold>("PosThreshold", "http://www.zaldefen.com/ProEditor_Config_v1.0", 2, 2, false);
		}
        
        public override  object Clone()
        {
        	// The new instance runs Init in its constructor, so its collection starts empty and
        	// holds only the children added below.
        	PosThresholds x = new PosThresholds(_elementName);
			foreach (PosThreshold e in this.m_PosThresholdCol)
			{
			// Each child is added as the result of its own Clone rather than as the same
			// reference.
			x.m_PosThresholdCol.Add((PosThreshold)(e.Clone()));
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
        public NewFactoryConfigLib.XmlObjectCollection<PosThreshold> PosThresholdCol
        {
            get
            {
                // This returns the collection itself, not a copy, so callers add and remove
                // children on this object directly.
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
