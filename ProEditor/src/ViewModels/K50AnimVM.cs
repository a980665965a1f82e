/*
 * Edits, previews, reads, writes, saves and loads the sixteen light states of a K50 Pro device.
 * Each state's nine settings live in parallel arrays indexed by state number, with index 0 fixed
 * as the off state. The editable arrays bound to the view are paired with Dev* arrays holding what
 * was last read from or written to the device, and CheckForChanges compares the two into the flat
 * SelectionsChanged flags. Device text and file values store settings as positions in the option
 * arrays and colors as positions in _colorList, so the color list must be rebuilt from a device
 * read or an offline file before any state is decoded. The I/O state selection (Basic, Advanced,
 * I/O Block) decides which states are written as edited and which are copied from a few source
 * states. Connection and offline events drive the order: read or load first, then select Advanced
 * and refresh the wiring flags.
 */
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Xceed.Wpf.Toolkit;


namespace ProEditor.ViewModels
{
    /// <summary>
    /// View model for one device type. Most command handlers first ask CorrectDevice whether the
    /// attached device matches, and they branch three ways on its nullable result: true continues,
    /// false reports a different model, and null reports that no device was detected.
    /// </summary>
    public class K50AnimVM : DeviceVMBase
    {
        #region private variables
        /// <summary>
        /// Device taken from the main device on connect; preview calls cast it to IRGBLightDevice,
        /// and read/write call it directly.
        /// </summary>
        private IDevice _connDevice;
        private string _singleOrMultiWire;
        /// <summary>
        /// Per-state preview button captions and enabled flags, indexed like the state arrays; only
        /// entries 1 to 15 are ever toggled.
        /// </summary>
        private string[] _previewButtonTexts;
        private bool[] _previewEnabled;
        /// <summary>
        /// State number being previewed, set from the command parameter when a preview starts or
        /// stops.
        /// </summary>
        private int previewIndex;
        /// <summary>
        /// True while a preview is running; it is flipped only after a start or stop succeeds, so a
        /// failed start leaves it false.
        /// </summary>
        private bool inPreview;
        /// <summary>
        /// The full color table in device order. A color's position in this list is the color code
        /// sent to the device and stored in files, so its order must match the order in which the
        /// x/y pairs were read.
        /// </summary>
        public ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> _colorList;
        /// <summary>
        /// The placeholder entry makes this array one longer than IOSTATESSELECTED;
        /// WireSelChangedCMDImpl compares lengths to tell whether the placeholder is still offered.
        /// </summary>
        private readonly string[] IOSTATESINIT       = { "--Please Select--", "Basic", "Advanced", "I/O Block" };
        private readonly string[] IOSTATESSELECTED   = { "Basic", "Advanced", "I/O Block" };
        private readonly string STARTPREVIEWSTR      = "Start";
        private readonly string STOPPREVIEWSTR       = "Stop";

        /// <summary>
        /// Only the first 14 entries of _colorList, exposed to the view as ColorList; short and
        /// base64 IDs index into this shorter list.
        /// </summary>
        public ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> _dispColorList;

        /// <summary>
        /// State count including the off state at index 0; every per-state array is sized from it.
        /// </summary>
        private const int NUMSTATES = 16;
        /// <summary>
        /// Number of change flags per state in SelectionsChanged, so state i's flags sit at i*9
        /// through i*9+8.
        /// </summary>
        private const int DEVICE_NUMFIELDS = 9;
        /// <summary>
        /// Values per state in a file's comma list, passed to UpdateGUIFromConfigFile as its
        /// stride.
        /// </summary>
        private const int FILE_NUMFIELDS = 9;

        /// <summary>
        /// Positions of pure red, green and blue in _colorList, recorded whenever the list is
        /// rebuilt.
        /// </summary>
        private int redIndex;
        private int greenIndex;
        private int blueIndex;

        /// <summary>
        /// Editable settings bound to the view; positions 1 to 15 are the user states and position
        /// 0 is the off state.
        /// </summary>
        private string[]  _animTyps;
        private Color[]   _colors1;
        private Color[]   _colors2;
        private string[]  _brightnesses1;
        private string[]  _brightnesses2;
        private string[]  _speeds;
        private string[]  _patterns;
        private string[]  _directions;
        private string[]  _audibles;

        /// <summary>
        /// Baseline copy of each setting as last read from or written to the device, compared
        /// against the editable arrays to find unwritten edits.
        /// </summary>
        private string[]  _devAnimTyps;
        private Color[]   _devColors1;
        private Color[]   _devColors2;
        private string[]  _devBrightnesses1;
        private string[]  _devBrightnesses2;
        private string[]  _devSpeeds;
        private string[]  _devPatterns;
        private string[]  _devDirections;
        private string[]  _devAudibles;

        private ImageSource  _bannerLogoSrcLoc;

        /// <summary>
        /// Snapshot of the state last sent for preview, taken in GatherAnimSettings(index);
        /// CheckForChanges compares it with the edited values to decide whether to resend.
        /// </summary>
        private string PreviewAnimTyp;
        private Color  PreviewColor1;
        private Color  PreviewColor2;
        private string PreviewBrightness1;
        private string PreviewBrightness2;
        private string PreviewSpeed;
        private string PreviewPattern;
        private string PreviewDirection;
        private string PreviewAudible;

        /// <summary>
        /// One flag per state field, true where the edited value differs from the device baseline.
        /// </summary>
        private bool[]  _selectionsChanged;
        /// <summary>
        /// Per-state check marks from the view; any true entry from 1 to 15 raises ItemChecked.
        /// </summary>
        private bool[]  _isChecked;
        private string[] _ioStateOptions;
        /// <summary>
        /// These flags are static, so every instance of this view model shares them and a change
        /// made through one instance is seen by all.
        /// </summary>
        private static bool _isConnected;
        private static bool _isInOfflineMode;
        private static bool _enableReadWrite;
        private static bool _isSingleWire;
        private static bool _isMultiWire;
        private static bool _isIoBlock;
        private static bool _itemChecked;

        private static bool _showIoStateHelp;

        /// <summary>
        /// Help texts in the order Basic, Advanced, Block; WireSelChangedCMDImpl picks one by that
        /// index.
        /// </summary>
        private string[] _ioStateHelpTextOptions;
        private static string _ioStateHelpText;

        /// <summary>
        /// Wire labels shown for states 3, 6 and 7; the Block mode replaces them with its own
        /// wording.
        /// </summary>
        private string _ioBlockText3   = "Black & Brown";
        private string _ioBlockText6   = "Brown & White";
        private string _ioBlockText7   = "Black & Brown & White";

        private string basicIoStateHelpText    = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To preview a different state, click the \"Start\" button next to the desired row.";
        private string blockIoStateHelpText    = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";

        /// <summary>
        /// Firmware ID a loaded file must carry to be accepted, and the value written into saved
        /// files in offline mode.
        /// </summary>
        private const int K50ProFirmwareID     = 196241;
        /// <summary>
        /// Device name each connection and offline event is compared against before it acts.
        /// </summary>
        private const string K50ProDeviceName  = "K50 Pro";

        /// <summary>
        /// Folder holding the offline configuration file that OnOfflineStarted loads.
        /// </summary>
        private string offlineConfigsInstallPath = @"C:\"+ProgFilesFolder+@"\ProEditor\OfflineConfigs\";
        private string K50Pro_Config             = Properties.Resources.Offline_K50Pro_Config;

        /// <summary>
        /// Holds the last base64 ID built by GetProIDString.
        /// </summary>
        private string IDString;
        /// <summary>
        /// Marker that, when found in an uppercased ID, selects the three-letter short-form parser
        /// instead of base64.
        /// </summary>
        private const string ProIDShortFormIdentifier = "K50L";
        /// <summary>
        /// Barcode stored by ApplyBarCode on a successful lookup; WriteModelName uses it as the key
        /// for the model name.
        /// </summary>
        private string _barcode;
        /// <summary>
        /// Barcode lookup table, built in the constructor and rebuilt by OnAddedProIDItem; it stays
        /// null if the constructor's load throws.
        /// </summary>
        private Model.BarCodeRef bCodeRef;
 
        private string _readWriteStatus;
        private bool _showSpinner;
        /// <summary>
        /// Config document from the last load or save; ProcessColorConfigForOfflineMode reads the
        /// colors from it, so LoadConfig must set it first.
        /// </summary>
        private tns.ProEditorConfig newConfigFile;
        #endregion

        #region external device event handlers
        /// <summary>
        /// Handles a new connection only when the main device is this model. EnableReadWrite goes
        /// false before the read, and WireSelChangedCMDImpl turns it back on because the options
        /// still hold the placeholder.
        /// </summary>
        public void OnConnected(Object sender, EventArgs e)
        {
            if(ViewModelBase._mainDevice.DevName.Equals(K50ProDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                // The read runs before the mode is set, so the colors and states are loaded by the
                // time the view switches to the Advanced layout.
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
            }
        }

        /// <summary>
        /// Returns the view to the placeholder selection and clears the checked summary when this
        /// model disconnects.
        /// </summary>
        public void OnDisconnected(Object sender, EventArgs e)
        {
            if(ViewModelBase._mainDevice.DevName.Equals(K50ProDeviceName))
            {
                IsConnected = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
                // PreviewCMDImpl takes its stop branch here because inPreview is true; IsConnected
                // is already false, so read/write is not re-enabled.
                if(inPreview)
                {
                    PreviewCMDImpl();
                }
            }
        }
        /// <summary>
        /// Enters offline mode and loads the installed offline file. IsInOfflineMode must be set
        /// first, because LoadConfig only rebuilds the color table from the file while that flag is
        /// true.
        /// </summary>
        public void OnOfflineStarted(Object sender, EventArgs e)
        {
            if(ViewModelBase._mainDevice.DevName.Equals(K50ProDeviceName))
            {
                IsInOfflineMode = true;
                LoadConfig(offlineConfigsInstallPath + K50Pro_Config);
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
                // This runs after WireSelChangedCMDImpl, which enables read/write when it removes
                // the placeholder, so offline mode ends with read/write disabled.
                EnableReadWrite = false;
            }
            
        }

        /// <summary>
        /// Leaves offline mode and restores the placeholder selection, which the view shows until a
        /// device connects.
        /// </summary>
        public void OnOfflineEnded(Object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K50ProDeviceName))
            {
                IsInOfflineMode = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
            }
        }

        /// <summary>
        /// Rebuilds the color tables from newConfigFile instead of a device read. The x/y values of
        /// every color come first, then all color modes, in one comma list; only the first 32
        /// entries, the 16 x/y pairs, are read, so at least 16 colors must be present.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            int numColors = newConfigFile.ColorConfig.ColorCol.Count;
            string hexxXYList = "";
            string hexxModeList = "";
            string colorNameList = "";

            for(int i = 0; i < numColors; ++i)
            {
                hexxXYList = hexxXYList + newConfigFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                hexxXYList = hexxXYList + newConfigFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                hexxModeList = hexxModeList + newConfigFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }

            // Joining x/y and then modes gives "x0,y0,x1,y1,...,m0,m1,...," and the trailing comma
            // yields one empty final element, which is never read.
            hexxXYList += hexxModeList;
            string[] hexxSplit = hexxXYList.Split(',');
            _colorList.Clear();
            _dispColorList.Clear();
            byte r;
            byte g;
            byte b;
            string colorName;
            
            // Steps through pairs: i=0 reads x0,y0 into color 0, i=30 reads x15,y15 into color 15,
            // so i/2 is the color position.
            for (int i = 0; i < 32; i += 2)
            {
                // An x/y pair not in GetRGBFromXY's table comes back as black with an empty name
                // and is still added, which keeps positions aligned.
                GetRGBFromXY(hexxSplit[i], hexxSplit[i + 1], out r, out g, out b, out colorName);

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

                _colorList.Add(new Xceed.Wpf.Toolkit.ColorItem(Color.FromRgb(r, g, b), colorName));
            }

            // The view is offered only the first 14 of the 16 colors.
            for (int i = 0; i < 14; ++i)
            {
                _dispColorList.Add(_colorList[i]);
            }

        }
        #endregion

        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public K50AnimVM(string devName) : base(devName, false)
        {
            // Banner image loaded from the install folder under ProgFilesFolder.
            BannerLogoSrcLoc = new BitmapImage(new System.Uri(@"C:\"+ProgFilesFolder+@"\ProEditor\Icons\BannerLogoEditor.png"));

            ReadDeviceCMD = new ActionCommand(() => ReadDeviceCMDImpl());
            WriteDeviceCMD = new ActionCommand(() => WriteDeviceCMDImpl());
            WireSelChangedCMD = new ActionCommand(() => WireSelChangedCMDImpl());
            CheckForChangesCMD = new ActionCommand(() => CheckForChanges());
            UpdateCheckedCMD = new ActionCommand(() => UpdateCheckedCMDImpl());
            // Preview receives the state number as the command parameter; PreviewCMDImpl converts
            // it with Convert.ToInt32.
            PreviewCMD = new ActionCommand((index) => PreviewCMDImpl(index));
            IoStateHelpCMD = new ActionCommand(() => IoStateHelpCMDImpl());
            // The parameter is expected to be the string "On" or another value; SetProIDCMDImpl
            // casts it to string.
            SetProIDCMD = new ActionCommand((param) => SetProIDCMDImpl(param));

            // Starts on the placeholder so read/write stays disabled until a real I/O state is
            // chosen.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];

            // The order of each option array is the numeric code used by the device, files and
            // IDs. For example, AnimationTypes[2] is "Flash", so code 2 decodes to Flash, and
            // GatherAnimationData writes Flash back as 2.
            IntensityOptions = new string[]
            {
                "Hi", "Med", "Low", "Off"
            };
            AnimationTypes = new string[]
            {
                "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Demo"
            };
            SpeedOptions = new string[]
            { 
                "Slow", "Standard", "Fast"
            };
            PatternOptions = new string[]
            {
                "Normal", "Strobe", "3-Pulse", "SOS", "Random"
            };
            DirectionOptions = new string[]
            { 
                "CW", "CCW"
            };
            AudibleOptions = new string[]
            {
                "Off", "Steady", "Pulsed", "SOS"
            };

            // Both color lists start empty and are filled by a device read or an offline load;
            // decoding a state before that indexes an empty list.
            _colorList = new ObservableCollection<Xceed.Wpf.Toolkit.ColorItem>();
            _dispColorList = new System.Collections.ObjectModel.ObservableCollection<ColorItem>();

            _animTyps        = new string[NUMSTATES];
            _colors1         = new Color[NUMSTATES];
            _colors2         = new Color[NUMSTATES];
            _brightnesses1   = new string[NUMSTATES];
            _brightnesses2   = new string[NUMSTATES];
            _speeds          = new string[NUMSTATES];
            _patterns        = new string[NUMSTATES];
            _directions      = new string[NUMSTATES];
            _audibles        = new string[NUMSTATES];

            _devAnimTyps     = new string[NUMSTATES];
            _devColors1      = new Color[NUMSTATES];
            _devColors2      = new Color[NUMSTATES];
            _devBrightnesses1= new string[NUMSTATES];
            _devBrightnesses2 = new string[NUMSTATES];
            _devSpeeds       = new string[NUMSTATES];
            _devPatterns     = new string[NUMSTATES];
            _devDirections   = new string[NUMSTATES];
            _devAudibles     = new string[NUMSTATES];

            // 144 flags, which is NUMSTATES*DEVICE_NUMFIELDS = 16*9; UpdateSelectedChanges
            // replaces this array with one of that computed size.
            _selectionsChanged = new bool[144];

            _isChecked = new bool[NUMSTATES];

            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled     = new bool[NUMSTATES];
            // Every preview button starts as "Start" and enabled; index 0 is set too, though
            // preview code only toggles 1 to 15.
            for (int i = 0; i < NUMSTATES; ++i)
            {
                _previewButtonTexts[i] = STARTPREVIEWSTR;
                _previewEnabled[i] = true;
            }

            previewIndex = 0;
            inPreview = false;

            _readWriteStatus   = "";
            _showSpinner       = false;

            _showIoStateHelp     = false;
            _ioStateHelpTextOptions = new string[]
            {
                basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText
            };
            // Advanced help is shown first because connecting and going offline both select
            // Advanced.
            _ioStateHelpText = _ioStateHelpTextOptions[1];

            // A failure to load the barcode file is only shown to the user, and construction
            // continues with bCodeRef left null.
            try
            {
                bCodeRef = new Model.BarCodeRef(DeviceVMBase.barCodeFilePath);
            }
            catch (Exception ex)
            {
                Xceed.Wpf.Toolkit.MessageBox.Show(ex.Message);
            }
        }

        #endregion constructors

        #region properties
        /// <summary>
        /// True when at least one state has been checked. UpdateCheckedCMDImpl sets it; reads,
        /// writes and disconnects clear it.
        /// </summary>
        public bool ItemChecked
        {
            get{ return _itemChecked; }
            set{ _itemChecked = value; NotifyPropertyChanged("ItemChecked"); }
        }

        /// <summary>
        /// Replacing the array raises a change notice; changing single elements does not.
        /// </summary>
        public bool[] IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; NotifyPropertyChanged("IsChecked"); }
        }

        /// <summary>
        /// The property setters below write the static fields, so the values are shared across
        /// instances.
        /// </summary>
        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; NotifyPropertyChanged("IsConnected"); }
        }

        public bool IsInOfflineMode
        {
            get { return _isInOfflineMode; }
            set { _isInOfflineMode = value; NotifyPropertyChanged("IsInOfflineMode"); }
        }

        public bool EnableReadWrite
        {
            get { return _enableReadWrite; }
            set { _enableReadWrite = value; NotifyPropertyChanged("EnableReadWrite"); }
        }

        public bool IsSingleWire
        {
            get { return _isSingleWire; }
            set { _isSingleWire = value; NotifyPropertyChanged("IsSingleWire"); }
        }
        public bool IsMultiWire
        {
            get { return _isMultiWire; }
            set { _isMultiWire = value; NotifyPropertyChanged("IsMultiWire"); }
        }
        public bool IsIoBlock
        {
            get { return _isIoBlock; }
            set { _isIoBlock = value; NotifyPropertyChanged("IsIoBlock"); }
        }

        /// <summary>
        /// Selected I/O state text. Code tests it with Contains("Basic"/"Advanced"/"Block"), so any
        /// string without those words is treated as the placeholder.
        /// </summary>
        public string SingleOrMultiWire
        {
            get { return _singleOrMultiWire; }
            set { _singleOrMultiWire = value; NotifyPropertyChanged("SingleOrMultiWire"); }
        }

        public string [] IoStateOptions
        {
            get { return _ioStateOptions; }
            set { _ioStateOptions = value; NotifyPropertyChanged("IoStateOptions"); }
        }
        
        public ImageSource BannerLogoSrcLoc
        {
            get { return _bannerLogoSrcLoc; }
            set { _bannerLogoSrcLoc = value; NotifyPropertyChanged("BannerLogoSrcLoc"); }
        }

        /// <summary>
        /// Plain option arrays set once in the constructor; they raise no change notices.
        /// </summary>
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] AudibleOptions { get; set; }

        /// <summary>
        /// Binds the 14-entry display list, not the full 16-entry _colorList.
        /// </summary>
        public ObservableCollection<ColorItem> ColorList
        {
            get { return _dispColorList; }
            set { _dispColorList = value; NotifyPropertyChanged("ColorList"); }
        }

        public string[] AnimTyps
        {
            get { return _animTyps; }
            set { _animTyps = value; NotifyPropertyChanged("AnimTyps"); }
        }

        public Color[] Colors1
        {
            get { return _colors1; }
            set { _colors1 = value; NotifyPropertyChanged("Colors1"); }
        }

        public Color[] Colors2
        {
            get { return _colors2; }
            set { _colors2 = value; NotifyPropertyChanged("Colors2"); }
        }

        public string[] Brightnesses1
        {
            get { return _brightnesses1; }
            set { _brightnesses1 = value; NotifyPropertyChanged("Brightnesses1"); }
        }

        public string[] Brightnesses2
        {
            get { return _brightnesses2; }
            set { _brightnesses2 = value; NotifyPropertyChanged("Brightnesses2"); }
        }

        public string[] Speeds
        {
            get { return _speeds; }
            set { _speeds = value; NotifyPropertyChanged("Speeds"); }
        }

        public string[] Patterns
        {
            get { return _patterns; }
            set { _patterns = value; NotifyPropertyChanged("Patterns"); }
        }

        public string[] Directions
        {
            get { return _directions; }
            set { _directions = value; NotifyPropertyChanged("Directions"); }
        }

        public string[] Audibles
        {
            get { return _audibles; }
            set { _audibles = value; NotifyPropertyChanged("Audibles"); }
        }

        public string[] DevAnimTyps
        {
            get { return _devAnimTyps; }
            set { _devAnimTyps = value; NotifyPropertyChanged("DevAnimTyps"); }
        }

        public Color[] DevColors1
        {
            get { return _devColors1; }
            set { _devColors1 = value; NotifyPropertyChanged("DevColors1"); }
        }

        public Color[] DevColors2
        {
            get { return _devColors2; }
            set { _devColors2 = value; NotifyPropertyChanged("DevColors2"); }
        }

        public string[] DevBrightnesses1
        {
            get { return _devBrightnesses1; }
            set { _devBrightnesses1 = value; NotifyPropertyChanged("DevBrightnesses1"); }
        }

        public string[] DevBrightnesses2
        {
            get { return _devBrightnesses2; }
            set { _devBrightnesses2 = value; NotifyPropertyChanged("DevBrightnesses2"); }
        }

        public string[] DevSpeeds
        {
            get { return _devSpeeds; }
            set { _devSpeeds = value; NotifyPropertyChanged("DevSpeeds"); }
        }

        public string[] DevPatterns
        {
            get { return _devPatterns; }
            set { _devPatterns = value; NotifyPropertyChanged("DevPatterns"); }
        }

        public string[] DevDirections
        {
            get { return _devDirections; }
            set { _devDirections = value; NotifyPropertyChanged("DevDirections"); }
        }

        public string[] DevAudibles
        {
            get { return _devAudibles; }
            set { _devAudibles = value; NotifyPropertyChanged("DevAudibles"); }
        }

        /// <summary>
        /// Flat change flags; state i's field f is at i*9+f in the order anim, color1, brightness1,
        /// color2, brightness2, speed, pattern, direction, audible.
        /// </summary>
        public bool[] SelectionsChanged
        {
            get { return _selectionsChanged; }
            set { _selectionsChanged = value; NotifyPropertyChanged("SelectionsChanged"); }
        }

        /// <summary>
        /// Element changes are signalled by raising PreviewButtonTexts by name after editing the
        /// array in place.
        /// </summary>
        public string[] PreviewButtonTexts
        {
            get { return _previewButtonTexts; }
            set { _previewButtonTexts = value; NotifyPropertyChanged("PreviewButtonTexts"); }
        }

        public bool[] PreviewEnabled
        {
            get { return _previewEnabled; }
            set { _previewEnabled = value; NotifyPropertyChanged("PreviewEnabled"); }
        }

        /// <summary>
        /// Status line for the last read, write, load or save.
        /// </summary>
        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus"); }
        }

        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set { _showSpinner = value; NotifyPropertyChanged("ShowSpinner"); }
        }

        public string IoBlockText3
        {
            get { return _ioBlockText3; }
            set { _ioBlockText3 = value; NotifyPropertyChanged("IoBlockText3"); }
        }

        public string IoBlockText6
        {
            get { return _ioBlockText6; }
            set { _ioBlockText6 = value; NotifyPropertyChanged("IoBlockText6"); }
        }

        public string IoBlockText7
        {
            get { return _ioBlockText7; }
            set { _ioBlockText7 = value; NotifyPropertyChanged("IoBlockText7"); }
        }

        /// <summary>
        /// Only set true here; IoStateHelpCMDImpl raises it.
        /// </summary>
        public bool ShowIoStateHelp
        {
            get { return _showIoStateHelp; }
            set { _showIoStateHelp = value; NotifyPropertyChanged("ShowIoStateHelp"); }
        }

        public string IoStateHelpText
        {
            get { return _ioStateHelpText; }
            set { _ioStateHelpText = value; NotifyPropertyChanged("IoStateHelpText"); }
        }
        #endregion

        #region ActionCommands
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand UpdateCheckedCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }
        public ICommand SetProIDCMD { get; private set; }
        #endregion

        #region commands

        /// <summary>
        /// Reports unwritten edits if any change flag is set; on an all-false array it returns
        /// false.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool ret = false;
            foreach(bool sel in SelectionsChanged)
            {
                if(sel)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Recomputes every change flag for states 1 to 15 against the device baseline, but only
        /// while connected, so offline edits never set flags. If a preview is running and the
        /// previewed state differs from what was last sent, the new values are pushed to the device
        /// at once.
        /// </summary>
        private void CheckForChanges()
        {
            if(IsConnected)
            {
                //skip the first entry because the off state can't change
                for (int i = 1; i < NUMSTATES; ++i)
                {
                    // Colors are compared as Color values and settings as strings. For example, if
                    // state 2's Colors2 differs from DevColors2[2], then flag 2*9+3 = 21 becomes
                    // true.
                    if (AnimTyps[i] != DevAnimTyps[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS] = false;
                    }

                    if (Colors1[i] != DevColors1[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 1] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 1] = false;
                    }
                    if (Brightnesses1[i] != DevBrightnesses1[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 2] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 2] = false;
                    }
                    if (Colors2[i] != DevColors2[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 3] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 3] = false;
                    }
                    if (Brightnesses2[i] != DevBrightnesses2[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 4] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 4] = false;
                    }
                    if (Speeds[i] != DevSpeeds[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 5] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 5] = false;
                    }
                    if (Patterns[i] != DevPatterns[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 6] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 6] = false;
                    }
                    if (Directions[i] != DevDirections[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 7] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 7] = false;
                    }
                    if (Audibles[i] != DevAudibles[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 8] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 8] = false;
                    }
                }

                // Flags are changed in place, so the view is told by name.
                NotifyPropertyChanged("SelectionsChanged");

                // Compares against the Preview* snapshot, not the device baseline, so an edit to
                // the previewed row is resent even when it matches what was written before.
                if (inPreview)
                {
                    if(PreviewAnimTyp != AnimTyps[previewIndex] || 
                       PreviewColor1 != Colors1[previewIndex]   || PreviewColor2 != Colors2[previewIndex] ||
                       PreviewBrightness1 != Brightnesses1[previewIndex] || PreviewBrightness2 != Brightnesses2[previewIndex] ||
                       PreviewSpeed != Speeds[previewIndex] || PreviewPattern != Patterns[previewIndex] ||
                       PreviewDirection != Directions[previewIndex] || PreviewAudible != Audibles[previewIndex])
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Marks the current edits as written: it clears all flags and copies every editable array
        /// into the matching Dev* baseline. It is called after a successful read or write.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            // A fresh array of 16*9 = 144 false flags, assigned through the property so the view
            // refreshes.
            SelectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS];

            // Array.Copy takes the source first, so the editable values overwrite the baseline,
            // all 16 entries including state 0.
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Audibles, DevAudibles, NUMSTATES);

        }

        /// <summary>
        /// Array element edits do not raise notices themselves, so this refreshes all nine bound
        /// arrays after bulk decoding or mode copying.
        /// </summary>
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
        }

        /// <summary>
        /// Resends the state at previewIndex while a preview runs. The send goes through a
        /// background task and is not awaited; failures to match the device only show a message and
        /// do not stop the preview.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            string configStr;

            bool? wasSwapped = CorrectDevice();
            if(wasSwapped == true)
            {
                // GatherAnimSettings with an index also refreshes the Preview* snapshot, so the
                // next CheckForChanges resends only after a further edit.
                configStr = GatherAnimSettings(previewIndex);
                Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
            }
            else if(wasSwapped == false)
            {
                string exceptionMsg = $@"Preview update failed: Device has been swapped for a different model. Connect a device of type {Name} to continue previewing.";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
            else
            {
                string exceptionMsg = @"Preview update failed: Device was not detected. Please check the wired connection.";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }

        /// <summary>
        /// Toggles the preview. When stopping, it clears the device preview and re-enables every
        /// row's button. When starting, it disables all other rows, sends the chosen state, and
        /// blocks read/write until the preview ends. A null parameter keeps the previous
        /// previewIndex, which is how OnDisconnected stops the current row.
        /// </summary>
        private void PreviewCMDImpl(object indexIn=null)
        {
            string configStr;
            if (indexIn != null)
            {
                // Convert.ToInt32 accepts the boxed or string parameter from the view.
                previewIndex = Convert.ToInt32(indexIn);
            } 
            // The stop sends an empty state with false and needs no device check, so it still runs
            // after a disconnect.
            if (inPreview)
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);
                // Read/write is re-enabled only while connected, so a stop during disconnect
                // leaves it off.
                if(IsConnected)
                {
                    EnableReadWrite = true;
                }

                // Row 0, the off state, is never re-enabled here.
                for (int i = 1; i < NUMSTATES;++i)
                {
                    PreviewEnabled[i] = true;
                }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                inPreview = !inPreview;
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                // The check happens before any button changes, so a failed start leaves all rows
                // enabled and inPreview false.
                bool? wasSwapped = CorrectDevice();
                if (wasSwapped == true)
                {
                    // Only the chosen row keeps an active button, which now reads "Stop", so only
                    // one preview can run at a time.
                    for (int i = 1; i < NUMSTATES; ++i)
                    {
                        if (i != previewIndex)
                        {
                            PreviewEnabled[i] = false;
                        }
                    }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    EnableReadWrite = false;
                    configStr = GatherAnimSettings(previewIndex);
                    // configStr is built on the calling thread before the task starts, so the
                    // background send uses a fixed string.
                    Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
                    inPreview = !inPreview;
                }
                else if (wasSwapped == false)
                {
                    string exceptionMsg = $@"Preview failed: Device has been swapped for a different model. Connect a device of type {Name} to preview this configuration.";
                    Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                }
                else
                {
                    string exceptionMsg = @"Preview failed: Device was not detected. Please check the wired connection.";
                    Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                }
            }
        }
        /// <summary>
        /// Builds a full 16-state string that changes only one state. If none of that state's nine
        /// flags is set it returns empty. Otherwise, state 0 is fixed off, the target state comes
        /// from the edited values, and every other state comes from the device baseline. The target
        /// state is then copied into the baseline, and CheckForChanges clears its flags.
        /// </summary>
        private string GatherAnimPreviewSettings(int index)
        {
            bool doPreview = false;
            for (int i = 0; i < DEVICE_NUMFIELDS; ++i)
            {
                if (SelectionsChanged[index * DEVICE_NUMFIELDS + i])
                {
                    doPreview = true;
                    break;
                }
            }

            // An empty result tells GatherConfigData to stop before adding the color and trailer
            // fields.
            if (!doPreview)
            {
                return string.Empty;
            }

            var returnString = new StringBuilder();
            // Fixed off state in the device's ten-field form, matching the one GatherAnimSettings
            // writes.
            returnString.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", "Off",
                                                                                "0",
                                                                                "0",
                                                                                "Hi",
                                                                                "Hi",
                                                                                "Standard",
                                                                                "Normal",
                                                                                "CW",
                                                                                "Off",
                                                                                "Off");
            for (int i = 1; i < NUMSTATES; ++i)
            {
                if (i == index)
                {
                    returnString.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",   AnimTyps[i],
                                                                                            ColorToString(Colors1[i]),
                                                                                            ColorToString(Colors2[i]),
                                                                                            Brightnesses1[i],
                                                                                            Brightnesses2[i],
                                                                                            Speeds[i],
                                                                                            Patterns[i],
                                                                                            Directions[i],
                                                                                            Audibles[i],
                                                                                            "Off");
                    
                    // Treats the sent state as written so later comparisons see it as unchanged.
                    DevAnimTyps[i]        = AnimTyps[i];
                    DevColors1[i]         = Colors1[i];
                    DevColors2[i]         = Colors2[i];
                    DevBrightnesses1[i]   = Brightnesses1[i];
                    DevBrightnesses2[i]   = Brightnesses2[i];
                    DevSpeeds[i]          = Speeds[i];
                    DevPatterns[i]        = Patterns[i];
                    DevDirections[i]      = Directions[i];
                    DevAudibles[i]        = Audibles[i];

                    // Runs inside the loop; CheckForChanges may itself resend a live preview if
                    // one is active.
                    CheckForChanges();
                }
                else
                {
                    returnString.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", DevAnimTyps[i],
                                                                                          ColorToString(DevColors1[i]),
                                                                                          ColorToString(DevColors2[i]),
                                                                                          DevBrightnesses1[i],
                                                                                          DevBrightnesses2[i],
                                                                                          DevSpeeds[i],
                                                                                          DevPatterns[i],
                                                                                          DevDirections[i],
                                                                                          DevAudibles[i],
                                                                                          "Off");
                }
            }

            return returnString.ToString();
        }

        /// <summary>
        /// Sets ItemChecked when any state from 1 to 15 is checked. It never clears the flag, so
        /// clearing happens only in read, write and disconnect.
        /// </summary>
        private void UpdateCheckedCMDImpl()
        {
            for (int i = 1; i < NUMSTATES; ++i)
            {
                if (_isChecked[i])
                {
                    ItemChecked = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the whole configuration on a background task while a spinner shows. Read/write is
        /// disabled before the task starts and re-enabled in the finally block on every path.
        /// Property setters here run on the worker thread, and only the message-box paths marshal
        /// to the UI dispatcher.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            EnableReadWrite = false;
            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                bool? wasSwapped = CorrectDevice();
                if (wasSwapped == true)
                {
                    // A new all-false array clears every check mark, because a write replaces the
                    // device's configuration.
                    bool[] localIsChecked = new bool[NUMSTATES];
                    for (int i = 0; i < NUMSTATES; ++i)
                    {
                        localIsChecked[i] = false;

                    }

                    IsChecked = localIsChecked;
                    ItemChecked = false;

                    // Builds the full write string from the selected I/O state; in Basic or Block
                    // mode this also overwrites the copied states in the editable arrays.
                    string dataToSend = GatherConfigData(false, 0);
                    // On success the model name is written if pending, the baseline is updated,
                    // and the write event is reported to the error-tracking client with its tags.
                    if (_connDevice.Configure(dataToSend))
                    {
                        //Raven: record device info
                        if (NeedToWriteModel && WriteModelName())
                        {
                            NeedToWriteModel = false;
                        }

                        // Runs after GatherConfigData has applied any mode copying, so the
                        // baseline records the values actually sent.
                        UpdateSelectedChanges();

                        string SentryMsg = $"Write to {ViewModelBase._mainDevice.DevName}";
                        var tags = new Dictionary<string, string>() { };
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;
                        SentrySendMessage(SentryMsg, tags, SharpRaven.Data.ErrorLevel.Info);

                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        ReadWriteStatus = "Device Write Failure";
                    }
                }
                else if (wasSwapped == false)
                {
                    // Shows the mismatch through the dispatcher because a message box must be
                    // created on the UI thread.
                    string exceptionMsg = $@"Write failed: Device has been swapped for a different model. Connect a device of type {Name} to write this configuration.";
                    ReadWriteStatus = "Device Write Failure";
                    //? this is the only way to display the message box without mangling spinner
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                    });
                }
                else
                {
                    string exceptionMsg = @"Write failed: Device was not detected. Please check the wired connection.";
                    ReadWriteStatus = "Device Write Failure";
                    //? this is the only way to display the message box without mangling spinner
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
                    // Any exception in the write path only sets the status; the finally block
                    // still restores the spinner and buttons.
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
        /// Assembles the device write string: the 16 states of ten fields each (160 values), then
        /// two fixed values, then one x/y pair per color in _colorList order (32 values), then
        /// 1,2,0,3 and twelve zeros. It returns empty only when a preview build finds no changes.
        /// </summary>
        private string GatherConfigData(bool doingPreview, int index)
        {
            var toSendStr = new StringBuilder();

            //states first
            if (!doingPreview)
            {
                // Without an index, GatherAnimSettings uses the selected I/O state.
                toSendStr.AppendFormat("{0}", GatherAnimSettings());
            }
            else
            {
                toSendStr.AppendFormat("{0}", GatherAnimPreviewSettings(index));

                // An empty preview body means no flagged changes, and nothing is sent.
                if (toSendStr.Length == 0)
                {
                    return string.Empty;
                }
            }
            
            //submit dummies for intensity and speed
            toSendStr.AppendFormat(",{0},{1}", 100, 10);

            //generate hex xy values
            for (int i = 0; i < NUMSTATES; ++i)
            {
                int x;
                int y;

                // Reads colors by position, so _colorList must hold at least 16 entries;
                // GetXYFromRGB gives 0,0 for a color outside its table.
                Color c = _colorList[i].Color.Value;
                GetXYFromRGB(c.R, c.G, c.B, out x, out y);
                


                toSendStr.AppendFormat(",{0},{1}", x, y);
            }

            // Four fixed values follow the color pairs.
            toSendStr.AppendFormat(",{0},{1},{2},{3}", 1, 2, 0, 3);

            // Starting at 4 and stopping before 16 appends twelve zeros, so this section holds 16
            // values in all.
            for (int i = 4; i < NUMSTATES; ++i)
            {
                toSendStr.AppendFormat(",{0}", 0);
            }

            return toSendStr.ToString();
        }

        /// <summary>
        /// With index -1, builds all 16 states in the device's ten-field form, the last field
        /// always "Off". Advanced sends states 1 to 15 as edited. Block and Basic send each state
        /// copied from a source state and write the copy back into the editable arrays. With an
        /// index, builds only that state and records it in the Preview* snapshot.
        /// </summary>
        private string GatherAnimSettings(int index = -1)
        {
            var returnString = new StringBuilder();
            if (index == -1)
            {
                // State 0 is always written as this fixed off state, whatever the editable arrays
                // hold at index 0.
                returnString.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", "Off",
                                                                                    "0",
                                                                                    "0",
                                                                                    "Hi",
                                                                                    "Hi",
                                                                                    "Standard",
                                                                                    "Normal",
                                                                                    "CW",
                                                                                    "Off",
                                                                                    "Off");
                // Source state for each of states 1 to 15 in Block mode. Its sources are 0, 3, 6
                // and 7, and states 3, 6 and 7 map to themselves, so copying in ascending order
                // never changes a source before it is read.
                int[] block3stateInAdv      = { 3,0,3,6,7,6,7,0,3,0,3,6,7,6,7 };
                //need to write 15 states
                if (SingleOrMultiWire.Contains("Advanced"))
                {
                    //start at index 1 b/c Off is implied later
                    for (int i = 1; i < NUMSTATES; ++i)
                    {
                        // ColorToString gives each color's position in _colorList, or an empty
                        // field if the color is not in the list.
                        returnString.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",   AnimTyps[i],
                                                                                                ColorToString(Colors1[i]),
                                                                                                ColorToString(Colors2[i]),
                                                                                                Brightnesses1[i],
                                                                                                Brightnesses2[i],
                                                                                                Speeds[i],
                                                                                                Patterns[i],
                                                                                                Directions[i],
                                                                                                Audibles[i],
                                                                                                "Off");
                    }
                }
                //need to write three states that appear sequentially
                else if (SingleOrMultiWire.Contains("Block"))
                {
                    // Example: state 5 reads block3stateInAdv[4] = 7, so it is sent with state 7's
                    // settings, and state 5 in the view becomes a copy of state 7. A state whose
                    // source is 0 takes the off state's values.
                    for (int i = 1; i < NUMSTATES; ++i)
                    {
                        // The copy-back below keeps the view showing what was sent, so the next
                        // read matches the screen.
                        int sourceIndex = block3stateInAdv[i-1]; //subtract 1 because the first arrayindex corresponds to i=1
                        returnString.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", AnimTyps[sourceIndex],
                                                                                              ColorToString(Colors1[sourceIndex]),
                                                                                              ColorToString(Colors2[sourceIndex]),
                                                                                              Brightnesses1[sourceIndex],
                                                                                              Brightnesses2[sourceIndex],
                                                                                              Speeds[sourceIndex],
                                                                                              Patterns[sourceIndex],
                                                                                              Directions[sourceIndex],
                                                                                              Audibles[sourceIndex],
                                                                                              "Off");
                        //now update the coresponding UI element to be consistent with the sent data
                        AnimTyps[i]         = AnimTyps[sourceIndex];
                        Colors1[i]          = Colors1[sourceIndex];
                        Colors2[i]          = Colors2[sourceIndex];
                        Brightnesses1[i]    = Brightnesses1[sourceIndex];
                        Brightnesses2[i]    = Brightnesses2[sourceIndex];
                        Speeds[i]           = Speeds[sourceIndex];
                        Patterns[i]         = Patterns[sourceIndex];
                        Directions[i]       = Directions[sourceIndex];
                        Audibles[i]         = Audibles[sourceIndex];
                    }

                    // The bulk copy changes array elements, so the nine bound arrays are refreshed
                    // together.
                    NotifyConfigPropertiesChanged();
                }
                //four simple states 
                else if(SingleOrMultiWire.Contains("Basic"))
                {
                    // Basic source table: states 1, 2, 4 and 8 map to themselves, and the rest
                    // copy one of them. For example, state 3 reads index 2 and copies state 2, and
                    // states 8 to 15 all copy state 8.
                    int[] basic4StatesInAdv = { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };
                    for (int i = 1; i < NUMSTATES; ++i)
                    {
                        
                        int sourceIndex = basic4StatesInAdv[i - 1]; //subtract 1 because the first arrayindex corresponds to i=1
                        returnString.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",   AnimTyps[sourceIndex],
                                                                                                ColorToString(Colors1[sourceIndex]),
                                                                                                ColorToString(Colors2[sourceIndex]),
                                                                                                Brightnesses1[sourceIndex],
                                                                                                Brightnesses2[sourceIndex],
                                                                                                Speeds[sourceIndex],
                                                                                                Patterns[sourceIndex],
                                                                                                Directions[sourceIndex],
                                                                                                Audibles[sourceIndex],
                                                                                                "Off");
                        AnimTyps[i] = AnimTyps[sourceIndex];
                        Colors1[i]  = Colors1[sourceIndex];
                        Colors2[i]  = Colors2[sourceIndex];
                        Brightnesses1[i] = Brightnesses1[sourceIndex];
                        Brightnesses2[i] = Brightnesses2[sourceIndex];
                        Speeds[i] = Speeds[sourceIndex];
                        Patterns[i] = Patterns[sourceIndex];
                        Directions[i] = Directions[sourceIndex];
                        Audibles[i] = Audibles[sourceIndex];
                    }
                    NotifyConfigPropertiesChanged();
                }
                else
                {
                    // With the placeholder selected, only the off state is in the string; the
                    // caller still sends it.
                    Xceed.Wpf.Toolkit.MessageBox.Show($"Please select a valid I/O state to write the device's config.");
                }
            }
            else
            {
                // Single-state form without the off state, used to preview or live-update one row.
                returnString.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",    AnimTyps[index],
                                                                                        ColorToString(Colors1[index]),
                                                                                        ColorToString(Colors2[index]),
                                                                                        Brightnesses1[index],
                                                                                        Brightnesses2[index],
                                                                                        Speeds[index],
                                                                                        Patterns[index],
                                                                                        Directions[index],
                                                                                        Audibles[index],
                                                                                        "Off");

                // This snapshot is what CheckForChanges compares against to detect edits to the
                // previewed row.
                PreviewAnimTyp      = AnimTyps[index];
                PreviewColor1       = Colors1[index];
                PreviewColor2       = Colors2[index];
                PreviewBrightness1  = Brightnesses1[index];
                PreviewBrightness2  = Brightnesses2[index];
                PreviewSpeed        = Speeds[index];
                PreviewPattern      = Patterns[index];
                PreviewDirection    = Directions[index];
                PreviewAudible      = Audibles[index];
            }

            return returnString.ToString();
        }

        /// <summary>
        /// Returns the color's position in the full _colorList as text, for example "3" for the
        /// fourth color, or an empty string if the color is absent.
        /// </summary>
        private string ColorToString(Color color)
        {
            string retStr = "";
            int i = 0;
            foreach( ColorItem c in _colorList)
            {
                if(c.Color == color)
                {
                    retStr = i.ToString();
                    break;
                }

                ++i;
            }

            return retStr;
        }

        /// <summary>
        /// Converts each entry of _colorList to its x/y pair in order, giving 32 values for 16
        /// colors. More than 16 entries would overrun the fixed 32-slot array.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            ushort[] XYVals = new ushort[2 * NUMSTATES];
            int XYValInd = 0;
            foreach (ColorItem c in _colorList)
            {
                Color color = (Color)c.Color;
                int x;
                int y;
                GetXYFromRGB(color.R, color.G, color.B, out x, out y);
                XYVals[XYValInd++] = (ushort)x;
                XYVals[XYValInd++] = (ushort)y;
            }
            return XYVals;
        }

        /// <summary>
        /// Decodes a flat comma list of numeric codes, fileNumFields per state, into the editable
        /// arrays for all 16 states, then sets the I/O state text. Values after the last state are
        /// not read. The color table must already be loaded because colors are looked up by
        /// position.
        /// </summary>
        public void UpdateGUIFromConfigFile(string dataStr, int fileNumFields, string fileIoState = "Advanced")
        {
            string[] outStrs = dataStr.Split(',');
            //parse 144 comma-sep vals into 9 arrays
            for (int i = 0; i < NUMSTATES; ++i)
            {
                // Example with a stride of 9: state 2's first color is outStrs[2*9+1] =
                // outStrs[19]. byte.Parse throws on a value above 255 or a non-number, and the
                // caller catches it.
                byte animType   = byte.Parse(outStrs[i * fileNumFields + 0]);
                byte color1     = byte.Parse(outStrs[i * fileNumFields + 1]);
                byte color2     = byte.Parse(outStrs[i * fileNumFields + 2]);
                byte c1Intens   = byte.Parse(outStrs[i * fileNumFields + 3]);
                byte c2Intens   = byte.Parse(outStrs[i * fileNumFields + 4]);
                byte speed      = byte.Parse(outStrs[i * fileNumFields + 5]);
                byte pattern    = byte.Parse(outStrs[i * fileNumFields + 6]);
                byte direction  = byte.Parse(outStrs[i * fileNumFields + 7]);
                byte audible    = byte.Parse(outStrs[i * fileNumFields + 8]);

                UpdateAnimControls(i, animType, color1, color2, c1Intens, c2Intens, speed, pattern, direction, audible);
            }

            // The I/O state is set after decoding, but WireSelChangedCMDImpl is not called here,
            // so the wiring flags update only when the caller invokes it.
            NotifyConfigPropertiesChanged();
            SingleOrMultiWire = fileIoState;
        }

        /// <summary>
        /// Reads the device configuration. The reply is colon-separated: the second part holds the
        /// 16 states at ten values each, and the third holds the color x/y pairs. The color table
        /// is rebuilt before the states are decoded, because states refer to colors by position. A
        /// successful read resets the baseline and clears the change flags.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            bool? wasSwapped = CorrectDevice();
            if (wasSwapped == true)
            {
                bool[] localIsChecked = new bool[NUMSTATES];

                // A fresh read means the model name does not need writing until a barcode sets it
                // again.
                NeedToWriteModel = false;

                for (int i = 0; i < NUMSTATES; ++i)
                {
                    localIsChecked[i] = false;

                }

                IsChecked = localIsChecked;
                ItemChecked = false;

                string data = string.Empty;
                // An empty reply leaves all data and the status text unchanged.
                data = _connDevice.ReadConfiguration();
                if(data != string.Empty)
                {
                    // The first part before the colon is not used.
                    string[] resultStrs = data.Split(':');
                    string[] devStates = resultStrs[1].Split(',');
                
                    string[] xyvals = resultStrs[2].Split(',');
                
                    _colorList.Clear();
                    _dispColorList.Clear();
                    // Same pair walk as the offline path: 16 pairs from 32 values, with the
                    // position i/2 recorded for pure red, green and blue.
                    for (int i = 0; i < 32; i += 2)
                    {
                        byte r;
                        byte g;
                        byte b;
                        string colorName;
                
                        GetRGBFromXY(xyvals[i], xyvals[i + 1], out r, out g, out b, out colorName);
                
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
                
                        _colorList.Add(new Xceed.Wpf.Toolkit.ColorItem(System.Windows.Media.Color.FromRgb(r, g, b), colorName));
                    }
                
                    // The display list again takes only the first 14 colors.
                    for (int i = 0; i < 14; ++i)
                    {
                        _dispColorList.Add(_colorList[i]);
                    }
                
                    // The device sends ten values per state, so the offset advances by 10. For
                    // example, state 3 starts at devStates[30].
                    int index = 0;
                    for (int i = 0; i < NUMSTATES; ++i)
                    {
                        byte animType = byte.Parse(devStates[index]);
                        byte color1 = byte.Parse(devStates[index + 1]);
                        byte color2 = byte.Parse(devStates[index + 2]);
                        byte c1Intens = byte.Parse(devStates[index + 3]);
                        byte c2Intens = byte.Parse(devStates[index + 4]);
                        byte speed = byte.Parse(devStates[index + 5]);
                        byte pattern = byte.Parse(devStates[index + 6]);
                        byte direction = byte.Parse(devStates[index + 7]);
                        byte audible = byte.Parse(devStates[index + 8]);
                        // The tenth value is parsed so a malformed field still throws, but it is
                        // not stored.
                        byte throwAway = byte.Parse(devStates[index + 9]);
                
                        UpdateAnimControls(i, animType, color1, color2, c1Intens, c2Intens, speed, pattern, direction, audible); 
                        index += 10;
                    }
                
                    NotifyConfigPropertiesChanged();
                
                    // Runs after decoding so the baseline equals what the device reported.
                    UpdateSelectedChanges();
                    ReadWriteStatus = "Device Read Success";

                }
            }
            else if (wasSwapped == false)
            {
                string exceptionMsg = $@"Read failed: Device has been swapped for a different model. Connect a device of type {Name} to read its configuration.";
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
            else
            {
                string exceptionMsg = @"Read failed: Device was not detected. Please check the wired connection.";
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }

        /// <summary>
        /// Maps numeric codes to display values by array position. For example, animType 3 gives
        /// "Two Color Flash" and c1Intens 2 gives "Low". A code past the end of its array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void UpdateAnimControls(int index, byte animType, byte color1, byte color2, byte c1Intens, byte c2Intens, byte speed, byte pattern, byte direction, byte audible)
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
        }

        /// <summary>
        /// Looks up an exact x/y string pair in a fixed table of 16 named colors and returns its
        /// RGB values and name. The match is on text, so "07000" does not match "7000".
        /// </summary>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // An unknown pair falls through as black with an empty name.
            r = g = b = 0;
            colorName = "";
            //get the color name for later
            if (xVal.Equals("7000") && yVal.Equals("2986"))
            {
                r = 255;
                g = 0;
                b = 0;
                colorName = "Red";
            }
            else if (xVal.Equals("2140") && yVal.Equals("7090"))
            {
                r = 0;
                g = 255;
                b = 0;
                colorName = "Green";
            }
            else if (xVal.Equals("1390") && yVal.Equals("810"))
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
        /// Inverse of GetRGBFromXY for the same 16 RGB triples. Both tables must be edited
        /// together, or a color will not round-trip between device and view.
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            // Any other RGB value yields 0,0.
            x = y = 0;
            if (r == 255 && g == 0 && b == 0)
            {
                x = 7000;
                y = 2986;
            }
            else if (r == 0 && g == 255 && b == 0)
            {
                x = 2140;
                y = 7090;
            }
            else if (r == 0 && g == 0 && b == 255)
            {
                x = 1390;
                y = 810;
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

        #endregion commands

        #region helpers

        /// <summary>
        /// Applies the selected I/O state to the view. It sets which column groups show, the three
        /// wire labels and the help text. The first real selection also drops the placeholder and
        /// enables read/write. Basic shows single-wire only, Advanced shows all three groups, and
        /// Block shows only the block group with pin labels.
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            if (SingleOrMultiWire.Contains("Basic"))
            {
                // Equal length means the four-entry list with the placeholder is still in use;
                // after the swap, later calls skip this step.
                if(IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    //remove the placeholder from the options
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                // Basic shows only the single-wire rows.
                IsSingleWire = true;
                IsMultiWire = false;
                IsIoBlock = false;
                IoStateHelpText = _ioStateHelpTextOptions[0];
            }
            else if(SingleOrMultiWire.Contains("Advanced")) //multi-wire advanced
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    //remove the placeholder from the options
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                // Advanced shows the single-wire, multi-wire and block rows together.
                IsSingleWire = true;
                IsMultiWire = true;
                IsIoBlock = true;
                IoStateHelpText = _ioStateHelpTextOptions[1];
            }
            else if(SingleOrMultiWire.Contains("Block"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    //remove the placeholder from the options
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                // Block mode relabels the three block rows by pin instead of wire pairs.
                IoBlockText3 = "Black (Pin 4)";
                IoBlockText6 = "White (Pin 2)";
                IoBlockText7 = "Black & White";
                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = true;
                IoStateHelpText = _ioStateHelpTextOptions[2];
            }
            else //this is the placeholder value, read is unnecessary, disable read-write
            {
                // The placeholder, or any text without Basic, Advanced or Block, disables
                // read/write but keeps the current help text.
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
        /// "On" refreshes the wiring flags before showing the ID menu; any other value just hides
        /// it.
        /// </summary>
        private void SetProIDCMDImpl(object param)
        {
            if (((string)param) == "On")
            {
                WireSelChangedCMDImpl();
                ProIDMenuVis = true;
            }
            else
            {
                ProIDMenuVis = false;
            }
        }

        /// <summary>
        /// Packs all 16 states into a base64 ID. Each state becomes a K50AnimConfig of option
        /// positions, is converted to an integer, and is kept as exactly four bytes in
        /// BitConverter's byte order. 16 states times 4 bytes gives 64 bytes, which base64-encode
        /// to 88 characters, the length ConfigStateFromBase64ProID requires.
        /// </summary>
        public override string GetProIDString()
        {
            K50AnimConfig[] outStates = new K50AnimConfig[NUMSTATES];

            List<byte[]> numList = new List<byte[]>();

            for (int i = 0; i < NUMSTATES; ++i)
            {
                // Values are stored by their position in the option arrays, which are the same
                // codes the device uses.
                outStates[i].Animation = (uint)Array.IndexOf(AnimationTypes, AnimTyps[i]);
                // Colors are coded by position in the 14-entry ColorList, not the full _colorList.
                outStates[i].Color1 = GetColorIndexForProID(Colors1[i]);
                outStates[i].Color2 = GetColorIndexForProID(Colors2[i]);
                outStates[i].ColorIntensity1 = (uint)Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                outStates[i].ColorIntensity2 = (uint)Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                outStates[i].Speed = (uint)Array.IndexOf(SpeedOptions, Speeds[i]);
                outStates[i].Pattern = (uint)Array.IndexOf(PatternOptions, Patterns[i]);
                outStates[i].Direction = (uint)Array.IndexOf(DirectionOptions, Directions[i]);
                outStates[i].Audible = (uint)Array.IndexOf(AudibleOptions, Audibles[i]);
                outStates[i].Reserve = 0;
            }

            for (int i = 0; i < NUMSTATES; ++i)
            {
                // Array.Resize keeps exactly four bytes per state, so the byte layout stays at 64
                // in total.
                byte[] numBytes = BitConverter.GetBytes(PrimitiveConversion.ToInt(outStates[i]));
                Array.Resize(ref numBytes, 4);
                numList.Add(numBytes);
            }

            IEnumerable<byte> byteList = Enumerable.Empty<byte>();
            foreach (byte[] num in numList)
            {
                byteList = byteList.Concat(num);
            }

            // The result is also kept in IDString.
            IDString = Convert.ToBase64String(byteList.ToArray());

            return IDString;
        }

        
        /// <summary>
        /// Returns the color's position in the display ColorList. A color not shown there,
        /// including the two extra entries of _colorList, returns 0, the first display color.
        /// </summary>
        private uint GetColorIndexForProID(Color color)
        {
            // FirstOrDefault gives null when there is no match, and IndexOf(null) gives -1, which
            // leads to the 0 fallback.
            int index = ColorList.IndexOf(ColorList.Where(x => x.Color == color).FirstOrDefault());
            if (index > -1)
                return (uint)index;
            else
                return 0;
        }



        /// <summary>
        /// Writes a model name to the device with two synchronous messages. Command 0x30 reads the
        /// current block, the name bytes are written into it from offset 5, and command 0x31 sends
        /// it back. It returns true only if both exchanges report no errors.
        /// </summary>
        public override bool WriteModelName(string strName = "")
        {
            bool ret = false;

            List<CommsLib.IMessage> msgList = new List<CommsLib.IMessage>();
            // The default name is the first entry of the barcode lookup for _barcode, so
            // ApplyBarCode must have stored a known barcode first.
            string outModel = this.bCodeRef.K50PSLookup[this._barcode][0];
            string modelname = String.IsNullOrEmpty(strName) ? outModel : strName;
            CommsLib.ExtendedGaldeNo getModelNameCommand = new CommsLib.ExtendedGaldeNo(false) { TXAddress = ViewModelBase._mainDeviceConfig.DeviceAddress, TXCommandEnum = 0x30 };
            msgList.Add(getModelNameCommand);
            ViewModelBase._commsInterface.SyncTXRX(msgList);
            if (getModelNameCommand.TXStatus == CommsLib.Comms.Errors.HasNoErrors && getModelNameCommand.RXStatus == CommsLib.Comms.Errors.HasNoErrors)
            {
                CommsLib.ExtendedGaldeNo setModelNameCommand = new CommsLib.ExtendedGaldeNo(false) { TXAddress = ViewModelBase._mainDeviceConfig.DeviceAddress, TXCommandEnum = 0x31 };
                var strBytes = Encoding.UTF8.GetBytes(modelname);

                // Copies the whole reply so bytes before offset 5 are sent back unchanged.
                var theList = new List<byte>(getModelNameCommand.RXData.GetRange(0, getModelNameCommand.RXData.Count));
                // Example: name "AB" with a 10-byte reply sets bytes 5 and 6 to 'A' and 'B' and
                // zeroes bytes 7 to 9. Name bytes past the reply length are dropped.
                for(int i = 5; i < getModelNameCommand.RXData.Count; ++i)
                {
                    if(i < strBytes.Length + 5)
                    {
                        theList[i] = strBytes[i - 5];
                    }
                    else
                    {
                        theList[i] = 0x00;
                    }
                }
                
                // The modified copy becomes the payload of the set command.
                setModelNameCommand.TXData = theList; 

                msgList.Clear();
                msgList.Add(setModelNameCommand);
                ViewModelBase._commsInterface.SyncTXRX(msgList);
                if (setModelNameCommand.TXStatus == CommsLib.Comms.Errors.HasNoErrors && setModelNameCommand.RXStatus == CommsLib.Comms.Errors.HasNoErrors)
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Looks up a barcode. A known code applies its base64 ID (the second entry of the lookup)
        /// to the states and stores the barcode for WriteModelName. An unknown code is only
        /// reported with its device details and returns false.
        /// </summary>
        public override bool ApplyBarCode(string barcode)
        {
            bool ret = false;
            if (bCodeRef.K50PSLookup.ContainsKey(barcode))
            {

                List<string> deviceInfo = bCodeRef.K50PSLookup[barcode];
                _barcode = barcode;
                // The return value is the base64 parse result, so a lookup entry with a malformed
                // ID still returns false.
                ret = ConfigStateFromBase64ProID(deviceInfo[1]);

            }
            else
            {
                //Raven: Report unknown barcode
                string SentryMsg = $"Unknown barcode value {barcode}";
                // Tag values fall back to empty strings when no main device exists.
                var tags = new Dictionary<string, string>() { };
                tags["Event"] = "UnknownBarCodeVal";
                tags["BarCodeValue"] = barcode;
                tags["DeviceType"] = ViewModelBase._mainDevice != null ? ViewModelBase._mainDevice.DevName : "";
                tags["ModelName"] = ViewModelBase._mainDevice != null ? ViewModelBase._mainDeviceConfig.ModelName : "";
                tags["FirmwareID"] = ViewModelBase._mainDevice != null ? ViewModelBase._mainDeviceConfig.FirmwareID : "";
                tags["FirmwareVersion"] = ViewModelBase._mainDevice != null ? ViewModelBase._mainDeviceConfig.FirmwareVersion : "";
                SentrySendMessage(SentryMsg, tags, SharpRaven.Data.ErrorLevel.Info);
            }
            return ret;
        }


        /// <summary>
        /// Reloads the barcode table so newly added entries can be found by ApplyBarCode.
        /// </summary>
        public void OnAddedProIDItem(Object sender, EventArgs e)
        {
            bCodeRef = new Model.BarCodeRef(DeviceVMBase.barCodeFilePath);
        }
        /// <summary>
        /// Chooses the parser by content. An ID containing the short-form marker in any letter case
        /// is parsed in uppercase; anything else is treated as base64.
        /// </summary>
        public override bool SetProID(string idString)
        {
            bool ret = false;
            string tmpString = idString.ToUpper();
            if (tmpString.Contains(ProIDShortFormIdentifier))
            {
                ret = ConfigStateFromModelProID(tmpString);
            }
            else
            {
                // Base64 is case-sensitive, so the original string is passed here, not the
                // uppercased copy.
                ret = ConfigStateFromBase64ProID(idString);
            }
            return ret;
        }

        /// <summary>
        /// Parses a short ID made of exactly three characters after the marker. Each letter sets
        /// one state to a steady color at high brightness with sound off, and 'X' turns that state
        /// off. In Block mode the letters map to states 3, 6 and 7; otherwise they map to 1, 2 and
        /// 4.
        /// </summary>
        public bool ConfigStateFromModelProID(string idModelString)
        {
            bool ret = true;
            List<char> LUT = new List<char>();
            // Fourteen letters; a letter's position selects the ColorList entry at the same
            // position, which is why ColorList is limited to 14 colors.
            LUT.AddRange("RGYBMCWTPLOSVE");

            // Takes the text after the first occurrence of the marker. For example, "K50LRGX"
            // gives "RGX", while a string with nothing after the marker gives a length of 0 and
            // fails the check.
            string id = idModelString.Split(new string[] { ProIDShortFormIdentifier}, StringSplitOptions.None)[1];
            if (id.Length != 3)
            {
                ret = false;
            }
            else
            {
                List<int> index = new List<int>();
                // Uses an exact comparison with "I/O Block", unlike the Contains tests used
                // elsewhere.
                if (this.SingleOrMultiWire == "I/O Block") // Block wiring
                {
                    index.Add(3);
                    index.Add(6);
                    index.Add(7);
                }
                else // Basic or Advanced wiring
                {
                    index.Add(1);
                    index.Add(2);
                    index.Add(4);
                }

                // Example in Basic mode: "RGX" sets state 1 to the first display color, state 2 to
                // the second, and turns state 4 off.
                for (int i = 0; i < id.Length; ++i)
                {
                    int ind = index[i];
                    if (!LUT.Contains(id[i]))
                    {
                        // An 'X' changes only the animation type, so the state's other settings
                        // stay as they were.
                        if (id[i] == 'X')
                        {
                            AnimTyps[ind] = "Off";
                        }
                        else
                        {
                            // An unknown character stops parsing, but states already set earlier
                            // in the ID keep their new values.
                            ret = false;
                            break;
                        }
                    }
                    else
                    {
                        int idx = LUT.IndexOf(id[i]);
                        AnimTyps[ind] = "Steady";
                        Colors1[ind] = ColorList[idx].Color.Value;
                        Brightnesses1[ind] = "Hi";
                        Brightnesses2[ind] = "Hi";
                        Audibles[ind] = "Off";
                    }
                }
            }
            // Notices are raised even when parsing fails, so the view always shows any partial
            // changes.
            NotifyPropertyChanged("AnimTyps");
            NotifyPropertyChanged("Colors1");
            NotifyPropertyChanged("Brightnesses1");
            NotifyPropertyChanged("Brightnesses2");
            NotifyPropertyChanged("Audibles");


            return ret;
        }

        /// <summary>
        /// Decodes an 88-character base64 ID into 64 bytes, four per state. Byte 0 is the
        /// animation; byte 1 holds color 1 in its low nibble and color 2 in its high nibble. Byte 2
        /// holds intensity 1 in bits 0-2, intensity 2 in bits 3-5 and speed in bits 6-7. Byte 3
        /// holds pattern in bits 0-2, direction in bit 3 and audible in bits 4-5.
        /// </summary>
        private bool ConfigStateFromBase64ProID(string idString)
        {
            bool ret = false;
            // Any other length returns false with no change. A string of length 88 that is not
            // valid base64 makes Convert.FromBase64String throw.
            if(idString.Length == 88)
            {
                ret = true;
                Byte[] bytes = Convert.FromBase64String(idString);

                int numBytesPerConfigState = 4;

                for (int i = 0; i < NUMSTATES; ++i)
                {
                    AnimTyps[i]   = AnimationTypes[bytes[i * numBytesPerConfigState] & (byte)0xFF];
                    // Example: byte 1 = 0x21 gives color 1 at position 1 and color 2 at position 2
                    // of ColorList.
                    Colors1[i]    = ColorList[(byte)((bytes[i * numBytesPerConfigState + 1] & (byte)0x0F) & 0xFF)].Color.Value;
                    Colors2[i]    = ColorList[(byte)((bytes[i * numBytesPerConfigState + 1] >> 4) & 0xFF)].Color.Value;
                    // Example: byte 2 = 0x4A gives intensity 1 = 2 ("Low"), intensity 2 = 1
                    // ("Med") and speed = 1 ("Standard").
                    Brightnesses1[i] = IntensityOptions[(byte)((bytes[i * numBytesPerConfigState + 2] & (byte)0x07) & 0xFF)];
                    Brightnesses2[i] = IntensityOptions[(byte)((bytes[i * numBytesPerConfigState + 2] >> 3 & (byte)0x07) & 0xFF)];
                    Speeds[i]     = SpeedOptions[(byte)((bytes[i * numBytesPerConfigState + 2] >> 6 & (byte)0x03) & 0xFF)];

                    // Example: byte 3 = 0x19 gives pattern 1 ("Strobe"), direction 1 ("CCW") and
                    // audible 1 ("Steady").
                    Patterns[i]   = PatternOptions[(byte)((bytes[i * numBytesPerConfigState + 3] & (byte)0x07) & 0xFF)];
                    Directions[i] = DirectionOptions[(byte)((bytes[i * numBytesPerConfigState + 3] >> 3 & (byte)0x01) & 0xFF)];
                    Audibles[i]   = AudibleOptions[(byte)((bytes[i * numBytesPerConfigState + 3] >> 4 & (byte)0x03) & 0xFF)];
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
                NotifyPropertyChanged("Audibles");

            }
            return ret;
        }

        /// <summary>
        /// Shows the help text already chosen by WireSelChangedCMDImpl.
        /// </summary>
        private void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }

        /// <summary>
        /// After a factory configuration step, optionally re-reads the device, sets the Advanced
        /// selection text, and then shows the given status.
        /// </summary>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead)
            {
                //model defaults to Advanced
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
            }
            ReadWriteStatus = statusText;
        }
        /// <summary>
        /// Loads a saved configuration. The file must parse, carry the K50 Pro firmware ID, pass
        /// the checksum check, and have exactly 16 states and 16 colors. The states are flattened
        /// into the same nine-values-per-state list that UpdateGUIFromConfigFile decodes, and in
        /// offline mode the color table is first rebuilt from the file. SaveOrLoadSuccessful
        /// becomes true only when the whole path succeeds.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            newConfigFile = new tns.ProEditorConfig();
            SaveOrLoadSuccessful = false;
            try
            {
                //this will throw an exception if something unexpected is observed 
                //BUT it doesn't gracefully know how to detail the problem
                newConfigFile.FromXmlFile(filename, myLibraryBContext);

                // A missing or non-numeric firmware ID throws and is handled by the catch below.
                uint firmID = Convert.ToUInt32(newConfigFile.DeviceConfig.FirmwareID.Value);
                if (firmID == K50ProFirmwareID)
                {
                    // A checksum mismatch only sets the failure status; no message box is shown on
                    // this path.
                    if (CompareChecksums(filename))
                    {
                        StringBuilder animConfig = new StringBuilder();
                        // Both counts must equal NUMSTATES, because the decode below reads exactly
                        // 16 states and the offline color rebuild reads 16 pairs.
                        if (newConfigFile.AnimConfig != null && 
                            newConfigFile.AnimConfig.StateCol.Count == NUMSTATES &&
                            newConfigFile.ColorConfig != null &&
                            newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES &&
                            newConfigFile.SenseConfig != null)
                        {
                            int numRows = newConfigFile.AnimConfig.StateCol.Count;
                            // Each state adds nine values with a trailing comma. For example,
                            // state 1's values start at position 9 of the list.
                            for (int i = 0; i < numRows; i++)
                            {
                                tns.State aState = newConfigFile.AnimConfig.StateCol[i];
                                animConfig.AppendFormat("{0},", aState.AnimType.Value);
                                animConfig.AppendFormat("{0},", aState.Color1.Value);
                                animConfig.AppendFormat("{0},", aState.Color2.Value);
                                animConfig.AppendFormat("{0},", aState.Intensity1.Value);
                                animConfig.AppendFormat("{0},", aState.Intensity2.Value);
                                animConfig.AppendFormat("{0},", aState.Speed.Value);
                                animConfig.AppendFormat("{0},", aState.Pattern.Value);
                                animConfig.AppendFormat("{0},", aState.Direction.Value);
                                animConfig.AppendFormat("{0},", aState.Audible.Value);
                            }

                            // The two custom values are appended after the 144 state values, but
                            // the state decode does not read them.
                            var intensityVal = newConfigFile.CustomConfig.CustomIntensity.Value;
                            animConfig.AppendFormat("{0},", intensityVal);

                            var speedVal = newConfigFile.CustomConfig.CustomSpeed.Value;
                            animConfig.AppendFormat("{0},", speedVal);

                            string ioState = newConfigFile.IndicatorConfig.IoState.Value;

                            // Offline, no device read has filled the color table, so it must be
                            // built from the file before state colors are looked up by position.
                            // When connected, the colors from the last device read are kept.
                            if (this.IsInOfflineMode)
                                ProcessColorConfigForOfflineMode();

                            // The file's saved I/O state replaces the current selection.
                            UpdateGUIFromConfigFile(animConfig.ToString(), FILE_NUMFIELDS, ioState);

                            //only set these values if we're continuing

                            int numColors = newConfigFile.ColorConfig.ColorCol.Count;
                            Dictionary<int, int> colorModes = new Dictionary<int, int>();
                            for (int i = 0; i < numColors; ++i)
                            {
                                tns.Color aColor = newConfigFile.ColorConfig.ColorCol[i];
                                colorModes.Add(i, Convert.ToByte(aColor.ColorMode.Value));
                            }

                            // Success is recorded only after decoding finishes, so an exception
                            // during decoding leaves SaveOrLoadSuccessful false.
                            ReadWriteStatus = "File Open Success";
                            SaveOrLoadSuccessful = true;
                        }
                        else
                        {
                            ReadWriteStatus = "File Open Failure";
                            System.Windows.MessageBox.Show(@"Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    ReadWriteStatus = "File Open Failure";
                    System.Windows.MessageBox.Show($@"Incompatible configuration file: Input file ({filename}) is not formatted for the current device.");
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the load with a failure status and a message box. Reporting
                // the exception is attempted separately so that a reporting failure cannot escape
                // this handler.
                ReadWriteStatus = "File Open Failure";
                System.Windows.MessageBox.Show($@"Failed to Load the config file ({filename}): {ex.Message}");
                try
                {
                    //AE Report
                    ViewModelBase.ravenClient.Capture(new SharpRaven.Data.SentryEvent(ex));
                }
                catch(Exception) { /* do nothing if Raven is unavailable */ }
            }
        }
        /// <summary>
        /// Saves the current states to a file built from the template. It fills in 16 states as
        /// numeric codes and the color x/y pairs, then sets the firmware ID, the timestamp, the
        /// user name and the version. After writing, it replaces the XML header line and appends a
        /// checksum line computed over the rewritten text.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;
            newConfigFile = new tns.ProEditorConfig();
            // Exceptions from loading the template or writing the file are not caught here and
            // reach the caller.
            newConfigFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            // If the template lacks 16 states or 16 colors, the state and color sections are left
            // as the template has them, but the header fields are still written.
            if (newConfigFile.AnimConfig != null &&
                newConfigFile.AnimConfig.StateCol.Count == NUMSTATES &&
                newConfigFile.ColorConfig != null &&
                newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES &&
                newConfigFile.SenseConfig != null)
            {
                // Nine codes per state, with the two fixed values at the end, which the loop below
                // does not read.
                string[] stateData = GatherAnimationData().Split(',');

                for (int i = 0; i < NUMSTATES; ++i)
                {
                    tns.State state = newConfigFile.AnimConfig.StateCol[i];
                    // Example: state 2's animation is stateData[18]. A code of -1 from a value
                    // missing in its option array makes Convert.ToByte throw.
                    state.AnimType.Value   = Convert.ToByte(stateData[i * 9 + 0]);    
                    state.Color1.Value     = Convert.ToByte(stateData[i * 9 + 1]);
                    state.Color2.Value     = Convert.ToByte(stateData[i * 9 + 2]);
                    state.Intensity1.Value = Convert.ToByte(stateData[i * 9 + 3]);
                    state.Intensity2.Value = Convert.ToByte(stateData[i * 9 + 4]);
                    state.Speed.Value      = Convert.ToByte(stateData[i * 9 + 5]);
                    state.Pattern.Value    = Convert.ToByte(stateData[i * 9 + 6]);
                    state.Direction.Value  = Convert.ToByte(stateData[i * 9 + 7]);
                    state.Audible.Value    = Convert.ToByte(stateData[i * 9 + 8]);
                }

                // The same two fixed values that are sent to the device after the states.
                newConfigFile.CustomConfig.CustomIntensity.Value = 100;
                newConfigFile.CustomConfig.CustomSpeed.Value = 10;
                // Stores the selected I/O state text, which LoadConfig later restores through
                // UpdateGUIFromConfigFile.
                newConfigFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                int numColors = newConfigFile.ColorConfig.ColorCol.Count;

                //get the x/y values for the color map
                ushort[] xyVals = GetColorXYVals();

                // GetColorXYVals gives 32 values in _colorList order, so color i takes positions
                // 2i and 2i+1, and every color mode is saved as 0.
                for (int i = 0; i < numColors; ++i)
                {
                    tns.Color aColor = newConfigFile.ColorConfig.ColorCol[i];
                    aColor.ColorX.Value = xyVals[2*i];
                    aColor.ColorY.Value = xyVals[2*i+1];
                    aColor.ColorMode.Value = 0;
                }
            }
            // Offline there is no device config, so the fixed K50 Pro ID is used; LoadConfig
            // checks this ID when the file is opened.
            uint firmwareID = IsInOfflineMode ? K50ProFirmwareID : Convert.ToUInt32(ViewModelBase._mainDeviceConfig.FirmwareID);
            newConfigFile.DeviceConfig.FirmwareID.Value = firmwareID;
            newConfigFile.Timestamp.SetDateTime(DateTime.Now);
            newConfigFile.Author = Environment.UserName;
            string versionString = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            newConfigFile.Revision = versionString.Substring(0, versionString.Length - 2);
            // Keeps only the part after the last backslash as the stored file name.
            string[] FileSplit = filename.Split('\\');
            newConfigFile.Filename = FileSplit[FileSplit.Length - 1];

            newConfigFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.LF, myLibraryBContext);

            //fix encoding after
            List<String> lines = File.ReadLines(filename).ToList();
            // The first line of the written file is replaced with a declaration naming ISO-8859-1.
            lines[0] = @"<?xml version=""1.0"" encoding=""ISO-8859-1""?>";
            // The checksum covers all lines joined with CRLF plus a final CRLF, and is then added
            // as the last line.
            lines.Add(GetChecksumString(string.Join("\r\n", lines) + "\r\n"));
            File.WriteAllLines(filename, lines.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Builds the file form of the states: nine numeric codes per state with no tenth field,
        /// and the off state fixed first. Each setting is the position of its text in the option
        /// array, or -1 if the text is not there. Colors use their position in the full _colorList.
        /// The two fixed values are appended at the end.
        /// </summary>
        private string GatherAnimationData()
        {
            // The fixed off row writes speed code 1, which is SpeedOptions[1] "Standard", matching
            // the off state sent to the device.
            var returnString = new StringBuilder();

            //Add off state first
            returnString.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8}", 0,
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0);
            for (int i = 1; i < NUMSTATES; ++i)
            {
                int anim         = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                int color1       = GetColorIndex(Colors1[i]);
                int color2       = GetColorIndex(Colors2[i]);
                int c1Intens     = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                int c2Intens     = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                int spd          = Array.IndexOf(SpeedOptions, Speeds[i]);
                int pattern      = Array.IndexOf(PatternOptions, Patterns[i]);
                int dir          = Array.IndexOf(DirectionOptions, Directions[i]);
                int audible      = Array.IndexOf(AudibleOptions, Audibles[i]);

                returnString.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8}", anim,
                                                                                    color1,
                                                                                    color2,
                                                                                    c1Intens,
                                                                                    c2Intens,
                                                                                    spd,
                                                                                    pattern,
                                                                                    dir,
                                                                                    audible);
            }

            // These trailing values match the custom intensity and speed written separately into
            // the file.
            returnString.AppendFormat(",{0},{1}", 100, 10);

            return returnString.ToString();
        }

        /// <summary>
        /// Returns the color's position in the full 16-entry _colorList, or -1 if it is absent. It
        /// searches the same list as ColorToString, which returns an empty string instead of -1.
        /// </summary>
        public int GetColorIndex(System.Windows.Media.Color color)
        {
            int retIndex = -1;
            for (int i = 0; i < _colorList.Count; ++i)
            {
                if(_colorList[i].Color == color)
                {
                    retIndex = i;
                    break;
                }
            }

            return retIndex;
        }

        #endregion helpers
    }
}
