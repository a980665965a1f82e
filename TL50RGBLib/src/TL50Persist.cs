/*
 * Builds a fixed device configuration as GaldeNoObject groups, each holding an ordered list of
 * GaldeNoData settings with a name, a storage type and numbers. Typed GaldeNoData<T> settings take
 * an enum value from AbleType.cs, cast to long. Both constructors run Initialize, which empties
 * the inherited myCommands and each group's Data list, then refills them in a set order, so
 * afterwards groups and settings appear in the order written here. The path constructor calls Load
 * only after that, so it finds every list filled.
 */
using TL50SelectLib;

namespace TL50RGBLib
{
    using Console = System.Console;
    using Thread = System.Threading.Thread;
    using Debugger = System.Diagnostics.Debugger;
    using File = System.IO.File;
    using Directory = System.IO.Directory;
    using Path = System.IO.Path;
    using IEnumerable = System.Collections.IEnumerable;
    using ArgumentException = System.ArgumentException;
    using ApplicationException = System.ApplicationException;

    /// <summary>
    /// Although this is a class called TL50Persist, it will actually manage ANY configuration that uses
    /// classes of GaldeNo objects derived from GaldeNoConfiguration.
    /// </summary>
    public class TL50Persist : GaldeNoConfiguration
    {
        #region Animation Configuration
        /// <summary>
        /// Each group gets a name and two codes; in every pair in this class the second code equals
        /// the first plus 0x40, as with 0x81 and 0xc1 here.
        /// </summary>
        GaldeNoObject animationConfiguration = new GaldeNoObject(
            "Animation Configuration", 0x81, 0xc1);
        /// <summary>
        /// Field initializers run before the constructor body, so these settings already exist when
        /// Initialize adds them to their group.
        /// </summary>
        public GaldeNoData<OrientationType> orientationData
            = new GaldeNoData<OrientationType>("Orientation", GaldeNoDataType.uint8, (long)(OrientationType.RightSideUp));
        public GaldeNoData customIntensityData
            = new GaldeNoData("Custom Intensity", GaldeNoDataType.uint8, 100, 0, 100);
        public GaldeNoData customSpeedDHzData
            = new GaldeNoData("Custom Speed dHz", GaldeNoDataType.uint8, 10, 1, 255);
        public GaldeNoData<InputDisableThrough7> audibleOverridePinData
            = new GaldeNoData<InputDisableThrough7>("Audible Override Pin", GaldeNoDataType.uint8, (long)(InputDisableThrough7.Disable));
        public GaldeNoData<AudibleType> audibleOverrideTypeData
            = new GaldeNoData<AudibleType>("Audible Override Type", GaldeNoDataType.uint8, (long)(AudibleType.Off));
        public GaldeNoData segmentsForScrollAndBounceData
            = new GaldeNoData("Segments for Scroll and Bounce", GaldeNoDataType.uint8, 2, 0, 255);

        // Mode Selection
        GaldeNoObject modeSelection = new GaldeNoObject(
            "Mode Selection", 0x87, 0xc7);
        /// <summary>
        /// Mode is stored as uint16, unlike the uint8 used by the other enum settings in this
        /// class, even though ModeSelectionType only runs from 0 to 2.
        /// </summary>
        public GaldeNoData<ModeSelectionType> modeData
            = new GaldeNoData<ModeSelectionType>("Mode", GaldeNoDataType.uint16, (long)(ModeSelectionType.Segment));

        /// <summary>
        /// These three groups are public, but their Data lists are built only inside Initialize
        /// from local variables, so their settings are reached through the group rather than
        /// through fields of this class.
        /// </summary>
        public GaldeNoObject segmentConfig = new GaldeNoObject(
            "Segment Config", 0x88, 0xc8);
        public GaldeNoObject signalConfig = new GaldeNoObject(
            "Signal Config", 0x89, 0xc9);
        public GaldeNoObject levelThresholdParameters = new GaldeNoObject(
            "Level Threshold Parameters", 0x8A, 0xCA);

        #region Configuration Timer (Device Timer)
        GaldeNoObject timerConfiguration = new GaldeNoObject(
            "Timer Configuration", 0x8F, 0xCF);
        /// <summary>
        /// Uses the shorter GaldeNoData overload, passing only one number, 30, after the type.
        /// </summary>
        public GaldeNoData value = new GaldeNoData(
            "Value", GaldeNoDataType.uint16, 30);
        public GaldeNoData<TimeUnitsType> timeUnits
            = new GaldeNoData<TimeUnitsType>("Time Units", GaldeNoDataType.uint8, 0);
        public GaldeNoData<DownUpType> countingDirection
           = new GaldeNoData<DownUpType>("Counting Direction", GaldeNoDataType.uint8, (long)(DownUpType.Up));
        public GaldeNoData<InputDisableThrough7> resetInput
           = new GaldeNoData<InputDisableThrough7>("Reset Input", GaldeNoDataType.uint8, (long)(InputDisableThrough7.Disable));
        public GaldeNoData<InputInternalThrough7> clockInput
          = new GaldeNoData<InputInternalThrough7>("Clock Input", GaldeNoDataType.uint8, (long)(InputInternalThrough7.Internal));
        public GaldeNoData<InputInternalThrough7> runPause
       = new GaldeNoData<InputInternalThrough7>("Run/pause Input", GaldeNoDataType.uint8, (long)(InputInternalThrough7.Internal));
        public GaldeNoData<AbleType> autoreload
           = new GaldeNoData<AbleType>("Autoreload", GaldeNoDataType.uint8, (long)(AbleType.Disable));
        #endregion
        #region PWM/PFM Input Configuration
        GaldeNoObject pwmPfmInputConfig = new GaldeNoObject(
          "Pwm Pfm Input Config", 0x91, 0xd1);
        /// <summary>
        /// Named mode, but distinct from modeData above, which belongs to the Mode Selection group.
        /// </summary>
        public GaldeNoData<PfmPwmType> mode
            = new GaldeNoData<PfmPwmType>("Mode", GaldeNoDataType.uint8, (long)(PfmPwmType.PFM));
        public GaldeNoData<PolarityType> polarity
           = new GaldeNoData<PolarityType>("Polarity", GaldeNoDataType.uint8, (long)(PolarityType.Auto));
        public GaldeNoData pwmLowDuty = new GaldeNoData("PWM LowDuty", GaldeNoDataType.uint16, 0, 0, 10000);
        /// <summary>
        /// Per its own label, 10000 stands for 100%, so the numbers 0 and 10000 in these two duty
        /// settings span 0% to 100%.
        /// </summary>
        public GaldeNoData pwmHighDuty = new GaldeNoData("PWM HighDuty 10000=100%", GaldeNoDataType.uint16, 10000, 0, 10000);
        /// <summary>
        /// pfmLow and pfmHigh are the only uint32 settings here; their upper number, 100000, is
        /// beyond the uint16 limit of 65535.
        /// </summary>
        public GaldeNoData pfmLow = new GaldeNoData("PFM Low Freq dHz", GaldeNoDataType.uint32, 1000, 1000, 100000);
        public GaldeNoData pfmHigh = new GaldeNoData("PFM High Freq dHz", GaldeNoDataType.uint32, 6000, 1000, 100000);
        public GaldeNoData<FilterLevelType> filterLevel
           = new GaldeNoData<FilterLevelType>("Filter Level", GaldeNoDataType.uint8, (long)(FilterLevelType.Low));
        #endregion

        #endregion
        /// <summary>
        /// Initialize must run here, because the Data lists of every GaldeNoObject are empty
        /// until it does.
        /// </summary>
        public TL50Persist() : base() // call base constructor
        {
            // Runs after base() and the field initializers, so every field setting it adds has
            // already been constructed.
            Initialize();
        }
        /// <summary>
        /// Chaining to this() runs Initialize first, so Load always works on fully populated groups
        /// rather than empty lists.
        /// </summary>
        public TL50Persist(string argFullPathOfFile) : this() // call this() to call the constructor above this one.
        {
            // After the above this default constructor, this code should be able to call the derived class' Load().
            Load(argFullPathOfFile);
        }
        /// <summary>
        /// Fill the GaldeNo Dictionary with our content.
        /// </summary>
        private void Initialize()
        {
            // Clearing myCommands and each Data list before adding makes a repeat call rebuild
            // rather than append; without these clears every group and setting would appear twice.
            myCommands.Clear();
            #region Animation Configuration
            animationConfiguration.Data.Clear();
            // Add order fixes the order of settings within the group's list; reordering these
            // calls changes that order for anything that walks the list.
            animationConfiguration.Data.Add(orientationData);
            animationConfiguration.Data.Add(customIntensityData);
            animationConfiguration.Data.Add(customSpeedDHzData);
            animationConfiguration.Data.Add(audibleOverridePinData);
            animationConfiguration.Data.Add(audibleOverrideTypeData);
            animationConfiguration.Data.Add(segmentsForScrollAndBounceData);
            // Each group joins myCommands only after its Data list is filled, and groups enter in
            // region order: animation, mode selection, segment, signal, level threshold, timer,
            // PWM/PFM.
            myCommands.Add(animationConfiguration);
            #endregion
            #region ModeSelection
            modeSelection.Data.Clear();
            modeSelection.Data.Add(modeData);
            myCommands.Add(modeSelection);
            #endregion
            #region Segment Configuration
            segmentConfig.Data.Clear();
            // The segment group opens with three shared settings, then ten blocks of eleven
            // per-segment settings, 3 + 10 × 11 = 113 entries in all.
            var argBackgroundColor = new GaldeNoData("Background Color", GaldeNoDataType.uint8, 6);
            var argBackgroundIntensity = new GaldeNoData<IntensityType>("Background Intensity", GaldeNoDataType.uint8, (long)IntensityType.Off);
            var animationSyncData = new GaldeNoData<AbledType>("Animation Sync", GaldeNoDataType.uint8, (long)AbledType.Enabled);
            segmentConfig.Data.Add(argBackgroundColor);
            segmentConfig.Data.Add(argBackgroundIntensity);
            segmentConfig.Data.Add(animationSyncData);
            // Ten segments numbered 0 to 9 inclusive; the number goes into each name, for example
            // "Segment 3 Input".
            for (int segmentNumber = 0; segmentNumber <= 9; segmentNumber++)
            {
                string segX = "Segment " + segmentNumber.ToString() + " ";
                // Segments 0 to 6 default to input segmentNumber + 1 and later ones to 0
                // (Disable): segment 3 gets 4 (Input4), segment 8 gets 0.
                byte defaultInput = (segmentNumber <= 6 ? (byte)(segmentNumber + 1) : (byte)0);
                var inputData = new GaldeNoData<InputDisableThrough7>(segX + "Input", GaldeNoDataType.uint8, defaultInput);
                // 1 is SegmentAnimationType.Steady.
                var animationType = new GaldeNoData<SegmentAnimationType>(segX + "AnimationType", GaldeNoDataType.uint8, 1);
                // Color 1 follows the segment number up to 6 and then stays at 6: segment 2 gets
                // 2, segment 9 gets 6.
                byte color1 = segmentNumber <= 6 ? (byte)(segmentNumber) : (byte)6;
                // The bit-sized settings pack into whole bytes: colors 4 + 4 = 8 bits, intensities
                // and speed 3 + 3 + 2 = 8, pattern, direction, audible and reserved 3 + 1 + 2 + 2
                // = 8. Each segment therefore uses two uint8 settings plus 24 bits.
                var color1Data = new GaldeNoData(segX + "Color 1", GaldeNoDataType.bit4, color1, 0x0, 0xF);
                var color2Data = new GaldeNoData(segX + "Color 2", GaldeNoDataType.bit4, 0, 0x0, 0xF);
                // IntensityType runs 0 to 4, which fits in the 3 bits given (0 to 7).
                var color1IntensityData = new GaldeNoData<IntensityType>(segX + "Color 1 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
                var color2IntensityData = new GaldeNoData<IntensityType>(segX + "Color 2 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
                // SpeedType's four values, 0 to 3, exactly fill the 2 bits.
                var speedData = new GaldeNoData<SpeedType>(segX + "Speed", GaldeNoDataType.bit2, (long)SpeedType.Standard);
                var patternType = new GaldeNoData<PatternType>(segX + "Pattern", GaldeNoDataType.bit3, (long)PatternType.Normal);
                // DirectionType has two values, so a single bit holds it.
                var directionData = new GaldeNoData<DirectionType>(segX + "Direction", GaldeNoDataType.bit1, (long)DirectionType.CW);
                var audibleType = new GaldeNoData<AudibleType>(segX + "Audible", GaldeNoDataType.bit2, (long)DirectionType.CW);
                // The reserved field completes the last byte; 0x3 is the largest value 2 bits can
                // hold.
                var reservedData = new GaldeNoData(segX + "Reserved", GaldeNoDataType.bit2, 0x0, 0x0, 0x3);
                segmentConfig.Data.Add(inputData);
                segmentConfig.Data.Add(animationType);
                segmentConfig.Data.Add(color1Data);
                segmentConfig.Data.Add(color2Data);
                segmentConfig.Data.Add(color1IntensityData);
                segmentConfig.Data.Add(color2IntensityData);
                segmentConfig.Data.Add(speedData);
                segmentConfig.Data.Add(patternType);
                segmentConfig.Data.Add(directionData);
                segmentConfig.Data.Add(audibleType);
                segmentConfig.Data.Add(reservedData);
            }
            myCommands.Add(segmentConfig);
            #endregion
            #region SignalConfiguration
            signalConfig.Data.Clear();
            // The signal group starts with two uint8 settings, then eight signal blocks of eleven
            // settings, 2 + 8 × 11 = 90 entries.
            var signalModeInputData = new GaldeNoData<InputDisableThrough7>("IsSignalModeInput", GaldeNoDataType.uint8, 0);
            var isSignalModeForcedActive = new GaldeNoData<ForcedType>("IsSignalModeForcedActive", GaldeNoDataType.uint8, 0);
            signalConfig.Data.Add(signalModeInputData);
            signalConfig.Data.Add(isSignalModeForcedActive);
            // Signals are numbered 0 to 7 inclusive, so names run from "Signal 0 " through "Signal
            // 7 ".
            for (int signalNumber = 0; signalNumber <= 7; signalNumber++)
            {
                string signalX = "Signal " + signalNumber.ToString() + " ";
                // 1 is SignalAnimationType.Steady.
                var animationType = new GaldeNoData<SignalAnimationType>(signalX + "AnimationType", GaldeNoDataType.uint8, 1);
                var color1Data = new GaldeNoData(signalX + "Color 1", GaldeNoDataType.bit4, 1, 0x0, 0xF);
                var color2Data = new GaldeNoData(signalX + "Color 2", GaldeNoDataType.bit4, 1, 0x0, 0xF);
                var color1IntensityData = new GaldeNoData<IntensityType>(signalX + "Color 1 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
                var color2IntensityData = new GaldeNoData<IntensityType>(signalX + "Color 2 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
                var speedData = new GaldeNoData<SpeedType>(signalX + "Speed", GaldeNoDataType.bit2, (long)SpeedType.Standard);
                var patternType = new GaldeNoData<PatternType>(signalX + "Pattern", GaldeNoDataType.bit3, (long)PatternType.Normal);
                var directionData = new GaldeNoData<DirectionType>(signalX + "Direction", GaldeNoDataType.bit1, (long)DirectionType.CW);
                var audibleType = new GaldeNoData<AudibleType>(signalX + "Audible", GaldeNoDataType.bit2, (long)AudibleType.Off);
                // Unlike a segment block, a signal block has no Input setting and splits its last
                // byte as pattern 3, direction 1, audible 2, shift enable 1 and reserved 1 bits,
                // again 8 in total.
                var ableType = new GaldeNoData<AbleType>(signalX + "Shift Enable", GaldeNoDataType.bit1, (long)AbleType.Disable);
                var reservedData = new GaldeNoData(signalX + "Reserved", GaldeNoDataType.bit1, 0x0, 0x0, 0x1);
                signalConfig.Data.Add(animationType);
                signalConfig.Data.Add(color1Data);
                signalConfig.Data.Add(color2Data);
                signalConfig.Data.Add(color1IntensityData);
                signalConfig.Data.Add(color2IntensityData);
                signalConfig.Data.Add(speedData);
                signalConfig.Data.Add(patternType);
                signalConfig.Data.Add(directionData);
                signalConfig.Data.Add(audibleType);
                signalConfig.Data.Add(ableType);
                signalConfig.Data.Add(reservedData);
            }
            myCommands.Add(signalConfig);
            #endregion
            #region LevelThresholdParameters
            // Layout: a base block of eleven settings, four threshold blocks of fifteen, then six
            // trailing settings, 11 + 4 × 15 + 6 = 77 entries.
            levelThresholdParameters.Data.Clear();
            // Adding the base command:
            var baseAnimationType = new GaldeNoData<SegmentAnimationType>("Base AnimationType", GaldeNoDataType.uint8, 1);
            // The base block has the same eleven-setting, bit-packed shape as a signal block, with
            // names prefixed "Base ".
            var baseColor1Data = new GaldeNoData("Base Color 1", GaldeNoDataType.bit4, 1, 0x0, 0xF);
            var baseColor2Data = new GaldeNoData("Base Color 2", GaldeNoDataType.bit4, 1, 0x0, 0xF);
            var baseColor1IntensityData = new GaldeNoData<IntensityType>("Base Color 1 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
            var baseColor2IntensityData = new GaldeNoData<IntensityType>("Base Color 2 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
            var baseSpeedData = new GaldeNoData<SpeedType>("Base Speed", GaldeNoDataType.bit2, (long)SpeedType.Standard);
            var basePatternType = new GaldeNoData<PatternType>("Base Pattern", GaldeNoDataType.bit3, (long)PatternType.Normal);
            var baseDirectionData = new GaldeNoData<DirectionType>("Base Direction", GaldeNoDataType.bit1, (long)DirectionType.CW);
            var baseAudibleType = new GaldeNoData<AudibleType>("Base Audible", GaldeNoDataType.bit2, (long)AudibleType.Off);
            var baseAbleType = new GaldeNoData<AbleType>("Base Shift Enable", GaldeNoDataType.bit1, (long)AbleType.Disable);
            var baseReservedData = new GaldeNoData("Base Reserved", GaldeNoDataType.bit1, 0x0, 0x0, 0x1);
            levelThresholdParameters.Data.Add(baseAnimationType);
            levelThresholdParameters.Data.Add(baseColor1Data);
            levelThresholdParameters.Data.Add(baseColor2Data);
            levelThresholdParameters.Data.Add(baseColor1IntensityData);
            levelThresholdParameters.Data.Add(baseColor2IntensityData);
            levelThresholdParameters.Data.Add(baseSpeedData);
            levelThresholdParameters.Data.Add(basePatternType);
            levelThresholdParameters.Data.Add(baseDirectionData);
            levelThresholdParameters.Data.Add(baseAudibleType);
            levelThresholdParameters.Data.Add(baseAbleType);
            levelThresholdParameters.Data.Add(baseReservedData);
            // Adding 4 thresholds:
            for (int iThreshold = 1; iThreshold <= 4; iThreshold++)
            {
                // Thresholds count from 1 to 4, unlike segments and signals, which start at 0,
                // giving names "Thresh 1 " to "Thresh 4 ".
                var thresholdX = "Thresh " + iThreshold.ToString() + " ";
                var enabled = new GaldeNoData<AbledType>(thresholdX + "IsEnabled", GaldeNoDataType.uint8, (long)(AbledType.Disabled));
                var percent = new GaldeNoData(thresholdX + "Percent", GaldeNoDataType.uint8, 20, 0, 100);
                // Each threshold is built with LessThanOrEqualTo (0), and with IsEnabled and
                // Override both Disabled.
                var type = new GaldeNoData<ComparisonType>(thresholdX + "Type", GaldeNoDataType.uint8, (long)(ComparisonType.LessThanOrEqualTo));
                var overide = new GaldeNoData<AbledType>(thresholdX + "Override", GaldeNoDataType.uint8, (long)(AbledType.Disabled));
                // After its four uint8 settings, each threshold repeats the eleven-setting
                // animation shape of the base block.
                var animationType = new GaldeNoData<SegmentAnimationType>(thresholdX + "AnimationType", GaldeNoDataType.uint8, 1);
                var color1Data = new GaldeNoData(thresholdX + "Color 1", GaldeNoDataType.bit4, 1, 0x0, 0xF);
                var color2Data = new GaldeNoData(thresholdX + "Color 2", GaldeNoDataType.bit4, 1, 0x0, 0xF);
                var color1IntensityData = new GaldeNoData<IntensityType>(thresholdX + "Color 1 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
                var color2IntensityData = new GaldeNoData<IntensityType>(thresholdX + "Color 2 Intensity", GaldeNoDataType.bit3, (long)IntensityType.High);
                var speedData = new GaldeNoData<SpeedType>(thresholdX + "Speed", GaldeNoDataType.bit2, (long)SpeedType.Standard);
                var patternType = new GaldeNoData<PatternType>(thresholdX + "Pattern", GaldeNoDataType.bit3, (long)PatternType.Normal);
                var directionData = new GaldeNoData<DirectionType>(thresholdX + "Direction", GaldeNoDataType.bit1, (long)DirectionType.CW);
                var audibleType = new GaldeNoData<AudibleType>(thresholdX + "Audible", GaldeNoDataType.bit2, (long)AudibleType.Off);
                var ableType = new GaldeNoData<AbleType>(thresholdX + "Shift Enable", GaldeNoDataType.bit1, (long)AbleType.Disable);
                var reservedData = new GaldeNoData(thresholdX + "Reserved", GaldeNoDataType.bit1, 0x0, 0x0, 0x1);
                levelThresholdParameters.Data.Add(enabled);
                levelThresholdParameters.Data.Add(percent);
                levelThresholdParameters.Data.Add(type);
                levelThresholdParameters.Data.Add(overide);
                levelThresholdParameters.Data.Add(animationType);
                levelThresholdParameters.Data.Add(color1Data);
                levelThresholdParameters.Data.Add(color2Data);
                levelThresholdParameters.Data.Add(color1IntensityData);
                levelThresholdParameters.Data.Add(color2IntensityData);
                levelThresholdParameters.Data.Add(speedData);
                levelThresholdParameters.Data.Add(patternType);
                levelThresholdParameters.Data.Add(directionData);
                levelThresholdParameters.Data.Add(audibleType);
                levelThresholdParameters.Data.Add(ableType);
                levelThresholdParameters.Data.Add(reservedData);
            }
            // Adding the Background:
            var backgroundColor = new GaldeNoData("Background Color", GaldeNoDataType.uint8, 6);
            // This group builds its own Background Color and Background Intensity instances; they
            // share names with the segment group's settings but are separate objects, so changing
            // one leaves the other alone.
            var backgroundIntensity = new GaldeNoData<IntensityType>("Background Intensity", GaldeNoDataType.uint8, (long)IntensityType.Off);
            // And then the rest:
            var dominanceType = new GaldeNoData<DominanceType>("Dominance", GaldeNoDataType.uint8, (long)DominanceType.NonDominant);
            // Passes 1 as a plain number rather than a named SubSegmentType member.
            var subsegmentType = new GaldeNoData<SubSegmentType>("SubSegment Style", GaldeNoDataType.uint8, 1);
            var hysteresisType = new GaldeNoData<FilterLevelType>("Hysteresis", GaldeNoDataType.uint8, (long)FilterLevelType.None);
            // DoNotSave is 0.
            var nonVolatileType = new GaldeNoData<NvmOptionType>("Non-Volatile Option", GaldeNoDataType.uint8, (long)NvmOptionType.DoNotSave);
            levelThresholdParameters.Data.Add(backgroundColor);
            levelThresholdParameters.Data.Add(backgroundIntensity);
            levelThresholdParameters.Data.Add(dominanceType);
            levelThresholdParameters.Data.Add(subsegmentType);
            levelThresholdParameters.Data.Add(hysteresisType);
            levelThresholdParameters.Data.Add(nonVolatileType);
            // Added after the background and trailing settings, so the group is complete when it
            // joins myCommands.
            myCommands.Add(levelThresholdParameters);
            #endregion

            #region Timer Configuration
            // The timer and PWM/PFM groups re-add field settings, so their values survive a repeat
            // Initialize, while the segment, signal and level-threshold settings are replaced by
            // freshly built local instances.
            timerConfiguration.Data.Clear();
            timerConfiguration.Data.Add(value);
            timerConfiguration.Data.Add(timeUnits);
            timerConfiguration.Data.Add(countingDirection);
            timerConfiguration.Data.Add(resetInput);
            timerConfiguration.Data.Add(clockInput);
            timerConfiguration.Data.Add(runPause);
            timerConfiguration.Data.Add(autoreload);
            myCommands.Add(timerConfiguration);
            #endregion
            #region PWM/PFM Input Configuration
            // Seven settings: the enum-typed mode and polarity, then the two duty and two
            // frequency settings, then the filter level.
            pwmPfmInputConfig.Data.Clear();
            pwmPfmInputConfig.Data.Add(mode);
            pwmPfmInputConfig.Data.Add(polarity);
            pwmPfmInputConfig.Data.Add(pwmLowDuty);
            pwmPfmInputConfig.Data.Add(pwmHighDuty);
            pwmPfmInputConfig.Data.Add(pfmLow);
            pwmPfmInputConfig.Data.Add(pfmHigh);
            // filterLevel is built with Low (1), whereas the level-threshold Hysteresis setting,
            // using the same FilterLevelType, is built with None (0).
            pwmPfmInputConfig.Data.Add(filterLevel);
            myCommands.Add(pwmPfmInputConfig);
            #endregion
        }   // EOM
    }   // EOC
}   // EON
