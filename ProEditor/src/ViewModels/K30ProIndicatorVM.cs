/*
 * Acts as the WPF view model for one indicator device with 32 animation states. It keeps three
 * copies of each state's settings: working arrays bound to the editor grid, Dev arrays holding
 * what was last read from or written to the device, and a single Preview snapshot. Connect and
 * offline events fill the working arrays from the device or an XML config, and CheckForChanges
 * compares working against Dev into SelectionsChanged. Write, preview and save serialize the
 * working arrays into comma-separated records. The color list must be built before any state is
 * decoded, because stored colors are indices into it.
 */
using LiquidTechnologies.Runtime;
using SharpRaven.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Xceed.Wpf.Toolkit;
using System.Text.RegularExpressions;
using System.Reflection;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Overrides four base members: UnwrittenChanges, DeviceFactoryConfigCleanup, LoadConfig and
    /// SaveConfig. All other behavior is driven by the event handlers and the ICommand properties
    /// created in the constructor.
    /// </summary>
    public class K30ProIndicatorVM : DeviceVMBase
    {
        /// <summary>
        /// Every per-state array has 32 entries. File load and save handle only states 0 to 15, so
        /// states 16 to 31 appear only in the strings for device read, write and preview.
        /// </summary>
        private const int NUMSTATES = 32;
        private const int DEVICE_NUMFIELDS = 9;
        /// <summary>
        /// Stride of SelectionsChanged and of the nine-field records used by save. For example, the
        /// flag for state 3, field 3 (Colors2) sits at 3 * 9 + 3 = 30.
        /// </summary>
        private const int FILE_NUMFIELDS = 9;
        /// <summary>
        /// The device read string carries ten fields per state, and only the first nine are
        /// decoded. LoadConfig passes this value minus one (9) as the stride of its own records.
        /// </summary>
        private readonly int FILE_NUMFIELDS_HAPTIC = 10;
        /// <summary>
        /// Assigned only in OnConnected. Read, write and preview all call through it, so they
        /// depend on a connect having happened first.
        /// </summary>
        private SensonixIFCs.IDevice _connDevice = null;

        /// <summary>
        /// The init list has four entries including the placeholder, and the selected list has
        /// three. WireSelChangedCMDImpl compares lengths against this list to detect the first real
        /// selection, so the two lengths must stay different.
        /// </summary>
        private readonly string[] IOSTATESINIT = { "--Please Select--", "Basic", "Advanced", "I/O Block" };
        private readonly string[] IOSTATESSELECTED = { "Basic", "Advanced", "I/O Block" };

        /// <summary>
        /// Tested with Contains against "Basic", "Advanced" and "Block". The placeholder entry
        /// matches none of them, which selects the disabled branch of WireSelChangedCMDImpl.
        /// </summary>
        private string _singleOrMultiWire;

        /// <summary>
        /// Range(0, 101) yields the 101 values 0 through 100 inclusive.
        /// </summary>
        private int[] _percentVal = Enumerable.Range(0, 101).ToArray();
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";
        /// <summary>
        /// These three labels are the defaults restored by every I/O state except "I/O Block",
        /// which replaces them with pin-specific text.
        /// </summary>
        private string _ioBlockText3 = "Black & Brown";
        private string _ioBlockText6 = "Brown & White";
        private string _ioBlockText7 = "Black & Brown & White";
        private string basicIoStateHelpText = "Basic State: The four single-wire Device States " +
            "are shown. Writing device settings will also assign one of these four states " +
            "to each of the other 11 Device States shown in the Advanced I/O State, " +
            "as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, " +
            "each corresponding to a combination of wires connected on the device's pinout. The connected device " +
            "is displaying the \"Brown & Gray\" state; To preview a different state, click " +
            "the \"Start\" button next to the desired row.";
        private string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device " +
            "States are shown. Writing device settings will also assign one of these three " +
            "states to each of the other 12 Device States shown in the Advanced I/O State, " +
            "as described in the \"I/O State\" section of the Pro Editor Help file.";
        /// <summary>
        /// Per-state preview button captions and enable flags. They are changed element by element
        /// and then announced by name, because the array reference itself does not change.
        /// </summary>
        private string[] _previewButtonTexts;
        private bool[] _previewEnabled;
        /// <summary>
        /// Row currently being previewed. It is set from the command parameter and reused by
        /// PreviewLiveUpdate and by the stop branch of PreviewCMDImpl.
        /// </summary>
        private int previewIndex;
        private bool inPreview;

        //List of all available colors for the K3 Controller
        public ObservableCollection<ColorItem> _colorList;
        /// <summary>
        /// Positions in _colorList of pure red, green and blue. They are recomputed whenever the
        /// color list is rebuilt, and keep their old value if that color is absent.
        /// </summary>
        private int redIndex, greenIndex, blueIndex;

        //Display Color List for use in the GUI
        public ObservableCollection<ColorItem> _dispColorList;

        //Animation Selections
        private string[] _animTyps;
        /// <summary>
        /// Working settings per state, indexed 0 to 31 and bound to the editor grid.
        /// UpdateAnimControls fills them from device or file data, and they are the source for
        /// write, preview and save.
        /// </summary>
        private Color[] _colors1;
        private Color[] _colors2;
        private string[] _brightnesses1;
        private string[] _brightnesses2;
        private string[] _speeds;
        private string[] _patterns;
        private string[] _directions;
        private int[] _sequence;

        //Device backup Animation
        private string[] _devAnimTyps;
        /// <summary>
        /// Baseline copy of the working arrays as last read or written. CheckForChanges compares
        /// against it, UpdateSelectedChanges refreshes it, and the preview builder sends it for
        /// rows other than the one being previewed.
        /// </summary>
        private Color[] _devColors1;
        private Color[] _devColors2;
        private string[] _devBrightnesses1;
        private string[] _devBrightnesses2;
        private string[] _devSpeeds;
        private string[] _devPatterns;
        private string[] _devDirections;
        private int[] _devSequence;
        //Preview Animation 
        private ImageSource _bannerLogoSrcLoc;

        /// <summary>
        /// Snapshot of the row last sent as a single-state preview, taken by
        /// GatherAnimSettings(index). CheckForChanges compares it with the live row to decide
        /// whether to resend.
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

        //Are any parameters selections from what is stored in the device currently?
        // This is updated on every change and passed to the main VM for the entire editor
        // to show setting change status
        private bool[] _selectionsChanged;
        /// <summary>
        /// One checkbox flag per state for the write section. It is replaced by a fresh all-false
        /// array on each read and write.
        /// </summary>
        private bool[] _isChecked;
        private string[] _ioStateOptions;
        /// <summary>
        /// These flags are static, so every instance of this class reads and writes the same
        /// values, even though change notification is raised per instance.
        /// </summary>
        private static bool _isConnected = false;
        private static bool _isInOfflineMode = false;
        private static bool _enableReadWrite = false;
        private static bool _isSingleWire = false;
        private static bool _isMultiWire = false;
        private static bool _isIoBlock = false;
        private static bool _itemChecked = false;
        private static bool _showIoStateHelp = false;

        /// <summary>
        /// Holds the three help texts in the order basic, advanced, block. WireSelChangedCMDImpl
        /// picks entries 0, 1 and 2 by mode.
        /// </summary>
        private string[] _ioStateHelpTextOptions;
        private static string _ioStateHelpText = null;


        /// <summary>
        /// Compared with the firmware ID stored in a config file on load, and written into the file
        /// on an offline save.
        /// </summary>
        private const int K30ProIndicatorFirmwareID = 229743;
        private const string K30ProIndicatorDeviceName = "K30ProIndicator";

        private string _readWriteStatus;
        private bool _showSpinner;

        //Configs
        private tns.ProEditorConfig configFile = null;
        private tns.ProEditorConfig newConfigFile = null;

        /// <summary>
        /// The folder path is joined with the resource-provided file name to locate the bundled
        /// config used in offline mode.
        /// </summary>
        private string offlineConfigsInstallPath = $@"C:\{ProgFilesFolder}\ProEditor\OfflineConfigs\";
        string K30ProIndicator_Config = Properties.Resources.Offline_K30ProIndicator_Config;

        /// <summary>
        /// Reacts only when the shared main device carries this device's name. It reads the device
        /// first and then runs the wire-selection handler. Because the option list is still the
        /// four-entry init list at that point, the handler turns read/write back on, overriding the
        /// false set here.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            // The event is shared, so the name check keeps handlers for other device types from
            // running this code.
            if (ViewModelBase._mainDevice.DevName.Equals(K30ProIndicatorDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;

                // The read fills the color list and all state arrays before the grid is switched
                // to the Advanced view.
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
            }
        }

        /// <summary>
        /// Resets the I/O state list to the init list, so the next selection again goes through the
        /// "first selection" branch of WireSelChangedCMDImpl. IsConnected is cleared before any
        /// running preview is stopped, so the stop branch does not re-enable read/write.
        /// </summary>
        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K30ProIndicatorDeviceName))
            {
                IsConnected = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];

                //Turn off all checkmarks in Write section
                ItemChecked = false;

                // Stop preview if running
                if (inPreview) { PreviewCMDImpl(); }
            }
        }
        /// <summary>
        /// Loads the bundled config, then forces the Advanced view over the I/O state that
        /// LoadConfig took from the file. Read/write is disabled last, after WireSelChangedCMDImpl
        /// has enabled it.
        /// </summary>
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K30ProIndicatorDeviceName))
            {
                IsInOfflineMode = true;

                // LoadConfig sees IsInOfflineMode already true, so it also rebuilds the color list
                // from the file's colors.
                LoadConfig(offlineConfigsInstallPath + K30ProIndicator_Config);

                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
                EnableReadWrite = false;
            }
        }

        /// <summary>
        /// Undoes offline mode the same way OnDisconnected undoes a connection, except that no
        /// preview can be running here.
        /// </summary>
        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K30ProIndicatorDeviceName))
            {
                IsInOfflineMode = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];

                //Turn off all checkmarks in Write section
                ItemChecked = false;
            }
        }

        /// <summary>
        /// Builds the color lists from configFile instead of from a device. It flattens each
        /// color's x and y values into one comma list, and appends the mode values after all pairs.
        /// The loop then reads only the first 32 entries as 16 x/y pairs. For example, entries 0
        /// and 1 become color 0, and entries 30 and 31 become color 15. Both lists are cleared
        /// first, so calling this twice does not duplicate colors.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {

            int numColors = configFile.ColorConfig.ColorCol.Count;
            String colorsConfigStr = "";
            String colorModeStr = "";

            for (int i = 0; i < numColors; i++)
            {
                colorsConfigStr += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                colorsConfigStr += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorModeStr += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }

            // Every x/y pair comes before any mode value, so the pair loop below never reaches the
            // mode values.
            colorsConfigStr += colorModeStr;

            string[] _data = colorsConfigStr.Split(',');
            byte r, g, b;
            string colorName;

            _colorList.Clear();
            _dispColorList.Clear();

            // i steps by 2 over pair positions, so i / 2 is the color's position in _colorList.
            // For example, i = 6 gives color 3.
            for (int i = 0; i < NUMSTATES; i += 2)
            {
                GetRGBFromXY(_data[i], _data[i + 1], out r, out g, out b, out colorName);

                // A pair not found in the lookup table yields black with an empty name and is
                // still added, which keeps list positions aligned with the file's color indices.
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

            // Only populate 14 of the colors bc we dont allow the user to select amber or peach.
            for (int i = 0; i < 14; i++)
            {
                // The display list is a prefix of the full list. _colorList still keeps every
                // color so that any stored color index resolves, and this loop needs at least 14
                // colors to be present.
                _dispColorList.Add(_colorList[i]);
            }
        }

        /// <summary>
        /// Creates the commands, option lists and all per-state arrays. The option arrays must be
        /// set before any data is decoded, because device and file values are indices into them.
        /// </summary>
        public K30ProIndicatorVM(string devName) : base(devName, false)
        {
            BannerLogoSrcLoc = new BitmapImage(new Uri($@"C:\{ProgFilesFolder}\ProEditor\Icons\BannerLogoEditor.png"));
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);

            // Starts on the placeholder entry, so WireSelChangedCMDImpl keeps read/write disabled
            // until a real I/O state is chosen or a device connects.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];
            // The position of each entry is its stored value. UpdateAnimControls indexes these
            // arrays by byte, and GatherAnimationData uses Array.IndexOf to turn selections back
            // into numbers. Reordering an entry changes how devices and files are interpreted.
            IntensityOptions = new string[] { "Hi", "Med", "Low", "Off" };
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" }; ;
            DirectionOptions = new string[] { "CCW", "CW" };
            AudibleOptions = new string[] { "Off", "Steady", "Pulsed", "SOS" };

            _colorList = new ObservableCollection<ColorItem>();
            _dispColorList = new ObservableCollection<ColorItem>();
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

            // 32 states times 9 fields gives 288 flags, laid out state-major as described for
            // FILE_NUMFIELDS.
            _selectionsChanged = new bool[NUMSTATES * FILE_NUMFIELDS];
            _isChecked = new bool[NUMSTATES];

            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled = new bool[NUMSTATES];
            // All 32 rows start with an enabled "Start" button, including state 0, which the
            // preview code never disables.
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
            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            // The Advanced help text is shown by default, matching the view chosen on connect and
            // offline start.
            _ioStateHelpText = _ioStateHelpTextOptions[1];
        }
        /// <summary>
        /// Backed by a static field, so this setting is shared by all instances. It is set true by
        /// UpdateCheckedCMDImpl and cleared on read, write, disconnect and offline end.
        /// </summary>
        public bool ItemChecked
        {
            get { return _itemChecked; }
            set { _itemChecked = value; NotifyPropertyChanged("ItemChecked"); }
        }

        public bool[] IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; NotifyPropertyChanged("IsChecked"); }
        }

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

        public string SingleOrMultiWire
        {
            get { return _singleOrMultiWire; }
            set { _singleOrMultiWire = value; NotifyPropertyChanged("SingleOrMultiWire"); }
        }

        public string[] IoStateOptions
        {
            get { return _ioStateOptions; }
            set { _ioStateOptions = value; NotifyPropertyChanged("IoStateOptions"); }
        }

        public ImageSource BannerLogoSrcLoc
        {
            get { return _bannerLogoSrcLoc; }
            set { _bannerLogoSrcLoc = value; NotifyPropertyChanged("BannerLogoSrcLoc"); }
        }

        public string[] IntensityOptions { get; set; }

        public string[] AnimationTypes { get; set; }

        public string[] SpeedOptions { get; set; }

        public string[] PatternOptions { get; set; }

        public string[] DirectionOptions { get; set; }

        public string[] AudibleOptions { get; set; }

        /// <summary>
        /// Binds the grid to the 14-entry display list, not to the full _colorList that decoding
        /// uses.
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

        /// <summary>
        /// Builds a new array of "0" to "100" on every get.
        /// </summary>
        public string[] Percents => _percentVal.Select(x => x.ToString()).ToArray();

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

        public int[] Sequence
        {
            get { return _sequence; }
            set { _sequence = value; NotifyPropertyChanged("Sequence"); }
        }//End of Animation Choices

        //Begin device animation selection fields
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

        public int[] DevSequence
        {
            get { return _devSequence; }
            set { _devSequence = value; NotifyPropertyChanged("DevSequence"); }
        }


        /// <summary>
        /// Assigning a new array here raises a change notification. CheckForChanges instead edits
        /// elements in place and then raises the notification by name.
        /// </summary>
        public bool[] SelectionsChanged
        {
            get { return _selectionsChanged; }
            set { _selectionsChanged = value; NotifyPropertyChanged("SelectionsChanged"); }
        }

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

        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand UpdateCheckedCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }

        /// <summary>
        /// Returns true as soon as any per-field flag in SelectionsChanged is set. This means the
        /// working arrays differ from the Dev baseline in some field of some state.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool areChanges = false;
            foreach (bool changed in SelectionsChanged)
            {
                if (changed)
                {
                    areChanges = true;
                    break;
                }
            }
            return areChanges;
        }

        /// <summary>
        /// Recomputes SelectionsChanged field by field, comparing working arrays with the Dev
        /// baseline. It does nothing while disconnected, so offline edits are never flagged. While
        /// a preview runs, any difference between the previewed row and its snapshot triggers a
        /// live resend to the device.
        /// </summary>
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                // State 0 is skipped. Its slots keep whatever value UpdateSelectedChanges last
                // left, which is false.
                for (int i = 1; i < NUMSTATES; i++)
                {
                    if (AnimTyps[i] != DevAnimTyps[i])
                    {
                        // Each state's nine flags follow the order animation, color 1, brightness
                        // 1, color 2, brightness 2, speed, pattern, direction, sequence.
                        SelectionsChanged[i * FILE_NUMFIELDS + 0] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 0] = false;
                    }

                    if (Colors1[i] != DevColors1[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 1] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 1] = false;
                    }

                    if (Brightnesses1[i] != DevBrightnesses1[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 2] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 2] = false;
                    }

                    if (Colors2[i] != DevColors2[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 3] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 3] = false;
                    }

                    if (Brightnesses2[i] != DevBrightnesses2[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 4] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 4] = false;
                    }

                    if (Speeds[i] != DevSpeeds[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 5] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 5] = false;
                    }

                    if (Patterns[i] != DevPatterns[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 6] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 6] = false;
                    }

                    if (Directions[i] != DevDirections[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 7] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 7] = false;
                    }

                    if (Sequence[i] != DevSequence[i])
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 8] = true;
                    }
                    else
                    {
                        SelectionsChanged[i * FILE_NUMFIELDS + 8] = false;
                    }
                }

                // Elements were changed in place, so the binding has to be told the array changed
                // by name.
                NotifyPropertyChanged("SelectionsChanged");

                // The comparison uses the snapshot taken when the row was last sent, so a row is
                // resent only after a real edit. PreviewLiveUpdate takes a new snapshot each time
                // it resends.
                if (inPreview)
                {
                    if (PreviewAnimTyp != AnimTyps[previewIndex] || PreviewColor1 != Colors1[previewIndex] || PreviewColor2 != Colors2[previewIndex]
                     || PreviewBrightness1 != Brightnesses1[previewIndex] || PreviewBrightness2 != Brightnesses2[previewIndex]
                     || PreviewSpeed != Speeds[previewIndex] || PreviewPattern != Patterns[previewIndex] || PreviewDirection != Directions[previewIndex]
                     || PreviewSequence != Sequence[previewIndex])
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// Marks the current working arrays as what the device holds. It clears every flag by
        /// replacing the array, and copies all 32 entries of each working array into its Dev
        /// counterpart. Call it only after a successful read or write, or edits will stop showing
        /// as unwritten.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            SelectionsChanged = new bool[FILE_NUMFIELDS * NUMSTATES];
            // Array.Copy copies element by element into the existing Dev arrays, so later edits to
            // the working arrays do not alter the baseline.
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

        /// <summary>
        /// Grid bindings follow the array references, which stay the same, so bulk element changes
        /// have to be announced by name.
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
            NotifyPropertyChanged("Sequence");
        }

        /// <summary>
        /// Resends the current row while a preview runs. It checks the device first: CorrectDevice
        /// returning true means the same model is attached, false means a different model, and any
        /// other value is treated as not detected.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            bool? match = CorrectDevice("");
            if (match == true)
            {
                string configStr = GatherAnimSettings(previewIndex);
                // The device call runs on a worker task so the UI thread does not wait on it.
                // Taking the snapshot happens synchronously, before the task starts.
                Task.Run(() => ((SensonixIFCs.IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
            }
            else
            {
                string exceptionMsg;
                if (match == false)
                {
                    exceptionMsg = $"Preview update failed: Device has been swapped for a different model. Connect a device of type {Name} to continue previewing.";
                }
                else
                {
                    exceptionMsg = $"Preview update failed: Device was not detected. Please check the wired connection.";
                }
                MessageBox.Show(exceptionMsg);
            }

        }

        /// <summary>
        /// Toggles a single-row preview. The optional parameter is the row index from the button.
        /// When a preview is running, any call stops it, whatever the parameter. When stopped, it
        /// checks the device, disables every other row's button, turns off read/write and sends
        /// that row's settings.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            if (indexIn != null) { previewIndex = Convert.ToInt32(indexIn); }
            // The stop path sends an empty configuration with false to end the device preview. It
            // re-enables read/write only while connected, which is what lets OnDisconnected stop a
            // preview without re-enabling it.
            if (inPreview)
            {
                ((SensonixIFCs.IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);
                if (IsConnected) { EnableReadWrite = true; }
                // Rows 1 to 31 are re-enabled. Row 0 was never disabled.
                for (int i = 1; i < NUMSTATES; i++) { PreviewEnabled[i] = true; }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                inPreview = !inPreview;
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                bool? match = CorrectDevice("");
                if (match == true)
                {
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        // Only the previewed row keeps an active button, so the only way out of a
                        // preview is through this same toggle.
                        if (i != previewIndex) { PreviewEnabled[i] = false; }
                    }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    EnableReadWrite = false;

                    // The single-state string is built synchronously. Building it also records the
                    // Preview snapshot that CheckForChanges later compares against.
                    string configStr = GatherAnimSettings(previewIndex);
                    Task.Run(() => ((SensonixIFCs.IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
                    // The flag flips only after a successful start, so a failed device check
                    // leaves the editor out of preview.
                    inPreview = !inPreview;
                }
                else
                {
                    string exceptionMsg;
                    if (match == false)
                    {
                        exceptionMsg = $"Preview failed: Device has been swapped for a different model. Connect a device of type {Name} to preview this configuration.";
                    }
                    else
                    {
                        exceptionMsg = $"Preview failed: Device was not detected. Please check the wired connection.";
                    }
                    MessageBox.Show(exceptionMsg);
                }
            }
        }

        /// <summary>
        /// Builds a full 32-state string that changes only the given row and sends every other
        /// row's Dev baseline. It returns an empty string when none of that row's nine flags is
        /// set. As a side effect, it copies the row into the Dev arrays and reruns CheckForChanges,
        /// so the row then counts as already on the device.
        /// </summary>
        private string GatherAnimPreviewSettings(int index)
        {
            bool changesExist = false;
            for (int i = 0; i < FILE_NUMFIELDS; i++)
            {
                if (SelectionsChanged[index * FILE_NUMFIELDS + i])
                {
                    changesExist = true;
                    break;
                }
            }

            // An empty result here is what makes GatherConfigData return an empty string on its
            // preview path.
            if (!changesExist)
            {
                return String.Empty;
            }

            StringBuilder builder = new StringBuilder();

            // State 0 is always sent as fixed defaults in the ten-field device layout, whose tenth
            // field is "Off".
            builder.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                //Device State 0 parameters are all 0/Off and thus skipped

                "Off", "0", "0", "Hi", "Hi", "Standard", "Normal", "CW", "0", "Off");


            for (int i = 1; i < NUMSTATES; i++)
            {
                if (i == index)
                {
                    // This path scales by 255 / 100 with integer division, so 50 becomes 127,
                    // unlike SequenceScaler's 200 / 100.
                    int newSequence = Sequence[i] * 255 / 100;
                    builder.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                    AnimTyps[i], ColorToString(Colors1[i]), ColorToString(Colors2[i]), Brightnesses1[i], Brightnesses2[i], Speeds[i],
                    Patterns[i], Directions[i], newSequence, "Off");

                    // Copying before CheckForChanges clears this row's flags, and makes the other
                    // rows' baseline values the ones sent for them.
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
                    int newDevSequence = DevSequence[i] * 255 / 100;
                    builder.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                    // to reset, use devicesettings
                    DevAnimTyps[i], ColorToString(DevColors1[i]), ColorToString(DevColors2[i]), DevBrightnesses1[i], DevBrightnesses2[i], DevSpeeds[i],
                    DevPatterns[i], DevDirections[i], newDevSequence, "Off");
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Sets ItemChecked when any state from 1 to 31 is checked. It never clears the flag, so
        /// unchecking everything leaves it true until a read, write or disconnect resets it.
        /// </summary>
        private void UpdateCheckedCMDImpl()
        {
            for (int i = 1; i < NUMSTATES; i++)
            {
                if (_isChecked[i])
                {
                    ItemChecked = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the working configuration on a worker task. Read/write is disabled and the
        /// spinner shown first, and the finally block restores both whatever the outcome. On
        /// success, the Dev baseline is refreshed and a write event is reported to Sentry. Any
        /// exception inside the task only sets the failure status.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            EnableReadWrite = false;
            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                bool? match = CorrectDevice("");
                if (match == true)
                {
                    // Clearing the per-state checkboxes and ItemChecked before writing resets the
                    // write-section selection for the next round.
                    _isChecked = new bool[NUMSTATES];
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        _isChecked[i] = false;
                    }
                    IsChecked = _isChecked;
                    ItemChecked = false;

                    // In Basic and I/O Block modes, building this string also overwrites the
                    // derived states in the working arrays, which the grid then shows.
                    string configStr = GatherConfigData(false);
                    // Configure's boolean result decides between success and failure, and the
                    // baseline is refreshed only on success.
                    if (_connDevice.Configure(configStr))
                    {
                        UpdateSelectedChanges();
                        string eventMsg = $"Write to {ViewModelBase._mainDevice.DevName}";
                        var keyValue = new Dictionary<string, string>();

                        // set event and configuration information
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        // Tags are set on the shared Raven client before the message is sent, so
                        // they go with this event.
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;

                        // send message to sentry.io
                        SentrySendMessage(eventMsg, keyValue, ErrorLevel.Info);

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
                    if (match == false)
                    {
                        exceptionMsg = $"Write failed: Device has been swapped for a different model. Connect a device of type {Name} to write this configuration.";
                    }
                    else
                    {
                        exceptionMsg = $"Write failed: Device was not detected. Please check the wired connection.";
                    }

                    ReadWriteStatus = "Device Write Failure";
                    // The spinner, enable flag and message box are updated through the dispatcher,
                    // because this branch runs on the worker task.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        MessageBox.Show(exceptionMsg);
                    });
                }
                }
                catch (Exception)
                {
                    // The exception is discarded and only reflected in the status text.
                    ReadWriteStatus = "Device Write Failure";
                }
                finally
                {
                    // Runs on every path, so the UI returns to an editable state even after a
                    // failure.
                    ShowSpinner = false;
                    EnableReadWrite = true;
                }
            });
        }

        /// <summary>
        /// Adds two trailing custom values, 100 and 10, to the animation string. On a full write,
        /// 32 states of ten fields plus these two give 322 fields. On the preview path, an empty
        /// preview string is returned unchanged, without the trailer.
        /// </summary>
        private string GatherConfigData(bool doingPreview, int index = 0)
        {
            StringBuilder builder = new StringBuilder();

            if (!doingPreview)
            {
                builder.AppendFormat("{0}", GatherAnimSettings());
            }
            else
            {
                builder.AppendFormat("{0}", GatherAnimPreviewSettings(index));
                // Nothing was appended, which means GatherAnimPreviewSettings found no changed
                // field in that row.
                if (builder.Length == 0)
                {
                    return String.Empty;
                }
            }

            builder.AppendFormat(",{0},{1}", 100, 10);

            return builder.ToString();
        }

        /// <summary>
        /// For example, 37 percent becomes 37 * 200 / 100 = 74. ReadDeviceCMDImpl reverses this
        /// with a ceiling, so a device value of 74 reads back as 37.
        /// </summary>
        private int SequenceScaler(int value)
        {
            return value * 200 / 100; //Multiply by 200 for Seq table indexing and divide by 100 for percentage of 200
        }

        /// <summary>
        /// With index -1, builds the full 32-state device string according to the selected I/O
        /// state. With a row index, builds one ten-field record for that row and records the
        /// Preview snapshot. Every record ends with the literal "Off". Colors are sent as positions
        /// in _colorList.
        /// </summary>
        private string GatherAnimSettings(int index = -1)
        {
            StringBuilder builder = new StringBuilder();

            // all states written for a group
            if (index == -1)
            {
                // State 0 is always the fixed default record, so the loops below start at state 1.
                builder.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                    //Device State 0 parameters are all 0/Off and thus skipped

                    "Off", "0", "0", "Hi", "Hi", "Standard", "Normal", "CW", "0", "Off");

                // Advanced sends each of states 1 to 31 exactly as edited.
                if (SingleOrMultiWire.Contains("Advanced"))
                {
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        int newSequence = SequenceScaler(Sequence[i]);
                        builder.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                        AnimTyps[i], ColorToString(Colors1[i]), ColorToString(Colors2[i]), Brightnesses1[i], Brightnesses2[i], Speeds[i],
                        Patterns[i], Directions[i], newSequence, "Off");
                    }
                }
                else if (SingleOrMultiWire.Contains("Block"))
                {
                    // Entry i - 1 names the state whose settings state i takes. For example, state
                    // 1 takes state 3, state 2 takes state 0, and state 5 takes state 6. States 3,
                    // 6 and 7 map to themselves, so these three are the editable ones. States 16
                    // to 31 are sent as they are.
                    int[] ioMap = { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };
                    for (int i = 1, j; i < NUMSTATES; i++)
                    {
                        // The i < 16 test keeps ioMap, which has 15 entries, indexed only from 0
                        // to 14.
                        j = (i < 16) ? ioMap[i - 1] : i;
                        int newSequence = SequenceScaler(Sequence[j]);
                        builder.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                        AnimTyps[j], ColorToString(Colors1[j]), ColorToString(Colors2[j]), Brightnesses1[j], Brightnesses2[j], Speeds[j],
                        Patterns[j], Directions[j], newSequence, "Off");

                        // Copying the source into state i makes the grid's Advanced view show what
                        // was written. This changes the working arrays, not only the output
                        // string.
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
                    // Single-wire states 1, 2, 4 and 8 are the editable ones. State 3 copies state
                    // 2, states 4 to 7 copy state 4, and states 8 to 15 copy state 8.
                    int[] ioMap = { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };
                    for (int i = 1, j; i < NUMSTATES; i++)
                    {
                        j = (i < 16) ? ioMap[i - 1] : i;
                        int newSequence = SequenceScaler(Sequence[j]);
                        builder.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                        AnimTyps[j], ColorToString(Colors1[j]), ColorToString(Colors2[j]), Brightnesses1[j], Brightnesses2[j], Speeds[j],
                        Patterns[j], Directions[j], newSequence, "Off");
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
                    // With no I/O state selected, the result holds only the state 0 record.
                    MessageBox.Show(String.Format("Please select a valid I/O state to write the device's config."));
                }

            }

            // only preview animation writing
            else
            {
                // The record has no leading comma, because it is sent alone rather than appended
                // to state 0.
                int newSequence = SequenceScaler(Sequence[index]);
                builder.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                AnimTyps[index], ColorToString(Colors1[index]), ColorToString(Colors2[index]),
                Brightnesses1[index], Brightnesses2[index], Speeds[index],
                Patterns[index], Directions[index], newSequence, "Off");
                // This snapshot lets CheckForChanges tell whether the previewed row has been
                // edited since it was sent.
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

            return builder.ToString();
        }

        /// <summary>
        /// Returns the color's position in _colorList as text. An unmatched color gives an empty
        /// string, which leaves an empty field in the device string.
        /// </summary>
        private string ColorToString(Color color)
        {
            string colorStr = "";
            int index = 0;

            foreach (ColorItem ci in _colorList)
            {
                if (ci.Color == color)
                {
                    colorStr = index.ToString();
                    break;
                }
                index++;
            }

            return colorStr;
        }

        /// <summary>
        /// Turns the full color list into interleaved x, y values, in list order, for the save
        /// path. The 32-entry array holds at most 16 colors, and slots without a color stay 0.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            ushort[] devColorRegVals = new ushort[NUMSTATES];
            int cnt = 0;
            int x, y;

            foreach (ColorItem ci in _colorList)
            {
                Color c = ci.Color.Value;
                GetXYFromRGB(c.R, c.G, c.B, out x, out y);

                // first color x/y
                devColorRegVals[cnt++] = (ushort)x;
                devColorRegVals[cnt++] = (ushort)y;
            }

            return devColorRegVals;
        }

        /// <summary>
        /// Decodes 16 records of fileNumFields values each into the working arrays, then sets the
        /// I/O state. It does not call WireSelChangedCMDImpl. Colors are list indices, so
        /// _colorList must already hold every index the data uses. A non-numeric or out-of-range
        /// field throws from byte.Parse or from the index lookup.
        /// </summary>
        public void UpdateGUIFromConfigFile(string dataStr, int fileNumFields, string fileIoState = "Advanced")
        {
            string[] data = dataStr.Split(',');

            for (int i = 0; i < 16; i++)
            {
                byte animVal = byte.Parse(data[i * fileNumFields]);
                byte color1Val = byte.Parse(data[i * fileNumFields + 1]);
                byte color2Val = byte.Parse(data[i * fileNumFields + 2]);
                byte intensity1Val = byte.Parse(data[i * fileNumFields + 3]);
                byte intensity2Val = byte.Parse(data[i * fileNumFields + 4]);
                byte speedVal = byte.Parse(data[i * fileNumFields + 5]);
                byte patternVal = byte.Parse(data[i * fileNumFields + 6]);
                byte directionVal = byte.Parse(data[i * fileNumFields + 7]);
                byte sequenceVal = byte.Parse(data[i * fileNumFields + 8]);
                UpdateAnimControls(i, animVal, color1Val, color2Val, intensity1Val, intensity2Val, speedVal, patternVal, directionVal, sequenceVal);
            }

            NotifyConfigPropertiesChanged();
            // Records the mode the file was saved in; on the offline path OnOfflineStarted then
            // overrides it with Advanced.
            SingleOrMultiWire = fileIoState;
        }

        /// <summary>
        /// Reads the device, rebuilds the color lists and all 32 states, then makes the result the
        /// new Dev baseline. A blank read leaves everything unchanged and sets no status. A
        /// mismatched or missing device sets the failure status and shows a message.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            bool? match = CorrectDevice("");
            if (match == true)
            {
                _isChecked = new bool[NUMSTATES];
                for (int i = 0; i < NUMSTATES; i++)
                {
                    _isChecked[i] = false;
                }
                IsChecked = _isChecked;
                ItemChecked = false;

                string devAnimStr = string.Empty;
                // The result is compared with string.Empty only, so any other non-empty text is
                // split and parsed as below.
                devAnimStr = _connDevice.ReadConfiguration();
                if (devAnimStr != string.Empty)
                {
                    // Only parts 1 and 2 of the colon-separated reply are used: part 1 holds the
                    // animation records and part 2 the color pairs.
                    string[] configData = devAnimStr.Split(':');
                    string[] animData = configData[1].Split(',');
                    string[] colorData = configData[2].Split(',');

                    _colorList.Clear();
                    _dispColorList.Clear();

                    byte r, g, b;
                    string colorName;
                    // This decodes colors the same way as ProcessColorConfigForOfflineMode, taking
                    // 16 x/y pairs from the first 32 values.
                    for (int i = 0; i < NUMSTATES; i += 2)
                    {
                        GetRGBFromXY(colorData[i], colorData[i + 1], out r, out g, out b, out colorName);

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

                    // Only populate 14 of the colors bc we dont allow the user to select amber or peach.
                    for (int i = 0; i < 14; i++)
                    {
                        _dispColorList.Add(_colorList[i]);
                    }

                    // Device records have ten fields. For example, state 2 starts at value 20, and
                    // its sequence is value 28. The tenth field of each record is skipped.
                    int numFields = FILE_NUMFIELDS_HAPTIC;
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        var animVal = byte.Parse(animData[numFields * i]);
                        var color1Val = byte.Parse(animData[numFields * i + 1]);
                        var color2Val = byte.Parse(animData[numFields * i + 2]);
                        var intensity1Val = byte.Parse(animData[numFields * i + 3]);
                        var intensity2Val = byte.Parse(animData[numFields * i + 4]);
                        var speedVal = byte.Parse(animData[numFields * i + 5]);
                        var patternVal = byte.Parse(animData[numFields * i + 6]);
                        var directionVal = byte.Parse(animData[numFields * i + 7]);
                        var sequenceVal = byte.Parse(animData[numFields * i + 8]);
                        // Reverses SequenceScaler with a ceiling. For example, 75 gives 37.5,
                        // which rounds up to 38.
                        var sequence2Val = Convert.ToByte(Math.Ceiling(((double)sequenceVal * 100.0 / 200.0)));
                        UpdateAnimControls(i, animVal, color1Val, color2Val, intensity1Val, intensity2Val, speedVal, patternVal, directionVal, sequence2Val);
                    }

                    NotifyConfigPropertiesChanged();

                    // After a read, the freshly decoded values become the baseline and every
                    // change flag is cleared.
                    UpdateSelectedChanges();

                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string exceptionMsg;
                if (match == false)
                {
                    exceptionMsg = $"Read failed: Device has been swapped for a different model. Connect a device of type {Name} to read its configuration.";
                }
                else
                {
                    exceptionMsg = $"Read failed: Device was not detected. Please check the wired connection.";
                }

                ReadWriteStatus = "Device Read Failure";
                MessageBox.Show(exceptionMsg);
            }
        }

        /// <summary>
        /// Maps raw numbers to displayed values by position: the option arrays for text fields and
        /// _colorList for colors. The sequence byte is stored without change. Any number past the
        /// end of its list throws, so the color list and option arrays must be in place first.
        /// </summary>
        private void UpdateAnimControls(int index, byte animType, byte color1, byte color2, byte c1Intens,
                                            byte c2Intens, byte speed, byte pattern, byte direction, byte sequence)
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
        /// Exact-match lookup from a pair of x/y strings to an RGB value and display name. The pair
        /// strings must match exactly. An unmatched pair leaves black and an empty name rather than
        /// failing.
        /// </summary>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            r = g = b = 0;
            colorName = "";

            // red
            if (xVal.Equals("7041") && yVal.Equals("2952"))
            {
                r = 255;
                g = 0;
                b = 0;
                colorName = "Red";
                return;
            }

            // green
            else if (xVal.Equals("1993") && yVal.Equals("7225"))
            {
                r = 0;
                g = 255;
                b = 0;
                colorName = "Green";
                return;
            }

            // blue
            else if (xVal.Equals("1406") && yVal.Equals("543"))
            {
                r = 0;
                g = 0;
                b = 255;
                colorName = "Blue";
                return;
            }

            // yellow
            else if (xVal.Equals("4766") && yVal.Equals("4927"))
            {
                r = 255;
                g = 255;
                b = 0;
                colorName = "Yellow";
                return;
            }

            // magenta
            if (xVal.Equals("3787") && yVal.Equals("1724"))
            {
                r = 255;
                g = 98;
                b = 191;
                colorName = "Magenta";
                return;
            }

            // cyan
            else if (xVal.Equals("1700") && yVal.Equals("3403"))
            {
                r = 47;
                g = 255;
                b = 212;
                colorName = "Cyan";
                return;
            }

            // white
            else if (xVal.Equals("3280") && yVal.Equals("3371"))
            {
                r = 255;
                g = 255;
                b = 255;
                colorName = "White";
                return;
            }

            // amber
            else if (xVal.Equals("5556") && yVal.Equals("4202"))
            {
                r = 255;
                g = 153;
                b = 3;
                colorName = "Amber";
                return;
            }

            // rose
            else if (xVal.Equals("5153") && yVal.Equals("2200"))
            {
                r = 255;
                g = 55;
                b = 107;
                colorName = "Rose";
                return;
            }

            // lime green
            else if (xVal.Equals("3881") && yVal.Equals("5610"))
            {
                r = 158;
                g = 255;
                b = 0;
                colorName = "Lime Green";
                return;
            }

            // orange
            else if (xVal.Equals("6155") && yVal.Equals("3703"))
            {
                r = 255;
                g = 99;
                b = 0;
                colorName = "Orange";
                return;
            }

            // sky blue
            else if (xVal.Equals("1553") && yVal.Equals("2465"))
            {
                r = 3;
                g = 239;
                b = 255;
                colorName = "Sky Blue";
                return;
            }

            // violet
            else if (xVal.Equals("2165") && yVal.Equals("889"))
            {
                r = 122;
                g = 106;
                b = 255;
                colorName = "Violet";
                return;
            }

            // spring green
            else if (xVal.Equals("1772") && yVal.Equals("5361"))
            {
                r = 0;
                g = 255;
                b = 75;
                colorName = "Spring Green";
                return;
            }

            // turquoise
            else if (xVal.Equals("2000") && yVal.Equals("2000"))
            {
                r = 55;
                g = 205;
                b = 255;
                colorName = "Turquoise";
                return;
            }

            // peach
            else if (xVal.Equals("5000") && yVal.Equals("4000"))
            {
                r = 255;
                g = 180;
                b = 22;
                colorName = "Peach";
                return;
            }

        }


        /// <summary>
        /// Inverse of GetRGBFromXY, using the same pairs in the same order. Any RGB value not in
        /// the table gives 0, 0. The two tables must stay in step, or a saved color reloads as a
        /// different one.
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            x = y = 0;


            if (r == 255 && g == 0 && b == 0)
            {
                x = 7041;
                y = 2952;
                return;
            }

            else if (r == 0 && g == 255 && b == 0)
            {
                x = 1993;
                y = 7225;
                return;
            }

            else if (r == 0 && g == 0 && b == 255)
            {
                x = 1406;
                y = 543;
                return;
            }

            else if (r == 255 && g == 255 && b == 0)
            {
                x = 4766;
                y = 4927;
                return;
            }

            else if (r == 255 && g == 98 && b == 191)
            {
                x = 3787;
                y = 1724;
                return;
            }

            else if (r == 47 && g == 255 && b == 212)
            {
                x = 1700;
                y = 3403;
                return;
            }

            else if (r == 255 && g == 255 && b == 255)
            {
                x = 3280;
                y = 3371;
                return;
            }

            else if (r == 255 && g == 153 && b == 3)
            {
                x = 5556;
                y = 4202;
                return;
            }

            else if (r == 255 && g == 55 && b == 107)
            {
                x = 5153;
                y = 2200;
                return;
            }

            else if (r == 158 && g == 255 && b == 0)
            {
                x = 3881;
                y = 5610;
                return;
            }

            else if (r == 255 && g == 99 && b == 0)
            {
                x = 6155;
                y = 3703;
                return;
            }

            else if (r == 3 && g == 239 && b == 255)
            {
                x = 1553;
                y = 2465;
                return;
            }

            else if (r == 122 && g == 106 && b == 255)
            {
                x = 2165;
                y = 889;
                return;
            }

            else if (r == 0 && g == 255 && b == 75)
            {
                x = 1772;
                y = 5361;
                return;
            }

            else if (r == 55 && g == 205 && b == 255)
            {
                x = 2000;
                y = 2000;
                return;
            }

            else if (r == 255 && g == 180 && b == 22)
            {
                x = 5000;
                y = 4000;
                return;
            }
        }

        /// <summary>
        /// Applies the selected I/O state: it sets which grid sections are visible, the three
        /// relabeled row captions and the help text. The first real selection after a reset enables
        /// read/write and drops the placeholder from the option list. The placeholder, or an empty
        /// match, disables read/write instead.
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            if (SingleOrMultiWire.Contains("Basic"))
            {
                // got to select an actual option
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    // Nothing has been written yet! so go ahead and move the editor
                    // to that state on wire selection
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
                    // "No written config + selection" case
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";
                // Advanced sets all three visibility flags, so every row shows.
                IsSingleWire = true;
                IsMultiWire = true;
                IsIoBlock = true;

                IoStateHelpText = _ioStateHelpTextOptions[1];
            }
            else if (SingleOrMultiWire.Contains("Block"))
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    // "No written config + selection" case
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }
                // In I/O Block mode, these three captions follow the block's pin labels instead of
                // the wire combinations.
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
                // The help text keeps its previous value on this branch.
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
            ShowIoStateHelp = true;
        }

        /// <summary>
        /// Optionally re-reads the device and switches to the Advanced view without running
        /// WireSelChangedCMDImpl, then shows the status text passed in.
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
        /// Parses the XML, then rejects a file with another firmware ID or a failed checksum. It
        /// requires 16 states, 16 colors and a SenseConfig section. It then flattens the states
        /// into nine-field records and loads them into the grid. SaveOrLoadSuccessful becomes true
        /// only at the end of the full path. Any exception shows a message and is reported to
        /// Sentry.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            configFile = new tns.ProEditorConfig();
            SaveOrLoadSuccessful = false;

            try
            {
                ((XmlObjectBase)configFile).FromXmlFile(filename, myLibraryBContext);

                // A firmware mismatch returns without setting a status. configFile has already
                // been replaced by the parsed file.
                if (Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) != K30ProIndicatorFirmwareID)
                {
                    System.Windows.MessageBox.Show($"Incompatible configuration file: Input file ({filename}) is not formatted for the current device.");
                    return;
                }

                if (!CompareChecksums(filename))
                {
                    ReadWriteStatus = "File Open Failure";
                    return;
                }

                StringBuilder dataBuilder = new StringBuilder();
                // The counts of 16 match the 16-iteration loops in UpdateGUIFromConfigFile and
                // SaveConfig.
                if (configFile.AnimConfig != null && configFile.AnimConfig.StateCol.Count == 16 &&
                    configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == 16 &&
                    configFile.SenseConfig != null)
                {

                    int numStates = configFile.AnimConfig.StateCol.Count;


                    for (int i = 0; i < numStates; i++)
                    {

                        tns.State state = configFile.AnimConfig.StateCol[i];

                        // Each record ends with a comma, so the joined string ends with an empty
                        // element after Split.
                        dataBuilder.AppendFormat("{0},", state.AnimType.Value);
                        dataBuilder.AppendFormat("{0},", state.Color1.Value);
                        dataBuilder.AppendFormat("{0},", state.Color2.Value);
                        dataBuilder.AppendFormat("{0},", state.Intensity1.Value);
                        dataBuilder.AppendFormat("{0},", state.Intensity2.Value);
                        dataBuilder.AppendFormat("{0},", state.Speed.Value);
                        dataBuilder.AppendFormat("{0},", state.Pattern.Value);
                        dataBuilder.AppendFormat("{0},", state.Direction.Value);
                        // The ninth value of each record comes from the Audible element, and
                        // UpdateGUIFromConfigFile stores it as the state's sequence.
                        dataBuilder.AppendFormat("{0},", state.Audible.Value);
                    }

                    // The two custom values follow the 144 state values, at positions 144 and 145,
                    // beyond what the 16-record decode reads.
                    dataBuilder.AppendFormat("{0},", configFile.CustomConfig.CustomIntensity.Value);
                    dataBuilder.AppendFormat("{0},", configFile.CustomConfig.CustomSpeed.Value);

                    string fileIoState = configFile.IndicatorConfig.IoState.Value;

                    // Offline, the colors come from this file. Online, the list read from the
                    // device is kept. Either way, the list must be filled before the states are
                    // decoded.
                    if (IsInOfflineMode)
                    {
                        ProcessColorConfigForOfflineMode();
                    }

                    // 10 - 1 = 9 gives the stride of the records built above. For example, state 2
                    // starts at value 18.
                    UpdateGUIFromConfigFile(dataBuilder.ToString(), FILE_NUMFIELDS_HAPTIC - 1, fileIoState);

                    // Can be used to check the number of colors present in the controller
                    int numColors = configFile.ColorConfig.ColorCol.Count;
                    Dictionary<int, int> colorModesByIndex = new Dictionary<int, int>();
                    for (int i = 0; i < numColors; i++)
                    {
                        tns.Color currentColor = configFile.ColorConfig.ColorCol[i];
                        colorModesByIndex.Add(i, Convert.ToByte(currentColor.ColorMode.Value));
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
            catch (Exception e)
            {
                System.Windows.MessageBox.Show($"Failed to Load the config file ({filename}): {e.Message}");

                // sending error's stack trace to sentry.io
                try
                {
                    // A failure while reporting is swallowed, so the load error message is the
                    // only result the user sees.
                    ViewModelBase.ravenClient.Capture(new SentryEvent(e));
                }
                catch (Exception)
                {
                    // do nothing but catch
                }
            }
        }

        /// <summary>
        /// Starts from the template config, fills in 16 states, the custom values, the I/O state,
        /// the colors and the metadata, then writes indented XML. It then rewrites the declaration
        /// line and appends a checksum line computed over the resulting text.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;

            configFile = new tns.ProEditorConfig();

            ((XmlObjectBase)configFile).FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            // If the template lacks the expected sections, state and color data are not filled in,
            // but the file is still written with metadata.
            if (configFile.AnimConfig != null && configFile.AnimConfig.StateCol.Count == 16 &&
                configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == 16 &&
                configFile.SenseConfig != null)
            {

                // GatherAnimationData yields 16 nine-field records plus two custom values, as
                // index numbers rather than display text.
                string[] data = GatherAnimationData().Split(',');

                for (int i = 0; i < 16; i++)
                {
                    tns.State state = configFile.AnimConfig.StateCol[i];
                    state.AnimType.Value = Convert.ToByte(data[FILE_NUMFIELDS * i]);
                    state.Color1.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 1]);
                    state.Color2.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 2]);
                    state.Intensity1.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 3]);
                    state.Intensity2.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 4]);
                    state.Speed.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 5]);
                    state.Pattern.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 6]);
                    state.Direction.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 7]);
                    state.Audible.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 8]);
                    state.Haptic.Value = Convert.ToByte(data[FILE_NUMFIELDS * i + 9]);
                }

                // Matches the fixed trailer used for device writes in GatherConfigData.
                configFile.CustomConfig.CustomIntensity.Value = 100;
                configFile.CustomConfig.CustomSpeed.Value = 10;

                // The mode text is saved as it stands, so a reload can restore it through
                // UpdateGUIFromConfigFile.
                configFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                int numColors = configFile.ColorConfig.ColorCol.Count;
                // Colors are saved in list order, so the color indices in the states stay valid on
                // reload.
                ushort[] colorXYVals = GetColorXYVals();

                for (int i = 0; i < numColors; i++)
                {
                    tns.Color currentColor = configFile.ColorConfig.ColorCol[i];
                    currentColor.ColorX.Value = colorXYVals[2 * i];
                    currentColor.ColorY.Value = colorXYVals[2 * i + 1];
                    currentColor.ColorMode.Value = Convert.ToByte(0);
                }
            }
            // Offline, the file takes the built-in firmware ID. Online, it takes the connected
            // device's ID, parsed as unsigned.
            uint tempFirmwareID = IsInOfflineMode ? K30ProIndicatorFirmwareID : uint.Parse(ViewModelBase._mainDeviceConfig.FirmwareID);
            configFile.DeviceConfig.FirmwareID.Value = tempFirmwareID;


            configFile.Timestamp.SetDateTime(DateTime.Now);
            configFile.Author = Environment.UserName;

            var Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = Version.Substring(0, Version.Length - 2);

            // Only the text after the last backslash is stored as the file name.
            string[] parseName = filename.Split('\\');

            configFile.Filename = parseName[parseName.Length - 1];

            ((XmlObjectBase)configFile).ToXmlFile(filename, false, System.Xml.Formatting.Indented, Encoding.UTF8, EOLType.LF, myLibraryBContext);

            List<string> lines = File.ReadLines(filename).ToList();
            // The first line is replaced by an ISO-8859-1 declaration after the file has been
            // written as UTF-8.
            lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum covers every line joined and terminated with CRLF, and is appended as
            // the last line. Editing the file after this point changes what the checksum covers.
            lines.Add(GetChecksumString(string.Join("\r\n", lines) + "\r\n", null));
            File.WriteAllLines(filename, lines.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Converts the working arrays for states 0 to 15 into option indices for saving. State 0
        /// is a fixed record whose speed index 1 is "Standard". Array.IndexOf returns -1 for any
        /// value missing from its list.
        /// </summary>
        private string GatherAnimationData()
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                //Device State 0 parameters are all 0/Off and thus skipped

                0, 0, 0, 0, 0, 1, 0, 0, 0);

            for (int i = 1; i < 16; i++)
            {
                // Sequence is saved as the raw percentage, unlike device writes, which scale it
                // with SequenceScaler.
                int animIndex = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                int color1Index = GetColorIndex(Colors1[i]);
                int color2Index = GetColorIndex(Colors2[i]);
                int intensity1Index = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                int intensity2Index = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                int speedIndex = Array.IndexOf(SpeedOptions, Speeds[i]);
                int patternIndex = Array.IndexOf(PatternOptions, Patterns[i]);
                int directionIndex = Array.IndexOf(DirectionOptions, Directions[i]);
                int sequenceVal = Sequence[i];
                builder.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                animIndex, color1Index, color2Index, intensity1Index, intensity2Index,
                speedIndex, patternIndex, directionIndex, sequenceVal);
            }

            // This trailer becomes values 144 and 145, which SaveConfig does not read back into
            // the states.
            builder.AppendFormat(",{0},{1}", 100, 10);

            return builder.ToString();
        }

        /// <summary>
        /// Returns the first matching position in the full _colorList, or -1 when the color is
        /// absent. Save stores this number as the color.
        /// </summary>
        public int GetColorIndex(Color color)
        {
            int index = -1;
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
