using System;

namespace tns
{
    // --- Class representing the 'PositionData' XML element
    [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "PositionData", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PositionData : NewFactoryConfigLib.XmlCommonBase
    {
        // --- Constructors

        public PositionData() : 
            base() 
        {
            // This is the default element name. The second constructor can override it, and Clone
            // passes the current name through.
            this._elementName = "PositionData";
            this.Init(); 
        }

        public PositionData(String elementName) : 
            base() 
        {
            this._elementName = elementName;
            // Init runs after the name is set, so Value starts as an empty string rather than
            // null.
            this.Init(); 
        }

        // --- Initialises this instance by setting values and components to their defaults

        protected override void Init()
        {
            // This resets the same shared static member that PosBaseConfigA resets. Creating
            // either type, or cloning one, sets it back to zero.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // An empty string is the starting value, so reading Value before it has been set
            // returns an empty string rather than null.
            this.m_Value = "";
        }

        // --- Returns a deep-copy of this instance

        public override object Clone()
        {
            // The copy keeps the source's element name. Strings are immutable, so sharing the
            // reference gives the copy an independent value in practice.
            PositionData theClone = new PositionData(this._elementName);
            theClone.m_Value = this.m_Value;
            return theClone;
        }

        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        // --- Class property called Value, contains data stored in the 'value' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveString, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespacePreserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public String Value
        {
            get 
            {
                return this.m_Value;
            }
            set
            {
                // Incoming text passes through the runtime's preserve rule, matching the
                // WhitespacePreserve setting in the attribute above, so spaces inside the value
                // are kept as given.
                value = LiquidTechnologies.Runtime.WhitespaceUtils.Preserve(value);
                this.m_Value = value;
            }
        }

        // --- Class property called Namespace

        public override String Namespace
        {
            get 
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        // --- Returns the XmlObjectBase derived instance that serializes this object (us)

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            return this;
        }

        // -- Storage for the class properties --

        protected String m_Value;
    }
}
