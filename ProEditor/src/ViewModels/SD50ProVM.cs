/*
 * Holds the state of the SD50 Pro editor page: the settings the user edits, a parallel set of
 * dev-prefixed fields with the values last read from or written to the device, and change flags
 * that pair the two. The constructor loads the wiring diagram images, binds each command to its
 * implementation, and fills the option lists whose positions are the stored values. The connection
 * handlers move the page between disconnected, connected and offline. On connect they record the
 * firmware ID, decide pulse range support, read the device and select Advanced wiring; offline
 * they load a bundled configuration instead. ProcessColorConfigForOfflineMode builds the colour
 * list from configFile, so a configuration must already be in that field.
 */
using ProEditor.SD50ProViews;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProEditor.ViewModels
{
    public partial class SD50ProVM : DeviceVMBase
    {
        #region Global Variables
        /// <summary>
        /// The device object of the main device. Only OnConnected assigns it here, so it stays null
        /// until the first SD50 Pro connection.
        /// </summary>
        private SensonixIFCs.IDevice _connDevice;
        /// <summary>
        /// Preview state. The constructor starts it at index 0 and not previewing, and
        /// OnDisconnected reads inPreview to decide whether a running preview must be stopped.
        /// </summary>
        private int previewIndex;
        private bool inPreview;
        /// <summary>
        /// Because the field is static, one window reference is shared by every instance of this
        /// view model, not kept per page.
        /// </summary>
        static SD50ProAdvancedSettings advancedSettingsWindow;
        /// <summary>
        /// The parsed configuration. ProcessColorConfigForOfflineMode reads its colour table, so
        /// that method throws if this is still null.
        /// </summary>
        private tns.ProEditorConfig configFile;
        private Window wiringDiagWin;

        /// <summary>
        /// The number of colours put into the colour list. ProcessColorConfigForOfflineMode reads
        /// the first 14 X/Y pairs, items 0 to 27 of the flattened table, whatever the table's
        /// length.
        /// </summary>
        const int NUMCOLORS = 14;

        /// <summary>
        /// These are the ColorList positions of pure red, green and blue. Each is set only when
        /// GetRGBFromXY returns exactly that RGB, so an index keeps its old value if no colour
        /// matches.
        /// </summary>
        int redIndex;
        int greenIndex;
        int blueIndex;

        /// <summary>
        /// Wiring diagram images, each loaded once in the constructor from the Images folder.
        /// </summary>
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
        string PreviewAudioType;
        string PreviewDisplayText;

        /// <summary>
        /// These are multi-character delimiters, one between objects and one between items, the
        /// ones SD50ProDev splits on. They must not appear inside user text.
        /// </summary>
        private const string objSplStr = "|-:";
        private const string itSplStr = ";_,";
        private const string WRITE_ONLY_DISPLAY_SETTINGS_STRING = "###WRITE_DISPLAY_SETTINGS_ONLY###";

        byte curMode;

        /// <summary>
        /// General threshold settings as edited on the page. The fields with the same names after a
        /// _dev prefix hold the device's values for comparison.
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

        /// <summary>
        /// Timer and counter settings as edited. Their device-side values are in the _dev fields
        /// further down.
        /// </summary>
        int _timerValue;
        int _timerUnits;
        byte _countDirection;
        byte _controlInputFunction;
        byte _resetInputFunction;
        byte _autoRestart;

        /// <summary>
        /// Tooltip texts for the four timer thresholds (in seconds) and the four counter thresholds
        /// (in pulses).
        /// </summary>
        string _timerThresh1SecondsValueTip;
        string _timerThresh2SecondsValueTip;
        string _timerThresh3SecondsValueTip;
        string _timerThresh4SecondsValueTip;
        string _counterThresh1PulsesValueTip;
        string _counterThresh2PulsesValueTip;
        string _counterThresh3PulsesValueTip;
        string _counterThresh4PulsesValueTip;
        string _barGraphOrientTip;
        /// <summary>
        /// The base level fields as the device reported them, already in the write format. Only
        /// a device read sets it.
        /// </summary>
        string _levelBaseCfgString;

        /// <summary>
        /// Device-side copies of the general threshold settings. Each pairs with the field of the
        /// same name without "dev".
        /// </summary>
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

        /// <summary>
        /// Device-side copies of the timer and counter settings.
        /// </summary>
        int _devTimerValue;
        int _devTimerUnits;
        byte _devCountDirection;
        byte _devResetInput;
        byte _devControlInput;
        byte _devAutoRestart;

        /// <summary>
        /// Change flags, one for each of the six timer and counter settings above.
        /// </summary>
        bool _timerValueSelChanged;
        bool _timerUnitsSelChanged;
        bool _countDirSelChanged;
        bool _controlInputSelChanged;
        bool _resetInputSelChanged;
        bool _autoRestartSelChanged;

        /// <summary>
        /// Input items of the timer section. Cfg_Ix puts the clock, decrement clock and run/pause
        /// inputs at positions 4, 5 and 6 of timerData, and Timer_Cfg puts the reset input at 3.
        /// </summary>
        byte resetInput;
        byte clockInput;
        byte clockDecInput;
        byte runPauseInput;

        /// <summary>
        /// PWM/PFM settings as edited. The low and high values are kept separately for PWM and for
        /// PFM.
        /// </summary>
        byte _pwmPfmType;
        int _pwmLowValue;
        int _pwmHighValue;
        int _pfmLowValue;
        int _pfmHighValue;
        /// <summary>
        /// An index into NumStatesOptions, so range index 3 means four ranges.
        /// </summary>
        int _pwmPfmRangeValue;

        /// <summary>
        /// Device-side copies of the PWM/PFM settings, including the range index.
        /// </summary>
        byte _devPwmPfmType;
        int _devPwmLowValue;
        int _devPwmHighValue;
        int _devPfmLowValue;
        int _devPfmHighValue;
        int _devPwmPfmRangeValue;

        /// <summary>
        /// Change flags, one for each of the six PWM/PFM settings.
        /// </summary>
        bool _pwmPfmTypeSelChanged;
        bool _pwmLowValueSelChanged;
        bool _pwmHighValueSelChanged;
        bool _pfmLowValueSelChanged;
        bool _pfmHighValueSelChanged;
        bool _pwmPfmRangeValueSelChanged;

        /// <summary>
        /// Display settings as edited. DisplayCfgData gives each one's position in the display
        /// section.
        /// </summary>
        int _displayTextColor;
        int _displayBrightness;
        int _displayScrollDirection;
        int _displayScrollSpeed;
        int _displayMirrored;
        int _displayScrollMode;
        int _displayCharOrientation;
        int _displayJustification;

        /// <summary>
        /// Device-side copies of the eight display settings.
        /// </summary>
        int _devDisplayTextColor;
        int _devDisplayBrightness;
        int _devDisplayScrollDirection;
        int _devDisplayScrollSpeed;
        int _devDisplayMirrored;
        int _devDisplayScrollMode;
        int _devDisplayCharOrientation;
        int _devDisplayJustification;

        /// <summary>
        /// Change flags, one per display setting.
        /// </summary>
        bool _displayTextColorSelChanged;
        bool _displayBrightnessSelChanged;
        bool _displayScrollDirectionSelChanged;
        bool _displayScrollSpeedSelChanged;
        bool _displayMirroredSelChanged;
        bool _displayScrollModeSelChanged;
        bool _displayCharOrientationSelChanged;
        bool _displayJustificationSelChanged;

        /// <summary>
        /// Sequence mode settings, their device-side copies and their change flags.
        /// SequenceModeCfgData gives the positions 0 to 3.
        /// </summary>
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

        #region Device Fields
        /// <summary>
        /// The device name is compared against DevName in every connection event handler.
        /// </summary>
        const string SD50ProDeviceName = "SD50Pro";
        /// <summary>
        /// The firmware ID of the SD50 Pro that has every feature (pulse input, audible, output);
        /// SD50ProDev turns them all on for it. Files saved offline carry this ID.
        /// </summary>
        const int SD50ProFirmwareID = 252614;
        /// <summary>
        /// The firmware ID that LoadConfig accepts and SaveConfig writes: the connected device's,
        /// or SD50ProFirmwareID offline.
        /// </summary>
        private int _currentFirmwareID = SD50ProFirmwareID;
        #endregion

        #region Config Enums
        /// <summary>
        /// Item positions in the timer section of a device read.
        /// </summary>
        private enum Timer_Cfg { TIMERVAL = 0, TIMEUNITS = 1, COUNTDIR = 2, RESETINPUT = 3, AUTORESTART = 7 }

        /// <summary>
        /// Item positions in timerData (the inputs), and offsets inside each 16-item threshold block
        /// of the level section. Offset 13 is the reserved item.
        /// </summary>
        private enum Cfg_Ix
        {
            /// <summary>
            /// These three are positions in timerData, not offsets in a threshold block. Their
            /// values overlap the block offsets below (CLOCKINPUT and DISPOVERRIDE are both 4), so
            /// the two groups must not be mixed.
            /// </summary>
            CLOCKINPUT = 4,
            CLOCKDECINPUT = 5,
            RUNPAUSEINPUT = 6,

            /// <summary>
            /// A threshold item sits at its block's start plus this offset. For example, the second
            /// threshold's PERCENT is at THRES1ENABLE + 16 + 1 = 29.
            /// </summary>
            ENABLE = 0,
            PERCENT = 1,
            TYPE = 2,
            OVERRIDE = 3,
            DISPOVERRIDE = 4,
            ALTDISPTEXT = 5,
            ANIMIDX = 6,
            PATTIDX = 7,
            SPEEDIDX = 8,
            COLORIDX1 = 9,
            COLOR1INTENS = 10,
            COLORIDX2 = 11,
            COLOR2INTENS = 12,
            /// <summary>
            /// With the reserved item at 13, AUDIOTYPE is at 14 and OUTPUTENABLE at 15, which fills
            /// the 16 offsets 0 to 15 of a block.
            /// </summary>
            AUDIOTYPE = 14,
            OUTPUTENABLE = 15
        }

        /// <summary>
        /// Item positions of the 12 base level items in the level section; the threshold blocks
        /// start at THRES1ENABLE. Item 9 is reserved, and item 11 is the base level's output flag.
        /// </summary>
        private enum Level_Cfg
        {
            BASEENABLE = 0,
            BASEDISPENABLE = 1,
            BAS_APATTERN = 2,
            BASE_ANPATTERN = 3,
            BASE_SPEED = 4,
            BASE_COLOR1 = 5,
            BASE_INTEN1 = 6,
            BASE_COLOR2 = 7,
            BASE_INTEN2 = 8,
            BASE_AUDIO = 10,
            BASE_FLASH100 = 11,
            /// <summary>
            /// With four 16-item threshold blocks after this, the last threshold's OUTPUTENABLE
            /// falls at 12 + 3 × 16 + 15 = 75.
            /// </summary>
            THRES1ENABLE = 12
        }

        /// <summary>
        /// Item positions in the display section, in the order SetDisplayConfigString writes them.
        /// </summary>
        private enum DisplayCfgData { TEXTCOLOR = 0, TEXTINTENS, SCROLLDIR, SCROLLSPEED, SCROLLMODE, CHAROR, JUST, MIRROREDDISPLAY }

        /// <summary>
        /// Item positions in the sequence mode section: reset input, next state input, first
        /// animation, last animation.
        /// </summary>
        private enum SequenceModeCfgData { RESETIPT = 0, NEXTSTATEIPT, FIRSTANIMATION, LASTANIMATION }

        /// <summary>
        /// Item positions in the PWM/PFM section and in pwmPfmData. Item 1 is the polarity.
        /// </summary>
        private enum PwmPfmData { PWMPFMTYPE = 0, PWMLOWVALUE = 2, PWMHIGHVALUE = 3, PFMLOWVALUE = 4, PFMHIGHVALUE = 5, PULSERANGE = 6 }

        /// <summary>
        /// The range index used when the device reports a number of ranges the page does not offer.
        /// </summary>
        private enum PwmPfmRange { Normal = 3 }

        /// <summary>
        /// The nine values 0 to 8 match the nine flags of CfgTileHighlightArr and the default of
        /// _numTilesToHighlight.
        /// </summary>
        private static class TileHighlighting
        {
            /// <summary>
            /// Positions in CfgTileHighlightArr, one per configuration tile.
            /// </summary>
            public enum HighlightIndexes { IOCFG = 0, BASIC, ADVANCED, IOBLOCK, SEQUENCE, TIMER, COUNTER, PFMPWM, PULSERANGE }
        }
        #endregion

        private string _tileIDForConfig = string.Empty;
        /// <summary>
        /// Nine is the number of HighlightIndexes values, IOCFG through PULSERANGE.
        /// </summary>
        private int _numTilesToHighlight = 9;

        private ImageSource _wiringDGSource;
        /// <summary>
        /// The diagram the view shows. The setter raises a change notification so a newly assigned
        /// image is redrawn.
        /// </summary>
        public ImageSource WiringDGSource { get { return _wiringDGSource; } set { _wiringDGSource = value; NotifyPropertyChanged("WiringDGSource"); } }

        //******************************************************
        // Screen Control Vars
        //******************************************************
        private bool _itemChecked = false;
        /// <summary>
        /// OnDisconnected and OnOfflineEnded reset this to false.
        /// </summary>
        public bool ItemChecked { get { return _itemChecked; } set { _itemChecked = value; NotifyPropertyChanged("ItemChecked"); } }
        /// <summary>
        /// One check flag for each of the 16 states.
        /// </summary>
        private bool[] _isChecked = new bool[16];
        public bool[] IsChecked { get { return _isChecked; } set { _isChecked = value; NotifyPropertyChanged("IsChecked"); } }
        private bool _isConnected = false;
        /// <summary>
        /// Only the SD50 Pro connection handlers set this, true on connect and false on disconnect.
        /// </summary>
        public bool IsConnected { get { return _isConnected; } set { _isConnected = value; NotifyPropertyChanged("IsConnected"); } }
        private bool _isInOfflineMode = false;//represents whether user specified offline mode
        public bool IsInOfflineMode { get { return _isInOfflineMode; } set { _isInOfflineMode = value; NotifyPropertyChanged("IsInOfflineMode"); } }
        private bool _enableReadWrite = false;
        /// <summary>
        /// Both OnConnected and OnOfflineStarted set this to false.
        /// </summary>
        public bool EnableReadWrite { get { return _enableReadWrite; } set { _enableReadWrite = value; NotifyPropertyChanged("EnableReadWrite"); } }
        /// <summary>
        /// The placeholder is only in IOSTATESINIT. A real choice's position in IOSTATESSELECTED is
        /// one less than in IOSTATESINIT; "Advanced", for example, is 2 in one and 1 in the other.
        /// </summary>
        private readonly string[] IOSTATESINIT = new string[] { "--Please Select--", "Basic", "Advanced", "I/O Block" };
        private readonly string[] IOSTATESSELECTED = new string[] { "Basic", "Advanced", "I/O Block" };
        private bool _isSingleWire = false;
        /// <summary>
        /// Wiring mode flags for the single-wire, multi-wire and I/O block layouts.
        /// </summary>
        public bool IsSingleWire { get { return _isSingleWire; } set { _isSingleWire = value; NotifyPropertyChanged("IsSingleWire"); } }
        private bool _isMultiWire = false;
        public bool IsMultiWire { get { return _isMultiWire; } set { _isMultiWire = value; NotifyPropertyChanged("IsMultiWire"); } }
        private bool _isIoBlock = false;
        public bool IsIoBlock { get { return _isIoBlock; } set { _isIoBlock = value; NotifyPropertyChanged("IsIoBlock"); } }
        private string _singleOrMultiWire;
        /// <summary>
        /// This holds the selected text, such as "Advanced" or the placeholder. Setting it only
        /// raises a notification, so the connection handlers call WireSelChangedCMDImpl themselves
        /// afterwards.
        /// </summary>
        public string SingleOrMultiWire { get { return _singleOrMultiWire; } set { _singleOrMultiWire = value; NotifyPropertyChanged("SingleOrMultiWire"); } }
        private string[] _ioStateOptions;
        /// <summary>
        /// Swapped between IOSTATESINIT and IOSTATESSELECTED. The disconnect and offline-end
        /// handlers restore IOSTATESINIT.
        /// </summary>
        public string[] IoStateOptions { get { return _ioStateOptions; } set { _ioStateOptions = value; NotifyPropertyChanged("IoStateOptions"); } }

        /// <summary>
        /// Whether the connected device reports the pulse range item in its PWM/PFM data, the same
        /// rule SD50ProDev uses.
        /// </summary>
        public bool SupportsPulsePro { get; private set; }
        /// <summary>
        /// The constructor sets this to true, and nothing here changes it.
        /// </summary>
        public bool SupportsDisplayMirror { get; private set; }

        //******************************************************
        // Array Options
        //******************************************************
        /// <summary>
        /// The option texts are the ones SD50ProDev looks up, so their order is the value the
        /// device stores.
        /// </summary>
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        /// <summary>
        /// The constructor creates this with 16 empty slots, one for each entry of
        /// NumStatesOptions. OnOfflineStarted calls UpdateRangeTextValues once a configuration is
        /// loaded.
        /// </summary>
        public string[] PwmPfmRangeTextVals { get; set; }
        public string[] CountDirTypes { get; set; }
        public string[] DisableEnableOptions { get; set; }
        public string[] ControlInputList { get; set; }
        public string[] AudioTypeOptions { get; set; }
        public string[] DisplayTextColorOptions { get; set; }
        public string[] DisplayScrollDirOptions { get; set; }
        public string[] DisplayScrollModeOptions { get; set; }
        public string[] DisplayOrientationOptions { get; set; }
        public string[] DisplayJustificationOptions { get; set; }
        public string[] BarGraphOrientationOptions { get; set; }
        public string[] FiltHystLevelOptions { get; set; }
        public string[] DecimalPlacesOptions { get; set; }

        /// <summary>
        /// The numbers 1 to 16. A range index n therefore shows as n + 1, so index 3 shows "4".
        /// </summary>
        int[] _numStates = Enumerable.Range(1, 16).ToArray();
        /// <summary>
        /// Each read builds a new string array, so a binding gets a fresh copy every time it reads
        /// the property.
        /// </summary>
        public string[] NumStatesOptions { get { return (_numStates.Select(x => x.ToString()).ToArray()); } }

        /// <summary>
        /// Nine highlight flags, matching the default of _numTilesToHighlight.
        /// </summary>
        private bool[] _cfgTileHighlightArr = Enumerable.Repeat(false, 9).ToArray();
        /// <summary>
        /// Only replacing the whole array raises a notification. Writing one element in place
        /// leaves the setter uncalled.
        /// </summary>
        public bool[] CfgTileHighlightArr
        {
            get { return _cfgTileHighlightArr; }
            set { _cfgTileHighlightArr = value; NotifyPropertyChanged("CfgTileHighlightArr"); }
        }

        //******************************************************
        // Animation Array Member Variable Declaration
        //******************************************************
        private ObservableCollection<ColorEntry> _colorList = new ObservableCollection<ColorEntry>();
        /// <summary>
        /// ColorList exposes this display list. ProcessColorConfigForOfflineMode copies the first
        /// NUMCOLORS entries of _colorList into it.
        /// </summary>
        private ObservableCollection<ColorEntry> _dispColorList = new ObservableCollection<ColorEntry>();
        /// <summary>
        /// The colours the page offers; Colors1, Colors2 and ThreshColorIdxs1 hold positions in it.
        /// </summary>
        public ObservableCollection<ColorEntry> ColorList { get { return _dispColorList; } }
        /// <summary>
        /// Preview button texts. Every state starts on "Start", and STOPPREVIEWSTR is the other
        /// text of the toggle.
        /// </summary>
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        /// <summary>
        /// Wire combination labels shown for three I/O block states through IoBlockText3,
        /// IoBlockText6 and IoBlockText7.
        /// </summary>
        private string _ioBlockText3 = "Black & Brown";
        private string _ioBlockText6 = "Brown & White";
        private string _ioBlockText7 = "Black & Brown & White";

        /// <summary>
        /// Per-state settings as edited, 16 entries each, one per device state. Positions match
        /// those of the Dev arrays below.
        /// </summary>
        private string[] _animTyps = new string[16];
        public string[] AnimTyps { get { return _animTyps; } set { _animTyps = value; NotifyPropertyChanged("AnimTyps"); } }
        private int[] _colors1 = new int[16];
        public int[] Colors1 { get { return _colors1; } set { _colors1 = value; NotifyPropertyChanged("Colors1"); } }
        private int[] _colors2 = new int[16];
        public int[] Colors2 { get { return _colors2; } set { _colors2 = value; NotifyPropertyChanged("Colors2"); } }
        private string[] _brightnesses1 = new string[16];
        public string[] Brightnesses1 { get { return _brightnesses1; } set { _brightnesses1 = value; NotifyPropertyChanged("Brightnesses1"); } }
        private string[] _brightnesses2 = new string[16];
        public string[] Brightnesses2 { get { return _brightnesses2; } set { _brightnesses2 = value; NotifyPropertyChanged("Brightnesses2"); } }
        private string[] _speeds = new string[16];
        public string[] Speeds { get { return _speeds; } set { _speeds = value; NotifyPropertyChanged("Speeds"); } }
        private string[] _patterns = new string[16];
        public string[] Patterns { get { return _patterns; } set { _patterns = value; NotifyPropertyChanged("Patterns"); } }
        private string[] _audioTypes = new string[16];
        public string[] AudioTypes { get { return _audioTypes; } set { _audioTypes = value; NotifyPropertyChanged("AudioTypes"); } }
        private string[] _displayTexts = new string[16];
        public string[] DisplayTexts { get { return _displayTexts; } set { _displayTexts = value; NotifyPropertyChanged("DisplayTexts"); } }

        /// <summary>
        /// The Dev* arrays hold the per-state settings as last read from or written to the device.
        /// </summary>
        private string[] _devAnimTyps = new string[16];
        public string[] DevAnimTyps { get { return _devAnimTyps; } set { _devAnimTyps = value; NotifyPropertyChanged("DevAnimTyps"); } }
        private int[] _devColors1 = new int[16];
        public int[] DevColors1 { get { return _devColors1; } set { _devColors1 = value; NotifyPropertyChanged("DevColors1"); } }
        private int[] _devColors2 = new int[16];
        public int[] DevColors2 { get { return _devColors2; } set { _devColors2 = value; NotifyPropertyChanged("DevColors2"); } }
        private string[] _devBrightnesses1 = new string[16];
        public string[] DevBrightnesses1 { get { return _devBrightnesses1; } set { _devBrightnesses1 = value; NotifyPropertyChanged("DevBrightnesses1"); } }
        private string[] _devBrightnesses2 = new string[16];
        public string[] DevBrightnesses2 { get { return _devBrightnesses2; } set { _devBrightnesses2 = value; NotifyPropertyChanged("DevBrightnesses2"); } }
        private string[] _devSpeeds = new string[16];
        public string[] DevSpeeds { get { return _devSpeeds; } set { _devSpeeds = value; NotifyPropertyChanged("DevSpeeds"); } }
        private string[] _devPatterns = new string[16];
        public string[] DevPatterns { get { return _devPatterns; } set { _devPatterns = value; NotifyPropertyChanged("DevPatterns"); } }
        private string[] _devAudioTypes = new string[16];
        public string[] DevAudioTypes { get { return _devAudioTypes; } set { _devAudioTypes = value; NotifyPropertyChanged("DevAudioTypes"); } }
        private string[] _devDisplayTexts = new string[16];
        public string[] DevDisplayTexts { get { return _devDisplayTexts; } set { _devDisplayTexts = value; NotifyPropertyChanged("DevDisplayTexts"); } }

        /// <summary>
        /// One flag per state and setting, 16 × 9 = 144 entries, in the device's item order of a
        /// state (animation, colour 1, colour 2, intensity 1, intensity 2, speed, pattern, text,
        /// audible).
        /// </summary>
        private bool[] _selectionsChanged = new bool[16 * 9];
        /// <summary>
        /// The setter replaces the whole flag array. Writing one flag in place raises no
        /// notification.
        /// </summary>
        public bool[] SelectionsChanged { get { return _selectionsChanged; } set { _selectionsChanged = value; NotifyPropertyChanged("SelectionsChanged"); } }

        private string[] _previewButtonTexts = new string[16];
        public string[] PreviewButtonTexts { get { return _previewButtonTexts; } set { _previewButtonTexts = value; NotifyPropertyChanged("PreviewButtonTexts"); } }
        private bool[] _previewEnabled = new bool[16];
        public bool[] PreviewEnabled { get { return _previewEnabled; } set { _previewEnabled = value; NotifyPropertyChanged("PreviewEnabled"); } }
        private string _readWriteStatus = "";
        /// <summary>
        /// Status text for reads and writes. It starts empty.
        /// </summary>
        public string ReadWriteStatus { get { return _readWriteStatus; } set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus"); } }
        private bool _showSpinner = false;
        public bool ShowSpinner { get { return _showSpinner; } set { _showSpinner = value; NotifyPropertyChanged("ShowSpinner"); } }

        public string IoBlockText3 { get { return _ioBlockText3; } set { _ioBlockText3 = value; NotifyPropertyChanged("IoBlockText3"); } }
        public string IoBlockText6 { get { return _ioBlockText6; } set { _ioBlockText6 = value; NotifyPropertyChanged("IoBlockText6"); } }
        public string IoBlockText7 { get { return _ioBlockText7; } set { _ioBlockText7 = value; NotifyPropertyChanged("IoBlockText7"); } }

        private string _rangeHeaderText = "Range (%)";
        /// <summary>
        /// Column header for the ranges. It starts as "Range (%)".
        /// </summary>
        public string RangeHeaderText { get { return _rangeHeaderText; } set { _rangeHeaderText = value; NotifyPropertyChanged("RangeHeaderText"); } }

        /// <summary>
        /// Visibility of each of the 16 states in sequence mode, all hidden at first.
        /// OnOfflineStarted calls UpdateSequenceModeVisibility after loading.
        /// </summary>
        private bool[] _sequenceModeStateVis = Enumerable.Repeat(false, 16).ToArray();
        public bool[] SequenceModeStateVis { get { return _sequenceModeStateVis; } set { _sequenceModeStateVis = value; NotifyPropertyChanged("SequenceModeStateVis"); } }

        //******************************************************
        // Threshold & Display Arrays
        //******************************************************
        private bool[] _threshEnable = new bool[4];
        /// <summary>
        /// Threshold settings as edited, four entries each, one per threshold block of the level
        /// section.
        /// </summary>
        private int[] _threshType = new int[4];
        private int[] _threshOverride = new int[4];
        private int[] _threshDisplayOverride = new int[4];
        private int[] _threshPercent = new int[4];
        private string[] _threshDisplayString = new string[4];
        /// <summary>
        /// OnOfflineStarted fills these four entries through CounterPulseValues, each from
        /// CalcPercentVal of the same threshold.
        /// </summary>
        private int[] _counterPulseValues = new int[4];
        private int[] _threshAnimIndexes = new int[4];
        private int[] _threshColorIdxs1 = new int[4];
        private int[] _threshColorIdxs2 = new int[4];
        private int[] _threshColor1Intensities = new int[4];
        private int[] _threshColor2Intensities = new int[4];
        private int[] _threshSpeedIdxs = new int[4];
        private int[] _threshPatternIdxs = new int[4];
        private int[] _threshAudioTypeIdxs = new int[4];
        private bool[] _threshIsOutput = new bool[4];
        private bool[] _threshIsOutputEnabled = new bool[4];

        /// <summary>
        /// Device-side copies of the threshold settings. The override, display override, pulse
        /// count and output-enabled arrays have no copy here.
        /// </summary>
        private bool[] _devThreshEnable = new bool[4];
        private int[] _devThreshType = new int[4];
        private int[] _devThreshPercent = new int[4];
        private string[] _devThreshDisplayString = new string[4];
        private int[] _devThreshAnimIndexes = new int[4];
        private int[] _devThreshColorIdxs1 = new int[4];
        private int[] _devThreshColorIdxs2 = new int[4];
        private int[] _devThreshColor1Intensities = new int[4];
        private int[] _devThreshColor2Intensities = new int[4];
        private int[] _devThreshSpeedIdxs = new int[4];
        private int[] _devThreshPatternIdxs = new int[4];
        private int[] _devThreshAudioTypeIdxs = new int[4];
        private bool[] _devThreshIsOutput = new bool[4];

        /// <summary>
        /// Change flags, four per threshold setting, one for each threshold.
        /// </summary>
        private bool[] _threshEnabledSelChanged = new bool[4];
        private bool[] _threshPercentSelChanged = new bool[4];
        private bool[] _threshTypeSelChanged = new bool[4];
        private bool[] _threshDisplayStringChanged = new bool[4];
        private bool[] _threshAnimIdxSelChanged = new bool[4];
        private bool[] _threshColor1SelChanged = new bool[4];
        private bool[] _threshColor2SelChanged = new bool[4];
        private bool[] _threshColor1IntSelChanged = new bool[4];
        private bool[] _threshColor2IntSelChanged = new bool[4];
        private bool[] _threshSpeedSelChanged = new bool[4];
        private bool[] _threshPatternSelChanged = new bool[4];
        private bool[] _threshAudioTypeSelChanged = new bool[4];
        private bool[] _threshIsOutputSelChanged = new bool[4];

        /// <summary>
        /// Tooltips for the four thresholds, refreshed offline by GetThreshToolTips.
        /// </summary>
        private string[] _measureThreshToolTips = new string[4];

        /// <summary>
        /// Eight timer items at positions 0 to 7, indexed by Timer_Cfg and the input members of
        /// Cfg_Ix. AUTORESTART = 7 is the last.
        /// </summary>
        private int[] timerData = new int[8];

        /// <summary>
        /// The seven PWM/PFM items, indexed by PwmPfmData.
        /// </summary>
        private uint[] pwmPfmData = new uint[7];
        /// <summary>
        /// The help texts are filled in by the constructor. The entries follow the order of
        /// IOSTATESSELECTED.
        /// </summary>
        public string[] _ioStateHelpTextOptions;
        /// <summary>
        /// Controls whether the I/O state help text is visible. It starts hidden.
        /// </summary>
        private bool _showIoStateHelp = false;
        public bool ShowIoStateHelp { get { return _showIoStateHelp; } set { _showIoStateHelp = value; NotifyPropertyChanged("ShowIoStateHelp"); } }
        /// <summary>
        /// Help texts for the three wiring modes. The constructor puts them into
        /// _ioStateHelpTextOptions.
        /// </summary>
        private string basicIoStateHelpText = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. To preview a state, click the \"Start\" button next to the desired row on the following screen.";
        private string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        /// <summary>
        /// A fixed path on drive C under the program files folder. The trailing backslash lets
        /// OnOfflineStarted append the resource's file name directly.
        /// </summary>
        private string offlineConfigsInstallPath = @"C:\" + ProgFilesFolder + @"\ProEditor\OfflineConfigs\";
        /// <summary>
        /// The configuration loaded in offline mode, from the OfflineConfigs folder.
        /// </summary>
        private string SD50Pro_Config = ProEditor.Properties.Resources.Offline_SD50Pro_Config;
        /// <summary>
        /// The help text currently shown. The constructor starts it on the Advanced text.
        /// </summary>
        private string _ioStateHelpText;
        public string IoStateHelpText { get { return _ioStateHelpText; } set { _ioStateHelpText = value; NotifyPropertyChanged("IoStateHelpText"); } }

        #region Commands
        /// <summary>
        /// Commands bound by the view. The constructor binds each to its Impl method, and
        /// CheckForChangesCMD to CheckForChanges.
        /// </summary>
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand SetProIDCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }
        public ICommand ApplyFactoryResetCmd { get; private set; }
        public ICommand WiringWindowLoaded { get; private set; }
        public ICommand WiringWindowClosing { get; private set; }
        public ICommand ShowWiringDGCmd { get; private set; }
        #endregion

        /// <summary>
        /// The base constructor receives true: this page has an advanced settings window (the
        /// display settings).
        /// </summary>
        public SD50ProVM(string devName) : base(devName, true)
        {
            // The folder ends in a backslash so each file name can be appended. Each BitmapImage
            // gets an absolute file Uri built from it.
            string sfx = @"C:\" + ProgFilesFolder + @"\ProEditor\Images\";
            _timerDGSource = new BitmapImage(new Uri(sfx + "TimerWiringDG.jpg"));
            _counterDGSource = new BitmapImage(new Uri(sfx + "CounterWiringDG.jpg"));
            _counterIncDecDGSource = new BitmapImage(new Uri(sfx + "CounterIncDecWiringDG.jpg"));
            _pwmpfmDGSource = new BitmapImage(new Uri(sfx + "PWMPFMDiag.jpg"));
            _advancedDGSource = new BitmapImage(new Uri(sfx + "AdvancedWiringDG.png"));
            _basicDGSource = new BitmapImage(new Uri(sfx + "BasicWiringDG.png"));
            _ioBlockDGSource = new BitmapImage(new Uri(sfx + "IOBlockWiringDG.png"));
            _sequenceModeDGSource = new BitmapImage(new Uri(sfx + "SequenceModeWiringDG.png"));

            // Every command wraps an instance method. The methods share this view model's fields
            // rather than receiving state from the view.
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            ApplyFactoryResetCmd = new ActionCommand(ApplyFactoryResetCmdImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            SetProIDCMD = new ActionCommand(SetProIDCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);
            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(WiringWindowClosingImpl);
            ShowWiringDGCmd = new ActionCommand(ShowWiringDGCmdImpl);
            // The selection starts on the "--Please Select--" placeholder. No wiring mode counts as
            // chosen until the user picks one.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];
            // The first four intensities of the device; the device's "Custom" is not offered.
            IntensityOptions = new string[] { "High", "Med", "Low", "Off" };
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Intensity Sweep", "Color Sweep" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "Random" };
            CountDirTypes = new string[] { "Down", "Up" };
            DisableEnableOptions = new string[] { "Disabled", "Enabled" };
            ControlInputList = new string[] { "Reset", "Decrement" };
            // The device reads the audible types in this order (without its empty slot and its
            // "Custom"), so the index read back selects the same text that is written.
            AudioTypeOptions = new string[] { "Off", "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
            DisplayTextColorOptions = new string[] { "White", "Black" };
            DisplayScrollDirOptions = new string[] { "Away From Connector", "Toward Connector" };
            DisplayScrollModeOptions = new string[] { "Auto", "On", "Off" };
            DisplayOrientationOptions = new string[] { "Right", "Left", "Bottom", "Top" };
            DisplayJustificationOptions = new string[] { "Left", "Right", "Center" };
            // The four bar graph orientations, given as the numbers 1 to 4.
            BarGraphOrientationOptions = new string[] { "1", "2", "3", "4" };
            FiltHystLevelOptions = new string[] { "None", "Low", "Medium", "High" };
            DecimalPlacesOptions = new string[] { "0", "1", "2", "3" };
            // Sixteen slots, one per NumStatesOptions entry, all null until filled.
            PwmPfmRangeTextVals = new string[16];
            // SD50ProDev writes and reads the mirror bit of every SD50 Pro.
            SupportsDisplayMirror = true;

            // Every state's preview button starts with the "Start" text, and all are enabled.
            _previewButtonTexts = Enumerable.Repeat(STARTPREVIEWSTR, 16).ToArray();
            // All 16 preview buttons start enabled. No state is previewing, so previewIndex is 0
            // and inPreview is false.
            _previewEnabled = Enumerable.Repeat(true, 16).ToArray();
            previewIndex = 0;
            inPreview = false;

            // The order is Basic, Advanced, I/O Block, the same order as IOSTATESSELECTED.
            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            // Index 1 is the Advanced text, the wiring mode that both the connect and offline
            // handlers select.
            _ioStateHelpText = _ioStateHelpTextOptions[1];
        }

        #region Connection Events
        public void OnConnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(SD50ProDeviceName))
            {
                IsConnected = true;
                // Reading and writing stay disabled when a connection starts.
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                // int.Parse throws a FormatException if the reported firmware ID is not a whole
                // number. The ID is stored before the read, so the read and later saves use the
                // connected device's ID.
                _currentFirmwareID = int.Parse(ViewModelBase._mainDeviceConfig.FirmwareID);

                // The pulse range comes with version 1.3 (compared as a version, so 1.10 is above
                // it), or with the firmware ID that has every feature.
                SupportsPulsePro = _currentFirmwareID == SD50ProFirmwareID || new Version(ViewModelBase._mainDeviceConfig.FirmwareVersion) >= new Version(1, 3);

                // The device is read only after the firmware ID and SupportsPulsePro are set for
                // this connection.
                ReadDeviceCMDImpl();

                // The wiring selection is set after the read. WireSelChangedCMDImpl is then called
                // directly, because assigning SingleOrMultiWire only raises a notification.
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();    // Default selected in case of no wire return value
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(SD50ProDeviceName))
            {
                IsConnected = false;

                // This puts the page back on the placeholder choice, with the full option list
                // including "--Please Select--".
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;

                // if preview loop is active, stop it.
                if (inPreview)
                {
                    // The null argument is passed because no view parameter exists in this
                    // handler.
                    PreviewCMDImpl(null);
                }
            }
        }

        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(SD50ProDeviceName))
            {
                IsInOfflineMode = true;
                // Offline there is no device: files carry the full-featured firmware ID, and the
                // pulse range is offered.
                _currentFirmwareID = SD50ProFirmwareID;
                SupportsPulsePro = true;
                // The path is the install folder plus the bundled file name from the resources.
                LoadConfig(offlineConfigsInstallPath + SD50Pro_Config);
                SingleOrMultiWire = "Advanced";
                // As on connect, the selection is set first and then applied by calling
                // WireSelChangedCMDImpl directly.
                WireSelChangedCMDImpl();
                // Range texts, pulse values, sequence visibility and tooltips are refreshed only
                // after the configuration is loaded, because they depend on the loaded values.
                UpdateRangeTextValues();
                EnableReadWrite = false;
                // One pass for each of the four thresholds, 0 to 3.
                for (int i = 0; i < 4; i++)
                {
                    CounterPulseValues[i] = CalcPercentVal(i);
                }
                UpdateSequenceModeVisibility();
                GetThreshToolTips();
            }
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(SD50ProDeviceName))
            {
                // Only the offline flag and the wiring selection are reset here. The loaded
                // settings stay in the fields.
                IsInOfflineMode = false;

                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
            }
        }
        #endregion

        /// <summary>
        /// The offline colour table is flattened into one comma-separated string: every colour's X
        /// and Y in turn, then every colour's mode, so the pair for colour n is at items 2n and
        /// 2n+1.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            // The colour table's length decides how many X/Y pairs and modes are written, but the
            // later loop reads a fixed NUMCOLORS pairs.
            int lenColorCol = configFile.ColorConfig.ColorCol.Count;
            string colorXs = "";
            string colorModes = "";
            for (int i = 0; i < lenColorCol; i++)
            {
                colorXs += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                colorXs += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorModes += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            // For example, two colours give "x0,y0,x1,y1,m0,m1,". Split turns that into seven
            // items, the last one empty because of the trailing comma.
            colorXs += colorModes;
            String[] arr = colorXs.Split(',');
            // Both lists are cleared first, so calling this again rebuilds them instead of
            // appending duplicates.
            _colorList.Clear();
            _dispColorList.Clear();
            // i steps 0, 2, …, 26, so i / 2 is the colour's position 0 to 13. For example, i = 6
            // reads the X/Y of colour 3.
            for (int i = 0; i < NUMCOLORS * 2; i += 2)
            {
                byte r, g, b;
                String colorName;
                GetRGBFromXY(arr[i], arr[i + 1], out r, out g, out b, out colorName);
                // Only an exact pure RGB match records an index. For example, (255, 0, 1) sets no
                // red index.
                if (r == 255 && g == 0 && b == 0)
                {
                    redIndex = i / 2;
                }
                else if (r == 0 && g == 255 && b == 0)
                {
                    greenIndex = i / 2;
                }
                else if (r == 0 && g == 0 && b == 255)
                {
                    blueIndex = i / 2;
                }
                // The list position equals i / 2, the same position stored in redIndex, greenIndex
                // and blueIndex.
                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(r, g, b), colorName));
            }
            // This copies the first NUMCOLORS entries, which is every entry the loop above added,
            // into the list that ColorList exposes.
            for (int i = 0; i < NUMCOLORS; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }
    }
}
