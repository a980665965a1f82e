using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading;
using System.Timers;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using SensonixIFCs;
using Timer = System.Timers.Timer;
using Timers = System.Timers;
using Color = System.Windows.Media.Color;

using Microsoft.Win32;
using tns;
using Path = System.IO.Path;
using Xceed.Wpf.Toolkit;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogPwmPfmVM : DeviceVMBase
    {
        private IDevice _connDevice;
        private string[] _previewButtonTexts;
        private bool[] _previewEnabled;

        private int previewIndex;
        private bool _inPreview = false;

        public ObservableCollection<ColorItem> _colorList= new ObservableCollection<ColorItem>();
        public ObservableCollection<ColorItem> _dispColorList = new ObservableCollection<ColorItem>();

        /// <summary>
        /// This is static, so one advanced settings window is shared across instances.
        /// </summary>
        private static K50ProTouchDispAnalogPwmPfmAdvanced advancedSettingsWindow;
        private Window wiringDiagWin;

        /// <summary>
        /// This holds 0 until a device type is set, then 5 or 8. DetermineLogicMode needs it to be
        /// 8 before it will pick the seven-state mode.
        /// </summary>
        private int NUMWIRES = 0;

        public int ViewOnlyNUMWIRES
        {
            get { return NUMWIRES; }
        }


        /// <summary>
        /// These are slots in _colorList for pure red, green and blue, found when the colour list
        /// is built. The value -1 means no such slot has been found yet.
        /// </summary>
        private int redIndex = -1, greenIndex = -1, blueIndex = -1;

        //  Begin binding properties ---------------------------------------------------------------
        private string[] _logicModeOptions;


        private Dictionary<string, string[]> LogicTablePathList = new Dictionary<string, string[]>();
        private Dictionary<string, string[]> WiringDiagramPathList = new Dictionary<string, string[]>();
        private ImageSource _bannerLogoSrcLoc = new BitmapImage();
        private ImageSource _wiringDGSource = new BitmapImage();
        private ImageSource _pwmpfmDGSource = new BitmapImage();
        private ImageSource _analogDGSource = new BitmapImage();
        private ImageSource _pickDGSource = new BitmapImage();
        private string _logicMode;
        private string _logicTablePath;
        private string _wiringDiagramPath;
        private string DevLogicMode;

        private int _ioWireMode;  //  0: Auto Detect, 1: 6-Wire Mode, 2: 5-Wire Mode

        private bool _ioWireModeEnabled; //  True: Enabled, False: Disabled
        private string _ioWireModeLabel;
        private string[] _ioWireModeTextOptions;
        private bool _showHaptic;
        public bool ShowHaptic
        {
            get => _showHaptic;
            set
            {
                _showHaptic = value;
                NotifyPropertyChanged("ShowHaptic");
            }
        }

        private int _touchSensitivity; // 0: Auto-Detect; 1: Low; 2: Medium-Low; 3: Medium-High; 4: High

        #region InputFunctionInputs
        private bool _latchPersist; //  if true, is not used. If false, the output will stay latched until powercycled.

        private bool _outputClosed1; //  Defines normally open or normally closed output logic for LO1 in 2-Output Mode.
        //  Used only when IsLatching = false.
        //  if true: normally closed,  if false: normally open

        private bool _outputClosed2;  //  Same as OutputClosed1 but for LO2 in 2-Output Mode.  
                                      //  Also used only when IsLatching = false.  
                                      //  Also if true NC,  if false NO

        private bool _isLatching;   //  if true, the param parameter is used
                                    //  if false, level outputs for corresponding OutputClosed1 and OutputClosed2 become greyed out.

        private bool _inputEnabled1; // if false, the OutputEnabled1 parameter is used
                                     //  if true, Output1 value is not used.

        private bool _outputEnabled2;  // if false, the OutputEnabled is used
                                       //  if true, Output1 value is not used.

        private ushort _senseOnDelay; // Range: 0 - 65535 ms.  Debounce time as values go out of range.

        private ushort _senseOffDelay; // Range: 0 - 65535 ms.  Debounce time as values go into range.

        private int _devIoWireMode;  //  0: Auto Detect, 1: 6-Wire Mode, 2: 5-Wire Mode
        private int _devTouchSensitivity; // 0: Auto-Detect; 1: Low; 2: Medium-Low; 3: Medium-High; 4: High
        private bool _devLatchPersist; //  if true, ignored in device, if false, the output will stay latched until powercycled.

        private bool _devOutputClosed1; //  Defines normally open or normally closed output logic for Digital Output 1 
        //  Used only when IsLatching = false.
        //  if true: normally closed,  if false: normally open
        private bool _devOutputClosed2;//  Same as DevOutputClosed1 but for for Digital Output 2.  Also for when in 2-Output Mode
                                       //  Also used only when IsLatching = false.  Also if true NC,  if false NO  
        private bool _devOutputClosed3;//  Same as DevOutputClosed1 but for for Digital Output 3.  Not for 2-Output Mode
                                       //  Also used only when IsLatching = false.  Also if true NC,  if false NO  
        private bool _devIsLatching;   //  if true, the param parameter is used
                                       //  if false, level outputs for corresponding DevOutputClosed1 and DevOutputClosed2 become greyed out.
        private ushort _devSenseOnDelay; // Range: 0 - 65535 ms.  Debounce time as values go out of range.
        private ushort _devSenseOffDelay; // Range: 0 - 65535 ms.  Debounce time as values go into range.
        
        private byte _devPwmPfmType; // 0: PWM; 1: PFM. PWM or PFM
        private byte _devModeSwitchAllowed; //  if true External Input 1 changes between two settings.  Is definable in the LogicModesSelected table 
                                            //  Default is false and External Input 1 is disabled. 
        private byte _devHoldForStepAllowed;//  if true, enables the device to hold value changes while in measurement range 
                                             //  Default is false.
        private byte _devTextFromAnimation; //  If true, allow the device to send the appropriate string message for the measurement range and mode
                                            //  Default is false.
        private byte _devStateFromTruthTable;//  If true, allow the device to create an event based on the configuration or current device Mode
                                             //  Default is false.
        private byte _devPWMSignalInverted;// 0: PWM signal is norminal; 1: PWM signal inverted
        private byte _devPctInstVal;  // true: show PWM/PFM as %; false: show PWM input instantaneously
        private byte _devSaveChangedValue;  // true: value change indicated; false: value change not indicated
        private ushort _devHoldDelay;
        private ushort _devStepDelay;
        private ushort _devNumber;
        private ushort _devVoltage;
        private ushort _devCurrent;
        private ushort _devPWM;
        private ushort _devFrequency;

        private int _devVoltageLowValue;
        private int _devVoltageHighValue;
        private int _devVoltageStepValue;
        private int _devCurrentLowValue;
        private int _devCurrentHighValue;
        private int _devCurrentStepValue;
        private int _devPwmLowValue;
        private int _devPwmHighValue;
        private int _devPwmStepValue;
        private float _devPfmLowValue;
        private float _devPfmHighValue;
        private float _devPfmStepValueLow;
        private float _devPfmStepValueHigh;
        private ushort _devFrequencyThreshold;

        private byte _pwmPfmType; // 0: PWM; 1: PFM. PWM or PFM
        private byte _modeSwitchAllowed; //  if true External Input 1 changes between two settings.  Is definable in the LogicModesSelected table 
                                         //  Default is false and External Input 1 is disabled. 
        private byte _holdForStepAllowed;//  if true, enables the device to hold value changes while in measurement range 
                                          //  Default is false.
        private byte _textFromAnimation; //  If true, allow the device to send the appropriate string message for the measurement range and mode
                                         //  Default is false.
        private byte _stateFromTruthTable;//  If true, allow the device to create an event based on the configuration or current device Mode
                                          //  Default is false.
        private byte _pwmSignalInverted; // 0: PWM signal is norminal; 1: PWM signal inverted
        private byte _pctInstVal; // true: show PWM/PFM as %; false: show PWM input instantaneously
        private byte _saveChangedValue; // true: value change indicated; false: value change not indicated
        private ushort _holdDelay;
        private ushort _stepDelay;
        private ushort _number;
        private ushort _voltage;
        private ushort _current;
        private ushort _pwm;
        private ushort _frequency;

        private int _voltageLowValue;
        private int _voltageHighValue;
        private int _voltageStepValue;
        private int _currentLowValue;
        private int _currentHighValue;
        private int _currentStepValue;
        private int _pwmLowValue;
        private int _pwmHighValue;
        private int _pwmStepValue;
        private float _pfmLowValue;
        private float _pfmHighValue;
        private float _pfmStepValueLow;
        private float _pfmStepValueHigh;
        private ushort _frequencyThreshold;

        private bool _pwmPfmTypeSelChanged;
        private bool _modeSwitchAllowedChanged;
        private bool _holdForStepAllowedChanged;
        private bool _textFromAnimationChanged;  
        private bool _stateFromTruthTableChanged;
        private bool _pwmSignalInvertedChanged;
        private bool _pctInstValChanged;
        private bool _saveChangedValueChanged;
        private bool _holdDelayChanged;
        private bool _stepDelayChanged;
        private bool _numberChanged;
        private bool _voltageChanged;
        private bool _currentChanged;
        private bool _pwmChanged;
        private bool _frequencyChanged;
        private bool _voltageLowValueSelChanged;
        private bool _voltageHighValueSelChanged;
        private bool _voltageStepValueSelChanged;
        private bool _currentLowValueSelChanged;
        private bool _currentHighValueSelChanged;
        private bool _currentStepValueSelChanged;
        private bool _pwmLowValueSelChanged;
        private bool _pwmHighValueSelChanged;
        private bool _pwmStepValueSelChanged;
        private bool _pfmLowValueSelChanged;
        private bool _pfmHighValueSelChanged;
        private bool _pfmStepValueLowSelChanged;
        private bool _pfmStepValueHighSelChanged;
        private bool _frequencyThresholdChanged;


        private int _devDisplayBrightness;  //  0: Low, 1: Medium, 2: High
        private int _devDeviceOrientation;  //  0: "0" degrees, 1: "90" degrees, 2: "180" degrees, 3: "270" degrees
        private int _devScrollSettings;   // 0: Never Scroll, 1: Always Scroll

        private int _devStartupMsgType; // 0: None; 1: Device name; 2: Version; 3: Revision; 4: Sensor Status; 5: Model Name

        private ushort _devCustomMsgDelay; // Range: 0 - 65000. Present upon device start up for 1 s per segment plus delay before ProEditor switches to normal mode.

        private int _devEncodingTypeIdx; // 0: voltage; 1:current; 2: pwm; 3: PFM
        private int _devFirstDecPt;  //  0: no decimal pt; 1: decimal pt
        private int _devSecondDecPt; //  0: no decimal pt; 1: decimal pt
        private int _devThirdDecPt; //  0: no decimal pt; 1: decimal pt
        private int _devFourthDecPt; //  0: no decimal pt; 1: decimal pt
        private string _devDisplayString;

        private int _displayBrightness;  //  0: Low, 1: Medium, 2: High
        private int _deviceOrientation;  //  0: "0" degrees, 1: "90" degrees, 2: "180" degrees, 3: "270" degrees
        private int _scrollSettings;   // 0: Never Scroll, 1: Always Scroll

        private int _startupMsgType; // 0: None; 1: Device name; 2: Version; 3: Revision; 4: Sensor Status; 5: Model Name        

        private ushort _customMsgDelay; // Range: 0 - 65000. Present upon device start up for 1 s per segment plus delay before ProEditor switches to normal mode.

        private int _encodingTypeIdx; // 0: voltage; 1:current; 2: pwm; 3: PFM
        private int _firstDecPt;  //  0: no decimal pt; 1: decimal pt
        private int _secondDecPt; //  0: no decimal pt; 1: decimal pt
        private int _thirdDecPt; //  0: no decimal pt; 1: decimal pt
        private int _fourthDecPt; //  0: no decimal pt; 1: decimal pt
        private string _displayString;

        private bool _displayBrightnessChanged;  
        private bool _deviceOrientationChanged;  
        private bool _scrollSettingsChanged;   
        private bool _startupMsgTypeChanged; 
        private bool _customMsgDelayChanged; 
        private bool _encodingTypeIdxChanged;
        private bool _firstDecPtChanged;  
        private bool _secondDecPtChanged;
        private bool _thirdDecPtChanged;
        private bool _fourthDecPtChanged; 
        private bool _displayStringChanged;

        private bool _stateDisplayStringVis;
        private bool _logicModeChanged = false;

        private bool[] _globalSelectionsChanged;

        private bool[] _selectionsChanged;
        private bool[] _limitsDispSelectionsChanged;

        private string[] _animTyps = new string[]{ "ON", "FLASH", "BLINK", "CYCLE"};
        private Color[] _colors1 = new Color[] { Colors.White, Colors.Red, Colors.Green, Colors.Blue, Colors.Magenta, Colors.Cyan, Colors.Yellow};
        private Color[] _colors2 = new Color[] { Colors.White, Colors.Red, Colors.Green, Colors.Blue, Colors.Magenta, Colors.Cyan, Colors.Yellow, Colors.Black};
        private string[] _brightnesses1 = new string[] { "Off", "50mW", "Full" };
        private string[] _brightnesses2 = new string[] { "Off", "40mW", "Full" };
        private string[] _speeds = new string[] { "Slow", "Medium", "Fast" };
        private string[] _patterns = new string[] { "1Hz", "2Hz", "4Hz" };
        private string[] _directions = new string[] { "CW", "CCW" };
        private string[] _audibles = new string[] { "Disabled", "Keytone", "Continuous", "Hello", "Asterisk", "Hand", "Beacon", "Attention" };
        private string[] _sequences = new string[] { "Continuous", "1 Time", "2 Times", "3 Times", "5 Times", "7 Times" };

        private string[] _haptics = new string[] { "Off", "Short Rumble", "Long Rumble", "Short Pulses", "Long Pulses" };

        private byte[] _voltageMins = new byte[] { 0, 1, 1, 1, 1, 1, 1 };
        /// <summary>
        /// These raw byte limits are shown as scaled values, for example 32 shows as 32.8 V. The
        /// byte is therefore not the value in volts.
        /// </summary>
        private byte[] _voltageMaxs = new byte[] { 32, 32, 32, 32, 32, 32, 32 }; // 32.8 V
        private byte[] _currentMins = new byte[] { 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// The raw limit 134 stands for 134.3 mA once it is scaled.
        /// </summary>
        private byte[] _currentMaxs = new byte[] { 134, 134, 134, 134, 134, 134, 134 }; // 134.3 mA
        private byte[] _pwmMins = new byte[] { 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// The raw limit 86 stands for 100.7 % once it is scaled, so it is not a direct percentage.
        /// </summary>
        private byte[] _pwmMaxs = new byte[] { 86, 86, 86, 86, 86, 86, 86 }; // 100.7%
        private string _maxThreshText;
        private float[] _frequencyMins = new float[] { (float)9.9, (float)9.9, (float)9.9, (float)9.9, (float)9.9, (float)9.9, (float)9.9 }; // 9.9 PPS
        private float[] _frequencyMaxs = new float[] { (float)2097, (float)2097, (float)2097, (float)2097, (float)2097, (float)2097, (float)2097 }; // 2097 PPS
        private string[] _stateStrings = new string[] { "OFF", "ON" };

        private byte[] _decimals = new byte[7] { 1, 1, 1, 1, 1, 1, 1 };

        private string[] _devAnimTyps = new string[7];
        private Color[] _devColors1 = new Color[7];
        private Color[] _devColors2 = new Color[7];
        private string[] _devBrightnesses1 = new string[7];
        private string[] _devBrightnesses2 = new string[7];
        private string[] _devSpeeds = new string[7];
        private string[] _devPatterns = new string[7];
        private string[] _devDirections = new string[7];
        private string[] _devHaptics = new string[5];

        private string[] _devsequences = new string[6];

        private byte[] _devVoltageMins = new byte[7];
        private byte[] _devVoltageMaxs = new byte[7];
        private byte[] _devCurrentMins = new byte[7];
        private byte[] _devCurrentMaxs = new byte[7];
        private byte[] _devPWMMins = new byte[7];
        private byte[] _devPWMMaxs = new byte[7];
        private float[] _devFrequencyMins = new float[7];
        private float[] _devFrequencyMaxs = new float[7];

        private string[] _devStateStrings = new string[2];

        private byte[] _devDecimals = new byte[7] { 1, 1, 1, 1, 1, 1, 1 };

        private string[] factoryDevAnimTyps = new string[7];
        private Color[] factoryDevColors1 = new Color[7];
        private Color[] factoryDevColors2 = new Color[7];
        private string[] factoryDevBrightnesses1 = new string[7];
        private string[] factoryDevBrightnesses2 = new string[7];
        private string[] factoryDevSpeeds = new string[7];
        private string[] factoryDevPatterns = new string[7];
        private string[] factoryDevDirections = new string[7];
        private string[] factoryDevHaptics = new string[5];
        private string[] factorySequences = new string[6];
        private byte[] factoryDevVoltageMins = new byte[7];
        private byte[] factoryDevVoltageMaxs = new byte[7];
        private byte[] factoryDevCurrentMins = new byte[7];
        private byte[] factoryDevCurrentMaxs = new byte[7];
        private byte[] factoryDevPWMMins = new byte[7];
        private byte[] factoryDevPWMMaxs = new byte[7];

        private byte[] _pwmMinLimits = new byte[7]; //  Not settable by user in K50ProTouchDispAnalog.  Always an array of zeros.
        private byte[] _pwmMaxLimits = new byte[7]; //  Not settable by user in K50ProTouchDispAnalog.  PWM values are fixed at 100%.
        private float[] _pfmMinLimits = new float[7]; //  Not settable by user in K50ProTouchDispAnalog.  PFM min values are fixed at 0.0%.
        private float[] _pfmMaxLimits = new float[7]; //  Not settable by user in K50ProTouchDispAnalog.  PFM max values are fixed at 100.0%.

        private float[] factoryDevFrequencyMins = new float[7];
        private float[] factoryDevFrequencyMaxs = new float[7];
        private string[] factoryDevStateStrings = new string[2];
        private byte[] factoryDevDecimals = new byte[7] { 1, 1, 1, 1, 1, 1, 1 };

        private string[] compareDevAnimTyps = new string[7];
        private Color[] compareDevColors1 = new Color[7];
        private Color[] compareDevColors2 = new Color[7];
        private string[] compareDevBrightnesses1 = new string[7];
        private string[] compareDevBrightnesses2 = new string[7];
        private string[] compareDevSpeeds = new string[7];
        private string[] compareDevPatterns = new string[7];
        private string[] compareDevDirections = new string[7];
        private string[] compareDevHaptics = new string[5];
        private string[] compareDevSequences = new string[6];
        private byte[] compareDevVoltageMins = new byte[7];
        private byte[] compareDevVoltageMaxs = new byte[7];
        private byte[] compareDevCurrentMins = new byte[7];
        private byte[] compareDevCurrentMaxs = new byte[7];
        private byte[] compareDevPWMMins = new byte[7];
        private byte[] compareDevPWMMaxs = new byte[7];
        private float[] compareDevFrequencyMins = new float[7];
        private float[] compareDevFrequencyMaxs = new float[7];
        private string[] compareDevStateStrings = new string[2];
        private byte[] compareDevDecimals = new byte[7] { 1, 1, 1, 1, 1, 1, 1 };

        private string[] configurationData = new string[16];
        private string[] inputConfigData = new string[28];
        private string[] outputConfigData = new string[9];
        private string[] truthTableConfigData = new string[33];
        /// <summary>
        /// This is sized as seven profiles times 33 entries, which gives 231 strings.
        /// </summary>
        private string[] tProfileData = new string[7 * 33];
        private string[] operationModeData = new string[4];
        private string[] displayConfigData = new string[8];

        private string[] devConfigurationData = new string[16];
        /// <summary>
        /// The device input data holds 30 entries, but the editable copy holds only 28. Code that
        /// copies between them must not assume the lengths match.
        /// </summary>
        private string[] devInputConfigData = new string[30];
        private string[] devOutputConfigData = new string[9];
        /// <summary>
        /// The device truth table holds 32 entries, but the editable copy holds 33.
        /// </summary>
        private string[] devTruthTableConfigData = new string[32];

        private string PreviewAnimTyp;
        private Color PreviewColor1;
        private Color PreviewColor2;
        private string PreviewBrightness1;
        private string PreviewBrightness2;
        private string PreviewSpeed;
        private string PreviewPattern;
        private string PreviewDirection;
        private string PreviewHaptic;
        private string PreviewSequence;

        /// <summary>
        /// These are static, so every instance of this view model shares connection, offline and
        /// read/write state.
        /// </summary>
        private static bool _isConnected = false;
        private static bool _isInOfflineMode = false;
        private static bool _enableRead = false;
        private static bool _enableWrite = false;


        private Dictionary<string, string> PowerOnlyTextOptions;
        private Dictionary<string, string> JobTextOptions;
        private Dictionary<string, string> MispickTextOptions;
        private Dictionary<string, string> SenseTextOptions;
        private string _powerOnlyText;
        private string _advState1Text;
        private string _advState2Text;
        private string _advState3Text;
        private string _jobText;
        private string _mispickText;
        private string _senseText;
        private string _readWriteStatus;
        private bool _showSpinner;

        private ProEditorConfig configFile;

        private bool _visPowerOnly;
        private bool _visJob;
        private bool _visSense;
        private bool _visMispick;
        private bool _visBasic;
        private bool _visAdvanced;

        // Set overall visibility for controls based on advanced setting
        private bool _controlsLockedForIO;
        // Set overall visibility for controls based on automatic logic mode selection variable and device connection
        private bool _initLogicModeSelected;

        private bool deviceModifiedByProEditor = false;

        //  End binding properties -----------------------------------------------------------------

        Dictionary<string, int[]> UnmodifiedAnimMaps = new Dictionary<string, int[]>();
        private int K50ProTouchDispAnalogDeviceType = 0;

        /// <summary>
        /// This is the firmware ID for the device this view model handles.
        /// </summary>
        private const int K50ProTouchDispAnalogFirmwareID = 243057;

        private const int K50TouchFirmwareID1 = 207084;

        private const string K50ProTouchDispAnalogDeviceName = "K50 Pro Touch Display Analog";

        private string[][] _hapticOptions = { new string[] { "Off", "Short Rumble", "Long Rumble", "Short Pulses", "Long Pulses" } };
        #endregion

        //---------------------------  Begin Methods-----------------------------------------
        public void OnConnected(object sender, EventArgs e)
        {
            // The device is only taken as connected when the name matches and the model name
            // contains "PULS". Other models with the same device name are left alone, so the read
            // below only runs for a matching model.
            if(_mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName) && _mainDeviceConfig.ModelName.Contains("PULS"))
            {
                IsConnected = true;
                _connDevice = _mainDevice.TheDevice;

                // The device reference must be stored before the read starts, because the read
                // goes through the connected device.
                ReadDeviceCMDImpl();
            }
        }

        //  Collapse everything except the advanced settings top area.
        public void OnDisconnected(object sender, EventArgs e)
        {
            // Disconnect checks the name only, without the model test used on connect, so the
            // settings are reset for any device with this name.
            if (_mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName))
            {
                IsConnected = false;
                ReinitializeSettings();

                // Passing null to the preview command while a preview is running turns it off, so
                // no preview stays active with no device.
                if (InPreview)
                    PreviewCMDImpl(null);
            }
        }
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            // The offline handler only acts when the offline device index is 34. Other offline
            // devices with the same name leave this view model as it is.
            if (_mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName) && MainViewModel.OfflineModeDeviceIndex == 34)
            {
                IsInOfflineMode = true;

                K50ProTouchDispAnalogDeviceType = MainViewModel.OfflineDeviceTypeIndex;
                // The wire count and option tables must be set before the logic mode is applied
                // and the offline configuration is loaded. Both depend on the five- or eight-wire
                // tables and on the file picked here.
                SetK50ProTouchDispAnalogDeviceType(K50ProTouchDispAnalogDeviceType);
                LogicModeChangedImpl();

                // The file path is the install folder joined to the file name by plain string
                // concatenation. The install path therefore has to end in a separator.
                LoadConfig(offlineConfigsInstallPath + K50ProTouchDisp_OfflineConfig);             

                UpdateRangeTextAndLimitValues();
                UpdateVisibilities();

                // Reading and writing stay off in offline mode, because there is no device to talk
                // to.
                EnableRead = false;
                EnableWrite = false;
            }
        }
        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName))
            {
                IsInOfflineMode = false;
                ReinitializeSettings();
            }
        }

        private void SetK50ProTouchDispAnalogDeviceType(int type)
        {
            switch (type)
            {
                // Type 0 selects the five-wire setup. Any other value, including bad ones, falls
                // through to the eight-wire setup.
                case 0:
                    K50ProTouchDisp_OfflineConfig = K50ProTouchDisp_Config_5Wire;
                    NUMWIRES = 5;
                    // The logic mode is set before the five-wire tables are swapped in. Anything
                    // that responds to LogicMode changing still sees the tables that were loaded
                    // before.
                    LogicMode = "Four State Full Logic";  
                    SetFiveWireOptions();
                    break;
                case 1:
                default:
                    K50ProTouchDisp_OfflineConfig = K50ProTouchDisp_Config_8Wire;
                    NUMWIRES = 8;
                    LogicMode = "Seven State Advanced Control (F2 Mode)";     
                    SetEightWireOptions();          
                    break;
            }
        }

        /// <summary>
        /// This swaps every lookup table for the five-wire set at once. It must be kept in step
        /// with SetEightWireOptions, so that the two sets never get mixed.
        /// </summary>
        public void SetFiveWireOptions()
        {
            LOGICMODESINIT = LogicModesInitFiveWire;
            LOGICMODESSELECTED = LogicModesSelectedFiveWire;
            LogicTablePathList = LogicTablePathListFiveWire;
            WiringDiagramPathList = WiringDiagramPathListFiveWire;

            PowerOnlyTextOptions = PowerOnlyTextOptionsFiveWire;
            JobTextOptions = JobTextOptionsFiveWire; 
            MispickTextOptions = MispickTextOptionsFiveWire;
            SenseTextOptions = SenseTextOptionsFiveWire;

            DeviceLegacyMenuItems = DeviceLegacyMenuItemsFiveWire;

            UnmodifiedAnimMaps = UnmodifiedAnimMapsFiveWire;
        }

        /// <summary>
        /// This mirrors SetFiveWireOptions with the eight-wire tables. Any table added to one must
        /// also be added to the other.
        /// </summary>
        public void SetEightWireOptions()
        {
            LOGICMODESINIT = LogicModesInitEightWire;
            LOGICMODESSELECTED = LogicModesSelectedEightWire;
            LogicTablePathList = LogicTablePathListEightWire;
            WiringDiagramPathList = WiringDiagramPathListEightWire;

            PowerOnlyTextOptions = PowerOnlyTextOptionsEightWire;
            JobTextOptions = JobTextOptionsEightWire;
            MispickTextOptions = MispickTextOptionsEightWire;
            SenseTextOptions = SenseTextOptionsEightWire;

            DeviceLegacyMenuItems = DeviceLegacyMenuItemsEightWire;
            UnmodifiedAnimMaps = UnmodifiedAnimMapsEightWire;
        }

        private void ReinitializeSettings()
        {
            LogicTablePath = "";
            WiringDiagramPath = "";
            // The options must be restored before picking entry 0, so the default mode comes from
            // the initial list and not from a narrowed one.
            LogicModeOptions = LOGICMODESINIT; 
            LogicMode = LogicModeOptions[0];
            // The changed flag is cleared before the change handler runs, so the reset is not
            // counted as an edit by the user.
            LogicModeChanged = false;
            LogicModeChangedImpl();
            OutputClosed1 = false;
            IsLatching = false;
            SenseOnDelay = 0;
            SenseOffDelay = 0;

            // The flags are changed in place, which raises no change event. The explicit notify
            // below makes bindings read the array again.
            for (int i = 0; i < GlobalSelectionsChanged.Length; i++)
                GlobalSelectionsChanged[i] = false;
            NotifyPropertyChanged("GlobalSelectionsChanged");

            VisJob = false;
            VisMispick = false;
            VisSense = false;
            VisBasic = false;
            VisAdvanced = false;
        }

        public void ProcessColorConfigForOfflineMode()
        {
            int colorParsCount = configFile.ColorConfig.ColorCol.Count;
            string colorPars = "";
            string colorModes = "";
            for (int i = 0; i < colorParsCount; i++)
            {
                colorPars += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                colorPars += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorModes += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            // The modes are appended after every X/Y pair, so the first 2 × count tokens are
            // coordinates and the rest are modes. The trailing comma leaves one empty token at the
            // end.
            colorPars += colorModes;
            string[] colorParTokens = colorPars.Split(new char[] { ',' });

            // Both lists are cleared before refilling, so calling this again replaces the colours
            // instead of adding to them. Any bound views see a Reset followed by single Adds.
            _colorList.Clear();
            _dispColorList.Clear();
            // The loop reads the first sixteen X/Y pairs, stepping two tokens at a time, so i / 2
            // is the colour slot. For example, i = 6 reads tokens 6 and 7 for slot 3. The
            // configuration must hold at least sixteen colours, or the token index runs past the
            // pairs. With fewer colours it reads the mode tokens or runs off the array.
            for (int i = 0; i < 16 * 2; i = i + 2)
            {
                byte r, g, b;
                string mode;
                // The mode handed out here comes from the coordinate pair, not from the mode
                // tokens gathered above. Those mode tokens are never read in this method.
                GetRGBFromXY(colorParTokens[i], colorParTokens[i + 1], out r, out g, out b, out mode);

                // When a pure colour appears more than once, the last matching slot wins. A colour
                // that never appears keeps its index as it stood before this call: -1 from the
                // field start, or the index found by an earlier call, since nothing here resets
                // them.
                if((r == 255) && (g == 0) && (b == 0))
                {
                    redIndex = i / 2;
                }

                if ((r == 0) && (g == 255) && (b == 0))
                {
                    greenIndex = i / 2;
                }

                if ((r == 0) && (g == 0) && (b == 255))
                {
                    blueIndex = i / 2;
                }

                _colorList.Add(new ColorItem(Color.FromRgb(r, g, b), mode));
            }
            // The display list shows only the first fourteen of the sixteen colours. This needs
            // _colorList to hold at least fourteen entries, which the loop above gives.
            for(int i = 0; i < 14; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }

        public string DetermineLogicMode()
        {
            // Logic mode comes only from the code string in slot 3 of the device configuration
            // data. It is checked against "1", then "2" or "8", then the range 3 to 9, in that
            // order.
            if (devConfigurationData[3] == "1") //  Tag 5
                return "Three State Advanced Control (F2 Mode)";
            else if (devConfigurationData[3] == "2" || devConfigurationData[3] == "8") //  8-Wire F2: Two Sensor Function or Seven State Advanced Controller
            {
                // On a five-wire device, codes "2" and "8" fall through to the range check below.
                // Code "8" then lands in the range 3 to 9 and gives "Four State Full Logic", while
                // code "2" falls outside it.
                if (NUMWIRES == 8)
                    return "Seven State Advanced Control (F2 Mode)";
            }

            // Enumerable.Range(3, 7) takes a start and a count, so it covers 3 to 9, not 3 to 7.
            // Convert.ToUInt16 throws on a null, non-numeric or negative code, so the device data
            // must be parsed before this is reached.
            if (Enumerable.Range(3, 7).Contains(Convert.ToUInt16(devConfigurationData[3])))   // Tag 4
                return "Four State Full Logic"; 

            // When no mode matches, the options go back to the initial list and both image paths
            // are cleared, so stale tables or diagrams are not left on screen. This is a side
            // effect of a method whose name only suggests a lookup.
            LogicModeOptions = LOGICMODESINIT;
            LogicTablePath = "";
            WiringDiagramPath = "";
            return "--Please Select--";
        }
        //----------------------------End Methods---------------------------------------
    }
}
