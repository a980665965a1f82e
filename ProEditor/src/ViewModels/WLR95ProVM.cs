/*
 * Holds the editable settings of one RGB indicator device model and moves them between the device,
 * configuration XML files and the screen. The settings are per-state animations, pulse-input
 * (PWM/PFM) ranges, segment layout and level thresholds, all bound to the XAML views. A device
 * read splits a colon-delimited reply into colors, mode, animation, pulse, segment and threshold
 * parts. It fills both the GUI values and a matching device snapshot. A write runs on a worker
 * task, builds one colon-joined command through GatherConfigData, and on success copies the GUI
 * values into that snapshot. CheckForChanges compares GUI values with the snapshot to drive the
 * changed flags, UnwrittenChanges and the live preview, and it also rebuilds the derived range,
 * tooltip and segment texts.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml;
using tns;
using System.Windows.Media.Imaging;
using SensonixIFCs;
using System.Text;
using LiquidTechnologies.Runtime;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using System.Reflection;


namespace ProEditor.ViewModels
{
    public class WLR95ProVM : DeviceVMBase
    {
        /**************************************************************************
        * Variable Definitions
        **************************************************************************/
        #region Variables

            private readonly int NUM_CONFIG_PER_STATE = 9;
            /// <summary>
            /// Fourteen color slots. Every color loop here reads 2 * 14 = 28 XY strings, although
            /// LoadConfig requires 16 color entries in a file, so the last two file entries are
            /// never decoded.
            /// </summary>
            private readonly int NUMCOLORS = 14;
            private readonly int MAX_NUM_SEGMENTS = 4;
            /// <summary>
            /// DEVICE_NUMFIELDS is the per-state stride into SelectionsChanged: state i owns slots
            /// i*7 to i*7+6, and CheckForChanges writes slot i*7 as that state's summary flag.
            /// </summary>
            private readonly int DEVICE_NUMFIELDS = 7, FILE_NUMFIELDS = 9;

            private const int MIN_NUM_STATES = 1;
            /// <summary>
            /// Sixteen states, numbered 0 to 15. Every per-state array, the preview buttons and the
            /// range labels are sized by this. In the truth-table command state 0 is written before
            /// the I/O state layout decides states 1 to 15.
            /// </summary>
            private const int NUMSTATES = 16;

            /// <summary>
            /// Compared with the FirmwareID of a loaded file to reject files made for other
            /// devices, and stamped into files saved in offline mode in place of a connected
            /// device's ID.
            /// </summary>
            private const int WLR95ProFirmwareID = 248276;
            /// <summary>
            /// Each connection and offline event handler first compares the main device's name with
            /// this, so the handlers act only when this device type is the main device.
            /// </summary>
            private const string WLR95ProDeviceName = "WLR95Pro";

            /// <summary>
            /// The four-entry list with the placeholder is shown until an I/O state is picked.
            /// WireSelChangedCMDImpl recognises that first pick by a Length of 4, swaps in the
            /// three-entry list below and enables read/write at that moment.
            /// </summary>
            private readonly string[] IOSTATESINIT = {"--Please Select--", "Basic", "Advanced", "I/O Block" };
            private readonly string[] IOSTATESSELECTED = { "Basic", "Advanced", "I/O Block" };

            /// Connected device
            private IDevice _connDevice;

            /// Loaded or saved configuration file
            private ProEditorConfig configFile;

            /// Offline configuration file location
            private string offlineConfigsInstallPath = "C:\\" + ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
            /// <summary>
            /// Name of the bundled offline configuration, taken from the resources and appended to
            /// offlineConfigsInstallPath when offline mode starts.
            /// </summary>
            private string WLR95Pro_Config = ProEditor.Properties.Resources.Offline_WLR95Pro_Config;

            /// the value of the selected radio button
            private string _singleOrMultiWire;

            /// <summary>
            /// Picker values 0 to 100 for percentages, exposed as Percents.
            /// </summary>
            private int[] _percentVal = Enumerable.ToArray(Enumerable.Range(0, 101));
            /// <summary>
            /// Range counts 1 to 16. NumStatesOptions turns them into strings, so an option index k
            /// stands for k + 1 ranges (index 3 means 4 ranges, index 15 means 16).
            /// </summary>
            private int[] _numStates = Enumerable.ToArray(Enumerable.Range(1, 16));
            private int[] _numFirstStates = Enumerable.ToArray(Enumerable.Range(1, 15));

            /// Preview strings
            private string[] _previewButtonTexts;
            /// <summary>
            /// One Enabled flag per preview button. While a preview runs, every button except the
            /// previewed state's is disabled, so its Stop button is the only way out.
            /// </summary>
            private bool[] _previewEnabled;
            /// <summary>
            /// State whose Start/Stop button was pressed last. PreviewCMDImpl(null) keeps it, so
            /// the running preview can be stopped without knowing its index.
            /// </summary>
            private int previewIndex;
            /// <summary>
            /// True between a successful preview start and the next toggle. CheckForChanges reads
            /// it to push live edits, and OnDisconnected reads it to stop the preview.
            /// </summary>
            private bool inPreview;
            private readonly string STARTPREVIEWSTR = "Start";
            private readonly string STOPPREVIEWSTR = "Stop";

            /// <summary>
            /// Fourteen entries rebuilt from XY pairs by ProcColorConfigData or
            /// ProcessColorConfigForOfflineMode. GetColorXYVals turns them back into XY values when
            /// a file is saved.
            /// </summary>
            public ObservableCollection<ColorEntry> _colorList;
            /// <summary>
            /// Bound through ColorList and filled with the same ColorEntry objects as _colorList,
            /// in the same order.
            /// </summary>
            public ObservableCollection<ColorEntry> _dispColorList;

            private int redIndex;
            private int greenIndex;
            private int blueIndex;

            /// Current operation mode
            private byte curMode;

            /// Raw PWM/PFM configuration data
            private readonly int NUM_PFM_DATA = 8;
            /// <summary>
            /// Eight raw values from the last device read, in the order listed above
            /// SetPwmPfmDataCfgString. Entries 1 and 7 have no GUI control here and are passed back
            /// unchanged in writes and saved files, so they are 0 until a read has happened.
            /// </summary>
            private uint[] pwmPfmData;

        #endregion

        /**************************************************************************
         * Configuration File Event Handlers
         **************************************************************************/

        #region Event Handlers

        /****************************
         * Device Event Handlers
         ****************************/
        public void OnConnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(WLR95ProDeviceName))
            {
                // Connection for this device type: the device is read, the Advanced I/O state is
                // forced so all 16 states are shown, and the measure tooltips are rebuilt from the
                // values just read.
                IsConnected = true;
                // Read/write stays off until WireSelChangedCMDImpl below finds the four-entry
                // placeholder list and switches it on. If the three-entry list is already showing,
                // it stays off here.
                EnableReadWrite = false;
                // ReadDeviceCMDImpl, writes and previews all talk to _connDevice, so it must be
                // set before the read.
                _connDevice = _mainDevice.TheDevice;
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
                UpdateMeasureToolTips();
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(WLR95ProDeviceName))
            {
                IsConnected = false;
                // Going back to the placeholder list means the next I/O state pick, in
                // WireSelChangedCMDImpl, swaps the list again and re-enables read/write.
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
                //If we are in preview but connection goes bad, automatically disable the preview
                if (inPreview)
                {
                    // Passing null keeps previewIndex, so the running preview's button is the one
                    // set back to Start.
                    PreviewCMDImpl(null);
                }
            }
        }

        /****************************
         * File Event Handlers
         ****************************/
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(WLR95ProDeviceName))
            {
                // IsInOfflineMode must be true before LoadConfig runs, because LoadConfig takes
                // the color list from the file only in offline mode.
                IsInOfflineMode = true;

                /* Loads preset offline config file */
                LoadConfig(offlineConfigsInstallPath + WLR95Pro_Config);
                // Advanced shows all 16 states. As with a connection, WireSelChangedCMDImpl swaps
                // the option list and enables read/write when the placeholder list is showing, and
                // the lines below switch read/write off again.
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();
                // LoadConfig sets the pulse and segment values without rebuilding their derived
                // texts, so the range labels, segment headers and diagram are refreshed here.
                UpdateRangeTextValues();
                UpdateSegmentTextAndDiagram();
                EnableReadWrite = false;
                UpdateMeasureToolTips();
            }
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(WLR95ProDeviceName))
            {
                // Mirrors OnDisconnected: back to the placeholder I/O list with nothing checked.
                // The values loaded from the offline file stay in the GUI arrays.
                IsInOfflineMode = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0];
                ItemChecked = false;
            }
        }

        /* Offline Mode proccesses only the XY strings in the color config strings, since offline mode doesn't read/write the device color config values or names */
        public void ProcessColorConfigForOfflineMode()
        {
            // The file's XY values are joined into one comma string and split again. Pairs
            // x0,y0,x1,y1... come first and every color's mode value follows, so indexes 2k and
            // 2k+1 are color k's X and Y. With 16 file entries the pairs fill indexes 0 to 31, and
            // the loop below reads only the first 14 pairs.
            int count = configFile.ColorConfig.ColorCol.Count;
            string colorPropertiesSplit = "";
            string colorModeString = "";
            for (int i = 0; i < count; i++)
            {
                colorPropertiesSplit += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                colorPropertiesSplit += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorModeString += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            // Modes are appended after all pairs so they never shift the XY indexes. The trailing
            // comma leaves an empty last element after Split.
            colorPropertiesSplit += colorModeString;
            string[] colorConfigData = colorPropertiesSplit.Split(',');

            _colorList.Clear();
            _dispColorList.Clear();

            byte R, G, B;
            string colorName;
            // Each pair goes through the fixed lookup in GetRGBFromXY. A pair that is not in the
            // table yields black with an empty name, and list order follows the file order, so
            // slot k keeps its position.
            for (int i = 0; i < (NUMCOLORS * 2); i += 2) //Increment by 2 since we are looping through paired XY values
            {
                GetRGBFromXY(colorConfigData[i], colorConfigData[i + 1], out R, out G, out B, out colorName);
                if (R == 255 && G == 0 && B == 0)
                {
                    redIndex = i / 2;
                }
                else if (R == 0 && G == 255 && B == 0)
                {
                    greenIndex = i / 2;
                }
                else if (R == 0 && G == 0 && B == 255)
                {
                    blueIndex = i / 2;
                }
                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(R, G, B), colorName));
            }
            // The display list receives the same ColorEntry objects, so both lists show the file's
            // first 14 colors in the same order.
            for (int i = 0; i < NUMCOLORS; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }


        #endregion //Event Handlers

        /****************************************************************************
        * Controller Properties
        ****************************************************************************/
        #region Properties
        //Image source variables
        private ImageSource _factoryResetImg, _discreteCtrlImg, _pulseControlImg, _segmentImg, _measureModeImg, _demoModeImg;
        private ImageSource _basicImg, _advancedImg, _ioBlockImg, _bannerLogoSrcLoc;

        private ImageSource _wiringDGSource, _pwmpfmDGSource, _advancedDGSource, _basicDGSource, _ioBlockDGSource;

        //Indidcator diagrams for segment and quadrant modes
        private ImageSource _wlr95ConnDGImg, _wlr95TwoSegHorizDGImg, _wlr95TwoSegVertDGImg;
        private ImageSource _wlr95ThreeSegHorizDGImg, _wlr95ThreeSegVertDGImg;
        private ImageSource _wlr95FourSegHorizDGImg, _wlr95FourSegVertDGImg, _wlr95QuadDGImg;

        /// Image Source properties
        public ImageSource FactoryResetImg
        {
            get { return _factoryResetImg; }
            set
            {
                _factoryResetImg = value;
                NotifyPropertyChanged("FactoryResetImg");
            }
        }

        public ImageSource DiscreteCtrlImg
        {
            get { return _discreteCtrlImg; }
            set
            {
                _discreteCtrlImg = value;
                NotifyPropertyChanged("DiscreteCtrlImg");
            }
        }
        public ImageSource PulseControlImg
        {
            get { return _pulseControlImg; }
            set
            {
                _pulseControlImg = value;
                NotifyPropertyChanged("PulseControlImg");
            }
        }
        public ImageSource SegmentImg
        {
            get { return _segmentImg; }
            set
            {
                _segmentImg = value;
                NotifyPropertyChanged("SegmentImg");
            }
        }

        public ImageSource MeasureModeImg
        {
            get { return _measureModeImg; }
            set
            {
                _measureModeImg = value;
                NotifyPropertyChanged("MeasureModeImg");
            }
        }

        public ImageSource DemoModeImg
        {
            get { return _demoModeImg; }
            set
            {
                _demoModeImg = value;
                NotifyPropertyChanged("DemoModeImg");
            }
        }

        public ImageSource BasicImg
        {
            get { return _basicImg; }
            set
            {
                _basicImg = value;
                NotifyPropertyChanged("BasicImg");
            }
        }
        public ImageSource AdvancedImg
        {
            get { return _advancedImg; }
            set
            {
                _advancedImg = value;
                NotifyPropertyChanged("AdvancedImg");
            }
        }
        public ImageSource IOBlockImg
        {
            get { return _ioBlockImg; }
            set
            {
                _ioBlockImg = value;
                NotifyPropertyChanged("IOBlockImg");
            }
        }
        public ImageSource WiringDGSource
        {
            get { return _wiringDGSource; }
            set
            {
                _wiringDGSource = value;
                NotifyPropertyChanged("WiringDGSource");
            }
        }
        public ImageSource WLR95ConnDG
        {
            get { return _wlr95ConnDGImg; }
            set
            {
                _wlr95ConnDGImg = value;
                NotifyPropertyChanged("WLR95ConnDG");
            }
        }
        /// <summary>
        /// Backing fields marked static, like the connection, offline and I/O state flags below,
        /// hold one value shared by every instance of this view model. The change notification
        /// still goes out only from the instance whose setter ran.
        /// </summary>
        private static bool _itemChecked;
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
        /// One checked flag per state. Reads and writes replace it with a fresh all-false array,
        /// and UpdateCheckedCMDImpl scans it to raise ItemChecked.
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

        private static bool _isSingleWire;
        public bool IsSingleWire
        {
            get { return _isSingleWire; }
            set
            {
                _isSingleWire = value;
                NotifyPropertyChanged("IsSingleWire");
            }
        }

        private static bool _isMultiWire;
        public bool IsMultiWire
        {
            get { return _isMultiWire; }
            set
            {
                _isMultiWire = value;
                NotifyPropertyChanged("IsMultiWire");
            }
        }

        private static bool _isIoBlock;
        public bool IsIoBlock
        {
            get { return _isIoBlock; }
            set
            {
                _isIoBlock = value;
                NotifyPropertyChanged("IsIoBlock");
            }
        }
        /// <summary>
        /// Holds one of the I/O state texts or the placeholder. GatherAnimSettings and
        /// WireSelChangedCMDImpl test it with Contains on Basic, Advanced and Block, so "I/O Block"
        /// matches Block. SaveConfig stores it in the file's IoState.
        /// </summary>
        public string SingleOrMultiWire
        {
            get { return _singleOrMultiWire; }
            set
            {
                _singleOrMultiWire = value;
                NotifyPropertyChanged("SingleOrMultiWire");
            }
        }

        private string[] _ioStateOptions;
        public string[] IoStateOptions
        {
            get { return _ioStateOptions; }
            set
            {
                _ioStateOptions = value;
                NotifyPropertyChanged("IoStateOptions");
            }
        }
        public ImageSource BannerLogoSrcLoc
        {
            get { return _bannerLogoSrcLoc; }
            set
            {
                _bannerLogoSrcLoc = value;
                NotifyPropertyChanged("BannerLogoSrcLoc");
            }
        }

        //Array string properties
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] PwmPfmTypes { get; set; }
        public string[] PwmPfmRangeTextVals { get; set; }
        public string[] SegmentTextArr { get; set; }

        public string[] DisableEnableOptions { get; set; }
        public string[] OrientationOptions { get; set; }
        public string[] LayoutOptions { get; set; }

        /// <summary>
        /// The binding gets _dispColorList, not _colorList, and the setter replaces only the
        /// display list.
        /// </summary>
        public ObservableCollection<ColorEntry> ColorList
        {
            get { return _dispColorList; }
            set
            {
                _dispColorList = value;
                NotifyPropertyChanged("ColorList");
            }
        }

        //Current selected settings in GUI properties
        private byte _animCfgLayout;
        /// <summary>
        /// GUI arrays, 16 long and indexed by state. Animation, brightness, speed, pattern and
        /// direction hold option texts from the lists set in the constructor. Colors hold numeric
        /// indexes such as (int)ColorIdxs.Red, and sequences hold a percent from 0 to 100. Entries
        /// are edited in place, so such edits never pass through the setters.
        /// </summary>
        private string[] _animTyps;
        private int[] _colors1;
        private int[] _colors2;
        private string[] _brightnesses1;
        private string[] _brightnesses2;
        private string[] _speeds;
        private string[] _patterns;
        private string[] _directions;
        private int[] _sequences;

        //Last read or written config settings from/to device
        private string[] _devAnimTyps;
        /// <summary>
        /// Together with _devAnimTyps, these snapshot arrays hold what the device last held as far
        /// as this class knows. UpdateSelectedChanges copies the GUI arrays into them after a read
        /// or a successful write, and CheckForChanges compares against them entry by entry.
        /// </summary>
        private int[] _devColors1;
        private int[] _devColors2;
        private string[] _devBrightnesses1;
        private string[] _devBrightnesses2;
        private string[] _devSpeeds;
        private string[] _devPatterns;
        private string[] _devDirections;
        private int[] _devSequences;

        /// <summary>
        /// Parsed from the first field of the device's animation part. On write it indexes
        /// OrientationOptions, so only 0 and 1 are usable there.
        /// </summary>
        public byte AnimCfgLayout
        {
            get { return _animCfgLayout; }
            set
            {
                _animCfgLayout = value;
                NotifyPropertyChanged("AnimCfgLayout");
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
        public int[] Colors1
        {
            get { return _colors1; }
            set
            {
                _colors1 = value;
                NotifyPropertyChanged("Colors1");
            }
        }
        public int[] Colors2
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
        public int[] Percents
        {
            get { return _percentVal; }
            set
            {
                _percentVal = value;
                NotifyPropertyChanged("Percents");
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
        public int[] Sequences
        {
            get { return _sequences; }
            set
            {
                _sequences = value;
                NotifyPropertyChanged("Sequences");
            }
        }

        /// <summary>
        /// Built anew on every get from 1..16, so index k is the text of k + 1. The range picker
        /// stores the index, while the device string carries the text.
        /// </summary>
        public string[] NumStatesOptions { 
            get
            {
                return _numStates.Select(x => x.ToString()).ToArray();
            }
        }

        /// <summary>
        /// The enum order gives the numeric colors put into Colors1 and Colors2 by the standard
        /// settings: Green is 0, Red 1, Yellow 4, Blue 9 and White 13.
        /// </summary>
        public enum ColorIdxs { Green, Red, Orange, Amber, Yellow, LimeGreen, SpringGreen, Cyan, SkyBlue, Blue, Violet, Magenta, Rose, White };
        /// <summary>
        /// Numeric mode sent as the first field of a write and parsed from part 2 of a read:
        /// TruthTable 0, PwmPfm 1, Segment 2, Level 3, Demo 4.
        /// </summary>
        public enum OpMode { TruthTable, PwmPfm, Segment, Level, Demo };
        /// <summary>
        /// Field offsets within one state's nine values in the device's animation part.
        /// ReadDeviceCMDImpl adds i * 9 plus 1 to each offset, where the 1 skips the leading layout
        /// field.
        /// </summary>
        public enum AnimCfg { Animation, Color1, Color2, Color1Int, Color2Int, Speed, Pattern, Direction, Sequence };
        public enum LevelCfg { Level1Pct, Level2Pct, Level3Pct, Level4Pct, Dominance };
        /// <summary>
        /// Matches the order of PwmPfmTypes, so PwmPfmType 0 means PFM with Hz ranges and 1 means
        /// PWM with percent ranges.
        /// </summary>
        public enum PwmPfmTypeEnum { PFM, PWM };
        public enum SegmentCfg { Layout, Orientation };

        //Changed properties that track the selected changes made in the GUI prior to a write operation
        private bool[] _AnimTypsChanged;
        private bool[] _Colors1Changed;
        private bool[] _Colors2Changed;
        private bool[] _Brightnesses1Changed;
        private bool[] _Brightnesses2Changed;
        private bool[] _SpeedsChanged;
        private bool[] _PatternsChanged;
        private bool[] _DirectionsChanged;
        private bool[] _SequencesChanged;

        /// <summary>
        /// Per-state changed flags for each animation field. CheckForChanges writes into these
        /// arrays in place, so it raises NotifyAnimPropertiesChanged itself; the setter only
        /// notifies when a whole array is assigned.
        /// </summary>
        public bool[] AnimTypsChanged
        {
            get { return _AnimTypsChanged; }
            set
            {
                _AnimTypsChanged = value;
                NotifyPropertyChanged("AnimTypsChanged");
            }
        }
        public bool[] Colors1Changed
        {
            get { return _Colors1Changed; }
            set
            {
                _Colors1Changed = value;
                NotifyPropertyChanged("Colors1Changed");
            }
        }
        public bool[] Colors2Changed
        {
            get { return _Colors2Changed; }
            set
            {
                _Colors2Changed = value;
                NotifyPropertyChanged("Colors2Changed");
            }
        }
        public bool[] Brightnesses1Changed
        {
            get { return _Brightnesses1Changed; }
            set
            {
                _Brightnesses1Changed = value;
                NotifyPropertyChanged("Brightnesses1Changed");
            }
        }
        public bool[] Brightnesses2Changed
        {
            get { return _Brightnesses2Changed; }
            set
            {
                _Brightnesses2Changed = value;
                NotifyPropertyChanged("Brightnesses2Changed");
            }
        }
        public bool[] SpeedsChanged
        {
            get { return _SpeedsChanged; }
            set
            {
                _SpeedsChanged = value;
                NotifyPropertyChanged("SpeedsChanged");
            }
        }
        public bool[] PatternsChanged
        {
            get { return _PatternsChanged; }
            set
            {
                _PatternsChanged = value;
                NotifyPropertyChanged("PatternsChanged");
            }
        }
        public bool[] DirectionsChanged
        {
            get { return _DirectionsChanged; }
            set
            {
                _DirectionsChanged = value;
                NotifyPropertyChanged("DirectionsChanged");
            }
        }
        public bool[] SequencesChanged
        {
            get { return _SequencesChanged; }
            set
            {
                _SequencesChanged = value;
                NotifyPropertyChanged("SequencesChanged");
            }
        }

        /// <summary>
        /// Property for preview display strings
        /// </summary>
        public string[] PreviewButtonTexts
        {
            get { return _previewButtonTexts; }
            set
            {
                _previewButtonTexts = value;
                NotifyPropertyChanged("PreviewButtonTexts");
            }
        }
        /// <summary>
        /// Property to enable/disable preview buttttons
        /// </summary>
        public bool[] PreviewEnabled
        {
            get { return _previewEnabled; }
            set
            {
                _previewEnabled = value;
                NotifyPropertyChanged("PreviewEnabled");
            }
        }

        //Variables used to track the live update preview state
        private string PreviewAnimTyp;
        /// <summary>
        /// With PreviewAnimTyp, these hold the values last sent for the previewed state.
        /// GatherAnimSettings(index) refreshes them on every send, and CheckForChanges sends a live
        /// update only when the GUI values of previewIndex differ from them.
        /// </summary>
        private int PreviewColor1;
        private int PreviewColor2;
        private string PreviewBrightness1;
        private string PreviewBrightness2;
        private string PreviewSpeed;
        private string PreviewPattern;
        private string PreviewDirection;
        private int PreviewSequence;

        //Device config properties
        public string[] DevAnimTyps
        {
            get { return _devAnimTyps; }
            set
            {
                _devAnimTyps = value;
                NotifyPropertyChanged("DevAnimTyps");
            }
        }
        public int[] DevColors1
        {
            get { return _devColors1; }
            set
            {
                _devColors1 = value;
                NotifyPropertyChanged("DevColors1");
            }
        }
        public int[] DevColors2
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
        public int[] DevSequences
        {
            get { return _devSequences; }
            set
            {
                _devSequences = value;
                NotifyPropertyChanged("DevSequences");
            }
        }

        //Properties for tracking changes made in the GUI
        private bool[] _selectionsChanged;
        /// <summary>
        /// Holds 16 * 7 = 112 flags, and UnwrittenChanges returns true as soon as any one is set.
        /// </summary>
        public bool[] SelectionsChanged
        {
            get { return _selectionsChanged; }
            set
            {
                _selectionsChanged = value;
                NotifyPropertyChanged("SelectionsChanged");
            }
        }

        //for the Write Status label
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

        //For the spinner to appear and disappear 
        private bool _showSpinner;
        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set
            {
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }

        //Text for I/O block wiring options
        private string _ioBlockText3 = "Black & Brown";
        public string IoBlockText3
        {
            get { return _ioBlockText3; }
            set
            {
                _ioBlockText3 = value;
                NotifyPropertyChanged("IoBlockText3");
            }
        }

        private string _ioBlockText6 = "Brown & White";
        public string IoBlockText6
        {
            get { return _ioBlockText6; }
            set
            {
                _ioBlockText6 = value;
                NotifyPropertyChanged("IoBlockText6");
            }
        }

        private string _ioBlockText7 = "Black & Brown & White";
        public string IoBlockText7
        {
            get { return _ioBlockText7; }
            set
            {
                _ioBlockText7 = value;
                NotifyPropertyChanged("IoBlockText7");
            }
        }

        // IO State Help Fly Out Text
        private static bool _showIoStateHelp;

        /// <summary>
        /// Filled in the constructor with the three help strings as they were at that point.
        /// Setting BasicTip, AdvancedTip or IOBlockTip later changes those tooltips, but not the
        /// text WireSelChangedCMDImpl puts into IoStateHelpText.
        /// </summary>
        private string[] _ioStateHelpTextOptions;

        private static string _ioStateHelpText;

        private string basicIoStateHelpText =
            "Basic State: The four single-wire Device States are shown. Writing device settings will also " +
            "assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, " +
            "as described in the \"I/O State\" section of the Pro Editor Help file.";

        private string advancedIoStateHelpText =
            "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires " +
            "connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To " +
            "preview a different state, click the \"Start\" button next to the desired row on the following " +
            "screen.";

        private string blockIoStateHelpText =
            "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will " +
            "also assign one of these three states to each of the other 12 Device States shown in the Advanced " +
            "I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";

        public bool ShowIoStateHelp
        {
            get { return _showIoStateHelp; }
            set
            {
                _showIoStateHelp = value;
                NotifyPropertyChanged("ShowIoStateHelp");
            }
        }

        public string IoStateHelpText
        {
            get { return _ioStateHelpText; }
            set
            {
                _ioStateHelpText = value;
                NotifyPropertyChanged("IoStateHelpText");
            }
        }

        public string BasicTip {
            get { return basicIoStateHelpText; }
            set
            {
                basicIoStateHelpText = value;
                NotifyPropertyChanged("BasicTip");
            }
        }

        public string AdvancedTip
        {
            get { return advancedIoStateHelpText; }
            set
            {
                advancedIoStateHelpText = value;
                NotifyPropertyChanged("AdvancedTip");
            }
        }

        public string IOBlockTip
        {
            get { return blockIoStateHelpText; }
            set
            {
                blockIoStateHelpText = value;
                NotifyPropertyChanged("IOBlockTip");
            }
        }
        #endregion //Controller Properties

        /*********************************************
         * Level Properties
         **********************************************/

        #region Level Properties
        private readonly int NUM_THRESHOLDS = 4;
        /// <summary>
        /// Four threshold percents, which ForceOrderForPercents keeps strictly increasing. Each one
        /// ends a band in the measure tooltips.
        /// </summary>
        private int[] _threshPercent;

        //tooltips parameters for displaying measure values based on threshold %
        private string[] _measureThreshToolTips;

        /// <summary>
        /// Index into DisableEnableOptions (0 Disabled, 1 Enabled). It is written to the device as
        /// the option text and read back as the number.
        /// </summary>
        private byte _dominance;

        public int[] ThreshPercent
        {
            get { return (int[])_threshPercent; }
            set
            {
                _threshPercent = value;
                NotifyPropertyChanged("ThreshPercent");
            }
        }
        public byte Dominance
        {
            get { return _dominance; }
            set
            {
                _dominance = value;
                NotifyPropertyChanged("Dominance");
            }
        }

        /// <summary>
        /// Device snapshot for the level settings, compared by CheckLevelThreshChanges and
        /// refreshed after reads and writes.
        /// </summary>
        private int[] _devThreshPercent;
        private byte _devDominance;

        //Changed properties that track the selected changes made in the GUI prior to a write operation
        private bool[] _threshPercentSelChanged;
        private bool _dominanceSelChanged;

        public bool[] ThreshPercentSelChanged
        {
            get { return _threshPercentSelChanged; }
            set
            {
                _threshPercentSelChanged = value;
                NotifyPropertyChanged("ThreshPercentSelChanged");
            }
        }

        public bool DominanceSelChanged
        {
            get { return _dominanceSelChanged; }
            set
            {
                _dominanceSelChanged = value;
                NotifyPropertyChanged("DominanceSelChanged");
            }
        }

        //tooltips to be displayed for threshold values instead of percents 
        public string[] MeasureThreshToolTips
        {
            get { return _measureThreshToolTips; }
            set
            {
                _measureThreshToolTips = value;
                NotifyPropertyChanged("MeasureThreshToolTips");
            }
        }
        #endregion

        /*********************************************
         * PWM PFM Properties
         *********************************************/
        #region PWM PFM Properties
        //Controller config properties
        private byte _pwmPfmType;
        /// <summary>
        /// Values in GUI units: PWM bounds in whole percent, PFM bounds in Hz, as the range header
        /// shows. The device string carries PWM bounds times 100 and PFM bounds times 10, while
        /// saved files store these values unscaled.
        /// </summary>
        private int _pwmLowValue;
        private int _pwmHighValue;

        private int _pfmLowValue;
        private int _pfmHighValue;
        /// <summary>
        /// Index into NumStatesOptions, so the number of ranges is this value plus 1. Saved files
        /// store the index, and the device string stores the count.
        /// </summary>
        private byte _pwmPfmRangeValue;

        //Device actual config properties
        private byte _devPwmPfmType;
        private int _devPwmLowValue;
        private int _devPwmHighValue;
        private int _devPfmLowValue;
        private int _devPfmHighValue;
        private byte _devPwmPfmRangeValue;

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
        private bool _pwmPfmTypeSelChanged;
        private bool _pwmLowValueSelChanged;
        private bool _pwmHighValueSelChanged;
        private bool _pfmLowValueSelChanged;
        private bool _pfmHighValueSelChanged;
        private bool _pwmPfmRangeValueSelChanged;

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

        private string _rangeHeaderText = "Range (%)";
        public string RangeHeaderText
        {
            get { return _rangeHeaderText; }
            set
            {
                _rangeHeaderText = value;
                NotifyPropertyChanged("RangeHeaderText");
            }
        }
        #endregion

        /*********************************************
        * Segment Properties
        *********************************************/
        #region Segment Properties
        private byte _segLayout;
        /// <summary>
        /// Indexes into LayoutOptions and OrientationOptions. The layout value also matches
        /// LayoutEnum, which UpdateSegmentTextAndDiagram switches on.
        /// </summary>
        private byte _segOrientation;

        //Device actual config properties
        private byte _devSegLayout;
        private byte _devSegOrientation;

        public byte SegLayout
        {
            get { return _segLayout; }
            set
            {
                _segLayout = value;
                NotifyPropertyChanged("SegLayout");
            }
        }

        public byte SegOrientation
        {
            get { return _segOrientation; }
            set
            {
                _segOrientation = value;
                NotifyPropertyChanged("SegOrientation");
            }
        }

        private bool _segLayoutSelChanged;
        private bool _segOrientationSelChanged;

        public bool SegLayoutSelChanged
        {
            get { return _segLayoutSelChanged; }
            set
            {
                _segLayoutSelChanged = value;
                NotifyPropertyChanged("SegLayoutSelChanged");
            }
        }
        public bool SegOrientationSelChanged
        {
            get { return _segOrientationSelChanged; }
            set
            {
                _segOrientationSelChanged = value;
                NotifyPropertyChanged("SegOrientationSelChanged");
            }
        }

        private string _segmentHeaderText;
        public string SegmentHeaderText
        {
            get { return _segmentHeaderText; }
            set
            {
                _segmentHeaderText = value;
                NotifyPropertyChanged("SegmentHeaderText");
            }
        }
        /// <summary>
        /// Order matches LayoutOptions, so Quad is 3, the index that UpdateSegmentTextAndDiagram
        /// finds by looking up the Quadrant text.
        /// </summary>
        public enum LayoutEnum { Two, Three, Four, Quad };

        /// <summary>
        /// Property to determine if the segment orientation radio buttons are visible
        /// </summary>
        private bool _segOrientationVis;
        public bool SegOrientationVis {
            get { return _segOrientationVis; }
            set
            {
                _segOrientationVis = value;
                NotifyPropertyChanged("SegOrientationVis");
            }
        }
        #endregion


        #region Commands
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand SetProIDCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand UpdateCheckedCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }
        public ICommand ApplyFactoryResetCmd { get; private set; }
        public ICommand PercentChangedCMD { get; private set; }
        public ICommand ApplyStdSettingsCmd { get; set; }
        public ICommand WiringWindowLoaded { get; private set; }
        public ICommand WiringWindowClosing { get; private set; }
        public ICommand ShowWiringDGCmd { get; private set; }
        #endregion

        public override bool UnwrittenChanges()
        {
            // True as soon as any of the 16*7 selection flags is set, or a pulse, segment or level
            // setting differs from the device.
            foreach(bool value in SelectionsChanged)
                if (value)
                {
                    return true;
                }
            return ThreshPercentSelChanged.Contains(true) || DominanceSelChanged || PwmPfmTypeSelChanged || PwmLowValueSelChanged || PwmHighValueSelChanged
                || PfmLowValueSelChanged || PfmHighValueSelChanged || PwmPfmRangeValueSelChanged || SegLayoutSelChanged || SegOrientationSelChanged;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public WLR95ProVM(string devName) :
          base(devName, false)
        {
            // All images come from the install folder under ProgFilesFolder and are created once
            // here. The wiring and segment diagrams stay in fields and are only assigned to the
            // bound WiringDGSource or WLR95ConnDG when needed.
            BannerLogoSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));

            //Images folder path
            string userImagesFolderPath = @"C:\" + ProgFilesFolder + "\\ProEditor\\Images\\";

            //The main program option images and logo initialization 
            FactoryResetImg = new BitmapImage(new Uri(userImagesFolderPath + "FactoryReset.png"));
            DiscreteCtrlImg = new BitmapImage(new Uri(userImagesFolderPath + "Discrete_Control.png"));
            PulseControlImg = new BitmapImage(new Uri(userImagesFolderPath + "PulseControl.png"));
            SegmentImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95Segment.png"));
            MeasureModeImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95Measure.png"));
            DemoModeImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95Demo.png"));
            BasicImg = new BitmapImage(new Uri(userImagesFolderPath + "BASIC.png"));
            AdvancedImg = new BitmapImage(new Uri(userImagesFolderPath + "ADVANCED.png"));
            IOBlockImg = new BitmapImage(new Uri(userImagesFolderPath + "IOBLOCK.png"));

            _pwmpfmDGSource = new BitmapImage(new Uri(userImagesFolderPath + "PWMPFMDiag.jpg"));
            _advancedDGSource = new BitmapImage(new Uri(userImagesFolderPath + "AdvancedWiringDG.png"));
            _basicDGSource = new BitmapImage(new Uri(userImagesFolderPath + "BasicWiringDG.png"));
            _ioBlockDGSource = new BitmapImage(new Uri(userImagesFolderPath + "IOBlockWiringDG.png"));
            _wlr95TwoSegHorizDGImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95_2Seg_Horizontal_DG.png"));
            _wlr95TwoSegVertDGImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95_2Seg_Vertical_DG.png"));
            _wlr95ThreeSegHorizDGImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95_3Seg_Horizontal_DG.png"));
            _wlr95ThreeSegVertDGImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95_3Seg_Vertical_DG.png"));
            _wlr95FourSegHorizDGImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95_4Seg_Horizontal_DG.png"));
            _wlr95FourSegVertDGImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95_4Seg_Vertical_DG.png"));
            _wlr95QuadDGImg = new BitmapImage(new Uri(userImagesFolderPath + "WLR95_Quad_DG.png"));

            //Configure Commands
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            // Each command only wraps a method. Several handlers switch on a string parameter,
            // such as Basic, Advanced, PwmPfm or a state index, and cast it with (string), so a
            // non-string parameter throws.
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            ApplyFactoryResetCmd = new ActionCommand(ApplyFactoryResetCmdImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            SetProIDCMD = new ActionCommand(SetProIDCMDImpl);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);
            PercentChangedCMD = new ActionCommand(PercentChangedCMDImpl);
            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(WiringWindowClosingImpl);
            ShowWiringDGCmd = new ActionCommand(ShowWiringDGCmdImpl);
            ApplyStdSettingsCmd = new ActionCommand(ApplyStdSettingsCmdImpl);

            //Default GUI settings 
            IoStateOptions = IOSTATESINIT;
            // Starts on the placeholder entry, which matches none of Basic, Advanced or Block, so
            // no I/O state layout is active until one is chosen.
            SingleOrMultiWire = IoStateOptions[0];
            // These option lists double as codecs. UpdateAnimControls maps device bytes to text by
            // indexing them, and SaveConfig maps text back with Array.IndexOf, so their order must
            // match the values the device and the files use.
            IntensityOptions = new string[] { "High", "Med", "Low", "Off" };


            // Verify that ANIMTYPES corresponds with Firmware.
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50",
                                           "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep",
                                           "Sequence", "Wave", "Double Wave" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[] { "CW", "CCW" };
            DisableEnableOptions = new string[] { "Disabled", "Enabled" };
            PwmPfmTypes = new string[] { "PFM", "PWM" };

            OrientationOptions = new string[] { "Horizontal", "Vertical" };
            LayoutOptions = new string[] { "2 Segments", "3 Segments", "4 Segments", "Quadrant" };
            // One label per possible range. UpdateRangeTextValues fills the first count entries
            // and blanks the rest.
            PwmPfmRangeTextVals = new string[NUMSTATES];
            SegmentTextArr = new string[MAX_NUM_SEGMENTS];


            _colorList = new ObservableCollection<ColorEntry>();
            _dispColorList = new ObservableCollection<ColorEntry>();

            //Initialize arrays to default values 
            _animTyps = new string[NUMSTATES];
            // Value arrays start with null strings and zero ints. The string entries stay null
            // until a read, a file load or standard settings fill them, and CheckForChanges treats
            // two nulls as equal.
            _colors1 = new int[NUMSTATES];
            _colors2 = new int[NUMSTATES];
            _brightnesses1 = new string[NUMSTATES];
            _brightnesses2 = new string[NUMSTATES];
            _speeds = new string[NUMSTATES];
            _patterns = new string[NUMSTATES];
            _directions = new string[NUMSTATES];
            _sequences = new int[NUMSTATES];

            _devAnimTyps = new string[NUMSTATES];
            _devColors1 = new int[NUMSTATES];
            _devColors2 = new int[NUMSTATES];
            _devBrightnesses1 = new string[NUMSTATES];
            _devBrightnesses2 = new string[NUMSTATES];
            _devSpeeds = new string[NUMSTATES];
            _devPatterns = new string[NUMSTATES];
            _devDirections = new string[NUMSTATES];
            _devSequences = new int[NUMSTATES];

            // 16 * 7 = 112 flags, all starting false.
            _selectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS];

            _AnimTypsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Colors1Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Colors2Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Brightnesses1Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Brightnesses2Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _SpeedsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _PatternsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _DirectionsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _SequencesChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));

            // Four entries each, one per threshold, matching NUM_THRESHOLDS.
            _threshPercent = new int[4];
            _devThreshPercent = new int[4];
            _threshPercentSelChanged = new bool[4];
            _measureThreshToolTips = new string[4];

            _isChecked = new bool[NUMSTATES];

            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled = new bool[NUMSTATES];
            // Every preview button starts enabled and labelled Start, and no preview is running.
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

            // Order 0 Basic, 1 Advanced, 2 I/O Block matches the indexes WireSelChangedCMDImpl
            // uses. The Advanced text is the first one shown.
            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            _ioStateHelpText = _ioStateHelpTextOptions[1];

            // All eight raw PWM/PFM values start at 0 until ProcPfmPwmConfigData fills them.
            pwmPfmData = new uint[NUM_PFM_DATA];
        }

        /****************************************************************************
         * Animation Config Properties
         ****************************************************************************/
        #region Animation Config Properties
        /// <summary>
        /// Notify NotifyPropertyChanged for animation change properties
        /// </summary>
        private void NotifyAnimPropertiesChanged()
        {
            //Notify NotifyPropertyChanged for the selection change booleans
            NotifyPropertyChanged("AnimTypsChanged");
            NotifyPropertyChanged("Colors1Changed");
            NotifyPropertyChanged("Brightnesses1Changed");
            NotifyPropertyChanged("Colors2Changed");
            NotifyPropertyChanged("Brightnesses2Changed");
            NotifyPropertyChanged("PatternsChanged");
            NotifyPropertyChanged("SpeedsChanged");
            NotifyPropertyChanged("DirectionsChanged");
            NotifyPropertyChanged("SequencesChanged");
        }

        private void NotifyConfigPropertiesChanged()
        {
            // Setters never run for element edits, so these re-raise the array properties after
            // in-place changes to the state arrays.
            NotifyPropertyChanged("AnimTyps");
            NotifyPropertyChanged("Colors1");
            NotifyPropertyChanged("Colors2");
            NotifyPropertyChanged("Brightnesses1");
            NotifyPropertyChanged("Brightnesses2");
            NotifyPropertyChanged("Speeds");
            NotifyPropertyChanged("Patterns");
            NotifyPropertyChanged("Directions");
            NotifyPropertyChanged("Sequences");
        }
        #endregion
        
        /****************************************************************************
         * Threshold and Level Config Properties
         ****************************************************************************/
        #region Level Properties

        private void NotifyLevelThreshPropertiesChanged()
        {
            NotifyPropertyChanged("ThreshPercent");
            NotifyPropertyChanged("Dominance");
        }

        #endregion
        
        /****************************************************************************
         * Pwm Config Properties
         ****************************************************************************/
        #region PWM Config Properties

        private void NotifyPwmPfmPropertiesChanged()
        {
            NotifyPropertyChanged("PwmPfmType");
            NotifyPropertyChanged("PwmLowValue");
            NotifyPropertyChanged("PwmHighValue");
            NotifyPropertyChanged("PfmLowValue");
            NotifyPropertyChanged("PfmHighValue");
            NotifyPropertyChanged("PwmPfmRangeValue");
        }

        #endregion

        /****************************************************************************
        * Segment Config Properties
        ****************************************************************************/
        #region Segment Properties

        private void NotifySegmentPropertiesChanged()
        {
            NotifyPropertyChanged("SegLayout");
            NotifyPropertyChanged("SegOrientation");
        }

        #endregion

        /****************************************************************************
        * General Config Properties
        ****************************************************************************/
        #region General Config Properties

        private void NotifyAllPropertiesChanged()
        {
            // Covers values only. The per-field changed flags are raised separately by
            // CheckForChanges through NotifyAnimPropertiesChanged.
            NotifyConfigPropertiesChanged();

            NotifyLevelThreshPropertiesChanged();

            NotifyPwmPfmPropertiesChanged();

            NotifySegmentPropertiesChanged();
        }

        #endregion General Config Properties

        /****************************************************************************
         * Properties Functions
         * Backend functionality to handle properties updating, checking for changes,
         * and to select certain properties
         ****************************************************************************/
        #region Properties Functions

        /// <summary>
        /// Check for changes on the Gui selected properties and the device properties
        /// </summary>
        private void CheckForChanges()
        {
            // Without a connection the changed flags keep their last values, and only the derived
            // texts at the end are refreshed.
            if (IsConnected)
            {
                for (int i = 0; i < NUMSTATES; i++)
                {
                    // String fields compare by value with !=, and a null on either side equals
                    // only another null. A GUI Colors1 of 1 against 9 on the device sets
                    // Colors1Changed for that state and, through the summary line below, that
                    // state's SelectionsChanged slot.
                    AnimTypsChanged[i] = (AnimTyps[i] != DevAnimTyps[i]);
                    Colors1Changed[i] = (Colors1[i] != DevColors1[i]);
                    Brightnesses1Changed[i] = (Brightnesses1[i] != DevBrightnesses1[i]);
                    Colors2Changed[i] = (Colors2[i] != DevColors2[i]);
                    Brightnesses2Changed[i] = (Brightnesses2[i] != DevBrightnesses2[i]);
                    SpeedsChanged[i] = (Speeds[i] != DevSpeeds[i]);
                    PatternsChanged[i] = (Patterns[i] != DevPatterns[i]);
                    DirectionsChanged[i] = (Directions[i] != DevDirections[i]);
                    SequencesChanged[i] = (Sequences[i] != DevSequences[i]);
                    // UnwrittenChanges reads SelectionsChanged: the state's first flag tells whether any
                    // of its settings differs.
                    SelectionsChanged[i * DEVICE_NUMFIELDS] = AnimTypsChanged[i] || Colors1Changed[i] || Brightnesses1Changed[i] || Colors2Changed[i]
                        || Brightnesses2Changed[i] || SpeedsChanged[i] || PatternsChanged[i] || DirectionsChanged[i] || SequencesChanged[i];
                }
                NotifyAnimPropertiesChanged();

                // The level, pulse and segment checks assign their flags through setters, so they
                // notify on their own.
                CheckLevelThreshChanges();
                CheckPwmPfmChanges();
                CheckSegmentChanges();
                
                // While previewing, an edit to the previewed state is sent to the device at once.
                // Edits to other states only set their changed flags.
                if (inPreview)
                {
                    if (PreviewAnimTyp != AnimTyps[previewIndex] || PreviewColor1 != Colors1[previewIndex]
                    || PreviewColor2 != Colors2[previewIndex] || PreviewBrightness1 != Brightnesses1[previewIndex]
                    || PreviewBrightness2 != Brightnesses2[previewIndex] || PreviewSpeed != Speeds[previewIndex]
                    || PreviewPattern != Patterns[previewIndex] || PreviewDirection != Directions[previewIndex]
                    || PreviewSequence != Sequences[previewIndex])
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
            
            // Measure tooltips, range labels and segment texts depend on the pulse, threshold and
            // layout values, so they are rebuilt on every check, connected or not.
            UpdateMeasureToolTips();
            UpdateRangeTextValues();
            UpdateSegmentTextAndDiagram();
        }

        private void CheckLevelThreshChanges()
        {
            //Threshold/level properties
            bool[] threshPropertyChanged = new bool[NUM_THRESHOLDS];
            // A new array is built and assigned, so the ThreshPercentSelChanged setter raises its
            // notification. The loop runs over ThreshPercent's length, which is 4 for every array
            // this class assigns to it.
            for (int i = 0; i < ThreshPercent.Length; i++)
            {
                if (ThreshPercent[i] != _devThreshPercent[i])
                {
                    threshPropertyChanged[i] = true;
                }
                else
                {
                    threshPropertyChanged[i] = false;
                }
            }

            ThreshPercentSelChanged = threshPropertyChanged;

            //Dominance properties
            DominanceSelChanged = (Dominance != _devDominance);
        }

        private void CheckPwmPfmChanges()
        {
            // Each flag is recomputed through its setter, so a value edited back to the device
            // value clears its flag again.
            PwmPfmTypeSelChanged = (PwmPfmType != _devPwmPfmType);
            PwmLowValueSelChanged = (PwmLowValue != _devPwmLowValue);
            PwmHighValueSelChanged = (PwmHighValue != _devPwmHighValue);
            PfmLowValueSelChanged = (PfmLowValue != _devPfmLowValue);
            PfmHighValueSelChanged = (PfmHighValue != _devPfmHighValue);
            PwmPfmRangeValueSelChanged = (PwmPfmRangeValue != _devPwmPfmRangeValue);
        }

        private void CheckSegmentChanges()
        {
            // Same comparison for layout and orientation against the values last read or written.
            SegLayoutSelChanged = (SegLayout != _devSegLayout);
            SegOrientationSelChanged = (SegOrientation != _devSegOrientation);
        }

        // Makes the device array variable equal to current slected variables in the GUI. This mimics as if the "WriteDevice" command includes all recently selected parameters everytime it is ran.
        // This function is used after a write or read to show that there has been no new changes made that have not been written to the device.
        private void UpdateSelectedChanges()
        {
            // Array.Copy copies contents, so the GUI and snapshot arrays stay separate objects and
            // later GUI edits do not alter the snapshot. It runs after a successful write, and
            // after a read once the GUI arrays hold the device's values.
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Sequences, DevSequences, NUMSTATES);
        }

        private void UpdateLevelThreshConfigChanges()
        {
            // Same snapshot step for the thresholds and dominance, run after a successful write.
            Array.Copy(ThreshPercent, _devThreshPercent, NUM_THRESHOLDS);
            _devDominance = Dominance;
        }

        private void UpdatePwmPfmConfigChanges()
        {
            // Pulse snapshot taken after a write. After a read, ProcPfmPwmConfigData sets these
            // fields itself.
            _devPwmPfmRangeValue = PwmPfmRangeValue;
            _devPwmPfmType = PwmPfmType;
            _devPwmLowValue = PwmLowValue;
            _devPwmHighValue = PwmHighValue;
            _devPfmLowValue = PfmLowValue;
            _devPfmHighValue = PfmHighValue;
        }

        private void UpdateSegmentConfigChanges()
        {
            _devSegLayout = SegLayout;
            _devSegOrientation = SegOrientation;
        }

        private void UpdateRangeTextValues()
        {
            // Splits the selected bound pair into equal ranges. For example, PFM 100 to 600 Hz
            // with PwmPfmRangeValue 3 gives 4 ranges of (600 - 100) / 4 = 125, labelled 100 - 225,
            // 225 - 350, 350 - 475 and 475 - 600, with entries 4 to 15 left empty.
            int numRanges = int.Parse(NumStatesOptions[PwmPfmRangeValue]);
            double lowerRangeValue, upperRangeValue;
            string typeOfOutput;

            // PwmPfmType 0 (PFM) picks the Hz bounds, and any other value picks the percent
            // bounds.
            if (PwmPfmType == (int)PwmPfmTypeEnum.PFM)
            {
                typeOfOutput = "Hz";
                lowerRangeValue = PfmLowValue;
                upperRangeValue = PfmHighValue;
            }
            else
            {
                typeOfOutput = "%";
                lowerRangeValue = PwmLowValue;
                upperRangeValue = PwmHighValue;
            }

            // The header unit follows the type, e.g. Range (Hz) for PFM and Range (%) for PWM.
            RangeHeaderText = String.Format("Range ({0})", typeOfOutput);

            // The width is rounded to hundredths before it is accumulated, and each label end is
            // rounded to a whole number, halves away from zero. For 500 / 16 = 31.25, the first
            // label is 100 - 131, and 131.25 to 162.5 shows as 131 - 163.
            double rangeWidth = (upperRangeValue - lowerRangeValue) / numRanges;
            rangeWidth = Math.Round(rangeWidth, 2); //round to hunderedths place for display purposes

            for (int i = 0; i < NUMSTATES; i++)
            {
                string curRangeText = string.Empty;
                if (i < numRanges) //for all values from 1 to Max rangeIndex (14), the text needs to be calculated
                {
                    //calculate the upper range bound
                    upperRangeValue = lowerRangeValue + rangeWidth;

                    //Combine into strings and store for display in XAML
                    curRangeText = String.Format("{0} - {1}",
                        Math.Round(lowerRangeValue, 0, MidpointRounding.AwayFromZero),
                        Math.Round(upperRangeValue, 0, MidpointRounding.AwayFromZero));

                    //Upper range bound becomes the lower bound of the next range
                    lowerRangeValue = upperRangeValue;
                }
                // Entries past the range count are set to an empty string, so labels left from an
                // earlier, larger count disappear.
                PwmPfmRangeTextVals[i] = curRangeText;
            }
            // The array is filled in place, so the property change is raised by hand.
            NotifyPropertyChanged("PwmPfmRangeTextVals");
        }

        private void UpdateSegmentTextAndDiagram()
        {
            // Headers read "Segment n:" for layouts 0 to 2 and "Quadrant n:" for the quadrant
            // layout, whose orientation choice is also hidden.
            string segmentText = "Segment";
            //update the string of the segment text prefix
            if (SegLayout == Array.IndexOf(LayoutOptions, "Quadrant")) //3 is the value of Quadrant
            {
                segmentText = "Quadrant";
                SegOrientationVis = false;
            }
            else
            {
                SegOrientationVis = true;
            }
            SegmentHeaderText = segmentText;

            //iterate thru all segments and configure their header text
            for (int i = 0; i < SegmentTextArr.Length; i++)
            {
                // The loop fills four headers, e.g. "Segment 1:" to "Segment 4:", whatever segment
                // count the layout has.
                SegmentTextArr[i] = String.Format("{0} {1}:", segmentText, i + 1);
            }
            // After the headers, the diagram is picked by layout. For 2, 3 and 4 segments,
            // orientation 0 (Horizontal) selects the horizontal image and any other value the
            // vertical one.
            NotifyPropertyChanged("SegmentTextArr");

            //update the picture shown in the XAML GUI depending on Segment type selected
            switch (SegLayout)
            {
                //2 Segments
                case (byte)LayoutEnum.Two:
                    //Horizontal
                    if (SegOrientation == Array.IndexOf(OrientationOptions, "Horizontal"))
                    {
                        WLR95ConnDG = _wlr95TwoSegHorizDGImg;
                    }
                    //Vertical
                    else
                    {
                        WLR95ConnDG = _wlr95TwoSegVertDGImg;
                    }
                    break;
                //3 Segments
                case (byte)LayoutEnum.Three:
                    //Horizontal
                    if (SegOrientation == Array.IndexOf(OrientationOptions, "Horizontal"))
                    {
                        WLR95ConnDG = _wlr95ThreeSegHorizDGImg;
                    }
                    //Vertical
                    else
                    {
                        WLR95ConnDG = _wlr95ThreeSegVertDGImg;
                    }
                    break;
                //4 Segments
                case (byte)LayoutEnum.Four:
                    //Horizontal
                    if (SegOrientation == Array.IndexOf(OrientationOptions, "Horizontal"))
                    {
                        WLR95ConnDG = _wlr95FourSegHorizDGImg;
                    }
                    //Vertical
                    else
                    {
                        WLR95ConnDG = _wlr95FourSegVertDGImg;
                    }
                    break;
                //Quadrant
                case (byte)LayoutEnum.Quad:
                default:
                    // The quadrant layout and any value outside 0 to 3 show the quadrant diagram.
                    WLR95ConnDG = _wlr95QuadDGImg;
                    break;
            }
        }

        #endregion Properties Functions

        /****************************************************************************
         * Level and Threshold Funcitons
         ****************************************************************************/
        #region Level Functions

        // Maintain the percent values in order and adjust those out of order accordingly
        private void PercentChangedCMDImpl(object param)
        {
            // Order matters: thresholds are corrected first, so the tooltips and changed flags
            // below are computed from the corrected values. The parameter must still parse as an
            // int even though its value is not used.
            bool orderIsForced = ForceOrderForPercents();

            //unused value returned to make this an int
            int index = int.Parse((string)param);

            //Get tool tips for the threshold values, also called measure values
            GetThreshToolTips();

            //Check for changes in the selected properties
            CheckForChanges();

            //If ordering conditions violated, notify that the order has changed to show in GUI
            if (orderIsForced)
            {
                // ForceOrderForPercents edits the array in place, so the picker only shows a
                // corrected value after this explicit notification.
                NotifyPropertyChanged("ThreshPercent");
            }
        }

        /// <summary>
        /// Loop through all 4 threshold percents, and verify that they are in increasing order by % percent thresh 1 < thresh 2 < thresh 3 < thresh 4.
        /// </summary>
        /// <returns>True if order was forced. Here, therefore false means the order already is correct.</returns>
        private bool ForceOrderForPercents()
        {
            // Walks the four thresholds and raises any value that is not above its predecessor to
            // predecessor + 1. For example, 30, 20, 20, 95 becomes 30, 31, 32, 95 and returns
            // true. A first value of 0 becomes 1 because the walk starts from 0.
            bool orderForced = false;
            int lastVal = 0;
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                if (lastVal >= ThreshPercent[i])
                {
                    ThreshPercent[i] = lastVal + 1;
                    orderForced = true;
                }
                lastVal = ThreshPercent[i];
            }

            return orderForced;
        }

        /// <summary>
        /// Update all toookit strings with the correct thresh measures to illustrate in XAML window
        /// </summary>
        private void GetThreshToolTips()
        {
            // Only delegates to UpdateMeasureToolTips.
            UpdateMeasureToolTips();
        }

        /// <summary>
        /// Calculate the new threshold voltages/currents and display them in the tooltips
        /// This descriptive text comes from the firmware programmer as an unsigned byte percentage of ... { (max-min current or voltage) * (threshold_percent - prev threshold percent / 100) + (threshold currrent/voltage) }
        /// </summary>
        private void UpdateMeasureToolTips()
        {
            // Each threshold's step from the previous one, taken as a share of the bound span,
            // gives one band. PFM 100 to 600 Hz (span 500) with thresholds 25, 50, 75 and 90
            // yields 100-225 Hz, 225-350 Hz, 350-475 Hz and 475-550 Hz. The part above the last
            // threshold gets no tooltip.
            double lowerValue, upperValue, difValue, intermediate;
            string typeOfOutput;

            //first, get the range and get the PFM/PWM text
            if (PwmPfmType == (int)PwmPfmTypeEnum.PFM)
            {
                typeOfOutput = "Hz";
                lowerValue = PfmLowValue;
                upperValue = PfmHighValue;
            }
            else
            {
                typeOfOutput = "%";
                lowerValue = PwmLowValue;
                upperValue = PwmHighValue;
            }

            difValue = upperValue - lowerValue;

            //iterate thru all threshold values and calculate measure values
            double lastThreshVal = 0;
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                //take what percent the threshold is of the range
                intermediate = ((difValue) * (ThreshPercent[i] - lastThreshVal)) / 100.0;

                // The band's upper end becomes the next band's lower end, and subtracting the
                // previous threshold makes each band cover only the step between thresholds.
                upperValue = lowerValue + intermediate;
                string unRounded = String.Format("{0}-{1} {2}",
                        Math.Round(lowerValue, 0, MidpointRounding.AwayFromZero),
                        Math.Round(upperValue, 0, MidpointRounding.AwayFromZero),
                        typeOfOutput);
                MeasureThreshToolTips[i] = unRounded;

                lastThreshVal = ThreshPercent[i];
                lowerValue = upperValue;
            }

            NotifyPropertyChanged("MeasureThreshToolTips");
        }

        #endregion

        /// <summary>
        /// Apply standard settings button command. Sets the GUI properties based on the given input, but does not write to the device 
        /// unless write button is pushed. This is done so the user can still customize settings.
        /// </summary>
        /// <param name="param"></param>
        private void ApplyStdSettingsCmdImpl(object param)
        {
            // Only the GUI arrays and values change, and nothing is sent until a write. States and
            // fields not named in a case keep their current values.
            string stdSettingVal = (string)param;

            switch(stdSettingVal) {
                //Basic
                case "Basic":
                    // Basic fills the single-wire states 1, 2, 4 and 8, the same source states the
                    // Basic layout spreads over states 1 to 15 when writing.
                    AnimTyps[1] = "Steady"; AnimTyps[2] = "Steady"; AnimTyps[4] = "Steady"; AnimTyps[8] = "Steady";
                    Colors1[1] = (int)ColorIdxs.Red; Colors1[2] = (int)ColorIdxs.Green; Colors1[4] = (int)ColorIdxs.Blue;  Colors1[8] = (int)ColorIdxs.Yellow;
                    Brightnesses1[1] = "High"; Brightnesses1[2] = "High"; Brightnesses1[4] = "High"; Brightnesses1[8] = "High";
                    break;
                //Advanced
                case "Advanced":
                    // Advanced fills states 1 to 15 through the shared helper and leaves state 0
                    // as it is.
                    ApplyMultipleStatesStdSettings();
                    break;
                //Block
                case "Block":
                    // Block fills states 3, 6 and 7. With state 0, these are the source states the
                    // I/O Block layout copies into the other states when writing.
                    AnimTyps[3] = "Steady"; AnimTyps[6] = "Steady"; AnimTyps[7] = "Steady";
                    Colors1[3] = (int)ColorIdxs.Yellow; Colors1[6] = (int)ColorIdxs.Cyan; Colors1[7] = (int)ColorIdxs.White;
                    Brightnesses1[3] = "High"; Brightnesses1[6] = "High"; Brightnesses1[7] = "High";
                    break;
                //Pulse
                case "Pulse":

                    // Array.IndexOf gives option indexes, so PFM becomes 0 and a range count of 16
                    // becomes index 15.
                    PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
                    PfmLowValue = 100;
                    PfmHighValue = 600;
                    PwmLowValue = 0;
                    PwmHighValue = 100;
                    PwmPfmRangeValue = (byte)Array.IndexOf(NumStatesOptions, "16");

                    // Pulse also sets state 0 to Off before filling states 1 to 15.
                    AnimTyps[0] = "Off";
                    ApplyMultipleStatesStdSettings();
                    break;
                //Segment
                case "Segment":
                    // States 1 to 4 are set steady at High, then colored Blue, Green, Yellow and
                    // Red in that order.
                    for (int i = 1; i <= MAX_NUM_SEGMENTS; i++)
                    {
                        AnimTyps[i] = "Steady";
                        Brightnesses1[i] = "High";
                    }
                    Colors1[1] = (int)ColorIdxs.Blue;
                    Colors1[2] = (int)ColorIdxs.Green;
                    Colors1[3] = (int)ColorIdxs.Yellow;
                    Colors1[4] = (int)ColorIdxs.Red;

                    break;
                //Measure
                case "Measure":

                    // Measure uses the same PFM and PWM bounds as Pulse but leaves the range count
                    // alone. It sets states 1 to 3 steady and state 4 flashing, then applies the
                    // standard thresholds.
                    PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
                    PfmLowValue = 100;
                    PfmHighValue = 600;
                    PwmLowValue = 0;
                    PwmHighValue = 100;

                    AnimTyps[1] = "Steady";
                    AnimTyps[2] = "Steady";
                    AnimTyps[3] = "Steady";
                    AnimTyps[4] = "Flash";

                    for (int i = 1; i <= NUM_THRESHOLDS; i++)
                    {
                        Brightnesses1[i] = "High";
                        Speeds[i] = "Standard";
                        Patterns[i] = "Normal";
                    }
                    Colors1[1] = (int)ColorIdxs.Red;
                    Colors1[2] = (int)ColorIdxs.Orange;
                    Colors1[3] = (int)ColorIdxs.Yellow;
                    Colors1[4] = (int)ColorIdxs.Green;

                    // Thresholds 25, 50, 75, 90 with dominance Disabled.
                    ApplyStdThreshSettings();
                    break;
                default:
                    // An unknown parameter changes no value, but it still reaches the notification
                    // below.
                    Xceed.Wpf.Toolkit.MessageBox.Show("Invalid parameter for Standard Settings");
                    break;
            }

            // Covers values, level, pulse and segment properties, because the cases edit arrays in
            // place. The changed flags are not recomputed here.
            NotifyAllPropertiesChanged();
        }

        private void ApplyMultipleStatesStdSettings()
        {
            // Sets states 1 to 15. Colors2 is set only for state 10 (Two Color Flash) and state 15
            // (Double Wave).
            AnimTyps[1] = "Steady";
            AnimTyps[2] = "Steady";
            AnimTyps[3] = "Flash";
            AnimTyps[4] = "Steady";
            AnimTyps[5] = "Steady";
            AnimTyps[6] = "Steady";
            AnimTyps[7] = "Steady";
            AnimTyps[8] = "Steady";
            AnimTyps[9] = "Flash";
            AnimTyps[10] = "Two Color Flash";
            AnimTyps[11] = "Flash";
            AnimTyps[12] = "Flash";
            AnimTyps[13] = "Flash";
            AnimTyps[14] = "Flash";
            AnimTyps[15] = "Double Wave";

            Colors1[1] = (int)ColorIdxs.Red;
            Colors1[2] = (int)ColorIdxs.Green;
            Colors1[3] = (int)ColorIdxs.Yellow;
            Colors1[4] = (int)ColorIdxs.Blue;
            Colors1[5] = (int)ColorIdxs.Magenta;
            Colors1[6] = (int)ColorIdxs.SkyBlue;
            Colors1[7] = (int)ColorIdxs.White;
            Colors1[8] = (int)ColorIdxs.Orange;
            Colors1[9] = (int)ColorIdxs.Red;
            Colors1[10] = (int)ColorIdxs.Green;
            Colors1[11] = (int)ColorIdxs.Yellow;
            Colors1[12] = (int)ColorIdxs.Blue;
            Colors1[13] = (int)ColorIdxs.Magenta;
            Colors1[14] = (int)ColorIdxs.Cyan;
            Colors1[15] = (int)ColorIdxs.Yellow;

            Colors2[10] = (int)ColorIdxs.Cyan;
            Colors2[15] = (int)ColorIdxs.Violet;

            // The loop starts at 1, so state 0's brightness, speed, pattern and direction are
            // untouched, and no sequences are set.
            for (int i = 1; i < NUMSTATES; i++)
            {
                Brightnesses1[i] = "High";
                Brightnesses2[i] = "High";
                Speeds[i] = "Standard";
                Patterns[i] = "Normal";
                Directions[i] = "CW";
            }
        }

        private void ApplyStdThreshSettings()
        {
            // Copied into the existing ThreshPercent array, so UpdateArray raises the notification
            // by name.
            int[] stdThresholds = new int[] { 25, 50, 75, 90 };
            UpdateArray(ThreshPercent, stdThresholds, "ThreshPercent");

            // IndexOf gives 0 for Disabled.
            Dominance = (byte)Array.IndexOf(DisableEnableOptions, "Disabled");
            NotifyLevelThreshPropertiesChanged();
        }

        private void UpdateArray<T>(T[] TargetArray, T[] Source1, string name)
        {
            // Copies Source1.Length items into the start of TargetArray, which must be at least as
            // long, then notifies under the given property name.
            for (int i = 0; i < Source1.Length; i++)
            {
                TargetArray[i] = Source1[i];
            }
            NotifyPropertyChanged(name);
        }

        private void PreviewLiveUpdate()
        {
            // Sends only the previewed state's nine values. GatherAnimSettings(previewIndex) also
            // refreshes the Preview* snapshot, so the same edit is not sent twice. The send runs
            // on a worker task and its result is not checked.
            Nullable<bool> correctDeviceResult = CorrectDevice();
            if (correctDeviceResult == true)
            {
                string configStr = GatherAnimSettings(previewIndex);
                Task.Run(() =>
                {
                    ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                });
            }
            else
            {
                string exceptionMsg;
                // A false result means a different model and a null result means no device was
                // detected. The preview keeps running either way.
                if (correctDeviceResult == false)
                {
                    exceptionMsg = string.Format("Preview update failed: Device has been swapped for a different model. Connect a device of type {0} to continue previewing.", this.Name);
                }
                else
                {
                    exceptionMsg = "Preview update failed: Device was not detected. Please check the wired connection.";
                }
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }

        private void PreviewCMDImpl(object indexIn = null)
        {
            // Acts as a toggle: a running preview is stopped, whatever index is passed; otherwise
            // the given state starts previewing. A null index keeps previewIndex.
            if (indexIn != null) { previewIndex = Convert.ToInt32(indexIn); }

            int i;
            if (inPreview) //End preview change addition
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);
                // Read/write comes back only while connected, because OnDisconnected also ends a
                // preview through this path.
                if (IsConnected) { EnableReadWrite = true; }
                for (i = 0; i < NUMSTATES; i++)
                    PreviewEnabled[i] = true;

                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                inPreview = !inPreview;
                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else //Preview start
            {
                Nullable<bool> correctDeviceResult = CorrectDevice();
                if (correctDeviceResult == true)
                {
                    // Only the previewed state's button stays enabled, so it is the only way to
                    // stop, and read/write is off for the duration.
                    for (i = 0; i < NUMSTATES; i++)
                        if (i != previewIndex)
                            PreviewEnabled[i] = false;

                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");

                    EnableReadWrite = false;

                    string configStr = GatherAnimSettings(previewIndex);

                    Task.Run(() =>
                    {
                        ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                    });

                    // inPreview flips only after a successful start. A failed device check leaves
                    // the buttons unchanged and shows a message.
                    inPreview = !inPreview;
                }
                else
                {
                    string exceptionMsg;
                    if (correctDeviceResult == false)
                    {
                        exceptionMsg = string.Format("Preview failed: Device has been swapped for a different model. Connect a device of type {0} to preview this configuration.", this.Name);
                    }
                    else
                    {
                        exceptionMsg = "Preview failed: Device was not detected. Please check the wired connection.";
                    }
                    Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg); //Preview failed
                }
            }
        }

        private string GatherAnimPreviewSettings(int index)
        {
            bool noChanges = false;
            //First make sure that there was data changed, if not just return an empty string
            for (int i = 0; i < DEVICE_NUMFIELDS; i++)
            {
                if (SelectionsChanged[(index * DEVICE_NUMFIELDS) + i])
                {
                    noChanges = true;
                    break;
                }
            }

            if (!noChanges) { return String.Empty; }

            StringBuilder configStr = new StringBuilder();
            for (int i = 0; i < NUMSTATES; i++)
            {
                if (i == index)
                {
                    string commandPayload = String.Format(",{0},{1},{2},{3},{4},{5},{6},{7},{8}", AnimTyps[i], Colors1[i], Colors2[i], Brightnesses1[i], Brightnesses2[i], Speeds[i], Patterns[i], Directions[i], Sequences[i]);
                    configStr.Append(commandPayload);

                    DevAnimTyps[i] = AnimTyps[i];
                    DevColors1[i] = Colors1[i];
                    DevColors2[i] = Colors2[i];
                    DevBrightnesses1[i] = Brightnesses1[i];
                    DevBrightnesses2[i] = Brightnesses2[i];
                    DevSpeeds[i] = Speeds[i];
                    DevPatterns[i] = Patterns[i];
                    DevDirections[i] = Directions[i];
                    DevSequences[i] = Sequences[i];
                    CheckForChanges();
                }
                else
                {
                    string commandPayload = String.Format(",{0},{1},{2},{3},{4},{5},{6},{7},{8}", DevAnimTyps[i], DevColors1[i], DevColors2[i], DevBrightnesses1[i], DevBrightnesses2[i], DevSpeeds[i], DevPatterns[i], DevDirections[i], DevSequences[i]);
                    configStr.Append(commandPayload);
                }
            }
            return configStr.ToString();
        }

        private void UpdateCheckedCMDImpl()
        {
            // Sets ItemChecked when any state is checked and never clears it. Reads, writes and
            // disconnects clear it.
            for (int i = 0; i < NUMSTATES; i++)
            {
                if (_isChecked[i])
                {
                    ItemChecked = true;
                    return;
                }
            }
        }

        private void WriteDeviceCMDImpl(object param)
        {
            // The mode is fixed before the worker task starts, so GatherConfigData uses it.
            // Read/write is disabled and the spinner shown until the task ends.
            string mode = (string)param;
            SetOperationMode(mode);
            EnableReadWrite = false;
            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                Nullable<bool> correctDeviceResult = CorrectDevice();
                if (correctDeviceResult == true)
                {
                    // The state check boxes are cleared before sending, whatever the outcome.
                    bool[] selections = new bool[NUMSTATES];
                    for (int i = 0; i < NUMSTATES; i++) { selections[i] = false; }
                    IsChecked = selections;
                    ItemChecked = false;

                    // Builds mode:animation:pulse:segment:level. In the Basic and I/O Block
                    // layouts this also copies the source states into the GUI arrays.
                    string cmd = GatherConfigData(false, 0);

                    if (_connDevice.Configure(cmd))
                    {
                        // On success all four snapshots take the GUI values, including states
                        // filled in by the Basic or Block layout, and CheckForChanges then clears
                        // every changed flag.
                        UpdateSelectedChanges();
                        UpdateLevelThreshConfigChanges();
                        UpdatePwmPfmConfigChanges();
                        UpdateSegmentConfigChanges();
                        CheckForChanges();

                        // An info event naming the device type and model is reported through the
                        // ravenClient tags.
                        string successEvent = "Write to " + _mainDevice.DevName;
                        Dictionary<string, string> data2 = new Dictionary<string, string>();
                        ravenClient.Tags["Event"] = "Write";
                        ravenClient.Tags["DeviceType"] = _mainDevice.DevName;
                        ravenClient.Tags["ModelName"] = _mainDeviceConfig.ModelName;
                        SentrySendMessage(successEvent, data2, SharpRaven.Data.ErrorLevel.Info);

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
                    if (correctDeviceResult == false)
                    {
                        exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", this.Name);
                    }
                    else
                    {
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";
                    }
                    ReadWriteStatus = "Device Write Failure";
                    // The spinner, read/write flag and message box are handled on the UI thread
                    // through the dispatcher.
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
                    // Any exception, from a parse or a device call, only sets the failure status,
                    // and no message is shown.
                    ReadWriteStatus = "Device Write Failure";
                }
                // Runs after every path, so the spinner is hidden and read/write enabled again
                // even after a failure or exception.
                ShowSpinner = false;
                EnableReadWrite = true;
            });
        }

       
        private void SetOperationMode(string mode)
        {
            // Maps the UI mode name to OpMode. PulsePro and PwmPfm share PwmPfm, and the three I/O
            // state names or any unknown name give TruthTable.
            switch (mode)
            {
                case "Segment":
                    curMode = (byte)OpMode.Segment;
                    break;
                case "PulsePro":
                case "PwmPfm":
                    curMode = (byte)OpMode.PwmPfm;
                    break;
                case "Level":
                    curMode = (byte)OpMode.Level;
                    break;
                case "Demo":
                    curMode = (byte)OpMode.Demo;
                    break;
                case "Basic":
                case "Advanced":
                case "I/O Block":
                default:
                    curMode = (byte)OpMode.TruthTable;
                    break;
            }
        }

        private string GatherConfigData(bool doingPreview, int index)
        {
            // With doingPreview false the result joins five parts with colons. For example, PwmPfm
            // mode with PFM 100 to 600 Hz, PWM 0 to 100 percent, 16 ranges and the standard
            // thresholds gives 1:<animation>:0,0,0,10000,1000,6000,16,0:2
            // Segments,Horizontal:25,50,75,90,Disabled.
            StringBuilder commandssb = new StringBuilder();
            if (!doingPreview)
            {
                string cmd = string.Format("{0}:{1}:{2}:{3}:{4}", curMode, GatherAnimSettings(),
                            SetPwmPfmDataCfgString(), SetSegmentCfgString(), SetLevelThreshCfgString());
                commandssb.Append(cmd);
            }
            else
            {
                string cmd = GatherAnimPreviewSettings(index);
                commandssb.Append(cmd);
                if (commandssb.Length == 0) { return String.Empty; }
            }
            return commandssb.ToString();
        }

        private string GatherAnimSettings(int index = -1)
        {
            // An index of -1 builds the animation part of a write; any other index builds one
            // state's nine values for a preview. Fields go out as the GUI holds them: option texts
            // for animation, brightness, speed, pattern and direction, numbers for colors, and
            // sequences scaled to 0 to 255.
            StringBuilder animSettingSB = new StringBuilder();
            // All Animation States for Full-Config Write
            if (index == -1)
            {
                // The write block starts with the layout name from OrientationOptions, so
                // AnimCfgLayout must be 0 or 1 here.
                string cmd = String.Format("{0},", OrientationOptions[AnimCfgLayout]);
                animSettingSB.Append(cmd);

                // State 0
                switch (curMode)
                {
                    //Single wire or Basic/Advanced mode
                    case (byte)OpMode.TruthTable:
                        {
                            // Truth-table mode writes state 0 as it is; states 1 to 15 then depend
                            // on the I/O state choice.
                            string format = "{0},{1},{2},{3},{4},{5},{6},{7},{8}";
                            cmd = string.Format(format, AnimTyps[0], Colors1[0], Colors2[0], Brightnesses1[0], Brightnesses2[0], Speeds[0], Patterns[0], Directions[0], SequenceScaler(Sequences[0]));
                            animSettingSB.Append(cmd);
                        }
                        #region UpdateIOState
                        //Add in the header for each state in Gui except state 0, for each state write to 
                        //the input config file from above 
                        if (SingleOrMultiWire.Contains("Advanced"))
                        {
                            //States 1-15
                            for (int i = 1; i < NUMSTATES; i++)
                            {
                                // Advanced writes states 1 to 15 exactly as shown, each with a
                                // leading comma, giving 16 nine-value groups after the layout
                                // name.
                                string format = ",{0},{1},{2},{3},{4},{5},{6},{7},{8}";
                                cmd = string.Format(format, AnimTyps[i], Colors1[i], Colors2[i], Brightnesses1[i], Brightnesses2[i], Speeds[i], Patterns[i], Directions[i], SequenceScaler(Sequences[i]));
                                animSettingSB.Append(cmd);
                            }
                        }
                        //Block Mode
                        else if (SingleOrMultiWire.Contains("Block")) // Block. 
                        {
                            //typical pin values of 1, 2, 4, and 8
                            //finds needed index for each of the animation values 
                            int[] blockModeIndices = new int[] { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };
                            // State i takes its values from blockModeIndices[i - 1]. States 2, 8
                            // and 10 copy state 0; states 1, 3, 9 and 11 copy state 3; states 4,
                            // 6, 12 and 14 copy state 6; and states 5, 7, 13 and 15 copy state 7.
                            for (int i = 1; i < NUMSTATES; i++)
                            {
                                int animIndex = i < NUMSTATES ? blockModeIndices[i - 1] : i;
                                string format = ",{0},{1},{2},{3},{4},{5},{6},{7},{8}";
                                cmd = string.Format(format, AnimTyps[animIndex], Colors1[animIndex], Colors2[animIndex], Brightnesses1[animIndex], Brightnesses2[animIndex], Speeds[animIndex], Patterns[animIndex], Directions[animIndex], SequenceScaler(Sequences[animIndex]));
                                animSettingSB.Append(cmd);

                                // The copied values are also written back into the GUI arrays, so
                                // the Advanced view then shows what the device received and the
                                // snapshot taken after a successful write matches it.
                                AnimTyps[i] = AnimTyps[animIndex];
                                Colors1[i] = Colors1[animIndex];
                                Colors2[i] = Colors2[animIndex];
                                Brightnesses1[i] = Brightnesses1[animIndex];
                                Brightnesses2[i] = Brightnesses2[animIndex];
                                Speeds[i] = Speeds[animIndex];
                                Patterns[i] = Patterns[animIndex];
                                Directions[i] = Directions[animIndex];
                                Sequences[i] = Sequences[animIndex];
                            }
                            NotifyConfigPropertiesChanged();
                        }
                        else if (SingleOrMultiWire.Contains("Basic"))
                        {
                            //Basic Mode
                            //typical pin values of 1, 2, 4, and 8
                            //finds needed index for each of the animation values
                            int[] basicModeIndices = new int[] { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };

                            // State i copies from basicModeIndices[i - 1], the largest of 1, 2, 4
                            // and 8 that is not above i. States 1, 2, 4 and 8 keep their own
                            // values, state 3 copies 2, states 5 to 7 copy 4, and states 9 to 15
                            // copy 8.
                            for (int i = 1; i < NUMSTATES; i++)
                            {
                                int animIndex = i < NUMSTATES ? basicModeIndices[i - 1] : i;
                                string format = ",{0},{1},{2},{3},{4},{5},{6},{7},{8}";
                                cmd = string.Format(format, AnimTyps[animIndex], Colors1[animIndex], Colors2[animIndex], Brightnesses1[animIndex], Brightnesses2[animIndex], Speeds[animIndex], Patterns[animIndex], Directions[animIndex], SequenceScaler(Sequences[animIndex]));
                                animSettingSB.Append(cmd);

                                AnimTyps[i] = AnimTyps[animIndex];
                                Colors1[i] = Colors1[animIndex];
                                Colors2[i] = Colors2[animIndex];
                                Brightnesses1[i] = Brightnesses1[animIndex];
                                Brightnesses2[i] = Brightnesses2[animIndex];
                                Speeds[i] = Speeds[animIndex];
                                Patterns[i] = Patterns[animIndex];
                                Directions[i] = Directions[animIndex];
                                Sequences[i] = Sequences[animIndex];
                            }
                            NotifyConfigPropertiesChanged();
                        }
                        //We should never get here, but parse should be utilized when handling "?" for raw cmd string input
                        else
                        {
                            // With the placeholder I/O state only state 0 is in the string; the
                            // message is shown and building continues.
                            Xceed.Wpf.Toolkit.MessageBox.Show(String.Format("Please select a valid I/O state to write the device's config."));
                        }
                        #endregion UpdateIOState
                        break;
                    //Pulse, Segment, Level, Demo
                    case (byte)OpMode.PwmPfm:
                    case (byte)OpMode.Segment:
                    case (byte)OpMode.Level:
                    case (byte)OpMode.Demo:
                        // Pulse, segment, level and demo modes write all 16 states. Each group
                        // ends with a comma and the final one is trimmed, giving the same 16-group
                        // shape as the Advanced layout.
                        for (int i = 0; i < NUMSTATES; i++)
                        {
                            string format = "{0},{1},{2},{3},{4},{5},{6},{7},{8},";
                            cmd = string.Format(format, AnimTyps[i], Colors1[i], Colors2[i], Brightnesses1[i], Brightnesses2[i], Speeds[i], Patterns[i], Directions[i], SequenceScaler(Sequences[i]));
                            animSettingSB.Append(cmd);
                        }
                        //trim the excess comma at the end
                        animSettingSB.Length--;
                        break;
                }
            }
            else
            {
                // Animatoin Indication Preview with no write
                string format = "{0},{1},{2},{3},{4},{5},{6},{7},{8}";
                // Preview format: the nine values, without the layout name or a leading comma.
                string cmd = string.Format(format, AnimTyps[index], Colors1[index], Colors2[index], Brightnesses1[index], Brightnesses2[index], Speeds[index], Patterns[index], Directions[index], SequenceScaler(Sequences[index]));

                animSettingSB.Append(cmd);
                // Snapshot of what is being previewed, compared by CheckForChanges to decide on
                // live updates.
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
                PreviewDirection = Directions[index];
                PreviewSequence = Sequences[index];
            }
            return animSettingSB.ToString();
        }

        /// <summary>
        /// Convert 100% Max to 255 Max for Speed/Pattern/Sequence
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int SequenceScaler(int value)
        {
            // Integer percent to a 0-255 value: 50 * 255 / 100 = 127 with the fraction dropped,
            // and 100 gives 255. ReadDeviceCMDImpl reverses it with a ceiling, so 127 reads back
            // as 50.
            return value * 255 / 100;
        }

        private string SetLevelThreshCfgString()
        {
            // Four thresholds and then the dominance text, e.g. 25,50,75,90,Disabled.
            string returnStr = string.Empty;
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                returnStr += string.Format("{0},", ThreshPercent[i]);
            }

            returnStr += DisableEnableOptions[Dominance];

            return returnStr;
        }

        // 1. Pwm/Pfm Mode 2. Inversion 3. PWM Low 4. PWM High 5. PFM Low Freq 6. PFM High Freq 7. Ranges 8. Hysteresis
        private string SetPwmPfmDataCfgString()
        {
            // PWM bounds go out times 100 and PFM bounds times 10, so 100 Hz becomes 1000. The
            // range field is the count text (index 15 sends 16), and fields 1 and 7 echo the last
            // read.
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", PwmPfmType, pwmPfmData[1], PwmLowValue * 100, PwmHighValue * 100,
                PfmLowValue * 10, PfmHighValue * 10, NumStatesOptions[PwmPfmRangeValue], pwmPfmData[7]);
        }

        private string SetSegmentCfgString()
        {
            // Sent as option texts, e.g. 3 Segments,Vertical, while a read returns the indexes.
            return string.Format("{0},{1}", LayoutOptions[SegLayout], OrientationOptions[SegOrientation]);
        }

        /// <summary>
        /// Gets an array of XY ushort pairs from the color entries by calling GetXYFromRGB(), encoding each RGB color into 2 XY values.
        /// </summary>
        /// <returns></returns>
        public ushort[] GetColorXYVals()
        {
            // Sized for 16 colors, but _colorList holds 14, so the last two pairs stay 0. A color
            // not in GetXYFromRGB's table is also written as 0, 0.
            ushort[] colorVals = new ushort[NUMSTATES * 2];
            int ctr = 0;
            foreach (ColorEntry colorEntry in _colorList)
            {
                System.Windows.Media.Color color = colorEntry.TheColor;
                int x, y;

                GetXYFromRGB(color.R, color.G, color.B, out x, out y);

                // Color k lands at indexes 2k and 2k+1, following the list order.
                colorVals[ctr++] = (ushort)x;
                colorVals[ctr++] = (ushort)y;
            }

            return colorVals;
        }

        public void UpdateGUIFromConfigFile(string fileIoState = "Advanced")
        {
            // Copies each state record of the loaded file into the GUI arrays through
            // UpdateAnimControls. The file keeps sequences as a percent, so no 0-255 scaling is
            // applied, unlike a device read.
            int numStates = configFile.WLR95ProConfig.StateConfig.StateCol.Count;

            for (int i = 0; i < numStates; i++)
            {
                StateK state = configFile.WLR95ProConfig.StateConfig.StateCol[i];
                UpdateAnimControls(i, state.Animation.Value, state.Color1.Value, state.Color2.Value, 
                    state.Color1Int.Value, state.Color2Int.Value, state.Speed.Value, state.Pattern.Value, 
                    state.Direction.Value, state.Sequence.Value);
            }

            NotifyConfigPropertiesChanged();

            // The file's I/O state text is taken as given. WireSelChangedCMDImpl is not called
            // from here.
            SingleOrMultiWire = fileIoState;
        }

        private void ReadDeviceCMDImpl()
        {
            // Reads only when CorrectDevice returns true. Otherwise the status and a message tell
            // a different model (false) apart from no device (null).
            Nullable<bool> correctDeviceResult = CorrectDevice();
            if (correctDeviceResult == true)
            {
                bool[] selections = new bool[NUMSTATES];
                for (int i = 0; i < NUMSTATES; i++) { selections[i] = false; }
                IsChecked = selections;
                ItemChecked = false;

                string configData = string.Empty;
                //only if we were able to read is there anything to do
                configData = _connDevice.ReadConfiguration();
                // An empty reply leaves the GUI and the status unchanged.
                if (configData != string.Empty)
                {
                    // The reply is colon-separated. Part 1 holds the color XY values, part 2 the
                    // mode number, and part 3 the layout byte plus 16 groups of nine animation
                    // values. Parts 4 to 6 hold the pulse, segment and threshold values, and part
                    // 0 is not used.
                    string[] headerAndTail = configData.Split(':');
                    string[] configSplit = headerAndTail[1].Split(',');
                    // The mode read here is used until the next write sets it from that command's
                    // mode parameter.
                    curMode = byte.Parse(headerAndTail[2]);

                    string[] modeConfigSplit = headerAndTail[3].Split(',');
                    string pwmConfigData = headerAndTail[4];
                    string segConfigData = headerAndTail[5];
                    string threshConfigData = headerAndTail[6];

                    //storing the color configuration data in object's member variables
                    ProcColorConfigData(configSplit);

                    //break apart the mode-dependent config data
                    AnimCfgLayout = byte.Parse(modeConfigSplit[0]);
                    // The 1 skips the layout byte at the start of the animation part.
                    int[] animDataIndexOffset = { 1 };
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        // For example, state 2's sequence sits at 9 * 2 + 8 + 1 = 27. A raw 127
                        // becomes ceil(12700 / 255) = ceil(49.8) = 50 percent.
                        int seqRaw = byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Sequence + animDataIndexOffset[0]]);

                        // The values are parsed as bytes and used as indexes into the option
                        // lists, so a value outside a list throws.
                        UpdateAnimControls(i, byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Animation + animDataIndexOffset[0]]),
                                                byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Color1 + animDataIndexOffset[0]]),
                                                byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Color2 + animDataIndexOffset[0]]),
                                                byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Color1Int + animDataIndexOffset[0]]),
                                                byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Color2Int + animDataIndexOffset[0]]),
                                                byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Speed + animDataIndexOffset[0]]),
                                                byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Pattern + animDataIndexOffset[0]]),
                                                byte.Parse(modeConfigSplit[NUM_CONFIG_PER_STATE * i + (int)AnimCfg.Direction + animDataIndexOffset[0]]),
                                                Convert.ToByte(Math.Ceiling((seqRaw * 100.0) / 255.0)));

                    }
                    NotifyConfigPropertiesChanged();
                    // The snapshot is taken only after the GUI arrays hold the device's values, so
                    // the two compare as equal.
                    UpdateSelectedChanges();

                    //Process Pwm Pfm and Segment config
                    ProcPfmPwmConfigData(pwmConfigData);
                    // Each of these sets the GUI value and its snapshot from its part of the
                    // reply.
                    ProcSegmentConfigData(segConfigData);
                    ProcLevelConfigData(threshConfigData);
                    // The pickers bound to the values ran CheckForChanges while they were replaced, before
                    // the device snapshot above; the flags are set again against it.
                    CheckForChanges();
                    // Success is reported only after all parts have parsed.
                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string exceptionMsg;
                if (correctDeviceResult == false)
                {
                    exceptionMsg = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", this.Name);
                }
                else
                {
                    exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";
                }
                // Status and message both report the failure, and the GUI keeps its values.
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }

        }

        /// <summary>
        /// Updates all the function selection dropdowns that impact a given state
        /// </summary>
        /// <param name="index">State index</param>
        /// <param name="animType">Graph Pattern</param>
        /// <param name="color1">Graph Color</param>
        /// <param name="color2">Graph Color</param>
        /// <param name="c1Intens">Graph Percent Intensity</param>
        /// <param name="c2Intens">Graph Percent Intensity</param>
        /// <param name="speed">Graph Speed</param>
        /// <param name="pattern">Graph Pattern</param>
        /// <param name="direction">Graph Direction</param>
        /// <param name="sequence">Sequence Percentage</param>
        private void UpdateAnimControls(int index, byte animType, byte color1, byte color2,
                                byte c1Intens, byte c2Intens, byte speed, byte pattern, byte direction, byte sequence)
        {
            // Turns the device's byte indexes into option texts: animation 2 becomes Flash and
            // intensity 0 becomes High. Colors and the sequence percent are stored as numbers.
            AnimTyps[index] = AnimationTypes[animType];
            Colors1[index] = color1;
            Colors2[index] = color2;
            Brightnesses1[index] = IntensityOptions[c1Intens];
            Brightnesses2[index] = IntensityOptions[c2Intens];
            Speeds[index] = SpeedOptions[speed];
            Patterns[index] = PatternOptions[pattern];
            Directions[index] = DirectionOptions[direction];
            Sequences[index] = sequence;
        }

        /// <summary>
        /// Reads Color Config File and stores the 14 xy colors into a List
        /// </summary>
        private void ProcColorConfigData(string[] colorConfigData)
        {
            //reorganizes the list depending on what it contains upon loading of returned config
            _colorList.Clear();
            // Same decoding as the offline path, taking the first 28 strings of the device's color
            // part as 14 XY pairs.
            _dispColorList.Clear();
            byte R, G, B;
            string colorName;
            for (int i = 0; i < (NUMCOLORS * 2); i += 2) //Increment by 2 since we are looping through paired XY values
            {
                GetRGBFromXY(colorConfigData[i], colorConfigData[i + 1], out R, out G, out B, out colorName);
                if (R == 255 && G == 0 && B == 0)
                {
                    redIndex = i / 2;
                }
                else if (R == 0 && G == 255 && B == 0)
                {
                    greenIndex = i / 2;
                }
                else if (R == 0 && G == 0 && B == 255)
                {
                    blueIndex = i / 2;
                }
                // Alpha 255 keeps every entry opaque.
                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromArgb(255, R, G, B), colorName));
            }
            for (int i = 0; i < NUMCOLORS; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }

        //Converts XY to RGB values
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // Looks the pair up by exact string match in a fixed table, and the first matching
            // branch wins. Anything else, including a differently formatted number such as a
            // leading zero, yields black (0, 0, 0) and an empty name.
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

        //Converts RGB to XY values
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            // Inverse lookup by exact RGB match, and an RGB not in the table gives x = y = 0. For
            // every color GetRGBFromXY can produce, the pair returned is the one that decoded to
            // it, so a read followed by a save keeps those XY values.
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
        /// Process the PWM PFM config and Range config data
        /// </summary>
        /// <param name="pwmConfigData">Data as a string of comma-separated values</param>
        private void ProcPfmPwmConfigData(string pwmConfigData)
        {
            // Parses the eight comma values with per-field widths (byte, ushort or uint), so a
            // value too large for its type throws. It then derives the GUI values and sets each
            // snapshot field right after.
            string[] pwmPfmVals = pwmConfigData.Split(',');

            /* 1. Pwm/Pfm Mode 2. Inversion 3. PWM Low 4. PWM High 5. PFM Low Freq 6. PFM High Freq 7. Ranges 8. Hysteresis*/
            pwmPfmData[0] = byte.Parse(pwmPfmVals[0]);
            pwmPfmData[1] = byte.Parse(pwmPfmVals[1]);
            pwmPfmData[2] = ushort.Parse(pwmPfmVals[2]);
            pwmPfmData[3] = ushort.Parse(pwmPfmVals[3]);
            pwmPfmData[4] = uint.Parse(pwmPfmVals[4]);
            pwmPfmData[5] = uint.Parse(pwmPfmVals[5]);
            pwmPfmData[6] = byte.Parse(pwmPfmVals[6]);
            pwmPfmData[7] = byte.Parse(pwmPfmVals[7]);

            PwmPfmType = (byte)pwmPfmData[0];
            _devPwmPfmType = PwmPfmType;

            // Integer division back to GUI units: a raw PWM 10000 becomes 100 percent, and a raw
            // PFM 6000 becomes 600 Hz.
            PwmLowValue = (int)pwmPfmData[2] / 100;
            _devPwmLowValue = PwmLowValue;
            PwmHighValue = (int)pwmPfmData[3] / 100;
            _devPwmHighValue = PwmHighValue;

            PfmLowValue = (int)pwmPfmData[4] / 10;
            _devPfmLowValue = PfmLowValue;
            PfmHighValue = (int)pwmPfmData[5] / 10;
            _devPfmHighValue = PfmHighValue;

            byte ranges = (byte)pwmPfmData[6];
            // The device sends the count, so the index is found by text: a count of 4 gives index
            // 3. A count outside 1 to 16 makes IndexOf return -1, which the byte cast turns into
            // 255 and the check below replaces with 3.
            PwmPfmRangeValue = (byte)Array.IndexOf(NumStatesOptions, ranges.ToString());

            //first verify the device sent back a valid range value. For instance, a 16 will screw up the [15] index because it is out of bounds
            if (PwmPfmRangeValue < 0 || PwmPfmRangeValue > 15)
            {
                PwmPfmRangeValue = 3; //3 is default from factory, is value of 4
            }
            // Labels are rebuilt from the final index before the snapshot is taken.
            UpdateRangeTextValues();
            _devPwmPfmRangeValue = PwmPfmRangeValue;

            //reset to remove selection changes
            PwmPfmTypeSelChanged = false;
            // The flags are cleared directly, since every pulse value now equals its snapshot.
            PwmLowValueSelChanged = false;
            PwmHighValueSelChanged = false;
            PfmLowValueSelChanged = false;
            PfmHighValueSelChanged = false;
            PwmPfmRangeValueSelChanged = false;

        }

        private void ProcSegmentConfigData(string SegConfigData)
        {
            string[] segmentConfigVals = SegConfigData.Split(',');

            // Layout and orientation arrive as indexes, and the GUI and snapshot get the same
            // value.
            SegLayout = _devSegLayout = byte.Parse(segmentConfigVals[0]);
            SegOrientation = _devSegOrientation = byte.Parse(segmentConfigVals[1]);

            SegLayoutSelChanged = false;
            SegOrientationSelChanged = false;

            // Rebuilds the headers and diagram for the new layout.
            UpdateSegmentTextAndDiagram();
        }

        private void ProcLevelConfigData(string threshConfigData)
        {
            // Four threshold percents come first, then the dominance index at position 4. A new
            // array is assigned so ThreshPercent notifies, while _devThreshPercent receives the
            // same values element by element.
            string[] threshVals = threshConfigData.Split(',');

            int[] percentages = new int[NUM_THRESHOLDS];
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                percentages[i] = _devThreshPercent[i] = int.Parse(threshVals[i]);
            }
            ThreshPercent = percentages;

            Dominance = _devDominance = byte.Parse(threshVals[4]);
        }

        private void WireSelChangedCMDImpl()
        {
            // Each branch sets which wiring groups the view shows: Basic only the single-wire
            // group, Advanced all three, I/O Block only the block group with block wire names, and
            // anything else none, with read/write off.
            if (SingleOrMultiWire.Contains("Basic"))
            {
                // Update GUI for Basic Mode
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    // Before editing config file is done.
                    EnableReadWrite = true;
                    // Swapping the list makes this Length test fail on later choices, so only the
                    // first choice after the placeholder re-enables read/write.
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
                // Update GUI for Advanced Mode
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    // Before editing config file is done.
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
                // Update GUI for I/O Block
                if (IoStateOptions.Length == IOSTATESINIT.Length)
                {
                    // Before editing config file is done.
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED;
                }

                // The I/O Block layout relabels the wire combinations of states 3, 6 and 7.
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
                // Update GUI for not-selected

                // Before editing config file is done.
                EnableReadWrite = false;

                IoBlockText3 = "Black & Brown";
                IoBlockText6 = "Brown & White";
                IoBlockText7 = "Black & Brown & White";

                // This branch leaves the help text as it was last set.
                IsSingleWire = false;
                IsMultiWire = false;
                IsIoBlock = false;
            }
        }

        private void SetProIDCMDImpl(object param)
        {
            // Only the three I/O state names are applied, through the same path as a picker
            // change, and the menu is hidden in every case.
            string selection = (string)param;
            if (selection == "Basic" || selection == "Advanced" || selection == "I/O Block")
            {
                SingleOrMultiWire = selection;
                WireSelChangedCMDImpl();
            }
            else
            {
                ProIDMenuVis = false;
            }
            ProIDMenuVis = false;
        }

        private void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }

        #region Wiring DG Commands

        /// <summary>
        /// Places the wiring window 200 units right of and below the main window's position. param
        /// is the window being loaded.
        /// </summary>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as Window).Left = Application.Current.MainWindow.Left + 200;
            (param as Window).Top = Application.Current.MainWindow.Top + 200;
        }

        /// <summary>
        /// Clears the stored reference when the window closes, so the next ShowWiringDGCmd opens a
        /// new window instead of closing an old one.
        /// </summary>
        public void WiringWindowClosingImpl(object param)
        {
            //call the close function
            ResetWiringDiagramWindow();
        }

        private void ShowWiringDGCmdImpl(object param)
        {
            // Acts as a toggle: with a window open it only closes it; otherwise it sets the
            // diagram for the parameter and opens a window bound to this view model. An unknown
            // parameter shows a message, but the window still opens with the previous diagram.
            String cmdStr = (string)param;
            //if the user pushes the button when the windows is already open, close the windows
            if (wiringDiagWin != null)
            {
                CloseOpenWiringDiagramWindow();
            }
            else
            {
                // wiringDiagWin is null on this branch, so this call does nothing.
                CloseOpenWiringDiagramWindow();
                switch (cmdStr)
                {

                    case "PwmPfm":
                        WiringDGSource = _pwmpfmDGSource;
                        break;
                    case "Advanced":
                        WiringDGSource = _advancedDGSource;
                        break;
                    case "Basic":
                        WiringDGSource = _basicDGSource;
                        break;
                    case "I/O Block":
                        WiringDGSource = _ioBlockDGSource;
                        break;
                    default:
                        Xceed.Wpf.Toolkit.MessageBox.Show("Invalid wiring diagram window parameter");
                        break;
                }

                // The window's DataContext is this view model, so it shows WiringDGSource as set
                // above.
                wiringDiagWin = new WiringDGWindow();
                wiringDiagWin.DataContext = this;
                wiringDiagWin.Show();
            }
        }

        //helper function to close the wiring diagram window
        private void ResetWiringDiagramWindow()
        {
            wiringDiagWin = null;
        }

        //Casts view into a window. If non-null closes, and sets ref to null in order to re-open at later time
        private void CloseOpenWiringDiagramWindow()
        {
            // The reference is cleared so the next command opens a new window.
            if (wiringDiagWin != null)
            {
                wiringDiagWin.Close();
                wiringDiagWin = null;
            }
        }

        #endregion

        /// <summary>
        /// The open wiring window, or null when none is open. ShowWiringDGCmdImpl uses it to choose
        /// between opening and closing.
        /// </summary>
        private Window wiringDiagWin;

        #region SaveLoadReplaceFunctions
        private void ApplyFactoryResetCmdImpl()
        {
            // The device is restored only after a Yes answer.
            if (System.Windows.MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                RestoreDeviceFactoryConfig();
            }
        }

        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            // When performRead is true the device is read again and the I/O state set to Advanced.
            // The status text is shown in either case.
            if(performRead)
            {
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
            }
            ReadWriteStatus = statusText;
        }

        public override void LoadConfig(string filename)
        {
            configFile = new ProEditorConfig();

            // SaveOrLoadSuccessful turns true only when every check below passes and the values
            // are applied.
            SaveOrLoadSuccessful = false;
            try
            {
                // First, check if our file is of the correct type
                configFile.FromXmlFile(filename, myLibraryBContext);

                // The file's firmware ID must equal this device type's. A mismatch shows a message
                // and leaves the GUI and the status unchanged.
                if (Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) == WLR95ProFirmwareID)
                {
                    // Check if the checksums are the same -- warning message is shown in subroutine
                    if (CompareChecksums(filename))
                    {
                        StringBuilder portion = new StringBuilder();

                        // Verify the contents have the right number of parameters, then proceed with the load
                        if (configFile.WLR95ProConfig != null &&
                            configFile.WLR95ProConfig.StateConfig.StateCol.Count == NUMSTATES && configFile.ColorConfig != null &&
                            configFile.ColorConfig.ColorCol.Count == NUMSTATES && configFile.WLR95ProConfig.StateConfig != null &&
                            configFile.WLR95ProConfig.PwmPfmConfig != null && configFile.WLR95ProConfig.SegmentConfig != null)
                        {
                            
                            int numStates = configFile.WLR95ProConfig.StateConfig.StateCol.Count;
                            // The file's I/O state text is passed to UpdateGUIFromConfigFile,
                            // which sets SingleOrMultiWire to it.
                            string curIoState = configFile.IndicatorConfig.IoState.Value;

                            //Color parameters need to be processed before we update the GUI with state info.
                            if (IsInOfflineMode)
                            {
                                // In offline mode the color list comes from the file's XY values.
                                // When connected, the list read from the device is kept.
                                ProcessColorConfigForOfflineMode();
                            }
                            
                            UpdateGUIFromConfigFile(curIoState);
                            
                            int colorCount = configFile.ColorConfig.ColorCol.Count;

                            // THIS IS TO HANDLE ALL COLOR CONFIG MODE COMPLICATIONS -- SAVE COMPLICATIONS
                            Dictionary<int, int> colorConfigDictionary = new Dictionary<int, int>(); // keep dictionary for mode comparison
                            for (int i = 0; i < colorCount; i++)
                            {
                                tns.Color colorConfig = configFile.ColorConfig.ColorCol[i];
                                colorConfigDictionary.Add(i, Convert.ToByte(colorConfig.ColorMode.Value)); // color config value to compare nums
                            }

                            // Loaded values go straight into the GUI and the device snapshots are
                            // left alone. While connected, any loaded value that differs from the
                            // device shows as a change once CheckForChanges runs.
                            ThreshPercent[0] = configFile.WLR95ProConfig.LevelConfig.Level1Pct;
                            ThreshPercent[1] = configFile.WLR95ProConfig.LevelConfig.Level2Pct;
                            ThreshPercent[2] = configFile.WLR95ProConfig.LevelConfig.Level3Pct;
                            ThreshPercent[3] = configFile.WLR95ProConfig.LevelConfig.Level4Pct;
                            Dominance = configFile.WLR95ProConfig.LevelConfig.Dominance;

                            // The file stores PWM and PFM bounds in GUI units and Ranges as the
                            // picker index, so no scaling or text lookup is needed.
                            PwmPfmType = configFile.WLR95ProConfig.PwmPfmConfig.Mode;
                            PwmLowValue = configFile.WLR95ProConfig.PwmPfmConfig.PWMLowDuty;
                            PwmHighValue = configFile.WLR95ProConfig.PwmPfmConfig.PWMHighDuty;
                            PfmLowValue = (int)configFile.WLR95ProConfig.PwmPfmConfig.PFMLowFreqdHz;
                            PfmHighValue = (int)configFile.WLR95ProConfig.PwmPfmConfig.PFMHighFreqdHz;
                            PwmPfmRangeValue = configFile.WLR95ProConfig.PwmPfmConfig.Ranges;

                            // Layout and orientation are stored as the picker indexes as well.
                            SegLayout = configFile.WLR95ProConfig.SegmentConfig.Layout;
                            SegOrientation = configFile.WLR95ProConfig.SegmentConfig.Orientation;

                            // ThreshPercent elements were set in place above, so this notification
                            // round is what makes the pickers show them.
                            NotifyAllPropertiesChanged();

                            SaveOrLoadSuccessful = true;
                            ReadWriteStatus = "File Open Success";
                        }
                        else
                        {
                            // Error due to contents not valid
                            ReadWriteStatus = "File Open Failure";
                            // Reached when a required section is missing or the state or color
                            // count is not 16. The GUI keeps its previous values.
                            System.Windows.MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        //Do nothing if their answer is yes besides returning config unsaved
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    // Error due to incorrect file module
                    System.Windows.MessageBox.Show(String.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception ex)
            {
                // Other catch-all file errors
                System.Windows.MessageBox.Show(String.Format("Failed to Load the config file ({0}): {1}", filename, ex.Message));
                try {
                    ravenClient.Capture(new SharpRaven.Data.SentryEvent(ex));
                } catch (Exception) {
                    //Do nothing, doesn't matter to user if this fails because they will see error messagebox
                }
            }
        }

        public override void SaveConfig(string filename)
        {
            // Builds the file from the template each time, fills it from the GUI, writes it and
            // then appends a checksum line. If the template lacks the expected sections, the file
            // is still written with the template's state values.
            SaveOrLoadSuccessful = false;

            //files must be created from template, or load on subsequent save calls will raise errors
            configFile = new ProEditorConfig();
            // We create a configuration file based on the template file that stores the default
            configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            // Update the configuration file based on the current Graphical User Interface
            if (configFile.WLR95ProConfig != null && configFile.WLR95ProConfig.StateConfig.StateCol.Count == NUMSTATES &&
                configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == NUMSTATES 
                && configFile.WLR95ProConfig.StateConfig != null && configFile.WLR95ProConfig.SegmentConfig != null)
            {
                for (int i = 0; i < NUMSTATES; i++)
                {
                    // Texts become option indexes again through Array.IndexOf, the reverse of
                    // UpdateAnimControls.
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Animation.Value = (byte)Array.IndexOf(AnimationTypes, AnimTyps[i]);
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Color1.Value = (byte)Colors1[i];
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Color2.Value = (byte)Colors2[i];
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Color1Int.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Color2Int.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Speed.Value = (byte)Array.IndexOf(SpeedOptions, Speeds[i]);
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Pattern.Value = (byte)Array.IndexOf(PatternOptions, Patterns[i]);
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Direction.Value = (byte)Array.IndexOf(DirectionOptions, Directions[i]);
                    // Sequence is saved as the GUI percent, not as the 0-255 device value.
                    configFile.WLR95ProConfig.StateConfig.StateCol[i].Sequence.Value = (byte)Sequences[i];
                }

                // Thresholds are cast to byte, and dominance is kept as its index.
                configFile.WLR95ProConfig.LevelConfig.Level1Pct = (byte)ThreshPercent[0];
                configFile.WLR95ProConfig.LevelConfig.Level2Pct = (byte)ThreshPercent[1];
                configFile.WLR95ProConfig.LevelConfig.Level3Pct = (byte)ThreshPercent[2];
                configFile.WLR95ProConfig.LevelConfig.Level4Pct = (byte)ThreshPercent[3];
                configFile.WLR95ProConfig.LevelConfig.Dominance = Dominance;

                configFile.WLR95ProConfig.PwmPfmConfig.Mode = PwmPfmType;
                // Polarity and hysteresis come from the last device read, or 0 if there was none,
                // since nothing here edits them.
                configFile.WLR95ProConfig.PwmPfmConfig.Polarity = (byte)pwmPfmData[1];
                configFile.WLR95ProConfig.PwmPfmConfig.PWMLowDuty = (ushort)PwmLowValue;
                configFile.WLR95ProConfig.PwmPfmConfig.PWMHighDuty = (ushort)PwmHighValue;
                configFile.WLR95ProConfig.PwmPfmConfig.PFMLowFreqdHz = (uint)PfmLowValue;
                configFile.WLR95ProConfig.PwmPfmConfig.PFMHighFreqdHz = (uint)PfmHighValue;
                configFile.WLR95ProConfig.PwmPfmConfig.Ranges = PwmPfmRangeValue;
                configFile.WLR95ProConfig.PwmPfmConfig.Hysteresis = (byte)pwmPfmData[7];

                configFile.WLR95ProConfig.SegmentConfig.Layout = SegLayout;
                configFile.WLR95ProConfig.SegmentConfig.Orientation = SegOrientation;
                // The I/O state is saved as text, which may be the placeholder, and LoadConfig
                // hands it back to SingleOrMultiWire.
                configFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                //First get the color config entries
                int colorCount = configFile.ColorConfig.ColorCol.Count;

                // GetColorXYVals returns 32 values, and color i uses entries 2i and 2i+1, so with
                // 16 template colors the last two get 0, 0.
                ushort[] colorXYVals = GetColorXYVals();
                //assumes all ColorCol entries are sorted in order of ascending Index
                for (int i = 0; i < colorCount; i++)
                {
                    tns.Color colorConfig = configFile.ColorConfig.ColorCol[i];

                    colorConfig.ColorX.Value = colorXYVals[2 * i];
                    colorConfig.ColorY.Value = colorXYVals[2 * i + 1];
                    // Mode is set to 0 for every color written.
                    colorConfig.ColorMode.Value = (byte)0;
                }
            }

            // Offline saves carry this device type's firmware ID, while connected saves carry the
            // connected device's ID parsed as a number.
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? WLR95ProFirmwareID : uint.Parse(_mainDeviceConfig.FirmwareID);
            configFile.Timestamp.SetDateTime(System.DateTime.Now);
            configFile.Author = System.Environment.UserName;
            string revisionWithBuildNum = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = revisionWithBuildNum.Substring(0, revisionWithBuildNum.Length - 2);
            //Store the filename in the xml file no path (cuts the path off by splitting to array at slashes, this grabs the last portion)
            string[] pathSplit = filename.Split('\\');
            // Only the part after the last backslash is stored, e.g. Config.xml for a full Windows
            // path.
            configFile.Filename = pathSplit[pathSplit.Length - 1];

            //Save the file stream so it is overriden entirely. Use indented format, UTF-8 encoding and "\r\n" (CRLF)
            configFile.ToXmlFile(filename, false, Formatting.Indented, Encoding.UTF8, EOLType.CR_LF, myLibraryBContext);

            // The written file is read back so its first line can be replaced with an ISO-8859-1
            // declaration before the checksum is computed.
            List<string> lines = File.ReadLines(filename).ToList();
            lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum covers all lines joined with CRLF plus a final CRLF, which is the file
            // content before the checksum line. The checksum string is then added as the last line
            // and the file is rewritten.
            string fileCSString = GetChecksumString(String.Join("\r\n", lines) + "\r\n");
            lines.Add(fileCSString);
            File.WriteAllLines(filename, lines.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }
        #endregion
    }
}
