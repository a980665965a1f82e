/*
 * Backs the editor screen for the K30 Pro light. It keeps two sets of sixteen per-state animation
 * settings: the selections bound to the UI, and a snapshot of what was last read from or written
 * to the device. CheckForChanges compares the two sets to flag unwritten edits. Device reads and
 * XML config loads both end in UpdateAnimControls, which turns numeric codes into option strings
 * and palette colors; writes, previews and saves go the other way, turning selections into names
 * or indices and the palette into x,y pairs. The palette in _colorList must be filled by a device
 * read or an offline load before any state is decoded or encoded. The chosen I/O state (Basic,
 * Advanced or I/O Block) decides which rows are shown and, on write, how visible states are copied
 * onto hidden ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using SensonixIFCs;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// View model for the K30 Pro RGB device editor.
    /// </summary>
    public class K30RGBVM : DeviceVMBase
    {
        /// <summary>
        /// The connected device for this VM.
        /// </summary>
        private IDevice _connDevice;
        /// <summary>
        /// The name of the currently selected I/O state.
        /// </summary>
        private string _singleOrMultiWire;
        /// <summary>
        /// The collection of chosen colors for the color selector.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> _colorList;
        /// <summary>
        /// The display-only collection of colors for the color selector.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> _dispColorList;
        /// <summary>
        /// An array of strings holding the I/O state options.
        /// </summary>
        readonly string[] IOSTATESINIT = { "--Please Select--", "Basic", "Advanced", "I/O Block" };
        /// <summary>
        /// An array of strings holding the I/O state options.
        /// </summary>
        readonly string[] IOSTATESSELECTED = { "Basic", "Advanced", "I/O Block" };

        #region Constants
        /// <summary>
        /// State 0 is the fixed Off state and states 1 to 15 are the editable rows. Every per-state
        /// array in this class has this length, and loops over editable rows start at 1.
        /// </summary>
        private const int NUMSTATES = 16;
        /// <summary>
        /// Number of fields per state that are change-tracked, in this slot order within
        /// SelectionsChanged: animation, color 1, brightness 1, color 2, brightness 2, speed and
        /// pattern. Direction and audible are not tracked.
        /// </summary>
        private const int DEVICE_NUMFIELDS = 7;
        /// <summary>
        /// Number of values per state in the comma string that LoadConfig builds from an XML file.
        /// These are the nine fields UpdateGUIFromConfigFile parses, in the same order.
        /// </summary>
        private const int FILE_NUMFIELDS = 9;
        private int redIndex, greenIndex, blueIndex;
        /// <summary>
        /// UI-bound selections, one entry per state. Only states 1 to 15 are compared against the
        /// device copy, and state 0 is always sent to the device as a fixed Off entry rather than
        /// from these arrays.
        /// </summary>
        private string[] _animTyps;
        private Color[] _colors1, _colors2;
        private string[] _brightnesses1, _brightnesses2, _speeds, _patterns, _directions, _audibles;
        /// <summary>
        /// Device-side copies of the tracked fields. They are refreshed by UpdateSelectedChanges
        /// after a read or a successful write, and for the previewed state by
        /// GatherAnimPreviewSettings. Direction and audible have no copy, so changing them never
        /// raises a change flag.
        /// </summary>
        private string[] _devAnimTyps;
        private Color[] _devColors1, _devColors2;
        private string[] _devBrightnesses1, _devBrightnesses2, _devSpeeds, _devPatterns;
        #endregion

        private ImageSource _bannerLogoSrcLoc;

        /// <summary>
        /// Config object most recently built by LoadConfig or SaveConfig.
        /// ProcessColorConfigForOfflineMode reads its color section, so a load must assign this
        /// field before that method runs.
        /// </summary>
        private tns.ProEditorConfig newConfigFile;

        #region Event Handling
        /// <summary>
        /// Acts only when the main device is a K30 Pro. The read fills the palette and the
        /// selections first; only then is the I/O state forced to Advanced and applied.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K30ProDeviceName))
            {
            IsConnected = true;
            // Cleared here and set back to true by WireSelChangedCMDImpl. That method enables
            // read/write only while IoStateOptions is still the four-entry placeholder list, as it
            // is at startup and after a disconnect.
            EnableReadWrite = false;
            _connDevice = _mainDevice.TheDevice;
            // The read runs synchronously on the calling thread, so Advanced is applied after the
            // palette and selections are in place.
            ReadDeviceCMDImpl();
            SingleOrMultiWire = "Advanced";
            WireSelChangedCMDImpl();
        }
        }
        /// <summary>
        /// Resets the I/O selector to the placeholder list and its first entry. The next connection
        /// therefore takes the enabling path in WireSelChangedCMDImpl again.
        /// </summary>
        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K30ProDeviceName))
            {
            IsConnected = false;
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];
            ItemChecked = false;

            // A running preview is toggled off through PreviewCMDImpl, which also restores every
            // row's preview button.
            if (inPreview)
            {
                PreviewCMDImpl();
            }
        }
        }
        /// <summary>
        /// Offline mode loads the bundled K30 Pro config from the install folder instead of reading
        /// a device. IsInOfflineMode is set first so that LoadConfig rebuilds the palette from the
        /// file's color section.
        /// </summary>
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K30ProDeviceName))
            {
            IsInOfflineMode = true;
            LoadConfig(offlineConfigsInstallPath + K30Pro_Config);
            // This replaces whatever I/O state the loaded file set through
            // UpdateGUIFromConfigFile.
            SingleOrMultiWire = "Advanced";
            WireSelChangedCMDImpl();
            // Cleared after WireSelChangedCMDImpl, so read/write stays disabled offline even
            // though that method enables it on the first real selection.
            EnableReadWrite = false;
        }
        }
        /// <summary>
        /// Mirrors OnDisconnected for leaving offline mode, except that there is no preview to
        /// stop.
        /// </summary>
        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K30ProDeviceName))
            {
                IsInOfflineMode = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the palette from newConfigFile's color section, the same way ReadDeviceCMDImpl
        /// does from device data. It must run before UpdateGUIFromConfigFile, because the color
        /// codes in the state data are positions in _colorList.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            var colorCount = newConfigFile.ColorConfig.ColorCol.Count;
            // Both strings end with a comma, so after joining, the split yields the x,y pairs for
            // every color, then the mode values, then one empty trailing entry. Only the first 32
            // entries are used below.
            var colorXArrayStr = "";
            var colorYArrayStr = "";

            for (int i = 0; i < colorCount; i++)
            {
                colorXArrayStr += newConfigFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                colorXArrayStr += newConfigFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorYArrayStr += newConfigFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            colorXArrayStr += colorYArrayStr;
            var colorXYArray = colorXArrayStr.Split(',');

            byte r, g, b;
            string colorName;

            _colorList.Clear();
            _dispColorList.Clear();

            // Sixteen pairs become sixteen palette entries in slot order. A pair with no match in
            // GetRGBFromXY becomes black with an empty name. LoadConfig calls this method only
            // after checking that the file has sixteen colors.
            for (int i = 0; i < 32; i += 2)
            {
                GetRGBFromXY(colorXYArray[i], colorXYArray[i + 1], out r, out g, out b, out colorName);

                if (r == 255 && g == 0 && b == 0)
                    redIndex = i / 2;
                else if (r == 0 && g == 255 && b == 0)
                    greenIndex = i / 2;
                else if (r == 0 && g == 0 && b == 255)
                    blueIndex = i / 2;

                _colorList.Add(new Xceed.Wpf.Toolkit.ColorItem(System.Windows.Media.Color.FromRgb(r, g, b), colorName));
            }
            // Only the first 14 palette entries go into the display list that ColorList exposes to
            // the selector. Slots 14 and 15 stay in _colorList for encoding and decoding.
            for (int i = 0; i < 14; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }

        #region VM Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="devName">The name of the device.</param>
        public K30RGBVM(string devName) : base(devName)
        {
            // Built as an absolute file path on drive C: under ProgFilesFolder.
            BannerLogoSrcLoc = new System.Windows.Media.Imaging.BitmapImage(new Uri("C:\\" + ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));
            //Command definitions
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            // PreviewCMDImpl takes an optional object, which it reads as the row index when one is
            // given.
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);

            //Set up I/O state default(s)
            IoStateOptions = IOSTATESINIT;
            // The selector starts on the placeholder entry, so none of the Basic, Advanced or
            // Block branches match until a real I/O state is chosen.
            SingleOrMultiWire = IoStateOptions[0];
            IntensityOptions = new string[] { "Hi", "Med", "Low", "Off"};
            // These arrays are indexed by the numeric codes in device and file data, so their
            // order is the encoding. For example, animation code 2 decodes to Flash, and Flash
            // encodes back to 2 through Array.IndexOf in GatherAnimationData.
            AnimationTypes = new string[]{ "Off", "Steady", "Flash", "Two Color Flash", "Intensity Sweep", "Demo" };
            SpeedOptions = new string[]{ "Slow", "Standard", "Fast" };
            PatternOptions = new string[]{ "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[] { "CW", "CCW" };
            AudibleOptions = new string[] { "Off", "Steady", "Pulsed", "SOS" };
            // One collection holds all sixteen device colors in slot order; the other is the
            // display subset bound to the UI. Both stay empty until a read or an offline load
            // fills them.
            _colorList = new System.Collections.ObjectModel.ObservableCollection<Xceed.Wpf.Toolkit.ColorItem>();
            _dispColorList = new System.Collections.ObjectModel.ObservableCollection<Xceed.Wpf.Toolkit.ColorItem>();

            _animTyps = new string[NUMSTATES];
            _colors1 = new Color[NUMSTATES];
            _colors2 = new Color[NUMSTATES];
            _brightnesses1 = new string[NUMSTATES];
            _brightnesses2 = new string[NUMSTATES];
            _speeds = new string[NUMSTATES];
            _patterns = new string[NUMSTATES];
            _directions = new string[NUMSTATES];
            _audibles = new string[NUMSTATES];

            // Device-side snapshot arrays. They hold null strings and default Color values until
            // the first read or write syncs them.
            _devAnimTyps = new string[NUMSTATES];
            _devColors1 = new Color[NUMSTATES];
            _devColors2 = new Color[NUMSTATES];
            _devBrightnesses1 = new string[NUMSTATES];
            _devBrightnesses2 = new string[NUMSTATES];
            _devSpeeds = new string[NUMSTATES];
            _devPatterns = new string[NUMSTATES];

            // Every state starts at direction "CW" and audible "Off" until a read or load sets
            // them.
            for (int i = 0; i < NUMSTATES; i++)
            {
                _directions[i] = "CW";
                _audibles[i] = "Off";
            }

            // One flag per state and tracked field: 16 states × 7 fields = 112. Field k of state i
            // lives at i*7+k, so slots 0 to 6 (the Off state) are not written by CheckForChanges.
            _selectionsChanged = new bool[112];
            _isChecked = new bool[NUMSTATES];

            // Every preview button starts enabled with the text Start. PreviewCMDImpl flips these
            // while one state is being previewed.
            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled = new bool[NUMSTATES];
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
            // Help texts are in selector order: Basic, Advanced, I/O Block. Index 1 (Advanced) is
            // shown by default.
            _ioStateHelpTextOptions = new[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            _ioStateHelpText = _ioStateHelpTextOptions[1];
        }
        #endregion

        #region Data Store
        /// <summary>
        /// Static, so the flag is shared by every K30RGBVM instance. The same holds for the other
        /// static backing fields in this region.
        /// </summary>
        private static bool _itemChecked;
        /// <summary>
        /// Used to determine if a read or write has completed at least once
        /// </summary>
        public bool ItemChecked
        {
            get { return _itemChecked; }
            set
            {
                _itemChecked = value;
                NotifyPropertyChanged("ItemChecked");
            }
        }

        private bool[] _isChecked;
        /// <summary>
        /// One check flag per state. It is replaced by a new all-false array on every read and
        /// write, and UpdateCheckedCMDImpl scans entries 1 to 15.
        /// </summary>
        public bool[] IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                NotifyPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Static. Set by the connect and disconnect handlers, and tested by CheckForChanges and by
        /// the preview stop path before re-enabling read/write.
        /// </summary>
        private static bool _isConnected;
        public bool IsConnected
        {
            get { return _isConnected; }
            set
            {
                _isConnected = value;
                NotifyPropertyChanged("IsConnected");
            }
        }

        /// <summary>
        /// Static. While true, LoadConfig rebuilds the palette from the file and SaveConfig writes
        /// the fixed K30 Pro firmware ID.
        /// </summary>
        private static bool _isInOfflineMode;
        public bool IsInOfflineMode
        {
            get { return _isInOfflineMode; }
            set
            {
                _isInOfflineMode = value;
                NotifyPropertyChanged("IsInOfflineMode");
            }
        }

        /// <summary>
        /// Static. Gates the Read and Write buttons; it is cleared during writes and previews and
        /// restored when they finish.
        /// </summary>
        private static bool _enableReadWrite;
        public bool EnableReadWrite
        {
            get { return _enableReadWrite; }
            set
            {
                _enableReadWrite = value;
                NotifyPropertyChanged("EnableReadWrite");
            }
        }

        /// <summary>
        /// One of three row-visibility flags set together by WireSelChangedCMDImpl. Basic shows
        /// only single-wire rows, I/O Block only block rows, and Advanced all three groups.
        /// </summary>
        private static bool _isSingleWire;
        public bool IsSingleWire
        {
            get { return _isSingleWire; }
            set { _isSingleWire = value;
                NotifyPropertyChanged("IsSingleWire");
            }
        }

        private static bool _isMultiWire;
        public bool IsMultiWire
        {
            get { return _isMultiWire; }
            set { 
                _isMultiWire = value;
                NotifyPropertyChanged("IsMultiWire");
            }
        }

        private static bool _isIoBlock;
        public bool IsIoBlock
        {
            get { return _isIoBlock; }
            set { 
                _isIoBlock = value;
                NotifyPropertyChanged("IsIoBlock");
            }
        }


        /// <summary>
        /// String that holds the current selected item's name.
        /// </summary>
        public string SingleOrMultiWire
        {
            // Holds the selector's current text. Other methods test it with Contains for Basic,
            // Advanced or Block rather than comparing it for equality.
            get => _singleOrMultiWire;
            set
            {
                _singleOrMultiWire = value;
                NotifyPropertyChanged("SingleOrMultiWire");
            }
        }

        /// <summary>
        /// The I/O state options for the selected device.
        /// </summary>
        private string[] _ioStateOptions;
        /// <summary>
        /// The I/O state options for the selected device.
        /// </summary>
        public string[] IoStateOptions
        {
            // Swapped between IOSTATESINIT and IOSTATESSELECTED. Its length (4 or 3) is how
            // WireSelChangedCMDImpl tells whether a real state has been chosen yet.
            get => _ioStateOptions;
            set
            {
                _ioStateOptions = value;
                NotifyPropertyChanged("IoStateOptions");
            }
        }

        public System.Windows.Media.ImageSource BannerLogoSrcLoc
        {
            get { return _bannerLogoSrcLoc; }
            set
            {
                _bannerLogoSrcLoc = value;
                NotifyPropertyChanged("BannerLogoSrcLoc");
            }
        }

        /// <summary>
        /// The intensity options for the selected device.
        /// </summary>
        public string[] IntensityOptions { get; set; }

        /// <summary>
        /// The animation type options for the selected device.
        /// </summary>
        public string[] AnimationTypes { get; set; }

        /// <summary>
        /// The speed options for the selected device.
        /// </summary>
        public string[] SpeedOptions { get; set; }

        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] AudibleOptions { get; set; }

        /// <summary>
        /// The color options for the selected device.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> ColorList
        {
            // Returns the 14-entry display list, not the full sixteen-entry _colorList used for
            // encoding and decoding.
            get => _dispColorList;
            set
            {
                _dispColorList = value;
                NotifyPropertyChanged("ColorList");
            }
        }

        public string[] AnimTyps
        {
            // Selected animation names per state. WriteDeviceCMDImpl sends these strings to the
            // device as they are, while SaveConfig converts them to positions in AnimationTypes.
            get => _animTyps;
            set
            {
                _animTyps = value;
                NotifyPropertyChanged("AnimTyps");
            }
        }
        public Color[] Colors1
        {
            // Selected colors per state. For device writes and previews, each color is sent as its
            // slot in _colorList through ColorToString.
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
            // Direction and audible selections are sent and saved but have no device-side copy.
            // Changing them therefore never marks a state as changed or triggers a live preview
            // update.
            get => _directions;
            set
            {
                _directions = value;
                NotifyPropertyChanged("Directions");
            }
        }
        public string[] Audibles
        {
            get => _audibles;
            set
            {
                _audibles = value;
                NotifyPropertyChanged("Audibles");
            }

        }
        public string[] DevAnimTyps
        {
            // Last values known to be on the device, from a read or a write. CheckForChanges
            // compares each UI array against its Dev counterpart.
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

        private bool[] _selectionsChanged;
        public bool[] SelectionsChanged
        {
            // Indexed as state*7+field. UnwrittenChanges reports whether any flag is set.
            get { return _selectionsChanged; }
            set
            {
                _selectionsChanged = value;
                NotifyPropertyChanged("SelectionsChanged");
            }
        }

        private string[] _previewButtonTexts;
        /// <summary>
        /// Captions for an idle preview button and a running one.
        /// </summary>
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";
        public string[] PreviewButtonTexts
        {
            get { return _previewButtonTexts; }
            set
            {
                _previewButtonTexts = value;
                NotifyPropertyChanged("PreviewButtonTexts");
            }
        }

        private bool[] _previewEnabled;
        public bool[] PreviewEnabled
        {
            // Per-state enable flags. While one state previews, every other state from 1 to 15 is
            // disabled.
            get { return _previewEnabled; }
            set
            {
                _previewEnabled = value;
                NotifyPropertyChanged("PreviewEnabled");
            }
        }
        /// <summary>
        /// Row being previewed. It keeps its last value after a preview stops, and PreviewCMDImpl
        /// reuses it when called without a parameter.
        /// </summary>
        private int previewIndex;
        /// <summary>
        /// True from a successful preview start until the matching stop.
        /// </summary>
        private bool inPreview;

        /// <summary>
        /// Snapshot of the previewed state, taken by GatherAnimSettings(index). CheckForChanges
        /// compares the UI against it to decide whether the preview must be resent.
        /// </summary>
        string PreviewAnimTyp;
        Color PreviewColor1;
        Color PreviewColor2;
        string PreviewBrightness1;
        string PreviewBrightness2;
        string PreviewSpeed;
        string PreviewPattern;

        /// <summary>
        /// Wire-combination labels for three rows. WireSelChangedCMDImpl swaps them to single-wire
        /// pin labels in I/O Block mode and back to these in the other modes.
        /// </summary>
        private string _ioBlockText3 = "Black & Brown";
        private string _ioBlockText6 = "Brown & White";
        private string _ioBlockText7 = "Black & Brown & White";

        /// <summary>
        /// Status line text for the last read, write, file load or file save.
        /// </summary>
        private string _readWriteStatus;
        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set
            {
                _readWriteStatus = value;
                NotifyPropertyChanged("ReadWriteStatus");
            }
        }

        /// <summary>
        /// Busy indicator that is shown for the duration of a write.
        /// </summary>
        private bool _showSpinner;

        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set { 
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }

        public string IoBlockText3
        {
            get { return _ioBlockText3; }
            set { 
                _ioBlockText3 = value;
                NotifyPropertyChanged("IoBlockText3");
            }
        }

        public string IoBlockText6
        {
            get { return _ioBlockText6; }
            set { 
                _ioBlockText6 = value;
                NotifyPropertyChanged("IoBlockText6");
            }
        }

        public string IoBlockText7
        {
            get { return _ioBlockText7; }
            set { 
                _ioBlockText7 = value;
                NotifyPropertyChanged("IoBlockText7");
            }
        }

        /// <summary>
        /// Static. IoStateHelpCMDImpl only ever sets it to true, and nothing in this class clears
        /// it.
        /// </summary>
        private static bool _showIoStateHelp;

        /// <summary>
        /// Property that holds whether or not to show the I/O state help tooltips.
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

        /// <summary>
        /// The array of strings containing the help text for each option.
        /// </summary>
        private string[] _ioStateHelpTextOptions;
        /// <summary>
        /// THe string containing the current I/O state's help text.
        /// </summary>
        private static string _ioStateHelpText;
        /// <summary>
        /// Property that holds the current I/O state's help text.
        /// </summary>
        public string IoStateHelpText
        {
            // Backed by a static field, so the current help text is shared by every instance.
            get => _ioStateHelpText;
            set
            {
                _ioStateHelpText = value;
                NotifyPropertyChanged("IoStateHelpText");
            }
        }

        // I/O state helptip strings
        private string basicIoStateHelpText = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To preview a different state, click the \"Start\" button next to the desired row.";
        private string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";

        /// <summary>
        /// Firmware ID a config file must carry for LoadConfig to accept it. SaveConfig also writes
        /// this ID when in offline mode.
        /// </summary>
        private const int K30ProFirmwareID = 196122;
        /// <summary>
        /// Device name that every event handler compares against before acting.
        /// </summary>
        private const string K30ProDeviceName = "K30 Pro";

        /// <summary>
        /// Install folder for the bundled offline configs. OnOfflineStarted joins it with the file
        /// name held in K30Pro_Config.
        /// </summary>
        string offlineConfigsInstallPath = "C:\\" + ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
        string K30Pro_Config = Properties.Resources.Offline_K30RGB_Config;
        #endregion

        #region Command Specifications
        /// <summary>
        /// Bound command objects, assigned once in the constructor.
        /// </summary>
        public System.Windows.Input.ICommand ReadDeviceCMD { get; private set; }
        public System.Windows.Input.ICommand WriteDeviceCMD { get; private set; }
        public System.Windows.Input.ICommand WireSelChangedCMD { get; private set; }
        public System.Windows.Input.ICommand CheckForChangesCMD { get; private set; }
        public System.Windows.Input.ICommand UpdateCheckedCMD { get; private set; }
        public System.Windows.Input.ICommand PreviewCMD { get; private set; }
        public System.Windows.Input.ICommand IoStateHelpCMD { get; private set; }
        #endregion

        #region Command Implementations

        /// <summary>
        /// Returns true as soon as any flag in SelectionsChanged is set. Flags are only raised by
        /// CheckForChanges, which does nothing while disconnected, so edits made then leave the
        /// flags unchanged.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool unwritten = false;

            foreach(bool changed in SelectionsChanged)
            {
                if(changed)
                {
                    unwritten = true;
                    break;
                }
            }

            return unwritten;
        }

        /// <summary>
        /// Compares the values stored in the Device configs to the selections made, then updates the <see cref="SelectionsChanged"/> array.
        /// </summary>
        private void CheckForChanges()
        {
            // Does nothing when no device is connected, so offline edits raise no change flags.
            if(IsConnected)
            {
                // For each state from 1 to 15 every tracked flag is recomputed, so reverting a
                // selection clears its flag. For example, state 2's color 1 flag is slot 2*7+1 =
                // 15.
                for (int i = 1; i < NUMSTATES; i++)
                {
                    if (AnimTyps[i] != DevAnimTyps[i])
                        SelectionsChanged[(i * DEVICE_NUMFIELDS)] = true;
                    else
                        SelectionsChanged[(i * DEVICE_NUMFIELDS)] = false;
                    if (Colors1[i] != DevColors1[i])
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 1] = true;
                    else
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 1] = false;
                    if (Brightnesses1[i] != DevBrightnesses1[i])
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 2] = true;
                    else
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 2] = false;
                    if (Colors2[i] != DevColors2[i])
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 3] = true;
                    else
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 3] = false;
                    if (Brightnesses2[i] != DevBrightnesses2[i])
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 4] = true;
                    else
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 4] = false;
                    if (Speeds[i] != DevSpeeds[i])
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 5] = true;
                    else
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 5] = false;
                    if (Patterns[i] != DevPatterns[i])
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 6] = true;
                    else
                        SelectionsChanged[(i * DEVICE_NUMFIELDS) + 6] = false;
                }
                // The array's elements are changed in place without using the property setter, so
                // a single notification is raised for the whole array.
                NotifyPropertyChanged("SelectionsChanged");
                // A running preview is resent only when one of its seven tracked fields now
                // differs from the snapshot taken when it was last sent.
                if (inPreview)
                {
                    if (PreviewAnimTyp != AnimTyps[previewIndex] || PreviewColor1 != Colors1[previewIndex] || PreviewColor2 != Colors2[previewIndex] ||
                        PreviewBrightness1 != Brightnesses1[previewIndex] || PreviewBrightness2 != Brightnesses2[previewIndex] ||
                        PreviewSpeed != Speeds[previewIndex] || PreviewPattern != Patterns[previewIndex])
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the GUI Display selections into the Device Display, erasing the saved selections.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            // A fresh 112-entry array clears every flag and raises SelectionsChanged through the
            // setter.
            SelectionsChanged = new bool[112];
            // Copying element by element keeps the Dev arrays separate from the UI arrays, so
            // later edits to the UI arrays show up as differences.
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
        }

        /// <summary>
        /// Used after the per-state arrays have been filled in place, because element writes do not
        /// pass through the property setters. The Dev arrays are not notified here.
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
        /// Resends the previewed state after an edit. The device call runs on a thread-pool task,
        /// so the caller does not wait for it.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            // The string is built on the calling thread before the task starts. Building it also
            // refreshes the preview snapshot, so identical later edits do not resend.
            if (CorrectDevice() == true)
            {
                string config = GatherAnimSettings(previewIndex);
                Task.Run(() =>
                {
                     ((IRGBLightDevice)_connDevice).PreviewNewState(config, true);
                });
            }
            else
            {
                // A second CorrectDevice call chooses the message: false means a different model,
                // and any other non-true result is reported as no device detected.
                string msg;
                if (CorrectDevice() == false)
                    msg = $"Preview update failed: Device has been swapped for a different model. Connect a device of type {Name} to continue previewing.";
                else
                    msg = "Preview update failed: Device was not detected. Please check the wired connection.";
                Xceed.Wpf.Toolkit.MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// Toggles the preview for one state: a call while idle starts it, and the next call stops
        /// it.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            // When a parameter is given, it is converted to the row index. With no parameter, the
            // last previewIndex is reused, as OnDisconnected relies on.
            if (indexIn != null)
                previewIndex = Convert.ToInt32(indexIn);

            // Stopping sends an empty config with the flag false, synchronously on the calling
            // thread. Read/write is re-enabled only if the device is still connected.
            if (inPreview)
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);

                if (IsConnected)
                    EnableReadWrite = true;

                // Every state from 1 to 15 is re-enabled, whichever one was being previewed.
                for (int i = 1; i < NUMSTATES; i++)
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
                // Starting requires the right device. Other rows' buttons are disabled so only one
                // state previews at a time, and inPreview flips only after the task has been
                // launched.
                if (CorrectDevice() == true)
                {
                    for (int i = 1; i < NUMSTATES; i++)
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
                    // Only the previewed state's ten values are sent, without the Off state, the
                    // custom values or the palette.
                    string config = GatherAnimSettings(previewIndex);
                    Task.Run(() =>
                    {
                        ((IRGBLightDevice)_connDevice).PreviewNewState(config, true);
                    });
                    inPreview = !inPreview;
                }
                else
                {
                    // As in PreviewLiveUpdate, false selects the model-swap message and any other
                    // result the no-device message. The preview state itself is not changed.
                    string msg;

                    if (CorrectDevice() == false)
                        msg = $"Preview failed: Device has been swapped for a different model. Connect a device of type {Name} to preview this configuration.";
                    else
                        msg = "Preview failed: Device was not detected. Please check the wired connection.";

                    Xceed.Wpf.Toolkit.MessageBox.Show(msg);
                }

            }
        }

        /// <summary>
        /// Collects only the single state being previewed, with all other states' settings getting set to those of the Device
        /// </summary>
        /// <param name="index">The index of the state being previewed.</param>
        /// <returns>The configuration string, or an empty string if nothing changed for that state.</returns>
        private string GatherAnimPreviewSettings(int index)
        {
            // Builds a full sixteen-state string in which only the given state uses the UI values.
            // It returns an empty string if none of that state's seven change flags are set.
            bool anythingChanged = false;
            for (int i = 0; i < DEVICE_NUMFIELDS; i++)
            {
                if (SelectionsChanged[index * DEVICE_NUMFIELDS + i])
                {
                    anythingChanged = true;
                    break;
                }
            }
            if (anythingChanged == false)
                return string.Empty;

            var retStrB = new System.Text.StringBuilder();

            //Off State
            retStrB.AppendFormat($"{"Off"},{"0"},{"0"},{"Hi"},{"Hi"},{"Standard"},{"Normal"},{"CW"},{"Off"},{"Off"}");

            // Each state adds ten values after the Off entry, and the tenth is always Off.
            for (int i = 1; i < NUMSTATES; i++)
            {
                // The previewed state's UI values are copied into the Dev arrays and
                // CheckForChanges is rerun, so that state's flags are recomputed against the new
                // snapshot.
                if (i == index)
                {
                    retStrB.AppendFormat($",{AnimTyps[i]},{ColorToString(Colors1[i])},{ColorToString(Colors2[i])}," +
                        $"{Brightnesses1[i]},{Brightnesses2[i]},{Speeds[i]},{Patterns[i]},{Directions[i]}," +
                        $"{Audibles[i]},{"Off"}");
                    DevAnimTyps[i] = AnimTyps[i];
                    DevColors1[i] = Colors1[i];
                    DevColors2[i] = Colors2[i];
                    DevBrightnesses1[i] = Brightnesses1[i];
                    DevBrightnesses2[i] = Brightnesses2[i];
                    DevSpeeds[i] = Speeds[i];
                    DevPatterns[i] = Patterns[i];
                    CheckForChanges();
                }
                else
                {
                    // Every other state sends its device-side values. Direction and audible come
                    // from the UI arrays, since they have no Dev copy.
                    retStrB.AppendFormat($",{DevAnimTyps[i]},{ColorToString(DevColors1[i])},{ColorToString(DevColors2[i])}," +
                        $"{DevBrightnesses1[i]},{DevBrightnesses2[i]},{DevSpeeds[i]},{DevPatterns[i]},{Directions[i]}," +
                        $"{Audibles[i]},{"Off"}");
                }
            }

            return retStrB.ToString();
        }
        
        /// <summary>
        /// Updates whether or not the Restore to Factory Defaults button is enabled based on whether or not any of the checkboxes are checked.
        /// </summary>
        private void UpdateCheckedCMDImpl()
        {
            // Sets ItemChecked when any state from 1 to 15 is checked. It never clears the flag;
            // read and write do that by resetting IsChecked and ItemChecked.
            for(int i = 1; i < NUMSTATES; i++)
            {
                if (_isChecked[i])
                {
                    ItemChecked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Called when the Write button is pressed, this puts the config on the device.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            // These UI changes happen before the task starts. The rest runs on a thread-pool task,
            // and the finally block restores the spinner and buttons on every path.
            EnableReadWrite = false;
            ShowSpinner = true;
            Task.Run(() =>
             {
                 try
                 {
                 // CorrectDevice and the property changes below are called from the background
                 // task.
                 if (CorrectDevice() == true)
                 {
                     IsChecked = new bool[NUMSTATES];
                     ItemChecked = false;
                     // GatherConfigData(false) may rewrite hidden states from the I/O state
                     // mappings before the string is sent.
                     string configStr = GatherConfigData(false);

                     // Only when Configure returns true are the Dev arrays synced and the flags
                     // cleared. A false result leaves them as they were, so the edits still count
                     // as unwritten.
                     if (_connDevice.Configure(configStr))
                     {
                         UpdateSelectedChanges();
                         //Sentry message stuff
                         string sentryMessage = $"Write to {_mainDevice.DevName}";
                         // The extra-arguments dictionary is sent empty. The tags record the
                         // event, the device type and the model name for this message.
                         Dictionary<string, string> extraArgs = new Dictionary<string, string>();
                         ravenClient.Tags["Event"] = "Write";
                         ravenClient.Tags["DeviceType"] = _mainDevice.DevName;
                         ravenClient.Tags["ModelName"] = _mainDeviceConfig.ModelName;
                         SentrySendMessage(sentryMessage, extraArgs, SharpRaven.Data.ErrorLevel.Info);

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
                     // The dialog is shown through the application dispatcher because this code
                     // runs on a task. The spinner and buttons are also reset there, and the
                     // finally block then sets them again.
                     if (CorrectDevice() == false)
                         exceptionMsg = $"Write failed: Device has been swapped for a different model. Connect a device of type {Name} to write this configuration.";
                     else
                         exceptionMsg = $"Write failed: Device was not detected. Please check the wired connection.";
                     ReadWriteStatus = "Device Write Failure";
                     System.Windows.Application.Current.Dispatcher.Invoke(() =>
                     {
                         ShowSpinner = false;
                         EnableReadWrite = true;
                         Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                     });
                 }
                 }
                 catch (Exception)
                 {
                     // Any exception, whether from Configure or from building the string, only
                     // sets the failure status; no dialog is shown.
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
        /// Converts the GUI's selections to a string to pass in for configuration.
        /// </summary>
        /// <returns>A configuration string procured from the GUI's state.</returns>
        private string GatherConfigData(bool doingPreview, int index = 0)
        {
            // Layout of the write string: 16 states × 10 animation values, then custom intensity
            // 100 and speed 10, then 16 x,y palette pairs, then 16 I/O values, for 160+2+32+16 =
            // 210 entries.
            var retStrB = new System.Text.StringBuilder();

            //State Animation configuration
            if (!doingPreview)
                retStrB.AppendFormat($"{GatherAnimSettings()}");
            else
            {
                retStrB.AppendFormat($"{GatherAnimPreviewSettings(index)}");
                // An empty preview string means nothing changed for that state. The whole result
                // is then empty, rather than containing only the trailing sections.
                if (retStrB.Length == 0)
                    return string.Empty;
            }

            retStrB.AppendFormat($",{100},{10}");     //Custom Intensity, Custom Speed in percent

            //Colors
            for (int i = 0; i < NUMSTATES; i++)
            {
                // Needs at least sixteen palette entries. Colors outside the GetXYFromRGB table
                // are sent as 0,0.
                Color currColor = _colorList[i].Color.Value;
                GetXYFromRGB(currColor.R, currColor.G, currColor.B, out int xVal, out int yVal);
                retStrB.AppendFormat($",{xVal},{yVal}");
            }
            //I/O Settings
            retStrB.AppendFormat($",{1},{2},{0},{3}");
            // After the four fixed values for slots 0 to 3, slots 4 to 15 are each sent as 0.
            for (int i = 4; i < NUMSTATES; i++)
            {
                retStrB.AppendFormat($",{0}");
            }

            return retStrB.ToString();
        }

        /// <summary>
        /// Gathers all animation-specific settings from the GUI created for writing.
        /// </summary>
        /// <param name="index"> Default is -1, indicating writing all settings. Otherwise, indices 0-15 all indicate previewing one specific state with that index.</param>
        /// <returns>The animation settings string.</returns>
        private string GatherAnimSettings(int index = -1)
        {
            // With the default index of -1, builds the full sixteen-state write string according
            // to the I/O state. With an index, returns only that state's ten values and records
            // the preview snapshot.
            var retStrB = new System.Text.StringBuilder();

            if (index == -1)
            {
                retStrB.AppendFormat($"{"Off"},{"0"},{"0"},{"Hi"},{"Hi"},{"Standard"},{"Normal"},{"CW"},{"Off"},{"Off"}");        //Off State

                // Advanced sends states 1 to 15 exactly as selected.
                if (SingleOrMultiWire.Contains("Advanced"))
                {
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        retStrB.AppendFormat($",{AnimTyps[i]},{ColorToString(Colors1[i])},{ColorToString(Colors2[i])}," +
                            $"{Brightnesses1[i]},{Brightnesses2[i]},{Speeds[i]},{Patterns[i]},{Directions[i]}," +
                            $"{Audibles[i]},{"Off"}");
                    }
                }
                else if (SingleOrMultiWire.Contains("Block"))
                {
                    //For I/O block mode, we need to double-tap certain colors
                    int[] ioStateMappings = { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };
                    // Each state i from 1 to 15 takes all its fields from state
                    // ioStateMappings[i-1]. States 1, 9 and 11 copy state 3; states 2, 8 and 10
                    // copy state 0; states 4, 12 and 14 copy state 6; states 5, 13 and 15 copy
                    // state 7.
                    int mappedColorIndex;
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        mappedColorIndex = ioStateMappings[i - 1];
                        retStrB.AppendFormat($",{AnimTyps[mappedColorIndex]},{ColorToString(Colors1[mappedColorIndex])},{ColorToString(Colors2[mappedColorIndex])}," +
                            $"{Brightnesses1[mappedColorIndex]},{Brightnesses2[mappedColorIndex]},{Speeds[mappedColorIndex]},{Patterns[mappedColorIndex]},{Directions[mappedColorIndex]}," +
                            $"{Audibles[mappedColorIndex]},{"Off"}");
                        // The copied values are also written back into the UI arrays, except
                        // Directions and Audibles, so the hidden rows display what was sent.
                        AnimTyps[i] = AnimTyps[mappedColorIndex];
                        Colors1[i] = Colors1[mappedColorIndex];
                        Colors2[i] = Colors2[mappedColorIndex];
                        Brightnesses1[i] = Brightnesses1[mappedColorIndex];
                        Brightnesses2[i] = Brightnesses2[mappedColorIndex];
                        Speeds[i] = Speeds[mappedColorIndex];
                        Patterns[i]= Patterns[mappedColorIndex];
                    }
                    NotifyConfigPropertiesChanged();
                }
                else if(SingleOrMultiWire.Contains("Basic"))
                {
                    //For single-wire mode, we need to multi-tap certain colors
                    int[] ioStateMappings = { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };
                    // Each state copies from the largest power of two that is not above it.
                    // ioStateMappings[i-1] is 1 for state 1, 2 for states 2 and 3, 4 for states 4
                    // to 7, and 8 for states 8 to 15; for example, state 6 takes state 4's
                    // settings.
                    int mappedColorIndex;
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        mappedColorIndex = ioStateMappings[i - 1];
                        retStrB.AppendFormat($",{AnimTyps[mappedColorIndex]},{ColorToString(Colors1[mappedColorIndex])},{ColorToString(Colors2[mappedColorIndex])}," +
                            $"{Brightnesses1[mappedColorIndex]},{Brightnesses2[mappedColorIndex]},{Speeds[mappedColorIndex]},{Patterns[mappedColorIndex]},{Directions[mappedColorIndex]}," +
                            $"{Audibles[mappedColorIndex]},{"Off"}");
                        AnimTyps[i] = AnimTyps[mappedColorIndex];
                        Colors1[i] = Colors1[mappedColorIndex];
                        Colors2[i] = Colors2[mappedColorIndex];
                        Brightnesses1[i] = Brightnesses1[mappedColorIndex];
                        Brightnesses2[i] = Brightnesses2[mappedColorIndex];
                        Speeds[i] = Speeds[mappedColorIndex];
                        Patterns[i] = Patterns[mappedColorIndex];
                    }
                    NotifyConfigPropertiesChanged();
                } else
                {
                    // With no recognised I/O state, the returned string holds only the Off entry.
                    Xceed.Wpf.Toolkit.MessageBox.Show($"Please select a valid I/O state to write the device's config.");
                }
            }
            else
            {
                // Preview form: no leading Off entry and no separator, just ten values for the
                // single state.
                retStrB.AppendFormat($"{AnimTyps[index]},{ColorToString(Colors1[index])},{ColorToString(Colors2[index])}," +
                    $"{Brightnesses1[index]},{Brightnesses2[index]},{Speeds[index]},{Patterns[index]},{Directions[index]}," +
                    $"{Audibles[index]},{"Off"}");
                // Snapshot that CheckForChanges compares against to decide when PreviewLiveUpdate
                // must resend.
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
            }

            return retStrB.ToString();
        }

        /// <summary>
        /// Finds the index of the color selected in the combobox's list and returns it to add to a configuration string.
        /// </summary>
        /// <param name="color">The color to look up.</param>
        /// <returns>The index as a string, or an empty string if the color is not in the list.</returns>
        private string ColorToString(System.Windows.Media.Color color)
        {
            // Linear search that compares each nullable item color with the given color; a null
            // item color never matches. A color at palette slot 5 yields "5", and an absent color
            // yields the empty string, which leaves an empty field in the config string.
            var retStr = "";
            var index = 0;
            foreach(Xceed.Wpf.Toolkit.ColorItem cItem in _colorList)
            {
                if(cItem.Color == color)
                {
                    retStr = index.ToString();
                    break;
                }
                index++;
            }
            return retStr;
        }

        /// <summary>
        /// Converts the chosen colors to the XY equivalent 
        /// </summary>
        /// <returns>A ushort array of the XY equivalents of the chosen colors </returns>
        public UInt16[] GetColorXYVals()
        {
            // Two entries per palette color, x then y. Sixteen colors fill all 32 entries; fewer
            // leave trailing zeros, and more than sixteen throws IndexOutOfRangeException.
            ushort[] retVals = new ushort[2 * NUMSTATES];
            int index = 0;

            foreach(Xceed.Wpf.Toolkit.ColorItem cItem in _colorList)
            {
                // Value throws InvalidOperationException if an item has no color.
                Color currColor = cItem.Color.Value;
                GetXYFromRGB(currColor.R, currColor.G, currColor.B, out int xVal, out int yVal);
                retVals[index++] = (ushort)xVal;
                retVals[index++] = (ushort)yVal;
            }

            return retVals;
        }

        /// <summary>
        /// Converts the String from a config file into the main window's UI-bound selections. 
        /// </summary>
        /// <param name="dataStr">The comma-separated state data read from the file.</param>
        public void UpdateGUIFromConfigFile(string dataStr, int fileNumFields, string fileIoState = "Advanced")
        {
            // Expects at least 16 × fileNumFields values, each parsed as a byte, so a missing,
            // non-numeric or out-of-range entry throws, and LoadConfig catches it. State i starts
            // at entry i*fileNumFields; with nine fields, state 2 starts at entry 18.
            string[] stateDatas = dataStr.Split(',');
            for (int i = 0; i < NUMSTATES; i++)
            {
                byte animType = byte.Parse(stateDatas[i * fileNumFields]);
                byte color1 = byte.Parse(stateDatas[i * fileNumFields + 1]);
                byte color2 = byte.Parse(stateDatas[i * fileNumFields + 2]);
                byte c1Intens = byte.Parse(stateDatas[i * fileNumFields + 3]);
                byte c2Intens = byte.Parse(stateDatas[i * fileNumFields + 4]);
                byte speed = byte.Parse(stateDatas[i * fileNumFields + 5]);
                byte pattern = byte.Parse(stateDatas[i * fileNumFields + 6]);
                byte direction = byte.Parse(stateDatas[i * fileNumFields + 7]);
                byte audible = byte.Parse(stateDatas[i * fileNumFields + 8]);

                // Decoding turns color codes into palette colors, so _colorList must already be
                // filled.
                UpdateAnimControls(i, animType, color1, color2, c1Intens, c2Intens, speed, pattern, direction, audible);
            }
            NotifyConfigPropertiesChanged();
            // Only the selector text is set here. The row-visibility flags change only when
            // WireSelChangedCMDImpl runs.
            SingleOrMultiWire = fileIoState;
        }

        /// <summary>
        /// Reads the data from the device and updates the selections stored in the GUI to represent the device's data.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {

            // Synchronous read on the calling thread. The selector's I/O state is not changed
            // here; callers set it afterward.
            if (CorrectDevice() == true)
            {
                IsChecked = new bool[NUMSTATES];
                ItemChecked = false;
                string dataStr = string.Empty;
                // An empty reply leaves the selections, palette and status untouched, although the
                // check flags have already been cleared.
                dataStr = _connDevice.ReadConfiguration();

                if (dataStr != string.Empty)
                {
                    // The reply is split on colons. Section 1 holds ten values per state and
                    // section 2 holds the sixteen x,y palette pairs.
                    string[] splitStrs = dataStr.Split(':');
                    string[] animDatas = splitStrs[1].Split(',');
                    string[] colorXYs = splitStrs[2].Split(',');

                    // The palette is rebuilt before the states are decoded, because color codes in
                    // the animation data are positions in it.
                    _colorList.Clear();
                    _dispColorList.Clear();

                    for (int i = 0; i < 32; i += 2)
                    {
                        GetRGBFromXY(colorXYs[i], colorXYs[i + 1], out byte r, out byte g, out byte b, out string colorName);

                        if (r == 255 && g == 0 && b == 0)
                            redIndex = i / 2;
                        else if (r == 0 && g == 255 && b == 0)
                            greenIndex = i / 2;
                        else if (r == 0 && g == 0 && b == 255)
                            blueIndex = i / 2;

                        _colorList.Add(new Xceed.Wpf.Toolkit.ColorItem(System.Windows.Media.Color.FromRgb(r, g, b), colorName));
                    }
                    for (int i = 0; i < 14; i++)
                    {
                        _dispColorList.Add(_colorList[i]);
                    }

                    // Each state occupies ten entries, so state 3, for example, starts at entry
                    // 30. The tenth entry is parsed, which throws on a non-byte value, and its
                    // result is discarded.
                    int animDataIndex = 0;
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        byte animType = byte.Parse(animDatas[animDataIndex]);
                        byte color1 = byte.Parse(animDatas[animDataIndex + 1]);
                        byte color2 = byte.Parse(animDatas[animDataIndex + 2]);
                        byte c1Intens = byte.Parse(animDatas[animDataIndex + 3]);
                        byte c2Intens = byte.Parse(animDatas[animDataIndex + 4]);
                        byte speed = byte.Parse(animDatas[animDataIndex + 5]);
                        byte pattern = byte.Parse(animDatas[animDataIndex + 6]);
                        byte direction = byte.Parse(animDatas[animDataIndex + 7]);
                        byte audible = byte.Parse(animDatas[animDataIndex + 8]);
                        byte.Parse(animDatas[animDataIndex + 9]);

                        UpdateAnimControls(i, animType, color1, color2, c1Intens, c2Intens, speed, pattern, direction, audible);
                        animDataIndex += 10;
                    }
                    NotifyConfigPropertiesChanged();
                    // Syncing afterward makes the Dev arrays equal to what was just read, so no
                    // state shows as changed.
                    UpdateSelectedChanges();

                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string exceptionMsg;
                // This runs on the caller's thread, so the dialog is shown directly without the
                // dispatcher.
                if (CorrectDevice() == false)
                    exceptionMsg = $"Read failed: Device has been swapped for a different model. Connect a device of type {Name} to read its configuration.";
                else
                    exceptionMsg = $"Read failed: Device was not detected. Please check the wired connection.";
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }

        }

        /// <summary>
        /// Updates the animation selections of the state at the given index.
        /// </summary>
        /// <param name="index">The index of the state to be updated.</param>
        private void UpdateAnimControls(int index, byte animType, byte color1, byte color2,
            byte c1Intens, byte c2Intens, byte speed, byte pattern, byte direction, byte audible)
        {
            // Each byte is used directly as an index into the option arrays. A value past the end
            // throws IndexOutOfRangeException, for example animType 6 with six animation types.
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
        /// Converts the given x and y values to rgb values
        /// </summary>
        /// <param name="xVal">The x value of the color.</param>
        /// <param name="yVal">The y value of the color.</param>
        /// <param name="r">Holds the rgb red byte value out of 255</param>
        /// <param name="g">Holds the rgb green byte value out of 255</param>
        /// <param name="b">Holds the rgb blue byte value out of 255</param>
        /// <param name="colorName"> The name of the color </param>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // Looks up the exact string pair in a fixed table of sixteen colors. Matching is on
            // the text, so "07000" or surrounding spaces would not match; "1390","810", for
            // example, yields 0,0,255 named Blue. Any unknown pair leaves black (0,0,0) with an
            // empty name.
            r = g = b = 0;
            colorName = "";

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
        /// Gets the x and y values from the given rgb values
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            // Inverse of GetRGBFromXY for the same sixteen colors, so Blue (0,0,255) maps back to
            // 1390,810. Any other RGB triple gives 0,0. Only R, G and B are compared, so alpha is
            // ignored.
            x = 0;
            y = 0;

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

        /// <summary>
        /// Depending on the I/O state selected, we need to lock I/O that are unused by the device.
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            // For each recognised mode, the first real selection swaps the placeholder list for
            // the three-entry list and enables read/write. Later changes find a length of 3 and
            // skip that step.
            if (SingleOrMultiWire.Contains("Basic"))
            {
                if(IoStateOptions.Length == IOSTATESINIT.Length)
                {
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
                // I/O Block relabels the three block rows with single wires and pin numbers
                // instead of wire combinations.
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
                // The placeholder, or any unmatched text, disables read/write and hides every row
                // group. The help text keeps its previous value.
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
        /// This toggles the I/O state helptips in the UI.
        /// </summary>
        private void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }

        /// <param name="performRead">If true, reads the device; otherwise, does nothing.</param>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            // After a factory-default restore, the device is re-read and the selector set to
            // Advanced. The given status text then replaces whatever status the read set.
            if (performRead)
            {
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
            }
            ReadWriteStatus = statusText;
        }

        public override void LoadConfig(string filename)
        {
            // A fresh config object is parsed from the file. SaveOrLoadSuccessful becomes true
            // only on the full success path.
            newConfigFile = new tns.ProEditorConfig();
            SaveOrLoadSuccessful = false;
            try
            {
                newConfigFile.FromXmlFile(filename, myLibraryBContext);

                // The firmware ID is checked before the checksum; a mismatch shows a dialog and
                // stops the load.
                if (Convert.ToInt32(newConfigFile.DeviceConfig.FirmwareID.Value) != K30ProFirmwareID)
                {
                    ReadWriteStatus = "File Open Failure";
                    System.Windows.MessageBox.Show($"Incompatible configuration file: Input file ({filename}) is not formatted for the current device.");
                }
                else if (CompareChecksums(filename))
                {
                    // Requires sixteen states, sixteen colors and a sense section. The string
                    // built has nine values per state plus custom intensity and speed, 16*9+2 =
                    // 146 entries, each followed by a comma.
                    System.Text.StringBuilder retStrBuilder = new System.Text.StringBuilder();
                    if (newConfigFile.AnimConfig != null && newConfigFile.AnimConfig.StateCol.Count == NUMSTATES &&
                    newConfigFile.ColorConfig != null && newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES &&
                    newConfigFile.SenseConfig != null)
                    {
                        //Gather the _state data into a string
                        var stateCnt = newConfigFile.AnimConfig.StateCol.Count;
                        for (int i = 0; i < stateCnt; i++)
                        {
                            tns.State currState = newConfigFile.AnimConfig.StateCol[i];
                            retStrBuilder.AppendFormat($"{currState.AnimType.Value},");
                            retStrBuilder.AppendFormat($"{currState.Color1.Value},");
                            retStrBuilder.AppendFormat($"{currState.Color2.Value},");
                            retStrBuilder.AppendFormat($"{currState.Intensity1.Value},");
                            retStrBuilder.AppendFormat($"{currState.Intensity2.Value},");
                            retStrBuilder.AppendFormat($"{currState.Speed.Value},");
                            retStrBuilder.AppendFormat($"{currState.Pattern.Value},");
                            retStrBuilder.AppendFormat($"{currState.Direction.Value},");
                            retStrBuilder.AppendFormat($"{currState.Audible.Value},");
                        }
                        // CustomConfig and IndicatorConfig are not null-checked above; a missing
                        // section throws and is caught below.
                        retStrBuilder.AppendFormat($"{newConfigFile.CustomConfig.CustomIntensity.Value},");
                        retStrBuilder.AppendFormat($"{newConfigFile.CustomConfig.CustomSpeed.Value},");

                        var ioState = newConfigFile.IndicatorConfig.IoState.Value;

                        // Offline there is no device palette, so it is rebuilt from the file
                        // first. When connected, the palette from the last device read is used to
                        // decode the file's color codes.
                        if (IsInOfflineMode)
                            ProcessColorConfigForOfflineMode();

                        UpdateGUIFromConfigFile(retStrBuilder.ToString(), FILE_NUMFIELDS, ioState);

                        stateCnt = newConfigFile.ColorConfig.ColorCol.Count;
                        var currIntMap = new Dictionary<int, int>();
                        for (int i = 0; i < stateCnt; i++)
                        {
                            tns.Color currObj = newConfigFile.ColorConfig.ColorCol[i];
                            currIntMap.Add(i, Convert.ToByte(currObj.ColorMode.Value));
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
            catch (Exception E)
            {
                // Any exception during parsing or decoding shows the message and is reported to
                // Sentry. A failure while reporting is ignored.
                ReadWriteStatus = "File Open Failure";
                System.Windows.MessageBox.Show("Failed to Load the config file (" + filename + "): " + E.Message);
                try
                {
                    ravenClient.Capture(new SharpRaven.Data.SentryEvent(E));
                }
                catch(Exception)
                {

                }
            }
        }

        /// <summary>
        /// Saves the config to file.
        /// </summary>
        /// <param name="filename">The name of the file to save to.</param>
        public override void SaveConfig(string filename)
        {
            // Starts from the template file on every save. States, custom values, I/O state and
            // colors are overwritten only if the template has the expected sections.
            SaveOrLoadSuccessful = false;
            newConfigFile = new tns.ProEditorConfig();
            newConfigFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);
            //Populating the config's fields

            //Animation configuration
            if (newConfigFile.AnimConfig != null && newConfigFile.AnimConfig.StateCol.Count == NUMSTATES &&
                newConfigFile.ColorConfig != null && newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES &&
                newConfigFile.SenseConfig != null)
            {
                // GatherAnimationData gives nine indices per state, with state i starting at entry
                // 9*i; the trailing custom values are not read here. An option that was not found
                // gives -1, which Convert.ToByte rejects with an OverflowException.
                var animDataStr = GatherAnimationData();
                string[] animDatas = animDataStr.Split(',');
                for (int i = 0; i < NUMSTATES; i++)
                {
                    tns.State currState = newConfigFile.AnimConfig.StateCol[i];
                    currState.AnimType.Value = Convert.ToByte(animDatas[9 * i]);
                    currState.Color1.Value = Convert.ToByte(animDatas[9 * i + 1]);
                    currState.Color2.Value = Convert.ToByte(animDatas[9 * i + 2]);
                    currState.Intensity1.Value = Convert.ToByte(animDatas[9 * i + 3]);
                    currState.Intensity2.Value = Convert.ToByte(animDatas[9 * i + 4]);
                    currState.Speed.Value = Convert.ToByte(animDatas[9 * i + 5]);
                    currState.Pattern.Value = Convert.ToByte(animDatas[9 * i + 6]);
                    currState.Direction.Value = Convert.ToByte(animDatas[9 * i + 7]);
                    currState.Audible.Value = Convert.ToByte(animDatas[9 * i + 8]);
                }

                newConfigFile.CustomConfig.CustomIntensity.Value = 100;
                newConfigFile.CustomConfig.CustomSpeed.Value = 10;
                // The I/O state is saved as its display text, which LoadConfig later passes back
                // to SingleOrMultiWire.
                newConfigFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                //Color configuration
                var colorCnt = newConfigFile.ColorConfig.ColorCol.Count;
                // Sixteen x,y pairs come from the palette, and every color is written with mode 0.
                UInt16[] retVals = GetColorXYVals();
                for (int i = 0; i < colorCnt; i++)
                {
                    tns.Color currObj = newConfigFile.ColorConfig.ColorCol[i];
                    currObj.ColorX.Value = retVals[2 * i];
                    currObj.ColorY.Value = retVals[2 * i + 1];
                    currObj.ColorMode.Value = 0;
                }
            }
            // Offline saves use the fixed K30 Pro ID. Otherwise the connected device's firmware ID
            // string is parsed, which needs a device config to be present.
            newConfigFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? K30ProFirmwareID : UInt32.Parse(_mainDeviceConfig.FirmwareID);
            newConfigFile.Timestamp.SetDateTime(System.DateTime.Now);
            newConfigFile.Author = System.Environment.UserName;
            var proEditorVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            newConfigFile.Revision = proEditorVersion.Substring(0, proEditorVersion.Length - 2);
            // Keeps only the text after the last backslash; a name without one is used whole.
            var splitFilename = filename.Split('\\');
            newConfigFile.Filename = (splitFilename[splitFilename.Length - 1]);
            newConfigFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, System.Text.Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.Windows, myLibraryBContext);

            //Post-process because of File Header Requirements
            var contents = System.IO.File.ReadLines(filename).ToList();
            contents[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";     //Got to replace the XML declaration with the supported codec, else it breaks
            // The checksum is computed over all lines joined with CRLF plus a final CRLF, and
            // appended as the last line. LoadConfig checks it through CompareChecksums.
            contents.Add(GetChecksumString(string.Join("\r\n", contents) + "\r\n"));
            System.IO.File.WriteAllLines(filename, contents.ToArray());
            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Collects and parses animation settings from the GUI.
        /// </summary>
        /// <returns>The comma-separated animation indices for all states.</returns>
        private string GatherAnimationData()
        {
            // The Off state is a fixed nine-value entry. Its sixth value, speed, is 1, which is
            // Standard in SpeedOptions.
            var retStrB = new System.Text.StringBuilder();
            retStrB.AppendFormat($"{0},{0},{0},{0},{0},{1},{0},{0},{0}");    //OFF State animation data
            
            //Animation State configuration of remaining LightStates
            for (int i = 1; i < NUMSTATES; i++)
            {
                // Each UI string becomes its position in its option array, and each color its
                // palette slot, which reverses UpdateAnimControls. Array.IndexOf returns -1 when a
                // value is null or not in the list, for example before any read.
                var currAnimType = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                var currColor1 = GetColorIndex(Colors1[i]);
                var currColor2 = GetColorIndex(Colors2[i]);
                var currIntense1 = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                var currIntense2 = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                var currSpeed = Array.IndexOf(SpeedOptions, Speeds[i]);
                var currPattern = Array.IndexOf(PatternOptions, Patterns[i]);
                var currDirection = Array.IndexOf(DirectionOptions, Directions[i]);
                var currAudible = Array.IndexOf(AudibleOptions, Audibles[i]);

                retStrB.AppendFormat($",{currAnimType},{currColor1},{currColor2},{currIntense1},{currIntense2},{currSpeed}," +
                    $"{currPattern},{currDirection},{currAudible}");
            }
            // The trailing custom brightness and speed bring the total to 16*9+2 = 146 entries.
            retStrB.AppendFormat($",{100},{10}");//Custom Brightness and Speed 
            return retStrB.ToString();
        }
        #endregion
        /// <summary>
        /// Converts a given color to the index of the color within the color array.
        /// </summary>
        /// <param name="color">The color of which we are calculating.</param>
        /// <returns>The index of the color in the color list, or -1 if it is not found.</returns>
        public int GetColorIndex(System.Windows.Media.Color color)
        {
            // Linear search over the full sixteen-entry palette, not the display list. It returns
            // the first match, so a duplicated color maps to its lower slot.
            var index = -1;
            for (int i = 0; i < _colorList.Count; i++)
            {
                if (_colorList[i].Color == color)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
    }
}
