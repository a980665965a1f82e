/*
 * Defines the SignalType_Plot enumeration with conversions to and from its lowercase XML strings,
 * and a Registration class whose static field initializer registers with the Liquid runtime and
 * sets namespace prefixes on the shared SerializationContext.Default once. The remaining
 * collection classes forward every constructor argument unchanged to their Liquid runtime bases,
 * and the abstract XmlCommonBase is the base that element classes such as Support extend.
 */
using System;
using System.Collections.Specialized;

using LiquidTechnologies.Runtime.Net45;

namespace FensaVex
{
	public class Enumerations
	{
	    
    // Define Enumeration slot-SignalType-Plot
    public enum SignalType_Plot
    {
      Waveform,
      Xy
    }
    
    //Defines methods to convert to/from the enum and its string equivalent  
    public static string SignalType_PlotToString(Enumerations.SignalType_Plot enumValue)
    {
      // Maps each member to its lowercase XML text; the default branch is reached only by a value
      // cast from an integer outside the declared members, e.g. (SignalType_Plot)5 throws with [5]
      // in the message.
      switch(enumValue)
      {
        case Enumerations.SignalType_Plot.Waveform:
          return "waveform";
        case Enumerations.SignalType_Plot.Xy:
          return "xy";
        default:
          throw new LtInvalidValueException("Unknown enumeration value for FensaVex.Enumerations.SignalType_Plot [" + enumValue.ToString() + "]");      }
    }

    public static Enumerations.SignalType_Plot SignalType_PlotFromString(string enumValue)
    {
      // The input goes through WhitespaceUtils.Collapse first, and the result must equal one of
      // the lowercase literals exactly, so "xy" returns Xy while "Xy" throws.
      switch (WhitespaceUtils.Collapse(enumValue))
      {
        case "waveform":
          return Enumerations.SignalType_Plot.Waveform;
        case "xy":
          return Enumerations.SignalType_Plot.Xy;
        default:
          throw new LtInvalidValueException("Unknown enumeration value for FensaVex.Enumerations.SignalType_Plot [" + enumValue + "]");      }
    }

    public static System.Collections.Specialized.StringCollection SignalType_PlotNames()
    {
      StringCollection names = new StringCollection();

      // Enum.GetValues returns members in value order, so this yields "waveform" then "xy"; a new
      // member without a case in SignalType_PlotToString would make this method throw.
      foreach (Enumerations.SignalType_Plot iter in Enum.GetValues(typeof(Enumerations.SignalType_Plot)))
      {
        names.Add(SignalType_PlotToString(iter));
      }
      return names;
    }
    
    //GEN-BEGIN:Enumerations
    //GEN-END:Enumerations
	}

	/// <summary>
	/// Source Generated Support File
	/// </summary>
  internal class Registration
  {
    /// <summary>
    /// Registers with XmlObjectBase, switches the default context to XSD schema rules and adds the
    /// output prefixes; it returns 1 so it can serve as a static field initializer.
    /// </summary>
    static private int RegisterLicense()
    {
      XmlObjectBase.Register("Example Corp. ",
        "CYRILIX_GaldeNo_V3.2_new.xsd",
        "YOUR_LICENSE_KEY");
      LiquidTechnologies.Runtime.Net45.SerializationContext.Default.SchemaType = LiquidTechnologies.Runtime.Net45.SchemaType.Xsd;
      //Add a name space alias/prefix for produced XML. This often makes the XML more readable.
      LiquidTechnologies.Runtime.Net45.SerializationContext.Default.NamespaceAliases.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");
      // Output uses the "bb" prefix for the GaldeNo namespace and "base" for SensorsBase, matching
      // the two ClassFactory tables.
      LiquidTechnologies.Runtime.Net45.SerializationContext.Default.NamespaceAliases.Add("bb", "http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2");
      LiquidTechnologies.Runtime.Net45.SerializationContext.Default.NamespaceAliases.Add("base", "http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2");

      return 1;
    }

    //use static member initializer to register the license
    public static int iRegistrationIndicator = RegisterLicense();	
  }

  //GEN-BEGIN:XmlCollections
  public class XmlObjectCollection<T> : LiquidTechnologies.Runtime.Net45.XmlCollection<T>
    where T : LiquidTechnologies.Runtime.Net45.XmlObjectBase, new()
  {
    /// <summary>
    /// Pass-through constructor: element name, namespace, occurrence bounds and the pseudo-element
    /// flag go unchanged to XmlCollection&lt;T&gt;.
    /// </summary>
    public XmlObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement) :
      base(elementName, targetNamespace, minOccurs, maxOccurs, isPseudoElement)
    {

    }
  }

  public class XmlAbstractObjectCollection<T> : LiquidTechnologies.Runtime.Net45.XmlAbstractCollection<T>
    where T : LiquidTechnologies.Runtime.Net45.XmlObjectInterface
  {
    public XmlAbstractObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, System.Type classFactoryType, string createObjectMethod) :
      base(elementName, targetNamespace, minOccurs, maxOccurs, classFactoryType, createObjectMethod)
    {
    }
  }

  public class XmlEnumTypeCollection<T> : LiquidTechnologies.Runtime.Net45.XmlEnumCollection<T>
  {
    public XmlEnumTypeCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, System.Type enumClass, string fromStringMethod, string toStringMethod) :
      base(elementName, targetNamespace, minOccurs, maxOccurs, enumClass, fromStringMethod, toStringMethod)
    {
    }
  }

  public class XmlSimpleTypeCollection<T> : LiquidTechnologies.Runtime.Net45.XmlTypeCollection<T>
  {
    public XmlSimpleTypeCollection(string elementName, string targetNamespace, LiquidTechnologies.Runtime.Net45.Conversions.ConversionType dataType, int minOccurs, int maxOccurs, string formatOverride, LiquidTechnologies.Runtime.Net45.WhitespaceUtils.WhitespaceRule wsRule, LiquidTechnologies.Runtime.Net45.PrimitiveRestrictions primValues) :
      base(elementName, targetNamespace, dataType, minOccurs, maxOccurs, formatOverride, wsRule, primValues)
    {
    }
  }

  public abstract class XmlCommonBase : LiquidTechnologies.Runtime.Net45.XmlGeneratedClass
  {
    protected XmlCommonBase() { }
  }
  //GEN-END:XmlCollections

//GEN-BEGIN:Interfaces

//GEN-END:Interfaces
}
