using System;

namespace lornerex
{
	//GEN-BEGIN:Interfaces
  /// <summary>
  /// Common interface for all classes on the bb.BaseCloneExecType type
  /// </summary>
  public interface IBaseCloneExecType : LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable , IBaseXRType
  {
    FensaVex.XmlObjectCollection<BaseCloneExecType_Type_Seq_Choice> BaseCloneExecType_Type_Seq_ChoiceCol { get; }
  }

  /// <summary>
  /// Common interface for all classes on the bb.BaseObjectType type
  /// </summary>
  public interface IBaseObjectType : LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable , IBaseXRType
  {
    FensaVex.XmlObjectCollection<BaseObjectType_Type_Seq_Choice> BaseObjectType_Type_Seq_ChoiceCol { get; }
  }

  /// <summary>
  /// Common interface for all classes on the bb.BaseXRType type
  /// </summary>
  public interface IBaseXRType : LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable
  {
    /// <summary>
    /// Together with ChoiceA, these hold the repeated choice groups of the type. Implementers of
    /// the two derived interfaces expose them alongside their own sequence collection.
    /// </summary>
    FensaVex.XmlObjectCollection<BaseXRType_Type_Choice> BaseXRType_Type_ChoiceCol { get; }
    FensaVex.XmlObjectCollection<BaseXRType_Type_ChoiceA> BaseXRType_Type_ChoiceACol { get; }
    /// <summary>
    /// Holds the element's text content.
    /// </summary>
    string PrimitiveValue { get; set; }
  }
	//GEN-END:Interfaces
}
