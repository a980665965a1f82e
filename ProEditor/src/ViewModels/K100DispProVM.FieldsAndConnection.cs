/*
 * Keeps the editable settings for the K100 display device and reacts to connect, disconnect and
 * offline-mode events. It also turns the offline color configuration into the color lists. Many
 * settings have three fields: a plain one, a counterpart with a _dev prefix, and a flag with a
 * SelChanged suffix. Each event handler acts only when the main device's name equals
 * K100DispProDeviceName. Connect reads the device and then forces the wiring choice to "Advanced".
 * Disconnect and offline-end reset the IO state options, and disconnect also stops a running
 * preview.
 */
using ProEditor.K100DispProViews;
using ProEditor.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Threading;
using System.Globalization;
using System.Xml.Schema;
using static ProEditor.ViewModels.DeviceVMBase;
using System.Security.Policy;

using System.Net.Sockets;

namespace ProEditor.ViewModels
{
    public partial class K100DispProVM : DeviceVMBase
    {
        #region Global Variables
        /// <summary>
        /// Device handle taken from the main device in OnConnected. It stays at its last value
        /// after a disconnect.
        /// </summary>
        private SensonixIFCs.IDevice _connDevice;
        private int previewIndex;
        /// <summary>
        /// OnDisconnected checks this flag and, when it is set, calls PreviewCMDImpl(null) to stop
        /// the preview loop.
        /// </summary>
        private bool inPreview;
        /// <summary>
        /// Static, so one settings window reference is shared by every instance of this view model.
        /// </summary>
        static K100DispProAdvancedSettings advancedSettingsWindow;
        private string _animConfigDisplayTextTip;
        /// <summary>
        /// ProcessColorConfigForOfflineMode reads ColorConfig.ColorCol from this field, so it must
        /// be non-null before that method runs.
        /// </summary>
        private tns.ProEditorConfig configFile;
        private Window wiringDiagWin;

        const int MIN_NUM_STATES = 1;
        const int NUMSTATES = 16;
        const int NUM_CONFIG_PER_STATE = 10;
        /// <summary>
        /// ProcessColorConfigForOfflineMode decodes exactly this many x/y pairs and shows exactly
        /// this many entries.
        /// </summary>
        const int NUMCOLORS = 14;
        
        const int DEVICE_NUMFIELDS = 9;

        /// <summary>
        /// Set by ProcessColorConfigForOfflineMode to the position of a decoded pure red, green or
        /// blue. If no color matches, the earlier value is kept.
        /// </summary>
        int redIndex;
        int greenIndex;
        int blueIndex;
        #endregion

        #region Config Variables/Config Tip Fields

        #region Animation Fields
        ImageSource _pwmpfmDGSource;
        ImageSource _timerDGSource;
        ImageSource _counterDGSource;
        ImageSource _counterIncDecDGSource;
        ImageSource _advancedDGSource;
        ImageSource _basicDGSource;
        ImageSource _ioBlockDGSource;
        ImageSource _sequenceModeDGSource;

        // Preview Mode Variables
        string PreviewAnimTyp;
        int PreviewColor1;
        int PreviewColor2;
        string PreviewBrightness1;
        string PreviewBrightness2;
        string PreviewSpeed;
        string PreviewPattern;
        string PreviewVolume;
        string PreviewAudioType;
        string PreviewDisplayText;

        const int MAX_ANIM_DISPLAY_STRING_CHARS = 29;
        private const string objSplStr = "|-:";
        private const string itSplStr = ";_,";
        private const string WRITE_ONLY_DISPLAY_SETTINGS_STRING = "###WRITE_DISPLAY_SETTINGS_ONLY###";
        #endregion

        #region Measure Threshold Fields

        byte curMode;
        const int NUM_THRESHOLDS = 4;
        const int NUM_LEVEL_BASE_ITEMS = 12;
        const int NUM_LEVEL_THRESH_ITEMS = 16;
        const int NUM_TIMER_ITEMS = 8;
        const int MAX_THRESH_DISPLAY_STRING_CHARS = 32;
        const int MAX_THRESH_DATA_LABEL_CHARS = 15;
        const int MAX_THRESH_VALUE_LABEL_CHARS = 3;

        /// <summary>
        /// Each field in this group has a counterpart with the same name plus a _dev prefix, and a
        /// flag with a SelChanged suffix, declared in the regions below.
        /// </summary>
        byte _genThreshFilterLevel;
        byte _genThreshHystLevel;
        string _genThreshDataLabel;
        bool _genThreshDisplayValue;
        bool _genThreshDisplayBarGraph;
        int _genThreshOutputScaleValLow;
        int _genThreshOutputScaleValHigh;
        string _genThreshValueLabel;
        byte _genThreshBarGraphOrientation;
        bool _genThreshMinimalBarGraph;
        byte _genThreshDecimalPlaces;
        bool _genThreshDisplayLevelAsTime;

        int _timerValue;
        int _timerUnits;
        byte _countDirection;
        byte _controlInputFunction;
        byte _resetInputFunction;
        byte _autoRestart;

        string _timerThresh1SecondsValueTip;
        string _timerThresh2SecondsValueTip;
        string _timerThresh3SecondsValueTip;
        string _timerThresh4SecondsValueTip;
        string _counterThresh1PulsesValueTip;
        string _counterThresh2PulsesValueTip;
        string _counterThresh3PulsesValueTip;
        string _counterThresh4PulsesValueTip;
        string _levelBaseCfgString;
        #endregion
        #region Device Config Fields
        string _threshDisplayTextTip;

        byte _devGenThreshFilterLevel;
        byte _devGenThreshHystLevel;
        string _devGenThreshDataLabel;
        bool _devGenThreshDisplayValue;
        bool _devGenThreshDisplayBarGraph;
        int _devGenThreshOutputScaleValLow;
        int _devGenThreshOutputScaleValHigh;
        string _devGenThreshValueLabel;
        byte _devGenThreshBarGraphOrientation;
        bool _devGenThreshMinimalBarGraph;
        byte _devGenThreshDecimalPlaces;
        bool _devGenThreshDisplayLevelAsTime;

        int _devTimerValue;
        int _devTimerUnits;
        byte _devCountDirection;
        byte _devResetInput;
        byte _devControlInput;
        byte _devAutoRestart;
        #endregion
        #region Config Changed Bools
        bool _genThreshFilterLevelSelChanged;
        bool _genThreshHystLevelSelChanged;
        bool _genThreshDataLabelSelChanged;
        bool _genThreshDisplayValueSelChanged;
        bool _genThreshDisplayBarGraphSelChanged;
        bool _genThreshOutputScaleValLowSelChanged;
        bool _genThreshOutputScaleValHighSelChanged;
        bool _genThreshValueLabelSelChanged;
        bool _genThreshBarGraphOrientationSelChanged;
        bool _genThreshMinimalBarGraphSelChanged;
        bool _genThreshDecimalPlacesSelChanged;
        bool _genThreshDisplayLevelAsTimeSelChanged;

        /// <summary>
        /// Has no initializer, so it is null until something assigns an array to it.
        /// </summary>
        bool[] _threshTypeSelChanged;

        bool _timerValueSelChanged;
        bool _timerUnitsSelChanged;
        bool _countDirSelChanged;
        bool _controlInputSelChanged;
        bool _resetInputSelChanged;
        bool _autoRestartSelChanged;
        #endregion

        #region IO Block Fields
        byte resetInput;
        byte clockInput;
        byte clockDecInput;
        byte runPauseInput;
        #endregion

        #region Measure Threshold Modes

        #region General Threshold Configuration Fields
        byte _pwmPfmType;
        int _pwmLowValue;
        int _pwmHighValue;
        int _pfmLowValue;
        int _pfmHighValue;
        byte _pwmPfmRangeValue;

        byte _devPwmPfmType;
        int _devPwmLowValue;
        int _devPwmHighValue;
        int _devPfmLowValue;
        int _devPfmHighValue;
        byte _devPwmPfmRangeValue;

        bool _pwmPfmTypeSelChanged;
        bool _pwmLowValueSelChanged;
        bool _pwmHighValueSelChanged;
        bool _pfmLowValueSelChanged;
        bool _pfmHighValueSelChanged;
        bool _pwmPfmRangeValueSelChanged;
        #endregion
        #region Display Settings Fields
        int _displayTextColor;
        int _displayBrightness;
        int _displayScrollDirection;
        int _displayScrollSpeed;
        int _displayMirrored;
        int _displayScrollMode;
        int _displayCharOrientation;
        int _displayJustification;
        int _displayDeadspaceEnabled;
        int _displayFillWithValue;
        int _displayDeadspace;

        int _devDisplayTextColor;
        int _devDisplayBrightness;
        int _devDisplayScrollDirection;
        int _devDisplayScrollSpeed;
        int _devDisplayMirrored;
        int _devDisplayScrollMode;
        int _devDisplayCharOrientation;
        int _devDisplayJustification;
        int _devDisplayDeadspaceEnabled;
        int _devDisplayFillWithValue;
        int _devDisplayDeadspace;

        bool _displayTextColorSelChanged;
        bool _displayBrightnessSelChanged;
        bool _displayScrollDirectionSelChanged;
        bool _displayScrollSpeedSelChanged;
        bool _displayMirroredSelChanged;
        bool _displayScrollModeSelChanged;
        bool _displayCharOrientationSelChanged;
        bool _displayJustificationSelChanged;
        bool _displayDeadspaceEnabledSelChanged;
        bool _displayFillWithValueSelChanged;
        bool _displayDeadspaceSelChanged;
        #endregion
        #region Sequence Mode Fields
        int _sequenceModeResetStateInput;
        int _sequenceModeNextStateInput;
        int _sequenceModeFirstAnim;
        int _sequenceModeLastAnim;
        int _devSequenceModeResetStateInput;
        int _devSequenceModeNextStateInput;
        int _devSequenceModeFirstAnim;
        int _devSequenceModeLastAnim;
        bool _sequenceModeResetStateInputSelChanged;
        bool _sequenceModeNextStateInputSelChanged;
        bool _sequenceModeFirstAnimSelChanged;
        bool _sequenceModeLastAnimSelChanged;
        #endregion
        #region Tool Tips
        string _resetStateInputTip;
        string _nextStateInputTip;
        string _firstAnimTip;
        string _lastAnimTip;
        string _timerDirTip;
        string _counterDirTip;
        string _barGraphOrientTip;
        string _dataLabelTip;
        string _valueLabelTip;
        string _dispLevelAsTimeTip;
        #endregion
        #endregion
        #endregion

        #region Device Fields
        /// <summary>
        /// Numeric firmware identifier kept with the device name constant.
        /// </summary>
        const int K100DispProFirmwareID = 243178;
        /// <summary>
        /// All four event handlers compare the main device's DevName to this string, so events for
        /// any other device change nothing here.
        /// </summary>
        const string K100DispProDeviceName = "K100ProDisp";
        const int NUM_PFM_DATA = 7;
        #endregion

        #region Measure Threshold

        #region Level mode thresholds
        /// <summary>
        /// Marks the view model as connected, turns off read/write, and keeps the device handle. It
        /// then parses the firmware version, reads the device configuration, forces the wiring
        /// choice and sets HasAudible from the model name.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K100DispProDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                double currFwVer;

                // en-US fixes the decimal separator as '.', so "2.10" parses to 2.1 even where the
                // system locale uses a comma. Double.Parse throws FormatException if the text is
                // not a number.
                CultureInfo culture = new CultureInfo("en-US");
                currFwVer = Double.Parse(ViewModelBase._mainDeviceConfig.FirmwareVersion.ToString(), culture);
                // The device is read before the wiring choice is forced to "Advanced", so the
                // forced value is what stays selected afterwards.
                ReadDeviceCMDImpl();

                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();    // Default selected in case of no wire return value

                // True when the model name contains an uppercase 'A' anywhere. The character
                // comparison is case-sensitive.
                HasAudible = ViewModelBase._mainDeviceConfig.ModelName.Contains('A');
            }
        }
        /// <summary>
        /// Returns the IO state options to their initial list, selects the first one and clears
        /// ItemChecked. It also stops any running preview.
        /// </summary>
        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K100DispProDeviceName))
            {
                IsConnected = false;

                IoStateOptions = IOSTATESINIT;
                // Indexing [0] requires IOSTATESINIT to hold at least one option.
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;

                // if preview loop is active, stop it.
                if (inPreview)
                {
                    PreviewCMDImpl(null);
                }
            }
        }
        /// <summary>
        /// Loads the offline configuration file from the install path and then sets up the same
        /// defaults that a connection would. After that it refreshes range text, counter pulse
        /// values, sequence-mode visibility and threshold tooltips. HasAudible is set to true
        /// because no model name is available to test.
        /// </summary>
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K100DispProDeviceName))
            {
                IsInOfflineMode = true;
                LoadConfig(offlineConfigsInstallPath + K100DispPro_Config);
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();    // Default selected in case of no wire return value
                UpdateRangeTextValues();    // In case the user changes selection to value and back to range again
                EnableReadWrite = false;
                // Four passes, one per threshold, matching NUM_THRESHOLDS. CounterPulseValues must
                // therefore have at least four slots.
                for (int i = 0; i < 4; i++)
                {
                    CounterPulseValues[i] = CalcPercentVal(i);
                }
                UpdateSequenceModeVisibility();
                GetThreshToolTips();
                HasAudible = true;
            }
        }
        /// <summary>
        /// Clears offline mode and resets the IO state options the same way OnDisconnected does,
        /// but it does not stop a preview.
        /// </summary>
        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K100DispProDeviceName))
            {
                IsInOfflineMode = false;

                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
            }
        }

        #endregion
        #endregion

        #region General Functions
        /// <summary>
        /// Flattens the configuration's colors into one comma-separated string: first every x,y
        /// pair in order, then every mode. It then splits that string, decodes pairs at indexes 0,1
        /// through 26,27, and refills both color lists.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            int lenColorCol = configFile.ColorConfig.ColorCol.Count;
            string colorXs = "";
            string colorModes = "";
            // Two entries with x/y values 0.6,0.3 and 0.2,0.7 and modes 1,2 build
            // "0.6,0.3,0.2,0.7," and then "1,2,". The x/y pairs come first because the loop below
            // reads from the start of the array.
            for (int i = 0; i < lenColorCol; i++)
            {
                colorXs += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                colorXs += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorModes += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            colorXs += colorModes;
            // The trailing comma leaves an empty string as the last element. ColorCol needs at
            // least NUMCOLORS entries so that every index read below lands on an x/y value and not
            // on a mode or that empty string.
            String[] arr = colorXs.Split(',');
            // Both lists are cleared first, so calling this again replaces the colors instead of
            // adding to them.
            _colorList.Clear();
            _dispColorList.Clear();
            for (int i = 0; i < NUMCOLORS * 2; i += 2)
            {
                byte r, g, b;
                String curMode;
                // Turns one x/y string pair into RGB bytes plus a mode string. Index i covers the
                // x value and i + 1 the y value of color i / 2.
                GetRGBFromXY(arr[i], arr[i + 1], out r, out g, out b, out curMode);
                // Only exact primaries are recorded, for example the pair at i = 6 sets an index
                // to 3. If the same primary appears twice, the later position wins.
                if (r == 255 && g == 0 && b == 0)
                {
                    redIndex = i / 2;
                }
                else if(r == 0 && g == 255 && b == 0)
                {
                    greenIndex = i / 2;
                }
                else if(r == 0 && g == 0 && b == 255)
                {
                    blueIndex = i / 2;
                }
                // Exactly NUMCOLORS entries are added, in the same order as the configuration's
                // pairs.
                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(r, g, b), curMode));
            }
            // The display list gets the same first NUMCOLORS entries of _colorList, in the same
            // order.
            for (int i = 0; i < NUMCOLORS; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }
        #endregion
    }
}
