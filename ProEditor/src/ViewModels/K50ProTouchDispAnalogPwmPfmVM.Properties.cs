/*
 * Holds the bindable state of a touch-display analog PWM/PFM device view model and a few helpers
 * that act on it. Almost every property is a plain wrapper: the getter returns a backing field,
 * and the setter stores the value and then calls NotifyPropertyChanged with the property's own
 * name. The helpers at the end work on shared state. ToggleSwitchStateImpl flips switch properties
 * by name. IoWireModeChange derives OutputEnabled2, OutputClosed2, InputEnabled1 and the
 * logic-table and wiring-diagram paths from IoWireMode and LogicMode. UnwrittenChanges reports
 * pending edits from two flag arrays. ToggleSwitchStateImpl reads OutputEnabled2, so
 * IoWireModeChange must have run for the current wiring mode before a toggle of the second output
 * has any effect.
 */
using System;
using System.Data.Common;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogPwmPfmVM : DeviceVMBase
    {
        /// <summary>
        /// Each command has a private setter, so it can only be assigned from inside this class;
        /// views can bind to it and invoke it but cannot replace it.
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


        /// <summary>
        /// All the properties below share one setter pattern: store the field, then call
        /// NotifyPropertyChanged with a string literal that matches the property name. No setter
        /// compares the old and new values, so assigning the same value still raises a
        /// notification. When renaming a property, update its literal too, or bindings on the new
        /// name will not be told of changes.
        /// </summary>
        public string[] Brightnesses1
        {
            get { return _brightnesses1; }
            set
            {
                _brightnesses1 = value;
                NotifyPropertyChanged("Brightnesses1");
            }
        }
        public string[] Brightnesses2
        {
            get { return _brightnesses2; }
            set
            {
                _brightnesses2 = value;
                NotifyPropertyChanged("Brightnesses2");
            }
        }
        /// <summary>
        /// For array properties, the setter runs only when a whole new array is assigned. Writing
        /// into one element, as in Speeds[2] = "x", changes the shared array but raises no
        /// notification. To make bound views refresh, assign a new or the same array reference.
        /// </summary>
        public string[] Speeds
        {
            get { return _speeds; }
            set
            {
                _speeds = value;
                NotifyPropertyChanged("Speeds");
            }
        }
        public string[] Patterns
        {
            get { return _patterns; }
            set
            {
                _patterns = value;
                NotifyPropertyChanged("Patterns");
            }
        }
        public string[] Directions
        {
            get { return _directions; }
            set
            {
                _directions = value;
                NotifyPropertyChanged("Directions");
            }
        }
        public string[] Audibles
        {
            get { return _audibles; }
            set
            {
                _audibles = value;
                NotifyPropertyChanged("Audibles");
            }
        }
        public string[] Sequences
        {
            get { return _sequences; }
            set
            {
                _sequences = value;
                NotifyPropertyChanged("Sequences");
            }
        }
        /// <summary>
        /// These byte arrays hold values in the range 0 to 255 per element. The setter does not
        /// check length or contents, and it does not relate the Mins array to the matching Maxs
        /// array.
        /// </summary>
        public byte[] VoltageMins
        {
            get { return _voltageMins; }
            set
            {
                _voltageMins = value;
                NotifyPropertyChanged("VoltageMins");
            }
        }
        public byte[] VoltageMaxs
        {
            get { return _voltageMaxs; }
            set
            {
                _voltageMaxs = value;
                NotifyPropertyChanged("VoltageMaxs");
            }
        }
        public byte[] CurrentMins
        {
            get { return _currentMins; }
            set
            {
                _currentMins = value;
                NotifyPropertyChanged("CurrentMins");
            }
        }
        public byte[] CurrentMaxs
        {
            get { return _currentMaxs; }
            set
            {
                _currentMaxs = value;
                NotifyPropertyChanged("CurrentMaxs");
            }
        }
        public byte[] PWMMins
        {
            get { return _pwmMins; }
            set
            {
                _pwmMins = value;
                NotifyPropertyChanged("PWMMins");
            }
        }
        public byte[] PWMMaxs
        {
            get { return _pwmMaxs; }
            set
            {
                _pwmMaxs = value;
                NotifyPropertyChanged("PWMMaxs");
            }
        }
        /// <summary>
        /// This is a single string rather than an array. Null is accepted and stored as is.
        /// </summary>
        public string MaxThreshText
        {
            get { return _maxThreshText; }
            set
            {
                _maxThreshText = value;
                NotifyPropertyChanged("MaxThreshText");
            }
        }
        /// <summary>
        /// Frequency bounds are float arrays, while the voltage, current and PWM bounds above are
        /// byte arrays. Code that copies between them must convert types and cannot assume the same
        /// precision.
        /// </summary>
        public float[] FrequencyMins
        {
            get { return _frequencyMins; }
            set
            {
                _frequencyMins = value;
                NotifyPropertyChanged("FrequencyMins");
            }
        }
        public float[] FrequencyMaxs
        {
            get { return _frequencyMaxs; }
            set
            {
                _frequencyMaxs = value;
                NotifyPropertyChanged("FrequencyMaxs");
            }
        }
        /// <summary>
        /// Like the other arrays, the setter stores the reference and does not copy it. A caller
        /// that keeps the array it assigned and later edits it changes this property's contents
        /// without a notification.
        /// </summary>
        public string[] StateStrings
        {
            get { return _stateStrings; }
            set
            {
                _stateStrings = value;
                NotifyPropertyChanged("StateStrings");
            }
        }
        /// <summary>
        /// Byte-per-element array. Each entry can hold 0 to 255, and no range is enforced here.
        /// </summary>
        public byte[] Decimals
        {
            get { return _decimals; }
            set
            {
                _decimals = value;
                NotifyPropertyChanged("Decimals");
            }
        }
        /// <summary>
        /// The Dev-prefixed properties from here on each pair with an unprefixed property above and
        /// have the same element type, for example DevSpeeds with Speeds and DevDecimals with
        /// Decimals. The two sets are separate fields, so assigning one never changes the other.
        /// </summary>
        public string[] DevSequences
        {
            get { return _devsequences; }
            set
            {
                _devsequences = value;
                NotifyPropertyChanged("DevSequences");
            }
        }
        public string[] Haptics
        {
            get { return _haptics; }
            set
            {
                _haptics = value;
                NotifyPropertyChanged("Haptics");
            }
        }
        public string[] DevAnimTyps
        {
            get { return _devAnimTyps; }
            set
            {
                _devAnimTyps = value;
                NotifyPropertyChanged("DevAnimTyps");
            }
        }
        /// <summary>
        /// Holds WPF Color values from System.Windows.Media. Color is a struct, so the array stores
        /// the colour values themselves, but the array itself is still held by reference.
        /// </summary>
        public Color[] DevColors1
        {
            get { return _devColors1; }
            set
            {
                _devColors1 = value;
                NotifyPropertyChanged("DevColors1");
            }
        }
        public Color[] DevColors2
        {
            get { return _devColors2; }
            set
            {
                _devColors2 = value;
                NotifyPropertyChanged("DevColors2");
            }
        }
        public string[] DevBrightnesses1
        {
            get { return _devBrightnesses1; }
            set
            {
                _devBrightnesses1 = value;
                NotifyPropertyChanged("DevBrightnesses1");
            }
        }
        public string[] DevBrightnesses2
        {
            get { return _devBrightnesses2; }
            set
            {
                _devBrightnesses2 = value;
                NotifyPropertyChanged("DevBrightnesses2");
            }
        }
        public string[] DevSpeeds
        {
            get { return _devSpeeds; }
            set
            {
                _devSpeeds = value;
                NotifyPropertyChanged("DevSpeeds");
            }
        }
        public string[] DevPatterns
        {
            get { return _devPatterns; }
            set
            {
                _devPatterns = value;
                NotifyPropertyChanged("DevPatterns");
            }
        }
        public string[] DevDirections
        {
            get { return _devDirections; }
            set
            {
                _devDirections = value;
                NotifyPropertyChanged("DevDirections");
            }
        }
        public string[] DevHaptics
        {
            get { return _devHaptics; }
            set
            {
                _devHaptics = value;
                NotifyPropertyChanged("DevHaptics");
            }
        }
        /// <summary>
        /// These are Dev-side byte bounds that mirror VoltageMins through PWMMaxs in type. The 0 to
        /// 255 range per element applies in the same way.
        /// </summary>
        public byte[] DevVoltageMins
        {
            get { return _devVoltageMins; }
            set
            {
                _devVoltageMins = value;
                NotifyPropertyChanged("DevVoltageMins");
            }
        }
        public byte[] DevVoltageMaxs
        {
            get { return _devVoltageMaxs; }
            set
            {
                _devVoltageMaxs = value;
                NotifyPropertyChanged("DevVoltageMaxs");
            }
        }
        public byte[] DevCurrentMins
        {
            get { return _devCurrentMins; }
            set
            {
                _devCurrentMins = value;
                NotifyPropertyChanged("DevCurrentMins");
            }
        }
        public byte[] DevCurrentMaxs
        {
            get { return _devCurrentMaxs; }
            set
            {
                _devCurrentMaxs = value;
                NotifyPropertyChanged("DevCurrentMaxs");
            }
        }
        public byte[] DevPWMMins
        {
            get { return _devPWMMins; }
            set
            {
                _devPWMMins = value;
                NotifyPropertyChanged("DevPWMMins");
            }
        }
        public byte[] DevPWMMaxs
        {
            get { return _devPWMMaxs; }
            set
            {
                _devPWMMaxs = value;
                NotifyPropertyChanged("DevPWMMaxs");
            }
        }
        /// <summary>
        /// These are Dev-side float bounds that mirror FrequencyMins and FrequencyMaxs.
        /// </summary>
        public float[] DevFrequencyMins
        {
            get { return _devFrequencyMins; }
            set
            {
                _devFrequencyMins = value;
                NotifyPropertyChanged("DevFrequencyMins");
            }
        }
        public float[] DevFrequencyMaxs
        {
            get { return _devFrequencyMaxs; }
            set
            {
                _devFrequencyMaxs = value;
                NotifyPropertyChanged("DevFrequencyMaxs");
            }
        }
        public string[] DevStateStrings
        {
            get { return _devStateStrings; }
            set
            {
                _devStateStrings = value;
                NotifyPropertyChanged("DevStateStrings");
            }
        }
        public byte[] DevDecimals
        {
            get { return _devDecimals; }
            set
            {
                _devDecimals = value;
                NotifyPropertyChanged("DevDecimals");
            }
        }
        /// <summary>
        /// This is a bool flag, not the LogicMode string that IoWireModeChange reads. Setting it
        /// does not change LogicMode or rerun any path lookup.
        /// </summary>
        public bool LogicModeChanged
        {
            get { return _logicModeChanged; }
            set
            {
                _logicModeChanged = value;
                NotifyPropertyChanged("LogicModeChanged");
            }
        }
        /// <summary>
        /// The mode settings from here to SaveChangedValue are stored as byte, not bool. Any value
        /// from 0 to 255 can be assigned, because the setter does not limit them to 0 and 1.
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
        /// This is a byte setting. It is stored without validation, like PwmPfmType.
        /// </summary>
        public byte ModeSwitchAllowed
        {
            get { return _modeSwitchAllowed; }
            set
            {
                _modeSwitchAllowed = value;
                NotifyPropertyChanged("ModeSwitchAllowed");
            }
        }
        public byte HoldForStepAllowed
        {
            get { return _holdForStepAllowed; }
            set
            {
                _holdForStepAllowed = value;
                NotifyPropertyChanged("HoldForStepAllowed");
            }
        }
        public byte TextFromAnimation
        {
            get { return _textFromAnimation; }
            set
            {
                _textFromAnimation = value;
                NotifyPropertyChanged("TextFromAnimation");
            }
        }
        public byte StateFromTruthTable
        {
            get { return _stateFromTruthTable; }
            set
            {
                _stateFromTruthTable = value;
                NotifyPropertyChanged("StateFromTruthTable");
            }
        }
        /// <summary>
        /// This is a byte setting. The setter does not enforce that it holds only 0 or 1.
        /// </summary>
        public byte PWMSignalInverted
        {
            get { return _pwmSignalInverted; }
            set
            {
                _pwmSignalInverted = value;
                NotifyPropertyChanged("PWMSignalInverted");
            }
        }
        public byte PctInstVal
        {
            get { return _pctInstVal; }
            set
            {
                _pctInstVal = value;
                NotifyPropertyChanged("PctInstVal");
            }
        }
        public byte SaveChangedValue
        {
            get { return _saveChangedValue; }
            set
            {
                _saveChangedValue = value;
                NotifyPropertyChanged("SaveChangedValue");
            }
        }
        /// <summary>
        /// The timing and value settings below are ushort, so they hold 0 to 65535. Assigning a
        /// larger int needs an explicit cast, and an unchecked cast wraps; for example,
        /// (ushort)70000 becomes 4464.
        /// </summary>
        public ushort HoldDelay
        {
            get { return _holdDelay; }
            set
            {
                _holdDelay = value;
                NotifyPropertyChanged("HoldDelay");
            }
        }
        public ushort StepDelay
        {
            get { return _stepDelay; }
            set
            {
                _stepDelay = value;
                NotifyPropertyChanged("StepDelay");
            }
        }
        /// <summary>
        /// This is a ushort like HoldDelay. It is stored without range checks.
        /// </summary>
        public ushort Number
        {
            get { return _number; }
            set
            {
                _number = value;
                NotifyPropertyChanged("Number");
            }
        }
        public ushort Voltage
        {
            get { return _voltage; }
            set
            {
                _voltage = value;
                NotifyPropertyChanged("Voltage");
            }
        }
        public ushort Current
        {
            get { return _current; }
            set
            {
                _current = value;
                NotifyPropertyChanged("Current");
            }
        }
        public ushort PWM
        {
            get { return _pwm; }
            set
            {
                _pwm = value;
                NotifyPropertyChanged("PWM");
            }
        }
        public ushort Frequency
        {
            get { return _frequency; }
            set
            {
                _frequency = value;
                NotifyPropertyChanged("Frequency");
            }
        }
        /// <summary>
        /// Voltage, current and PWM each have a Low, High and Step int triple. Every setter stores
        /// its value independently, so nothing here keeps Low at or below High or Step above zero.
        /// Code that builds a range from these values must check that itself.
        /// </summary>
        public int VoltageLowValue
        {
            get { return _voltageLowValue; }
            set
            {
                _voltageLowValue = value;
                NotifyPropertyChanged("VoltageLowValue");
            }
        }
        public int VoltageHighValue
        {
            get { return _voltageHighValue; }
            set
            {
                _voltageHighValue = value;
                NotifyPropertyChanged("VoltageHighValue");
            }
        }
        public int VoltageStepValue
        {
            get { return _voltageStepValue; }
            set
            {
                _voltageStepValue = value;
                NotifyPropertyChanged("VoltageStepValue");
            }
        }
        public int CurrentLowValue
        {
            get { return _currentLowValue; }
            set
            {
                _currentLowValue = value;
                NotifyPropertyChanged("CurrentLowValue");
            }
        }
        public int CurrentHighValue
        {
            get { return _currentHighValue; }
            set
            {
                _currentHighValue = value;
                NotifyPropertyChanged("CurrentHighValue");
            }
        }
        public int CurrentStepValue
        {
            get { return _currentStepValue; }
            set
            {
                _currentStepValue = value;
                NotifyPropertyChanged("CurrentStepValue");
            }
        }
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
        public int PwmStepValue
        {
            get { return _pwmStepValue; }
            set
            {
                _pwmStepValue = value;
                NotifyPropertyChanged("PwmStepValue");
            }
        }
        /// <summary>
        /// The PFM range uses floats, unlike the int triples above. It has two step values,
        /// PfmStepValueLow and PfmStepValueHigh, instead of a single step.
        /// </summary>
        public float PfmLowValue
        {
            get { return _pfmLowValue; }
            set
            {
                _pfmLowValue = value;
                NotifyPropertyChanged("PfmLowValue");
            }
        }
        public float PfmHighValue
        {
            get { return _pfmHighValue; }
            set
            {
                _pfmHighValue = value;
                NotifyPropertyChanged("PfmHighValue");
            }
        }
        /// <summary>
        /// These are two separate float step sizes. Nothing here picks between them; any choice
        /// based on FrequencyThreshold has to be made by the code that reads them.
        /// </summary>
        public float PfmStepValueLow
        {
            get { return _pfmStepValueLow; }
            set
            {
                _pfmStepValueLow = value;
                NotifyPropertyChanged("PfmStepValueLow");
            }
        }
        public float PfmStepValueHigh
        {
            get { return _pfmStepValueHigh; }
            set
            {
                _pfmStepValueHigh = value;
                NotifyPropertyChanged("PfmStepValueHigh");
            }
        }
        /// <summary>
        /// This is a ushort, while PfmLowValue and PfmHighValue are floats. Comparing it with them
        /// mixes integer and floating-point values.
        /// </summary>
        public ushort FrequencyThreshold
        {
            get { return _frequencyThreshold; }
            set
            {
                _frequencyThreshold = value;
                NotifyPropertyChanged("FrequencyThreshold");
            }
        }
        /// <summary>
        /// The bool flags ending in Changed pair one-to-one with the settings above, for example
        /// HoldDelayChanged with HoldDelay. Setting a value does not set its flag, and setting a
        /// flag does not change the value. Whoever edits a setting must raise its flag, and
        /// UnwrittenChanges does not read these individual flags.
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
        public bool ModeSwitchAllowedChanged
        {
            get { return _modeSwitchAllowedChanged; }
            set
            {
                _modeSwitchAllowedChanged = value;
                NotifyPropertyChanged("ModeSwitchAllowedChanged");
            }
        }
        public bool HoldForStepAllowedChanged
        {
            get { return _holdForStepAllowedChanged; }
            set
            {
                _holdForStepAllowedChanged = value;
                NotifyPropertyChanged("HoldForStepAllowedChanged");
            }
        }
        public bool TextFromAnimationChanged
        {
            get { return _textFromAnimationChanged; }
            set
            {
                _textFromAnimationChanged = value;
                NotifyPropertyChanged("TextFromAnimationChanged");
            }
        }
        public bool StateFromTruthTableChanged
        {
            get { return _stateFromTruthTableChanged; }
            set
            {
                _stateFromTruthTableChanged = value;
                NotifyPropertyChanged("StateFromTruthTableChanged");
            }
        }
        public bool PWMSignalInvertedChanged
        {
            get { return _pwmSignalInvertedChanged; }
            set
            {
                _pwmSignalInvertedChanged = value;
                NotifyPropertyChanged("PWMSignalInvertedChanged");
            }
        }
        public bool PctInstValChanged
        {
            get { return _pctInstValChanged; }
            set
            {
                _pctInstValChanged = value;
                NotifyPropertyChanged("PctInstValChanged");
            }
        }
        public bool SaveChangedValueChanged
        {
            get { return _saveChangedValueChanged; }
            set
            {
                _saveChangedValueChanged = value;
                NotifyPropertyChanged("SaveChangedValueChanged");
            }
        }
        public bool HoldDelayChanged
        {
            get { return _holdDelayChanged; }
            set
            {
                _holdDelayChanged = value;
                NotifyPropertyChanged("HoldDelayChanged");
            }
        }
        public bool StepDelayChanged
        {
            get { return _stepDelayChanged; }
            set
            {
                _stepDelayChanged = value;
                NotifyPropertyChanged("StepDelayChanged");
            }
        }
        public bool NumberChanged
        {
            get { return _numberChanged; }
            set
            {
                _numberChanged = value;
                NotifyPropertyChanged("NumberChanged");
            }
        }
        public bool VoltageChanged
        {
            get { return _voltageChanged; }
            set
            {
                _voltageChanged = value;
                NotifyPropertyChanged("VoltageChanged");
            }
        }
        public bool CurrentChanged
        {
            get { return _currentChanged; }
            set
            {
                _currentChanged = value;
                NotifyPropertyChanged("CurrentChanged");
            }
        }
        public bool PWMChanged
        {
            get { return _pwmChanged; }
            set
            {
                _pwmChanged = value;
                NotifyPropertyChanged("PWMChanged");
            }
        }
        public bool FrequencyChanged
        {
            get { return _frequencyChanged; }
            set
            {
                _frequencyChanged = value;
                NotifyPropertyChanged("FrequencyChanged");
            }
        }
        /// <summary>
        /// The SelChanged flags pair with the Low, High and Step range values. As with the other
        /// flags, they are not set automatically when the values change.
        /// </summary>
        public bool VoltageLowValueSelChanged
        {
            get { return _voltageLowValueSelChanged; }
            set
            {
                _voltageLowValueSelChanged = value;
                NotifyPropertyChanged("VoltageLowValueSelChanged");
            }
        }
        public bool VoltageHighValueSelChanged
        {
            get { return _voltageHighValueSelChanged; }
            set
            {
                _voltageHighValueSelChanged = value;
                NotifyPropertyChanged("VoltageHighValueSelChanged");
            }
        }
        public bool VoltageStepValueSelChanged
        {
            get { return _voltageStepValueSelChanged; }
            set
            {
                _voltageStepValueSelChanged = value;
                NotifyPropertyChanged("VoltageStepValueSelChanged");
            }
        }
        public bool CurrentLowValueSelChanged
        {
            get { return _currentLowValueSelChanged; }
            set
            {
                _currentLowValueSelChanged = value;
                NotifyPropertyChanged("CurrentLowValueSelChanged");
            }
        }
        public bool CurrentHighValueSelChanged
        {
            get { return _currentHighValueSelChanged; }
            set
            {
                _currentHighValueSelChanged = value;
                NotifyPropertyChanged("CurrentHighValueSelChanged");
            }
        }
        public bool CurrentStepValueSelChanged
        {
            get { return _currentStepValueSelChanged; }
            set
            {
                _currentStepValueSelChanged = value;
                NotifyPropertyChanged("CurrentStepValueSelChanged");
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
        public bool PwmStepValueSelChanged
        {
            get { return _pwmStepValueSelChanged; }
            set
            {
                _pwmStepValueSelChanged = value;
                NotifyPropertyChanged("PwmStepValueSelChanged");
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
        public bool PfmStepValueLowSelChanged
        {
            get { return _pfmStepValueLowSelChanged; }
            set
            {
                _pfmStepValueLowSelChanged = value;
                NotifyPropertyChanged("PfmStepValueLowSelChanged");
            }
        }
        public bool PfmStepValueHighSelChanged
        {
            get { return _pfmStepValueHighSelChanged; }
            set
            {
                _pfmStepValueHighSelChanged = value;
                NotifyPropertyChanged("PfmStepValueHighSelChanged");
            }
        }
        /// <summary>
        /// This flag pairs with FrequencyThreshold. The naming differs from the SelChanged flags
        /// above it, but it follows the same pattern.
        /// </summary>
        public bool FrequencyThresholdChanged
        {
            get { return _frequencyThresholdChanged; }
            set
            {
                _frequencyThresholdChanged = value;
                NotifyPropertyChanged("FrequencyThresholdChanged");
            }
        }
        /// <summary>
        /// Display settings are stored as ints, except CustomMsgDelay, which is a ushort. None of
        /// the setters limit their values to a valid range.
        /// </summary>
        public int DisplayBrightness
        {
            get { return _displayBrightness; }
            set
            {
                _displayBrightness = value;
                NotifyPropertyChanged("DisplayBrightness");
            }
        }
        public int DeviceOrientation
        {
            get { return _deviceOrientation; }
            set
            {
                _deviceOrientation = value;
                NotifyPropertyChanged("DeviceOrientation");
            }
        }
        public int ScrollSettings
        {
            get { return _scrollSettings; }
            set
            {
                _scrollSettings = value;
                NotifyPropertyChanged("ScrollSettings");
            }
        }
        public int StartupMsgType
        {
            get { return _startupMsgType; }
            set
            {
                _startupMsgType = value;
                NotifyPropertyChanged("StartupMsgType");
            }
        }
        /// <summary>
        /// This is a ushort, so it holds 0 to 65535, unlike the int display settings around it.
        /// </summary>
        public ushort CustomMsgDelay
        {
            get { return _customMsgDelay; }
            set
            {
                _customMsgDelay = value;
                NotifyPropertyChanged("CustomMsgDelay");
            }
        }
        /// <summary>
        /// This is an index stored as an int. A value of -1 or one past the end of a list is
        /// accepted here, so code that uses it as an index must check it.
        /// </summary>
        public int EncodingTypeIdx
        {
            get { return _encodingTypeIdx; }
            set
            {
                _encodingTypeIdx = value;
                NotifyPropertyChanged("EncodingTypeIdx");
            }
        }
        /// <summary>
        /// There are four separate int decimal-point settings, one per position. Each has its own
        /// Changed flag below, and they are not kept in any ordering relative to each other.
        /// </summary>
        public int FirstDecPt
        {
            get { return _firstDecPt; }
            set
            {
                _firstDecPt = value;
                NotifyPropertyChanged("FirstDecPt");
            }
        }
        public int SecondDecPt
        {
            get { return _secondDecPt; }
            set
            {
                _secondDecPt = value;
                NotifyPropertyChanged("SecondDecPt");
            }
        }
        public int ThirdDecPt
        {
            get { return _thirdDecPt; }
            set
            {
                _thirdDecPt = value;
                NotifyPropertyChanged("ThirdDecPt");
            }
        }
        public int FourthDecPt
        {
            get { return _fourthDecPt; }
            set
            {
                _fourthDecPt = value;
                NotifyPropertyChanged("FourthDecPt");
            }
        }
        /// <summary>
        /// A single display string. Null and empty values are stored unchanged.
        /// </summary>
        public string DisplayString
        {
            get { return _displayString; }
            set
            {
                _displayString = value;
                NotifyPropertyChanged("DisplayString");
            }
        }
        /// <summary>
        /// Change flags for the display settings, one per setting. As with the other flags, they
        /// are independent of the values they track.
        /// </summary>
        public bool DisplayBrightnessChanged
        {
            get { return _displayBrightnessChanged; }
            set
            {
                _displayBrightnessChanged = value;
                NotifyPropertyChanged("DisplayBrightnessChanged");
            }
        }
        public bool DeviceOrientationChanged
        {
            get { return _deviceOrientationChanged; }
            set
            {
                _deviceOrientationChanged = value;
                NotifyPropertyChanged("DeviceOrientationChanged");
            }
        }
        public bool ScrollSettingsChanged
        {
            get { return _scrollSettingsChanged; }
            set
            {
                _scrollSettingsChanged = value;
                NotifyPropertyChanged("ScrollSettingsChanged");
            }
        }
        public bool StartupMsgTypeChanged
        {
            get { return _startupMsgTypeChanged; }
            set
            {
                _startupMsgTypeChanged = value;
                NotifyPropertyChanged("StartupMsgTypeChanged");
            }
        }
        public bool CustomMsgDelayChanged
        {
            get { return _customMsgDelayChanged; }
            set
            {
                _customMsgDelayChanged = value;
                NotifyPropertyChanged("CustomMsgDelayChanged");
            }
        }
        public bool EncodingTypeIdxChanged
        {
            get { return _encodingTypeIdxChanged; }
            set
            {
                _encodingTypeIdxChanged = value;
                NotifyPropertyChanged("EncodingTypeIdxChanged");
            }
        }
        public bool FirstDecPtChanged
        {
            get { return _firstDecPtChanged; }
            set
            {
                _firstDecPtChanged = value;
                NotifyPropertyChanged("FirstDecPtChanged");
            }
        }
        public bool SecondDecPtChanged
        {
            get { return _secondDecPtChanged; }
            set
            {
                _secondDecPtChanged = value;
                NotifyPropertyChanged("SecondDecPtChanged");
            }
        }
        public bool ThirdDecPtChanged
        {
            get { return _thirdDecPtChanged; }
            set
            {
                _thirdDecPtChanged = value;
                NotifyPropertyChanged("ThirdDecPtChanged");
            }
        }
        public bool FourthDecPtChanged
        {
            get { return _fourthDecPtChanged; }
            set
            {
                _fourthDecPtChanged = value;
                NotifyPropertyChanged("FourthDecPtChanged");
            }
        }
        public bool DisplayStringChanged
        {
            get { return _displayStringChanged; }
            set
            {
                _displayStringChanged = value;
                NotifyPropertyChanged("DisplayStringChanged");
            }
        }
        /// <summary>
        /// PWM limits are bytes, matching PWMMins and PWMMaxs. The PFM limits that follow are
        /// floats.
        /// </summary>
        public byte[] PwmMinLimits
        {
            get { return _pwmMinLimits; }
            set
            {
                _pwmMinLimits = value;
                NotifyPropertyChanged("PwmMinLimits");
            }
        }
        public byte[] PwmMaxLimits
        {
            get { return _pwmMaxLimits; }
            set
            {
                _pwmMaxLimits = value;
                NotifyPropertyChanged("PwmMaxLimits");
            }
        }
        /// <summary>
        /// PFM limits are float arrays, the same element type as FrequencyMins and FrequencyMaxs.
        /// </summary>
        public float[] PfmMinLimits
        {
            get { return _pfmMinLimits; }
            set
            {
                _pfmMinLimits = value;
                NotifyPropertyChanged("PfmMinLimits");
            }
        }
        public float[] PfmMaxLimits
        {
            get { return _pfmMaxLimits; }
            set
            {
                _pfmMaxLimits = value;
                NotifyPropertyChanged("PfmMaxLimits");
            }
        }
        /// <summary>
        /// This is a bool visibility flag. Setting it only notifies listeners; it does not change
        /// DisplayString or any state text.
        /// </summary>
        public bool StateDisplayStringVis
        {
            get { return _stateDisplayStringVis; }
            set
            {
                _stateDisplayStringVis = value;
                NotifyPropertyChanged("StateDisplayStringVis");
            }
        }
        /// <summary>
        /// This array is not read by UnwrittenChanges. A true entry here therefore does not, on its
        /// own, count as an unwritten change.
        /// </summary>
        public bool[] GlobalSelectionsChanged
        {
            get { return _globalSelectionsChanged; }
            set
            {
                _globalSelectionsChanged = value;
                NotifyPropertyChanged("GlobalSelectionsChanged");
            }
        }
        /// <summary>
        /// UnwrittenChanges reads this array. It must be non-null when UnwrittenChanges runs,
        /// because a foreach over null throws NullReferenceException. Any true element makes
        /// UnwrittenChanges return true.
        /// </summary>
        public bool[] SelectionsChanged
        {
            get { return _selectionsChanged; }
            set
            {
                _selectionsChanged = value;
                NotifyPropertyChanged("SelectionsChanged");
            }
        }
        /// <summary>
        /// This is the second array that UnwrittenChanges scans. It is read only when
        /// SelectionsChanged has no true entry, but it must still be non-null for that call to
        /// complete.
        /// </summary>
        public bool[] LimitsDispSelectionsChanged
        {
            get { return _limitsDispSelectionsChanged; }
            set
            {
                _limitsDispSelectionsChanged = value;
                NotifyPropertyChanged("LimitsDispSelectionsChanged");
            }
        }
        /// <summary>
        /// Preview button labels and preview enablement are separate arrays. Nothing here keeps
        /// their lengths equal or their indexes aligned.
        /// </summary>
        public string[] PreviewButtonTexts
        {
            get { return _previewButtonTexts; }
            set
            {
                _previewButtonTexts = value;
                NotifyPropertyChanged("PreviewButtonTexts");
            }
        }
        /// <summary>
        /// Bool array. As with every array property, changing one element raises no notification
        /// unless the array is reassigned.
        /// </summary>
        public bool[] PreviewEnabled
        {
            get { return _previewEnabled; }
            set
            {
                _previewEnabled = value;
                NotifyPropertyChanged("PreviewEnabled");
            }
        }
        /// <summary>
        /// The state label texts from here to SenseText are plain strings. Assigning one does not
        /// change the matching Vis flag further down.
        /// </summary>
        public string PowerOnlyText
        {
            get { return _powerOnlyText; }
            set
            {
                _powerOnlyText = value;
                NotifyPropertyChanged("PowerOnlyText");
            }
        }
        public string AdvState1Text
        {
            get { return _advState1Text; }
            set
            {
                _advState1Text = value;
                NotifyPropertyChanged("AdvState1Text");
            }
        }
        public string AdvState2Text
        {
            get { return _advState2Text; }
            set
            {
                _advState2Text = value;
                NotifyPropertyChanged("AdvState2Text");
            }
        }
        public string AdvState3Text
        {
            get { return _advState3Text; }
            set
            {
                _advState3Text = value;
                NotifyPropertyChanged("AdvState3Text");
            }
        }
        public string JobText
        {
            get { return _jobText; }
            set
            {
                _jobText = value;
                NotifyPropertyChanged("JobText");
            }
        }
        public string MispickText
        {
            get { return _mispickText; }
            set
            {
                _mispickText = value;
                NotifyPropertyChanged("MispickText");
            }
        }
        public string SenseText
        {
            get { return _senseText; }
            set
            {
                _senseText = value;
                NotifyPropertyChanged("SenseText");
            }
        }

        /// <summary>
        /// A status string. The setter stores any value, null included, and notifies.
        /// </summary>
        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set
            {
                _readWriteStatus = value;
                NotifyPropertyChanged("ReadWriteStatus");
            }
        }
        /// <summary>
        /// A bool shown to views. The setter does not start or stop any work itself; it only stores
        /// the flag and notifies.
        /// </summary>
        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set
            {
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }
        /// <summary>
        /// The Vis flags are set independently. Nothing here makes VisBasic and VisAdvanced, or the
        /// state flags, exclusive of each other.
        /// </summary>
        public bool VisPowerOnly
        {
            get { return _visPowerOnly; }
            set
            {
                _visPowerOnly = value;
                NotifyPropertyChanged("VisPowerOnly");
            }
        }
        public bool VisJob
        {
            get { return _visJob; }
            set
            {
                _visJob = value;
                NotifyPropertyChanged("VisJob");
            }
        }
        public bool VisSense
        {
            get { return _visSense; }
            set
            {
                _visSense = value;
                NotifyPropertyChanged("VisSense");
            }
        }
        public bool VisMispick
        {
            get { return _visMispick; }
            set
            {
                _visMispick = value;
                NotifyPropertyChanged("VisMispick");
            }
        }
        public bool VisBasic
        {
            get { return _visBasic; }
            set
            {
                _visBasic = value;
                NotifyPropertyChanged("VisBasic");
            }
        }
        public bool VisAdvanced
        {
            get { return _visAdvanced; }
            set
            {
                _visAdvanced = value;
                NotifyPropertyChanged("VisAdvanced");
            }
        }
        /// <summary>
        /// Flips one bool switch property chosen by name. The argument is an object and is turned
        /// into a key with ToString, so any object whose text matches a case works, such as a
        /// command parameter string.
        /// </summary>
        private void ToggleSwitchStateImpl(Object propName)
        {
            // A null argument is ignored instead of causing a NullReferenceException in the
            // ToString call below.
            if (propName != null)
            {
                // Names outside the three cases fall through the switch and change nothing. Case
                // matters, so "outputclosed1" is ignored.
                switch (propName.ToString())
                {
                    case "OutputClosed1":
                        // Output 1 toggles unconditionally, whatever the wiring mode.
                        OutputClosed1 = !OutputClosed1;
                        break;
                    case "OutputClosed2":
                        // Output 2 toggles only while OutputEnabled2 is true. For example, with
                        // IoWireMode 0, IoWireModeChange has set OutputEnabled2 to false, so
                        // passing "OutputClosed2" leaves OutputClosed2 as it is.
                        if (OutputEnabled2)
                        {
                            OutputClosed2 = !OutputClosed2;
                        }
                        break;
                    // The latching flag toggles with no precondition, like OutputClosed1.
                    case "IsLatching":
                        IsLatching = !IsLatching;
                        break;
                }
            }
        } // ToggleSwitchStateImpl

        /// <summary>
        /// Recomputes the output and input enablement and the table and diagram paths from
        /// IoWireMode and LogicMode. Rerun it after either of those changes, so that
        /// ToggleSwitchStateImpl and the path properties reflect the current selection.
        /// </summary>
        private void IoWireModeChange()
        {

            // The second output is enabled only for wiring mode 1. Every other value, including
            // -1, disables it.
            OutputEnabled2 = (IoWireMode == 1);
            // The second output is forced open while disabled. This keeps OutputClosed2 from
            // staying true when ToggleSwitchStateImpl can no longer change it. For example,
            // switching IoWireMode from 1 to 0 gives OutputEnabled2 false and OutputClosed2 false.
            if (!OutputEnabled2)
            {
                OutputClosed2 = false;
            }

            // On five-wire devices outside the "Four State Full Logic" mode, input 1 follows the
            // wiring mode and is enabled only for mode 0. For example, NUMWIRES 5 with IoWireMode
            // 1 gives InputEnabled1 false, while IoWireMode 0 gives true.
            if (NUMWIRES == 5 && LogicMode != "Four State Full Logic")
            {
                InputEnabled1 = (IoWireMode == 0);
            }
            else
            {
                // For any other wire count, or in "Four State Full Logic" mode, input 1 is always
                // enabled regardless of IoWireMode.
                InputEnabled1 = true;
            }

            // IoWireMode is used as an index below, so values of -1 or less skip the lookups. In
            // that case LogicTablePath and WiringDiagramPath keep their previous values.
            if (IoWireMode > -1)
            {
                // The path is BasePath followed by the entry for the current LogicMode at position
                // IoWireMode. If LogicMode has no entry, the path is left unchanged. IoWireMode
                // must also be within the length of that entry, or the indexer fails.
                if (LogicTablePathList.ContainsKey(LogicMode)) { LogicTablePath = BasePath + LogicTablePathList[LogicMode][IoWireMode]; }
                // This uses the same lookup as the logic table, against the wiring diagram list.
                // The two lists are checked separately, so one path can update while the other
                // keeps its old value.
                if (WiringDiagramPathList.ContainsKey(LogicMode)) { WiringDiagramPath = BasePath + WiringDiagramPathList[LogicMode][IoWireMode]; }
            }
        }

        /// <summary>
        /// Returns true when any element of SelectionsChanged or LimitsDispSelectionsChanged is
        /// true. The individual Changed and SelChanged bool properties and GlobalSelectionsChanged
        /// play no part. Two empty arrays give false.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            // Starts at false, so only a true element found by the scans can change the result.
            bool changed = false;
            // The scan stops at the first true element, because one pending change is enough to
            // answer.
            foreach (bool item in this.SelectionsChanged)
            {
                if (item) { changed = true; break; }
            }
            // The second array is scanned only when the first had no true element. For example,
            // with SelectionsChanged {false, true}, LimitsDispSelectionsChanged is never read.
            if (!changed)
            {
                foreach (bool item in this.LimitsDispSelectionsChanged)
                {
                    if (item) { changed = true; break; }
                }
            }
            // False means both arrays contained only false values or were empty.
            return changed;
        }
    }
}
