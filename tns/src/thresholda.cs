/*
 * Represents one XML element, named Threshold by default, as an object holding twenty-eight child
 * element objects: a Main group and an Aux group of fourteen slots each, with matching names. Both
 * constructors store the element name and then call Init, which fills every slot with a new child
 * named after its slot. Property setters pass each value through Throw_IfPropertyIsNull and
 * SetElementName before storing the reference. Clone builds an instance with the same element name
 * and gives it a copy of each child, or null where the source slot is null.
 */
#region Imported Code
using System;
#endregion

#pragma warning disable 219, 649, 1591

namespace tns
{
    using NewFactoryConfigLib;
    
    /// <summary>
    /// Class implements element: Threshold
    /// </summary>
    [global::LiquidTechnologies.Runtime.XmlObjectInfoAttribute( global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementGroupType.None,
                                                                global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                "Threshold",
                                                                "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                true,
                                                                false,
                                                                false )]
    public  class ThresholdA : XmlCommonBase
    {
        /// <summary>
        /// Create and initialise a new instance of the Threshold element class
        /// </summary>
        public ThresholdA()
            :   base()
        {
            // The default name matches the element name given in the class attribute, so an
            // instance built with this constructor is written under the tag the attribute
            // describes.
            _elementName = "Threshold";
            // Init runs after the name is stored. It fills all twenty-eight slots, so every getter
            // on a newly built instance returns an object rather than null.
            Init();
        }
        
        /// <summary>
        /// Create and initialise a new instance of the Threshold element class
        /// </summary>
        /// <param name="elementName">Local element name of the element being constructed</param>
        public ThresholdA( string elementName )
            :   base()
        {
            // The name is stored as given, with no check for null or empty text. Clone relies on
            // this constructor to give the copy the same name as its source, even when that name
            // is not "Threshold".
            _elementName = elementName;
            // Init is the same step as in the default constructor, so both ways of building an
            // instance end up with the same set of freshly created children.
            Init();
        }
        
        /// <summary>
        /// Initialise instance
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // Each child is built with the same string that its property setter later passes to
            // SetElementName. A default child and one assigned through the property therefore
            // carry the same element name. The slots are filled in the same order as the
            // properties and Clone: Main first, then Aux.
            m_MainIsEnabled = new MainIsEnabledA( "MainIsEnabled" );
            // Each slot gets its own new object, so no two instances share a child after Init;
            // changing MainPercent on one instance leaves every other instance unaffected.
            m_MainPercent = new MainPercentA( "MainPercent" );
            m_MainType = new MainTypeA( "MainType" );
            m_MainOverride = new MainOverrideA( "MainOverride" );
            m_MainAnimation = new MainAnimationA( "MainAnimation" );
            // MainColor1 and MainColor1Int are separate slots, each with its own object. Nothing
            // here links their values, so changing one through its property leaves the other as it
            // was.
            m_MainColor1 = new MainColor1A( "MainColor1" );
            m_MainColor1Int = new MainColor1IntA( "MainColor1Int" );
            m_MainSpeed = new MainSpeedA( "MainSpeed" );
            m_MainPattern = new MainPatternA( "MainPattern" );
            m_MainColor2 = new MainColor2A( "MainColor2" );
            m_MainColor2Int = new MainColor2IntA( "MainColor2Int" );
            m_MainScrollBounce = new MainScrollBounceA( "MainScrollBounce" );
            // MainColor1Percent is also an independent slot. Any relation between it and the two
            // colour slots is not enforced by this class.
            m_MainColor1Percent = new MainColor1PercentA( "MainColor1Percent" );
            m_MainDirection = new MainDirectionA( "MainDirection" );
            // The Aux group begins here. It repeats the fourteen Main names with the prefix Aux,
            // in the same order. Init treats the two groups alike, so a new instance starts with
            // both groups fully populated.
            m_AuxIsEnabled = new AuxIsEnabledA( "AuxIsEnabled" );
            m_AuxPercent = new AuxPercentA( "AuxPercent" );
            m_AuxType = new AuxTypeA( "AuxType" );
            m_AuxOverride = new AuxOverrideA( "AuxOverride" );
            m_AuxAnimation = new AuxAnimationA( "AuxAnimation" );
            m_AuxColor1 = new AuxColor1A( "AuxColor1" );
            m_AuxColor1Int = new AuxColor1IntA( "AuxColor1Int" );
            m_AuxSpeed = new AuxSpeedA( "AuxSpeed" );
            m_AuxPattern = new AuxPatternA( "AuxPattern" );
            m_AuxColor2 = new AuxColor2A( "AuxColor2" );
            m_AuxColor2Int = new AuxColor2IntA( "AuxColor2Int" );
            m_AuxScrollBounce = new AuxScrollBounceA( "AuxScrollBounce" );
            m_AuxColor1Percent = new AuxColor1PercentA( "AuxColor1Percent" );
            // After this line all twenty-eight fields hold objects. Code that adds a slot must add
            // it here, in Clone and as a property with a field, or new instances will hold null in
            // that slot.
            m_AuxDirection = new AuxDirectionA( "AuxDirection" );
        }
        
        /// <summary>
        /// Create a deep copy of the instance.
        /// </summary>
        /// <returns>A new instance holding copies of all child elements</returns>
        public override Object Clone()
        {
            // The constructor runs Init, so target already holds fresh default children in every
            // slot. Each block below first clears a slot and then copies the source child into it.
            // For example, if a subclass has left m_MainSpeed null, target.m_MainSpeed ends up
            // null rather than holding the default from Init.
            ThresholdA                      target = new ThresholdA(_elementName);
            // Clearing the slot is what stops the Init default from surviving when the source slot
            // is null. Without it the copy would contain a MainIsEnabled child that the source
            // lacks.
            target.m_MainIsEnabled = null;
            if( m_MainIsEnabled != null )
            {
                // The child's Clone returns Object, so the result is cast back to the slot's type.
                // If a child's Clone returned a different type, this cast would throw
                // InvalidCastException and the copy would be abandoned.
                target.m_MainIsEnabled = (MainIsEnabledA)m_MainIsEnabled.Clone();
            }
            // The same clear-then-copy step is repeated for each of the remaining slots. The
            // fields are assigned directly, bypassing the property setters, so neither
            // Throw_IfPropertyIsNull nor SetElementName runs during cloning.
            target.m_MainPercent = null;
            if( m_MainPercent != null )
            {
                target.m_MainPercent = (MainPercentA)m_MainPercent.Clone();
            }
            target.m_MainType = null;
            if( m_MainType != null )
            {
                target.m_MainType = (MainTypeA)m_MainType.Clone();
            }
            target.m_MainOverride = null;
            if( m_MainOverride != null )
            {
                target.m_MainOverride = (MainOverrideA)m_MainOverride.Clone();
            }
            target.m_MainAnimation = null;
            if( m_MainAnimation != null )
            {
                target.m_MainAnimation = (MainAnimationA)m_MainAnimation.Clone();
            }
            target.m_MainColor1 = null;
            if( m_MainColor1 != null )
            {
                // Each child is copied through its own Clone, so the copy gets a new MainColor1
                // object. Edits to that copy's child do not reach the source's child, and the
                // reverse holds too, as far as that child's Clone copies its own content.
                target.m_MainColor1 = (MainColor1A)m_MainColor1.Clone();
            }
            target.m_MainColor1Int = null;
            if( m_MainColor1Int != null )
            {
                target.m_MainColor1Int = (MainColor1IntA)m_MainColor1Int.Clone();
            }
            target.m_MainSpeed = null;
            if( m_MainSpeed != null )
            {
                // MainSpeed is copied in the same way. No value range is checked here; whatever
                // the source child holds is carried into the copy unchanged.
                target.m_MainSpeed = (MainSpeedA)m_MainSpeed.Clone();
            }
            target.m_MainPattern = null;
            if( m_MainPattern != null )
            {
                target.m_MainPattern = (MainPatternA)m_MainPattern.Clone();
            }
            target.m_MainColor2 = null;
            if( m_MainColor2 != null )
            {
                target.m_MainColor2 = (MainColor2A)m_MainColor2.Clone();
            }
            target.m_MainColor2Int = null;
            if( m_MainColor2Int != null )
            {
                target.m_MainColor2Int = (MainColor2IntA)m_MainColor2Int.Clone();
            }
            target.m_MainScrollBounce = null;
            if( m_MainScrollBounce != null )
            {
                target.m_MainScrollBounce = (MainScrollBounceA)m_MainScrollBounce.Clone();
            }
            target.m_MainColor1Percent = null;
            if( m_MainColor1Percent != null )
            {
                target.m_MainColor1Percent = (MainColor1PercentA)m_MainColor1Percent.Clone();
            }
            target.m_MainDirection = null;
            if( m_MainDirection != null )
            {
                // This is the last Main slot. Up to this point the copy follows the same
                // Main-group order used by Init and by the properties.
                target.m_MainDirection = (MainDirectionA)m_MainDirection.Clone();
            }
            // The Aux group begins. It is copied in the same clear-then-copy way as the Main
            // group, so a null Aux slot in the source stays null in the copy.
            target.m_AuxIsEnabled = null;
            if( m_AuxIsEnabled != null )
            {
                target.m_AuxIsEnabled = (AuxIsEnabledA)m_AuxIsEnabled.Clone();
            }
            target.m_AuxPercent = null;
            if( m_AuxPercent != null )
            {
                target.m_AuxPercent = (AuxPercentA)m_AuxPercent.Clone();
            }
            target.m_AuxType = null;
            if( m_AuxType != null )
            {
                target.m_AuxType = (AuxTypeA)m_AuxType.Clone();
            }
            target.m_AuxOverride = null;
            if( m_AuxOverride != null )
            {
                target.m_AuxOverride = (AuxOverrideA)m_AuxOverride.Clone();
            }
            target.m_AuxAnimation = null;
            if( m_AuxAnimation != null )
            {
                target.m_AuxAnimation = (AuxAnimationA)m_AuxAnimation.Clone();
            }
            target.m_AuxColor1 = null;
            if( m_AuxColor1 != null )
            {
                target.m_AuxColor1 = (AuxColor1A)m_AuxColor1.Clone();
            }
            target.m_AuxColor1Int = null;
            if( m_AuxColor1Int != null )
            {
                // AuxColor1Int is cloned independently of AuxColor1. If the two objects held
                // related values in the source, each keeps its own value in the copy, with no
                // check that they still agree.
                target.m_AuxColor1Int = (AuxColor1IntA)m_AuxColor1Int.Clone();
            }
            target.m_AuxSpeed = null;
            if( m_AuxSpeed != null )
            {
                target.m_AuxSpeed = (AuxSpeedA)m_AuxSpeed.Clone();
            }
            target.m_AuxPattern = null;
            if( m_AuxPattern != null )
            {
                target.m_AuxPattern = (AuxPatternA)m_AuxPattern.Clone();
            }
            target.m_AuxColor2 = null;
            if( m_AuxColor2 != null )
            {
                target.m_AuxColor2 = (AuxColor2A)m_AuxColor2.Clone();
            }
            target.m_AuxColor2Int = null;
            if( m_AuxColor2Int != null )
            {
                target.m_AuxColor2Int = (AuxColor2IntA)m_AuxColor2Int.Clone();
            }
            target.m_AuxScrollBounce = null;
            if( m_AuxScrollBounce != null )
            {
                target.m_AuxScrollBounce = (AuxScrollBounceA)m_AuxScrollBounce.Clone();
            }
            target.m_AuxColor1Percent = null;
            if( m_AuxColor1Percent != null )
            {
                // AuxColor1Percent is handled like every other slot. Its value is neither
                // recomputed nor checked against the colour slots while copying.
                target.m_AuxColor1Percent = (AuxColor1PercentA)m_AuxColor1Percent.Clone();
            }
            target.m_AuxDirection = null;
            if( m_AuxDirection != null )
            {
                target.m_AuxDirection = (AuxDirectionA)m_AuxDirection.Clone();
            }
            // Only _elementName and the twenty-eight child fields are set by this method. Any
            // other state held by XmlCommonBase keeps whatever the constructor and Init gave the
            // new instance.
            return target;
        }
        
        #region Public Properties
        /// <summary>
        /// Target namespace of the class
        /// </summary>
        protected override string TargetNamespace
        {
            // This string is the same as the one Namespace returns and the one in every attribute
            // in this class. A change must be made in all of these places at once, or the element
            // and its children will declare different namespaces.
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        /// <summary>
        /// Allows private member variable m_MainIsEnabled to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainIsEnabled",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainIsEnabledA),
                                                                            false,
                                                                            223 )]
        public  MainIsEnabledA  MainIsEnabled
        {
            // Returns the stored reference itself, not a copy. Changing the returned object
            // therefore changes this element's MainIsEnabled child directly.
            get
            {
                return m_MainIsEnabled;
            }
            // A setter call makes three steps in a fixed order: check the value, rename it, then
            // store it. If the check throws, the old child is kept, because the field is only
            // assigned at the end.
            set
            {
                // The value and the slot name go to Throw_IfPropertyIsNull first, so a rejected
                // null never replaces the existing child.
                Throw_IfPropertyIsNull( value, "MainIsEnabled" );
                if( value != null )
                {
                    // The assigned object is given this slot's name. An object built with a
                    // different name, or taken from another slot, is then written under the
                    // MainIsEnabled tag.
                    SetElementName( value, "MainIsEnabled" );
                }
                // The reference is stored without copying. The caller and this element then share
                // the same object, so later changes made through the caller's variable show up
                // here.
                m_MainIsEnabled = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainPercent to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainPercent",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainPercentA),
                                                                            false,
                                                                            251 )]
        public  MainPercentA  MainPercent
        {
            // Like every getter in this class, this returns the live child. Right after
            // construction it is the object Init created, named "MainPercent".
            get
            {
                return m_MainPercent;
            }
            set
            {
                // No range is checked for the percent value here. This setter only guards against
                // null, renames the child and stores it; any limit on the value has to come from
                // MainPercentA itself.
                Throw_IfPropertyIsNull( value, "MainPercent" );
                if( value != null )
                {
                    SetElementName( value, "MainPercent" );
                }
                // Assigning an object that already sits in another slot does not detach it from
                // there. Both slots would then refer to one object, and that object keeps
                // whichever name SetElementName gave it last.
                m_MainPercent = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainType to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainType",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainTypeA),
                                                                            false,
                                                                            279 )]
        public  MainTypeA  MainType
        {
            // Returns the current MainType child. Right after construction or Init this is never
            // null.
            get
            {
                return m_MainType;
            }
            set
            {
                // The guard runs before the rename. For example, assigning new MainTypeA("Other")
                // passes the guard, is renamed to "MainType" and is then stored.
                Throw_IfPropertyIsNull( value, "MainType" );
                if( value != null )
                {
                    SetElementName( value, "MainType" );
                }
                m_MainType = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainOverride to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainOverride",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainOverrideA),
                                                                            false,
                                                                            307 )]
        public  MainOverrideA  MainOverride
        {
            // Returns the live MainOverride child. Nothing here relates its value to the other
            // Main slots.
            get
            {
                return m_MainOverride;
            }
            set
            {
                // MainOverride follows the same guarded order as the other setters: check, rename,
                // store.
                Throw_IfPropertyIsNull( value, "MainOverride" );
                if( value != null )
                {
                    SetElementName( value, "MainOverride" );
                }
                m_MainOverride = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainAnimation to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainAnimation",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainAnimationA),
                                                                            false,
                                                                            335 )]
        public  MainAnimationA  MainAnimation
        {
            // Returns the current MainAnimation child. It is set either by Init, by this setter or
            // by Clone.
            get
            {
                return m_MainAnimation;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainAnimation" );
                if( value != null )
                {
                    // The rename makes this slot's tag independent of whatever name the caller
                    // used when building the MainAnimation object.
                    SetElementName( value, "MainAnimation" );
                }
                m_MainAnimation = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainColor1 to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainColor1",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainColor1A),
                                                                            false,
                                                                            363 )]
        public  MainColor1A  MainColor1
        {
            // Returns the MainColor1 child. Its integer and percent counterparts are separate
            // slots and are not read here.
            get
            {
                return m_MainColor1;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainColor1" );
                if( value != null )
                {
                    // Renaming uses the fixed string "MainColor1". Passing a MainColor1IntA is not
                    // possible here, because the property type only accepts MainColor1A.
                    SetElementName( value, "MainColor1" );
                }
                m_MainColor1 = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainColor1Int to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainColor1Int",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainColor1IntA),
                                                                            false,
                                                                            391 )]
        public  MainColor1IntA  MainColor1Int
        {
            // Returns the MainColor1Int child, which is a separate object from MainColor1 with no
            // synchronisation between the two.
            get
            {
                return m_MainColor1Int;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainColor1Int" );
                if( value != null )
                {
                    SetElementName( value, "MainColor1Int" );
                }
                // Storing a new MainColor1Int does not update MainColor1. A caller who wants the
                // two to agree must set both.
                m_MainColor1Int = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainSpeed to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainSpeed",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainSpeedA),
                                                                            false,
                                                                            419 )]
        public  MainSpeedA  MainSpeed
        {
            // Returns the MainSpeed child. Its value is not checked or bounded anywhere in this
            // class.
            get
            {
                return m_MainSpeed;
            }
            set
            {
                // A null speed is passed to the guard like any other value. Whether it is rejected
                // depends on Throw_IfPropertyIsNull, and the field is only written afterwards.
                Throw_IfPropertyIsNull( value, "MainSpeed" );
                if( value != null )
                {
                    SetElementName( value, "MainSpeed" );
                }
                m_MainSpeed = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainPattern to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainPattern",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainPatternA),
                                                                            false,
                                                                            447 )]
        public  MainPatternA  MainPattern
        {
            // Returns the MainPattern child that is currently stored.
            get
            {
                return m_MainPattern;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainPattern" );
                if( value != null )
                {
                    // After this call the pattern object carries the name "MainPattern", even if
                    // it was built under another name.
                    SetElementName( value, "MainPattern" );
                }
                m_MainPattern = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainColor2 to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainColor2",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainColor2A),
                                                                            false,
                                                                            475 )]
        public  MainColor2A  MainColor2
        {
            // Returns the MainColor2 child, which is kept apart from MainColor1 and MainColor2Int.
            get
            {
                return m_MainColor2;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainColor2" );
                if( value != null )
                {
                    SetElementName( value, "MainColor2" );
                }
                // Replaces only the MainColor2 slot. MainColor2Int keeps its previous object.
                m_MainColor2 = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainColor2Int to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainColor2Int",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainColor2IntA),
                                                                            false,
                                                                            503 )]
        public  MainColor2IntA  MainColor2Int
        {
            // Returns the MainColor2Int child that is currently stored.
            get
            {
                return m_MainColor2Int;
            }
            set
            {
                // The same guard is used as for every other slot, with this slot's own name passed
                // along.
                Throw_IfPropertyIsNull( value, "MainColor2Int" );
                if( value != null )
                {
                    SetElementName( value, "MainColor2Int" );
                }
                m_MainColor2Int = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainScrollBounce to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainScrollBounce",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainScrollBounceA),
                                                                            false,
                                                                            531 )]
        public  MainScrollBounceA  MainScrollBounce
        {
            // Returns the MainScrollBounce child; like every slot it is non-null after Init.
            get
            {
                return m_MainScrollBounce;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainScrollBounce" );
                if( value != null )
                {
                    // The rename keeps the element name consistent with the name Init uses for
                    // this slot, so default and assigned values are written under the same tag.
                    SetElementName( value, "MainScrollBounce" );
                }
                m_MainScrollBounce = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainColor1Percent to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainColor1Percent",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainColor1PercentA),
                                                                            false,
                                                                            559 )]
        public  MainColor1PercentA  MainColor1Percent
        {
            // Returns the MainColor1Percent child. No percentage range is enforced by this class.
            get
            {
                return m_MainColor1Percent;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainColor1Percent" );
                if( value != null )
                {
                    SetElementName( value, "MainColor1Percent" );
                }
                // The stored object is shared with the caller. Clone is the way to get an
                // independent copy of the whole element, including this child.
                m_MainColor1Percent = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_MainDirection to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "MainDirection",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.MainDirectionA),
                                                                            false,
                                                                            587 )]
        public  MainDirectionA  MainDirection
        {
            // Returns the MainDirection child, the last slot of the Main group.
            get
            {
                return m_MainDirection;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "MainDirection" );
                if( value != null )
                {
                    SetElementName( value, "MainDirection" );
                }
                // This is the last Main assignment. The Aux properties below mirror the Main ones
                // one for one, with the same three steps in the same order.
                m_MainDirection = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxIsEnabled to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxIsEnabled",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxIsEnabledA),
                                                                            false,
                                                                            615 )]
        public  AuxIsEnabledA  AuxIsEnabled
        {
            // Returns the AuxIsEnabled child. The Aux group is stored independently of the Main
            // group, so enabling one does not affect the other.
            get
            {
                return m_AuxIsEnabled;
            }
            set
            {
                // Aux setters use the same guard as the Main setters, so a null AuxIsEnabled is
                // handled exactly like a null MainIsEnabled.
                Throw_IfPropertyIsNull( value, "AuxIsEnabled" );
                if( value != null )
                {
                    SetElementName( value, "AuxIsEnabled" );
                }
                m_AuxIsEnabled = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxPercent to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxPercent",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxPercentA),
                                                                            false,
                                                                            643 )]
        public  AuxPercentA  AuxPercent
        {
            // Returns the AuxPercent child; it is separate from MainPercent, even though both use
            // the same kind of value.
            get
            {
                return m_AuxPercent;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxPercent" );
                if( value != null )
                {
                    // The rename uses the Aux slot name, so an object moved here from the Main
                    // group would be written as AuxPercent.
                    SetElementName( value, "AuxPercent" );
                }
                m_AuxPercent = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxType to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxType",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxTypeA),
                                                                            false,
                                                                            671 )]
        public  AuxTypeA  AuxType
        {
            // Returns the AuxType child.
            get
            {
                return m_AuxType;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxType" );
                if( value != null )
                {
                    // The same renaming rule applies: the stored AuxTypeA always ends up named
                    // "AuxType" after a successful assignment.
                    SetElementName( value, "AuxType" );
                }
                m_AuxType = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxOverride to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxOverride",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxOverrideA),
                                                                            false,
                                                                            699 )]
        public  AuxOverrideA  AuxOverride
        {
            // Returns the live AuxOverride child.
            get
            {
                return m_AuxOverride;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxOverride" );
                if( value != null )
                {
                    SetElementName( value, "AuxOverride" );
                }
                // Storing the reference ends the assignment. No other slot is touched, so the Main
                // override keeps its own value.
                m_AuxOverride = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxAnimation to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxAnimation",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxAnimationA),
                                                                            false,
                                                                            727 )]
        public  AuxAnimationA  AuxAnimation
        {
            // Returns the AuxAnimation child currently held.
            get
            {
                return m_AuxAnimation;
            }
            set
            {
                // The check runs before the rename, so a rejected value is never renamed or
                // stored.
                Throw_IfPropertyIsNull( value, "AuxAnimation" );
                if( value != null )
                {
                    SetElementName( value, "AuxAnimation" );
                }
                m_AuxAnimation = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxColor1 to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxColor1",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxColor1A),
                                                                            false,
                                                                            755 )]
        public  AuxColor1A  AuxColor1
        {
            // Returns the AuxColor1 child, independent of AuxColor1Int and AuxColor1Percent.
            get
            {
                return m_AuxColor1;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxColor1" );
                if( value != null )
                {
                    SetElementName( value, "AuxColor1" );
                }
                // Only the AuxColor1 slot changes. Any companion values in AuxColor1Int must be
                // set separately.
                m_AuxColor1 = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxColor1Int to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxColor1Int",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxColor1IntA),
                                                                            false,
                                                                            783 )]
        public  AuxColor1IntA  AuxColor1Int
        {
            // Returns the AuxColor1Int child.
            get
            {
                return m_AuxColor1Int;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxColor1Int" );
                if( value != null )
                {
                    // After renaming, the object is written under "AuxColor1Int", whatever name it
                    // was built with.
                    SetElementName( value, "AuxColor1Int" );
                }
                m_AuxColor1Int = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxSpeed to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxSpeed",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxSpeedA),
                                                                            false,
                                                                            811 )]
        public  AuxSpeedA  AuxSpeed
        {
            // Returns the AuxSpeed child. Like MainSpeed, its value is not bounded in this class.
            get
            {
                return m_AuxSpeed;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxSpeed" );
                if( value != null )
                {
                    SetElementName( value, "AuxSpeed" );
                }
                // The new speed object replaces the previous one. The old child is no longer
                // referenced by this element.
                m_AuxSpeed = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxPattern to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxPattern",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxPatternA),
                                                                            false,
                                                                            839 )]
        public  AuxPatternA  AuxPattern
        {
            // Returns the AuxPattern child.
            get
            {
                return m_AuxPattern;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxPattern" );
                if( value != null )
                {
                    // The rename makes sure the pattern is written under the Aux slot name.
                    SetElementName( value, "AuxPattern" );
                }
                m_AuxPattern = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxColor2 to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxColor2",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxColor2A),
                                                                            false,
                                                                            867 )]
        public  AuxColor2A  AuxColor2
        {
            // Returns the AuxColor2 child, separate from AuxColor2Int.
            get
            {
                return m_AuxColor2;
            }
            set
            {
                // The guard and rename sequence matches the Main colour setters exactly.
                Throw_IfPropertyIsNull( value, "AuxColor2" );
                if( value != null )
                {
                    SetElementName( value, "AuxColor2" );
                }
                m_AuxColor2 = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxColor2Int to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxColor2Int",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxColor2IntA),
                                                                            false,
                                                                            895 )]
        public  AuxColor2IntA  AuxColor2Int
        {
            // Returns the AuxColor2Int child that is currently stored.
            get
            {
                return m_AuxColor2Int;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxColor2Int" );
                if( value != null )
                {
                    SetElementName( value, "AuxColor2Int" );
                }
                // The reference is kept as given, so the caller's object and this slot remain the
                // same instance.
                m_AuxColor2Int = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxScrollBounce to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxScrollBounce",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxScrollBounceA),
                                                                            false,
                                                                            923 )]
        public  AuxScrollBounceA  AuxScrollBounce
        {
            // Returns the AuxScrollBounce child.
            get
            {
                return m_AuxScrollBounce;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxScrollBounce" );
                if( value != null )
                {
                    // The rename uses the same slot name that Init passes when it creates the
                    // default AuxScrollBounce.
                    SetElementName( value, "AuxScrollBounce" );
                }
                m_AuxScrollBounce = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxColor1Percent to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxColor1Percent",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxColor1PercentA),
                                                                            false,
                                                                            951 )]
        public  AuxColor1PercentA  AuxColor1Percent
        {
            // Returns the AuxColor1Percent child; no percentage range is checked here.
            get
            {
                return m_AuxColor1Percent;
            }
            set
            {
                Throw_IfPropertyIsNull( value, "AuxColor1Percent" );
                if( value != null )
                {
                    SetElementName( value, "AuxColor1Percent" );
                }
                // The new value is stored without being compared to the colour slots.
                m_AuxColor1Percent = value;
            }
        }
        
        /// <summary>
        /// Allows private member variable m_AuxDirection to be accessed. 
        /// </summary>
        [global::LiquidTechnologies.Runtime.ElementInfoSeqClsMndAttribute(  "AuxDirection",
                                                                            "http://www.zaldefen.com/ProEditor_Config_v1.0",
                                                                            global::LiquidTechnologies.Runtime.XmlObjectBase.XmlElementType.IsNotTopLevelElement,
                                                                            typeof(tns.AuxDirectionA),
                                                                            false,
                                                                            979 )]
        public  AuxDirectionA  AuxDirection
        {
            // Returns the AuxDirection child, the last of the twenty-eight slots.
            get
            {
                return m_AuxDirection;
            }
            set
            {
                // This is the final guarded setter. Every property in this class follows the same
                // check, rename and store order, with no extra rules for individual slots.
                Throw_IfPropertyIsNull( value, "AuxDirection" );
                if( value != null )
                {
                    SetElementName( value, "AuxDirection" );
                }
                m_AuxDirection = value;
            }
        }
        #endregion
        
        #region Public Override Properties
        /// <summary>
        /// Return XML namespace
        /// </summary>
        public override string Namespace
        {
            // Returns the same namespace string as TargetNamespace and the attributes above. The
            // two properties must stay equal so that the element and its declared namespace agree.
            get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; }
        }
        
        /// <summary>
        /// Return a global::LiquidTechnologies.Runtime.XmlObjectBase interface to this object
        /// </summary>
        public override global::LiquidTechnologies.Runtime.XmlObjectBase GetBase()
        {
            // Returns this same instance typed as XmlObjectBase, not a wrapper or copy, so changes
            // made through the returned reference apply to this element.
            return this;
        }
        #endregion
        
        #region Instance Variables
        /// <summary>
        /// Holds value of property MainIsEnabled
        /// </summary>
        protected   MainIsEnabledA      m_MainIsEnabled;
        
        /// <summary>
        /// Holds value of property MainPercent
        /// </summary>
        protected   MainPercentA        m_MainPercent;
        
        /// <summary>
        /// Holds value of property MainType
        /// </summary>
        protected   MainTypeA           m_MainType;
        
        /// <summary>
        /// Holds value of property MainOverride
        /// </summary>
        protected   MainOverrideA       m_MainOverride;
        
        /// <summary>
        /// Holds value of property MainAnimation
        /// </summary>
        protected   MainAnimationA      m_MainAnimation;
        
        /// <summary>
        /// Holds value of property MainColor1
        /// </summary>
        protected   MainColor1A         m_MainColor1;
        
        /// <summary>
        /// Holds value of property MainColor1Int
        /// </summary>
        protected   MainColor1IntA      m_MainColor1Int;
        
        /// <summary>
        /// Holds value of property MainSpeed
        /// </summary>
        protected   MainSpeedA          m_MainSpeed;
        
        /// <summary>
        /// Holds value of property MainPattern
        /// </summary>
        protected   MainPatternA        m_MainPattern;
        
        /// <summary>
        /// Holds value of property MainColor2
        /// </summary>
        protected   MainColor2A         m_MainColor2;
        
        /// <summary>
        /// Holds value of property MainColor2Int
        /// </summary>
        protected   MainColor2IntA      m_MainColor2Int;
        
        /// <summary>
        /// Holds value of property MainScrollBounce
        /// </summary>
        protected   MainScrollBounceA   m_MainScrollBounce;
        
        /// <summary>
        /// Holds value of property MainColor1Percent
        /// </summary>
        protected   MainColor1PercentA  m_MainColor1Percent;
        
        /// <summary>
        /// Holds value of property MainDirection
        /// </summary>
        protected   MainDirectionA      m_MainDirection;
        
        /// <summary>
        /// Holds value of property AuxIsEnabled
        /// </summary>
        protected   AuxIsEnabledA       m_AuxIsEnabled;
        
        /// <summary>
        /// Holds value of property AuxPercent
        /// </summary>
        protected   AuxPercentA         m_AuxPercent;
        
        /// <summary>
        /// Holds value of property AuxType
        /// </summary>
        protected   AuxTypeA            m_AuxType;
        
        /// <summary>
        /// Holds value of property AuxOverride
        /// </summary>
        protected   AuxOverrideA        m_AuxOverride;
        
        /// <summary>
        /// Holds value of property AuxAnimation
        /// </summary>
        protected   AuxAnimationA       m_AuxAnimation;
        
        /// <summary>
        /// Holds value of property AuxColor1
        /// </summary>
        protected   AuxColor1A          m_AuxColor1;
        
        /// <summary>
        /// Holds value of property AuxColor1Int
        /// </summary>
        protected   AuxColor1IntA       m_AuxColor1Int;
        
        /// <summary>
        /// Holds value of property AuxSpeed
        /// </summary>
        protected   AuxSpeedA           m_AuxSpeed;
        
        /// <summary>
        /// Holds value of property AuxPattern
        /// </summary>
        protected   AuxPatternA         m_AuxPattern;
        
        /// <summary>
        /// Holds value of property AuxColor2
        /// </summary>
        protected   AuxColor2A          m_AuxColor2;
        
        /// <summary>
        /// Holds value of property AuxColor2Int
        /// </summary>
        protected   AuxColor2IntA       m_AuxColor2Int;
        
        /// <summary>
        /// Holds value of property AuxScrollBounce
        /// </summary>
        protected   AuxScrollBounceA    m_AuxScrollBounce;
        
        /// <summary>
        /// Holds value of property AuxColor1Percent
        /// </summary>
        protected   AuxColor1PercentA   m_AuxColor1Percent;
        
        /// <summary>
        /// Holds value of property AuxDirection
        /// </summary>
        protected   AuxDirectionA       m_AuxDirection;
        #endregion
    }
}
#pragma warning restore 219, 649, 1591
