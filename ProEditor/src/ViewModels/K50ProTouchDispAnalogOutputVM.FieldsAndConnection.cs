/*
 * Holds the state of the K50 Pro Touch Display Analog page and handles its connect, disconnect and
 * offline-mode events. Most settings appear as parallel fields: the edited value, a _dev copy and
 * a Changed flag, and the per-state arrays have edited, _dev, factory and compare copies.
 * Connecting to a matching device stores it and reads it at once. Disconnecting or leaving offline
 * mode resets the page. Starting offline mode picks the five- or eight-wire tables from the device
 * type, then loads the offline configuration file they select and refreshes ranges and visibility,
 * with reading and writing turned off.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

using SensonixIFCs;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogOutputVM : DeviceVMBase
    {
        #region Parameters and Properties

        /// <summary>
        /// Assigned only in OnConnected from the main device, so it stays null until a device
        /// passing both of that handler's checks connects.
        /// </summary>
        private IDevice _connDevice = null;

        /// <summary>
        /// Preview state used while InPreview is set; OnDisconnected calls PreviewCMDImpl when a
        /// disconnect happens during a preview.
        /// </summary>
        private string[] _previewButtonTexts;
        private bool[] _previewEnabled;

        private int previewIndex;
        private bool _inPreview;

        /// <summary>
        /// Rebuilt by ProcessColorConfigForOfflineMode: _colorList gets the 16 colors from the
        /// config, and _dispColorList gets the first 14 of those same ColorItem objects.
        /// </summary>
        public ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> _colorList = new ObservableCollection<Xceed.Wpf.Toolkit.ColorItem>();
        public ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> _dispColorList = new ObservableCollection<Xceed.Wpf.Toolkit.ColorItem>();

        /// <summary>
        /// Static, so every instance of this page shares one advanced settings window reference.
        /// </summary>
        private static Views.K50ProTouchDispAnalogOutputAdvanced advancedSettingsWindow = null;

        System.Windows.Window wiringDiagWin = null;

        /// <summary>
        /// Stays 0 until SetK50ProTouchDispAnalogDeviceType sets it to 5 or 8. DetermineLogicMode
        /// needs 8 before it returns the seven-state mode.
        /// </summary>
        private int NUMWIRES=0;

        /// <summary>
        /// Positions in _colorList of the exact pure red, green and blue entries found by
        /// ProcessColorConfigForOfflineMode; an index stays at its previous value, 0 at first, when
        /// no entry matches.
        /// </summary>
        private int redIndex = 0,
            greenIndex = 0,
            blueIndex = 0;

        private string[] _logicModeOptions = new string[] { };

        /// <summary>
        /// Both path tables are replaced wholesale by SetFiveWireOptions or SetEightWireOptions, so
        /// the empty dictionaries here only last until one of them runs.
        /// </summary>
        Dictionary<String, string[]> LogicTablePathList =
            new Dictionary<String, string[]>();

        Dictionary<String, string[]> WiringDiagramPathList =
            new Dictionary<String, string[]>();
        System.Windows.Media.ImageSource _bannerLogoSrcLoc = null;

        private System.Windows.Media.ImageSource _wiringDGSource = null;
        private System.Windows.Media.ImageSource _pwmpfmDGSource = null;
        private System.Windows.Media.ImageSource _analogDGSource = null;
        private System.Windows.Media.ImageSource _pickDGSource = null;

        /// <summary>
        /// Null until set elsewhere, while _logicMode starts as an empty string.
        /// </summary>
        private string DevLogicMode = null;
        private string _logicMode = "";

        private string _logicTablePath = "";

        private string _wiringDiagramPath = "";

        private Int32 _ioWireMode;

        private bool _ioWireModeEnabled;

        private string _ioWireModeLabel;

        private string[] _ioWireModeTextOptions;

        private int _touchSensitivity;

        private bool _latchPersist;

        private bool _outputClosed1 = false;

        private bool _outputClosed2 = false;

        private bool _isLatching = false;

        private bool _inputEnabled1 = false;

        private bool _outputEnabled2 = false;

        private UInt16 _senseOnDelay = 0;

        private UInt16 _senseOffDelay = 0;

        /// <summary>
        /// Values as on the device, in the same order as the edited fields after them.
        /// </summary>
        Int32 _devIoWireMode;
        int _devTouchSensitivity;
        bool _devLatchPersist, _devOutputClosed1, _devOutputClosed2, _devOutputClosed3, _devIsLatching;
        UInt16 _devSenseOnDelay,
            _devSenseOffDelay;

        /// <summary>
        /// The analog output settings come in three matching blocks: these _dev values, the edited
        /// values, and one Changed flag per setting, in the same order.
        /// </summary>
        byte _devAnalogType;
        byte _devModeSwitchAllowed;
        byte _devHoldForStepAllowed;
        byte _devTextFromAnimation;
        byte _devStateFromTruthTable;
        byte _devPWMSignalInverted;
        byte _devPctInstVal;
        byte _devSaveChangedValue;
        UInt16 _devHoldDelay;
        UInt16 _devStepDelay;
        UInt16 _devNumber;
        UInt16 _devVoltage;
        UInt16 _devCurrent;
        UInt16 _devPWM;
        UInt16 _devFrequency;
        float _devVoltageLowValue;
        float _devVoltageHighValue;
        float _devVoltageStepValue;
        int _devCurrentLowValue;
        int _devCurrentHighValue;
        int _devCurrentStepValue;
        int _devPwmLowValue;
        int _devPwmHighValue;
        int _devPwmStepValue;
        int _devPfmLowValue;
        int _devPfmHighValue;
        int _devPfmStepValueLow;
        int _devPfmStepValueHigh;
        UInt16 _devFrequencyThreshold;

        /// <summary>
        /// Edited analog output values that mirror the _dev block above field for field.
        /// </summary>
        byte _analogType;
        byte _modeSwitchAllowed;
        byte _holdForStepAllowed;
        byte _textFromAnimation;
        byte _stateFromTruthTable;
        byte _pwmSignalInverted;
        byte _pctInstVal;
        byte _saveChangedValue;
        UInt16 _holdDelay;
        UInt16 _stepDelay;
        UInt16 _number;
        UInt16 _voltage;
        UInt16 _current;
        UInt16 _pwm;
        UInt16 _frequency;
        float _voltageLowValue;
        float _voltageHighValue;
        float _voltageStepValue;
        int _currentLowValue;
        int _currentHighValue;
        int _currentStepValue;
        int _pwmLowValue;
        int _pwmHighValue;
        int _pwmStepValue;
        int _pfmLowValue;
        int _pfmHighValue;
        int _pfmStepValueLow;
        int _pfmStepValueHigh;
        UInt16 _frequencyThreshold;

        /// <summary>
        /// One flag per analog setting. The Sel names pair with the range and step fields.
        /// </summary>
        bool _analogTypeSelChanged;
        bool _modeSwitchAllowedChanged;
        bool _holdForStepAllowedChanged;
        bool _textFromAnimationChanged;
        bool _stateFromTruthTableChanged;
        bool _pwmSignalInvertedChanged;
        bool _pctInstValChanged;
        bool _saveChangedValueChanged;
        bool _holdDelayChanged;
        bool _stepDelayChanged;
        bool _numberChanged;
        bool _voltageChanged;
        bool _currentChanged;
        bool _pwmChanged;
        bool _frequencyChanged;
        bool _voltageLowValueSelChanged;
        bool _voltageHighValueSelChanged;
        bool _voltageStepValueSelChanged;
        bool _currentLowValueSelChanged;
        bool _currentHighValueSelChanged;
        bool _currentStepValueSelChanged;
        bool _pwmLowValueSelChanged;
        bool _pwmHighValueSelChanged;
        bool _pwmStepValueSelChanged;
        bool _pfmLowValueSelChanged;
        bool _pfmHighValueSelChanged;
        bool _pfmStepValueLowSelChanged;
        bool _pfmStepValueHighSelChanged;
        bool _frequencyThresholdChanged;

        /// <summary>
        /// Display settings in the same three-block pattern: _dev values, edited values, then
        /// Changed flags.
        /// </summary>
        int _devDisplayBrightness;
        int _devDeviceOrientation;
        int _devScrollSettings;
        int _devStartupMsgType;
        UInt16 _devCustomMsgDelay;
        int _devEncodingTypeIdx;
        int _devFirstDecPt;
        int _devSecondDecPt;
        int _devThirdDecPt;
        int _devFourthDecPt;
        string _devDisplayString;

        int _displayBrightness;
        int _deviceOrientation;
        int _scrollSettings;
        int _startupMsgType;
        UInt16 _customMsgDelay;
        int _encodingTypeIdx;
        int _firstDecPt;
        int _secondDecPt;
        int _thirdDecPt;
        int _fourthDecPt;
        string _displayString;

        bool _displayBrightnessChanged;
        bool _deviceOrientationChanged;
        bool _scrollSettingsChanged;
        bool _startupMsgTypeChanged;
        bool _customMsgDelayChanged;
        bool _encodingTypeIdxChanged;
        bool _firstDecPtChanged;
        bool _secondDecPtChanged;
        bool _thirdDecPtChanged;
        bool _fourthDecPtChanged;
        bool _displayStringChanged;

        /// <summary>
        /// Starts hidden.
        /// </summary>
        bool _stateDisplayStringVis = false;

        /// <summary>
        /// Per-state arrays: animation, colours, brightness, speed, pattern, direction, audible,
        /// sequence, haptic, output limits, state texts and decimals. The _dev, factory and compare
        /// groups below repeat this list, though only this group has _audibles.
        /// </summary>
        string[] _animTyps;
        System.Windows.Media.Color[] _colors1;
        System.Windows.Media.Color[] _colors2;
        string[] _brightnesses1;
        string[] _brightnesses2;
        string[] _speeds;
        string[] _patterns;
        string[] _directions;
        string[] _audibles;
        string[] _sequences;
        string[] _haptics;
        string _maxThreshText;
        float[] _voltageMins;
        float[] _voltageMaxs;
        byte[] _currentMins;
        byte[] _currentMaxs;
        byte[] _pwmMins;
        byte[] _pwmMaxs;
        ushort[] _frequencyMins;
        ushort[] _frequencyMaxs;
        string[] _stateStrings;
        byte[] _decimals;

        string[] _devAnimTyps;
        System.Windows.Media.Color[] _devColors1;
        System.Windows.Media.Color[] _devColors2;
        string[] _devBrightnesses1;
        string[] _devBrightnesses2;
        string[] _devSpeeds;
        string[] _devPatterns;
        string[] _devDirections;
        string[] _devHaptics;
        string[] _devsequences;
        float[] _devVoltageMins;
        float[] _devVoltageMaxs;
        byte[] _devCurrentMins;
        byte[] _devCurrentMaxs;
        byte[] _devPWMMins;
        byte[] _devPWMMaxs;
        ushort[] _devFrequencyMins;
        ushort[] _devFrequencyMaxs;
        string[] _devStateStrings;
        byte[] _devDecimals;

        /// <summary>
        /// Factory copies of the per-state arrays, named in parallel with the _dev group.
        /// </summary>
        string[] factoryDevAnimTyps;
        System.Windows.Media.Color[] factoryDevColors1;
        System.Windows.Media.Color[] factoryDevColors2;
        string[] factoryDevBrightnesses1;
        string[] factoryDevBrightnesses2;
        string[] factoryDevSpeeds;
        string[] factoryDevPatterns;
        string[] factoryDevDirections;
        string[] factoryDevHaptics;
        string[] factorySequences;
        float[] factoryDevVoltageMins;
        float[] factoryDevVoltageMaxs;
        byte[] factoryDevCurrentMins;
        byte[] factoryDevCurrentMaxs;
        byte[] factoryDevPWMMins;
        byte[] factoryDevPWMMaxs;
        ushort[] factoryDevFrequencyMins;
        ushort[] factoryDevFrequencyMaxs;
        string[] factoryDevStateStrings;
        byte[] factoryDevDecimals;

        /// <summary>
        /// A further copy of the per-state arrays, named in parallel with the _dev and factory
        /// groups.
        /// </summary>
        string[] compareDevAnimTyps;
        System.Windows.Media.Color[] compareDevColors1;
        System.Windows.Media.Color[] compareDevColors2;
        string[] compareDevBrightnesses1;
        string[] compareDevBrightnesses2;
        string[] compareDevSpeeds;
        string[] compareDevPatterns;
        string[] compareDevDirections;
        string[] compareDevHaptics;
        string[] compareDevSequences;
        float[] compareDevVoltageMins;
        float[] compareDevVoltageMaxs;
        byte[] compareDevCurrentMins;
        byte[] compareDevCurrentMaxs;
        byte[] compareDevPWMMins;
        byte[] compareDevPWMMaxs;
        ushort[] compareDevFrequencyMins;
        ushort[] compareDevFrequencyMaxs;
        string[] compareDevStateStrings;
        byte[] compareDevDecimals;

        /// <summary>
        /// Bounds on the current and voltage values, separate from the per-state min and max
        /// arrays.
        /// </summary>
        byte[] _currentMinLimits;
        byte[] _currentMaxLimits;
        float[] _voltageMinLimits;
        float[] _voltageMaxLimits;

        private string PreviewAnimTyp;
        private System.Windows.Media.Color PreviewColor1;
        private System.Windows.Media.Color PreviewColor2;
        private string PreviewBrightness1;
        private string PreviewBrightness2;
        private string PreviewSpeed;
        private string PreviewPattern;
        private string PreviewDirection;
        private string PreviewHaptic;
        private string PreviewSequence;

        /// <summary>
        /// Configuration sections split into string fields, with device copies of the first four.
        /// DetermineLogicMode reads the logic mode code from devConfigurationData[3].
        /// </summary>
        string[] configurationData;
        string[] inputConfigData;
        string[] outputConfigData;
        string[] truthTableConfigData;
        string[] tProfileData;
        string[] operationModeData;
        string[] displayConfigData;
        string[] devConfigurationData;
        string[] devInputConfigData;
        string[] devOutputConfigData;
        string[] devTruthTableConfigData;

        private bool _logicModeChanged = false, deviceModifiedByProEditor = false;
        /// <summary>
        /// Change flags per selection. ReinitializeSettings clears GlobalSelectionsChanged in
        /// place.
        /// </summary>
        bool[] _globalSelectionsChanged;
        bool[] _selectionsChanged;
        bool[] _limitsDispSelectionsChanged;

        /// <summary>
        /// Static, so the connection, offline and read/write enable states are shared by every
        /// instance of this class.
        /// </summary>
        static bool _isConnected;
        static bool _isInOfflineMode;
        static bool _enableRead;
        static bool _enableWrite;

        /// <summary>
        /// Text option tables replaced by the five- or eight-wire set in SetFiveWireOptions or
        /// SetEightWireOptions.
        /// </summary>
        Dictionary<String, string> PowerOnlyTextOptions =
            new Dictionary<String, string>();

        Dictionary<String, string> JobTextOptions =
            new Dictionary<String, string>();

        Dictionary<String, string> MispickTextOptions =
            new Dictionary<String, string>();

        Dictionary<String, string> SenseTextOptions =
            new Dictionary<String, string>();

        private string _powerOnlyText = "";

        private string _advState1Text = "";

        private string _advState2Text = "";

        private string _advState3Text = "";

        private string _jobText = "";

        private string _mispickText = "";

        private string _senseText = "";

        private bool _showHaptic = false;
        public bool ShowHaptic
        {
            get { return _showHaptic; }
            set { _showHaptic = value; NotifyPropertyChanged("ShowHaptic"); }
        }

        /// <summary>
        /// Read-only view of the wire count, 0 until a device type has been set.
        /// </summary>
        public int ViewOnlyNUMWIRES
        {
            get { return NUMWIRES; }
        }

        private string _readWriteStatus = "";
        private bool _showSpinner = false, _visPowerOnly = true, _visJob = false, _visSense = false, _visMispick = false, _visBasic = true, _visAdvanced = false;

        tns.ProEditorConfig configFile = null;

        bool _controlsLockedForIO = false, _initLogicModeSelected = false;

        /// <summary>
        /// Replaced with the five- or eight-wire map by the wire-option setters.
        /// </summary>
        private Dictionary<String, int[]> UnmodifiedAnimMaps;

        /// <summary>
        /// Device type index copied from MainViewModel.OfflineDeviceTypeIndex when offline mode
        /// starts; 0 selects five-wire.
        /// </summary>
        int K50ProTouchDispAnalogDeviceType = 0;

        private string[][] _hapticOptions;

        private const int K50ProTouchDispAnalogFirmwareID = 243057;
        private const int K50TouchFirmwareID1 = 207084;

        //Fixed Field Text 
        private const String K50ProTouchDispAnalogDeviceName = "K50 Pro Touch Display Analog";
        #endregion Parameters and Properties

        #region Events

        /// <summary>
        /// Reacts only when the device name matches and the model name contains "UI". Any other
        /// device leaves _connDevice and IsConnected unchanged.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            if (MainViewModel._mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName ) &&
                MainViewModel._mainDeviceConfig.ModelName.Contains("UI"))
            {
                IsConnected = true;
                // The device is stored before ReadDeviceCMDImpl runs, so the read happens right
                // after a matching connect.
                _connDevice = MainViewModel._mainDevice.TheDevice;

                ReadDeviceCMDImpl();
            }
        }

        /// <summary>
        /// Checks only the device name, not the "UI" model test that OnConnected uses.
        /// </summary>
        public void OnDisconnected(object sender, EventArgs e)
        {
            if (MainViewModel._mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName))
            {
                IsConnected = false;
                // Resets the page to its initial logic mode and clears the change flags, then ends
                // a running preview.
                ReinitializeSettings();

                if (InPreview)
                    PreviewCMDImpl(null);
            }
        }

        /// <summary>
        /// Needs both the matching device name and offline device index 35.
        /// </summary>
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (MainViewModel._mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName) && MainViewModel.OfflineModeDeviceIndex == 35)
            {
                IsInOfflineMode = true;

                // The device type is set first because SetK50ProTouchDispAnalogDeviceType chooses
                // K50ProTouchDisp_OfflineConfig and the option tables, which LoadConfig and
                // LogicModeChangedImpl then use.
                K50ProTouchDispAnalogDeviceType = MainViewModel.OfflineDeviceTypeIndex;
                SetK50ProTouchDispAnalogDeviceType(K50ProTouchDispAnalogDeviceType);
                LogicModeChangedImpl();

                LoadConfig(offlineConfigsInstallPath + K50ProTouchDisp_OfflineConfig);
                UpdateRangeTextAndLimitValues();
                UpdateVisibilities();

                // Offline mode has no device to talk to, so reading and writing are turned off.
                EnableRead = false;
                EnableWrite = false;
            }
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (MainViewModel._mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName))
            {
                // Leaving offline mode resets the settings the same way a disconnect does.
                IsInOfflineMode = false;
                ReinitializeSettings();
            }
        }

        /// <summary>
        /// Type 0 gives the five-wire setup. Any other value, for example 1, gives eight wires, the
        /// eight-wire config file and "Seven State Advanced Control (F2 Mode)".
        /// </summary>
        private void SetK50ProTouchDispAnalogDeviceType(int type)
        {
            switch (type)
            {
                case 0:
                    K50ProTouchDisp_OfflineConfig = K50ProTouchDisp_Config_5Wire;
                    NUMWIRES = 5;
                    // LogicMode is assigned before SetFiveWireOptions swaps in the five-wire
                    // tables.
                    LogicMode = "Four State Full Logic";
                    SetFiveWireOptions();
                    break;           
                default:
                    K50ProTouchDisp_OfflineConfig = K50ProTouchDisp_Config_8Wire;
                    NUMWIRES = 8;
                    LogicMode = "Seven State Advanced Control (F2 Mode)";
                    SetEightWireOptions();
                    break;
            }
        }
        /// <summary>
        /// Points every wire-dependent table at its five-wire version. These are reference
        /// assignments, so nothing is copied.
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
        /// Same as SetFiveWireOptions, but for the eight-wire tables.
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

        /// <summary>
        /// Returns the page to the first entry of LOGICMODESINIT with empty table and diagram
        /// paths. LogicModeChanged is cleared before LogicModeChangedImpl runs.
        /// </summary>
        private void ReinitializeSettings()
        {
      
            LogicTablePath = "";
            WiringDiagramPath = "";

            LogicModeOptions = LOGICMODESINIT;
            LogicMode = LogicModeOptions[0];

            LogicModeChanged = false;
            LogicModeChangedImpl();

            OutputClosed1 = false;
            IsLatching = false;
            SenseOnDelay = 0;
            SenseOffDelay = 0;

            // Writing array elements raises no notification on its own, so one
            // NotifyPropertyChanged for the whole array follows the loop.
            for (int i = 0; i < GlobalSelectionsChanged.Length; i++)
                GlobalSelectionsChanged[i] = false;
            NotifyPropertyChanged("GlobalSelectionsChanged");

            // VisPowerOnly is not part of this reset.
            VisJob = VisMispick = VisSense = VisBasic = VisAdvanced = false;
        }

        /// <summary>
        /// Builds one comma-separated list: each colour's X and Y in turn, then all the modes after
        /// the last pair. With 16 colours, entries 0 to 31 are the X,Y pairs, 32 to 47 the modes,
        /// and 48 is empty from the trailing comma.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            int sizeOfColorCol = configFile.ColorConfig.ColorCol.Count;
            String xStr = "", modeStr = "";
            for (int i = 0; i < sizeOfColorCol; i++)
            {
                xStr += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                xStr += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                modeStr += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            xStr += modeStr;

            String[] tmp = xStr.Split(',');

            // Both lists are cleared first, so calling this again replaces the colours instead of
            // adding to them.
            _colorList.Clear();
            _dispColorList.Clear();

            byte r, g, b;
            String colorName = "";

            // Reads 16 X,Y pairs, so the config needs at least 16 colours. Pair i maps to colour
            // i/2; for example, i = 6 is colour 3.
            for (int i = 0; i < 32; i+=2)
            {
                GetRGBFromXY(tmp[i], tmp[i + 1], out r, out g, out b, out colorName);

                // i/2 and i>>1 give the same result for these non-negative i. Only exact 255/0/0,
                // 0/255/0 and 0/0/255 results set an index.
                if (r == 255 && g == 0 && b == 0)
                    redIndex = (i/2);
                else if (r == 0 && g == 255 && b == 0)
                    greenIndex = (i >> 1);
                else if (r == 0 && g == 0 && b == 255)
                    blueIndex = (i >> 1);

                _colorList.Add(new Xceed.Wpf.Toolkit.ColorItem(System.Windows.Media.Color.FromRgb(r, g, b), colorName));
            }

            // The display list is the first 14 of the 16 colours.
            for (int i = 0; i < 14; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }

        /// <summary>
        /// Maps the code in devConfigurationData[3]: "1" gives three-state; "2" or "8" on an
        /// eight-wire device gives seven-state; 3 to 9 gives full logic; anything else resets
        /// options and paths and returns the prompt.
        /// </summary>
        public string DetermineLogicMode()
        {
            if (devConfigurationData[3] == "1")
                return "Three State Advanced Control (F2 Mode)";

            if ((devConfigurationData[3] =="2" || devConfigurationData[3] == "8") && NUMWIRES == 8)
            {
                
                return "Seven State Advanced Control (F2 Mode)";
            }

            // Enumerable.Range(3, 7) covers 3 to 9. So "8" on a five-wire device gives full logic,
            // while "2" on a five-wire device falls through to the prompt.
            if (Enumerable.Range(3, 7).Contains(Convert.ToUInt16(devConfigurationData[3])))//FULL LOGIC
                return "Four State Full Logic";

            LogicModeOptions = LOGICMODESINIT;
            LogicTablePath = "";
            WiringDiagramPath = "";
            return "--Please Select--";
        }

        #endregion Events





    }
}
