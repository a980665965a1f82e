/*
 * Named choices for device settings, each enum fixing its numeric values explicitly. Description
 * text feeds GetDescription, and EnumDatabase joins those texts in ascending value order into a
 * comma-separated list to recover an enum's Type. Two registered enums that produce the same list
 * cannot be told apart by Lookup. UiDescription supplies shorter display text: GetUiDescription
 * prefers it and GetDescription skips it. TL50Persist casts these values to long and passes them
 * when building its typed settings.
 */
using System;

namespace TL50RGBLib
{
    /// <summary>
    /// AbleType and AbledType hold the same two values and differ only in member names, giving the
    /// lists "Disable, Enable" and "Disabled, Enabled", which keeps them distinct in EnumDatabase.
    /// </summary>
    public enum AbleType
    {
        Disable= 0,
        Enable= 1,
    }
    public enum AbledType
    {
        Disabled= 0,
        Enabled= 1,
    }
    public enum AudibleType
    {
        Off= 0,
        Steady= 1,
        Pulsed= 2,
        SOS= 3,
    }
    /// <summary>
    /// DEFAULT and BR_19200 share 19200, so turning that value back into a name may yield either
    /// member; this enum is internal and is not among the enums EnumDatabase registers.
    /// </summary>
    enum BaudRate
    {
        DEFAULT = 19200,
        BR_2400 = 2400,
        BR_9600 = 9600,
        BR_19200 = 19200,
        BR_38400 = 38400,
    }

    public enum ComparisonType
    {
        /// <summary>
        /// UiDescriptionAttribute derives from DescriptionAttribute, so a DescriptionAttribute
        /// query returns both; GetDescription skips the UI one by TypeId and gives "Less than or
        /// Equal To", while GetUiDescription gives "≤".
        /// </summary>
        [System.ComponentModel.Description("Less than or Equal To"), UiDescription("≤")]
        LessThanOrEqualTo= 0,
        [System.ComponentModel.Description("Greater than or Equal To"), UiDescription("≥")]
        GreaterThanOrEqualTo= 1,
    }
    public enum DirectionType
    {
        CW= 0,
        CCW=1,
    }
    public enum DominanceType
    {
        [System.ComponentModel.Description("Non-Dominant")]
        NonDominant = 0,
        Dominant = 1,
    }
    public enum DownUpType
    {
        Down= 0,
        Up= 1,
    }
    public enum FilterLevelType
    {
        None= 0,
        Low= 1,
        Medium= 2,
        High= 3,
    }
    public enum ForcedType
    {
        [System.ComponentModel.Description("Not-forced")]
        NotForced = 0,
        Forced = 1,
    }
    /// <summary>
    /// Differs from InputInternalThrough7 only at 0 (Disable versus Internal); that one member is
    /// all that keeps the two CSV lists unequal.
    /// </summary>
    public enum InputDisableThrough7
    {
        Disable = 0,
        [System.ComponentModel.Description("Input 1")]
        Input1 = 1,
        [System.ComponentModel.Description("Input 2")]
        Input2 = 2,
        [System.ComponentModel.Description("Input 3")]
        Input3 = 3,
        [System.ComponentModel.Description("Input 4")]
        Input4 = 4,
        [System.ComponentModel.Description("Input 5")]
        Input5 = 5,
        [System.ComponentModel.Description("Input 6")]
        Input6 = 6,
        [System.ComponentModel.Description("Input 7")]
        Input7 = 7,
    }

    public enum InputInternalThrough7
    {
        Internal = 0,
        [System.ComponentModel.Description("Input 1")]
        Input1 = 1,
        [System.ComponentModel.Description("Input 2")]
        Input2 = 2,
        [System.ComponentModel.Description("Input 3")]
        Input3 = 3,
        [System.ComponentModel.Description("Input 4")]
        Input4 = 4,
        [System.ComponentModel.Description("Input 5")]
        Input5 = 5,
        [System.ComponentModel.Description("Input 6")]
        Input6 = 6,
        [System.ComponentModel.Description("Input 7")]
        Input7 = 7,
    }

    public enum IntensityType
    {
        /// <summary>
        /// High and Medium carry only UiDescription, so GetDescription falls back to the member
        /// name and the CSV list reads "High, Medium, Low, Off, Custom", while GetUiDescription
        /// returns "Hi" and "Med".
        /// </summary>
        [UiDescription("Hi")]
        High = 0,
        [UiDescription("Med")]
        Medium = 1,
        Low = 2,
        Off = 3,
        Custom = 4,
    }

    public enum ModeSelectionType
    {
        Segment = 0,
        Timer = 1,
        [System.ComponentModel.Description("PWM/PFM Level")]
        PwmPfmLevel = 2,
    }
    public enum NvmOptionType
    {
        [System.ComponentModel.Description("Do Not Save")]
        DoNotSave = 0,
        [System.ComponentModel.Description("Save Timer")]
        SaveTimer = 1,
        [System.ComponentModel.Description("Save Count")]
        SaveCount = 2,
    }

    public enum OrientationType
    {
        RightSideUp = 0,
        UpsideDown = 1,
    }

    public enum PatternType
    {
        Normal = 0,
        Strobe = 1,
        [System.ComponentModel.Description("3-Pulse")]
        ThreePulse = 2,
        SOS = 3,
        Random = 4,
    }
    public enum PfmPwmType
    {
        PFM= 0,
        PWM= 1,
    }
    public enum PolarityType
    {
        Auto = 0,
        [System.ComponentModel.Description("Active High")]
        ActiveHigh = 1,
        [System.ComponentModel.Description("Active Low")]
        ActiveLow = 2,
    }

    public enum SegmentAnimationType
    {
        Off = 0,
        Steady = 1,
        Flash = 2,
        [System.ComponentModel.Description("Two Color Flash")]
        TwoColorFlash = 3,
        [System.ComponentModel.Description("Half/Half"), UiDescription("50/50")]
        HalfHalf = 4,
        [System.ComponentModel.Description("Half/Half Rotate"), UiDescription("50/50 Rotate")]
        HalfHalfRotate = 5,
        Chase = 6,
        [System.ComponentModel.Description("Intensity Sweep")]
        IntensitySweep = 7,
    }

    /// <summary>
    /// Shares values 0 to 7 and their text with SegmentAnimationType; Scroll, Bounce and Spectrum
    /// (0xa, that is 10) extend it, so its CSV list is longer and distinct. Spectrum has only
    /// UiDescription, so GetDescription returns "Spectrum".
    /// </summary>
    public enum SignalAnimationType
    {
        Off = 0,
        Steady = 1,
        Flash = 2,
        [System.ComponentModel.Description("Two Color Flash")]
        TwoColorFlash = 3,
        [System.ComponentModel.Description("Half/Half"), UiDescription("50/50")]
        HalfHalf = 4,
        [System.ComponentModel.Description("Half/Half Rotate"), UiDescription("50/50 Rotate")]
        HalfHalfRotate = 5,
        Chase = 6,
        [System.ComponentModel.Description("Intensity Sweep")]
        IntensitySweep = 7,
        Scroll = 8,
        Bounce = 9,
        [UiDescription("Color Spectrum")]
        Spectrum = 0xa,
    }

    public enum SpeedType
    {
        Slow= 0,
        Standard= 1,
        Fast= 2,
        Custom= 3,
    }
   			 
}
