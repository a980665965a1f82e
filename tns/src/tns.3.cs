/*
 * Defines XML-bound wrapper types that each hold one unsigned byte, exposed as the "value"
 * attribute of a single configuration element in one fixed namespace. Every type derives from
 * XmlCommonBase and follows the same pattern. A constructor stores the element name and then calls
 * Init, which writes 0 to the static Registration.iRegistrationIndicator and resets the byte to 0.
 * The LiquidTechnologies runtime attributes on each class and on its Value property carry the
 * element name, the namespace, and the unsignedByte conversion with collapsed whitespace. Where an
 * A-suffixed class and an unsuffixed class share a base name, both declare the same element name
 * and differ only in type.
 */
using System;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;
using static LiquidTechnologies.Runtime.Conversions;
using static LiquidTechnologies.Runtime.WhitespaceUtils;
using NewFactoryConfigLib;


#pragma warning disable 1591

namespace tns
{
    /// <summary>
    /// Maps this type to the element Style1MainSegPct in the configuration namespace, and the
    /// remaining flags are passed to the runtime as given. The default constructor uses the same
    /// name, so the attribute and _elementName agree unless the string-taking constructor is used.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1MainSegPct","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1MainSegPctA : XmlCommonBase
    {

      /// <summary>
      /// Backing store for Value. As a Byte it spans 0 to 255, matching the XSD unsignedByte type
      /// declared on the property, and it starts at 0 both as a field default and after Init.
      /// </summary>
      protected Byte m_Value;
     
      /// <summary>
      /// base() runs before this body, so whatever the base constructor leaves in the inherited
      /// _elementName is overwritten here before Init runs.
      /// </summary>
      public Style1MainSegPctA(): base()
      {
        _elementName = "Style1MainSegPct";
        Init();
      }

      /// <summary>
      /// Lets the same byte-valued type be bound under a different element name, and Clone relies
      /// on this overload to carry the current name into the copy. The name is stored as given,
      /// with no check for null or empty.
      /// </summary>
      public Style1MainSegPctA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Called from both constructors. Besides zeroing the value, it writes 0 to a static member
      /// of Registration. As a result, every construction of any class in this file, including each
      /// Clone, resets that one indicator shared by all instances.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        // default for Byte is 0, so a new object reads Value as 0 until it is set.
        m_Value = default;
      }

      /// <summary>
      /// Order matters here. The constructor runs Init first, which zeroes m_Value, and only then
      /// does the object initializer copy the source byte. A source holding 200 therefore yields a
      /// copy holding 200. Only the element name and the byte are carried over, and any other base
      /// state comes from fresh construction. Byte is a value type, so a later change to either
      /// object leaves the other unchanged.
      /// </summary>
      public override object Clone() => new Style1MainSegPctA(_elementName)
      {
        m_Value = m_Value,
      };

      /// <summary>
      /// Returns the same string as Namespace and the namespace argument of XmlObjectInfo, and all
      /// three are identical in every class here.
      /// </summary>
      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      /// <summary>
      /// Binds Value to an XML attribute named "value", converted as unsignedByte, with the XSD
      /// collapse whitespace rule, under which " 42 " becomes "42". This class spells the attribute
      /// AttributeInfoPrimitive while the others write AttributeInfoPrimitiveAttribute, but C#
      /// resolves both to the same attribute class.
      /// </summary>
      [AttributeInfoPrimitive("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        // Stores any byte as is, with no change tracking. Numbers outside 0 to 255 cannot arrive
        // because the parameter is a Byte.
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      /// <summary>
      /// Returns the object itself, so callers working through XmlObjectBase act on this instance
      /// directly.
      /// </summary>
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style1MainSpeed. The layout matches the class above, so the notes there
    /// on Init, Clone and the value attribute apply unchanged.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1MainSpeed","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1MainSpeed : XmlCommonBase
    {

      /// <summary>
      /// Single byte behind Value, 0 to 255, reset to 0 by Init.
      /// </summary>
      protected Byte m_Value;
     
      public Style1MainSpeed(): base()
      {
        // The default element name equals the name in XmlObjectInfo, Style1MainSpeed.
        _elementName = "Style1MainSpeed";
        Init();
      }

      public Style1MainSpeed(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Zeroing the shared Registration indicator happens on every construction, so creating an
      /// instance, or cloning one, resets it for all other instances too.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Init zeroes the byte inside the constructor before the initializer copies it, so a source
      /// value of 7 survives as 7 in the copy.
      /// </summary>
      public override object Clone() => new Style1MainSpeed(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      /// <summary>
      /// Same attribute binding as every class here: "value", unsignedByte, collapsed whitespace.
      /// </summary>
      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Uses the same element name and namespace as Style1MainSpeed, so both types describe one
    /// element. Which one is used is decided by the code that creates it, because nothing in either
    /// class tells them apart.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1MainSpeed","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1MainSpeedA : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style1MainSpeedA(): base()
      {
        // Keeps the shared name Style1MainSpeed rather than a name carrying the A suffix.
        _elementName = "Style1MainSpeed";
        Init();
      }

      public Style1MainSpeedA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Like its partner, this writes 0 to the shared Registration indicator and resets the byte.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// The copy is a Style1MainSpeedA, not a Style1MainSpeed, even though both carry the same
      /// element name.
      /// </summary>
      public override object Clone() => new Style1MainSpeedA(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style1ThreshEnabled, with its content held as an unsignedByte rather
    /// than a boolean type. Any value from 0 to 255 is accepted as stored.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1ThreshEnabled","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1ThreshEnabled : XmlCommonBase
    {

      /// <summary>
      /// Holds the raw byte, so 0, 1 and 2 are all kept distinct, with no mapping to true or false.
      /// </summary>
      protected Byte m_Value;
     
      public Style1ThreshEnabled(): base()
      {
        _elementName = "Style1ThreshEnabled";
        Init();
      }

      public Style1ThreshEnabled(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Resetting the shared indicator here means constructing this element has the same side
      /// effect as constructing any other class in the file.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Copies the element name and the byte, so a clone built through the string-taking
      /// constructor keeps that custom name.
      /// </summary>
      public override object Clone() => new Style1ThreshEnabled(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Shares the element name Style1ThreshEnabled with the unsuffixed class, and only the type
    /// differs.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1ThreshEnabled","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1ThreshEnabledA : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style1ThreshEnabledA(): base()
      {
        _elementName = "Style1ThreshEnabled";
        Init();
      }

      public Style1ThreshEnabledA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// The result is a Style1ThreshEnabledA with the same name and byte as the source.
      /// </summary>
      public override object Clone() => new Style1ThreshEnabledA(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style1ThreshPct. Its byte is not limited to 100 anywhere here, so 150 or
    /// 255 would be stored unchanged.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1ThreshPct","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1ThreshPct : XmlCommonBase
    {

      /// <summary>
      /// Range is the full 0 to 255 of Byte, with no narrower check applied.
      /// </summary>
      protected Byte m_Value;
     
      public Style1ThreshPct(): base()
      {
        _elementName = "Style1ThreshPct";
        Init();
      }

      public Style1ThreshPct(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// As in every class here, Init runs inside each constructor, and therefore also inside Clone
      /// before the value is copied.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      public override object Clone() => new Style1ThreshPct(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Uses the same element name and namespace as Style1ThreshPct, and only the type differs.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1ThreshPct","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1ThreshPctA : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style1ThreshPctA(): base()
      {
        _elementName = "Style1ThreshPct";
        Init();
      }

      public Style1ThreshPctA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Init zeroes the byte first, then the initializer restores it from the source, so a source
      /// of 80 gives a copy of 80.
      /// </summary>
      public override object Clone() => new Style1ThreshPctA(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style1ThreshType, carried as a plain byte with no set of allowed values
    /// checked here.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1ThreshType","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1ThreshType : XmlCommonBase
    {

      /// <summary>
      /// Holds whatever byte was parsed or assigned, and no meaning is attached to particular
      /// numbers in this class.
      /// </summary>
      protected Byte m_Value;
     
      public Style1ThreshType(): base()
      {
        _elementName = "Style1ThreshType";
        Init();
      }

      public Style1ThreshType(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Only the element name and the byte pass to the copy, and other base state starts fresh.
      /// </summary>
      public override object Clone() => new Style1ThreshType(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Shares the element name Style1ThreshType with the unsuffixed class, with an identical
    /// layout.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style1ThreshType","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style1ThreshTypeA : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style1ThreshTypeA(): base()
      {
        _elementName = "Style1ThreshType";
        Init();
      }

      public Style1ThreshTypeA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Writes 0 to the shared Registration indicator and resets the byte, exactly like its
      /// partner.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      public override object Clone() => new Style1ThreshTypeA(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style2BGAnim, again with a single unsignedByte attribute named "value".
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGAnim","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGAnim : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGAnim(): base()
      {
        _elementName = "Style2BGAnim";
        Init();
      }

      public Style2BGAnim(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Init runs after _elementName is set, so the name is already in place when the shared
      /// indicator and the byte are reset.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// The source byte is copied after Init has zeroed it, so a copy of an object holding 3 also
      /// holds 3.
      /// </summary>
      public override object Clone() => new Style2BGAnim(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Uses the same element name and namespace as Style2BGAnim, and differs only in type.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGAnim","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGAnimA : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGAnimA(): base()
      {
        _elementName = "Style2BGAnim";
        Init();
      }

      public Style2BGAnimA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Produces a Style2BGAnimA carrying the source's name and byte.
      /// </summary>
      public override object Clone() => new Style2BGAnimA(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style2BGC1, with one byte behind the "value" attribute.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGC1","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGC1 : XmlCommonBase
    {

      /// <summary>
      /// Byte range 0 to 255. No scaling or conversion is done here beyond what the runtime
      /// attribute declares.
      /// </summary>
      protected Byte m_Value;
     
      public Style2BGC1(): base()
      {
        _elementName = "Style2BGC1";
        Init();
      }

      public Style2BGC1(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// A clone made from an object built with a custom element name keeps that custom name,
      /// because the name is passed to the constructor.
      /// </summary>
      public override object Clone() => new Style2BGC1(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Shares the element name Style2BGC1 with the unsuffixed class, so both map the same element.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGC1","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGC1A : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGC1A(): base()
      {
        _elementName = "Style2BGC1";
        Init();
      }

      public Style2BGC1A(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Init resets the shared indicator during cloning as well as during normal construction.
      /// </summary>
      public override object Clone() => new Style2BGC1A(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style2BGC1Int, stored as one unsigned byte.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGC1Int","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGC1Int : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGC1Int(): base()
      {
        _elementName = "Style2BGC1Int";
        Init();
      }

      public Style2BGC1Int(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Every constructor call writes 0 to the same static indicator, no matter which class is
      /// built or in what order.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Copies only the element name and the value, so the copy's Value equals the source's, for
      /// example 255 stays 255.
      /// </summary>
      public override object Clone() => new Style2BGC1Int(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Uses the same element name and namespace as Style2BGC1Int, and differs only in type.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGC1Int","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGC1IntA : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGC1IntA(): base()
      {
        _elementName = "Style2BGC1Int";
        Init();
      }

      public Style2BGC1IntA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      public override object Clone() => new Style2BGC1IntA(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style2BGC1Pct. No check limits the byte to 100, so any value up to 255
    /// is kept.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGC1Pct","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGC1Pct : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGC1Pct(): base()
      {
        _elementName = "Style2BGC1Pct";
        Init();
      }

      public Style2BGC1Pct(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Init zeroes the byte before the initializer copies the source value in, so the copy ends
      /// up equal to the source.
      /// </summary>
      public override object Clone() => new Style2BGC1Pct(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Shares the element name Style2BGC1Pct with the unsuffixed class, with the same attribute
    /// binding.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGC1Pct","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGC1PctA : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGC1PctA(): base()
      {
        _elementName = "Style2BGC1Pct";
        Init();
      }

      public Style2BGC1PctA(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// Returns a Style2BGC1PctA with the source's name and byte.
      /// </summary>
      public override object Clone() => new Style2BGC1PctA(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      public override XmlObjectBase GetBase() => this;
    }

    /// <summary>
    /// Maps to the element Style2BGC2, built on the same pattern: a name set in the constructor,
    /// Init resetting the shared indicator and the byte, and one unsignedByte attribute.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.NONE,XmlObjectBase.XmlElementType.NONE,"Style2BGC2","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
    public class Style2BGC2 : XmlCommonBase
    {

      protected Byte m_Value;
     
      public Style2BGC2(): base()
      {
        _elementName = "Style2BGC2";
        Init();
      }

      public Style2BGC2(string elementName): base()
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Writes 0 to Registration.iRegistrationIndicator and clears the byte, matching every other
      /// Init in this file.
      /// </summary>
      protected override void Init()
      {
        // registration file indicator
        Registration.iRegistrationIndicator = 0;

        m_Value = default;
      }

      /// <summary>
      /// The copy's byte is set after Init runs in its constructor, so the source value is the one
      /// that remains.
      /// </summary>
      public override object Clone() => new Style2BGC2(_elementName)
      {
        m_Value = m_Value,
      };

      protected override string TargetNamespace => "http://www.zaldefen.com/ProEditor_Config_v1.0";

      /// <summary>
      /// Binds the "value" attribute as unsignedByte with collapsed whitespace, the same as every
      /// other class here.
      /// </summary>
      [AttributeInfoPrimitiveAttribute("value","",ConversionType.type_unsignedByte,null,WhitespaceRule.Collapse,"",-1,-1,"","","","",-1,-1,-1,null)]
      public Byte Value {
        get {  return m_Value;  }
        set { m_Value=value;  }
      }

      public override string Namespace=> "http://www.zaldefen.com/ProEditor_Config_v1.0";
      /// <summary>
      /// Returns this instance, so base-level code reads and writes the same object.
      /// </summary>
      public override XmlObjectBase GetBase() => this;
    }


}
#pragma warning restore 1591
