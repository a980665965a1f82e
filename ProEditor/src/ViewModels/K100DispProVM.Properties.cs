/*
 * Exposes the view-model's device settings, UI text and per-setting change flags as bindable
 * properties. Each getter returns a private backing field, and each setter stores the new value
 * and then calls NotifyPropertyChanged with the property's own name as a string literal. The
 * groups are: general-threshold, input and timer/counter values; per-threshold arrays; SelChanged
 * flags (single bools or bool arrays); tooltip and header strings; PWM/PFM values; display
 * settings with a separate Dev copy; and sequence-mode inputs. No setter compares old and new
 * values, validates ranges or touches another property's field, so every assignment raises exactly
 * one notification, for that property alone.
 */
using System.Windows;

namespace ProEditor.ViewModels
{
    public partial class K100DispProVM : DeviceVMBase
    {
        /// <summary>
        /// The backing field blockIoStateHelpText does not follow the property name as the other
        /// fields here do. The notification string is the literal "IOBlockTip", so renaming the
        /// property means changing that literal as well, or listeners keyed on the name stop
        /// receiving updates.
        /// </summary>
        public string IOBlockTip
        {
            get { return blockIoStateHelpText; }
            set { blockIoStateHelpText = value; NotifyPropertyChanged("IOBlockTip"); }
        }

        /// <summary>
        /// The setter stores the value before it notifies, so a handler that reads
        /// AnimConfigDisplayTextTip back during the notification sees the new string. A null or
        /// empty string is stored and announced like any other value.
        /// </summary>
        public string AnimConfigDisplayTextTip
        {
            get { return _animConfigDisplayTextTip; }
            set { _animConfigDisplayTextTip = value; NotifyPropertyChanged("AnimConfigDisplayTextTip"); }
        }

        /// <summary>
        /// The byte type limits the filter level to 0 through 255. A caller converting from int
        /// with an unchecked cast wraps rather than clamps, so (byte)300 arrives here as 44 and is
        /// stored without complaint.
        /// </summary>
        public byte GenThreshFilterLevel
        {
            get { return _genThreshFilterLevel; }
            set { _genThreshFilterLevel = value; NotifyPropertyChanged("GenThreshFilterLevel"); }
        }

        /// <summary>
        /// Nothing ties the hysteresis level to GenThreshFilterLevel. Each byte is stored as given
        /// and announced only under its own name.
        /// </summary>
        public byte GenThreshHystLevel
        {
            get { return _genThreshHystLevel; }
            set { _genThreshHystLevel = value; NotifyPropertyChanged("GenThreshHystLevel"); }
        }

        /// <summary>
        /// Any string, including null or empty, is accepted as the data label. There is no length
        /// limit at this level.
        /// </summary>
        public string GenThreshDataLabel
        {
            get { return _genThreshDataLabel; }
            set { _genThreshDataLabel = value; NotifyPropertyChanged("GenThreshDataLabel"); }
        }

        /// <summary>
        /// GenThreshDisplayValue and GenThreshDisplayBarGraph use separate fields, and neither
        /// setter touches the other. Both can be true at once, or both false.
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
        /// The low and high ends of the output scale are independent ints with no ordering check. A
        /// low of 100 with a high of 0 is accepted, so code that uses the pair must handle an
        /// inverted or equal range itself.
        /// </summary>
        public int GenThreshOutputScaleValLow
        {
            get { return _genThreshOutputScaleValLow; }
            set { _genThreshOutputScaleValLow = value; NotifyPropertyChanged("GenThreshOutputScaleValLow"); }
        }

        /// <summary>
        /// Setting the high end raises only "GenThreshOutputScaleValHigh". No notification is
        /// raised for the low end or for any value derived from the pair.
        /// </summary>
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
        /// The orientation is held as a raw byte with no enumeration check. Any value from 0 to 255
        /// is stored and announced.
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
        /// The decimal-place count is a byte, and no upper limit is applied here. A value larger
        /// than any display width passes straight through to the field.
        /// </summary>
        public byte GenThreshDecimalPlaces
        {
            get { return _genThreshDecimalPlaces; }
            set { _genThreshDecimalPlaces = value; NotifyPropertyChanged("GenThreshDecimalPlaces"); }
        }

        /// <summary>
        /// A plain flag with no link to the other display flags above. Setting it does not change
        /// DisplayValue or DisplayBarGraph.
        /// </summary>
        public bool GenThreshDisplayLevelAsTime
        {
            get { return _genThreshDisplayLevelAsTime; }
            set { _genThreshDisplayLevelAsTime = value; NotifyPropertyChanged("GenThreshDisplayLevelAsTime"); }
        }

        /// <summary>
        /// ControlInputFunction and ResetInputFunction are stored in separate byte fields. Giving
        /// both the same value is allowed, because nothing here compares them.
        /// </summary>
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
        /// <summary>
        /// AutoRestart is a byte rather than a bool, so any byte value is stored unchanged instead
        /// of being reduced to true or false.
        /// </summary>
        public byte AutoRestart
        {
            get { return _autoRestart; }
            set { _autoRestart = value; NotifyPropertyChanged("AutoRestart"); }
        }

        #region Measure Threshold Properties

        /// <summary>
        /// Each threshold array notifies only when the whole array reference is assigned. Writing
        /// ThreshEnable[2] = true changes the element through the reference the getter returned and
        /// raises nothing. Because the setter has no equality check, assigning the same array
        /// instance back still raises "ThreshEnable", which is how an element change can be
        /// announced.
        /// </summary>
        public bool[] ThreshEnable
        {
            get { return _threshEnable; }
            set { _threshEnable = value; NotifyPropertyChanged("ThreshEnable"); }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy, so every caller shares one
        /// instance with this view-model. Nothing checks that the per-threshold arrays have
        /// matching lengths, so an index that is valid in ThreshType can be out of range in
        /// ThreshOverride or another array.
        /// </summary>
        public int[] ThreshType
        {
            get { return _threshType; }
            set { _threshType = value; NotifyPropertyChanged("ThreshType"); }
        }

        public int[] ThreshOverride
        {
            get { return _threshOverride; }
            set { _threshOverride = value; NotifyPropertyChanged("ThreshOverride"); }
        }

        /// <summary>
        /// ThreshDisplayOverride is a separate array from ThreshOverride. Changing an element of
        /// one never changes the other.
        /// </summary>
        public int[] ThreshDisplayOverride
        {
            get { return _threshDisplayOverride; }
            set { _threshDisplayOverride = value; NotifyPropertyChanged("ThreshDisplayOverride"); }
        }

        /// <summary>
        /// Elements of the display-string array may be null or empty, and assigning the array does
        /// not check them.
        /// </summary>
        public string[] ThreshDisplayString
        {
            get { return _threshDisplayString; }
            set { _threshDisplayString = value; NotifyPropertyChanged("ThreshDisplayString"); }
        }

        /// <summary>
        /// Animation indexes are stored without any bounds check against a list of animations, so a
        /// negative or too-large index is accepted here.
        /// </summary>
        public int[] ThreshAnimIndexes
        {
            get { return _threshAnimIndexes; }
            set { _threshAnimIndexes = value; NotifyPropertyChanged("ThreshAnimIndexes"); }
        }

        /// <summary>
        /// The two colour-index arrays and the two intensity arrays that follow are four
        /// independent instances. Updating colour 1 for a threshold leaves its colour 2 and both
        /// intensities as they were.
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
        /// The speed, pattern, volume and audio-type index arrays follow the same pattern. Each one
        /// is a shared reference, and only a whole-array assignment announces a change.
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

        public int[] ThreshVolumeIdxs
        {
            get { return _threshVolumeIdxs; }
            set { _threshVolumeIdxs = value; NotifyPropertyChanged("ThreshVolumeIdxs"); }
        }

        public int[] ThreshAudioTypeIdxs
        {
            get { return _threshAudioTypeIdxs; }
            set { _threshAudioTypeIdxs = value; NotifyPropertyChanged("ThreshAudioTypeIdxs"); }
        }

        /// <summary>
        /// No range is enforced on the per-threshold percentages. Values such as -5 or 150 are
        /// stored as given.
        /// </summary>
        public int[] ThreshPercent
        {
            get { return _threshPercent; }
            set { _threshPercent = value; NotifyPropertyChanged("ThreshPercent"); }
        }
        #endregion

        #region Timer/Counter Settings

        /// <summary>
        /// TimerValue and TimerUnits are separate ints. Changing TimerUnits does not rescale
        /// TimerValue, so a stored 30 stays 30 whatever the units are.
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
        /// CountDirection is a byte, and any value from 0 to 255 is accepted.
        /// </summary>
        public byte CountDirection
        {
            get { return _countDirection; }
            set { _countDirection = value; NotifyPropertyChanged("CountDirection"); }
        }

        /// <summary>
        /// Writing CounterPulseValues[i] changes the shared array without raising
        /// "CounterPulseValues". Reassign the array to announce the change.
        /// </summary>
        public int[] CounterPulseValues
        {
            get { return _counterPulseValues; }
            set { _counterPulseValues = value; NotifyPropertyChanged("CounterPulseValues"); }
        }

        #endregion Timer/Counter

        #region Timer/Counter Units Selection

        /// <summary>
        /// These bool arrays carry one change flag per threshold index. No value setter here ever
        /// writes a flag, so a flag changes only when code assigns it. Each flag array must be
        /// sized to cover every threshold index that code writes, or indexing it throws.
        /// </summary>
        public bool[] ThreshEnabledSelChanged
        {
            get { return _threshEnabledSelChanged; }
            set { _threshEnabledSelChanged = value; NotifyPropertyChanged("ThreshEnabledSelChanged"); }
        }

        /// <summary>
        /// Like the other flag arrays, assigning ThreshTypeSelChanged raises only its own name.
        /// Assigning ThreshType does not touch this array.
        /// </summary>
        public bool[] ThreshTypeSelChanged
        {
            get { return _threshTypeSelChanged; }
            set { _threshTypeSelChanged = value; NotifyPropertyChanged("ThreshTypeSelChanged"); }
        }

        /// <summary>
        /// The name lacks "Sel", unlike its neighbours, and the notification literal matches that
        /// name exactly. Any listener has to use "ThreshDisplayStringChanged".
        /// </summary>
        public bool[] ThreshDisplayStringChanged
        {
            get { return _threshDisplayStringChanged; }
            set { _threshDisplayStringChanged = value; NotifyPropertyChanged("ThreshDisplayStringChanged"); }
        }

        /// <summary>
        /// An element write such as ThreshAnimIdxSelChanged[1] = true is silent. Only replacing or
        /// reassigning the array notifies.
        /// </summary>
        public bool[] ThreshAnimIdxSelChanged
        {
            get { return _threshAnimIdxSelChanged; }
            set { _threshAnimIdxSelChanged = value; NotifyPropertyChanged("ThreshAnimIdxSelChanged"); }
        }

        /// <summary>
        /// There are separate flag arrays for colour 1, colour 2 and each intensity. Setting one
        /// does not mark the others.
        /// </summary>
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

        /// <summary>
        /// The speed, pattern, volume, audio-type and percent flag arrays work the same way. Each
        /// array is independent and notifies only on assignment.
        /// </summary>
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

        public bool[] ThreshVolumeSelChanged
        {
            get { return _threshVolumeSelChanged; }
            set { _threshVolumeSelChanged = value; NotifyPropertyChanged("ThreshVolumeSelChanged"); }
        }

        public bool[] ThreshAudioTypeSelChanged
        {
            get { return _threshAudioTypeSelChanged; }
            set { _threshAudioTypeSelChanged = value; NotifyPropertyChanged("ThreshAudioTypeSelChanged"); }
        }

        public bool[] ThreshPercentSelChanged
        {
            get { return _threshPercentSelChanged; }
            set { _threshPercentSelChanged = value; NotifyPropertyChanged("ThreshPercentSelChanged"); }
        }

        /// <summary>
        /// Each general-threshold flag is a single bool because its setting is a single value
        /// rather than a per-threshold array. Setting a flag never changes the setting it is named
        /// after.
        /// </summary>
        public bool GenThreshFilterLevelSelChanged
        {
            get { return _genThreshFilterLevelSelChanged; }
            set { _genThreshFilterLevelSelChanged = value; NotifyPropertyChanged("GenThreshFilterLevelSelChanged"); }
        }

        public bool GenThreshHystLevelSelChanged
        {
            get { return _genThreshHystLevelSelChanged; }
            set { _genThreshHystLevelSelChanged = value; NotifyPropertyChanged("GenThreshHystLevelSelChanged"); }
        }

        public bool GenThreshDataLabelSelChanged
        {
            get { return _genThreshDataLabelSelChanged; }
            set { _genThreshDataLabelSelChanged = value; NotifyPropertyChanged("GenThreshDataLabelSelChanged"); }
        }

        public bool GenThreshDisplayValueSelChanged
        {
            get { return _genThreshDisplayValueSelChanged; }
            set { _genThreshDisplayValueSelChanged = value; NotifyPropertyChanged("GenThreshDisplayValueSelChanged"); }
        }

        public bool GenThreshDisplayBarGraphSelChanged
        {
            get { return _genThreshDisplayBarGraphSelChanged; }
            set { _genThreshDisplayBarGraphSelChanged = value; NotifyPropertyChanged("GenThreshDisplayBarGraphSelChanged"); }
        }

        /// <summary>
        /// The low and high output-scale flags are separate, so marking one leaves the other's
        /// state unchanged.
        /// </summary>
        public bool GenThreshOutputScaleValLowSelChanged
        {
            get { return _genThreshOutputScaleValLowSelChanged; }
            set { _genThreshOutputScaleValLowSelChanged = value; NotifyPropertyChanged("GenThreshOutputScaleValLowSelChanged"); }
        }

        public bool GenThreshOutputScaleValHighSelChanged
        {
            get { return _genThreshOutputScaleValHighSelChanged; }
            set { _genThreshOutputScaleValHighSelChanged = value; NotifyPropertyChanged("GenThreshOutputScaleValHighSelChanged"); }
        }

        public bool GenThreshValueLabelSelChanged
        {
            get { return _genThreshValueLabelSelChanged; }
            set { _genThreshValueLabelSelChanged = value; NotifyPropertyChanged("GenThreshValueLabelSelChanged"); }
        }

        public bool GenThreshBarGraphOrientationSelChanged
        {
            get { return _genThreshBarGraphOrientationSelChanged; }
            set { _genThreshBarGraphOrientationSelChanged = value; NotifyPropertyChanged("GenThreshBarGraphOrientationSelChanged"); }
        }

        public bool GenThreshMinimalBarGraphSelChanged
        {
            get { return _genThreshMinimalBarGraphSelChanged; }
            set { _genThreshMinimalBarGraphSelChanged = value; NotifyPropertyChanged("GenThreshMinimalBarGraphSelChanged"); }
        }

        public bool GenThreshDecimalPlacesSelChanged
        {
            get { return _genThreshDecimalPlacesSelChanged; }
            set { _genThreshDecimalPlacesSelChanged = value; NotifyPropertyChanged("GenThreshDecimalPlacesSelChanged"); }
        }

        public bool GenThreshDisplayLevelAsTimeSelChanged
        {
            get { return _genThreshDisplayLevelAsTimeSelChanged; }
            set { _genThreshDisplayLevelAsTimeSelChanged = value; NotifyPropertyChanged("GenThreshDisplayLevelAsTimeSelChanged"); }
        }

        /// <summary>
        /// The timer, count-direction, input and auto-restart flags are plain bools with no link to
        /// their values. They stay set until code assigns false.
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

        /// <summary>
        /// The flag names in this group do not all repeat the full name of a value property. The
        /// notification strings are the literal names shown, so listeners must use those exact
        /// spellings.
        /// </summary>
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

        #endregion Timer/Counter Units Selection

        #region Tooltips

        /// <summary>
        /// The four timer tips and the four counter tips below are eight separate string fields,
        /// not an array. Code that fills them per threshold must choose each property by name,
        /// unlike MeasureThreshToolTips, which is indexed.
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
        /// The counter tips keep their own fields apart from the timer tips. Setting
        /// CounterThresh1PulsesValueTip leaves TimerThresh1SecondsValueTip unchanged.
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
        /// MeasureThreshToolTips is a shared array like the threshold values. Replacing a single
        /// tip string inside it raises no notification unless the array is reassigned.
        /// </summary>
        public string[] MeasureThreshToolTips {
            get { return _measureThreshToolTips; }
            set { _measureThreshToolTips = value; NotifyPropertyChanged("MeasureThreshToolTips"); }
        }

        /// <summary>
        /// A single tip string, separate from the per-threshold ThreshDisplayString entries.
        /// </summary>
        public string ThreshDisplayTextTip
        {
            get { return _threshDisplayTextTip; }
            set { _threshDisplayTextTip = value; NotifyPropertyChanged("ThreshDisplayTextTip"); }
        }

        /// <summary>
        /// TimerDirTip and CounterDirTip are held separately, so the text for one mode survives
        /// while the other mode's text is changed.
        /// </summary>
        public string TimerDirTip
        {
            get { return _timerDirTip; }
            set { _timerDirTip = value; NotifyPropertyChanged("TimerDirTip"); }
        }

        public string CounterDirTip
        {
            get { return _counterDirTip; }
            set { _counterDirTip = value; NotifyPropertyChanged("CounterDirTip"); }
        }

        /// <summary>
        /// The bar-graph orientation tip is plain text, independent of the
        /// GenThreshBarGraphOrientation byte.
        /// </summary>
        public string BarGraphOrientTip
        {
            get { return _barGraphOrientTip; }
            set { _barGraphOrientTip = value; NotifyPropertyChanged("BarGraphOrientTip"); }
        }

        /// <summary>
        /// The data-label and value-label tips are separate strings that accept null, like every
        /// other tip here.
        /// </summary>
        public string DataLabelTip
        {
            get { return _dataLabelTip; }
            set { _dataLabelTip = value; NotifyPropertyChanged("DataLabelTip"); }
        }

        public string ValueLabelTip
        {
            get { return _valueLabelTip; }
            set { _valueLabelTip = value; NotifyPropertyChanged("ValueLabelTip"); }
        }

        /// <summary>
        /// Stored and announced exactly as assigned, with no link to GenThreshDisplayLevelAsTime.
        /// </summary>
        public string DispLevelAsTimeTip
        {
            get { return _dispLevelAsTimeTip; }
            set { _dispLevelAsTimeTip = value; NotifyPropertyChanged("DispLevelAsTimeTip"); }
        }

        #endregion Tooltips

        #region PWM & PFM Settings

        /// <summary>
        /// PwmPfmType is a raw byte. The PWM and PFM low/high values sit in four separate ints, and
        /// changing the type neither clears nor alters either pair, so both sets persist when the
        /// type is switched back and forth.
        /// </summary>
        public byte PwmPfmType
        {
            get { return _pwmPfmType; }
            set { _pwmPfmType = value; NotifyPropertyChanged("PwmPfmType"); }
        }

        /// <summary>
        /// The PWM low and high values have no ordering or range check. A low of 90 with a high of
        /// 10 is stored as given.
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

        /// <summary>
        /// The PFM bounds are independent of the PWM bounds. Setting PfmLowValue does not touch
        /// PwmLowValue.
        /// </summary>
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
        /// The range value is a byte, limited to 0 through 255 by its type alone.
        /// </summary>
        public byte PwmPfmRangeValue
        {
            get { return _pwmPfmRangeValue; }
            set { _pwmPfmRangeValue = value; NotifyPropertyChanged("PwmPfmRangeValue"); }
        }

        #endregion

        #region PWM & PFM Change Notification

        /// <summary>
        /// There is one change flag per PWM/PFM property. The flags are set only by explicit
        /// assignment, never by the value setters above.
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

        #region Analog Output Range Settings

        /// <summary>
        /// RangeHeaderText is plain text with no link to any range value. Assigning it only stores
        /// the string and raises its own notification.
        /// </summary>
        public string RangeHeaderText
        {
            get { return _rangeHeaderText; }
            set { _rangeHeaderText = value; NotifyPropertyChanged("RangeHeaderText"); }
        }
        #endregion


        #region Display Settings

        /// <summary>
        /// Every display setting is an int, including ones such as DisplayMirrored whose names
        /// suggest a flag. Any int, for example 2 or -1, is stored without being reduced to a
        /// yes/no state.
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

        /// <summary>
        /// Scroll direction and scroll speed use separate fields, and neither setter checks the
        /// other's value.
        /// </summary>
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
        /// DisplayDeadspaceEnabled and DisplayDeadspace are independent. Assigning DisplayDeadspace
        /// while the enabled value is 0 still stores it and notifies.
        /// </summary>
        public int DisplayDeadspaceEnabled
        {
            get { return _displayDeadspaceEnabled; }
            set { _displayDeadspaceEnabled = value; NotifyPropertyChanged("DisplayDeadspaceEnabled"); }
        }

        /// <summary>
        /// DisplayFillWithValue is an int like the other display settings. No range check is
        /// applied.
        /// </summary>
        public int DisplayFillWithValue
        {
            get { return _displayFillWithValue; }
            set { _displayFillWithValue = value; NotifyPropertyChanged("DisplayFillWithValue"); }
        }

        public int DisplayDeadspace
        {
            get { return _displayDeadspace; }
            set { _displayDeadspace = value; NotifyPropertyChanged("DisplayDeadspace"); }
        }

        #endregion Display Settings

        #region Display Settings Selection

        /// <summary>
        /// Each display setting has its own change flag, and these flags change only when assigned
        /// directly. Assigning a display value leaves its flag as it was.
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
        /// The deadspace-enabled, fill and deadspace flags are independent bools, so any
        /// combination of them can be set.
        /// </summary>
        public bool DisplayDeadspaceEnabledSelChanged
        {
            get { return _displayDeadspaceEnabledSelChanged; }
            set { _displayDeadspaceEnabledSelChanged = value; NotifyPropertyChanged("DisplayDeadspaceEnabledSelChanged"); }
        }

        public bool DisplayFillWithValueSelChanged
        {
            get { return _displayFillWithValueSelChanged; }
            set { _displayFillWithValueSelChanged = value; NotifyPropertyChanged("DisplayFillWithValueSelChanged"); }
        }

        public bool DisplayDeadspaceSelChanged
        {
            get { return _displayDeadspaceSelChanged; }
            set { _displayDeadspaceSelChanged = value; NotifyPropertyChanged("DisplayDeadspaceSelChanged"); }
        }

        #endregion Display Settings Selection

        #region Dev Mode Properties

        /// <summary>
        /// The Dev display properties use their own fields, separate from the Display ones. Setting
        /// DevDisplayBrightness leaves DisplayBrightness unchanged and raises only
        /// "DevDisplayBrightness", so any copying between the two sets must be done explicitly by
        /// the caller.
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

        public int DevDisplayMirrored
        {
            get { return _devDisplayMirrored; }
            set { _devDisplayMirrored = value; NotifyPropertyChanged("DevDisplayMirrored"); }
        }

        /// <summary>
        /// As with the other Dev values, assigning this property does not notify its non-Dev
        /// counterpart, and it does not notify any SelChanged flag.
        /// </summary>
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

        public int DevDisplayDeadspaceEnabled
        {
            get { return _devDisplayDeadspaceEnabled; }
            set { _devDisplayDeadspaceEnabled = value; NotifyPropertyChanged("DevDisplayDeadspaceEnabled"); }
        }

        public int DevDisplayFillWithValue
        {
            get { return _devDisplayFillWithValue; }
            set { _devDisplayFillWithValue = value; NotifyPropertyChanged("DevDisplayFillWithValue"); }
        }

        public int DevDisplayDeadspace
        {
            get { return _devDisplayDeadspace; }
            set { _devDisplayDeadspace = value; NotifyPropertyChanged("DevDisplayDeadspace"); }
        }


        #endregion Dev Mode Properties

        #region Sequence Mode Properties
        /// <summary>
        /// The reset-state and next-state inputs are separate ints. Nothing prevents both from
        /// holding the same value.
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
        /// The first and last animation numbers are not checked against each other. A first of 5
        /// with a last of 2 is accepted, so code that walks the sequence must handle an empty or
        /// reversed span.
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
        /// The sequence-mode flags follow the same pattern as the other SelChanged bools. They are
        /// set and cleared only by direct assignment.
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

        /// <summary>
        /// SequenceModeStateVis is a shared bool array. Changing one state's visibility in place
        /// raises nothing, while reassigning the array, even the same instance, raises
        /// "SequenceModeStateVis".
        /// </summary>
        public bool[] SequenceModeStateVis
        {
            get { return _sequenceModeStateVis; }
            set { _sequenceModeStateVis = value; NotifyPropertyChanged("SequenceModeStateVis"); }
        }

        /// <summary>
        /// The reset-state and next-state input tips are independent strings, stored and announced
        /// exactly as assigned.
        /// </summary>
        public string ResetStateInputTip
        {
            get { return _resetStateInputTip; }
            set { _resetStateInputTip = value; NotifyPropertyChanged("ResetStateInputTip"); }
        }

        public string NextStateInputTip
        {
            get { return _nextStateInputTip; }
            set { _nextStateInputTip = value; NotifyPropertyChanged("NextStateInputTip"); }
        }

        #endregion Sequence Mode Properties
    }
}
