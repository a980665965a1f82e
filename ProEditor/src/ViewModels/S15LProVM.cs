/*
 * Holds the editable animation and color setup of an S15L Pro light for a WPF editor, and moves it
 * between the screen, a connected device and XML config files. Each of 16 states keeps nine
 * settings in parallel arrays. A second set of Dev arrays holds what was last read from or written
 * to the device, and CheckForChanges compares the two into a 144-entry flag array that
 * UnwrittenChanges reports. Reading parses the device's colon-separated reply into a 16-entry
 * color list and the state arrays, and writing builds a comma string from them; the chosen I/O
 * state (Basic, Advanced or I/O Block) decides which states are shown and how the hidden ones are
 * filled before a write. Preview sends one state to the device on a background task and resends it
 * whenever that row is edited, while connection and offline events, together with static flags
 * shared by all instances, decide when reading and writing are allowed.
 */
using ProEditor.Properties;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using tns;
using Xceed.Wpf.Toolkit;
using Color = System.Windows.Media.Color;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// S15L RGB View Model
    /// </summary>
    public class S15LProVM : DeviceVMBase
    {
        #region Private Fields
        /// <summary>
        /// Device taken from the main device in OnConnected. Every read, write and preview call
        /// goes through it, so those commands rely on a connection event having run first.
        /// </summary>
        private IDevice _connDevice;
        /// <summary>
        /// Backing text of the selected I/O state. GatherAnimSettings and WireSelChangedCMDImpl
        /// test it with Contains for "Advanced", "Block" or "Basic", and the placeholder entry
        /// matches none of them.
        /// </summary>
        private string _singleOrMultiWire;
        /// <summary>
        /// Holds 0 through 100 inclusive, since Range(0, 101) yields 101 values; Percents turns
        /// them into strings.
        /// </summary>
        private int[] _percentVal = Enumerable.ToArray(Enumerable.Range(0, 101));
        /// <summary>
        /// Per-row caption of the preview button. Only the row being previewed shows Stop.
        /// </summary>
        private string[] _previewButtonTexts;
        /// <summary>
        /// Per-row enable flags. While a preview runs, every other row from 1 to 15 is disabled, so
        /// only one state can be previewed at a time.
        /// </summary>
        private bool[] _previewEnabled;
        /// <summary>
        /// Row whose state is previewed. It is kept after a stop, so a later call with no argument
        /// targets the same row.
        /// </summary>
        private int previewIndex;
        /// <summary>
        /// True between a preview start and its stop. PreviewCMDImpl toggles it, and
        /// CheckForChanges uses it to push live edits to the device.
        /// </summary>
        private bool inPreview;
        private readonly int FILE_NUMFIELDS_HAPTIC = 10;
        
        //State Controls
        public ObservableCollection<ColorItem> _colorList;
        /// <summary>
        /// The first 14 entries of _colorList, exposed as ColorList for the pickers. The last two
        /// colors can only appear through device or file data.
        /// </summary>
        public ObservableCollection<ColorItem> _dispColorList;

        /// <summary>
        /// Shown before any I/O state is chosen. Its placeholder entry makes it one longer than
        /// IOSTATESSELECTED, and WireSelChangedCMDImpl uses that length difference to detect the
        /// first real selection.
        /// </summary>
        private readonly string[] IOSTATESINIT =
            {
                "--Please Select--",
                "Basic",
                "Advanced",
                "I/O Block",
            };
        /// <summary>
        /// Replaces IOSTATESINIT once a real state is chosen, so the placeholder can no longer be
        /// picked.
        /// </summary>
        private readonly string[] IOSTATESSELECTED =
            {
                "Basic",
                "Advanced",
                "I/O Block",
            };

        /// <summary>
        /// Document from the last load or save. ProcessColorConfigForOfflineMode reads its color
        /// section, so LoadConfig must fill it before that call.
        /// </summary>
        private tns.ProEditorConfig configFile;
        /// <summary>
        /// State 0 is sent and saved as fixed values, so most loops that edit, compare or build
        /// states start at 1.
        /// </summary>
        private const int NUMSTATES = 16;
        /// <summary>
        /// Number of settings per state in the change-flag array. Flag i * 9 + k belongs to field k
        /// of state i; for example, state 3's second color is flag 3 * 9 + 3 = 30.
        /// </summary>
        private const int DEVICE_NUMFIELDS = 9;
        private const int FILE_NUMFIELDS = 9;
        /// <summary>
        /// Positions in _colorList of pure red, green and blue, recorded while decoding colors. If
        /// the third x,y pair decodes to blue, blueIndex becomes 4 / 2 = 2.
        /// </summary>
        private int redIndex;
        private int greenIndex;
        private int blueIndex;

        /// <summary>
        /// Edited values per state, bound to the grid. The property setters fire only when a whole
        /// array is replaced, so code that writes single elements calls
        /// NotifyConfigPropertiesChanged afterwards.
        /// </summary>
        private string[] _animTyps;
        private Color[] _colors1;
        private Color[] _colors2;
        private string[] _brightnesses1;
        private string[] _brightnesses2;
        private string[] _speeds;
        private string[] _patterns;
        private string[] _directions;
        private int[] _sequence;
        /// <summary>
        /// Baseline copies of the same nine settings as last read from or written to the device.
        /// CheckForChanges compares the edited arrays against these.
        /// </summary>
        private string[] _devAnimTyps;
        private Color[] _devColors1;
        private Color[] _devColors2;
        private string[] _devBrightnesses1;
        private string[] _devBrightnesses2;
        private string[] _devSpeeds;
        private string[] _devPatterns;
        private string[] _devDirections;
        private int[] _devSequence;
        /// <summary>
        /// Snapshot of the settings last sent for the previewed state, taken in GatherAnimSettings.
        /// CheckForChanges resends the preview when the row stops matching it.
        /// </summary>
        private string PreviewAnimTyp;
        private Color PreviewColor1;
        private Color PreviewColor2;
        private string PreviewBrightness1;
        private string PreviewBrightness2;
        private string PreviewSpeed;
        private string PreviewPattern;
        private string PreviewDirection;
        private int PreviewSequence;
        private ImageSource _bannerLogoSrcLoc;
        /// <summary>
        /// Change flags, 16 states times 9 fields = 144 entries. Entries 0 to 8, which belong to
        /// state 0, are never set.
        /// </summary>
        private bool[] _selectionsChanged;
        /// <summary>
        /// Per-row check marks. UpdateCheckedCMDImpl derives ItemChecked from rows 1 to 15.
        /// </summary>
        private bool[] _isChecked;

        /// <summary>
        /// These flags are static, so every instance of this view model reads and writes the same
        /// values.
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
        /// Holds the Basic, Advanced and Block help texts at positions 0, 1 and 2, the indices
        /// WireSelChangedCMDImpl uses. The current text below is static like the flags above.
        /// </summary>
        private string[] _ioStateHelpTextOptions;
        private static string _ioStateHelpText;

        private string[] _ioStateOptions;
        private string basicIoStateHelpText = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To preview a different state, click the \"Start\" button next to the desired row.";
        private string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";

        /// <summary>
        /// Firmware ID that LoadConfig requires in a file. SaveConfig writes it when offline,
        /// because no device is there to supply one.
        /// </summary>
        private const int S15LProFirmwareID = 241733;
        /// <summary>
        /// Each event handler acts only when the main device's name equals this string.
        /// </summary>
        private const string S15LProDeviceName = "S15L Pro";
        // For Offline Mode support
        private string offlineConfigsInstallPath = "C:\\" + ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
        /// <summary>
        /// Name of the bundled offline config file. OnOfflineStarted appends it to
        /// offlineConfigsInstallPath.
        /// </summary>
        private string S15LPro_Config = Resources.Offline_S15LPro_Config;

        private string _readWriteStatus;
        private bool _showSpinner;
        private tns.ProEditorConfig newConfigFile;

        /// <summary>
        /// Preview button captions. PreviewCMDImpl swaps the row's text between these two.
        /// </summary>
        private const string STARTPREVIEWSTR = "Start";
        private const string STOPPREVIEWSTR = "Stop";

        /// <summary>
        /// Labels for the three rows shown in I/O Block mode. WireSelChangedCMDImpl switches them
        /// between wire-combination names and single-wire names.
        /// </summary>
        private string _ioBlockText3 = "Black & Brown";
        private string _ioBlockText6 = "Brown & White";
        private string _ioBlockText7 = "Black & Brown & White";
        #endregion

        /// <summary>
        /// Initializes a new instance of the S15LProVM class.
        /// </summary>
        public S15LProVM(string devName) : base(devName, false)
        {
            // Banner image loaded from a fixed location under ProgFilesFolder.
            BannerLogoSrcLoc = new BitmapImage(new Uri("C:\\" + ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));

            // Each command calls one private method. PreviewCMDImpl receives the command parameter
            // as the row index.
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);

            
            // Starts on the placeholder entry, which neither GatherAnimSettings nor
            // WireSelChangedCMDImpl accepts as a real I/O state.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];
            // The order of each option array is the numeric code used by the device and by files.
            // UpdateAnimControls indexes these arrays by byte, and GatherAnimationData turns names
            // back into positions, so "Flash" is 2 and "Fast" is 2. Reordering an array changes
            // the meaning of every stored value.
            IntensityOptions = new string[4] { "Hi", "Med", "Low", "Off" };
            AnimationTypes = new string[10] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Intensity Sweep", "Color Sweep", "Wave", "Double Wave" };
            SpeedOptions = new string[3] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[5] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[2] { "CCW", "CW" };
            AudibleOptions = new string[4] { "Off", "Steady", "Pulsed", "SOS" };
            
            _colorList = new ObservableCollection<ColorItem>();
            _dispColorList = new ObservableCollection<ColorItem>();

            // Every state array is sized for all 16 states, so index i is state i everywhere.
            _animTyps = new string[NUMSTATES];
            _colors1 = new Color[NUMSTATES];
            _colors2 = new Color[NUMSTATES];
            _brightnesses1 = new string[NUMSTATES];
            _brightnesses2 = new string[NUMSTATES];
            _speeds = new string[NUMSTATES];
            _patterns = new string[NUMSTATES];
            _directions = new string[NUMSTATES];
            _sequence = new int[NUMSTATES];

            _devAnimTyps = new string[NUMSTATES];
            _devColors1 = new Color[NUMSTATES];
            _devColors2 = new Color[NUMSTATES];
            _devBrightnesses1 = new string[NUMSTATES];
            _devBrightnesses2 = new string[NUMSTATES];
            _devSpeeds = new string[NUMSTATES];
            _devPatterns = new string[NUMSTATES];
            _devDirections = new string[NUMSTATES];
            _devSequence = new int[NUMSTATES];

            // 144 = NUMSTATES times DEVICE_NUMFIELDS, which gives one flag per field of every
            // state.
            _selectionsChanged = new bool[144];
            _isChecked = new bool[NUMSTATES];

            _previewButtonTexts = new string[16];
            _previewEnabled = new bool[16];
            // Every row starts as Start and enabled, with nothing under preview.
            for (int i = 0; i < NUMSTATES; i++)
            {
                _previewButtonTexts[i] = STARTPREVIEWSTR;
                _previewEnabled[i] = true;
            }
            previewIndex = 0;
            inPreview = false;

            _readWriteStatus = "";
            _showSpinner = false;

            _showIoStateHelp = false;
            // The Advanced help text is shown first.
            _ioStateHelpTextOptions = new string[3] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            _ioStateHelpText = _ioStateHelpTextOptions[1];
        }

        #region Public Properties
        /// <summary>
        /// Backed by a static field. It turns true once any row from 1 to 15 is checked, and read,
        /// write, disconnect and the end of offline mode clear it.
        /// </summary>
        public bool ItemChecked
        {
            get => _itemChecked;
            set
            {
                _itemChecked = value;
                NotifyPropertyChanged("ItemChecked");
            }
        }

        public bool[] IsChecked
        {
            get => _isChecked;
            set
            {
                _isChecked = value;
                NotifyPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Backed by a static field. CheckForChanges does nothing while this is false, so change
        /// flags are tracked only with a device connected.
        /// </summary>
        public bool IsConnected
        {
            get => _isConnected;
            set
            {
                _isConnected = value;
                NotifyPropertyChanged("IsConnected");
            }
        }

        public bool IsInOfflineMode
        {
            get => _isInOfflineMode;
            set
            {
                _isInOfflineMode = value;
                NotifyPropertyChanged("IsInOfflineMode");
            }
        }

        /// <summary>
        /// Backed by a static field. Preview and a running write turn it off, and the first valid
        /// I/O state choice turns it on.
        /// </summary>
        public bool EnableReadWrite
        {
            get => _enableReadWrite;
            set
            {
                _enableReadWrite = value;
                NotifyPropertyChanged("EnableReadWrite");
            }
        }

        /// <summary>
        /// One of three row-group visibility flags. WireSelChangedCMDImpl sets all three together
        /// for each I/O state.
        /// </summary>
        public bool IsSingleWire
        {
            get => _isSingleWire;
            set
            {
                _isSingleWire = value;
                NotifyPropertyChanged("IsSingleWire");
            }
        }

        public bool IsMultiWire
        {
            get => _isMultiWire;
            set
            {
                _isMultiWire = value;
                NotifyPropertyChanged("IsMultiWire");
            }
        }

        public bool IsIoBlock
        {
            get => _isIoBlock;
            set
            {
                _isIoBlock = value;
                NotifyPropertyChanged("IsIoBlock");
            }
        }

        public string SingleOrMultiWire
        {
            get => _singleOrMultiWire;
            set
            {
                _singleOrMultiWire = value;
                NotifyPropertyChanged("SingleOrMultiWire");
            }
        }

        /// <summary>
        /// Replaced with IOSTATESSELECTED on the first real choice, and reset to IOSTATESINIT on
        /// disconnect or when offline mode ends.
        /// </summary>
        public string[] IoStateOptions
        {
            get => _ioStateOptions;
            set
            {
                _ioStateOptions = value;
                NotifyPropertyChanged("IoStateOptions");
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

        public string[] IntensityOptions { get; set; }

        public string[] AnimationTypes { get; set; }

        public string[] SpeedOptions { get; set; }

        public string[] PatternOptions { get; set; }

        public string[] DirectionOptions { get; set; }

        public string[] AudibleOptions { get; set; }

        /// <summary>
        /// Exposes the 14-entry display list, not the full 16-entry _colorList that is used for
        /// index lookups.
        /// </summary>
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
            get => _animTyps;
            set
            {
                _animTyps = value;
                NotifyPropertyChanged("AnimTyps");
            }
        }

        public Color[] Colors1
        {
            get => _colors1;
            set
            {
                _colors1 = value;
                NotifyPropertyChanged("Colors1");
            }
        }

        public Color[] Colors2
        {
            get => _colors2;
            set
            {
                _colors2 = value;
                NotifyPropertyChanged("Colors2");
            }
        }

        public string[] Brightnesses1
        {
            get => _brightnesses1;
            set
            {
                _brightnesses1 = value;
                NotifyPropertyChanged("Brightnesses1");
            }
        }

        public string[] Brightnesses2
        {
            get => _brightnesses2;
            set
            {
                _brightnesses2 = value;
                NotifyPropertyChanged("Brightnesses2");
            }
        }

        /// <summary>
        /// Builds a fresh array of "0" to "100" on every read.
        /// </summary>
        public string[] Percents
        {
            get { return Enumerable.ToArray(Enumerable.Select(_percentVal, (x) => x.ToString())); }
        }

        public string[] Speeds
        {
            get => _speeds;
            set
            {
                _speeds = value;
                NotifyPropertyChanged("Speeds");
            }
        }

        public string[] Patterns
        {
            get => _patterns;
            set
            {
                _patterns = value;
                NotifyPropertyChanged("Patterns");
            }
        }

        public string[] Directions
        {
            get => _directions;
            set
            {
                _directions = value;
                NotifyPropertyChanged("Directions");
            }
        }

        /// <summary>
        /// Holds percent values from 0 to 100. They are scaled to other ranges only when device
        /// strings are built.
        /// </summary>
        public int[] Sequence
        {
            get => _sequence;
            set
            {
                _sequence = value;
                NotifyPropertyChanged("Sequence");
            }
        }

        /// <summary>
        /// The Dev arrays are replaced together by UpdateSelectedChanges. GatherAnimPreviewSettings
        /// also updates single elements of them.
        /// </summary>
        public string[] DevAnimTyps
        {
            get => _devAnimTyps;
            set
            {
                _devAnimTyps = value;
                NotifyPropertyChanged("DevAnimTyps");
            }
        }

        public Color[] DevColors1
        {
            get => _devColors1;
            set
            {
                _devColors1 = value;
                NotifyPropertyChanged("DevColors1");
            }
        }

        public Color[] DevColors2
        {
            get => _devColors2;
            set
            {
                _devColors2 = value;
                NotifyPropertyChanged("DevColors2");
            }
        }

        public string[] DevBrightnesses1
        {
            get => _devBrightnesses1;
            set
            {
                _devBrightnesses1 = value;
                NotifyPropertyChanged("DevBrightnesses1");
            }
        }

        public string[] DevBrightnesses2
        {
            get => _devBrightnesses2;
            set
            {
                _devBrightnesses2 = value;
                NotifyPropertyChanged("DevBrightnesses2");
            }
        }

        public string[] DevSpeeds
        {
            get => _devSpeeds;
            set
            {
                _devSpeeds = value;
                NotifyPropertyChanged("DevSpeeds");
            }
        }

        public string[] DevPatterns
        {
            get => _devPatterns;
            set
            {
                _devPatterns = value;
                NotifyPropertyChanged("DevPatterns");
            }
        }

        public string[] DevDirections
        {
            get => _devDirections;
            set
            {
                _devDirections = value;
                NotifyPropertyChanged("DevDirections");
            }
        }

        public int[] DevSequence
        {
            get => _devSequence;
            set
            {
                _devSequence = value;
                NotifyPropertyChanged("DevSequence");
            }
        }

        /// <summary>
        /// CheckForChanges writes elements in place and then raises this notification itself,
        /// because the setter fires only on replacement.
        /// </summary>
        public bool[] SelectionsChanged
        {
            get => _selectionsChanged;
            set
            {
                _selectionsChanged = value;
                NotifyPropertyChanged("SelectionsChanged");
            }
        }

        /// <summary>
        /// PreviewCMDImpl edits entries of this array and PreviewEnabled in place, then raises both
        /// notifications.
        /// </summary>
        public string[] PreviewButtonTexts
        {
            get => _previewButtonTexts;
            set
            {
                _previewButtonTexts = value;
                NotifyPropertyChanged("PreviewButtonTexts");
            }
        }

        public bool[] PreviewEnabled
        {
            get => _previewEnabled;
            set
            {
                _previewEnabled = value;
                NotifyPropertyChanged("PreviewEnabled");
            }
        }

        public string ReadWriteStatus
        {
            get => _readWriteStatus;
            set
            {
                _readWriteStatus = value;
                NotifyPropertyChanged("ReadWriteStatus");
            }
        }

        /// <summary>
        /// Set from the background write task as well as from the UI thread.
        /// </summary>
        public bool ShowSpinner
        {
            get => _showSpinner;
            set
            {
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }

        public string IoBlockText3
        {
            get => _ioBlockText3;
            set
            {
                _ioBlockText3 = value;
                NotifyPropertyChanged("IoBlockText3");
            }
        }

        public string IoBlockText6
        {
            get => _ioBlockText6;
            set
            {
                _ioBlockText6 = value;
                NotifyPropertyChanged("IoBlockText6");
            }
        }

        public string IoBlockText7
        {
            get => _ioBlockText7;
            set
            {
                _ioBlockText7 = value;
                NotifyPropertyChanged("IoBlockText7");
            }
        }

        /// <summary>
        /// Only IoStateHelpCMDImpl sets this, and only to true.
        /// </summary>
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

        public ICommand ReadDeviceCMD { get; private set; }

        public ICommand WriteDeviceCMD { get; private set; }

        public ICommand WireSelChangedCMD { get; private set; }

        public ICommand CheckForChangesCMD { get; private set; }

        public ICommand UpdateCheckedCMD { get; private set; }

        public ICommand PreviewCMD { get; private set; }

        public ICommand IoStateHelpCMD { get; private set; }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Sets options and settings for a connection to the device
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            // Acts only when the main device is an S15L Pro.
            if (ViewModelBase._mainDevice.DevName.Equals(S15LProDeviceName))
            {
                IsConnected = true;
                // Reading and writing stay off until WireSelChangedCMDImpl below turns them back
                // on.
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                // The read fills the color list, both state arrays and the baseline before the
                // view switches to Advanced.
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";

                // On the first choice, this swaps the option list away from the placeholder and
                // turns reading and writing on. It also sets the row visibility for Advanced.
                WireSelChangedCMDImpl();
            }
        }

        /// <summary>
        /// Sets options and settings for a disconnection from the device
        /// </summary>
        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(S15LProDeviceName))
            {
                IsConnected = false;

                // Back to the placeholder list, so a fresh selection is needed after the next
                // connection.
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];

                ItemChecked = false;
                
                // Stops a running preview. With no argument, PreviewCMDImpl keeps previewIndex,
                // and because inPreview is true it takes its stop branch.
                if (inPreview)
                {
                    PreviewCMDImpl();
                }
            }
        }

        /// <summary>
        /// Sets options and settings for entering offline mode
        /// </summary> 
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(S15LProDeviceName))
            {
                // Set before LoadConfig, because LoadConfig builds the color list from the file
                // only in offline mode.
                IsInOfflineMode = true;

                // LoadConfig also sets SingleOrMultiWire to the file's stored I/O state, which the
                // next line overrides.
                LoadConfig(offlineConfigsInstallPath + S15LPro_Config);

                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();

                // Runs after WireSelChangedCMDImpl because that call can turn reading and writing
                // on. With no device present they stay off.
                EnableReadWrite = false;
            }
        }
        /// <summary>
        /// Sets options and settings for exiting offline mode
        /// </summary>
        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(S15LProDeviceName))
            {
                IsInOfflineMode = false;

                // Returns to the placeholder list, matching the state after a disconnect.
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];

                ItemChecked = false;
            }
        }

        /// <summary>
        /// Stores the color configuration item from the template config file used in offline mode
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            // Builds one string of the x,y pairs of every color followed by every color mode, such
            // as "x0,y0,x1,y1,...,m0,m1,...,". Only the pairs are read below.
            int count = configFile.ColorConfig.ColorCol.Count;
            string xyArrStr = "";
            string colorModeStr = "";
            for (int i = 0; i < count; i++)
            {
                xyArrStr += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                xyArrStr += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorModeStr += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }

            xyArrStr += colorModeStr;

            string[] xyStr = xyArrStr.Split(',');

            byte r, g, b;
            string colorName;

            _colorList.Clear();
            _dispColorList.Clear();

            // Takes 16 pairs from the first 32 entries, so the file must hold at least 16 colors.
            // LoadConfig checks for exactly 16 before calling this.
            for (int i = 0; i < 32; i += 2)
            {
                GetRGBFromXY(xyStr[i], xyStr[i + 1], out r, out g, out b, out colorName);

                // A pair with no table entry decodes to black with an empty name and is still
                // added. This keeps list positions aligned with the color codes stored in each
                // state.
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

                _colorList.Add(new ColorItem(Color.FromRgb(r, g, b), colorName));
            }
            // The display list receives only the first 14 colors.
            for (int i = 0; i < 14; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Reports whether any change flag is set. Flags change only while connected, so edits made
        /// offline report none.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool unwritten = false;

            foreach (bool change in SelectionsChanged)
            {
                if (change)
                {
                    unwritten = true;
                    break;
                }
            }

            return unwritten;
        }
        #endregion

        #region Private Functions
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                // For each state from 1 to 15, sets nine flags at i * 9 + k. A flag is true when
                // the edited value differs from the device baseline, and turns false again once
                // the two match.
                for (int i = 1; i < NUMSTATES; i++)
                {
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

                    if (Sequence[i] != DevSequence[i])
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 8] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 8] = false;
                    }
                }
                // The elements were changed in place, so the notification is raised here.
                NotifyPropertyChanged("SelectionsChanged");

                // While previewing, an edit to the previewed row that differs from the snapshot of
                // the last send is pushed to the device at once.
                if (inPreview)
                {
                    if (PreviewAnimTyp != AnimTyps[previewIndex] ||
                        PreviewColor1 != Colors1[previewIndex] ||
                        PreviewColor2 != Colors2[previewIndex] ||
                        PreviewBrightness1 != Brightnesses1[previewIndex] ||
                        PreviewBrightness2 != Brightnesses2[previewIndex] ||
                        PreviewSpeed != Speeds[previewIndex] ||
                        PreviewPattern != Patterns[previewIndex] ||
                        PreviewDirection != Directions[previewIndex] ||
                        PreviewSequence != Sequence[previewIndex]
                        )
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
        }

        private void UpdateSelectedChanges()
        {
            // A fresh array clears every flag, and the setter notifies the view. This runs after a
            // successful read or write, making the current edits the device baseline.
            SelectionsChanged = new bool[144];

            // Copies values into the existing Dev arrays, so no Dev property notification is
            // raised.
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Sequence, DevSequence, NUMSTATES);
        }

        private void NotifyConfigPropertiesChanged()
        {
            // Announces element changes in all nine edited arrays; the Dev arrays are not
            // included.
            NotifyPropertyChanged("AnimTyps");
            NotifyPropertyChanged("Colors1");
            NotifyPropertyChanged("Colors2");
            NotifyPropertyChanged("Brightnesses1");
            NotifyPropertyChanged("Brightnesses2");
            NotifyPropertyChanged("Speeds");
            NotifyPropertyChanged("Patterns");
            NotifyPropertyChanged("Directions");
            NotifyPropertyChanged("Sequence");
        }

        // This function only alters the animation of the selected state
        // Other states in the I/O Mapping are unchanged
        private void PreviewLiveUpdate()
        {
            // Checks that the device is still the expected model before resending. The string and
            // the snapshot are built on the calling thread, and only the device call runs on a
            // task.
            var checkDevResult = CorrectDevice();
            if (checkDevResult == true)
            {
                string previewConfigStr = GatherAnimSettings(previewIndex);
                Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(previewConfigStr, true));
            }
            else
            {
                // Any result other than true or false is reported as the device not being
                // detected.
                string msg = (checkDevResult == false) ? string.Format("Preview update failed: Device has been swapped for a different model. Connect a device of type {0} to continue previewing.", Name) : "Preview update failed: Device was not detected. Please check the wired connection.";
                MessageBox.Show(msg);
            }
        }

        //Start : Stop
        private void PreviewCMDImpl(object indexIn = null)
        {
            // The row index arrives as the command parameter. A null argument, as from
            // OnDisconnected, reuses the last previewIndex.
            if (indexIn != null)
            {
                previewIndex = Convert.ToInt32(indexIn);
            }

            // Stop sends an empty state with the flag false on the calling thread. It then
            // re-enables rows 1 to 15, and turns reading and writing back on only if still
            // connected.
            if (inPreview == true)//STOP
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);
                if (IsConnected)
                {
                    EnableReadWrite = true;
                }
                for (int i = 1; i < NUMSTATES; i++)
                {
                    PreviewEnabled[i] = true;
                }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;

                inPreview = !inPreview;

                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else//START
            {
                // Start checks the device first. On success it disables every other row's button,
                // labels this one Stop, turns reading and writing off and sends only this state's
                // ten fields.
                var checkDevResult = CorrectDevice();
                if (checkDevResult == true)
                {
                    for (int i = 1; i < (NUMSTATES); i++)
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

                    string previewConfigStr = GatherAnimSettings(previewIndex);
                    // The string is built before Task.Run, so GatherAnimSettings records the
                    // preview snapshot on this thread.
                    Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(previewConfigStr, true));

                    // Set only after a successful start; a failed device check leaves preview off.
                    inPreview = !inPreview;
                }
                else
                {
                    string msg = (checkDevResult == false) ? string.Format("Preview failed: Device has been swapped for a different model. Connect a device of type {0} to preview this configuration.", Name) : "Preview failed: Device was not detected. Please check the wired connection.";
                    MessageBox.Show(msg);
                }
            }
        }

        /// <summary>
        /// Builds a full 16-state device string in which only state index carries its edited values
        /// and the rest carry the baseline. It returns an empty string when index has no changed
        /// field. Sequence is scaled to 0-255 with integer division here, so 50 becomes 12750 / 100
        /// = 127.
        /// </summary>
        private string GatherAnimPreviewSettings(int index)
        {
            bool ifChanged = false;

            for (int i = 0; i < DEVICE_NUMFIELDS; i++)
            {
                if (SelectionsChanged[index * DEVICE_NUMFIELDS + i])
                {
                    ifChanged = true;
                    break;
                }
            }

            if (!ifChanged)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            // State 0 always goes out as these fixed values.
            sb.Append("Off,0,0,Hi,Hi,Standard,Normal,CW,0,Off");
            for (int i = 1; i < NUMSTATES; i++)
            {
                if (i == index)
                {
                    int scaledSeqVal = (Sequence[i] * 255 / 100);
                    sb.Append($",{AnimTyps[i]},{ColorToString(Colors1[i])},{ColorToString(Colors2[i])},{Brightnesses1[i]},{Brightnesses2[i]},{Speeds[i]},{Patterns[i]},{Directions[i]},{scaledSeqVal},Off");
                    // The previewed state's edits become its baseline, and CheckForChanges then
                    // clears that state's flags.
                    DevAnimTyps[i] = AnimTyps[i];
                    DevColors1[i] = Colors1[i];
                    DevColors2[i] = Colors2[i];
                    DevBrightnesses1[i] = Brightnesses1[i];
                    DevBrightnesses2[i] = Brightnesses2[i];
                    DevSpeeds[i] = Speeds[i];
                    DevPatterns[i] = Patterns[i];
                    DevDirections[i] = Directions[i];
                    DevSequence[i] = Sequence[i];

                    CheckForChanges();
                }
                else
                {
                    // Every other state is sent as the device currently holds it.
                    int scaledSeqVal = (DevSequence[i] * 255 / 100);
                    sb.Append($",{DevAnimTyps[i]},{ColorToString(DevColors1[i])},{ColorToString(DevColors2[i])},{DevBrightnesses1[i]},{DevBrightnesses2[i]},{DevSpeeds[i]},{DevPatterns[i]},{DevDirections[i]},{scaledSeqVal},Off");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Raises ItemChecked when any row from 1 to 15 is checked. It never clears the flag; that
        /// happens on read, write and the mode events.
        /// </summary>
        private void UpdateCheckedCMDImpl()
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
        /// Turns the controls off and shows the spinner, then runs the device check, the string
        /// build and the Configure call on a background task.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            EnableReadWrite = false;
            ShowSpinner = true;

            Task.Run(() =>
            {
                var checkDevResult = CorrectDevice();
                if (checkDevResult == true)
                {
                    // Clears every row's check mark before writing.
                    _isChecked = new bool[NUMSTATES];
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        _isChecked[i] = false;
                    }

                    IsChecked = _isChecked;
                    ItemChecked = false;

                    // In Basic or I/O Block mode this also copies the shown states' settings onto
                    // the hidden ones, so the grid matches what is written.
                    string configStr = GatherConfigData(false, 0);

                    // On success, the written values become the baseline, and a Write event tagged
                    // with the device type and model name is sent to Sentry.
                    if (_connDevice.Configure(configStr))
                    {
                        UpdateSelectedChanges();
                        string evtName = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);

                        var evtData = new Dictionary<string, string>();
                        
                        ravenClient.Tags["Event"] = "Write";
                        
                        ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        
                        ravenClient.Tags["ModelName"] = _mainDeviceConfig.ModelName;
                        SentrySendMessage(evtName, evtData, SharpRaven.Data.ErrorLevel.Info);

                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        ReadWriteStatus = "Device Write Failure";
                    }
                }
                else
                {
                    string exceptionMsg = (checkDevResult == false) ? string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name) : "Write failed: Device was not detected. Please check the wired connection.";
                    
                    ReadWriteStatus = "Device Write Failure";
                    // The message box has to run on the UI thread, so this part is dispatched.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;

                        MessageBox.Show(exceptionMsg);
                    }));
                }
                // Reached on every path, so the spinner ends and the controls return whether the
                // write worked or not.
                ShowSpinner = false;
                EnableReadWrite = true;
            });
        }

        /// <summary>
        /// Produces the device write string: the animation part followed by ",100,10", the same two
        /// values SaveConfig stores as custom intensity and speed. In preview mode an empty
        /// animation part returns an empty result, never the trailer alone.
        /// </summary>
        private string GatherConfigData(bool doingPreview, int index)
        {
            StringBuilder sb = new StringBuilder();

            if (!doingPreview)
            {
                sb.AppendFormat("{0}", GatherAnimSettings());
            }
            else
            {
                sb.AppendFormat("{0}", GatherAnimPreviewSettings(index));
                if (sb.Length == 0)
                {
                    return string.Empty;
                }
            }
            sb.AppendFormat(",{0},{1}", 100, 10);

            return sb.ToString();
        }

        /// <summary>
        /// Maps a percent onto the 0-200 device range: 75 gives 75 * 200 / 100 = 150.
        /// ReadDeviceCMDImpl reverses this by halving and rounding up.
        /// </summary>
        private int SequenceScaler(int value)
        {
            return (value * 200 / 100);
        }
        //When we only want to send one of the config's state's (like in Preview), index isn't -1
        private string GatherAnimSettings(int index = -1)
        {
            // With no index, builds the full write string: the fixed state 0, then ten fields for
            // each of states 1 to 15, with colors as _colorList positions and sequence scaled to
            // 0-200. With an index, it returns only that state's ten fields and records them as
            // the preview snapshot.
            StringBuilder sb = new StringBuilder();

            if (index == -1)
            {
                sb.AppendFormat("Off,0,0,Hi,Hi,Standard,Normal,CW,0,Off");
                // Advanced sends every state exactly as edited.
                if (SingleOrMultiWire.Contains("Advanced")) // Six Wire Configuration
                {
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        int scaledSeqVal = SequenceScaler(Sequence[i]);
                        sb.AppendFormat($",{AnimTyps[i]},{ColorToString(Colors1[i])},{ColorToString(Colors2[i])},{Brightnesses1[i]},{Brightnesses2[i]},{Speeds[i]},{Patterns[i]},{Directions[i]},{scaledSeqVal},Off");
                    }
                }
                else if (SingleOrMultiWire.Contains("Block"))
                {
                    // maps States 1-15 to defined states 0-7 (e.g. mapping[0] is state index for state 1)
                    int[] mapping = { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };
                    // The source states 3, 6 and 7 map to themselves, and state 0 is never
                    // written, so copying in ascending order never overwrites a source before it
                    // is read. For example, state 4 takes mapping[3] = 6, and state 2 takes the
                    // state-0 values.
                    int j;
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        j = i < NUMSTATES ? mapping[i - 1] : i;
                        int scaledSeqVal = SequenceScaler(Sequence[j]);
                        sb.AppendFormat($",{AnimTyps[j]},{ColorToString(Colors1[j])},{ColorToString(Colors2[j])},{Brightnesses1[j]},{Brightnesses2[j]},{Speeds[j]},{Patterns[j]},{Directions[j]},{scaledSeqVal},Off");
                        // Copying back into the edited arrays makes the hidden states show what
                        // the device receives.
                        AnimTyps[i] = AnimTyps[j];
                        Colors1[i] = Colors1[j];
                        Colors2[i] = Colors2[j];
                        Brightnesses1[i] = Brightnesses1[j];
                        Brightnesses2[i] = Brightnesses2[j];
                        Speeds[i] = Speeds[j];
                        Patterns[i] = Patterns[j];
                        Directions[i] = Directions[j];
                        Sequence[i] = Sequence[j];
                    }
                    NotifyConfigPropertiesChanged();
                }
                else if (SingleOrMultiWire.Contains("Basic"))
                {
                    int j;
                    // The sources 1, 2, 4 and 8 map to themselves. State 3 copies 2, states 5 to 7
                    // copy 4, and states 9 to 15 copy 8.
                    int[] mapping = { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };

                    for (int i = 1; i < NUMSTATES; i++)
                    {

                        j = i < NUMSTATES ? mapping[i - 1] : i;
                        int scaledSeqVal = SequenceScaler(Sequence[j]);
                        sb.AppendFormat($",{AnimTyps[j]},{ColorToString(Colors1[j])},{ColorToString(Colors2[j])},{Brightnesses1[j]},{Brightnesses2[j]},{Speeds[j]},{Patterns[j]},{Directions[j]},{scaledSeqVal},Off");
                        AnimTyps[i] = AnimTyps[j];
                        Colors1[i] = Colors1[j];
                        Colors2[i] = Colors2[j];
                        Brightnesses1[i] = Brightnesses1[j];
                        Brightnesses2[i] = Brightnesses2[j];
                        Speeds[i] = Speeds[j];
                        Patterns[i] = Patterns[j];
                        Directions[i] = Directions[j];
                        Sequence[i] = Sequence[j];
                    }
                    NotifyConfigPropertiesChanged();
                }
                else
                {
                    // With no valid I/O state, only the fixed state-0 part is returned.
                    MessageBox.Show($"Please select a valid I/O state to write the device's config.");
                }
            }
            else
            {
                //Preview: only one state data, which is supplied by index
                int scaledSeqVal = SequenceScaler(Sequence[index]);
                // No leading state and no trailer: exactly ten fields for this one state.
                sb.Append($"{AnimTyps[index]},{ColorToString(Colors1[index])},{ColorToString(Colors2[index])},{Brightnesses1[index]},{Brightnesses2[index]},{Speeds[index]},{Patterns[index]},{Directions[index]},{scaledSeqVal},Off");
                // The snapshot that CheckForChanges compares against to decide on a live resend.
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
                PreviewDirection = Directions[index];
                PreviewSequence = Sequence[index];
            }

            return sb.ToString();
        }

        // Helper method that returns the index of the specified color.
        private string ColorToString(Color color)
        {
            // Returns the position of the first matching color in _colorList as text, or an empty
            // string when nothing matches. When the list holds two White entries, the lower index
            // is used.
            string returnVar = "";
            int i = 0;
            foreach (ColorItem item in _colorList)
            {
                if (item.Color == color)
                {
                    returnVar = i.ToString();
                    break;
                }
                i++;
            }
            return returnVar;
        }

        public ushort[] GetColorXYVals()
        {
            // Holds two ushorts per color in list order, x then y. A color that GetXYFromRGB does
            // not know becomes 0, 0. The array is sized for exactly 16 colors.
            ushort[] toReturn = new ushort[16 * 2];

            int count = 0;

            foreach (ColorItem val in _colorList)
            {
                Color clr = val.Color.Value;
                GetXYFromRGB(clr.R, clr.G, clr.B, out int x, out int y);
                toReturn[count++] = (ushort)x;
                toReturn[count++] = (ushort)y;
            }

            return toReturn;
        }

        public void UpdateGUIFromConfigFile(string dataStr, int fileNumFields, string fileIoState = "Advanced")
        {
            // Reads nine byte codes per state at a stride of fileNumFields, so state i starts at
            // field i * fileNumFields, and fields after state 15 are ignored. A non-numeric or
            // out-of-range field throws here, and a code past an option array's end throws in
            // UpdateAnimControls.
            string[] fields = dataStr.Split(',');
            for (int i = 0; i < NUMSTATES; i++)
            {
                byte animType = Byte.Parse(fields[i * fileNumFields]);
                byte color1 = Byte.Parse(fields[i * fileNumFields + 1]);
                byte color2 = Byte.Parse(fields[i * fileNumFields + 2]);
                byte c1Intens = Byte.Parse(fields[i * fileNumFields + 3]);
                byte c2Intens = Byte.Parse(fields[i * fileNumFields + 4]);
                byte speed = Byte.Parse(fields[i * fileNumFields + 5]);
                byte pattern = Byte.Parse(fields[i * fileNumFields + 6]);
                byte direction = Byte.Parse(fields[i * fileNumFields + 7]);
                byte sequence = Byte.Parse(fields[i * fileNumFields + 8]);
                UpdateAnimControls(i, animType, color1, color2, c1Intens, c2Intens, speed, pattern, direction, sequence);
            }
            NotifyConfigPropertiesChanged();
            // Only the selection text changes here. The option list and row visibility follow when
            // WireSelChangedCMDImpl runs.
            SingleOrMultiWire = fileIoState;
        }

        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            // When asked, reads the device back and selects the Advanced view. The status text is
            // shown in either case.
            if (performRead)
            {
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
            }
            ReadWriteStatus = statusText;
        }

        public override void LoadConfig(string filename)
        {
            configFile = new tns.ProEditorConfig();
            // Stays false unless every check below passes.
            SaveOrLoadSuccessful = false;

            try
            {
                configFile.FromXmlFile(filename, myLibraryBContext);

                // Only files stamped with the S15L Pro firmware ID are accepted. Other files get a
                // message, and the status text is left unchanged.
                if (Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) == S15LProFirmwareID)
                {
                    // A checksum mismatch fails the load without a message from this method.
                    if (CompareChecksums(filename))
                    {
                        StringBuilder sb = new StringBuilder();
                        // Requires 16 states, 16 colors and a sense section before reading
                        // anything.
                        if (configFile.AnimConfig != null && configFile.AnimConfig.StateCol.Count == NUMSTATES && configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == NUMSTATES && configFile.SenseConfig != null)
                        {
                            //Get animation data
                            int numStates = configFile.AnimConfig.StateCol.Count;
                            for (int i = 0; i < numStates; i++)
                            {
                                var state = configFile.AnimConfig.StateCol[i];
                                sb.AppendFormat("{0},", state.AnimType.Value);
                                sb.AppendFormat("{0},", state.Color1.Value);
                                sb.AppendFormat("{0},", state.Color2.Value);
                                sb.AppendFormat("{0},", state.Intensity1.Value);
                                sb.AppendFormat("{0},", state.Intensity2.Value);
                                sb.AppendFormat("{0},", state.Speed.Value);
                                sb.AppendFormat("{0},", state.Pattern.Value);
                                sb.AppendFormat("{0},", state.Direction.Value);
                                // The ninth field comes from the Audible element. SaveConfig
                                // stores the sequence percent there, and UpdateGUIFromConfigFile
                                // loads that field as Sequence.
                                sb.AppendFormat("{0},", state.Audible.Value);
                            }
                            // These two custom values follow the 16 states and lie past the fields
                            // UpdateGUIFromConfigFile reads.
                            sb.AppendFormat("{0},", configFile.CustomConfig.CustomIntensity.Value);
                            sb.AppendFormat("{0},", configFile.CustomConfig.CustomSpeed.Value);

                            string ioState = configFile.IndicatorConfig.IoState.Value;

                            // In offline mode the colors come from the file and must be decoded
                            // before UpdateGUIFromConfigFile looks them up by index. When online,
                            // the list from the last device read is used.
                            if (IsInOfflineMode)
                            {
                                ProcessColorConfigForOfflineMode();
                            }

                            UpdateGUIFromConfigFile(sb.ToString(), DEVICE_NUMFIELDS, ioState);

                            int count = configFile.ColorConfig.ColorCol.Count;
                            Dictionary<int, int> colorsMode = new Dictionary<int, int>();
                            for (int i = 0; i < count; i++)
                            {
                                var col = configFile.ColorConfig.ColorCol[i];
                                colorsMode.Add(i, Convert.ToByte(col.ColorMode.Value));
                            }

                            SaveOrLoadSuccessful = true;
                            ReadWriteStatus = "File Open Success";
                        }
                        else
                        {
                            ReadWriteStatus = "File Open Failure";
                            System.Windows.MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show(string.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show(string.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));
                // Reporting to Sentry is wrapped separately, so an error while reporting is
                // ignored.
                try
                {
                    ravenClient.Capture(new SharpRaven.Data.SentryEvent(e));
                }
                catch (Exception) { }
            }
        }

        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;

            configFile = new tns.ProEditorConfig();
            // Starts from the template file, so every section the code fills already exists.
            configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);
            if (configFile.AnimConfig != null && configFile.AnimConfig.StateCol.Count == NUMSTATES && configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == NUMSTATES && configFile.SenseConfig != null)
            {
                // GatherAnimationData gives nine numeric codes per state, so state i's fields
                // start at 9 * i. Its two trailing values are not read.
                string[] animCatch = GatherAnimationData().Split(',');
                //Animation Configuration
                for (int i = 0; i < NUMSTATES; i++)
                {
                    var state = configFile.AnimConfig.StateCol[i];
                    // Convert.ToByte throws on -1, which GetColorIndex and Array.IndexOf return
                    // for values not in their lists. Every edited value must therefore come from
                    // its option list or _colorList.
                    state.AnimType.Value = Convert.ToByte(animCatch[9 * i]);
                    state.Color1.Value = Convert.ToByte(animCatch[9 * i + 1]);
                    state.Color2.Value = Convert.ToByte(animCatch[9 * i + 2]);
                    state.Intensity1.Value = Convert.ToByte(animCatch[9 * i + 3]);
                    state.Intensity2.Value = Convert.ToByte(animCatch[9 * i + 4]);
                    state.Speed.Value = Convert.ToByte(animCatch[9 * i + 5]);
                    state.Pattern.Value = Convert.ToByte(animCatch[9 * i + 6]);
                    state.Direction.Value = Convert.ToByte(animCatch[9 * i + 7]);
                    state.Audible.Value = Convert.ToByte(animCatch[9 * i + 8]);
                }

                configFile.CustomConfig.CustomIntensity.Value = (byte)100;
                configFile.CustomConfig.CustomSpeed.Value = (byte)10;

                // The I/O state text is stored as it is, and LoadConfig passes it back to
                // SingleOrMultiWire.
                configFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                int count = configFile.ColorConfig.ColorCol.Count;
                // Colors are written as x,y pairs in list order, each with mode 0.
                ushort[] colorsXY = GetColorXYVals();
                for (int i = 0; i < count; i++)
                {
                    var col = configFile.ColorConfig.ColorCol[i];
                    col.ColorX.Value = colorsXY[(i * 2)];
                    col.ColorY.Value = colorsXY[(i * 2) + 1];
                    col.ColorMode.Value = 0;
                }
            }

            //Device Configuration
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? S15LProFirmwareID : uint.Parse(ViewModelBase._mainDeviceConfig.FirmwareID);

            //Misc Data
            configFile.Timestamp.SetDateTime(DateTime.Now);
            // The author is the current Windows user name.
            configFile.Author = Environment.UserName;
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = version.Substring(0, version.Length - 2);
            string[] strings = filename.Split('\\');
            // Keeps the part after the last backslash as the stored file name.
            configFile.Filename = strings[strings.Length - 1];

            // Saves a XML file to the path provided by the user.
            // The formatting and encoding is specified to maintain continuity
            // with the configuration file format.
            configFile.ToXmlFile(filename, false, Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.LF, myLibraryBContext);

            // Generates the checksum of the generated config file and appends it to the file.
            var lines = File.ReadLines(filename).ToList();
            // Replaces the XML declaration line that ToXmlFile wrote.
            lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum covers every line joined with CRLF plus a final CRLF, and is added as
            // one more line.
            lines.Add(GetChecksumString((string.Join("\r\n", lines) + "\r\n"), null));
            // WriteAllLines ends each line with Environment.NewLine, which is CRLF on Windows, so
            // the file text matches what the checksum was taken over.
            File.WriteAllLines(filename, lines.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        private void ReadDeviceCMDImpl()
        {
            // Any result other than true or false falls into the not-detected message below.
            var checkDevResult = CorrectDevice();

            if (checkDevResult == true)
            {
                // Clears every row's check mark before reading.
                _isChecked = new bool[NUMSTATES];
                for (int i = 0; i < NUMSTATES; i++)
                {
                    _isChecked[i] = false;
                }

                IsChecked = _isChecked;
                ItemChecked = false;
                
                string configStr = string.Empty;
                // An empty reply leaves everything unchanged, including the status text.
                configStr = _connDevice.ReadConfiguration(); 

                if (configStr != string.Empty)
                {
                    // The reply is colon-separated: part 1 holds the animation fields and part 2
                    // the color x,y values, while part 0 is not read.
                    string[] stuff = configStr.Split(':');
                    string[] anims = stuff[1].Split(',');
                    string[] colors = stuff[2].Split(',');

                    _colorList.Clear();
                    _dispColorList.Clear();
                    byte r, g, b;
                    string colorName;

                    // Decodes 16 colors from the first 32 values, rebuilding both lists in the
                    // same way as the offline path.
                    for (int i = 0; i < 32; i += 2)
                    {
                        GetRGBFromXY(colors[i], colors[i + 1], out r, out g, out b, out colorName);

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

                        _colorList.Add(new ColorItem(Color.FromRgb(r, g, b), colorName));
                    }
                    for (int i = 0; i < 14; i++)
                    {
                        _dispColorList.Add(_colorList[i]);
                    }

                    // The device sends ten fields per state, one more than a file holds; the tenth
                    // field is skipped.
                    int fields = 10;

                    for (int i = 0; i < 16; i++)
                    {
                        // Sequence arrives on the 0-200 scale and is converted to a percent
                        // rounding up: 150 gives 75, and 101 gives ceil(50.5) = 51.
                        int seqVal = Byte.Parse(anims[fields * i + 8]);
                        UpdateAnimControls(i, Byte.Parse(anims[fields * i + 0]), Byte.Parse(anims[fields * i + 1]), Byte.Parse(anims[fields * i + 2]), Byte.Parse(anims[fields * i + 3]), Byte.Parse(anims[fields * i + 4]), Byte.Parse(anims[fields * i + 5]), Byte.Parse(anims[fields * i + 6]), Byte.Parse(anims[fields * i + 7]), Convert.ToByte(Math.Ceiling(seqVal * 100.0 / 200.0)));
                    }
                    NotifyConfigPropertiesChanged();

                    // What was just read becomes the baseline, so no state is flagged as changed.
                    UpdateSelectedChanges();
                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string evtDesc = (checkDevResult == false) ? string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name) : "Read failed: Device was not detected. Please check the wired connection.";
                ReadWriteStatus = "Device Read Failure";
                MessageBox.Show(evtDesc);
            }
        }

        private void UpdateAnimControls(int index, byte animType, byte color1, byte color2, byte c1Intens, byte c2Intens, byte speed, byte pattern, byte direction, byte sequence)
        {
            // Each code indexes its option array or _colorList. Codes must stay in range
            // (animation below 10, intensity below 4, speed below 3, pattern below 5, direction
            // below 2, colors below the list count) or an exception is thrown. Sequence is stored
            // as given.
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

        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // Matches the exact x and y strings against a fixed table to give the RGB and name. No
            // match leaves black with an empty name, and two different pairs both give White.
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
            //This progams default is the one that is in use
            else if (xVal.Equals("3280") && yVal.Equals("3371"))
            {
                r = 255;
                g = 255;
                b = 255;
                colorName = "White";
            }
            //Extra white values when not programmed on ToF
            else if (xVal.Equals("3278") && yVal.Equals("3469"))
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

        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            // Reverses the GetRGBFromXY table. White maps to 3278, 3469, the second of the two
            // white pairs, and any other unknown RGB gives 0, 0.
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
            //This progams default is the one that is in use
            else if (r == 255 && g == 255 && b == 255)
            {
                x = 3278;
                y = 3469;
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

        private void WireSelChangedCMDImpl()
        {
            // Contains is used, so the option text only has to include the keyword.
            if (SingleOrMultiWire.Contains("Basic"))
            {
                // True only on the first real choice after the placeholder list, which is when
                // reading and writing get turned on.
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";

                // Basic shows only the single-wire row group.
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

                // Advanced shows all three row groups.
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

                // Block relabels the three shown rows with single-wire and combined names, and
                // shows only the block group.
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
                // Placeholder or unknown text turns reading and writing off and hides every row
                // group.
                EnableReadWrite = false;
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = false;
            }
        }

        private void IoStateHelpCMDImpl()
        {
            // Only opens the help; nothing in this method closes it.
            ShowIoStateHelp = true;
        }

        private string GatherAnimationData()
        {
            StringBuilder sb = new StringBuilder();

            // State 0 is fixed. Its only non-zero code is speed 1, which is "Standard".
            sb.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8}", 0, 0, 0, 0, 0, 1, 0, 0, 0);
            for (int i = 1; i < NUMSTATES; i++)
            {
                // Each name goes back to its list position, and a value missing from its list
                // gives -1.
                int anim = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                int color1 = GetColorIndex(Colors1[i]);
                int color2 = GetColorIndex(Colors2[i]);
                int c1Int = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                int c2Int = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                int speed = Array.IndexOf(SpeedOptions, Speeds[i]);
                int pattern = Array.IndexOf(PatternOptions, Patterns[i]);
                int direction = Array.IndexOf(DirectionOptions, Directions[i]);
                // Sequence stays a percent here, unlike in the device strings.
                int seqVal = Sequence[i];
                sb.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8}", anim, color1, color2, c1Int, c2Int, speed, pattern, direction, seqVal);
            }
            // Trailing custom intensity and speed, which SaveConfig does not read from this
            // string.
            sb.AppendFormat(",{0},{1}", 100, 10);

            return sb.ToString();

        }

        public int GetColorIndex(Color color)
        {
            // The first match wins, and the result is -1 when the color is not in _colorList.
            int returnVar = -1;
            for (int i = 0; i < _colorList.Count; i++)
            {
                if (_colorList[i].Color == color)
                {
                    returnVar = i;
                    break;
                }
            }

            return returnVar;
        }
        #endregion
    }
}
