/*
 * Holds the PosBaseConfig element as forty-two byte attributes for the serialization base class to
 * read and write. There are two styles, each with a Main group of eleven values and a BG group of
 * ten that has no SegPct. Either constructor stores the element name and then calls Init, which
 * zeroes every field and writes 0 to the shared registration indicator. Clone builds a new
 * instance under the same element name and then overwrites the zeros Init left. A field is
 * therefore copied only if it appears in the field list, in Init and in Clone.
 */
using System;

namespace tns
{
    // --- Class representing the 'PosBaseConfig' XML element
    [LiquidTechnologies.Runtime.XmlObjectInfo(LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.Element, "PosBaseConfig", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class PosBaseConfig : NewFactoryConfigLib.XmlCommonBase
    {
        // --- Constructors

        public PosBaseConfig() : 
            base() 
        {
            // The default name is the same string the class attribute declares for the element.
            this._elementName = "PosBaseConfig";
            // Init is called last in the constructor body, so every value has been reset before
            // the constructor returns.
            this.Init(); 
        }

        /// <summary>
        /// Lets a parent place this content under another element name; Clone relies on this
        /// overload to carry the name into the copy.
        /// </summary>
        public PosBaseConfig(String elementName) : 
            base() 
        {
            // The name is stored exactly as given, including null or empty; nothing here checks
            // it.
            this._elementName = elementName;
            this.Init(); 
        }

        // --- Initialises this instance by setting values and components to their defaults

        protected override void Init()
        {
            // This writes a static field, so the value is shared by all instances rather than held
            // per object, and every construction sets it back to 0.
            NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
            // The constant 0 converts implicitly to byte, so no cast is needed. Resets run in the
            // same order as the properties and as Clone, starting with Style1 Main.
            this.m_Style1MainSegPct = 0;
            this.m_Style1MainAnim = 0;
            this.m_Style1MainC1 = 0;
            this.m_Style1MainC1Int = 0;
            this.m_Style1MainSpeed = 0;
            this.m_Style1MainPat = 0;
            this.m_Style1MainC2 = 0;
            this.m_Style1MainC2Int = 0;
            this.m_Style1MainScrlBnc = 0;
            this.m_Style1MainC1Pct = 0;
            this.m_Style1MainDir = 0;
            // The Style1 BG values are reset from here, in the order of their properties.
            this.m_Style1BGAnim = 0;
            this.m_Style1BGC1 = 0;
            this.m_Style1BGC1Int = 0;
            this.m_Style1BGSpeed = 0;
            this.m_Style1BGPat = 0;
            this.m_Style1BGC2 = 0;
            this.m_Style1BGC2Int = 0;
            this.m_Style1BGScrlBnc = 0;
            this.m_Style1BGC1Pct = 0;
            this.m_Style1BGDir = 0;
            // Style2 Main resets follow, in the same order as Style1 Main above.
            this.m_Style2MainSegPct = 0;
            this.m_Style2MainAnim = 0;
            this.m_Style2MainC1 = 0;
            this.m_Style2MainC1Int = 0;
            this.m_Style2MainSpeed = 0;
            this.m_Style2MainPat = 0;
            this.m_Style2MainC2 = 0;
            this.m_Style2MainC2Int = 0;
            this.m_Style2MainScrlBnc = 0;
            this.m_Style2MainC1Pct = 0;
            this.m_Style2MainDir = 0;
            // Style2 BG is the last group; like Style1 BG it has no SegPct field to reset.
            this.m_Style2BGAnim = 0;
            this.m_Style2BGC1 = 0;
            this.m_Style2BGC1Int = 0;
            this.m_Style2BGSpeed = 0;
            this.m_Style2BGPat = 0;
            this.m_Style2BGC2 = 0;
            this.m_Style2BGC2Int = 0;
            this.m_Style2BGScrlBnc = 0;
            this.m_Style2BGC1Pct = 0;
            // This is the last reset. After it, every getter returns 0 until something assigns a
            // field.
            this.m_Style2BGDir = 0;
        }

        // --- Returns a deep-copy of this instance

        public override object Clone()
        {
            // The constructor runs Init first, so the copy starts with all fields at zero and the
            // shared registration indicator set to 0 again before any field is copied.
            PosBaseConfig theClone = new PosBaseConfig(this._elementName);
            // Every field is a byte, so each assignment copies the value itself; later sets on
            // either object never affect the other.
            theClone.m_Style1MainSegPct = this.m_Style1MainSegPct;
            theClone.m_Style1MainAnim = this.m_Style1MainAnim;
            theClone.m_Style1MainC1 = this.m_Style1MainC1;
            theClone.m_Style1MainC1Int = this.m_Style1MainC1Int;
            theClone.m_Style1MainSpeed = this.m_Style1MainSpeed;
            theClone.m_Style1MainPat = this.m_Style1MainPat;
            theClone.m_Style1MainC2 = this.m_Style1MainC2;
            theClone.m_Style1MainC2Int = this.m_Style1MainC2Int;
            theClone.m_Style1MainScrlBnc = this.m_Style1MainScrlBnc;
            theClone.m_Style1MainC1Pct = this.m_Style1MainC1Pct;
            theClone.m_Style1MainDir = this.m_Style1MainDir;
            // Style1 BG copies begin here. Copy order has no effect, because each line writes a
            // different field.
            theClone.m_Style1BGAnim = this.m_Style1BGAnim;
            theClone.m_Style1BGC1 = this.m_Style1BGC1;
            theClone.m_Style1BGC1Int = this.m_Style1BGC1Int;
            theClone.m_Style1BGSpeed = this.m_Style1BGSpeed;
            theClone.m_Style1BGPat = this.m_Style1BGPat;
            theClone.m_Style1BGC2 = this.m_Style1BGC2;
            theClone.m_Style1BGC2Int = this.m_Style1BGC2Int;
            theClone.m_Style1BGScrlBnc = this.m_Style1BGScrlBnc;
            theClone.m_Style1BGC1Pct = this.m_Style1BGC1Pct;
            theClone.m_Style1BGDir = this.m_Style1BGDir;
            // Any line left out here leaves that value at the 0 Init gave the copy. For example, a
            // source Style2MainSpeed of 40 would clone as 0.
            theClone.m_Style2MainSegPct = this.m_Style2MainSegPct;
            theClone.m_Style2MainAnim = this.m_Style2MainAnim;
            theClone.m_Style2MainC1 = this.m_Style2MainC1;
            theClone.m_Style2MainC1Int = this.m_Style2MainC1Int;
            theClone.m_Style2MainSpeed = this.m_Style2MainSpeed;
            theClone.m_Style2MainPat = this.m_Style2MainPat;
            theClone.m_Style2MainC2 = this.m_Style2MainC2;
            theClone.m_Style2MainC2Int = this.m_Style2MainC2Int;
            theClone.m_Style2MainScrlBnc = this.m_Style2MainScrlBnc;
            theClone.m_Style2MainC1Pct = this.m_Style2MainC1Pct;
            theClone.m_Style2MainDir = this.m_Style2MainDir;
            // These are the last copies. The clone now matches the source on all 42 attributes and
            // on the element name.
            theClone.m_Style2BGAnim = this.m_Style2BGAnim;
            theClone.m_Style2BGC1 = this.m_Style2BGC1;
            theClone.m_Style2BGC1Int = this.m_Style2BGC1Int;
            theClone.m_Style2BGSpeed = this.m_Style2BGSpeed;
            theClone.m_Style2BGPat = this.m_Style2BGPat;
            theClone.m_Style2BGC2 = this.m_Style2BGC2;
            theClone.m_Style2BGC2Int = this.m_Style2BGC2Int;
            theClone.m_Style2BGScrlBnc = this.m_Style2BGScrlBnc;
            theClone.m_Style2BGC1Pct = this.m_Style2BGC1Pct;
            theClone.m_Style2BGDir = this.m_Style2BGDir;
            // The copy is returned as object to match the override signature, so callers have to
            // cast it back to PosBaseConfig.
            return theClone;
        }

        /// <summary>
        /// Returns the same literal as the public Namespace property further down and as the
        /// class-level attribute.
        /// </summary>
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        // --- Class property called Style1MainSegPct, contains data stored in the 'Style1MainSegPct' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainSegPct", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainSegPct
        {
            // Returns the stored byte unchanged; reading touches no other field, so getters can be
            // called in any order.
            get 
            {
                return this.m_Style1MainSegPct;
            }
            set
            {
                // Stores any byte from 0 to 255 as given. Nothing limits a Pct-named value to 100,
                // so 150 is kept as 150.
                this.m_Style1MainSegPct = value;
            }
        }

        // --- Class property called Style1MainAnim, contains data stored in the 'Style1MainAnim' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainAnim", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainAnim
        {
            // Only the Main groups carry SegPct, which is just above. Anim is the first name that
            // Main and BG groups share.
            get 
            {
                return this.m_Style1MainAnim;
            }
            set
            {
                // A caller that casts an int into this setter gets C#'s default unchecked
                // wrapping: (byte)300 stores 44.
                this.m_Style1MainAnim = value;
            }
        }

        // --- Class property called Style1MainC1, contains data stored in the 'Style1MainC1' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainC1", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainC1
        {
            // The attribute above selects byte conversion and the collapse whitespace rule for the
            // XML text; the getter itself converts nothing.
            get 
            {
                return this.m_Style1MainC1;
            }
            set
            {
                // The setter only assigns, so no other part of this object learns of the change.
                this.m_Style1MainC1 = value;
            }
        }

        // --- Class property called Style1MainC1Int, contains data stored in the 'Style1MainC1Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainC1Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainC1Int
        {
            // This byte is separate from Style1MainC1; setting one never adjusts the other.
            get 
            {
                return this.m_Style1MainC1Int;
            }
            set
            {
                // Compound updates wrap as well: with 250 stored, Style1MainC1Int += 10 leaves 4,
                // since 260 minus 256 is 4.
                this.m_Style1MainC1Int = value;
            }
        }

        // --- Class property called Style1MainSpeed, contains data stored in the 'Style1MainSpeed' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainSpeed
        {
            // After construction this reads 0, the value Init writes, until a setter assigns
            // another.
            get 
            {
                return this.m_Style1MainSpeed;
            }
            set
            {
                // Incrementing past the top wraps in an unchecked context: Style1MainSpeed++ on
                // 255 leaves 0.
                this.m_Style1MainSpeed = value;
            }
        }

        // --- Class property called Style1MainPat, contains data stored in the 'Style1MainPat' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainPat", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainPat
        {
            // Like every property in this class it is typed byte, so the field cannot hold a
            // number outside 0 to 255.
            get 
            {
                return this.m_Style1MainPat;
            }
            set
            {
                // Writes only this field. A clone taken after this set carries the new value,
                // because Clone copies whatever is stored.
                this.m_Style1MainPat = value;
            }
        }

        // --- Class property called Style1MainC2, contains data stored in the 'Style1MainC2' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainC2", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainC2
        {
            // This is a separate byte from Style1MainC1 in the same Main group, and each getter
            // returns only its own field.
            get 
            {
                return this.m_Style1MainC2;
            }
            set
            {
                this.m_Style1MainC2 = value;
            }
        }

        // --- Class property called Style1MainC2Int, contains data stored in the 'Style1MainC2Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainC2Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainC2Int
        {
            // Follows the same pattern as Style1MainC1Int: same byte range and same zero start
            // after Init.
            get 
            {
                return this.m_Style1MainC2Int;
            }
            set
            {
                this.m_Style1MainC2Int = value;
            }
        }

        // --- Class property called Style1MainScrlBnc, contains data stored in the 'Style1MainScrlBnc' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainScrlBnc", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainScrlBnc
        {
            // Returns the byte as stored. The class gives no meaning to particular values, so 0
            // and 255 are both accepted.
            get 
            {
                return this.m_Style1MainScrlBnc;
            }
            set
            {
                this.m_Style1MainScrlBnc = value;
            }
        }

        // --- Class property called Style1MainC1Pct, contains data stored in the 'Style1MainC1Pct' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainC1Pct", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainC1Pct
        {
            // Like SegPct, this Pct-named value has no 0 to 100 check; 255 reads back as 255.
            get 
            {
                return this.m_Style1MainC1Pct;
            }
            set
            {
                this.m_Style1MainC1Pct = value;
            }
        }

        // --- Class property called Style1MainDir, contains data stored in the 'Style1MainDir' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1MainDir", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1MainDir
        {
            // Last of the eleven Style1 Main properties; the next property starts the Style1 BG
            // group.
            get 
            {
                return this.m_Style1MainDir;
            }
            set
            {
                this.m_Style1MainDir = value;
            }
        }

        // --- Class property called Style1BGAnim, contains data stored in the 'Style1BGAnim' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGAnim", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGAnim
        {
            // BG values use the same get and set pattern as Main values; only the name marks the
            // group.
            get 
            {
                return this.m_Style1BGAnim;
            }
            set
            {
                // Setting this BG value leaves Style1MainAnim unchanged; each name owns its own
                // field.
                this.m_Style1BGAnim = value;
            }
        }

        // --- Class property called Style1BGC1, contains data stored in the 'Style1BGC1' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGC1", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGC1
        {
            // Reads this group's own C1 byte; it is not derived from Style1MainC1.
            get 
            {
                return this.m_Style1BGC1;
            }
            set
            {
                this.m_Style1BGC1 = value;
            }
        }

        // --- Class property called Style1BGC1Int, contains data stored in the 'Style1BGC1Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGC1Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGC1Int
        {
            // Starts at 0 after Init. A value set here is copied by Clone and by nothing else in
            // this class.
            get 
            {
                return this.m_Style1BGC1Int;
            }
            set
            {
                this.m_Style1BGC1Int = value;
            }
        }

        // --- Class property called Style1BGSpeed, contains data stored in the 'Style1BGSpeed' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGSpeed
        {
            // The getter has no side effects, so reading it repeatedly between sets always gives
            // the same byte.
            get 
            {
                return this.m_Style1BGSpeed;
            }
            set
            {
                // Wraps like the Main speed value: a cast of 256 to byte stores 0.
                this.m_Style1BGSpeed = value;
            }
        }

        // --- Class property called Style1BGPat, contains data stored in the 'Style1BGPat' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGPat", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGPat
        {
            // Returns the BG pattern byte stored for Style1; Style2BGPat is held in a different
            // field.
            get 
            {
                return this.m_Style1BGPat;
            }
            set
            {
                this.m_Style1BGPat = value;
            }
        }

        // --- Class property called Style1BGC2, contains data stored in the 'Style1BGC2' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGC2", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGC2
        {
            // Same zero start and byte range as Style1BGC1 above it.
            get 
            {
                return this.m_Style1BGC2;
            }
            set
            {
                this.m_Style1BGC2 = value;
            }
        }

        // --- Class property called Style1BGC2Int, contains data stored in the 'Style1BGC2Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGC2Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGC2Int
        {
            // Returns the stored byte as is; no other property in this class reads or changes this
            // field.
            get 
            {
                return this.m_Style1BGC2Int;
            }
            set
            {
                this.m_Style1BGC2Int = value;
            }
        }

        // --- Class property called Style1BGScrlBnc, contains data stored in the 'Style1BGScrlBnc' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGScrlBnc", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGScrlBnc
        {
            // Reads the BG ScrlBnc byte. Any value from 0 to 255 is allowed, because the setter
            // stores whatever it receives.
            get 
            {
                return this.m_Style1BGScrlBnc;
            }
            set
            {
                this.m_Style1BGScrlBnc = value;
            }
        }

        // --- Class property called Style1BGC1Pct, contains data stored in the 'Style1BGC1Pct' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGC1Pct", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGC1Pct
        {
            // This Pct-named BG value has no upper check either: a compound += 60 on 200 leaves 4.
            get 
            {
                return this.m_Style1BGC1Pct;
            }
            set
            {
                this.m_Style1BGC1Pct = value;
            }
        }

        // --- Class property called Style1BGDir, contains data stored in the 'Style1BGDir' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style1BGDir", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style1BGDir
        {
            // Last of the ten Style1 BG properties; the Style2 properties follow with the Style1
            // layout.
            get 
            {
                return this.m_Style1BGDir;
            }
            set
            {
                this.m_Style1BGDir = value;
            }
        }

        // --- Class property called Style2MainSegPct, contains data stored in the 'Style2MainSegPct' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainSegPct", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainSegPct
        {
            // Style2 Main begins with SegPct, just as Style1 Main does; both BG groups lack it.
            get 
            {
                return this.m_Style2MainSegPct;
            }
            set
            {
                // Assigns only this field; the Style1 value of the same name is untouched.
                this.m_Style2MainSegPct = value;
            }
        }

        // --- Class property called Style2MainAnim, contains data stored in the 'Style2MainAnim' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainAnim", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainAnim
        {
            // After Init this reads 0 like every other property, whatever the Style1 counterpart
            // holds.
            get 
            {
                return this.m_Style2MainAnim;
            }
            set
            {
                this.m_Style2MainAnim = value;
            }
        }

        // --- Class property called Style2MainC1, contains data stored in the 'Style2MainC1' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainC1", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainC1
        {
            // Returns the Style2 Main C1 byte, separate from every Style1 value.
            get 
            {
                return this.m_Style2MainC1;
            }
            set
            {
                this.m_Style2MainC1 = value;
            }
        }

        // --- Class property called Style2MainC1Int, contains data stored in the 'Style2MainC1Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainC1Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainC1Int
        {
            // Same wrapping rule as the other setters: (byte)511 stores 255, since 511 minus 256
            // is 255.
            get 
            {
                return this.m_Style2MainC1Int;
            }
            set
            {
                this.m_Style2MainC1Int = value;
            }
        }

        // --- Class property called Style2MainSpeed, contains data stored in the 'Style2MainSpeed' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainSpeed
        {
            // Reads without side effects; Clone copies this value into the new object.
            get 
            {
                return this.m_Style2MainSpeed;
            }
            set
            {
                this.m_Style2MainSpeed = value;
            }
        }

        // --- Class property called Style2MainPat, contains data stored in the 'Style2MainPat' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainPat", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainPat
        {
            // A value of 0 is indistinguishable from "never set", because Init and the field
            // default both give 0.
            get 
            {
                return this.m_Style2MainPat;
            }
            set
            {
                this.m_Style2MainPat = value;
            }
        }

        // --- Class property called Style2MainC2, contains data stored in the 'Style2MainC2' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainC2", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainC2
        {
            // Same zero start and byte range as Style2MainC1.
            get 
            {
                return this.m_Style2MainC2;
            }
            set
            {
                this.m_Style2MainC2 = value;
            }
        }

        // --- Class property called Style2MainC2Int, contains data stored in the 'Style2MainC2Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainC2Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainC2Int
        {
            // Returns the stored byte; nothing ties it to Style2MainC2's value.
            get 
            {
                return this.m_Style2MainC2Int;
            }
            set
            {
                this.m_Style2MainC2Int = value;
            }
        }

        // --- Class property called Style2MainScrlBnc, contains data stored in the 'Style2MainScrlBnc' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainScrlBnc", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainScrlBnc
        {
            // Accepts the full byte range on set; there is no check against other Style2 values.
            get 
            {
                return this.m_Style2MainScrlBnc;
            }
            set
            {
                this.m_Style2MainScrlBnc = value;
            }
        }

        // --- Class property called Style2MainC1Pct, contains data stored in the 'Style2MainC1Pct' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainC1Pct", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainC1Pct
        {
            // Another Pct-named value without a 0 to 100 limit; 101 is stored as 101.
            get 
            {
                return this.m_Style2MainC1Pct;
            }
            set
            {
                this.m_Style2MainC1Pct = value;
            }
        }

        // --- Class property called Style2MainDir, contains data stored in the 'Style2MainDir' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2MainDir", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2MainDir
        {
            // Last of the eleven Style2 Main properties; Style2 BG follows.
            get 
            {
                return this.m_Style2MainDir;
            }
            set
            {
                this.m_Style2MainDir = value;
            }
        }

        // --- Class property called Style2BGAnim, contains data stored in the 'Style2BGAnim' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGAnim", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGAnim
        {
            // First Style2 BG value. As in Style1 BG, no SegPct precedes it.
            get 
            {
                return this.m_Style2BGAnim;
            }
            set
            {
                this.m_Style2BGAnim = value;
            }
        }

        // --- Class property called Style2BGC1, contains data stored in the 'Style2BGC1' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGC1", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGC1
        {
            // Reads the Style2 BG C1 byte; Style2MainC1 is stored separately.
            get 
            {
                return this.m_Style2BGC1;
            }
            set
            {
                this.m_Style2BGC1 = value;
            }
        }

        // --- Class property called Style2BGC1Int, contains data stored in the 'Style2BGC1Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGC1Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGC1Int
        {
            // Starts at 0 after Init and keeps any byte set later until the next assignment.
            get 
            {
                return this.m_Style2BGC1Int;
            }
            set
            {
                this.m_Style2BGC1Int = value;
            }
        }

        // --- Class property called Style2BGSpeed, contains data stored in the 'Style2BGSpeed' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGSpeed", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGSpeed
        {
            // Increment wraps here too: 255 plus 1 through ++ leaves 0 in an unchecked context.
            get 
            {
                return this.m_Style2BGSpeed;
            }
            set
            {
                this.m_Style2BGSpeed = value;
            }
        }

        // --- Class property called Style2BGPat, contains data stored in the 'Style2BGPat' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGPat", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGPat
        {
            // Returns the stored byte only; no other member in this class reads it apart from
            // Clone.
            get 
            {
                return this.m_Style2BGPat;
            }
            set
            {
                this.m_Style2BGPat = value;
            }
        }

        // --- Class property called Style2BGC2, contains data stored in the 'Style2BGC2' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGC2", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGC2
        {
            // Same pattern as Style2BGC1; the two bytes are independent.
            get 
            {
                return this.m_Style2BGC2;
            }
            set
            {
                this.m_Style2BGC2 = value;
            }
        }

        // --- Class property called Style2BGC2Int, contains data stored in the 'Style2BGC2Int' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGC2Int", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGC2Int
        {
            // A clone taken before a later set keeps the old value, because Clone copied the byte
            // itself.
            get 
            {
                return this.m_Style2BGC2Int;
            }
            set
            {
                this.m_Style2BGC2Int = value;
            }
        }

        // --- Class property called Style2BGScrlBnc, contains data stored in the 'Style2BGScrlBnc' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGScrlBnc", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGScrlBnc
        {
            // Accepts any byte on set; the stored value is returned unchanged by this getter.
            get 
            {
                return this.m_Style2BGScrlBnc;
            }
            set
            {
                this.m_Style2BGScrlBnc = value;
            }
        }

        // --- Class property called Style2BGC1Pct, contains data stored in the 'Style2BGC1Pct' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGC1Pct", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGC1Pct
        {
            // The Pct-named BG value for Style2; with 255 stored, += 1 leaves 0.
            get 
            {
                return this.m_Style2BGC1Pct;
            }
            set
            {
                this.m_Style2BGC1Pct = value;
            }
        }

        // --- Class property called Style2BGDir, contains data stored in the 'Style2BGDir' attribute

        [LiquidTechnologies.Runtime.AttributeInfoPrimitive("Style2BGDir", "", LiquidTechnologies.Runtime.Conversions.ConversionType.PrimitiveByte, null, LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.WhitespaceCollapse, "", -1, -1, "", "", "", "", -1, -1, -1, null)]
        public byte Style2BGDir
        {
            // Last of the forty-two properties; each has a matching field, Init reset and Clone
            // copy.
            get 
            {
                return this.m_Style2BGDir;
            }
            set
            {
                this.m_Style2BGDir = value;
            }
        }

        // --- Class property called Namespace

        public override String Namespace
        {
            // Public counterpart of TargetNamespace returning the same literal. The two properties
            // are separate, so changing one string leaves the other as it was.
            get 
            {
                return "http://www.zaldefen.com/ProEditor_Config_v1.0";
            }
        }

        // --- Returns the XmlObjectBase derived instance that serializes this object (us)

        public override LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            // Returns this same object, not a copy, so the base class works directly on these
            // fields.
            return this;
        }

        // -- Storage for the class properties --

        protected byte m_Style1MainSegPct;
        /// <summary>
        /// Each field backs the property with the same name minus the m_ prefix and starts at 0.
        /// Because they are protected, subclasses can write them directly without going through the
        /// setters.
        /// </summary>
        protected byte m_Style1MainAnim;
        protected byte m_Style1MainC1;
        protected byte m_Style1MainC1Int;
        protected byte m_Style1MainSpeed;
        protected byte m_Style1MainPat;
        protected byte m_Style1MainC2;
        protected byte m_Style1MainC2Int;
        protected byte m_Style1MainScrlBnc;
        protected byte m_Style1MainC1Pct;
        protected byte m_Style1MainDir;
        /// <summary>
        /// The Style1 BG fields, ten in all.
        /// </summary>
        protected byte m_Style1BGAnim;
        protected byte m_Style1BGC1;
        protected byte m_Style1BGC1Int;
        protected byte m_Style1BGSpeed;
        protected byte m_Style1BGPat;
        protected byte m_Style1BGC2;
        protected byte m_Style1BGC2Int;
        protected byte m_Style1BGScrlBnc;
        protected byte m_Style1BGC1Pct;
        protected byte m_Style1BGDir;
        /// <summary>
        /// The Style2 Main fields, laid out like Style1 Main.
        /// </summary>
        protected byte m_Style2MainSegPct;
        protected byte m_Style2MainAnim;
        protected byte m_Style2MainC1;
        protected byte m_Style2MainC1Int;
        protected byte m_Style2MainSpeed;
        protected byte m_Style2MainPat;
        protected byte m_Style2MainC2;
        protected byte m_Style2MainC2Int;
        protected byte m_Style2MainScrlBnc;
        protected byte m_Style2MainC1Pct;
        protected byte m_Style2MainDir;
        /// <summary>
        /// The Style2 BG fields close the list; this list, Init and Clone all use the same 42
        /// names.
        /// </summary>
        protected byte m_Style2BGAnim;
        protected byte m_Style2BGC1;
        protected byte m_Style2BGC1Int;
        protected byte m_Style2BGSpeed;
        protected byte m_Style2BGPat;
        protected byte m_Style2BGC2;
        protected byte m_Style2BGC2Int;
        protected byte m_Style2BGScrlBnc;
        protected byte m_Style2BGC1Pct;
        /// <summary>
        /// A new attribute added after this field also needs a property, a reset in Init and a copy
        /// line in Clone.
        /// </summary>
        protected byte m_Style2BGDir;
    }
}
