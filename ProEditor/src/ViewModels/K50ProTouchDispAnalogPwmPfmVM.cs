/*
 * Reads, edits, previews and writes the configuration of a touch display device with analog, PWM
 * and PFM outputs, in five-wire and eight-wire variants. Each of the 32 states has four parallel
 * sets of arrays: the working values bound to the view, the device's values, the factory values
 * and a comparison baseline, and the constructor sizes all four. A write runs on a worker task:
 * GatherConfigData packs the working values, together with the arrays read from the device, into
 * one ten-section string; on success the write calls CopyInterfaceToDev and reparses the operation
 * mode and display sections it sent. Configuration files load the other way through
 * UpdateGUIFromConfigFile, which fills the first 16 states and the input and output settings, then
 * applies the file's logic mode. Per-wiring tables, keyed by logic mode name and indexed by
 * IoWireMode, choose the logic table image, the wiring diagram and the state labels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media.Imaging;
using ProEditor.Properties;
using SharpRaven.Data;
using Color = System.Windows.Media.Color;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogPwmPfmVM : DeviceVMBase
    {
        #region Declarations

        /// <summary>
        /// Both wirings use 32 animation states. Files hold NUMSTATES / 2 = 16 of them.
        /// </summary>
        private const int NUMSTATES = 32;

        /// <summary>
        /// Fields per state in the animation section of a read, in StateCfg order.
        /// </summary>
        private const int NUM_STATE_FIELDS = 25;

        /// <summary>
        /// Fields per state in a configuration file: the 9 animation fields without haptic, the 10
        /// limit and display fields, and all 20 of a saved state. The first two are also the sizes
        /// of a state's blocks of change flags.
        /// </summary>
        private readonly int FILE_NUMFIELDS_ORIGINAL = 9;
        /// <summary>
        /// Sized so that state i's 10 limit and display flags start at 10 * i in
        /// _limitsDispSelectionsChanged; for example, state 3 uses flags 30 to 39.
        /// </summary>
        private readonly int FILE_NUMFIELDS_LIMITS_DISPLAY = 10;
        /// <summary>
        /// 9 animation fields, 10 limit and display fields and 1 haptic field make up these 20.
        /// </summary>
        private readonly int FILE_NUMFIELDS_TOTAL_HAPTIC = 20;

        /// <summary>
        /// Text of a state's preview button while that state is not being previewed; the
        /// constructor starts all 32 buttons on it.
        /// </summary>
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        /// <summary>
        /// Haptic choices without the pattern entry; the position of an entry is its device code,
        /// so "On" is 1.
        /// </summary>
        private string[] _hapticOptionsNoPattern = new string[] { "Off", "On" };
        /// <summary>
        /// Shared by every state by default. GatherConfigData always looks haptics up in this list,
        /// so "Pattern" is written as 2 even when a state is offered the shorter list.
        /// </summary>
        private string[] _hapticOptionsPattern = new string[] { "Off", "On", "Pattern" };

        /// <summary>
        /// Indexed by OpMode: the device's operation mode code is the position of its name here.
        /// </summary>
        private readonly string[] AllModeTypes = new string[] { "Number", "Voltage", "Current", "PWM", "PFM" };

        private string[] LOGICMODESINIT;
        private string[] LOGICMODESSELECTED;

        /// <summary>
        /// Backing field of AllowConfigFileSave; it starts false, so no save is offered before a
        /// logic mode is chosen.
        /// </summary>
        private bool _allowConfigFileSave;

        /// <summary>
        /// Folder of the logic table, wiring diagram and preview images; the constructor loads two
        /// of its images by full path.
        /// </summary>
        private string BasePath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Images\\";
        private string offlineConfigsInstallPath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
        /// <summary>
        /// Starts empty; the two strings after it hold the five-wire and eight-wire offline
        /// configurations from the application resources.
        /// </summary>
        private string K50ProTouchDisp_OfflineConfig = "";
        private string K50ProTouchDisp_Config_5Wire = Resources.Offline_K50ProTouchDispAnalogPwmPfm_5Wire_Config;
        private string K50ProTouchDisp_Config_8Wire = Resources.Offline_K50ProTouchDispAnalogPwmPfm_8Wire_Config;

        /// <summary>
        /// The init lists lead with a placeholder, so a mode sits one place later than in the
        /// matching selected list: "Four State Full Logic" is 2 in the five-wire init list and 1 in
        /// the five-wire selected list.
        /// </summary>
        private string[] LogicModesInitFiveWire = new string[] { "--Please Select--", "Three State Advanced Control (F2 Mode)", "Four State Full Logic" };
        private string[] LogicModesSelectedFiveWire = new string[] { "Three State Advanced Control (F2 Mode)", "Four State Full Logic" };
        /// <summary>
        /// The eight-wire lists add the seven-state mode that the five-wire lists lack.
        /// </summary>
        private string[] LogicModesInitEightWire = new string[] { "--Please Select--", "Three State Advanced Control (F2 Mode)", "Seven State Advanced Control (F2 Mode)", "Four State Full Logic" };
        private string[] LogicModesSelectedEightWire = new string[] { "Three State Advanced Control (F2 Mode)", "Seven State Advanced Control (F2 Mode)", "Four State Full Logic" };

        /// <summary>
        /// Indexed by IoWireMode: the white (five-wire) or gray (eight-wire) wire as an input or
        /// as the second output.
        /// </summary>
        private string[] IoWireModeOptionsFiveWire = new string[] { "Input", "Output" };
        /// <summary>
        /// Same entries as the five-wire list, so IoWireMode 0 reads "Input" and 1 reads "Output"
        /// with either wiring.
        /// </summary>
        private string[] IoWireModeOptionsEightWire = new string[] { "Input", "Output" };

        /// <summary>
        /// The 5-wire and 8-wire lists hold identical entries, and the wire-count setters swap
        /// between them.
        /// </summary>
        private ObservableCollection<MenuItemVM> DeviceLegacyMenuItemsFiveWire = new ObservableCollection<MenuItemVM>
        {
            new MenuItemVM("Green Red (C Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRC.config"),
            new MenuItemVM("Green Red (E Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRE.config"),
            new MenuItemVM("Green Red (H Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRH.config"),
            new MenuItemVM("Off Green (D Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GXD.config")
        };

        /// <summary>
        /// Built separately from the five-wire list with the same four entries and paths, so each
        /// wiring has its own collection instance.
        /// </summary>
        private ObservableCollection<MenuItemVM> DeviceLegacyMenuItemsEightWire = new ObservableCollection<MenuItemVM>
        {
            new MenuItemVM("Green Red (C Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRC.config"),
            new MenuItemVM("Green Red (E Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRE.config"),
            new MenuItemVM("Green Red (H Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GRH.config"),
            new MenuItemVM("Off Green (D Mode)", "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\LegacyConfigs\\LegacyK50T_GXD.config")
        };

        // Images per logic mode, indexed by IoWireMode.
        private Dictionary<string, string[]> LogicTablePathListFiveWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "ThreeStateAdvancedControlOneOutput.png", "ThreeStateAdvancedControlOneInput.png" } },
            { "Four State Full Logic"                   , new string[] { "FourStateFullLogic.png"              , "FourStateFullLogic.png" } },
        };

        /// <summary>
        /// Each key must match an entry of LogicModesSelectedEightWire exactly; looking up
        /// "--Please Select--" or any other missing key throws KeyNotFoundException. Four State
        /// Full Logic has one image in both slots, so the wire mode does not change it.
        /// </summary>
        private Dictionary<string, string[]> LogicTablePathListEightWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "ThreeStateAdvancedControlOneOutput.png", "ThreeStateAdvancedControlTwoOutput.png" } },
            { "Seven State Advanced Control (F2 Mode)"  , new string[] { "SevenStateAdvancedControlOneOutput.png", "SevenStateAdvancedControlTwoOutput.png" } },
            { "Four State Full Logic"                   , new string[] { "FourStateFullLogic.png"              , "FourStateFullLogic.png" } },
        };

        /// <summary>
        /// Same keys as the five-wire logic table list; entry [IoWireMode] is a file name under
        /// BasePath.
        /// </summary>
        private Dictionary<string, string[]> WiringDiagramPathListFiveWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "FiveWireTwoInput12vDiagram.png", "FiveWireTwoOutput12vDiagram.png" } },
            { "Four State Full Logic"                   , new string[] { "FiveWireOneInput12vDiagram.png", "FiveWireOneInput12vDiagram.png" } },
        };

        /// <summary>
        /// Every eight-wire mode has separate In and Out diagrams, while the five-wire Four State
        /// mode uses one diagram for both wire modes.
        /// </summary>
        private Dictionary<string, string[]> WiringDiagramPathListEightWire = new Dictionary<string, string[]>
        {
            { "Three State Advanced Control (F2 Mode)"  , new string[] { "EightWireTwoInputIn12vDiagram.png", "EightWireTwoInputOut12vDiagram.png" } },
            { "Seven State Advanced Control (F2 Mode)"  , new string[] { "EightWireThreeInputIn12vDiagram.png", "EightWireThreeInputOut12vDiagram.png" } },
            { "Four State Full Logic"                   , new string[] { "EightWireOneInputIn12vDiagram.png", "EightWireOneInputOut12vDiagram.png" } },
        };

        // State labels of the Four State Full Logic table; the other logic modes hide them.
        private Dictionary<string, string> PowerOnlyTextOptionsFiveWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Power Only" },
        };
        /// <summary>
        /// An empty string is kept for the modes that hide the label, so a lookup by any selectable
        /// mode succeeds.
        /// </summary>
        private Dictionary<string, string> JobTextOptionsFiveWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Job" },
        };
        /// <summary>
        /// Keys are the logic mode names; the values are the label text, empty for the modes that
        /// hide it.
        /// </summary>
        private Dictionary<string, string> MispickTextOptionsFiveWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Mispick" },
        };
        /// <summary>
        /// Only "Four State Full Logic" has a non-empty label in each of these tables.
        /// </summary>
        private Dictionary<string, string> SenseTextOptionsFiveWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Sense" },
        };
        /// <summary>
        /// The eight-wire label tables repeat the five-wire ones and add the seven-state mode with
        /// empty labels.
        /// </summary>
        private Dictionary<string, string> PowerOnlyTextOptionsEightWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Seven State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Power Only" },
        };
        /// <summary>
        /// Same pattern as the power-only table, with "Job" for the Four State mode.
        /// </summary>
        private Dictionary<string, string> JobTextOptionsEightWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Seven State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Job" },
        };
        /// <summary>
        /// Same pattern, with "Mispick" for the Four State mode.
        /// </summary>
        private Dictionary<string, string> MispickTextOptionsEightWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Seven State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Mispick" },
        };
        /// <summary>
        /// Same pattern, with "Sense" for the Four State mode.
        /// </summary>
        private Dictionary<string, string> SenseTextOptionsEightWire = new Dictionary<string, string>
        {
            { "Three State Advanced Control (F2 Mode)", "" }, { "Seven State Advanced Control (F2 Mode)", "" }, { "Four State Full Logic", "Sense" },
        };

        // No logic mode moves the factory states: state i keeps device state i.
        private Dictionary<string, int[]> UnmodifiedAnimMapsFiveWire = new Dictionary<string, int[]>
        {
            { "Three State Advanced Control (F2 Mode)", Enumerable.Range(0, NUMSTATES).ToArray() },
            { "Four State Full Logic", Enumerable.Range(0, NUMSTATES).ToArray() },
        };
        /// <summary>
        /// Each map is 0 to 31 in order, so entry [5] is 5 for every eight-wire mode as well.
        /// </summary>
        private Dictionary<string, int[]> UnmodifiedAnimMapsEightWire = new Dictionary<string, int[]>
        {
            { "Three State Advanced Control (F2 Mode)", Enumerable.Range(0, NUMSTATES).ToArray() },
            { "Seven State Advanced Control (F2 Mode)", Enumerable.Range(0, NUMSTATES).ToArray() },
            { "Four State Full Logic", Enumerable.Range(0, NUMSTATES).ToArray() },
        };

        #endregion Declarations

        /// <summary>
        /// The base class gets the device name and true; the body then builds the commands, the
        /// option lists and the per-state arrays before the wire-count setter chooses the option
        /// tables.
        /// </summary>
        public K50ProTouchDispAnalogPwmPfmVM(string devName) : base(devName, true)
        {
            // Both images are loaded from fixed paths under BasePath when the view model is built.
            _pwmpfmDGSource = new BitmapImage(new Uri(BasePath + "PWMPFMDiag.jpg"));
            _pickDGSource = new BitmapImage(new Uri(BasePath + "K50PTDispPickWiringDG.png"));

            // Commands
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            // Each command wraps a private handler; for example, WriteDeviceCMD runs
            // WriteDeviceCMDImpl, which does the device write on a worker task.
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            // Global change checks use the 4 flags in _globalSelectionsChanged, while per-state
            // checks use the larger per-state flag arrays.
            CheckForGlobalChangesCMD = new ActionCommand(CheckForGlobalChanges);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            // Previewing a state sends GatherAnimSettings' ten fields for that state.
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            // The same handler applies a logic mode chosen in the view or loaded from a file.
            LogicModeChangedCMD = new ActionCommand(LogicModeChangedImpl);
            ToggleSwitchStateCMD = new ActionCommand(ToggleSwitchStateImpl);
            // The wiring window's open, load and close steps each have their own command.
            ShowWiringDGCmd = new ActionCommand(ShowWiringDGCmdImpl);
            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(WiringWindowClosingImpl);

            // Init device independent members
            IntensityOptions = new string[] { "Hi", "Med", "Low", "Off" };
            // A type's position is its device code, which GatherConfigData finds with
            // Array.IndexOf: "Steady" is 1 and "Double Wave" is 11. A name missing from a list
            // gives -1.
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" };
            // The intensity, speed, pattern and direction lists are also looked up by position
            // when writing: "Fast" is 2 and "CCW" is 1.
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[] { "CW", "CCW" };
            // PwmPfmType is an index into this list; GatherConfigData maps the chosen name to its
            // place in AllModeTypes, so PWM is written as 3 and PFM as 4.
            PwmPfmTypes = new string[] { "PWM", "PFM" };
            // Every state's entry refers to the same array instance, so changing an element of
            // that shared list would change it for all 32 states.
            HapticOptions = new string[NUMSTATES][];
            for (int i = 0; i < NUMSTATES; i++)
                HapticOptions[i] = _hapticOptionsPattern;

            // Working values bound to the view; GatherConfigData and GatherAnimSettings read from
            // these arrays.
            _animTyps = new string[NUMSTATES];
            _colors1 = new Color[NUMSTATES];
            _colors2 = new Color[NUMSTATES];
            _brightnesses1 = new string[NUMSTATES];
            _brightnesses2 = new string[NUMSTATES];
            _speeds = new string[NUMSTATES];
            _patterns = new string[NUMSTATES];
            _directions = new string[NUMSTATES];
            _sequences = new string[NUMSTATES];
            _haptics = new string[NUMSTATES];
            // Limits are bytes, so each is 0 to 255, while frequencies are floats that
            // ConvertFrequencyDataBack turns into the written form.
            _voltageMins = new byte[NUMSTATES];
            _voltageMaxs = new byte[NUMSTATES];
            _currentMins = new byte[NUMSTATES];
            _currentMaxs = new byte[NUMSTATES];
            _pwmMins = new byte[NUMSTATES];
            _pwmMaxs = new byte[NUMSTATES];
            _frequencyMins = new float[NUMSTATES];
            _frequencyMaxs = new float[NUMSTATES];
            _stateStrings = new string[NUMSTATES];
            _decimals = new byte[NUMSTATES];

            // Device-side copies of the same 20 per-state fields; on the first successful write
            // the comparison arrays are pointed at these.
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
            _devVoltageMins = new byte[NUMSTATES];
            _devVoltageMaxs = new byte[NUMSTATES];
            _devCurrentMins = new byte[NUMSTATES];
            _devCurrentMaxs = new byte[NUMSTATES];
            _devPWMMins = new byte[NUMSTATES];
            _devPWMMaxs = new byte[NUMSTATES];
            _devFrequencyMins = new float[NUMSTATES];
            _devFrequencyMaxs = new float[NUMSTATES];
            _devStateStrings = new string[NUMSTATES];
            _devDecimals = new byte[NUMSTATES];

            // Factory values of the same 20 per-state fields, with the same sizes as the working
            // arrays.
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
            factoryDevVoltageMins = new byte[NUMSTATES];
            factoryDevVoltageMaxs = new byte[NUMSTATES];
            factoryDevCurrentMins = new byte[NUMSTATES];
            factoryDevCurrentMaxs = new byte[NUMSTATES];
            factoryDevPWMMins = new byte[NUMSTATES];
            factoryDevPWMMaxs = new byte[NUMSTATES];
            factoryDevFrequencyMins = new float[NUMSTATES];
            factoryDevFrequencyMaxs = new float[NUMSTATES];
            factoryDevStateStrings = new string[NUMSTATES];
            factoryDevDecimals = new byte[NUMSTATES];

            // Comparison baseline. The arrays allocated here are replaced by the Dev arrays on the
            // first successful write that this class makes.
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
            compareDevVoltageMins = new byte[NUMSTATES];
            compareDevVoltageMaxs = new byte[NUMSTATES];
            compareDevCurrentMins = new byte[NUMSTATES];
            compareDevCurrentMaxs = new byte[NUMSTATES];
            compareDevPWMMins = new byte[NUMSTATES];
            compareDevPWMMaxs = new byte[NUMSTATES];
            compareDevFrequencyMins = new float[NUMSTATES];
            compareDevFrequencyMaxs = new float[NUMSTATES];
            compareDevStateStrings = new string[NUMSTATES];
            compareDevDecimals = new byte[NUMSTATES];

            // One flag for each of the 4 global settings.
            _globalSelectionsChanged = new bool[4];
            // 32 states times 9 animation fields gives 288 flags; state i's flags start at 9 * i,
            // so state 2 uses 18 to 26.
            _selectionsChanged = new bool[NUMSTATES * FILE_NUMFIELDS_ORIGINAL];
            // 32 states times 10 fields gives 320 flags.
            _limitsDispSelectionsChanged = new bool[NUMSTATES * FILE_NUMFIELDS_LIMITS_DISPLAY];

            // Preview members
            _previewButtonTexts = new string[NUMSTATES];
            // Every state starts with the preview button enabled and showing STARTPREVIEWSTR.
            _previewEnabled = new bool[NUMSTATES];
            for (int i = 0; i < NUMSTATES; ++i)
            {
                _previewButtonTexts[i] = STARTPREVIEWSTR;
                _previewEnabled[i] = true;
            }

            // Nothing reports the wiring of a connected device, so the option tables start as the
            // offline default type's.
            SetK50ProTouchDispAnalogDeviceType(K50ProTouchDispAnalogDeviceType);
        }

        #region Bindable Properties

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
        public bool InPreview
        {
            get { return _inPreview; }
            set
            {
                _inPreview = value;
                NotifyPropertyChanged("InPreview");
            }
        }
        public bool EnableRead
        {
            get { return _enableRead; }
            set
            {
                _enableRead = value;
                NotifyPropertyChanged("EnableRead");
            }
        }
        public bool EnableWrite
        {
            get { return _enableWrite; }
            set
            {
                _enableWrite = value;
                NotifyPropertyChanged("EnableWrite");
            }
        }
        public bool ControlsLockedForIO
        {
            get { return _controlsLockedForIO; }
            set
            {
                _controlsLockedForIO = value;
                NotifyPropertyChanged("ControlsLockedForIO");
            }
        }
        /// <summary>
        /// False while no logic mode is chosen; the main window then offers no file save.
        /// </summary>
        public bool AllowConfigFileSave
        {
            get { return _allowConfigFileSave; }
            set
            {
                _allowConfigFileSave = value;
                NotifyPropertyChanged("AllowConfigFileSave");
            }
        }
        public bool InitLogicModeSelected
        {
            get { return _initLogicModeSelected; }
            set
            {
                _initLogicModeSelected = value;
                NotifyPropertyChanged("InitLogicModeSelected");
            }
        }

        // View mapping to options
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] PwmPfmTypes { get; set; }

        /// <summary>
        /// The colours a state can take, the first 14 of the device's; a read refills the list in place.
        /// </summary>
        public ObservableCollection<Xceed.Wpf.Toolkit.ColorItem> ColorList
        {
            get { return _dispColorList; }
        }

        /// <summary>
        /// The setter replaces the whole jagged array and notifies; changing one state's entry in
        /// place raises no notification.
        /// </summary>
        public string[][] HapticOptions
        {
            get { return _hapticOptions; }
            set
            {
                _hapticOptions = value;
                NotifyPropertyChanged("HapticOptions");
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

        /// <summary>
        /// The setter only stores the name and notifies; UpdateGUIFromConfigFile calls
        /// LogicModeChangedImpl after setting it.
        /// </summary>
        public string LogicMode
        {
            get { return _logicMode; }
            set
            {
                _logicMode = value;
                NotifyPropertyChanged("LogicMode");
            }
        }
        public string[] LogicModeOptions
        {
            get { return _logicModeOptions; }
            set
            {
                _logicModeOptions = value;
                NotifyPropertyChanged("LogicModeOptions");
            }
        }
        /// <summary>
        /// File name from the current wiring's logic table list, chosen by logic mode and
        /// IoWireMode.
        /// </summary>
        public string LogicTablePath
        {
            get { return _logicTablePath; }
            set
            {
                _logicTablePath = value;
                NotifyPropertyChanged("LogicTablePath");
            }
        }
        /// <summary>
        /// File name from the current wiring's diagram list, chosen the same way as LogicTablePath.
        /// </summary>
        public string WiringDiagramPath
        {
            get { return _wiringDiagramPath; }
            set
            {
                _wiringDiagramPath = value;
                NotifyPropertyChanged("WiringDiagramPath");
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

        // Inputs and outputs
        public int IoWireMode
        {
            get { return _ioWireMode; }
            set
            {
                _ioWireMode = value;
                NotifyPropertyChanged("IoWireMode");
            }
        }
        public bool IoWireModeEnabled
        {
            get { return _ioWireModeEnabled; }
            set
            {
                _ioWireModeEnabled = value;
                NotifyPropertyChanged("IoWireModeEnabled");
            }
        }
        public string IoWireModeLabel
        {
            get { return _ioWireModeLabel; }
            set
            {
                _ioWireModeLabel = value;
                NotifyPropertyChanged("IoWireModeLabel");
            }
        }
        public string[] IoWireModeTextOptions
        {
            get { return _ioWireModeTextOptions; }
            set
            {
                _ioWireModeTextOptions = value;
                NotifyPropertyChanged("IoWireModeTextOptions");
            }
        }
        /// <summary>
        /// 1 to 3 (low, standard, high); the device counts from 0.
        /// </summary>
        public int TouchSensitivity
        {
            get { return _touchSensitivity; }
            set
            {
                _touchSensitivity = value;
                NotifyPropertyChanged("TouchSensitivity");
            }
        }
        public bool LatchPersist
        {
            get { return _latchPersist; }
            set
            {
                _latchPersist = value;
                NotifyPropertyChanged("LatchPersist");
            }
        }
        /// <summary>
        /// Written as field 26 of the output section, "1" for true and "0" for false; OutputClosed2
        /// goes to field 30.
        /// </summary>
        public bool OutputClosed1
        {
            get { return _outputClosed1; }
            set
            {
                _outputClosed1 = value;
                NotifyPropertyChanged("OutputClosed1");
            }
        }
        public bool OutputClosed2
        {
            get { return _outputClosed2; }
            set
            {
                _outputClosed2 = value;
                NotifyPropertyChanged("OutputClosed2");
            }
        }
        /// <summary>
        /// Written as field 12 of the input section; LatchPersist goes to field 3.
        /// </summary>
        public bool IsLatching
        {
            get { return _isLatching; }
            set
            {
                _isLatching = value;
                NotifyPropertyChanged("IsLatching");
            }
        }
        public bool InputEnabled1
        {
            get { return _inputEnabled1; }
            set
            {
                _inputEnabled1 = value;
                NotifyPropertyChanged("InputEnabled1");
            }
        }
        public bool OutputEnabled2
        {
            get { return _outputEnabled2; }
            set
            {
                _outputEnabled2 = value;
                NotifyPropertyChanged("OutputEnabled2");
            }
        }
        /// <summary>
        /// Written as field 7 of the input section; SenseOffDelay goes to field 8. Both are
        /// ushorts, so 0 to 65535.
        /// </summary>
        public ushort SenseOnDelay
        {
            get { return _senseOnDelay; }
            set
            {
                _senseOnDelay = value;
                NotifyPropertyChanged("SenseOnDelay");
            }
        }
        public ushort SenseOffDelay
        {
            get { return _senseOffDelay; }
            set
            {
                _senseOffDelay = value;
                NotifyPropertyChanged("SenseOffDelay");
            }
        }

        // Device copies of the inputs and outputs
        public int DevIoWireMode
        {
            get { return _devIoWireMode; }
            set
            {
                _devIoWireMode = value;
                NotifyPropertyChanged("DevIoWireMode");
            }
        }
        public int DevTouchSensitivity
        {
            get { return _devTouchSensitivity; }
            set
            {
                _devTouchSensitivity = value;
                NotifyPropertyChanged("DevTouchSensitivity");
            }
        }
        public bool DevLatchPersist
        {
            get { return _devLatchPersist; }
            set
            {
                _devLatchPersist = value;
                NotifyPropertyChanged("DevLatchPersist");
            }
        }
        public bool DevOutputClosed1
        {
            get { return _devOutputClosed1; }
            set
            {
                _devOutputClosed1 = value;
                NotifyPropertyChanged("DevOutputClosed1");
            }
        }
        public bool DevOutputClosed2
        {
            get { return _devOutputClosed2; }
            set
            {
                _devOutputClosed2 = value;
                NotifyPropertyChanged("DevOutputClosed2");
            }
        }
        public bool DevIsLatching
        {
            get { return _devIsLatching; }
            set
            {
                _devIsLatching = value;
                NotifyPropertyChanged("DevIsLatching");
            }
        }
        public ushort DevSenseOnDelay
        {
            get { return _devSenseOnDelay; }
            set
            {
                _devSenseOnDelay = value;
                NotifyPropertyChanged("DevSenseOnDelay");
            }
        }
        public ushort DevSenseOffDelay
        {
            get { return _devSenseOffDelay; }
            set
            {
                _devSenseOffDelay = value;
                NotifyPropertyChanged("DevSenseOffDelay");
            }
        }

        #endregion Bindable Properties

        #region Methods

        /// <summary>
        /// Runs on a worker task. Message boxes are shown through the dispatcher, while the bound
        /// properties are set directly from the task. A failed write puts the raw configuration
        /// arrays back as they were read.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            // Set before the task starts; the finally block in the task clears it on every path.
            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                // Three outcomes: true writes, false reports a different model and null reports no
                // device.
                bool? correctDevice = CorrectDevice("write");

                if (correctDevice == true)
                {
                    // Built before sending, and changes configurationData, inputConfigData and
                    // outputConfigData in place.
                    string configStr = GatherConfigData();

                    // Configure's bool result chooses between the success and failure branches; an
                    // exception thrown anywhere in the task goes to the catch below.
                    if (_connDevice.Configure(configStr))
                    {
                        string category = string.Format("Write to {0}", _mainDevice.DevName);

                        // Extra fields sent with the informational Sentry event: event name,
                        // device name, model, wire count and whether the model has haptics.
                        Dictionary<string, string> extra = new Dictionary<string, string>
                        {
                            { "Event", "Write" },
                            { "DeviceType", _mainDevice.DevName },
                            { "ModelName",  _mainDeviceConfig.ModelName },
                            { "WireCount",  NUMWIRES.ToString() },
                            { "IsHapticModel", ShowHaptic.ToString() }
                        };

                        SentrySendMessage(category, extra, ErrorLevel.Info);

                        // The device copies are refreshed before the sent sections are reparsed
                        // below.
                        CopyInterfaceToDev();
                        // The operation mode and display settings just written become the device's.
                        string[] sections = configStr.Split(':');
                        // Sections follow GatherConfigData's join order, so index 8 is the
                        // operation mode data and index 9 the display data.
                        ProcessOperationModeData(sections[8].Split(','));
                        ProcessDisplayConfigData(sections[9].Split(','));

                        // On the first successful write the baseline switches from the factory
                        // copies to the Dev arrays by reference.
                        if (deviceModifiedByProEditor == false)
                        {
                            // After this, each compare array is the same instance as its Dev
                            // array, so later changes to the Dev arrays show up in the baseline
                            // too.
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
                            compareDevVoltageMins = DevVoltageMins;
                            compareDevVoltageMaxs = DevVoltageMaxs;
                            compareDevCurrentMins = DevCurrentMins;
                            compareDevCurrentMaxs = DevCurrentMaxs;
                            compareDevPWMMins = DevPWMMins;
                            compareDevPWMMaxs = DevPWMMaxs;
                            compareDevFrequencyMins = DevFrequencyMins;
                            compareDevFrequencyMaxs = DevFrequencyMaxs;
                            compareDevStateStrings = DevStateStrings;
                            compareDevDecimals = DevDecimals;

                            // Once set, later writes skip this block, so the baseline is
                            // reassigned only once per instance.
                            deviceModifiedByProEditor = true;
                        }

                        HighlightAdvancedSettingsMenu = false;
                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        // Runs before the status and message so the in-place changes made by
                        // GatherConfigData are undone first.
                        WriteFailedUndoChanges();
                        ReadWriteStatus = "Device Write Failure";
                        string writeFailureMsg = "Write failed: No response from device. Please check the comms connection.";
                        // Dispatcher.Invoke is synchronous, so the worker waits on the UI thread
                        // until the message box is closed, then runs the finally block.
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            ShowSpinner = false;
                            Xceed.Wpf.Toolkit.MessageBox.Show(writeFailureMsg);
                        }));
                    }
                }
                else
                {
                    // NUMWIRES and Name fill in the message, for example "Connect a 5-Wire device
                    // of type ..." for a five-wire page.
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
                    // Only the status is set here; no message box is shown for an exception.
                    ReadWriteStatus = "Device Write Failure";
                }
                finally
                {
                    ShowSpinner = false;
                }
            });
        }

        /// <summary>
        /// Builds the write in the layout ReadDeviceCMDImpl reads, ten ':'-separated sections:
        /// configuration, animation (NUM_STATE_FIELDS per state, in StateCfg order), colour,
        /// engineering (empty), input, output, truth table, touch profile, operation mode (OpModeCfg
        /// order) and display (DisplayCfg order). The sections read from the device go back with this
        /// page's settings put in; the configuration, input and output arrays are changed in place,
        /// and WriteFailedUndoChanges undoes that.
        /// </summary>
        private string GatherConfigData()
        {
            // Marks the configuration as written by the editor, so the next read compares with it.
            configurationData[2] = "1";
            // Input section fields 3, 7, 8 and 12 take the latch persist, the sense on and off
            // delays and the latching flag; booleans go in as "1" or "0".
            inputConfigData[3] = LatchPersist ? "1" : "0";
            inputConfigData[7] = SenseOnDelay.ToString();
            inputConfigData[8] = SenseOffDelay.ToString();
            inputConfigData[12] = IsLatching ? "1" : "0";
            // Wire mode 1 is the device's mode 3; the device's other modes read as 0 and are kept.
            if ((IoWireMode == 1) != (outputConfigData[1] == "3"))
                outputConfigData[1] = (IoWireMode == 1) ? "3" : "0";
            // By this line outputConfigData[1] is settled: a device value "2" with IoWireMode 0
            // stays "2", IoWireMode 1 turns it into "3", and "3" with IoWireMode 0 becomes "0".
            outputConfigData[26] = OutputClosed1 ? "1" : "0";
            outputConfigData[30] = OutputClosed2 ? "1" : "0";

            // One state gives 25 fields: type, direction, pattern, speed and haptic; zeros at 5 to
            // 7; the sequence at 8; zeros at 9 and 10; colour and intensity pairs at 11 to 14; the
            // six limits at 15 to 20; the frequencies at 21 and 22; then the state text and
            // decimals. 32 states give 800 fields.
            StringBuilder animData = new StringBuilder();
            for (int i = 0; i < NUMSTATES; i++)
            {
                // Only the first state has no leading comma, so the joined fields are separated by
                // single commas with none at the start or end.
                animData.AppendFormat((i > 0 ? "," : "") +
                                      "{0},{1},{2},{3},{4},0,0,0,{5},0,0,{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19}",
                                      Array.IndexOf(AnimationTypes, AnimTyps[i]), Array.IndexOf(DirectionOptions, Directions[i]),
                                      Array.IndexOf(PatternOptions, Patterns[i]), Array.IndexOf(SpeedOptions, Speeds[i]),
                                      Array.IndexOf(_hapticOptionsPattern, Haptics[i]), ScaleUp(Sequences[i]),
                                      GetColorIndex(Colors1[i]), Array.IndexOf(IntensityOptions, Brightnesses1[i]),
                                      GetColorIndex(Colors2[i]), Array.IndexOf(IntensityOptions, Brightnesses2[i]),
                                      VoltageMins[i], VoltageMaxs[i], CurrentMins[i], CurrentMaxs[i], PWMMins[i], PWMMaxs[i],
                                      ConvertFrequencyDataBack(FrequencyMins[i]), ConvertFrequencyDataBack(FrequencyMaxs[i]),
                                      StateStrings[i], Decimals[i]);
            }

            // 16 x,y pairs, then the reference colour values that fill the 16 mode fields.
            string colorData = string.Join(",", GetColorXYVals()) + ",1,2,0,3" + string.Concat(Enumerable.Repeat(",0", NUMSTATES / 2 - 4));

            // Only the first field changes, from the 1-to-3 view scale to the device's 0-to-2
            // scale; TouchSensitivity 2 is written as "1". Every other field of tProfileData goes
            // back as read.
            string touchProfile = string.Join(",", new[] { (TouchSensitivity - 1).ToString() }.Concat(tProfileData.Skip(1)));

            // The reserved field is copied from the read data, so the device gets back its own
            // value; all other fields come from the page in OpModeCfg order.
            string opModeData = string.Join(",", Array.IndexOf(AllModeTypes, PwmPfmTypes[PwmPfmType]), ModeSwitchAllowed, HoldForStepAllowed,
                TextFromAnimation, StateFromTruthTable, PWMSignalInverted, PctInstVal, operationModeData[(int)OpModeCfg.Reserved],
                SaveChangedValue, HoldDelay, StepDelay, Number, Voltage, Current, PWM, Frequency,
                VoltageLowValue, VoltageHighValue, VoltageStepValue, CurrentLowValue, CurrentHighValue, CurrentStepValue,
                PwmLowValue, PwmHighValue, PwmStepValue, ConvertFrequencyDataBack(PfmLowValue), ConvertFrequencyDataBack(PfmHighValue),
                ConvertFrequencyDataBack(PfmStepValueLow), ConvertFrequencyDataBack(PfmStepValueHigh), FrequencyThreshold);

            // 11 display fields in DisplayCfg order, the display string last.
            string displayData = string.Join(",", DisplayBrightness, DeviceOrientation, ScrollSettings, StartupMsgType, CustomMsgDelay,
                EncodingTypeIdx, FirstDecPt, SecondDecPt, ThirdDecPt, FourthDecPt, DisplayString);

            // The empty fourth argument is the engineering section, so the result always has ten
            // sections and nine ':' separators.
            return string.Join(":", string.Join(",", configurationData), animData, colorData, "",
                string.Join(",", inputConfigData), string.Join(",", outputConfigData), string.Join(",", truthTableConfigData),
                touchProfile, opModeData, displayData);
        }

        /// <summary>
        /// One state's 10 preview fields: type, colour 1 and 2 as _colorList indexes, intensity 1
        /// and 2, speed, pattern, direction, the sequence number and haptic. The values sent are kept
        /// so CheckForChanges can tell when the previewed state is edited.
        /// </summary>
        private string GatherAnimSettings(int index)
        {
            // Stored before formatting so CheckForChanges can compare later edits against exactly
            // what was sent.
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

            // Unlike GatherConfigData, the type, intensities, speed, pattern, direction and haptic
            // are sent as their names, not as list positions; only the colours use indexes and
            // only the sequence is scaled.
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", AnimTyps[index], GetColorIndex(Colors1[index]),
                GetColorIndex(Colors2[index]), Brightnesses1[index], Brightnesses2[index], Speeds[index], Patterns[index],
                Directions[index], ScaleUp(Sequences[index]), Haptics[index]);
        }

        /// <summary>
        /// Converts a 0..100 percent to 0..255, for example "50" gives round(127.5) = 128.
        /// </summary>
        private string ScaleUp(string value)
        {
            // Adjust % scale to program scale
            return System.Math.Round((double.Parse(value) / 100) * 255).ToString();
        }

        /// <summary>
        /// Converts 0..255 back to a percent, for example "128" gives round(50.196) = 50.
        /// </summary>
        private string ScaleDown(string value)
        {
            // Adjust program scale to % scale
            return System.Math.Round((double.Parse(value) / 255) * 100).ToString();
        }

        /// <summary>
        /// Packs the 16 colours of _colorList as x,y pairs into 32 slots.
        /// </summary>
        public ushort[] GetColorXYVals()
        {
            // 32 slots hold two values per colour, colour k going to slots 2k and 2k + 1; 16
            // colours fill the array.
            ushort[] vals = new ushort[NUMSTATES];
            // Advanced twice per colour, first for x and then for y.
            int index = 0;

            foreach (Xceed.Wpf.Toolkit.ColorItem c in _colorList)
            {
                int xVal = 0;
                int yVal = 0;

                // Each ColorItem's nullable colour is cast to Color before its R, G and B bytes
                // are converted.
                Color rgb = (Color)c.Color;
                GetXYFromRGB(rgb.R, rgb.G, rgb.B, out xVal, out yVal);

                vals[index++] = (ushort)xVal;
                vals[index++] = (ushort)yVal;
            }
            return vals;
        }

        /// <summary>
        /// Convert config file to interface: LoadConfig's string holds FILE_NUMFIELDS_ORIGINAL
        /// animation fields and FILE_NUMFIELDS_LIMITS_DISPLAY limit and display fields per state
        /// (haptic comes apart), then the custom intensity and speed and the eight sense fields. The
        /// file's logic mode is applied last.
        /// </summary>
        public void UpdateGUIFromConfigFile(string dataStr, string logicMode, byte[] hapticValues)
        {
            // Split on commas only; the state text field is read as one field, so it must contain
            // no comma.
            string[] configStr = dataStr.Split(',');
            // 9 + 10 = 19 file fields per state, with haptic kept apart in hapticValues.
            int stateFields = FILE_NUMFIELDS_ORIGINAL + FILE_NUMFIELDS_LIMITS_DISPLAY;

            // Only the first 16 states come from the file; states 16 to 31 keep their values.
            for (int i = 0; i < NUMSTATES / 2; i++)
            {
                // State i's fields start at 19 * i; for state 2 that is 38, reaching field 56.
                // Fields b to b + 8 are the animation settings and b + 9 to b + 18 the limits and
                // display settings, with hapticValues[i] passed between them.
                int b = stateFields * i;
                // byte.Parse throws on empty, non-numeric or over-255 fields, and LoadConfig's catch
                // reports it.
                UpdateAnimControls(i, byte.Parse(configStr[b]), byte.Parse(configStr[b + 1]), byte.Parse(configStr[b + 2]),
                    byte.Parse(configStr[b + 3]), byte.Parse(configStr[b + 4]), byte.Parse(configStr[b + 5]),
                    byte.Parse(configStr[b + 6]), byte.Parse(configStr[b + 7]), byte.Parse(configStr[b + 8]), hapticValues[i],
                    byte.Parse(configStr[b + 9]), byte.Parse(configStr[b + 10]), byte.Parse(configStr[b + 11]),
                    byte.Parse(configStr[b + 12]), byte.Parse(configStr[b + 13]), byte.Parse(configStr[b + 14]),
                    ushort.Parse(configStr[b + 15]), ushort.Parse(configStr[b + 16]), configStr[b + 17], byte.Parse(configStr[b + 18]));
            }
            // Raised once after all 16 states are set.
            NotifyConfigPropertiesChanged();

            // Counted from the end, so the eight sense fields are always the last eight. With 16 ×
            // 19 = 304 state fields, plus the custom intensity and speed, the string holds 314
            // fields and this index is 306.
            int sense = configStr.Length - 8;
            // Convert.ToInt32 throws FormatException on a non-numeric field; TouchSensitivity and
            // the delays below use Parse, which throws the same way.
            IoWireMode = Convert.ToInt32(configStr[sense]);
            // Only the exact text "1" sets a flag; any other value clears it.
            OutputClosed1 = configStr[sense + 1] == "1";
            OutputClosed2 = configStr[sense + 2] == "1";
            IsLatching = configStr[sense + 3] == "1";
            SenseOnDelay = ushort.Parse(configStr[sense + 4]);
            SenseOffDelay = ushort.Parse(configStr[sense + 5]);
            TouchSensitivity = int.Parse(configStr[sense + 6]);
            LatchPersist = configStr[sense + 7] == "1";

            // Applied last, after the wire mode and the rest of the file are in place.
            LogicMode = logicMode;
            LogicModeChangedImpl();
        }

        /// <summary>
        /// The state text column shows only while the device takes its text from the animation.
        /// </summary>
        private void UpdateVisibilities()
        {
            // Any other value, 0 included, hides the column.
            StateDisplayStringVis = TextFromAnimation == 1;
        }

        /// <summary>
        /// The range text shows the selected signal type's range on the Operation Mode tab. The PWM
        /// and PFM limits of the states are fixed.
        /// </summary>
        private void UpdateRangeTextAndLimitValues()
        {
            // PwmPfmType indexes PwmPfmTypes, so 1 gives the PFM range and 0 gives the PWM range;
            // for example, a PWM low of 0 and high of 100 gives "0 - 100".
            if (PwmPfmTypes[PwmPfmType] == "PFM")
                MaxThreshText = string.Format("{0} - {1}", PfmLowValue, PfmHighValue);
            else
                MaxThreshText = string.Format("{0} - {1}", PwmLowValue, PwmHighValue);
        }

        private void ResetOperationModeConfigHighliting()
        {
            // Clears every change highlight on the operation mode tab, one flag for each field
            // that GatherConfigData writes in the operation mode section.
            PwmPfmTypeSelChanged = ModeSwitchAllowedChanged = HoldForStepAllowedChanged = TextFromAnimationChanged = false;
            StateFromTruthTableChanged = PWMSignalInvertedChanged = PctInstValChanged = SaveChangedValueChanged = false;
            HoldDelayChanged = StepDelayChanged = NumberChanged = VoltageChanged = CurrentChanged = PWMChanged = FrequencyChanged = false;
            VoltageLowValueSelChanged = VoltageHighValueSelChanged = VoltageStepValueSelChanged = false;
            CurrentLowValueSelChanged = CurrentHighValueSelChanged = CurrentStepValueSelChanged = false;
            PwmLowValueSelChanged = PwmHighValueSelChanged = PwmStepValueSelChanged = false;
            PfmLowValueSelChanged = PfmHighValueSelChanged = PfmStepValueLowSelChanged = PfmStepValueHighSelChanged = false;
            FrequencyThresholdChanged = false;
        }

        private void ResetDisplayConfighHighlighting()
        {
            // Clears the change highlight of each of the 11 display fields that GatherConfigData
            // writes.
            DisplayBrightnessChanged = DeviceOrientationChanged = ScrollSettingsChanged = StartupMsgTypeChanged = false;
            CustomMsgDelayChanged = EncodingTypeIdxChanged = false;
            FirstDecPtChanged = SecondDecPtChanged = ThirdDecPtChanged = FourthDecPtChanged = DisplayStringChanged = false;
        }

        #endregion Methods
    }
}
