/*
 * Another StateConfig mapping with the same element name and namespace, whose State items are
 * typed StateJ. Init creates the item collection, and the read-only StateCol property hands out
 * that same collection, so callers edit it in place. Clone constructs a new StateConfigB under the
 * source's element name and adds a clone of each source item, keeping their enumeration order.
 */
namespace tns {
    // An 'XmlObject' corresponding to the element 'm1:StateConfig'
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.eElement, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, "StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateConfigB : NewFactoryConfigLib.XmlCommonBase {
    
           protected NewFactoryConfigLib.XmlObjectCollection<StateJ> m_StateCol;

        // Constructors...
        public StateConfigB() {
            _elementName = "StateConfig";
            Init();
        }

        public StateConfigB(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            // Sets the shared static Registration.iRegistrationIndicator to zero on each
            // construction, before the collection exists.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateJ>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 16, 16, false);
        }
        public override object Clone() {
            StateConfigB newObject = new StateConfigB(this._elementName);
            
            foreach (StateJ obj in m_StateCol) {
                // Items are copied one at a time through their own Clone and cast back to StateJ.
                // An empty source adds nothing, leaving the copy's collection exactly as Init
                // created it.
                newObject.m_StateCol.Add(((StateJ) obj.Clone()));
            }
            return newObject;
        }
        // Generated from collection element 'm1:State'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, 113)]
        public NewFactoryConfigLib.XmlObjectCollection<StateJ> StateCol {
            get {
                return this.m_StateCol;
            }
        }
        

        public override string Namespace {
            get{
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase() {
           return this;
        }

        protected override string TargetNamespace {
            get {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }


	
    }
}
