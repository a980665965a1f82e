using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime.Net45;
using FensaVex;

namespace lornerex
{
  /// <summary>XSD: xs:element '{http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2}objectgroup', Dispositions: (sequence)</summary>
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.els_Sequence, XmlObjectBase.XmlElementType.extElement, "objectgroup", "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2", true, false, false)]
  public class ObjectgroupA : XmlCommonBase
  {
    #region Data Members

    protected System.Nullable<System.UInt16> m_Redundancy;
    protected System.String m_Offset;
    protected XmlObjectCollection<RefType> m_RefCol;
    protected string _primitiveValue;

    #endregion


    #region Constructor / Clone

    public ObjectgroupA()
    {
      _elementName = (@"objectgroup");
      Init();
    }

    /// <summary>Initialise an element for namespace "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2", with a specified element tag name. If the type can handle its own element tag name, use the default constructor instead. If the element tag name is left unspecified, "objectgroup" will be used instead.</summary>
    /// <param name="elementName">(WARNING: In most cases you should use the default constructor) The namespace qualified XML element tag name</param>
    public ObjectgroupA(string elementName)
    {
      _elementName = ( elementName );
      Init();
    }

    /// <summary>Initialises lists, some have default values read from the schema </summary>
    protected override void Init()
    {
      Registration.iRegistrationIndicator = 0;
      m_Redundancy = default(System.Nullable<System.UInt16>);
      // A new element starts with offset "0x0", matching the schema default, so a read that omits
      // the attribute still yields zero.
      m_Offset = Conversions.stringFromString(@"0x0", WhitespaceUtils.WhitespaceRule.Collapse);
      // The collection requires at least one "ref" child and has no upper bound (-1).
      m_RefCol = new XmlObjectCollection<RefType>("ref", "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2", 1, -1, false);
      _primitiveValue = "";
    }

    public override System.Object Clone()
    {
      // The copy keeps this element's tag name, so one built with a custom name clones with that
      // name.
      ObjectgroupA copy = new ObjectgroupA(_elementName);
      copy.m_Redundancy = this.m_Redundancy;
      copy.m_Offset = this.m_Offset;
      // Each reference is cloned rather than shared, so editing the copy's references never
      // changes the source element; the collection itself is new from Init, so Clone adds into an
      // empty list.
      foreach (RefType item in m_RefCol)
        copy.m_RefCol.Add((RefType)item.Clone());
      copy._primitiveValue = this._primitiveValue;
      return copy;
    }

    #endregion

    // Namespace Id
    protected override string TargetNamespace { get { return @"http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2"; } }

    #region Attribute Accessor Properties


    [AttributeInfoPrimitive(@"redundancy", @"", true, Conversions.ConversionType.UInt_16Value, null, WhitespaceUtils.WhitespaceRule.Collapse, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
    /// <remarks>XSD native type: xs:unsignedShort </remarks>
    public System.Nullable<System.UInt16> Redundancy
    {
      get
      {
        return m_Redundancy;
      }
      set
      {
        // Assigning null clears the count; any other value, including 0, is stored as given.
        if( default(System.Nullable<System.UInt16>) == value)
        {
          m_Redundancy = default(System.Nullable<System.UInt16>);
          return;
        }
        m_Redundancy = value;
      }
    }

    /// <summary>
    /// The pattern accepts "0x" followed by 1 to 16 hex digits, so "0x0" and "0xFFFFFFFFFFFFFFFF"
    /// pass while "0X1", "1F" or a 17-digit value are rejected by the check below.
    /// </summary>
    [AttributeInfoPrimitive(@"offset", @"", true, Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Collapse, @"0x[\da-fA-F]{1,16}", -1, -1, @"", @"", @"", @"", -1, -1, -1, @"0x0")]
    /// <remarks>XSD native type: xs:apPointerType </remarks>
    public System.String Offset
    {
      get
      {
        return m_Offset;
      }
      set
      {
        // Null bypasses the pattern check and clears the offset, leaving the attribute unset
        // rather than restoring the "0x0" default.
        if(default(System.String) == value)
        {
          m_Offset = default(System.String);
          return;
        }
        // The restriction is checked before whitespace is collapsed, so a value with surrounding
        // spaces is tested as given.
        CheckAttributeRestriction(1, value);
        value = WhitespaceUtils.Collapse(value);
        m_Offset = value;
      }
    }

    #endregion
    #region Child Element Accessor Properties

    [ElementInfoSeqClsCol("ref", "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2", XmlObjectBase.XmlElementType.extElement)]
    /// <remarks>XSD native type: ap:RefType </remarks>
    public XmlObjectCollection<RefType> RefCol { get { return m_RefCol; } }

    [PrimitiveValueInfo(Conversions.ConversionType.String, null, WhitespaceUtils.WhitespaceRule.Preserve, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1)]
    public string PrimitiveValue
    {
      get
      {
        return _primitiveValue;
      }
      set
      {
        // Text content keeps its whitespace exactly, unlike the collapsed offset attribute.
        value = WhitespaceUtils.Preserve( value );
        _primitiveValue = value;
      }
    }

    #endregion


    #region Namespace

    public override string Namespace
    {
      get
      {
        return "http://www.bannerengineering.com/CYRILIX_GaldeNo_V3.2";
      }
    }

    #endregion

    #region Extensions

    public override XmlObjectBase GetBase() { return this; }

    #endregion
  }
}
