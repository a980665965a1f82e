/*
 * Holds an XML choice group in which at most one of two FpgaType children, rbf or fpga, is set at
 * a time. Each property setter calls ClearChoice first, which drops both children and records the
 * chosen element name, and only then stores the new value. ChoiceSelectedElement reports that
 * name. Clone deep-copies whichever child is set.
 */
using LiquidTechnologies.Runtime.Net45;
using FensaVex;
namespace lornerex {
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "BootType_Choice", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", false, false, false)]
    public class BootType_Choice : XmlCommonBase {
        public BootType_Choice()
            : base() {
            this._elementName = "BootType_Choice";
            this.Init();
        }
        public BootType_Choice(string elementName)
            : base() {
            this._elementName = elementName;
            this.Init();
        }
        /// <summary>
        /// Both constructors call Init, so a new instance has no child and an empty selection; it
        /// also sets Registration.iRegistrationIndicator to 0.
        /// </summary>
        protected override void Init() {
            Registration.iRegistrationIndicator = 0;
            m_Rbf = null;
            m_Fpga = null;
            _validElement = "";
        }
        /// <summary>
        /// An empty selectedElement means no choice is made; callers store their value only after
        /// this call, since it nulls both fields.
        /// </summary>
        protected void ClearChoice(string selectedElement) {
            m_Rbf = null;
            m_Fpga = null;
            _validElement = selectedElement;
        }
        public override object Clone() {
            lornerex.BootType_Choice xmlObject = new lornerex.BootType_Choice(_elementName);
            // Each set child is cloned, so the copy and the original share no FpgaType instance.
            xmlObject.m_Rbf = null;
            if (m_Rbf != null) {
                xmlObject.m_Rbf = (lornerex.FpgaType)m_Rbf.Clone();
            }
            xmlObject.m_Fpga = null;
            if (m_Fpga != null) {
                xmlObject.m_Fpga = (lornerex.FpgaType)m_Fpga.Clone();
            }
            xmlObject._validElement = _validElement;
            return xmlObject;
        }
        /// <summary>TargetNamespace: This property returns the target namespace of this type locally.</summary>
        protected override string TargetNamespace {
            get {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }
        /// <summary>public property Rbf accessor methods</summary>
        [ElementInfoChoiceClsOpt("rbf", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(lornerex.FpgaType))]
        public lornerex.FpgaType Rbf {
            set {
                // If Fpga is set and Rbf is then given x, m_Fpga becomes null and the selection
                // becomes "rbf". Assigning null clears both children and sets the selection to "".
                this.ClearChoice(value == null ? "" : "rbf");
                if (value == null) {
                    m_Rbf = null;
                }
                else {
                    // The value is named "rbf" before it is stored, even if it was used under
                    // "fpga" before.
                    SetElementName(value, "rbf");
                    m_Rbf = value;
                }
            }
            get {
                return (lornerex.FpgaType)m_Rbf;
            }
        }
        /// <summary>public property Fpga accessor methods</summary>
        [ElementInfoChoiceClsOpt("fpga", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(lornerex.FpgaType))]
        public lornerex.FpgaType Fpga {
            set {
                // The same rule as Rbf applies, with "fpga" as the recorded name.
                this.ClearChoice(value == null ? "" : "fpga");
                if (value == null) {
                    m_Fpga = null;
                }
                else {
                    SetElementName(value, "fpga");
                    m_Fpga = value;
                }
            }
            get {
                return (lornerex.FpgaType)m_Fpga;
            }
        }
        /// <summary>ChoiceSelectedElement: This property return Selected in BootType_Choice</summary>
        public string ChoiceSelectedElement {
            get {
                // Returns "" when neither child is set.
                return (string)_validElement;
            }
        }
        /// <summary>Namespace: This property returns the namespace of this type.</summary>
        public override string Namespace {
            get {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }
        /// <summary>GetBase: Since this is a derived type, this returns the base class at this level in the type derivation tree.</summary>
        public override XmlObjectBase GetBase() {
            // Returns this instance itself.
            return this;
        }
        protected lornerex.FpgaType m_Rbf;
        protected lornerex.FpgaType m_Fpga;
        protected string _validElement;
    }
}
