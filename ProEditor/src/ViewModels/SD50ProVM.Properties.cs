/*
 * Holds the editable settings of one device view model as bindable properties. Each property reads
 * and writes its own backing field, then calls NotifyPropertyChanged from DeviceVMBase with its
 * own name as a string literal. The properties fall into groups: general threshold display,
 * timer/counter, per-threshold arrays, tooltips, PWM/PFM, two parallel display-setting sets and
 * sequence mode. Most value properties have a matching boolean SelChanged flag. The properties
 * hold no logic between them, so they can be set in any order, and no setter reads or changes
 * another property.
 */
namespace ProEditor.ViewModels
{
    public partial class SD50ProVM : DeviceVMBase
    {
        #region General Threshold Properties
        /// <summary>
        /// The byte type limits this to 0 through 255. A caller converting from an int must cast,
        /// and in an unchecked context (byte)300 wraps to 44 rather than clamping to 255, so range
        /// checks belong before the assignment.
        /// </summary>
        public byte GenThreshFilterLevel
        {
            get { return _genThreshFilterLevel; }
            // The field is stored before the notification, so a handler that reads the property
            // back sees the new value. No equality check is made, so assigning the current value
            // again still raises the notification. The literal "GenThreshFilterLevel" must match
            // the property name exactly, or bindings listening for this property are not
            // refreshed.
            set { _genThreshFilterLevel = value; NotifyPropertyChanged("GenThreshFilterLevel"); }
        }

        public byte GenThreshHystLevel
        {
            get { return _genThreshHystLevel; }
            set { _genThreshHystLevel = value; NotifyPropertyChanged("GenThreshHystLevel"); }
        }

        /// <summary>
        /// The setter does no null or length check: null and empty strings are stored as given, and
        /// a notification is still raised for them.
        /// </summary>
        public string GenThreshDataLabel
        {
            get { return _genThreshDataLabel; }
            set { _genThreshDataLabel = value; NotifyPropertyChanged("GenThreshDataLabel"); }
        }

        /// <summary>
        /// The value display and the bar graph display are separate flags. Either, both or neither
        /// can be true, and setting one never clears the other.
        /// </summary>
        public bool GenThreshDisplayValue
        {
            get { return _genThreshDisplayValue; }
            set { _genThreshDisplayValue = value; NotifyPropertyChanged("GenThreshDisplayValue"); }
        }

        public bool GenThreshDisplayBarGraph
        {
            get { return _genThreshDisplayBarGraph; }
            set { _genThreshDisplayBarGraph = value; NotifyPropertyChanged("GenThreshDisplayBarGraph"); }
        }

        /// <summary>
        /// The low and high ends of the output scale are stored independently. With low 0 and high
        /// 100, setting low to 150 leaves high at 100, so the pair is not swapped or reordered
        /// here.
        /// </summary>
        public int GenThreshOutputScaleValLow
        {
            get { return _genThreshOutputScaleValLow; }
            set { _genThreshOutputScaleValLow = value; NotifyPropertyChanged("GenThreshOutputScaleValLow"); }
        }

        public int GenThreshOutputScaleValHigh
        {
            get { return _genThreshOutputScaleValHigh; }
            set { _genThreshOutputScaleValHigh = value; NotifyPropertyChanged("GenThreshOutputScaleValHigh"); }
        }

        public string GenThreshValueLabel
        {
            get { return _genThreshValueLabel; }
            set { _genThreshValueLabel = value; NotifyPropertyChanged("GenThreshValueLabel"); }
        }

        /// <summary>
        /// The orientation is a raw byte with no range check. BarGraphOrientTip, further down, is a
        /// separate string and does not change when this does.
        /// </summary>
        public byte GenThreshBarGraphOrientation
        {
            get { return _genThreshBarGraphOrientation; }
            set { _genThreshBarGraphOrientation = value; NotifyPropertyChanged("GenThreshBarGraphOrientation"); }
        }

        public bool GenThreshMinimalBarGraph
        {
            get { return _genThreshMinimalBarGraph; }
            set { _genThreshMinimalBarGraph = value; NotifyPropertyChanged("GenThreshMinimalBarGraph"); }
        }

        /// <summary>
        /// Any byte from 0 to 255 is accepted. Nothing here caps the count against the width of the
        /// displayed value.
        /// </summary>
        public byte GenThreshDecimalPlaces
        {
            get { return _genThreshDecimalPlaces; }
            set { _genThreshDecimalPlaces = value; NotifyPropertyChanged("GenThreshDecimalPlaces"); }
        }

        public bool GenThreshDisplayLevelAsTime
        {
            get { return _genThreshDisplayLevelAsTime; }
            set { _genThreshDisplayLevelAsTime = value; NotifyPropertyChanged("GenThreshDisplayLevelAsTime"); }
        }
        #endregion

        #region Timer/Counter Properties
        /// <summary>
        /// TimerValue and TimerUnits are two separate ints. Neither setter scales or converts the
        /// other, so changing the units leaves the stored value number as it was.
        /// </summary>
        public int TimerValue
        {
            get { return _timerValue; }
            set { _timerValue = value; NotifyPropertyChanged("TimerValue"); }
        }

        public int TimerUnits
        {
            get { return _timerUnits; }
            set { _timerUnits = value; NotifyPropertyChanged("TimerUnits"); }
        }

        /// <summary>
        /// CountDirection, ControlInputFunction, ResetInputFunction and AutoRestart are raw bytes
        /// stored as given, with no mapping to named choices in this code.
        /// </summary>
        public byte CountDirection
        {
            get { return _countDirection; }
            set { _countDirection = value; NotifyPropertyChanged("CountDirection"); }
        }

        public byte ControlInputFunction
        {
            get { return _controlInputFunction; }
            set { _controlInputFunction = value; NotifyPropertyChanged("ControlInputFunction"); }
        }

        public byte ResetInputFunction
        {
            get { return _resetInputFunction; }
            set { _resetInputFunction = value; NotifyPropertyChanged("ResetInputFunction"); }
        }

        public byte AutoRestart
        {
            get { return _autoRestart; }
            set { _autoRestart = value; NotifyPropertyChanged("AutoRestart"); }
        }

        /// <summary>
        /// The getter returns the stored array itself, so a caller writing an element (for example
        /// CounterPulseValues[0] = 10) changes the view model's data directly but raises no
        /// notification. Only assigning an array through the setter notifies, and this holds even
        /// when the same reference is assigned again.
        /// </summary>
        public int[] CounterPulseValues
        {
            get { return _counterPulseValues; }
            set { _counterPulseValues = value; NotifyPropertyChanged("CounterPulseValues"); }
        }

        /// <summary>
        /// The SelChanged flags are plain boolean properties. Setting TimerValue or any other value
        /// property does not set its flag, so code that marks a change must set the flag itself.
        /// The notification raised here names only the flag.
        /// </summary>
        public bool TimerValueSelChanged
        {
            get { return _timerValueSelChanged; }
            set { _timerValueSelChanged = value; NotifyPropertyChanged("TimerValueSelChanged"); }
        }

        public bool TimerUnitsSelChanged
        {
            get { return _timerUnitsSelChanged; }
            set { _timerUnitsSelChanged = value; NotifyPropertyChanged("TimerUnitsSelChanged"); }
        }

        public bool CountDirSelChanged
        {
            get { return _countDirSelChanged; }
            set { _countDirSelChanged = value; NotifyPropertyChanged("CountDirSelChanged"); }
        }

        public bool ControlInputSelChanged
        {
            get { return _controlInputSelChanged; }
            set { _controlInputSelChanged = value; NotifyPropertyChanged("ControlInputSelChanged"); }
        }

        public bool ResetInputSelChanged
        {
            get { return _resetInputSelChanged; }
            set { _resetInputSelChanged = value; NotifyPropertyChanged("ResetInputSelChanged"); }
        }

        public bool AutoRestartSelChanged
        {
            get { return _autoRestartSelChanged; }
            set { _autoRestartSelChanged = value; NotifyPropertyChanged("AutoRestartSelChanged"); }
        }
        #endregion

        #region Measure Threshold Properties
        /// <summary>
        /// Each Thresh array holds one entry per threshold, read by a shared index across the
        /// arrays. The setters take any length, null included, and nothing here keeps the arrays
        /// the same length as each other.
        /// </summary>
        public bool[] ThreshEnable
        {
            get { return _threshEnable; }
            set { _threshEnable = value; NotifyPropertyChanged("ThreshEnable"); }
        }

        /// <summary>
        /// Percent values are stored as raw ints with no 0 to 100 check. An element write through
        /// the getter is not announced, so bound views refresh only after the array is reassigned.
        /// </summary>
        public int[] ThreshPercent
        {
            get { return _threshPercent; }
            set { _threshPercent = value; NotifyPropertyChanged("ThreshPercent"); }
        }

        public int[] ThreshType
        {
            get { return _threshType; }
            set { _threshType = value; NotifyPropertyChanged("ThreshType"); }
        }

        /// <summary>
        /// ThreshOverride and ThreshDisplayOverride are separate arrays. Writing an index in one
        /// leaves the same index in the other unchanged.
        /// </summary>
        public int[] ThreshOverride
        {
            get { return _threshOverride; }
            set { _threshOverride = value; NotifyPropertyChanged("ThreshOverride"); }
        }

        public int[] ThreshDisplayOverride
        {
            get { return _threshDisplayOverride; }
            set { _threshDisplayOverride = value; NotifyPropertyChanged("ThreshDisplayOverride"); }
        }

        /// <summary>
        /// A null element inside the array is stored as given. Replacing the whole array is what
        /// raises the "ThreshDisplayString" notification.
        /// </summary>
        public string[] ThreshDisplayString
        {
            get { return _threshDisplayString; }
            set { _threshDisplayString = value; NotifyPropertyChanged("ThreshDisplayString"); }
        }

        public int[] ThreshAnimIndexes
        {
            get { return _threshAnimIndexes; }
            set { _threshAnimIndexes = value; NotifyPropertyChanged("ThreshAnimIndexes"); }
        }

        /// <summary>
        /// Each threshold carries two color indexes, with a matching intensity in
        /// ThreshColor1Intensities and ThreshColor2Intensities at the same index. The four arrays
        /// are set separately, so pairing them is left to the code that fills them.
        /// </summary>
        public int[] ThreshColorIdxs1
        {
            get { return _threshColorIdxs1; }
            set { _threshColorIdxs1 = value; NotifyPropertyChanged("ThreshColorIdxs1"); }
        }

        public int[] ThreshColorIdxs2
        {
            get { return _threshColorIdxs2; }
            set { _threshColorIdxs2 = value; NotifyPropertyChanged("ThreshColorIdxs2"); }
        }

        public int[] ThreshColor1Intensities
        {
            get { return _threshColor1Intensities; }
            set { _threshColor1Intensities = value; NotifyPropertyChanged("ThreshColor1Intensities"); }
        }

        public int[] ThreshColor2Intensities
        {
            get { return _threshColor2Intensities; }
            set { _threshColor2Intensities = value; NotifyPropertyChanged("ThreshColor2Intensities"); }
        }

        /// <summary>
        /// Speed, pattern and audio type indexes are stored as raw ints per threshold. No lookup or
        /// range check against any list of choices is done here.
        /// </summary>
        public int[] ThreshSpeedIdxs
        {
            get { return _threshSpeedIdxs; }
            set { _threshSpeedIdxs = value; NotifyPropertyChanged("ThreshSpeedIdxs"); }
        }

        public int[] ThreshPatternIdxs
        {
            get { return _threshPatternIdxs; }
            set { _threshPatternIdxs = value; NotifyPropertyChanged("ThreshPatternIdxs"); }
        }

        public int[] ThreshAudioTypeIdxs
        {
            get { return _threshAudioTypeIdxs; }
            set { _threshAudioTypeIdxs = value; NotifyPropertyChanged("ThreshAudioTypeIdxs"); }
        }

        /// <summary>
        /// ThreshIsOutput and ThreshIsOutputEnabled are independent bool arrays. A threshold can be
        /// marked as an output whether or not its enabled entry is true.
        /// </summary>
        public bool[] ThreshIsOutput
        {
            get { return _threshIsOutput; }
            set { _threshIsOutput = value; NotifyPropertyChanged("ThreshIsOutput"); }
        }

        public bool[] ThreshIsOutputEnabled
        {
            get { return _threshIsOutputEnabled; }
            set { _threshIsOutputEnabled = value; NotifyPropertyChanged("ThreshIsOutputEnabled"); }
        }
        #endregion

        #region Measure Threshold Selection
        /// <summary>
        /// These flag arrays pair by index with the Thresh value arrays above. Thirteen of the
        /// sixteen value arrays have a flag array here; ThreshOverride, ThreshDisplayOverride and
        /// ThreshIsOutputEnabled do not. Flag and value array lengths are not kept equal by these
        /// setters.
        /// </summary>
        public bool[] ThreshEnabledSelChanged
        {
            get { return _threshEnabledSelChanged; }
            set { _threshEnabledSelChanged = value; NotifyPropertyChanged("ThreshEnabledSelChanged"); }
        }

        public bool[] ThreshPercentSelChanged
        {
            get { return _threshPercentSelChanged; }
            set { _threshPercentSelChanged = value; NotifyPropertyChanged("ThreshPercentSelChanged"); }
        }

        public bool[] ThreshTypeSelChanged
        {
            get { return _threshTypeSelChanged; }
            set { _threshTypeSelChanged = value; NotifyPropertyChanged("ThreshTypeSelChanged"); }
        }

        /// <summary>
        /// This flag array is named without "Sel", unlike the others. NotifyPropertyChanged uses
        /// "ThreshDisplayStringChanged", so any binding must use that exact name.
        /// </summary>
        public bool[] ThreshDisplayStringChanged
        {
            get { return _threshDisplayStringChanged; }
            set { _threshDisplayStringChanged = value; NotifyPropertyChanged("ThreshDisplayStringChanged"); }
        }

        /// <summary>
        /// As with every array flag, setting ThreshAnimIdxSelChanged[i] = true through the getter
        /// raises nothing. Assigning the array, even the same reference, raises the
        /// "ThreshAnimIdxSelChanged" notification.
        /// </summary>
        public bool[] ThreshAnimIdxSelChanged
        {
            get { return _threshAnimIdxSelChanged; }
            set { _threshAnimIdxSelChanged = value; NotifyPropertyChanged("ThreshAnimIdxSelChanged"); }
        }

        public bool[] ThreshColor1SelChanged
        {
            get { return _threshColor1SelChanged; }
            set { _threshColor1SelChanged = value; NotifyPropertyChanged("ThreshColor1SelChanged"); }
        }

        public bool[] ThreshColor2SelChanged
        {
            get { return _threshColor2SelChanged; }
            set { _threshColor2SelChanged = value; NotifyPropertyChanged("ThreshColor2SelChanged"); }
        }

        /// <summary>
        /// The intensity flags are separate from the color flags, so a changed color index and a
        /// changed intensity for the same threshold are tracked apart.
        /// </summary>
        public bool[] ThreshColor1IntSelChanged
        {
            get { return _threshColor1IntSelChanged; }
            set { _threshColor1IntSelChanged = value; NotifyPropertyChanged("ThreshColor1IntSelChanged"); }
        }

        public bool[] ThreshColor2IntSelChanged
        {
            get { return _threshColor2IntSelChanged; }
            set { _threshColor2IntSelChanged = value; NotifyPropertyChanged("ThreshColor2IntSelChanged"); }
        }

        public bool[] ThreshSpeedSelChanged
        {
            get { return _threshSpeedSelChanged; }
            set { _threshSpeedSelChanged = value; NotifyPropertyChanged("ThreshSpeedSelChanged"); }
        }

        public bool[] ThreshPatternSelChanged
        {
            get { return _threshPatternSelChanged; }
            set { _threshPatternSelChanged = value; NotifyPropertyChanged("ThreshPatternSelChanged"); }
        }

        public bool[] ThreshAudioTypeSelChanged
        {
            get { return _threshAudioTypeSelChanged; }
            set { _threshAudioTypeSelChanged = value; NotifyPropertyChanged("ThreshAudioTypeSelChanged"); }
        }

        public bool[] ThreshIsOutputSelChanged
        {
            get { return _threshIsOutputSelChanged; }
            set { _threshIsOutputSelChanged = value; NotifyPropertyChanged("ThreshIsOutputSelChanged"); }
        }
        #endregion

        #region Tooltips
        /// <summary>
        /// Four timer tooltips and four counter tooltips are held as separate string properties,
        /// one per threshold number, rather than as an array. Each is set and announced on its own.
        /// </summary>
        public string TimerThresh1SecondsValueTip
        {
            get { return _timerThresh1SecondsValueTip; }
            set { _timerThresh1SecondsValueTip = value; NotifyPropertyChanged("TimerThresh1SecondsValueTip"); }
        }

        public string TimerThresh2SecondsValueTip
        {
            get { return _timerThresh2SecondsValueTip; }
            set { _timerThresh2SecondsValueTip = value; NotifyPropertyChanged("TimerThresh2SecondsValueTip"); }
        }

        public string TimerThresh3SecondsValueTip
        {
            get { return _timerThresh3SecondsValueTip; }
            set { _timerThresh3SecondsValueTip = value; NotifyPropertyChanged("TimerThresh3SecondsValueTip"); }
        }

        public string TimerThresh4SecondsValueTip
        {
            get { return _timerThresh4SecondsValueTip; }
            set { _timerThresh4SecondsValueTip = value; NotifyPropertyChanged("TimerThresh4SecondsValueTip"); }
        }

        /// <summary>
        /// The counter tooltips are independent of CounterPulseValues. Changing a pulse value does
        /// not rewrite any of these strings.
        /// </summary>
        public string CounterThresh1PulsesValueTip
        {
            get { return _counterThresh1PulsesValueTip; }
            set { _counterThresh1PulsesValueTip = value; NotifyPropertyChanged("CounterThresh1PulsesValueTip"); }
        }

        public string CounterThresh2PulsesValueTip
        {
            get { return _counterThresh2PulsesValueTip; }
            set { _counterThresh2PulsesValueTip = value; NotifyPropertyChanged("CounterThresh2PulsesValueTip"); }
        }

        public string CounterThresh3PulsesValueTip
        {
            get { return _counterThresh3PulsesValueTip; }
            set { _counterThresh3PulsesValueTip = value; NotifyPropertyChanged("CounterThresh3PulsesValueTip"); }
        }

        public string CounterThresh4PulsesValueTip
        {
            get { return _counterThresh4PulsesValueTip; }
            set { _counterThresh4PulsesValueTip = value; NotifyPropertyChanged("CounterThresh4PulsesValueTip"); }
        }

        /// <summary>
        /// Unlike the timer and counter tips, the measure threshold tooltips are held in one array.
        /// Editing an element through the getter leaves bound tooltips unrefreshed until the array
        /// is reassigned.
        /// </summary>
        public string[] MeasureThreshToolTips
        {
            get { return _measureThreshToolTips; }
            set { _measureThreshToolTips = value; NotifyPropertyChanged("MeasureThreshToolTips"); }
        }

        /// <summary>
        /// Holds only the tooltip text. GenThreshBarGraphOrientation holds the value it describes,
        /// and neither setter touches the other.
        /// </summary>
        public string BarGraphOrientTip
        {
            get { return _barGraphOrientTip; }
            set { _barGraphOrientTip = value; NotifyPropertyChanged("BarGraphOrientTip"); }
        }
        #endregion

        #region PWM & PFM Properties
        /// <summary>
        /// PwmPfmType is stored as a raw byte. Both the PWM and PFM low/high pairs are kept
        /// whatever the type is, so switching the type does not clear or convert the other pair.
        /// </summary>
        public byte PwmPfmType
        {
            get { return _pwmPfmType; }
            set { _pwmPfmType = value; NotifyPropertyChanged("PwmPfmType"); }
        }

        /// <summary>
        /// PwmLowValue and PwmHighValue are independent ints. For example, low 80 with high 20 is
        /// stored as is, with no swap or check.
        /// </summary>
        public int PwmLowValue
        {
            get { return _pwmLowValue; }
            set { _pwmLowValue = value; NotifyPropertyChanged("PwmLowValue"); }
        }

        public int PwmHighValue
        {
            get { return _pwmHighValue; }
            set { _pwmHighValue = value; NotifyPropertyChanged("PwmHighValue"); }
        }

        public int PfmLowValue
        {
            get { return _pfmLowValue; }
            set { _pfmLowValue = value; NotifyPropertyChanged("PfmLowValue"); }
        }

        public int PfmHighValue
        {
            get { return _pfmHighValue; }
            set { _pfmHighValue = value; NotifyPropertyChanged("PfmHighValue"); }
        }

        /// <summary>
        /// The range value is a separate int. Changing it does not rescale PwmLowValue,
        /// PwmHighValue, PfmLowValue or PfmHighValue.
        /// </summary>
        public int PwmPfmRangeValue
        {
            get { return _pwmPfmRangeValue; }
            set { _pwmPfmRangeValue = value; NotifyPropertyChanged("PwmPfmRangeValue"); }
        }

        /// <summary>
        /// There is one flag for each of the six PWM/PFM values. Like the other flags, none is set
        /// by the value setters.
        /// </summary>
        public bool PwmPfmTypeSelChanged
        {
            get { return _pwmPfmTypeSelChanged; }
            set { _pwmPfmTypeSelChanged = value; NotifyPropertyChanged("PwmPfmTypeSelChanged"); }
        }

        public bool PwmLowValueSelChanged
        {
            get { return _pwmLowValueSelChanged; }
            set { _pwmLowValueSelChanged = value; NotifyPropertyChanged("PwmLowValueSelChanged"); }
        }

        public bool PwmHighValueSelChanged
        {
            get { return _pwmHighValueSelChanged; }
            set { _pwmHighValueSelChanged = value; NotifyPropertyChanged("PwmHighValueSelChanged"); }
        }

        public bool PfmLowValueSelChanged
        {
            get { return _pfmLowValueSelChanged; }
            set { _pfmLowValueSelChanged = value; NotifyPropertyChanged("PfmLowValueSelChanged"); }
        }

        public bool PfmHighValueSelChanged
        {
            get { return _pfmHighValueSelChanged; }
            set { _pfmHighValueSelChanged = value; NotifyPropertyChanged("PfmHighValueSelChanged"); }
        }

        public bool PwmPfmRangeValueSelChanged
        {
            get { return _pwmPfmRangeValueSelChanged; }
            set { _pwmPfmRangeValueSelChanged = value; NotifyPropertyChanged("PwmPfmRangeValueSelChanged"); }
        }
        #endregion

        #region Display Settings
        /// <summary>
        /// Display settings are plain ints with no range checks. For example, a brightness of -1 or
        /// 1000 is stored and announced unchanged.
        /// </summary>
        public int DisplayTextColor
        {
            get { return _displayTextColor; }
            set { _displayTextColor = value; NotifyPropertyChanged("DisplayTextColor"); }
        }

        public int DisplayBrightness
        {
            get { return _displayBrightness; }
            set { _displayBrightness = value; NotifyPropertyChanged("DisplayBrightness"); }
        }

        public int DisplayScrollDirection
        {
            get { return _displayScrollDirection; }
            set { _displayScrollDirection = value; NotifyPropertyChanged("DisplayScrollDirection"); }
        }

        public int DisplayScrollSpeed
        {
            get { return _displayScrollSpeed; }
            set { _displayScrollSpeed = value; NotifyPropertyChanged("DisplayScrollSpeed"); }
        }

        /// <summary>
        /// DisplayMirrored is an int, not a bool, so any int value, not just 0 or 1, is stored.
        /// </summary>
        public int DisplayMirrored
        {
            get { return _displayMirrored; }
            set { _displayMirrored = value; NotifyPropertyChanged("DisplayMirrored"); }
        }

        public int DisplayScrollMode
        {
            get { return _displayScrollMode; }
            set { _displayScrollMode = value; NotifyPropertyChanged("DisplayScrollMode"); }
        }

        public int DisplayCharOrientation
        {
            get { return _displayCharOrientation; }
            set { _displayCharOrientation = value; NotifyPropertyChanged("DisplayCharOrientation"); }
        }

        public int DisplayJustification
        {
            get { return _displayJustification; }
            set { _displayJustification = value; NotifyPropertyChanged("DisplayJustification"); }
        }

        /// <summary>
        /// There is one flag for each of the eight Display settings. Setting a Display value leaves
        /// its flag as it was.
        /// </summary>
        public bool DisplayTextColorSelChanged
        {
            get { return _displayTextColorSelChanged; }
            set { _displayTextColorSelChanged = value; NotifyPropertyChanged("DisplayTextColorSelChanged"); }
        }

        public bool DisplayBrightnessSelChanged
        {
            get { return _displayBrightnessSelChanged; }
            set { _displayBrightnessSelChanged = value; NotifyPropertyChanged("DisplayBrightnessSelChanged"); }
        }

        public bool DisplayScrollDirectionSelChanged
        {
            get { return _displayScrollDirectionSelChanged; }
            set { _displayScrollDirectionSelChanged = value; NotifyPropertyChanged("DisplayScrollDirectionSelChanged"); }
        }

        public bool DisplayScrollSpeedSelChanged
        {
            get { return _displayScrollSpeedSelChanged; }
            set { _displayScrollSpeedSelChanged = value; NotifyPropertyChanged("DisplayScrollSpeedSelChanged"); }
        }

        public bool DisplayMirroredSelChanged
        {
            get { return _displayMirroredSelChanged; }
            set { _displayMirroredSelChanged = value; NotifyPropertyChanged("DisplayMirroredSelChanged"); }
        }

        public bool DisplayScrollModeSelChanged
        {
            get { return _displayScrollModeSelChanged; }
            set { _displayScrollModeSelChanged = value; NotifyPropertyChanged("DisplayScrollModeSelChanged"); }
        }

        public bool DisplayCharOrientationSelChanged
        {
            get { return _displayCharOrientationSelChanged; }
            set { _displayCharOrientationSelChanged = value; NotifyPropertyChanged("DisplayCharOrientationSelChanged"); }
        }

        public bool DisplayJustificationSelChanged
        {
            get { return _displayJustificationSelChanged; }
            set { _displayJustificationSelChanged = value; NotifyPropertyChanged("DisplayJustificationSelChanged"); }
        }

        /// <summary>
        /// The Dev display settings are a second set of eight ints, parallel to the Display set by
        /// name. Writing a Display property never changes its Dev counterpart or the reverse, and
        /// this set has no SelChanged flags here.
        /// </summary>
        public int DevDisplayTextColor
        {
            get { return _devDisplayTextColor; }
            set { _devDisplayTextColor = value; NotifyPropertyChanged("DevDisplayTextColor"); }
        }

        public int DevDisplayBrightness
        {
            get { return _devDisplayBrightness; }
            set { _devDisplayBrightness = value; NotifyPropertyChanged("DevDisplayBrightness"); }
        }

        public int DevDisplayScrollDirection
        {
            get { return _devDisplayScrollDirection; }
            set { _devDisplayScrollDirection = value; NotifyPropertyChanged("DevDisplayScrollDirection"); }
        }

        public int DevDisplayScrollSpeed
        {
            get { return _devDisplayScrollSpeed; }
            set { _devDisplayScrollSpeed = value; NotifyPropertyChanged("DevDisplayScrollSpeed"); }
        }

        /// <summary>
        /// Like DisplayMirrored, this is an int and accepts values other than 0 and 1.
        /// </summary>
        public int DevDisplayMirrored
        {
            get { return _devDisplayMirrored; }
            set { _devDisplayMirrored = value; NotifyPropertyChanged("DevDisplayMirrored"); }
        }

        public int DevDisplayScrollMode
        {
            get { return _devDisplayScrollMode; }
            set { _devDisplayScrollMode = value; NotifyPropertyChanged("DevDisplayScrollMode"); }
        }

        public int DevDisplayCharOrientation
        {
            get { return _devDisplayCharOrientation; }
            set { _devDisplayCharOrientation = value; NotifyPropertyChanged("DevDisplayCharOrientation"); }
        }

        public int DevDisplayJustification
        {
            get { return _devDisplayJustification; }
            set { _devDisplayJustification = value; NotifyPropertyChanged("DevDisplayJustification"); }
        }
        #endregion

        #region Sequence Mode Properties
        /// <summary>
        /// The reset and next state inputs are raw ints. Nothing here checks that they differ, so
        /// both can hold the same value.
        /// </summary>
        public int SequenceModeResetStateInput
        {
            get { return _sequenceModeResetStateInput; }
            set { _sequenceModeResetStateInput = value; NotifyPropertyChanged("SequenceModeResetStateInput"); }
        }

        public int SequenceModeNextStateInput
        {
            get { return _sequenceModeNextStateInput; }
            set { _sequenceModeNextStateInput = value; NotifyPropertyChanged("SequenceModeNextStateInput"); }
        }

        /// <summary>
        /// The first and last animation indexes are stored independently, so first 5 with last 2 is
        /// kept as given. Any ordering check must happen before these setters are called.
        /// </summary>
        public int SequenceModeFirstAnim
        {
            get { return _sequenceModeFirstAnim; }
            set { _sequenceModeFirstAnim = value; NotifyPropertyChanged("SequenceModeFirstAnim"); }
        }

        public int SequenceModeLastAnim
        {
            get { return _sequenceModeLastAnim; }
            set { _sequenceModeLastAnim = value; NotifyPropertyChanged("SequenceModeLastAnim"); }
        }

        /// <summary>
        /// There is one flag for each of the four sequence mode values. Each flag is set on its own
        /// and raises a notification under its own name.
        /// </summary>
        public bool SequenceModeResetStateInputSelChanged
        {
            get { return _sequenceModeResetStateInputSelChanged; }
            set { _sequenceModeResetStateInputSelChanged = value; NotifyPropertyChanged("SequenceModeResetStateInputSelChanged"); }
        }

        public bool SequenceModeNextStateInputSelChanged
        {
            get { return _sequenceModeNextStateInputSelChanged; }
            set { _sequenceModeNextStateInputSelChanged = value; NotifyPropertyChanged("SequenceModeNextStateInputSelChanged"); }
        }

        public bool SequenceModeFirstAnimSelChanged
        {
            get { return _sequenceModeFirstAnimSelChanged; }
            set { _sequenceModeFirstAnimSelChanged = value; NotifyPropertyChanged("SequenceModeFirstAnimSelChanged"); }
        }

        public bool SequenceModeLastAnimSelChanged
        {
            get { return _sequenceModeLastAnimSelChanged; }
            set { _sequenceModeLastAnimSelChanged = value; NotifyPropertyChanged("SequenceModeLastAnimSelChanged"); }
        }
        #endregion
    }
}
