/*
 * Models an XML element named StateFromTruthTable that carries one unsigned byte attribute named
 * value. Init resets the value to 0, the property reads and writes it directly, and Clone copies
 * it into a new instance built with the same element name.
 */
using System;
using System.Xml.Schema;
using LiquidTechnologies.Runtime;

namespace tns
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "StateFromTruthTable", "http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
  public partial class StateFromTruthTable : NewFactoryConfigLib.XmlCommonBase
  {
    protected byte m_Value;

    public StateFromTruthTable()
    {
      _elementName = "StateFromTruthTable";
      Init();
    }

    public StateFromTruthTable(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    protected override void Init()
    {
      NewFactoryConfigLib.Registration.iRegistrationIndicator = 0;
        // Default is 0 until the value attribute is read or the property is set.
        m_Value = (byte)0; 

    }
    public override object Clone()
    {
      StateFromTruthTable toCloneInto = new StateFromTruthTable(_elementName);
            // A plain byte copy, so the clone and the source hold independent values.
            toCloneInto.m_Value = this.m_Value;
      return toCloneInto;
    }
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zaldefen.com/ProEditor_Config_v1.0";
      }
    }
  } // class StateFromTruthTable

} // namespace tns

namespace tns
{
  using System;
  using System.Xml.Schema;
  using LiquidTechnologies.Runtime;

  ///<summary> Attribute Info for 'StateFromTruthTable' </summary>
  public partial class StateFromTruthTable : NewFactoryConfigLib.XmlCommonBase
  { /// <summary> Attribute Property 'Value' </summary>
    /// <summary>
    /// Parsed as an unsigned byte with whitespace collapsed. The byte type limits the value to 0
    /// through 255, and the setter applies no further check.
    /// </summary>
    [AttributeInfoPrimitive("value", "", Conversions.ConversionType.type_unsignedByte, (string)null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1, -1, -1, (string)null)]
    public byte Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }
    
    
    public override string Namespace
    {
        get
        {
            return "http://www.zaldefen.com/ProEditor_Config_v1.0";
        }
    }

    public override XmlObjectBase GetBase()
    {
        return this;
    }
  } // StateFromTruthTable
} //namespace
