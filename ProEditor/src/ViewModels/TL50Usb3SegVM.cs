using NewFactoryConfigLib;
using SensonixIFCs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Dynamic;
using System.Reflection;
using System.IO;

namespace ProEditor.ViewModels
{
    // TL50Usb3Seg View Model
    public class TL50Usb3SegVM : DeviceVMBase
    {
        #region PrivateMembers

        /// <summary>
        /// Device handle captured in OnConnected. Reads, full writes and operation-mode writes all
        /// go through it. It stays null until a device with the matching name connects, so the read
        /// and write paths depend on CorrectDevice succeeding, or on IsConnected, before they use
        /// it.
        /// </summary>
        private IDevice _connDevice = null;
        /// <summary>
        /// Full colour list decoded from a device reply or an offline file, in the order its
        /// coordinate pairs arrive. GetColorXYVals turns it back into coordinate pairs for saving.
        /// It is always cleared and refilled together with _dispColorList, and both lists hold the
        /// same ColorEntry objects.
        /// </summary>
        public ObservableCollection<ColorEntry> _colorList;
        /// <summary>
        /// The list the view sees through ColorList. It receives the first NUMCOLORS entries of
        /// _colorList after each decode, and the colour values in the per-segment arrays are
        /// positions in this list.
        /// </summary>
        public ObservableCollection<ColorEntry> _dispColorList;
        private tns.ProEditorConfig configFile;             // The config object model to remain after loading a config file. Contains the objects loaded from xml.
        /// <summary>
        /// Positions follow the Tiles enum (Advanced 0, Run 1, Segment 2, Level 3), not OpMode
        /// numbering. UpdateTileHighlighting replaces the whole array from a tile name.
        /// </summary>
        private bool[] _cfgTileHighlightArr;                // One-hot array that sets which tile is highlighted for the current config.
        private System.Windows.Window wiringDiagWin = null; // To hold reference to open Wiring diagram window

        // Device Defined Constants
        private const int MIN_NUM_STATES = 1;
        /// <summary>
        /// Sizes every per-segment array and is the exact segment count a config file must contain.
        /// The device string builder and parser also loop this many times, whatever NumSegments
        /// reports.
        /// </summary>
        private const int NUM_SEGMENTS = 5;
        /// <summary>
        /// Stride of one segment's block in the device's advanced process data: seven used fields
        /// plus a reserved one. Segment 2 therefore starts at field 16, and the shared volume field
        /// follows all five blocks at field 40.
        /// </summary>
        private const int NUM_ADV_MODE_PROCESS_DATA_ITEMS = 8;
        private const int NUM_CONFIG_PER_STATE = 10;
        /// <summary>
        /// Number of coordinate pairs decoded into colours, and so the number of entries in both
        /// colour lists. A colour field array with fewer than 2 × 14 = 28 leading fields makes the
        /// decoding loops index past its end.
        /// </summary>
        private const int NUMCOLORS = 14;
        private const int DEVICE_NUMFIELDS = 9;

        /// <summary>
        /// Positions of the pure red, green and blue entries, recorded while a colour list is
        /// decoded. When several entries match, the last one wins; when none matches, the previous
        /// value stays.
        /// </summary>
        private int redIndex = 0;
        private int greenIndex = 0;
        private int blueIndex = 0;

        // Images and Icons
        private System.Windows.Media.ImageSource _bannerLogoSrcLoc;
        private System.Windows.Media.ImageSource _factoryResetImg;
        private System.Windows.Media.ImageSource _advancedImg;
        private System.Windows.Media.ImageSource _wiringDGSource;
        /// <summary>
        /// Loaded once in the constructor and copied into WiringDGSource when the Advanced wiring
        /// diagram is shown.
        /// </summary>
        private System.Windows.Media.ImageSource _advancedDGSource;

        private System.Windows.Media.ImageSource _connDGSource;

        // Operation Mode Write Command
        private const string WRITE_OPERATION_MODE_ONLY_STRING = "###WRITE_OPERATION_MODE_ONLY###";

        // Selection Changed Flag
        private bool[] _selectionsChanged;

        private bool[] _isChecked;


        /// <summary>
        /// These four flags are static, so every instance of this view model shares them: a value
        /// set through one instance is read by all, but only the instance whose setter ran raises
        /// PropertyChanged.
        /// </summary>
        private static bool _isConnected = false;
        private static bool _isInOfflineMode = false;
        private static bool _enableReadWrite = false;
        private static bool _itemChecked = false;
        /// <summary>
        /// Set from the model name whenever hardware data is processed, and forced to true when
        /// offline mode starts.
        /// </summary>
        private bool _hasAudible = false;

        // Current operation mode
        private byte curMode;
        /// <summary>
        /// Segment count taken from hardware field 0 and shown through NumSegments. It does not
        /// resize the per-segment arrays, which stay at NUM_SEGMENTS entries.
        /// </summary>
        private int _numSegments;

        // Advanced process data
        private int[] _advAnimIdxs;
        /// <summary>
        /// Each array holds one entry per segment. Animation, intensity, speed and pattern values
        /// are positions in the option arrays set in the constructor, and colour values are
        /// positions in the colour list. Volume and audio type are single values shared by all
        /// segments.
        /// </summary>
        private int[] _advColorIdxs1;
        private int[] _advColorIdxs2;
        private int[] _advColor1Intensities;
        private int[] _advColor2Intensities;
        private int[] _advSpeedIdxs;
        private int[] _advPatternIdxs;
        private int _advVolumeIdx;
        private int _advAudioTypeIdx;

        // Advanced process data last read from / written to the device
        private int[] _devAdvAnimIdxs;
        /// <summary>
        /// Baseline arrays compared element by element with the editable arrays. They are separate
        /// arrays filled by Array.Copy or by parsing, so edits to the editable arrays never alter
        /// them. They are refreshed after a successful read or write.
        /// </summary>
        private int[] _devAdvColorIdxs1;
        private int[] _devAdvColorIdxs2;
        private int[] _devAdvColor1Intensities;
        private int[] _devAdvColor2Intensities;
        private int[] _devAdvSpeedIdxs;
        private int[] _devAdvPatternIdxs;
        private int _devAdvVolumeIdx;
        private int _devAdvAudioTypeIdx;

        // Advanced process data selection changed flags
        private bool[] _advAnimIdxsSelChanged;
        /// <summary>
        /// One flag per segment and setting, true when the editable value differs from the
        /// baseline. They are recomputed only by CheckAdvancedProcessDataChanges or reset to false
        /// by a device read, so they can lag behind edits made in between.
        /// </summary>
        private bool[] _advColorIdxs1SelChanged;
        private bool[] _advColorIdxs2SelChanged;
        private bool[] _advColor1IntensitiesSelChanged;
        private bool[] _advColor2IntensitiesSelChanged;
        private bool[] _advSpeedIdxsSelChanged;
        private bool[] _advPatternIdxsSelChanged;
        private bool _advVolumeIdxSelChanged;
        private bool _advAudioTypeIdxSelChanged;

        // Level threshold constants
        private const int NUM_THRESHOLDS = 4;
        private const int NUM_LEVEL_BASE_ITEMS = 12;
        private const int NUM_LEVEL_THRESH_ITEMS = 16;

        // Level general settings
        private byte _genThreshFilterLevel;
        private byte _genThreshHystLevel;
        private string _genThreshDataLabel;
        private bool _genThreshDisplayValue;
        private bool _genThreshDisplayBarGraph;
        private int _genThreshOutputScaleValLow;
        private int _genThreshOutputScaleValHigh;
        private string _genThreshValueLabel;
        private byte _genThreshBarGraphOrientation;
        private bool _genThreshMinimalBarGraph;
        private byte _genThreshDecimalPlaces;
        private bool _genThreshDisplayLevelAsTime;

        // Level threshold settings
        private bool[] _threshEnable;
        /// <summary>
        /// Each level threshold array holds NUM_THRESHOLDS entries, one per threshold, and is
        /// allocated in the constructor.
        /// </summary>
        private int[] _threshType;
        private int[] _threshOverride;
        private int[] _threshDisplayOverride;
        /// <summary>
        /// Kept strictly increasing by ForceOrderForPercents whenever a percent edit runs
        /// PercentChangedCMD.
        /// </summary>
        private int[] _threshPercent;
        private string[] _threshDisplayString;
        private int[] _threshAnimIndexes;
        private int[] _threshColorIdxs1;
        private int[] _threshColorIdxs2;
        private int[] _threshColor1Intensities;
        private int[] _threshColor2Intensities;
        private int[] _threshSpeedIdxs;
        private int[] _threshPatternIdxs;
        private int[] _threshVolumeIdxs;
        private int[] _threshAudioTypeIdxs;
        private string[] _measureThreshToolTips;
        private string _levelBaseCfgString;
        private string _threshDisplayTextTip;

        // Level general settings last read from / written to the device
        private byte _devGenThreshFilterLevel;
        private byte _devGenThreshHystLevel;
        private string _devGenThreshDataLabel;
        private bool _devGenThreshDisplayValue;
        private bool _devGenThreshDisplayBarGraph;
        private int _devGenThreshOutputScaleValLow;
        private int _devGenThreshOutputScaleValHigh;
        private string _devGenThreshValueLabel;
        private byte _devGenThreshBarGraphOrientation;
        private bool _devGenThreshMinimalBarGraph;
        private byte _devGenThreshDecimalPlaces;
        private bool _devGenThreshDisplayLevelAsTime;

        // Level threshold settings last read from / written to the device
        private bool[] _devThreshEnable;
        private int[] _devThreshType;
        private int[] _devThreshPercent;
        private string[] _devThreshDisplayString;
        private int[] _devThreshAnimIndexes;
        private int[] _devThreshColorIdxs1;
        private int[] _devThreshColorIdxs2;
        private int[] _devThreshColor1Intensities;
        private int[] _devThreshColor2Intensities;
        private int[] _devThreshSpeedIdxs;
        private int[] _devThreshPatternIdxs;
        private int[] _devThreshVolumeIdxs;
        private int[] _devThreshAudioTypeIdxs;
        private bool[] _devThreshShift;

        // Level general selection changed flags
        private bool _genThreshFilterLevelSelChanged;
        private bool _genThreshHystLevelSelChanged;
        private bool _genThreshDataLabelSelChanged;
        private bool _genThreshDisplayValueSelChanged;
        private bool _genThreshDisplayBarGraphSelChanged;
        private bool _genThreshOutputScaleValLowSelChanged;
        private bool _genThreshOutputScaleValHighSelChanged;
        private bool _genThreshValueLabelSelChanged;
        private bool _genThreshBarGraphOrientationSelChanged;
        private bool _genThreshMinimalBarGraphSelChanged;
        private bool _genThreshDecimalPlacesSelChanged;
        private bool _genThreshDisplayLevelAsTimeSelChanged;

        // Level threshold selection changed flags
        private bool[] _threshEnabledSelChanged;
        private bool[] _threshTypeSelChanged;
        private bool[] _threshDisplayStringChanged;
        private bool[] _threshPercentSelChanged;
        private bool[] _threshAnimIdxSelChanged;
        private bool[] _threshColor1SelChanged;
        private bool[] _threshColor2SelChanged;
        private bool[] _threshColor1IntSelChanged;
        private bool[] _threshColor2IntSelChanged;
        private bool[] _threshSpeedSelChanged;
        private bool[] _threshPatternSelChanged;
        private bool[] _threshVolumeSelChanged;
        private bool[] _threshAudioTypeSelChanged;

        // Device identification
        private const int TL50Usb3SegFirmwareID = 230036;
        /// <summary>
        /// Connection and offline events act only when the current device name equals this
        /// constant.
        /// </summary>
        private const string TL50Usb3SegDeviceName = "TL50Usb3Seg";

        #endregion

        #region Events/Callbacks

        /// <summary>
        /// Marks the view model connected, enables read and write, captures the device handle and
        /// reads the device's configuration at once, so the editor starts from the device's values.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            // The name check limits this handler to this device type; for other names nothing
            // changes.
            if (_mainDevice.DevName.Equals(TL50Usb3SegDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = true;
                // Must be captured before ReadDeviceCMDImpl runs, because that read goes through
                // this handle.
                _connDevice = _mainDevice.TheDevice;

                // Parse current firmware version
                CultureInfo usCulture = new CultureInfo("en-US");
                double fwVersion = double.Parse(_mainDeviceConfig.FirmwareVersion.ToString(), usCulture);
                // The read runs synchronously on the thread that raised the event and replaces the
                // shown values and the baseline.
                ReadDeviceCMDImpl();
            }
        }
        public void OnDisconnected(object sender, EventArgs e)
        {
            // Only the connection and checked flags change. EnableReadWrite and the loaded values
            // stay as they were, and CheckForChanges stops comparing against the baseline once
            // IsConnected is false.
            if (_mainDevice.DevName.Equals(TL50Usb3SegDeviceName))
            {
                IsConnected = false;
                ItemChecked = false;
            }                
        }

        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(TL50Usb3SegDeviceName))
            {
                // Must be set before LoadConfig, which decodes the file's own colour list only
                // when this flag is true; otherwise the colour list would keep its previous
                // contents.
                IsInOfflineMode = true;
                // The resource string is appended to the install folder path as the offline
                // template's file name.
                LoadConfig(offlineConfigsInstallPath + TL50Usb3Seg_Config);
                EnableReadWrite = false;
                GetThreshToolTips();
                // The built-in hardware string supplies the segment count. ProcHardwareConfigData
                // also sets HasAudible from the model name, and the next line then overrides it,
                // so these two steps must stay in this order.
                ProcHardwareConfigData(TL50Usb3Seg_HWConfig.Split(','));
                HasAudible = true; // hardware config setting not exposed - assume always true
            }
            
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            // Leaves the loaded values and colour lists in place; only the offline and checked
            // flags are reset.
            if (_mainDevice.DevName.Equals(TL50Usb3SegDeviceName))
            {
                IsInOfflineMode = false;
                ItemChecked = false;
            }
        }

        // Set color list from the colors held in the loaded config file
        public void ProcessColorConfigForOfflineMode()
        {
            // Get the number of colors in the config file
            int colorCount = configFile.ColorConfig.ColorCol.Count;

            // The string holds all x,y pairs first and all modes after. With two colours and modes
            // m0,m1 it reads "x0,y0,x1,y1,m0,m1,", so pair k sits at fields 2k and 2k+1 and the
            // decoding loop below never reads the mode fields.
            string configDataStr = "";

            // Populate configDataStr with color x, y, and color mode values (note: mode not used)
            string colorModesStr = "";
            
            for (int i = 0; i < colorCount; i++)
            {
                // Coordinates come from the file's colour entries in file order, so the colour
                // positions stored in the file's segment data refer to this order.
                configDataStr += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                configDataStr += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorModesStr += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }

            configDataStr += colorModesStr;

            // Split leaves an empty last field after the final comma. The loop reads only the
            // first 28 fields, so with at least NUMCOLORS colours in the file it never reaches the
            // modes or that empty field.
            string[] configData = configDataStr.Split(',');

            // Clearing both lists resets any combo boxes bound to them. This is why LoadConfig
            // calls this method before it copies the segments' colour positions, and not after.
            _colorList.Clear();
            _dispColorList.Clear();

            // Convert the strings in the array into colors
            for (int i = 0; i < NUMCOLORS * 2; i += 2)
            {
                // Colour k comes from fields 2k and 2k+1. An unknown pair decodes to black with an
                // empty name but still takes its slot, so positions stay aligned with the stored
                // colour indexes.
                byte red, green, blue;
                string colorName;
                GetRGBFromXY(configData[i], configData[i + 1], out red, out green, out blue, out colorName);

                // Store color indexes in order to later manipulate combo box item.
                if (red == 255 && green == 0 && blue == 0)
                {
                    // i steps by two, so i / 2 is the colour's position: fields 6 and 7 give
                    // position 3.
                    redIndex = i / 2;
                }
                else if (red == 0 && green == 255 && blue == 0)
                {
                    greenIndex = i / 2;
                }
                else if (red == 0 && green == 0 && blue == 255)
                {
                    blueIndex = i / 2;
                }
                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(red, green, blue), colorName));
            }

            // The display list receives the same ColorEntry objects as the full list, all
            // NUMCOLORS of them.
            for (int i = 0; i < NUMCOLORS; i++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }


        #endregion

        #region Members

        // Tile ID saved with the config
        private string _tileIDForConfig = string.Empty;

        private int _numTilesToHighlight = 4; // number of tiles to highlight to show selected Indication #Selected Indication: "Advanced","Run","Segment","Level"

        // String variables to let us toggle buttons or kick-off commands
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        // String to Int Conversion
        private int[] _percentVal = Enumerable.Range(0, 101).ToArray();

        

        // Offline configs
        private string offlineConfigsInstallPath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
        /// <summary>
        /// Appended to offlineConfigsInstallPath by OnOfflineStarted to name the offline template
        /// file.
        /// </summary>
        private string TL50Usb3Seg_Config = ProEditor.Properties.Resources.Offline_TL50Usb3Seg_Config;
        /// <summary>
        /// Comma-separated hardware fields used offline in place of a device read; only field 0,
        /// the segment count, is parsed from them.
        /// </summary>
        private string TL50Usb3Seg_HWConfig = ProEditor.Properties.Resources.TL50ProUsbHWConfig;
        #endregion
        #region PublicMembers

        #region Properties
        // Images and Icons
        public System.Windows.Media.ImageSource FactoryResetImg
        {
            get { return _factoryResetImg; }
            set
            {
                _factoryResetImg = value;
                NotifyPropertyChanged("FactoryResetImg");
            }
        }
        public System.Windows.Media.ImageSource ConnDG
        {
            get { return _connDGSource; }
            set
            {
                _connDGSource = value;
                NotifyPropertyChanged("ConnDG");
            }
        }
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
            get { return _isInOfflineMode; }
            set
            {
                _isInOfflineMode = value;
                NotifyPropertyChanged("IsInOfflineMode");
            }
        }

        /// <summary>
        /// Backed by a static field, so disabling it through one instance disables it for every
        /// instance.
        /// </summary>
        public bool EnableReadWrite
        {
            get { return _enableReadWrite; }
            set
            {
                _enableReadWrite = value;
                NotifyPropertyChanged("EnableReadWrite");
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
        public System.Windows.Media.ImageSource WiringDGSource
        {
            get { return _wiringDGSource; }
            set
            {
                _wiringDGSource = value;
                NotifyPropertyChanged("WiringDGSource");
            }
        }

        public System.Windows.Media.ImageSource AdvancedImg
        {
            get { return _advancedImg; }
            set
            {
                _advancedImg = value;
                NotifyPropertyChanged("AdvancedImg");
            }
        }

        //Combo Box & List
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] VolumeOptions { get; set; }
        public string[] AudioTypeOptions { get; set; }

        /// <summary>
        /// Replaced as a whole by UpdateTileHighlighting, so the setter's notification refreshes
        /// the tile highlights.
        /// </summary>
        public bool[] CfgTileHighlightArr
        {
            get { return _cfgTileHighlightArr; }
            set
            {
                _cfgTileHighlightArr = value;
                NotifyPropertyChanged("CfgTileHighlightArr");
            }
        }

        public ObservableCollection<ColorEntry> ColorList
        {
            // The view binds to the display list, not _colorList. Assigning a new collection here
            // replaces only the display list reference, and later decodes clear and refill
            // whichever collection _dispColorList then holds.
            get { return _dispColorList; }
            set
            {
                _dispColorList = value;
                NotifyPropertyChanged("ColorList");
            }
        }
        public int NumSegments
        {
            get { return _numSegments; }
            set
            {
                _numSegments = value;
                NotifyPropertyChanged("NumSegments");
            }
        }
        //AdvancedPD properties
        public int[] AdvAnimIdxs
        {
            // Like the other array properties, this setter notifies only when a whole new array is
            // assigned. Code that writes single elements, such as LoadConfig and
            // CheckAdvancedProcessDataChanges, raises the notifications itself afterwards.
            get { return _advAnimIdxs; }
            set
            {
                _advAnimIdxs = value;
                NotifyPropertyChanged("AdvAnimIdxs");
            }
        }
        public int[] AdvColorIdxs1
        {
            get { return _advColorIdxs1; }
            set
            {
                _advColorIdxs1 = value;
                NotifyPropertyChanged("AdvColorIdxs1");
            }
        }

        public int[] AdvColorIdxs2
        {
            get { return _advColorIdxs2; }
            set
            {
                _advColorIdxs2 = value;
                NotifyPropertyChanged("AdvColorIdxs2");
            }
        }
        public int[] AdvColor1Intensities
        {
            get { return _advColor1Intensities; }
            set
            {
                _advColor1Intensities = value;
                NotifyPropertyChanged("AdvColor1Intensities");
            }
        }
        public int[] AdvColor2Intensities
        {
            get { return _advColor2Intensities; }
            set
            {
                _advColor2Intensities = value;
                NotifyPropertyChanged("AdvColor2Intensities");
            }
        }
        public int[] AdvSpeedIdxs
        {
            get { return _advSpeedIdxs; }
            set
            {
                _advSpeedIdxs = value;
                NotifyPropertyChanged("AdvSpeedIdxs");
            }
        }
        public int[] AdvPatternIdxs
        {
            get { return _advPatternIdxs; }
            set
            {
                _advPatternIdxs = value;
                NotifyPropertyChanged("AdvPatternIdxs");
            }
        }
        public int AdvVolumeIdx
        {
            // Position in VolumeOptions shared by all segments; written after the five segment
            // blocks and read from field 40 of the process data.
            get { return _advVolumeIdx; }
            set
            {
                _advVolumeIdx = value;
                NotifyPropertyChanged("AdvVolumeIdx");
            }
        }
        public int AdvAudioTypeIdx
        {
            get { return _advAudioTypeIdx; }
            set
            {
                _advAudioTypeIdx = value;
                NotifyPropertyChanged("AdvAudioTypeIdx");
            }
        }
        public bool[] AdvAnimIdxsSelChanged
        {
            get { return _advAnimIdxsSelChanged; }
            set
            {
                _advAnimIdxsSelChanged = value;
                NotifyPropertyChanged("AdvAnimIdxsSelChanged");
            }
        }
        public bool[] AdvColorIdxs1SelChanged
        {
            get { return _advColorIdxs1SelChanged; }
            set
            {
                _advColorIdxs1SelChanged = value;
                NotifyPropertyChanged("AdvColorIdxs1SelChanged");
            }
        }
        public bool[] AdvColorIdxs2SelChanged
        {
            get { return _advColorIdxs2SelChanged; }
            set
            {
                _advColorIdxs2SelChanged = value;
                NotifyPropertyChanged("AdvColorIdxs2SelChanged");
            }
        }
        public bool[] AdvColor1IntensitiesSelChanged
        {
            get { return _advColor1IntensitiesSelChanged; }
            set
            {
                _advColor1IntensitiesSelChanged = value;
                NotifyPropertyChanged("AdvColor1IntensitiesSelChanged");
            }
        }
        public bool[] AdvColor2IntensitiesSelChanged
        {
            get { return _advColor2IntensitiesSelChanged; }
            set
            {
                _advColor2IntensitiesSelChanged = value;
                NotifyPropertyChanged("AdvColor2IntensitiesSelChanged");
            }
        }
        public bool[] AdvSpeedIdxsSelChanged
        {
            get { return _advSpeedIdxsSelChanged; }
            set
            {
                _advSpeedIdxsSelChanged = value;
                NotifyPropertyChanged("AdvSpeedIdxsSelChanged");
            }
        }
        public bool[] AdvPatternIdxsSelChanged
        {
            get { return _advPatternIdxsSelChanged; }
            set
            {
                _advPatternIdxsSelChanged = value;
                NotifyPropertyChanged("AdvPatternIdxsSelChanged");
            }
        }
        public bool AdvVolumeIdxSelChanged
        {
            get { return _advVolumeIdxSelChanged; }
            set
            {
                _advVolumeIdxSelChanged = value;
                NotifyPropertyChanged("AdvVolumeIdxSelChanged");
            }
        }
        public bool AdvAudioTypeIdxSelChanged
        {
            get { return _advAudioTypeIdxSelChanged; }
            set
            {
                _advAudioTypeIdxSelChanged = value;
                NotifyPropertyChanged("AdvAudioTypeIdxSelChanged");
            }
        }
        public bool[] SelectionsChanged
        {
            get { return _selectionsChanged; }
            set
            {
                _selectionsChanged = value;
                NotifyPropertyChanged("SelectionsChanged");
            }
        }

        private string _readWriteStatus = "";
        /// <summary>
        /// Status text for the last read, write, file open or save. The background write task also
        /// sets it from a thread-pool thread.
        /// </summary>
        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set
            {
                _readWriteStatus = value;
                NotifyPropertyChanged("ReadWriteStatus");
            }
        }


        private bool _showSpinner = false;
        public bool ShowSpinner
        {
            // Shown while WriteDeviceCMDImpl's background task runs, and cleared when that task
            // ends, whatever the outcome.
            get { return _showSpinner; }
            set
            {
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }

        public bool HasAudible
        {
            get { return _hasAudible; }
            set
            {
                _hasAudible = value;
                NotifyPropertyChanged("HasAudible");
            }
        }




        //Level-Threshold properties
        //General properties
        public byte GenThreshFilterLevel
        {
            get { return _genThreshFilterLevel; }
            set
            {
                _genThreshFilterLevel = value;
                NotifyPropertyChanged("GenThreshFilterLevel");
            }
        }
        public byte GenThreshHystLevel
        {
            get { return _genThreshHystLevel; }
            set
            {
                _genThreshHystLevel = value;
                NotifyPropertyChanged("GenThreshHystLevel");
            }
        }
        public string GenThreshDataLabel
        {
            get { return _genThreshDataLabel; }
            set
            {
                _genThreshDataLabel = value;
                NotifyPropertyChanged("GenThreshDataLabel");
            }
        }
        public bool GenThreshDisplayValue
        {
            get { return _genThreshDisplayValue; }
            set
            {
                _genThreshDisplayValue = value;
                NotifyPropertyChanged("GenThreshDisplayValue");
            }
        }
        public bool GenThreshDisplayBarGraph
        {
            get { return _genThreshDisplayBarGraph; }
            set
            {
                _genThreshDisplayBarGraph = value;
                NotifyPropertyChanged("GenThreshDisplayBarGraph");
            }
        }
        public int GenThreshOutputScaleValLow
        {
            get { return _genThreshOutputScaleValLow; }
            set
            {
                _genThreshOutputScaleValLow = value;
                NotifyPropertyChanged("GenThreshOutputScaleValLow");
            }
        }
        public int GenThreshOutputScaleValHigh
        {
            get { return _genThreshOutputScaleValHigh; }
            set
            {
                _genThreshOutputScaleValHigh = value;
                NotifyPropertyChanged("GenThreshOutputScaleValHigh");
            }
        }
        public string GenThreshValueLabel
        {
            get { return _genThreshValueLabel; }
            set
            {
                _genThreshValueLabel = value;
                NotifyPropertyChanged("GenThreshValueLabel");
            }
        }
        public byte GenThreshBarGraphOrientation
        {
            get { return _genThreshBarGraphOrientation; }
            set
            {
                _genThreshBarGraphOrientation = value;
                NotifyPropertyChanged("GenThreshBarGraphOrientation");
            }
        }
        public bool GenThreshMinimalBarGraph
        {
            get { return _genThreshMinimalBarGraph; }
            set
            {
                _genThreshMinimalBarGraph = value;
                NotifyPropertyChanged("GenThreshMinimalBarGraph");
            }
        }
        public byte GenThreshDecimalPlaces
        {
            get { return _genThreshDecimalPlaces; }
            set
            {
                _genThreshDecimalPlaces = value;
                NotifyPropertyChanged("GenThreshDecimalPlaces");
            }
        }
        public bool GenThreshDisplayLevelAsTime
        {
            get { return _genThreshDisplayLevelAsTime; }
            set
            {
                _genThreshDisplayLevelAsTime = value;
                NotifyPropertyChanged("GenThreshDisplayLevelAsTime");
            }
        }

        //threshold properties
        public bool[] ThreshEnable
        {
            get { return _threshEnable; }
            set
            {
                _threshEnable = value;
                NotifyPropertyChanged("ThreshEnable");
            }
        }
        public int[] ThreshType
        {
            get { return _threshType; }
            set
            {
                _threshType = value;
                NotifyPropertyChanged("ThreshType");
            }
        }
        public int[] ThreshOverride
        {
            get { return _threshOverride; }
            set
            {
                _threshOverride = value;
                NotifyPropertyChanged("ThreshOverride");
            }
        }
        public int[] ThreshDisplayOverride
        {
            get { return _threshDisplayOverride; }
            set
            {
                _threshDisplayOverride = value;
                NotifyPropertyChanged("ThreshDisplayOverride");
            }
        }
        public string[] ThreshDisplayString
        {
            get { return _threshDisplayString; }
            set
            {
                _threshDisplayString = value;
                NotifyPropertyChanged("ThreshDisplayString");
            }
        }
        public int[] ThreshAnimIndexes
        {
            get { return _threshAnimIndexes; }
            set
            {
                _threshAnimIndexes = value;
                NotifyPropertyChanged("ThreshAnimIndexes");
            }
        }
        public int[] ThreshColorIdxs1
        {
            get { return _threshColorIdxs1; }
            set
            {
                _threshColorIdxs1 = value;
                NotifyPropertyChanged("ThreshColorIdxs1");
            }
        }
        public int[] ThreshColorIdxs2
        {
            get { return _threshColorIdxs2; }
            set
            {
                _threshColorIdxs2 = value;
                NotifyPropertyChanged("ThreshColorIdxs2");
            }
        }
        public int[] ThreshColor1Intensities
        {
            get { return _threshColor1Intensities; }
            set
            {
                _threshColor1Intensities = value;
                NotifyPropertyChanged("ThreshColor1Intensities");
            }
        }
        public int[] ThreshColor2Intensities
        {
            get { return _threshColor2Intensities; }
            set
            {
                _threshColor2Intensities = value;
                NotifyPropertyChanged("ThreshColor2Intensities");
            }
        }
        public int[] ThreshSpeedIdxs
        {
            get { return _threshSpeedIdxs; }
            set
            {
                _threshSpeedIdxs = value;
                NotifyPropertyChanged("ThreshSpeedIdxs");
            }
        }
        public int[] ThreshPatternIdxs
        {
            get { return _threshPatternIdxs; }
            set
            {
                _threshPatternIdxs = value;
                NotifyPropertyChanged("ThreshPatternIdxs");
            }
        }
        public int[] ThreshVolumeIdxs
        {
            get { return _threshVolumeIdxs; }
            set
            {
                _threshVolumeIdxs = value;
                NotifyPropertyChanged("ThreshVolumeIdxs");
            }
        }
        public int[] ThreshAudioTypeIdxs
        {
            get { return _threshAudioTypeIdxs; }
            set
            {
                _threshAudioTypeIdxs = value;
                NotifyPropertyChanged("ThreshAudioTypeIdxs");
            }
        }

        public int[] ThreshPercent
        {
            // ForceOrderForPercents edits this array's elements in place, which never goes through
            // this setter, so PercentChangedCMDImpl raises the notification itself.
            get { return _threshPercent; }
            set
            {
                _threshPercent = value;
                NotifyPropertyChanged("ThreshPercent");
            }
        }

        //General selection changed properties
        public bool GenThreshFilterLevelSelChanged
        {
            get { return _genThreshFilterLevelSelChanged; }
            set
            {
                _genThreshFilterLevelSelChanged = value;
                NotifyPropertyChanged("GenThreshFilterLevelSelChanged");
            }
        }
        public bool GenThreshHystLevelSelChanged
        {
            get { return _genThreshHystLevelSelChanged; }
            set
            {
                _genThreshHystLevelSelChanged = value;
                NotifyPropertyChanged("GenThreshHystLevelSelChanged");
            }
        }
        public bool GenThreshDataLabelSelChanged
        {
            get { return _genThreshDataLabelSelChanged; }
            set
            {
                _genThreshDataLabelSelChanged = value;
                NotifyPropertyChanged("GenThreshDataLabelSelChanged");
            }
        }
        public bool GenThreshDisplayValueSelChanged
        {
            get { return _genThreshDisplayValueSelChanged; }
            set
            {
                _genThreshDisplayValueSelChanged = value;
                NotifyPropertyChanged("GenThreshDisplayValueSelChanged");
            }
        }
        public bool GenThreshDisplayBarGraphSelChanged
        {
            get { return _genThreshDisplayBarGraphSelChanged; }
            set
            {
                _genThreshDisplayBarGraphSelChanged = value;
                NotifyPropertyChanged("GenThreshDisplayBarGraphSelChanged");
            }
        }
        public bool GenThreshOutputScaleValLowSelChanged
        {
            get { return _genThreshOutputScaleValLowSelChanged; }
            set
            {
                _genThreshOutputScaleValLowSelChanged = value;
                NotifyPropertyChanged("GenThreshOutputScaleValLowSelChanged");
            }
        }
        public bool GenThreshOutputScaleValHighSelChanged
        {
            get { return _genThreshOutputScaleValHighSelChanged; }
            set
            {
                _genThreshOutputScaleValHighSelChanged = value;
                NotifyPropertyChanged("GenThreshOutputScaleValHighSelChanged");
            }
        }
        public bool GenThreshValueLabelSelChanged
        {
            get { return _genThreshValueLabelSelChanged; }
            set
            {
                _genThreshValueLabelSelChanged = value;
                NotifyPropertyChanged("GenThreshValueLabelSelChanged");
            }
        }
        public bool GenThreshBarGraphOrientationSelChanged
        {
            get { return _genThreshBarGraphOrientationSelChanged; }
            set
            {
                _genThreshBarGraphOrientationSelChanged = value;
                NotifyPropertyChanged("GenThreshBarGraphOrientationSelChanged");
            }
        }
        public bool GenThreshMinimalBarGraphSelChanged
        {
            get { return _genThreshMinimalBarGraphSelChanged; }
            set
            {
                _genThreshMinimalBarGraphSelChanged = value;
                NotifyPropertyChanged("GenThreshMinimalBarGraphSelChanged");
            }
        }
        public bool GenThreshDecimalPlacesSelChanged
        {
            get { return _genThreshDecimalPlacesSelChanged; }
            set
            {
                _genThreshDecimalPlacesSelChanged = value;
                NotifyPropertyChanged("GenThreshDecimalPlacesSelChanged");
            }
        }
        public bool GenThreshDisplayLevelAsTimeSelChanged
        {
            get { return _genThreshDisplayLevelAsTimeSelChanged; }
            set
            {
                _genThreshDisplayLevelAsTimeSelChanged = value;
                NotifyPropertyChanged("GenThreshDisplayLevelAsTimeSelChanged");
            }
        }

        //Threshold Selection Changed properties
        public bool[] ThreshEnabledSelChanged
        {
            get { return _threshEnabledSelChanged; }
            set
            {
                _threshEnabledSelChanged = value;
                NotifyPropertyChanged("ThreshEnabledSelChanged");
            }
        }
        public bool[] ThreshTypeSelChanged
        {
            get { return _threshTypeSelChanged; }
            set
            {
                _threshTypeSelChanged = value;
                NotifyPropertyChanged("ThreshTypeSelChanged");
            }
        }
        public bool[] ThreshDisplayStringChanged
        {
            get { return _threshDisplayStringChanged; }
            set
            {
                _threshDisplayStringChanged = value;
                NotifyPropertyChanged("ThreshDisplayStringChanged");
            }
        }
        public bool[] ThreshAnimIdxSelChanged
        {
            get { return _threshAnimIdxSelChanged; }
            set
            {
                _threshAnimIdxSelChanged = value;
                NotifyPropertyChanged("ThreshAnimIdxSelChanged");
            }
        }
        public bool[] ThreshColor1SelChanged
        {
            get { return _threshColor1SelChanged; }
            set
            {
                _threshColor1SelChanged = value;
                NotifyPropertyChanged("ThreshColor1SelChanged");
            }
        }
        public bool[] ThreshColor2SelChanged
        {
            get { return _threshColor2SelChanged; }
            set
            {
                _threshColor2SelChanged = value;
                NotifyPropertyChanged("ThreshColor2SelChanged");
            }
        }
        public bool[] ThreshColor1IntSelChanged
        {
            get { return _threshColor1IntSelChanged; }
            set
            {
                _threshColor1IntSelChanged = value;
                NotifyPropertyChanged("ThreshColor1IntSelChanged");
            }
        }
        public bool[] ThreshColor2IntSelChanged
        {
            get { return _threshColor2IntSelChanged; }
            set
            {
                _threshColor2IntSelChanged = value;
                NotifyPropertyChanged("ThreshColor2IntSelChanged");
            }
        }
        public bool[] ThreshSpeedSelChanged
        {
            get { return _threshSpeedSelChanged; }
            set
            {
                _threshSpeedSelChanged = value;
                NotifyPropertyChanged("ThreshSpeedSelChanged");
            }
        }
        public bool[] ThreshPatternSelChanged
        {
            get { return _threshPatternSelChanged; }
            set
            {
                _threshPatternSelChanged = value;
                NotifyPropertyChanged("ThreshPatternSelChanged");
            }
        }
        public bool[] ThreshVolumeSelChanged
        {
            get { return _threshVolumeSelChanged; }
            set
            {
                _threshVolumeSelChanged = value;
                NotifyPropertyChanged("ThreshVolumeSelChanged");
            }
        }
        public bool[] ThreshAudioTypeSelChanged
        {
            get { return _threshAudioTypeSelChanged; }
            set
            {
                _threshAudioTypeSelChanged = value;
                NotifyPropertyChanged("ThreshAudioTypeSelChanged");
            }
        }
        public bool[] ThreshPercentSelChanged
        {
            get { return _threshPercentSelChanged; }
            set
            {
                _threshPercentSelChanged = value;
                NotifyPropertyChanged("ThreshPercentSelChanged");
            }
        }

        public string[] MeasureThreshToolTips
        {
            get { return _measureThreshToolTips; }
            set
            {
                _measureThreshToolTips = value;
                NotifyPropertyChanged("MeasureThreshToolTips");
            }
        }
        public string ThreshDisplayTextTip
        {
            get { return _threshDisplayTextTip; }
            set
            {
                _threshDisplayTextTip = value;
                NotifyPropertyChanged("ThreshDisplayTextTip");
            }
        }
        #endregion

        #region Commands
        // Command to Read device connected
        public ICommand ReadDeviceCMD { get; private set; }

        // Command to Write device connected
        public ICommand WriteDeviceCMD { get; private set; }

        // Command to handle wiring diagram selection change
        public ICommand WireSelChangedCMD { get; private set; }

        // Command to handle changes in Pro ID menu
        public ICommand SetProIDCMD { get; private set; }

        /// <summary>
        /// Runs CheckForChanges, which recomputes the unwritten-change flags against the device
        /// baseline while connected.
        /// </summary>
        public ICommand CheckForChangesCMD { get; private set; }

        public ICommand PreviewCMD { get; private set; }

        /// <summary>
        /// Asks for confirmation before restoring the device's factory configuration.
        /// </summary>
        public ICommand ApplyFactoryResetCmd { get; private set; }

        /// <summary>
        /// Runs PercentChangedCMDImpl, whose parameter must be a string holding an integer.
        /// </summary>
        public ICommand PercentChangedCMD { get; private set; }

        public ICommand PulseOrSecondValChangedCMD { get; private set; }

        public ICommand ApplyStdSettingsCmd { get; set; }

        public ICommand WiringWindowLoaded { get; private set; }

        public ICommand WiringWindowClosing { get; private set; }

        public ICommand ShowWiringDGCmd { get; private set; }

        public ICommand FirstLastAnimChangedCmd { get; private set; }

        public ICommand OpenDisplaySettingsCmd { get; private set; }

        #endregion
        #endregion

        #region Enums

        /// <summary>
        /// Field positions within the hardware part of a device reply; ProcHardwareConfigData
        /// parses only NumSegments.
        /// </summary>
        public enum HardwareCfg
        {
            NumSegments = 0, //0-5 (based on hardware connections)
            AudibleType = 1,
            Res1 = 2,
            Res2 = 3,
            Res3 = 4,           // Same as AudibleType
            PwmFreqDivider = 5, //0-15, 
            SwitchSyncFreq = 6  //0-2
        }

        /// <summary>
        /// Field offsets inside one segment's block of advanced process data, added to the block
        /// start (segment × 8). For example, Color2 of segment 3 is field 3 × 8 + 2 = 26. Reserved
        /// is skipped when parsing and written as 0.
        /// </summary>
        public enum AdvancedModeProcessDataCfg
        {
            Anim = 0,
            Color1 = 1,
            Color2 = 2,
            Color1Int = 3,
            Color2Int = 4,
            Speed = 5,
            Pattern = 6,
            Reserved = 7
        }

        public enum LevelGeneralCfg
        {
            FilterLevel = 0, //0-100
            HystLevel = 1, //0-100
            DataLabel = 2, //limit to 13 characters, same filter applied at ingress (programmed in PRO-ID)
            DisplayValue = 3, //1 or 0 - Display value (off, on)
            DisplayBarGraph = 4, // 1 or 0 - Display bar graph (off, on)
            OutputScaleValLow = 5, // 16 bit signed - output scale val low
            OutputScaleValHigh = 6, // 16 bit signed - output scale val high
            ValueLabel = 7, // limit to 13 characters
            BarGraphOrientation = 8, // 0-1 (0-horizontal, 1-vertical)
            MinimalBarGraph = 9, // 0 or 1 (0 - off, 1 - on)
            DecimalPlaces = 10, //0-5 decimal places
            DisplayLevelAsTime = 11 // Used when the units are time, when 1, it displays the units as time (ms, seconds, minutes, hours, days) 0- numeric)
        }

        public enum LevelThreshCfg
        {
            IsEnabled = 0, // 1 or 0 - enabled/disabled - if disabled, then ignore the rest of the items. 
            Percent = 1, // 0-100 percent, must go at least 1 higher in order 
            Type = 2, // type 0-TLD, 1-level adaptive, type 2: Compair <, Type3: Compare <=, Type4: Compare >, Type5: compare >=, Type6: Compare=, type7:Compare -<>
            Override = 3, // 1 or 0 - Override, (off, on
            DisplayOverride = 4, // 1 or 0 (off, on)
            DisplayString = 5,
            Anim = 6,
            Pattern = 7,
            Speed = 8, // 0-2 = 0=slow, 1-med, 2-fast
            Color1 = 9, // 0 - 13 (see color list)
            Color1Int = 10, // 0-2 (0-high, 1-med, 2-low)
            Color2 = 11, // 0 - 13 (see color list)
            Color2Int = 12, // 0-2 (0-high, 1-med, 2-low)
            Reserved = 13,
            Volume = 14,
            AudioType = 15
        }

        public enum LevelBaseCfg
        {
            DisplayOverride = 0,    // 1 or 0 (off, on)
            DisplayString = 1,
            Anim = 2,
            Pattern = 3,
            Speed = 4,
            Color1 = 5,
            Color1Int = 6,
            Color2 = 7,
            Color2Int = 8,
            Reserved = 9,
            Volume = 10,
            AudioType = 11
        }

        /// <summary>
        /// Positions in the colour list. ApplyStandardAdvancedSettings picks colours by these
        /// values, so they select the intended colour only when the decoded list follows this
        /// order; Blue is 9 and Amber is 3.
        /// </summary>
        public enum ColorIdxs { Green, Red, Orange, Amber, Yellow, LimeGreen, SpringGreen, Cyan, SkyBlue, Blue, Violet, Magenta, Rose, White } //e.g. Amber would be index 3 in the pattern list

        /// <summary>
        /// Numeric mode values, written as the first field of a configuration string and as the
        /// argument of an operation-mode write, and parsed back into curMode on a read.
        /// SetOperationMode maps tile names to these.
        /// </summary>
        public enum OpMode
        {
            Segment = 0,
            Run = 1,
            Level = 2, 
            Advanced = 3
        }

        /// <summary>
        /// Index of each layout option displayed in the UI (nothing to do with the device itself).
        /// </summary>
        private enum Tiles
        {
            /// <summary>
            /// Tile positions differ from OpMode numbers: Advanced is tile 0 but mode 3, so the two
            /// must not be used interchangeably.
            /// </summary>
            Advanced = 0,
            Run = 1,
            Segment = 2,
            Level = 3
        }

        #endregion


        #region Constructors
        // Class Constructor
        public TL50Usb3SegVM(string devName) : base(devName)
        {
            #region SetPublicMembers

            // Set Device Based Images/Icons and Reset Button
            BannerLogoSrcLoc = new BitmapImage(new Uri("C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));

            // Images come from fixed paths under the install folder built from ProgFilesFolder.
            string imagesPath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Images\\";
            FactoryResetImg = new BitmapImage(new Uri(imagesPath + "FactoryReset.png"));

            
            // Tower Light Wiring Diagram Imagery
           
            _advancedDGSource = new BitmapImage(new Uri(imagesPath + "AdvancedWiringDG.png"));

            // Device Behavior Settings Images
            AdvancedImg = new BitmapImage(new Uri(imagesPath + "TL50TowerLight.png"));


            // Set Command Handlers
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            // ActionCommand receives both parameterless handlers and handlers taking the command
            // parameter; each Impl's signature decides which form is used.
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            ApplyFactoryResetCmd = new ActionCommand(ApplyFactoryResetCmdImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            SetProIDCMD = new ActionCommand(SetProIDCMDImpl);
            PercentChangedCMD = new ActionCommand(PercentChangedCMDImpl);
            PulseOrSecondValChangedCMD = new ActionCommand(PulseOrSecondValChangedCMDImpl);

            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(WiringWindowClosingImpl);
            ShowWiringDGCmd = new ActionCommand(ShowWiringDGCmdImpl);
            ApplyStdSettingsCmd = new ActionCommand(ApplyStdSettingsCmdImpl);

            // Instantiate Lists
            IntensityOptions = new string[] { "High", "Med", "Low", "Off" };
            // The per-segment arrays hold positions in these option arrays, and
            // SetAdvancedModeProcessDataCfgString writes the names at those positions to the
            // device, so reordering or renaming an entry changes what is written.
            // ApplyStandardAdvancedSettings also looks up "Steady" and "Off" by name.
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Intensity Sweep", "Two Color Sweep", "Spectrum" };
            SpeedOptions = new string[]{ "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "Random" };
            VolumeOptions = new string[] { "Off", "Low", "Medium", "High" };
            AudioTypeOptions = new string[] { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };

            // Instantiate Color List
            _colorList = new ObservableCollection<ColorEntry>();
            // Both colour lists start empty and are filled by a device read or an offline load.
            _dispColorList = new ObservableCollection<ColorEntry>();

            // Instantiate Advanced Process Data Lists
            _advAnimIdxs = new int[NUM_SEGMENTS];
            // Editable arrays and baselines both start all zero, so before any read every
            // comparison finds them equal.
            _advColorIdxs1 = new int[NUM_SEGMENTS];
            _advColorIdxs2 = new int[NUM_SEGMENTS];
            _advColor1Intensities = new int[NUM_SEGMENTS];
            _advColor2Intensities = new int[NUM_SEGMENTS];
            _advSpeedIdxs = new int[NUM_SEGMENTS];
            _advPatternIdxs = new int[NUM_SEGMENTS];
            _advVolumeIdx = 0;
            _advAudioTypeIdx = 0;
            _devAdvAnimIdxs = new int[NUM_SEGMENTS];
            _devAdvColorIdxs1 = new int[NUM_SEGMENTS];
            _devAdvColorIdxs2 = new int[NUM_SEGMENTS];
            _devAdvColor1Intensities = new int[NUM_SEGMENTS];
            _devAdvColor2Intensities = new int[NUM_SEGMENTS];
            _devAdvSpeedIdxs = new int[NUM_SEGMENTS];
            _devAdvPatternIdxs = new int[NUM_SEGMENTS];
            _devAdvVolumeIdx = 0;
            _devAdvAudioTypeIdx = 0;
            // Flags start false, matching the equal zeroed arrays above.
            _advAnimIdxsSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            _advColorIdxs1SelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            _advColorIdxs2SelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            _advColor1IntensitiesSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            _advColor2IntensitiesSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            _advSpeedIdxsSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            _advPatternIdxsSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            _advVolumeIdxSelChanged = false;
            _advAudioTypeIdxSelChanged = false;

            // Instantiate Common Process Data Lists
            _cfgTileHighlightArr = Enumerable.Repeat<bool>(false, _numTilesToHighlight).ToArray();

            // Level thresholds
            _threshEnable = new bool[NUM_THRESHOLDS];
            // Each threshold array holds NUM_THRESHOLDS entries; the display-string arrays start
            // with null entries.
            _threshType = new int[NUM_THRESHOLDS];
            _threshOverride = new int[NUM_THRESHOLDS];
            _threshDisplayOverride = new int[NUM_THRESHOLDS];
            _threshPercent = new int[NUM_THRESHOLDS];
            _threshDisplayString = new string[NUM_THRESHOLDS];
            _threshAnimIndexes = new int[NUM_THRESHOLDS];
            _threshColorIdxs1 = new int[NUM_THRESHOLDS];
            _threshColorIdxs2 = new int[NUM_THRESHOLDS];
            _threshColor1Intensities = new int[NUM_THRESHOLDS];
            _threshColor2Intensities = new int[NUM_THRESHOLDS];
            _threshSpeedIdxs = new int[NUM_THRESHOLDS];
            _threshPatternIdxs = new int[NUM_THRESHOLDS];
            _threshVolumeIdxs = new int[NUM_THRESHOLDS];
            _threshAudioTypeIdxs = new int[NUM_THRESHOLDS];

            _devThreshEnable = new bool[NUM_THRESHOLDS];
            _devThreshType = new int[NUM_THRESHOLDS];
            _devThreshPercent = new int[NUM_THRESHOLDS];
            _devThreshDisplayString = new string[NUM_THRESHOLDS];
            _devThreshAnimIndexes = new int[NUM_THRESHOLDS];
            _devThreshColorIdxs1 = new int[NUM_THRESHOLDS];
            _devThreshColorIdxs2 = new int[NUM_THRESHOLDS];
            _devThreshColor1Intensities = new int[NUM_THRESHOLDS];
            _devThreshColor2Intensities = new int[NUM_THRESHOLDS];
            _devThreshSpeedIdxs = new int[NUM_THRESHOLDS];
            _devThreshPatternIdxs = new int[NUM_THRESHOLDS];
            _devThreshVolumeIdxs = new int[NUM_THRESHOLDS];
            _devThreshAudioTypeIdxs = new int[NUM_THRESHOLDS];
            _devThreshShift = new bool[NUM_THRESHOLDS];


            _threshEnabledSelChanged = new bool[NUM_THRESHOLDS];
            _threshPercentSelChanged = new bool[NUM_THRESHOLDS];
            _threshDisplayStringChanged = new bool[NUM_THRESHOLDS];
            _threshAnimIdxSelChanged = new bool[NUM_THRESHOLDS];
            _threshColor1SelChanged = new bool[NUM_THRESHOLDS];
            _threshColor2SelChanged = new bool[NUM_THRESHOLDS];
            _threshColor1IntSelChanged = new bool[NUM_THRESHOLDS];
            _threshColor2IntSelChanged = new bool[NUM_THRESHOLDS];
            _threshSpeedSelChanged = new bool[NUM_THRESHOLDS];
            _threshPatternSelChanged = new bool[NUM_THRESHOLDS];
            _threshVolumeSelChanged = new bool[NUM_THRESHOLDS];
            _threshAudioTypeSelChanged = new bool[NUM_THRESHOLDS];

            _measureThreshToolTips = new string[NUM_THRESHOLDS];

            #endregion
        }
        #endregion

        #region Methods
        // Returns true if any advanced segment setting differs from the device
        public override bool UnwrittenChanges()
        {
            // Only the seven per-segment flag arrays are consulted. They reflect the last
            // CheckAdvancedProcessDataChanges run or device read, not a fresh comparison.
            bool unwrittenChanges = false;
            if (AdvAnimIdxsSelChanged.Contains(true) || AdvColorIdxs1SelChanged.Contains(true) || AdvColorIdxs2SelChanged.Contains(true) ||
                AdvColor1IntensitiesSelChanged.Contains(true) || AdvColor2IntensitiesSelChanged.Contains(true) ||
                AdvSpeedIdxsSelChanged.Contains(true) || AdvPatternIdxsSelChanged.Contains(true))
            {
                unwrittenChanges = true;
            }
            return unwrittenChanges;
        }

        //Used to notify WPF (via attributes) that an advanced process data property has changed.
        private void NotifyAdvancedProcessDataPropertiesChanged()
        {
            // Called after code writes array elements in place, which the array setters cannot
            // see. Values and flags are both announced so that values and their change markers
            // refresh together.
            NotifyPropertyChanged("AdvAnimIdxs");
            NotifyPropertyChanged("AdvColorIdxs1");
            NotifyPropertyChanged("AdvColorIdxs2");
            NotifyPropertyChanged("AdvColor1Intensities");
            NotifyPropertyChanged("AdvColor2Intensities");
            NotifyPropertyChanged("AdvSpeedIdxs");
            NotifyPropertyChanged("AdvPatternIdxs");
            NotifyPropertyChanged("AdvVolumeIdx");
            NotifyPropertyChanged("AdvAudioTypeIdx");

            NotifyPropertyChanged("AdvAnimIdxsSelChanged");
            NotifyPropertyChanged("AdvColorIdxs1SelChanged");
            NotifyPropertyChanged("AdvColorIdxs2SelChanged");
            NotifyPropertyChanged("AdvColor1IntensitiesSelChanged");
            NotifyPropertyChanged("AdvColor2IntensitiesSelChanged");
            NotifyPropertyChanged("AdvSpeedIdxsSelChanged");
            NotifyPropertyChanged("AdvPatternIdxsSelChanged");
            NotifyPropertyChanged("AdvVolumeIdxSelChanged");
            NotifyPropertyChanged("AdvAudioTypeIdxSelChanged");
        }

        //Used to notify WPF (via attributes) that a level threshold property has changed.
        private void NotifyLevelThreshPropertiesChanged()
        {
            NotifyPropertyChanged("ThreshEnable");
            NotifyPropertyChanged("ThreshPercent");
            NotifyPropertyChanged("ThreshType");
            NotifyPropertyChanged("ThreshDisplayString");
            NotifyPropertyChanged("ThreshAnimIndexes");
            NotifyPropertyChanged("ThreshPatternIdxs");
            NotifyPropertyChanged("ThreshSpeedIdxs");
            NotifyPropertyChanged("ThreshColorIdxs1");
            NotifyPropertyChanged("ThreshColor1Intensities");
            NotifyPropertyChanged("ThreshColorIdxs2");
            NotifyPropertyChanged("ThreshColor2Intensities");
            NotifyPropertyChanged("ThreshVolumeIdxs");
            NotifyPropertyChanged("ThreshAudioTypeIdxs");
        }

        private void NotifyAllPropertiesChanged()
        {
            // Only the advanced settings are announced.
            NotifyAdvancedProcessDataPropertiesChanged();
        }


        // Command handler method to check for any unwritten changes
        private void CheckForChanges()
        {
            // The comparison runs only while connected. Offline, or after a disconnect, the flags
            // keep their last values.
            if (IsConnected) {
                CheckAdvancedProcessDataChanges();
            }
            
            GetThreshToolTips();
        }

        private void CheckAdvancedProcessDataChanges()
        {
            // Flags are written element by element into the existing arrays, so no setter fires
            // until the notification at the end. Example: editable speeds [1,1,2,1,1] against a
            // baseline of [1,1,1,1,1] set only AdvSpeedIdxsSelChanged[2].
            for (int i = 0; i < NUM_SEGMENTS; i++)
            {
                AdvAnimIdxsSelChanged[i] = AdvAnimIdxs[i] != _devAdvAnimIdxs[i] ? true : false;
                AdvColorIdxs1SelChanged[i] = AdvColorIdxs1[i] != _devAdvColorIdxs1[i] ? true : false;
                AdvColorIdxs2SelChanged[i] = AdvColorIdxs2[i] != _devAdvColorIdxs2[i] ? true : false;
                AdvColor1IntensitiesSelChanged[i] = AdvColor1Intensities[i] != _devAdvColor1Intensities[i] ? true : false;
                AdvColor2IntensitiesSelChanged[i] = AdvColor2Intensities[i] != _devAdvColor2Intensities[i] ? true : false;
                AdvSpeedIdxsSelChanged[i] = AdvSpeedIdxs[i] != _devAdvSpeedIdxs[i] ? true : false;
                AdvPatternIdxsSelChanged[i] = AdvPatternIdxs[i] != _devAdvPatternIdxs[i] ? true : false;
            }
            // Volume and audio type are single values, so their flags go through the setters and
            // notify at once.
            AdvVolumeIdxSelChanged = AdvVolumeIdx != _devAdvVolumeIdx ? true : false;
            AdvAudioTypeIdxSelChanged = AdvAudioTypeIdx != _devAdvAudioTypeIdx ? true : false;

            NotifyAdvancedProcessDataPropertiesChanged();
        }


        private void CheckLevelThreshChanges()
        {
            bool[] arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshEnable.Length; i++)
            {
                if (ThreshEnable[i] != _devThreshEnable[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshEnabledSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshPercent.Length; i++)
            {
                if (ThreshPercent[i] != _devThreshPercent[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshPercentSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshAnimIndexes.Length; i++)
            {
                if (ThreshAnimIndexes[i] != _devThreshAnimIndexes[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshAnimIdxSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshColorIdxs1.Length; i++)
            {
                if (ThreshColorIdxs1[i] != _devThreshColorIdxs1[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshColor1SelChanged = arrayOfBools;
            NotifyPropertyChanged("ThreshColorIdxs1");

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshColorIdxs2.Length; i++)
            {
                if (ThreshColorIdxs2[i] != _devThreshColorIdxs2[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshColor2SelChanged = arrayOfBools;
            NotifyPropertyChanged("ThreshColorIdxs2");

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshColor1Intensities.Length; i++)
            {
                if (ThreshColor1Intensities[i] != _devThreshColor1Intensities[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshColor1IntSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshColor2Intensities.Length; i++)
            {
                if (ThreshColor2Intensities[i] != _devThreshColor2Intensities[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshColor2IntSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshSpeedIdxs.Length; i++)
            {
                if (ThreshSpeedIdxs[i] != _devThreshSpeedIdxs[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshSpeedSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshPatternIdxs.Length; i++)
            {
                if (ThreshPatternIdxs[i] != _devThreshPatternIdxs[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshPatternSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshVolumeIdxs.Length; i++)
            {
                if (ThreshVolumeIdxs[i] != _devThreshVolumeIdxs[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshVolumeSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshAudioTypeIdxs.Length; i++)
            {
                if (ThreshAudioTypeIdxs[i] != _devThreshAudioTypeIdxs[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshAudioTypeSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshType.Length; i++)
            {
                if (ThreshType[i] != _devThreshType[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshTypeSelChanged = arrayOfBools;

            arrayOfBools = new bool[NUM_THRESHOLDS];
            for (int i = 0; i < ThreshDisplayString.Length; i++)
            {
                if (ThreshDisplayString[i] != _devThreshDisplayString[i])
                {
                    arrayOfBools[i] = true;
                }
                else
                {
                    arrayOfBools[i] = false;
                }
            }
            ThreshDisplayStringChanged = arrayOfBools;


            if (GenThreshFilterLevel != _devGenThreshFilterLevel)
            {
                GenThreshFilterLevelSelChanged = true;
            }
            else
            {
                GenThreshFilterLevelSelChanged = false;
            }

            if (GenThreshHystLevel != _devGenThreshHystLevel)
            {
                GenThreshHystLevelSelChanged = true;
            }
            else
            {
                GenThreshHystLevelSelChanged = false;
            }

            if (GenThreshDataLabel != _devGenThreshDataLabel)
            {
                GenThreshDataLabelSelChanged = true;
            }
            else
            {
                GenThreshDataLabelSelChanged = false;
            }

            if (GenThreshDisplayValue != _devGenThreshDisplayValue)
            {
                GenThreshDisplayValueSelChanged = true;
            }
            else
            {
                GenThreshDisplayValueSelChanged = false;
            }

            if (GenThreshDisplayBarGraph != _devGenThreshDisplayBarGraph)
            {
                GenThreshDisplayBarGraphSelChanged = true;
            }
            else
            {
                GenThreshDisplayBarGraphSelChanged = false;
            }

            if (GenThreshOutputScaleValLow != _devGenThreshOutputScaleValLow)
            {
                GenThreshOutputScaleValLowSelChanged = true;
            }
            else
            {
                GenThreshOutputScaleValLowSelChanged = false;
            }

            if (GenThreshOutputScaleValHigh != _devGenThreshOutputScaleValHigh)
            {
                GenThreshOutputScaleValHighSelChanged = true;
            }
            else
            {
                GenThreshOutputScaleValHighSelChanged = false;
            }

            if (GenThreshValueLabel != _devGenThreshValueLabel)
            {
                GenThreshValueLabelSelChanged = true;
            }
            else
            {
                GenThreshValueLabelSelChanged = false;
            }

            if (GenThreshBarGraphOrientation != _devGenThreshBarGraphOrientation)
            {
                GenThreshBarGraphOrientationSelChanged = true;
            }
            else
            {
                GenThreshBarGraphOrientationSelChanged = false;
            }

            if (GenThreshMinimalBarGraph != _devGenThreshMinimalBarGraph)
            {
                GenThreshMinimalBarGraphSelChanged = true;
            }
            else
            {
                GenThreshMinimalBarGraphSelChanged = false;
            }

            if (GenThreshDecimalPlaces != _devGenThreshDecimalPlaces)
            {
                GenThreshDecimalPlacesSelChanged = true;
            }
            else
            {
                GenThreshDecimalPlacesSelChanged = false;
            }

            if (GenThreshDisplayLevelAsTime != _devGenThreshDisplayLevelAsTime)
            {
                GenThreshDisplayLevelAsTimeSelChanged = true;
            }
            else
            {
                GenThreshDisplayLevelAsTimeSelChanged = false;
            }

        }

        // Update contents of the previously Read/Written data whenever a successful write or read occurs
        private void UpdateAdvancedPDSelectedChanges()
        {
            
            // Copies values into the existing baseline arrays, so later edits to the editable
            // arrays leave the baseline alone. All NUM_SEGMENTS entries are copied for each
            // setting.
            Array.Copy(AdvAnimIdxs, _devAdvAnimIdxs, NUM_SEGMENTS);
            Array.Copy(AdvColorIdxs1, _devAdvColorIdxs1, NUM_SEGMENTS);
            Array.Copy(AdvColorIdxs2, _devAdvColorIdxs2, NUM_SEGMENTS);
            Array.Copy(AdvColor1Intensities, _devAdvColor1Intensities, NUM_SEGMENTS);
            Array.Copy(AdvColor2Intensities, _devAdvColor2Intensities, NUM_SEGMENTS);
            Array.Copy(AdvSpeedIdxs, _devAdvSpeedIdxs, NUM_SEGMENTS);
            Array.Copy(AdvPatternIdxs, _devAdvPatternIdxs, NUM_SEGMENTS);
            _devAdvVolumeIdx = AdvVolumeIdx;
            _devAdvAudioTypeIdx = AdvAudioTypeIdx;
        }

        //Update Level Threshold contents with what was read or written to device
        private void UpdateLevelThreshConfigChanges()
        {
            Array.Copy(ThreshEnable, _devThreshEnable, NUM_THRESHOLDS);
            Array.Copy(ThreshPercent, _devThreshPercent, NUM_THRESHOLDS);
            Array.Copy(ThreshType, _devThreshType, NUM_THRESHOLDS);

            Array.Copy(ThreshDisplayString, _devThreshDisplayString, NUM_THRESHOLDS);

            Array.Copy(ThreshAnimIndexes, _devThreshAnimIndexes, NUM_THRESHOLDS);

            Array.Copy(ThreshPatternIdxs, _devThreshPatternIdxs, NUM_THRESHOLDS);
            Array.Copy(ThreshSpeedIdxs, _devThreshSpeedIdxs, NUM_THRESHOLDS);

            Array.Copy(ThreshColorIdxs1, _devThreshColorIdxs1, NUM_THRESHOLDS);
            Array.Copy(ThreshColor1Intensities, _devThreshColor1Intensities, NUM_THRESHOLDS);
            Array.Copy(ThreshColorIdxs2, _devThreshColorIdxs2, NUM_THRESHOLDS);
            Array.Copy(ThreshColor2Intensities, _devThreshColor2Intensities, NUM_THRESHOLDS);

            Array.Copy(ThreshVolumeIdxs, _devThreshVolumeIdxs, NUM_THRESHOLDS);
            Array.Copy(ThreshAudioTypeIdxs, _devThreshAudioTypeIdxs, NUM_THRESHOLDS);

            _devGenThreshFilterLevel = GenThreshFilterLevel;
            _devGenThreshHystLevel = GenThreshHystLevel;
            _devGenThreshDataLabel = GenThreshDataLabel;
            _devGenThreshDisplayValue = GenThreshDisplayValue;
            _devGenThreshDisplayBarGraph = GenThreshDisplayBarGraph;
            _devGenThreshOutputScaleValLow = GenThreshOutputScaleValLow;
            _devGenThreshOutputScaleValHigh = GenThreshOutputScaleValHigh;
            _devGenThreshValueLabel = GenThreshValueLabel;
            _devGenThreshBarGraphOrientation = GenThreshBarGraphOrientation;
            _devGenThreshMinimalBarGraph = GenThreshMinimalBarGraph;
            _devGenThreshDecimalPlaces = GenThreshDecimalPlaces;
            _devGenThreshDisplayLevelAsTime = GenThreshDisplayLevelAsTime;
            GetThreshToolTips();
        }

        // Command Handler Impl. Method for handling when percent values change.
        private void PercentChangedCMDImpl(object param)
        {
            // The order is fixed before the tooltips and change flags are refreshed, so both see
            // the corrected percents.
            bool orderForced = ForceOrderForPercents();
            // The command parameter must be a string holding an integer; the cast or the parse
            // throws otherwise.
            int originalVal = Int32.Parse((string)param);

            NotifyPropertyChanged("CounterPulseValues");
            GetThreshToolTips();
            CheckForChanges();

            // ForceOrderForPercents changes elements in place, which the ThreshPercent setter
            // never sees, so the view is told here when a value was moved.
            if (orderForced)
            {
                NotifyPropertyChanged("ThreshPercent");
            }


        }


        private int CalcPercentVal(int idx)
        {
            return 0;
        }


        // Percentages may need to be forced so threshold ranges don't overlap, returns true if percentages are forced
        private bool ForceOrderForPercents()
        {
            // Each percent must exceed the previous one, and the first must exceed 0; a value that
            // does not is raised to one above its predecessor. Example: [10, 5, 5, 50] becomes
            // [10, 11, 12, 50] and returns true, and [0, 20, 40, 60] becomes [1, 20, 40, 60]. No
            // upper limit is applied, so [99, 99, 99, 99] becomes [99, 100, 101, 102].
            bool orderForced = false;
            int lowerBound = 0;
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                if (lowerBound >= ThreshPercent[i])
                {
                    ThreshPercent[i] = lowerBound + 1;
                    orderForced = true;
                }
                // The bound is taken after any correction, so a raised value pushes later values
                // up in turn.
                lowerBound = ThreshPercent[i];
            }
            return orderForced;
        }

        // Command Handler Impl Method for pulse or second value changes
        private void PulseOrSecondValChangedCMDImpl()
        {
            int[] intArr = new int[NUM_THRESHOLDS];
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                intArr[i] = CalcPercentVal(i);
            }

            // Ends by refreshing the change flags through CheckForChanges.
            CheckForChanges();
        }

        // Impl for Get High Level Tool Tips 
        private void GetThreshToolTips()
        {
        }

        //Generalized function to copy one array to another. Then fire PropertyChanged event to WPF handlers.
        private void UpdateArray<T>(T[] TargetArray, T[] Source1, string name )
        {
            for (int i = 0; i < Source1.Length; i++)
            {
                TargetArray[i] = Source1[i];
            }
            NotifyPropertyChanged(name);
        }

        private void PreviewLiveUpdate()
        {
            var verifyNotNull = CorrectDevice();
            if (verifyNotNull == true)
            {
                var configStr = string.Empty;

                Task.Run(() =>
                {
                    ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);

                });
            }
            else if (verifyNotNull == false)
            {
                string exceptionMsg = string.Format("Preview update failed: Device has been swapped for a different model. Connect a device of type {0} to continue previewing.", Name);
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
            else
            {
                string exceptionMsg = "Preview update failed: Device was not detected. Please check the wired connection.";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }




        /// <summary>
        /// Builds the configuration string for the chosen mode on the UI thread's call, then sends
        /// it on a thread-pool task while read and write are disabled and the spinner is shown.
        /// </summary>
        private void WriteDeviceCMDImpl(object param)
        {

            // Copy tile ID into _tileIDForConfig
            var writeMode = (string)param;
            // The parameter is the tile name. SetOperationMode turns it into curMode, which
            // decides both the leading mode field and whether process data is included, and
            // records it for SaveConfig.
            SetOperationMode(writeMode);

            // Read and write stay disabled and the spinner shown until the background task reaches
            // its last two lines.
            EnableReadWrite = false;
            ShowSpinner = true;

            // Make async
            Task.Run(() =>
            {
                //Async write
                try
                {
                // CorrectDevice's result is treated as three-way: true writes, false reports a
                // different model, and anything else (null) reports that no device was detected.
                var verifyNotNull = CorrectDevice();
                if (verifyNotNull == true)
                {
                    // In Advanced mode the string looks like
                    // "3:Steady,0,0,High,High,Standard,Normal,0,…,Off,Pulse", with five
                    // eight-field segment blocks before the volume and audio type.
                    var configStr = GatherConfigData();

                    // Configure reports success as a bool. Only on success is the baseline moved
                    // to the written values and the flags recomputed, so after a failed write the
                    // edits stay marked as unwritten.
                    if (_connDevice.Configure(configStr))
                    {
                        UpdateAdvancedPDSelectedChanges();
                        CheckForChanges();
                        string message = string.Format("Write to {0}", _mainDevice.DevName);
                        Dictionary<string, string> extras = new Dictionary<string, string>();
                        // Tags are set on the shared Sentry client before the informational
                        // message, so the event carries the event kind, device type and model
                        // name.
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = _mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = _mainDeviceConfig.ModelName;

                        SentrySendMessage(message, extras, SharpRaven.Data.ErrorLevel.Info);

                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        ReadWriteStatus = "Device Write Failure";
                    }
                }
                else if (verifyNotNull == false)
                {
                    string exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name);
                    ReadWriteStatus = "Device Write Failure";
                    // This code runs on a thread-pool thread, so the message box and the UI flags
                    // are marshalled to the UI thread with Dispatcher.Invoke.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                    });
                }
                else
                {
                    string exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";
                    ReadWriteStatus = "Device Write Failure";
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                    });
                }

                }
                catch (Exception e)
                {
                    // Any exception from building or sending the string is reported as a write
                    // failure and forwarded to Sentry. A failure while reporting is swallowed, so
                    // the task still reaches the two lines below.
                    ReadWriteStatus = "Device Write Failure";
                    try
                    {
                        ViewModelBase.ravenClient.Capture(new SharpRaven.Data.SentryEvent(e));
                    }
                    catch (Exception)
                    {

                    }
                }

                // Runs on every path, including after a caught exception, so read and write are
                // re-enabled and the spinner hidden.
                ShowSpinner = false;
                EnableReadWrite = true;
            });
        }

        /// <summary>
        /// An unknown name leaves curMode unchanged but is still stored as the tile name. Example:
        /// "Level" sets curMode to 2 and the tile name to "Level".
        /// </summary>
        private void SetOperationMode(string mode)
        {
            switch(mode)
            {
                case "Segment":
                    curMode = (byte)OpMode.Segment;
                    break;
                case "Run":
                    curMode = (byte)OpMode.Run;
                    break;
                case "Level":
                    curMode = (byte)OpMode.Level;
                    break;
                case "Advanced":
                    curMode = (byte)OpMode.Advanced;
                    break;
                default:
                    break;
            }
            // Stored for SaveConfig, which writes it as the config file's tile name.
            _tileIDForConfig = mode;
        }

        // Impl for gathering data from device configuration members to prepare for Configure() call
        private string GatherConfigData()
        {
            // Build config on the fly by casting members of basic types
            StringBuilder sb = new StringBuilder();

            // The result is the numeric mode, a colon, then the mode's process data. Modes other
            // than Advanced give an empty part, for example "0:" for Segment.
            string processDataStr = GatherProcessDataCfgString();
            
            string deviceConfigStr = string.Format("{0}:{1}", curMode, processDataStr);
            sb.Append(deviceConfigStr);
            return sb.ToString();
        }

        // Impl for gathering the process data string to prepare for the GatherConfigData() method
        private string GatherProcessDataCfgString()
        {
            string processDataStr = string.Empty;
            
            // curMode is a byte, so the enum values are cast to match. Only Advanced builds
            // process data; the other modes leave the empty string.
            switch (curMode)
            {
                case (byte)OpMode.Advanced:
                    processDataStr = SetAdvancedModeProcessDataCfgString();
                    break;
                case (byte)OpMode.Segment:
                    break;
                case (byte)OpMode.Run:
                    break;
                case (byte)OpMode.Level:
                    break;

            }
            return processDataStr;
        }

        // Impl for putting together the advanced process data configuration string
        private string SetAdvancedModeProcessDataCfgString()
        {
            // Each segment adds eight comma-terminated fields in AdvancedModeProcessDataCfg order:
            // animation name, colour 1 and colour 2 as raw positions, the two intensity names,
            // speed and pattern names, then 0 for the reserved field. The volume and audio type
            // names follow once, with no trailing comma.
            string configString = string.Empty;

            for (int i = 0; i < NUM_SEGMENTS; i++)
            {
                // A value outside its option array throws IndexOutOfRangeException here. With
                // animation 1, colours 2 and 0, intensities 0 and 3, speed 1 and pattern 0 the
                // block is "Steady,2,0,High,Off,Standard,Normal,0,".
                string animStr = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},", AnimationTypes[AdvAnimIdxs[i]], AdvColorIdxs1[i], AdvColorIdxs2[i],
                    IntensityOptions[AdvColor1Intensities[i]], IntensityOptions[AdvColor2Intensities[i]], SpeedOptions[AdvSpeedIdxs[i]], PatternOptions[AdvPatternIdxs[i]], 0);
                configString += animStr;
            }
            // Volume 0 and audio type 0 give "Off,Pulse", which ends the string.
            string audioStr = string.Format("{0},{1}", VolumeOptions[AdvVolumeIdx], AudioTypeOptions[AdvAudioTypeIdx]);
            configString += audioStr;

            return configString;
        }

        // Impl for putting together the bargraph process data configuration string
        private string SetLevelThreshCfgString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns x then y for each entry of _colorList in order, so entry k fills slots 2k and
        /// 2k+1. With 14 colours, slots 28 to 31 stay 0, and a colour GetXYFromRGB does not know
        /// also gives 0, 0. The array has room for 16 colours, so a longer list would index past
        /// its end.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            ushort[] retArr = new ushort[32];
            int idx = 0;
            foreach (ColorEntry item in _colorList)
            {
                System.Windows.Media.Color tempColor = item.TheColor;
                int tempX, tempY;
                GetXYFromRGB(tempColor.R, tempColor.G, tempColor.B, out tempX, out tempY);
                retArr[idx++] = (ushort)tempX;
                retArr[idx++] = (ushort)tempY;
            }
            return retArr;
        }

        /// <summary>
        /// Reads synchronously on the caller's thread with read and write disabled, then replaces
        /// the colour list, hardware values and process data from the reply.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            EnableReadWrite = false;
            var verifyNotNull = CorrectDevice();
            if (verifyNotNull == true)
            {
                string readInbytes = string.Empty;

                // The reply has four colon-separated parts: mode, colour fields, hardware fields
                // and process data fields. Fewer parts make the indexing below throw, and a mode
                // outside 0 to 255 makes Byte.Parse throw.
                readInbytes = _connDevice.ReadConfiguration();
                // An empty reply changes nothing, not even the status text.
                if (readInbytes != string.Empty)
                {
                    // Parse device mode
                    var outerCfgs = readInbytes.Split(':');

                    // Parse outer config data first
                    curMode = Byte.Parse(outerCfgs[0]);

                    // Split each cfgtype
                    var colorCfgs = outerCfgs[1].Split(',');
                    // Hardware field 0 is the segment count; the other hardware fields are not
                    // parsed.
                    var hardwareCfgs = outerCfgs[2].Split(',');
                    // In Advanced mode the process data holds 5 × 8 segment fields, then volume
                    // and audio type at fields 40 and 41.
                    var processDataCfgs = outerCfgs[3].Split(',');

                    // Process color configuration; refilling the list resets the colour pickers bound to the
                    // segments' colour indexes, so those are kept and set again
                    int[] colorIdxs1 = (int[])AdvColorIdxs1.Clone(), colorIdxs2 = (int[])AdvColorIdxs2.Clone();
                    ProcColorConfigData(colorCfgs);
                    AdvColorIdxs1 = colorIdxs1;
                    AdvColorIdxs2 = colorIdxs2;
                    // Process hardware configuration
                    ProcHardwareConfigData(hardwareCfgs);
                    // Process operational configuration based on latest read active mode
                    ProcProcessData(processDataCfgs);

                    // Update dynamic GUI elements
                    NotifyAllPropertiesChanged();
                    // The baseline is set from the shown values after parsing, so freshly read
                    // data never shows as changed. In modes other than Advanced this makes the
                    // current editable values the baseline.
                    UpdateAdvancedPDSelectedChanges();
                    ReadWriteStatus = "Device Read Success";
                }
            }
            else if (verifyNotNull == false)
            {
                string exceptionMsg = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
            else
            {
                string exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
            // Reached after each of the three outcomes above, so read and write come back whether
            // the read succeeded or not.
            EnableReadWrite = true;
        }

        /// <summary>
        /// Same decoding as ProcessColorConfigForOfflineMode, but the device reply holds the x,y
        /// pairs from field 0, and each colour is built with full alpha.
        /// </summary>
        private void ProcColorConfigData(string[] colorConfigData)
        {
            _colorList.Clear();
            _dispColorList.Clear();

            // Convert the strings in the array into colors
            for (int i = 0; i < NUMCOLORS * 2; i += 2)
            {
                byte red, green, blue;
                string colorName;
                GetRGBFromXY(colorConfigData[i], colorConfigData[i + 1], out red, out green, out blue, out colorName);

                // Store color indexes in order to later manipulate combo box item.
                if (red == 255 && green == 0 && blue == 0)
                {
                    redIndex = i / 2;
                }
                else if (red == 0 && green == 255 && blue == 0)
                {
                    greenIndex = i / 2;
                }
                else if (red == 0 && green == 0 && blue == 255)
                {
                    blueIndex = i / 2;
                }
                _colorList.Add(new ColorEntry(System.Windows.Media.Color.FromArgb(255, red, green, blue), colorName));
            }

            for (int i = 0; i < NUMCOLORS; i ++)
            {
                _dispColorList.Add(_colorList[i]);
            }
        }



        /// <summary>
        /// Maps a known pair of coordinate strings to an RGB value and a name by exact string
        /// comparison, checking the pairs in order. x alone is not unique (three entries share
        /// "500"), so both strings must match. An unknown pair, or a string with spaces or leading
        /// zeros, gives black with an empty name.
        /// </summary>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            r = g = b = 0;
            colorName = "";
            if (xVal.Equals("7041") && yVal.Equals("2952"))
            {
                r = 255; g = 0; b = 0;
                colorName = "Red";
            }
            else if (xVal.Equals("1993") && yVal.Equals("7225"))
            {
                r = 0; g = 255; b = 0;
                colorName = "Green";
            }
            else if (xVal.Equals("1406") && yVal.Equals("543"))
            {
                r = 0; g = 0; b = 255;
                colorName = "Blue";
            }
            else if (xVal.Equals("4766") && yVal.Equals("4927"))
            {
                r = 255; g = 255; b = 0;
                colorName = "Yellow";
            }
            else if (xVal.Equals("3787") && yVal.Equals("1724"))
            {
                r = 255; g = 98; b = 191;
                colorName = "Magenta";
            }
            else if (xVal.Equals("500") && yVal.Equals("3426"))
            {
                r = 47; g = 255; b = 212;
                colorName = "Cyan";
            }
            else if (xVal.Equals("3451") && yVal.Equals("3516"))
            {
                r = 255; g = 255; b = 255;
                colorName = "White";
            }
            else if (xVal.Equals("6155") && yVal.Equals("3703"))
            {
                r = 255; g = 99; b = 0;
                colorName = "Orange";
            }
            else if (xVal.Equals("5153") && yVal.Equals("2200"))
            {
                r = 255; g = 55; b = 107;
                colorName = "Rose";
            }
            else if (xVal.Equals("3881") && yVal.Equals("5610"))
            {
                r = 158; g = 255; b = 0;
                colorName = "Lime Green";
            }
            else if (xVal.Equals("500") && yVal.Equals("1927"))
            {
                r = 3; g = 239; b = 255;
                colorName = "Sky Blue";
            }
            else if (xVal.Equals("2165") && yVal.Equals("889"))
            {
                r = 122; g = 106; b = 255;
                colorName = "Violet";
            }
            else if (xVal.Equals("500") && yVal.Equals("6987"))
            {
                r = 0; g = 255; b = 75;
                colorName = "Spring Green";
            }
            else if (xVal.Equals("2000") && yVal.Equals("2000"))
            {
                r = 55; g = 205; b = 255;
                colorName = "Turquoise";
            }
            else if (xVal.Equals("5556") && yVal.Equals("4202"))
            {
                r = 255; g = 153; b = 3;
                colorName = "Amber";
            }
        }

        /// <summary>
        /// Inverse of GetRGBFromXY for the same colours: an RGB value decoded from a pair maps back
        /// to that pair, so 255, 0, 0 gives 7041, 2952. Matching is exact, and any other RGB value
        /// leaves x and y at 0.
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            x = y = 0;
            if (r == 255 && g == 0 && b == 0)
            {
                x = 7041; y = 2952;
            }
            else if (r == 0 && g == 255 && b == 0)
            {
                x = 1993; y = 7225;
            }
            else if (r == 0 && g == 0 && b == 255)
            {
                x = 1406; y = 543;
            }
            else if (r == 255 && g == 255 && b == 0)
            {
                x = 4766; y = 4927;
            }
            else if (r == 255 && g == 98 && b == 191)
            {
                x = 3787; y = 1724;
            }
            else if (r == 47 && g == 255 && b == 212)
            {
                x = 500; y = 3426;
            }
            else if (r == 255 && g == 255 && b == 255)
            {
                x = 3451; y = 3516;
            }
            //Not available on TL50's 24-color coordinate list
            else if (r == 255 && g == 153 && b == 3)
            {
                x = 5556; y = 4202;
            }
            else if (r == 255 && g == 55 && b == 107)
            {
                x = 5153; y = 2200;
            }
            else if (r == 158 && g == 255 && b == 0)
            {
                x = 3881; y = 5610;
            }
            else if (r == 255 && g == 99 && b == 0)
            {
                x = 6155; y = 3703;
            }
            else if (r == 3 && g == 239 && b == 255)
            {
                x = 500; y = 1927;
            }
            else if (r == 122 && g == 106 && b == 255)
            {
                x = 2165; y = 889;
            }
            else if (r == 0 && g == 255 && b == 75)
            {
                x = 500; y = 6987;
            }
            else if (r == 55 && g == 205 && b == 255)
            {
                x = 2000; y = 2000;
            }
            else if (r == 255 && g == 180 && b == 22)
            {
                x = 5000; y = 4000;
            }
        }

        /// <summary>
        /// Receives the hardware fields from a device reply, or from the built-in offline string.
        /// </summary>
        private void ProcHardwareConfigData(string[] configData)
        {
            // Field 0 must be an integer, or Int32.Parse throws. HasAudible then follows whether
            // the model name contains an uppercase 'A' anywhere.
            NumSegments = Int32.Parse(configData[(int)HardwareCfg.NumSegments]);

            // Audible presence is taken from the model name
            HasAudible = _mainDeviceConfig.ModelName.Contains('A');
        }

        private void ProcProcessData(string[] configData)
        {
            // Dispatches on the mode parsed from the same reply. Only Advanced data is parsed; the
            // other modes leave the editable values untouched.
            switch (curMode)
            {
                case (int)OpMode.Advanced:
                    ProcAdvancedModeProcessData(configData);
                    break;
                case (int)OpMode.Segment:
                    break;
                case (int)OpMode.Run:
                    break;
                case (int)OpMode.Level:
                    break;

            }
        }

        private void ProcAdvancedModeProcessData(string[] configData)
        {
            // cfgArrayIdx marks the start of the current segment's block and advances by 8 per
            // segment; the Reserved field at offset 7 is never read.
            int cfgArrayIdx = 0;
            int[] tmpAnimIdxs = new int[NUM_SEGMENTS];
            int[] tmpColorIdxs1 = new int[NUM_SEGMENTS];
            int[] tmpColorIdxs2 = new int[NUM_SEGMENTS];
            int[] tmpColor1Intensities = new int[NUM_SEGMENTS];
            int[] tmpColor2Intensities = new int[NUM_SEGMENTS];
            int[] tmpSpeedIdxs = new int[NUM_SEGMENTS];
            int[] tmpPatternIdxs = new int[NUM_SEGMENTS];

            for (int i = 0; i < NUM_SEGMENTS; i++)
            {
                // Each value goes into the baseline and the new array at once, so the read values
                // match the baseline. A non-numeric field throws FormatException, leaving baseline
                // entries of earlier segments already overwritten.
                tmpAnimIdxs[i] = _devAdvAnimIdxs[i] = Int32.Parse(configData[cfgArrayIdx + (int)AdvancedModeProcessDataCfg.Anim]);
                tmpColorIdxs1[i] = _devAdvColorIdxs1[i] = Int32.Parse(configData[cfgArrayIdx + (int)AdvancedModeProcessDataCfg.Color1]);
                tmpColorIdxs2[i] = _devAdvColorIdxs2[i] = Int32.Parse(configData[cfgArrayIdx + (int)AdvancedModeProcessDataCfg.Color2]);
                tmpColor1Intensities[i] = _devAdvColor1Intensities[i] = Int32.Parse(configData[cfgArrayIdx + (int)AdvancedModeProcessDataCfg.Color1Int]);
                tmpColor2Intensities[i] = _devAdvColor2Intensities[i] = Int32.Parse(configData[cfgArrayIdx + (int)AdvancedModeProcessDataCfg.Color2Int]);
                tmpSpeedIdxs[i] = _devAdvSpeedIdxs[i] = Int32.Parse(configData[cfgArrayIdx + (int)AdvancedModeProcessDataCfg.Speed]);
                tmpPatternIdxs[i] = _devAdvPatternIdxs[i] = Int32.Parse(configData[cfgArrayIdx + (int)AdvancedModeProcessDataCfg.Pattern]);
                cfgArrayIdx += NUM_ADV_MODE_PROCESS_DATA_ITEMS;
            }

            // After five segments cfgArrayIdx is 40, so volume is field 40 and audio type is field
            // 41.
            AdvVolumeIdx = Int32.Parse(configData[cfgArrayIdx]);
            _devAdvVolumeIdx = AdvVolumeIdx;
            AdvAudioTypeIdx = Int32.Parse(configData[cfgArrayIdx + 1]);
            _devAdvAudioTypeIdx = AdvAudioTypeIdx;

            // New arrays are assigned through the setters so the view is notified. Each flag array
            // is replaced with all false, because the shown values now equal the device's.
            AdvAnimIdxs = tmpAnimIdxs;
            AdvAnimIdxsSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            AdvColorIdxs1 = tmpColorIdxs1;
            AdvColorIdxs1SelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            AdvColorIdxs2 = tmpColorIdxs2;
            AdvColorIdxs2SelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            AdvColor1Intensities = tmpColor1Intensities;
            AdvColor1IntensitiesSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            AdvColor2Intensities = tmpColor2Intensities;
            AdvColor2IntensitiesSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            AdvSpeedIdxs = tmpSpeedIdxs;
            AdvSpeedIdxsSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            AdvPatternIdxs = tmpPatternIdxs;
            AdvPatternIdxsSelChanged = Enumerable.Repeat<bool>(false, NUM_SEGMENTS).ToArray();
            AdvVolumeIdxSelChanged = false;
            AdvAudioTypeIdxSelChanged = false;
        }

        // Cmd Impl to set ProID modes
        private void SetProIDCMDImpl(object param)
        {
            // Only "Advanced" triggers a write, and only while connected; every value ends with
            // the menu hidden.
            var paramString = (string)param;
            switch (paramString)
            {
                case "Advanced":
                    if (IsConnected)
                    {
                        WriteOperationMode((int)OpMode.Advanced);
                    }
                    break;
                default:
                    ProIDMenuVis = false;
                    break;
            }

            ProIDMenuVis = false;
        }

        // Impl for automated write when user sets operation mode
        private void WriteOperationMode(int mode)
        {
            // Sends the marker string and the numeric mode, for example
            // "###WRITE_OPERATION_MODE_ONLY###,3" for Advanced. On success the whole configuration
            // is read back so the editor reflects the new mode. It runs on the calling thread.
            var configStr = string.Format("{0},{1}", WRITE_OPERATION_MODE_ONLY_STRING, mode);
            if (_connDevice.Configure(configStr))
            {
                ReadDeviceCMDImpl();
                ReadWriteStatus = "Device Write Success";
            }
            else
            {
                ReadWriteStatus = "Device Write Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show("Failed to Write Operation Mode", "Write Failed", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

        }

        /// <summary>
        /// The parameter must be a Window. It is placed 200 device-independent units right of and
        /// below the main window's top-left corner.
        /// </summary>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as Window).Left = Application.Current.MainWindow.Left + 200;
            (param as Window).Top = Application.Current.MainWindow.Top + 200;
        }

        /// <summary>
        /// Clearing the reference when the window closes lets the next show command open a new
        /// window instead of closing one.
        /// </summary>
        public void WiringWindowClosingImpl(object param)
        {
            ResetWiringDiagramWindow();
        }

        // Impl for Show wiring diagram command
        private void ShowWiringDGCmdImpl(object param)
        {
            string paramStr = (string)param;

            // If a wiring diagram window is already open, close it and don't open a new one.
            if (wiringDiagWin != null)
            {
                CloseOpenWiringDiagramWindow();
                return;
            }

            // First close any other open wiring diag windows
            CloseOpenWiringDiagramWindow();

            // Only "Advanced" has a diagram. Any other value shows a message and keeps the
            // previous WiringDGSource, and the window still opens.
            switch (paramStr)
            {
                case "Advanced":
                    WiringDGSource = _advancedDGSource;
                    break;
                default:
                    Xceed.Wpf.Toolkit.MessageBox.Show("Invalid wiring diagram window parameter");
                    break;
            }

            // The window binds to this view model, so it displays WiringDGSource. The reference is
            // kept so that a second show command closes it.
            wiringDiagWin = new WiringDGWindow();
            wiringDiagWin.DataContext = this;
            wiringDiagWin.Show();

        }

        private void ApplyStdSettingsCmdImpl(object param)
        {
            string paramStr = (string)param;
            if (paramStr == "Advanced")
            {
                ApplyStandardAdvancedSettings();
            }
        }

        // Impl Method to apply TL50Advanced standard settings to device GUI (all segments steady: green, yellow, red, blue, amber. Volume = Off)
        private void ApplyStandardAdvancedSettings()
        {
            // Builds new arrays so the setters notify the view. Colour positions follow ColorIdxs:
            // the segments get 0 (Green), 4, 1, 9 and 3, and every animation is index 1, "Steady".
            int[] tmpAnimIdxs = new int[NUM_SEGMENTS];
            int[] tmpColorIdxs1 = new int[NUM_SEGMENTS];
            

            tmpAnimIdxs[0] = Array.IndexOf(AnimationTypes, "Steady");
            tmpAnimIdxs[1] = Array.IndexOf(AnimationTypes, "Steady");
            tmpAnimIdxs[2] = Array.IndexOf(AnimationTypes, "Steady");
            tmpAnimIdxs[3] = Array.IndexOf(AnimationTypes, "Steady");
            tmpAnimIdxs[4] = Array.IndexOf(AnimationTypes, "Steady");
            tmpColorIdxs1[0] = 0;
            tmpColorIdxs1[1] = (int)ColorIdxs.Yellow;
            tmpColorIdxs1[2] = (int)ColorIdxs.Red;
            tmpColorIdxs1[3] = (int)ColorIdxs.Blue;
            tmpColorIdxs1[4] = (int)ColorIdxs.Amber;


            // Only animation, first colour and volume are replaced. Second colours, intensities,
            // speed, pattern and audio type keep their values, and the change flags are recomputed
            // only by the next CheckForChanges.
            AdvAnimIdxs = tmpAnimIdxs;
            AdvColorIdxs1 = tmpColorIdxs1;
            // "Off" is index 0 of VolumeOptions.
            AdvVolumeIdx = Array.IndexOf(VolumeOptions, "Off");
        }
        
        private void ResetWiringDiagramWindow()
        {
            wiringDiagWin = null;
        }

        private void CloseOpenWiringDiagramWindow()
        {
            // Close runs before the reference is cleared, and the null check lets repeated calls
            // do nothing.
            if(wiringDiagWin != null)
            {
                wiringDiagWin.Close();
                wiringDiagWin = null;
            }
        }
        // Impl for apply Factory Reset Command
        private void ApplyFactoryResetCmdImpl()
        {
            // Only a Yes answer restores the factory configuration; any other result does nothing.
            System.Windows.MessageBoxResult messageBoxResult = System.Windows.MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", System.Windows.MessageBoxButton.YesNo);

            if (messageBoxResult == System.Windows.MessageBoxResult.Yes)
            {
                RestoreDeviceFactoryConfig();
            }

        }

        /// <summary>
        /// Re-reads the device when performRead is true, then sets the given status text, which
        /// replaces the status the read set.
        /// </summary>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead)
            {
                ReadDeviceCMDImpl();
            }
            ReadWriteStatus = statusText;
        }

        /// <summary>
        /// Builds a fresh one-hot array in Tiles order and assigns it through the setter so the
        /// view refreshes. An empty or unknown name, such as the one from a file without TileInfo,
        /// leaves every tile unhighlighted.
        /// </summary>
        private void UpdateTileHighlighting(string tileName)
        {
            bool[] newTileHighlightArr = Enumerable.Repeat<bool>(false, _numTilesToHighlight).ToArray();
            switch (tileName)
            {
                case "Advanced":
                    newTileHighlightArr[0] = true;
                    break;
                case "Run":
                    newTileHighlightArr[1] = true;
                    break;
                case "Segment":
                    newTileHighlightArr[2] = true;
                    break;
                case "Level":
                    newTileHighlightArr[3] = true;
                    break;
                default:
                    break;
            }

            CfgTileHighlightArr = newTileHighlightArr;
        }

        // Impl. method for parsing the xml configuration file and loading its contents.
        public override void LoadConfig(string filename)
        {
            // The checks run in order: firmware ID, checksum, then expected structure. Only when
            // all three pass are values copied and SaveOrLoadSuccessful set to true.
            configFile = new tns.ProEditorConfig();
            // Reset first so that any early exit or exception leaves it false.
            SaveOrLoadSuccessful = false;
            try
            {
                //read in and check the checksum first - Load the xml file into the config object
                configFile.FromXmlFile(filename, myLibraryBContext);

                // FirmwareID must equal TL50Usb3SegFirmwareID. Any other file shows a message
                // without changing ReadWriteStatus.
                if (Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) == TL50Usb3SegFirmwareID)
                {
                    //compare checksums
                    if (CompareChecksums(filename))
                    {
                        StringBuilder sb = new StringBuilder();
                        // The file must have the device section, exactly NUM_SEGMENTS segments and
                        // a colour section.
                        if ((configFile.TL50UsbConfig != null) &&
                            (configFile.TL50UsbConfig.AdvancedPD.SegmentCol.Count == NUM_SEGMENTS) &&
                            (configFile.ColorConfig != null))
                        {
                            // A missing TileInfo gives an empty name, which clears every
                            // highlight.
                            string tileName = configFile.TileInfo != null ? configFile.TileInfo.TileName : string.Empty;
                            UpdateTileHighlighting(tileName);
                            //Read in color configuration
                            //if offline, read in color list from config list, before the segments' colour indexes: refilling
                            //the list resets the colour pickers bound to them
                            if (IsInOfflineMode)
                            {
                                ProcessColorConfigForOfflineMode();
                            }
                            // Values are written into the existing arrays without range checks, so
                            // the setters do not fire and the notification below refreshes the
                            // view. The baseline is not touched, so while connected the loaded
                            // values show as unwritten on the next CheckForChanges.
                            for (int i = 0; i < NUM_SEGMENTS; i++)
                            {
                                AdvAnimIdxs[i] = configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Animation.Value;
                                AdvColorIdxs1[i] = configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color1.Value;
                                AdvColorIdxs2[i] = configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color2.Value;
                                AdvColor1Intensities[i] = configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color1Int.Value;
                                AdvColor2Intensities[i] = configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color2Int.Value;
                                AdvSpeedIdxs[i] = configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Speed.Value;
                                AdvPatternIdxs[i] = configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Pattern.Value;
                            }
                            AdvVolumeIdx = configFile.TL50UsbConfig.AdvPDAudible.Volume;
                            AdvAudioTypeIdx = configFile.TL50UsbConfig.AdvPDAudible.AudioType;
                            NotifyAdvancedProcessDataPropertiesChanged();

                            string ioState = configFile.IndicatorConfig.IoState.Value;
                            int colorCount = configFile.ColorConfig.ColorCol.Count;
                            Dictionary<int, int> colorModeDictionary = new Dictionary<int, int>();
                            for (int i = 0; i < colorCount; i++)
                            {
                                tns.Color temp = configFile.ColorConfig.ColorCol[i];
                                colorModeDictionary.Add(i, Convert.ToByte(temp.ColorMode.Value));
                            }

                            //store all read-in indexes and values into the properties corresponding to the 
                            // UI elements.  Fire the notification events as well.
                            NotifyAllPropertiesChanged();

                            SaveOrLoadSuccessful = true;
                            ReadWriteStatus = "File Open Success";
                        }
                        else
                        {
                            ReadWriteStatus = "File Open Failure";
                            System.Windows.MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else // checksum did not match
                    {
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show($"Incompatible configuration file: Input file ({filename}) is not formatted for the current device.");
                }

            }
            catch(Exception e)
            {
                // Parse and conversion errors land here. The user sees the file name and the
                // message, the exception goes to Sentry, and a failure while reporting is
                // swallowed.
                System.Windows.MessageBox.Show(string.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));
                try
                {
                    ViewModelBase.ravenClient.Capture(new SharpRaven.Data.SentryEvent(e));
                }
                catch (Exception)
                {

                }
            }
        }


        // Impl. method for saving configuration to an xml config file.
        public override void SaveConfig(string filename)
        {
            // SaveOrLoadSuccessful is cleared first. Exceptions here are not caught, so a failure
            // leaves it false.
            SaveOrLoadSuccessful = false;
            configFile = new tns.ProEditorConfig();

            // Read from fixed local filename (need to initialize non-included data members)
            configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);
            // When the template lacks the expected sections, the segment and colour values are
            // skipped and the template's own values are written.
            if ((configFile.TL50UsbConfig != null) &&
                (configFile.TL50UsbConfig.AdvancedPD != null) &&
                (configFile.TL50UsbConfig.AdvancedPD.SegmentCol.Count == NUM_SEGMENTS) &&
                (configFile.ColorConfig != null))
            {

                // The tile name is the last one passed to SetOperationMode, or empty if no write
                // has set one.
                configFile.TileInfo.TileName = _tileIDForConfig;

                // Assign modified data members - Load into the object model
                for (int i = 0; i < NUM_SEGMENTS; i++)
                {
                    // Values are cast to byte, so each must lie between 0 and 255 to keep its
                    // value; for example, 256 would be stored as 0. The reserved slot is always 0.
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Animation.Value = (byte)AdvAnimIdxs[i];
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color1.Value = (byte)AdvColorIdxs1[i];
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color2.Value = (byte)AdvColorIdxs2[i];
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color1Int.Value = (byte)AdvColor1Intensities[i];
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Color2Int.Value = (byte)AdvColor2Intensities[i];
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Speed.Value = (byte)AdvSpeedIdxs[i];
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Pattern.Value = (byte)AdvPatternIdxs[i];
                    configFile.TL50UsbConfig.AdvancedPD.SegmentCol[i].Reserved.Value = (byte)0;// Reserved
                }
                configFile.TL50UsbConfig.AdvPDAudible.Volume = (byte)AdvVolumeIdx;
                configFile.TL50UsbConfig.AdvPDAudible.AudioType = (byte)AdvAudioTypeIdx;

                //Color Configuration
                int colorCount = configFile.ColorConfig.ColorCol.Count;
                // Colour k of the template takes slots 2k and 2k+1 of the 32-slot array, so a
                // template with more than 16 colours would index past it. Template colours beyond
                // the list get 0, 0.
                var colorXYVals = GetColorXYVals();
                for (int i = 0; i < colorCount; i++)
                {
                    var tempColor = configFile.ColorConfig.ColorCol[i];
                    tempColor.ColorX.Value = colorXYVals[2 * i];
                    tempColor.ColorY.Value = colorXYVals[(2 * i) + 1];
                    // Colour mode is always saved as 0.
                    tempColor.ColorMode.Value = 0;
                }
            }

            //Update info data members
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? 230036 : uint.Parse(_mainDeviceConfig.FirmwareID);
            // The offline firmware ID literal above equals TL50Usb3SegFirmwareID, so files saved
            // offline pass LoadConfig's ID check. The timestamp is local time.
            configFile.Timestamp.SetDateTime(DateTime.Now);
            configFile.Author = System.Environment.UserName;

            // Truncate version to form Major.Minor
            string verString = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = verString.Substring(0, verString.Length - 2);

            // Only the part after the last backslash is stored; a path using forward slashes is
            // stored whole.
            string[] splitFileName = filename.Split('\\');
            configFile.Filename = splitFileName[splitFileName.Length - 1];

            //write config elements into the xml data format
            configFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.LF, myLibraryBContext);

            // The XML is written first and then reread as lines, so that the first line can be
            // replaced with the ISO-8859-1 declaration and a checksum line appended.
            var lines = File.ReadLines(filename).ToList();
            lines[0] = @"<?xml version=""1.0"" encoding=""ISO-8859-1""?>";
            // The checksum covers every line, including the new declaration, joined with CRLF and
            // ending in a final CRLF, which matches how WriteAllLines separates lines on Windows.
            // LoadConfig verifies it through CompareChecksums before accepting a file.
            lines.Add(GetChecksumString(string.Join("\r\n", lines) + "\r\n"));
            File.WriteAllLines(filename, lines.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }
        #endregion
    }
}
