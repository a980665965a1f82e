/*
 * Holds the editor state for one light device. Each setting has a UI value, a _dev copy of what
 * was last read from the device, and a SelChanged flag. ReadDeviceAsync fetches the device's text
 * configuration, splits it into ':'-separated "Name;values" records and hands each record to a
 * Proc* parser, which fills both copies and clears the flags. While connected, edits go through
 * CheckForChanges, which compares the UI values with _dev and rebuilds the flags that
 * UnwrittenChanges ORs together. Write commands encode the UI values into the same record format,
 * send them, read back and post a status that genTimer blanks 1.8 s later.
 */
using LiquidTechnologies.Runtime;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using tns;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// View model bound by the device screens and wiring-diagram windows. Almost every public
    /// property raises PropertyChanged on every set. For array properties that notification fires
    /// only when the array reference is replaced, so code that writes elements in place calls
    /// NotifyPropertyChanged with the property name afterwards.
    /// </summary>
    public class TL100DayLightVM : DeviceVMBase
    {
        #region Declares
        /// <summary>
        /// Device handle captured in OnConnected from the main device. ReadDeviceAsync and
        /// WriteDeviceCMDImpl use it inside Task.Run after CorrectDevice has confirmed the device,
        /// so it must be set before either runs.
        /// </summary>
        private IDevice _connDevice;

        /// <summary>
        /// Static, so every instance of this view model sees the same connection state. The
        /// instance property writes it but raises PropertyChanged only through the instance whose
        /// setter ran.
        /// </summary>
        private static bool _isConnected = false;
        /// <summary>
        /// Static like _isConnected. SaveConfig reads it to choose between the fixed firmware ID
        /// and the connected device's ID, and to decide whether the input masks are rebuilt.
        /// </summary>
        private static bool _isInOfflineMode = false;
        public bool IsConnected { get => _isConnected; set { _isConnected = value; NotifyPropertyChanged(); } }
        public bool IsInOfflineMode { get => _isInOfflineMode; set { _isInOfflineMode = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Static gate for the read/write buttons. ReadDeviceAsync and WriteDeviceCMDImpl clear it
        /// while work is in flight and set it again when done, whatever the outcome.
        /// </summary>
        private static bool _enableReadWrite = false;
        public bool EnableReadWrite { get => _enableReadWrite; set { _enableReadWrite = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Per-row visibility flags for the second color selector in the position view. All the
        /// *Vis arrays are sized 10 in the constructor, which covers the 7 run states, 4 segments
        /// and 6 position slots indexed by the Set*Visibility methods.
        /// </summary>
        private bool[] _color2PosVis;
        private bool[] _color2SegVis;
        private bool[] _color2RunVis;
        private bool[] _endPercentRunVis;
        private bool[] _directionRunVis;
        private bool[] _endPercentSegVis;
        private bool[] _directionSegVis;
        private bool[] _animationVis;
        /// <summary>
        /// Public read-only view of the segment preview state.
        /// </summary>
        public bool IsInPreview { get => IsInSegmentPreview; }
        /// <summary>
        /// True as soon as any entry of PreviewButtonTexts reads "Stop", that is, when at least one
        /// segment's preview button shows its stop label.
        /// </summary>
        private bool IsInSegmentPreview
        {
            get
            {
                for (int i = 0; i < PreviewButtonTexts.Count; i++)
                {
                    if (PreviewButtonTexts[i] == previewStopString)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Status text shown after reads, writes, loads and saves. TimerTask resets it to empty
        /// once genTimer fires.
        /// </summary>
        private string _readWriteStatus;
        /// <summary>
        /// Set by WriteDeviceCMDImpl on the worker thread, read by SetWriteMessage and
        /// WriteFactoryConfig. SetWriteMessage resets it to false so a stale success cannot leak
        /// into the next status.
        /// </summary>
        private bool _writeSuccessful = false;

        private string _workstationViewImagePath;
        private string _machineWorkGroupTip;
        private string _towerLightGroupTip;
        private string _factoryResetTip;
        private string _timerLightGroupTip;
        private string _counterLightGroupTip;
        private string _distanceLightGroupTip;

        /// <summary>
        /// Label the preview buttons carry while idle. The constructor seeds one entry per segment
        /// with it.
        /// </summary>
        private const string previewStartString = "Start";
        /// <summary>
        /// Label that marks a running preview. IsInSegmentPreview tests for exactly this string.
        /// </summary>
        private const string previewStopString = "Stop";
        private string previewMode;
        private string previewClockInputValue;
        private bool _previewPending;
        private bool _showSpinner;

        private bool[] _previewEnabled;


        /// <summary>
        /// One button label per segment, seeded with NUM_SEGMENTS "Start" entries. Being an
        /// ObservableCollection, element replacements notify bindings without reassigning the
        /// property.
        /// </summary>
        public ObservableCollection<string> PreviewButtonTexts { get; private set; } = new ObservableCollection<string>();
        private string[] _discLevelLables;

        private ImageSource _bannerLogoSrcLoc;
        private ImageSource _basicCounterImg;
        private ImageSource _counterWithBGImg;
        private ImageSource _workstationCatImg;
        private ImageSource _towerLightImg;
        private ImageSource _timerLightImg;
        private ImageSource _counterImg;
        private ImageSource _levelCatImg;
        private ImageSource _factoryResetImg;
        private ImageSource _processVisImg;
        private ImageSource _timerWBGImg;
        private ImageSource _wiringDGSource;

        private ImageSource _timingDGSource;
        private ImageSource _timingDGSource_8pin;
        private ImageSource _counterDGSource;
        private ImageSource _counterDGSource_8pin;
        private ImageSource _counterIncDecDGSource;
        private ImageSource _counterIncDecDGSource_8pin;
        private ImageSource _pwmpfmDGSource;
        private ImageSource _pwmpfmDGSource_8pin;

        private ImageSource _rightArrowImg;
        private ImageSource _discLevelImg;
        private ImageSource _upArrowImg;
        private ImageSource _downArrowImg;
        private ImageSource[] _runModeDirectionImages;
        private ImageSource[] _directionImages;

        private string _headerText;

        /// <summary>
        /// Rebuilt from scratch by every LoadConfig and SaveConfig call, so it never carries values
        /// between a load and a later save.
        /// </summary>
        private tns.ProEditorConfig newConfigFile;

        /// <summary>
        /// One-shot timer that clears ReadWriteStatus. It is created disarmed, and each
        /// Change(1800, Timeout.Infinite) call re-arms it for a single firing 1800 ms later.
        /// </summary>
        Timer genTimer;

        /// <summary>
        /// References to the open wiring-diagram windows. Each Show*WiringDG method closes every
        /// open one before opening its own, so at most one is open at a time.
        /// </summary>
        private Window counterDiagWin;
        private Window timerDiagWin;
        private Window gaugeDiagWin;

        /// <summary>
        /// Backing collections for the combo-box sources. The constructor fills each from the
        /// matching fixed string array.
        /// </summary>
        public ObservableCollection<ColorEntry> _colorList;
        public ObservableCollection<string> _animList;
        public ObservableCollection<string> _basicAnimList;
        public ObservableCollection<string> _agvWarningPresetList;
        public ObservableCollection<string> _wireList;
        public ObservableCollection<string> _segCountList;
        public ObservableCollection<string> _sevenSegCountList;
        public ObservableCollection<string> _discLevelList;
        /// <summary>
        /// Allocated empty in the constructor.
        /// </summary>
        List<byte> _colorModes;

        /// <summary>
        /// Device mode sent as the "Mode;" record. Reads take it from ModeConfig, and the write
        /// commands set 0 for the discrete segment write and 1 for the run-mode, timer, counter and
        /// PWM/PFM writes. SaveConfig stores it as-is.
        /// </summary>
        private byte curMode;
        /// <summary>
        /// Both fields come from the DiscInputConfig record or from a loaded file and are saved
        /// back unchanged. No write command uses them; those send fixed DisInputConfig values
        /// instead.
        /// </summary>
        private byte analogSel;
        private byte styleInput;
        /// <summary>
        /// One-hot input masks, one per segment, for example input index 2 gives mask 4. They are
        /// filled from reads, loads or WriteXSegTLCmdImpl, and SaveConfig writes them to the file.
        /// </summary>
        private byte[] discSegData;
        private byte[] genSegData;
        private byte[] seg1_10Data;
        /// <summary>
        /// Holds NUM_STATES_DATA * NUM_RUN_STATES = 12 * 7 = 84 bytes, one 12-byte record per run
        /// state, matching the stride in the RUN*INDEXLIST tables.
        /// </summary>
        private byte[] discRunModeData;
        /// <summary>
        /// These three fields are set only by ProcessHardwareConfig. NumberOfLeds feeds
        /// CalcMarkerIndex, so it is 0 until hardware data has been processed.
        /// </summary>
        private byte NumSlaveBoards;
        private bool isMasterHalfSize;
        private int NumberOfLeds;

        /// <summary>
        /// Both SkipIfCustomColor and the Color2 visibility checks compare against 13. Colors above
        /// it are shifted in preview strings, and animation index 13 hides the second color.
        /// </summary>
        private const int CUSTOM_COLOR = 13;
        /// <summary>
        /// Number of run states. The run arrays, the dev copies and the change flags are all this
        /// long, and the RUN*INDEXLIST tables have one entry per state.
        /// </summary>
        private const int NUM_RUN_STATES = 7;
        /// <summary>
        /// Bytes per run-state record (offsets 0-11). ProcSegConfigData also uses it as a loop
        /// bound: stepping by 3 from 0 to below 12 gives exactly four segment passes.
        /// </summary>
        private const int NUM_STATES_DATA = 12;

        /// <summary>
        /// UI-side run-state values, one per state, bound to the run-mode rows. CheckRunChanges
        /// compares each against its _devRun* twin.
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
        /// Device-side run-state copies used only as the comparison baseline in CheckRunChanges.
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
        /// Per-state change flags rebuilt as fresh arrays by CheckRunChanges; UnwrittenChanges
        /// scans most of them.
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
        /// Segment count the segment arrays, input masks and preview buttons are sized for. The
        /// write paths always encode four segments, whatever NumberOfSegments says.
        /// </summary>
        private const int NUM_SEGMENTS = 4;

        /// <summary>
        /// UI-side segment settings. SegInputIndexes holds input indexes (0, 1, 2 ...), which
        /// become one-hot masks via 2^index when written.
        /// </summary>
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
        private byte _segBackground;
        private byte _segBackgroundIntensity;
        private byte _segCount;
        private bool _segAnimationSync;

        /// <summary>
        /// Baseline from the last device read. ProcSegConfigData and ProcAudioConfigData fill it,
        /// and LoadConfig fills only _devSegInputIndexes.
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
        /// Segment and audible change flags. CheckSegmentChanges rebuilds them, and the Proc*
        /// parsers clear them after a read.
        /// </summary>
        private bool _audibleInputSelChanged;
        private bool _audibleTypeSelChanged;
        private bool _audibleVolumeSelChanged;
        private bool[] _segAudibleTypeSelChanged;
        private bool[] _segAudibleVolumeSelChanged;
        private byte[] _devSegInputSelIndexesChanged;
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
        /// Number of threshold slots for the level, timer and counter modes. ForceOrderForPercents
        /// and PulseOrSecondValChangedCMDImpl loop exactly this many times.
        /// </summary>
        private const int NUM_THRESHOLDS = 4;

        /// <summary>
        /// UI threshold settings. ThreshPercent is kept strictly increasing by
        /// ForceOrderForPercents, and CounterPulseValues is derived from it and TimerSecondValue.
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
        private byte _markerDominance;
        private byte _positionMarkerDominance;
        private byte _controlInputFunction;
        private byte _autoReset;

        /// <summary>
        /// Device baseline for the threshold and timer settings compared in
        /// CheckLevelThreshChanges. ProcLevelConfigData sets only the timer, count direction,
        /// control input and auto-reset members.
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
        private byte _devPositionMarkerDominance;
        private byte _devControlInput;
        private byte _devAutoReset;

        /// <summary>
        /// Threshold and timer change flags. ProcLevelConfigData clears the scalar ones after a
        /// read.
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
        /// Backing field exposed as CountrolInputFunction. It is separate from
        /// _controlInputFunction, which the timer write and the diagrams use.
        /// </summary>
        private int _clockDecrimentInput;

        /// <summary>
        /// Names the four slots 0-3 of a general segment configuration.
        /// </summary>
        public enum GenSegCfgIndex
        {
            NUMSEGMENT = 0,
            BKGCOLOR = 1,
            BKGINTENSITY = 2,
            ANIMATIONSYNC = 3
        }

        /// <summary>
        /// PWM/PFM settings in UI units. The device stores PWM values x100 and PFM values x10, so
        /// every read divides and every write multiplies by those factors.
        /// </summary>
        private byte _pwmPfmType;
        private int _pwmLowValue;
        private int _pwmHighValue;
        private int _pfmLowValue;
        private int _pfmHighValue;

        /// <summary>
        /// Device baseline in the same UI units, so CheckPwmPfmChanges can compare directly.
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
        /// Sizes of the raw position buffers posConfigData, posBaseData, posThresh1Data and
        /// posThresh2Data.
        /// </summary>
        private const int NumPositionModeConfigEntires = 8;
        private const int NumPositionBaseEntires = 42;
        private const int NumPositionThresholdEntries = 48;
        /// <summary>
        /// Position-mode settings. The constructor sizes the enable and percent arrays at 2, the
        /// threshold appearance arrays at 4, the background enables at 3 and the base arrays at 2.
        /// </summary>
        private byte _ppThreshType;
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

        private int _ppBasePercent;
        private byte[] _ppBaseAnimIndexes;
        private byte[] _ppBaseColorIdxs1;
        private byte[] _ppBaseColorIdxs2;
        private byte[] _ppBaseColor1Intensities;
        private byte[] _ppBaseColor2Intensities;
        private byte[] _ppBaseSpeedIdxs;
        private byte[] _ppBasePatternIdxs;

        /// <summary>
        /// Position baseline and flags. CheckPositionChanges compares each UI array against its
        /// _devPP* twin element by element.
        /// </summary>
        private bool _positionMarkerDomSelChanged;
        private byte _devPPThreshType;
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

        private int _devPPBasePercent;
        private byte[] _devPPBaseAnimIndexes;
        private byte[] _devPPBaseColorIdxs1;
        private byte[] _devPPBaseColorIdxs2;
        private byte[] _devPPBaseColor1Intensities;
        private byte[] _devPPBaseColor2Intensities;
        private byte[] _devPPBaseSpeedIdxs;
        private byte[] _devPPBasePatternIdxs;

        private bool _ppThreshTypeSelChanged;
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

        private bool _ppBasePercentSelChanged;
        private bool[] _ppBaseAnimIdxSelChanged;
        private bool[] _ppBaseColor1SelChanged;
        private bool[] _ppBaseColor2SelChanged;
        private bool[] _ppBaseColor1IntSelChanged;
        private bool[] _ppBaseColor2IntSelChanged;
        private bool[] _ppBaseSpeedSelChanged;
        private bool[] _ppBasePatternSelChanged;

        /// <summary>
        /// Number of discrete level rows and the length of the disc-level arrays and
        /// DiscLevelLabels.
        /// </summary>
        private const int NUM_DISC_LEVELS = 7;
        private byte _discLevelBackground;
        private byte _discDirection;
        private int _discLevelCount;
        private bool _discLevelDirection;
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
        /// Selected preset per run state, as an index into AgvWarningPresetList. The visibility
        /// methods test positions 1, 2 and 5 of that list.
        /// </summary>
        private int[] _agvWarningPresetIndexes;
        /// <summary>
        /// Raw input masks per segment as read or loaded, exposed as WireIndexes.
        /// </summary>
        private byte[] _wireIndexes;

        /// <summary>
        /// Values 0 and 1, matched against MainViewModel.OfflineDeviceTypeIndex in
        /// SetTL100DaylightDeviceType.
        /// </summary>
        public enum TL100DaylightOfflineDeviceType { FivePin, EightPin };

        private int TL100DaylightDeviceType;

        private bool offlineDeviceHasAudible;
        /// <summary>
        /// A loaded file must carry this firmware ID, and SaveConfig writes it when offline.
        /// </summary>
        private const int TL100DaylightFirmwareID = 225085;
        /// <summary>
        /// Every event handler acts only when the main device's DevName equals this string.
        /// </summary>
        private const string TL100DaylightDeviceName = "TL100DayLight";
        /// <summary>
        /// Offline configuration file name chosen by SetTL100DaylightDeviceType, appended to
        /// offlineConfigsInstallPath when offline mode starts.
        /// </summary>
        private string TL100DaylightOfflineConfig = "";
        private string offlineConfigsInstallPath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";

        /// <summary>
        /// Hardware shape, derived from the model name on each read or from the offline device
        /// type. The wiring-diagram choice and the standard tower-light inputs depend on these
        /// values.
        /// </summary>
        private int _numberOfSegments;
        private bool _hasAudible;
        private int _numberOfWires;
        private int _pinCount;

        /// <summary>
        /// Preset names. Their order in _agvWarningPresetArray fixes the indexes the visibility
        /// methods test, for example Custom at 5.
        /// </summary>
        private const string PRESET_STOP = "Stop";
        private const string PRESET_LEFTBLINKER = "Left Blinker";
        private const string PRESET_RIGHTBLINKER = "Right Blinker";
        private const string PRESET_REVERSE = "Reverse";
        private const string PRESET_INMOTION = "In Motion";
        private const string PRESET_CUSTOM = "Custom";
        private const string PRESET_LOADING = "Loading";
        private const string PRESET_ESTOP = "Emergency Stop";

        /// <summary>
        /// Wire-selection labels listed in _wireArray.
        /// </summary>
        private const string OFF = "Off";
        private const string BROWN = "Brown";
        private const string WHITE = "White";
        private const string BLACK = "Black";
        private const string WHITEBLACK = "White/Black";
        private const string WHITEBROWN = "White/Brown";
        private const string BROWNBLACK = "Brown/Black";
        private const string ALL = "All";

        /// <summary>
        /// Choices for the I/O style selector. The constructor and the factory-reset cleanup both
        /// pick entry 1, "Advanced".
        /// </summary>
        private string[] _ioStateOptions;
        private string _singleOrMultiWire;

        /// <summary>
        /// Numeric values 0-3 match the order of _animationList, so Steady is 1 and Flash is 2 in
        /// the animation index arrays.
        /// </summary>
        private enum ANIMATION { Off, Steady, Flash, IntensitySweep };

        /// <summary>
        /// Raw timer fields. ProcLevelConfigData fills indexes 0-8, and SaveConfig writes several
        /// of them unchanged into the file.
        /// </summary>
        private int[] timerData;
        private byte[] discreteInputData;

        /// <summary>
        /// Count of leading level fields copied into levelGeneralData. Its value 14 is also
        /// compared directly with animation indexes in the end-percent and direction visibility
        /// checks.
        /// </summary>
        private const int numLevelGeneralEntries = 14;


        /// <summary>
        /// Raw general level fields. Indexes 1-4 are echoed into LevelGenConfig on timer and
        /// PWM/PFM writes, and index 4 also sets SegCount on load.
        /// </summary>
        private ushort[] levelGeneralData;
        private byte[] levelBaseData;
        private byte[] levelThreshData;

        /// <summary>
        /// Six raw PWM/PFM fields from the last read. Only index 1 is used after parsing, as the
        /// saved polarity.
        /// </summary>
        private uint[] pwmPfmData;

        /// <summary>
        /// Raw position buffers sized by the NumPosition* constants.
        /// </summary>
        private int[] posConfigData;
        private byte[] posBaseData;
        private byte[] posThresh1Data;
        private byte[] posThresh2Data;
        #endregion 

        #region Properties
        /// <summary>
        /// Image properties bound by the views. The constructor loads each one once from the fixed
        /// image folder.
        /// </summary>
        public ImageSource BannerLogoSrcLoc
        {
            get => _bannerLogoSrcLoc;
            set
            {
                _bannerLogoSrcLoc = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource BasicCounterImg
        {
            get => _basicCounterImg;
            set
            {
                _basicCounterImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource CounterWithBGImg
        {
            get => _counterWithBGImg;
            set
            {
                _counterWithBGImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource WorkstationCatImg
        {
            get => _workstationCatImg;
            set
            {
                _workstationCatImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource TowerLightImg
        {
            get => _towerLightImg;
            set
            {
                _towerLightImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource TimerLightImg
        {
            get => _timerLightImg;
            set
            {
                _timerLightImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource CounterImg
        {
            get => _counterImg;
            set
            {
                _counterImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource LevelCatImg
        {
            get => _levelCatImg;
            set
            {
                _levelCatImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource FactoryResetImg
        {
            get => _factoryResetImg;
            set
            {
                _factoryResetImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource ProcessVisImg
        {
            get => _processVisImg;
            set
            {
                _processVisImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource TimerWBGImg
        {
            get => _timerWBGImg;
            set
            {
                _timerWBGImg = value;
                NotifyPropertyChanged();
            }
        }
        /// <summary>
        /// Image shown by the open wiring-diagram window. The window's DataContext is this view
        /// model, so each Show*WiringDG method sets this before opening it.
        /// </summary>
        public ImageSource WiringDGSource
        {
            get => _wiringDGSource;
            set
            {
                _wiringDGSource = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource RightArrowImg
        {
            get => _rightArrowImg;
            set
            {
                _rightArrowImg = value;
                NotifyPropertyChanged();
            }
        }
        public ImageSource DiscLevelImg
        {
            get => _discLevelImg;
            set
            {
                _discLevelImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource UpArrowImg
        {
            get => _upArrowImg;
            set
            {
                _upArrowImg = value;
                NotifyPropertyChanged();
            }
        }

        public ImageSource DownArrowImg
        {
            get => _downArrowImg;
            set
            {
                _downArrowImg = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// One arrow per run state. DirChangeCMDImpl swaps an entry between UpArrowImg and
        /// DownArrowImg when it toggles RunModeDirection.
        /// </summary>
        public ImageSource[] RunModeDirectionImages
        {
            get => _runModeDirectionImages;
            set
            {
                _runModeDirectionImages = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Two entries, index 0 right arrow and index 1 left arrow, created in the constructor.
        /// </summary>
        public ImageSource[] DirectionImages
        {
            get => _directionImages;
            set
            {
                _directionImages = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// True while a read or write is in flight. ReadDeviceAsync and WriteDeviceCMDImpl set it
        /// around their Task.Run work.
        /// </summary>
        public bool ShowSpinner { get => _showSpinner; set { _showSpinner = value; NotifyPropertyChanged(); } }

        public bool[] Color2PosVis { get => _color2PosVis; set { _color2PosVis = value; NotifyPropertyChanged(); } }
        public string[] DiscLevelLabels { get => _discLevelLables; set { _discLevelLables = value; NotifyPropertyChanged(); } }

        public bool[] Color2SegVis { get => _color2SegVis; set { _color2SegVis = value; NotifyPropertyChanged(); } }
        public bool[] Color2RunVis { get => _color2RunVis; set { _color2RunVis = value; NotifyPropertyChanged(); } }
        public bool[] EndPercentRunVis { get => _endPercentRunVis; set { _endPercentRunVis = value; NotifyPropertyChanged(); } }
        public bool[] DirectionRunVis { get => _directionRunVis; set { _directionRunVis = value; NotifyPropertyChanged(); } }
        public bool[] EndPercentSegVis { get => _endPercentSegVis; set { _endPercentSegVis = value; NotifyPropertyChanged(); } }
        public bool[] DirectionSegVis { get => _directionSegVis; set { _directionSegVis = value; NotifyPropertyChanged(); } }

        public bool[] AnimationVis { get => _animationVis; set { _animationVis = value; NotifyPropertyChanged(); } }
        public string ReadWriteStatus { get => _readWriteStatus; set { _readWriteStatus = value; NotifyPropertyChanged(); } }

        public string HeaderText { get => _headerText; set { _headerText = value; NotifyPropertyChanged(); } }

        public string WorkstationViewImagePath { get => _workstationViewImagePath; set { _workstationViewImagePath = value; NotifyPropertyChanged(); } }

        public string MachineWorkGroupTip { get => _machineWorkGroupTip; set { _machineWorkGroupTip = value; NotifyPropertyChanged(); } }
        public string TowerLightGroupTip { get => _towerLightGroupTip; set { _towerLightGroupTip = value; NotifyPropertyChanged(); } }
        public string FactoryResetTip { get => _factoryResetTip; set { _factoryResetTip = value; NotifyPropertyChanged(); } }
        public string TimerLightGroupTip { get => _timerLightGroupTip; set { _timerLightGroupTip = value; NotifyPropertyChanged(); } }
        public string CounterLightGroupTip { get => _counterLightGroupTip; set { _counterLightGroupTip = value; NotifyPropertyChanged(); } }
        public string DistanceLightGroupTip { get => _distanceLightGroupTip; set { _distanceLightGroupTip = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Raises PropertyChanged only on a real change, since ReadDeviceAsync reassigns it on
        /// every read.
        /// </summary>
        public int NumberOfSegments
        {
            get => _numberOfSegments;
            set
            {
                if (value != _numberOfSegments)
                {
                    _numberOfSegments = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public bool HasAudible
        {
            get => _hasAudible;
            set
            {
                if (value != _hasAudible)
                {
                    _hasAudible = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Besides its own notification it raises BlueWireText and BrownWireText, so bindings that
        /// depend on the wire count refresh too.
        /// </summary>
        public int NumberOfWires
        {
            get => _numberOfWires;
            set
            {
                if (value != _numberOfWires)
                {
                    _numberOfWires = value;
                    NotifyPropertyChanged();
                    NotifyPropertyChanged("BlueWireText");
                    NotifyPropertyChanged("BrownWireText");
                }
            }
        }

        public int PinCount
        {
            get => _pinCount;
            set
            {
                if (value != _pinCount)
                {
                    _pinCount = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Padded labels for DiscLevelLabels. UpdateDiscLevelConnectorLabel puts the top label
        /// first or the connector label first depending on RunModeDirection[1].
        /// </summary>
        private const string top = " - (Top)            ";
        private const string con = " - (Connector) ";

        /// <summary>
        /// Option lists whose positions are the byte values stored in the matching index fields. A
        /// stored value is a position in these arrays, not text.
        /// </summary>
        private string[] _audiblePatterns = new string[13] { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous1", "Continuous2", "Sync", "Jingle", "Melody1", "Melody2", "Melody3" };
        private string[] _speeds = new string[3] { "Slow", "Standard", "Fast" };
        private string[] _volumes = new string[4] { "Off", "Low", "Medium", "High" };
        private string[] _patterns = new string[5] { "Normal", "Strobe", "3Pulse","SOS", "Random"};
        private string[] _threshTypes = new string[2] { "<=", ">=" };
        private string[] _dominanceList = new string[2] { "Disabled", "Enabled" };
        private string[] _controlInputList = new string[2] { "Reset", "Decrement" };
        private string[] _autoResetInputList = new string[2] { "Disabled", "Enabled" };
        private readonly string[] _markerDominanceArray = new string[] { "Disabled", "Non-Dominant", "Dominant" };
        private string[] _pwmPfmTypes = new string[2] { "PFM", "PWM" };
        private string[] _countDirTypes = new string[2] { "Down", "Up" };
        private string[] _wires4SegOrLess = new string[4] { "Black", "Brown", "White", "Gray" };
        private string[] _wires5SegOrMore = new string[5] { "Pink", "Brown", "White", "Yellow", "Gray" };

        /// <summary>
        /// 101 entries running from 100 down to 0, so the first item of a bound list is 100.
        /// </summary>
        private int[] _percentVals = Enumerable.Range(0, 101).Reverse().ToArray();

        private string[] _animationList = new string[] { "Off", "Steady", "Flash", "Intensity Sweep" };
        private string[] _basicAnimationList = new string[] { "Off", "Steady", "Flash", "Intensity Sweep" };
        private readonly string[] IOSTATESINIT = new string[] { "Basic", "Advanced", "I/O Block" };

        /// <summary>
        /// Index 1 and 2 are the blinkers and 5 is Custom. SetRunDirectionVisibility and
        /// SetRunEndPercentVisibility test these positions by number.
        /// </summary>
        private readonly string[] _agvWarningPresetArray = new string[] { PRESET_STOP, PRESET_LEFTBLINKER, PRESET_RIGHTBLINKER, PRESET_REVERSE, PRESET_INMOTION, PRESET_CUSTOM, PRESET_LOADING, PRESET_ESTOP };
        private readonly string[] _wireArray = new string[] { OFF, BROWN, BLACK, WHITE, WHITEBLACK, WHITEBROWN, BROWNBLACK, ALL };
        private readonly string[] _segCountArray = new string[] { "2 Segment", "3 Segment" };
        private readonly string[] _sevenSegCountArray = new string[] { "2 Segment", "3 Segment", "4 Segment", "5 Segment", "6 Segment", "7 Segment" };
        private readonly string[] _discLevelArray = new string[] { "1 Level", "2 Level", "3 Level", "4 Level", "5 Level", "6 Level", "7 Level" };

        private string[] _intensities = new string[] { "High", "Low", "Med", "Off" };

        /// <summary>
        /// Scratch list UnwrittenChanges clears and refills on each call.
        /// </summary>
        private List<bool[]> allChanges = new List<bool[]>();

        /// <summary>
        /// Offsets into a 12-byte record per run state: state n uses n*12 plus a fixed field
        /// offset. For example, state 2's first color sits at 24+1 = 25. Offset 7 appears in no
        /// table, and WriteProcessVisCmdImpl sends a literal 0 at that position.
        /// </summary>
        private readonly int[] RUNANIMATIONINDEXLIST = new int[] { 0, 12, 24, 36, 48, 60, 72 };
        private readonly int[] RUNCOLOR1INDEXLIST = new int[] { 1, 13, 25, 37, 49, 61, 73 };
        private readonly int[] RUNMODEINTENSITY1INDEXLIST = new int[] { 2, 14, 26, 38, 50, 62, 74 };
        private readonly int[] RUNMODESPEEDINDEXLIST = new int[] { 3, 15, 27, 39, 51, 63, 75 };
        private readonly int[] RUNMODEPATTERNINDEXLIST = new int[] { 4, 16, 28, 40, 52, 64, 76 };
        private readonly int[] RUNCOLOR2INDEXLIST = new int[] { 5, 17, 29, 41, 53, 65, 77 };
        private readonly int[] RUNMODEINTENSITY2INDEXLIST = new int[] { 6, 18, 30, 42, 54, 66, 78 };
        private readonly int[] RUNMODEENDPERCENTINDEXLIST = new int[] { 8, 20, 32, 44, 56, 68, 80 };
        private readonly int[] RUNMODEDIRECTIONINDEXLIST = new int[] { 9, 21, 33, 45, 57, 69, 81 };
        private readonly int[] RUNMODEAUDIBLETYPEINDEXLIST = new int[] { 10, 22, 34, 46, 58, 70, 82 };
        private readonly int[] RUNMODEAUDIBLEVOLINDEXLIST = new int[] { 11, 23, 35, 47, 59, 71, 83 };
        /// <summary>
        /// Offsets into a 14-byte-per-segment layout starting at 8 (8, 22, 36, 50). Each later
        /// table adds a fixed field offset, for example the audible type at +12 from the animation.
        /// </summary>
        private readonly int[] SEGANIMATIONINDEXLIST = new int[] { 8, 22, 36, 50 };
        private readonly int[] SEGCOLOR1INDEXLIST = new int[] { 9, 23, 37, 51 };
        private readonly int[] SEGMODEINTENSITY1INDEXLIST = new int[] { 10, 24, 38, 52 };
        private readonly int[] SEGSPEEDINDEXLIST = new int[] { 11, 25, 39, 53 };
        private readonly int[] SEGPATTERNINDEXLIST = new int[] { 12, 26, 40, 54 };
        private readonly int[] SEGCOLOR2INDEXLIST = new int[] { 13, 27, 41, 55 };
        private readonly int[] SEGMODEINTENSITY2INDEXLIST = new int[] { 14, 28, 42, 56 };
        private readonly int[] SEGCOLORPERCENTNDEXLIST = new int[] { 15, 29, 43, 57 };
        private readonly int[] SEGDIRECTIONINDEXLIST = new int[] { 16, 30, 44, 58 };
        private readonly int[] SEG_AUDIBLE_TYPE_LIST = new int[] { 20, 34, 48, 62 };
        private readonly int[] SEG_AUDIBLE_VOL_LIST = new int[] { 21, 35, 49, 63 };
        /// <summary>
        /// Offsets into a 32-byte-per-threshold layout (0, 32, 64, 96). Each table adds a field
        /// offset, for example the percent at +1 and the audible volume at +15.
        /// </summary>
        private readonly int[] THRESHENABLEDINDEXLIST = new int[] { 0, 32, 64, 96 };
        private readonly int[] THRESHPERCENTINDEXLIST = new int[] { 1, 33, 65, 97 };
        private readonly int[] THRESHTYPEINDEXLIST = new int[] { 2, 34, 66, 98 };
        private readonly int[] THRESHANIMATIONINDEXLIST = new int[] { 4, 36, 68, 100 };
        private readonly int[] THRESHCOLOR1INDEXLIST = new int[] { 5, 37, 69, 101 };
        private readonly int[] THRESHINTENSITY1INDEXLIST = new int[] { 6, 38, 70, 102 };
        private readonly int[] THRESHSPEEDINDEXLIST = new int[] { 7, 39, 71, 103 };
        private readonly int[] THRESHPATTERNINDEXLIST = new int[] { 8, 40, 72, 104 };
        private readonly int[] THRESH_AUD_TYPE_INDEXLIST = new int[] { 14, 46, 78, 110 };
        private readonly int[] THRESH_AUD_VOL_INDEXLIST = new int[] { 15, 47, 79, 111 };

        #endregion

        #region Commands
        #region Binding Commands
        /// <summary>
        /// Command objects assigned once in the constructor. Each forwards to a *Impl method, and
        /// the ones built with a parameter lambda pass the XAML CommandParameter through.
        /// </summary>
        public ICommand WiringWindowLoaded { get; private set; }
        public ICommand WiringWindowClosing { get; private set; }
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }

        public ICommand WriteXSegTLCmd { get; private set; }
        public ICommand DirChangeCMD { get; private set; }
        public ICommand SegDirChangeCMD { get; private set; }
        public ICommand WriteTimerLightCmd { get; private set; }
        public ICommand WriteCounterLightCmd { get; private set; }
        public ICommand WriteDistanceLightCMD { get; private set; }
        public ICommand WriteDistanceLightWBGCMD { get; private set; }
        public ICommand WritePositionW2BackgroundsCmd { get; private set; }
        public ICommand WritePositionW1BackgroundCmd { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }

        public ICommand WriteAgvWarningCmd { get; private set; }
        public ICommand WriteDiscLevelCmd { get; private set; }
        public ICommand ApplyFactoryResetCmd { get; private set; }

        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand UpdateDiscLevelConnectorLabelCMD { get; private set; }
        public ICommand ChangeSegmentSizeCMD { get; private set; }

        public ICommand SingleSegCheckForFlashChangesCMD { get; private set; }
        public ICommand EndsFlashCheckForFlashChangesCMD { get; private set; }
        public ICommand AnimationChangedCMD { get; private set; }
        public ICommand PercentChangedCMD { get; private set; }
        public ICommand PulseOrSecondValChangedCMD { get; private set; }

        public ICommand ApplyStdSettingsTowerLightCmd { get; private set; }
        public ICommand ApplyStdSettingsTimerLightCmd { get; private set; }
        public ICommand ApplyStdSettingsLevelCmd { get; private set; }

        public ICommand ShowTimingWiringDGCmd { get; private set; }
        public ICommand ShowCounterWiringDGCmd { get; private set; }
        public ICommand ShowPWMPFMWiringDGCmd { get; private set; }
        public ICommand AgvWarningPresetChangedCMD { get; private set; }

        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Selector data and edit state bound by the views. Array properties notify only on
        /// reassignment, so the Check*Changes methods assign freshly built flag arrays and then
        /// explicitly notify the value arrays whose element-level styling depends on them.
        /// </summary>
        public ObservableCollection<ColorEntry> ColorList { get => _colorList; set { _colorList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> AnimList { get => _animList; set { _animList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> BasicAnimList { get => _basicAnimList; set { _basicAnimList = value; NotifyPropertyChanged(); } }
        public string[] Intensities { get => _intensities; set { _intensities = value; NotifyPropertyChanged(); } }
        public string[] Speeds { get => _speeds; set { _speeds = value; NotifyPropertyChanged(); } }
        public string[] Volumes { get => _volumes; set { _volumes = value; NotifyPropertyChanged(); } }
        public string[] AudiblePatterns { get => _audiblePatterns; set { _audiblePatterns = value; NotifyPropertyChanged(); } }
        public string[] Patterns { get => _patterns; set { _patterns = value; NotifyPropertyChanged(); } }
        public string[] ThreshTypes { get => _threshTypes; set { _threshTypes = value; NotifyPropertyChanged(); } }
        public string[] PwmPfmTypes { get => _pwmPfmTypes; set { _pwmPfmTypes = value; NotifyPropertyChanged(); } }
        public string[] CountDirTypes { get => _countDirTypes; set { _countDirTypes = value; NotifyPropertyChanged(); } }
        public int[] PercentVals { get => _percentVals; set { _percentVals = value; NotifyPropertyChanged(); } }
        public string[] DominanceList { get => _dominanceList; set { _dominanceList = value; NotifyPropertyChanged(); } }
        public string[] ControlInputList { get => _controlInputList; set { _controlInputList = value; NotifyPropertyChanged(); } }
        public string[] AutoResetInputList { get => _autoResetInputList; set { _autoResetInputList = value; NotifyPropertyChanged(); } }
        public bool[] PreviewEnabled { get => _previewEnabled; set { _previewEnabled = value; NotifyPropertyChanged(); } }
        public string[] WiresFourSegOrLess { get => _wires4SegOrLess; set { _wires4SegOrLess = value; NotifyPropertyChanged(); } }
        public string[] WiresFiveSegOrMore { get => _wires5SegOrMore; set { _wires5SegOrMore = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> AgvWarningPresetList { get => _agvWarningPresetList; set { _agvWarningPresetList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> WireList { get => _wireList; set { _wireList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> SegCountList { get => _segCountList; set { _segCountList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> SevenSegCountList { get => _sevenSegCountList; set { _sevenSegCountList = value; NotifyPropertyChanged(); } }
        public ObservableCollection<string> DiscLevelList { get => _discLevelList; set { _discLevelList = value; NotifyPropertyChanged(); } }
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
        public byte SegBackground { get => _segBackground; set { _segBackground = value; NotifyPropertyChanged(); } }
        public byte SegBackgroundIntensity { get => _segBackgroundIntensity; set { _segBackgroundIntensity = value; NotifyPropertyChanged(); } }
        public byte SegCount { get => _segCount; set { _segCount = value; NotifyPropertyChanged(); } }
        /// <summary>
        /// Maps _segCount to the two-entry SegCountList. Counts above 3 show index 1 ("3 Segment"),
        /// otherwise index count-2, for example 2 -&gt; 0. The setter stores index+2. Below 2 the
        /// subtraction goes negative and Convert.ToByte throws OverflowException.
        /// </summary>
        public byte ThreeSegCount { get => Convert.ToByte(_segCount > 3 ? 1 : _segCount - 2); set { _segCount = Convert.ToByte(value + 2); NotifyPropertyChanged(); } }
        /// <summary>
        /// Maps _segCount to SevenSegCountList as count-2, for example 7 -&gt; 5 ("7 Segment"). The
        /// setter adds 2 back, and a _segCount below 2 makes Convert.ToByte throw
        /// OverflowException.
        /// </summary>
        public byte SevenSegCount { get => Convert.ToByte(_segCount - 2); set { _segCount = Convert.ToByte(value + 2); NotifyPropertyChanged(); } }
        public bool[] SegAudibleTypeSelChanged { get => _segAudibleTypeSelChanged; set { _segAudibleTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegAudibleVolumeSelChanged { get => _segAudibleVolumeSelChanged; set { _segAudibleVolumeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] SegModeInputSelChanged { get => _segModeInputSelChanged; set { _segModeInputSelChanged = value; NotifyPropertyChanged(); } }
        public bool AudibleTypeSelChanged { get => _audibleTypeSelChanged; set { _audibleTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool AudibleVolumeSelChanged { get => _audibleVolumeSelChanged; set { _audibleVolumeSelChanged = value; NotifyPropertyChanged(); } }
        public bool AudibleInputSelChanged { get => _audibleInputSelChanged; set { _audibleInputSelChanged = value; NotifyPropertyChanged(); } }
        public bool SegAnimationSync { get => _segAnimationSync; set { _segAnimationSync = value; NotifyPropertyChanged(); } }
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
        public bool[] DiscLevelFlashEnable { get => _discLevelFlashEnable; set { _discLevelFlashEnable = value; NotifyPropertyChanged(); } }
        public bool[] DiscLevelFlashChanged { get => _discLevelFlashChanged; set { _discLevelFlashChanged = value; NotifyPropertyChanged(); } }
        public int[] DiscLevelColor1Idxs { get => _discLevelColor1Idxs; set { _discLevelColor1Idxs = value; NotifyPropertyChanged(); } }
        public int[] DiscLevelColor1Intensities { get => _discLevelColor1Intensities; set { _discLevelColor1Intensities = value; NotifyPropertyChanged(); } }
        public byte[] DiscLevelSpeedIdxs { get => _discLevelSpeedIdxs; set { _discLevelSpeedIdxs = value; NotifyPropertyChanged(); } }
        public byte[] DiscLevelPatternIdxs { get => _discLevelPatternIdxs; set { _discLevelPatternIdxs = value; NotifyPropertyChanged(); } }

        public bool DiscLevelDirection { get => _discLevelDirection; set { _discLevelDirection = value; NotifyPropertyChanged(); } }
        public byte DiscLevelBackground { get => _discLevelBackground; set { _discLevelBackground = value; NotifyPropertyChanged(); } }
        public int DiscLevelCount { get => _discLevelCount; set { _discLevelCount = value; NotifyPropertyChanged(); } }
        public bool[] DiscLevelColor1SelChanged { get => _discLevelColor1SelChanged; set { _discLevelColor1SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] DiscLevelColor1IntSelChanged { get => _discLevelColor1IntSelChanged; set { _discLevelColor1IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] DiscLevelSpeedSelChanged { get => _discLevelSpeedSelChanged; set { _discLevelSpeedSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] DiscLevelPatternSelChanged { get => _discLevelPatternSelChanged; set { _discLevelPatternSelChanged = value; NotifyPropertyChanged(); } }

        public byte ControlInputFunction { get => _controlInputFunction; set { _controlInputFunction = value; NotifyPropertyChanged(); } }
        public byte AutoReset { get => _autoReset; set { _autoReset = value; NotifyPropertyChanged(); } }
        public byte LevelDominance { get => _levelDominance; set { _levelDominance = value; NotifyPropertyChanged(); } }
        public byte MarkerDominance { get => _markerDominance; set { _markerDominance = value; NotifyPropertyChanged(); } }
        public byte PositionMarkerDominance { get => _positionMarkerDominance; set { _positionMarkerDominance = value; NotifyPropertyChanged(); } }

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
        public int TimerSecondValue { get => _timerSecondValue; set { _timerSecondValue = value; NotifyPropertyChanged(); } }
        public byte CountDirection { get => _countDirection; set { _countDirection = value; NotifyPropertyChanged(); } }
        public int[] CounterPulseValues { get => _counterPulseValues; set { _counterPulseValues = value; NotifyPropertyChanged(); } }
        public int ThreshBackgroundColor { get => _threshBackgroundColor; set { _threshBackgroundColor = value; NotifyPropertyChanged(); } }
        public byte ThreshBackgroundIntensity { get => _threshBackgroundIntensity; set { _threshBackgroundIntensity = value; NotifyPropertyChanged(); } }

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
        public bool LevelDomSelChanged { get => _levelDomSelChanged; set { _levelDomSelChanged = value; NotifyPropertyChanged(); } }
        public bool ControlInputSelChanged { get => _controlInputSelChanged; set { _controlInputSelChanged = value; NotifyPropertyChanged(); } }
        public bool AutoResetSelChanged { get => _autoResetSelChanged; set { _autoResetSelChanged = value; NotifyPropertyChanged(); } }
        public bool MarkerDomSelChanged { get => _markerDomSelChanged; set { _markerDomSelChanged = value; NotifyPropertyChanged(); } }
        public int CountrolInputFunction { get => _clockDecrimentInput; set { _clockDecrimentInput = value; NotifyPropertyChanged(); } }
        public byte PwmPfmType { get => _pwmPfmType; set { _pwmPfmType = value; NotifyPropertyChanged(); } }
        public int PwmLowValue { get => _pwmLowValue; set { _pwmLowValue = value; NotifyPropertyChanged(); } }
        public int PwmHighValue { get => _pwmHighValue; set { _pwmHighValue = value; NotifyPropertyChanged(); } }
        public int PfmLowValue { get => _pfmLowValue; set { _pfmLowValue = value; NotifyPropertyChanged(); } }
        public int PfmHighValue { get => _pfmHighValue; set { _pfmHighValue = value; NotifyPropertyChanged(); } }
        public bool PwmPfmTypeSelChanged { get => _pwmPfmTypeSelChanged; set { _pwmPfmTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool PwmLowValueSelChanged { get => _pwmLowValueSelChanged; set { _pwmLowValueSelChanged = value; NotifyPropertyChanged(); } }
        public bool PwmHighValueSelChanged { get => _pwmHighValueSelChanged; set { _pwmHighValueSelChanged = value; NotifyPropertyChanged(); } }
        public bool PfmLowValueSelChanged { get => _pfmLowValueSelChanged; set { _pfmLowValueSelChanged = value; NotifyPropertyChanged(); } }
        public bool PfmHighValueSelChanged { get => _pfmHighValueSelChanged; set { _pfmHighValueSelChanged = value; NotifyPropertyChanged(); } }

        public byte PPThreshType { get => _ppThreshType; set { _ppThreshType = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshEnable { get => _ppThreshEnable; set { _ppThreshEnable = value; NotifyPropertyChanged(); } }
        public int[] PPThreshPercent { get => _ppThreshPercent; set { _ppThreshPercent = value; NotifyPropertyChanged(); } }
        public byte[] PPThreshAnimIndexes { get => _ppThreshAnimIndexes; set { _ppThreshAnimIndexes = value; NotifyPropertyChanged(); } }
        public byte[] PPThreshColorIdxs1 { get => _ppThreshColorIdxs1; set { _ppThreshColorIdxs1 = value; NotifyPropertyChanged(); } }
        public byte[] PPThreshColorIdxs2 { get => _ppThreshColorIdxs2; set { _ppThreshColorIdxs2 = value; NotifyPropertyChanged(); } }
        public byte[] PPThreshColor1Intensities { get => _ppThreshColor1Intensities; set { _ppThreshColor1Intensities = value; NotifyPropertyChanged(); } }
        public byte[] PPThreshColor2Intensities { get => _ppThreshColor2Intensities; set { _ppThreshColor2Intensities = value; NotifyPropertyChanged(); } }
        public byte[] PPThreshSpeedIdxs { get => _ppThreshSpeedIdxs; set { _ppThreshSpeedIdxs = value; NotifyPropertyChanged(); } }
        public byte[] PPThreshPatternIdxs { get => _ppThreshPatternIdxs; set { _ppThreshPatternIdxs = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshBackEnable { get => _ppThreshBackEnable; set { _ppThreshBackEnable = value; NotifyPropertyChanged(); } }

        public bool PositionMarkerDomSelChanged { get => _positionMarkerDomSelChanged; set { _positionMarkerDomSelChanged = value; NotifyPropertyChanged(); } }

        public int PPBasePercent { get => _ppBasePercent; set { _ppBasePercent = value; NotifyPropertyChanged(); } }
        public byte[] PPBaseAnimIndexes { get => _ppBaseAnimIndexes; set { _ppBaseAnimIndexes = value; NotifyPropertyChanged(); } }
        public byte[] PPBaseColorIdxs1 { get => _ppBaseColorIdxs1; set { _ppBaseColorIdxs1 = value; NotifyPropertyChanged(); } }
        public byte[] PPBaseColorIdxs2 { get => _ppBaseColorIdxs2; set { _ppBaseColorIdxs2 = value; NotifyPropertyChanged(); } }
        public byte[] PPBaseColor1Intensities { get => _ppBaseColor1Intensities; set { _ppBaseColor1Intensities = value; NotifyPropertyChanged(); } }
        public byte[] PPBaseColor2Intensities { get => _ppBaseColor2Intensities; set { _ppBaseColor2Intensities = value; NotifyPropertyChanged(); } }
        public byte[] PPBaseSpeedIdxs { get => _ppBaseSpeedIdxs; set { _ppBaseSpeedIdxs = value; NotifyPropertyChanged(); } }
        public byte[] PPBasePatternIdxs { get => _ppBasePatternIdxs; set { _ppBasePatternIdxs = value; NotifyPropertyChanged(); } }

        public bool PPThreshTypeSelChanged { get => _ppThreshTypeSelChanged; set { _ppThreshTypeSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshEnabledSelChanged { get => _ppThreshEnabledSelChanged; set { _ppThreshEnabledSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshPercentSelChanged { get => _ppThreshPercentSelChanged; set { _ppThreshPercentSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshAnimIdxSelChanged { get => _ppThreshAnimIdxSelChanged; set { _ppThreshAnimIdxSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshColor1SelChanged { get => _ppThreshColor1SelChanged; set { _ppThreshColor1SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshColor2SelChanged { get => _ppThreshColor2SelChanged; set { _ppThreshColor2SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshColor1IntSelChanged { get => _ppThreshColor1IntSelChanged; set { _ppThreshColor1IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshColor2IntSelChanged { get => _ppThreshColor2IntSelChanged; set { _ppThreshColor2IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshSpeedSelChanged { get => _ppThreshSpeedSelChanged; set { _ppThreshSpeedSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshPatternSelChanged { get => _ppThreshPatternSelChanged; set { _ppThreshPatternSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPThreshBackEnabledSelChanged { get => _ppThreshBackEnabledSelChanged; set { _ppThreshBackEnabledSelChanged = value; NotifyPropertyChanged(); } }

        public bool PPBasePercentSelChanged { get => _ppBasePercentSelChanged; set { _ppBasePercentSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPBaseAnimIdxSelChanged { get => _ppBaseAnimIdxSelChanged; set { _ppBaseAnimIdxSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPBaseColor1SelChanged { get => _ppBaseColor1SelChanged; set { _ppBaseColor1SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPBaseColor2SelChanged { get => _ppBaseColor2SelChanged; set { _ppBaseColor2SelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPBaseColor1IntSelChanged { get => _ppBaseColor1IntSelChanged; set { _ppBaseColor1IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPBaseColor2IntSelChanged { get => _ppBaseColor2IntSelChanged; set { _ppBaseColor2IntSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPBaseSpeedSelChanged { get => _ppBaseSpeedSelChanged; set { _ppBaseSpeedSelChanged = value; NotifyPropertyChanged(); } }
        public bool[] PPBasePatternSelChanged { get => _ppBasePatternSelChanged; set { _ppBasePatternSelChanged = value; NotifyPropertyChanged(); } }

        public int[] AgvWarningPresetIndexes { get => _agvWarningPresetIndexes; set { _agvWarningPresetIndexes = value; NotifyPropertyChanged(); } }
        public byte[] WireIndexes { get => _wireIndexes; set { _wireIndexes = value; NotifyPropertyChanged(); } }
        public string[] IoStateOptions { get => _ioStateOptions; set { _ioStateOptions = value; NotifyPropertyChanged(); } }
        public string SingleOrMultiWire { get => _singleOrMultiWire; set { _singleOrMultiWire = value; NotifyPropertyChanged(); } }

        private SolidColorBrush yellColorBrush = new SolidColorBrush(Colors.Yellow);
        /// <summary>
        /// Counter exposed so that assigning it raises a PropertyChanged notification.
        /// </summary>
        private uint _causeUpdate = 0;
        public uint CauseUpdate { get => _causeUpdate; set { _causeUpdate = value; NotifyPropertyChanged(); } }
        #endregion
        #region Constructors
        /// <summary>
        /// Parameterless form used by XAML, forwarding an empty device name.
        /// </summary>
        public TL100DayLightVM() : this("")
        {
        }

        /// <summary>
        /// Builds every array at its fixed size, loads the images, wires the commands and fills the
        /// selector lists. The sizes set here are the lengths the Check*Changes loops and parsers
        /// rely on, so changing a size means changing the matching loops and tables.
        /// </summary>
        public TL100DayLightVM(string devname) : base(devname, false)
        {
            ReadWriteStatus = "";
            DominanceList = _dominanceList;
            ControlInputList = _controlInputList;
            AutoResetInputList = _autoResetInputList;
            _showSpinner = false;
            // Both arguments are Timeout.Infinite, so the timer never fires until a status setter
            // arms it with Change.
            genTimer = new Timer(TimerTask, null, Timeout.Infinite, Timeout.Infinite);

            Color2PosVis = new bool[10] { true, true, true, true, true, true, true, true, true, true };

            Color2SegVis = new bool[10] { true, true, true, true, true, true, true, true, true, true };
            Color2RunVis = new bool[10] { true, true, true, true, true, true, true, true, true, true };
            EndPercentRunVis = new bool[10] { true, true, true, true, true, true, true, true, true, true };
            // Left all false, unlike the other visibility arrays, so run direction controls stay
            // hidden until SetRunDirectionVisibility enables them.
            DirectionRunVis = new bool[10];
            EndPercentSegVis = new bool[10] { true, true, true, true, true, true, true, true, true, true };
            DirectionSegVis = new bool[10] { true, true, true, true, true, true, true, true, true, true };

            // Starts in the layout UpdateDiscLevelConnectorLabel uses when RunModeDirection[1] is
            // true: top label first, connector labels after.
            DiscLevelLabels = new string[7] { top, con, con, con, con, con, con };

            AnimationVis = new bool[10] { true, true, true, true, true, true, true, true, true, true };

            _previewEnabled = new bool[10] { true, true, true, true, true, true, true, true, true, true };

            // One "Start" label per segment. IsInSegmentPreview scans these entries.
            for (int i = 0; i < NUM_SEGMENTS; i++)
            {
                PreviewButtonTexts.Add(previewStartString);
            }

            // Images load from a fixed path under the program files folder named by
            // ViewModelBase.ProgFilesFolder, not from embedded resources.
            string imagePath = @"C:\" + ViewModelBase.ProgFilesFolder + @"\ProEditor\Images\";
            BannerLogoSrcLoc = new BitmapImage(new Uri(imagePath + "banner_logos_jpeg.jpg"));
            BasicCounterImg = new BitmapImage(new Uri(imagePath + "BasicCounter.png"));
            CounterWithBGImg = new BitmapImage(new Uri(imagePath + "CounterWBackgnd.png"));
            WorkstationCatImg = new BitmapImage(new Uri(imagePath + "WorkstationCat.png"));
            TowerLightImg = new BitmapImage(new Uri(imagePath + "TL100TowerLight.png"));
            TimerLightImg = new BitmapImage(new Uri(imagePath + "TL100Timer.png"));
            CounterImg = new BitmapImage(new Uri(imagePath + "TL100Counter.png"));
            LevelCatImg = new BitmapImage(new Uri(imagePath + "TL100Level.png"));
            FactoryResetImg = new BitmapImage(new Uri(imagePath + "FactoryReset.png"));
            ProcessVisImg = new BitmapImage(new Uri(imagePath + "TL100ProcessVisualization.png"));

            _timingDGSource = new BitmapImage(new Uri(imagePath + "TimerWiringDG.jpg"));
            _counterDGSource = new BitmapImage(new Uri(imagePath + "CounterWiringDG.jpg"));
            _counterIncDecDGSource = new BitmapImage(new Uri(imagePath + "CounterIncDecWiringDG.jpg"));
            _pwmpfmDGSource = new BitmapImage(new Uri(imagePath + "PWMPFMDiag.jpg"));

            // The _8pin variants are chosen by the Show*WiringDG methods when NumberOfSegments is
            // above 3.
            _timingDGSource_8pin = new BitmapImage(new Uri(imagePath + "TL50Timer8PinWD.jpg"));
            _counterDGSource_8pin = new BitmapImage(new Uri(imagePath + "TL50Counter8PinWD.jpg"));
            _counterIncDecDGSource_8pin = new BitmapImage(new Uri(imagePath + "CounterIncDec8PinWD.jpg"));
            _pwmpfmDGSource_8pin = new BitmapImage(new Uri(imagePath + "TL50Level8PinWD.jpg"));

            UpArrowImg = new BitmapImage(new Uri(imagePath + "upArrow.png"));
            DownArrowImg = new BitmapImage(new Uri(imagePath + "downArrow.png"));
            DirectionImages = new ImageSource[2] { new BitmapImage(new Uri(imagePath + "rightArrow.png")), new BitmapImage(new Uri(imagePath + "leftArrow.png")) };
            // Seven references to the same up-arrow image in a fresh array. This matches
            // RunModeDirection starting false, which DirChangeCMDImpl shows as the up arrow.
            RunModeDirectionImages = Enumerable.Repeat(UpArrowImg, NUM_RUN_STATES).ToArray();
            HeaderText = "Applications";

            discSegData = new byte[NUM_SEGMENTS];
            genSegData = new byte[NUM_SEGMENTS];
            // Buffer allocated at 56 bytes.
            seg1_10Data = new byte[56];


            // 12 bytes for each of the 7 run states, 84 in all.
            discRunModeData = new byte[NUM_STATES_DATA * NUM_RUN_STATES];
            // Parameterless lambdas ignore CommandParameter; parameter lambdas forward it as
            // object to the Impl, which parses it.
            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(WiringWindowClosingImpl);
            ReadDeviceCMD = new ActionCommand(() => { ReadDeviceCMDImpl(); });
            WriteDeviceCMD = new ActionCommand(() => { WriteDeviceGenImpl(); });

            WriteXSegTLCmd = new ActionCommand((param) => { WriteXSegTLCmdImpl(param); });
            DirChangeCMD = new ActionCommand((param) => { DirChangeCMDImpl(param); });
            SegDirChangeCMD = new ActionCommand((param) => { SegDirChangeCMDImpl(param); });
            WriteTimerLightCmd = new ActionCommand(() => { WriteTimerLightCmdImpl(); });
            WriteCounterLightCmd = new ActionCommand(() => { WriteCounterLightCmdImpl(); });
            WriteDistanceLightCMD = new ActionCommand(() => { WriteDistanceLightCMDImpl(); });
            WriteDistanceLightWBGCMD = new ActionCommand(() => { WriteDistanceLightWBGCMDImpl(); });

            WorkstationViewImagePath = @"C:\" + ViewModelBase.ProgFilesFolder + @"\ProEditor\Images\AssemAndWork.gif";

            ApplyFactoryResetCmd = new ActionCommand(() => { ApplyFactoryResetCmdImpl(); });
            ApplyStdSettingsTowerLightCmd = new ActionCommand(() => { ApplyStdSettingsTowerLightCmdImpl(); });
            ApplyStdSettingsTimerLightCmd = new ActionCommand(() => { ApplyStdSettingsTimerLightCmdImpl(); });
            ApplyStdSettingsLevelCmd = new ActionCommand(() => { ApplyStdSettingsLevelCmdImpl(); });
            ShowTimingWiringDGCmd = new ActionCommand(() => { ShowTimingWiringDGCmdImpl(); });
            ShowCounterWiringDGCmd = new ActionCommand(() => { ShowCounterWiringDGCmdImpl(); });
            ShowPWMPFMWiringDGCmd = new ActionCommand(() => { ShowPWMPFMWiringDGCmdImpl(); });

            CheckForChangesCMD = new ActionCommand(() => { CheckForChanges(); });
            UpdateDiscLevelConnectorLabelCMD = new ActionCommand(() => { UpdateDiscLevelConnectorLabel(); });
            ChangeSegmentSizeCMD = new ActionCommand((param) => ChangeSegmentSize(param));

            AnimationChangedCMD = new ActionCommand((param) => AnimationChangedCMDImpl(param));
            PercentChangedCMD = new ActionCommand((param) => PercentChangedCMDImpl(param));
            PulseOrSecondValChangedCMD = new ActionCommand(() => PulseOrSecondValChangedCMDImpl());
            SingleSegCheckForFlashChangesCMD = new ActionCommand((param) => SingleSegCheckForFlashChangesCMDImpl(param));
            EndsFlashCheckForFlashChangesCMD = new ActionCommand((param) => EndsFlashCheckForFlashChangesCMDImpl(param));

            // The ObservableCollections are built from copies of the fixed arrays, so later edits
            // to a collection do not change the array.
            _colorModes = new List<byte>();
            ColorList = new ObservableCollection<ColorEntry>();
            AnimList = new ObservableCollection<string>(_animationList);
            BasicAnimList = new ObservableCollection<string>(_basicAnimationList);
            AgvWarningPresetList = new ObservableCollection<string>(_agvWarningPresetArray);
            WireList = new ObservableCollection<string>(_wireArray);
            SegCountList = new ObservableCollection<string>(_segCountArray);
            SevenSegCountList = new ObservableCollection<string>(_sevenSegCountArray);
            DiscLevelList = new ObservableCollection<string>(_discLevelArray);

            // Run-state arrays, all NUM_RUN_STATES long. CheckRunChanges iterates the UI arrays'
            // lengths and indexes the _devRun* twins with the same index, so both must stay the
            // same length.
            _runFlashEnabled = new bool[NUM_RUN_STATES];
            _runEndsFlashEnabled = new bool[NUM_RUN_STATES];
            _runAnimIndexes = new int[NUM_RUN_STATES];
            _runColorIdxs1 = new int[NUM_RUN_STATES];
            _runColorIdxs2 = new int[NUM_RUN_STATES];
            _runModeColor1Intensities = new byte[NUM_RUN_STATES];
            _runModeColor2Intensities = new byte[NUM_RUN_STATES];
            _runModeSpeedIdxs = new byte[NUM_RUN_STATES];
            _runModePatternIdxs = new byte[NUM_RUN_STATES];
            _runModeEndPercent = new byte[NUM_RUN_STATES];
            _runModeDirection = new bool[NUM_RUN_STATES];
            _runAudibleType = new byte[NUM_RUN_STATES];
            _runAudibleVolume = new byte[NUM_RUN_STATES];

            _devRunFlashEnabled = new bool[NUM_RUN_STATES];
            _devRunEndsFlashEnabled = new bool[NUM_RUN_STATES];
            _devRunAnimIndexes = new int[NUM_RUN_STATES];
            _devRunAudibleType = new int[NUM_RUN_STATES];
            _devRunAudibleVolume = new int[NUM_RUN_STATES];
            _devRunColorIdxs1 = new int[NUM_RUN_STATES];
            _devRunColorIdxs2 = new int[NUM_RUN_STATES];
            _devRunModeColor1Intensities = new byte[NUM_RUN_STATES];
            _devRunModeColor2Intensities = new byte[NUM_RUN_STATES];
            _devRunModeSpeedIdxs = new byte[NUM_RUN_STATES];
            _devRunModePatternIdxs = new byte[NUM_RUN_STATES];
            _devRunModeEndPercent = new byte[NUM_RUN_STATES];
            _devRunModeDirection = new bool[NUM_RUN_STATES];

            _runFlashEnabledSelChanged = new bool[NUM_RUN_STATES];
            _runEndsFlashEnabledSelChanged = new bool[NUM_RUN_STATES];
            _runAnimIdxSelChanged = new bool[NUM_RUN_STATES];
            _runAudibleTypeSelChanged = new bool[NUM_RUN_STATES];
            _runAudibleVolumeSelChanged = new bool[NUM_RUN_STATES];
            _runColor1SelChanged = new bool[NUM_RUN_STATES];
            _runColor2SelChanged = new bool[NUM_RUN_STATES];
            _runModeColor1IntSelChanged = new bool[NUM_RUN_STATES];
            _runModeColor2IntSelChanged = new bool[NUM_RUN_STATES];
            _runModeSpeedSelChanged = new bool[NUM_RUN_STATES];
            _runModePatternSelChanged = new bool[NUM_RUN_STATES];
            _runModeEndPercentSelChanged = new bool[NUM_RUN_STATES];
            _runModeDirectionSelChanged = new bool[NUM_RUN_STATES];

            // Preset selection per run state, defaulting to 0, the first preset.
            _agvWarningPresetIndexes = new int[NUM_RUN_STATES];
            // Segment arrays, all NUM_SEGMENTS long. The parsers write four entries and the write
            // paths read four.
            _wireIndexes = new byte[NUM_SEGMENTS];
            _segInputIndexes = new byte[NUM_SEGMENTS];
            _segAnimIndexes = new byte[NUM_SEGMENTS];
            _segAudibleType = new byte[NUM_SEGMENTS];
            _segAudibleVolume = new byte[NUM_SEGMENTS];
            _segColorIdxs1 = new byte[NUM_SEGMENTS];
            _segColorIdxs2 = new byte[NUM_SEGMENTS];
            _segModeColor1Intensities = new byte[NUM_SEGMENTS];
            _segModeColor2Intensities = new byte[NUM_SEGMENTS];
            _segModeSpeedIdxs = new byte[NUM_SEGMENTS];
            _segModePatternIdxs = new byte[NUM_SEGMENTS];
            _segModeEndPercent = new byte[NUM_SEGMENTS];
            _segModeDirection = new bool[NUM_SEGMENTS];

            _segAnimIdxSelChanged = new bool[NUM_SEGMENTS];
            _segAudibleTypeSelChanged = new bool[NUM_SEGMENTS];
            _segAudibleVolumeSelChanged = new bool[NUM_SEGMENTS];
            _segColor1SelChanged = new bool[NUM_SEGMENTS];
            _segColor2SelChanged = new bool[NUM_SEGMENTS];
            _segModeColor1IntSelChanged = new bool[NUM_SEGMENTS];
            _segModeColor2IntSelChanged = new bool[NUM_SEGMENTS];
            _segModeDirectionSelChanged = new bool[NUM_SEGMENTS];

            // Background color and intensity start at 0 on both sides, so no change flag is raised
            // before the first read.
            _segBackground = 0;
            _segBackgroundIntensity = 0;
            _segBackgroundSelChanged = false;
            _segBackgroundIntensitySelChanged = false;

            _devSegInputIndexes = new byte[NUM_SEGMENTS];
            _devSegAnimIndexes = new byte[NUM_SEGMENTS];
            _devSegAudibleType = new byte[NUM_SEGMENTS];
            _devSegAudibleVolume = new byte[NUM_SEGMENTS];
            _devSegColorIdxs1 = new byte[NUM_SEGMENTS];
            _devSegColorIdxs2 = new byte[NUM_SEGMENTS];
            _devSegModeColor1Intensities = new byte[NUM_SEGMENTS];
            _devSegModeColor2Intensities = new byte[NUM_SEGMENTS];
            _devSegModeSpeedIdxs = new byte[NUM_SEGMENTS];
            _devSegModePatternIdxs = new byte[NUM_SEGMENTS];
            _devSegModeEndPercent = new byte[NUM_SEGMENTS];
            _devSegModeDirection = new bool[NUM_SEGMENTS];
            _devSegBackground = 0;
            _devSegBackgroundIntensity = 0;


            // Threshold arrays, all NUM_THRESHOLDS long. CounterPulseValues shares that length
            // because PulseOrSecondValChangedCMDImpl fills one value per threshold.
            _threshEnable = new bool[NUM_THRESHOLDS];
            _threshPercent = new int[NUM_THRESHOLDS];
            _counterPulseValues = new int[NUM_THRESHOLDS];
            _threshAudTypes = new int[NUM_THRESHOLDS];
            _threshAudVols = new int[NUM_THRESHOLDS];
            _threshAnimIndexes = new int[NUM_THRESHOLDS];
            _threshColorIdxs1 = new int[NUM_THRESHOLDS];
            _threshColor1Intensities = new byte[NUM_THRESHOLDS];
            _threshSpeedIdxs = new byte[NUM_THRESHOLDS];
            _threshPatternIdxs = new byte[NUM_THRESHOLDS];

            _devThreshEnable = new bool[NUM_THRESHOLDS];
            _devThreshPercent = new int[NUM_THRESHOLDS];
            _devThreshAudTypes = new int[NUM_THRESHOLDS];
            _devThreshAudVols = new int[NUM_THRESHOLDS];
            _devThreshAnimIndexes = new int[NUM_THRESHOLDS];
            _devThreshColorIdxs1 = new int[NUM_THRESHOLDS];
            _devThreshColor1Intensities = new byte[NUM_THRESHOLDS];
            _devThreshSpeedIdxs = new byte[NUM_THRESHOLDS];
            _devThreshPatternIdxs = new byte[NUM_THRESHOLDS];

            _threshEnabledSelChanged = new bool[NUM_THRESHOLDS];
            _threshPercentSelChanged = new bool[NUM_THRESHOLDS];
            _threshAudTypeSelChanged = new bool[NUM_THRESHOLDS];
            _threshAudVolSelChanged = new bool[NUM_THRESHOLDS];
            _threshAnimIdxSelChanged = new bool[NUM_THRESHOLDS];
            _threshColor1SelChanged = new bool[NUM_THRESHOLDS];
            _threshColor1IntSelChanged = new bool[NUM_THRESHOLDS];
            _threshSpeedSelChanged = new bool[NUM_THRESHOLDS];
            _threshPatternSelChanged = new bool[NUM_THRESHOLDS];

            // Disc-level arrays, one entry per level (7).
            _discLevelFlashChanged = new bool[NUM_DISC_LEVELS];
            _discLevelFlashEnable = new bool[NUM_DISC_LEVELS];
            _discLevelColor1Idxs = new int[NUM_DISC_LEVELS];
            _discLevelColor1Intensities = new int[NUM_DISC_LEVELS];
            _discLevelSpeedIdxs = new byte[NUM_DISC_LEVELS];
            _discLevelPatternIdxs = new byte[NUM_DISC_LEVELS];

            _discLevelColor1SelChanged = new bool[NUM_DISC_LEVELS];
            _discLevelColor1IntSelChanged = new bool[NUM_DISC_LEVELS];
            _discLevelSpeedSelChanged = new bool[NUM_DISC_LEVELS];
            _discLevelPatternSelChanged = new bool[NUM_DISC_LEVELS];

            // Position arrays in UI/device pairs of equal size. CheckPositionChanges builds flag
            // arrays of 2, 4 or 3 to match and loops over the UI array length.
            _ppThreshEnable = new bool[2];
            _devPPThreshEnable = new bool[2];
            _ppThreshPercent = new int[2];
            _devPPThreshPercent = new int[2];
            _ppThreshAnimIndexes = new byte[4];
            _devPPThreshAnimIndexes = new byte[4];
            _ppThreshColorIdxs1 = new byte[4];
            _devPPThreshColorIdxs1 = new byte[4];
            _ppThreshColorIdxs2 = new byte[4];
            _devPPThreshColorIdxs2 = new byte[4];
            _ppThreshColor1Intensities = new byte[4];
            _devPPThreshColor1Intensities = new byte[4];
            _ppThreshColor2Intensities = new byte[4];
            _devPPThreshColor2Intensities = new byte[4];
            _ppThreshSpeedIdxs = new byte[4];
            _devPPThreshSpeedIdxs = new byte[4];
            _ppThreshPatternIdxs = new byte[4];
            _devPPThreshPatternIdxs = new byte[4];
            _ppThreshBackEnable = new bool[3];
            _devPPThreshBackEnable = new bool[3];

            _ppBaseAnimIndexes = new byte[2];
            _devPPBaseAnimIndexes = new byte[2];
            _ppBaseColorIdxs1 = new byte[2];
            _devPPBaseColorIdxs1 = new byte[2];
            _ppBaseColorIdxs2 = new byte[2];
            _devPPBaseColorIdxs2 = new byte[2];
            _ppBaseColor1Intensities = new byte[2];
            _devPPBaseColor1Intensities = new byte[2];
            _ppBaseColor2Intensities = new byte[2];
            _devPPBaseColor2Intensities = new byte[2];
            _ppBaseSpeedIdxs = new byte[2];
            _devPPBaseSpeedIdxs = new byte[2];
            _ppBasePatternIdxs = new byte[2];
            _devPPBasePatternIdxs = new byte[2];

            // Position change flags sized to their value arrays. UnwrittenChanges scans all of
            // them.
            _ppThreshEnabledSelChanged = new bool[2];
            _ppThreshPercentSelChanged = new bool[2];
            _ppThreshAnimIdxSelChanged = new bool[4];
            _ppThreshColor1SelChanged = new bool[4];
            _ppThreshColor2SelChanged = new bool[4];
            _ppThreshColor1IntSelChanged = new bool[4];
            _ppThreshColor2IntSelChanged = new bool[4];
            _ppThreshSpeedSelChanged = new bool[4];
            _ppThreshPatternSelChanged = new bool[4];
            _ppThreshBackEnabledSelChanged = new bool[3];
            _ppBaseAnimIdxSelChanged = new bool[2];
            _ppBaseColor1SelChanged = new bool[2];
            _ppBaseColor2SelChanged = new bool[2];
            _ppBaseColor1IntSelChanged = new bool[2];
            _ppBaseColor2IntSelChanged = new bool[2];
            _ppBaseSpeedSelChanged = new bool[2];
            _ppBasePatternSelChanged = new bool[2];

            // Raw buffers for parsed device data. The timer buffer has 10 slots, though
            // ProcLevelConfigData writes only 0-8.
            timerData = new int[10];
            discreteInputData = new byte[2];

            // levelGeneralData must hold at least numLevelGeneralEntries items, because
            // ProcLevelConfigData writes that many.
            levelGeneralData = new ushort[numLevelGeneralEntries];
            levelBaseData = new byte[24];
            levelThreshData = new byte[128];

            pwmPfmData = new uint[6];

            posConfigData = new int[NumPositionModeConfigEntires];
            posBaseData = new byte[NumPositionBaseEntires];
            posThresh1Data = new byte[NumPositionThresholdEntries];
            posThresh2Data = new byte[NumPositionThresholdEntries];

            // Tooltip texts for the application categories.
            MachineWorkGroupTip = @"Choose colors and animations to create up to seven discretely controlled illumination and status states.";
            TowerLightGroupTip = @"Choose colors and animations to create a discretely controlled two or three segment indicator.";
            FactoryResetTip = @"Returns the device to factory settings.  Current configuration is erased.";
            TimerLightGroupTip = @"Set a total time and up to four thresholds.  Start and stop the timer counting up or down with discrete control.  Colors change across threshold values.";
            CounterLightGroupTip = @"Set a total count and up to four thresholds.  Discrete pulses count up or down.  Colors change across threshold values.";
            DistanceLightGroupTip = @"Set up to four thresholds.  Light will change color and level based on a PFM or PWM input value.";
            // Starts with the selector on "Advanced", the second option.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[1];
            // Default selection index for the disc level count.
            DiscLevelCount = 6;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Async void event handler that acts only for the matching device name. EnableReadWrite is
        /// cleared first, and ReadDeviceAsync sets it back when the read finishes. An exception
        /// escaping the await would surface on the calling synchronization context.
        /// </summary>
        public async void OnConnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100DaylightDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                await ReadDeviceAsync();
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100DaylightDeviceName))
            {
                IsConnected = false;
            }
        }

        /// <summary>
        /// The type must be set before LoadConfig, because SetTL100DaylightDeviceType picks the
        /// offline file name and the audible flag that are used right after.
        /// </summary>
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100DaylightDeviceName))
            {
                IsInOfflineMode = true;
                TL100DaylightDeviceType = MainViewModel.OfflineDeviceTypeIndex;
                SetTL100DaylightDeviceType(TL100DaylightDeviceType);
                HasAudible = offlineDeviceHasAudible;
                // Concatenates the install folder (ending in a backslash) with the
                // resource-supplied file name.
                LoadConfig(offlineConfigsInstallPath + TL100DaylightOfflineConfig);
            }
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100DaylightDeviceName))
            {
                IsInOfflineMode = false;
            }
        }

        /// <summary>
        /// Picks the offline file, segment count and pin count for a type index. 0 gives the 5-pin
        /// setup with 3 segments. Every other value, including unknown ones, falls through to the
        /// 8-pin setup with 4 segments. Both set offlineDeviceHasAudible to true.
        /// </summary>
        private void SetTL100DaylightDeviceType(int type)
        {
            switch (type)
            {
                case (int)TL100DaylightOfflineDeviceType.FivePin:
                    TL100DaylightOfflineConfig = ProEditor.Properties.Resources.Offline_TL100Daylight_5Pin_Config;
                    NumberOfSegments = 3;
                    PinCount = 5;
                    offlineDeviceHasAudible = true;
                    break;
                case (int)TL100DaylightOfflineDeviceType.EightPin:
                default:
                    TL100DaylightOfflineConfig = ProEditor.Properties.Resources.Offline_TL100Daylight_8Pin_Config;
                    NumberOfSegments = 4;
                    PinCount = 8;
                    offlineDeviceHasAudible = true;
                    break;
            }
        }

        /// <summary>
        /// Checks _mainDevice for null before reading DevName, since it may be unset when the main
        /// window closes. It clears the shared connection flags and closes any diagram window.
        /// </summary>
        public void OnMainClosing(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice != null && ViewModelBase._mainDevice.DevName.Equals(TL100DaylightDeviceName))
            {
                IsConnected = false;
                IsInOfflineMode = false;
                CloseOpenWiringDiagramWindows();
            }
        }

        /// <summary>
        /// Moves color indexes above 13 up by two and leaves 13 and below unchanged, for example 12
        /// -&gt; 12, 13 -&gt; 13, 14 -&gt; 16. GatherPreviewConfigData applies it to both segment
        /// colors.
        /// </summary>
        private int SkipIfCustomColor(int color)
        {
            if (color > CUSTOM_COLOR)
            {
                return color + 2;
            }
            return color;
        }

        /// <summary>
        /// Exchanges two values and leaves every other value as it is, for example SwapIndex(3, 3,
        /// 5) = 5, SwapIndex(5, 3, 5) = 3, SwapIndex(4, 3, 5) = 4.
        /// </summary>
        private int SwapIndex(int input, int swap1, int swap2)
        {
            if (input == swap1)
            {
                return swap2;
            }
            else if (input == swap2)
            {
                return swap1;
            }
            return input;
        }

        /// <summary>
        /// Timer callback that runs on a thread-pool thread and blanks the status text.
        /// </summary>
        void TimerTask(object timerState) { ReadWriteStatus = ""; }

        /// <summary>
        /// Parameter is "Kind,index", for example "SegInd,2". The kind picks which row family's
        /// dependent visibilities to recompute. An unknown kind updates nothing but still runs
        /// CheckForChanges. Malformed text makes int.Parse or the cast throw.
        /// </summary>
        void AnimationChangedCMDImpl(object param)
        {
            string[] parameters = ((string)param).Split(',');
            int selected = int.Parse(parameters[1]);

            switch (parameters[0])
            {
                case "PosInd":
                    SetPosColor2Visibility(selected);
                    // The Set* helpers write array elements in place, so each affected array is
                    // re-announced by name.
                    NotifyPropertyChanged("Color2PosVis");
                    break;
                case "SegInd":
                    SetSegColor2Visibility(selected);
                    SetSegEndPercentVisibility(selected);
                    SetSegDirectionVisibility(selected);
                    NotifyPropertyChanged("Color2SegVis");
                    NotifyPropertyChanged("EndPercentSegVis");
                    NotifyPropertyChanged("DirectionSegVis");
                    break;
                case "RunInd":
                    SetRunColor2Visibility(selected);
                    SetRunEndPercentVisibility(selected);
                    SetRunDirectionVisibility(selected);
                    NotifyPropertyChanged("Color2RunVis");
                    NotifyPropertyChanged("EndPercentRunVis");
                    NotifyPropertyChanged("DirectionRunVis");
                    break;
            }
            // Runs after every animation change so the change flags follow the new selection.
            CheckForChanges();
        }

        /// <summary>
        /// Order matters: ForceOrderForPercents corrects the percents first, so the pulse value
        /// computed for the edited index uses the corrected percent. ThreshPercent is re-announced
        /// only if the ordering pass changed something.
        /// </summary>
        void PercentChangedCMDImpl(object param)
        {
            bool wasChanged = ForceOrderForPercents();
            int index = int.Parse((string)param);
            CounterPulseValues[index] = CalcPercentVal(index);
            NotifyPropertyChanged("CounterPulseValues");
            CheckForChanges();
            if (wasChanged)
            {
                NotifyPropertyChanged("ThreshPercent");
            }
        }

        /// <summary>
        /// Rounds percent x TimerSecondValue / 100 to the nearest integer by adding 0.5 and
        /// truncating. For example 25% of 10 gives 2.5+0.5 = 3.0 -&gt; 3, while 33% of 10 gives
        /// 3.3+0.5 = 3.8 -&gt; 3.
        /// </summary>
        int CalcPercentVal(int idx)
        {
            return (int)((double)ThreshPercent[idx] * TimerSecondValue / (double)100f + 0.5);
        }

        /// <summary>
        /// Scales a percent to an LED position with the same add-0.5 rounding. For example 50% of
        /// 16 LEDs gives 8.5 -&gt; 8 and 75% of 24 gives 18.5 -&gt; 18. A result above 255 makes
        /// Convert.ToByte throw.
        /// </summary>
        byte CalcMarkerIndex(int ThreshPercent)
        {
            return Convert.ToByte((int)((double)ThreshPercent * NumberOfLeds / (double)100f + 0.5));
        }

        /// <summary>
        /// Forces the four threshold percents to be strictly increasing and at least 1 by raising
        /// any value not above its predecessor. For example {0, 30, 20, 20} becomes {1, 30, 31,
        /// 32}. Values are only raised, never lowered, so they can pass 100. Returns whether
        /// anything changed.
        /// </summary>
        bool ForceOrderForPercents()
        {
            bool wasChanged = false;
            int lastVal = 0;
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                if (lastVal >= ThreshPercent[i])
                {
                    ThreshPercent[i] = lastVal + 1;
                    wasChanged = true;
                }
                lastVal = ThreshPercent[i];
            }
            return wasChanged;
        }

        /// <summary>
        /// Recomputes every pulse value from the current percents and assigns a new array, so the
        /// setter itself raises the notification.
        /// </summary>
        void PulseOrSecondValChangedCMDImpl()
        {
            int[] vals = new int[NUM_THRESHOLDS];
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                vals[i] = CalcPercentVal(i);
            }
            CounterPulseValues = vals;
            CheckForChanges();
        }

        /// <summary>
        /// Parameter is the run-state index as text. The flash checkbox maps the animation to Flash
        /// (2) when checked and Steady (1) when cleared.
        /// </summary>
        void SingleSegCheckForFlashChangesCMDImpl(object param)
        {
            int index = int.Parse((string)param);


            if (RunFlashEnabled[index])
            {
                RunAnimIndexes[index] = (int)ANIMATION.Flash;
            }
            else
            {
                RunAnimIndexes[index] = (int)ANIMATION.Steady;
            }

            CheckForChanges();
        }

        /// <summary>
        /// Same pattern as the single-flash handler but with animation indexes 6 when checked and 5
        /// when cleared.
        /// </summary>
        void EndsFlashCheckForFlashChangesCMDImpl(object param)
        {
            int index = int.Parse((string)param);
            if (RunEndsFlashEnabled[index])
            {
                RunAnimIndexes[index] = 6;
            }
            else
            {
                RunAnimIndexes[index] = 5;
            }

            CheckForChanges();
        }

        /// <summary>
        /// Second color is shown only for animation indexes above Flash (2), except 11 and 13. For
        /// example 3 shows it while 2, 11 and 13 hide it. The flag is cleared first so every path
        /// leaves a defined value.
        /// </summary>
        void SetRunColor2Visibility(int index)
        {
            Color2RunVis[index] = false;

            if (RunAnimIndexes[index] > (int)ANIMATION.Flash && RunAnimIndexes[index] != 11 && RunAnimIndexes[index] != CUSTOM_COLOR)
            {
                Color2RunVis[index] = true;
            }
        }

        void SetSegColor2Visibility(int index)
        {
            Color2SegVis[index] = false;

            if (SegAnimIndexes[index] > (int)ANIMATION.Flash && SegAnimIndexes[index] != 11 && SegAnimIndexes[index] != CUSTOM_COLOR)
            {
                Color2SegVis[index] = true;
            }
        }

        /// <summary>
        /// Indexes 0-3 address the four threshold appearance slots. Indexes 4 and up address the
        /// base slots at index-4, so with two base entries only 4 and 5 are valid. The rule for
        /// showing the second color is the same as for run states.
        /// </summary>
        private void SetPosColor2Visibility(int index)
        {
            Color2PosVis[index] = false;

            if (index > 3)
            {
                if (PPBaseAnimIndexes[index - 4] > (int)ANIMATION.Flash && PPBaseAnimIndexes[index - 4] != 11 && PPBaseAnimIndexes[index - 4] != CUSTOM_COLOR)
                {
                    Color2PosVis[index] = true;
                }
            }
            else
            {
                if (PPThreshAnimIndexes[index] > (int)ANIMATION.Flash && PPThreshAnimIndexes[index] != 11 && PPThreshAnimIndexes[index] != CUSTOM_COLOR)
                {
                    Color2PosVis[index] = true;
                }
            }
        }

        /// <summary>
        /// True only for animation index 14 (the value of numLevelGeneralEntries) or 15.
        /// </summary>
        void SetSegEndPercentVisibility(int index)
        {
            EndPercentSegVis[index] = SegAnimIndexes[index] == numLevelGeneralEntries || SegAnimIndexes[index] == 15;
        }
        /// <summary>
        /// True for animation indexes 14, 15 and 7.
        /// </summary>
        void SetSegDirectionVisibility(int index)
        {
            DirectionSegVis[index] = SegAnimIndexes[index] == numLevelGeneralEntries || SegAnimIndexes[index] == 15 || SegAnimIndexes[index] == 7;
        }

        /// <summary>
        /// When RunModeDirection[1] is true the first row gets the top label and the rest the
        /// connector label; otherwise the layout is inverted. Assigning a new array makes the
        /// setter notify.
        /// </summary>
        private void UpdateDiscLevelConnectorLabel()
        {
            string[] tmp;
            if (RunModeDirection[1])
            {
                tmp = new string[7] { top, con, con, con, con, con, con };
            }
            else
            {
                tmp = new string[7] { con, top, top, top, top, top, top };
            }
            DiscLevelLabels = tmp;
            NotifyPropertyChanged("DiscLevelLabels");
        }

        /// <summary>
        /// Does nothing while disconnected, because the _dev baselines only mean something after a
        /// device read. Offline edits therefore leave every flag as it was.
        /// </summary>
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                CheckRunChanges();
                CheckSegmentChanges();
                CheckLevelThreshChanges();
                CheckPwmPfmChanges();
                CheckPositionChanges();
            }
        }

        /// <summary>
        /// Parameter is comma-separated and its first part selects the rule. "NumSeg3" clamps
        /// SegCount to at most 3 so the three-segment selector stays in range. Only the run-state
        /// flags are rechecked afterwards.
        /// </summary>
        void ChangeSegmentSize(object param)
        {
            if (param != null)
            {
                string[] splitpara = ((string)param).Split(',');
                if (splitpara[0] == "NumSeg3")
                {
                    if (SegCount > 3)
                    {
                        SegCount = 3;
                    }
                }
            }

            CheckRunChanges();
        }

        /// <summary>
        /// Rebuilds every position change flag. Each flag array is created fresh and assigned
        /// through its property so bindings see a new reference. The color index arrays are
        /// re-announced so element styling tied to the flags refreshes.
        /// </summary>
        void CheckPositionChanges()
        {
            PPThreshTypeSelChanged = false;
            if (PPThreshType != _devPPThreshType)
            {
                PPThreshTypeSelChanged = true;
            }

            bool[] tmpBlArr = new bool[2];
            for (int i = 0; i < PPThreshEnable.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshEnable[i] != _devPPThreshEnable[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshEnabledSelChanged = tmpBlArr;

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPThreshPercent.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshPercent[i] != _devPPThreshPercent[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshPercentSelChanged = tmpBlArr;

            tmpBlArr = new bool[4];
            for (int i = 0; i < PPThreshAnimIndexes.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshAnimIndexes[i] != _devPPThreshAnimIndexes[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshAnimIdxSelChanged = tmpBlArr;

            tmpBlArr = new bool[3];
            for (int i = 0; i < PPThreshBackEnable.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshBackEnable[i] != _devPPThreshBackEnable[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshBackEnabledSelChanged = tmpBlArr;

            tmpBlArr = new bool[4];
            for (int i = 0; i < PPThreshColorIdxs1.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshColorIdxs1[i] != _devPPThreshColorIdxs1[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshColor1SelChanged = tmpBlArr;
            NotifyPropertyChanged("PPThreshColorIdxs1");

            tmpBlArr = new bool[4];
            for (int i = 0; i < PPThreshColorIdxs2.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshColorIdxs2[i] != _devPPThreshColorIdxs2[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshColor2SelChanged = tmpBlArr;
            NotifyPropertyChanged("PPThreshColorIdxs2");

            tmpBlArr = new bool[4];
            for (int i = 0; i < PPThreshColor1Intensities.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshColor1Intensities[i] != _devPPThreshColor1Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshColor1IntSelChanged = tmpBlArr;

            tmpBlArr = new bool[4];
            for (int i = 0; i < PPThreshColor2Intensities.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshColor2Intensities[i] != _devPPThreshColor2Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshColor2IntSelChanged = tmpBlArr;

            tmpBlArr = new bool[4];
            for (int i = 0; i < PPThreshSpeedIdxs.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshSpeedIdxs[i] != _devPPThreshSpeedIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshSpeedSelChanged = tmpBlArr;

            tmpBlArr = new bool[4];
            for (int i = 0; i < PPThreshPatternIdxs.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPThreshPatternIdxs[i] != _devPPThreshPatternIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPThreshPatternSelChanged = tmpBlArr;

            PPBasePercentSelChanged = false;
            if (PPBasePercent != _devPPBasePercent)
            {
                PPBasePercentSelChanged = true;
            }

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPBaseAnimIndexes.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPBaseAnimIndexes[i] != _devPPBaseAnimIndexes[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPBaseAnimIdxSelChanged = tmpBlArr;

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPBaseColorIdxs1.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPBaseColorIdxs1[i] != _devPPBaseColorIdxs1[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPBaseColor1SelChanged = tmpBlArr;
            NotifyPropertyChanged("PPBaseColorIdxs1");

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPBaseColor1Intensities.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPBaseColor1Intensities[i] != _devPPBaseColor1Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPBaseColor1IntSelChanged = tmpBlArr;

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPBaseColorIdxs2.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPBaseColorIdxs2[i] != _devPPBaseColorIdxs2[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPBaseColor2SelChanged = tmpBlArr;
            NotifyPropertyChanged("PPBaseColorIdxs2");

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPBaseColor2Intensities.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPBaseColor2Intensities[i] != _devPPBaseColor2Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPBaseColor2IntSelChanged = tmpBlArr;

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPBaseSpeedIdxs.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPBaseSpeedIdxs[i] != _devPPBaseSpeedIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPBaseSpeedSelChanged = tmpBlArr;

            tmpBlArr = new bool[2];
            for (int i = 0; i < PPBasePatternIdxs.Length; i++)
            {
                tmpBlArr[i] = false;
                if (PPBasePatternIdxs[i] != _devPPBasePatternIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
            }
            PPBasePatternSelChanged = tmpBlArr;

            // The position marker dominance flag is a scalar comparison, unlike the per-slot
            // arrays above.
            if (PositionMarkerDominance != _devPositionMarkerDominance)
            {
                PositionMarkerDomSelChanged = true;
            }
            else
            {
                PositionMarkerDomSelChanged = false;
            }
        }

        /// <summary>
        /// Compares values in UI units, which is how ProcPfmPwmConfigData stored the baseline after
        /// dividing by 100 or 10. Both sides therefore use the same scale.
        /// </summary>
        void CheckPwmPfmChanges()
        {
            PwmPfmTypeSelChanged = false;
            if (PwmPfmType != _devPwmPfmType)
            {
                PwmPfmTypeSelChanged = true;
            }

            PwmLowValueSelChanged = false;
            if (PwmLowValue != _devPwmLowValue)
            {
                PwmLowValueSelChanged = true;
            }

            PwmHighValueSelChanged = false;
            if (PwmHighValue != _devPwmHighValue)
            {
                PwmHighValueSelChanged = true;
            }

            PfmLowValueSelChanged = false;
            if (PfmLowValue != _devPfmLowValue)
            {
                PfmLowValueSelChanged = true;
            }

            PfmHighValueSelChanged = false;
            if (PfmHighValue != _devPfmHighValue)
            {
                PfmHighValueSelChanged = true;
            }
        }

        /// <summary>
        /// Rebuilds the threshold, timer and dominance flags. The loops run over the UI array
        /// lengths and read the _dev twin at the same index, so the lengths must match.
        /// </summary>
        void CheckLevelThreshChanges()
        {
            bool[] tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshEnable.Length; i++)
            {
                if (ThreshEnable[i] != _devThreshEnable[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshEnabledSelChanged = tmpBlArr;

            if (ThreshType != _devThreshType)
            {
                ThreshTypeSelChanged = true;
            }
            else
            {
                ThreshTypeSelChanged = false;
            }

            if (TimerSecondValue != _devTimerSecondValue)
            {
                TimerSecondValueSelChanged = true;
            }
            else
            {
                TimerSecondValueSelChanged = false;
            }

            if (CountDirection != _devCountDirection)
            {
                CountDirSelChanged = true;
            }
            else
            {
                CountDirSelChanged = false;
            }

            if (ThreshBackgroundColor != _devThreshBackgroundColor)
            {
                ThreshBackgroundClrSelChanged = true;
            }
            else
            {
                ThreshBackgroundClrSelChanged = false;
            }
            // The flag setters above do not re-announce the color value, so bound styling on the
            // background selector is refreshed explicitly.
            NotifyPropertyChanged("ThreshBackgroundColor");

            if (ThreshBackgroundIntensity != _devThreshBackgroundIntensity)
            {
                ThreshBackgroundIntSelChanged = true;
            }
            else
            {
                ThreshBackgroundIntSelChanged = false;
            }

            if (LevelDominance != _devLevelDominance)
            {
                LevelDomSelChanged = true;
            }
            else
            {
                LevelDomSelChanged = false;
            }

            if (ControlInputFunction != _devControlInput)
            {
                ControlInputSelChanged = true;
            }
            else
            {
                ControlInputSelChanged = false;
            }
            // The setter already notifies; this repeats the notification by name after the
            // comparison.
            NotifyPropertyChanged("ControlInputSelChanged");

            if (AutoReset != _devAutoReset)
            {
                AutoResetSelChanged = true;
            }
            else
            {
                AutoResetSelChanged = false;
            }
            NotifyPropertyChanged("AutoResetSelChanged");

            if (MarkerDominance != _devMarkerDominance)
            {
                MarkerDomSelChanged = true;
            }
            else
            {
                MarkerDomSelChanged = false;
            }

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshPercent.Length; i++)
            {
                if (ThreshPercent[i] != _devThreshPercent[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshPercentSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshAnimIndexes.Length; i++)
            {
                if (ThreshAnimIndexes[i] != _devThreshAnimIndexes[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshAnimIdxSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshColorIdxs1.Length; i++)
            {
                if (ThreshColorIdxs1[i] != _devThreshColorIdxs1[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshColor1SelChanged = tmpBlArr;
            NotifyPropertyChanged("ThreshColorIdxs1");

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshColor1Intensities.Length; i++)
            {
                if (ThreshColor1Intensities[i] != _devThreshColor1Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshColor1IntSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshSpeedIdxs.Length; i++)
            {
                if (ThreshSpeedIdxs[i] != _devThreshSpeedIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshSpeedSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshPatternIdxs.Length; i++)
            {
                if (ThreshPatternIdxs[i] != _devThreshPatternIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshPatternSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshAudTypes.Length; i++)
            {
                if (ThreshAudTypes[i] != _devThreshAudTypes[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshAudTypeSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshAudVols.Length; i++)
            {
                if (ThreshAudVols[i] != _devThreshAudVols[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            ThreshAudVolSelChanged = tmpBlArr;
        }

        /// <summary>
        /// Rebuilds the segment and audible flags the same way. The value arrays whose styling
        /// depends on the flags are re-announced after their flags are assigned.
        /// </summary>
        void CheckSegmentChanges()
        {
            bool[] tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegColorIdxs1.Length; i++)
            {
                if (SegColorIdxs1[i] != _devSegColorIdxs1[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegColor1SelChanged = tmpBlArr;
            NotifyPropertyChanged("SegColorIdxs1");

            if (SegBackground != _devSegBackground)
            {
                SegBackgroundSelChanged = true;
            }
            else
            {
                SegBackgroundSelChanged = false;
            }

            if (SegBackgroundIntensity != _devSegBackgroundIntensity)
            {
                SegBackgroundIntensitySelChanged = true;
            }
            else
            {
                SegBackgroundIntensitySelChanged = false;
            }

            if (AudibleType != _devAudibleType)
            {
                AudibleTypeSelChanged = true;
            }
            else
            {
                AudibleTypeSelChanged = false;
            }

            if (AudibleVolume != _devAudibleVolume)
            {
                AudibleVolumeSelChanged = true;
            }
            else
            {
                AudibleVolumeSelChanged = false;
            }

            if (AudibleInput != _devAudibleInput)
            {
                AudibleInputSelChanged = true;
            }
            else
            {
                AudibleInputSelChanged = false;
            }

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegColorIdxs2.Length; i++)
            {
                if (SegColorIdxs2[i] != _devSegColorIdxs2[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegColor2SelChanged = tmpBlArr;
            NotifyPropertyChanged("SegColorIdxs2");

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegAnimIndexes.Length; i++)
            {
                if (SegAnimIndexes[i] != _devSegAnimIndexes[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegAnimIdxSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegModeColor1Intensities.Length; i++)
            {
                if (SegModeColor1Intensities[i] != _devSegModeColor1Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegModeColor1IntSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegInputIndexes.Length; i++)
            {
                if (SegInputIndexes[i] != _devSegInputIndexes[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegModeInputSelChanged = tmpBlArr;
            NotifyPropertyChanged("SegModeInputSelChanged");

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegModeColor2Intensities.Length; i++)
            {
                if (SegModeColor2Intensities[i] != _devSegModeColor2Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegModeColor2IntSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegModeSpeedIdxs.Length; i++)
            {
                if (SegModeSpeedIdxs[i] != _devSegModeSpeedIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegModeSpeedSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegModePatternIdxs.Length; i++)
            {
                if (SegModePatternIdxs[i] != _devSegModePatternIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegModePatternSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegModeEndPercent.Length; i++)
            {
                if (SegModeEndPercent[i] != _devSegModeEndPercent[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegModeEndPercentSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegModeDirection.Length; i++)
            {
                if (SegModeDirection[i] != _devSegModeDirection[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegModeDirectionSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegAudibleType.Length; i++)
            {
                if (SegAudibleType[i] != _devSegAudibleType[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegAudibleTypeSelChanged = tmpBlArr;

            tmpBlArr = new bool[NUM_SEGMENTS];
            for (int i = 0; i < SegAudibleVolume.Length; i++)
            {
                if (SegAudibleVolume[i] != _devSegAudibleVolume[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            SegAudibleVolumeSelChanged = tmpBlArr;
        }

        /// <summary>
        /// Rebuilds each run-state flag array and re-announces the matching value array, so
        /// per-element highlighting refreshes even though the value arrays were edited in place.
        /// </summary>
        void CheckRunChanges()
        {
            bool[] tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunColorIdxs1.Length; i++)
            {
                if (RunColorIdxs1[i] != _devRunColorIdxs1[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunColor1SelChanged = tmpBlArr;
            NotifyPropertyChanged("RunColorIdxs1");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunColorIdxs2.Length; i++)
            {
                if (RunColorIdxs2[i] != _devRunColorIdxs2[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunColor2SelChanged = tmpBlArr;
            NotifyPropertyChanged("RunColorIdxs2");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunAnimIndexes.Length; i++)
            {
                if (RunAnimIndexes[i] != _devRunAnimIndexes[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunAnimIdxSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunAnimIndexes");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunAudibleType.Length; i++)
            {
                if (RunAudibleType[i] != _devRunAudibleType[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunAudibleTypeSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunAudibleType");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunAudibleVolume.Length; i++)
            {
                if (RunAudibleVolume[i] != _devRunAudibleVolume[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunAudibleVolumeSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunAudibleVolume");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunFlashEnabled.Length; i++)
            {
                if (RunFlashEnabled[i] != _devRunFlashEnabled[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunFlashEnabledSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunFlashEnabled");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunEndsFlashEnabled.Length; i++)
            {
                if (RunEndsFlashEnabled[i] != _devRunEndsFlashEnabled[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunEndsFlashEnabledSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunEndsFlashEnabled");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunModeColor1Intensities.Length; i++)
            {
                if (RunModeColor1Intensities[i] != _devRunModeColor1Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunModeColor1IntSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunModeColor1Intensities");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunModeColor2Intensities.Length; i++)
            {
                if (RunModeColor2Intensities[i] != _devRunModeColor2Intensities[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunModeColor2IntSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunModeColor2Intensities");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunModeSpeedIdxs.Length; i++)
            {
                if (RunModeSpeedIdxs[i] != _devRunModeSpeedIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunModeSpeedSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunModeSpeedIdxs");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunModePatternIdxs.Length; i++)
            {
                if (RunModePatternIdxs[i] != _devRunModePatternIdxs[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunModePatternSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunModePatternIdxs");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunModeEndPercent.Length; i++)
            {
                if (RunModeEndPercent[i] != _devRunModeEndPercent[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunModeEndPercentSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunModeEndPercent");

            tmpBlArr = new bool[NUM_RUN_STATES];
            for (int i = 0; i < RunModeDirection.Length; i++)
            {
                if (RunModeDirection[i] != _devRunModeDirection[i])
                {
                    tmpBlArr[i] = true;
                }
                else
                {
                    tmpBlArr[i] = false;
                }
            }
            RunModeDirectionSelChanged = tmpBlArr;
            NotifyPropertyChanged("RunModeDirection");
        }

        /// <summary>
        /// Asks for confirmation with a Yes/No box and restores the factory configuration only on
        /// Yes.
        /// </summary>
        void ApplyFactoryResetCmdImpl()
        {
            if (MessageBoxResult.Yes == MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", MessageBoxButton.YesNo))
            {
                RestoreDeviceFactoryConfig();
            }
        }

        /// <summary>
        /// Resets the level application's segments in place: animation Steady, speed 1, pattern 0,
        /// audible type 6, volume and intensity 0. It also sets position 0 of _pwmPfmTypes ("PFM")
        /// with a 100-600 range. Nothing is written to the device.
        /// </summary>
        void ApplyStdSettingsLevelCmdImpl()
        {
            byte[] tmpBlArr = { (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady };
            updateArray(SegAnimIndexes, tmpBlArr, "SegAnimIndexes");

            updateArray(SegModeSpeedIdxs, new byte[] { 1, 1, 1, 1 }, "SegModeSpeedIdxs");

            updateArray(SegModePatternIdxs, new byte[4], "SegModePatternIdxs");

            updateArray(SegAudibleType, new byte[] { 6, 6, 6, 6 }, "SegAudibleType");

            updateArray(SegAudibleVolume, new byte[4], "SegAudibleVolume");

            updateArray(SegModeColor1Intensities, new byte[4], "SegModeColor1Intensities");

            AudibleType = 6;
            AudibleVolume = 0;

            PwmPfmType = 0;
            PfmLowValue = 100;
            PfmHighValue = 600;
        }

        /// <summary>
        /// Same segment and audible defaults as the level preset, plus a 10-unit timer, count
        /// direction 1, control input 0 and auto-reset 1. Nothing is sent to the device.
        /// </summary>
        void ApplyStdSettingsTimerLightCmdImpl()
        {
            byte[] tmpBlArr = { (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady };
            updateArray(SegAnimIndexes, tmpBlArr, "SegAnimIndexes");

            updateArray(SegModeSpeedIdxs, new byte[] { 1, 1, 1, 1 }, "SegModeSpeedIdxs");

            updateArray(SegModePatternIdxs, new byte[4], "SegModePatternIdxs");

            updateArray(SegAudibleType, new byte[] { 6, 6, 6, 6 }, "SegAudibleType");

            updateArray(SegAudibleVolume, new byte[4], "SegAudibleVolume");

            updateArray(SegModeColor1Intensities, new byte[4], "SegModeColor1Intensities");

            AudibleType = 6;
            AudibleVolume = 0;

            TimerSecondValue = 10;
            CountDirection = 1;
            ControlInputFunction = 0;
            AutoReset = 1;
        }

        /// <summary>
        /// Copies Source1 element by element into the existing target, so bindings holding the
        /// target array keep it, then re-announces the named property. The target must be at least
        /// as long as Source1, or indexing throws.
        /// </summary>
        void updateArray<T>(T[] TargetArray, T[] Source1, String name)
        {
            for (int i = 0; i < Source1.Length; i++)
            {
                TargetArray[i] = Source1[i];
            }

            NotifyPropertyChanged(name);
        }

        /// <summary>
        /// Applies the common segment defaults, then picks input indexes. With four or more
        /// segments and an audible, the segments use {0, 1, 2, 4} and no segment shares index 3
        /// with AudibleInput. Otherwise the fourth segment gets 3, the same index as AudibleInput.
        /// </summary>
        void ApplyStdSettingsTowerLightCmdImpl()
        {
            byte[] tmpBlArr = { (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady };
            updateArray(SegAnimIndexes, tmpBlArr, "SegAnimIndexes");

            updateArray(SegModeSpeedIdxs, new byte[] { 1, 1, 1, 1 }, "SegModeSpeedIdxs");

            updateArray(SegModePatternIdxs, new byte[4], "SegModePatternIdxs");

            updateArray(SegAudibleType, new byte[] { 6, 6, 6, 6 }, "SegAudibleType");

            updateArray(SegAudibleVolume, new byte[4], "SegAudibleVolume");

            updateArray(SegModeColor1Intensities, new byte[4], "SegModeColor1Intensities");

            if (NumberOfSegments >= 4 && HasAudible)
            {
                updateArray(SegInputIndexes, new byte[] { 0, 1, 2, 4 }, "SegInputIndexes");
            }
            else
            {
                updateArray(SegInputIndexes, new byte[] { 0, 1, 2, 3 }, "SegInputIndexes");
            }

            AudibleType = 6;
            AudibleVolume = 0;
            AudibleInput = 3;

            // The Audible* setters already notify; these repeat the notifications by name.
            NotifyPropertyChanged("AudibleType");
            NotifyPropertyChanged("AudibleInput");
            NotifyPropertyChanged("AudibleVolume");
        }
        /// <summary>
        /// Parameter is the run-state index. Toggles the direction and shows the down arrow when
        /// true, the up arrow when false. The change flags are not refreshed here.
        /// </summary>
        void DirChangeCMDImpl(object param)
        {
            int index = Convert.ToInt32(param);
            RunModeDirection[index] = !RunModeDirection[index];
            RunModeDirectionImages[index] = RunModeDirection[index] ? DownArrowImg : UpArrowImg;
            NotifyPropertyChanged("RunModeDirectionImages");
        }

        /// <summary>
        /// Toggles the segment direction and updates only that segment's flag by comparing with the
        /// device value. The flag array is changed in place, so it is re-announced by name.
        /// </summary>
        void SegDirChangeCMDImpl(object param)
        {
            int index = Convert.ToInt32(param);
            SegModeDirection[index] = !SegModeDirection[index];
            SegModeDirectionSelChanged[index] = !(SegModeDirection[index] == _devSegModeDirection[index]);

            NotifyPropertyChanged("SegModeDirectionSelChanged");
            NotifyPropertyChanged("DirectionImages");
        }

        /// <summary>
        /// Encodes all seven run states as "Mode;1:DisRunModeConfig;" followed by 7 x 12
        /// comma-separated values. The field order matches the RUN*INDEXLIST offsets, with position
        /// 7 always sent as 0. It then writes, reads back, and reports the write result.
        /// </summary>
        async void WriteProcessVisCmdImpl()
        {
            string tmpStr;
            StringBuilder sb = new StringBuilder();
            curMode = 1;
            sb.Append("Mode;1:DisRunModeConfig;");
            for (byte i = 0; i < NUM_RUN_STATES; i++)
            {
                tmpStr = string.Format("{0},{1},{2},{3},{4},{5},{6},0,{7},{8},{9},{10}",
                    RunAnimIndexes[i],
                    RunColorIdxs1[i],
                    RunModeColor1Intensities[i],
                    RunModeSpeedIdxs[i],
                    RunModePatternIdxs[i],
                    RunColorIdxs2[i],
                    RunModeColor2Intensities[i],
                    RunModeEndPercent[i],
                    (RunModeDirection[i] ? 1 : 0),
                    RunAudibleType[i],
                    RunAudibleVolume[i]);

                // Only the first state's values are written without a leading comma, so the 84
                // values form one flat comma list.
                sb.AppendFormat(i != 0 ? ",{0}" : "{0}", tmpStr);
            }

            // The read that follows replaces the _dev baselines with what the device now holds, so
            // the change flags describe the device after the write.
            await WriteDeviceCMDImpl(sb.ToString());
            await ReadDeviceAsync();
            SetWriteMessage();
        }

        /// <summary>
        /// Puts the bitwise complement of the low nibble in the high nibble. For example 2 (0010)
        /// gives 1101 &lt;&lt; 4 = 208, OR 2 = 210. Inputs above 15 keep their upper bits in the OR
        /// and can exceed 255, which makes Convert.ToByte throw.
        /// </summary>
        byte SingleSegmentSelect(byte inputIndex)
        {
            return Convert.ToByte(((~inputIndex & 0xF) << 4) | inputIndex);
        }

        /// <summary>
        /// Packs each segment into two bytes plus the audible type. Intensity goes in bits 7-5,
        /// pattern in bits 4-2, animation in bits 1-0; volume in bits 4-3 and speed in bits 2-0.
        /// For example intensity 2, pattern 1, animation 1 gives 64+4+1 = 69. ProcSegConfigData
        /// unpacks with the same masks, so both must change together.
        /// </summary>
        void SetSegCfgString(int NumSeg, StringBuilder sb)
        {
            for (int i = 0; i < NumSeg; i++)
            {
                int SegModeIntensity = ((SegModeColor1Intensities[i] & 0x07) << 5) | ((SegModePatternIdxs[i] & 0x07) << 2) | (SegAnimIndexes[i] & 0x03);
                int SegModeAudio = ((SegAudibleVolume[i] & 0x03) << 3) | (SegModeSpeedIdxs[i] & 0x07);
                sb.AppendFormat("Seg{0}Config;{1},{2},{3}", i + 1, SegModeIntensity, SegModeAudio, SegAudibleType[i]);

                // Records are joined with ':' and no separator is added after the last one;
                // callers add the surrounding separators.
                if (i != NumSeg - 1)
                {
                    sb.Append(":");
                }
            }
        }
        /// <summary>
        /// Builds a single preview record for segment i, numbered from 1. When enabled, colors pass
        /// through SkipIfCustomColor and several positions carry literal zeros. When disabled, a
        /// fixed test command is returned instead.
        /// </summary>
        string GatherPreviewConfigData(int i, bool Enable)
        {

            StringBuilder sb = new StringBuilder();
            if (Enable)
            {
                sb.AppendFormat("TestSeg{0}Config;{1},{2},{3},{4},{5},{6},{7},0,{8},{9},0,0,{10},{11}",
                    i + 1,
                    SegAnimIndexes[i],
                    SkipIfCustomColor(SegColorIdxs1[i]),
                    SegModeColor1Intensities[i],
                    SegModeSpeedIdxs[i],
                    SegModePatternIdxs[i],
                    SkipIfCustomColor(SegColorIdxs2[i]),
                    SegModeColor2Intensities[i],
                    SegModeEndPercent[i],
                    Convert.ToByte(SegModeDirection[i]),
                    SegAudibleType[i],
                    SegAudibleVolume[i]);
            }
            else
            {
                sb.AppendFormat("TestCommand;124,0,0,0,0,0");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Segment-mode write: sets curMode to 0, converts each input index to its one-hot mask
        /// (index 3 -&gt; 8), and appends four segment records, a fixed input record and the audio
        /// record. It then writes, reads back, and shows the write status.
        /// </summary>
        async void WriteXSegTLCmdImpl(object param)
        {
            StringBuilder sb = new StringBuilder();
            curMode = 0;

            discSegData[0] = (byte)Math.Pow(2, SegInputIndexes[0]);
            discSegData[1] = (byte)Math.Pow(2, SegInputIndexes[1]);
            discSegData[2] = (byte)Math.Pow(2, SegInputIndexes[2]);
            discSegData[3] = (byte)Math.Pow(2, SegInputIndexes[3]);

            sb.AppendFormat("Mode;0:DisSegModeConfig;{0}:", string.Join(",", discSegData));

            SetSegCfgString(4, sb);

            sb.AppendFormat(":DisInputConfig;0,0");
            // Audio record: the one-hot mask of AudibleInput, then one byte with volume in the
            // high nibble and type in the low nibble. For example volume 2 and type 6 give 32+6 =
            // 38.
            sb.AppendFormat(":AudioSelectConfig;{0},{1}:", (byte)Math.Pow(2, AudibleInput), (AudibleVolume << 4) | AudibleType);
            await WriteDeviceCMDImpl(sb.ToString());
            await ReadDeviceAsync();
            SetWriteMessage();
        }

        /// <summary>
        /// Timer variant of the shared timer/counter write.
        /// </summary>
        void WriteTimerLightCmdImpl()
        {
            WriteTimerLight(false);
        }

        /// <summary>
        /// Counter variant of the shared timer/counter write.
        /// </summary>
        void WriteCounterLightCmdImpl()
        {
            WriteTimerLight(true);
        }

        /// <summary>
        /// Mode-1 write for the timer and counter applications. It sends the segments, input record
        /// 1,0, a LevelGenConfig built from levelGeneralData[1..4] with a literal 1 first, the
        /// audio record, and a TimerConfig whose trailing six values depend on timer versus counter
        /// and on ControlInputFunction.
        /// </summary>
        async void WriteTimerLight(bool CounterLight)
        {
            StringBuilder sb = new StringBuilder();
            curMode = 1;
            sb.AppendFormat("Mode;1:");

            SetSegCfgString(4, sb);

            sb.AppendFormat(":DisInputConfig;1,0");

            sb.AppendFormat(":LevelGenConfig;{0},{1},{2},{3},{4},{5}:",
                            "1", (byte)levelGeneralData[1], (byte)levelGeneralData[2],
                            (byte)levelGeneralData[3], (byte)(levelGeneralData[4] & 0xFF), (byte)(levelGeneralData[4] >> 8));

            sb.AppendFormat(":AudioSelectConfig;{0},{1}:", (byte)Math.Pow(2, AudibleInput), (AudibleVolume << 4) | AudibleType);

            // Splits the total into low and high bytes, for example 300 -> 44 and 1.
            // ProcLevelConfigData rebuilds it as (high << 8) | low, so the byte order must stay
            // low first.
            byte Second1 = (byte)(TimerSecondValue & 0xFF);
            byte Second2 = (byte)((TimerSecondValue >> 8) & 0xFF);

            sb.AppendFormat(":TimerConfig;{0},{1},{2},{3},", Second1, Second2, timerData[2], CountDirection);// Configuring timer
            if (!CounterLight)
            {
                sb.AppendFormat("{0},{1},{2},{3},{4},{5}", 1, 0, 0, 3, AutoReset, 0);
            }
            else //Counter
            {
                // Inside this branch CounterLight is true, so the second value is always 3.
                // Control input 0 sends 1,3,0,0 and any other value sends 0,3,1,0, each followed
                // by AutoReset and 0.
                if (ControlInputFunction == 0)
                {
                    sb.AppendFormat("{0},{1},{2},{3},{4},{5}", 1, CounterLight ? 3 : 0, 0, 0, AutoReset, 0);
                }
                else
                {
                    sb.AppendFormat("{0},{1},{2},{3},{4},{5}", 0, CounterLight ? 3 : 0, 1, 0, AutoReset, 0);
                }
            }

            await WriteDeviceCMDImpl(sb.ToString());
            await ReadDeviceAsync();

            SetWriteMessage();
        }

        /// <summary>
        /// Turns the last write's outcome into status text and arms genTimer to clear it in 1800
        /// ms. Resetting _writeSuccessful afterwards means the next message reflects only the next
        /// write.
        /// </summary>
        void SetWriteMessage()
        {
            if (_writeSuccessful)
            {
                ReadWriteStatus = "Device Write Success";
            }
            else
            {
                ReadWriteStatus = "Device Write Failure";
            }
            genTimer.Change(1800, Timeout.Infinite);
            _writeSuccessful = false;
        }

        /// <summary>
        /// Both distance-light commands call the PWM/PFM write with identical arguments.
        /// </summary>
        void WriteDistanceLightCMDImpl()
        {
            WritePwmPfmLight(true, true);
        }

        void WriteDistanceLightWBGCMDImpl()
        {
            WritePwmPfmLight(true, true);
        }

        /// <summary>
        /// Mode-1 write for PWM/PFM input. It sends the segments, input record 0,0, the same
        /// LevelGenConfig and audio records as the timer write, then PwmPfmConfig. That last record
        /// holds the type, a 0, two bytes per PWM bound (value x 100) and four bytes per PFM bound
        /// (value x 10), low byte first.
        /// </summary>
        async void WritePwmPfmLight(bool backgrndOn, bool forceLessThan)
        {
            StringBuilder sb = new StringBuilder();
            curMode = 1;
            sb.AppendFormat("Mode;1:");

            SetSegCfgString(4, sb);

            sb.AppendFormat(":DisInputConfig;0,0");

            sb.AppendFormat(":LevelGenConfig;{0},{1},{2},{3},{4},{5}:",
                            "1", (byte)levelGeneralData[1], (byte)levelGeneralData[2],
                            (byte)levelGeneralData[3], (byte)(levelGeneralData[4] & 0xFF), (byte)(levelGeneralData[4] >> 8));

            sb.AppendFormat(":AudioSelectConfig;{0},{1}:", (byte)Math.Pow(2, AudibleInput), (AudibleVolume << 4) | AudibleType);

            sb.AppendFormat(":PwmPfmConfig;{0},0", PwmPfmType);

            // PWM values are sent as two bytes, so value x 100 must fit in 16 bits. For example 25
            // -> 2500 -> 196, 9, while 700 -> 70000 loses its third byte. BitConverter.GetBytes
            // returns the low byte first on little-endian machines.
            byte[] values = BitConverter.GetBytes(PwmLowValue * 100);
            sb.AppendFormat(",{0},{1}", (byte)values[0], (byte)values[1]);
            values = BitConverter.GetBytes(PwmHighValue * 100);
            sb.AppendFormat(",{0},{1}", (byte)values[0], (byte)values[1]);
            // PFM values use all four bytes, for example 600 x 10 = 6000 -> 112, 23, 0, 0.
            values = BitConverter.GetBytes(PfmLowValue * 10);
            sb.AppendFormat(",{0},{1},{2},{3}", (byte)values[0], (byte)values[1], (byte)values[2], (byte)values[3]);
            values = BitConverter.GetBytes(PfmHighValue * 10);
            sb.AppendFormat(",{0},{1},{2},{3}:", (byte)values[0], (byte)values[1], (byte)values[2], (byte)values[3]);

            await WriteDeviceCMDImpl(sb.ToString());
            await ReadDeviceAsync();

            SetWriteMessage();
        }

        /// <summary>
        /// Sends the fixed restore command. On success the cleanup re-reads the device; on failure
        /// it only posts the failure text.
        /// </summary>
        async void WriteFactoryConfig()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("FactoryConfig:RestoreConfig");

            await WriteDeviceCMDImpl(sb.ToString());

            if (_writeSuccessful)
            {
                DeviceFactoryConfigCleanup(true, "Restore Factory Configuration Success");
            }
            else
            {
                DeviceFactoryConfigCleanup(false, "Restore Factory Configuration Failure");
            }
        }

        /// <summary>
        /// Works as a toggle: if this diagram is open, every diagram window is closed and nothing
        /// reopens. Otherwise any other diagram is closed, the 5- or 8-pin image is chosen by
        /// segment count, and a new window bound to this view model is shown.
        /// </summary>
        void ShowTimingWiringDGCmdImpl()
        {
            if (timerDiagWin != null)
            {
                CloseOpenWiringDiagramWindows();
                return;
            }
            CloseOpenWiringDiagramWindows();

            if (NumberOfSegments > 3)
            {
                WiringDGSource = _timingDGSource_8pin;
            }
            else
            {
                WiringDGSource = _timingDGSource;
            }

            timerDiagWin = new WiringDGWindow();
            timerDiagWin.DataContext = this;
            timerDiagWin.Show();
        }

        void ShowCounterWiringDGCmdImpl()
        {
            if (counterDiagWin != null)
            {
                CloseOpenWiringDiagramWindows();
                return;
            }
            CloseOpenWiringDiagramWindows();

            // Counter diagrams depend on ControlInputFunction as well as pin count: 0 picks the
            // plain counter image, any other value the increment/decrement one.
            if (ControlInputFunction == 0)
            {
                if (NumberOfSegments > 3)
                {
                    WiringDGSource = _counterDGSource_8pin;
                }
                else
                {
                    WiringDGSource = _counterDGSource;
                }
            }
            else
            {
                if (NumberOfSegments > 3)
                {
                    WiringDGSource = _counterIncDecDGSource_8pin;
                }
                else
                {
                    WiringDGSource = _counterIncDecDGSource;
                }
            }
            counterDiagWin = new WiringDGWindow();
            counterDiagWin.DataContext = this;
            counterDiagWin.Show();
        }

        void ShowPWMPFMWiringDGCmdImpl()
        {
            if (gaugeDiagWin != null)
            {
                CloseOpenWiringDiagramWindows();
                return;
            }
            CloseOpenWiringDiagramWindows();

            if (NumberOfSegments > 3)
            {
                WiringDGSource = _pwmpfmDGSource_8pin;
            }
            else
            {
                WiringDGSource = _pwmpfmDGSource;
            }

            gaugeDiagWin = new WiringDGWindow();
            gaugeDiagWin.DataContext = this;
            gaugeDiagWin.Show();
        }

        /// <summary>
        /// Drops the window references without closing them. It runs from the windows' closing
        /// command, so a window the user closed is not closed a second time and the next Show opens
        /// afresh.
        /// </summary>
        void ResetWiringDiagramWindows()
        {
            timerDiagWin = null;
            counterDiagWin = null;
            gaugeDiagWin = null;
        }

        /// <summary>
        /// Closes each open diagram window and clears its reference, so a later Show*WiringDG sees
        /// the slot as free.
        /// </summary>
        void CloseOpenWiringDiagramWindows()
        {
            if (timerDiagWin != null)
            {
                timerDiagWin.Close();
                timerDiagWin = null;
            }

            if (counterDiagWin != null)
            {
                counterDiagWin.Close();
                counterDiagWin = null;
            }

            if (gaugeDiagWin != null)
            {
                gaugeDiagWin.Close();
                gaugeDiagWin = null;
            }
        }

        /// <summary>
        /// Sends an empty configuration string through the common write path; the write status is
        /// not shown here.
        /// </summary>
        private async void WriteDeviceGenImpl()
        {
            await WriteDeviceCMDImpl("");
        }

        /// <summary>
        /// Button read: runs the shared read and posts success or failure text, which genTimer
        /// clears 1800 ms later.
        /// </summary>
        private async void ReadDeviceCMDImpl()
        {
            if (await ReadDeviceAsync())
            {
                ReadWriteStatus = "Read Device Success";
                genTimer.Change(1800, Timeout.Infinite);
            }
            else
            {
                ReadWriteStatus = "Read Device Failed";
                genTimer.Change(1800, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Disables the buttons, shows the spinner and does the device work on a pool thread.
        /// CorrectDevice returns true, false or null, and each outcome has its own branch. The
        /// result is true only when a non-empty configuration was read and parsed; an empty
        /// configuration returns false without a message.
        /// </summary>
        private async Task<bool> ReadDeviceAsync()
        {
            ShowSpinner = true;
            EnableReadWrite = false;
            bool result = false;

            await Task.Run(() =>
            {
                bool? deviceOnline = CorrectDevice("");

                if (deviceOnline == true)
                {
                    string deviceName = ViewModelBase._mainDeviceConfig.ModelName;
                    // A model name containing "A" or "DK-" counts as audible.
                    HasAudible = deviceName.Contains("A") || deviceName.Contains("DK-");
                    // Counts the characters after "DL" up to the first 'Q', 'A', '|', '(' or ')',
                    // since those are the characters the class excludes. For example "xDLRGBA"
                    // gives "RGB", so 3 segments. A name without "DL" fails the match, which gives
                    // length 0.
                    NumberOfSegments = Regex.Match(deviceName, @"(?<=DL).*?[^(Q|A)]*").Length;
                    // Eight wires only for a four-segment audible model, five otherwise, and the
                    // pin count follows.
                    NumberOfWires = NumberOfSegments == 4 && HasAudible ? 8 : 5;
                    PinCount = NumberOfWires;

                    string devConfig = string.Empty;

                    devConfig = _connDevice.ReadConfiguration();
                    if (devConfig != string.Empty)
                    {
                        // The configuration is ':'-separated records, each "Name;values". Unknown
                        // names are skipped.
                        string[] configStrSplit = devConfig.Split(new char[] { ':' });
                        foreach (var item in configStrSplit)
                        {
                            string[] configMode = item.Split(new char[] { ';' });
                            switch (configMode[0])
                            {
                                case "ModeConfig":
                                    {
                                        // curMode from an earlier ModeConfig record in the same
                                        // string is what gets passed to ProcSegConfigData.
                                        curMode = byte.Parse(configMode[1]);
                                        break;
                                    }
                                case "DiscInputConfig":
                                    {
                                        string[] tmpStrArr = configMode[1].Split(new char[] { ',' });
                                        analogSel = byte.Parse(tmpStrArr[0]);
                                        styleInput = byte.Parse(tmpStrArr[1]);
                                        break;
                                    }

                                case "SegModeConfig":
                                    {
                                        ProcSegConfigData(configMode[1], curMode);
                                        break;
                                    }
                                case "LevelModeConfig":
                                    {
                                        ProcLevelConfigData(configMode[1]);
                                        break;
                                    }
                                case "PfmPwmConfig":
                                    {
                                        ProcPfmPwmConfigData(configMode[1]);
                                        break;
                                    }
                                case "AudioSelectConfig":
                                    {
                                        ProcAudioConfigData(configMode[1]);
                                        break;
                                    }
                            }
                        }
                        result = true;
                        // Returns from the lambda only; the spinner and button reset below still
                        // run.
                        return;
                    }
                }
                else if (deviceOnline == false)
                {
                    string exceptionMsg = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
                    MessageBox.Show(exceptionMsg);
                }
                else
                {
                    string exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";
                    MessageBox.Show(exceptionMsg);
                }
            });
            // Runs after any branch of the worker, so the spinner and buttons are restored whether
            // the read succeeded or not.
            ShowSpinner = false;
            EnableReadWrite = true;
            return result;
        }

        /// <summary>
        /// Places the diagram window 200 pixels right of and below the main window. The parameter
        /// must be a Window, since a null from the 'as' cast would throw on assignment.
        /// </summary>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as Window).Left = Application.Current.MainWindow.Left + 200;
            (param as Window).Top = Application.Current.MainWindow.Top + 200;
        }

        /// <summary>
        /// Wired to the diagram window's closing event, so the stored references are cleared when
        /// the user closes it.
        /// </summary>
        public void WiringWindowClosingImpl(object param)
        {
            ResetWiringDiagramWindows();
        }

        /// <summary>
        /// Six comma fields: type, polarity, PWM low and high (x100), PFM low and high (x10).
        /// Values are stored divided back to UI units with integer division, for example 2550 -&gt;
        /// 25. The same values become the baseline and the flags are cleared. There is no try, so a
        /// malformed field throws out through ReadDeviceAsync.
        /// </summary>
        void ProcPfmPwmConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });
            pwmPfmData[0] = byte.Parse(configValStrSplit[0]);
            pwmPfmData[1] = byte.Parse(configValStrSplit[1]);
            pwmPfmData[2] = ushort.Parse(configValStrSplit[2]);
            pwmPfmData[3] = ushort.Parse(configValStrSplit[3]);
            pwmPfmData[4] = uint.Parse(configValStrSplit[4]);
            pwmPfmData[5] = uint.Parse(configValStrSplit[5]);

            PwmPfmType = (byte)pwmPfmData[0];
            _devPwmPfmType = PwmPfmType;

            PwmLowValue = (int)pwmPfmData[2] / 100;
            _devPwmLowValue = PwmLowValue;

            PwmHighValue = (int)pwmPfmData[3] / 100;
            _devPwmHighValue = PwmHighValue;

            PfmLowValue = (int)pwmPfmData[4] / 10;
            _devPfmLowValue = PfmLowValue;

            PfmHighValue = (int)pwmPfmData[5] / 10;
            _devPfmHighValue = PfmHighValue;

            PwmPfmTypeSelChanged = false;
            PwmLowValueSelChanged = false;
            PwmHighValueSelChanged = false;
            PfmLowValueSelChanged = false;
            PfmHighValueSelChanged = false;
        }

        /// <summary>
        /// Needs at least 14 fields. The first 14 go to levelGeneralData, and fields 5-13 are also
        /// read as the nine timer bytes. Fields 5-13 therefore have to fit in a byte, or byte.Parse
        /// throws. Only the timer, direction, control-input and auto-reset baselines are updated
        /// here, though more flags are cleared.
        /// </summary>
        void ProcLevelConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });

            int i = 0;
            for (i = 0; i < numLevelGeneralEntries; i++)
            {
                levelGeneralData[i] = ushort.Parse(configValStrSplit[i]);
            }

            /* Process Level Timer Data. */
            i = 0;
            int j = 5;
            while (i < 9)
            {
                timerData[i] = byte.Parse(configValStrSplit[i + j]);
                i++;
            }
            // Rebuilds the 16-bit total low byte first, for example bytes 44 and 1 give 300,
            // matching how WriteTimerLight splits it.
            TimerSecondValue = (timerData[1] << 8) | (timerData[0]);
            _devTimerSecondValue = TimerSecondValue;

            CountDirection = (byte)timerData[3];
            _devCountDirection = CountDirection;
            // Any nonzero control input value collapses to 1, which makes the UI's two choices
            // cover every device value.
            ControlInputFunction = (byte)(timerData[6] == 0 ? 0 : 1);
            AutoReset = (byte)timerData[8];
            _devControlInput = ControlInputFunction;
            _devAutoReset = AutoReset;

            NotifyPropertyChanged("CountDirection");

            TimerSecondValueSelChanged = false;
            CountDirSelChanged = false;
            ThreshBackgroundClrSelChanged = false;
            ThreshBackgroundIntSelChanged = false;
            LevelDomSelChanged = false;
            MarkerDomSelChanged = false;
            ControlInputSelChanged = false;
            AutoResetSelChanged = false;
        }

        /// <summary>
        /// The first field is a one-hot input mask turned into an index by log2, for example 8
        /// -&gt; 3. A non-power-of-two truncates, so 6 -&gt; 2. Any parse failure is caught and
        /// swallowed, leaving the previous audible values and baselines in place.
        /// </summary>
        void ProcAudioConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });

            try
            {

                AudibleInput = (byte)(Math.Log(byte.Parse(configValStrSplit[0])) / Math.Log(2));
                AudibleType = byte.Parse(configValStrSplit[1]);
                AudibleVolume = byte.Parse(configValStrSplit[2]);

                _devAudibleInput = AudibleInput;
                _devAudibleType = AudibleType;
                _devAudibleVolume = AudibleVolume;

                AudibleTypeSelChanged = false;
                AudibleVolumeSelChanged = false;
                AudibleInputSelChanged = false;

                NotifyPropertyChanged("AudibleInput");
                NotifyPropertyChanged("AudibleType");
                NotifyPropertyChanged("AudibleVolume");
            }
            catch (Exception excp)
            {
                string error = excp.Message;
            }
        }

        /// <summary>
        /// Fields 0-3 are one-hot input masks. Then three fields per segment follow at 4-6, 7-9,
        /// 10-12 and 13-15: the packed intensity/pattern/animation byte, the packed volume/speed
        /// byte and the audible type. These are unpacked with the masks SetSegCfgString uses, so 69
        /// gives animation 1, pattern 1, intensity 2.
        /// </summary>
        void ProcSegConfigData(string tmpStr, byte mode)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });

            try
            {
                bool[] initFalseArray = new bool[4];

                int i;
                for (i = 0; i < NUM_SEGMENTS; i++)
                {
                    discSegData[i] = byte.Parse(configValStrSplit[i]);
                    WireIndexes[i] = discSegData[i];
                    _wireIndexes[i] = WireIndexes[i];
                }
                byte[] tmpSegInput = new byte[NUM_SEGMENTS];
                for (i = 0; i < NUM_SEGMENTS; i++)
                {
                    // log2 of the mask, so mask 4 -> input 2.
                    tmpSegInput[i] = (byte)(Math.Log(discSegData[i]) / Math.Log(2));
                }
                SegInputIndexes = tmpSegInput;
                Array.Copy(SegInputIndexes, _devSegInputIndexes, NUM_SEGMENTS);
                NotifyPropertyChanged("SegInputIndexes");


                i = 0;
                for (int j = 0; j < NUM_STATES_DATA; j = j + 3)
                {
                    _devSegAnimIndexes[i] = (byte)(int.Parse(configValStrSplit[j + 4]) & 0x03);
                    _devSegModePatternIdxs[i] = (byte)((int.Parse(configValStrSplit[j + 4]) >> 2) & 0x07);
                    _devSegModeColor1Intensities[i] = (byte)((int.Parse(configValStrSplit[j + 4]) >> 5) & 0x07);
                    _devSegModeSpeedIdxs[i] = (byte)(int.Parse(configValStrSplit[j + 5]) & 0x07);
                    _devSegAudibleVolume[i] = (byte)((int.Parse(configValStrSplit[j + 5]) >> 3) & 0x03);
                    _devSegAudibleType[i] = (byte)int.Parse(configValStrSplit[j + 6]);
                    initFalseArray[i++] = false;
                }

                // One array object is assigned to all these flag properties, so they share storage
                // until CheckSegmentChanges gives each its own array.
                SegModeInputSelChanged = initFalseArray;
                SegAnimIdxSelChanged = initFalseArray;

                // Array.Copy fills the existing UI arrays in place, so bindings keep their
                // references and each property is re-announced by name. A parse failure anywhere
                // above is swallowed and leaves the arrays partly updated.
                Array.Copy(_devSegAnimIndexes, SegAnimIndexes, SegAnimIndexes.Length);
                NotifyPropertyChanged("SegAnimIndexes");

                Array.Copy(_devSegModePatternIdxs, SegModePatternIdxs, SegModePatternIdxs.Length);
                SegModePatternSelChanged = initFalseArray;
                NotifyPropertyChanged("SegModePatternIdxs");

                Array.Copy(_devSegModeColor1Intensities, SegModeColor1Intensities, SegModeColor1Intensities.Length);
                SegModeColor1IntSelChanged = initFalseArray;
                NotifyPropertyChanged("SegModeColor1Intensities");

                Array.Copy(_devSegModeSpeedIdxs, SegModeSpeedIdxs, SegModeSpeedIdxs.Length);
                SegModeSpeedSelChanged = initFalseArray;
                NotifyPropertyChanged("SegModeSpeedIdxs");

                Array.Copy(_devSegAudibleVolume, SegAudibleVolume, SegAudibleVolume.Length);
                SegAudibleVolumeSelChanged = initFalseArray;
                NotifyPropertyChanged("SegAudibleVolume");

                Array.Copy(_devSegAudibleType, SegAudibleType, SegAudibleType.Length);
                SegAudibleTypeSelChanged = initFalseArray;
                NotifyPropertyChanged("SegAudibleType");
            }
            catch (Exception excp)
            {
                string error = excp.Message;
            }
        }

        /// <summary>
        /// Reads the slave board count and a half-size flag (any nonzero byte counts as true). The
        /// LED total is 8 or 16 for the master plus 16 per slave, for example 2 slaves with a
        /// half-size master gives 8+32 = 40.
        /// </summary>
        void ProcessHardwareConfig(string[] hardwareConfigData)
        {
            string[] nextConfigOption = hardwareConfigData[1].Split(new char[] { ',' });

            NumSlaveBoards = byte.Parse(nextConfigOption[0]);
            isMasterHalfSize = Convert.ToBoolean(byte.Parse(nextConfigOption[1]));

            if (isMasterHalfSize)
            {
                NumberOfLeds = 8 + (16 * NumSlaveBoards);
            }
            else
            {
                NumberOfLeds = 16 + (16 * NumSlaveBoards);
            }
        }

        /// <summary>
        /// Pushes one configuration string on a pool thread. On success it records _writeSuccessful
        /// and sends an informational Sentry event tagged with the device and model; otherwise it
        /// clears the flag and shows the reason through the UI dispatcher. The buttons and spinner
        /// are reset at the end in every branch.
        /// </summary>
        async Task WriteDeviceCMDImpl(string configStr)
        {
            EnableReadWrite = false;
            ShowSpinner = true;
            await Task.Run(() =>
            {
                bool? deviceOnline = CorrectDevice("");

                if (deviceOnline == true)
                {
                    if (_connDevice.Configure(configStr))
                    {
                        string eventname = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);
                        Dictionary<string, string> myDict = new Dictionary<string, string>();
                        // The tags are set on the shared client before sending, so each write
                        // event carries the current device and model.
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;
                        SentrySendMessage(eventname, myDict, SharpRaven.Data.ErrorLevel.Info);

                        _writeSuccessful = true;
                    }
                    else
                    {
                        _writeSuccessful = false;
                    }
                }
                else
                {
                    _writeSuccessful = false;
                    string exceptionMsg;
                    if (deviceOnline == false)
                    {
                        exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name);
                    }
                    else
                    {
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";
                    }

                    // MessageBox is shown on the UI thread via Dispatcher.Invoke, which blocks the
                    // worker until the box is dismissed.
                    Application.Current.Dispatcher.Invoke(() => 
                    {
                        EnableReadWrite = true;
                        MessageBox.Show(exceptionMsg);
                    });
                }
                EnableReadWrite = true;
                ShowSpinner = false;
            });
        }
        #endregion

        /// <summary>
        /// Reports whether any tracked flag is set, checking the array flags first and stopping at
        /// the first true, then the scalar flags. Every array added here must already be allocated,
        /// because the foreach dereferences each one.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool result = false;

            allChanges.Clear();

            //Run
            allChanges.Add(_runAnimIdxSelChanged);
            allChanges.Add(_runColor1SelChanged);
            allChanges.Add(_runColor2SelChanged);
            allChanges.Add(_runModeColor1IntSelChanged);
            allChanges.Add(_runModeColor2IntSelChanged);
            allChanges.Add(_runModeSpeedSelChanged);
            allChanges.Add(_runModePatternSelChanged);
            allChanges.Add(_runModeEndPercentSelChanged);
            allChanges.Add(_runModeDirectionSelChanged);

            //Seg
            allChanges.Add(_segAnimIdxSelChanged);
            allChanges.Add(_segColor1SelChanged);
            allChanges.Add(_segColor2SelChanged);
            allChanges.Add(_segModeColor1IntSelChanged);
            allChanges.Add(_segModeColor2IntSelChanged);
            allChanges.Add(_segAnimIdxSelChanged);

            //Level
            allChanges.Add(_threshEnabledSelChanged);
            allChanges.Add(_threshPercentSelChanged);
            allChanges.Add(_threshAnimIdxSelChanged);
            allChanges.Add(_threshColor1SelChanged);
            allChanges.Add(_threshColor1IntSelChanged);
            allChanges.Add(_threshSpeedSelChanged);
            allChanges.Add(_threshPatternSelChanged);
            allChanges.Add(_threshAudTypeSelChanged);
            allChanges.Add(_threshAudVolSelChanged);

            //Position Indicator
            allChanges.Add(_ppThreshEnabledSelChanged);
            allChanges.Add(_ppThreshPercentSelChanged);
            allChanges.Add(_ppThreshAnimIdxSelChanged);
            allChanges.Add(_ppThreshColor1SelChanged);
            allChanges.Add(_ppThreshColor2SelChanged);
            allChanges.Add(_ppThreshColor1IntSelChanged);
            allChanges.Add(_ppThreshColor2IntSelChanged);
            allChanges.Add(_ppThreshSpeedSelChanged);
            allChanges.Add(_ppThreshPatternSelChanged);
            allChanges.Add(_ppThreshBackEnabledSelChanged);
            allChanges.Add(_ppBaseAnimIdxSelChanged);
            allChanges.Add(_ppBaseColor1SelChanged);
            allChanges.Add(_ppBaseColor2SelChanged);
            allChanges.Add(_ppBaseColor1IntSelChanged);
            allChanges.Add(_ppBaseColor2IntSelChanged);
            allChanges.Add(_ppBaseSpeedSelChanged);
            allChanges.Add(_ppBasePatternSelChanged);

            foreach (bool[] boolArray in allChanges)
            {
                foreach (bool change in boolArray)
                {
                    if (change)
                    {
                        result = true;
                        break;
                    }
                }
                if (result)
                {
                    break;
                }
            }

            if (!result)
            {
                if (_threshTypeSelChanged ||
                    _timerSecondValueSelChanged ||
                    _countDirSelChanged ||
                    _threshBackgroundClrSelChanged ||
                    _threshBackgroundIntSelChanged ||
                    _pwmPfmTypeSelChanged ||
                    _pwmLowValueSelChanged ||
                    _pwmHighValueSelChanged ||
                    _pfmLowValueSelChanged ||
                    _pfmHighValueSelChanged ||
                    _ppThreshTypeSelChanged ||
                    _ppBasePercentSelChanged ||
                    _levelDomSelChanged ||
                    _markerDomSelChanged ||
                    _positionMarkerDomSelChanged ||
                    _controlInputSelChanged)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Accepts a file only if the XML parses, its firmware ID matches, its checksum passes and
        /// the segment and timer sections exist. It then copies the file values into the UI fields.
        /// Only the segment input baseline is updated, and the change flags are not recomputed
        /// here. Any exception is shown, reported, and leaves SaveOrLoadSuccessful false.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            newConfigFile = new ProEditorConfig();

            SaveOrLoadSuccessful = false;

            try
            {
                newConfigFile.FromXmlFile(filename, DeviceVMBase.myLibraryBContext);

                if (Convert.ToInt32(newConfigFile.DeviceConfig.FirmwareID.Value) == (int)TL100DaylightFirmwareID)
                {
                    if (CompareChecksums(filename))
                    {
                        if (newConfigFile.TL100DayLightConfig != null &&
                            newConfigFile.TL100DayLightConfig.SegmentConfig != null &&
                            newConfigFile.TL100DayLightConfig.TimerConfig != null)
                        {
                            curMode = newConfigFile.TL100DayLightConfig.Mode.Value;
                            analogSel = newConfigFile.TL100DayLightConfig.DiscInputConfig.AnalogSelection;
                            styleInput = newConfigFile.TL100DayLightConfig.DiscInputConfig.StyleInput;

                            SegInputC SegInput;

                            int i;

                            for (i = 0; i < 4; i++)
                            {
                                SegInput = newConfigFile.TL100DayLightConfig.DiscSegInputConfig.SegInputCol[i];
                                discSegData[i] = SegInput.Value;
                                WireIndexes[i] = discSegData[i];
                                // Turns each stored one-hot mask into an input index by log2, as
                                // the device read does, for example 4 -> 2.
                                _devSegInputIndexes[i] = (byte)(Math.Log(discSegData[i]) / Math.Log(2));
                            }
                            Array.Copy(_devSegInputIndexes, SegInputIndexes, NUM_SEGMENTS);
                            NotifyPropertyChanged("SegInputIndexes");

                            // The file stores AudibleInput as an index, not a mask, matching what
                            // SaveConfig writes.
                            AudibleInput = newConfigFile.TL100DayLightConfig.AudioSelectConfig.InputWire;
                            AudibleType = newConfigFile.TL100DayLightConfig.AudioSelectConfig.AudioType;
                            AudibleVolume = newConfigFile.TL100DayLightConfig.AudioSelectConfig.AudioVolume;

                            for (i = 0; i < 4; i++)
                            {
                                SegAnimIndexes[i] = newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Animation.Value;
                                SegModeColor1Intensities[i] = newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Intensity.Value;
                                SegModeSpeedIdxs[i] = newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Speed.Value;
                                SegModePatternIdxs[i] = newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Pattern.Value;
                                SegAudibleType[i] = newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].AudioType.Value;
                                SegAudibleVolume[i] = newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].AudioVolume.Value;
                            }
                            levelGeneralData[0] = newConfigFile.TL100DayLightConfig.LevelGenConfig.IsUpSideDown;
                            levelGeneralData[1] = newConfigFile.TL100DayLightConfig.LevelGenConfig.AnalogSegments;
                            levelGeneralData[2] = newConfigFile.TL100DayLightConfig.LevelGenConfig.Filtering;
                            levelGeneralData[3] = newConfigFile.TL100DayLightConfig.LevelGenConfig.Hysteresis;
                            levelGeneralData[4] = newConfigFile.TL100DayLightConfig.LevelGenConfig.NumberofSegments;
                            levelGeneralData[5] = newConfigFile.TL100DayLightConfig.LevelGenConfig.FullScaleLevel;

                            // SegCount follows the saved segment count in level field 4.
                            SegCount = (byte)levelGeneralData[4];

                            TimerSecondValue = newConfigFile.TL100DayLightConfig.TimerConfig.Value;
                            CountDirection = newConfigFile.TL100DayLightConfig.TimerConfig.CountingDir;
                            ControlInputFunction = (byte)(newConfigFile.TL100DayLightConfig.TimerConfig.ClockDecInput == 0 ? 0 : 1);
                            AutoReset = newConfigFile.TL100DayLightConfig.TimerConfig.AutoReload;

                            // PWM/PFM values are stored in UI units, so they load without the x100
                            // or x10 scaling the device protocol uses.
                            PwmPfmType = newConfigFile.TL100DayLightConfig.PwmPfmConfig.Mode;
                            PwmLowValue = newConfigFile.TL100DayLightConfig.PwmPfmConfig.PWMLowDuty;
                            PwmHighValue = newConfigFile.TL100DayLightConfig.PwmPfmConfig.PWMHighDuty;
                            PfmLowValue = (int)newConfigFile.TL100DayLightConfig.PwmPfmConfig.PFMLowFreqdHz;
                            PfmHighValue = (int)newConfigFile.TL100DayLightConfig.PwmPfmConfig.PFMHighFreqdHz;
                         
                            ReadWriteStatus = "File Open Success";
                            genTimer.Change(1800, Timeout.Infinite);
                            SaveOrLoadSuccessful = true;

                            NotifyPropertyChanged("SegAnimIndexes");
                            NotifyPropertyChanged("SegModeColor1Intensities");
                            NotifyPropertyChanged("SegCount");
                            NotifyPropertyChanged("SegModeSpeedIdxs");
                            NotifyPropertyChanged("SegModePatternIdxs");
                            NotifyPropertyChanged("SegAudibleType");
                            NotifyPropertyChanged("SegAudibleVolume");

                            NotifyPropertyChanged("PwmPfmType");
                            NotifyPropertyChanged("PwmLowValue");
                            NotifyPropertyChanged("PwmHighValue");
                            NotifyPropertyChanged("PfmLowValue");
                            NotifyPropertyChanged("PfmHighValue");
                        }
                        else
                        {
                            ReadWriteStatus = "File Open Failure";
                            genTimer.Change(1800, Timeout.Infinite);
                            MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        ReadWriteStatus = "File Open Failure";
                        genTimer.Change(1800, Timeout.Infinite);
                    }
                }
                else
                {
                    ReadWriteStatus = "File Open Failure";
                    genTimer.Change(1800, Timeout.Infinite);
                    MessageBox.Show(string.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception e)
            {
                ReadWriteStatus = "File Open Failure";
                genTimer.Change(1800, Timeout.Infinite);
                MessageBox.Show(string.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));
                // The Sentry report sits in its own try, so a failure to report cannot hide the
                // original load error.
                try
                {
                    ViewModelBase.ravenClient.Capture(new SharpRaven.Data.SentryEvent(e));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts from the template file and fills the device sections when present; if they are
        /// missing only the header fields are written. The XML is saved, then its first line is
        /// replaced with an ISO-8859-1 declaration and a checksum line over the exact text is
        /// appended. LoadConfig's CompareChecksums checks that line.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;
            newConfigFile = new ProEditorConfig();
            newConfigFile.FromXmlFile(ViewModelBase.TemplateConfigFileStr, DeviceVMBase.myLibraryBContext);
            string revString;
            string[] filenameArr;

            if (newConfigFile.TL100DayLightConfig != null && 
                newConfigFile.TL100DayLightConfig.SegmentConfig != null &&
                newConfigFile.TL100DayLightConfig.TimerConfig != null)
            {
                newConfigFile.TL100DayLightConfig.Mode.Value = curMode;
                newConfigFile.TL100DayLightConfig.DiscInputConfig.AnalogSelection = analogSel;
                newConfigFile.TL100DayLightConfig.DiscInputConfig.StyleInput = styleInput;
                // Offline there was no device read to fill discSegData, and while connected the UI
                // input indexes may differ from the last read, so the one-hot masks are rebuilt
                // from the UI input indexes.
                if (IsInOfflineMode || IsConnected)
                {
                    for (int i = 0; i < NUM_SEGMENTS; i++)
                    {
                        discSegData[i] = (byte)Math.Pow(2, SegInputIndexes[i]);
                    }
                }

                // Stored values are the one-hot masks, not input indexes.
                for (int i = 0; i < 4; i++)
                {
                    newConfigFile.TL100DayLightConfig.DiscSegInputConfig.SegInputCol[i].Value = discSegData[i];
                }

                newConfigFile.TL100DayLightConfig.AudioSelectConfig.InputWire = AudibleInput;
                newConfigFile.TL100DayLightConfig.AudioSelectConfig.AudioType = AudibleType;
                newConfigFile.TL100DayLightConfig.AudioSelectConfig.AudioVolume = AudibleVolume;

                for (int i = 0; i < 4; i++)
                {
                    newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].AudioType.Value = SegAudibleType[i];
                    newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].AudioVolume.Value = SegAudibleVolume[i];
                    newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Animation.Value = SegAnimIndexes[i];
                    newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Intensity.Value = SegModeColor1Intensities[i];
                    newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Speed.Value = SegModeSpeedIdxs[i];
                    newConfigFile.TL100DayLightConfig.SegmentConfig.SegmentCol[i].Pattern.Value = SegModePatternIdxs[i];
                }

                newConfigFile.TL100DayLightConfig.LevelGenConfig.IsUpSideDown = (byte)levelGeneralData[0];
                newConfigFile.TL100DayLightConfig.LevelGenConfig.AnalogSegments = (byte)levelGeneralData[1];
                newConfigFile.TL100DayLightConfig.LevelGenConfig.Filtering = (byte)levelGeneralData[2];
                newConfigFile.TL100DayLightConfig.LevelGenConfig.Hysteresis = (byte)levelGeneralData[3];
                newConfigFile.TL100DayLightConfig.LevelGenConfig.NumberofSegments = (byte)levelGeneralData[4];
                newConfigFile.TL100DayLightConfig.LevelGenConfig.FullScaleLevel = levelGeneralData[5];

                // Fields not editable in the UI are written back from the raw timerData and
                // pwmPfmData captured at the last read, which are zero if no read has happened.
                newConfigFile.TL100DayLightConfig.TimerConfig.Value = (ushort)TimerSecondValue;
                newConfigFile.TL100DayLightConfig.TimerConfig.TimeUnits = (byte)timerData[2];
                newConfigFile.TL100DayLightConfig.TimerConfig.CountingDir = CountDirection;
                newConfigFile.TL100DayLightConfig.TimerConfig.ResetInput = (byte)timerData[4];
                newConfigFile.TL100DayLightConfig.TimerConfig.ClockInput = (byte)timerData[5];
                newConfigFile.TL100DayLightConfig.TimerConfig.ClockDecInput = ControlInputFunction;
                newConfigFile.TL100DayLightConfig.TimerConfig.RunPauseInput = (byte)timerData[7];
                newConfigFile.TL100DayLightConfig.TimerConfig.AutoReload = AutoReset;
                newConfigFile.TL100DayLightConfig.TimerConfig.NonVolOption = (byte)timerData[9];

                newConfigFile.TL100DayLightConfig.PwmPfmConfig.Mode = PwmPfmType;
                newConfigFile.TL100DayLightConfig.PwmPfmConfig.Polarity = (byte)pwmPfmData[1];
                newConfigFile.TL100DayLightConfig.PwmPfmConfig.PWMLowDuty = (ushort)PwmLowValue;
                newConfigFile.TL100DayLightConfig.PwmPfmConfig.PWMHighDuty = (ushort)PwmHighValue;
                newConfigFile.TL100DayLightConfig.PwmPfmConfig.PFMLowFreqdHz = (uint)PfmLowValue;
                newConfigFile.TL100DayLightConfig.PwmPfmConfig.PFMHighFreqdHz = (uint)PfmHighValue;
            }

            // Offline saves use the fixed firmware ID. Connected saves parse the device's reported
            // ID, and uint.Parse throws if that text is not numeric.
            newConfigFile.DeviceConfig.FirmwareID.Value = (IsInOfflineMode) ? TL100DaylightFirmwareID : uint.Parse(ViewModelBase._mainDeviceConfig.FirmwareID);
            newConfigFile.Timestamp.SetDateTime(DateTime.Now);
            newConfigFile.Author = Environment.UserName;
            revString = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            newConfigFile.Revision = revString.Substring(0, revString.Length - 2);
            filenameArr = filename.Split('\\');
            newConfigFile.Filename = filenameArr[filenameArr.Length - 1];
            newConfigFile.ToXmlFile(filename, false, Formatting.Indented, UTF8Encoding.UTF8, EOLType.WindowsCRLF, DeviceVMBase.myLibraryBContext);

            //Read and Edit the saved config XML.
            List<string> configLines = File.ReadLines(filename).ToList();

            configLines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum covers all lines joined by CRLF plus a final CRLF, the same text
            // File.WriteAllLines produces for those lines on Windows, so the file can be verified
            // up to the checksum line.
            configLines.Add(GetChecksumString(string.Join("\r\n", configLines) + "\r\n"));
            File.WriteAllLines(filename, configLines.ToArray());


            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
            genTimer.Change(1800, Timeout.Infinite);
        }

        /// <summary>
        /// After a successful restore it re-reads the device and returns the I/O selector to
        /// "Advanced". The status text and the completion box are shown whether or not the restore
        /// succeeded.
        /// </summary>
        public override async void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead)
            {
                await ReadDeviceAsync();
                SingleOrMultiWire = "Advanced";
            }
            ReadWriteStatus = statusText;
            genTimer.Change(1800, Timeout.Infinite);
            MessageBox.Show(Application.Current.MainWindow, "Factory Reset Completed");
        }

        /// <summary>
        /// End percent is shown only for animation 14 or 15 when the run state's preset is at
        /// position 5 (Custom); every other case hides it.
        /// </summary>
        private void SetRunEndPercentVisibility(int index)
        {
            if (RunAnimIndexes[index] == numLevelGeneralEntries || RunAnimIndexes[index] == 15)
            {
                if (AgvWarningPresetIndexes[index] == 5)
                {
                    EndPercentRunVis[index] = true;
                }
                else
                {
                    EndPercentRunVis[index] = false;
                }
            }
            else
            {
                EndPercentRunVis[index] = false;
            }
        }

        /// <summary>
        /// Direction is shown for animation 14, 15 or 7, then forced off for presets at positions 1
        /// and 2, so the preset check overrides the animation.
        /// </summary>
        private void SetRunDirectionVisibility(int index)
        {
            DirectionRunVis[index] = false;
            if (RunAnimIndexes[index] == numLevelGeneralEntries || RunAnimIndexes[index] == 15 || RunAnimIndexes[index] == 7)
            {
                DirectionRunVis[index] = true;
            }

            if (AgvWarningPresetIndexes[index] == 1 || AgvWarningPresetIndexes[index] == 2) // Blinkers
            {
                DirectionRunVis[index] = false;
            }
        }

        /// <summary>
        /// Compares the selected preset's text with "Custom" to decide whether the animation
        /// selector is shown. A preset index outside the list throws.
        /// </summary>
        private void SetAnimationVisibility(int index)
        {
            if (AgvWarningPresetList[AgvWarningPresetIndexes[index]] == PRESET_CUSTOM)
            {
                AnimationVis[index] = true;
            }
            else
            {
                AnimationVis[index] = false;
            }
        }
    }
}
