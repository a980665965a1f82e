/*
 * Maps a StateConfig element that holds a single Layout child followed by a collection of StateK
 * items named State. Init creates both. Layout can be replaced through its setter, while the
 * collection is exposed by a getter only and is changed in place. Clone runs the constructor, so
 * the copy starts with Init's defaults. It then replaces Layout with a clone of the source's
 * Layout, or with null, and appends a clone of each source item in enumeration order.
 */
namespace tns {
    // An 'XmlObject' corresponding to the element 'm1:StateConfig'
    [LiquidTechnologies.Runtime.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.eElement, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, "StateConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class StateConfigC : NewFactoryConfigLib.XmlCommonBase {
    
           protected Layout m_Layout;
           protected NewFactoryConfigLib.XmlObjectCollection<StateK> m_StateCol;

        // Constructors...
        public StateConfigC() {
            _elementName = "StateConfig";
            Init();
        }

        public StateConfigC(string elementName) {
            _elementName = elementName;
            Init();
        }
        protected override void Init() {
            // Writes zero to the static Registration.iRegistrationIndicator, which every instance
            // shares, before the children are made.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // The Layout child is given the name Layout, the same name its setter passes to
            // SetElementName.
            m_Layout = new Layout("Layout");
            m_StateCol = new NewFactoryConfigLib.XmlObjectCollection<StateK>("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", 16, 16, false);
        }
        public override object Clone() {
            StateConfigC newObject = new StateConfigC(this._elementName);
            
            // Clearing first means a null Layout in the source stays null in the copy, instead of
            // keeping the default Layout that Init created.
            newObject.m_Layout = null;
            if (m_Layout != null) {newObject.m_Layout = (Layout) this.m_Layout.Clone();}
            // The items are added to the copy's own collection from Init, because StateCol has no
            // setter. Each one is cast from the object its Clone returns.
            foreach (StateK obj in m_StateCol) {
                newObject.m_StateCol.Add(((StateK) obj.Clone()));
            }
            return newObject;
        }
        // Generated from the element 'm1:Layout'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute("Layout", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, typeof(Layout), false, 118)]
        public Layout Layout {
            get {
                return m_Layout;
            }
            set {
                // The setter checks, renames and then stores, so a new Layout is kept only once
                // both calls have returned, and it is kept by reference.
                Throw_IfPropertyIsNull(value, "Layout");
                if (value != null) {SetElementName(value, "Layout");}
                this.m_Layout = value;
            }
        }
        // Generated from collection element 'm1:State'.
        [LiquidTechnologies.Runtime.ElementInfoSeqClsColAttribute("State", "http://www.zaldefen.com/ProEditor_Config_v1.0", LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.eAnyElement, 145)]
        public NewFactoryConfigLib.XmlObjectCollection<StateK> StateCol {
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
