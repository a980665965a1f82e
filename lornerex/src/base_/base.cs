/*
 * Declares the property contracts for the SensorsBase signal, string and data types. ISignalType
 * and IStringType extend IBaseSignalStringType, so both inherit its name, length and plot-style
 * members and add their own, while IDataType repeats a similar set without extending it and so
 * cannot be used where an IBaseSignalStringType is expected. Nullable value types let an unset
 * member read as null, distinct from zero.
 */
using System;


namespace base_
{
	//GEN-BEGIN:Interfaces
  /// <summary>
  /// Common interface for all classes on the base_.BaseSignalStringType type
  /// </summary>
  public interface IBaseSignalStringType : LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable
  {
    string Name { get; set; }
    /// <summary>
    /// Members typed as byte hold 0 to 255 only, so a value such as 300 cannot be stored.
    /// </summary>
    Nullable<byte> Precision { get; set; }
    Nullable<byte> Iol_subindex { get; set; }
    /// <summary>
    /// Length is an unsigned 32-bit value, 0 to 4294967295, so a negative length cannot be set.
    /// </summary>
    Nullable<UInt32> Length { get; set; }
    string Fill_value { get; set; }
    Nullable<byte> Barplotstyle { get; set; }
    /// <summary>
    /// Fillto is signed, range -128 to 127, unlike the byte style members around it, so -1 fits
    /// here but not in Linestyle.
    /// </summary>
    Nullable<SByte> Fillto { get; set; }
    string Fillpointcolor { get; set; }
    Nullable<byte> Linestyle { get; set; }
    Nullable<byte> Linewidth { get; set; }
    string Plotcolor { get; set; }
    Nullable<byte> Plotinterpolation { get; set; }
    Nullable<byte> Pointstyle { get; set; }
    string Plotvisible { get; set; }
    string Transformation { get; set; }
    string Inverse_transformation { get; set; }
    string PrimitiveValue { get; set; }
  }

  /// <summary>
  /// Common interface for all classes on the base_.DataType type
  /// </summary>
  public interface IDataType : LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable
  {
    string Name { get; set; }
    string Type { get; set; }
    string Minimum { get; set; }
    string Min { get; set; }
    string Maximum { get; set; }
    string Max { get; set; }
    Nullable<byte> Precision { get; set; }
    string Value { get; set; }
    Nullable<byte> Iol_subindex { get; set; }
    string enum_ { get; set; }
    string Access { get; set; }
    string Endian { get; set; }
    string Format { get; set; }
    string Gui { get; set; }
    string Logformat { get; set; }
    string Name_as_caption { get; set; }
    string Preserve { get; set; }
    string Verification { get; set; }
    string Caption { get; set; }
    string Custom { get; set; }
    string Visible { get; set; }
    Nullable<byte> Barplotstyle { get; set; }
    Nullable<SByte> Fillto { get; set; }
    string Fillpointcolor { get; set; }
    Nullable<byte> Linestyle { get; set; }
    Nullable<byte> Linewidth { get; set; }
    string Plotcolor { get; set; }
    Nullable<byte> Plotinterpolation { get; set; }
    Nullable<byte> Pointstyle { get; set; }
    string Plotvisible { get; set; }
    string Transformation { get; set; }
    string Inverse_transformation { get; set; }
    string PrimitiveValue { get; set; }
  }

  /// <summary>
  /// Common interface for all classes on the base_.SignalType type
  /// </summary>
  public interface ISignalType : LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable , IBaseSignalStringType
  {
    string Type { get; set; }
    /// <summary>
    /// Plot here is the enum rather than text; Enumerations gives its string forms as "waveform"
    /// and "xy".
    /// </summary>
    Nullable<FensaVex.Enumerations.SignalType_Plot> Plot { get; set; }
    Nullable<UInt32> Rows { get; set; }
    string Value { get; set; }
    string Minimum { get; set; }
    string Min { get; set; }
    string Maximum { get; set; }
    string Max { get; set; }
    string Access { get; set; }
    string Endian { get; set; }
    string Format { get; set; }
    string Gui { get; set; }
    string Logformat { get; set; }
    string Name_as_caption { get; set; }
    string Preserve { get; set; }
    string Verification { get; set; }
    string Caption { get; set; }
    string Custom { get; set; }
    string Visible { get; set; }
  }

  /// <summary>
  /// Common interface for all classes on the base_.StringType type
  /// </summary>
  public interface IStringType : LiquidTechnologies.Runtime.Net45.XmlObjectInterface, System.ICloneable , IBaseSignalStringType
  {
    string Access { get; set; }
    string Endian { get; set; }
    string Gui { get; set; }
    string Logformat { get; set; }
    string Name_as_caption { get; set; }
    string Preserve { get; set; }
    string Verification { get; set; }
    string Format { get; set; }
    /// <summary>
    /// Type and Plot are get-only here, unlike their settable counterparts in ISignalType, so code
    /// holding an IStringType can read them but not assign them; Plot is also a string here rather
    /// than the enum.
    /// </summary>
    string Type { get; }
    string Plot { get; }
    string Value { get; set; }
    string Caption { get; set; }
    string Custom { get; set; }
    string Visible { get; set; }
  }
	//GEN-END:Interfaces
}
