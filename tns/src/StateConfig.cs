/*
 * Represents a StateConfig element as one collection of StateH items that are read and written as
 * elements named State. Init creates the collection, and the StateCol property has no setter.
 * Callers therefore add and remove items on the collection Init made and cannot swap it for
 * another. Clone builds a new StateConfig under the same element name and appends a clone of each
 * source item to the copy's collection, in enumeration order.
 */
namespace tns {
    // An 'XmlObject' corresponding to the element 'm1:StateConfig'
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.eElement, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, "StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateConfig : NewFactoryConfigLib.XmlCommonBase {
    
           protected NewFactoryConfigLib.XmlObjectCollection<StateH> m_StateCol;

        // Constructors...
        public StateConfig() {
            _elementName = "StateConfig";
            Init();
        }

        public StateConfig(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            // Each construction sets the shared static Registration.iRegistrationIndicator back to
            // zero before the collection is created.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateH>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 16, 16, false);
        }
        public override object Clone() {
            StateConfig newObject = new StateConfig(this._elementName);
            
            foreach (StateH obj in m_StateCol) {
                // Each item's Clone returns object, so it is cast back to StateH before being
                // added. If the source is empty, nothing is appended and the copy keeps only what
                // Init put in its collection.
                newObject.m_StateCol.Add(((StateH) obj.Clone()));
            }
            return newObject;
        }
        // Generated from collection element 'm1:State'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, 113)]
        public NewFactoryConfigLib.XmlObjectCollection<StateH> StateCol {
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
