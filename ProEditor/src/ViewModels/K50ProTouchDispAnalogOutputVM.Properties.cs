/*
 * Holds the bindable state of this view model and three methods that act on it. Nearly every
 * property is a field-backed getter whose setter stores the value and then calls
 * NotifyPropertyChanged with the property's own name, so a WPF view can bind to dropdown option
 * arrays, limit tables, device parameter values, per-setting changed flags, display settings,
 * preview texts, progress status and section visibility flags. ToggleSwitchStateImpl flips a
 * switch boolean picked by name, and its handling of the second output depends on the
 * OutputEnabled2 flag that IoWireModeChange derives from the wiring mode. IoWireModeChange also
 * recomputes input enablement and the logic table and wiring diagram paths from IoWireMode and
 * LogicMode. UnwrittenChanges reads two of the changed-flag arrays to report whether any
 * per-setting or limits edit is still pending.
 */
using System;
using System.Windows.Input;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogOutputVM : DeviceVMBase
    {
        #region Fields

        // Dropdown arrays
        public System.Windows.Media.Color[] Colors2
        {
            // Option list for the second colour dropdown. As with every property in this part, the
            // setter raises the notification on each assignment, even when the same array is
            // assigned again. Writing to an element inside the array calls no setter and raises
            // nothing, so a bound list only refreshes when a whole new array is assigned.
            get { return _colors2; }
            // The string passed to NotifyPropertyChanged must match the property name exactly,
            // because a view bound to Colors2 only reacts to an event carrying that name; this
            // holds for every setter below.
            set { _colors2 = value; NotifyPropertyChanged("Colors2"); }
        }
        public string[] Brightnesses1
        {
            // Brightnesses1 and Brightnesses2 are separate string arrays with separate
            // notifications, so replacing one leaves a dropdown bound to the other unchanged.
            get { return _brightnesses1; }
            set { _brightnesses1 = value; NotifyPropertyChanged("Brightnesses1"); }
        }
        public string[] Brightnesses2
        {
            get { return _brightnesses2; }
            set { _brightnesses2 = value; NotifyPropertyChanged("Brightnesses2"); }
        }

        public string[] Speeds
        {
            // Speeds, Patterns, Directions, Audibles and Sequences are plain string option lists;
            // each is replaced as a whole and notified only under its own name.
            get { return _speeds; }
            set { _speeds = value; NotifyPropertyChanged("Speeds"); }
        }
        public string[] Patterns
        {
            get { return _patterns; }
            set { _patterns = value; NotifyPropertyChanged("Patterns"); }
        }
        public string[] Directions
        {
            get { return _directions; }
            set { _directions = value; NotifyPropertyChanged("Directions"); }
        }
        public string[] Audibles
        {
            get { return _audibles; }
            set { _audibles = value; NotifyPropertyChanged("Audibles"); }
        }
        public string[] Sequences
        {
            get { return _sequences; }
            set { _sequences = value; NotifyPropertyChanged("Sequences"); }
        }

        public string[] StateStrings
        {
            // StateStrings holds text per state, while the Decimals array below holds bytes, so a
            // view bound to Decimals receives numbers rather than text.
            get { return _stateStrings; }
            set { _stateStrings = value; NotifyPropertyChanged("StateStrings"); }
        }
        public byte[] Decimals
        {
            get { return _decimals; }
            set { _decimals = value; NotifyPropertyChanged("Decimals"); }
        }

        public string[] DevSequences
        {
            // The backing field here is _devsequences, written without the capital S that the
            // other Dev-prefixed fields use; the property name DevSequences is the one bindings
            // and the notification use.
            get { return _devsequences; }
            set { _devsequences = value; NotifyPropertyChanged("DevSequences"); }
        }

        public string[] Haptics
        {
            get { return _haptics; }
            set { _haptics = value; NotifyPropertyChanged("Haptics"); }
        }

        // Device dropdown arrays
        public string[] DevAnimTyps
        {
            // The Dev-prefixed arrays mirror the general option lists with the same element types
            // but separate backing fields, so the general and device lists can hold different
            // contents and are notified independently.
            get { return _devAnimTyps; }
            set { _devAnimTyps = value; NotifyPropertyChanged("DevAnimTyps"); }
        }
        public System.Windows.Media.Color[] DevColors1
        {
            // DevColors1 and DevColors2 hold System.Windows.Media.Color values rather than
            // strings, like Colors2 above.
            get { return _devColors1; }
            set { _devColors1 = value; NotifyPropertyChanged("DevColors1"); }
        }
        public System.Windows.Media.Color[] DevColors2
        {
            get { return _devColors2; }
            set { _devColors2 = value; NotifyPropertyChanged("DevColors2"); }
        }
        public string[] DevBrightnesses1
        {
            get { return _devBrightnesses1; }
            set { _devBrightnesses1 = value; NotifyPropertyChanged("DevBrightnesses1"); }
        }
        public string[] DevBrightnesses2
        {
            get { return _devBrightnesses2; }
            set { _devBrightnesses2 = value; NotifyPropertyChanged("DevBrightnesses2"); }
        }

        public string[] DevSpeeds
        {
            get { return _devSpeeds; }
            set { _devSpeeds = value; NotifyPropertyChanged("DevSpeeds"); }
        }
        public string[] DevPatterns
        {
            get { return _devPatterns; }
            set { _devPatterns = value; NotifyPropertyChanged("DevPatterns"); }
        }
        public string[] DevDirections
        {
            get { return _devDirections; }
            set { _devDirections = value; NotifyPropertyChanged("DevDirections"); }
        }
        public string[] DevHaptics
        {
            get { return _devHaptics; }
            set { _devHaptics = value; NotifyPropertyChanged("DevHaptics"); }
        }

        // Limits
        public float[] VoltageMins
        {
            // VoltageMins and VoltageMaxs hold floats, CurrentMins and CurrentMaxs bytes, PWMMins
            // and PWMMaxs bytes, and FrequencyMins and FrequencyMaxs ushorts. Each min array and
            // its max counterpart are set separately, and nothing in these setters checks their
            // lengths or that a min is below its max.
            get { return _voltageMins; }
            set { _voltageMins = value; NotifyPropertyChanged("VoltageMins"); }
        }
        public float[] VoltageMaxs
        {
            get { return _voltageMaxs; }
            set { _voltageMaxs = value; NotifyPropertyChanged("VoltageMaxs"); }
        }
        public byte[] CurrentMins
        {
            // A byte element spans only 0 to 255, so any current or PWM limit stored in these
            // arrays must fit that range, unlike the int CurrentLowValue and PwmLowValue values
            // further down.
            get { return _currentMins; }
            set { _currentMins = value; NotifyPropertyChanged("CurrentMins"); }
        }
        public byte[] CurrentMaxs
        {
            get { return _currentMaxs; }
            set { _currentMaxs = value; NotifyPropertyChanged("CurrentMaxs"); }
        }

        public byte[] PWMMins
        {
            get { return _pwmMins; }
            set { _pwmMins = value; NotifyPropertyChanged("PWMMins"); }
        }
        public byte[] PWMMaxs
        {
            get { return _pwmMaxs; }
            set { _pwmMaxs = value; NotifyPropertyChanged("PWMMaxs"); }
        }
        public ushort[] FrequencyMins
        {
            // Frequency limits use ushort elements, spanning 0 to 65535, the same type as the
            // single Frequency and FrequencyThreshold values below.
            get { return _frequencyMins; }
            set { _frequencyMins = value; NotifyPropertyChanged("FrequencyMins"); }
        }
        public ushort[] FrequencyMaxs
        {
            get { return _frequencyMaxs; }
            set { _frequencyMaxs = value; NotifyPropertyChanged("FrequencyMaxs"); }
        }
        public string MaxThreshText
        {
            // A single text value rather than an array; it is notified as MaxThreshText and has no
            // changed flag of its own in this part.
            get { return _maxThreshText; }
            set { _maxThreshText = value; NotifyPropertyChanged("MaxThreshText"); }
        }
        // Device Limits
        public float[] DevVoltageMins
        {
            // The device limit arrays repeat the general limit arrays with the same element types,
            // float for voltage, byte for current and PWM, ushort for frequency, but are held in
            // their own fields and notified under Dev-prefixed names.
            get { return _devVoltageMins; }
            set { _devVoltageMins = value; NotifyPropertyChanged("DevVoltageMins"); }
        }
        public float[] DevVoltageMaxs
        {
            get { return _devVoltageMaxs; }
            set { _devVoltageMaxs = value; NotifyPropertyChanged("DevVoltageMaxs"); }
        }
        public byte[] DevCurrentMins
        {
            get { return _devCurrentMins; }
            set { _devCurrentMins = value; NotifyPropertyChanged("DevCurrentMins"); }
        }
        public byte[] DevCurrentMaxs
        {
            get { return _devCurrentMaxs; }
            set { _devCurrentMaxs = value; NotifyPropertyChanged("DevCurrentMaxs"); }
        }
        public byte[] DevPWMMins
        {
            get { return _devPWMMins; }
            set { _devPWMMins = value; NotifyPropertyChanged("DevPWMMins"); }
        }
        public byte[] DevPWMMaxs
        {
            get { return _devPWMMaxs; }
            set { _devPWMMaxs = value; NotifyPropertyChanged("DevPWMMaxs"); }
        }
        public ushort[] DevFrequencyMins
        {
            get { return _devFrequencyMins; }
            set { _devFrequencyMins = value; NotifyPropertyChanged("DevFrequencyMins"); }
        }
        public ushort[] DevFrequencyMaxs
        {
            get { return _devFrequencyMaxs; }
            set { _devFrequencyMaxs = value; NotifyPropertyChanged("DevFrequencyMaxs"); }
        }

        public string[] DevStateStrings
        {
            // DevStateStrings and DevDecimals are the device counterparts of StateStrings and
            // Decimals, again with string and byte elements.
            get { return _devStateStrings; }
            set { _devStateStrings = value; NotifyPropertyChanged("DevStateStrings"); }
        }
        public byte[] DevDecimals
        {
            get { return _devDecimals; }
            set { _devDecimals = value; NotifyPropertyChanged("DevDecimals"); }
        }

        public bool LogicModeChanged
        {
            // LogicModeChanged is a plain bool flag and is distinct from the LogicModeChangedCMD
            // command property declared further down, despite the similar names.
            get { return _logicModeChanged; }
            set { _logicModeChanged = value; NotifyPropertyChanged("LogicModeChanged"); }
        }

        // Devices Parameter Fields
        public byte AnalogType
        {
            // AnalogType and the allowed, inverted, percentage and save settings below are bytes,
            // not bools, so a view binds to them as numbers; HoldDelay, StepDelay, Number,
            // Voltage, Current, PWM and Frequency are ushorts limited to 0 to 65535.
            get { return _analogType; }
            set { _analogType = value; NotifyPropertyChanged("AnalogType"); }
        }
        public byte ModeSwitchAllowed
        {
            get { return _modeSwitchAllowed; }
            set { _modeSwitchAllowed = value; NotifyPropertyChanged("ModeSwitchAllowed"); }
        }
        public byte HoldForStepAllowed
        {
            get { return _holdForStepAllowed; }
            set { _holdForStepAllowed = value; NotifyPropertyChanged("HoldForStepAllowed"); }
        }
        public byte TextFromAnimation
        {
            get { return _textFromAnimation; }
            set { _textFromAnimation = value; NotifyPropertyChanged("TextFromAnimation"); }
        }
        public byte StateFromTruthTable
        {
            get { return _stateFromTruthTable; }
            set { _stateFromTruthTable = value; NotifyPropertyChanged("StateFromTruthTable"); }
        }
        public byte PWMSignalInverted
        {
            get { return _pwmSignalInverted; }
            set { _pwmSignalInverted = value; NotifyPropertyChanged("PWMSignalInverted"); }
        }
        public byte PctInstVal
        {
            get { return _pctInstVal; }
            set { _pctInstVal = value; NotifyPropertyChanged("PctInstVal"); }
        }
        public byte SaveChangedValue
        {
            get { return _saveChangedValue; }
            set { _saveChangedValue = value; NotifyPropertyChanged("SaveChangedValue"); }
        }
        public ushort HoldDelay
        {
            // Assigning an int to a ushort property needs an explicit cast, which wraps in an
            // unchecked context; for example (ushort)65536 becomes 0 and (ushort)70000 becomes
            // 4464.
            get { return _holdDelay; }
            set { _holdDelay = value; NotifyPropertyChanged("HoldDelay"); }
        }
        public ushort StepDelay
        {
            get { return _stepDelay; }
            set { _stepDelay = value; NotifyPropertyChanged("StepDelay"); }
        }
        public ushort Number
        {
            get { return _number; }
            set { _number = value; NotifyPropertyChanged("Number"); }
        }
        public ushort Voltage
        {
            // Voltage is a whole-number ushort while VoltageLowValue, VoltageHighValue,
            // VoltageStepValue and the voltage limit arrays are floats, so moving a value between
            // them involves a conversion; casting 12.7f to ushort truncates it to 12.
            get { return _voltage; }
            set { _voltage = value; NotifyPropertyChanged("Voltage"); }
        }
        public ushort Current
        {
            get { return _current; }
            set { _current = value; NotifyPropertyChanged("Current"); }
        }
        public ushort PWM
        {
            get { return _pwm; }
            set { _pwm = value; NotifyPropertyChanged("PWM"); }
        }
        public ushort Frequency
        {
            get { return _frequency; }
            set { _frequency = value; NotifyPropertyChanged("Frequency"); }
        }
        // Limits
        public float VoltageLowValue
        {
            // The low, high and step values for voltage are floats; the matching values for
            // current, PWM and the Pfm group are ints.
            get { return _voltageLowValue; }
            set { _voltageLowValue = value; NotifyPropertyChanged("VoltageLowValue"); }
        }
        public float VoltageHighValue
        {
            get { return _voltageHighValue; }
            set { _voltageHighValue = value; NotifyPropertyChanged("VoltageHighValue"); }
        }
        public float VoltageStepValue
        {
            get { return _voltageStepValue; }
            set { _voltageStepValue = value; NotifyPropertyChanged("VoltageStepValue"); }
        }
        public int CurrentLowValue
        {
            // CurrentLowValue, CurrentHighValue and CurrentStepValue are ints whereas Current is a
            // ushort and the current limit arrays hold bytes, so the same quantity appears in
            // three integer widths.
            get { return _currentLowValue; }
            set { _currentLowValue = value; NotifyPropertyChanged("CurrentLowValue"); }
        }
        public int CurrentHighValue
        {
            get { return _currentHighValue; }
            set { _currentHighValue = value; NotifyPropertyChanged("CurrentHighValue"); }
        }
        public int CurrentStepValue
        {
            get { return _currentStepValue; }
            set { _currentStepValue = value; NotifyPropertyChanged("CurrentStepValue"); }
        }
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
        public int PwmStepValue
        {
            get { return _pwmStepValue; }
            set { _pwmStepValue = value; NotifyPropertyChanged("PwmStepValue"); }
        }
        public int PfmLowValue
        {
            // The Pfm group carries two step values, PfmStepValueLow and PfmStepValueHigh, each
            // with its own changed flag further down, next to the ushort FrequencyThreshold.
            get { return _pfmLowValue; }
            set { _pfmLowValue = value; NotifyPropertyChanged("PfmLowValue"); }
        }
        public int PfmHighValue
        {
            get { return _pfmHighValue; }
            set { _pfmHighValue = value; NotifyPropertyChanged("PfmHighValue"); }
        }
        public int PfmStepValueLow
        {
            get { return _pfmStepValueLow; }
            set { _pfmStepValueLow = value; NotifyPropertyChanged("PfmStepValueLow"); }
        }
        public int PfmStepValueHigh
        {
            get { return _pfmStepValueHigh; }
            set { _pfmStepValueHigh = value; NotifyPropertyChanged("PfmStepValueHigh"); }
        }
        public ushort FrequencyThreshold
        {
            get { return _frequencyThreshold; }
            set { _frequencyThreshold = value; NotifyPropertyChanged("FrequencyThreshold"); }
        }

        // Changed flags
        public bool AnalogTypeSelChanged
        {
            // Each parameter has a matching bool flag with its own notification. None of the value
            // setters touch these flags, so assigning AnalogType does not set
            // AnalogTypeSelChanged; whatever marks a setting as changed has to set its flag
            // separately.
            get { return _analogTypeSelChanged; }
            set { _analogTypeSelChanged = value; NotifyPropertyChanged("AnalogTypeSelChanged"); }
        }
        public bool ModeSwitchAllowedChanged
        {
            get { return _modeSwitchAllowedChanged; }
            set { _modeSwitchAllowedChanged = value; NotifyPropertyChanged("ModeSwitchAllowedChanged"); }
        }
        public bool HoldForStepAllowedChanged
        {
            get { return _holdForStepAllowedChanged; }
            set { _holdForStepAllowedChanged = value; NotifyPropertyChanged("HoldForStepAllowedChanged"); }
        }
        public bool TextFromAnimationChanged
        {
            get { return _textFromAnimationChanged; }
            set { _textFromAnimationChanged = value; NotifyPropertyChanged("TextFromAnimationChanged"); }
        }
        public bool StateFromTruthTableChanged
        {
            get { return _stateFromTruthTableChanged; }
            set { _stateFromTruthTableChanged = value; NotifyPropertyChanged("StateFromTruthTableChanged"); }
        }
        public bool PWMSignalInvertedChanged
        {
            get { return _pwmSignalInvertedChanged; }
            set { _pwmSignalInvertedChanged = value; NotifyPropertyChanged("PWMSignalInvertedChanged"); }
        }
        public bool PctInstValChanged
        {
            get { return _pctInstValChanged; }
            set { _pctInstValChanged = value; NotifyPropertyChanged("PctInstValChanged"); }
        }
        public bool SaveChangedValueChanged
        {
            // SaveChangedValueChanged is the flag for the SaveChangedValue property, so its name
            // ends in Changed twice; bindings must use it exactly as written.
            get { return _saveChangedValueChanged; }
            set { _saveChangedValueChanged = value; NotifyPropertyChanged("SaveChangedValueChanged"); }
        }

        // Device changed flags
        public bool HoldDelayChanged
        {
            // HoldDelayChanged through FrequencyChanged use a plain Changed suffix, while the
            // limit flags that follow use SelChanged, so a binding path has to follow each name
            // exactly.
            get { return _holdDelayChanged; }
            set { _holdDelayChanged = value; NotifyPropertyChanged("HoldDelayChanged"); }
        }
        public bool StepDelayChanged
        {
            get { return _stepDelayChanged; }
            set { _stepDelayChanged = value; NotifyPropertyChanged("StepDelayChanged"); }
        }
        public bool NumberChanged
        {
            get { return _numberChanged; }
            set { _numberChanged = value; NotifyPropertyChanged("NumberChanged"); }
        }
        public bool VoltageChanged
        {
            get { return _voltageChanged; }
            set { _voltageChanged = value; NotifyPropertyChanged("VoltageChanged"); }
        }
        public bool CurrentChanged
        {
            get { return _currentChanged; }
            set { _currentChanged = value; NotifyPropertyChanged("CurrentChanged"); }
        }
        public bool PWMChanged
        {
            get { return _pwmChanged; }
            set { _pwmChanged = value; NotifyPropertyChanged("PWMChanged"); }
        }
        public bool FrequencyChanged
        {
            get { return _frequencyChanged; }
            set { _frequencyChanged = value; NotifyPropertyChanged("FrequencyChanged"); }
        }
        public bool VoltageLowValueSelChanged
        {
            // There is one flag per limit value, including separate flags for the two Pfm step
            // values and for FrequencyThreshold, each independent of the others.
            get { return _voltageLowValueSelChanged; }
            set { _voltageLowValueSelChanged = value; NotifyPropertyChanged("VoltageLowValueSelChanged"); }
        }
        public bool VoltageHighValueSelChanged
        {
            get { return _voltageHighValueSelChanged; }
            set { _voltageHighValueSelChanged = value; NotifyPropertyChanged("VoltageHighValueSelChanged"); }
        }
        public bool VoltageStepValueSelChanged
        {
            get { return _voltageStepValueSelChanged; }
            set { _voltageStepValueSelChanged = value; NotifyPropertyChanged("VoltageStepValueSelChanged"); }
        }
        public bool CurrentLowValueSelChanged
        {
            get { return _currentLowValueSelChanged; }
            set { _currentLowValueSelChanged = value; NotifyPropertyChanged("CurrentLowValueSelChanged"); }
        }
        public bool CurrentHighValueSelChanged
        {
            get { return _currentHighValueSelChanged; }
            set { _currentHighValueSelChanged = value; NotifyPropertyChanged("CurrentHighValueSelChanged"); }
        }
        public bool CurrentStepValueSelChanged
        {
            get { return _currentStepValueSelChanged; }
            set { _currentStepValueSelChanged = value; NotifyPropertyChanged("CurrentStepValueSelChanged"); }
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
        public bool PwmStepValueSelChanged
        {
            get { return _pwmStepValueSelChanged; }
            set { _pwmStepValueSelChanged = value; NotifyPropertyChanged("PwmStepValueSelChanged"); }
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
        public bool PfmStepValueLowSelChanged
        {
            get { return _pfmStepValueLowSelChanged; }
            set { _pfmStepValueLowSelChanged = value; NotifyPropertyChanged("PfmStepValueLowSelChanged"); }
        }
        public bool PfmStepValueHighSelChanged
        {
            get { return _pfmStepValueHighSelChanged; }
            set { _pfmStepValueHighSelChanged = value; NotifyPropertyChanged("PfmStepValueHighSelChanged"); }
        }
        public bool FrequencyThresholdChanged
        {
            get { return _frequencyThresholdChanged; }
            set { _frequencyThresholdChanged = value; NotifyPropertyChanged("FrequencyThresholdChanged"); }
        }
        // Indicators
        public int DisplayBrightness
        {
            // Display settings are ints except CustomMsgDelay, a ushort, and DisplayString, a
            // string; the setters apply no range check, so any int is accepted for the brightness,
            // orientation, scroll, message type and encoding index.
            get { return _displayBrightness; }
            set { _displayBrightness = value; NotifyPropertyChanged("DisplayBrightness"); }
        }
        public int DeviceOrientation
        {
            get { return _deviceOrientation; }
            set { _deviceOrientation = value; NotifyPropertyChanged("DeviceOrientation"); }
        }
        public int ScrollSettings
        {
            get { return _scrollSettings; }
            set { _scrollSettings = value; NotifyPropertyChanged("ScrollSettings"); }
        }
        public int StartupMsgType
        {
            get { return _startupMsgType; }
            set { _startupMsgType = value; NotifyPropertyChanged("StartupMsgType"); }
        }
        public ushort CustomMsgDelay
        {
            get { return _customMsgDelay; }
            set { _customMsgDelay = value; NotifyPropertyChanged("CustomMsgDelay"); }
        }
        public int EncodingTypeIdx
        {
            get { return _encodingTypeIdx; }
            set { _encodingTypeIdx = value; NotifyPropertyChanged("EncodingTypeIdx"); }
        }
        public int FirstDecPt
        {
            // One value per decimal point position, four in all, each with its own changed flag
            // below.
            get { return _firstDecPt; }
            set { _firstDecPt = value; NotifyPropertyChanged("FirstDecPt"); }
        }
        public int SecondDecPt
        {
            get { return _secondDecPt; }
            set { _secondDecPt = value; NotifyPropertyChanged("SecondDecPt"); }
        }
        public int ThirdDecPt
        {
            get { return _thirdDecPt; }
            set { _thirdDecPt = value; NotifyPropertyChanged("ThirdDecPt"); }
        }
        public int FourthDecPt
        {
            get { return _fourthDecPt; }
            set { _fourthDecPt = value; NotifyPropertyChanged("FourthDecPt"); }
        }
        public string DisplayString
        {
            get { return _displayString; }
            set { _displayString = value; NotifyPropertyChanged("DisplayString"); }
        }
        //changed flag
        public bool DisplayBrightnessChanged
        {
            // The display changed flags follow the same pattern as the parameter flags: each
            // stands alone and is not set by assigning its value property.
            get { return _displayBrightnessChanged; }
            set { _displayBrightnessChanged = value; NotifyPropertyChanged("DisplayBrightnessChanged"); }
        }
        public bool DeviceOrientationChanged
        {
            get { return _deviceOrientationChanged; }
            set { _deviceOrientationChanged = value; NotifyPropertyChanged("DeviceOrientationChanged"); }
        }
        public bool ScrollSettingsChanged
        {
            get { return _scrollSettingsChanged; }
            set { _scrollSettingsChanged = value; NotifyPropertyChanged("ScrollSettingsChanged"); }
        }
        public bool StartupMsgTypeChanged
        {
            get { return _startupMsgTypeChanged; }
            set { _startupMsgTypeChanged = value; NotifyPropertyChanged("StartupMsgTypeChanged"); }
        }
        public bool CustomMsgDelayChanged
        {
            get { return _customMsgDelayChanged; }
            set { _customMsgDelayChanged = value; NotifyPropertyChanged("CustomMsgDelayChanged"); }
        }
        public bool EncodingTypeIdxChanged
        {
            get { return _encodingTypeIdxChanged; }
            set { _encodingTypeIdxChanged = value; NotifyPropertyChanged("EncodingTypeIdxChanged"); }
        }
        public bool FirstDecPtChanged
        {
            get { return _firstDecPtChanged; }
            set { _firstDecPtChanged = value; NotifyPropertyChanged("FirstDecPtChanged"); }
        }
        public bool SecondDecPtChanged
        {
            get { return _secondDecPtChanged; }
            set { _secondDecPtChanged = value; NotifyPropertyChanged("SecondDecPtChanged"); }
        }
        public bool ThirdDecPtChanged
        {
            get { return _thirdDecPtChanged; }
            set { _thirdDecPtChanged = value; NotifyPropertyChanged("ThirdDecPtChanged"); }
        }
        public bool FourthDecPtChanged
        {
            get { return _fourthDecPtChanged; }
            set { _fourthDecPtChanged = value; NotifyPropertyChanged("FourthDecPtChanged"); }
        }
        public bool DisplayStringChanged
        {
            get { return _displayStringChanged; }
            set { _displayStringChanged = value; NotifyPropertyChanged("DisplayStringChanged"); }
        }
        public byte[] CurrentMinLimits
        {
            // These limit arrays are distinct from CurrentMins, CurrentMaxs, VoltageMins and
            // VoltageMaxs above, though they share the element types, byte for current and float
            // for voltage; each has its own field and notification.
            get { return _currentMinLimits; }
            set { _currentMinLimits = value; NotifyPropertyChanged("CurrentMinLimits"); }
        }
        public byte[] CurrentMaxLimits
        {
            get { return _currentMaxLimits; }
            set { _currentMaxLimits = value; NotifyPropertyChanged("CurrentMaxLimits"); }
        }
        public float[] VoltageMinLimits
        {
            get { return _voltageMinLimits; }
            set { _voltageMinLimits = value; NotifyPropertyChanged("VoltageMinLimits"); }
        }
        public float[] VoltageMaxLimits
        {
            get { return _voltageMaxLimits; }
            set { _voltageMaxLimits = value; NotifyPropertyChanged("VoltageMaxLimits"); }
        }
        public bool StateDisplayStringVis
        {
            // A single bool, separate from the section visibility flags further down.
            get { return _stateDisplayStringVis; }
            set { _stateDisplayStringVis = value; NotifyPropertyChanged("StateDisplayStringVis"); }
        }

        #region changed flags

        public bool[] GlobalSelectionsChanged
        {
            // Per-selection flags for global settings. UnwrittenChanges does not read this array,
            // so only SelectionsChanged and LimitsDispSelectionsChanged affect its result.
            get { return _globalSelectionsChanged; }
            set { _globalSelectionsChanged = value; NotifyPropertyChanged("GlobalSelectionsChanged"); }
        }

        public bool[] SelectionsChanged
        {
            // Scanned first by UnwrittenChanges; any true element makes it return true. Setting
            // one element in place raises no notification, as with the other arrays.
            get { return _selectionsChanged; }
            set { _selectionsChanged = value; NotifyPropertyChanged("SelectionsChanged"); }
        }

        public bool[] LimitsDispSelectionsChanged
        {
            // Scanned by UnwrittenChanges only when no element of SelectionsChanged is true.
            get { return _limitsDispSelectionsChanged; }
            set { _limitsDispSelectionsChanged = value; NotifyPropertyChanged("LimitsDispSelectionsChanged"); }
        }

        #endregion changed flags

        // Preview button stuff
        public string[] PreviewButtonTexts
        {
            // PreviewButtonTexts and PreviewEnabled are separate arrays; replacing one does not
            // resize or notify the other.
            get { return _previewButtonTexts; }
            set { _previewButtonTexts = value; NotifyPropertyChanged("PreviewButtonTexts"); }
        }
        public bool[] PreviewEnabled
        {
            get { return _previewEnabled; }
            set { _previewEnabled = value; NotifyPropertyChanged("PreviewEnabled"); }
        }

        public string PowerOnlyText
        {
            // Label texts for each advanced state; each string is notified on its own.
            get { return _powerOnlyText; }
            set { _powerOnlyText = value; NotifyPropertyChanged("PowerOnlyText"); }
        }
        public string AdvState1Text
        {
            get { return _advState1Text; }
            set { _advState1Text = value; NotifyPropertyChanged("AdvState1Text"); }
        }
        public string AdvState2Text
        {
            get { return _advState2Text; }
            set { _advState2Text = value; NotifyPropertyChanged("AdvState2Text"); }
        }
        public string AdvState3Text
        {
            get { return _advState3Text; }
            set { _advState3Text = value; NotifyPropertyChanged("AdvState3Text"); }
        }
        public string JobText
        {
            get { return _jobText; }
            set { _jobText = value; NotifyPropertyChanged("JobText"); }
        }
        public string MispickText
        {
            get { return _mispickText; }
            set { _mispickText = value; NotifyPropertyChanged("MispickText"); }
        }
        public string SenseText
        {
            get { return _senseText; }
            set { _senseText = value; NotifyPropertyChanged("SenseText"); }
        }
        // Progress bar status
        public string ReadWriteStatus
        {
            // ReadWriteStatus and ShowSpinner are independent, so setting the status text does not
            // show or hide the spinner.
            get { return _readWriteStatus; }
            set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus"); }
        }
        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set { _showSpinner = value; NotifyPropertyChanged("ShowSpinner"); }
        }
        // Advanced mode visibility
        public bool VisPowerOnly
        {
            // The section visibility flags are independent bools; their setters do not clear one
            // another, so turning one section on leaves the others as they were.
            get { return _visPowerOnly; }
            set { _visPowerOnly = value; NotifyPropertyChanged("VisPowerOnly"); }
        }
        public bool VisJob
        {
            get { return _visJob; }
            set { _visJob = value; NotifyPropertyChanged("VisJob"); }
        }
        public bool VisSense
        {
            get { return _visSense; }
            set { _visSense = value; NotifyPropertyChanged("VisSense"); }
        }
        public bool VisMispick
        {
            get { return _visMispick; }
            set { _visMispick = value; NotifyPropertyChanged("VisMispick"); }
        }
        public bool VisBasic
        {
            get { return _visBasic; }
            set { _visBasic = value; NotifyPropertyChanged("VisBasic"); }
        }
        public bool VisAdvanced
        {
            get { return _visAdvanced; }
            set { _visAdvanced = value; NotifyPropertyChanged("VisAdvanced"); }
        }

        /// <summary>
        /// Each command has a private setter, so it can only be assigned inside this class,
        /// including its other partial parts, and reads as null until it is assigned.
        /// </summary>
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand CheckForGlobalChangesCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; } 
        public ICommand IoStateHelpCMD { get; private set; }
        public ICommand TouchStateChangedCMD { get; private set; }
        public ICommand TouchConfigCMD { get; private set; }
        public ICommand LogicModeChangedCMD { get; private set; }
        public ICommand ToggleSwitchStateCMD { get; private set; }
        public ICommand ShowWiringDGCmd { get; private set; }
        public ICommand WiringWindowLoaded { get; private set; }
        public ICommand WiringWindowClosing { get; private set; }
        #endregion Fields

        #region Methods

        /// <summary>
        /// Flips one bool property chosen by name. The argument is matched through its ToString
        /// text against three exact, case-sensitive names; a null argument or any other name leaves
        /// everything unchanged. For example "OutputClosed1" turns a false OutputClosed1 true, and
        /// a second call turns it back.
        /// </summary>
        private void ToggleSwitchStateImpl(object propName)
        {
            if (propName != null)
            {
                var name = propName.ToString();
                switch (name)
                {
                    case "OutputClosed1":
                        OutputClosed1 = !OutputClosed1;
                        break;
                    case "OutputClosed2":
                        // OutputClosed2 toggles only while OutputEnabled2 is true, which
                        // IoWireModeChange sets only for IoWireMode 1; otherwise the request is
                        // ignored and OutputClosed2 keeps its value.
                        if (OutputEnabled2)
                        {
                            OutputClosed2 = !OutputClosed2;
                        }
                        break;
                    case "IsLatching":
                        // IsLatching is flipped with no condition, unlike OutputClosed2.
                        IsLatching = !IsLatching;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Recomputes wiring-dependent state from IoWireMode, NUMWIRES and LogicMode. The
        /// enablement flags are set first and the table and diagram paths last, and OutputEnabled2
        /// has to be assigned before the next step tests it.
        /// </summary>
        private void IoWireModeChange()
        {
            // Only wire mode 1 enables the second output; IoWireMode 0 or -1 both give false.
            OutputEnabled2 = (IoWireMode == 1);
            if (!OutputEnabled2)
            {
                // A disabled second output is forced to false, so after this runs OutputClosed2 is
                // never left true while OutputEnabled2 is false, and ToggleSwitchStateImpl cannot
                // set it again until mode 1 is chosen.
                OutputClosed2 = false;
            }
            // With five wires and any logic mode other than "Four State Full Logic", the first
            // input is enabled only in wire mode 0. For example NUMWIRES 5, another logic mode and
            // IoWireMode 1 give OutputEnabled2 true and InputEnabled1 false; any other wire count,
            // or that logic mode, always enables the first input.
            if ((NUMWIRES == 5) && (LogicMode != "Four State Full Logic"))
            {
                InputEnabled1 = (IoWireMode == 0);
            }
            else
            {
                InputEnabled1 = true;
            }
            // Negative wire modes skip the path updates, so LogicTablePath and WiringDiagramPath
            // keep their previous values; zero and above are used as a position into the path list
            // for the current logic mode.
            if (IoWireMode > -1)
            {
                // The ContainsKey checks skip a logic mode that has no entry, leaving the matching
                // path unchanged instead of failing the lookup. The two lookups are independent,
                // so one path can update while the other does not.
                if (LogicTablePathList.ContainsKey(LogicMode))
                {
                    // The stored entry is appended to BasePath by plain string concatenation, so
                    // any separator between them has to be part of one of the two strings.
                    LogicTablePath = BasePath + LogicTablePathList[LogicMode][IoWireMode];
                }
                if (WiringDiagramPathList.ContainsKey(LogicMode))
                {
                    WiringDiagramPath = BasePath + WiringDiagramPathList[LogicMode][IoWireMode];
                }
            }
        }

        /// <summary>
        /// Returns true when any element of SelectionsChanged or LimitsDispSelectionsChanged is
        /// true. Each loop stops at its first true element, and the second array is scanned only if
        /// the first held none; for example {false, true} in SelectionsChanged returns true without
        /// reading the limits array. Both arrays must be assigned, since foreach over a null array
        /// throws, while empty arrays contribute false.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool unwritten = false;
            foreach (bool change in SelectionsChanged)
            {
                if (change)
                {
                    unwritten = true;
                    break;
                }
            }
            if (!unwritten)
            {
                foreach (bool limitsChange in LimitsDispSelectionsChanged)
                {
                    if (limitsChange)
                    {
                        unwritten = true;
                        break;
                    }
                }
            }
            return unwritten;
        }

        #endregion Methods
    }
}
