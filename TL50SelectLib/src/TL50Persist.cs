/*
 * Builds the layout of a device configuration as seven GaldeNoObject commands, each holding an
 * ordered list of GaldeNoData fields with default values, and adds them to myCommands inherited
 * from GaldeNoConfiguration. Both constructors run Initialize, and the path constructor then calls
 * Load, so the layout already exists when Load receives the file path. Device, mode, timer and
 * PWM/PFM settings are instance fields declared at the bottom and added to their command's Data
 * list. Segment, signal and threshold fields are created in loops inside Initialize and can be
 * reached only through those lists.
 */
using System;
using System.Linq;

namespace TL50SelectLib
{
    public class TL50Persist : GaldeNoConfiguration
    {
        /// <summary>
        /// Instance field initializers run before this body, so every command and field object
        /// below already exists when Initialize adds them.
        /// </summary>
        public TL50Persist()
        {
            Initialize();
        }
        /// <summary>
        /// Chains to the parameterless constructor, so Initialize has filled myCommands before Load
        /// receives the path.
        /// </summary>
        public TL50Persist(string argFullPathOfFile) : this()
        {
            Load(argFullPathOfFile);
        }


        /// <summary>
        /// Appends the commands to myCommands in a fixed order: animation, mode, segment, signal,
        /// level threshold, timer, then PWM/PFM input. Each command's Data list is cleared before
        /// its fields are added, so a second call rebuilds the lists instead of appending to them.
        /// The per-segment, per-signal and per-threshold fields are created new on every call.
        /// </summary>
        void Initialize()
        {
            myCommands.Clear(); //  CRITICAL. MUST contain same object as all derived data

            // DEVICE
            animationConfiguration.Data.Clear();
            // Device command order is orientation, custom intensity, custom speed, audible
            // override pin, audible override type, then segments for scroll and bounce; all six
            // are public fields declared below.
            animationConfiguration.Data.Add(orientationData);
            animationConfiguration.Data.Add(customIntensityData);
            animationConfiguration.Data.Add(customSpeedDHzData);
            animationConfiguration.Data.Add(audibleOverridePinData);
            animationConfiguration.Data.Add(audibleOverrideTypeData);
            animationConfiguration.Data.Add(segmentsForScrollAndBounceData);
            myCommands.Add(animationConfiguration);

            // APPLICATION
            modeSelection.Data.Clear();
            // The mode command's Data list holds exactly one entry.
            modeSelection.Data.Add(modeData);
            myCommands.Add(modeSelection);
            // Three shared header fields come first, followed by ten blocks of eleven fields, so
            // segmentConfig holds 3 + 10 × 11 = 113 entries.
            segmentConfig.Data.Clear();
            // Uses non-generic GaldeNoData, so the colour is held as a raw number with no enum
            // type attached.
            var argBackgroundColor = new GaldeNoData("Background Color", GaldeNoDataType.uint8, 6);  // 6 is black
            // Enum defaults are cast to int because the generic constructor takes a number, as it
            // does everywhere in this method.
            var argBackgroundIntensity = new GaldeNoData<IntensityType>("Background Intensity", GaldeNoDataType.uint8, (int) IntensityType.Off);
            var argSegmentAnimationSync = new GaldeNoData<AbledType>("Animation Sync", GaldeNoDataType.uint8, (int)AbledType.Enabled);
            segmentConfig.Data.Add(argBackgroundColor);
            segmentConfig.Data.Add(argBackgroundIntensity);
            segmentConfig.Data.Add(argSegmentAnimationSync);
            // x runs from 0 to 9, which names ten segments "Segment 0 " through "Segment 9 "; the
            // trailing space separates the prefix from each field name, as in "Segment 3 Speed".
            for (int x = 0; x <= 9; ++x)
            {
                var argPrefix = "Segment " + (x).ToString() + " ";
                // For x up to 6, the value of Input6, the default input is x + 1: segment 0 gets
                // Input1 and segment 6 gets Input7. Segments 7 to 9 get 0, which is Internal in
                // InputInternalThrough7 and Disable in the InputDisableThrough7 field it feeds.
                byte argColorIndex = (byte) ((x <= (int) InputInternalThrough7.Input6) ? ((int)x + 1) : ((int)InputInternalThrough7.Internal));
                var argSegmentInput = new GaldeNoData<InputDisableThrough7>(argPrefix + "Input", GaldeNoDataType.uint8, argColorIndex);
                var argSegmentAnimationType = new GaldeNoData<SegmentAnimationType>(argPrefix + "AnimationType", GaldeNoDataType.uint8, (int) SegmentAnimationType.Steady);
                // The default first colour is the segment number capped at 6: segments 0 to 6 get
                // 0 to 6, and segments 7 to 9 all get 6.
                byte argColor = (byte)((x <= 6) ? x : 6);
                // bit4 holds 16 values, so the 0 and 15 passed after the default cover its whole
                // range.
                var argSegmentColor1 = new GaldeNoData(argPrefix + "Color 1", GaldeNoDataType.bit4, argColor, 0, 15);
                var argSegmentColor2 = new GaldeNoData(argPrefix + "Color 2", GaldeNoDataType.bit4, 0, 0, 15);
                // IntensityType has five values, 0 to 4, which fit within the 0 to 7 that bit3
                // holds.
                var argSegmentColor1Intensity = new GaldeNoData<IntensityType>(argPrefix + "Color 1 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
                var argSegmentColor2Intensity = new GaldeNoData<IntensityType>(argPrefix + "Color 2 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
                // Four speeds fill bit2 exactly. The enums below also fit their widths: 5 patterns
                // in bit3, 2 directions in bit1 and 4 audible modes in bit2.
                var argSegmentSpeed = new GaldeNoData<SpeedType>(argPrefix + "Speed", GaldeNoDataType.bit2, (int) SpeedType.Standard);
                var argSegmentPattern = new GaldeNoData<PatternType>(argPrefix + "Pattern", GaldeNoDataType.bit3, (int)PatternType.Normal);
                var argSegmentDirection = new GaldeNoData<DirectionType>(argPrefix + "Direction", GaldeNoDataType.bit1, (int)DirectionType.CW);
                var argSegmentAudible = new GaldeNoData<AudibleType>(argPrefix + "Audible", GaldeNoDataType.bit2, (int)AudibleType.Off);
                // Reserved takes 0 to 3, the full range of bit2, and defaults to 0.
                var argSegmentReserved = new GaldeNoData(argPrefix + "Reserved", GaldeNoDataType.bit2, 0, 0, 3);
                // Each segment adds two uint8 fields, then bit fields of 4+4, 3+3+2 and 3+1+2+2
                // bits, which makes three groups of 8 bits each. Changing a width or the order of
                // the adds changes that grouping.
                segmentConfig.Data.Add(argSegmentInput);
                segmentConfig.Data.Add(argSegmentAnimationType); //  uint8    2 Enum Animation Type. 0= Off 1=Steady 2=Flash 3=2 Color Flash 4=50/50 5=50/50 Rotate 6=Chase 7= Intensity Sweep
                segmentConfig.Data.Add(argSegmentColor1); // bit4    1 bit Primary color from latest assigned segment
                segmentConfig.Data.Add(argSegmentColor2); // bit4    1 bit Secondary color from latest assigned segment
                segmentConfig.Data.Add(argSegmentColor1Intensity); // bit3    1 Enum Color 1 Intensity. Fixed intensity for Normal mode 4=Custom
                segmentConfig.Data.Add(argSegmentColor2Intensity); // bit3    1 Enum Color2 2 Fixed intensity for Normal mode 4=Custom
                segmentConfig.Data.Add(argSegmentSpeed); // bit2    1 Enum Animation Speed 0=Slow, 1=Standard, 2=Fast, 3=Custom
                segmentConfig.Data.Add(argSegmentPattern); // bit3    1 Enum Animation Pattern: 0=Normal, 1=Strobe, 2=3 Pulse, 3=SOS, 4=Random Flash
                segmentConfig.Data.Add(argSegmentDirection); // bit1    1 Enum Clockwise=0 Counter Clockwise=1
                segmentConfig.Data.Add(argSegmentAudible); // bit2    1 Enum Audible. 0= Off 1=Steady 2=Pulsed 3=Continuous SOS
                segmentConfig.Data.Add(argSegmentReserved); // bit2    1 Reserved for future use (gets set to zero)
                
            }
            myCommands.Add(segmentConfig);
            // Signal config holds two header fields, then eight blocks of eleven fields, so it has
            // 2 + 8 × 11 = 90 entries.
            signalConfig.Data.Clear();
            // These header defaults are cast to byte rather than int; Disable and NotForced are 0
            // either way.
            var IsSignalModeInput = new GaldeNoData<InputDisableThrough7>("IsSignalModeInput", GaldeNoDataType.uint8, (byte)InputDisableThrough7.Disable);
            var IsSignalModeForcedActive = new GaldeNoData<ForcedType>("IsSignalModeForcedActive", GaldeNoDataType.uint8, (byte)ForcedType.NotForced);
            signalConfig.Data.Add(IsSignalModeInput);
            signalConfig.Data.Add(IsSignalModeForcedActive);
            // x runs from 0 to 7, which names the signals "Signal 0 " through "Signal 7 ".
            for (int x = 0; x <= 7; ++x)
            {
                var argPrefix = "Signal " + (x).ToString() + " ";
                // SignalAnimationType has 11 values, 0 to 10, so it takes a whole uint8 rather
                // than a bit field.
                var argSignalAnimationType = new GaldeNoData<SignalAnimationType>(argPrefix + "AnimationType", GaldeNoDataType.uint8, (int)SignalAnimationType.Steady);
                // Both signal colours default to 1, unlike a segment, whose second colour defaults
                // to 0.
                var argSignalColor1 = new GaldeNoData(argPrefix + "Color 1", GaldeNoDataType.bit4, 1, 0, 15);
                var argSignalColor2 = new GaldeNoData(argPrefix + "Color 2", GaldeNoDataType.bit4, 1, 0, 15);
                var argSignalColor1Intensity = new GaldeNoData<IntensityType>(argPrefix + "Color 1 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
                var argSignalColor2Intensity = new GaldeNoData<IntensityType>(argPrefix + "Color 2 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
                var argSignalSpeed = new GaldeNoData<SpeedType>(argPrefix + "Speed", GaldeNoDataType.bit2, (int)SpeedType.Standard);
                var argSignalPattern = new GaldeNoData<PatternType>(argPrefix + "Pattern", GaldeNoDataType.bit3, (int)PatternType.Normal);
                var argSignalDirection = new GaldeNoData<DirectionType>(argPrefix + "Direction", GaldeNoDataType.bit1, (int)DirectionType.CW);
                var argSignalAudible = new GaldeNoData<AudibleType>(argPrefix + "Audible", GaldeNoDataType.bit2, (int)AudibleType.Off);
                // Shift Enable takes one of the two bits that a segment gives to its bit2 Reserved
                // field. After the uint8 animation type, the signal bit fields are 4+4, 3+3+2 and
                // 3+1+2+1+1, again three groups of 8 bits.
                var argSignalShiftEnable = new GaldeNoData<AbleType>(argPrefix + "Shift Enable", GaldeNoDataType.bit1, (int)AbleType.Disable);
                // Here Reserved is bit1, with range 0 to 1 and default 0.
                var argSignalReserved = new GaldeNoData(argPrefix + "Reserved", GaldeNoDataType.bit1, 0, 0, 1);
                signalConfig.Data.Add(argSignalAnimationType);
                signalConfig.Data.Add(argSignalColor1);
                signalConfig.Data.Add(argSignalColor2);
                signalConfig.Data.Add(argSignalColor1Intensity);
                signalConfig.Data.Add(argSignalColor2Intensity);
                signalConfig.Data.Add(argSignalSpeed);
                signalConfig.Data.Add(argSignalPattern);
                signalConfig.Data.Add(argSignalDirection);
                signalConfig.Data.Add(argSignalAudible);
                signalConfig.Data.Add(argSignalShiftEnable);
                signalConfig.Data.Add(argSignalReserved);
            }
            myCommands.Add(signalConfig);
            // The list holds an eleven-field base block, four fifteen-field thresholds and six
            // trailing level fields, so it has 11 + 60 + 6 = 77 entries.
            levelThresholdParameters.Data.Clear();
            // The base block repeats one signal block's eleven-field layout under the prefix "Base
            // ", but its animation type is SegmentAnimationType rather than SignalAnimationType.
            var backgroundAnimationType = new GaldeNoData<SegmentAnimationType>("Base AnimationType", GaldeNoDataType.uint8, (int)SegmentAnimationType.Steady);
            var backgroundAnimationColor1 = new GaldeNoData("Base Color 1", GaldeNoDataType.bit4, 1, 0, 15);
            var backgroundAnimationColor2 = new GaldeNoData("Base Color 2", GaldeNoDataType.bit4, 1, 0, 15);
            var backgroundAnimationColor1Intensity = new GaldeNoData<IntensityType>("Base Color 1 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
            var backgroundAnimationColor2Intensity = new GaldeNoData<IntensityType>("Base Color 2 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
            var backgroundSpeed = new GaldeNoData<SpeedType>("Base Speed", GaldeNoDataType.bit2, (int)SpeedType.Standard);
            var backgroundPattern = new GaldeNoData<PatternType>("Base Pattern", GaldeNoDataType.bit3, (int)PatternType.Normal);
            var backgroundDirection = new GaldeNoData<DirectionType>("Base Direction", GaldeNoDataType.bit1, (int)DirectionType.CW);
            var backgroundAudible = new GaldeNoData<AudibleType>("Base Audible", GaldeNoDataType.bit2, (int)AudibleType.Off);
            var backgroundShiftEnable = new GaldeNoData<AbleType>("Base Shift Enable", GaldeNoDataType.bit1, (int)AbleType.Disable);
            var backgroundReserved = new GaldeNoData("Base Reserved", GaldeNoDataType.bit1, 0, 0, 1);
            levelThresholdParameters.Data.Add(backgroundAnimationType);
            levelThresholdParameters.Data.Add(backgroundAnimationColor1);
            levelThresholdParameters.Data.Add(backgroundAnimationColor2);
            levelThresholdParameters.Data.Add(backgroundAnimationColor1Intensity);
            levelThresholdParameters.Data.Add(backgroundAnimationColor2Intensity);
            levelThresholdParameters.Data.Add(backgroundSpeed);
            levelThresholdParameters.Data.Add(backgroundPattern);
            levelThresholdParameters.Data.Add(backgroundDirection);
            levelThresholdParameters.Data.Add(backgroundAudible);
            levelThresholdParameters.Data.Add(backgroundShiftEnable);
            levelThresholdParameters.Data.Add(backgroundReserved);
            // x starts at 1 here, not 0, so the thresholds are named "Thresh 1 " through "Thresh 4
            // ".
            for (int x = 1; x <= 4; ++x)
            {
                var argPrefix = "Thresh " + (x).ToString() + " ";
                var argThresholdIsEnabled = new GaldeNoData<AbledType>(argPrefix + "IsEnabled", GaldeNoDataType.uint8, (int)AbledType.Disabled);
                // All four thresholds start at 20 percent, with the range 0 to 100 passed, and
                // with the same ≤ comparison.
                var argThresholdValue = new GaldeNoData(argPrefix + "Percent", GaldeNoDataType.uint8, 20, 0, 100);
                // LessThanOrEqualTo is 0 and is shown as ≤ through GetUiDescription.
                var argThresholdType = new GaldeNoData<ComparisonType>(argPrefix + "Type", GaldeNoDataType.uint8, (int)ComparisonType.LessThanOrEqualTo);
                var argThresholdIndexOverrideEnable = new GaldeNoData<AbledType>(argPrefix + "Override", GaldeNoDataType.uint8, (int)AbledType.Disabled);
                // After four uint8 header fields, each threshold repeats the signal-style block:
                // animation type, colours, intensities, speed, pattern, direction, audible, shift
                // enable and reserved.
                var argThresholdAnimationType = new GaldeNoData<SegmentAnimationType>(argPrefix + "AnimationType", GaldeNoDataType.uint8, (int)SegmentAnimationType.Steady);
                var argThresholdColor1 = new GaldeNoData(argPrefix + "Color 1", GaldeNoDataType.bit4, 1, 0, 15);
                var argThresholdColor2 = new GaldeNoData(argPrefix + "Color 2", GaldeNoDataType.bit4, 1, 0, 15);
                var argThresholdColor1Intensity = new GaldeNoData<IntensityType>(argPrefix + "Color 1 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
                var argThresholdColor2Intensity = new GaldeNoData<IntensityType>(argPrefix + "Color 2 Intensity", GaldeNoDataType.bit3, (int)IntensityType.High);
                var argThresholdSpeed = new GaldeNoData<SpeedType>(argPrefix + "Speed", GaldeNoDataType.bit2, (int)SpeedType.Standard);
                var argThresholdPattern = new GaldeNoData<PatternType>(argPrefix + "Pattern", GaldeNoDataType.bit3, (int)PatternType.Normal);
                var argThresholdDirection = new GaldeNoData<DirectionType>(argPrefix + "Direction", GaldeNoDataType.bit1, (int)DirectionType.CW);
                var argThresholdAudible = new GaldeNoData<AudibleType>(argPrefix + "Audible", GaldeNoDataType.bit2, (int)AudibleType.Off);
                var argThresholdShiftEnable = new GaldeNoData<AbleType>(argPrefix + "Shift Enable", GaldeNoDataType.bit1, (int)AbleType.Disable);
                var argThresholdReserved = new GaldeNoData(argPrefix + "Reserved", GaldeNoDataType.bit1, 0, 0, 1);
                levelThresholdParameters.Data.Add(argThresholdIsEnabled);
                levelThresholdParameters.Data.Add(argThresholdValue);
                levelThresholdParameters.Data.Add(argThresholdType);
                levelThresholdParameters.Data.Add(argThresholdIndexOverrideEnable);
                levelThresholdParameters.Data.Add(argThresholdAnimationType);
                levelThresholdParameters.Data.Add(argThresholdColor1);
                levelThresholdParameters.Data.Add(argThresholdColor2);
                levelThresholdParameters.Data.Add(argThresholdColor1Intensity);
                levelThresholdParameters.Data.Add(argThresholdColor2Intensity);
                levelThresholdParameters.Data.Add(argThresholdSpeed);
                levelThresholdParameters.Data.Add(argThresholdPattern);
                levelThresholdParameters.Data.Add(argThresholdDirection);
                levelThresholdParameters.Data.Add(argThresholdAudible);
                levelThresholdParameters.Data.Add(argThresholdShiftEnable);
                levelThresholdParameters.Data.Add(argThresholdReserved);
            }
            // These six fields are added after the four thresholds, so they sit at the end of the
            // list. The names Background Color and Background Intensity are also used in the
            // segment header, but there they belong to a different command.
            var backgroundColor = new GaldeNoData("Background Color", GaldeNoDataType.uint8, 6);  // 6 is black
            var backgroundIntensity = new GaldeNoData<IntensityType>("Background Intensity", GaldeNoDataType.uint8, (int)IntensityType.Off);
            var levelDominance = new GaldeNoData<DominanceType>("Dominance", GaldeNoDataType.uint8, (int)DominanceType.NonDominant);
            var levelSubSegmentStyle = new GaldeNoData<SubSegmentType>("SubSegment Style", GaldeNoDataType.uint8, (int)SubSegmentType.Analog);
            // The field named Hysteresis uses FilterLevelType and defaults to None, while the
            // PWM/PFM filterLevel field defaults to Low.
            var levelFilter = new GaldeNoData<FilterLevelType>("Hysteresis", GaldeNoDataType.uint8, (int)FilterLevelType.None);
            var levelNonvolatileOption = new GaldeNoData<NvmOptionType>("Non-Volatile Option", GaldeNoDataType.uint8, (int)NvmOptionType.DoNotSave);
            levelThresholdParameters.Data.Add(backgroundColor);
            levelThresholdParameters.Data.Add(backgroundIntensity);
            levelThresholdParameters.Data.Add(levelDominance);
            levelThresholdParameters.Data.Add(levelSubSegmentStyle);
            levelThresholdParameters.Data.Add(levelFilter);
            levelThresholdParameters.Data.Add(levelNonvolatileOption);
            myCommands.Add(levelThresholdParameters);
            // Timer field order: value, time units, counting direction, reset input, clock input,
            // run/pause input, autoreload.
            timerConfiguration.Data.Clear();
            timerConfiguration.Data.Add(value);
            timerConfiguration.Data.Add(timeUnits);
            timerConfiguration.Data.Add(countingDirection);
            timerConfiguration.Data.Add(resetInput);
            timerConfiguration.Data.Add(clockInput);
            timerConfiguration.Data.Add(runPause);
            timerConfiguration.Data.Add(autoreload);
            myCommands.Add(timerConfiguration);
            // PWM/PFM field order: mode, polarity, low and high duty, low and high frequency,
            // filter level.
            pwmPfmInputConfig.Data.Clear();
            pwmPfmInputConfig.Data.Add(mode);
            pwmPfmInputConfig.Data.Add(polarity);
            pwmPfmInputConfig.Data.Add(pwmLowDuty);
            pwmPfmInputConfig.Data.Add(pwmHighDuty);
            pwmPfmInputConfig.Data.Add(pfmLow);
            pwmPfmInputConfig.Data.Add(pfmHigh);
            pwmPfmInputConfig.Data.Add(filterLevel);
            myCommands.Add(pwmPfmInputConfig);
        }

        /// <summary>
        /// Each command holds a name and two numeric codes. Their meaning belongs to
        /// GaldeNoObject, so keep every pair unchanged.
        /// </summary>
        GaldeNoObject animationConfiguration = new GaldeNoObject("Animation Configuration", 0x81, 0xC1);
        /// <summary>
        /// Device-level settings are public fields whose initializers build the objects that
        /// Initialize adds to animationConfiguration. The animation, mode, timer and PWM/PFM
        /// command objects themselves are private.
        /// </summary>
        public GaldeNoData<OrientationType> orientationData = new GaldeNoData<OrientationType>("Orientation", GaldeNoDataType.uint8, (int)OrientationType.RightSideUp);
        /// <summary>
        /// Defaults to 100, with 0 and 100 passed as its range, the same bounds as the threshold
        /// percent.
        /// </summary>
        public GaldeNoData customIntensityData = new GaldeNoData("Custom Intensity", GaldeNoDataType.uint8, 100, 0, 100);
        /// <summary>
        /// In dHz, the default 10 is 1.0 Hz; the passed range of 1 to 0xFF spans 0.1 to 25.5 Hz and
        /// excludes 0.
        /// </summary>
        public GaldeNoData customSpeedDHzData = new GaldeNoData("Custom Speed dHz", GaldeNoDataType.uint8, 10, 1, 0xFF);
        /// <summary>
        /// Defaults to Disable, which is 0, rather than to an input number.
        /// </summary>
        public GaldeNoData<InputDisableThrough7> audibleOverridePinData = new GaldeNoData<InputDisableThrough7>("Audible Override Pin", GaldeNoDataType.uint8, (int)InputDisableThrough7.Disable);
        public GaldeNoData<AudibleType> audibleOverrideTypeData = new GaldeNoData<AudibleType>("Audible Override Type", GaldeNoDataType.uint8, (int)AudibleType.Off);
        /// <summary>
        /// Defaults to 2, with the full uint8 range 0 to 0xFF passed.
        /// </summary>
        public GaldeNoData segmentsForScrollAndBounceData = new GaldeNoData("Segments for Scroll and Bounce", GaldeNoDataType.uint8, 2, 0, 0xFF);
        /// <summary>
        /// Mode Selection's 199 is 0xC7, which is 0x40 above 0x87. All seven command pairs follow
        /// the same relation, for example 0x88 and 200 (0xC8).
        /// </summary>
        GaldeNoObject modeSelection = new GaldeNoObject("Mode Selection", 0x87, 199);
        /// <summary>
        /// Stored as uint16, the only two-byte field in the device and mode commands; the mode
        /// values run 0 to 2.
        /// </summary>
        public GaldeNoData<ModeSelectionType> modeData = new GaldeNoData<ModeSelectionType>("Mode", GaldeNoDataType.uint16, (int)ModeSelectionType.Segment);
        /// <summary>
        /// Public, unlike the other four commands; the segment, signal and threshold fields exist
        /// only inside these Data lists, which Initialize fills.
        /// </summary>
        public GaldeNoObject segmentConfig = new GaldeNoObject("Segment Config", 0x88, 200);
        public GaldeNoObject signalConfig = new GaldeNoObject("Signal Config", 0x89, 201);
        public GaldeNoObject levelThresholdParameters = new GaldeNoObject("Level Threshold Parameters", 0x8A, 202);
        GaldeNoObject timerConfiguration = new GaldeNoObject("Timer Configuration", 0x8F, 207);
        /// <summary>
        /// No range is passed, unlike most numeric fields here. It defaults to 30, and as a uint16
        /// it can hold 0 to 65535.
        /// </summary>
        public GaldeNoData value = new GaldeNoData("Value", GaldeNoDataType.uint16, 30);
        public GaldeNoData<TimeUnitsType> timeUnits = new GaldeNoData<TimeUnitsType>("Time Units", GaldeNoDataType.uint8, (int)TimeUnitsType.Seconds);
        public GaldeNoData<DownUpType> countingDirection = new GaldeNoData<DownUpType>("Counting Direction", GaldeNoDataType.uint8, (int)DownUpType.Up);
        /// <summary>
        /// Reset uses InputDisableThrough7, where 0 means Disable, while clock and run/pause use
        /// InputInternalThrough7, where 0 means Internal; all three default to 0.
        /// </summary>
        public GaldeNoData<InputDisableThrough7> resetInput = new GaldeNoData<InputDisableThrough7>("Reset Input", GaldeNoDataType.uint8, (int)InputDisableThrough7.Disable);
        public GaldeNoData<InputInternalThrough7> clockInput = new GaldeNoData<InputInternalThrough7>("Clock Input", GaldeNoDataType.uint8, (int)InputInternalThrough7.Internal);
        public GaldeNoData<InputInternalThrough7> runPause = new GaldeNoData<InputInternalThrough7>("Run/pause Input", GaldeNoDataType.uint8, (int)InputInternalThrough7.Internal);
        public GaldeNoData<AbleType> autoreload = new GaldeNoData<AbleType>("Autoreload", GaldeNoDataType.uint8, (int)AbleType.Disable);
        GaldeNoObject pwmPfmInputConfig = new GaldeNoObject("Pwm Pfm Input Config", 0x91, 209);
        /// <summary>
        /// Defaults to PFM, which is 0, paired with Auto polarity below.
        /// </summary>
        public GaldeNoData<PfmPwmType> mode = new GaldeNoData<PfmPwmType>("Mode", GaldeNoDataType.uint8, (int)PfmPwmType.PFM);
        public GaldeNoData<PolarityType> polarity = new GaldeNoData<PolarityType>("Polarity", GaldeNoDataType.uint8, (int)PolarityType.Auto);
        // lowDuty is used for PWM only
        public GaldeNoData pwmLowDuty = new GaldeNoData("PWM LowDuty", GaldeNoDataType.uint16, 0, 0, 10000);
        /// <summary>
        /// Duty counts in hundredths of a percent, as the name's 10000=100% shows: 2500 is 25%. The
        /// defaults are 0 for low duty and 10000, or 100%, for high duty.
        /// </summary>
        public GaldeNoData pwmHighDuty = new GaldeNoData("PWM HighDuty 10000=100%", GaldeNoDataType.uint16, 10000, 0, 10000);
        /// <summary>
        /// Both PFM limits pass 1000 to 100000 dHz, which is 100.0 Hz to 10000.0 Hz. They are
        /// uint32 because 100000 exceeds the uint16 maximum of 65535.
        /// </summary>
        public GaldeNoData pfmLow = new GaldeNoData("PFM Low Freq dHz", GaldeNoDataType.uint32, 1000/* 100.0 Hz */, 1000, 100000);
        /// <summary>
        /// High frequency defaults to 6000 dHz, or 600.0 Hz, which is six times the low default of
        /// 1000.
        /// </summary>
        public GaldeNoData pfmHigh = new GaldeNoData("PFM High Freq dHz", GaldeNoDataType.uint32, 6000/* 600.0 Hz */, 1000, 100000);
        public GaldeNoData<FilterLevelType> filterLevel = new GaldeNoData<FilterLevelType>("Filter Level", GaldeNoDataType.uint8, (int)FilterLevelType.Low);
    }
}
