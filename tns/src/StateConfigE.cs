/*
 * Maps the StateConfig element with State items typed StateM. Like the other StateConfig classes,
 * it keeps one collection that Init creates and that callers change in place through a read-only
 * property. Clone makes a new object with the source's element name and adds clones of the source
 * items in enumeration order. Its collection is the only one here built with 32 and 32 instead of
 * 16 and 16.
 */
namespace tns {
    // An 'XmlObject' corresponding to the element 'm1:StateConfig'
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.eElement, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, "StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateConfigE : NewFactoryConfigLib.XmlCommonBase {
    
           protected NewFactoryConfigLib.XmlObjectCollection<StateM> m_StateCol;

        // Constructors...
        public StateConfigE() {
            _elementName = "StateConfig";
            Init();
        }

        public StateConfigE(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            // Sets the static Registration.iRegistrationIndicator, which every instance shares, to
            // zero each time an object is built.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // The first two numeric arguments are 32 here, where every other StateConfig class in
            // this set passes 16. Any change to them affects only this type's collection.
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateM>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 32, 32, false);
        }
        public override object Clone() {
            StateConfigE newObject = new StateConfigE(this._elementName);
            
            foreach (StateM obj in m_StateCol) {
                // Items are copied one at a time through their own Clone and cast back to StateM.
                // An empty source adds nothing to the copy.
                newObject.m_StateCol.Add(((StateM) obj.Clone()));
            }
            return newObject;
        }
        // Generated from collection element 'm1:State'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, 113)]
        public NewFactoryConfigLib.XmlObjectCollection<StateM> StateCol {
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
