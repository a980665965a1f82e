/*
 * Holds two XML-bound data classes for one schema namespace: a choice holder that keeps at most
 * one of four child elements, and an element type that has repeating child groups, string and
 * numeric attributes and text content. Each constructor calls Init to reset every field, and Clone
 * uses that same constructor before it copies state into the fresh instance. Property setters
 * store normalized values, so whatever is read back has already had whitespace handling applied.
 * Both classes return the same namespace string from TargetNamespace and Namespace, and GetBase
 * returns the instance itself.
 */
using System;
using LiquidTechnologies.Runtime.Net45;
namespace lornerex
{
    /// <summary>
    /// Models an XML choice group: the four slots objectgroup, ref, clone and map are mutually
    /// exclusive, and _validElement names the slot that is currently filled.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.PseudoElement, "EepromType_Choice", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", false, false, false)]
    public class EepromType_Choice : FensaVex.XmlCommonBase
    {
        /// <summary>
        /// Both constructors set the element name before Init runs, so Init never overwrites the
        /// name it was given.
        /// </summary>
        public EepromType_Choice() { _elementName = "EepromType_Choice"; Init(); }
        public EepromType_Choice(string elementName) { _elementName = elementName; Init(); }

        /// <summary>
        /// Empties all four slots and the selected-element marker, which leaves the object in the
        /// nothing-chosen state. It also writes zero to a static field on FensaVex.Registration, so
        /// every construction changes that shared value.
        /// </summary>
        protected override void Init()
        {
            FensaVex.Registration.iRegistrationIndicator = 0;

            m_Objectgroup = null;
            m_Ref = null;
            m_Clone = null;
            m_Map = null;

            _validElement = "";
        }

        /// <summary>
        /// Every setter calls this before it stores its own value, which keeps at most one slot
        /// non-null. For example, if Map is set and Objectgroup is then assigned, Map becomes null
        /// and the marker changes from "map" to "objectgroup".
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_Objectgroup = null;
            m_Ref = null;
            m_Clone = null;
            m_Map = null;

            _validElement = selectedElement;
        }

        /// <summary>
        /// Deep copy: each non-null slot is copied through its own Clone, so the copy and the
        /// original share no child objects.
        /// </summary>
        public override System.Object Clone()
        {
            // The constructor runs Init, so all the copy's slots start as null and only the ones
            // that are filled in the original get populated.
            EepromType_Choice copy = new EepromType_Choice(this._elementName);

            // Copying Element Reference or Element holder
            copy.m_Objectgroup = null;
            if (m_Objectgroup != null)
            {
                copy.m_Objectgroup = (ObjectgroupA)m_Objectgroup.Clone();
            }

            // Copying Element Reference or Element holder
            copy.m_Ref = null;
            if (m_Ref != null)
            {
                copy.m_Ref = (RefType)m_Ref.Clone();
            }

            // Copying Element Reference or Element holder
            copy.m_Clone = null;
            if (m_Clone != null)
            {
                copy.m_Clone = (CloneType_Eeprom)m_Clone.Clone();
            }

            // Copying Element Reference or Element holder
            copy.m_Map = null;
            if (m_Map != null)
            {
                copy.m_Map = (MapType_Eeprom)m_Map.Clone();
            }

            // The marker is copied as it stands rather than rebuilt, so the copy reports the same
            // selected element as the original.
            copy._validElement = this._validElement;
            return copy;
        }

        protected override string TargetNamespace { get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; } }

        protected ObjectgroupA m_Objectgroup;

        [ElementInfoChoiceClsOpt("objectgroup", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(ObjectgroupA))]
        public ObjectgroupA Objectgroup
        {
            get
            {
                return m_Objectgroup;
            }
            set
            {
                // A null value still goes through ClearChoice, so it empties every slot, not just
                // this one, and sets the marker to "". Assigning null here while map is filled
                // therefore clears map as well.
                ClearChoice(((System.Object)(value) == null) ? "" : "objectgroup");

                if (((System.Object)(value) == null))
                {
                    m_Objectgroup = null;
                    return;
                }

                // The child is renamed to the slot's element name before it is stored, so an
                // object moved in from another parent serializes under this element's tag.
                SetElementName(value, "objectgroup");

                m_Objectgroup = value;
            }
        }
        protected RefType m_Ref;

        [ElementInfoChoiceClsOpt("ref", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(RefType))]
        public RefType ref_
        {
            get
            {
                return m_Ref;
            }
            set
            {
                // The marker recorded for this slot is "ref_", while the child element is renamed
                // to "ref" just below. Code that compares ChoiceSelectedElement must use "ref_".
                ClearChoice(((System.Object)(value) == null) ? "" : "ref_");

                if (((System.Object)(value) == null))
                {
                    m_Ref = null;
                    return;
                }

                SetElementName(value, "ref");

                m_Ref = value;
            }
        }
        protected CloneType_Eeprom m_Clone;

        [ElementInfoChoiceClsOpt("clone", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(CloneType_Eeprom))]
        public CloneType_Eeprom clone_
        {
            get
            {
                return m_Clone;
            }
            set
            {
                // Likewise, this slot records "clone_" as the marker, while the child element is
                // named "clone".
                ClearChoice(((System.Object)(value) == null) ? "" : "clone_");

                if (((System.Object)(value) == null))
                {
                    m_Clone = null;
                    return;
                }

                SetElementName(value, "clone");

                m_Clone = value;
            }
        }
        protected MapType_Eeprom m_Map;

        [ElementInfoChoiceClsOpt("map", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.Element, typeof(MapType_Eeprom))]
        public MapType_Eeprom Map
        {
            get
            {
                return m_Map;
            }
            set
            {
                // Same pattern as the other slots: the marker becomes "map", or "" when the value
                // is null, and the other three slots are emptied either way.
                ClearChoice(((System.Object)(value) == null) ? "" : "map");

                if (((System.Object)(value) == null))
                {
                    m_Map = null;
                    return;
                }

                SetElementName(value, "map");

                m_Map = value;
            }
        }
        /// <summary>
        /// Holds "" when no slot is filled, or one of "objectgroup", "ref_", "clone_" and "map".
        /// The only writers are Init, ClearChoice and Clone.
        /// </summary>
        protected string _validElement;

        /// <summary>
        /// Read-only from outside the class; it changes only as a side effect of assigning one of
        /// the four slot properties.
        /// </summary>
        public string ChoiceSelectedElement
        {
            get
            {
                return _validElement;
            }
        }

        /// <summary>
        /// Returns the same string as TargetNamespace, so both ways of asking for the namespace
        /// agree.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }

        /// <summary>
        /// Returns this instance, because the class is its own XmlObjectBase.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase()
        {
            return this;
        }
    };

    /// <summary>
    /// An element that holds three collections of choice pseudo-elements in sequence, sixteen
    /// attributes and a text value kept in PrimitiveValue.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ExecType", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", true, true, false)]
    public class ExecType : FensaVex.XmlCommonBase, IBaseCloneExecType, IBaseXRType
    {
        public ExecType() { _elementName = "ExecType"; Init(); }
        public ExecType(string elementName) { _elementName = elementName; Init(); }

        /// <summary>
        /// Every constructor comes through here, so each new instance, including every clone,
        /// starts with its own empty collections.
        /// </summary>
        protected override void Init()
        {
            FensaVex.Registration.iRegistrationIndicator = 0;

            // Each collection gets its item name and the arguments 0 and -1. Because the
            // collections are created here and exposed only through getters, callers add to them
            // and never replace them.
            m_BaseXRType_Type_ChoiceCol = new FensaVex.XmlObjectCollection<BaseXRType_Type_Choice>("BaseXRType_Type_Choice", "", 0, -1, true);
            m_BaseXRType_Type_ChoiceACol = new FensaVex.XmlObjectCollection<BaseXRType_Type_ChoiceA>("BaseXRType_Type_ChoiceA", "", 0, -1, true);
            m_BaseCloneExecType_Type_Seq_ChoiceCol = new FensaVex.XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice>("BaseCloneExecType_Type_Seq_Choice", "", 0, -1, true);
            m_Checksum = null;
            m_Exec = null;
            // Name starts as "" while the other attributes start as null; its setter has no null
            // branch and always passes the value through Collapse.
            m_Name = "";
            m_Config = null;
            m_Access = null;
            m_Password = null;
            m_Powercycle = null;
            m_Min_timeout = null;
            m_Msg_delay = null;
            m_Iol_index = null;
            m_Iol_exec = null;
            m_Read_after_write = null;
            m_Comm_address = null;
            m_Caption = null;
            m_Custom = null;
            m_Visible = null;
            // Text content starts as an empty string, not null.
            _primitiveValue = "";
        }

        /// <summary>
        /// Deep-copies the three collections entry by entry, then assigns the scalar fields
        /// directly. Sharing those is harmless because strings are immutable and nullable numbers
        /// are copied by value.
        /// </summary>
        public override System.Object Clone()
        {
            // Init in this constructor gives the copy fresh empty collections, so the Add loops
            // below fill them without mixing in the original's list objects.
            ExecType copy = new ExecType(this._elementName);

            // Copying a Collection of Element Reference or Element holder
            foreach (BaseXRType_Type_Choice entry in m_BaseXRType_Type_ChoiceCol)
            {
                // Each entry is cloned before it is added, so later edits to the copy's children
                // leave the original unchanged, and the order of entries is kept.
                copy.m_BaseXRType_Type_ChoiceCol.Add((BaseXRType_Type_Choice)entry.Clone());
            }

            // Copying a Collection of Element Reference or Element holder
            foreach (BaseXRType_Type_ChoiceA entry in m_BaseXRType_Type_ChoiceACol)
            {
                copy.m_BaseXRType_Type_ChoiceACol.Add((BaseXRType_Type_ChoiceA)entry.Clone());
            }

            // Copying a Collection of Element Reference or Element holder
            foreach (BaseCloneExecType_Type_Seq_Choice entry in m_BaseCloneExecType_Type_Seq_ChoiceCol)
            {
                copy.m_BaseCloneExecType_Type_Seq_ChoiceCol.Add((BaseCloneExecType_Type_Seq_Choice)entry.Clone());
            }

            // Copying primitive type
            copy.m_Checksum = this.m_Checksum;

            // Copying primitive type
            copy.m_Exec = this.m_Exec;

            // Copying primitive type
            copy.m_Name = this.m_Name;

            // Copying primitive type
            copy.m_Config = this.m_Config;

            // Copying primitive type
            copy.m_Access = this.m_Access;

            // Copying primitive type
            copy.m_Password = this.m_Password;

            // Copying primitive type
            copy.m_Powercycle = this.m_Powercycle;

            // Copying primitive type
            copy.m_Min_timeout = this.m_Min_timeout;

            // Copying primitive type
            copy.m_Msg_delay = this.m_Msg_delay;

            // Copying primitive type
            copy.m_Iol_index = this.m_Iol_index;

            // Copying primitive type
            copy.m_Iol_exec = this.m_Iol_exec;

            // Copying primitive type
            copy.m_Read_after_write = this.m_Read_after_write;

            // Copying primitive type
            copy.m_Comm_address = this.m_Comm_address;

            // Copying primitive type
            copy.m_Caption = this.m_Caption;

            // Copying primitive type
            copy.m_Custom = this.m_Custom;

            // Copying primitive type
            copy.m_Visible = this.m_Visible;

            // Copying primitive type
            copy._primitiveValue = this._primitiveValue;
            // The returned copy keeps the original's element name, because it was passed to the
            // constructor.
            return copy;
        }

        protected override string TargetNamespace { get { return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2"; } }

        protected FensaVex.XmlObjectCollection<BaseXRType_Type_Choice> m_BaseXRType_Type_ChoiceCol;

        [ElementInfoSeqClsCol("BaseXRType_Type_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
        public FensaVex.XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol { get { return m_BaseXRType_Type_ChoiceCol; } }
        protected FensaVex.XmlObjectCollection<BaseXRType_Type_ChoiceA> m_BaseXRType_Type_ChoiceACol;

        [ElementInfoSeqClsCol("BaseXRType_Type_ChoiceA", "", XmlObjectBase.XmlElementType.PseudoElement)]
        public FensaVex.XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol { get { return m_BaseXRType_Type_ChoiceACol; } }
        protected FensaVex.XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> m_BaseCloneExecType_Type_Seq_ChoiceCol;

        [ElementInfoSeqClsCol("BaseCloneExecType_Type_Seq_Choice", "", XmlObjectBase.XmlElementType.PseudoElement)]
        public FensaVex.XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> BaseCloneExecType_Type_Seq_ChoiceCol { get { return m_BaseCloneExecType_Type_Seq_ChoiceCol; } }
        /// <summary>
        /// Like most string attributes here, null clears the field, and any other value is stored
        /// after whitespace collapsing, so "  a   b " is stored as "a b".
        /// </summary>
        protected string m_Checksum;

        [AttributeInfoPrimitive("checksum", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Checksum
        {
            get
            {
                return m_Checksum;
            }
            set
            {
                if (value == null)
                {
                    m_Checksum = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Checksum = value;
            }
        }
        protected string m_Exec;

        /// <summary>
        /// The declared pattern allows values such as "0x1F" or "0xa": "0x", then one or two hex
        /// digits.
        /// </summary>
        [AttributeInfoPrimitive("exec", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "0x[\\da-fA-F]{1,2}", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Exec
        {
            get
            {
                return m_Exec;
            }
            set
            {
                if (value == null)
                {
                    m_Exec = null;
                    return;
                }

                // The restriction is checked against the raw value before it is collapsed, which
                // is the reverse of the order the Name setter uses.
                CheckAttributeRestriction(1, value);

                // Collapse runs after the check, so the stored value is the normalized form of the
                // text that was checked.
                value = WhitespaceUtils.Collapse(value);

                m_Exec = value;
            }
        }
        protected string m_Name;

        /// <summary>
        /// The declared pattern accepts a value such as "abc" and rejects "xml_a", because after a
        /// leading "xml" the next character may not be an underscore.
        /// </summary>
        [AttributeInfoPrimitive("name", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "[Xx][Mm][Ll][^_][^:]*|[Xx][Mm][^Ll][^:]*|[Xx][^Mm][^:]*|[^Xx][^:]*|[Xx][^:]{0,2}|[^Xx]", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                // There is no null guard here, unlike the other attribute setters, so null goes
                // straight into Collapse and then into the restriction check.
                value = WhitespaceUtils.Collapse(value);

                // This checks the already-collapsed value with restriction index 2, so surrounding
                // spaces cannot affect whether the value passes.
                CheckAttributeRestriction(2, value);

                m_Name = value;
            }
        }
        protected string m_Config;

        [AttributeInfoPrimitive("config", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Config
        {
            get
            {
                return m_Config;
            }
            set
            {
                if (value == null)
                {
                    m_Config = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Config = value;
            }
        }
        protected string m_Access;

        [AttributeInfoPrimitive("access", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Access
        {
            get
            {
                return m_Access;
            }
            set
            {
                if (value == null)
                {
                    m_Access = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Access = value;
            }
        }
        protected string m_Password;

        [AttributeInfoPrimitive("password", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                if (value == null)
                {
                    m_Password = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Password = value;
            }
        }
        protected string m_Powercycle;

        [AttributeInfoPrimitive("powercycle", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Powercycle
        {
            get
            {
                return m_Powercycle;
            }
            set
            {
                if (value == null)
                {
                    m_Powercycle = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Powercycle = value;
            }
        }
        protected ushort? m_Min_timeout;

        /// <summary>
        /// The numeric attributes use nullable types so that null can mean the attribute is absent.
        /// Their setters do no whitespace work or range checks beyond what ushort and byte allow.
        /// </summary>
        [AttributeInfoPrimitive("min_timeout", "", true, Conversions.ConversionType.type_unsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Min_timeout
        {
            get
            {
                return m_Min_timeout;
            }
            set
            {
                // Both branches store the value unchanged, so assigning null is the same as
                // assigning it directly.
                if (value == null)
                {
                    m_Min_timeout = null;
                    return;
                }

                m_Min_timeout = value;
            }
        }
        protected ushort? m_Msg_delay;

        [AttributeInfoPrimitive("msg_delay", "", true, Conversions.ConversionType.type_unsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Msg_delay
        {
            get
            {
                return m_Msg_delay;
            }
            set
            {
                if (value == null)
                {
                    m_Msg_delay = null;
                    return;
                }

                m_Msg_delay = value;
            }
        }
        protected ushort? m_Iol_index;

        [AttributeInfoPrimitive("iol_index", "", true, Conversions.ConversionType.type_unsignedShort, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public ushort? Iol_index
        {
            get
            {
                return m_Iol_index;
            }
            set
            {
                if (value == null)
                {
                    m_Iol_index = null;
                    return;
                }

                m_Iol_index = value;
            }
        }
        protected byte? m_Iol_exec;

        /// <summary>
        /// Its byte type limits the value to 0 through 255 at compile time, compared with 0 through
        /// 65535 for the ushort attributes.
        /// </summary>
        [AttributeInfoPrimitive("iol_exec", "", true, Conversions.ConversionType.type_unsignedByte, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte? Iol_exec
        {
            get
            {
                return m_Iol_exec;
            }
            set
            {
                if (value == null)
                {
                    m_Iol_exec = null;
                    return;
                }

                m_Iol_exec = value;
            }
        }
        protected string m_Read_after_write;

        [AttributeInfoPrimitive("read_after_write", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Read_after_write
        {
            get
            {
                return m_Read_after_write;
            }
            set
            {
                if (value == null)
                {
                    m_Read_after_write = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Read_after_write = value;
            }
        }
        protected string m_Comm_address;

        [AttributeInfoPrimitive("comm_address", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Comm_address
        {
            get
            {
                return m_Comm_address;
            }
            set
            {
                if (value == null)
                {
                    m_Comm_address = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Comm_address = value;
            }
        }
        protected string m_Caption;

        [AttributeInfoPrimitive("caption", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Caption
        {
            get
            {
                return m_Caption;
            }
            set
            {
                if (value == null)
                {
                    m_Caption = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Caption = value;
            }
        }
        protected string m_Custom;

        /// <summary>
        /// This attribute is declared with the Preserve rule rather than Collapse, and its setter
        /// follows that rule.
        /// </summary>
        [AttributeInfoPrimitive("custom", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Custom
        {
            get
            {
                return m_Custom;
            }
            set
            {
                if (value == null)
                {
                    m_Custom = null;
                    return;
                }

                // Preserve is used here, so internal and edge whitespace is not collapsed as it is
                // for the other string attributes.
                value = WhitespaceUtils.Preserve(value);

                m_Custom = value;
            }
        }
        protected string m_Visible;

        [AttributeInfoPrimitive("visible", "", true, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public string Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                if (value == null)
                {
                    m_Visible = null;
                    return;
                }

                value = WhitespaceUtils.Collapse(value);

                m_Visible = value;
            }
        }
        protected string _primitiveValue;

        /// <summary>
        /// The element's text content also uses the Preserve rule, so its whitespace is handled the
        /// same way as in Custom.
        /// </summary>
        [PrimitiveValueInfo(Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1, -1, -1)]
        public string PrimitiveValue
        {
            get
            {
                return _primitiveValue;
            }
            set
            {
                // There is no null check here, so every assignment, null included, goes through
                // Preserve before it is stored.
                value = WhitespaceUtils.Preserve(value);

                _primitiveValue = value;
            }
        }

        /// <summary>
        /// Matches TargetNamespace above, so the element and its attributes resolve against one
        /// namespace.
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2";
            }
        }

        /// <summary>
        /// Returns this instance, because ExecType derives from XmlObjectBase through
        /// FensaVex.XmlCommonBase.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net45.XmlObjectBase GetBase()
        {
            return this;
        }
    };
}
