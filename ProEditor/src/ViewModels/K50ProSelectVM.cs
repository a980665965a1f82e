using SensonixIFCs;
using SharpRaven.Data;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Xceed.Wpf.Toolkit;
using System.Windows.Input;
using System.Windows;
using System.Reflection;
using System.Threading.Tasks;
using TPP = ProEditor.Properties;
using System.Windows.Controls;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// View model for one device type: keeps two copies of every per-state setting, the edited
    /// values (AnimTyps, Colors1, ...) and the values last read from or written to the device
    /// (DevAnimTyps, DevColors1, ...), and marks a field as changed wherever the two differ.
    /// </summary>
    public class K50ProSelectVM : DeviceVMBase
    {
        private IDevice _connDevice;
        private string _singleOrMultiWire;
        private string[] _previewButtonTexts;
        private bool[] _previewEnabled;
        private int previewIndex;
        private bool inPreview;

        private readonly string[] IOSTATESINIT = new string[] { "--Please Select--", "Basic", "Advanced", "I/O Block" };
        private readonly string[] IOSTATESSELECTED = new string[] { "Basic", "Advanced", "I/O Block" };

        public ObservableCollection<ColorItem> _colorList;
        public ObservableCollection<ColorItem> _dispColorList;
        int[] _percentVal = Enumerable.ToArray<int>(Enumerable.Range(0, 101));

        private tns.ProEditorConfig configFile;
        private Window pwmPfmDiagWin = null;

        #region Fields

        // ---------------------------------------------------------------
        // ---------------- Constants -------------------------
        // ---------------------------------------------------------------

        private const int MIN_NUM_STATES = 1;
        const int NUMSTATES = 16;
        const int NUM_CONFIG_PER_STATE = 10;
        const int DEVICE_NUMFIELDS = 9; 
        const int FILE_NUMFIELDS = 9;
        int[] _numStates= Enumerable.ToArray<int>(Enumerable.Range(1, NUMSTATES));

        int redIndex, greenIndex, blueIndex;

        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        private string IDString;
        private const string ProIDShortFormIdentifier = "K50L";
        private string _barcode;
        private Model.BarCodeRef bCodeRef;
        private const int K50ProSelectFirmwareID = 239963;
        private const string K50ProSelectDeviceName = "K50ProSelect";
        private const int NUM_PFM_DATA = 8;
        private uint[] pwmPfmData;

        // ---------------------------------------------------------------
        // ---------------- (Dev/New) Members ---------------------
        // ---------------------------------------------------------------

        string[] _animTyps = new string[NUMSTATES];
        Color[] _colors1 = new Color[NUMSTATES];
        Color[] _colors2 = new Color[NUMSTATES];
        string[] _brightnesses1 = new string[NUMSTATES];
        string[] _brightnesses2 = new string[NUMSTATES];
        string[] _speeds = new string[NUMSTATES];
        string[] _patterns = new string[NUMSTATES];
        string[] _directions = new string[NUMSTATES];
        string[] _audibles = new string[NUMSTATES];
        int[] _sequence = new int[NUMSTATES];

        string[] _devAnimTyps = new string[NUMSTATES];
        Color[] _devColors1 = new Color[NUMSTATES];
        Color[] _devColors2 = new Color[NUMSTATES];
        string[] _devBrightnesses1 = new string[NUMSTATES];
        string[] _devBrightnesses2 = new string[NUMSTATES];
        string[] _devSpeeds = new string[NUMSTATES];
        string[] _devPatterns = new string[NUMSTATES];
        string[] _devDirections = new string[NUMSTATES];
        string[] _devAudibles = new string[NUMSTATES];
        int[] _devSequence = new int[NUMSTATES];

        ImageSource _bannerLogoSrcLoc;
        ImageSource _factoryResetImg;
        ImageSource _k50ProSelectDiscreteCtrlImg;
        ImageSource _pulseControlImg;
        ImageSource _k50ProSelectBasicImg;
        ImageSource _k50ProSelectAdvancedImg;
        ImageSource _k50ProSelectBlockImg;
        ImageSource _wiringDGSource;
        ImageSource _pwmpfmDGSource;

        bool[] _AnimTypsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _Colors1Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _Colors2Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _Brightnesses1Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _Brightnesses2Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _SpeedsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _PatternsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _DirectionsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _AudiblesChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _SequenceChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool[] _PercentsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
        bool _hasAudible = false;

        string PreviewAnimTyp;
        Color PreviewColor1;
        Color PreviewColor2;
        string PreviewBrightness1;
        string PreviewBrightness2;
        string PreviewSpeed;
        string PreviewPattern;
        string PreviewDirection;
        string PreviewAudibles;
        int PreviewSequence;



        bool[] _selectionsChanged = new bool[144];
        bool[] _isChecked = new bool[NUMSTATES];





        String[] _ioStateOptions;

        static bool _isConnected;
        static bool _isInOfflineMode;
        static bool _enableReadWrite = false;
        static bool _isSingleWire;
        static bool _isMultiWire;
        static bool _isIoBlock;
        static bool _itemChecked;

        private readonly string offlineConfigsInstallPath = "C:\\" + ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";

        private readonly string K50ProSelect_Config = TPP.Resources.Offline_K50ProSelect_Config;
        #region PWM/PFM Members
        public enum OpMode
        {
            TruthTable,
            PwmPfm,
            Level
        };

        public enum PwmPfmTypeEnum
        {
            PFM,
            PWM
        };

        byte curMode = (byte)OpMode.TruthTable;

        byte _pwmPfmType = 0;
        int _pwmLowValue = 0;
        int _pwmHighValue = 0;
        int _pfmLowValue = 0;
        int _pfmHighValue = 0;
        byte _pwmPfmRangeValue = 0;

        byte _devPwmPfmType = 0;
        int _devPwmLowValue = 0;
        int _devPwmHighValue = 0;
        int _devPfmLowValue = 0;
        int _devPfmHighValue = 0;
        byte _devPwmPfmRangeValue = 0;

        bool _pwmPfmTypeSelChanged = false;
        bool _pwmLowValueSelChanged = false;
        bool _pwmHighValueSelChanged = false;
        bool _pfmLowValueSelChanged = false;
        bool _pfmHighValueSelChanged = false;
        bool _pwmPfmRangeValueSelChanged = false;
        #endregion
        
        string _readWriteStatus = "";
        bool _showSpinner = false;

        private static bool _showIoStateHelp = false;

        private string[] _ioStateHelpTextOptions;

        private static string _ioStateHelpText;

        private string _ioBlockText3 = "Black & Brown";

        private string _ioBlockText6 = "Brown & White";

        private string _ioBlockText7 = "Black & Brown & White";

        private string _rangeHeaderText = "Range (%)";

        private string basicIoStateHelpText = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";

        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To preview a different state, click the \"Start\" button next to the desired row on the following screen.";

        private string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";

        #endregion

        #region Properties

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

        public ImageSource K50ProSelectDiscreteCtrlImg
        {
            get
            {
                return _k50ProSelectDiscreteCtrlImg;
            }
            set
            {
                _k50ProSelectDiscreteCtrlImg = value;

                NotifyPropertyChanged("K50ProSelectDiscreteCtrlImg");
            }
        }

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

        public ImageSource K50ProSelectBasicImg
        {
            get
            {
                return _k50ProSelectBasicImg;
            }
            set
            {
                _k50ProSelectBasicImg = value;

                NotifyPropertyChanged("K50ProSelectBasicImg");
            }
        }

        public ImageSource K50ProSelectAdvancedImg
        {
            get
            {
                return _k50ProSelectAdvancedImg;
            }
            set
            {
                _k50ProSelectAdvancedImg = value;

                NotifyPropertyChanged("K50ProSelectAdvancedImg");
            }
        }

        public ImageSource K50ProSelectBlockImg
        {
            get
            {
                return _k50ProSelectBlockImg;
            }
            set
            {
                _k50ProSelectBlockImg = value;

                NotifyPropertyChanged("K50ProSelectBlockImg");
            }
        }

        public ImageSource WiringDGSource
        {
            get
            {
                return _wiringDGSource;
            }
            set
            {
                _wiringDGSource=value;

                NotifyPropertyChanged("WiringDGSource");
            }
        }

        public bool ItemChecked
        {
            get
            {
                return _itemChecked;
            }
            set
            {
                _itemChecked = value;

                NotifyPropertyChanged("ItemChecked");
            }
        }

        public bool[] IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;

                NotifyPropertyChanged("IsChecked");
            }
        }

        public bool IsConnected
        {
            get
            {
                return _isConnected;
            }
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
            get
            {
                return _enableReadWrite;
            }
            set
            {
                _enableReadWrite = value;

                NotifyPropertyChanged("EnableReadWrite");
            }
        }

        public bool IsSingleWire
        {
            get
            {
                return _isSingleWire;
            }
            set
            {
                _isSingleWire = value;

                NotifyPropertyChanged("IsSingleWire");
            }
        }
        public bool IsMultiWire
        {
            get
            {
                return _isMultiWire;
            }
            set
            {
                _isMultiWire = value;

                NotifyPropertyChanged("IsMultiWire");
            }
        }
        public bool IsIoBlock
        {
            get
            {
                return _isIoBlock;
            }
            set
            {
                _isIoBlock = value;

                NotifyPropertyChanged("IsIoBlock");
            }
        }

        public string SingleOrMultiWire
        {
            get
            {
                return _singleOrMultiWire;
            }
            set
            {
                _singleOrMultiWire = value;

                NotifyPropertyChanged("SingleOrMultiWire");
            }
        }

        public string[] IoStateOptions
        {
            get
            {
                return _ioStateOptions;
            }
            set
            {
                _ioStateOptions = value;

                NotifyPropertyChanged("IoStateOptions");
            }
        }

        public ImageSource BannerLogoSrcLoc
        {
            get
            {
                return _bannerLogoSrcLoc;
            }
            set
            {
                _bannerLogoSrcLoc = value;

                NotifyPropertyChanged("BannerLogoSrcLoc");
            }
        }

        public string[] IntensityOptions { get; set; }

        public string[] AnimationTypes { get; set; }

        public string[] SpeedOptions { get; set; }

        public string[] PatternOptions { get; set; }

        public string[] DirectionOptions { get; set; }

        public string[] AudibleOptions { get; set; }

        public string[] PwmPfmTypes { get; set; }

        public string[] PwmPfmRangeTextVals { get; set; }

        public ObservableCollection<ColorItem> ColorList
        {
            get
            {
                return _dispColorList;
            }
            set
            {
                _dispColorList = value;

                NotifyPropertyChanged("ColorList");
            }
        }

        public String[] AnimTyps
        {
            get
            {
                return _animTyps;
            }
            set
            {
                _animTyps = value;

                NotifyPropertyChanged("AnimTyps");
            }
        }
        public Color[] Colors1
        {
            get
            {
                return _colors1;
            }
            set
            {
                _colors1 = value;

                NotifyPropertyChanged("Colors1");
            }
        }
        public Color[] Colors2
        {
            get
            {
                return _colors2;
            }
            set
            {
                _colors2 = value;

                NotifyPropertyChanged("Colors2");
            }
        }
        public String[] Brightnesses1
        {
            get
            {
                return _brightnesses1;
            }
            set
            {
                _brightnesses1 = value;

                NotifyPropertyChanged("Brightnesses1");
            }
        }
        public String[] Brightnesses2
        {
            get
            {
                return _brightnesses2;
            }
            set
            {
                _brightnesses2 = value;

                NotifyPropertyChanged("Brightnesses2");
            }
        }
        public String[] Percents
        {
            get
            {
                return Enumerable.ToArray<string>(Enumerable.Select<int, string>(_percentVal, (Func<int, string>)((x) => x.ToString())));
            }
        }
        public String[] Speeds
        {
            get
            {
                return _speeds;
            }
            set
            {
                _speeds = value;

                NotifyPropertyChanged("Speeds");
            }
        }
        public String[] Patterns
        {
            get
            {
                return _patterns;
            }
            set
            {
                _patterns = value;

                NotifyPropertyChanged("Patterns");
            }
        }
        public String[] Directions
        {
            get
            {
                return _directions;
            }
            set
            {
                _directions = value;

                NotifyPropertyChanged("Directions");
            }
        }
        public String[] Audibles
        {
            get
            {
                return _audibles;
            }
            set
            {
                _audibles = value;

                NotifyPropertyChanged("Audibles");
            }
        }
        public int[] Sequence
        {
            get
            {
                return _sequence;
            }
            set
            {
                _sequence = value;

                NotifyPropertyChanged("Sequence");
            }
        }

        public string[] NumStatesOptions
        {
            get
            {
                return Enumerable.ToArray<string>(Enumerable.Select<int, string>(_numStates, (Func<int, string>)((x) => x.ToString())));
            }
        }
        public bool[] AnimTypsChanged
        {
            get
            {
                return _AnimTypsChanged;
            }
            set
            {
                _AnimTypsChanged = value;

                NotifyPropertyChanged("AnimTypsChanged");
            }
        }

        public bool[] Colors1Changed
        {
            get
            {
                return _Colors1Changed;
            }
            set
            {
                _Colors1Changed = value;

                NotifyPropertyChanged("Colors1Changed");
            }
        }
        public bool[] Colors2Changed
        {
            get
            {
                return _Colors2Changed;
            }
            set
            {
                _Colors2Changed = value;

                NotifyPropertyChanged("Colors2Changed");
            }
        }

        public bool[] Brightnesses1Changed
        {
            get
            {
                return _Brightnesses1Changed;
            }
            set
            {
                _Brightnesses1Changed = value;

                NotifyPropertyChanged("Brightnesses1Changed");
            }
        }
        public bool[] Brightnesses2Changed
        {
            get
            {
                return _Brightnesses2Changed;
            }
            set
            {
                _Brightnesses2Changed = value;

                NotifyPropertyChanged("Brightnesses2Changed");
            }
        }
        public bool[] PercentsChanged
        {
            get
            {
                return _Brightnesses2Changed;
            }
            set
            {
                _Brightnesses2Changed = value;

                NotifyPropertyChanged("PercentsChanged");
            }
        }
        public bool[] SpeedsChanged
        {
            get
            {
                return _SpeedsChanged;
            }
            set
            {
                _SpeedsChanged = value;

                NotifyPropertyChanged("SpeedsChanged");
            }
        }

        public bool[] PatternsChanged
        {
            get
            {
                return _PatternsChanged;
            }
            set
            {
                _PatternsChanged = value;

                NotifyPropertyChanged("PatternsChanged");
            }
        }
        public bool[] DirectionsChanged
        {
            get
            {
                return _DirectionsChanged;
            }
            set
            {
                _DirectionsChanged = value;

                NotifyPropertyChanged("DirectionsChanged");
            }
        }
        public bool[] SequenceChanged
        {
            get
            {
                return _SequenceChanged;
            }
            set
            {
                _SequenceChanged = value;

                NotifyPropertyChanged("SequenceChanged");
            }
        }
        public bool[] AudiblesChanged
        {
            get
            {
                return _AudiblesChanged;
            }
            set
            {
                _AudiblesChanged = value;

                NotifyPropertyChanged("AudiblesChanged");
            }
        }

        public bool HasAudible
        {
            get
            {
                return _hasAudible;
            }
            set
            {
                _hasAudible = value;

                NotifyPropertyChanged("HasAudible");
            }
        }

        public string[] DevAnimTyps
        {
            get
            {
                return _devAnimTyps;
            }
            set
            {
                _devAnimTyps = value;

                NotifyPropertyChanged("DevAnimTyps");
            }
        }
        public Color[] DevColors1
        {
            get
            {
                return _devColors1;
            }
            set
            {
                _devColors1 = value;

                NotifyPropertyChanged("DevColors1");
            }
        }
        public Color[] DevColors2
        {
            get
            {
                return _devColors2;
            }
            set
            {
                _devColors2 = value;

                NotifyPropertyChanged("DevColors2");
            }
        }
        public String[] DevBrightnesses1
        {
            get
            {
                return _devBrightnesses1;
            }
            set
            {
                _devBrightnesses1 = value;

                NotifyPropertyChanged("DevBrightnesses1");
            }
        }
        public String[] DevBrightnesses2
        {
            get
            {
                return _devBrightnesses2;
            }
            set
            {
                _devBrightnesses2 = value;

                NotifyPropertyChanged("DevBrightnesses2");
            }
        }
        public String[] DevSpeeds
        {
            get
            {
                return _devSpeeds;
            }
            set
            {
                _devSpeeds = value;

                NotifyPropertyChanged("DevSpeeds");
            }
        }
        public String[] DevPatterns
        {
            get
            {
                return _devPatterns;
            }
            set
            {
                _devPatterns = value;

                NotifyPropertyChanged("DevPatterns");
            }
        }
        public String[] DevDirections
        {
            get
            {
                return _devDirections;
            }
            set
            {
                _devDirections = value;

                NotifyPropertyChanged("DevDirections");
            }
        }
        public String[] DevAudibles
        {
            get
            {
                return _devAudibles;
            }
            set
            {
                _devAudibles = value;

                NotifyPropertyChanged("DevAudibles");
            }
        }
        public int[] DevSequence
        {
            get
            {
                return _devSequence;
            }
            set
            {
                _devSequence = value;

                NotifyPropertyChanged("DevSequence");
            }
        }

        public bool[] SelectionsChanged
        {
            get
            {
                return _selectionsChanged;
            }
            set
            {
                _selectionsChanged = value;

                NotifyPropertyChanged("SelectionsChanged");
            }
        }

        public String[] PreviewButtonTexts
        {
            get
            {
                return _previewButtonTexts;
            }
            set
            {
                _previewButtonTexts = value;

                NotifyPropertyChanged("PreviewButtonTexts");
            }
        }

        public bool[] PreviewEnabled
        {
            get
            {
                return _previewEnabled;
            }
            set
            {
                _previewEnabled = value;

                NotifyPropertyChanged("PreviewEnabled");
            }
        }

        public String ReadWriteStatus
        {
            get
            {
                return _readWriteStatus;
            }
            set
            {
                _readWriteStatus = value;
                NotifyPropertyChanged("ReadWriteStatus");
            }
        }

        public bool ShowSpinner
        {
            get
            {
                return _showSpinner;
            }
            set
            {
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }

        public String IoBlockText3
        {
            get
            {
                return _ioBlockText3;
            }
            set
            {
                _ioBlockText3 = value;
                NotifyPropertyChanged("IoBlockText3");
            }
        }

        public String IoBlockText6
        {
            get
            {
                return _ioBlockText6;
            }
            set
            {
                _ioBlockText6 = value;
                NotifyPropertyChanged("IoBlockText6");
            }
        }

        public String IoBlockText7
        {
            get
            {
                return _ioBlockText7;
            }
            set
            {
                _ioBlockText7 = value;
                NotifyPropertyChanged("IoBlockText7");
            }
        }

        public bool ShowIoStateHelp
        {
            get
            {
                return _showIoStateHelp;
            }
            set
            {
                _showIoStateHelp = value;
                NotifyPropertyChanged("ShowIoStateHelp");
            }
        }
        public String IoStateHelpText
        {
            get
            {
                return _ioStateHelpText;
            }
            set
            {
                _ioStateHelpText = value;
                NotifyPropertyChanged("IoStateHelpText");
            }
        }
       public String BasicTip
        {
            get
            {
                return basicIoStateHelpText;
            }
            set
            {
                basicIoStateHelpText = value;
                NotifyPropertyChanged("BasicTip");
            }
        }

       public String AdvancedTip
        {
            get
            {
                return advancedIoStateHelpText;
            }
            set
            {
                advancedIoStateHelpText = value;
                NotifyPropertyChanged("AdvancedTip");
            }
        }

       public String IOBlockTip
        {
            get
            {
                return blockIoStateHelpText;
            }
            set
            {
                blockIoStateHelpText = value;
                NotifyPropertyChanged("IOBlockTip");
            }
        }

        #region PWM/PFM Properties
        public byte PwmPfmType
        {
            get
            {
                return _pwmPfmType;
            }
            set
            {
                _pwmPfmType = value;

                NotifyPropertyChanged("PwmPfmType");
            }
        }
        public int PwmLowValue
        {
            get
            {
                return _pwmLowValue;
            }
            set
            {
                _pwmLowValue = value;

                NotifyPropertyChanged("PwmLowValue");
            }
        }
        public int PwmHighValue
        {
            get
            {
                return _pwmHighValue;
            }
            set
            {
                _pwmHighValue = value;

                NotifyPropertyChanged("PwmHighValue");
            }
        }
        public int PfmLowValue
        {
            get
            {
                return _pfmLowValue;
            }
            set
            {
                _pfmLowValue = value;

                NotifyPropertyChanged("PfmLowValue");
            }
        }
        public int PfmHighValue
        {
            get
            {
                return _pfmHighValue;
            }
            set
            {
                _pfmHighValue = value;

                NotifyPropertyChanged("PfmHighValue");
            }
        }
        public byte PwmPfmRangeValue
        {
            get
            {
                return _pwmPfmRangeValue;
            }
            set
            {
                _pwmPfmRangeValue = value;

                NotifyPropertyChanged("PwmPfmRangeValue");
            }
        }
        public bool PwmPfmTypeSelChanged
        {
            get
            {
                return _pwmPfmTypeSelChanged;
            }
            set
            {
                _pwmPfmTypeSelChanged = value;

                NotifyPropertyChanged("PwmPfmTypeSelChanged");
            }
        }
        public bool PwmLowValueSelChanged
        {
            get
            {
                return _pwmLowValueSelChanged;
            }
            set
            {
                _pwmLowValueSelChanged = value;

                NotifyPropertyChanged("PwmLowValueSelChanged");
            }
        }

        public bool PwmHighValueSelChanged
        {
            get
            {
                return _pwmHighValueSelChanged;
            }
            set
            {
                _pwmHighValueSelChanged = value;

                NotifyPropertyChanged("PwmHighValueSelChanged");
            }
        }
        public bool PfmLowValueSelChanged
        {
            get
            {
                return _pfmLowValueSelChanged;
            }
            set
            {
                _pfmLowValueSelChanged = value;

                NotifyPropertyChanged("PfmLowValueSelChanged");
            }
        }

        public bool PfmHighValueSelChanged
        {
            get
            {
                return _pfmHighValueSelChanged;
            }
            set
            {
                _pfmHighValueSelChanged = value;

                NotifyPropertyChanged("PfmHighValueSelChanged");
            }
        }

        public bool PwmPfmRangeValueSelChanged
        {
            get
            {
                return _pwmPfmRangeValueSelChanged;
            }
            set
            {
                _pwmPfmRangeValueSelChanged = value;

                NotifyPropertyChanged("PwmPfmRangeValueSelChanged");
            }
        }

        public string RangeHeaderText
        {
            get
            {
                return _rangeHeaderText;
            }
            set
            {
                _rangeHeaderText = value;
                NotifyPropertyChanged("RangeHeaderText");
            }
        }
        #endregion

        #region Commands
        public ICommand ReadDeviceCMD
        {
            get;
            private set;
        }
        public ICommand WriteDeviceCMD
        {
            get;
            private set;
        }
        public ICommand WireSelChangedCMD
        {
            get;
            private set;
        }
        public ICommand SetProIDCMD
        {
            get;
            private set;
        }
        public ICommand CheckForChangesCMD
        {
            get;
            private set;
        }
        public ICommand UpdateCheckedCMD
        {
            get;
            private set;
        }


        public ICommand PreviewCMD
        {
            get;
            private set;
        }

        public ICommand IoStateHelpCMD
        {
            get;
            private set;
        }

        public ICommand ApplyFactoryResetCmd
        {
            get;
            private set;
        }

        public ICommand ShowPWMPFMWiringDGCmd
        {
            get;
            private set;
        }

        public ICommand WiringWindowLoaded { get; private set; }
        public ICommand WiringWindowClosing { get; private set; }
        #endregion

        #endregion

        public K50ProSelectVM(string devName) : base(devName, false)
        {
            BannerLogoSrcLoc = new BitmapImage(new Uri("C:\\" + ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));

            String imageDirectory = "C:\\" + ProgFilesFolder + "\\ProEditor\\Images\\";
            FactoryResetImg = new BitmapImage(new Uri(imageDirectory + "FactoryReset.png"));
            K50ProSelectDiscreteCtrlImg = new BitmapImage(new Uri(imageDirectory + "Discrete_Control.png"));
            PulseControlImg = new BitmapImage(new Uri(imageDirectory + "PulseControl.png"));
            K50ProSelectBasicImg = new BitmapImage(new Uri(imageDirectory + "BASIC.png"));
            K50ProSelectAdvancedImg = new BitmapImage(new Uri(imageDirectory + "ADVANCED.png"));
            K50ProSelectBlockImg = new BitmapImage(new Uri(imageDirectory + "IOBLOCK.png"));
            _pwmpfmDGSource = new BitmapImage(new Uri(imageDirectory + "PWMPFMDiag.jpg"));

            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            SetProIDCMD = new ActionCommand(SetProIDCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);
            ApplyFactoryResetCmd = new ActionCommand(this.ApplyFactoryResetCmdImpl);
            ShowPWMPFMWiringDGCmd = new ActionCommand(ShowPWMPFMWiringDGCmdImpl);
            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(ResetWiringDiagramWindows);

            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];

            IntensityOptions = new string[] { "Hi", "Med", "Low", "Off" };


            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[] { "CCW", "CW" };
            AudibleOptions = new string[] { "Off", "On", "Pattern" };

            PwmPfmTypes = new string[] { "PFM", "PWM" };
            PwmPfmRangeTextVals = new string[NUMSTATES];

            // Data structures for N number of states supported
            _colorList = new ObservableCollection<ColorItem>();
            _dispColorList = new ObservableCollection<ColorItem>();
            this._animTyps = new string[NUMSTATES];

            this._colors1 = new Color[NUMSTATES];
            this._colors2 = new Color[NUMSTATES];
            this._brightnesses1 = new String[NUMSTATES];
            this._brightnesses2 = new String[NUMSTATES];
            this._speeds = new String[NUMSTATES];
            this._patterns = new String[NUMSTATES];
            this._directions = new String[NUMSTATES];
            this._audibles = new String[NUMSTATES];
            this._sequence = new int[NUMSTATES];

            this._devAnimTyps = new string[NUMSTATES];
            this._devColors1 = new Color[NUMSTATES];
            this._devColors2 = new Color[NUMSTATES];
            this._devBrightnesses1 = new String[NUMSTATES];
            this._devBrightnesses2 = new String[NUMSTATES];
            this._devSpeeds = new String[NUMSTATES];
            this._devPatterns = new String[NUMSTATES];
            this._devDirections = new String[NUMSTATES];
            this._devAudibles = new String[NUMSTATES];
            this._devSequence = new int[NUMSTATES];

            // 16 states with 9 flags each gives 144 flags, the same size as the field initializer.
            this._selectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS];   // Each combination of State_ and field has its own bool. (9 editable fields per state)
            this._AnimTypsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._Colors1Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._Colors2Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._Brightnesses1Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._Brightnesses2Changed = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._SpeedsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._PatternsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._DirectionsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._AudiblesChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._SequenceChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._PercentsChanged = Enumerable.ToArray<bool>(Enumerable.Repeat<bool>(false, NUMSTATES));
            this._hasAudible = false;

            this._isChecked = new bool[NUMSTATES];

            #region Preview Config Members
            // Members for GUI support of preview diagnostics
            this._previewButtonTexts = new String[NUMSTATES];
            this._previewEnabled = new bool[NUMSTATES];
            for (int i = 0; i < NUMSTATES; i++)
            {
                this._previewButtonTexts[i] = this.STARTPREVIEWSTR;
                this._previewEnabled[i] = true;
            }
            this.previewIndex = 0;
            this.inPreview = false;
            #endregion
            _readWriteStatus = "";
            _showSpinner = false;

            _showIoStateHelp = false;

            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            _ioStateHelpText = _ioStateHelpTextOptions[1];

            pwmPfmData= new uint[8];

            try
            {
                bCodeRef = new Model.BarCodeRef(barCodeFilePath);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        #region Events

        /// <summary>
        /// When a device connects, it is read first, then switched to Advanced so that all 15
        /// states are shown.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {

            if (_mainDevice.DevName.Equals(K50ProSelectDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = false;

                _connDevice = _mainDevice.TheDevice;
                ReadDeviceCMDImpl();

                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();

            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50ProSelectDeviceName))
            {
                IsConnected = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];                
                ItemChecked = false;

                // A preview still running when the device disconnects is stopped through the
                // normal toggle.
                if (inPreview)
                {
                    PreviewCMDImpl();
                }
            }
        }

        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50ProSelectDeviceName))
            {
                IsInOfflineMode = true;
                HasAudible = false;

                LoadConfig(offlineConfigsInstallPath + K50ProSelect_Config);

                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
                UpdateRangeTextValues();
                EnableReadWrite = false;
            }
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50ProSelectDeviceName))
            {
                IsInOfflineMode = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
            }
        }
        /// <summary>
        /// In offline mode the colour list comes from the file's x/y pairs, not from a device read.
        /// The colour modes are appended after the pairs, and only the first 16 pairs are used.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            int len = this.configFile.ColorConfig.ColorCol.Count;
            string colors = "";
            string colorModes = "";

            for (int i = 0; i < len; i++)
            {                
                colors += this.configFile.ColorConfig.ColorCol[i].ColorX.Value + ",";
                colors += this.configFile.ColorConfig.ColorCol[i].ColorY.Value + ",";

                colorModes += this.configFile.ColorConfig.ColorCol[i].ColorMode.Value + ",";
            }

            colors += colorModes;

            string[] colorHold = colors.Split(',');            

            this._colorList.Clear();
            this._dispColorList.Clear();

            for (int i = 0; i < NUMSTATES * 2; i += 2)
            {
                byte r, g, b;
                string colorName;

                this.GetRGBFromXY(colorHold[i], colorHold[i + 1], out r, out g, out b, out colorName);

                if (r == 255 && g == 0 && b == 0)
                    redIndex = i / 2;
                else if (r == 0 && g == 255 && b == 0)
                    greenIndex = i / 2;
                else if (r == 0 && g == 0 && b == 255)
                    blueIndex = i / 2;

                this._colorList.Add(new ColorItem(Color.FromRgb(r, g, b), colorName));
            }

            for (int i = 0; i < 14; i++)
            {
                this._dispColorList.Add(this._colorList[i]);
            }
        }
        #endregion

        /// <summary>
        /// True when any per-field flag that CheckForChanges sets is set.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool changes = false;
            foreach (bool bol in AnimTypsChanged.Concat(Colors1Changed).Concat(Colors2Changed).Concat(Brightnesses1Changed).Concat(Brightnesses2Changed)
                .Concat(SpeedsChanged).Concat(PatternsChanged).Concat(DirectionsChanged).Concat(AudiblesChanged).Concat(SequenceChanged))
            {
                if (bol)
                {
                    changes = true;
                    break;
                }
            }
            return changes;
        }

        #region Fields

        #region File Helper Functions

        /// <summary>
        /// Marks each per-state field that differs from the device copy. This only runs while
        /// connected; the range text is refreshed in every case. During a live preview, any edit to
        /// the previewed state is sent again.
        /// </summary>
        private void CheckForChanges()
        {
            //Checking for altered changes
            if (IsConnected)
            {
                for (int i = 0; i < NUMSTATES; ++i)
                {
                    AnimTypsChanged[i] = AnimTyps[i] != DevAnimTyps[i];
                    Colors1Changed[i] = Colors1[i] != DevColors1[i];
                    Brightnesses1Changed[i] = Brightnesses1[i] != DevBrightnesses1[i];
                    Colors2Changed[i] = Colors2[i] != DevColors2[i];
                    Brightnesses2Changed[i] = Brightnesses2[i] != DevBrightnesses2[i];
                    SpeedsChanged[i] = Speeds[i] != DevSpeeds[i];
                    PatternsChanged[i] = Patterns[i] != DevPatterns[i];
                    DirectionsChanged[i] = Directions[i] != DevDirections[i];
                    AudiblesChanged[i] = Audibles[i] != DevAudibles[i];
                    SequenceChanged[i] = Sequence[i] != DevSequence[i];
                }

                NotifyPropertyChanged("AnimTypsChanged");
                NotifyPropertyChanged("Colors1Changed");
                NotifyPropertyChanged("Brightnesses1Changed");
                NotifyPropertyChanged("Colors2Changed");
                NotifyPropertyChanged("Brightnesses2Changed");
                // SpeedsChanged is raised last, after the other flags. Every set flag gets its own
                // notification.
                NotifyPropertyChanged("PatternsChanged");
                NotifyPropertyChanged("DirectionsChanged");
                NotifyPropertyChanged("AudiblesChanged");
                NotifyPropertyChanged("SequenceChanged");
                NotifyPropertyChanged("SpeedsChanged");
                CheckPwmPfmChanges();

                if (this.inPreview)
                {
                    if (this.PreviewAnimTyp != this.AnimTyps[this.previewIndex] ||
                        this.PreviewColor1 != this.Colors1[this.previewIndex] ||
                        this.PreviewColor2 != this.Colors2[this.previewIndex] ||
                        this.PreviewBrightness1 != this.Brightnesses1[this.previewIndex] ||
                        this.PreviewBrightness2 != this.Brightnesses2[this.previewIndex] ||
                        this.PreviewSpeed != this.Speeds[this.previewIndex] ||
                        this.PreviewPattern != this.Patterns[this.previewIndex] ||
                        this.PreviewDirection != this.Directions[this.previewIndex] ||
                        this.PreviewAudibles != this.Audibles[this.previewIndex] ||
                        this.PreviewSequence != this.Sequence[this.previewIndex])
                    {
                        this.PreviewLiveUpdate();
                    }
                }
            }

            UpdateRangeTextValues();
        }

        private void CheckPwmPfmChanges()
        {
            PwmPfmTypeSelChanged = false;

            if (PwmPfmType != _devPwmPfmType)
                PwmPfmTypeSelChanged = true;

            PwmLowValueSelChanged = false;

            if (PwmLowValue != _devPwmLowValue)
                PwmLowValueSelChanged = true;

            PwmHighValueSelChanged = false;

            if (PwmHighValue != _devPwmHighValue)
                PwmHighValueSelChanged = true;

            PfmLowValueSelChanged = false;

            if (PfmLowValue != _devPfmLowValue)
                PfmLowValueSelChanged = true;

            PfmHighValueSelChanged = false;

            if (PfmHighValue != _devPfmHighValue)
                PfmHighValueSelChanged = true;

            PwmPfmRangeValueSelChanged = false;

            if (PwmPfmRangeValue != _devPwmPfmRangeValue)
                PwmPfmRangeValueSelChanged = true;
        }

        /// <summary>
        /// Makes the device copy equal to the edited values. Call this only after a successful read
        /// or write; otherwise later changes will not be flagged.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Audibles, DevAudibles, NUMSTATES);
            Array.Copy(Sequence, DevSequence, NUMSTATES);            
        }

        private void NotifyConfigPropertiesChanged()
        {
            NotifyPropertyChanged("AnimTyps");
            NotifyPropertyChanged("Colors1");
            NotifyPropertyChanged("Colors2");
            NotifyPropertyChanged("Brightnesses1");
            NotifyPropertyChanged("Brightnesses2");
            NotifyPropertyChanged("Speeds");
            NotifyPropertyChanged("Patterns");
            NotifyPropertyChanged("Directions");
            NotifyPropertyChanged("Audibles");
            NotifyPropertyChanged("Sequence");
        }

        private void UpdatePwmPfmConfigChanges()
        {
            _devPwmPfmRangeValue = PwmPfmRangeValue;
            _devPwmPfmType = PwmPfmType;
            _devPwmLowValue = PwmLowValue;
            _devPwmHighValue = PwmHighValue;
            _devPfmLowValue = PfmLowValue;
            _devPfmHighValue = PfmHighValue;
        }

        /// <summary>
        /// Splits the active low-high span into N equal ranges for the grid. For example PWM 0-100
        /// with 4 ranges gives "0 - 25", "25 - 50", "50 - 75" and "75 - 100". Rows from N upward
        /// get an empty string.
        /// </summary>
        private void UpdateRangeTextValues()
        {
            // PwmPfmRangeValue is an index, so the count of ranges is that index plus 1.
            int numGroups = Int32.Parse(NumStatesOptions[PwmPfmRangeValue]);

            double iterLower = 0;
            double iterHighVal = 0;
            double valHigh = 0;
            double valDiff = 0;

            String rangeHeaderLabel;
            
            // Type 0 is PFM, matching the order of PwmPfmTypeEnum and PwmPfmTypes.
            if (PwmPfmType == 0)
            {
                // PFM
                iterLower = PfmLowValue;
                valHigh = PfmHighValue;
                rangeHeaderLabel = "Hz";
            }
            else
            {
                // PWM
                iterLower = PwmLowValue;
                valHigh = PwmHighValue;
                rangeHeaderLabel = "%";
            }
            RangeHeaderText = String.Format("Range ({0})", rangeHeaderLabel);

            valDiff = valHigh - iterLower;
            valDiff = valDiff / numGroups;
            // The step is rounded to 2 decimals before being accumulated, so the last upper bound
            // can drift slightly from the high value. Each bound is then rounded to a whole number
            // for display.
            valDiff = Math.Round(valDiff, 2);

            for (int i = 0; i < NUMSTATES; i++)
            {
                string rangeText = string.Empty;
                if (i < numGroups)
                {
                    iterHighVal = iterLower + valDiff;
                    rangeText = String.Format("{0} - {1}", Math.Round(iterLower, 0, MidpointRounding.AwayFromZero), Math.Round(iterHighVal, 0, MidpointRounding.AwayFromZero));
                    iterLower = iterHighVal;
                }
                PwmPfmRangeTextVals[i] = rangeText;
            }

            NotifyPropertyChanged("PwmPfmRangeTextVals");
        }


        #endregion

        #region Rx GaldeNoEx Helpers
        // --------------------------Preview Helpers--------------------------------

        private void PreviewLiveUpdate()
        {
            string configStr;
            switch (this.CorrectDevice())
            {
                case true:
                    configStr = this.GatherAnimSettings(this.previewIndex);
                    // The send runs off the UI thread. configStr is captured first so later edits
                    // cannot change what is sent.
                    Task.Run(() =>
                    {
                        ((IRGBLightDevice)this._connDevice).PreviewNewState(configStr, true);
                    });
                    break;
                case false:
                    MessageBox.Show("Preview update failed: Device has been swapped for a different model. Connect a device of type " + Name + " to continue previewing.");
                    break;
                case null:
                    MessageBox.Show("Preview update failed: Device was not detected. Please check the wired connection.");
                    break;
            }
        }

        /// <summary>
        /// Toggles the preview. When a preview is running, any call stops it, whatever index is
        /// passed. Otherwise it starts previewing previewIndex and disables the other rows' buttons
        /// until it stops.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            string configStr;
            if (indexIn != null)
                previewIndex = Convert.ToInt32(indexIn);

            int j;
            if (this.inPreview)
            {
                ((IRGBLightDevice)this._connDevice).PreviewNewState(string.Empty, false);
                if (IsConnected)
                {
                    this.EnableReadWrite = true;
                }
                for (j = 0; j < NUMSTATES; j++)
                {
                    this.PreviewEnabled[j] = true;
                }
                this.PreviewButtonTexts[this.previewIndex] = this.STARTPREVIEWSTR;
                this.inPreview = !this.inPreview;
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
                return;
            }
            switch (this.CorrectDevice())
            {
                case true:
                    for (j = 0; j < NUMSTATES; j++)
                    {
                        if (j != this.previewIndex)
                        {
                            this.PreviewEnabled[j] = false;
                        }
                    }
                    this.PreviewButtonTexts[this.previewIndex] = this.STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    EnableReadWrite = false;
                    configStr = this.GatherAnimSettings(this.previewIndex);
                    Task.Run(() =>
                    {
                        ((IRGBLightDevice)this._connDevice).PreviewNewState(configStr, true);
                    });
                    this.inPreview = !this.inPreview;
                    return;
                case false:
                    MessageBox.Show("Preview failed: Device has been swapped for a different model. Connect a device of type " + Name + " to preview this configuration.");
                    return;
                case null:
                    MessageBox.Show("Preview failed: Device was not detected. Please check the wired connection.");
                    return;
            }
        }
        
        /// <summary>
        /// Sends nothing, and returns empty, when none of the state's SelectionsChanged flags is
        /// set. Otherwise it sends the edited values for the chosen state and the device copy for
        /// all others, then counts the chosen state as sent.
        /// </summary>
        private string GatherAnimPreviewSettings(int index)
        {
            // Fields: AnimTyp,Color1,Color2,Intens1,Intens2,Speed,Pattern,Direction,Percent,Audible
            bool doSend = false;
            for (int i = 0; i < DEVICE_NUMFIELDS; i++)
            {
                if (this.SelectionsChanged[(index * DEVICE_NUMFIELDS) + i])
                {
                    doSend = true;
                    break;
                }
            }
            if (!doSend)
            {
                // If 0 edits were made, return an empty string so that no communication occurs
                return string.Empty;
            }
            StringBuilder configData = new StringBuilder();
            for (int i = 0; i < NUMSTATES; i++)
            {
                if (i == index) // parsing preview update
                {
                    // Scale the sequence percentage for device comms
                    int intSeq = Sequence[i] * 255 / 100;
            
                    configData.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", AnimTyps[i], this.ColorToString(Colors1[i]), this.ColorToString(Colors2[i]), Brightnesses1[i], Brightnesses2[i], Speeds[i], Patterns[i], Directions[i], intSeq, Audibles[i]);
                    // Update the 'previously sent over to be displayed on screen' values
                    DevAnimTyps[i] = AnimTyps[i];
                    DevColors1[i] = Colors1[i];
                    DevColors2[i] = Colors2[i];
                    DevBrightnesses1[i] = Brightnesses1[i];
                    DevBrightnesses2[i] = Brightnesses2[i];
                    DevSpeeds[i] = Speeds[i];
                    DevPatterns[i] = Patterns[i];
                    DevDirections[i] = Directions[i];
                    DevAudibles[i] = Audibles[i];
                    DevSequence[i] = Sequence[i];
                    this.CheckForChanges();
                }
                else
                {
                    // Send over the previously selected state parameters
                    int myPercent = DevSequence[i] * 255 / 100;
                    configData.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", DevAnimTyps[i], this.ColorToString(DevColors1[i]), this.ColorToString(DevColors2[i]), DevBrightnesses1[i], DevBrightnesses2[i], DevSpeeds[i], DevPatterns[i], DevDirections[i], myPercent, DevAudibles[i]);
                }
            }//end for N states
            return configData.ToString();
        }

        /// <summary>
        /// This only ever sets ItemChecked to true. Clearing it is done by the read and write
        /// paths.
        /// </summary>
        private void UpdateCheckedCMDImpl()
        {
            for (int i = 0; i < NUMSTATES; i++)
            {
                if (_isChecked[i])
                {
                    ItemChecked = true;
                    break;
                }
                    
            }
        }

        // ---------------------------------------------------------
        // ----------------- Communication Routines ------------------
        // ---------------------------------------------------------       

        private void WriteDeviceCMDImpl(object param)
        {
            // The command parameter picks the mode: "PwmPfm", otherwise TruthTable.
            string operationString = (string)param;

            SetOperationMode(operationString);

            EnableReadWrite = false;

            ShowSpinner = true;

            // The whole write runs on a worker task. The properties set here raise change
            // notifications from that thread, and message boxes go through the dispatcher.
            Task.Run(() =>
            {
                try
                {
                switch (CorrectDevice())
                {
                    case true:
                        bool[] checkedStates = new bool[NUMSTATES];

                        for (int i = 0; i < NUMSTATES; i++)
                        {
                            checkedStates[i] = false;
                        }

                        IsChecked = checkedStates;
                        ItemChecked = false;
                        // Compose the config string


                        string configData = GatherConfigData(false, 0);

                        if (_connDevice.Configure(configData))
                        {
                            // The model name is written only after the configuration was accepted.
                            // The flag is cleared only if that write succeeds, so a failed write
                            // is retried next time.
                            if (NeedToWriteModel)
                            {
                                if (WriteModelName())
                                {
                                    NeedToWriteModel = false;
                                }
                            }

                            UpdateSelectedChanges();
                            UpdatePwmPfmConfigChanges();

                            CheckForChanges();

                            string message = String.Format("Write to {0}", _mainDevice.DevName);
                            Dictionary<string, string> tags = new Dictionary<string, string>();
                            ravenClient.Tags["Event"] = "Write";
                            ravenClient.Tags["DeviceType"] = _mainDevice.DevName;
                            ravenClient.Tags["ModelName"] = _mainDeviceConfig.ModelName;

                            SentrySendMessage(message, tags, ErrorLevel.Info);

                            ReadWriteStatus = "Device Write Success";
                        }
                        else
                        {
                            ReadWriteStatus = "Device Write Failure";
                        }
                        break;
                    case false:
                        ReadWriteStatus = "Device Write Failure";
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            ShowSpinner = false;
                            EnableReadWrite = true;
                            MessageBox.Show("Write failed: Device has been swapped for a different model. Connect a device of type " + Name + " to write this configuration.");
                        });
                        break;
                    case null:
                        ReadWriteStatus = "Device Write Failure";
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            ShowSpinner = false;
                            EnableReadWrite = true;
                            MessageBox.Show("Write failed: Device was not detected. Please check the wired connection.");
                        });
                        break;
                }
                }
                catch (Exception)
                {
                    ReadWriteStatus = "Device Write Failure";
                }
                finally
                {
                    // Runs after every branch, so the spinner and read/write buttons are always
                    // restored.
                    ShowSpinner = false;
                    EnableReadWrite = true;
                }
            });
        }

        private void SetOperationMode(string mode)
        {
            switch (mode)
            {
                case "TruthTable":
                    curMode = (byte)OpMode.TruthTable;
                    break;
                case "PwmPfm":
                    curMode = (byte)OpMode.PwmPfm;
                    break;
                default:
                    curMode = (byte)OpMode.TruthTable;
                    break;
            }
        }

        /// <summary>
        /// Use the current GUI settings to build configuration string to send to the device
        /// </summary>
        /// <param name="doingPreview">Bool to indicate which scenario configuration string is being evaluated for</param>
        /// <param name="index">If doing the preview scenario, only that configuration should be tracked</param>
        /// <returns></returns>
        private string GatherConfigData(bool doingPreview, int index)
        {
            StringBuilder configData = new StringBuilder();

            if (doingPreview == false)
            {
                // Write format: "mode:pwmPfmFields:stateFields,100,10". The trailing pair is
                // appended on both the write and preview paths.
                configData.AppendFormat("{0}:", curMode);
                configData.AppendFormat("{0}:", SetPwmPfmDataCfgString());
                configData.AppendFormat("{0}", GatherAnimSettings());
            }
            else
            {
                configData.AppendFormat("{0}", this.GatherAnimPreviewSettings(index));

                // An empty preview string means nothing changed. It is returned before the trailer
                // is added so the caller can skip communication.
                if (configData.Length == 0)
                {
                    return string.Empty;
                }
            }

            // The 100 indicates that this is the final, LED indicator HW option
            // The NUM_CONFIG_PER_STATE indicates the total number of parameters per state expected by the device indicator interface
            configData.AppendFormat(",{0},{1}", 100, NUM_CONFIG_PER_STATE);

            return configData.ToString();
        }

        /// <summary>
        /// Sequence value 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int SequenceScaler(int value)
        {
            // The *200/100 Scaling factor arises from comms limitations associated with fields that can have -128 to 127.
            // So we map it between 0 to 200 so readback is more intuitive.
            return value * 200 / 100;
        }

        /// <summary>
        /// Use the current GUI settings to build single state's setting substring to send to the device
        /// </summary>
        /// <param name="index">Optional int to specify a certain state parameter setting built. -1 indicates the configuration for all states</param>
        /// <returns></returns>
        private string GatherAnimSettings(int index = -1)
        {
            StringBuilder stateConfig = new StringBuilder();

            // Build string with new GUI selections
            if (index == -1)
            {
                if (curMode == (byte)OpMode.TruthTable)
                {
                    // One exception, here, is that the powersave settings should be on State_0, which has no changes possible
                    stateConfig.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                    "Off", "0", "0", "Hi", "Hi", "Standard", "Normal", "CW", "0", "Off");

                    #region IDLE up   
                    if (this.SingleOrMultiWire.Contains("Advanced"))
                    {
                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            int seqVal = this.SequenceScaler(Sequence[i]);
                            stateConfig.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", AnimTyps[i], this.ColorToString(Colors1[i]), this.ColorToString(Colors2[i]), Brightnesses1[i], Brightnesses2[i], Speeds[i], Patterns[i], Directions[i], seqVal, Audibles[i]);
                        }
                    }
                    else if (this.SingleOrMultiWire.Contains("Block"))
                    {
                        // Entry i-1 names the source state that state i copies. Only states 3, 6
                        // and 7 are configured directly; state 0 is used for the states mapped to
                        // 0. The copy is also written back into the edited arrays so the grid
                        // shows what was sent.
                        int[] ioBlockContents = new int[] { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };
                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            // i is always less than NUMSTATES inside this loop, so the mapping
                            // table is always used.
                            int onState = i < NUMSTATES ? ioBlockContents[i - 1] : i;
                            int seqVal = this.SequenceScaler(Sequence[onState]);
                            stateConfig.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", AnimTyps[onState], this.ColorToString(Colors1[onState]), this.ColorToString(Colors2[onState]), Brightnesses1[onState], Brightnesses2[onState], Speeds[onState], Patterns[onState], Directions[onState], seqVal, Audibles[onState]);

                            AnimTyps[i] =AnimTyps[onState];
                            Colors1[i] = Colors1[onState];
                            Colors2[i] = Colors2[onState];
                            Brightnesses1[i] = Brightnesses1[onState];
                            Brightnesses2[i] = Brightnesses2[onState];
                            Speeds[i] = Speeds[onState];
                            Patterns[i] = Patterns[onState];
                            Directions[i] = Directions[onState];                            
                            Audibles[i] = Audibles[onState];
                            Sequence[i] = (int)Sequence[onState];
                        }
                        NotifyConfigPropertiesChanged();
                    }
                    else if (this.SingleOrMultiWire.Contains("Basic"))
                    {
                        // In Basic mode states 1, 2, 4 and 8 are the sources, and every other
                        // state copies the state for its lowest... entries 1-15 map to 1, 2, 2, 4,
                        // 4, 4, 4, then 8 for the rest.
                        int[] singleWireContents = new int[] { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };
                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            int onState = i < NUMSTATES ? singleWireContents[i - 1] : i;
                            int seqVal = this.SequenceScaler(Sequence[onState]);
                            stateConfig.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", AnimTyps[onState], this.ColorToString(Colors1[onState]), this.ColorToString(Colors2[onState]), Brightnesses1[onState], Brightnesses2[onState], Speeds[onState], Patterns[onState], Directions[onState], seqVal, Audibles[onState]);

                            AnimTyps[i] = AnimTyps[onState];
                            Colors1[i] = Colors1[onState];
                            Colors2[i] = Colors2[onState];
                            Brightnesses1[i] = Brightnesses1[onState];
                            Brightnesses2[i] = Brightnesses2[onState];
                            Speeds[i] = Speeds[onState];
                            Patterns[i] = Patterns[onState];
                            Directions[i] = Directions[onState];
                            Sequence[i] = (int)Sequence[onState];
                            Audibles[i] = Audibles[onState];
                        }
                        NotifyConfigPropertiesChanged();
                    }
                    else
                    {
                        // This runs on the write task's thread. In that case the string is still
                        // sent without states 1-15.
                        MessageBox.Show(string.Format("Please select a valid I/O state to write the device's config."));
                    }
                        #endregion end IDLE up
                    }
                    else if (curMode == (byte)OpMode.PwmPfm)
                    {
                        for (int i = 0; i < NUMSTATES; i++)
                        {
                            // The *200/100 Scaling factor arises from comms limitations associated with fields that can have -128 to 127.
                            // So we map it between 0 to 200 so readback is more intuitive.
                            int seqVal = this.SequenceScaler(Sequence[i]);
                            // In PWM/PFM mode all 16 states are sent as edited, with no wiring
                            // mapping. The trailing comma is removed after the loop.
                            stateConfig.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},", AnimTyps[i], this.ColorToString(Colors1[i]), this.ColorToString(Colors2[i]), Brightnesses1[i], Brightnesses2[i], Speeds[i], Patterns[i], Directions[i], seqVal, Audibles[i]);
                        }
                        // Remove the last comma
                        stateConfig.Length--;
                    }
                }
                else
                {
                    // The *200/100 Scaling factor arises from comms limitations associated with fields that can have -128 to 127.
                    int seqVar = this.SequenceScaler(Sequence[index]);
                    // Ex. State_0, State_1, ... State_15
                    stateConfig.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                    AnimTyps[index], this.ColorToString(Colors1[index]), this.ColorToString(Colors2[index]), Brightnesses1[index], Brightnesses2[index], Speeds[index], Patterns[index], Directions[index], seqVar, Audibles[index]);

                    this.PreviewAnimTyp = AnimTyps[index];
                    this.PreviewColor1 = Colors1[index];
                    this.PreviewColor2 = Colors2[index];
                    this.PreviewBrightness1 = Brightnesses1[index];
                    this.PreviewBrightness2 = Brightnesses2[index];
                    this.PreviewSpeed = Speeds[index];
                    this.PreviewPattern = Patterns[index];
                    this.PreviewDirection = Directions[index];
                    this.PreviewAudibles = Audibles[index];
                    this.PreviewSequence = Sequence[index];
                }

            return stateConfig.ToString();
        }

        private string SetPwmPfmDataCfgString()
        {
            StringBuilder sb = new StringBuilder();
            
            
            // Device units: PWM duty is sent multiplied by 100 and PFM frequency multiplied by 10,
            // for example 25 % gives 2500 and 60 Hz gives 600. Fields 1 and 7 are sent back
            // exactly as last read from the device.
            sb.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7}",
                            this.PwmPfmType,
                            this.pwmPfmData[1],
                            this.PwmLowValue * 100,
                            this.PwmHighValue * 100,
                            this.PfmLowValue * 10,
                            this.PfmHighValue * 10,
                            this.NumStatesOptions[this.PwmPfmRangeValue],
                            this.pwmPfmData[7]);
            
            return sb.ToString();
        }

        /// <summary>
        /// Returns the colour's position in the full colour list as text, which is the index form
        /// the device expects. A colour not in the list gives an empty field.
        /// </summary>
        private string ColorToString(Color color)
        {
            string colorIndex = "";

            int index = 0;
            foreach (ColorItem item in this._colorList)
            {
                if (item.Color == color)
                {
                    colorIndex = index.ToString();
                    break;
                }
                index++;
            }

            return colorIndex;
        }

        /// <summary>
        /// Two values per colour are written in list order. The array of 32 assumes at most 16
        /// colours.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            ushort[] convertedColors = new ushort[32];

            int ind = 0;
            foreach (ColorItem item in this._colorList)
            {
                Color color = (Color)item.Color;
                int rx, ryz;

                this.GetXYFromRGB(color.R, color.G, color.B, out rx, out ryz);

                convertedColors[ind++] = (ushort)rx;
                convertedColors[ind++] = (ushort)ryz;
            }

            return convertedColors;
        }
        #endregion
        #region Read/Write helpers
        /// <summary>
        /// The loop count and the data both come from K50ProSelectConfig.
        /// </summary>
        public void UpdateGUIFromConfigFile(string fileIoState = "Advanced")
        {
            int numStates = this.configFile.K50ProSelectConfig.StateConfig.StateCol.Count;
            for (int i = 0; i < numStates; i++)
            {
                tns.StateH state = this.configFile.K50ProSelectConfig.StateConfig.StateCol[i];
                this.UpdateAnimControls(i, state.Animation.Value, state.Color1.Value, state.Color2.Value, state.Color1Int.Value, state.Color2Int.Value, state.Speed.Value, state.Pattern.Value, state.Direction.Value, state.Sequence.Value);
            }
            this.NotifyConfigPropertiesChanged();
            this.SingleOrMultiWire = fileIoState;
        }      

        private void ReadDeviceCMDImpl()
        {
            switch (this.CorrectDevice())
            {
                case true:
                    bool[] checkedStates = new bool[NUMSTATES];
                    NeedToWriteModel = false;
                    // A model name containing "A" enables the audible options.
                    HasAudible = _mainDeviceConfig.ModelName.Contains("A");

                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        checkedStates[i] = false;
                    }
                    IsChecked = checkedStates;
                    ItemChecked = false;

                    string configData = string.Empty;
                    {
                        configData = _connDevice.ReadConfiguration();
                        if (configData != string.Empty)
                        {
                            // Readback format: fields separated by ':'. Index 1 holds the state
                            // settings (10 per state), 2 the colour calibration x/y pairs, 3 the
                            // operating mode and 4 the PWM/PFM fields. Index 0 is ignored. A
                            // missing or non-numeric field throws.
                            string[] autoFields = configData.Split(':');
                            String[] settingsFields = autoFields[1].Split(',');
                            String[] colorCalFields = autoFields[2].Split(',');
                            curMode = byte.Parse(autoFields[3]);
                            string pwmPfmReadback = autoFields[4];

                            this._colorList.Clear();
                            this._dispColorList.Clear();

                            // Rebuilds the colour list from 16 x/y pairs. A pair that is not
                            // recognised becomes black with an empty name.
                            for (int i = 0; i < NUMSTATES * 2; i += 2)
                            {
                                byte r, g, b;
                                string colorName;

                                this.GetRGBFromXY(colorCalFields[i], colorCalFields[i + 1], out r, out g, out b, out colorName);

                                if (r == 255 && g == 0 && b == 0)
                                    redIndex = i / 2;
                                else if (r == 0 && g == 255 && b == 0)
                                    greenIndex = i / 2;
                                else if (r == 0 && g == 0 && b == 255)
                                    blueIndex = i / 2;

                                this._colorList.Add(new ColorItem(Color.FromRgb(r, g, b), colorName));
                            }

                            // Only the first 14 colours are offered for display. The full list of
                            // 16 is kept for index lookups.
                            for (int i = 0; i < 14; i++)
                            {
                                this._dispColorList.Add(this._colorList[i]);
                            }

                            for (int i = 0; i < NUMSTATES; i++)
                            {
                                // Field 8 of each state is the 0-200 percentage. It is converted
                                // back to 0-100 by rounding up, for example 101 gives 51.
                                byte c2 = byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 8]);

                                UpdateAnimControls(i, byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 0]), byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 1]), byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 2]), byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 3]), byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 4]), byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 5]), byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 6]), byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 7]), Convert.ToByte(Math.Ceiling(c2 * 100d / 200d))
                                    );
                                // Field 9 is the audible, as the write sends it.
                                Audibles[i] = AudibleOptions[byte.Parse(settingsFields[NUM_CONFIG_PER_STATE * i + 9])];
                            }

                            NotifyConfigPropertiesChanged();
                            // The freshly read values become the device copy, so no field shows as
                            // changed straight after a read.
                            UpdateSelectedChanges();
                            CheckForChanges();

                            ProcPfmPwmConfigData(pwmPfmReadback);
                            ReadWriteStatus = "Device Read Success";
                        }
                    }
                    break;
                case false:
                    ReadWriteStatus = "Device Read Failure";
                    MessageBox.Show("Read failed: Device has been swapped for a different model. Connect a device of type " + Name + " to read its configuration.");
                    break;
                case null:
                    ReadWriteStatus = "Device Read Failure";
                    MessageBox.Show("Read failed: Device was not detected. Please check the wired connection.");
                    break;
            }
        }
        
        /// <summary>
        /// Each byte is an index into its option list, or into the full colour list for the
        /// colours. An out-of-range index throws.
        /// </summary>
        private void UpdateAnimControls(int index, byte animType, byte color1, byte color2, byte c1Intens, byte c2Intens, byte speed, byte pattern, byte direction, byte sequence)
        {
            AnimTyps[index] = AnimationTypes[animType];
            Colors1[index] = _colorList[color1].Color.Value;
            Colors2[index] = _colorList[color2].Color.Value;
            Brightnesses1[index] = IntensityOptions[c1Intens];
            Brightnesses2[index] = IntensityOptions[c2Intens];
            Speeds[index] = SpeedOptions[speed];
            Patterns[index] = PatternOptions[pattern];
            Directions[index] = DirectionOptions[direction];
            Sequence[index] = sequence;
        }

        /// <summary>
        /// Maps the known calibration x/y pairs to display RGB values and names. A pair not in the
        /// table leaves black and an empty name.
        /// </summary>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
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
            else if (xVal.Equals("6155") && yVal.Equals("3703"))
            {
                r = 255;
                g = 99;
                b = 0;
                colorName = "Orange";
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
            else if (xVal.Equals("5556") && yVal.Equals("4202"))
            {
                r = 255;
                g = 153;
                b = 3;
                colorName = "Amber";
            }
        }

        /// <summary>
        /// Reverse of GetRGBFromXY for the same table. An RGB value that is not listed gives (0,0).
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            x = y = 0;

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
        /// Expects eight comma-separated fields, the same ones SetPwmPfmDataCfgString sends. The
        /// scaled values are divided back: 2500 gives 25 % and 600 gives 60 Hz, with integer
        /// division dropping any remainder.
        /// </summary>
        private void ProcPfmPwmConfigData(string tmpStr)
        {
            String[] tmpStrData = tmpStr.Split(',');

            pwmPfmData[0] = Byte.Parse(tmpStrData[0]);
            pwmPfmData[1] = Byte.Parse(tmpStrData[1]);
            pwmPfmData[2] = UInt16.Parse(tmpStrData[2]);
            pwmPfmData[3] = UInt16.Parse(tmpStrData[3]);
            pwmPfmData[4] = UInt32.Parse(tmpStrData[4]);
            pwmPfmData[5] = UInt32.Parse(tmpStrData[5]);
            pwmPfmData[6] = Byte.Parse(tmpStrData[6]);
            pwmPfmData[7] = Byte.Parse(tmpStrData[7]);

            PwmPfmType = (Byte)pwmPfmData[0];
            _devPwmPfmType = PwmPfmType;
            PwmLowValue = (int)(pwmPfmData[2] / 100);
            _devPwmLowValue = PwmLowValue;
            PwmHighValue = (int)(pwmPfmData[3] / 100);
            _devPwmHighValue = PwmHighValue;
            PfmLowValue = (int)(pwmPfmData[4] / 10);
            _devPfmLowValue = PfmLowValue;
            PfmHighValue = (int)(pwmPfmData[5] / 10);
            _devPfmHighValue = PfmHighValue;
            byte holder = (byte)pwmPfmData[6];
            // The device sends a count of ranges and this converts it to an index: a count of 4
            // gives index 3. A missing count gives -1, which the byte cast makes 255; the range
            // check then catches it and falls back to index 3, which is 4 ranges.
            PwmPfmRangeValue = (byte)Array.IndexOf<string>(NumStatesOptions, holder.ToString());
            if (PwmPfmRangeValue < 0 || PwmPfmRangeValue > 15)
                PwmPfmRangeValue = 3;
            // The range text is rebuilt before the device copy of the range is stored. The values
            // set afterwards are then copied as the device values and all change flags are
            // cleared.
            UpdateRangeTextValues();
            _devPwmPfmRangeValue = PwmPfmRangeValue;

            PwmPfmTypeSelChanged = false;
            PwmLowValueSelChanged = false;
            PwmHighValueSelChanged = false;
            PfmLowValueSelChanged = false;
            PfmHighValueSelChanged = false;
            PwmPfmRangeValueSelChanged = false;
        }
        #endregion

        /// <summary>
        /// Sets which grid columns and wire labels show for the chosen mode. The first valid choice
        /// also removes the "--Please Select--" entry and enables read and write.
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            if (SingleOrMultiWire.Contains("Basic"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                IsSingleWire = true;
                IsMultiWire = false;
                IsIoBlock = false;

                IoStateHelpText = _ioStateHelpTextOptions[0];
            }
            else if (SingleOrMultiWire.Contains("Advanced"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                IsSingleWire = true;
                IsMultiWire = true;
                IsIoBlock = true;

                IoStateHelpText = _ioStateHelpTextOptions[1];
            }
            else if (SingleOrMultiWire.Contains("Block"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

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
                EnableReadWrite = false;

                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = false;
            }
        }

        private void SetProIDCMDImpl(object param)
        {
            string menuMode = (string)param;

            if (menuMode == "Basic" || menuMode == "Advanced" || menuMode == "I/O Block")
            {
                SingleOrMultiWire = menuMode;
                WireSelChangedCMDImpl();

                ProIDMenuVis = true;
            }
            else
            {
                ProIDMenuVis = false;
            }
        }

        /// <summary>
        /// Builds the base-64 ID from the current edited settings of all 16 states, in the
        /// per-state bit layout that ConfigStateFromBase64ProID reads back.
        /// </summary>
        public override string GetProIDString()
        {
            // Order of Parameters: Animation, Direction, Pattern, Colors, Intensities, Speed

            K50ProSelectStateConfig[] allStateConfig = new K50ProSelectStateConfig[NUMSTATES];

            List<byte[]> stateConfigSerialized = new List<byte[]>();

            for (int i = 0; i < NUMSTATES; i++)
            {
                // Array.IndexOf returns -1 for a value that is not in the list, and the cast to
                // UInt32 turns that into 0xFFFFFFFF.
                allStateConfig[i].Animation = (UInt32)Array.IndexOf<string>(AnimationTypes, AnimTyps[i]);
                allStateConfig[i].Direction = (UInt32)Array.IndexOf<string>(DirectionOptions, Directions[i]);
                allStateConfig[i].Pattern = (UInt32)Array.IndexOf<string>(PatternOptions, Patterns[i]);

                allStateConfig[i].Color1 = GetColorIndexForProID(Colors1[i]);
                allStateConfig[i].ColorIntensity1 = (UInt32)Array.IndexOf<string>(IntensityOptions, Brightnesses1[i]);
                allStateConfig[i].Color2 = GetColorIndexForProID(Colors2[i]);
                allStateConfig[i].ColorIntensity2 = (UInt32)Array.IndexOf<string>(IntensityOptions, Brightnesses2[i]);

                allStateConfig[i].Speed = (UInt32)Array.IndexOf<string>(SpeedOptions, Speeds[i]);
                allStateConfig[i].Reserve = 0;

                // The stored value is the position of the percentage within 0-100, which is the
                // same number as the percentage itself. A value outside that range gives -1, and
                // the cast turns it into UInt32.MaxValue.
                allStateConfig[i].Color1Percent = (UInt32)Array.IndexOf<string>(Percents, Sequence[i].ToString());
                allStateConfig[i].Reserve1 = 0;
            }

            for (int i = 0; i < NUMSTATES; i++)
            {
                // Each state is packed into a long and only the low 5 bytes are kept (40 bits), so
                // 16 states give 80 bytes. That is the layout ConfigStateFromBase64ProID expects.
                byte[] stateBytes = BitConverter.GetBytes(PrimitiveConversion.ToLong(allStateConfig[i]));
                // 40 bits into 5 bytes. 0 - 4 * NUMSTATES
                Array.Resize(ref stateBytes, 5);

                stateConfigSerialized.Add(stateBytes);
            }

            // Concatenate the entire list
            IEnumerable<Byte> serialOut = Enumerable.Empty<Byte>();

            foreach (byte[] stateConfigBytes in stateConfigSerialized)
            {
                serialOut = serialOut.Concat(stateConfigBytes);
            }

            IDString = Convert.ToBase64String(serialOut.ToArray());

            return IDString;
        }

        private uint GetColorIndexForProID(Color color)
        {
            int indexF = ColorList.IndexOf(ColorList.Where(x => x.Color == color).FirstOrDefault());

            if (indexF > -1)
                return (uint)indexF;
            else
                return 0;
        }

        /// <summary>
        /// Reads command 48 (firmware ID, version byte and name bytes from offset 5), replaces the
        /// name bytes with the new UTF-8 name padded with zeros, then sends everything back with
        /// command 49. A name longer than the field is cut off.
        /// </summary>
        public override bool WriteModelName(string strName = "")
        {
            bool nameUpdated = false;
            List<CommsLib.IMessage> fullRead = new List<CommsLib.IMessage>();
            // Throws if no barcode has been applied yet, or if the barcode is not in the lookup.
            string modelName = bCodeRef.K50PSLookup[this._barcode][0];
            string fullName = string.IsNullOrEmpty(strName) ? modelName : strName;

            //read all the model name and version and firm id
            string familyString = string.Empty;
            CommsLib.ExtendedGaldeNo mainReply = new CommsLib.ExtendedGaldeNo(false);
            mainReply.TXAddress = _mainDeviceConfig.DeviceAddress;
            mainReply.TXCommandEnum = 48;
            fullRead.Add(mainReply);
            _commsInterface.SyncTXRX(fullRead);
            if (mainReply.TXStatus == CommsLib.Comms.Errors.Sent && mainReply.RXStatus == CommsLib.Comms.Errors.Received)
            {
                uint firmID = BitConverter.ToUInt32(mainReply.RXData.Take(4).ToList().ToArray(), 0);
                string firmwareID = firmID.ToString();
                byte deviceVersionBit = mainReply.RXData.Skip(4).First();
                // The high nibble is the major version and the low nibble the minor, for example
                // 0x23 gives 2.3.
                byte majorModeVersion = (byte)(deviceVersionBit & 240);
                byte minorModeVersion = (byte)(deviceVersionBit & 15);
                majorModeVersion = (byte)(majorModeVersion >> 4);
                var versionNumber = new Version(majorModeVersion, minorModeVersion);
                string version = versionNumber.ToString();
                List<byte> UTF8baseOrg = new List<byte>();
                for (int i = 5; i < mainReply.RXData.Count; i++)
                {
                    if (mainReply.RXData[i] != 0)
                    {
                        UTF8baseOrg.Add(mainReply.RXData[i]);
                    }
                }
                string name = Encoding.UTF8.GetString(UTF8baseOrg.ToArray()).Trim();
                CommsLib.ExtendedGaldeNo mainCommand = new CommsLib.ExtendedGaldeNo(false);
                mainCommand.TXAddress = _mainDeviceConfig.DeviceAddress;
                mainCommand.TXCommandEnum = 49;
                var bytes = Encoding.UTF8.GetBytes(fullName);
                var updatedDataBytes = mainReply.RXData.GetRange(0, mainReply.RXData.Count);
                var counter = 0;
                for (int i = 5; i < mainReply.RXData.Count; i++)
                {
                    if (counter < bytes.Length)
                    {
                        updatedDataBytes[i] = bytes[counter];
                        counter++;
                    }
                    else
                    {
                        updatedDataBytes[i] = 0;
                    }
                }
                mainCommand.TXData = updatedDataBytes;
                fullRead.Clear();
                fullRead.Add(mainCommand);
                _commsInterface.SyncTXRX(fullRead);
                if (mainCommand.TXStatus == CommsLib.Comms.Errors.Sent && mainCommand.RXStatus == CommsLib.Comms.Errors.Received)
                {
                    nameUpdated = true;
                }
            }
            return nameUpdated;
        }
        /// <summary>
        /// Known barcodes load their power-up states from the stored base-64 ID. Unknown ones are
        /// reported and return false.
        /// </summary>
        public override bool ApplyBarCode(string barcode)
        {
            bool status = false;

            if (this.bCodeRef.K50PSLookup.ContainsKey(barcode))
            {
                List<string> barcodeInfo = bCodeRef.K50PSLookup[barcode];
                _barcode = barcode;
                // Loading the power-up states as specified by the barcode
                status = ConfigStateFromBase64ProID(barcodeInfo[1]);
            }
            else
            {
                string message = String.Format("Unknown barcode value {0}", barcode);

                Dictionary<string, string> tags = new Dictionary<string, string>();
                tags["Event"] = "UnknownBarCodeVal";
                tags["BarCodeValue"] = barcode;
                tags["DeviceType"] = _mainDevice != null ? _mainDevice.DevName : "";
                tags["ModelName"] = _mainDevice != null ? _mainDeviceConfig.ModelName : "";
                tags["FirmwareID"] = _mainDevice != null ? _mainDeviceConfig.FirmwareID : "";
                tags["FirmwareVersion"] = _mainDevice != null ? _mainDeviceConfig.FirmwareVersion : "";

                SentrySendMessage(message, tags, ErrorLevel.Info);
            }

            return status;
        }

        public void OnAddedProIDItem(object sender, EventArgs e)
        {
            bCodeRef = new Model.BarCodeRef(barCodeFilePath);
        }

        /// <summary>
        /// A string containing "K50L" in any case is read as the short model form. Anything else is
        /// treated as base-64 and keeps its original case, since base-64 is case-sensitive.
        /// </summary>
        public override bool SetProID(string idString)
        {
            bool status = false;

            string idStringUpper = idString.ToUpper();

            if (idStringUpper.Contains(ProIDShortFormIdentifier))
            {
                status = ConfigStateFromModelProID(idStringUpper);
            }
            else
            {
                status = ConfigStateFromBase64ProID(idString);
            }
            return status;
        }

        /// <summary>
        /// Parses the short form "K50L" followed by three characters, one per state. Each character
        /// is a colour letter, which sets that state to steady, full-intensity colour, or 'X',
        /// which sets the state to Off. Any other character, or a suffix that is not exactly three
        /// characters, returns false. States changed before the failure point keep their new
        /// values.
        /// </summary>
        public bool ConfigStateFromModelProID(string idModelString)
        {
            curMode = (byte)OpMode.TruthTable;

            bool idSuccess = true;
            List<char> legalCharacters = new List<char>();

            #region K50 Model Identifiers
            /* G1 ResidentType
                G Red/Blue/Green Resident                X/Blank
                R Red/Green Resident                     X/Blank
                O Green/Red Resident                     X/Blank
                T Blue/Red Resident                      X/Blank
                Y Yellow/Blue Resident                   X/Blank
                L White/Blue Resident                    X/Blank
                E Red/20/50% Green Resident              X/Blank
                C CyanYellow/Blue Resident               X/Blank
                S Amber/Blue Resident                    X/Blank
                B RBY/White Resident                     X/Blank
                V Magenta/Cyan Resident                  X/Blank
                M White/Magenta Resident                 X/Blank
                P White/Cyan Resident                    X/Blank
                W White/Yellow Resident                  X/Blank            
            */
            #endregion
            legalCharacters.AddRange("GROTYLECSBVMPW");

            // Takes only the text after the first "K50L". The caller has already checked that the
            // identifier is present, so index [1] always exists.
            string idFormSplit = idModelString.Split(new string[] { K50ProSelectVM.ProIDShortFormIdentifier }, StringSplitOptions.None)[1];

            if (idFormSplit.Length != 3)
            {
                idSuccess = false;
            }
            else
            {
                List<int> ioStates = new List<int>();
                // In I/O Block mode the three characters go to states 3, 6 and 7; in every other
                // mode they go to the single-wire states 1, 2 and 4.
                if (this.SingleOrMultiWire == "I/O Block")
                {
                    ioStates.Add(3);
                    ioStates.Add(6);
                    ioStates.Add(7);
                }
                else
                {
                    ioStates.Add(1);
                    ioStates.Add(2);
                    ioStates.Add(4);
                }

                for (int i = 0; i < idFormSplit.Length; i++)
                {
                    int selStateIndex = ioStates[i];
                    if (!legalCharacters.Contains(idFormSplit[i]))
                    {
                        if (idFormSplit[i] == 'X')
                            this.AnimTyps[selStateIndex] = "Off";
                        else
                        {
                            idSuccess = false;
                            break;
                        }
                    }
                    else
                    {
                        // The letter's position in legalCharacters is used as an index into the
                        // displayed colour list, so the letter order must match the colour order
                        // read from the device.
                        int charToColor = legalCharacters.IndexOf(idFormSplit[i]);
                        this.AnimTyps[selStateIndex] = "Steady";
                        this.Colors1[selStateIndex] = this.ColorList[charToColor].Color.Value;
                        this.Brightnesses1[selStateIndex] = "Hi";
                        this.Brightnesses2[selStateIndex] = "Hi";
                    }
                }
            }

            this.NotifyPropertyChanged("AnimTyps");
            this.NotifyPropertyChanged("Colors1");
            this.NotifyPropertyChanged("Brightnesses1");
            this.NotifyPropertyChanged("Brightnesses2");
            return idSuccess;
        }

        /// <summary>
        /// A base-64 ID is accepted only if it is exactly NUMSTATES * 5 + 28 characters (108). 16
        /// states of 5 bytes give 80 bytes, and base-64 encodes 80 bytes as 108 characters, so this
        /// is the length test for the 80-byte form. Any other length returns false and changes
        /// nothing.
        /// </summary>
        private bool ConfigStateFromBase64ProID(string idString)
        {
            bool idSuccess = false;
            if (idString.Length == NUMSTATES * 5 + 28)
            {
                idSuccess = true;
                byte[] idStringDecoded = Convert.FromBase64String(idString);

                curMode = (byte)OpMode.TruthTable;

                int batchSize = 5;
                for (int i = 0; i < NUMSTATES; i++)
                {
                    // Per-state byte 0 packs animation in bits 0-3, direction in bit 4 and pattern
                    // in bits 5-7. For example 0x32 gives animation 2 ("Flash"), direction 1
                    // ("CW") and pattern 1 ("Strobe"). A 4-bit animation value of 12-15 or a 3-bit
                    // pattern of 5-7 indexes past the option arrays and throws.
                    AnimTyps[i] = this.AnimationTypes[idStringDecoded[i * batchSize + 0] & 0x0F];
                    Directions[i] = this.DirectionOptions[(idStringDecoded[i * batchSize + 0] >> 4) & 0x01];
                    Patterns[i] = this.PatternOptions[(idStringDecoded[i * batchSize + 0] >> 5) & 7];

                    // Bits 0-4 are an index into the displayed colour list, which holds 14
                    // entries, so values 14-31 throw. Bits 5-7 select intensity, and only 0-3
                    // exist in IntensityOptions.
                    Colors1[i] = ColorList[idStringDecoded[i * batchSize + 1] & 0x1F].Color.Value;
                    Brightnesses1[i] = this.IntensityOptions[(idStringDecoded[i * batchSize + 1] >> 5) & 7];

                    Colors2[i] = ColorList[idStringDecoded[i * batchSize + 2] & 0x1F].Color.Value;
                    Brightnesses2[i] = this.IntensityOptions[(idStringDecoded[i * batchSize + 2] >> 5) & 7];

                    Speeds[i] = this.SpeedOptions[idStringDecoded[i * batchSize + 3] & 0x03];
                    // The low 7 bits give a percentage index from 0 to 127, but Percents only
                    // covers 0-100, so a value of 101 or more throws.
                    Sequence[i] = Int32.Parse(this.Percents[(UInt32)idStringDecoded[i * batchSize + 4] & 127]);
                }

                NotifyPropertyChanged("AnimTyps");
                NotifyPropertyChanged("Colors1");
                NotifyPropertyChanged("Colors2");
                NotifyPropertyChanged("Brightnesses1");
                NotifyPropertyChanged("Brightnesses2");
                NotifyPropertyChanged("Directions");
                NotifyPropertyChanged("Patterns");
                NotifyPropertyChanged("Speeds");
                NotifyPropertyChanged("Sequence");
            }
            return idSuccess;
        }
        #endregion

        #region IO State Help Widget
        private void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }
        #endregion

        #region Wiring Diagram
        void ShowPWMPFMWiringDGCmdImpl()
        {
            // Pressing the button again closes the diagram window if it is open.
            if (pwmPfmDiagWin != null)
            {
                CloseOpenWiringDiagramWindows();
            }
            else
            {
                // if the other diagram window is open, close it
                CloseOpenWiringDiagramWindows();

                WiringDGSource = _pwmpfmDGSource;
                pwmPfmDiagWin = new WiringDGWindow();
                pwmPfmDiagWin.DataContext = this;
                pwmPfmDiagWin.Show();
            }
        }

        /// <summary>
        /// The diagram window opens 200 units right of and below the main window, as on the other
        /// pages.
        /// </summary>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as Window).Left = Application.Current.MainWindow.Left + 200;
            (param as Window).Top = Application.Current.MainWindow.Top + 200;
        }

        /// <summary>
        /// Runs when the diagram window closes, so the next show command opens a new window instead
        /// of closing a closed one.
        /// </summary>
        void ResetWiringDiagramWindows()
        {
            pwmPfmDiagWin = null;
        }

        void CloseOpenWiringDiagramWindows()
        {
            if (pwmPfmDiagWin != null)
            {
                pwmPfmDiagWin.Close();
                pwmPfmDiagWin = null;
            }
        }
        #endregion
        #region Reset K50ProSelect to Factory Config
        private void ApplyFactoryResetCmdImpl()
        {
            MessageBoxResult message = System.Windows.MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", MessageBoxButton.YesNo);

            if (message == MessageBoxResult.Yes)
            {
                this.RestoreDeviceFactoryConfig();
            }
        }

        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            // - Refresh UI to display config just written to file
            if (performRead == true)
            {
                this.ReadDeviceCMDImpl();
                this.SingleOrMultiWire = "Advanced";
            }

            ReadWriteStatus = statusText;
        }
        #endregion

        #region Offline File Save/Load/Convert

        /// <summary>
        /// A file loads only if its firmware ID matches, its checksum verifies, and it holds
        /// exactly 16 states and 16 colours. Any exception is shown to the user and reported.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            this.configFile = new tns.ProEditorConfig();
            SaveOrLoadSuccessful = false;
            try
            {
                this.configFile.FromXmlFile(filename, myLibraryBContext);
                if (Convert.ToInt32(this.configFile.DeviceConfig.FirmwareID.Value) == K50ProSelectFirmwareID)
                {
                    if (this.CompareChecksums(filename))
                    {
                        StringBuilder missingItems = new StringBuilder();

                        if (this.configFile.K50ProSelectConfig != null && this.configFile.K50ProSelectConfig.StateConfig.StateCol.Count == NUMSTATES && this.configFile.ColorConfig != null && this.configFile.ColorConfig.ColorCol.Count == NUMSTATES && this.configFile.K50ProSelectConfig.StateConfig != null)
                        {
                            int numStates = this.configFile.K50ProSelectConfig.StateConfig.StateCol.Count;
                            string sOrM = this.configFile.IndicatorConfig.IoState.Value;

                            // When connected, the colours already read from the device are kept
                            // and the file's colour indexes refer to them.
                            if (IsInOfflineMode)
                            {
                                this.ProcessColorConfigForOfflineMode();
                            }

                            this.UpdateGUIFromConfigFile(sOrM);

                            numStates = this.configFile.ColorConfig.ColorCol.Count;
                            Dictionary<int, int> colorModesLoad = new Dictionary<int, int>();
                            for (int i = 0; i < numStates; i++)
                            {
                                tns.Color state = this.configFile.ColorConfig.ColorCol[i];
                                colorModesLoad.Add(i, Convert.ToByte(state.ColorMode.Value));
                            }

                            this.PwmPfmType = this.configFile.K50ProSelectConfig.PwmPfmConfig.Mode;
                            this.PwmLowValue = this.configFile.K50ProSelectConfig.PwmPfmConfig.PWMLowDuty;
                            this.PwmHighValue = this.configFile.K50ProSelectConfig.PwmPfmConfig.PWMHighDuty;
                            this.PfmLowValue = (int)this.configFile.K50ProSelectConfig.PwmPfmConfig.PFMLowFreqdHz;
                            this.PfmHighValue = (int)this.configFile.K50ProSelectConfig.PwmPfmConfig.PFMHighFreqdHz;
                            this.PwmPfmRangeValue = this.configFile.K50ProSelectConfig.PwmPfmConfig.Ranges;

                            this.SaveOrLoadSuccessful = true;
                            this.ReadWriteStatus = "File Open Success";
                        }
                        else
                        {
                            this.ReadWriteStatus = "File Open Failure";
                            System.Windows.MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        this.ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show(String.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show(String.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));

                try
                {
                    ravenClient.Capture(new SentryEvent(e));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts from the template file, fills in the states, the PWM/PFM values and the colours,
        /// writes the XML, then rewrites the header as ISO-8859-1 and appends a checksum over the
        /// CRLF-joined lines.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            this.SaveOrLoadSuccessful = false;

            this.configFile = new tns.ProEditorConfig();
            this.configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            if (this.configFile.K50ProSelectConfig != null && this.configFile.K50ProSelectConfig.StateConfig.StateCol.Count == NUMSTATES && this.configFile.ColorConfig != null && this.configFile.ColorConfig.ColorCol.Count == NUMSTATES && this.configFile.K50ProSelectConfig.StateConfig != null)
            {
                int len = this.configFile.K50ProSelectConfig.StateConfig.StateCol.Count;

                for (int i = 0; i < NUMSTATES; ++i)
                {
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Animation.Value = (byte)Array.IndexOf<string>(AnimationTypes, AnimTyps[i]);
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Color1.Value = (byte)this.GetColorIndex(Colors1[i]);
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Color2.Value = (byte)this.GetColorIndex(Colors2[i]);
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Color1Int.Value = (byte)Array.IndexOf<string>(IntensityOptions, Brightnesses1[i]);
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Color2Int.Value = (byte)Array.IndexOf<string>(IntensityOptions, Brightnesses2[i]);
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Speed.Value = (byte)Array.IndexOf<string>(SpeedOptions, Speeds[i]);
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Pattern.Value = (byte)Array.IndexOf<string>(PatternOptions, Patterns[i]);
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Direction.Value = (byte)Array.IndexOf<string>(DirectionOptions, Directions[i]);
                    // The file stores the 0-100 percentage unscaled, unlike the 0-200 value sent
                    // to the device.
                    this.configFile.K50ProSelectConfig.StateConfig.StateCol[i].Sequence.Value = (byte)Sequence[i];
                }

                this.configFile.K50ProSelectConfig.PwmPfmConfig.Mode = this.PwmPfmType;

                this.configFile.K50ProSelectConfig.PwmPfmConfig.Polarity = (byte)pwmPfmData[1];

                this.configFile.K50ProSelectConfig.PwmPfmConfig.PWMLowDuty = (UInt16)this.PwmLowValue;
                this.configFile.K50ProSelectConfig.PwmPfmConfig.PWMHighDuty = (UInt16)this.PwmHighValue;
                this.configFile.K50ProSelectConfig.PwmPfmConfig.PFMLowFreqdHz = (UInt32)this.PfmLowValue;
                this.configFile.K50ProSelectConfig.PwmPfmConfig.PFMHighFreqdHz = (UInt32)this.PfmHighValue;
                this.configFile.K50ProSelectConfig.PwmPfmConfig.Ranges = this.PwmPfmRangeValue;
                this.configFile.K50ProSelectConfig.PwmPfmConfig.Hysteresis = (byte)pwmPfmData[7];

                this.configFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                int colorsLen = this.configFile.ColorConfig.ColorCol.Count;
                ushort[] colorXYVals = this.GetColorXYVals();
                for (int i = 0; i < colorsLen; ++i)
                {
                    tns.Color color = this.configFile.ColorConfig.ColorCol[i];
                    color.ColorX.Value = colorXYVals[i * 2];
                    color.ColorY.Value = colorXYVals[i * 2 + 1];
                    color.ColorMode.Value = (byte)0;
                }
            }

            this.configFile.DeviceConfig.FirmwareID.Value = this.IsInOfflineMode ? K50ProSelectFirmwareID : UInt32.Parse(_mainDeviceConfig.FirmwareID);
            this.configFile.Timestamp.SetDateTime(System.DateTime.Now);
            this.configFile.Author = System.Environment.UserName;
            string assemblyVer = ("" + Assembly.GetExecutingAssembly().GetName().Version.ToString());
            this.configFile.Revision = assemblyVer.Substring(0, assemblyVer.Length - 2);
            string[] tokens = filename.Split(new Char[] { '\\' });
            this.configFile.Filename = tokens[tokens.Length - 1];

            this.configFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.LF, myLibraryBContext);

            var content = File.ReadLines(filename).ToList();
            content[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            content.Add(GetChecksumString(String.Join("\r\n", content) + "\r\n"));

            File.WriteAllLines(filename, content.ToArray());

            this.SaveOrLoadSuccessful = true;
            this.ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Returns -1 for a colour that is not in the list. Cast to a byte when saving, that
        /// becomes 255.
        /// </summary>
        public int GetColorIndex(Color color)
        {
            int ind = -1;
            for (int i = 0; i < this._colorList.Count; i++)
            {
                if (this._colorList[i].Color == color)
                {
                    ind = i;
                    break;
                }
            }
            return ind;
        }
        #endregion
    }
}
