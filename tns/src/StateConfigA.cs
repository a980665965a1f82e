/*
 * Maps the same StateConfig element and namespace as StateConfig, but its State items are typed
 * StateI. The single collection field is created in Init and exposed through a getter only, so all
 * changes happen in place on that collection. Clone creates a new object with the source's element
 * name, then appends a clone of every source item in the order the collection enumerates them.
 */
namespace tns {
    // An 'XmlObject' corresponding to the element 'm1:StateConfig'
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.eElement, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, "StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateConfigA : NewFactoryConfigLib.XmlCommonBase {
    
           protected NewFactoryConfigLib.XmlObjectCollection<StateI> m_StateCol;

        // Constructors...
        public StateConfigA() {
            _elementName = "StateConfig";
            Init();
        }

        public StateConfigA(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            // Like every constructor path here, this writes zero to the static
            // Registration.iRegistrationIndicator, which all instances share.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateI>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 16, 16, false);
        }
        public override object Clone() {
            StateConfigA newObject = new StateConfigA(this._elementName);
            
            foreach (StateI obj in m_StateCol) {
                // The copy is filled by adding to the collection its own Init created, because
                // StateCol offers no setter. Each item is cast from the object its Clone returns.
                newObject.m_StateCol.Add(((StateI) obj.Clone()));
            }
            return newObject;
        }
        // Generated from collection element 'm1:State'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, 113)]
        public NewFactoryConfigLib.XmlObjectCollection<StateI> StateCol {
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
