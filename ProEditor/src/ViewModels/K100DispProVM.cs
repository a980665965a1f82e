/*
 * Holds the bindable state for a device editor screen: image sources, option lists for combo
 * boxes, and per-state and per-threshold setting arrays, each raising NotifyPropertyChanged when
 * replaced. The constructor loads every image from a folder built on ProgFilesFolder, binds each
 * command to its handler through ActionCommand, fills the option lists and resets preview, status
 * and help-text state. Most per-state data comes in three parallel arrays of equal length:
 * editable values, matching Changed flags and a Dev copy, all indexed by the same state number.
 * Threshold data follows the same pattern, with arrays sized by NUM_THRESHOLDS.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProEditor.ViewModels
{
    public partial class K100DispProVM : DeviceVMBase
    {

        /// <summary>
        /// Starts empty, and nothing in the constructor sets it.
        /// </summary>
        private string _tileIDForConfig = string.Empty;
        /// <summary>
        /// Equals the length of _cfgTileHighlightArr, which is nine, so keep the two in step when
        /// either one changes.
        /// </summary>
        private int _numTilesToHighlight = 9;

        //*****************************************************
        // Images
        //*****************************************************
        private ImageSource _factoryResetImg;
        /// <summary>
        /// Each image property follows the same pattern: the setter stores the value and raises
        /// NotifyPropertyChanged with a name string. That string must match the property name
        /// exactly, or bound views will not refresh.
        /// </summary>
        public ImageSource FactoryResetImg { get { return _factoryResetImg; } set { _factoryResetImg = value; NotifyPropertyChanged("FactoryResetImg"); } }
        private ImageSource _discreteCtrlImg;
        public ImageSource DiscreteCtrlImg { get { return _discreteCtrlImg; } set { _discreteCtrlImg = value; NotifyPropertyChanged("DiscreteCtrlImg"); } }
        private ImageSource _pulseControlImg;
        public ImageSource PulseControlImg { get { return _pulseControlImg; } set { _pulseControlImg = value; NotifyPropertyChanged("PulseControlImg"); } }
        private ImageSource _timerImg;
        public ImageSource TimerImg { get { return _timerImg; } set { _timerImg = value; NotifyPropertyChanged("TimerImg"); } }
        private ImageSource _counterImg;
        public ImageSource CounterImg { get { return _counterImg; } set { _counterImg = value; NotifyPropertyChanged("CounterImg"); } }
        private ImageSource _measureModeImg;
        public ImageSource MeasureModeImg { get { return _measureModeImg; } set { _measureModeImg = value; NotifyPropertyChanged("MeasureModeImg"); } }
        private ImageSource _basicImg;
        public ImageSource BasicImg { get { return _basicImg; } set { _basicImg = value; NotifyPropertyChanged("BasicImg"); } }
        private ImageSource _advancedImg;
        public ImageSource AdvancedImg { get { return _advancedImg; } set { _advancedImg = value; NotifyPropertyChanged("AdvancedImg"); } }
        private ImageSource _ioBlockImg;
        public ImageSource IOBlockImg { get { return _ioBlockImg; } set { _ioBlockImg = value; NotifyPropertyChanged("IOBlockImg"); } }
        private ImageSource _sequenceModeImg;
        public ImageSource SequenceModeImg { get { return _sequenceModeImg; } set { _sequenceModeImg = value; NotifyPropertyChanged("SequenceModeImg"); } }
        private ImageSource _wiringDGSource;
        public ImageSource WiringDGSource { get { return _wiringDGSource; } set { _wiringDGSource = value; NotifyPropertyChanged("WiringDGSource"); } }
        private ImageSource _displaySettingsImg;
        public ImageSource DisplaySettingsImg { get { return _displaySettingsImg; } set { _displaySettingsImg = value; NotifyPropertyChanged("DisplaySettingsImg"); } }
        private ImageSource _demoModeImg;
        public ImageSource DemoModeImg { get { return _demoModeImg; } set { _demoModeImg = value; NotifyPropertyChanged("DemoModeImg"); } }
        private ImageSource _connDGSource;
        /// <summary>
        /// The notification name here is the property name ConnDG, not the field name
        /// _connDGSource, so renaming the property means updating this string too.
        /// </summary>
        public ImageSource ConnDG { get { return _connDGSource; } set { _connDGSource = value; NotifyPropertyChanged("ConnDG"); } }

        //******************************************************
        // Screen Control Vars
        //******************************************************
        private bool _itemChecked = false;
        /// <summary>
        /// A plain flag with change notification, which the constructor leaves false.
        /// </summary>
        public bool ItemChecked { get { return _itemChecked; } set { _itemChecked = value; NotifyPropertyChanged("ItemChecked"); } }
        private bool[] _isChecked = new bool[NUMSTATES];
        /// <summary>
        /// Holds one flag per state. Writing IsChecked[i] changes the array in place and does not
        /// run this setter, so no change notification fires; only assigning a whole new array does.
        /// </summary>
        public bool[] IsChecked { get { return _isChecked; } set { _isChecked = value; NotifyPropertyChanged("IsChecked"); } }
        private bool _isConnected = false;
        /// <summary>
        /// Starts false, as does IsInOfflineMode; the two are held apart and nothing here ties one
        /// to the other.
        /// </summary>
        public bool IsConnected { get { return _isConnected; } set { _isConnected = value; NotifyPropertyChanged("IsConnected"); } }
        private bool _isInOfflineMode = false;//represents whether user specified offline mode
        public bool IsInOfflineMode { get { return _isInOfflineMode; } set { _isInOfflineMode = value; NotifyPropertyChanged("IsInOfflineMode"); } }
        private bool _enableReadWrite = false;
        public bool EnableReadWrite { get { return _enableReadWrite; } set { _enableReadWrite = value; NotifyPropertyChanged("EnableReadWrite"); } }
        /// <summary>
        /// The initial list puts a placeholder at index 0, so each real choice sits one place later
        /// than in IOSTATESSELECTED: Basic is index 1 here and index 0 there. Code that maps a
        /// selected index between the two lists must allow for this offset.
        /// </summary>
        private readonly string[] IOSTATESINIT = new string[] { "--Please Select--", "Basic", "Advanced", "I/O Block"};
        /// <summary>
        /// Holds the same three choices without the placeholder, in the same order as
        /// _ioStateHelpTextOptions (basic, advanced, block), so one index can pick both a label and
        /// its help text.
        /// </summary>
        private readonly string[] IOSTATESSELECTED = new string[] { "Basic", "Advanced", "I/O Block" };
        private bool _isSingleWire = false;
        public bool IsSingleWire { get { return _isSingleWire; } set { _isSingleWire = value; NotifyPropertyChanged("IsSingleWire"); } }
        private bool _isMultiWire = false;
        public bool IsMultiWire { get { return _isMultiWire; } set { _isMultiWire = value; NotifyPropertyChanged("IsMultiWire"); } }
        private bool _isIoBlock = false;
        public bool IsIoBlock { get { return _isIoBlock; } set { _isIoBlock = value; NotifyPropertyChanged("IsIoBlock"); } }
        private string _singleOrMultiWire;
        /// <summary>
        /// Holds the selected text from IoStateOptions, which the constructor sets to the
        /// placeholder string at index 0.
        /// </summary>
        public string SingleOrMultiWire { get { return _singleOrMultiWire; } set { _singleOrMultiWire = value; NotifyPropertyChanged("SingleOrMultiWire"); } }
        private string[] _ioStateOptions;
        /// <summary>
        /// Swapping between IOSTATESINIT and IOSTATESSELECTED replaces the whole array, and that
        /// replacement is what raises the notification the bound list needs.
        /// </summary>
        public string[] IoStateOptions { get { return _ioStateOptions; } set { _ioStateOptions = value; NotifyPropertyChanged("IoStateOptions"); } }

        private ImageSource _bannerLogoSrcLoc;
        /// <summary>
        /// Loaded in the constructor from the Icons folder, not from the Images folder the other
        /// images use.
        /// </summary>
        public ImageSource BannerLogoSrcLoc { get { return _bannerLogoSrcLoc; } set { _bannerLogoSrcLoc = value; NotifyPropertyChanged("BannerLogoSrcLoc"); } }

        //******************************************************
        // Array Options
        //******************************************************
        public string[] IntensityOptions { get; set; }
        /// <summary>
        /// These option lists are auto-properties without change notification, so reassigning one
        /// later will not update a bound view. The constructor sets each of them once.
        /// </summary>
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] PwmPfmTypes { get; set; }
        public string[] PwmPfmRangeTextVals { get; set; }
        public string[] CountDirTypes { get; set; }
        public string[] TimerUnitsOptions { get; set; }
        public string[] DisableEnableOptions { get; set; }//Used for Measure Mode Units and Leading Zero
        public string[] ControlInputList { get; set; }

        public string[] VolumeOptions { get; set; }
        public string[] AudioTypeOptions { get; set; }
        public string[] DisplayTextColorOptions { get; set; }
        public string[] DisplayScrollDirOptions { get; set; }
        public string[] DisplayScrollModeOptions { get; set; }
        public string[] DisplayOrientationOptions { get; set; }
        public string[] DisplayJustificationOptions { get; set; }
        public string[] BarGraphOrientationOptions { get; set; }
        public string[] FiltHystLevelOptions { get; set; }
        public string[] DecimalPlacesOptions { get; set; }
        public string[] SequenceModeInputOptions { get; set; }

        /// <summary>
        /// Holds 0 through 100 inclusive, because Enumerable.Range(0, 101) takes a count of 101
        /// values, not an upper bound. Percents exposes it.
        /// </summary>
        private int[] _percentVal = Enumerable.Range(0, 101).ToArray();
        /// <summary>
        /// Holds 1 through 16, which NumStatesOptions turns into strings.
        /// </summary>
        int[] _numStates = Enumerable.Range(1, 16).ToArray();
        /// <summary>
        /// Holds 1 through 15, one fewer than _numStates, which NumFirstStatesOptions turns into
        /// strings.
        /// </summary>
        int[] _numFirstStates = Enumerable.Range(1, 15).ToArray();

        /// <summary>
        /// Nine flags, all false at start; the size is fixed here and not tied to NUMSTATES.
        /// Setting one element in place raises no notification; only assigning a new array through
        /// CfgTileHighlightArr does.
        /// </summary>
        private bool[] _cfgTileHighlightArr = Enumerable.Repeat(false, 9).ToArray();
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
        /// ColorList exposes this list, _dispColorList, not _colorList above; the two are separate
        /// collections that both start empty. Because it is an ObservableCollection, adding or
        /// removing entries notifies the view without any setter call.
        /// </summary>
        private ObservableCollection<ColorEntry> _dispColorList = new ObservableCollection<ColorEntry>();
        public ObservableCollection<ColorEntry> ColorList { get { return _dispColorList; } set { _dispColorList = value; NotifyPropertyChanged("ColorList"); } }
        /// <summary>
        /// These limits are plain auto-properties set once in the constructor.
        /// </summary>
        public int MaxAnimDispStrChars { get; set; }
        public int MaxThreshDispStrChars { get; set; }
        public int MaxThreshDataLabelChars { get; set; }
        public int MaxThreshValueLabelChars { get; set; }
        /// <summary>
        /// Caption texts for the per-state preview buttons.
        /// </summary>
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        /// <summary>
        /// Wire-combination labels, shown through IoBlockText3, IoBlockText6 and IoBlockText7.
        /// </summary>
        private string _ioBlockText3 = "Black & Brown";
        private string _ioBlockText6 = "Brown & White";
        private string _ioBlockText7 = "Black & Brown & White";

        private string[] _animTyps = new string[NUMSTATES];
        /// <summary>
        /// Editable per-state settings: each array has NUMSTATES entries, and index i in each of
        /// them refers to the same state. Colors1 and Colors2 hold ints, while the other settings
        /// hold strings. String arrays start as nulls and int arrays as zeros until filled, and
        /// writing one element raises no notification.
        /// </summary>
        public string[] AnimTyps { get { return _animTyps; } set { _animTyps = value; NotifyPropertyChanged("AnimTyps"); } }
        private int[] _colors1 = new int[NUMSTATES];
        public int[] Colors1 { get { return _colors1; } set { _colors1 = value; NotifyPropertyChanged("Colors1"); } }
        private int[] _colors2 = new int[NUMSTATES];
        public int[] Colors2 { get { return _colors2; } set { _colors2 = value; NotifyPropertyChanged("Colors2"); } }
        private string[] _brightnesses1 = new string[NUMSTATES];
        public string[] Brightnesses1 { get { return _brightnesses1; } set { _brightnesses1 = value; NotifyPropertyChanged("Brightnesses1"); } }
        private string[] _brightnesses2 = new string[NUMSTATES];
        public string[] Brightnesses2 { get { return _brightnesses2; } set { _brightnesses2 = value; NotifyPropertyChanged("Brightnesses2"); } }
        /// <summary>
        /// Shares no sizing with the per-state arrays, since it is the 0-to-100 list from
        /// _percentVal and not one value per state.
        /// </summary>
        public int[] Percents { get { return _percentVal; } set { _percentVal = value; NotifyPropertyChanged("Percents"); } }
        private string[] _speeds = new string[NUMSTATES];
        public string[] Speeds { get { return _speeds; } set { _speeds = value; NotifyPropertyChanged("Speeds"); } }
        private string[] _patterns = new string[NUMSTATES];
        public string[] Patterns { get { return _patterns; } set { _patterns = value; NotifyPropertyChanged("Patterns"); } }
        private string[] _volumes = new string[NUMSTATES];
        public string[] Volumes { get { return _volumes; } set { _volumes = value; NotifyPropertyChanged("Volumes"); } }
        private string[] _audioTypes = new string[NUMSTATES];
        public string[] AudioTypes { get { return _audioTypes; } set { _audioTypes = value; NotifyPropertyChanged("AudioTypes"); } }
        private string[] _displayTexts = new string[NUMSTATES];
        public string[] DisplayTexts { get { return _displayTexts; } set { _displayTexts = value; NotifyPropertyChanged("DisplayTexts"); } }
        /// <summary>
        /// Both getters build a fresh string array on each read, from 1..15 and 1..16 respectively,
        /// so two reads never return the same array instance.
        /// </summary>
        public string[] NumFirstStatesOptions { get { return (_numFirstStates.Select(x => x.ToString()).ToArray()); } }
        public string[] NumStatesOptions { get { return (_numStates.Select(x => x.ToString()).ToArray()); } }

        /// <summary>
        /// Per-state change flags, one array for each setting above with the same length and
        /// indexing, all false at start; flag i of AnimTypsChanged goes with AnimTyps[i].
        /// </summary>
        private bool[] _AnimTypsChanged = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] AnimTypsChanged { get { return _AnimTypsChanged; } set { _AnimTypsChanged = value; NotifyPropertyChanged("AnimTypsChanged"); } }
        private bool[] _Colors1Changed = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] Colors1Changed { get { return _Colors1Changed; } set { _Colors1Changed = value; NotifyPropertyChanged("Colors1Changed"); } }
        private bool[] _Colors2Changed = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] Colors2Changed { get { return _Colors2Changed; } set { _Colors2Changed = value; NotifyPropertyChanged("Colors2Changed"); } }
        private bool[] _Brightnesses1Changed = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] Brightnesses1Changed { get { return _Brightnesses1Changed; } set { _Brightnesses1Changed = value; NotifyPropertyChanged("Brightnesses1Changed"); } }
        private bool[] _Brightnesses2Changed = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] Brightnesses2Changed { get { return _Brightnesses2Changed; } set { _Brightnesses2Changed = value; NotifyPropertyChanged("Brightnesses2Changed"); } }
        private bool[] _SpeedsChanged = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] SpeedsChanged { get { return _SpeedsChanged; } set { _SpeedsChanged = value; NotifyPropertyChanged("SpeedsChanged"); } }
        private bool[] _PatternsChanged = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] PatternsChanged { get { return _PatternsChanged; } set { _PatternsChanged = value; NotifyPropertyChanged("PatternsChanged"); } }
        private bool[] _VolumesChanged = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] VolumesChanged { get { return _VolumesChanged; } set { _VolumesChanged = value; NotifyPropertyChanged("VolumesChanged"); } }
        private bool[] _AudioTypesChanged = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] AudioTypesChanged { get { return _AudioTypesChanged; } set { _AudioTypesChanged = value; NotifyPropertyChanged("AudioTypesChanged"); } }
        private bool[] _DisplayTextsChanged = Enumerable.Repeat(false, NUMSTATES).ToArray();
        public bool[] DisplayTextsChanged { get { return _DisplayTextsChanged; } set { _DisplayTextsChanged = value; NotifyPropertyChanged("DisplayTextsChanged"); } }

        /// <summary>
        /// A second copy of the same ten per-state settings, with the same types, lengths and
        /// indexing as the editable arrays but held apart from them; index i refers to the same
        /// state in both sets.
        /// </summary>
        private string[] _devAnimTyps = new string[NUMSTATES];
        public string[] DevAnimTyps { get { return _devAnimTyps; } set { _devAnimTyps = value; NotifyPropertyChanged("DevAnimTyps"); } }
        private int[] _devColors1 = new int[NUMSTATES];
        public int[] DevColors1 { get { return _devColors1; } set { _devColors1 = value; NotifyPropertyChanged("DevColors1"); } }
        private int[] _devColors2 = new int[NUMSTATES];
        public int[] DevColors2 { get { return _devColors2; } set { _devColors2 = value; NotifyPropertyChanged("DevColors2"); } }
        private string[] _devBrightnesses1 = new string[NUMSTATES];
        public string[] DevBrightnesses1 { get { return _devBrightnesses1; } set { _devBrightnesses1 = value; NotifyPropertyChanged("DevBrightnesses1"); } }
        private string[] _devBrightnesses2 = new string[NUMSTATES];
        public string[] DevBrightnesses2 { get { return _devBrightnesses2; } set { _devBrightnesses2 = value; NotifyPropertyChanged("DevBrightnesses2"); } }
        private string[] _devSpeeds = new string[NUMSTATES];
        public string[] DevSpeeds { get { return _devSpeeds; } set { _devSpeeds = value; NotifyPropertyChanged("DevSpeeds"); } }
        private string[] _devPatterns = new string[NUMSTATES];
        public string[] DevPatterns { get { return _devPatterns; } set { _devPatterns = value; NotifyPropertyChanged("DevPatterns"); } }
        private string[] _devVolumes = new string[NUMSTATES];
        public string[] DevVolumes { get { return _devVolumes; } set { _devVolumes = value; NotifyPropertyChanged("DevVolumes"); } }
        private string[] _devAudioTypes = new string[NUMSTATES];
        public string[] DevAudioTypes { get { return _devAudioTypes; } set { _devAudioTypes = value; NotifyPropertyChanged("DevAudioTypes"); } }
        private string[] _devDisplayTexts = new string[NUMSTATES];
        public string[] DevDisplayTexts { get { return _devDisplayTexts; } set { _devDisplayTexts = value; NotifyPropertyChanged("DevDisplayTexts"); } }
        
        /// <summary>
        /// Holds nine flags for each state, NUMSTATES*9 in total. The constructor replaces this
        /// array with a fresh all-false one of the same size, assigning the field directly, so no
        /// notification fires for it.
        /// </summary>
        private bool[] _selectionsChanged = new bool[NUMSTATES * 9];
        public bool[] SelectionsChanged { get { return _selectionsChanged; } set { _selectionsChanged = value; NotifyPropertyChanged("SelectionsChanged"); } }

        /// <summary>
        /// Holds the per-state preview button captions and enabled flags. The constructor sets
        /// every caption to STARTPREVIEWSTR and every button to enabled.
        /// </summary>
        private string[] _previewButtonTexts = new string[NUMSTATES];
        public string[] PreviewButtonTexts { get { return _previewButtonTexts; } set { _previewButtonTexts = value; NotifyPropertyChanged("PreviewButtonTexts"); } }
        private bool[] _previewEnabled = new bool[NUMSTATES];
        public bool[] PreviewEnabled { get { return _previewEnabled; } set { _previewEnabled = value; NotifyPropertyChanged("PreviewEnabled"); } }
        private string _readWriteStatus = "";
        public string ReadWriteStatus { get { return _readWriteStatus; } set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus"); } }
        private bool _showSpinner = false;
        public bool ShowSpinner { get { return _showSpinner; } set { _showSpinner = value; NotifyPropertyChanged("ShowSpinner"); } }

        /// <summary>
        /// Starts true, unlike every other bool flag in this class, which all start false.
        /// </summary>
        private bool _hasAudible = true;
        public bool HasAudible { get { return _hasAudible; } set { _hasAudible = value; NotifyPropertyChanged("HasAudible"); } }
        
        /// <summary>
        /// Backed by the wire-combination fields initialized above; a setter can replace a label
        /// and raises notification under the property name.
        /// </summary>
        public string IoBlockText3 { get { return _ioBlockText3; } set { _ioBlockText3 = value; NotifyPropertyChanged("IoBlockText3"); } }
        public string IoBlockText6 { get { return _ioBlockText6; } set { _ioBlockText6 = value; NotifyPropertyChanged("IoBlockText6"); } }
        public string IoBlockText7 { get { return _ioBlockText7; } set { _ioBlockText7 = value; NotifyPropertyChanged("IoBlockText7"); } }

        /// <summary>
        /// Column header text; only its initial value is set here.
        /// </summary>
        private string _rangeHeaderText = "Range (%)";

        #region SequenceMode

        /// <summary>
        /// One visibility flag per state for sequence mode, all false at start.
        /// </summary>
        private bool[] _sequenceModeStateVis = Enumerable.Repeat(false, NUMSTATES).ToArray();

        #endregion

        //******************************************************
        // Threshold & Display Arrays
        //******************************************************
        private bool[] _threshEnable = new bool[NUM_THRESHOLDS];
        /// <summary>
        /// Threshold settings, one entry per threshold. Fields named Idx or Idxs hold int positions
        /// rather than option text, and the intensity arrays are ints, unlike the string brightness
        /// arrays used for states. None of these has a public property here, so changing an element
        /// raises no notification.
        /// </summary>
        private int[] _threshType = new int[NUM_THRESHOLDS];
        private int[] _threshOverride = new int[NUM_THRESHOLDS];
        private int[] _threshDisplayOverride = new int[NUM_THRESHOLDS];
        private int[] _threshPercent = new int[NUM_THRESHOLDS];
        private string[] _threshDisplayString = new string[NUM_THRESHOLDS];
        private int[] _counterPulseValues = new int[NUM_THRESHOLDS];
        private int[] _threshAnimIndexes = new int[NUM_THRESHOLDS];
        private int[] _threshColorIdxs1 = new int[NUM_THRESHOLDS];
        private int[] _threshColorIdxs2 = new int[NUM_THRESHOLDS];
        private int[] _threshColor1Intensities = new int[NUM_THRESHOLDS];
        private int[] _threshColor2Intensities = new int[NUM_THRESHOLDS];
        private int[] _threshSpeedIdxs = new int[NUM_THRESHOLDS];
        private int[] _threshPatternIdxs = new int[NUM_THRESHOLDS];
        private int[] _threshVolumeIdxs = new int[NUM_THRESHOLDS];
        private int[] _threshAudioTypeIdxs = new int[NUM_THRESHOLDS];

        /// <summary>
        /// A second set of threshold arrays, with the same length and indexing as the working set
        /// above.
        /// </summary>
        private bool[] _devThreshEnable = new bool[NUM_THRESHOLDS];
        private int[] _devThreshType = new int[NUM_THRESHOLDS];
        private int[] _devThreshPercent = new int[NUM_THRESHOLDS];
        private string[] _devThreshDisplayString = new string[NUM_THRESHOLDS];
        private int[] _devThreshAnimIndexes = new int[NUM_THRESHOLDS];
        private int[] _devThreshColorIdxs1 = new int[NUM_THRESHOLDS];
        private int[] _devThreshColorIdxs2 = new int[NUM_THRESHOLDS];
        private int[] _devThreshColor1Intensities = new int[NUM_THRESHOLDS];
        private int[] _devThreshColor2Intensities = new int[NUM_THRESHOLDS];
        private int[] _devThreshSpeedIdxs = new int[NUM_THRESHOLDS];
        private int[] _devThreshPatternIdxs = new int[NUM_THRESHOLDS];
        private int[] _devThreshVolumeIdxs = new int[NUM_THRESHOLDS];
        private int[] _devThreshAudioTypeIdxs = new int[NUM_THRESHOLDS];
        private bool[] _devThreshShift = new bool[NUM_THRESHOLDS];

        /// <summary>
        /// Per-threshold change flags, all false at start, indexed like the threshold arrays.
        /// </summary>
        private bool[] _threshEnabledSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshPercentSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshDisplayStringChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshAnimIdxSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshColor1SelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshColor2SelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshColor1IntSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshColor2IntSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshSpeedSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshPatternSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshVolumeSelChanged = new bool[NUM_THRESHOLDS];
        private bool[] _threshAudioTypeSelChanged = new bool[NUM_THRESHOLDS];

        private readonly string _enableToolTip = "Enable/Disable the threshold display";
        private readonly string _shiftToolTip = "Turn on/off shifting threshold lights to show analog level";
        /// <summary>
        /// Contains a {0} placeholder, so it must go through string.Format with a range argument
        /// before display, or the braces show as literal text.
        /// </summary>
        private readonly string _percentInputToolTip = "Enter a threshold percentage value from {0}";

        /// <summary>
        /// One tooltip per threshold; entries stay null until filled.
        /// </summary>
        private string[] _measureThreshToolTips = new string[NUM_THRESHOLDS];

        /// <summary>
        /// Ends with a space so a name can be appended directly.
        /// </summary>
        private string _displaySelToolTip = "Display Text for ";

        /// <summary>
        /// Eight ints, which nothing in the constructor touches.
        /// </summary>
        private int[] timerData = new int[8];

        /// <summary>
        /// Seven values; the constructor replaces this array, so the initializer's array is
        /// discarded.
        /// </summary>
        private uint[] pwmPfmData = new uint[7];//configuration
        private string _hardwareVer = string.Empty;
        private string _firmwareVer = string.Empty;
        private bool _isBusy = false;
        /// <summary>
        /// A public field rather than a property; the constructor fills it with the three help
        /// strings in basic, advanced, block order.
        /// </summary>
        public string[] _ioStateHelpTextOptions;
        private bool _showIoStateHelp = false;
        public bool ShowIoStateHelp { get { return _showIoStateHelp; } set { _showIoStateHelp = value; NotifyPropertyChanged("ShowIoStateHelp"); } }
        /// <summary>
        /// Help texts for each I/O state choice.
        /// </summary>
        private string basicIoStateHelpText = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To preview a different state, click the \"Start\" button next to the desired row on the following screen.";
        private string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        /// <summary>
        /// Built from the drive root, ProgFilesFolder and a fixed subfolder, and ends with a
        /// backslash so a file name can be appended directly.
        /// </summary>
        private string offlineConfigsInstallPath = @"C:\" + ProgFilesFolder + @"\ProEditor\OfflineConfigs\";
        /// <summary>
        /// Read from the project's resources when the object is constructed.
        /// </summary>
        private string K100DispPro_Config = Properties.Resources.Offline_K100DispPro_Config;
        /// <summary>
        /// BasicTip and AdvancedTip read and write the same fields used for the help texts.
        /// _ioStateHelpTextOptions copied the string references at construction, so assigning a new
        /// BasicTip later does not change its entry in that array.
        /// </summary>
        public string BasicTip { get { return basicIoStateHelpText; } set { basicIoStateHelpText = value; NotifyPropertyChanged("BasicTip"); } }
        public string AdvancedTip { get { return advancedIoStateHelpText; } set { advancedIoStateHelpText = value; NotifyPropertyChanged("AdvancedTip"); } }
        private string _ioStateHelpText;
        public string IoStateHelpText { get { return _ioStateHelpText; } set { _ioStateHelpText = value; NotifyPropertyChanged("IoStateHelpText"); } }
        

        /// <summary>
        /// Passes true as the second base argument. Every image path here is absolute and starts at
        /// drive C: followed by ProgFilesFolder. Some images are set through their fields and
        /// others through their properties; the direct field writes raise no change notification.
        /// </summary>
        public K100DispProVM(string devName) : base(devName, true)
        {
            // The logo comes from the Icons folder, built the same way as the image folder below.
            BannerLogoSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder + @"\ProEditor\Icons\BannerLogoEditor.png"));

            // The folder path for every image below. Each file name is appended with no separator,
            // so the trailing backslash is required.
            string sfx = @"C:\" + ProgFilesFolder + @"\ProEditor\Images\";
            FactoryResetImg = new BitmapImage(new Uri(sfx + "FactoryReset.png"));
            DiscreteCtrlImg = new BitmapImage(new Uri(sfx + "SD50DiscreteControl.png"));
            PulseControlImg = new BitmapImage(new Uri(sfx + "PulseControl.png"));
            TimerImg = new BitmapImage(new Uri(sfx + "K100Timer.png"));
            CounterImg = new BitmapImage(new Uri(sfx + "K100Counter.png"));
            MeasureModeImg = new BitmapImage(new Uri(sfx + "K100Measure.png"));
            BasicImg = new BitmapImage(new Uri(sfx + "BASIC.png"));
            AdvancedImg = new BitmapImage(new Uri(sfx + "ADVANCED.png"));
            IOBlockImg = new BitmapImage(new Uri(sfx + "IOBLOCK.png"));
            SequenceModeImg = new BitmapImage(new Uri(sfx + "SD50Sequence.png"));
            // These wiring-diagram fields are assigned directly, not through a property, so no
            // change notification fires for them.
            _timerDGSource = new BitmapImage(new Uri(sfx + "TimerWiringDG.jpg"));
            _counterDGSource = new BitmapImage(new Uri(sfx + "CounterWiringDG.jpg"));
            _counterIncDecDGSource = new BitmapImage(new Uri(sfx + "CounterIncDecWiringDG.jpg"));
            _pwmpfmDGSource = new BitmapImage(new Uri(sfx + "PWMPFMDiag.jpg"));
            _advancedDGSource = new BitmapImage(new Uri(sfx + "AdvancedWiringDG.png"));
            _basicDGSource = new BitmapImage(new Uri(sfx + "BasicWiringDG.png"));
            _ioBlockDGSource = new BitmapImage(new Uri(sfx + "IOBlockWiringDG.png"));
            _sequenceModeDGSource = new BitmapImage(new Uri(sfx + "SequenceModeWiringDG.png"));
            // _displaySettingsImg and _demoModeImg also bypass their property setters, while
            // ConnDG on the line after them goes through its setter.
            _displaySettingsImg = new BitmapImage(new Uri(sfx + "DisplaySettings.png"));
            _demoModeImg = new BitmapImage(new Uri(sfx + "K100Demo.png"));
            ConnDG = new BitmapImage(new Uri(sfx + "K100ConnDG.png"));
            // Each command wraps its handler in an ActionCommand, and the handler runs only when a
            // bound control invokes that command.
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            ApplyFactoryResetCmd = new ActionCommand(ApplyFactoryResetCmdImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            OpenDisplaySettingsCmd = new ActionCommand(OpenDisplaySettingsCmdImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            SetProIDCMD = new ActionCommand(SetProIDCMDImpl);
            FirstLastAnimChangedCmd = new ActionCommand(FirstLastAnimChangedCmdImpl);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);
            PercentChangedCMD = new ActionCommand(PercentChangedCMDImpl);
            PulseOrSecondValChangedCMD = new ActionCommand(PulseOrSecondValChangedCMDImpl);
            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(WiringWindowClosingImpl);
            ShowWiringDGCmd = new ActionCommand(ShowWiringDGCmdImpl);
            ApplyStdSettingsTimerLightCmd = new ActionCommand(ApplyStdSettingsTimerLightCmdImpl);
            ApplyStdSettingsMeasureModeCmd = new ActionCommand(ApplyStdSettingsMeasureModeCmdImpl);
            ApplyDemoSettingsCmd = new ActionCommand(ApplyDemoSettingsCmdImpl);
            // Starts with the placeholder list, so the first choice shown is the please-select
            // entry rather than a real state.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];
            // Option order sets each label's index; in IntensityOptions, index 0 is High and index
            // 3 is Off.
            IntensityOptions = new string[] { "High", "Med", "Low", "Off" };
            // Eight animation types, with Off at index 0.
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Intensity Sweep", "Color Sweep" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "Random" };
            PwmPfmTypes = new string[] { "PFM", "PWM" };
            CountDirTypes = new string[] {"Down", "Up" };
            TimerUnitsOptions = new string[] { "Days", "Hours", "Minutes", "Seconds" };
            
            DisableEnableOptions = new string[] { "Disabled", "Enabled" };

            ControlInputList = new string[] { "Reset", "Decrement" };
            VolumeOptions = new string[] { "Off", "Low", "Medium", "High" };
            // Twelve audio types, indexed 0 to 11 from Pulse to Melody 3.
            AudioTypeOptions = new string[] { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
            DisplayTextColorOptions = new string[] { "White", "Black" };
            DisplayScrollDirOptions = new string[] { "CCW", "CW" };
            DisplayScrollModeOptions = new string[] { "Auto", "On", "Off" };
            DisplayOrientationOptions = new string[] { "Bottom", "Top", "Left", "Right" };
            DisplayJustificationOptions = new string[] { "Left", "Right", "Center" };
            BarGraphOrientationOptions = new string[] { "1", "2", "3", "4" };
            FiltHystLevelOptions = new string[] { "None", "Low", "Medium", "High" };
            DecimalPlacesOptions = new string[] { "0", "1", "2", "3" };

            // Disabled is index 0, followed by four wire colors at indexes 1 to 4.
            SequenceModeInputOptions = new string[] { "Disabled", "Black", "Brown", "White", "Gray" };

            ResetStateInputTip = "Choose an input wire to return to the defined First Animation state";
            NextStateInputTip = "Choose an input wire to advance to the next animation state";
            FirstAnimTip = "Choose the state to display on power up and after reset";
            LastAnimTip = "Choose the last animation state before restarting the sequence";
            TimerDirTip = "Count Up from zero or Down from Count Seconds";
            CounterDirTip = "Count Up from zero or Down from Pulses";
            BarGraphOrientTip = "Start of Bar Graph";
            DataLabelTip = "Text displayed before displayed value";
            ValueLabelTip = "Unit description after displayed value";
            DispLevelAsTimeTip = "Display the time in the HH:MM:SS format";
            // Three of the character limits come from named constants, and the tooltips below use
            // the same constants, so each limit and its tooltip text agree; a limit of 20 would
            // show "Enter up to 20 characters".
            MaxAnimDispStrChars = MAX_ANIM_DISPLAY_STRING_CHARS;
            MaxThreshDispStrChars = MAX_THRESH_DISPLAY_STRING_CHARS;
            MaxThreshDataLabelChars = MAX_THRESH_DATA_LABEL_CHARS;
            // Set to 3 directly rather than from a constant, and no tooltip is built from it here.
            MaxThreshValueLabelChars = 3;
            AnimConfigDisplayTextTip = string.Format("Enter up to {0} characters", MAX_ANIM_DISPLAY_STRING_CHARS);
            ThreshDisplayTextTip = string.Format("Enter up to {0} characters", MAX_THRESH_DISPLAY_STRING_CHARS);
            // One slot per state, all null until filled.
            PwmPfmRangeTextVals = new string[NUMSTATES];

            _selectionsChanged = Enumerable.Repeat(false, NUMSTATES*9).ToArray();

            _previewButtonTexts = Enumerable.Repeat(STARTPREVIEWSTR, NUMSTATES).ToArray();
            _previewEnabled = Enumerable.Repeat(true, NUMSTATES).ToArray();
            // Preview tracking starts at index 0 with inPreview false.
            previewIndex = 0;
            inPreview = false;
            // These fields are set again to the same values their initializers already gave,
            // through the fields, so no notification fires.
            _readWriteStatus = "";
            _showSpinner = false;

            _showIoStateHelp = false;
            // The order is basic, advanced, block, matching IOSTATESSELECTED.
            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            // Index 1 picks the advanced help text as the initial one.
            _ioStateHelpText = _ioStateHelpTextOptions[1];
            // Replaces the array from the field initializer with a new all-zero array of seven
            // entries.
            pwmPfmData = new uint[7];
        }

    }
}
