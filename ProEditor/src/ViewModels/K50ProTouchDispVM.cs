/*
 * Edits the animation setup of a K50 Pro Touch Display, online or offline, and moves it between
 * the screen, the device and checksummed XML files. Each of 32 states is held as parallel arrays
 * of display text in four sets: bound interface arrays, Dev arrays last read or written, a factory
 * snapshot, and compare arrays that CheckForChanges diffs against to set per-field change flags.
 * Reads parse the device's comma and colon string into Dev arrays and copy them to the interface,
 * and writes format the interface back. Colors pass through a fixed 16-entry XY/RGB table and are
 * sent as positions in _colorList, so that list must be filled before states are parsed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Xceed.Wpf.Toolkit;
using LiquidTechnologies.Runtime;
using ProEditor.Properties;
using ProEditor.Views;
using SensonixIFCs;
using SharpRaven.Data;
using tns;
using Color = System.Windows.Media.Color;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// NotifyPropertyChanged, GetDeviceInfo, CompareChecksums, GetChecksumString, SentrySendMessage
    /// and the menu flags used below are not defined in this class and come from its base class
    /// chain.
    /// </summary>
    class K50ProTouchDispVM : DeviceVMBase
    {
        // Note: 
        // NUMWIRES is used to generalize code for 5/8 wire devices and the display app as appropriated.
        // Currently 5/8 wire devices and the display app all use 32 animation states.


        // Init device independent members
        private IDevice _connDevice = null;
        /// <summary>
        /// One Start/Stop caption per state, bound through PreviewButtonTexts; only the entry at
        /// previewIndex changes when a preview starts or stops.
        /// </summary>
        private string[] _previewButtonTexts;
        /// <summary>
        /// One enable flag per preview button; all are true when idle, and during a preview only
        /// the entry at previewIndex stays true.
        /// </summary>
        private bool[] _previewEnabled = null;
        /// <summary>
        /// State being previewed, taken from the command parameter; CheckForChanges and
        /// PreviewLiveUpdate read it to resend that state when its fields drift from the Preview
        /// snapshot.
        /// </summary>
        private int previewIndex;
        private bool _inPreview = false;
        /// <summary>
        /// The 16 colors decoded from the device's or the file's XY pairs, in slot order; a state's
        /// color is held as a Color but sent and saved as its position here, so ColorToString and
        /// GetColorIndex depend on this order.
        /// </summary>
        public ObservableCollection<ColorItem> _colorList = null;
        /// <summary>
        /// The first 14 entries of _colorList, exposed as ColorList for the pickers; it holds the
        /// same ColorItem objects, not copies.
        /// </summary>
        public ObservableCollection<ColorItem> _dispColorList = null;


        /// <summary>
        /// Static, so one reference is shared by every instance of this view model.
        /// </summary>
        private static K50TouchAdvanced advancedSettingsWindow;



        private const int NUMSTATES = 32; //Used for both device and display app!!!
        /// <summary>
        /// 5 or 8; set from the offline device type or, on a read, from the connected model name,
        /// and compared with the device before each write or preview.
        /// </summary>
        private int NUMWIRES;

        // Display app specific
        private int redIndex = 0;
        /// <summary>
        /// With redIndex and blueIndex, records the _colorList slot where pure green (0,255,0) was
        /// last decoded; if no slot decodes to it, the previous value stays.
        /// </summary>
        private int greenIndex = 0;
        private int blueIndex = 0;

        /// <summary>
        /// Points at the five- or eight-wire table below, chosen by SetFiveWireOptions or
        /// SetEightWireOptions; keys are logic mode names and values hold two image file names.
        /// </summary>
        private Dictionary<string, string[]> LogicTablePathList;

        private Dictionary<string, string[]> WiringDiagramPathList;

        /// <summary>
        /// Read-only wire count for bindings; it raises no change notice, so a view sees a new
        /// value only when it reads the property again.
        /// </summary>
        public int ViewOnlyNUMWIRES
        {
            get { return NUMWIRES; }
        }

        /// <summary>
        /// Stride of SelectionsChanged; within a state the flags are 0 animation, 1 color 1, 2
        /// brightness 1, 3 color 2, 4 brightness 2, 5 speed, 6 pattern, 7 direction, 8 sequence, 9
        /// haptic, so state 3's speed flag is 3*10+5 = 35.
        /// </summary>
        private readonly int DEVICE_NUMFIELDS = 10; // +1 for new haptic field on Touch device.
        /// <summary>
        /// Stride of the string LoadConfig builds for UpdateGUIFromConfigFile: nine values per
        /// state, with haptic passed in a separate byte array.
        /// </summary>
        private readonly int FILE_NUMFIELDS = 9; // +1 for new haptic field on Touch device.
        /// <summary>
        /// Stride of GatherAnimationData output read by SaveConfig, which carries the haptic index
        /// as a tenth value per state.
        /// </summary>
        private readonly int FILE_NUMFIELDS_HAPTIC = 10;


        /// <summary>
        /// Captions put into PreviewButtonTexts at previewIndex when a preview is stopped or
        /// started.
        /// </summary>
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        // Display app specific
        private ImageSource _bannerLogoSrcLoc;
        private string _logicTableImgPath;
        public string LogicTableImgPath
        {
            get { return _logicTableImgPath; }
            set { _logicTableImgPath = value; NotifyPropertyChanged("LogicTableImgPath"); }
        }


        /// <summary>
        /// Offline device type index copied from MainViewModel; 0 selects five wires, 1 eight, and
        /// any other value falls back to five.
        /// </summary>
        private int K50ProTouchDeviceType = 0;
        /// <summary>
        /// Firmware ID a config file must carry for LoadConfig to accept it, and the ID SaveConfig
        /// writes while offline.
        /// </summary>
        private const int K50TouchDispFirmwareID = 243057;
        /// <summary>
        /// Every connection and offline handler below acts only when the main device name equals
        /// this text, so events for other device types pass through unchanged.
        /// </summary>
        private const string K50TouchDispDeviceName = "K50 Pro Touch Display";
        private string _logicMode;
        private string _logicTablePath;
        private string _wiringDiagramPath;
        /// <summary>
        /// Its values double as the offline type index read in SetK50ProTouchDeviceType: FiveWire
        /// is 0 and EightWire is 1.
        /// </summary>
        public enum K50ProTouchDispOfflineDeviceType
        {
            FiveWire,
            EightWire
        }

        /// <summary>
        /// Legacy config entries offered for five-wire units, assigned to DeviceLegacyMenuItems by
        /// SetFiveWireOptions; the eight-wire list below holds the same four entries.
        /// </summary>
        private ObservableCollection<MenuItemVM> DeviceLegacyMenuItemsFiveWire = new ObservableCollection<MenuItemVM>
        {
            new MenuItemVM("Green Red (C Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRC.config"),
            new MenuItemVM("Green Red (E Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRE.config"),
            new MenuItemVM("Green Red (H Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRH.config"),
            new MenuItemVM("Off Green (D Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GXD.config")
        };

        private ObservableCollection<MenuItemVM> DeviceLegacyMenuItemsEightWire = new ObservableCollection<MenuItemVM>
        {
            new MenuItemVM("Green Red (C Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRC.config"),
            new MenuItemVM("Green Red (E Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRE.config"),
            new MenuItemVM("Green Red (H Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRH.config"),
            new MenuItemVM("Off Green (D Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GXD.config")
        };

        /// <summary>
        /// Folder prefix for logic table images; image paths are built by plain concatenation, so
        /// the trailing backslash is needed.
        /// </summary>
        private string BasePath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Images\\";

        /// <summary>
        /// Logic mode name to two image names for five-wire units; the eight-wire table also has a
        /// seven-state mode.
        /// </summary>
        private Dictionary<string, string[]> LogicTablePathListFiveWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "ThreeStateAdvancedControlOneOutput.png", "ThreeStateAdvancedControlOneInput.png" } },
            { "Four State Full Logic"                   , new string[] { "FourStateFullLogic.png"              , "FourStateFullLogic.png" } },
        };

        private Dictionary<string, string[]> LogicTablePathListEightWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "ThreeStateAdvancedControlOneOutput.png", "ThreeStateAdvancedControlTwoOutput.png" } },
            { "Seven State Advanced Control (F2 Mode)"  , new string[] { "SevenStateAdvancedControlOneOutput.png", "SevenStateAdvancedControlTwoOutput.png" } },
            { "Four State Full Logic"                   , new string[] { "FourStateFullLogic.png"              , "FourStateFullLogic.png" } },
        };

        /// <summary>
        /// Wiring diagram images per logic mode, two per mode, with a separate table for eight-wire
        /// units.
        /// </summary>
        private Dictionary<string, string[]> WiringDiagramPathListFiveWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "FiveWireTwoInput12vDiagram.png", "FiveWireTwoOutput12vDiagram.png" } },
            { "Four State Full Logic"                   , new string[] { "FiveWireOneInput12vDiagram.png", "FiveWireOneInput12vDiagram.png" } },
        };

        private Dictionary<string, string[]> WiringDiagramPathListEightWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "EightWireTwoInputIn12vDiagram.png", "EightWireTwoInputOut12vDiagram.png" } },
            { "Seven State Advanced Control (F2 Mode)"  , new string[] { "EightWireThreeInputIn12vDiagram.png", "EightWireThreeInputOut12vDiagram.png" } },
            { "Four State Full Logic"                   , new string[] { "EightWireOneInputIn12vDiagram.png", "EightWireOneInputOut12vDiagram.png" } },

        };

        /// <summary>
        /// Read from the last value of the device's animation section and sent back after the state
        /// fields on every write.
        /// </summary>
        private int _displayNumber;

        private string offlineConfigsInstallPath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
        /// <summary>
        /// Resource value picked by wire count and appended to offlineConfigsInstallPath when
        /// offline mode starts; empty until SetK50ProTouchDeviceType runs.
        /// </summary>
        private string K50ProTouch_OfflineConfig = "";
        private string K50ProTouchDisp_Config_5Wire = Resources.Offline_K50ProTouchDisp_5Wire_Config;
        private string K50ProTouchDisp_Config_8Wire = Resources.Offline_K50ProTouchDisp_8Wire_Config;

        // Init device dependent members
        private string[] _animTyps;
        /// <summary>
        /// Interface arrays in this group are what the grid binds to and edits; each has NUMSTATES
        /// entries and index i is state i everywhere in this class.
        /// </summary>
        private Color[] _colors1;
        private Color[] _colors2;
        private string[] _brightnesses1;
        private string[] _brightnesses2;
        private string[] _speeds;
        private string[] _patterns;
        private string[] _directions;
        private string[] _audibles;
        private string[] _sequences;
        private string[] _haptics;

        // Init device state members
        private string[] _devAnimTyps;
        /// <summary>
        /// Dev arrays hold the configuration last read from or written to the device;
        /// UpdateAnimDevArrays fills them on a read and CopyInterfaceToDev on a write.
        /// </summary>
        private Color[] _devColors1;
        private Color[] _devColors2;
        private string[] _devBrightnesses1;
        private string[] _devBrightnesses2;
        private string[] _devSpeeds;
        private string[] _devPatterns;
        private string[] _devDirections;
        private string[] _devHaptics;
        private string[] _devsequences;

        /// <summary>
        /// Snapshot copied from the Dev arrays on each read while deviceModifiedByProEditor is
        /// false; until the first successful write, the compare arrays point at these arrays.
        /// </summary>
        private string[] factoryDevAnimTyps;
        private Color[] factoryDevColors1;
        private Color[] factoryDevColors2;
        private string[] factoryDevBrightnesses1;
        private string[] factoryDevBrightnesses2;
        private string[] factoryDevSpeeds;
        private string[] factoryDevPatterns;
        private string[] factoryDevDirections;
        private string[] factoryDevHaptics;
        private string[] factorySequences;
        // Similar arrays for state comparison
        private string[] compareDevAnimTyps;
        /// <summary>
        /// Baseline for CheckForChanges. These fields are re-pointed, never filled: they reference
        /// the factory arrays before the first write and the Dev arrays afterwards, so an
        /// Array.Copy into the Dev arrays also moves the baseline.
        /// </summary>
        private Color[] compareDevColors1;
        private Color[] compareDevColors2;
        private string[] compareDevBrightnesses1;
        private string[] compareDevBrightnesses2;
        private string[] compareDevSpeeds;
        private string[] compareDevPatterns;
        private string[] compareDevDirections;
        private string[] compareDevHaptics;
        private string[] compareDevSequences;

        /// <summary>
        /// Values of the previewed state taken by GatherAnimSettings(index); CheckForChanges
        /// compares them with the live arrays at previewIndex to decide whether to resend the
        /// preview.
        /// </summary>
        private string PreviewAnimTyp;
        private Color PreviewColor1;
        private Color PreviewColor2;
        private string PreviewBrightness1;
        private string PreviewBrightness2;
        private string PreviewSpeed;
        private string PreviewPattern;
        private string PreviewDirection;
        private string PreviewHaptic;
        private string PreviewSequence;


        // Temp for detecting offline logic mode changes
        private bool _logicModeChanged = false;

        // Boolean arrays for state change detection
        private bool[] _globalSelectionsChanged;
        /// <summary>
        /// Per-field change flags, NUMSTATES*DEVICE_NUMFIELDS = 320 entries; CopyInterfaceToDev and
        /// CopyDevToInterface replace it with a fresh all-false array.
        /// </summary>
        private bool[] _selectionsChanged;

        /// <summary>
        /// Parsed XML of the last loaded or saved file; ProcessColorConfigForOfflineMode reads its
        /// colors, so LoadConfig must parse it first.
        /// </summary>
        private ProEditorConfig configFile;
        /// <summary>
        /// False until the first successful write; decides whether a read takes a factory snapshot
        /// or points the compare arrays at the Dev arrays.
        /// </summary>
        private bool deviceModifiedByProEditor;

        // Device Independent Methods
        public void OnConnected(object sender, EventArgs e)
        {
            // On a match it keeps the device handle for later calls, enables read and write and
            // reads at once, which also fixes NUMWIRES, the option tables and the color list.
            if (ViewModelBase._mainDevice.DevName.Equals(K50TouchDispDeviceName))
            {
                IsConnected = true;

                _connDevice = ViewModelBase._mainDevice.TheDevice;

                EnableRead = true;
                EnableWrite = true;

                LogicTableImgPath = BasePath + "FourStateFullLogic.png";

                // Must come after _connDevice is set, since the read calls ReadConfiguration on
                // it.
                ReadDeviceCMDImpl();

            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K50TouchDispDeviceName))
            {
                IsConnected = false;

                // Clears only the wiring diagram path; the state arrays and color list keep their
                // last values.
                ReinitializeSettings();

                // Stopping goes through PreviewCMDImpl, which sends the end-preview command and
                // restores the buttons; IsConnected is already false, so read and write stay
                // disabled.
                if (InPreview == true)
                {
                    //stop preview
                    PreviewCMDImpl();
                }
            }
        }
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K50TouchDispDeviceName))
            {
                IsInOfflineMode = true;

                // The wire count must be chosen before LoadConfig, because it selects the offline
                // config resource and the option tables.
                K50ProTouchDeviceType = MainViewModel.OfflineDeviceTypeIndex;
                SetK50ProTouchDeviceType(K50ProTouchDeviceType);

                LogicTableImgPath = BasePath + "FourStateFullLogic.png";

                // LoadConfig sees IsInOfflineMode set and so rebuilds the color list from the
                // file's own colors.
                LoadConfig(offlineConfigsInstallPath + K50ProTouch_OfflineConfig);
            }
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(K50TouchDispDeviceName))
            {
                IsInOfflineMode = false;

                ReinitializeSettings();
            }
        }

        private void SetK50ProTouchDeviceType(int type)
        {
            // Sets the offline config, wire count and option tables together so they always agree.
            switch (type)
            {
                case (int)K50ProTouchDispOfflineDeviceType.FiveWire:
                    K50ProTouch_OfflineConfig = K50ProTouchDisp_Config_5Wire;
                    NUMWIRES = 5;
                    SetFiveWireOptions();
                    break;
                case (int)K50ProTouchDispOfflineDeviceType.EightWire:
                    K50ProTouch_OfflineConfig = K50ProTouchDisp_Config_8Wire;
                    NUMWIRES = 8;
                    SetEightWireOptions();
                    break;
                default:
                    K50ProTouch_OfflineConfig = K50ProTouchDisp_Config_5Wire;
                    NUMWIRES = 5;
                    SetFiveWireOptions();
                    break;
            }
        }
        /// <summary>
        /// Swaps in the five-wire logic tables, wiring diagrams and legacy menu by reference;
        /// SetEightWireOptions does the same for eight wires.
        /// </summary>
        public void SetFiveWireOptions()
        {
            LogicTablePathList = LogicTablePathListFiveWire;
            WiringDiagramPathList = WiringDiagramPathListFiveWire;
            DeviceLegacyMenuItems = DeviceLegacyMenuItemsFiveWire;
        }
        public void SetEightWireOptions()
        {
            LogicTablePathList = LogicTablePathListEightWire;
            WiringDiagramPathList = WiringDiagramPathListEightWire;
            DeviceLegacyMenuItems = DeviceLegacyMenuItemsEightWire;
        }
        private void ReinitializeSettings()
        {
            WiringDiagramPath = "";
        }

        /// <summary>
        /// Builds _colorList from the loaded file instead of the device. Every X,Y pair is written
        /// first and every color mode after them, e.g. 16 colors give 32 XY entries then 16 modes,
        /// and only the first NUMSTATES entries, the pairs, are read; LoadConfig calls this only
        /// after checking there are 16 colors.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            int colorCount = configFile.ColorConfig.ColorCol.Count;
            string xyStr = "";
            string modeStr = "";

            // Collect the XY pairs first, then the color modes
            for (int i = 0; i < colorCount; i++)
            {
                xyStr += configFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                xyStr += configFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                modeStr += configFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            // Modes trail the pairs, so the pair for color k stays at positions 2k and 2k+1.
            xyStr += modeStr;

            string[] colorConfigStr = xyStr.Split(new char[] { ',' });

            // Both lists are cleared; _dispColorList shares items with _colorList, so it is
            // refilled from the new list below.
            _colorList.Clear();
            _dispColorList.Clear();

            // i steps by 2 over 32 entries, giving 16 colors with color k at i/2; a pair not in
            // the fixed table decodes to black with an empty name.
            for (int i = 0; i < NUMSTATES; i += 2)
            {
                byte red;
                byte green;
                byte blue;
                string colorName;

                GetRGBFromXY(colorConfigStr[i], colorConfigStr[i + 1], out red, out green, out blue, out colorName);

                // Records where the pure primaries landed, e.g. a red pair in the third slot gives
                // redIndex 2.
                if (red == 255 && green == 0 && blue == 0)
                    redIndex = i / 2;
                else if (red == 0 && green == 255 && blue == 0)
                    greenIndex = i / 2;
                else if (red == 0 && green == 0 && blue == 255)
                    blueIndex = i / 2;

                _colorList.Add(new ColorItem(Color.FromRgb(red, green, blue), colorName));
            }

            // Only 14 custom colors options
            for (int i = 0; i < 14; ++i)
                _dispColorList.Add(_colorList[i]);
        }

        /// <summary>
        /// Sets up commands, option lists and every per-state array at NUMSTATES entries; nothing
        /// is read here, so colors and states stay empty until a connection or an offline load.
        /// </summary>
        public K50ProTouchDispVM(string devName) : base(devName, false)
        {
            BannerLogoSrcLoc = new BitmapImage(new Uri("C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));

            // Commands
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);

            // Init device independent members
            IntensityOptions = new string[] { "Hi", "Med", "Low", "Off" };
            // Position in each option array is the number the device and files use, e.g.
            // AnimationTypes index 2 is Flash and IntensityOptions index 3 is Off, so reordering
            // them changes what stored configs mean.
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[] { "CW", "CCW" };
            AudibleOptions = new string[] { "Off", "Steady", "Pulsed", "SOS" };
            // Every state starts with the three-entry list that includes Pattern, all sharing one
            // array instance; UpdateHapticOptions swaps in per-state lists later.
            HapticOptions = new string[NUMSTATES][];
            for (int i = 0; i < NUMSTATES; i++)
                HapticOptions[i] = _hapticOptionsPattern;


            // Init unique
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
            _audibles = new string[NUMSTATES];
            _sequences = new string[NUMSTATES];
            _haptics = new string[NUMSTATES];
            // Direction and audible default to CW and Off; the other interface arrays stay null
            // until filled by a read or load.
            for (int i = 0; i < NUMSTATES; ++i)
            {
                _directions[i] = "CW";
                _audibles[i] = "Off";
            }

            _devAnimTyps = new string[NUMSTATES];
            _devColors1 = new Color[NUMSTATES];
            _devColors2 = new Color[NUMSTATES];
            _devBrightnesses1 = new string[NUMSTATES];
            _devBrightnesses2 = new string[NUMSTATES];
            _devSpeeds = new string[NUMSTATES];
            _devPatterns = new string[NUMSTATES];
            _devDirections = new string[NUMSTATES];
            _devHaptics = new string[NUMSTATES];
            _devsequences = new string[NUMSTATES];

            factoryDevAnimTyps = new string[NUMSTATES];
            factoryDevColors1 = new Color[NUMSTATES];
            factoryDevColors2 = new Color[NUMSTATES];
            factoryDevBrightnesses1 = new string[NUMSTATES];
            factoryDevBrightnesses2 = new string[NUMSTATES];
            factoryDevSpeeds = new string[NUMSTATES];
            factoryDevPatterns = new string[NUMSTATES];
            factoryDevDirections = new string[NUMSTATES];
            factoryDevHaptics = new string[NUMSTATES];
            factorySequences = new string[NUMSTATES];

            compareDevAnimTyps = new string[NUMSTATES];
            compareDevColors1 = new Color[NUMSTATES];
            compareDevColors2 = new Color[NUMSTATES];
            compareDevBrightnesses1 = new string[NUMSTATES];
            compareDevBrightnesses2 = new string[NUMSTATES];
            compareDevSpeeds = new string[NUMSTATES];
            compareDevPatterns = new string[NUMSTATES];
            compareDevDirections = new string[NUMSTATES];
            compareDevHaptics = new string[NUMSTATES];
            compareDevSequences = new string[NUMSTATES];

            // Display app specific
            _logicModeChanged = false;
            _globalSelectionsChanged = new bool[4];
            // 320 flags, ten per state, matching the offsets CheckForChanges uses.
            _selectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS];

            // Preview members
            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled = new bool[NUMSTATES];

            // Every preview button starts enabled with the Start caption.
            for (int i = 0; i < NUMSTATES; ++i)
            {
                _previewButtonTexts[i] = STARTPREVIEWSTR;
                _previewEnabled[i] = true;
            }

            previewIndex = 0;
            InPreview = false;

            _readWriteStatus = "";
            _showSpinner = false;
        }

        private int[] _percentVal = Enumerable.Range(0, 101).ToArray();
        /// <summary>
        /// Returns "0" through "100" as strings, building a new array each time it is read.
        /// </summary>
        public string[] Percents
        {
            get
            {
                return _percentVal.Select(x => x.ToString()).ToArray();
            }
        }



        #region Bindable Properties and Commands

        /// <summary>
        /// Static, so connection state, offline mode and the read/write enables are shared by every
        /// instance of this class, while each instance raises change notices only for its own
        /// bindings.
        /// </summary>
        private static bool _isConnected;
        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; NotifyPropertyChanged("IsConnected"); }
        }

        private static bool _isInOfflineMode;
        public bool IsInOfflineMode
        {
            get { return _isInOfflineMode; }
            set { _isInOfflineMode = value; NotifyPropertyChanged("IsInOfflineMode"); }
        }

        /// <summary>
        /// Toggled by PreviewCMDImpl; while true, CheckForChanges may resend the previewed state.
        /// </summary>
        public bool InPreview
        {
            get { return _inPreview; }
            set { _inPreview = value; NotifyPropertyChanged("InPreview"); }
        }

        private static bool _enableRead;
        public bool EnableRead
        {
            get { return _enableRead; }
            set { _enableRead = value; NotifyPropertyChanged("EnableRead"); }
        }

        private static bool _enableWrite;
        public bool EnableWrite
        {
            get { return _enableWrite; }
            set { _enableWrite = value; NotifyPropertyChanged("EnableWrite"); }
        }

        // View mapping to options 
        public ImageSource BannerLogoSrcLoc
        {
            get { return _bannerLogoSrcLoc; }
            set { _bannerLogoSrcLoc = value; NotifyPropertyChanged("BannerLogoSrcLoc"); }
        }

        // View mapping to options 
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }

        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] AudibleOptions { get; set; }


        /// <summary>
        /// The stored haptic number is the position in _hapticOptionsPattern (Off 0, On 1, Pattern
        /// 2); the two-entry list is what non-flash animations may choose from.
        /// </summary>
        private string[] _hapticOptionsNoPattern = new string[] { "Off", "On" };
        private string[] _hapticOptionsPattern = new string[] { "Off", "On", "Pattern" };

        private string[][] _hapticOptions;
        public string[][] HapticOptions
        {
            get { return _hapticOptions; }
            set { _hapticOptions = value; NotifyPropertyChanged("HapticOptions"); }
        }


        public string WiringDiagramPath
        {
            get { return _wiringDiagramPath; }
            set { _wiringDiagramPath = value; NotifyPropertyChanged("WiringDiagramPath"); }
        }

        // Device > Display
        public int DisplayNumber
        {
            get { return _displayNumber; }
            set { _displayNumber = value; NotifyPropertyChanged("DisplayNumber"); }
        }

        // Device > New Colors
        public ObservableCollection<ColorItem> ColorList
        {
            // Binds to the 14-entry display list, not the full 16-color _colorList.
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
        public string[] Sequences
        {
            get { return _sequences; }
            set { _sequences = value; NotifyPropertyChanged("Sequences"); }
        }
        public string[] DevSequences
        {
            get { return _devsequences; }
            set { _devsequences = value; NotifyPropertyChanged("DevSequences"); }
        }
        public string[] Haptics
        {
            get { return _haptics; }
            set { _haptics = value; NotifyPropertyChanged("Haptics"); }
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
        public string[] DevHaptics
        {
            get { return _devHaptics; }
            set { _devHaptics = value; NotifyPropertyChanged("DevHaptics"); }
        }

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


        private bool _showHaptic = false;
        /// <summary>
        /// In this class its value is read only when reporting a write.
        /// </summary>
        public bool ShowHaptic
        {
            get { return _showHaptic; }
            set { _showHaptic = value; NotifyPropertyChanged("ShowHaptic"); }
        }

        private string _readWriteStatus;
        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus"); }
        }

        private bool _showSpinner;
        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set { _showSpinner = value; NotifyPropertyChanged("ShowSpinner"); }
        }

        #endregion
        #region Commands
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand CheckForGlobalChangesCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }
        public ICommand TouchStateChangedCMD { get; private set; }
        public ICommand TouchConfigCMD { get; private set; }

        /// <summary>
        /// True as soon as any field flag is set; the flags come from CheckForChanges, so the
        /// result reflects the last check rather than the live arrays.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool result = false;

            foreach (var item in SelectionsChanged)
            {
                if (item == true)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }
        #endregion


        /// <summary>
        /// Limits haptic choices by animation: Flash and Two Color Flash allow Off, On and Pattern,
        /// and every other animation allows Off and On. If the current choice is not allowed, e.g.
        /// Pattern under Steady or a null value, it becomes On, the last allowed entry, and true is
        /// returned so the caller flags haptic as changed.
        /// </summary>
        bool UpdateHapticOptions(int rowIndex)
        {
            bool result = false;

            var anim = AnimTyps[rowIndex];
            if ((anim == "Flash") || (anim == "Two Color Flash"))
            {
                HapticOptions[rowIndex] = _hapticOptionsPattern;
            }
            else
            {
                HapticOptions[rowIndex] = _hapticOptionsNoPattern;
                if (Array.IndexOf(HapticOptions[rowIndex], Haptics[rowIndex]) == -1)
                {
                    Haptics[rowIndex] = HapticOptions[rowIndex][HapticOptions[rowIndex].Length - 1];
                    result = true;
                }
            }

            // Notices are raised even when nothing changed, since the per-state list may have been
            // swapped.
            NotifyPropertyChanged("HapticOptions");
            NotifyPropertyChanged("Haptics");

            return result;
        }
        /// <summary>
        /// Only while connected, sets each field flag to whether the interface value differs from
        /// the compare baseline; Color fields compare by channel values. Afterwards, if a preview
        /// runs and any field of the previewed state differs from the Preview snapshot, the state
        /// is resent.
        /// </summary>
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                // Covers states 0 to 7; flags for higher states are not touched here.
                for (int i = 0; i < 8; ++i)
                {
                    if (AnimTyps[i] != compareDevAnimTyps[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS] = false;

                    if (Colors1[i] != compareDevColors1[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 1] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 1] = false;
                    if (Brightnesses1[i] != compareDevBrightnesses1[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 2] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 2] = false;

                    if (Colors2[i] != compareDevColors2[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 3] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 3] = false;
                    if (Brightnesses2[i] != compareDevBrightnesses2[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 4] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 4] = false;

                    // Sequence uses flag 8 and is checked before speed; each field writes its own
                    // fixed offset, so the order of these checks does not matter.
                    if (Sequences[i] != compareDevSequences[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 8] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 8] = false;

                    if (Speeds[i] != compareDevSpeeds[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 5] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 5] = false;
                    if (Patterns[i] != compareDevPatterns[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 6] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 6] = false;

                    if (Directions[i] != compareDevDirections[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 7] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 7] = false;

                    // UpdateHapticOptions sits first in the || so it runs for every state even
                    // when the haptic value is unchanged, and a forced reset to On counts as a
                    // change.
                    if (UpdateHapticOptions(i) || Haptics[i] != compareDevHaptics[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 9] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 9] = false;



                }
                NotifyPropertyChanged("SelectionsChanged");

                // Update if a preview is in progress
                if (InPreview == true)
                {
                    // Any single field differing from the snapshot is enough to resend the whole
                    // state.
                    if ((PreviewAnimTyp != AnimTyps[previewIndex] || PreviewColor1 != Colors1[previewIndex] ||
                        PreviewColor2 != Colors2[previewIndex] || PreviewBrightness1 != Brightnesses1[previewIndex] ||
                        PreviewBrightness2 != Brightnesses2[previewIndex] || PreviewSpeed != Speeds[previewIndex] ||
                        PreviewPattern != Patterns[previewIndex] || PreviewDirection != Directions[previewIndex] ||
                        PreviewHaptic != Haptics[previewIndex] || PreviewSequence != Sequences[previewIndex]))
                    {
                        PreviewLiveUpdate();
                    }
                }
            }
        }


        /// <summary>
        /// Copies element by element into the existing Dev arrays, so anything pointing at them,
        /// such as the compare arrays after the first write, sees the new values; all change flags
        /// are cleared.
        /// </summary>
        private void CopyInterfaceToDev()
        {
            SelectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS];

            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Brightnesses1, DevBrightnesses1, NUMSTATES);
            Array.Copy(Brightnesses2, DevBrightnesses2, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Haptics, DevHaptics, NUMSTATES);
            Array.Copy(Sequences, DevSequences, NUMSTATES);
        }
        /// <summary>
        /// Reverse copy, then reapplies the haptic rules to every state, which may turn a Pattern
        /// haptic into On in the interface only.
        /// </summary>
        private void CopyDevToInterface()
        {
            SelectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS];

            Array.Copy(DevAnimTyps, AnimTyps, NUMSTATES);
            Array.Copy(DevColors1, Colors1, NUMSTATES);
            Array.Copy(DevColors2, Colors2, NUMSTATES);
            Array.Copy(DevBrightnesses1, Brightnesses1, NUMSTATES);
            Array.Copy(DevBrightnesses2, Brightnesses2, NUMSTATES);
            Array.Copy(DevSpeeds, Speeds, NUMSTATES);
            Array.Copy(DevPatterns, Patterns, NUMSTATES);
            Array.Copy(DevDirections, Directions, NUMSTATES);
            Array.Copy(DevHaptics, Haptics, NUMSTATES);
            Array.Copy(DevSequences, Sequences, NUMSTATES);

            for (int i = 0; i < NUMSTATES; ++i)
                UpdateHapticOptions(i);
        }

        /// <summary>
        /// Arrays are changed in place, so bindings need these notices to refresh after a load or
        /// read.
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
            NotifyPropertyChanged("Haptics");
            NotifyPropertyChanged("Sequences");
        }

        /// <summary>
        /// Re-validates the device before each update, since the unit may be swapped mid-preview;
        /// CorrectDevice returns false for a different model or wire count and null when nothing
        /// answers. On success the single state is sent with the preview flag on a worker task so
        /// the UI does not wait.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            string configStr;
            bool? correctDevice = CorrectDevice("write");

            if (correctDevice == true)
            {
                // GatherAnimSettings(index) also refreshes the Preview snapshot, so the same
                // change is not resent on the next check.
                configStr = GatherAnimSettings(previewIndex);

                Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
            }
            else
            {
                string exceptionMsg;
                if (correctDevice == false)
                    exceptionMsg = string.Format("Preview update failed: Device has been swapped for a different model. " +
                                                 "Connect a {0}-Wire device of type {1} to continue previewing.", NUMWIRES, Name);
                else
                    exceptionMsg = "Preview update failed: Device was not detected. Please check the wired connection.";

                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }
        /// <summary>
        /// Toggles a preview of one state: stopping sends an empty state with the flag false and
        /// restores buttons and read/write, while starting validates the device, locks every other
        /// preview button, disables read and write and sends the chosen state.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            string configStr;

            // The grid passes the row number; a call without it, as from OnDisconnected, keeps the
            // current previewIndex, which the stop branch needs to reset the right caption.
            if (indexIn != null)
                previewIndex = Convert.ToInt32(indexIn);

            // The stop command is sent synchronously, without checking which device is connected.
            if (InPreview == true)
            {
                // Send command to end preview
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);

                // Read and write come back only if the device is still connected; after a
                // disconnect they stay off.
                if (IsConnected == true)
                {
                    EnableRead = true;
                    EnableWrite = true;
                }

                // Reenable preview buttons
                for (int i = 0; i < NUMSTATES; ++i)
                    PreviewEnabled[i] = true;

                // Update Preview button text
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;

                // Top menu item enable/disable
                EnableAdvancedSettingsMenu = false;

                // Update Preview state
                InPreview = !InPreview;

                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                bool? correctDevice = CorrectDevice("write");

                if (correctDevice == true)
                {
                    // Top menu item enable/disable
                    EnableAdvancedSettingsMenu = false;

                    // Disable all preview buttons besides the selected one
                    for (int i = 0; i < NUMSTATES; ++i)
                        PreviewEnabled[i] = false;

                    // Update Preview button text
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;

                    // Always enable button at the preview index
                    PreviewEnabled[previewIndex] = true;

                    // Update
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");

                    // Read and write are locked for the whole preview so the device is not
                    // configured while showing a preview state.
                    EnableRead = false;
                    EnableWrite = false;

                    configStr = GatherAnimSettings(previewIndex);

                    // InPreview is set once the task is queued and does not wait for the device to
                    // accept the state.
                    Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));

                    InPreview = !InPreview;
                }
                else
                {
                    string exceptionMsg;
                    if (correctDevice == false)
                        exceptionMsg = string.Format("Preview failed: Device has been swapped for a different model. " +
                                                     "Connect a {0}-Wire device of type {1} to preview this configuration.", NUMWIRES, Name);
                    else
                        exceptionMsg = "Preview failed: Device was not detected. Please check the wired connection.";

                    Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                }
            }
        }

        /// <summary>
        /// Writes the whole configuration on a worker task. On success it logs the write, copies
        /// the interface into the Dev arrays and, on the first write, points the compare arrays at
        /// the Dev arrays so later checks compare against what was written. Any exception becomes a
        /// failure status, and finally clears the spinner on every path.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                bool? correctDevice = CorrectDevice("write");

                if (correctDevice == true)
                {
                    // Both arguments of GatherConfigData are ignored by it; the full 32-state
                    // string is always built.
                    string configStr = GatherConfigData(false, 0);

                    if (_connDevice.Configure(configStr))
                    {
                        string category = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);

                        Dictionary<string, string> extra = new Dictionary<string, string>
                        {
                            { "Event", "Write" },
                            { "DeviceType", ViewModelBase._mainDevice.DevName },
                            { "ModelName",  ViewModelBase._mainDeviceConfig.ModelName },
                            { "WireCount",  NUMWIRES.ToString() },
                            { "IsHapticModel", ShowHaptic.ToString() }
                        };

                        // Info-level event carrying device name, model, wire count and the haptic
                        // flag.
                        SentrySendMessage(category, extra, ErrorLevel.Info);

                        CopyInterfaceToDev();

                        // Reference assignment: from here on compare and Dev are the same arrays,
                        // so each later CopyInterfaceToDev moves the baseline too and no further
                        // assignment is needed.
                        if (deviceModifiedByProEditor == false)
                        {
                            compareDevAnimTyps = DevAnimTyps;
                            compareDevColors1 = DevColors1;
                            compareDevColors2 = DevColors2;
                            compareDevBrightnesses1 = DevBrightnesses1;
                            compareDevBrightnesses2 = DevBrightnesses2;
                            compareDevSpeeds = DevSpeeds;
                            compareDevPatterns = DevPatterns;
                            compareDevDirections = DevDirections;
                            compareDevHaptics = DevHaptics;
                            compareDevSequences = DevSequences;

                            deviceModifiedByProEditor = true;
                        }

                        HighlightAdvancedSettingsMenu = false;
                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        ReadWriteStatus = "Device Write Failure";
                        string writeFailureMsg = "Write failed: No response from device. Please check the comms connection.";
                        ShowSpinner = false;
                        // The message box is shown through the dispatcher because this code runs
                        // off the UI thread.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            ShowSpinner = false;
                            Xceed.Wpf.Toolkit.MessageBox.Show(writeFailureMsg);
                        }));
                    }
                }
                else
                {
                    string exceptionMsg;
                    if (correctDevice == false)
                        exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. " +
                                                     "Connect a {0}-Wire device of type {1} to write this configuration.", NUMWIRES, Name);
                    else
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";

                    ReadWriteStatus = "Device Write Failure";
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        ShowSpinner = false;
                        Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                    }));
                }
                }
                catch (Exception)
                {
                    ReadWriteStatus = "Device Write Failure";
                }
                finally
                {
                    ShowSpinner = false;
                }
            });
        }

        /// <summary>
        /// Builds the device write string: 32 states of ten fields from GatherAnimSettings, then
        /// custom intensity 100, speed 15 and DisplayNumber, a colon, then 16 XY pairs from
        /// _colorList and 16 more fixed values. With 16 colors that is 323 values before the colon
        /// and 48 after, the same layout ReadDeviceCMDImpl parses.
        /// </summary>
        private string GatherConfigData(bool doingPreview, int index)
        {
            StringBuilder configStr = new StringBuilder();

            // Add anim fields
            configStr.AppendFormat("{0}", GatherAnimSettings());

            // Add default custom intensity, speed
            configStr.AppendFormat(",{0},{1},{2}", 100, 15, DisplayNumber);

            // Add colors
            configStr.AppendFormat(":"); // delineate colors here because we can
            // _colorList needs at least 16 entries here, which a device read or offline load
            // provides; a color not in the fixed table is sent as 0,0.
            for (int i = 0; i < NUMSTATES / 2; i++)
            {
                int xVal = 0;
                int yVal = 0;

                Color rgb = (Color)_colorList[i].Color;
                GetXYFromRGB(rgb.R, rgb.G, rgb.B, out xVal, out yVal);

                configStr.AppendFormat((i > 0 ? "," : "") + "{0},{1}", xVal, yVal);
            }

            // Need to add ref color values to fill all 16 expected fields
            configStr.AppendFormat(",{0},{1},{2},{3}", 1, 2, 0, 3);

            // i from 4 to 15 adds 12 zeros, completing 16 values after the four fixed ones.
            for (int i = 4; i < NUMSTATES / 2; ++i)
            {
                configStr.AppendFormat(",{0}", 0);
            }
            return configStr.ToString();
        }

        /// <summary>
        /// "50" gives 127.5, which Math.Round (round half to even) makes 128, and "100" gives 255;
        /// non-numeric text throws.
        /// </summary>
        private string ScaleUp(string value)
        {
            // Adjust % scale to program scale
            return System.Math.Round((double.Parse(value) / 100) * 255).ToString();
        }
        /// <summary>
        /// "128" gives 50.196, rounded to 50, so a percent of 50 survives a round trip through
        /// ScaleUp.
        /// </summary>
        private string ScaleDown(string value)
        {
            // Adjust program scale to % scale
            return System.Math.Round((double.Parse(value) / 255) * 100).ToString();
        }

        /// <summary>
        /// With no index it emits all 32 states; with an index, only that state, and it records it
        /// as the preview snapshot. Per state the order is animation, color 1, color 2, brightness
        /// 1, brightness 2, speed, pattern, direction, sequence, haptic; colors become _colorList
        /// positions through ColorToString, sequence is scaled by ScaleUp, and the rest are sent as
        /// option text.
        /// </summary>
        private string GatherAnimSettings(int index = -1)
        {
            StringBuilder configStr = new StringBuilder();

            if (index == -1)
            {
                // Add anim fields
                for (int i = 0; i < NUMSTATES; i++)
                {
                    // States 2 and 6 are emitted with the values of states 1 and 5, so whatever
                    // the interface holds for states 2 and 6 is not sent.
                    if (i == 2 || i == 6)
                    {
                        // The i > 0 test puts a comma between states and none before the first.
                        configStr.AppendFormat((i > 0 ? "," : "") + "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                            AnimTyps[i - 1], ColorToString(Colors1[i - 1]), ColorToString(Colors2[i - 1]), Brightnesses1[i-1], Brightnesses2[i - 1], Speeds[i - 1], Patterns[i - 1],
                            Directions[i - 1], ScaleUp(Sequences[i - 1]), Haptics[i - 1]);
                    }
                    else
                        configStr.AppendFormat((i > 0 ? "," : "") + "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                            AnimTyps[i], ColorToString(Colors1[i]), ColorToString(Colors2[i]), Brightnesses1[i], Brightnesses2[i], Speeds[i], Patterns[i],
                            Directions[i], ScaleUp(Sequences[i]), Haptics[i]);
                }

            }
            else
            {
                // Add selected anim fields
                configStr.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", AnimTyps[index], ColorToString(Colors1[index]),
                    ColorToString(Colors2[index]), Brightnesses1[index], Brightnesses2[index], Speeds[index], Patterns[index],
                    Directions[index], ScaleUp(Sequences[index]), Haptics[index]);

                // Track current preview state
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
                PreviewDirection = Directions[index];
                PreviewHaptic = Haptics[index];
                PreviewSequence = Sequences[index];
            }

            return configStr.ToString();
        }

        /// <summary>
        /// Returns the position of the first _colorList entry equal to the color, as text; an
        /// absent color gives an empty string and leaves that field empty in the device string, and
        /// duplicate colors resolve to the lowest index.
        /// </summary>
        private string ColorToString(Color color)
        {
            string colorString = "";
            int index = 0;
            foreach (ColorItem c in _colorList)
            {
                if (c.Color == color)
                {
                    // Desired color matches available color
                    colorString = index.ToString();
                    break;
                }
                ++index;
            }

            return colorString;
        }

        /// <summary>
        /// Flattens _colorList into X,Y pairs, color k at 2k and 2k+1, in a NUMSTATES array; 16
        /// colors fill all 32 slots, fewer leave zeros at the end, and an unknown color gives 0,0.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            ushort[] vals = new ushort[NUMSTATES];
            int index = 0;

            foreach (ColorItem c in _colorList)
            {
                int xVal = 0;
                int yVal = 0;

                Color rgb = (Color)c.Color;
                GetXYFromRGB(rgb.R, rgb.G, rgb.B, out xVal, out yVal);

                vals[index++] = (ushort)xVal;
                vals[index++] = (ushort)yVal;
            }
            return vals;
        }
        // Convert config file to interface
        public void UpdateGUIFromConfigFile(string dataStr, byte[] hapticValues)
        {
            // Parses the nine-per-state string from LoadConfig into the interface for 16 states,
            // taking haptic from the separate array; states 16 to 31 keep their values. The ninth
            // value, which LoadConfig takes from each state's Audible element, goes into Sequences
            // unchanged, without the ScaleDown a device read applies.
            string[] configStr = dataStr.Split(new char[] { ',' });

            for (int i = 0; i < NUMSTATES / 2; i++)
            {
                // byte.Parse throws on text over 255 or non-numeric, and an index past an option
                // list, e.g. animation 12, throws in UpdateAnimControls; LoadConfig catches both.
                byte animType = byte.Parse(configStr[FILE_NUMFIELDS * i]);
                byte color1 = byte.Parse(configStr[FILE_NUMFIELDS * i + 1]);
                byte color2 = byte.Parse(configStr[FILE_NUMFIELDS * i + 2]);
                byte c1Intens = byte.Parse(configStr[FILE_NUMFIELDS * i + 3]);
                byte c2Intens = byte.Parse(configStr[FILE_NUMFIELDS * i + 4]);
                byte speed = byte.Parse(configStr[FILE_NUMFIELDS * i + 5]);
                byte pattern = byte.Parse(configStr[FILE_NUMFIELDS * i + 6]);
                byte direction = byte.Parse(configStr[FILE_NUMFIELDS * i + 7]);
                byte sequence = byte.Parse(configStr[FILE_NUMFIELDS * i + 8]);

                UpdateAnimControls(i, animType, color1, color2, c1Intens, c2Intens, speed,
                    pattern, direction, sequence, hapticValues[i]);
            }

            NotifyConfigPropertiesChanged();
        }

        /// <summary>
        /// Eight wires when the model name contains RGB14, five otherwise; only the name is
        /// examined.
        /// </summary>
        private int DetermineNumWires(string modelName, string modelPartNumber)
        {
            if (modelName.Contains(@"RGB14"))
                return 8;

            return 5;
        }

        /// <summary>
        /// Accepts the connected unit when firmware ID and major version match the stored config. A
        /// write also needs the wire count derived from the model to equal NUMWIRES; a read instead
        /// adopts that wire count, switches the option tables and stores model name and part
        /// number. Any other operation returns true on a match; a responding but different device
        /// gives false, and a unit reporting no ID and version 0.0 gives null.
        /// </summary>
        public override bool? CorrectDevice(string operation = "")
        {
            GetDeviceInfo(out string connModelName, out string connModelPartNumber, out string connFirmwareID, out Version connFirmwareVersion);

            if ((connFirmwareID == ViewModelBase._mainDeviceConfig.FirmwareID) &&
                (connFirmwareVersion.ToString().Split(new char[] { '.' })[0] == ViewModelBase._mainDeviceConfig.FirmwareVersion.Split(new char[] { '.' })[0]))
            // Checks major version only
            {
                if (operation == "write")
                {
                    // For write, check that the NUMWIRES setting matches the connected device
                    if (DetermineNumWires(connModelName, connModelPartNumber) == NUMWIRES)
                        return true;

                    return false;
                }
                else if (operation == "read")
                {
                    // Adopting the wire count here is what lets the first read after connecting
                    // set up the right tables for later writes.
                    NUMWIRES = DetermineNumWires(connModelName, connModelPartNumber);

                    if (NUMWIRES == 8)
                        SetEightWireOptions();
                    else
                        SetFiveWireOptions();

                    ViewModelBase._mainDeviceConfig.ModelName = connModelName;
                    ViewModelBase._mainDeviceConfig.ModelPartNumber = connModelPartNumber;
                }

                return true;
            }
            else if (string.IsNullOrEmpty(connFirmwareID) == false || connFirmwareVersion != new Version())
            {
                // The other case is most likely connection to the wrong device type (edit Touch for Display app and vice versa), so return false.
                return false;
            }
            else
            {
                // A connection of Unknown state most likely means there isn't anything connected.
                // Return null when comparing states (List or Text) the comparison will return false in that case.
                return null;
            }
        }

        /// <summary>
        /// Reads the device configuration: colors first, because state colors are positions in the
        /// list being rebuilt, then 32 states into the Dev arrays, DisplayNumber from the last
        /// value of the state section, the copy to the interface and the baseline setup. An empty
        /// reply or an unaccepted device shows a message and leaves the arrays unchanged.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            bool? correctDevice = CorrectDevice("read");

            if (correctDevice == true)
            {
                // Read analog outs settings:
                string connStr = string.Empty;

                connStr = _connDevice.ReadConfiguration();

                if (connStr != string.Empty)
                {
                    // Part 0 holds the state fields plus trailing values and part 1 the color XY
                    // pairs.
                    string[] deviceStr = connStr.Split(new char[] { ':' });
                    string[] animDevConfigStr = deviceStr[0].Split(new char[] { ',' });
                    string[] colorDevConfigStr = deviceStr[1].Split(new char[] { ',' });

                    _colorList.Clear();
                    _dispColorList.Clear();

                    // Same 16-color decoding as ProcessColorConfigForOfflineMode, fed by the
                    // device's pairs instead of the file.
                    for (int i = 0; i < NUMSTATES; i += 2)
                    {
                        byte red;
                        byte green;
                        byte blue;
                        string colorName;

                        GetRGBFromXY(colorDevConfigStr[i], colorDevConfigStr[i + 1], out red, out green, out blue, out colorName);

                        if (red == 255 && green == 0 && blue == 0)
                            redIndex = i / 2;
                        else if (red == 0 && green == 255 && blue == 0)
                            greenIndex = i / 2;
                        else if (red == 0 && green == 0 && blue == 255)
                            blueIndex = i / 2;

                        _colorList.Add(new ColorItem(Color.FromRgb(red, green, blue), colorName));
                    }

                    // Only 14 custom colors options
                    for (int i = 0; i < 14; ++i)
                        _dispColorList.Add(_colorList[i]);

                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        // Each state takes ten consecutive values: state 5 starts at 50, and its
                        // sequence at 58 is on the 0-255 scale, converted to a percent in
                        // UpdateAnimDevArrays.
                        byte animType = byte.Parse(animDevConfigStr[10 * i]);
                        byte color1 = byte.Parse(animDevConfigStr[10 * i + 1]);
                        byte color2 = byte.Parse(animDevConfigStr[10 * i + 2]);
                        byte c1Intens = byte.Parse(animDevConfigStr[10 * i + 3]);
                        byte c2Intens = byte.Parse(animDevConfigStr[10 * i + 4]);
                        byte speed = byte.Parse(animDevConfigStr[10 * i + 5]);
                        byte pattern = byte.Parse(animDevConfigStr[10 * i + 6]);
                        byte direction = byte.Parse(animDevConfigStr[10 * i + 7]);
                        byte sequence = byte.Parse(animDevConfigStr[10 * i + 8]);
                        byte haptic = byte.Parse(animDevConfigStr[10 * i + 9]);

                        UpdateAnimDevArrays(i, animType, color1, color2, c1Intens, c2Intens, speed,
                            pattern, direction, sequence, haptic);
                    }

                    // Get display #
                    DisplayNumber = int.Parse(animDevConfigStr[animDevConfigStr.Length - 1]);

                    // The interface is copied only after every state is parsed; the copy clears
                    // the change flags and reapplies the haptic rules.
                    CopyDevToInterface();

                    NotifyConfigPropertiesChanged();

                    // After a write the compare arrays already alias the Dev arrays, so this
                    // points them at the same arrays again; before any write each read refreshes
                    // the factory snapshot and the baseline points at it, so edits are judged
                    // against the unit's current state.
                    if (deviceModifiedByProEditor)
                    {
                        compareDevAnimTyps = DevAnimTyps;
                        compareDevColors1 = DevColors1;
                        compareDevColors2 = DevColors2;
                        compareDevBrightnesses1 = DevBrightnesses1;
                        compareDevBrightnesses2 = DevBrightnesses2;
                        compareDevSpeeds = DevSpeeds;
                        compareDevPatterns = DevPatterns;
                        compareDevDirections = DevDirections;
                        compareDevHaptics = DevHaptics;
                        compareDevSequences = DevSequences;
                    }
                    else
                    {
                        Array.Copy(DevAnimTyps, factoryDevAnimTyps, NUMSTATES);
                        Array.Copy(DevColors1, factoryDevColors1, NUMSTATES);
                        Array.Copy(DevColors2, factoryDevColors2, NUMSTATES);
                        Array.Copy(DevBrightnesses1, factoryDevBrightnesses1, NUMSTATES);
                        Array.Copy(DevBrightnesses2, factoryDevBrightnesses2, NUMSTATES);
                        Array.Copy(DevSpeeds, factoryDevSpeeds, NUMSTATES);
                        Array.Copy(DevPatterns, factoryDevPatterns, NUMSTATES);
                        Array.Copy(DevDirections, factoryDevDirections, NUMSTATES);
                        Array.Copy(DevHaptics, factoryDevHaptics, NUMSTATES);
                        Array.Copy(DevSequences, factorySequences, NUMSTATES);

                        compareDevAnimTyps = factoryDevAnimTyps;
                        compareDevColors1 = factoryDevColors1;
                        compareDevColors2 = factoryDevColors2;
                        compareDevBrightnesses1 = factoryDevBrightnesses1;
                        compareDevBrightnesses2 = factoryDevBrightnesses2;
                        compareDevSpeeds = factoryDevSpeeds;
                        compareDevPatterns = factoryDevPatterns;
                        compareDevDirections = factoryDevDirections;
                        compareDevHaptics = factoryDevHaptics;
                        compareDevSequences = factorySequences;
                    }

                    ReadWriteStatus = "Device Read Success";
                }
                else
                {
                    string exceptionMsg = string.Format("Read failed: Unable to retrieve device configuration. Please check the wired connection.");

                    ReadWriteStatus = "Device Read Failure";
                    Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
                }
            }
            else
            {
                string exceptionMsg;
                if (correctDevice == false)
                    exceptionMsg = string.Format("Read failed: Device has been swapped for a different model. " +
                                                 "Connect a device of type {0} to read its configuration.", Name);
                else
                    exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";

                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(exceptionMsg);
            }
        }

        /// <summary>
        /// Maps one state's numbers from a file to interface text by position in the option arrays;
        /// colors are looked up in _colorList, so it must already hold the file's or device's
        /// colors. Haptic is taken from the three-entry list, then UpdateHapticOptions may turn
        /// Pattern into On.
        /// </summary>
        private void UpdateAnimControls(int index, byte animType, byte color1, byte color2, byte c1Intens,
            byte c2Intens, byte speed, byte pattern, byte direction, byte sequence, byte haptic)
        {
            AnimTyps[index] = AnimationTypes[animType];
            Colors1[index] = ((Color)_colorList[color1].Color);
            Colors2[index] = ((Color)_colorList[color2].Color);
            Brightnesses1[index] = IntensityOptions[c1Intens];
            Brightnesses2[index] = IntensityOptions[c2Intens];
            Speeds[index] = SpeedOptions[speed];
            Patterns[index] = PatternOptions[pattern];
            Directions[index] = DirectionOptions[direction];
            Haptics[index] = _hapticOptionsPattern[haptic];
            // Sequence list is from 0 to 100 so we can perform straight assignment
            Sequences[index] = sequence.ToString();

            UpdateHapticOptions(index);
        }

        /// <summary>
        /// Same mapping into the Dev arrays for device data, except sequence is scaled from 0-255
        /// to a percent; the haptic rules are applied later in CopyDevToInterface.
        /// </summary>
        private void UpdateAnimDevArrays(int index, byte animType, byte color1, byte color2, byte c1Intens,
            byte c2Intens, byte speed, byte pattern, byte direction, byte sequence, byte haptic)
        {
            DevAnimTyps[index] = AnimationTypes[animType];
            DevColors1[index] = ((Color)_colorList[color1].Color);
            DevColors2[index] = ((Color)_colorList[color2].Color);
            DevBrightnesses1[index] = IntensityOptions[c1Intens];
            DevBrightnesses2[index] = IntensityOptions[c2Intens];
            DevSpeeds[index] = SpeedOptions[speed];
            DevPatterns[index] = PatternOptions[pattern];
            DevDirections[index] = DirectionOptions[direction];
            DevHaptics[index] = _hapticOptionsPattern[haptic];
            DevSequences[index] = ScaleDown(sequence.ToString());


        }

        /// <summary>
        /// Fixed lookup from the XY text pairs the device and files use to an RGB value and a name,
        /// by exact string comparison, so "07041" would not match "7041". A pair not in the table
        /// gives black and an empty name; GetXYFromRGB is its inverse over the same 16 entries.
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
            else if (xVal.Equals("1700") && yVal.Equals("3403"))
            {
                r = 47; g = 255; b = 212;
                colorName = "Cyan";
            }
            else if (xVal.Equals("3280") && yVal.Equals("3371"))
            {
                r = g = b = 255;
                colorName = "White";
            }
            else if (xVal.Equals("5556") && yVal.Equals("4202"))
            {
                r = 255; g = 153; b = 3;
                colorName = "Amber";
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
            else if (xVal.Equals("6155") && yVal.Equals("3703"))
            {
                r = 255; g = 99; b = 0;
                colorName = "Orange";
            }
            else if (xVal.Equals("1553") && yVal.Equals("2465"))
            {
                r = 3; g = 239; b = 255;
                colorName = "Sky Blue";
            }
            else if (xVal.Equals("2165") && yVal.Equals("889"))
            {
                r = 122; g = 106; b = 255;
                colorName = "Violet";
            }
            else if (xVal.Equals("1772") && yVal.Equals("5361"))
            {
                r = 0; g = 255; b = 75;
                colorName = "Spring Green";
            }
            else if (xVal.Equals("2000") && yVal.Equals("2000"))
            {
                r = 55; g = 205; b = 255;
                colorName = "Turquoise";
            }
            else if (xVal.Equals("5000") && yVal.Equals("4000"))
            {
                r = 255; g = 180; b = 22;
                colorName = "Peach";
            }
        }

        /// <summary>
        /// Inverse of GetRGBFromXY; any RGB not in the table, black included, gives 0,0.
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
            else if ((r == 255) && (g == 98) && (b == 191))
            {
                x = 3787;
                y = 1724;
            }
            else if ((r == 47) && (g == 255) && (b == 212))
            {
                x = 1700;
                y = 3403;
            }
            else if ((r == 255) && (g == 255) && (b == 255))
            {
                x = 3280;
                y = 3371;
            }
            else if ((r == 255) && (g == 153) && (b == 3))
            {
                x = 5556;
                y = 4202;
            }
            else if ((r == 255) && (g == 55) && (b == 107))
            {
                x = 5153;
                y = 2200;
            }
            else if ((r == 158) && (g == 255) && (b == 0))
            {
                x = 3881;
                y = 5610;
            }
            else if ((r == 255) && (g == 99) && (b == 0))
            {
                x = 6155;
                y = 3703;
            }
            else if ((r == 3) && (g == 239) && (b == 255))
            {
                x = 1553;
                y = 2465;
            }
            else if ((r == 122) && (g == 106) && (b == 255))
            {
                x = 2165;
                y = 889;
            }
            else if ((r == 0) && (g == 255) && (b == 75))
            {
                x = 1772;
                y = 5361;
            }
            else if ((r == 55) && (g == 205) && (b == 255))
            {
                x = 2000;
                y = 2000;
            }
            else if ((r == 255) && (g == 180) && (b == 22))
            {
                x = 5000;
                y = 4000;
            }
        }

        /// <summary>
        /// Optionally rereads the device, then sets the status text last so it replaces the read's
        /// own success or failure status.
        /// </summary>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead == true)
                ReadDeviceCMDImpl();

            ReadWriteStatus = statusText;
        }

        /// <summary>
        /// Loads an XML config into the interface. It needs the display's firmware ID, a matching
        /// checksum and exactly 16 states and 16 colors; offline it first rebuilds the color list
        /// from the file, while online it keeps the colors read from the device. Any exception
        /// shows a message and is reported to Sentry, with reporting failures ignored, and
        /// SaveOrLoadSuccessful becomes true only on the full success path.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            configFile = new ProEditorConfig();
            SaveOrLoadSuccessful = false;

            try
            {
                configFile.FromXmlFile(filename, myLibraryBContext);


                if (Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) == K50TouchDispFirmwareID)
                {
                    // Compute and verify checksum
                    if (CompareChecksums(filename) == true)
                    {
                        StringBuilder configFileStr = new StringBuilder();
                        // Counts are checked before anything is changed, so a malformed file
                        // leaves the interface as it was.
                        if (configFile.AnimConfig != null && configFile.AnimConfig.StateCol.Count == 16 &&
                            configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == 16)
                        {
                            int stateCount = configFile.AnimConfig.StateCol.Count;
                            State tempState;
                            byte[] hapticValues = new byte[stateCount];
                            for (int i = 0; i < stateCount; i++)
                            {
                                tempState = configFile.AnimConfig.StateCol[i];
                                configFileStr.AppendFormat("{0},", tempState.AnimType.Value);
                                configFileStr.AppendFormat("{0},", tempState.Color1.Value);
                                configFileStr.AppendFormat("{0},", tempState.Color2.Value);
                                configFileStr.AppendFormat("{0},", tempState.Intensity1.Value);
                                configFileStr.AppendFormat("{0},", tempState.Intensity2.Value);
                                configFileStr.AppendFormat("{0},", tempState.Speed.Value);
                                configFileStr.AppendFormat("{0},", tempState.Pattern.Value);
                                configFileStr.AppendFormat("{0},", tempState.Direction.Value);
                                configFileStr.AppendFormat("{0},", tempState.Audible.Value);
                                // A state without a Haptic element loads as 0, which is Off.
                                hapticValues[i] = 0;
                                if (tempState.Haptic != null)
                                    hapticValues[i] = tempState.Haptic.Value;
                            }
                            // Custom intensity and speed are appended after the 144 state values,
                            // but UpdateGUIFromConfigFile reads only the first 144.
                            configFileStr.AppendFormat("{0},", configFile.CustomConfig.CustomIntensity.Value);
                            configFileStr.AppendFormat("{0},", configFile.CustomConfig.CustomSpeed.Value);

                            // Must come before UpdateGUIFromConfigFile because color positions are
                            // resolved against _colorList.
                            if (IsInOfflineMode)
                            {
                                ProcessColorConfigForOfflineMode();
                            }
                            UpdateGUIFromConfigFile(configFileStr.ToString(), hapticValues);


                            int stateCol = configFile.ColorConfig.ColorCol.Count;
                            Dictionary<int, int> colorMap = new Dictionary<int, int>();
                            tns.Color tempColor;
                            for (int i = 0; i < stateCol; i++)
                            {
                                tempColor = configFile.ColorConfig.ColorCol[i];
                                colorMap.Add(i, Convert.ToByte(tempColor.ColorMode.Value));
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
                        // A checksum mismatch sets only the status here.
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    // A wrong firmware ID shows a message but leaves ReadWriteStatus unchanged.
                    System.Windows.MessageBox.Show(string.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.",
                                    filename));
                }
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show(string.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));

                try
                {
                    ProEditor.ViewModels.ViewModelBase.ravenClient.Capture(new SentryEvent(e));
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Starts from the template file and fills firmware ID and version, fixed values offline
        /// and the connected device's online. If the template has 16 states, 16 colors and a sense
        /// section, state indexes and color XY values are filled too. The XML is then written, its
        /// first line is replaced with an ISO-8859-1 declaration and a checksum line over the
        /// resulting text is appended.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;
            configFile = new ProEditorConfig();

            configFile.FromXmlFile(ViewModelBase.TemplateConfigFileStr, myLibraryBContext);

            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? K50TouchDispFirmwareID : Convert.ToUInt32(ViewModelBase._mainDeviceConfig.FirmwareID);
            // InvariantCulture makes a decimal point parse the same under any regional settings.
            configFile.DeviceConfig.FirmwareVersion.Value = IsInOfflineMode ? Convert.ToDecimal("1.0", CultureInfo.InvariantCulture.NumberFormat) :
                Convert.ToDecimal(ViewModelBase._mainDeviceConfig.FirmwareVersion, CultureInfo.InvariantCulture.NumberFormat);

            if ((configFile.AnimConfig != null && configFile.AnimConfig.StateCol.Count == NUMSTATES / 2) &&
                (configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == NUMSTATES / 2) &&
                configFile.SenseConfig != null)
            {
                // GatherAnimationData gives ten indexes per state; the ninth, the sequence
                // percent, goes into each state's Audible element, which is where LoadConfig reads
                // it back.
                string[] animArray = GatherAnimationData().Split(new char[] { ',' });
                State tempState;

                // Animation
                for (int i = 0; i < NUMSTATES / 2; ++i)
                {
                    tempState = configFile.AnimConfig.StateCol[i];
                    tempState.AnimType.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i]);
                    tempState.Color1.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 1]);
                    tempState.Color2.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 2]);
                    tempState.Intensity1.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 3]);
                    tempState.Intensity2.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 4]);
                    tempState.Speed.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 5]);
                    tempState.Pattern.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 6]);
                    tempState.Direction.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 7]);
                    tempState.Audible.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 8]);
                    tempState.Haptic.Value = Convert.ToByte(animArray[FILE_NUMFIELDS_HAPTIC * i + 9]);
                }

                // Custom Values
                configFile.CustomConfig.CustomIntensity.Value = 100;
                // The file's custom values are fixed at intensity 100 and speed 10, apart from the
                // 100 and 15 in the device string.
                configFile.CustomConfig.CustomSpeed.Value = 10;

                // Colors
                int colorCol = configFile.ColorConfig.ColorCol.Count;
                ushort[] xyVals = GetColorXYVals();

                for (int i = 0; i < colorCol; i++)
                {
                    tns.Color tempColor = configFile.ColorConfig.ColorCol[i];
                    tempColor.ColorX.Value = xyVals[2 * i];
                    tempColor.ColorY.Value = xyVals[2 * i + 1];
                    // Every color is saved with mode 0 whatever mode the loaded file had.
                    tempColor.ColorMode.Value = 0;
                }
            }

            // Sets the firmware ID again, now with uint.Parse; this runs even when the template
            // check failed, in which case only header fields are saved.
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? K50TouchDispFirmwareID : uint.Parse(ViewModelBase._mainDeviceConfig.FirmwareID);
            configFile.Timestamp.SetDateTime(DateTime.Now);
            configFile.Author = Environment.UserName;
            string assemblyVersionStr = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = assemblyVersionStr.Substring(0, assemblyVersionStr.Length - 2);
            // The file name is the text after the last backslash; a path with forward slashes is
            // kept whole.
            string[] filenameParts = filename.Split(new char[] { '\\' });
            configFile.Filename = filenameParts[filenameParts.Length - 1];
            configFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, Encoding.UTF8, EOLType.CRLF, myLibraryBContext);

            // Reads back what ToXmlFile wrote so the header can be swapped and the checksum
            // computed over those exact lines joined with CRLF plus a final CRLF, before the
            // checksum line is appended.
            var allLines = File.ReadLines(filename).ToList();
            allLines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            allLines.Add(GetChecksumString(String.Join("\r\n", allLines.ToArray()) + "\r\n"));
            File.WriteAllLines(filename, allLines.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Converts the first 16 states to option indexes for saving: ten values per state, -1 for
        /// any text not in its option list and sequence parsed as an integer, followed by 100 and
        /// 10. SaveConfig's Convert.ToByte throws on -1, so every saved state needs valid
        /// selections.
        /// </summary>
        private string GatherAnimationData()
        {
            StringBuilder animSettings = new StringBuilder();

            // Add anim fields
            for (int i = 0; i < NUMSTATES / 2; i++)
            {
                // Convert string values to indexes in array lists
                int indexAnimTyp = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                int indexColor1 = GetColorIndex(Colors1[i]);
                int indexColor2 = GetColorIndex(Colors2[i]);
                int indexIntens1 = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                int indexIntens2 = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                int indexSpeed = Array.IndexOf(SpeedOptions, Speeds[i]);
                int indexPattern = Array.IndexOf(PatternOptions, Patterns[i]);
                int indexDirection = Array.IndexOf(DirectionOptions, Directions[i]);
                int indexSequence = System.Convert.ToInt32(Sequences[i]);
                // Haptic is looked up in the three-entry list, so Off, On and Pattern save as 0, 1
                // and 2 whatever list the state currently shows.
                int indexHaptic = Array.IndexOf(_hapticOptionsPattern, Haptics[i]);

                animSettings.AppendFormat((i > 0 ? "," : "") + "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", indexAnimTyp,
                    indexColor1, indexColor2, indexIntens1, indexIntens2, indexSpeed, indexPattern,
                    indexDirection, indexSequence, indexHaptic);
            }

            animSettings.AppendFormat(",{0},{1}", 100, 10);

            return animSettings.ToString();
        }

        /// <summary>
        /// Numeric counterpart of ColorToString: the first matching slot in _colorList, or -1 when
        /// the color is absent.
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
