/*
 * Builds objects from XML by matching an element's name and namespace to a class. The string, file
 * and stream entry points each load a whole document, take its root element and hand it to
 * FromXmlElement, while the one-argument overloads fall back to the shared
 * SerializationContext.Default that Registration adjusts. FromXmlElement picks the lookup name,
 * has the runtime helper create an instance from the two-level table filled once in the static
 * constructor, then lets that instance read the element. A name with no matching class raises an
 * LtException rather than returning null.
 */
using System;


namespace FensaVex
{
  public static class ClassFactory 
  {
    /// <summary>
    /// Two-level table: namespace URI, then XML local name, then class. It is filled only in the
    /// static constructor and handed whole to CreateObject, so it is complete before any FromXml
    /// call can run.
    /// </summary>
    static private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Type>> _nsMap;
    /// <summary>
    /// Runs once, before the first member access; a duplicate key in any Add call would throw here
    /// and leave the whole class unusable.
    /// </summary>
    static ClassFactory() 
    {
      _nsMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, Type>>();
      System.Collections.Generic.Dictionary<string, Type> _lookup = null;
      _lookup = new System.Collections.Generic.Dictionary<string, Type>();
      _lookup.Add("BaseCloneExecType", typeof(lornerex.BaseCloneExecType));
      _lookup.Add("BaseCloneExecType_Type_Seq_Choice", typeof(lornerex.BaseCloneExecType_Type_Seq_Choice));
      _lookup.Add("BaseObjectType", typeof(lornerex.BaseObjectType));
      _lookup.Add("BaseObjectType_Type_Seq_Choice", typeof(lornerex.BaseObjectType_Type_Seq_Choice));
      _lookup.Add("BaseXRType", typeof(lornerex.BaseXRType));
      _lookup.Add("BaseXRType_Type_Choice", typeof(lornerex.BaseXRType_Type_Choice));
      _lookup.Add("BaseXRType_Type_ChoiceA", typeof(lornerex.BaseXRType_Type_ChoiceA));
      // Keys are the exact XML names, and the default string comparer is case-sensitive, so "bbml"
      // reaches the Bbml class but a lookup of "Bbml" finds nothing.
      _lookup.Add("bbml", typeof(lornerex.Bbml));
      _lookup.Add("bbml_Choice", typeof(lornerex.Bbml_Choice));
      _lookup.Add("BootType", typeof(lornerex.BootType));
      _lookup.Add("BootType_Choice", typeof(lornerex.BootType_Choice));
      _lookup.Add("CloneType", typeof(lornerex.CloneType));
      _lookup.Add("CloneType_Eeprom", typeof(lornerex.CloneType_Eeprom));
      _lookup.Add("comm", typeof(lornerex.Comm));
      _lookup.Add("data", typeof(lornerex.Data));
      _lookup.Add("datasheet", typeof(lornerex.Datasheet));
      _lookup.Add("EepromType", typeof(lornerex.EepromType));
      _lookup.Add("EepromType_Choice", typeof(lornerex.EepromType_Choice));
      _lookup.Add("ExecType", typeof(lornerex.ExecType));
      _lookup.Add("FpgaType", typeof(lornerex.FpgaType));
      _lookup.Add("gui", typeof(lornerex.Gui));
      _lookup.Add("HexEepType", typeof(lornerex.HexEepType));
      // Because lookup goes through these keys, an XML name with a hyphen such as "io-link" still
      // reaches a class whose name differs from it.
      _lookup.Add("io-link", typeof(lornerex.Io_link));
      _lookup.Add("MapType", typeof(lornerex.MapType));
      _lookup.Add("MapType_Eeprom", typeof(lornerex.MapType_Eeprom));
      _lookup.Add("MapType_Eeprom_Group", typeof(lornerex.MapType_Eeprom_Group));
      _lookup.Add("MapType_Group", typeof(lornerex.MapType_Group));
      _lookup.Add("objectgroup", typeof(lornerex.Objectgroup));
      _lookup.Add("objectgroup_Choice", typeof(lornerex.Objectgroup_Choice));
      _lookup.Add("ObjectType", typeof(lornerex.ObjectType));
      _lookup.Add("RefType", typeof(lornerex.RefType));
      _lookup.Add("RequirementsType", typeof(lornerex.RequirementsType));
      _lookup.Add("RequirementsType_Group", typeof(lornerex.RequirementsType_Group));
      _lookup.Add("sensor", typeof(lornerex.Sensor));
      _lookup.Add("sensor_Choice", typeof(lornerex.Sensor_Choice));
      _lookup.Add("settings", typeof(lornerex.Settings));
      _lookup.Add("signal", typeof(lornerex.Signal));
      _lookup.Add("string", typeof(lornerex.string_));
      _lookup.Add("support", typeof(lornerex.Support));
      // The first table serves the GaldeNo namespace; a name is looked up only under the namespace
      // it came with.
      _nsMap.Add("http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", _lookup);
      // A fresh dictionary is needed: the first one was stored in _nsMap by reference, so clearing
      // and refilling it would also change the GaldeNo table.
      _lookup = new System.Collections.Generic.Dictionary<string, Type>();
      _lookup.Add("BaseSignalStringType", typeof(base_.BaseSignalStringType));
      _lookup.Add("ConfigCheckType", typeof(base_.ConfigCheckType));
      _lookup.Add("DataType", typeof(base_.DataType));
      _lookup.Add("FirmwareType", typeof(base_.FirmwareType));
      _lookup.Add("ImageType", typeof(base_.ImageType));
      _lookup.Add("SamplingSettingsType", typeof(base_.SamplingSettingsType));
      _lookup.Add("SignalType", typeof(base_.SignalType));
      _lookup.Add("StringType", typeof(base_.StringType));
      _nsMap.Add("http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", _lookup);
    }

    /// <summary>
    /// Uses the same shared SerializationContext.Default that Registration switches to XSD rules
    /// and gives the bb and base prefixes.
    /// </summary>
    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXml(string xmlIn)
    {
      return FromXml(xmlIn, LiquidTechnologies.Runtime.Net45.SerializationContext.Default);
    }

    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXml(string xmlIn, LiquidTechnologies.Runtime.Net45.SerializationContext context)
    {
      // The whole string is parsed first; only its root element is passed on, so the root alone
      // decides which class comes back.
      return FromXmlElement(LiquidTechnologies.Runtime.Net45.XmlObjectBase.LoadXmlDocument(xmlIn, context).DocumentElement, context);
    }

    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXmlFile(string FileName)
    {
      return FromXmlFile(FileName, LiquidTechnologies.Runtime.Net45.SerializationContext.Default);
    }

    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXmlFile(string FileName, LiquidTechnologies.Runtime.Net45.SerializationContext context)
    {
      // FileShare.Read lets other readers open the file at the same time; the using block closes
      // the stream once FromXmlStream returns, after the document has been loaded.
      using (System.IO.Stream data = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
      {
        return FromXmlStream(data, context);
      }
    }

    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXmlStream(System.IO.Stream stream)
    {
      return FromXmlStream(stream, LiquidTechnologies.Runtime.Net45.SerializationContext.Default);
    }

    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXmlStream(System.IO.Stream stream, LiquidTechnologies.Runtime.Net45.SerializationContext context)
    {
      return FromXmlElement(LiquidTechnologies.Runtime.Net45.XmlObjectBase.LoadXmlDocument(stream, context).DocumentElement, context);
    }

    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXmlElement(System.Xml.XmlElement xmlParent)
    {
      return FromXmlElement(xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext.Default);
    }

    static public LiquidTechnologies.Runtime.Net45.XmlObjectBase FromXmlElement(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
    {
      string localType;
      string ns;

      // When the runtime helper reports a non-empty type name for the element, that type and its
      // namespace are used for lookup instead of the element's own name and namespace.
      if (LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementType(xmlParent) == "")
      {
        // Example: a root support element in the GaldeNo namespace gives localType "support",
        // which the first table maps to lornerex.Support.
        localType = xmlParent.LocalName;
        ns = xmlParent.NamespaceURI;
      }
      else
      {
        localType = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementType(xmlParent);
        ns = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent);
      }

      // A null result means no class matched that name under that namespace, and it becomes the
      // exception below with both parts in the message.
      LiquidTechnologies.Runtime.Net45.XmlObjectBase obj = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.CreateObject(_nsMap, localType, ns, context);
      if (obj == null)
        throw new LiquidTechnologies.Runtime.Net45.LtException(string.Format("Failed load the element {0}:{1}. No appropriate class exists to load the data into. Ensure that the XML document complies with the schema.", localType, ns));
      // The instance is created empty and only then filled from the element, using the same
      // context.
      obj.FromXmlElement(xmlParent, context);
      return obj;
    }
  }
}
