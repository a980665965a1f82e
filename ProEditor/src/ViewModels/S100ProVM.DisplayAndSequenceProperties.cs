
/*
 * Holds the editor state for one S100 Pro device as a flat set of bindable properties. Each
 * property keeps its value in its own private field and announces changes through
 * NotifyPropertyChanged, which is inherited from DeviceVMBase. The properties fall into groups:
 * threshold, timer and counter selection flags, tooltip strings, PWM/PFM values, display settings
 * with a parallel "Dev" copy, touch feedback, sequence-mode inputs, and logic and output settings.
 * No property reads or writes another one, so they share no state and can be set in any order. Any
 * coupling between them, such as a value and its flag, must come from the callers.
 */
namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {
        /// <summary>
        /// The *SelChanged booleans in this group are plain stored flags. Setting one does not
        /// touch any value property, and setting a value does not touch any flag, so a caller that
        /// changes a selection must set its matching flag itself.
        /// </summary>
        public bool GenThreshOutputScaleValLowSelChanged
        {
            get { return _genThreshOutputScaleValLowSelChanged; }
            // There is no equality check before the assignment. Setting a property to the value it
            // already holds still raises the notification, so listeners may run again with an
            // unchanged value.
            set
            {
                _genThreshOutputScaleValLowSelChanged = value;
                // The field is assigned before NotifyPropertyChanged runs. A handler that reads
                // the getter during the event therefore sees the new value. Every setter in this
                // class keeps that order, and swapping the two lines would hand handlers the old
                // value.
                NotifyPropertyChanged("GenThreshOutputScaleValLowSelChanged");
            }
        }
        public bool GenThreshOutputScaleValHighSelChanged
        {
            get { return _genThreshOutputScaleValHighSelChanged; }
            set
            {
                _genThreshOutputScaleValHighSelChanged = value;
                // The name is passed as a string literal, and the compiler does not check it
                // against the property name. If the property is renamed, this literal keeps the
                // old name unless it is edited by hand.
                NotifyPropertyChanged("GenThreshOutputScaleValHighSelChanged");
            }
        }
        public bool GenThreshValueLabelSelChanged
        {
            get { return _genThreshValueLabelSelChanged; }
            set
            {
                _genThreshValueLabelSelChanged = value;
                NotifyPropertyChanged("GenThreshValueLabelSelChanged");
            }
        }
        public bool GenThreshSwapDataValueLabelSelChanged
        {
            get { return _genThreshSwapDataValueLabelSelChanged; }
            set
            {
                _genThreshSwapDataValueLabelSelChanged = value;
                NotifyPropertyChanged("GenThreshSwapDataValueLabelSelChanged");
            }
        }
        public bool GenThreshBarGraphOrientationSelChanged
        {
            get { return _genThreshBarGraphOrientationSelChanged; }
            set
            {
                _genThreshBarGraphOrientationSelChanged = value;
                NotifyPropertyChanged("GenThreshBarGraphOrientationSelChanged");
            }
        }
        public bool GenThreshBarGraphPackagesSelChanged
        {
            get { return _genThreshBarGraphPackagesSelChanged; }
            set
            {
                _genThreshBarGraphPackagesSelChanged = value;
                NotifyPropertyChanged("GenThreshBarGraphPackagesSelChanged");
            }
        }
        /// <summary>
        /// This is a bool like the rest of the group. The decimal-place count itself is not held in
        /// any property of this class, only the flag that marks its selection.
        /// </summary>
        public bool GenThreshDecimalPlacesSelChanged
        {
            get { return _genThreshDecimalPlacesSelChanged; }
            set
            {
                _genThreshDecimalPlacesSelChanged = value;
                NotifyPropertyChanged("GenThreshDecimalPlacesSelChanged");
            }
        }
        public bool GenThreshDisplayLevelAsTimeSelChanged
        {
            get { return _genThreshDisplayLevelAsTimeSelChanged; }
            set
            {
                _genThreshDisplayLevelAsTimeSelChanged = value;
                NotifyPropertyChanged("GenThreshDisplayLevelAsTimeSelChanged");
            }
        }

        /// <summary>
        /// The timer and counter flags follow the same store-then-notify pattern. Each is
        /// independent, so raising TimerValueSelChanged says nothing about TimerUnitsSelChanged or
        /// CountDirSelChanged.
        /// </summary>
        public bool TimerValueSelChanged
        {
            get { return _timerValueSelChanged; }
            set
            {
                _timerValueSelChanged = value;
                NotifyPropertyChanged("TimerValueSelChanged");
            }
        }
        public bool TimerUnitsSelChanged
        {
            get { return _timerUnitsSelChanged; }
            set
            {
                _timerUnitsSelChanged = value;
                NotifyPropertyChanged("TimerUnitsSelChanged");
            }
        }
        public bool CountDirSelChanged
        {
            get { return _countDirSelChanged; }
            set
            {
                _countDirSelChanged = value;
                NotifyPropertyChanged("CountDirSelChanged");
            }
        }
        /// <summary>
        /// ControlInputSelChanged and ResetInputSelChanged are separate flags. Clearing one leaves
        /// the other as it was, so a caller that resets the selection state must clear each flag
        /// individually.
        /// </summary>
        public bool ControlInputSelChanged
        {
            get { return _controlInputSelChanged; }
            set
            {
                _controlInputSelChanged = value;
                NotifyPropertyChanged("ControlInputSelChanged");
            }
        }
        public bool ResetInputSelChanged
        {
            get { return _resetInputSelChanged; }
            set
            {
                _resetInputSelChanged = value;
                NotifyPropertyChanged("ResetInputSelChanged");
            }
        }
        /// <summary>
        /// Only the flag is stored here. The auto-restart setting it refers to has no value
        /// property in this class.
        /// </summary>
        public bool AutoRestartSelChanged
        {
            get { return _autoRestartSelChanged; }
            set
            {
                _autoRestartSelChanged = value;
                NotifyPropertyChanged("AutoRestartSelChanged");
            }
        }
        /// <summary>
        /// The tooltip strings are stored exactly as given, with no trimming or formatting. A null
        /// assignment is kept as null and still raises the notification. The four numbered timer
        /// tips (1 to 4) are independent fields, and nothing here keeps them in step.
        /// </summary>
        public string TimerThresh1SecondsValueTip
        {
            get { return _timerThresh1SecondsValueTip; }
            set
            {
                _timerThresh1SecondsValueTip = value;
                NotifyPropertyChanged("TimerThresh1SecondsValueTip");
            }
        }
        public string TimerThresh2SecondsValueTip
        {
            get { return _timerThresh2SecondsValueTip; }
            set
            {
                _timerThresh2SecondsValueTip = value;
                NotifyPropertyChanged("TimerThresh2SecondsValueTip");
            }
        }
        public string TimerThresh3SecondsValueTip
        {
            get { return _timerThresh3SecondsValueTip; }
            set
            {
                _timerThresh3SecondsValueTip = value;
                NotifyPropertyChanged("TimerThresh3SecondsValueTip");
            }
        }
        public string TimerThresh4SecondsValueTip
        {
            get { return _timerThresh4SecondsValueTip; }
            set
            {
                _timerThresh4SecondsValueTip = value;
                NotifyPropertyChanged("TimerThresh4SecondsValueTip");
            }
        }
        /// <summary>
        /// The counter tips mirror the four timer tips one for one. They are separate fields, so
        /// updating TimerThresh1SecondsValueTip leaves CounterThresh1PulsesValueTip unchanged.
        /// </summary>
        public string CounterThresh1PulsesValueTip
        {
            get { return _counterThresh1PulsesValueTip; }
            set
            {
                _counterThresh1PulsesValueTip = value;
                NotifyPropertyChanged("CounterThresh1PulsesValueTip");
            }
        }
        public string CounterThresh2PulsesValueTip
        {
            get { return _counterThresh2PulsesValueTip; }
            set
            {
                _counterThresh2PulsesValueTip = value;
                NotifyPropertyChanged("CounterThresh2PulsesValueTip");
            }
        }
        public string CounterThresh3PulsesValueTip
        {
            get { return _counterThresh3PulsesValueTip; }
            set
            {
                _counterThresh3PulsesValueTip = value;
                NotifyPropertyChanged("CounterThresh3PulsesValueTip");
            }
        }
        public string CounterThresh4PulsesValueTip
        {
            get { return _counterThresh4PulsesValueTip; }
            set
            {
                _counterThresh4PulsesValueTip = value;
                NotifyPropertyChanged("CounterThresh4PulsesValueTip");
            }
        }
        /// <summary>
        /// Only replacing the whole array goes through this setter and raises the notification.
        /// Writing to an element, as in MeasureThreshToolTips[0] = text, changes the shared array
        /// in place and raises nothing from this class. The array's length is not fixed or checked
        /// here, and a null array is accepted.
        /// </summary>
        public string[] MeasureThreshToolTips
        {
            get { return _measureThreshToolTips; }
            set
            {
                _measureThreshToolTips = value;
                NotifyPropertyChanged("MeasureThreshToolTips");
            }
        }
        /// <summary>
        /// The remaining tip strings each describe one control. None is derived from another
        /// property; whoever fills them sets each one explicitly.
        /// </summary>
        public string ThreshDisplayTextTip
        {
            get { return _threshDisplayTextTip; }
            set
            {
                _threshDisplayTextTip = value;
                NotifyPropertyChanged("ThreshDisplayTextTip");
            }
        }
        public string TimerDirTip
        {
            get { return _timerDirTip; }
            set
            {
                _timerDirTip = value;
                NotifyPropertyChanged("TimerDirTip");
            }
        }
        public string CounterDirTip
        {
            get { return _counterDirTip; }
            set
            {
                _counterDirTip = value;
                NotifyPropertyChanged("CounterDirTip");
            }
        }
        public string BarGraphOrientTip
        {
            get { return _barGraphOrientTip; }
            set
            {
                _barGraphOrientTip = value;
                NotifyPropertyChanged("BarGraphOrientTip");
            }
        }
        public string DataLabelTip
        {
            get { return _dataLabelTip; }
            set
            {
                _dataLabelTip = value;
                NotifyPropertyChanged("DataLabelTip");
            }
        }
        public string ValueLabelTip
        {
            get { return _valueLabelTip; }
            set
            {
                _valueLabelTip = value;
                NotifyPropertyChanged("ValueLabelTip");
            }
        }
        public string DispLevelAsTimeTip
        {
            get { return _dispLevelAsTimeTip; }
            set
            {
                _dispLevelAsTimeTip = value;
                NotifyPropertyChanged("DispLevelAsTimeTip");
            }
        }
        /// <summary>
        /// NumStatesAdvTip and SeqInputTypeTip are set the same way as the other tips. Their
        /// content is not checked against the sequence properties further down.
        /// </summary>
        public string NumStatesAdvTip
        {
            get { return _numStatesAdvTip; }
            set
            {
                _numStatesAdvTip = value;
                NotifyPropertyChanged("NumStatesAdvTip");
            }
        }
        public string SeqInputTypeTip
        {
            get { return _seqInputTypeTip; }
            set
            {
                _seqInputTypeTip = value;
                NotifyPropertyChanged("SeqInputTypeTip");
            }
        }
        /// <summary>
        /// ControlInputTip and ControlInputFunctionTip are two separate strings. Setting one does
        /// not copy text into the other.
        /// </summary>
        public string ControlInputTip
        {
            get { return _controlInputTip; }
            set
            {
                _controlInputTip = value;
                NotifyPropertyChanged("ControlInputTip");
            }
        }
        public string TimerInputTip
        {
            get { return _timerInputTip; }
            set
            {
                _timerInputTip = value;
                NotifyPropertyChanged("TimerInputTip");
            }
        }
        public string ControlInputFunctionTip
        {
            get { return _controlInputFunctionTip; }
            set
            {
                _controlInputFunctionTip = value;
                NotifyPropertyChanged("ControlInputFunctionTip");
            }
        }
        public string GaugeModeTip
        {
            get { return _gaugeModeTip; }
            set
            {
                _gaugeModeTip = value;
                NotifyPropertyChanged("GaugeModeTip");
            }
        }
        /// <summary>
        /// Only the PFM side has low and high tips; no PWM tip properties are present in this
        /// class.
        /// </summary>
        public string PfmLowTip
        {
            get { return _pfmLowTip; }
            set
            {
                _pfmLowTip = value;
                NotifyPropertyChanged("PfmLowTip");
            }
        }
        public string PfmHighTip
        {
            get { return _pfmHighTip; }
            set
            {
                _pfmHighTip = value;
                NotifyPropertyChanged("PfmHighTip");
            }
        }
        /// <summary>
        /// Because this is declared as a byte, the assignable range is 0 to 255. A wider value must
        /// be cast by the caller, and that cast truncates; for example, (byte)256 stores 0.
        /// </summary>
        public byte PwmPfmType
        {
            get { return _pwmPfmType; }
            set
            {
                _pwmPfmType = value;
                NotifyPropertyChanged("PwmPfmType");
            }
        }
        /// <summary>
        /// The PWM and PFM limits are ints with no clamping. PwmLowValue may be set above
        /// PwmHighValue, for example 80 and 20, and both are stored as given. Any ordering between
        /// low and high must be enforced by the caller.
        /// </summary>
        public int PwmLowValue
        {
            get { return _pwmLowValue; }
            set
            {
                _pwmLowValue = value;
                NotifyPropertyChanged("PwmLowValue");
            }
        }
        public int PwmHighValue
        {
            get { return _pwmHighValue; }
            set
            {
                _pwmHighValue = value;
                NotifyPropertyChanged("PwmHighValue");
            }
        }
        /// <summary>
        /// The PFM limits are stored apart from the PWM limits. Changing PwmPfmType does not swap,
        /// copy or reset any of these four values, so all four keep whatever was last assigned.
        /// </summary>
        public int PfmLowValue
        {
            get { return _pfmLowValue; }
            set
            {
                _pfmLowValue = value;
                NotifyPropertyChanged("PfmLowValue");
            }
        }
        public int PfmHighValue
        {
            get { return _pfmHighValue; }
            set
            {
                _pfmHighValue = value;
                NotifyPropertyChanged("PfmHighValue");
            }
        }
        /// <summary>
        /// Like PwmPfmType, this is a byte, limited to 0 to 255 by its type alone. No other range
        /// check is made here.
        /// </summary>
        public byte PwmPfmRangeValue
        {
            get { return _pwmPfmRangeValue; }
            set
            {
                _pwmPfmRangeValue = value;
                NotifyPropertyChanged("PwmPfmRangeValue");
            }
        }
        /// <summary>
        /// Each of the six PWM/PFM values has its own SelChanged flag in the order type, PWM low,
        /// PWM high, PFM low, PFM high, range. Pairing a value with its flag is up to the caller.
        /// </summary>
        public bool PwmPfmTypeSelChanged
        {
            get { return _pwmPfmTypeSelChanged; }
            set
            {
                _pwmPfmTypeSelChanged = value;
                NotifyPropertyChanged("PwmPfmTypeSelChanged");
            }
        }
        public bool PwmLowValueSelChanged
        {
            get { return _pwmLowValueSelChanged; }
            set
            {
                _pwmLowValueSelChanged = value;
                NotifyPropertyChanged("PwmLowValueSelChanged");
            }
        }
        public bool PwmHighValueSelChanged
        {
            get { return _pwmHighValueSelChanged; }
            set
            {
                _pwmHighValueSelChanged = value;
                NotifyPropertyChanged("PwmHighValueSelChanged");
            }
        }
        public bool PfmLowValueSelChanged
        {
            get { return _pfmLowValueSelChanged; }
            set
            {
                _pfmLowValueSelChanged = value;
                NotifyPropertyChanged("PfmLowValueSelChanged");
            }
        }
        public bool PfmHighValueSelChanged
        {
            get { return _pfmHighValueSelChanged; }
            set
            {
                _pfmHighValueSelChanged = value;
                NotifyPropertyChanged("PfmHighValueSelChanged");
            }
        }
        public bool PwmPfmRangeValueSelChanged
        {
            get { return _pwmPfmRangeValueSelChanged; }
            set
            {
                _pwmPfmRangeValueSelChanged = value;
                NotifyPropertyChanged("PwmPfmRangeValueSelChanged");
            }
        }
        /// <summary>
        /// The header text is stored as given. It is not recomputed when PwmPfmType or
        /// PwmPfmRangeValue change, so the caller must reassign it after such a change.
        /// </summary>
        public string RangeHeaderText
        {
            get { return _rangeHeaderText; }
            set
            {
                _rangeHeaderText = value;
                NotifyPropertyChanged("RangeHeaderText");
            }
        }

        /// <summary>
        /// The display settings are plain ints with no range check, so negative or very large
        /// values are stored unchanged. Each has a matching *SelChanged flag and a Dev* counterpart
        /// further down, and none of the three is updated when another changes.
        /// </summary>
        public int DisplayTextColor
        {
            get { return _displayTextColor; }
            set
            {
                _displayTextColor = value;
                NotifyPropertyChanged("DisplayTextColor");
            }
        }
        public int DisplayBrightness
        {
            get { return _displayBrightness; }
            set
            {
                _displayBrightness = value;
                NotifyPropertyChanged("DisplayBrightness");
            }
        }
        public int DisplayScrollDirection
        {
            get { return _displayScrollDirection; }
            set
            {
                _displayScrollDirection = value;
                NotifyPropertyChanged("DisplayScrollDirection");
            }
        }
        public int DisplayScrollSpeed
        {
            get { return _displayScrollSpeed; }
            set
            {
                _displayScrollSpeed = value;
                NotifyPropertyChanged("DisplayScrollSpeed");
            }
        }
        public int DisplayFontSize
        {
            get { return _displayFontSize; }
            set
            {
                _displayFontSize = value;
                NotifyPropertyChanged("DisplayFontSize");
            }
        }
        public int DisplayScrollModeLine1
        {
            get { return _displayScrollModeLine1; }
            set
            {
                _displayScrollModeLine1 = value;
                NotifyPropertyChanged("DisplayScrollModeLine1");
            }
        }
        public int DisplayScrollModeLine2
        {
            get { return _displayScrollModeLine2; }
            set
            {
                _displayScrollModeLine2 = value;
                NotifyPropertyChanged("DisplayScrollModeLine2");
            }
        }
        public int DisplaySyncScroll
        {
            get { return _displaySyncScroll; }
            set
            {
                _displaySyncScroll = value;
                NotifyPropertyChanged("DisplaySyncScroll");
            }
        }
        public int DisplayCharOrientation
        {
            get { return _displayCharOrientation; }
            set
            {
                _displayCharOrientation = value;
                NotifyPropertyChanged("DisplayCharOrientation");
            }
        }
        /// <summary>
        /// This is typed as an int rather than a bool, so the code accepts any integer, not just 0
        /// and 1. It is not linked to DisplayDeadspace; changing one leaves the other unchanged.
        /// </summary>
        public int DisplayDeadspaceEnabled
        {
            get { return _displayDeadspaceEnabled; }
            set
            {
                _displayDeadspaceEnabled = value;
                NotifyPropertyChanged("DisplayDeadspaceEnabled");
            }
        }
        public int DisplayDeadspace
        {
            get { return _displayDeadspace; }
            set
            {
                _displayDeadspace = value;
                NotifyPropertyChanged("DisplayDeadspace");
            }
        }
        /// <summary>
        /// The horizontal and vertical justification are stored separately, with no check that the
        /// pair forms a valid combination.
        /// </summary>
        public int DisplayJustificationHori
        {
            get { return _displayJustificationHori; }
            set
            {
                _displayJustificationHori = value;
                NotifyPropertyChanged("DisplayJustificationHori");
            }
        }
        public int DisplayJustificationVert
        {
            get { return _displayJustificationVert; }
            set
            {
                _displayJustificationVert = value;
                NotifyPropertyChanged("DisplayJustificationVert");
            }
        }
        /// <summary>
        /// The display flags mirror the thirteen display values one for one. A flag stays set until
        /// a caller assigns false, because nothing in this class resets it.
        /// </summary>
        public bool DisplayTextColorSelChanged
        {
            get { return _displayTextColorSelChanged; }
            set
            {
                _displayTextColorSelChanged = value;
                NotifyPropertyChanged("DisplayTextColorSelChanged");
            }
        }
        public bool DisplayBrightnessSelChanged
        {
            get { return _displayBrightnessSelChanged; }
            set
            {
                _displayBrightnessSelChanged = value;
                NotifyPropertyChanged("DisplayBrightnessSelChanged");
            }
        }
        public bool DisplayScrollDirectionSelChanged
        {
            get { return _displayScrollDirectionSelChanged; }
            set
            {
                _displayScrollDirectionSelChanged = value;
                NotifyPropertyChanged("DisplayScrollDirectionSelChanged");
            }
        }
        public bool DisplayScrollSpeedSelChanged
        {
            get { return _displayScrollSpeedSelChanged; }
            set
            {
                _displayScrollSpeedSelChanged = value;
                NotifyPropertyChanged("DisplayScrollSpeedSelChanged");
            }
        }
        public bool DisplayFontSizeSelChanged
        {
            get { return _displayFontSizeSelChanged; }
            set
            {
                _displayFontSizeSelChanged = value;
                NotifyPropertyChanged("DisplayFontSizeSelChanged");
            }
        }
        public bool DisplayScrollModeLine1SelChanged
        {
            get { return _displayScrollModeLine1SelChanged; }
            set
            {
                _displayScrollModeLine1SelChanged = value;
                NotifyPropertyChanged("DisplayScrollModeLine1SelChanged");
            }
        }
        public bool DisplayScrollModeLine2SelChanged
        {
            get { return _displayScrollModeLine2SelChanged; }
            set
            {
                _displayScrollModeLine2SelChanged = value;
                NotifyPropertyChanged("DisplayScrollModeLine2SelChanged");
            }
        }
        public bool DisplaySyncScrollSelChanged
        {
            get { return _displaySyncScrollSelChanged; }
            set
            {
                _displaySyncScrollSelChanged = value;
                NotifyPropertyChanged("DisplaySyncScrollSelChanged");
            }
        }
        public bool DisplayCharOrientationSelChanged
        {
            get { return _displayCharOrientationSelChanged; }
            set
            {
                _displayCharOrientationSelChanged = value;
                NotifyPropertyChanged("DisplayCharOrientationSelChanged");
            }
        }
        public bool DisplayDeadspaceEnabledSelChanged
        {
            get { return _displayDeadspaceEnabledSelChanged; }
            set
            {
                _displayDeadspaceEnabledSelChanged = value;
                NotifyPropertyChanged("DisplayDeadspaceEnabledSelChanged");
            }
        }
        public bool DisplayDeadspaceSelChanged
        {
            get { return _displayDeadspaceSelChanged; }
            set
            {
                _displayDeadspaceSelChanged = value;
                NotifyPropertyChanged("DisplayDeadspaceSelChanged");
            }
        }
        public bool DisplayJustificationHoriSelChanged
        {
            get { return _displayJustificationHoriSelChanged; }
            set
            {
                _displayJustificationHoriSelChanged = value;
                NotifyPropertyChanged("DisplayJustificationHoriSelChanged");
            }
        }
        public bool DisplayJustificationVertSelChanged
        {
            get { return _displayJustificationVertSelChanged; }
            set
            {
                _displayJustificationVertSelChanged = value;
                NotifyPropertyChanged("DisplayJustificationVertSelChanged");
            }
        }

        /// <summary>
        /// The Dev* display properties are a second, independent set with the same names and types
        /// as the Display* values. Assigning DisplayBrightness does not change
        /// DevDisplayBrightness, and the reverse also holds. Any comparison or copy between the two
        /// sets is done by the code that sets them.
        /// </summary>
        public int DevDisplayTextColor
        {
            get { return _devDisplayTextColor; }
            set
            {
                _devDisplayTextColor = value;
                NotifyPropertyChanged("DevDisplayTextColor");
            }
        }
        public int DevDisplayBrightness
        {
            get { return _devDisplayBrightness; }
            set
            {
                _devDisplayBrightness = value;
                NotifyPropertyChanged("DevDisplayBrightness");
            }
        }
        public int DevDisplayScrollDirection
        {
            get { return _devDisplayScrollDirection; }
            set
            {
                _devDisplayScrollDirection = value;
                NotifyPropertyChanged("DevDisplayScrollDirection");
            }
        }
        public int DevDisplayScrollSpeed
        {
            get { return _devDisplayScrollSpeed; }
            set
            {
                _devDisplayScrollSpeed = value;
                NotifyPropertyChanged("DevDisplayScrollSpeed");
            }
        }
        public int DevDisplayFontSize
        {
            get { return _devDisplayFontSize; }
            set
            {
                _devDisplayFontSize = value;
                NotifyPropertyChanged("DevDisplayFontSize");
            }
        }
        public int DevDisplayScrollModeLine1
        {
            get { return _devDisplayScrollModeLine1; }
            set
            {
                _devDisplayScrollModeLine1 = value;
                NotifyPropertyChanged("DevDisplayScrollModeLine1");
            }
        }
        public int DevDisplayScrollModeLine2
        {
            get { return _devDisplayScrollModeLine2; }
            set
            {
                _devDisplayScrollModeLine2 = value;
                NotifyPropertyChanged("DevDisplayScrollModeLine2");
            }
        }
        public int DevDisplaySyncScroll
        {
            get { return _devDisplaySyncScroll; }
            set
            {
                _devDisplaySyncScroll = value;
                NotifyPropertyChanged("DevDisplaySyncScroll");
            }
        }
        public int DevDisplayCharOrientation
        {
            get { return _devDisplayCharOrientation; }
            set
            {
                _devDisplayCharOrientation = value;
                NotifyPropertyChanged("DevDisplayCharOrientation");
            }
        }
        /// <summary>
        /// As with DisplayDeadspaceEnabled, this is an int, and no restriction to 0 or 1 is applied
        /// here.
        /// </summary>
        public int DevDisplayDeadspaceEnabled
        {
            get { return _devDisplayDeadspaceEnabled; }
            set
            {
                _devDisplayDeadspaceEnabled = value;
                NotifyPropertyChanged("DevDisplayDeadspaceEnabled");
            }
        }
        public int DevDisplayDeadspace
        {
            get { return _devDisplayDeadspace; }
            set
            {
                _devDisplayDeadspace = value;
                NotifyPropertyChanged("DevDisplayDeadspace");
            }
        }
        public int DevDisplayJustificationHori
        {
            get { return _devDisplayJustificationHori; }
            set
            {
                _devDisplayJustificationHori = value;
                NotifyPropertyChanged("DevDisplayJustificationHori");
            }
        }
        public int DevDisplayJustificationVert
        {
            get { return _devDisplayJustificationVert; }
            set
            {
                _devDisplayJustificationVert = value;
                NotifyPropertyChanged("DevDisplayJustificationVert");
            }
        }

        /// <summary>
        /// Each touch and feedback setting comes as a triad: the value, its SelChanged flag, and a
        /// Dev copy. All three are separate fields, so a change to one never shows up in the
        /// others.
        /// </summary>
        public int TouchSensitivity
        {
            get { return _touchSensitivity; }
            set
            {
                _touchSensitivity = value;
                NotifyPropertyChanged("TouchSensitivity");
            }
        }
        public bool TouchSensitivitySelChanged
        {
            get { return _touchSensitivitySelChanged; }
            set
            {
                _touchSensitivitySelChanged = value;
                NotifyPropertyChanged("TouchSensitivitySelChanged");
            }
        }
        public int DevTouchSensitivity
        {
            get { return _devTouchSensitivity; }
            set
            {
                _devTouchSensitivity = value;
                NotifyPropertyChanged("DevTouchSensitivity");
            }
        }
        /// <summary>
        /// AnyTouchHaptic and AnyTouchAudible are ints, not bools. Values other than 0 and 1 are
        /// stored without any check.
        /// </summary>
        public int AnyTouchHaptic
        {
            get { return _anyTouchHaptic; }
            set
            {
                _anyTouchHaptic = value;
                NotifyPropertyChanged("AnyTouchHaptic");
            }
        }
        public bool AnyTouchHapticSelChanged
        {
            get { return _anyTouchHapticSelChanged; }
            set
            {
                _anyTouchHapticSelChanged = value;
                NotifyPropertyChanged("AnyTouchHapticSelChanged");
            }
        }
        public int DevAnyTouchHaptic
        {
            get { return _devAnyTouchHaptic; }
            set
            {
                _devAnyTouchHaptic = value;
                NotifyPropertyChanged("DevAnyTouchHaptic");
            }
        }
        public int AnyTouchAudible
        {
            get { return _anyTouchAudible; }
            set
            {
                _anyTouchAudible = value;
                NotifyPropertyChanged("AnyTouchAudible");
            }
        }
        public bool AnyTouchAudibleSelChanged
        {
            get { return _anyTouchAudibleSelChanged; }
            set
            {
                _anyTouchAudibleSelChanged = value;
                NotifyPropertyChanged("AnyTouchAudibleSelChanged");
            }
        }
        public int DevAnyTouchAudible
        {
            get { return _devAnyTouchAudible; }
            set
            {
                _devAnyTouchAudible = value;
                NotifyPropertyChanged("DevAnyTouchAudible");
            }
        }
        /// <summary>
        /// GlobalColorIntensity follows the same value, flag and Dev pattern as the touch settings.
        /// Nothing here relates it to DisplayBrightness.
        /// </summary>
        public int GlobalColorIntensity
        {
            get { return _globalColorIntensity; }
            set
            {
                _globalColorIntensity = value;
                NotifyPropertyChanged("GlobalColorIntensity");
            }
        }
        public bool GlobalColorIntensitySelChanged
        {
            get { return _globalColorIntensitySelChanged; }
            set
            {
                _globalColorIntensitySelChanged = value;
                NotifyPropertyChanged("GlobalColorIntensitySelChanged");
            }
        }
        public int DevGlobalColorIntensity
        {
            get { return _devGlobalColorIntensity; }
            set
            {
                _devGlobalColorIntensity = value;
                NotifyPropertyChanged("DevGlobalColorIntensity");
            }
        }

        /// <summary>
        /// Setting this checkbox state does not switch SequenceWireControlsVis or
        /// SequenceBtnControlsVis. The caller must set those visibility flags as well, or the shown
        /// controls will not follow the checkbox.
        /// </summary>
        public bool SequenceInputWiresChecked
        {
            get { return _sequenceInputWiresChecked; }
            set
            {
                _sequenceInputWiresChecked = value;
                NotifyPropertyChanged("SequenceInputWiresChecked");
            }
        }
        /// <summary>
        /// The wire and button visibility flags are independent booleans. Both may be true, or both
        /// false, at the same time, because no rule here makes them exclusive.
        /// </summary>
        public bool SequenceWireControlsVis
        {
            get { return _sequenceWireControlsVis; }
            set
            {
                _sequenceWireControlsVis = value;
                NotifyPropertyChanged("SequenceWireControlsVis");
            }
        }
        public bool SequenceBtnControlsVis
        {
            get { return _sequenceBtnControlsVis; }
            set
            {
                _sequenceBtnControlsVis = value;
                NotifyPropertyChanged("SequenceBtnControlsVis");
            }
        }
        /// <summary>
        /// This only stores whether the reset-state checkbox is enabled. It does not clear or keep
        /// SequenceModeResetStateInput when it becomes false.
        /// </summary>
        public bool SequenceResetStateCBIsEnabled
        {
            get { return _sequenceResetStateCBIsEnabled; }
            set
            {
                _sequenceResetStateCBIsEnabled = value;
                NotifyPropertyChanged("SequenceResetStateCBIsEnabled");
            }
        }
        /// <summary>
        /// Each of the reset and next inputs exists in three separately stored forms: plain, Wire
        /// and Btn. Writing one form does not update the other two, so which one is current depends
        /// on the code that reads them.
        /// </summary>
        public int SequenceModeResetStateInput
        {
            get { return _sequenceModeResetStateInput; }
            set
            {
                _sequenceModeResetStateInput = value;
                NotifyPropertyChanged("SequenceModeResetStateInput");
            }
        }
        public int SequenceModeNextStateInput
        {
            get { return _sequenceModeNextStateInput; }
            set
            {
                _sequenceModeNextStateInput = value;
                NotifyPropertyChanged("SequenceModeNextStateInput");
            }
        }
        public int SequenceModeResetStateInputWire
        {
            get { return _sequenceModeResetStateInputWire; }
            set
            {
                _sequenceModeResetStateInputWire = value;
                NotifyPropertyChanged("SequenceModeResetStateInputWire");
            }
        }
        public int SequenceModeNextStateInputWire
        {
            get { return _sequenceModeNextStateInputWire; }
            set
            {
                _sequenceModeNextStateInputWire = value;
                NotifyPropertyChanged("SequenceModeNextStateInputWire");
            }
        }
        public int SequenceModeResetStateInputBtn
        {
            get { return _sequenceModeResetStateInputBtn; }
            set
            {
                _sequenceModeResetStateInputBtn = value;
                NotifyPropertyChanged("SequenceModeResetStateInputBtn");
            }
        }
        public int SequenceModeNextStateInputBtn
        {
            get { return _sequenceModeNextStateInputBtn; }
            set
            {
                _sequenceModeNextStateInputBtn = value;
                NotifyPropertyChanged("SequenceModeNextStateInputBtn");
            }
        }
        /// <summary>
        /// The first and last animation indices are stored without any order check. For example, a
        /// first of 5 with a last of 2 is accepted as given.
        /// </summary>
        public int SequenceModeFirstAnim
        {
            get { return _sequenceModeFirstAnim; }
            set
            {
                _sequenceModeFirstAnim = value;
                NotifyPropertyChanged("SequenceModeFirstAnim");
            }
        }
        public int SequenceModeLastAnim
        {
            get { return _sequenceModeLastAnim; }
            set
            {
                _sequenceModeLastAnim = value;
                NotifyPropertyChanged("SequenceModeLastAnim");
            }
        }
        /// <summary>
        /// Every sequence value has its own flag, including the checkbox state. The flags are set
        /// and cleared only by callers.
        /// </summary>
        public bool SequenceInputWiresCheckedSelChanged
        {
            get { return _sequenceInputWiresCheckedSelChanged; }
            set
            {
                _sequenceInputWiresCheckedSelChanged = value;
                NotifyPropertyChanged("SequenceInputWiresCheckedSelChanged");
            }
        }
        public bool SequenceModeResetStateInputSelChanged
        {
            get { return _sequenceModeResetStateInputSelChanged; }
            set
            {
                _sequenceModeResetStateInputSelChanged = value;
                NotifyPropertyChanged("SequenceModeResetStateInputSelChanged");
            }
        }
        public bool SequenceModeNextStateInputSelChanged
        {
            get { return _sequenceModeNextStateInputSelChanged; }
            set
            {
                _sequenceModeNextStateInputSelChanged = value;
                NotifyPropertyChanged("SequenceModeNextStateInputSelChanged");
            }
        }
        public bool SequenceModeResetStateInputWireSelChanged
        {
            get { return _sequenceModeResetStateInputWireSelChanged; }
            set
            {
                _sequenceModeResetStateInputWireSelChanged = value;
                NotifyPropertyChanged("SequenceModeResetStateInputWireSelChanged");
            }
        }
        public bool SequenceModeNextStateInputWireSelChanged
        {
            get { return _sequenceModeNextStateInputWireSelChanged; }
            set
            {
                _sequenceModeNextStateInputWireSelChanged = value;
                NotifyPropertyChanged("SequenceModeNextStateInputWireSelChanged");
            }
        }
        public bool SequenceModeResetStateInputBtnSelChanged
        {
            get { return _sequenceModeResetStateInputBtnSelChanged; }
            set
            {
                _sequenceModeResetStateInputBtnSelChanged = value;
                NotifyPropertyChanged("SequenceModeResetStateInputBtnSelChanged");
            }
        }
        public bool SequenceModeNextStateInputBtnSelChanged
        {
            get { return _sequenceModeNextStateInputBtnSelChanged; }
            set
            {
                _sequenceModeNextStateInputBtnSelChanged = value;
                NotifyPropertyChanged("SequenceModeNextStateInputBtnSelChanged");
            }
        }
        /// <summary>
        /// This holds the chosen touch-output setting. It is stored even when
        /// SupportsSequenceModeTouchOutput is false, because the setter does not consult that
        /// property.
        /// </summary>
        public bool SequenceModeTouchOutput
        {
            get { return _sequenceModeTouchOutput; }
            set
            {
                _sequenceModeTouchOutput = value;
                NotifyPropertyChanged("SequenceModeTouchOutput");
            }
        }
        public bool SequenceModeFirstAnimSelChanged
        {
            get { return _sequenceModeFirstAnimSelChanged; }
            set
            {
                _sequenceModeFirstAnimSelChanged = value;
                NotifyPropertyChanged("SequenceModeFirstAnimSelChanged");
            }
        }
        public bool SequenceModeLastAnimSelChanged
        {
            get { return _sequenceModeLastAnimSelChanged; }
            set
            {
                _sequenceModeLastAnimSelChanged = value;
                NotifyPropertyChanged("SequenceModeLastAnimSelChanged");
            }
        }
        public bool SequenceModeTouchOutputSelChanged
        {
            get { return _sequenceModeTouchOutputSelChanged; }
            set
            {
                _sequenceModeTouchOutputSelChanged = value;
                NotifyPropertyChanged("SequenceModeTouchOutputSelChanged");
            }
        }
        /// <summary>
        /// This capability flag does not reset SequenceModeTouchOutput or its SelChanged flag when
        /// it becomes false. A caller that hides the option must clear those values itself.
        /// </summary>
        public bool SupportsSequenceModeTouchOutput
        {
            get { return _supportsSequenceModeTouchOutput; }
            set
            {
                _supportsSequenceModeTouchOutput = value;
                NotifyPropertyChanged("SupportsSequenceModeTouchOutput");
            }
        }
        /// <summary>
        /// As with MeasureThreshToolTips, only replacing the whole array raises the notification.
        /// Setting SequenceModeStateVis[i] in place raises nothing from this class. The array's
        /// length is not tied to any count property here.
        /// </summary>
        public bool[] SequenceModeStateVis
        {
            get { return _sequenceModeStateVis; }
            set
            {
                _sequenceModeStateVis = value;
                NotifyPropertyChanged("SequenceModeStateVis");
            }
        }
        /// <summary>
        /// The sequence tips are separate strings for the input path and the touch path. Setting
        /// ResetStateInputTip does not fill ResetStateTouchTip.
        /// </summary>
        public string ResetStateInputTip
        {
            get { return _resetStateInputTip; }
            set
            {
                _resetStateInputTip = value;
                NotifyPropertyChanged("ResetStateInputTip");
            }
        }
        public string NextStateInputTip
        {
            get { return _nextStateInputTip; }
            set
            {
                _nextStateInputTip = value;
                NotifyPropertyChanged("NextStateInputTip");
            }
        }
        public string ResetStateTouchTip
        {
            get { return _resetStateTouchTip; }
            set
            {
                _resetStateTouchTip = value;
                NotifyPropertyChanged("ResetStateTouchTip");
            }
        }
        public string NextStateTouchTip
        {
            get { return _nextStateTouchTip; }
            set
            {
                _nextStateTouchTip = value;
                NotifyPropertyChanged("NextStateTouchTip");
            }
        }
        /// <summary>
        /// The animation tips are stored as given, and neither is rebuilt when
        /// SequenceModeFirstAnim or SequenceModeLastAnim change.
        /// </summary>
        public string FirstAnimTip
        {
            get { return _firstAnimTip; }
            set
            {
                _firstAnimTip = value;
                NotifyPropertyChanged("FirstAnimTip");
            }
        }
        public string LastAnimTip
        {
            get { return _lastAnimTip; }
            set
            {
                _lastAnimTip = value;
                NotifyPropertyChanged("LastAnimTip");
            }
        }

        /// <summary>
        /// LogicMode is a plain int with no range check. Unlike most settings in this class, it has
        /// no SelChanged flag or Dev copy.
        /// </summary>
        public int LogicMode
        {
            get { return _logicMode; }
            set
            {
                _logicMode = value;
                NotifyPropertyChanged("LogicMode");
            }
        }
        /// <summary>
        /// IsLatching and OutputClosed1 are independent booleans. Setting either does not change
        /// LogicMode or the delays.
        /// </summary>
        public bool IsLatching
        {
            get { return _isLatching; }
            set
            {
                _isLatching = value;
                NotifyPropertyChanged("IsLatching");
            }
        }
        public bool OutputClosed1
        {
            get { return _outputClosed1; }
            set
            {
                _outputClosed1 = value;
                NotifyPropertyChanged("OutputClosed1");
            }
        }
        /// <summary>
        /// The on and off delays are ints with no lower bound, so zero and negative values are
        /// stored. No unit conversion is applied here; the number kept is the number assigned.
        /// </summary>
        public int OutputOnDelay
        {
            get { return _outputOnDelay; }
            set
            {
                _outputOnDelay = value;
                NotifyPropertyChanged("OutputOnDelay");
            }
        }
        /// <summary>
        /// This is set independently of OutputOnDelay, and no relation between the two, such as off
        /// being at least on, is enforced.
        /// </summary>
        public int OutputOffDelay
        {
            get { return _outputOffDelay; }
            set
            {
                _outputOffDelay = value;
                NotifyPropertyChanged("OutputOffDelay");
            }
        }
    }

}
