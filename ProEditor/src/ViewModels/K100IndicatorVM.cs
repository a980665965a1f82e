/*
 * Backs the editor screen for one indicator model. It holds sixteen device states, each with
 * twelve animation, color, brightness and sound settings, in two parallel sets of arrays: one is
 * bound to the screen and the other mirrors what was last read from or written to the device.
 * Every field where the two sets differ is flagged. Reads split the device's colon-separated
 * configuration text into animation, color and pulse sections, and writes rebuild that text from
 * the screen values according to the chosen I/O state (Basic, Advanced or I/O Block) or pulse
 * mode. One state at a time can be previewed on the device, and the values can be saved to and
 * loaded from checksummed XML files, including a bundled file used in offline mode. Connection and
 * offline events drive the resets, reads and mode switches, and several UI flags are static, so
 * every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Xceed.Wpf.Toolkit;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using SensonixIFCs;
using System.Reflection;
using System.Globalization;
using System.Windows.Media.Imaging;


namespace ProEditor.ViewModels
{
    /// <summary>
    /// Every per-state array here is indexed by state 0 to 15. State 0 is treated as the Off state:
    /// change checks and preview skip it, and Truth Table writes send it as fixed values instead of
    /// the screen values.
    /// </summary>
    public class K100IndicatorVM : DeviceVMBase
    {
        /// <summary>
        /// Connected device, taken from the shared main device when OnConnected runs. Previews cast
        /// it to the RGB light interface, and reads and writes call it directly.
        /// </summary>
        IDevice _connDevice;
        /// <summary>
        /// Initial I/O state choices. The first entry is a placeholder, and WireSelChangedCMDImpl
        /// detects it by comparing array lengths, swapping in IOSTATESSELECTED once a real choice
        /// is made.
        /// </summary>
        readonly string[] IOSTATESINIT = new string[] { "--Please Select--", "Basic", "Advanced", "I/O Block"};
        readonly string[] IOSTATESSELECTED = new string[] { "Basic", "Advanced", "I/O Block"};
        /// <summary>
        /// Animation names in device code order. UpdateAnimControls turns a read code into a name
        /// by indexing this array, and SaveConfig turns the name back with Array.IndexOf, so
        /// reordering the array changes what is written.
        /// </summary>
        readonly string[] ANIMATIONTYPESALL = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "Intensity Sweep", "Color Sweep", "Wave", "Double Wave" };
        private string _singleOrMultiWire;

        string[] _previewButtonTexts;
        bool[] _previewEnabled;
        int previewIndex;
        bool inPreview;

        /// <summary>
        /// Values 0 to 100, offered as text choices through Percents.
        /// </summary>
        readonly int[] _percentVal = Enumerable.Range(0, 101).ToArray();
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        /// <summary>
        /// Full list of colors in slot order, built from the device or from the offline file. A
        /// color's position in this list is the code sent to the device and saved to file, so
        /// lookups by value (ColorToString, GetColorIndex) depend on this order.
        /// </summary>
        public ObservableCollection<ColorItem> _colorList;
        /// <summary>
        /// Subset of _colorList shown to the user; only the first 14 slots are copied into it.
        /// </summary>
        public ObservableCollection<ColorItem> _dispColorList;

        /// <summary>
        /// Every per-state array has this many entries, and state index 0 is the Off state.
        /// </summary>
        const int NUMSTATES = 16;
        /// <summary>
        /// Number of change flags per state in SelectionsChanged. Flag i * 12 + k belongs to field
        /// k of state i, so field 5 of state 3 is flag 41.
        /// </summary>
        const int NUM_CONFIG_PER_STATE = 12;
        const int DEVICE_NUMFIELDS = 12;

        int redIndex = 0;
        int greenIndex = 0;
        int blueIndex = 0;

        //Config values for displaying to GUI
        string[] _animTyps;
        /// <summary>
        /// Screen-bound per-state values, sixteen entries each. Colors hold actual Color values
        /// that are later matched against _colorList, while the string arrays hold option names
        /// such as "Hi" or "Standard" rather than device codes.
        /// </summary>
        Color[] _colors1;
        Color[] _colors2;
        string[] _brightnesses1;
        string[] _brightnesses2;
        string[] _speeds;
        string[] _patterns;
        string[] _directions;
        string[] _audibles;
        string[] _audibleVolume;
        string[] _audibleType;
        int[] _color2Percent;

        //Config values for holding device config
        string[] _devAnimTyps;
        /// <summary>
        /// The _dev arrays mirror the device. UpdateSelectedChanges fills them from the screen
        /// arrays after a successful read or write, and CheckForChanges compares against them to
        /// raise the change flags.
        /// </summary>
        Color[] _devColors1;
        Color[] _devColors2;
        string[] _devBrightnesses1;
        string[] _devBrightnesses2;
        string[] _devSpeeds;
        string[] _devPatterns;
        string[] _devDirections;
        string[] _devAudibles;
        string[] _devAudibleType;
        int[] _devColor2Percent;
        string[] _devAudibleVolume;

        //Preview Values
        string PreviewAnimTyp;
        /// <summary>
        /// Snapshot of the state sent when a preview started, set by GatherAnimSettings(index).
        /// CheckForChanges compares it with the screen to decide whether the preview must be
        /// resent.
        /// </summary>
        Color PreviewColor1;
        Color PreviewColor2;
        string PreviewBrightness1;
        string PreviewBrightness2;
        string PreviewSpeed;
        string PreviewPattern;
        string PreviewDirection;
        string PreviewAudible;
        string PreviewAudioVolume;
        int PreviewColor2Percent;
        string PreviewAudioType;

        /// <summary>
        /// One flag per state field, 16 × 12 = 192 entries. CheckForChanges sets a flag when the
        /// screen value differs from the device mirror.
        /// </summary>
        bool[] _selectionsChanged;

        /// <summary>
        /// Count of values in the pulse configuration section, matching the eight PwmPfmDataEnum
        /// positions.
        /// </summary>
        readonly int NUM_PFM_DATA = 8;

        /// <summary>
        /// Position of each value in the comma-separated pulse section read from the device, and in
        /// pwmPfmData.
        /// </summary>
        private enum PwmPfmDataEnum
        {
            Mode = 0,
            Polarity = 1,
            PwmLowDuty = 2,
            PwmHighDuty = 3,
            PfmLowFreq = 4,
            PfmHighFreq = 5,
            HystOption = 6,
            HystPercents = 7
        }

        /// <summary>
        /// Values of PwmPfmType. UpdateRangeTextValues labels PFM ranges in Hz and PWM ranges in
        /// percent.
        /// </summary>
        public enum PwmPfmTypeEnum
        {
            PFM = 0,
            PWM = 1
        }

        /// <summary>
        /// Screen values for the pulse settings. PwmPfmRangeValue is an index into
        /// NumStatesOptions, so 0 means one range and 15 means sixteen ranges.
        /// </summary>
        byte _pwmPfmType;
        int _pwmLowValue;
        int _pwmHighValue;
        int _pfmLowValue;
        int _pfmHighValue;
        byte _pwmPfmRangeValue;
        /// <summary>
        /// Upper bound, in percent, of each range. Only the first PwmPfmRangeValue + 1 entries are
        /// used, and UpdateRangeTextValues forces the rest to zero.
        /// </summary>
        int[] _rangePercents;

        /// <summary>
        /// Pulse settings as last read from or written to the device. CheckPwmPfmChanges and
        /// UpdateRangeTextValues compare the screen values against them.
        /// </summary>
        byte _devPwmPfmType;
        int _devPwmLowValue;
        int _devPwmHighValue;
        int _devPfmLowValue;
        int _devPfmHighValue;
        byte _devPwmPfmRangeValue;
        int[] _devRangePercents;

        /// <summary>
        /// Change flags for the pulse settings. Each is raised when the screen value differs from
        /// the matching _dev field.
        /// </summary>
        bool _pwmPfmTypeSelChanged;
        bool _pwmLowValueSelChanged;
        bool _pwmHighValueSelChanged;
        bool _pfmLowValueSelChanged;
        bool _pfmHighValueSelChanged;
        bool _pwmPfmRangeValueSelChanged;
        bool[] _rangePercentSelChanged;

        #region Image Src Loc Properties
        ImageSource _bannerLogoSrcLoc;
        public ImageSource FactoryResetImg
        {
            get
            {
                return _factoryResetImg;
            }
            set
            {
                _factoryResetImg = value;
                NotifyPropertyChanged("FactoryResetImg");
            }
        }
        ImageSource _factoryResetImg;
        public ImageSource DiscreteCtrlImg
        {
            get
            {
                return _discreteCtrlImg;
            }
            set
            {
                _discreteCtrlImg = value;
                NotifyPropertyChanged("DiscreteCtrlImg");
            }
        }
        ImageSource _discreteCtrlImg;
        public ImageSource PulseControlImg
        {
            get
            {
                return _pulseControlImg;
            }
            set
            {
                _pulseControlImg = value;
                NotifyPropertyChanged("PulseControlImg");
            }
        }
        ImageSource _pulseControlImg;
        public ImageSource BasicImg
        {
            get
            {
                return _basicImg;
            }
            set
            {
                _basicImg = value;
                NotifyPropertyChanged("BasicImg");
            }
        }
        ImageSource _basicImg;
        public ImageSource AdvancedImg
        {
            get
            {
                return _advancedImg;
            }
            set
            {
                _advancedImg = value;
                NotifyPropertyChanged("AdvancedImg");
            }
        }
        ImageSource _advancedImg;
        public ImageSource IOBlockImg
        {
            get
            {
                return _ioBlockImg;
            }
            set
            {
                _ioBlockImg = value;
                NotifyPropertyChanged("IOBlockImg");
            }
        }
        ImageSource _ioBlockImg;
        #endregion

        /// <summary>
        /// Per-state check box values. UpdateCheckedCMDImpl reads entries 1 to 15, and both read
        /// and write reset all of them.
        /// </summary>
        bool[] _isChecked;

        /// <summary>
        /// These flags are static, so every instance of this view model shares one value. A setter
        /// on one instance changes what the others return, but only the instance that set it raises
        /// the change notification.
        /// </summary>
        static bool _isConnected;
        /// <summary>
        /// Public as well as static, so other code can read or set offline mode without an
        /// instance; IsInOfflineMode wraps it for binding.
        /// </summary>
        public static bool _isInOfflineMode;
        static bool _enableReadWrite;
        static bool _isSingleWire;
        static bool _isMultiWire;
        static bool _isIoBlock;
        static bool _itemChecked;

        #region IO State Properties
        /// <summary>
        /// Choices shown in the I/O state selector. The list starts as IOSTATESINIT and is swapped
        /// to IOSTATESSELECTED on the first real choice.
        /// </summary>
        string[] _ioStateOptions;
        static bool _showIoStateHelp = false;
        /// <summary>
        /// Help texts in selector order: index 0 is Basic, 1 is Advanced and 2 is I/O Block.
        /// WireSelChangedCMDImpl uses the same indexes.
        /// </summary>
        string[] _ioStateHelpTextOptions;
        static string _ioStateHelpText;                
        string basicIoStateHelpText = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To preview a different state, click the \"Start\" button next to the desired row.";
        string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        #endregion

        #region CMD Properties
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand UpdateCheckedCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }
        public ICommand SetProIDCMD { get; private set; }
        public ICommand PercentChangedCMD { get; private set; }
        #endregion

        #region Config Properties
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] AudibleOptions { get; set; }
        public string[] AudibleVolumeOptions { get; set; }
        public string[] PwmPfmTypes { get; set; }
        /// <summary>
        /// Range count choices "1" to "16", built from _numStates on each get. PwmPfmRangeValue
        /// indexes this array, so index 3 yields "4" fields.
        /// </summary>
        public string[] NumStatesOptions
        {
            get
            {
                return _numStates.Select(x => x.ToString()).ToArray();
            }
        }
        /// <summary>
        /// GatherConfigData packs these four values into one number two bits apart, so each is
        /// expected to fit in two bits; a value above 3 would spill into the next field.
        /// </summary>
        public int CustomAudibleType { get; set; }
        public int CustomSweepType { get; set; }
        public int CustomFrequency1 { get; set; }
        public int CustomFrequency2 { get; set; }
        public string[] AudibleTypeOptions { get; set; }

        public ObservableCollection<ColorItem> ColorList
        {
            get => _dispColorList;
            set
            {
                _dispColorList = value;
                NotifyPropertyChanged("ColorList");
            }
        }
        public string[] AnimTyps
        {
            get { return _animTyps; }
            set 
            {
                _animTyps = value;
                NotifyPropertyChanged("AnimTyps");
            }
        }

        public Color[] Colors1
        {
            get { return _colors1; }
            set
            {
                _colors1 = value;
                NotifyPropertyChanged("Colors1");
            }
        }

        public Color[] Colors2
        {
            get { return _colors2; }
            set
            {
                _colors2 = value;
                NotifyPropertyChanged("Colors2");
            }
        }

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

        public string[] Speeds
        {
            get { return _speeds; }
            set
            {
                _speeds = value;
                NotifyPropertyChanged("Speeds");
            }
        }
        /// <summary>
        /// Built fresh on each get, as "0" through "100".
        /// </summary>
        public string[] Percents
        {
            get { return _percentVal.Select(x => x.ToString()).ToArray(); }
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

        public string[] AudibleType
        {
            get { return _audibleType; }
            set
            {
                _audibleType = value;
                NotifyPropertyChanged("AudibleType");
            }
        }

        public int[] Color2Percent
        {
            get { return _color2Percent; }
            set
            {
                _color2Percent = value;
                NotifyPropertyChanged("Color2Percent");
            }
        }

        public string[] AudibleVolume
        {
            get { return _audibleVolume; }
            set
            {
                _audibleVolume = value;
                NotifyPropertyChanged("AudibleVolume");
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

        public string[] DevAudibles
        {
            get { return _devAudibles; }
            set
            {
                _devAudibles = value;
                NotifyPropertyChanged("DevAudibles");
            }
        }

        public string[] DevAudibleType
        {
            get { return _devAudibleType; }
            set
            {
                _devAudibleType = value;
                NotifyPropertyChanged("DevAudibleType");
            }
        }

        public int[] DevColor2Percent
        {
            get { return _devColor2Percent; }
            set
            {
                _devColor2Percent = value;
                NotifyPropertyChanged("DevColor2Percent");
            }
        }

        public string[] DevAudibleVolume
        {
            get { return _devAudibleVolume; }
            set
            {
                _devAudibleVolume = value;
                NotifyPropertyChanged("DevAudibleVolume");
            }
        }

        /// <summary>
        /// Pulse mode byte: 0 is PFM and 1 is PWM, matching PwmPfmTypeEnum and the order of
        /// PwmPfmTypes.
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

        public byte PwmPfmRangeValue
        {
            get { return _pwmPfmRangeValue; }
            set
            {
                _pwmPfmRangeValue = value;
                NotifyPropertyChanged("PwmPfmRangeValue");
            }
        }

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

        public bool[] RangePercentSelChanged
        {
            get { return _rangePercentSelChanged; }
            set
            {
                _rangePercentSelChanged = value;
                NotifyPropertyChanged("RangePercentSelChanged");
            }
        }

        public int[] RangePercents
        {
            get { return _rangePercents; }
            set
            {
                _rangePercents = value;
                NotifyPropertyChanged("RangePercents");
            }
        }

        /// <summary>
        /// Header of the range column. UpdateRangeTextValues switches it between Hz and % according
        /// to the pulse mode.
        /// </summary>
        string _rangeHeaderText = "Range (%)";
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
        /// Display text such as "10 - 50" for each range, filled by UpdateRangeTextValues. Entries
        /// past the range count are empty strings.
        /// </summary>
        public string[] PwmPfmRangeTextVals { get; set; }
        #endregion

        #region State Properties
        public bool[] SelectionsChanged
        {
            get { return _selectionsChanged; }
            set
            {
                _selectionsChanged = value;
                NotifyPropertyChanged("SelectionsChanged");
            }
        }

        public string[] PreviewButtonTexts
        {
            get { return _previewButtonTexts; }
            set
            {
                _previewButtonTexts = value;
                NotifyPropertyChanged("PreviewButtonTexts");
            }
        }

        public bool[] PreviewEnabled
        {
            get { return _previewEnabled; }
            set
            {
                _previewEnabled = value;
                NotifyPropertyChanged("PreviewEnabled");
            }
        }

        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set
            {
                _readWriteStatus = value;
                NotifyPropertyChanged("ReadWriteStatus");
            }
        }

        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set
            {
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }
        #endregion

        #region IO Block Properties
        string _ioBlockText3 = "Black & Brown";
        public string IoBlockText3
        {
            get => _ioBlockText3;
            set
            {
                _ioBlockText3 = value;
                NotifyPropertyChanged("IoBlockText3");
            }
        }

        string _ioBlockText6 = "Brown & White";
        public string IoBlockText6
        {
            get => _ioBlockText6;
            set
            {
                _ioBlockText6 = value;
                NotifyPropertyChanged("IoBlockText6");
            }
        }

        string _ioBlockText7 = "Black & Brown & White";
        public string IoBlockText7
        {
            get => _ioBlockText7;
            set
            {
                _ioBlockText7 = value;
                NotifyPropertyChanged("IoBlockText7");
            }
        }

        public bool ShowIoStateHelp
        {
            get => _showIoStateHelp;
            set
            {
                _showIoStateHelp = value;
                NotifyPropertyChanged("ShowIoStateHelp");
            }
        }

        public string IoStateHelpText
        {
            get => _ioStateHelpText; 
            set
            { 
                _ioStateHelpText = value;
                NotifyPropertyChanged("IoStateHelpText");
            }
        }
        public string BasicTip
        {
            get => basicIoStateHelpText;
            set
            {
                basicIoStateHelpText = value;
                NotifyPropertyChanged("BasicTip");
            }
        }
        public string AdvancedTip
        {
            get => advancedIoStateHelpText;
            set
            {
                advancedIoStateHelpText = value;
                NotifyPropertyChanged("AdvancedTip");
            }   
        }
        public string IOBlockTip
        {
            get => blockIoStateHelpText;
            set
            {
                blockIoStateHelpText = value;
                NotifyPropertyChanged("IOBlockTip");
            }
        }
        #endregion

        #region UI Flag Properties
        public bool ItemChecked
        {
            get { return _itemChecked; }
            set
            {
                _itemChecked = value;
                NotifyPropertyChanged("ItemChecked");
            }
        }

        public bool[] IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                NotifyPropertyChanged("IsChecked");
            }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
            set
            {
                _isConnected = value;
                NotifyPropertyChanged("IsConnected");
            }
        }

        public bool IsInOfflineMode
        {
            get
            {
                return _isInOfflineMode;
            }
            set
            {
                _isInOfflineMode = value;
                NotifyPropertyChanged("IsInOfflineMode");
            }
        }

        public bool EnableReadWrite
        {
            get { return _enableReadWrite; }
            set
            {
                _enableReadWrite = value;
                NotifyPropertyChanged("EnableReadWrite");
            }
        }

        public bool IsSingleWire
        {
            get { return _isSingleWire; }
            set
            {
                _isSingleWire = value;
                NotifyPropertyChanged("IsSingleWire");
            }
        }

        public bool IsMultiWire
        {
            get { return _isMultiWire; }
            set
            {
                _isMultiWire = value;
                NotifyPropertyChanged("IsMultiWire");
            }
        }

        public bool IsIoBlock
        {
            get { return _isIoBlock; }
            set
            {
                _isIoBlock = value;
                NotifyPropertyChanged("IsIoBlock");
            }
        }

        public string SingleOrMultiWire
        {
            get { return _singleOrMultiWire; }
            set
            {
                _singleOrMultiWire = value;
                NotifyPropertyChanged("SingleOrMultiWire");
            }
        }

        public string[] IoStateOptions
        {
            get { return _ioStateOptions; }
            set
            {
                _ioStateOptions = value;
                NotifyPropertyChanged("IoStateOptions");
            }
        }

        /// <summary>
        /// Five flags, one per Tiles value, marking which configuration tiles match the loaded
        /// file.
        /// </summary>
        public bool[] CfgTileHighlightArr
        {
            get => _cfgTileHighlightArr;
            set
            {
                _cfgTileHighlightArr = value;
                NotifyPropertyChanged("CfgTileHighlightArr");
            }
        }

        public ImageSource BannerLogoSrcLoc
        {
            get => _bannerLogoSrcLoc;
            set
            {
                _bannerLogoSrcLoc = value;
                NotifyPropertyChanged("BannerLogoSrcLoc");
            }
        }
        #endregion

        #region Read/Write Properties
        string _readWriteStatus = "";
        bool _showSpinner= false;
        #endregion

        #region Helper Objects
        /// <summary>
        /// XML configuration object, recreated on each LoadConfig and SaveConfig.
        /// ProcessColorConfigForOfflineMode and UpdateGUIFromConfigFile read from the object that
        /// LoadConfig has just filled.
        /// </summary>
        tns.ProEditorConfig newConfigFile;
        bool _supportsPulsePro = false;
        /// <summary>
        /// Eight raw values from the device's pulse section, in PwmPfmDataEnum order. The screen
        /// does not edit polarity or hysteresis, so writes and saves reuse those values from here.
        /// </summary>
        uint[] pwmPfmData = new uint[8]; //Config data, does not update until a successful write
        #endregion

        /// <summary>
        /// Operation mode for the next write, stored as an OpMode value. SetOperationMode sets it,
        /// and GatherAnimSettings and GatherConfigData read it.
        /// </summary>
        byte curMode = 0;

        const int K100IndicatorFirmwareID = 225083;
        const int K100IndicatorSpecialFirmwareID = 258986;
        const string K100IndicatorDeviceName = "K100Indicator";

        /// <summary>
        /// Folder holding the bundled offline configuration; OnOfflineStarted joins it with the
        /// resource file name.
        /// </summary>
        string offlineConfigsInstallPath = @"C:\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
        string K100IndicatorOfflineConfig =  Properties.Resources.Offline_K100Indicator_Config;

        int OfflineDeviceType; //This is not the same as mainDevice.deviceType in this product

        /// <summary>
        /// Mode name from the last write. SaveConfig stores it as the file's tile name, so loading
        /// that file later highlights the matching tile.
        /// </summary>
        string _tileIDForConfig = string.Empty;

        /// <summary>
        /// Number of tile flags, one per Tiles member.
        /// </summary>
        int _numTilesToHighlight = 5;
        bool[] _cfgTileHighlightArr;
        /// <summary>
        /// Positions in the tile highlight array.
        /// </summary>
        private enum Tiles
        {
            DiscCtrl,
            Basic,
            Advanced,
            IOBlock,
            PulseCtrl
        }
        /// <summary>
        /// Cast to byte and stored in curMode. Its value is sent as the mode field after the first
        /// colon of a pulse-capable write.
        /// </summary>
        public enum OpMode
        {
            TruthTable,
            PulsePro
        }

        /// <summary>
        /// Values 1 to 16 behind NumStatesOptions. The static MIN_NUM_STATES below is set before
        /// any instance field initializer runs, so this array starts at 1 even though it is
        /// declared first.
        /// </summary>
        int[] _numStates = Enumerable.Range(MIN_NUM_STATES, NUMSTATES).ToArray();
        static int MIN_NUM_STATES = 1;

        /// <summary>
        /// Loads the tile and banner images, creates the commands, fills the option lists and sizes
        /// every per-state array to NUMSTATES, so that the arrays exist before any event handler or
        /// binding touches them.
        /// </summary>
        public K100IndicatorVM(string devName) :
            base(devName, false)
        {
            // Banner and tile images come from fixed paths under the program files folder named by
            // the base class.
            BannerLogoSrcLoc = new BitmapImage(new Uri("C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));
            string imgPath = @"C:\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Images\\";
            FactoryResetImg = new BitmapImage(new Uri(imgPath + "FactoryReset.png"));
            DiscreteCtrlImg = new BitmapImage(new Uri(imgPath + "Discrete_Control.png"));
            PulseControlImg = new BitmapImage(new Uri(imgPath + "PulseControl.png"));
            BasicImg = new BitmapImage(new Uri(imgPath + "BASIC.png"));
            AdvancedImg = new BitmapImage(new Uri(imgPath + "ADVANCED.png"));
            IOBlockImg = new BitmapImage(new Uri(imgPath + "IOBLOCK.png"));

            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);
            SetProIDCMD = new ActionCommand(SetProIDCMDImpl);
            PercentChangedCMD = new ActionCommand(PercentChangedCMDImpl);
            // Starts with the placeholder selected, so WireSelChangedCMDImpl falls into its last
            // branch and read/write stays off until a real I/O state is chosen.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];
            IntensityOptions = new string[] { "Hi", "Med", "Low", "Off" };
            AnimationTypes = ANIMATIONTYPESALL;
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[] { "CCW", "CW" };
            AudibleVolumeOptions = new string[] { "Low", "High" };
            AudibleOptions = new string[] { "Off", "On", "Pattern", "Advanced Audible" };
            // Audible type names, by screen index. Device codes above 7 are offset by one; see
            // UpdateAnimControls and SaveConfig.
            AudibleTypeOptions = new string[] { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
            
            PwmPfmTypes = new string[] { "PFM", "PWM" };

            _colorList = new ObservableCollection<ColorItem>();
            _dispColorList = new ObservableCollection<ColorItem>();
            // Each screen array and each mirror array gets NUMSTATES entries holding default
            // values until a read or load fills them.
            _animTyps = new string[NUMSTATES];
            _colors1 = new Color[NUMSTATES];
            _colors2 = new Color[NUMSTATES];
            _brightnesses1 = new string[NUMSTATES];
            _brightnesses2 = new string[NUMSTATES];
            _speeds = new string[NUMSTATES];
            _patterns = new string[NUMSTATES];
            _directions = new string[NUMSTATES];
            _audibles = new string[NUMSTATES];
            _audibleVolume = new string[NUMSTATES];
            _audibleType = new string[NUMSTATES];
            _color2Percent = new int[NUMSTATES];

            _devAnimTyps = new string[NUMSTATES];
            _devColors1 = new Color[NUMSTATES];
            _devColors2 = new Color[NUMSTATES];
            _devBrightnesses1 = new string[NUMSTATES];
            _devBrightnesses2 = new string[NUMSTATES];
            _devSpeeds = new string[NUMSTATES];
            _devPatterns = new string[NUMSTATES];
            _devDirections = new string[NUMSTATES];
            _devAudibles = new string[NUMSTATES];
            _devAudibleType = new string[NUMSTATES];
            _devAudibleVolume = new string[NUMSTATES];
            _devColor2Percent = new int[NUMSTATES];
            // 192 flags, all false, so nothing counts as changed before the first comparison.
            _selectionsChanged = new bool[NUMSTATES * NUM_CONFIG_PER_STATE];

            _rangePercents = new int[NUMSTATES];
            _devRangePercents = new int[NUMSTATES];
            _rangePercentSelChanged = new bool[NUMSTATES];

            // Five tile flags, all off until a file is loaded.
            _cfgTileHighlightArr = Enumerable.Repeat(false, _numTilesToHighlight).ToArray();

            _isChecked = new bool[NUMSTATES];

            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled = new bool[NUMSTATES];
            // Every preview button starts as "Start" and enabled; preview later toggles entries 1
            // to 15 only.
            for (int k = 0; k < NUMSTATES; k++)
            {
                _previewButtonTexts[k] = STARTPREVIEWSTR;
                _previewEnabled[k] = true;
            }
            previewIndex = 0;
            inPreview = false;

            _readWriteStatus = "";
            _showSpinner = false;

            _showIoStateHelp = false;
            // Help texts are captured in selector order from the three fields above, so later
            // changes through BasicTip and the other tip setters do not reach this array.
            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            // The default help text is the Advanced one, matching the Advanced selection made on
            // connect and on offline start.
            _ioStateHelpText = _ioStateHelpTextOptions[1];
            pwmPfmData = new uint[NUM_PFM_DATA];
            PwmPfmRangeTextVals = new string[NUMSTATES];
        }

        /// <summary>
        /// Handles a connection only when the main device is this model. The firmware version is
        /// parsed with en-US culture so that a version like "2.0" reads the same under any system
        /// locale. Features are checked before the read because ReadDeviceCMDImpl parses the pulse
        /// sections only when SupportsPulsePro is true. The I/O state is then set to Advanced,
        /// which turns read/write back on while the selector still holds the placeholder list.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            //Update UI elements
            if (ViewModelBase._mainDevice.DevName.Equals(K100IndicatorDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                CultureInfo culture = new CultureInfo("en-US");
                double currFW = double.Parse(ViewModelBase._mainDeviceConfig.FirmwareVersion.ToString(), culture);
                CheckAvailableFeatures(currFW , culture);
                // The read fills both the screen arrays and the device mirror, so the screen
                // starts with no change flags.
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
                
            }
        }

        /// <summary>
        /// Resets the selector to the placeholder and clears the checked marker for this model. A
        /// running preview is toggled off, which re-enables the preview buttons. IsConnected is
        /// already false at that point, so the stop path leaves read/write disabled.
        /// </summary>
        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K100IndicatorDeviceName))
            {
                IsConnected = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
                if (this.inPreview)
                {
                    PreviewCMDImpl(null);
                }
            }
        }

        /// <summary>
        /// Handles offline start for this model. Pulse support is switched off before loading so
        /// that LoadConfig skips the pulse section, and then the bundled configuration fills the
        /// screen. Advanced is selected and the range text is rebuilt. Read/write is turned off
        /// again after WireSelChangedCMDImpl turned it on, because no device is attached.
        /// </summary>
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K100IndicatorDeviceName))
            {
                IsInOfflineMode = true;
                SupportsPulsePro = false; //Doing this so that we can load TT configs, as defined in the QUe for this product
                LoadConfig(offlineConfigsInstallPath + K100IndicatorOfflineConfig);
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
                UpdateRangeTextValues();
                EnableReadWrite = false;
            }
        }

        /// <summary>
        /// Leaves offline mode and returns the selector to its placeholder. The screen values from
        /// the offline file stay in place.
        /// </summary>
        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K100IndicatorDeviceName))
            {
                IsInOfflineMode = false;
                //Update UI elements
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
            }
        }
        
        public bool SupportsPulsePro
        {
            get { return _supportsPulsePro;  }
            set
            {
                _supportsPulsePro = value;
                NotifyPropertyChanged("SupportsPulsePro");
            }
        }

        /// <summary>
        /// Pulse support needs firmware 2.0 or later, or the special firmware ID. For example,
        /// version 1.9 with the regular ID leaves it off, and reads and writes then skip the pulse
        /// sections. The threshold is parsed with the caller's culture so it matches how fwVersion
        /// was parsed.
        /// </summary>
        public void CheckAvailableFeatures(double fwVersion, CultureInfo culture)
        {
            if (fwVersion >= double.Parse("2.0", culture) || ViewModelBase._mainDeviceConfig.FirmwareID == K100IndicatorSpecialFirmwareID.ToString())
                SupportsPulsePro = true;
            else
                SupportsPulsePro = false;
        }

        //This is mainly making sure that we are passing 32 distinct values through the function
        public void ProcessColorConfigForOfflineMode()
        {
            // Builds a flat list of the file's color values: all X,Y pairs first, then all color
            // modes. With 16 colors that is 32 coordinate entries, 16 mode entries and one empty
            // entry from the trailing comma. Both color lists are then rebuilt the same way
            // ReadDeviceCMDImpl rebuilds them from the device.
            int len = newConfigFile.ColorConfig.ColorCol.Count;
            string temp = "";
            string temp2 = "";
            for (int k = 0; k < len; k++)
            {
                temp += newConfigFile.ColorConfig.ColorCol[k].ColorX.Value.ToString() + ",";
                temp += newConfigFile.ColorConfig.ColorCol[k].ColorY.Value.ToString() + ",";
                temp2 += newConfigFile.ColorConfig.ColorCol[k].ColorMode.Value.ToString() + ",";
            }
            temp += temp2;
            // Only the first NUMSTATES * 2 entries are read below, so the mode values and the
            // trailing empty entry are never used as coordinates.
            string[] startupConfigArr = temp.Split(',') ;
            
            _colorList.Clear();
            _dispColorList.Clear();

            // Each pass reads one X,Y pair, so color slot k / 2 takes entries k and k + 1. A pair
            // that is not recognized becomes black with an empty name.
            for (int k = 0; k < NUMSTATES * 2; k += 2)
            {
                byte rByte, gByte, bByte;
                string colorName;
                GetRGBFromXY(startupConfigArr[k], startupConfigArr[k + 1], out rByte, out gByte, out bByte, out colorName);
                if (rByte == 255 && gByte == 0 && bByte == 0)
                {
                    redIndex = k / 2;
                }
                else if (rByte == 0 && gByte == 255 && bByte == 0)
                {
                    greenIndex = k / 2;
                }
                else if (rByte == 0 && gByte == 0 && bByte == 255)
                {
                    blueIndex = k / 2;
                }
                _colorList.Add(new ColorItem(Color.FromRgb(rByte, gByte, bByte), colorName));
            }

            // Only the first 14 slots are offered to the user, which requires at least 14 colors
            // in the file.
            for (int k = 0; k < 14; k++)
            {
                _dispColorList.Add(_colorList[k]);
            }
        }

        /// <summary>
        /// Returns true if any state field flag or any pulse flag is set. The flags are only as
        /// current as the last CheckForChanges, UpdateRangeTextValues or read.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool changesFound = false;
            foreach (bool changed in SelectionsChanged)
            {
                if (changed)
                {
                    changesFound = true;
                    break;
                }
            }
            if (PwmPfmTypeSelChanged || PwmLowValueSelChanged || PwmHighValueSelChanged || PfmLowValueSelChanged ||
                PfmHighValueSelChanged || PwmPfmRangeValueSelChanged || RangePercentSelChanged.Any(x => x))
                changesFound = true;
            return changesFound;
        }

        /// <summary>
        /// Recomputes every state field flag against the device mirror, then the pulse flags, but
        /// only while connected, so offline edits never raise these flags. While a preview runs, a
        /// change to any field of the previewed state resends it. The range text is rebuilt in
        /// every case.
        /// </summary>
        private void CheckForChanges()
        {
            if(IsConnected)
            {
                //Start i at 1 to ignore the "Off" state
                for (int i = 1; i < NUMSTATES; i++)
                {
                    // The flag index is i * 12 + k, where k is the field's position in this
                    // sequence; for example, the second color (k = 3) of state 2 is flag 27.
                    if (AnimTyps[i] != DevAnimTyps[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 0] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 0] = false;

                    if (Colors1[i] != DevColors1[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 1] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 1] = false;

                    if (Brightnesses1[i] != DevBrightnesses1[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 2] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 2] = false;

                    if (Colors2[i] != DevColors2[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 3] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 3] = false;

                    if (Brightnesses2[i] != DevBrightnesses2[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 4] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 4] = false;

                    if (Speeds[i] != DevSpeeds[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 5] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 5] = false;

                    if (Patterns[i] != DevPatterns[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 6] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 6] = false;

                    if (Directions[i] != DevDirections[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 7] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 7] = false;

                    if (Audibles[i] != DevAudibles[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 8] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 8] = false;

                    if (AudibleVolume[i] != DevAudibleVolume[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 9] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 9] = false;

                    if (AudibleType[i] != DevAudibleType[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 10] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 10] = false;

                    if (Color2Percent[i] != DevColor2Percent[i])
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 11] = true;
                    else
                        SelectionsChanged[i * NUM_CONFIG_PER_STATE + 11] = false;
                }
                
                // Pulse flags are refreshed here, and range flags are refreshed by the
                // UpdateRangeTextValues call at the end.
                CheckPwmPfmChanges();
                

                // The flags are changed in place, so the array's setter never runs; this raises
                // the notification by hand.
                NotifyPropertyChanged("SelectionsChanged");

                //Check UI to see if anything in the preview has changed 
                if (inPreview)
                {
                    // Compares against the snapshot taken when the preview was sent, not against
                    // the device mirror. PreviewLiveUpdate retakes the snapshot, so each edit is
                    // sent once.
                    if (PreviewAnimTyp != AnimTyps[previewIndex] ||
                        PreviewColor1 != Colors1[previewIndex] ||
                        PreviewColor2 != Colors2[previewIndex] ||
                        PreviewBrightness1 != Brightnesses1[previewIndex] ||
                        PreviewBrightness2 != Brightnesses2[previewIndex] ||
                        PreviewSpeed != Speeds[previewIndex] ||
                        PreviewPattern != Patterns[previewIndex] ||
                        PreviewDirection != Directions[previewIndex] ||
                        PreviewAudible != Audibles[previewIndex] ||
                        PreviewAudioType != AudibleType[previewIndex] ||
                        PreviewAudioVolume != AudibleVolume[previewIndex] ||
                        PreviewColor2Percent != Color2Percent[previewIndex])
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
            UpdateRangeTextValues();
        }

        /// <summary>
        /// Sets each pulse flag to whether the screen value differs from the value last read or
        /// written.
        /// </summary>
        void CheckPwmPfmChanges()
        {
            PwmPfmTypeSelChanged = PwmPfmType == _devPwmPfmType ? false : true;
            PwmLowValueSelChanged = PwmLowValue == _devPwmLowValue ? false : true;
            PwmHighValueSelChanged = PwmHighValue == _devPwmHighValue ? false : true;
            PfmLowValueSelChanged = PfmLowValue == _devPfmLowValue ? false : true;
            PfmHighValueSelChanged = PfmHighValue == _devPfmHighValue ? false : true;
            PwmPfmRangeValueSelChanged = PwmPfmRangeValue == _devPwmPfmRangeValue ? false : true;            
        }

        //Resets all of the previously changed values to false
        void UpdateSelectedChanges()
        {
            // A fresh array clears every flag, and the setter notifies the screen.
            SelectionsChanged = new bool[NUMSTATES * NUM_CONFIG_PER_STATE];

            // Copies the screen arrays into the device mirror so the next comparison finds no
            // differences. This runs after a successful read or write.
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Audibles, DevAudibles, NUMSTATES);
            Array.Copy(AudibleType, DevAudibleType, NUMSTATES);
            Array.Copy(AudibleVolume, DevAudibleVolume, NUMSTATES);
            Array.Copy(Color2Percent, DevColor2Percent, NUMSTATES);

            // Pulse values and range percents are copied the same way; their flags are recomputed
            // on the next CheckForChanges.
            _devPwmPfmRangeValue = PwmPfmRangeValue;
            _devPwmPfmType = PwmPfmType;
            _devPwmLowValue = PwmLowValue;
            _devPwmHighValue = PwmHighValue;
            _devPfmLowValue = PfmLowValue;
            _devPfmHighValue = PfmHighValue;
            Array.Copy(RangePercents, _devRangePercents, NUMSTATES);

        }
        
        /// <summary>
        /// Raises change notifications for all twelve screen arrays. This is needed after their
        /// elements are changed in place, because element writes do not pass through the setters.
        /// </summary>
        void NotifyConfigPropertiesChanged()
        {
            NotifyPropertyChanged("AnimTyps");
            NotifyPropertyChanged("Colors1");
            NotifyPropertyChanged("Colors2");
            NotifyPropertyChanged("Brightnesses1");
            NotifyPropertyChanged("Brightnesses2");
            NotifyPropertyChanged("Speeds");
            NotifyPropertyChanged("Patterns");
            NotifyPropertyChanged("Directions");
            NotifyPropertyChanged("AudibleVolume");
            NotifyPropertyChanged("Audibles");
            NotifyPropertyChanged("AudibleType");
            NotifyPropertyChanged("Color2Percent");
        }

        /// <summary>
        /// Resends the previewed state while the same device is attached. The send runs on a worker
        /// task so the UI thread does not wait on the device, and GatherAnimSettings(previewIndex)
        /// also refreshes the preview snapshot.
        /// </summary>
        void PreviewLiveUpdate()
        {
            // CorrectDevice returns true for the right model, false for a different model, and
            // null when no device was found; each outcome takes its own branch.
            bool? correctDevice = CorrectDevice();
            if (correctDevice == true)
            {
                //Gather the animation preview settings
                string configStr = GatherAnimSettings(previewIndex);
                //Update the preview settings
                Task.Run(() =>
                {
                    ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                });
            }
            else if (correctDevice == false)
            {
                Xceed.Wpf.Toolkit.MessageBox.Show($"Preview update failed: Device has been swapped for a different model. Connect a device of type {Name} to continue previewing.");
            }
            else
            {
                Xceed.Wpf.Toolkit.MessageBox.Show("Preview update failed: Device was not detected. Please check the wired connection.");
            }

        }

        /// <summary>
        /// Toggles preview on and off. A non-null parameter selects the state: the row's button
        /// passes its index, and Convert.ToInt32 turns it into an int. Stopping sends an empty
        /// state with the flag false. Starting locks every other row's button, turns read/write off
        /// and sends the single state.
        /// </summary>
        void PreviewCMDImpl(object indexIn = null)
        {
            if (indexIn != null)
                this.previewIndex = Convert.ToInt32(indexIn);

            if (inPreview)
            {
                //End the device preview. No need to check if the device is connected
                //because the check is run after entering preview, which should disable
                //all other preview options.

                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);

                if (IsConnected) { EnableReadWrite = true; }
                // Rows 1 to 15 are re-enabled; preview never touches row 0.
                for (int i = 1; i < NUMSTATES; i++) { PreviewEnabled[i] = true; }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;                
                
                inPreview = !inPreview;
                // PreviewEnabled and PreviewButtonTexts were changed element by element, so the
                // notifications are raised by hand.
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                //Start the device preview
                bool? correctDevice = CorrectDevice();
                // Preview starts only with the right model. On false or null a message is shown
                // and inPreview stays false.
                if (correctDevice == true)
                {
                    // Every row except the one being previewed is disabled, so only one state can
                    // be previewed at a time and its button is the only way to stop.
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        if (i != previewIndex)
                            PreviewEnabled[i] = false;
                    }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    EnableReadWrite = false;
                    //Gather the animation preview settings
                    string configStr = GatherAnimSettings(previewIndex);
                    //Update the preview settings
                    Task.Run(() =>
                    {
                        ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                    });

                    // Set after the send task is queued, so CheckForChanges sees inPreview only
                    // once the send has been started.
                    inPreview = !inPreview;

                }
                else if (correctDevice == false)
                {
                    Xceed.Wpf.Toolkit.MessageBox.Show($"Preview failed: Device has been swapped for a different model. Connect a device of type {Name} to preview this configuration.");
                }
                else
                {
                    Xceed.Wpf.Toolkit.MessageBox.Show("Preview failed: Device was not detected. Please check the wired connection.");
                }
            }
        }

        /// <summary>
        /// Builds a full sixteen-state string in which only the given state carries the screen
        /// values and every other state carries the device mirror. It returns empty when none of
        /// that state's twelve flags is set. For the chosen state, it also copies the screen values
        /// into the mirror and reruns CheckForChanges, so that state's flags clear.
        /// </summary>
        string GatherAnimPreviewSettings(int index)
        {
            bool changesMade = false;
            for (int j = 0; j < NUM_CONFIG_PER_STATE; j++)
            {
                if (SelectionsChanged[index * NUM_CONFIG_PER_STATE + j])
                {
                    changesMade = true;
                    break;
                }
            }

            // An empty return tells GatherConfigData that there is nothing to send for this state.
            if (!changesMade)
                return string.Empty;

            StringBuilder sb = new StringBuilder();

            // State 0 is always sent as these fixed Off values, in the same thirteen-field layout
            // as every other state.
            sb.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                "Off", 0, 0, "Hi", "Hi", "Standard", "Normal", "CW", 0, "Off", "Off", "Continuous 1", 0);
            for (int i = 1; i < NUMSTATES; i++)
            {
                if (i == index)
                {
                    sb.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                        AnimTyps[i],
                        ColorToString(Colors1[i]),
                        ColorToString(Colors2[i]),
                        Brightnesses1[i],
                        Brightnesses2[i],
                        Speeds[i],
                        Patterns[i],
                        Directions[i],
                        Color2Percent[i],
                        Audibles[i],
                        AudibleVolume[i],
                        AudibleType[i],
                        Color2Percent[i]);
                    DevAnimTyps[i] = AnimTyps[i];
                    DevColors1[i] = Colors1[i];
                    DevColors2[i] = Colors2[i];
                    DevBrightnesses1[i] = Brightnesses1[i];
                    DevBrightnesses2[i] = Brightnesses2[i];
                    DevSpeeds[i] = Speeds[i];
                    DevPatterns[i] = Patterns[i];
                    DevDirections[i] = Directions[i];
                    DevAudibles[i] = Audibles[i];
                    DevAudibleVolume[i] = AudibleVolume[i];
                    DevAudibleType[i] = AudibleType[i];
                    DevColor2Percent[i] = Color2Percent[i];
                    CheckForChanges();
                }
                else
                {
                    // States other than the chosen one are sent as the device already holds them,
                    // so the string does not change their behavior.
                    sb.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                        DevAnimTyps[i],
                        ColorToString(DevColors1[i]),
                        ColorToString(DevColors2[i]),
                        DevBrightnesses1[i],
                        DevBrightnesses2[i],
                        DevSpeeds[i],
                        DevPatterns[i],
                        DevDirections[i],
                        DevColor2Percent[i],
                        DevAudibles[i],
                        DevAudibleVolume[i],
                        DevAudibleType[i],
                        DevColor2Percent[i]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sets ItemChecked when any row from 1 to 15 is checked. It never sets it back to false;
        /// read, write and disconnect do that instead.
        /// </summary>
        void UpdateCheckedCMDImpl()
        {
            for (int i = 1; i < NUMSTATES; i++)
            {
                if (_isChecked[i])
                {
                    ItemChecked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the screen configuration. The parameter names the operation mode, which is set
        /// first because it decides the string layout. The rest runs on a worker task: the device
        /// is checked, check boxes are cleared, the string is built and sent, and on success the
        /// device mirror is updated and an info event is reported. The finally block always
        /// restores the spinner and the read/write buttons, including after an exception, which is
        /// reported only as a failure status.
        /// </summary>
        void WriteDeviceCMDImpl(object param)
        {
            string opMode = (string)param;
            SetOperationMode(opMode);

            EnableReadWrite = false;
            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                bool? correctDevice = CorrectDevice();
                if (correctDevice == true)
                {
                    // A new array is assigned so the setter raises one notification for all check
                    // boxes.
                    bool[] newTempIsChecked = new bool[NUMSTATES];
                    for (int i = 0; i < NUMSTATES; i++)
                        newTempIsChecked[i] = false;
                    IsChecked = newTempIsChecked;
                    ItemChecked = false;

                    string configStr;
                    // Passing false selects the full write layout, and the index is ignored in
                    // that case.
                    configStr = GatherConfigData(false, 0);

                    // Only a true result from the device counts as written. On false the mirror is
                    // left unchanged, so the change flags stay set.
                    if (_connDevice.Configure(configStr))
                    {
                        UpdateSelectedChanges();
                        string WriteString = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);
                        Dictionary<string, string> WriteTags = new Dictionary<string, string>();
                        // The tags on the shared reporting client are set before sending so that
                        // the event carries the device type and model name; WriteTags itself is
                        // empty.
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;
                        SentrySendMessage(WriteString, WriteTags, SharpRaven.Data.ErrorLevel.Info);

                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        ReadWriteStatus = "Device Write Failure";
                    }
                }
                else
                {
                    string exceptionMsg;
                    if (correctDevice == false)
                        exceptionMsg = $"Write failed: Device has been swapped for a different model. Connect a device of type {Name} to write this configuration.";
                    else
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";

                    ReadWriteStatus = "Device Write Failure";
                    // The message box must be shown on the UI thread, so this part goes through
                    // the application dispatcher.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                    });
                }
                }
                catch (Exception)
                {
                    ReadWriteStatus = "Device Write Failure";
                }
                finally
                {
                    ShowSpinner = false;
                    EnableReadWrite = true;
                }
            });
        }

        /// <summary>
        /// "PulsePro" selects pulse mode, and every other string, including unknown ones, selects
        /// Truth Table. The mode name is kept so SaveConfig can store it as the file's tile name.
        /// </summary>
        void SetOperationMode(string mode)
        {
            switch(mode) //Strings are defined from the pro editor's main menu page
            {
                case "PulsePro":
                    curMode = (byte)OpMode.PulsePro;
                    break;
                case "Basic":
                case "Advanced":
                case "I/O Block":
                default:
                    curMode = (byte)OpMode.TruthTable;
                    break;
            }
            _tileIDForConfig = mode;
        }

        /// <summary>
        /// Builds the device configuration string in this order: the animation fields; the fixed
        /// values 100 and 10 and the packed custom audible value; then, on pulse-capable firmware,
        /// the mode, pulse settings and ranges, each after a colon. In preview mode an empty
        /// animation part returns empty at once.
        /// </summary>
        string GatherConfigData(bool doingPreview, int index)
        {
            StringBuilder configStr = new StringBuilder();
            if (!doingPreview)
                configStr.AppendFormat("{0}", GatherAnimSettings());
            else
            {
                configStr.AppendFormat("{0}", GatherAnimPreviewSettings(index));
                if (configStr.Length == 0)
                    return string.Empty;
            }

            // The custom values are packed two bits apart: Frequency2 at bit 6, Frequency1 at bit
            // 4, sweep type at bit 2 and audible type at bit 0. For example, 1, 2, 3 and 0 give 64
            // + 32 + 12 + 0 = 108.
            configStr.AppendFormat(",{0},{1},{2}", 100, 10, (CustomFrequency2 << 6 | CustomFrequency1 << 4 | CustomSweepType << 2 | CustomAudibleType));
            // The three extra sections are added only for firmware that supports them; other
            // firmware gets a string with no colons.
            if (SupportsPulsePro)
            {
                configStr.AppendFormat(":{0}", curMode);
                configStr.AppendFormat(":{0}", GatherPwmPfmConfigData());
                configStr.AppendFormat(":{0}", GatherPwmPfmRangeConfigData());
            }

            return configStr.ToString();
        }

        /// <summary>
        /// Produces the animation part of a write or preview. With no index it follows curMode:
        /// Truth Table sends the fixed Off state plus states 1 to 15 shaped by the I/O state, and
        /// pulse mode sends all 16 screen states. With an index it sends that one state and records
        /// it as the preview snapshot. Each state has thirteen fields, and the second-color percent
        /// is scaled from 0–100 to 0–255 and placed twice.
        /// </summary>
        string GatherAnimSettings(int index = -1)
        {
            //Gather the settings
            StringBuilder animStr = new StringBuilder();
            if (index == -1) //Not Preview
            {
                if(curMode == (byte)OpMode.TruthTable)
                {
                    //We want to always pass the "Off" Setting first to start all of the values.

                    animStr.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                  "Off", 0, 0, "Hi", "Hi", "Standard", "Normal", "CW", 0, "Off", "Off", "Continuous 1", 0);

                    // Advanced sends states 1 to 15 exactly as shown on screen.
                    if (SingleOrMultiWire.Contains("Advanced"))
                    {
                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            // The scaling uses integer division: 50% gives 50 * 255 / 100 = 127,
                            // and 100% gives 255.
                            int color2Percent = (Color2Percent[i] * 255) / 100;
                            animStr.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                                AnimTyps[i],
                                ColorToString(Colors1[i]),
                                ColorToString(Colors2[i]),
                                Brightnesses1[i],
                                Brightnesses2[i],
                                Speeds[i],
                                Patterns[i],
                                Directions[i],
                                color2Percent,
                                Audibles[i],
                                AudibleVolume[i],
                                AudibleType[i],
                                color2Percent);
                        }
                    }

                    else if (SingleOrMultiWire.Contains("Block"))
                    {
                        // For each device state i from 1 to 15, entry i - 1 names the screen state
                        // whose values are used. Only states 0, 3, 6 and 7 are referenced; for
                        // example, state 1 gets state 3's values and state 2 gets state 0's.
                        int[] blockIoStates = new int[]
                        {
                            3,0,3,6,7,
                            6,7,0,3,0,
                            3,6,7,6,7
                        };

                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            int ioStateIndex = blockIoStates[i-1];
                            int color2Percent = (Color2Percent[ioStateIndex] * 255) / 100;
                            animStr.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                                AnimTyps[ioStateIndex],
                                ColorToString(Colors1[ioStateIndex]),
                                ColorToString(Colors2[ioStateIndex]),
                                Brightnesses1[ioStateIndex],
                                Brightnesses2[ioStateIndex],
                                Speeds[ioStateIndex],
                                Patterns[ioStateIndex],
                                Directions[ioStateIndex],
                                color2Percent,
                                Audibles[ioStateIndex],
                                AudibleVolume[ioStateIndex],
                                AudibleType[ioStateIndex],
                                color2Percent);

                            // The chosen values are also copied onto row i of the screen arrays,
                            // so the Advanced view shows what was written. Each referenced state
                            // maps to itself (3 to 3, 6 to 6, 7 to 7), so the ascending in-place
                            // copy never reads a row that another state has already overwritten.
                            AnimTyps[i] = AnimTyps[ioStateIndex];
                            Colors1[i] = Colors1[ioStateIndex];
                            Colors2[i] = Colors2[ioStateIndex];
                            Brightnesses1[i] = Brightnesses1[ioStateIndex];
                            Brightnesses2[i] = Brightnesses2[ioStateIndex];
                            Speeds[i] = Speeds[ioStateIndex];
                            Patterns[i] = Patterns[ioStateIndex];
                            Directions[i] = Directions[ioStateIndex];
                            Audibles[i] = Audibles[ioStateIndex];
                            AudibleVolume[i] = AudibleVolume[ioStateIndex];
                            AudibleType[i] = AudibleType[ioStateIndex];
                            Color2Percent[i] = Color2Percent[ioStateIndex];
                        }

                        // Elements were changed in place, so the screen is told to refresh all the
                        // config arrays.
                        NotifyConfigPropertiesChanged();
                    }

                    else if (SingleOrMultiWire.Contains("Basic"))
                    {
                        // Basic draws every state from states 1, 2, 4 and 8: state 3 takes state
                        // 2's values, states 4 to 7 take state 4's, and states 8 to 15 take state
                        // 8's.
                        int[] basicIoStates = new int[]
                        {
                            1,2,2,4,4,
                            4,4,8,8,8,
                            8,8,8,8,8
                        };

                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            int ioStateIndex = basicIoStates[i - 1];
                            int color2Percent = (Color2Percent[ioStateIndex] * 255) / 100;
                            animStr.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                                AnimTyps[ioStateIndex],
                                ColorToString(Colors1[ioStateIndex]),
                                ColorToString(Colors2[ioStateIndex]),
                                Brightnesses1[ioStateIndex],
                                Brightnesses2[ioStateIndex],
                                Speeds[ioStateIndex],
                                Patterns[ioStateIndex],
                                Directions[ioStateIndex],
                                color2Percent,
                                Audibles[ioStateIndex],
                                AudibleVolume[ioStateIndex],
                                AudibleType[ioStateIndex],
                                color2Percent);

                            // As with I/O Block, the screen rows are overwritten. States 1, 2, 4
                            // and 8 map to themselves, so the ascending in-place copy stays
                            // consistent.
                            AnimTyps[i] = AnimTyps[ioStateIndex];
                            Colors1[i] = Colors1[ioStateIndex];
                            Colors2[i] = Colors2[ioStateIndex];
                            Brightnesses1[i] = Brightnesses1[ioStateIndex];
                            Brightnesses2[i] = Brightnesses2[ioStateIndex];
                            Speeds[i] = Speeds[ioStateIndex];
                            Patterns[i] = Patterns[ioStateIndex];
                            Directions[i] = Directions[ioStateIndex];
                            Audibles[i] = Audibles[ioStateIndex];
                            AudibleVolume[i] = AudibleVolume[ioStateIndex];
                            AudibleType[i] = AudibleType[ioStateIndex];
                            Color2Percent[i] = Color2Percent[ioStateIndex];
                        }

                        NotifyConfigPropertiesChanged();
                    }
                    else
                    {
                        // With no valid I/O state, the string holds only the Off state, and this
                        // message is shown.
                        Xceed.Wpf.Toolkit.MessageBox.Show($"Please select a valid I/O state to write the device's config.");
                    }
                }           
                else if (curMode == (byte)OpMode.PulsePro)
                {
                    // Pulse mode sends all sixteen states from the screen, including state 0, each
                    // followed by a comma.
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        int color2Percent = (Color2Percent[i] * 255) / 100;
                        animStr.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},", //The comma's at the end ensure there is a comma between each config per state. 
                                AnimTyps[i],
                                ColorToString(Colors1[i]),
                                ColorToString(Colors2[i]),
                                Brightnesses1[i],
                                Brightnesses2[i],
                                Speeds[i],
                                Patterns[i],
                                Directions[i],
                                color2Percent,
                                Audibles[i],
                                AudibleVolume[i],
                                AudibleType[i],
                                color2Percent);                      
                    }
                    animStr.Length -= 1; //removes the last comma
                }
            }
            else
            {
                // Preview of one state: the string holds only that state's thirteen fields, and
                // the values used are stored as the snapshot that CheckForChanges compares
                // against.
                int color2Percent = (Color2Percent[index] * 255) / 100;
                animStr.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12}",
                    AnimTyps[index],
                    ColorToString(Colors1[index]),
                    ColorToString(Colors2[index]),
                    Brightnesses1[index],
                    Brightnesses2[index],
                    Speeds[index],
                    Patterns[index],
                    Directions[index],
                    color2Percent,
                    Audibles[index],
                    AudibleVolume[index],
                    AudibleType[index],
                    color2Percent);

                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
                PreviewDirection = Directions[index];
                PreviewAudible = Audibles[index];
                PreviewAudioType = AudibleType[index];
                PreviewAudioVolume = AudibleVolume[index];
                PreviewColor2Percent = Color2Percent[index];
            }

            return animStr.ToString();
        }

        /// <summary>
        /// Builds the pulse section in PwmPfmDataEnum order. Screen PWM values are multiplied by
        /// 100 and PFM values by 10, the reverse of ProcPfmPwmConfigData, so a PWM low value of 25
        /// is sent as 2500. Polarity and hysteresis come unchanged from the last read.
        /// </summary>
        string GatherPwmPfmConfigData()
        {
            /* Data passed is defined as:
             * Mode
             * Polarity (Default 0) 
             * PWM Low Value (Hz) divide by 100 to get percentage
             * PWM High Value (Hz) divide by 100 to get percentage
             * PFM Low Value (Hz) divide by 10
             * PFM High Value (Hz) divide by 10
             * HystOption (Default 0)
             * HystPercents (Default 0)
            */

            return (string.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                PwmPfmType, pwmPfmData[(int)PwmPfmDataEnum.Polarity],
                PwmLowValue * 100, PwmHighValue * 100,
                PfmLowValue * 10, PfmHighValue * 10,
                pwmPfmData[(int)PwmPfmDataEnum.HystOption], pwmPfmData[(int)PwmPfmDataEnum.HystPercents]));
        }

        /// <summary>
        /// Builds sixteen range percents followed by the range count as text; for example, range
        /// index 3 ends the section with "4". ProcPwmPfmRangeConfigData reads the same layout back.
        /// </summary>
        string GatherPwmPfmRangeConfigData()
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < NUMSTATES; i++)
                stringBuilder.AppendFormat("{0},", RangePercents[i]);
            // The count is looked up as text, so the device receives the number of ranges and not
            // the selector index.
            stringBuilder.AppendFormat("{0}", NumStatesOptions[PwmPfmRangeValue]);
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns the color's slot in _colorList as text, or an empty string when no slot holds
        /// that color. When colors repeat, the first matching slot wins.
        /// </summary>
        string ColorToString(Color color)
        {
            string colorStr = "";
            int index = 0;
            foreach (ColorItem item in _colorList)
            {
                if (item.Color == color)
                {
                    colorStr = index.ToString();
                    break;
                }
                index++;
            }
            return colorStr;
        }

        /// <summary>
        /// Converts every color slot back to its X,Y code pair, two entries per slot in slot order,
        /// for SaveConfig. A color with no known pair gives 0, 0. The array has room for sixteen
        /// slots.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            //Grab the current x and y values from the ColorList
            ushort[] colorXYVals = new ushort[32];
            int index = 0;
            foreach (ColorItem item in _colorList)
            {
                Color itemVal = item.Color.Value;

                int xIn = 0;
                int yIn  = 0;
                // Matching is by exact RGB value, so only colors produced by GetRGBFromXY map back
                // to non-zero codes.
                GetXYFromRGB(itemVal.R, itemVal.G, itemVal.B, out xIn, out yIn);
                colorXYVals[index++] = (ushort)xIn;
                colorXYVals[index++] = (ushort)yIn;
            }

            return colorXYVals;
        }

        /// <summary>
        /// Fills the screen arrays from the loaded file's states, one UpdateAnimControls call per
        /// state, then selects the I/O state stored in the file. The colors must already be in
        /// _colorList, because color codes are looked up there.
        /// </summary>
        public void UpdateGUIFromConfigFile(string fileIoState = "Advanced")
        {
            //Parse animations
            int animStates = newConfigFile.AnimConfig.StateCol.Count;
            // The full animation list is restored first, because a read of an unconfigured device
            // may have reduced it to just "Off".
            AnimationTypes = ANIMATIONTYPESALL;
           
            // The count comes from the animation collection, but the values are taken from the
            // audible-animation collection at the same index.
            for (int index = 0; index < animStates; index++)
            {
                tns.AudState audState = newConfigFile.AudAnimConfig.AudStateCol[index];
                UpdateAnimControls(index, audState.AnimType.Value, audState.Color1.Value, audState.Color2.Value, audState.Intensity1.Value, audState.Intensity2.Value,
                   audState.Speed.Value, audState.Pattern.Value, audState.Direction.Value, audState.Audible.Value, audState.AudioVolume.Value, audState.AudioType.Value, audState.Sequence.Value);
            }           


            NotifyConfigPropertiesChanged();
            // Only the selection text is set here. WireSelChangedCMDImpl is not called, so its
            // flags change only when the caller or the selector triggers it.
            SingleOrMultiWire = fileIoState;
        }

        /// <summary>
        /// Reads the device configuration into the screen. The device text is split on ':' into
        /// sections: section 1 holds twelve animation values per state, section 2 holds sixteen X,Y
        /// color pairs, and on pulse-capable firmware sections 4 and 5 hold the pulse settings and
        /// range data. Colors are rebuilt before animations because animation color codes index
        /// _colorList. An empty reply changes nothing.
        /// </summary>
        void ReadDeviceCMDImpl()
        {
            bool? correctDevice = CorrectDevice();
            if (correctDevice == true)
            {
                //Clear the selected checkboxes
                bool[] newTempIsChecked = new bool[NUMSTATES];
                // The check boxes are cleared through a new array so one notification covers them
                // all.
                for (int i = 0; i < NUMSTATES; i++)
                    newTempIsChecked[i] = false;
                IsChecked = newTempIsChecked;
                ItemChecked = false;

                string configStr = string.Empty;
                // This call is made on the calling thread, which is the UI thread when the read
                // comes from the command or a connection event.
                configStr = _connDevice.ReadConfiguration();
                if (configStr != string.Empty)
                {
                    string[] splitLines = configStr.Split(':');
                    string[] animStr = splitLines[1].Split(',');
                    string[] colorStr = splitLines[2].Split(',');

                    _colorList.Clear();
                    _dispColorList.Clear();

                    // Color slot i / 2 takes entries i and i + 1 of the color section.
                    for (int i = 0; i < NUMSTATES * 2; i += 2)
                    {
                        byte rByte, gByte, bByte;
                        string colorName;
                        GetRGBFromXY(colorStr[i], colorStr[i + 1], out rByte, out gByte, out bByte, out colorName);
                        if (rByte == 255 && gByte == 0 && bByte == 0)
                        {
                            redIndex = i / 2;
                        }
                        else if (rByte == 0 && gByte == 255 && bByte == 0)
                        {
                            greenIndex = i / 2;
                        }
                        else if (rByte == 0 && gByte == 0 && bByte == 255)
                        {
                            blueIndex = i / 2;
                        }
                        _colorList.Add(new ColorItem(Color.FromRgb(rByte, gByte, bByte), colorName));
                    }

                    // Only the first 14 slots are shown, as in offline mode.
                    for (int i = 0; i < 14; i++)
                    {
                        _dispColorList.Add(_colorList[i]);
                    }
                    
                    // The full animation list is restored before parsing, since an earlier
                    // unconfigured read may have reduced it to just "Off".
                    AnimationTypes = ANIMATIONTYPESALL;
                    int arrOffset = NUM_CONFIG_PER_STATE;
                    int percentSum = 0;
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        // There are twelve values per state, and state i starts at entry 12 * i,
                        // so state 2's animation type is entry 24 and its second-color percent is
                        // entry 32. The percent arrives as 0–255 and is turned back into 0–100 by
                        // rounding up: 127 gives ceil(49.8) = 50.
                        byte c2Percent = byte.Parse(animStr[arrOffset * i + 8]);
                        byte animType = byte.Parse(animStr[arrOffset * i]);
                        UpdateAnimControls(i,
                            animType, //Animation Mode
                            byte.Parse(animStr[arrOffset * i + 1]), //Color 1
                            byte.Parse(animStr[arrOffset * i + 2]), //Color 2
                            byte.Parse(animStr[arrOffset * i + 3]), //Brightness 1
                            byte.Parse(animStr[arrOffset * i + 4]), //Brightness 2
                            byte.Parse(animStr[arrOffset * i + 5]), //Speed
                            byte.Parse(animStr[arrOffset * i + 6]), //Pattern
                            byte.Parse(animStr[arrOffset * i + 7]), //Direction
                            byte.Parse(animStr[arrOffset * i + 9]), //Audible
                            byte.Parse(animStr[arrOffset * i + 10]), //AudibleVolume
                            byte.Parse(animStr[arrOffset * i + 11]), //AudibleType
                            Convert.ToByte(Math.Ceiling(c2Percent * 100.0 / 255.0))); //Color2Percent (Convert to percentage)
                        percentSum += animType;
                    }

                    //If the device is returning only zeroes for animations, then the device has not been configured -> stops avaialible animations from showing up.
                    if (percentSum == 0)
                        AnimationTypes = new string[] { "Off" };

                    //Parse Pwm and Pfm data
                    if (SupportsPulsePro)
                    {
                        // Pulse sections are parsed only when the firmware supports them; sections
                        // 0 and 3 are not read here.
                        string[] pwmPfmConfigData = splitLines[4].Split(',');
                        string[] rangeData = splitLines[5].Split(',');
                        ProcPfmPwmConfigData(pwmPfmConfigData);
                        ProcPwmPfmRangeConfigData(rangeData);
                    }

                    // Notifications are raised first, then the mirror is copied, so the screen
                    // shows the read values and no field counts as changed.
                    NotifyConfigPropertiesChanged();
                    UpdateSelectedChanges();
                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string exceptionMsg;
                if (correctDevice == false)
                    exceptionMsg = $"Read failed: Device has been swapped for a different model. Connect a device of type {Name} to read its configuration.";
                else
                    exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }

        /// <summary>
        /// Turns device codes into screen values by indexing the option arrays and the color list,
        /// so a code past the end of an array throws. The percent is stored as given.
        /// </summary>
        void UpdateAnimControls(int index, byte animType, byte color1, byte color2, byte c1Intens, byte c2Intens,
            byte speed, byte pattern, byte direction, byte audible, byte AudioVolume, byte AudioType, byte sequence)
        {
            AnimTyps[index] = AnimationTypes[animType];
            Colors1[index] = _colorList[color1].Color.Value;
            Colors2[index] = _colorList[color2].Color.Value;
            Brightnesses1[index] = IntensityOptions[c1Intens];
            Brightnesses2[index] = IntensityOptions[c2Intens];
            Speeds[index] = SpeedOptions[speed];
            Patterns[index] = PatternOptions[pattern];
            Directions[index] = DirectionOptions[direction];
            Audibles[index] = AudibleOptions[audible];
            AudibleVolume[index] = AudibleVolumeOptions[AudioVolume];
            // Audible type codes above 7 are moved down by one, so codes 9 to 12 land on screen
            // entries 8 to 11.
            AudibleType[index] = AudibleTypeOptions[AudioType > 7 ? AudioType - 1 : AudioType];
            Color2Percent[index] = sequence;
        }

        /// <summary>
        /// Parses the eight pulse values into pwmPfmData, then derives the screen values by integer
        /// division: a PWM value of 2550 shows as 25, and a PFM value of 125 shows as 12.
        /// </summary>
        void ProcPfmPwmConfigData(string[] pfmPwmConfigData)
        {
            pwmPfmData[(int)PwmPfmDataEnum.Mode] = byte.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.Mode]);
            pwmPfmData[(int)PwmPfmDataEnum.Polarity] = byte.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.Polarity]);
            pwmPfmData[(int)PwmPfmDataEnum.PwmLowDuty] = ushort.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.PwmLowDuty]);
            pwmPfmData[(int)PwmPfmDataEnum.PwmHighDuty] = ushort.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.PwmHighDuty]);
            pwmPfmData[(int)PwmPfmDataEnum.PfmLowFreq] = uint.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.PfmLowFreq]);
            pwmPfmData[(int)PwmPfmDataEnum.PfmHighFreq] = uint.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.PfmHighFreq]);
            pwmPfmData[(int)PwmPfmDataEnum.HystOption] = byte.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.HystOption]);
            pwmPfmData[(int)PwmPfmDataEnum.HystPercents] = byte.Parse(pfmPwmConfigData[(int)PwmPfmDataEnum.HystPercents]);

            // Each screen value is copied into its _dev field at once, so the comparison right
            // after a read finds nothing changed.
            PwmPfmType = (byte)pwmPfmData[(int)PwmPfmDataEnum.Mode];
            _devPwmPfmType = PwmPfmType;
            PwmLowValue = (int)pwmPfmData[(int)PwmPfmDataEnum.PwmLowDuty] / 100;
            _devPwmLowValue = PwmLowValue;
            PwmHighValue = (int)pwmPfmData[(int)PwmPfmDataEnum.PwmHighDuty] / 100;
            _devPwmHighValue = PwmHighValue;
            PfmLowValue = (int)pwmPfmData[(int)PwmPfmDataEnum.PfmLowFreq] / 10;
            _devPfmLowValue = PfmLowValue;
            PfmHighValue = (int)pwmPfmData[(int)PwmPfmDataEnum.PfmHighFreq] / 10;
            _devPfmHighValue = PfmHighValue;

            // Only these flags are cleared here; ProcPwmPfmRangeConfigData clears the range flags.
            PwmPfmTypeSelChanged = false;
            PwmLowValueSelChanged = false;
            PwmHighValueSelChanged = false;
            PfmLowValueSelChanged = false;
            PfmHighValueSelChanged = false;
        }

        /// <summary>
        /// Reads sixteen range percents and, from the last entry, the range count text.
        /// </summary>
        void ProcPwmPfmRangeConfigData(string[] rangeData)
        {
            // The device mirror of the percents is filled from the raw values before
            // UpdateRangeTextValues runs, and the range index mirror is set after it.
            int[] updatedRangeData = new int[NUMSTATES];
            for (int i = 0; i < NUMSTATES; i++)
            {
                updatedRangeData[i] = int.Parse(rangeData[i]);
                _devRangePercents[i] = updatedRangeData[i];
            }
            RangePercents = updatedRangeData;
            RangePercentSelChanged = Enumerable.Repeat(false, NUMSTATES).ToArray();

            byte rangeValue = byte.Parse(rangeData[rangeData.Length - 1]);
            // The count is turned back into an index by position in NumStatesOptions, so "4" gives
            // 3.
            PwmPfmRangeValue = (byte)Array.IndexOf(NumStatesOptions, rangeValue.ToString());
            UpdateRangeTextValues();
            _devPwmPfmRangeValue = PwmPfmRangeValue;
            PwmPfmRangeValueSelChanged = false;
        }

        /// <summary>
        /// Keeps the range table consistent and builds its labels. Ranges past PwmPfmRangeValue are
        /// zeroed. If any used range other than the first is zero, empty slots are filled from the
        /// top down with 100, 99 and so on, and each lower slot is pushed below the one above it.
        /// While connected, the range flags are then recomputed. Finally, each used range gets a
        /// label running from the previous bound to its own, scaled between the low and high PWM or
        /// PFM value.
        /// </summary>
        void UpdateRangeTextValues()
        {
            List<int> donotDisplayIndexes = new List<int>();

            for (int i = 0; i < NUMSTATES; i++)
            {
                // Index 0 is left out, so a zero first range alone does not trigger the fill
                // below.
                if (RangePercents[i] == 0 && i > 0 && i <= PwmPfmRangeValue)
                    donotDisplayIndexes.Add(i);

                // Unused ranges are zeroed one by one, with a notification for each change.
                if (i > PwmPfmRangeValue && RangePercents[i] != 0)
                {
                    RangePercents[i] = 0;
                    NotifyPropertyChanged("RangePercents");
                }
            }

            // Example with range index 2 and percents 30, 0, 0: slot 2 becomes 100, slot 1 becomes
            // 99, and slot 0 stays 30. newPercents is the same array as RangePercents, so the
            // changes are made in place and the reassignment only raises the notification.
            if (donotDisplayIndexes.Count > 0)
            {
                int percentVal = 100;
                int[] newPercents = RangePercents;
                for (int i = PwmPfmRangeValue; i >= 0; i--)
                {
                    if (newPercents[i] == 0)
                    {
                        newPercents[i] = percentVal;
                        percentVal--;
                    }

                    // Forces strictly increasing bounds: if slot i - 1 is not below slot i, it
                    // becomes one less than slot i.
                    if (i >= 1 && newPercents[i - 1] >= newPercents[i])
                    {
                        newPercents[i - 1] = newPercents[i] - 1;
                    }
                }

                RangePercents = newPercents;
            }

            // Range flags are computed only while connected, so offline edits never raise them.
            if (IsConnected)
            {
                bool[] tempRangePercentSelChanged = new bool[NUMSTATES];
                for (int i = 0; i < NUMSTATES; i++)
                    tempRangePercentSelChanged[i] = RangePercents[i] == _devRangePercents[i] ? false : true;

                RangePercentSelChanged = tempRangePercentSelChanged;
            }

            // PwmPfmRangeValue is an index, so index 1 gives two labelled ranges.
            int numFields = int.Parse(NumStatesOptions[PwmPfmRangeValue]);
            string prefix = PwmPfmType == (byte)PwmPfmTypeEnum.PFM ? "Hz" : "%";
            double currFreqValue;
            double highFreqValue;
            if (PwmPfmType == (byte)PwmPfmTypeEnum.PFM)
            {
                currFreqValue = PfmLowValue; 
                highFreqValue = PfmHighValue;
            }
            else
            {
                currFreqValue = PwmLowValue;
                highFreqValue = PwmHighValue;
            }
            RangeHeaderText = $"Range ({prefix})";

            double behindCurrVal = 0;
            // The step is the width of one percent of the span, rounded to two decimals. For
            // example, in PWM with low 10, high 90 and percents 50, 100, the step is 0.8, range 0
            // runs 10 - 50 and range 1 runs 50 - 90.
            double incrementValue = (highFreqValue - currFreqValue) / 100;
            incrementValue = Math.Round(incrementValue, 2);
          
            for (int i = 0; i < NUMSTATES; i++)
            {
                string dispValues = string.Empty;
                if (i < numFields)
                {
                    // Each range covers from the previous percent bound to its own. highFreqValue
                    // is reused here as the running upper edge, since its original value has
                    // already gone into the step.
                    double increaseVal = (RangePercents[i] - behindCurrVal) * incrementValue;
                    highFreqValue = currFreqValue + increaseVal;
                    dispValues = $"{Math.Round(currFreqValue, 0, MidpointRounding.AwayFromZero)} - {Math.Round(highFreqValue, 0, MidpointRounding.AwayFromZero)}";
                    currFreqValue = highFreqValue;
                    behindCurrVal = RangePercents[i];
                        
                }
                PwmPfmRangeTextVals[i] = dispValues;
            }
            NotifyPropertyChanged("PwmPfmRangeTextVals");
        }

        /// <summary>
        /// Runs when a range percent is edited. The bounds are forced into order, all flags and
        /// labels are recomputed, and an extra notification is raised when a value was bumped,
        /// because the edit was made inside the existing array.
        /// </summary>
        void PercentChangedCMDImpl(object param)
        {
            int index = int.Parse((string)param);
            bool adjustedValue = ForceOrderForPercents();
            CheckForChanges();
            if (adjustedValue)
                NotifyPropertyChanged("RangePercents");
        }

        /// <summary>
        /// Clamps each used range percent so that room remains for the ranges above it, and makes
        /// each bound larger than the one below. With range index 3 the maxima are 97, 98, 99 and
        /// 100, and percents 20, 10, 50, 100 become 20, 21, 50, 100. Only the ordering bump sets
        /// the return value; a clamp alone does not.
        /// </summary>
        bool ForceOrderForPercents() //User should not be allowed to enter invalid values for percentage
        {
            bool changedPercentVal = false;
            int behindVal = 0;
            int numFields = int.Parse(NumStatesOptions[PwmPfmRangeValue]);
            // This refers to the same array as RangePercents, so every change is made in place.
            int[] newPercents = RangePercents;
            for (int i = 0; i < numFields; i++)
            {
                int maxVal = 100 - (PwmPfmRangeValue - i);
                if (newPercents[i] > maxVal)
                {
                    newPercents[i] = maxVal;
                }

                if (behindVal >= newPercents[i])
                {
                    newPercents[i] = behindVal + 1;
                    changedPercentVal = true;
                }

                behindVal = newPercents[i];
            }
            RangePercents = newPercents;

            return changedPercentVal;
        }


        /// <summary>
        /// Maps a pair of X,Y code strings to an RGB value and a color name by exact text
        /// comparison. Sixteen pairs are recognized, each the inverse of a pair in GetXYFromRGB.
        /// Any other pair yields black and an empty name, and the strings must match exactly, with
        /// no spaces or leading zeros.
        /// </summary>
        void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            r = g = b = 0;
            colorName = "";

            if (xVal.Equals("7041") && yVal.Equals("2952"))
            {
                r = 255;
                g = 0;
                b = 0;
                colorName = "Red";
            }
            else if (xVal.Equals("1993") && yVal.Equals("7225"))
            {
                r = 0;
                g = 255;
                b = 0;
                colorName = "Green";
            }
            else if (xVal.Equals("1406") && yVal.Equals("543"))
            {
                r = 0;
                g = 0;
                b = 255;
                colorName = "Blue";
            }
            else if (xVal.Equals("4766") && yVal.Equals("4927"))
            {
                r = 255;
                g = 255;
                b = 0;
                colorName = "Yellow";
            }
            else if (xVal.Equals("3787") && yVal.Equals("1724"))
            {
                r = 255;
                g = 98;
                b = 191;
                colorName = "Magenta";
            }
            else if (xVal.Equals("1700") && yVal.Equals("3403"))
            {
                r = 47;
                g = 255;
                b = 212;
                colorName = "Cyan";
            }
            else if (xVal.Equals("3280") && yVal.Equals("3371"))
            {
                r = 255;
                g = 255;
                b = 255;
                colorName = "White";
            }
            else if (xVal.Equals("5556") && yVal.Equals("4202"))
            {
                r = 255;
                g = 153;
                b = 3;
                colorName = "Amber";
            }
            else if (xVal.Equals("5153") && yVal.Equals("2200"))
            {
                r = 255;
                g = 55;
                b = 107;
                colorName = "Rose";
            }
            else if (xVal.Equals("3881") && yVal.Equals("5610"))
            {
                r = 158;
                g = 255;
                b = 0;
                colorName = "Lime Green";
            }
            else if (xVal.Equals("6155") && yVal.Equals("3703"))
            {
                r = 255;
                g = 99;
                b = 0;
                colorName = "Orange";
            }
            else if (xVal.Equals("1553") && yVal.Equals("2465"))
            {
                r = 3;
                g = 239;
                b = 255;
                colorName = "Sky Blue";
            }
            else if (xVal.Equals("2165") && yVal.Equals("889"))
            {
                r = 122;
                g = 106;
                b = 255;
                colorName = "Violet";
            }
            else if (xVal.Equals("1772") && yVal.Equals("5361"))
            {
                r = 0;
                g = 255;
                b = 75;
                colorName = "Spring Green";
            }
            else if (xVal.Equals("2000") && yVal.Equals("2000"))
            {
                r = 55;
                g = 205;
                b = 255;
                colorName = "Turquoise";
            }
            else if (xVal.Equals("5000") && yVal.Equals("4000"))
            {
                r = 255;
                g = 180;
                b = 22;
                colorName = "Peach";
            }
        }

        /// <summary>
        /// Inverse of GetRGBFromXY: matches the exact RGB byte triple of each known color and
        /// returns its X,Y codes, and any other color gives 0, 0. Changing a color in one method
        /// without the other breaks the round trip through SaveConfig and LoadConfig.
        /// </summary>
        void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            
            x = 0;
            y = 0;

            if (r == 255 && g == 0 && b == 0)
            {
                x = 7041;
                y = 2952;
            }

            else if (r == 0 && g == 255 && b == 0)
            {
                x = 1993;
                y = 7225;
            }

            else if (r == 0 && g == 0 && b == 255)
            {
                x = 1406;
                y = 543;
            }

            else if (r == 255 && g == 255 && b == 0)
            {
                x = 4766;
                y = 4927;
            }

            else if (r == 255 && g == 98 && b == 191)
            {
                x = 3787;
                y = 1724;
            }

            else if (r == 47 && g == 255 && b == 212)
            {
                x = 1700;
                y = 3403;
            }

            else if (r == 255 && g == 255 && b == 255)
            {
                x = 3280;
                y = 3371;
            }

            else if (r == 255 && g == 153 && b == 3)
            {
                x = 5556;
                y = 4202;
            }

            else if (r == 255 && g == 55 && b == 107)
            {
                x = 5153;
                y = 2200;
            }

            else if (r == 158 && g == 255 && b == 0)
            {
                x = 3881;
                y = 5610;
            }

            else if (r == 255 && g == 99 && b == 0)
            {
                x = 6155;
                y = 3703;
            }

            else if (r == 3 && g == 239 && b == 255)
            {
                x = 1553;
                y = 2465;
            }

            else if (r == 122 && g == 106 && b == 255)
            {
                x = 2165;
                y = 889;
            }

            else if (r == 0 && g == 255 && b == 75)
            {
                x = 1772;
                y = 5361;

            }

            else if (r == 55 && g == 205 && b == 255)
            {
                x = 2000;
                y = 2000;
            }

            else if (r == 255 && g == 180 && b == 22)
            {
                x = 5000;
                y = 4000;
            }
        }

        /// <summary>
        /// Applies the selected I/O state by matching the text against "Basic", "Advanced" or
        /// "Block". While the selector still holds the placeholder list (detected by array length),
        /// a real choice enables read/write and swaps in the list without the placeholder. Each
        /// branch sets the three visibility flags, the three row labels and the help text. With no
        /// match, read/write is turned off and all three flags are cleared.
        /// </summary>
        void WireSelChangedCMDImpl()
        {
            if(this.SingleOrMultiWire.Contains("Basic"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";

                // Basic turns on only the single-wire flag.
                IsSingleWire = true;
                IsMultiWire = false;
                IsIoBlock = false;
                IoStateHelpText = _ioStateHelpTextOptions[0];
            }

            else if (this.SingleOrMultiWire.Contains("Advanced"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";

                // Advanced turns all three flags on.
                IsSingleWire = true;
                IsMultiWire = true;
                IsIoBlock = true;
                IoStateHelpText = _ioStateHelpTextOptions[1];
            }

            else if (this.SingleOrMultiWire.Contains("Block"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

                // I/O Block relabels the three rows it uses and turns on only its own flag.
                IoBlockText3 = "Black (Pin 4)";
                IoBlockText6 = "White (Pin 2)";
                IoBlockText7 = "Black & White";

                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = true;
                IoStateHelpText = _ioStateHelpTextOptions[2];
            }

            else
            {
                // The placeholder branch leaves the help text as it was.
                EnableReadWrite = false;
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";

                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = false;
            }
        }
        /// <summary>
        /// Menu handler: a recognized I/O state name selects and applies that state, and the menu
        /// is hidden whatever was chosen.
        /// </summary>
        void SetProIDCMDImpl(object param)
        {
            string modeStr = ((string)param);

            if (modeStr == "Basic" || modeStr == "Advanced" || modeStr == "I/O Block")
            {
                this.SingleOrMultiWire = modeStr;
                this.WireSelChangedCMDImpl();
            }
            else
                ProIDMenuVis = false;

            ProIDMenuVis = false;
        }

        /// <summary>
        /// Shows the help panel; nothing in this class hides it again.
        /// </summary>
        void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }

        /// <summary>
        /// After a factory reset the device is read again if requested, and the selector is then
        /// set to Advanced. The given status text replaces whatever status the read reported.
        /// </summary>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead)
            {
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
            }

            ReadWriteStatus = statusText;
        }

        /// <summary>
        /// Marks the tiles that match a file's tile name. Pulse mode marks only the pulse tile,
        /// each I/O state marks the discrete-control tile plus its own tile, and any other name
        /// leaves all five off. A new array is assigned so the screen is notified once.
        /// </summary>
        private void UpdateTileHighlighting(string tileName)
        {
            bool[] tempHighlightArr = Enumerable.Repeat(false, _numTilesToHighlight).ToArray();
            
            switch (tileName)
            {
                case "PulsePro":
                    tempHighlightArr[(int)Tiles.PulseCtrl] = true;
                    break;

                case "Basic":
                    tempHighlightArr[(int)Tiles.DiscCtrl] = true;
                    tempHighlightArr[(int)Tiles.Basic] = true;
                    break;

                case "Advanced":
                    tempHighlightArr[(int)Tiles.DiscCtrl] = true;
                    tempHighlightArr[(int)Tiles.Advanced] = true;
                    break;

                case "I/O Block":
                    tempHighlightArr[(int)Tiles.DiscCtrl] = true;
                    tempHighlightArr[(int)Tiles.IOBlock] = true;
                    break;
            }
            CfgTileHighlightArr = tempHighlightArr;
        }

        /// <summary>
        /// Loads a saved configuration. The file must carry this model's regular or special
        /// firmware ID, pass its checksum, and have sixteen states, sixteen colors and a sense
        /// section. In offline mode the colors come from the file before the animations are parsed;
        /// online, the current color list is used. Pulse values are taken only when supported and
        /// present. Any exception shows a message and is reported, and a failure to report is
        /// ignored.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            this.newConfigFile = new tns.ProEditorConfig();
            // Cleared first so that it stays false on every failure path.
            this.SaveOrLoadSuccessful = false;
            try
            {
                /* Check if the firmware ID is that of the device*/
                this.newConfigFile.FromXmlFile(filename, DeviceVMBase.myLibraryBContext);
            
                // The firmware ID is checked before the checksum, so a file for another model is
                // rejected with its own message.
                int xmlFirmwareVal = Convert.ToInt32(this.newConfigFile.DeviceConfig.FirmwareID.Value);
                if (xmlFirmwareVal == K100IndicatorFirmwareID || xmlFirmwareVal == K100IndicatorSpecialFirmwareID)
                {
                    bool correctFile = CompareChecksums(filename);
                    if (correctFile)
                    {                    
                        /* Check if the number of states and colors are as defined in the .h file for the device, and that if a key parameter is null*/
                        if (this.newConfigFile.AnimConfig != null && this.newConfigFile.AnimConfig.StateCol.Count == NUMSTATES
                            && this.newConfigFile.ColorConfig != null && this.newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES
                            && this.newConfigFile.SenseConfig != null)
                        {
                            // A missing tile section gives an empty name, which clears all tile
                            // highlights.
                            string actualTileIdentifierName = this.newConfigFile.TileInfo != null ? this.newConfigFile.TileInfo.TileName : string.Empty;                       
                            UpdateTileHighlighting(actualTileIdentifierName);

                            string fileIoState = newConfigFile.IndicatorConfig.IoState.Value;
                            //Processing Color Config for offline mode. Colors are added into existing color list in online mode, but if the list
                            //is not populated in offline mode, we need to add the colors to the list ourselves here.
                            if (IsInOfflineMode)
                            {
                                // Must run before UpdateGUIFromConfigFile, because that call looks
                                // up color codes in _colorList.
                                ProcessColorConfigForOfflineMode();
                            }

                            //Parse animations
                            UpdateGUIFromConfigFile(fileIoState);

                            int numStates = newConfigFile.ColorConfig.ColorCol.Count;
                            Dictionary<int, int> colorToOpMode = new Dictionary<int, int>();
                            for (int k = 0; k < numStates; k++)
                            {
                                tns.Color colorTmp = newConfigFile.ColorConfig.ColorCol[k];
                                colorToOpMode.Add(k, Convert.ToByte(colorTmp.ColorMode.Value));
                            }

                            // Pulse values are taken only when the current firmware supports them;
                            // in offline mode support is off, so this section is skipped.
                            if (this.SupportsPulsePro && newConfigFile.K100PulseProConfig != null)
                            {
                                //Proc advanced pwm-pfm
                                PwmPfmType = this.newConfigFile.K100PulseProConfig.PwmPfmConfig.Mode;
                                // File values are in screen units, unlike the device string,
                                // because SaveConfig writes PwmLowValue unscaled; so no division
                                // is done here.
                                PwmLowValue = this.newConfigFile.K100PulseProConfig.PwmPfmConfig.PWMLowDuty;
                                PwmHighValue = this.newConfigFile.K100PulseProConfig.PwmPfmConfig.PWMHighDuty;
                                PfmLowValue = (int)this.newConfigFile.K100PulseProConfig.PwmPfmConfig.PFMLowFreqdHz;
                                PfmHighValue = (int)this.newConfigFile.K100PulseProConfig.PwmPfmConfig.PFMHighFreqdHz;
                                PwmPfmRangeValue = this.newConfigFile.K100PulseProConfig.PwmPfmConfig.Ranges;
                                for (int i = 0; i < NUMSTATES; i++)
                                {
                                    RangePercents[i] = this.newConfigFile.K100PulseProConfig.PwmPfmRangeConfig.RangeCol[i].Percent.Value;
                                }

                                NotifyPropertyChanged("RangePercents");
                            }
                            ReadWriteStatus = "File Open Success";
                            this.SaveOrLoadSuccessful = true;
                        }
                        else
                        {
                            // A failed shape check leaves SaveOrLoadSuccessful false and the
                            // screen unchanged.
                            ReadWriteStatus = "File Open Failure";
                            System.Windows.MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                        ReadWriteStatus = "File Open Failure";
                }
                else //Error message goes here
                {
                    ReadWriteStatus = "File Open Failure";
                    System.Windows.MessageBox.Show($"Incompatible configuration file: Input file ({filename}) is not formatted for the current device.");
                }
            }
            catch (Exception e)
            {
                ReadWriteStatus = "File Open Failure";
                System.Windows.MessageBox.Show($"Failed to Load the config file ({filename}): {e.Message}");
                try
                {
                    ViewModelBase.ravenClient.Capture(new SharpRaven.Data.SentryEvent(e));
                }
                catch(Exception)
                {

                }
            }
        }

        /// <summary>
        /// Saves the screen configuration into a copy of the template file. The state, color and
        /// pulse sections are filled only when the template has the expected shape, but the
        /// firmware ID, time, author, revision and file name are written in every case. After
        /// writing, the first line is replaced with an ISO-8859-1 declaration, and a checksum over
        /// the whole text is appended as the last line.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            this.SaveOrLoadSuccessful = false;
            this.newConfigFile = new tns.ProEditorConfig();
            this.newConfigFile.FromXmlFile(ViewModelBase.TemplateConfigFileStr, DeviceVMBase.myLibraryBContext);
            
            if (newConfigFile.AnimConfig != null && newConfigFile.AnimConfig.StateCol.Count == NUMSTATES 
                && newConfigFile.ColorConfig != null && this.newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES
                && newConfigFile.SenseConfig != null)
            {
                //Gather Profile settings
                newConfigFile.TileInfo.TileName = _tileIDForConfig;
                
                //Gather Animation settings
                string[] additionalProfileSettings = GatherAnimationData().Split(',');
                for (int i = 0; i < NUMSTATES; i++)
                {
                    tns.AudState audState = newConfigFile.AudAnimConfig.AudStateCol[i];
                    // Screen names are saved as their positions in the option arrays, and colors
                    // as their slot in _colorList, the same codes the device uses.
                    audState.AnimType.Value = (byte)Array.IndexOf(AnimationTypes, AnimTyps[i]);
                    audState.Color1.Value = (byte)GetColorIndex(Colors1[i]);
                    audState.Color2.Value = (byte)GetColorIndex(Colors2[i]);
                    audState.Intensity1.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                    audState.Intensity2.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                    audState.Speed.Value = (byte)Array.IndexOf(SpeedOptions, Speeds[i]);
                    audState.Pattern.Value = (byte)Array.IndexOf(PatternOptions, Patterns[i]);
                    audState.Direction.Value = (byte)Array.IndexOf(DirectionOptions, Directions[i]);
                    audState.Audible.Value = (byte)Array.IndexOf(AudibleOptions, Audibles[i]);
                    audState.AudioVolume.Value = (byte)Array.IndexOf(AudibleVolumeOptions, AudibleVolume[i]);
                    byte audibleType = (byte)Array.IndexOf(AudibleTypeOptions, AudibleType[i]);
                    // Audible type indexes above 7 are saved one higher, the reverse of
                    // UpdateAnimControls; for example, index 8 is saved as 9.
                    audState.AudioType.Value = audibleType > 7 ? (byte)(audibleType+1) : audibleType;
                    // The second-color percent is saved as 0–100, not scaled as it is in the
                    // device string.
                    audState.Sequence.Value = (byte)Color2Percent[i];
                }

                // The same fixed values 100 and 10 that GatherConfigData sends to the device are
                // stored here.
                newConfigFile.CustomConfig.CustomIntensity.Value = (byte)100;
                newConfigFile.CustomConfig.CustomSpeed.Value = (byte)10;

                // Stores the I/O state text, which LoadConfig later passes to
                // UpdateGUIFromConfigFile.
                newConfigFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;
                
                // Color slot i takes entries 2i and 2i + 1 of the X,Y array.
                int numStates = newConfigFile.ColorConfig.ColorCol.Count;
                ushort[] colorXYVals = GetColorXYVals();
                for (int i = 0; i < numStates; i++)
                {
                    tns.Color colorTmp = newConfigFile.ColorConfig.ColorCol[i];
                    colorTmp.ColorX.Value = colorXYVals[2*i];
                    colorTmp.ColorY.Value = colorXYVals[2*i + 1];
                    // Every color slot is marked Truth Table mode, whatever mode was last written.
                    colorTmp.ColorMode.Value = (byte)OpMode.TruthTable; 
                }

                // Pulse values are saved in screen units, together with the polarity and
                // hysteresis values from the last read.
                if (SupportsPulsePro)
                {
                    //Proc pwm-pfm advanced settings
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.Mode = PwmPfmType;
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.Polarity = (byte)pwmPfmData[(int)PwmPfmDataEnum.Polarity];
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.PWMLowDuty = (ushort)PwmLowValue;
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.PWMHighDuty = (ushort)PwmHighValue;
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.PFMLowFreqdHz = (uint)PfmLowValue;
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.PFMHighFreqdHz = (uint)PfmHighValue;
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.HystOption = (byte)pwmPfmData[(int)PwmPfmDataEnum.HystOption];
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.HystPercents = (byte)pwmPfmData[(int)PwmPfmDataEnum.HystPercents];
                    newConfigFile.K100PulseProConfig.PwmPfmConfig.Ranges = this.PwmPfmRangeValue;
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        newConfigFile.K100PulseProConfig.PwmPfmRangeConfig.RangeCol[i].Percent.Value = (byte)RangePercents[i];
                    }
                }
            }
            // Offline saves use the regular firmware ID for this model, and online saves use the
            // connected device's ID.
            newConfigFile.DeviceConfig.FirmwareID.Value = (IsInOfflineMode ? (uint)K100IndicatorFirmwareID : uint.Parse(ViewModelBase._mainDeviceConfig.FirmwareID));
            this.newConfigFile.Timestamp.SetDateTime(DateTime.Now);
            this.newConfigFile.Author = Environment.UserName;
            string revisionNumber = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.newConfigFile.Revision = revisionNumber.Substring(0, revisionNumber.Length - 2);
            // Only the last path segment after a backslash is stored.
            string[] fileComponents = filename.Split('\\');
            this.newConfigFile.Filename = fileComponents[fileComponents.Length - 1];
            this.newConfigFile.ToXmlFile(filename, false, Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.LF, DeviceVMBase.myLibraryBContext);

            // The file is read back after serialization so the declaration can be replaced and the
            // checksum computed over the final text.
            List<string> fileLines = File.ReadLines(filename).ToList();
            // The first line is replaced after serialization, so the saved declaration differs
            // from the UTF-8 encoding passed to ToXmlFile.
            fileLines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum covers every line joined with CRLF plus a final CRLF, and it is
            // computed before the checksum line itself is added.
            fileLines.Add(GetChecksumString(string.Join("\r\n", fileLines.ToArray()) + "\r\n", null));

            File.WriteAllLines(filename, fileLines.ToArray());
            this.SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Encodes states 1 to 15 as option indexes, eleven per state. They come after a fixed
        /// eleven-value entry for state 0 and before the trailing values 100 and 10.
        /// </summary>
        string GatherAnimationData()
        {
            StringBuilder animData = new StringBuilder();
            animData.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}, {10}",
                  0, 0 ,0 , 0, 0, 1, 0, 0, 0, 0, 6);
            for (int i = 1; i < NUMSTATES; i++)
            {
                int animTypeInt = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                int colorInt1 = GetColorIndex(Colors1[i]);
                int colorInt2 = GetColorIndex(Colors2[i]);
                int brightInt1 = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                int brightInt2 = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                int speedInt = Array.IndexOf(SpeedOptions, Speeds[i]);
                int patternInt = Array.IndexOf(PatternOptions, Patterns[i]);
                int directionInt = Array.IndexOf(DirectionOptions, Directions[i]);
                int audibleInt = Array.IndexOf(AudibleOptions, Audibles[i]);
                int audibleVolumeInt = Array.IndexOf(AudibleVolumeOptions, AudibleVolume[i]);
                int audibleTypeInt = Array.IndexOf(AudibleTypeOptions, AudibleType[i]);

                // Audible types above 7 are shifted up by one, as in SaveConfig, and colors that
                // are not found give -1.
                animData.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}", animTypeInt, colorInt1, colorInt2, 
                    brightInt1, brightInt2, speedInt, patternInt, directionInt, audibleInt, audibleVolumeInt, 
                    audibleTypeInt > 7 ? audibleTypeInt + 1 : audibleTypeInt);
            }
            animData.AppendFormat(",{0},{1}",100, 10);

            return animData.ToString();
        }

        /// <summary>
        /// Returns the first slot in _colorList that holds the given color, or -1 when none does.
        /// </summary>
        public int GetColorIndex(Color color)
        {
            //Gather color index
            int colorInt = -1;
            for (int i = 0; i < _colorList.Count; i++)
            {
                if (_colorList[i].Color == color)
                {
                    colorInt = i;
                    break;
                }
            }
            return colorInt;
        }
    }
}
