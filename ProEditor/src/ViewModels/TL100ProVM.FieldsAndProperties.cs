/*
 * Holds the state behind the TL100Pro editor views: connection flags, status text, images, tips,
 * option lists, and the settings for run modes, segments, thresholds, PWM/PFM values, the _pp
 * groups and the DiscLevel entries. Most settings appear three times: a working field, a field of
 * the same name with a _dev prefix, and a SelChanged flag. Each appears as an array where a
 * setting has several entries. Every public setter stores its value and then calls
 * NotifyPropertyChanged. Writing one element of an exposed array notifies no one; only assigning a
 * new array does.
 */
using SensonixIFCs;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ProEditor.ViewModels
{
    public partial class TL100ProVM : DeviceVMBase
    {
        #region Declares
        /// <summary>
        /// Device handle the class talks through. As a reference field it starts as null, so any
        /// member that uses it before it is assigned throws NullReferenceException.
        /// </summary>
        private IDevice _connDevice;

        /// <summary>
        /// These three flags are static, so every TL100ProVM instance reads and writes the same
        /// values. Setting IsConnected on one instance changes what all instances return, but only
        /// the instance whose setter ran raises NotifyPropertyChanged. Views bound to another
        /// instance keep showing the old value until something makes them re-read it.
        /// </summary>
        private static bool _isConnected = false;
        private static bool _isInOfflineMode = false;
        private static bool _enableReadWrite = false;

        /// <summary>
        /// Private compile-time constants. Every part of this partial class sees the same fixed
        /// values, and no instance can change them at run time.
        /// </summary>
        private const int TL100ProFirmwareID = 221736;
        private const string TL100ProDeviceName = "TL100Pro";

        /// <summary>
        /// The Run and Seg visibility arrays are exposed as properties further down. Because the
        /// properties hand out the array itself, setting one element, such as Color1RunVis[2] =
        /// true, changes the data without raising any notification. A view sees that change only
        /// after a new array is assigned or the property is raised some other way.
        /// </summary>
        private bool[] _color1RunVis;
        private bool[] _color2RunVis;
        private bool[] _speedRunVis;
        private bool[] _patternRunVis;
        private bool[] _endPercentRunVis;
        private bool[] _directionRunVis;
        private bool[] _color1SegVis;
        private bool[] _color2SegVis;
        private bool[] _speedSegVis;
        private bool[] _patternSegVis;
        private bool[] _endPercentSegVis;
        private bool[] _directionSegVis;
        private bool[] _animationVis;

        /// <summary>
        /// _writeSuccessful starts as false and has no public property here, so only members of
        /// this class can read or set it.
        /// </summary>
        private string _readWriteStatus;
        private bool _writeSuccessful = false;

        /// <summary>
        /// Tooltip and help strings, each exposed through a property that raises a notification on
        /// every assignment.
        /// </summary>
        private string _towerLightGroupTip;
        private string _factoryResetTip;
        private string _timerLightGroupTip;
        private string _counterLightGroupTip;
        private string _levelLightGroupTip;
        private string _ioStateHelpText;

        /// <summary>
        /// Two string literals fixed at compile time. _previewEnabled is a bool array with no
        /// property of its own, so bindings cannot reach it through this class's public surface.
        /// </summary>
        private const string previewStartString = "Start";
        private const string previewStopString = "Stop";
        private bool _showSpinner;
        private bool[] _previewEnabled;
        /// <summary>
        /// This is the backing field of DiscLevelLabels. Code that assigns the field directly,
        /// rather than going through the property, skips the change notification.
        /// </summary>
        private string[] _discLevelLables;

        /// <summary>
        /// WPF image sources, each exposed through a property of the same stem. A new image reaches
        /// the view only when it is assigned through that property.
        /// </summary>
        private ImageSource _bannerLogoSrcLoc;
        private ImageSource _towerLightImg;
        private ImageSource _timerLightImg;
        private ImageSource _counterImg;
        private ImageSource _levelCatImg;
        private ImageSource _factoryResetImg;
        private ImageSource _processVisImg;
        private ImageSource _wiringDGSource;

        /// <summary>
        /// Plain and _8pin variants of each diagram. None of these fields has a property of its
        /// own, unlike _wiringDGSource, which WiringDGSource exposes. So a diagram reaches a
        /// binding by being assigned to WiringDGSource.
        /// </summary>
        private ImageSource _timingDGSource;
        private ImageSource _timingDGSource_8pin;
        private ImageSource _counterDGSource;
        private ImageSource _counterDGSource_8pin;
        private ImageSource _counterIncDecDGSource;
        private ImageSource _counterIncDecDGSource_8pin;
        private ImageSource _pwmpfmDGSource;
        private ImageSource _pwmpfmDGSource_8pin;
        private ImageSource _processVis5PinWD;
        private ImageSource _processVis8PinWD;

        private ImageSource _rightArrowImg;
        private ImageSource _discLevelImg;
        private ImageSource _upArrowImg;
        private ImageSource _downArrowImg;
        /// <summary>
        /// Arrays of images indexed alongside the settings they picture. _runModeDirectionImages
        /// and _directionImages have properties below, while _devRunModeDirectionImages is declared
        /// without one.
        /// </summary>
        private ImageSource[] _runModeDirectionImages;
        private ImageSource[] _devRunModeDirectionImages;
        private ImageSource[] _directionImages;

        private string _headerText;

        /// <summary>
        /// The config object's type comes from the tns namespace alias. The field starts as null
        /// until a member of the class assigns it.
        /// </summary>
        private tns.ProEditorConfig newConfigFile;

        /// <summary>
        /// With System.Threading imported, this is System.Threading.Timer. Its callbacks run on
        /// thread-pool threads, not the WPF UI thread, so any code it triggers that touches WPF
        /// objects must marshal to the UI thread through the Dispatcher. It has no access modifier,
        /// which makes it private.
        /// </summary>
        Timer genTimer;

        /// <summary>
        /// References to the diagram windows, kept so the class can reach a window it opened. Each
        /// stays null until assigned.
        /// </summary>
        private Window counterDiagWin;
        private Window timerDiagWin;
        private Window gaugeDiagWin;
        private Window processVisDiagWin;

        /// <summary>
        /// ObservableCollection raises its own change events on Add, Remove and Clear, so bound
        /// lists update in place. Assigning a whole new collection through the property raises
        /// NotifyPropertyChanged instead. _colorModes is a plain List with no modifier, so it is
        /// private and raises no change events.
        /// </summary>
        private ObservableCollection<ColorEntry> _colorList;
        private ObservableCollection<string> _animList;
        private ObservableCollection<string> _runAnimList;
        private ObservableCollection<string> _basicAnimList;
        private ObservableCollection<string> _agvWarningPresetList;
        private ObservableCollection<string> _wireList;
        private ObservableCollection<string> _segCountList;
        private ObservableCollection<string> _sevenSegCountList;
        private ObservableCollection<string> _discLevelList;
        List<byte> _colorModes;

        /// <summary>
        /// Single-byte selections and raw byte buffers. They have no properties, so views cannot
        /// bind to them directly, and changes to them notify no one.
        /// </summary>
        private byte curMode;
        private byte analogSel;
        private byte styleInput;
        private byte[] discSegData;
        private byte[] genSegData;
        private byte[] discRunModeData;

        /// <summary>
        /// Compile-time counts shared by the class. Any array indexed up to one of these counts
        /// must be at least that long, or indexing past its end throws IndexOutOfRangeException.
        /// CUSTOM_COLOR is kept as its number.
        /// </summary>
        private const int CUSTOM_COLOR = 13;
        private const int NUM_RUN_STATES = 7;
        private const int NUM_STATES_DATA = 12;
        private const int NUM_SEGMENTS = 4;
        private const int NUM_THRESHOLDS = 4;
        private const int NUM_THRESH_DATA_ELEMENTS = 32;
        /// <summary>
        /// The level general block has 16 entries: main and aux each have background colour,
        /// background intensity, dominance, sub-segment style, filter, hysteresis, full-scale level
        /// and tick marks. The full-scale levels (entries 6 and 14) are 16-bit.
        /// </summary>
        private const int numLevelGeneralEntries = 16;
        /// <summary>
        /// Fixed entry counts for the position blocks. They are private constants, so a change here
        /// takes effect wherever the class uses them, at compile time.
        /// </summary>
        private const int NumPositionBaseEntires = 42;
        private const int NumPositionThresholdEntries = 48;

        /// <summary>
        /// Working run-mode settings. Colour and animation indexes are int arrays, while
        /// intensities, speeds, patterns, end percents and audible values are byte arrays. Copying
        /// an int into a byte slot needs a cast, and unchecked casts keep only the low eight bits:
        /// 256 becomes 0, and 300 becomes 44.
        /// </summary>
        private bool[] _runFlashEnabled;
        private bool[] _runEndsFlashEnabled;
        private int[] _runAnimIndexes;
        private int[] _runColorIdxs1;
        private int[] _runColorIdxs2;
        private byte[] _runModeColor1Intensities;
        private byte[] _runModeColor2Intensities;
        private byte[] _runModeSpeedIdxs;
        private byte[] _runModePatternIdxs;
        private byte[] _runModeEndPercent;
        private bool[] _runModeDirection;
        private byte[] _runAudibleType;
        private byte[] _runAudibleVolume;

        /// <summary>
        /// _dev run-mode arrays mirroring the working ones above. The types do not all match:
        /// _devRunAudibleType and _devRunAudibleVolume are int arrays, whereas _runAudibleType and
        /// _runAudibleVolume are byte arrays. Moving values between them needs a cast in one
        /// direction.
        /// </summary>
        private bool[] _devRunFlashEnabled;
        private bool[] _devRunEndsFlashEnabled;
        private int[] _devRunAnimIndexes;
        private int[] _devRunAudibleType;
        private int[] _devRunAudibleVolume;
        private int[] _devRunColorIdxs1;
        private int[] _devRunColorIdxs2;
        private byte[] _devRunModeColor1Intensities;
        private byte[] _devRunModeColor2Intensities;
        private byte[] _devRunModeSpeedIdxs;
        private byte[] _devRunModePatternIdxs;
        private byte[] _devRunModeEndPercent;
        private bool[] _devRunModeDirection;

        /// <summary>
        /// One flag array for each run-mode setting above. Each is exposed through a property that
        /// notifies only when the whole array is replaced, so flipping a single flag does not
        /// notify on its own.
        /// </summary>
        private bool[] _runFlashEnabledSelChanged;
        private bool[] _runEndsFlashEnabledSelChanged;
        private bool[] _runAnimIdxSelChanged;
        private bool[] _runColor1SelChanged;
        private bool[] _runColor2SelChanged;
        private bool[] _runModeColor1IntSelChanged;
        private bool[] _runModeColor2IntSelChanged;
        private bool[] _runModeSpeedSelChanged;
        private bool[] _runModePatternSelChanged;
        private bool[] _runModeEndPercentSelChanged;
        private bool[] _runModeDirectionSelChanged;
        private bool[] _runAudibleTypeSelChanged;
        private bool[] _runAudibleVolumeSelChanged;

        /// <summary>
        /// Working segment settings. The audible input, type and volume, background, background
        /// intensity and segment count are single bytes; everything else is a per-segment array.
        /// _segScroll is exposed under the name SegScrollStyle.
        /// </summary>
        private byte[] _wireIndexes;
        private byte[] _segInputIndexes;
        private byte[] _segAudibleType;
        private byte[] _segAudibleVolume;
        private byte _audibleInput;
        private byte _audibleType;
        private byte _audibleVolume;
        private byte[] _segAnimIndexes;
        private byte[] _segColorIdxs1;
        private byte[] _segColorIdxs2;
        private byte[] _segModeColor1Intensities;
        private byte[] _segModeColor2Intensities;
        private byte[] _segModeSpeedIdxs;
        private byte[] _segModePatternIdxs;
        private byte[] _segModeEndPercent;
        private bool[] _segModeDirection;
        private byte[] _segScroll;
        private byte[] _segOffset;
        private byte[] _segWidth;
        private byte _segBackground;
        private byte _segBackgroundIntensity;
        private byte _segCount;

        /// <summary>
        /// _dev segment values. Unlike the working side, they have no counterparts for scroll,
        /// offset, width or segment count.
        /// </summary>
        private byte _devAudibleInput;
        private byte _devAudibleType;
        private byte _devAudibleVolume;
        private byte[] _devSegAudibleType;
        private byte[] _devSegAudibleVolume;
        private byte[] _devSegInputIndexes;
        private byte[] _devSegAnimIndexes;
        private byte[] _devSegColorIdxs1;
        private byte[] _devSegColorIdxs2;
        private byte[] _devSegModeColor1Intensities;
        private byte[] _devSegModeColor2Intensities;
        private byte[] _devSegModeSpeedIdxs;
        private byte[] _devSegModePatternIdxs;
        private byte[] _devSegModeEndPercent;
        private bool[] _devSegModeDirection;
        private byte _devSegBackground;
        private byte _devSegBackgroundIntensity;

        /// <summary>
        /// Change flags for the segment settings. _segModeInputSelChanged pairs with
        /// _segInputIndexes, and the single bools pair with the single-byte settings above.
        /// </summary>
        private bool _audibleInputSelChanged;
        private bool _audibleTypeSelChanged;
        private bool _audibleVolumeSelChanged;
        private bool[] _segAudibleTypeSelChanged;
        private bool[] _segAudibleVolumeSelChanged;
        private bool[] _segAnimIdxSelChanged;
        private bool[] _segColor1SelChanged;
        private bool[] _segColor2SelChanged;
        private bool[] _segModeColor1IntSelChanged;
        private bool[] _segModeColor2IntSelChanged;
        private bool[] _segModeSpeedSelChanged;
        private bool[] _segModePatternSelChanged;
        private bool[] _segModeEndPercentSelChanged;
        private bool[] _segModeDirectionSelChanged;
        private bool _segBackgroundSelChanged;
        private bool _segBackgroundIntensitySelChanged;
        private bool[] _segModeInputSelChanged;

        /// <summary>
        /// Working threshold, timer and counter settings. _threshType, _countDirection, the
        /// background colour and intensity, _levelDominance, _controlInputFunction and _autoReset
        /// are single values shared by all thresholds. The rest are per-threshold arrays.
        /// _timerSecondValue is an int, so it can hold values far above a byte's 255.
        /// </summary>
        private bool[] _threshEnable;
        private byte _threshType;
        private int[] _threshPercent;
        private int[] _threshAudTypes;
        private int[] _threshAudVols;
        private int[] _threshAnimIndexes;
        private int[] _threshColorIdxs1;
        private byte[] _threshColor1Intensities;
        private byte[] _threshSpeedIdxs;
        private byte[] _threshPatternIdxs;
        private int _timerSecondValue;
        private byte _countDirection;
        private int[] _counterPulseValues;
        private int _threshBackgroundColor;
        private byte _threshBackgroundIntensity;
        private byte _levelDominance;
        private byte _controlInputFunction;
        private byte _autoReset;

        /// <summary>
        /// _dev threshold values. _devMarkerDominance is a plain field, while the working
        /// MarkerDominance property below reads levelGeneralData[7] and has no backing field.
        /// </summary>
        private bool[] _devThreshEnable;
        private byte _devThreshType;
        private int[] _devThreshPercent;
        private int[] _devThreshAnimIndexes;
        private int[] _devThreshColorIdxs1;
        private byte[] _devThreshColor1Intensities;
        private byte[] _devThreshSpeedIdxs;
        private byte[] _devThreshPatternIdxs;
        private int[] _devThreshAudTypes;
        private int[] _devThreshAudVols;
        private int _devTimerSecondValue;
        private byte _devCountDirection;
        private int _devThreshBackgroundColor;
        private byte _devThreshBackgroundIntensity;
        private byte _devLevelDominance;
        private byte _devMarkerDominance;
        private byte _devControlInput;
        private byte _devAutoReset;

        /// <summary>
        /// Change flags for the threshold settings, with single bools for the single-valued
        /// settings and arrays for the per-threshold ones. _markerDomSelChanged is exposed as
        /// MarkerDomSelChanged.
        /// </summary>
        private bool[] _threshEnabledSelChanged;
        private bool _threshTypeSelChanged;
        private bool[] _threshAudTypeSelChanged;
        private bool[] _threshAudVolSelChanged;
        private bool[] _threshPercentSelChanged;
        private bool[] _threshAnimIdxSelChanged;
        private bool[] _threshColor1SelChanged;
        private bool[] _threshColor1IntSelChanged;
        private bool[] _threshSpeedSelChanged;
        private bool[] _threshPatternSelChanged;
        private bool _timerSecondValueSelChanged;
        private bool _countDirSelChanged;
        private bool _threshBackgroundClrSelChanged;
        private bool _threshBackgroundIntSelChanged;
        private bool _levelDomSelChanged;
        private bool _controlInputSelChanged;
        private bool _autoResetSelChanged;
        private bool _markerDomSelChanged;

        /// <summary>
        /// Working PWM/PFM values. The type is a byte, and the four limits are ints.
        /// </summary>
        private byte _pwmPfmType;
        private int _pwmLowValue;
        private int _pwmHighValue;
        private int _pfmLowValue;
        private int _pfmHighValue;

        /// <summary>
        /// _dev PWM/PFM values, followed by one change flag for each working value.
        /// </summary>
        private byte _devPwmPfmType;
        private int _devPwmLowValue;
        private int _devPwmHighValue;
        private int _devPfmLowValue;
        private int _devPfmHighValue;
        private bool _pwmPfmTypeSelChanged;
        private bool _pwmLowValueSelChanged;
        private bool _pwmHighValueSelChanged;
        private bool _pfmLowValueSelChanged;
        private bool _pfmHighValueSelChanged;

        /// <summary>
        /// Working _pp settings in two groups, Thresh and Base. Threshold percents are ints and the
        /// rest are bytes. None of these has a public property here, so bindings cannot reach them
        /// through this class.
        /// </summary>
        private bool[] _ppThreshEnable;
        private int[] _ppThreshPercent;
        private byte[] _ppThreshAnimIndexes;
        private byte[] _ppThreshColorIdxs1;
        private byte[] _ppThreshColorIdxs2;
        private byte[] _ppThreshColor1Intensities;
        private byte[] _ppThreshColor2Intensities;
        private byte[] _ppThreshSpeedIdxs;
        private byte[] _ppThreshPatternIdxs;
        private bool[] _ppThreshBackEnable;
        private byte[] _ppBaseAnimIndexes;
        private byte[] _ppBaseColorIdxs1;
        private byte[] _ppBaseColorIdxs2;
        private byte[] _ppBaseColor1Intensities;
        private byte[] _ppBaseColor2Intensities;
        private byte[] _ppBaseSpeedIdxs;
        private byte[] _ppBasePatternIdxs;

        /// <summary>
        /// _dev counterparts of the _pp settings, with the same element types as the working
        /// arrays.
        /// </summary>
        private bool[] _devPPThreshEnable;
        private int[] _devPPThreshPercent;
        private byte[] _devPPThreshAnimIndexes;
        private byte[] _devPPThreshColorIdxs1;
        private byte[] _devPPThreshColorIdxs2;
        private byte[] _devPPThreshColor1Intensities;
        private byte[] _devPPThreshColor2Intensities;
        private byte[] _devPPThreshSpeedIdxs;
        private byte[] _devPPThreshPatternIdxs;
        private bool[] _devPPThreshBackEnable;
        private byte[] _devPPBaseAnimIndexes;
        private byte[] _devPPBaseColorIdxs1;
        private byte[] _devPPBaseColorIdxs2;
        private byte[] _devPPBaseColor1Intensities;
        private byte[] _devPPBaseColor2Intensities;
        private byte[] _devPPBaseSpeedIdxs;
        private byte[] _devPPBasePatternIdxs;

        /// <summary>
        /// One change flag array for each _pp setting, declared in the same order as the working
        /// fields.
        /// </summary>
        private bool[] _ppThreshEnabledSelChanged;
        private bool[] _ppThreshPercentSelChanged;
        private bool[] _ppThreshAnimIdxSelChanged;
        private bool[] _ppThreshColor1SelChanged;
        private bool[] _ppThreshColor2SelChanged;
        private bool[] _ppThreshColor1IntSelChanged;
        private bool[] _ppThreshColor2IntSelChanged;
        private bool[] _ppThreshSpeedSelChanged;
        private bool[] _ppThreshPatternSelChanged;
        private bool[] _ppThreshBackEnabledSelChanged;
        private bool[] _ppBaseAnimIdxSelChanged;
        private bool[] _ppBaseColor1SelChanged;
        private bool[] _ppBaseColor2SelChanged;
        private bool[] _ppBaseColor1IntSelChanged;
        private bool[] _ppBaseColor2IntSelChanged;
        private bool[] _ppBaseSpeedSelChanged;
        private bool[] _ppBasePatternSelChanged;

        /// <summary>
        /// DiscLevel settings. _discLevelCount is exposed as DiscLevelCount, and colour indexes and
        /// intensities are int arrays while speeds and patterns are byte arrays. These declare no
        /// _dev counterparts. The flash flag array is named _discLevelFlashChanged, not with the
        /// SelChanged suffix.
        /// </summary>
        private int _discLevelCount;
        private bool[] _discLevelFlashChanged;
        private bool[] _discLevelFlashEnable;
        private int[] _discLevelColor1Idxs;
        private int[] _discLevelColor1Intensities;
        private byte[] _discLevelSpeedIdxs;
        private byte[] _discLevelPatternIdxs;
        private bool[] _discLevelColor1SelChanged;
        private bool[] _discLevelColor1IntSelChanged;
        private bool[] _discLevelSpeedSelChanged;
        private bool[] _discLevelPatternSelChanged;

        /// <summary>
        /// An int array of preset indexes, declared without a property.
        /// </summary>
        private int[] _agvWarningPresetIndexes;

        /// <summary>
        /// I/O state text options and the wire-mode string, each exposed through a notifying
        /// property.
        /// </summary>
        private string[] _ioStateOptions;
        private string _singleOrMultiWire;

        /// <summary>
        /// Raw data buffers with different element widths. timerData and posConfigData hold ints,
        /// levelGeneralData holds ushorts (up to 65535), pwmPfmData holds uints (up to 4294967295),
        /// and the rest hold bytes. A value written into one must fit its element type, or a cast
        /// truncates it. LevelTypeStyle and MarkerDominance read and write levelGeneralData
        /// directly.
        /// </summary>
        private int[] timerData;
        private byte[] discreteInputData;
        private ushort[] levelGeneralData;
        private byte[] levelBaseData;
        private byte[] levelThreshData;
        private uint[] pwmPfmData;
        private int[] posConfigData;
        private byte[] posBaseData;
        private byte[] posThresh1Data;
        private byte[] posThresh2Data;

        /// <summary>
        /// A SolidColorBrush is a WPF Freezable. Unless it is frozen, it can be used only on the
        /// thread that created it. _causeUpdate is a uint with no property.
        /// </summary>
        private SolidColorBrush yellColorBrush;
        private uint _causeUpdate;
        #endregion

        #region Commands
        /// <summary>
        /// Commands use an auto-property with a private setter, so only this class can assign them,
        /// and assigning one raises no notification. A binding that reads a command before it is
        /// set gets null and does not pick up a later assignment.
        /// </summary>
        public ICommand WiringWindowLoaded { get; private set; }
        public ICommand WiringWindowClosing { get; private set; }
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand WriteProcessVisCmd { get; private set; }
        public ICommand WriteXSegTLCmd { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand DirChangeCMD { get; private set; }
        public ICommand SegDirChangeCMD { get; private set; }
        public ICommand WriteTimerLightCmd { get; private set; }
        public ICommand WriteBasicCounterLightCmd { get; private set; }
        public ICommand WriteCounterLightWBGCmd { get; private set; }
        public ICommand WriteLevelLightCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand ApplyFactoryResetCmd { get; private set; }
        public ICommand ApplyStdSettingsProcVisCmd { get; private set; }
        public ICommand ApplyStdSettingsSegTLCmd { get; private set; }
        public ICommand ApplyStdSettingsTimerLightCmd { get; private set; }
        public ICommand ApplyStdSettingsLevelLightCmd { get; private set; }
        public ICommand ShowTimingWiringDGCmd { get; private set; }
        public ICommand ShowCounterWiringDGCmd { get; private set; }
        public ICommand ShowPWMPFMWiringDGCmd { get; private set; }
        public ICommand ShowProcessVisWiringTableCmd { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand CheckForSegmentChangesCMD { get; private set; }
        public ICommand UpdateDiscLevelConnectorLabelCMD { get; private set; }
        public ICommand ChangeSegmentSizeCMD { get; private set; }
        public ICommand AnimationChangedCMD { get; private set; }
        public ICommand PercentChangedCMD { get; private set; }
        public ICommand PulseOrSecondValChangedCMD { get; private set; }
        public ICommand SingleSegCheckForFlashChangesCMD { get; private set; }
        #endregion

        #region Properties
        /// <summary>
        /// These read and write the static fields, so the values are shared across instances while
        /// notification is raised only on this instance.
        /// </summary>
        public bool IsConnected { get => _isConnected; set { _isConnected = value; NotifyPropertyChanged(); } }
        public bool IsInOfflineMode { get => _isInOfflineMode; set { _isInOfflineMode = value; NotifyPropertyChanged(); } }
        public bool EnableReadWrite { get => _enableReadWrite; set { _enableReadWrite = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Each setter stores the value and calls NotifyPropertyChanged even when the new value
        /// equals the old one, so bound views refresh on every assignment.
        /// </summary>
        public bool ShowSpinner { get => _showSpinner; set { _showSpinner = value; NotifyPropertyChanged(); } }
        public string ReadWriteStatus { get => _readWriteStatus; set { _readWriteStatus = value; NotifyPropertyChanged(); } }
        public string HeaderText { get => _headerText; set { _headerText = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Image properties. A view updates only when a new ImageSource is assigned here, not when
        /// the field is written directly.
        /// </summary>
        public ImageSource BannerLogoSrcLoc { get => _bannerLogoSrcLoc; set { _bannerLogoSrcLoc = value; NotifyPropertyChanged(); } }
        public ImageSource TowerLightImg { get => _towerLightImg; set { _towerLightImg = value; NotifyPropertyChanged(); } }
        public ImageSource TimerLightImg { get => _timerLightImg; set { _timerLightImg = value; NotifyPropertyChanged(); } }
        public ImageSource CounterImg { get => _counterImg; set { _counterImg = value; NotifyPropertyChanged(); } }
        public ImageSource LevelCatImg { get => _levelCatImg; set { _levelCatImg = value; NotifyPropertyChanged(); } }
        public ImageSource FactoryResetImg { get => _factoryResetImg; set { _factoryResetImg = value; NotifyPropertyChanged(); } }
        public ImageSource ProcessVisImg { get => _processVisImg; set { _processVisImg = value; NotifyPropertyChanged(); } }
        public ImageSource WiringDGSource { get => _wiringDGSource; set { _wiringDGSource = value; NotifyPropertyChanged(); } }
        public ImageSource RightArrowImg { get => _rightArrowImg; set { _rightArrowImg = value; NotifyPropertyChanged(); } }
        public ImageSource DiscLevelImg { get => _discLevelImg; set { _discLevelImg = value; NotifyPropertyChanged(); } }
        public ImageSource UpArrowImg { get => _upArrowImg; set { _upArrowImg = value; NotifyPropertyChanged(); } }
        public ImageSource DownArrowImg { get => _downArrowImg; set { _downArrowImg = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Array properties. Replacing an element, such as DirectionImages[1] = img, raises
        /// nothing, because the setter runs only when a whole new array is assigned.
        /// </summary>
        public ImageSource[] RunModeDirectionImages { get => _runModeDirectionImages; set { _runModeDirectionImages = value; NotifyPropertyChanged(); } }
        public ImageSource[] DirectionImages { get => _directionImages; set { _directionImages = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Visibility arrays exposed by reference. A binding to an element such as Color1RunVis[0]
        /// re-reads it only after the property is raised again.
        /// </summary>
        public bool[] Color1RunVis { get => _color1RunVis; set { _color1RunVis = value; NotifyPropertyChanged(); } }
        public bool[] Color2RunVis { get => _color2RunVis; set { _color2RunVis = value; NotifyPropertyChanged(); } }
        public bool[] SpeedRunVis { get => _speedRunVis; set { _speedRunVis = value; NotifyPropertyChanged(); } }
        public bool[] PatternRunVis { get => _patternRunVis; set { _patternRunVis = value; NotifyPropertyChanged(); } }
        public bool[] EndPercentRunVis { get => _endPercentRunVis; set { _endPercentRunVis = value; NotifyPropertyChanged(); } }
        public bool[] DirectionRunVis { get => _directionRunVis; set { _directionRunVis = value; NotifyPropertyChanged(); } }
        public bool[] Color1SegVis { get => _color1SegVis; set { _color1SegVis = value; NotifyPropertyChanged(); } }
        public bool[] Color2SegVis { get => _color2SegVis; set { _color2SegVis = value; NotifyPropertyChanged(); } }
        public bool[] SpeedSegVis { get => _speedSegVis; set { _speedSegVis = value; NotifyPropertyChanged(); } }
        public bool[] PatternSegVis { get => _patternSegVis; set { _patternSegVis = value; NotifyPropertyChanged(); } }
        public bool[] EndPercentSegVis { get => _endPercentSegVis; set { _endPercentSegVis = value; NotifyPropertyChanged(); } }
        public bool[] DirectionSegVis { get => _directionSegVis; set { _directionSegVis = value; NotifyPropertyChanged(); } }
        public bool[] AnimationVis { get => _animationVis; set { _animationVis = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Wraps _discLevelLables. DiscLevelCount is a plain int that notifies on each set.
        /// </summary>
        public string[] DiscLevelLabels { get => _discLevelLables; set { _discLevelLables = value; NotifyPropertyChanged(); } }
        public int DiscLevelCount { get => _discLevelCount; set { _discLevelCount = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Tip and help-text properties. IoStateOptions is a string array, so editing one of its
        /// elements does not notify.
        /// </summary>
        public string TowerLightGroupTip { get => _towerLightGroupTip; set { _towerLightGroupTip = value; NotifyPropertyChanged(); } }
        public string FactoryResetTip { get => _factoryResetTip; set { _factoryResetTip = value; NotifyPropertyChanged(); } }
        public string TimerLightGroupTip { get => _timerLightGroupTip; set { _timerLightGroupTip = value; NotifyPropertyChanged(); } }
        public string CounterLightGroupTip { get => _counterLightGroupTip; set { _counterLightGroupTip = value; NotifyPropertyChanged(); } }
        public string LevelLightGroupTip { get => _levelLightGroupTip; set { _levelLightGroupTip = value; NotifyPropertyChanged(); } }
        public string IoStateHelpText { get => _ioStateHelpText; set { _ioStateHelpText = value; NotifyPropertyChanged(); } }
        public string[] IoStateOptions { get => _ioStateOptions; set { _ioStateOptions = value; NotifyPropertyChanged(); } }
        public string SingleOrMultiWire { get => _singleOrMultiWire; set { _singleOrMultiWire = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Setters replace the whole collection and notify. Adding to or removing from the current
        /// collection raises CollectionChanged from ObservableCollection instead.
        /// </summary>
        public ObservableCollection<ColorEntry> ColorList { get => _colorList; set { _colorList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> AnimList { get => _animList; set { _animList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> RunAnimList { get => _runAnimList; set { _runAnimList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> BasicAnimList { get => _basicAnimList; set { _basicAnimList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> AgvWarningPresetList { get => _agvWarningPresetList; set { _agvWarningPresetList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> WireList { get => _wireList; set { _wireList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> SegCountList { get => _segCountList; set { _segCountList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> SevenSegCountList { get => _sevenSegCountList; set { _sevenSegCountList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> DiscLevelList { get => _discLevelList; set { _discLevelList = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// String-array lists for dominance, control input and auto-reset choices, wrapped like the
        /// others so that only reassignment notifies.
        /// </summary>
        public string[] DominanceList { get => _dominanceList; set { _dominanceList = value; NotifyPropertyChanged(); } }
        public string[] ControlInputList { get => _controlInputList; set { _controlInputList = value; NotifyPropertyChanged(); } }
        public string[] AutoResetInputList { get => _autoResetInputList; set { _autoResetInputList = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// The choices the views offer: a setting holds its index in its list, except a percent,
        /// which holds the value chosen from PercentVals or EndPercents.
        /// </summary>
        public string[] Intensities { get => _intensities; }
        /// <summary>
        /// Get-only: views cannot assign these, and they never raise NotifyPropertyChanged. Each
        /// getter returns the array itself, so a caller that writes an element changes the list
        /// every binding sees.
        /// </summary>
        public string[] Speeds { get => _speeds; }
        public string[] Patterns { get => _patterns; }
        public string[] Volumes { get => _volumes; }
        public string[] AudiblePatterns { get => _audiblePatterns; }
        public string[] ThreshTypes { get => _threshTypes; }
        public string[] PwmPfmTypes { get => _pwmPfmTypes; }
        public string[] CountDirTypes { get => _countDirTypes; }
        public string[] MarkerDominanceList { get => _markerDominanceArray; }
        /// <summary>
        /// PercentVals is an int array and EndPercents a byte array, so a value taken from one and
        /// stored in a field of the other type needs a cast.
        /// </summary>
        public int[] PercentVals { get => _percentVals; }
        public byte[] EndPercents { get => _endPercents; }

        /// <summary>
        /// Run-mode working settings. Index-type properties are ints for colour and animation, and
        /// bytes for the rest.
        /// </summary>
        public bool[] RunFlashEnabled { get => _runFlashEnabled; set { _runFlashEnabled = value; NotifyPropertyChanged(); } }
        public bool[] RunEndsFlashEnabled { get => _runEndsFlashEnabled; set { _runEndsFlashEnabled = value; NotifyPropertyChanged(); } }
        public int[] RunAnimIndexes { get => _runAnimIndexes; set { _runAnimIndexes = value; NotifyPropertyChanged(); } }
        public int[] RunColorIdxs1 { get => _runColorIdxs1; set { _runColorIdxs1 = value; NotifyPropertyChanged(); } }
        public int[] RunColorIdxs2 { get => _runColorIdxs2; set { _runColorIdxs2 = value; NotifyPropertyChanged(); } }
        public byte[] RunModeColor1Intensities { get => _runModeColor1Intensities; set { _runModeColor1Intensities = value; NotifyPropertyChanged(); } }
        public byte[] RunModeColor2Intensities { get => _runModeColor2Intensities; set { _runModeColor2Intensities = value; NotifyPropertyChanged(); } }
        public byte[] RunModeSpeedIdxs { get => _runModeSpeedIdxs; set { _runModeSpeedIdxs = value; NotifyPropertyChanged(); } }
        public byte[] RunModePatternIdxs { get => _runModePatternIdxs; set { _runModePatternIdxs = value; NotifyPropertyChanged(); } }
        public byte[] RunModeEndPercent { get => _runModeEndPercent; set { _runModeEndPercent = value; NotifyPropertyChanged(); } }
        public bool[] RunModeDirection { get => _runModeDirection; set { _runModeDirection = value; NotifyPropertyChanged(); } }
        public byte[] RunAudibleType { get => _runAudibleType; set { _runAudibleType = value; NotifyPropertyChanged(); } }
        public byte[] RunAudibleVolume { get => _runAudibleVolume; set { _runAudibleVolume = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Run-mode change flags. As with the other arrays, the setter fires only on replacement of
        /// the whole array.
        /// </summary>
        public bool[] RunFlashEnabledSelChanged { get => _runFlashEnabledSelChanged; set { _runFlashEnabledSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunEndsFlashEnabledSelChanged { get => _runEndsFlashEnabledSelChanged; set { _runEndsFlashEnabledSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunAnimIdxSelChanged { get => _runAnimIdxSelChanged; set { _runAnimIdxSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunAudibleTypeSelChanged { get => _runAudibleTypeSelChanged; set { _runAudibleTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunAudibleVolumeSelChanged { get => _runAudibleVolumeSelChanged; set { _runAudibleVolumeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunColor1SelChanged { get => _runColor1SelChanged; set { _runColor1SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunColor2SelChanged { get => _runColor2SelChanged; set { _runColor2SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunModeColor1IntSelChanged { get => _runModeColor1IntSelChanged; set { _runModeColor1IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunModeColor2IntSelChanged { get => _runModeColor2IntSelChanged; set { _runModeColor2IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunModeSpeedSelChanged { get => _runModeSpeedSelChanged; set { _runModeSpeedSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunModePatternSelChanged { get => _runModePatternSelChanged; set { _runModePatternSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunModeEndPercentSelChanged { get => _runModeEndPercentSelChanged; set { _runModeEndPercentSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] RunModeDirectionSelChanged { get => _runModeDirectionSelChanged; set { _runModeDirectionSelChanged = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Segment working settings. Single-byte properties notify on each set, while array
        /// properties notify only when a new array is assigned.
        /// </summary>
        public byte[] WireIndexes { get => _wireIndexes; set { _wireIndexes = value; NotifyPropertyChanged(); } }
        public byte[] SegInputIndexes { get => _segInputIndexes; set { _segInputIndexes = value; NotifyPropertyChanged(); } }
        public byte[] SegAudibleType { get => _segAudibleType; set { _segAudibleType = value; NotifyPropertyChanged(); } }
        public byte[] SegAudibleVolume { get => _segAudibleVolume; set { _segAudibleVolume = value; NotifyPropertyChanged(); } }
        public byte AudibleInput { get => _audibleInput; set { _audibleInput = value; NotifyPropertyChanged(); } }
        public byte AudibleType { get => _audibleType; set { _audibleType = value; NotifyPropertyChanged(); } }
        public byte AudibleVolume { get => _audibleVolume; set { _audibleVolume = value; NotifyPropertyChanged(); } }
        public byte[] SegAnimIndexes { get => _segAnimIndexes; set { _segAnimIndexes = value; NotifyPropertyChanged(); } }
        public byte[] SegColorIdxs1 { get => _segColorIdxs1; set { _segColorIdxs1 = value; NotifyPropertyChanged(); } }
        public byte[] SegColorIdxs2 { get => _segColorIdxs2; set { _segColorIdxs2 = value; NotifyPropertyChanged(); } }
        public byte[] SegModeColor1Intensities { get => _segModeColor1Intensities; set { _segModeColor1Intensities = value; NotifyPropertyChanged(); } }
        public byte[] SegModeColor2Intensities { get => _segModeColor2Intensities; set { _segModeColor2Intensities = value; NotifyPropertyChanged(); } }
        public byte[] SegModeSpeedIdxs { get => _segModeSpeedIdxs; set { _segModeSpeedIdxs = value; NotifyPropertyChanged(); } }
        public byte[] SegModePatternIdxs { get => _segModePatternIdxs; set { _segModePatternIdxs = value; NotifyPropertyChanged(); } }
        public byte[] SegModeEndPercent { get => _segModeEndPercent; set { _segModeEndPercent = value; NotifyPropertyChanged(); } }
        public bool[] SegModeDirection { get => _segModeDirection; set { _segModeDirection = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// SegScrollStyle wraps _segScroll. SegOffset and SegWidth have no _dev counterparts
        /// declared in this class.
        /// </summary>
        public byte[] SegScrollStyle { get => _segScroll; set { _segScroll = value; NotifyPropertyChanged(); } }
        public byte[] SegOffset { get => _segOffset; set { _segOffset = value; NotifyPropertyChanged(); } }
        public byte[] SegWidth { get => _segWidth; set { _segWidth = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Segment background, background intensity and count are single bytes, so values above 255
        /// cannot be stored without truncation.
        /// </summary>
        public byte SegBackground { get => _segBackground; set { _segBackground = value; NotifyPropertyChanged(); } }
        public byte SegBackgroundIntensity { get => _segBackgroundIntensity; set { _segBackgroundIntensity = value; NotifyPropertyChanged(); } }
        public byte SegCount { get => _segCount; set { _segCount = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Segment change flags: arrays for the per-segment settings and single bools for the
        /// audible, background and intensity settings.
        /// </summary>
        public bool[] SegAudibleTypeSelChanged { get => _segAudibleTypeSelChanged; set { _segAudibleTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegAudibleVolumeSelChanged { get => _segAudibleVolumeSelChanged; set { _segAudibleVolumeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModeInputSelChanged { get => _segModeInputSelChanged; set { _segModeInputSelChanged = value; NotifyPropertyChanged(); } }
        public bool AudibleTypeSelChanged { get => _audibleTypeSelChanged; set { _audibleTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool AudibleVolumeSelChanged { get => _audibleVolumeSelChanged; set { _audibleVolumeSelChanged = value; NotifyPropertyChanged(); } }
        public bool AudibleInputSelChanged { get => _audibleInputSelChanged; set { _audibleInputSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegAnimIdxSelChanged { get => _segAnimIdxSelChanged; set { _segAnimIdxSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegColor1SelChanged { get => _segColor1SelChanged; set { _segColor1SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegColor2SelChanged { get => _segColor2SelChanged; set { _segColor2SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModeColor1IntSelChanged { get => _segModeColor1IntSelChanged; set { _segModeColor1IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModeColor2IntSelChanged { get => _segModeColor2IntSelChanged; set { _segModeColor2IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModeSpeedSelChanged { get => _segModeSpeedSelChanged; set { _segModeSpeedSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModePatternSelChanged { get => _segModePatternSelChanged; set { _segModePatternSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModeEndPercentSelChanged { get => _segModeEndPercentSelChanged; set { _segModeEndPercentSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModeDirectionSelChanged { get => _segModeDirectionSelChanged; set { _segModeDirectionSelChanged = value; NotifyPropertyChanged(); } }
        public bool SegBackgroundSelChanged { get => _segBackgroundSelChanged; set { _segBackgroundSelChanged = value; NotifyPropertyChanged(); } }
        public bool SegBackgroundIntensitySelChanged { get => _segBackgroundIntensitySelChanged; set { _segBackgroundIntensitySelChanged = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Single-byte level settings stored in their own backing fields, unlike LevelTypeStyle and
        /// MarkerDominance, which live in levelGeneralData.
        /// </summary>
        public byte ControlInputFunction { get => _controlInputFunction; set { _controlInputFunction = value; NotifyPropertyChanged(); } }
        public byte AutoReset { get => _autoReset; set { _autoReset = value; NotifyPropertyChanged(); } }
        public byte LevelDominance { get => _levelDominance; set { _levelDominance = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// The sub-segment style and the tick marks live in the level general block (entries 3 and
        /// 7), which the level writes send and SaveConfig stores, so a loaded or edited value goes
        /// out with them.
        /// </summary>
        public byte LevelTypeStyle { get => (byte)levelGeneralData[3]; set { levelGeneralData[3] = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// The getter casts the ushort to byte, keeping only the low eight bits: a stored 0x0102
        /// reads as 2. The setter widens the byte, so the high byte becomes 0. A null
        /// levelGeneralData, or one with fewer than eight entries, throws on access. Assigning a
        /// new levelGeneralData array raises no notification for these two properties.
        /// </summary>
        public byte MarkerDominance { get => (byte)levelGeneralData[7]; set { levelGeneralData[7] = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Threshold working settings. ThreshType is one byte for all thresholds, and the rest are
        /// per-threshold arrays.
        /// </summary>
        public bool[] ThreshEnable { get => _threshEnable; set { _threshEnable = value; NotifyPropertyChanged(); } }
        public byte ThreshType { get => _threshType; set { _threshType = value; NotifyPropertyChanged(); } }
        public int[] ThreshAnimIndexes { get => _threshAnimIndexes; set { _threshAnimIndexes = value; NotifyPropertyChanged(); } }
        public int[] ThreshColorIdxs1 { get => _threshColorIdxs1; set { _threshColorIdxs1 = value; NotifyPropertyChanged(); } }
        public byte[] ThreshColor1Intensities { get => _threshColor1Intensities; set { _threshColor1Intensities = value; NotifyPropertyChanged(); } }
        public byte[] ThreshSpeedIdxs { get => _threshSpeedIdxs; set { _threshSpeedIdxs = value; NotifyPropertyChanged(); } }
        public byte[] ThreshPatternIdxs { get => _threshPatternIdxs; set { _threshPatternIdxs = value; NotifyPropertyChanged(); } }
        public int[] ThreshPercent { get => _threshPercent; set { _threshPercent = value; NotifyPropertyChanged(); } }
        public int[] ThreshAudTypes { get => _threshAudTypes; set { _threshAudTypes = value; NotifyPropertyChanged(); } }
        public int[] ThreshAudVols { get => _threshAudVols; set { _threshAudVols = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// TimerSecondValue is an int; CountDirection and the background intensity are bytes, and
        /// the background colour is an int. CounterPulseValues is an int array exposed by
        /// reference.
        /// </summary>
        public int TimerSecondValue { get => _timerSecondValue; set { _timerSecondValue = value; NotifyPropertyChanged(); } }
        public byte CountDirection { get => _countDirection; set { _countDirection = value; NotifyPropertyChanged(); } }
        public int[] CounterPulseValues { get => _counterPulseValues; set { _counterPulseValues = value; NotifyPropertyChanged(); } }
        public int ThreshBackgroundColor { get => _threshBackgroundColor; set { _threshBackgroundColor = value; NotifyPropertyChanged(); } }
        public byte ThreshBackgroundIntensity { get => _threshBackgroundIntensity; set { _threshBackgroundIntensity = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Threshold change flags: arrays for the per-threshold settings and bools for the
        /// single-valued ones.
        /// </summary>
        public bool[] ThreshEnabledSelChanged { get => _threshEnabledSelChanged; set { _threshEnabledSelChanged = value; NotifyPropertyChanged(); } }
        public bool ThreshTypeSelChanged { get => _threshTypeSelChanged; set { _threshTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshAnimIdxSelChanged { get => _threshAnimIdxSelChanged; set { _threshAnimIdxSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshColor1SelChanged { get => _threshColor1SelChanged; set { _threshColor1SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshColor1IntSelChanged { get => _threshColor1IntSelChanged; set { _threshColor1IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshSpeedSelChanged { get => _threshSpeedSelChanged; set { _threshSpeedSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshPatternSelChanged { get => _threshPatternSelChanged; set { _threshPatternSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshPercentSelChanged { get => _threshPercentSelChanged; set { _threshPercentSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshAudTypeSelChanged { get => _threshAudTypeSelChanged; set { _threshAudTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] ThreshAudVolSelChanged { get => _threshAudVolSelChanged; set { _threshAudVolSelChanged = value; NotifyPropertyChanged(); } }
        public bool TimerSecondValueSelChanged { get => _timerSecondValueSelChanged; set { _timerSecondValueSelChanged = value; NotifyPropertyChanged(); } }
        public bool CountDirSelChanged { get => _countDirSelChanged; set { _countDirSelChanged = value; NotifyPropertyChanged(); } }
        public bool ThreshBackgroundClrSelChanged { get => _threshBackgroundClrSelChanged; set { _threshBackgroundClrSelChanged = value; NotifyPropertyChanged(); } }
        public bool ThreshBackgroundIntSelChanged { get => _threshBackgroundIntSelChanged; set { _threshBackgroundIntSelChanged = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// LevelDomSelChanged, ControlInputSelChanged, AutoResetSelChanged and MarkerDomSelChanged
        /// are single bools that notify on each set.
        /// </summary>
        public bool LevelDomSelChanged { get => _levelDomSelChanged; set { _levelDomSelChanged = value; NotifyPropertyChanged(); } }
        public bool ControlInputSelChanged { get => _controlInputSelChanged; set { _controlInputSelChanged = value; NotifyPropertyChanged(); } }
        public bool AutoResetSelChanged { get => _autoResetSelChanged; set { _autoResetSelChanged = value; NotifyPropertyChanged(); } }
        public bool MarkerDomSelChanged { get => _markerDomSelChanged; set { _markerDomSelChanged = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// PWM/PFM working values: a byte type selector and four int limits. No setter checks the
        /// range, so a low value can be set above its high value.
        /// </summary>
        public byte PwmPfmType { get => _pwmPfmType; set { _pwmPfmType = value; NotifyPropertyChanged(); } }
        public int PwmLowValue { get => _pwmLowValue; set { _pwmLowValue = value; NotifyPropertyChanged(); } }
        public int PwmHighValue { get => _pwmHighValue; set { _pwmHighValue = value; NotifyPropertyChanged(); } }
        public int PfmLowValue { get => _pfmLowValue; set { _pfmLowValue = value; NotifyPropertyChanged(); } }
        public int PfmHighValue { get => _pfmHighValue; set { _pfmHighValue = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// One change flag for each PWM/PFM value, each notifying on every set.
        /// </summary>
        public bool PwmPfmTypeSelChanged { get => _pwmPfmTypeSelChanged; set { _pwmPfmTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool PwmLowValueSelChanged { get => _pwmLowValueSelChanged; set { _pwmLowValueSelChanged = value; NotifyPropertyChanged(); } }
        public bool PwmHighValueSelChanged { get => _pwmHighValueSelChanged; set { _pwmHighValueSelChanged = value; NotifyPropertyChanged(); } }
        public bool PfmLowValueSelChanged { get => _pfmLowValueSelChanged; set { _pfmLowValueSelChanged = value; NotifyPropertyChanged(); } }
        public bool PfmHighValueSelChanged { get => _pfmHighValueSelChanged; set { _pfmHighValueSelChanged = value; NotifyPropertyChanged(); } }
        #endregion
    }
}
