/*
 * Holds the state behind an S100Pro device editor screen: images to bind, option lists for combo
 * boxes, tooltip text, and arrays of settings kept per state and per threshold. The constructor
 * loads every image from a fixed install folder, maps each command to its handler, fills the
 * option lists, and allocates all of the arrays. Settings for each state are kept in three
 * parallel groups, all indexed the same way: editable arrays, `_dev` arrays, and `...Changed` flag
 * arrays. Each property written out by hand calls NotifyPropertyChanged in its setter. Writing to
 * one element of an exposed array does not call that setter.
 */
using ProEditor.Properties;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {
        #region Variable Declarations



        /// <summary>
        /// Starts as an empty string, so nothing in it names a tile until it is assigned.
        /// </summary>
        private string _tileIDForConfig = string.Empty;
        /// <summary>
        /// Sets the length of `_cfgTileHighlightArr` in the constructor. Changing it after
        /// construction has no effect on an array that already exists.
        /// </summary>
        private int _numTilesToHighlight = 8;

        /// <summary>
        /// The leading placeholder makes index 0 a non-choice. The constructor uses that entry as
        /// the first value of `SingleOrMultiWire`.
        /// </summary>
        private readonly string[] IOSTATESINIT = { "--Please Select--", "Basic", "Advanced", "I/O Block" }; //first time
        /// <summary>
        /// Holds the same three names as IOSTATESINIT, in the same order, without the placeholder.
        /// An index into this array is therefore the IOSTATESINIT index minus one: "Advanced" is 2
        /// there and 1 here.
        /// </summary>
        private readonly string[] IOSTATESSELECTED = { "Basic", "Advanced", "I/O Block" }; //after I/O State has been read or written

        /// <summary>
        /// `Enumerable.Range(0, 101)` yields the 101 values 0 through 100 inclusive. The count
        /// argument is one more than the largest value.
        /// </summary>
        private int[] _percentVal = Enumerable.Range(0, 101).ToArray();

        /// <summary>
        /// Range(1, 16) yields 1..16 and Range(1, 15) yields 1..15. The first list therefore has
        /// exactly one more entry than the second.
        /// </summary>
        private int[] _numStates = Enumerable.Range(1, 16).ToArray();
        private int[] _numFirstStates = Enumerable.Range(1, 15).ToArray();

        /// <summary>
        /// Label for a preview button that is idle. Every row starts with this text in the
        /// constructor. STOPPREVIEWSTR is the other label a row can show.
        /// </summary>
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";


        #region Image Declarations

        /// <summary>
        /// Every image property here follows one pattern. The setter always raises a notification,
        /// even when the value has not changed. The string passed must match the property name
        /// exactly, or bound controls will not refresh.
        /// </summary>
        private System.Windows.Media.ImageSource _factoryResetImg;
        public System.Windows.Media.ImageSource FactoryResetImg { get { return _factoryResetImg; } set { _factoryResetImg = value; NotifyPropertyChanged("FactoryResetImg"); } }

        private System.Windows.Media.ImageSource _discreteCtrlImg;
        public System.Windows.Media.ImageSource DiscreteCtrlImg { get { return _discreteCtrlImg; } set { _discreteCtrlImg = value; NotifyPropertyChanged("DiscreteCtrlImg"); } }

        private System.Windows.Media.ImageSource _pulseControlImg;
        public System.Windows.Media.ImageSource PulseControlImg { get { return _pulseControlImg; } set { _pulseControlImg = value; NotifyPropertyChanged("PulseControlImg"); } }

        private System.Windows.Media.ImageSource _timerImg;
        public System.Windows.Media.ImageSource TimerImg { get { return _timerImg; } set { _timerImg = value; NotifyPropertyChanged("TimerImg"); } }

        private System.Windows.Media.ImageSource _counterImg;
        public System.Windows.Media.ImageSource CounterImg { get { return _counterImg; } set { _counterImg = value; NotifyPropertyChanged("CounterImg"); } }

        private System.Windows.Media.ImageSource _measureModeImg;
        public System.Windows.Media.ImageSource MeasureModeImg { get { return _measureModeImg; } set { _measureModeImg = value; NotifyPropertyChanged("MeasureModeImg"); } }

        private System.Windows.Media.ImageSource _fourStateTileImg;
        public System.Windows.Media.ImageSource FourStateTileImg { get { return _fourStateTileImg; } set { _fourStateTileImg = value; NotifyPropertyChanged("FourStateTileImg"); } }

        private System.Windows.Media.ImageSource _basicImg;
        public System.Windows.Media.ImageSource BasicImg { get { return _basicImg; } set { _basicImg = value; NotifyPropertyChanged("BasicImg"); } }

        private System.Windows.Media.ImageSource _advancedImg;
        public System.Windows.Media.ImageSource AdvancedImg { get { return _advancedImg; } set { _advancedImg = value; NotifyPropertyChanged("AdvancedImg"); } }

        private System.Windows.Media.ImageSource _ioBlockImg;
        public System.Windows.Media.ImageSource IOBlockImg { get { return _ioBlockImg; } set { _ioBlockImg = value; NotifyPropertyChanged("IOBlockImg"); } }

        private System.Windows.Media.ImageSource _sequenceModeImg;
        public System.Windows.Media.ImageSource SequenceModeImg { get { return _sequenceModeImg; } set { _sequenceModeImg = value; NotifyPropertyChanged("SequenceModeImg"); } }

        private System.Windows.Media.ImageSource _wiringDGSource;
        public System.Windows.Media.ImageSource WiringDGSource { get { return _wiringDGSource; } set { _wiringDGSource = value; NotifyPropertyChanged("WiringDGSource"); } }

        private System.Windows.Media.ImageSource _displaySettingsImg;
        public System.Windows.Media.ImageSource DisplaySettingsImg { get { return _displaySettingsImg; } set { _displaySettingsImg = value; NotifyPropertyChanged("DisplaySettingsImg"); } }

        private System.Windows.Media.ImageSource _demoModeImg;
        public System.Windows.Media.ImageSource DemoModeImg { get { return _demoModeImg; } set { _demoModeImg = value; NotifyPropertyChanged("DemoModeImg"); } }


        /// <summary>
        /// The backing field name differs from the property name. The notification string follows
        /// the property, "ConnDG", because that is the name a binding uses.
        /// </summary>
        private System.Windows.Media.ImageSource _connDGSource;
        public System.Windows.Media.ImageSource ConnDG { get { return _connDGSource; } set { _connDGSource = value; NotifyPropertyChanged("ConnDG"); } }

        private System.Windows.Media.ImageSource _threeStateTable;
        public System.Windows.Media.ImageSource ThreeStateTable { get { return _threeStateTable; } set { _threeStateTable = value; NotifyPropertyChanged("ThreeStateTable"); } }

        private System.Windows.Media.ImageSource _threeStateWiringDiagram;
        public System.Windows.Media.ImageSource ThreeStateWiringDiagram { get { return _threeStateWiringDiagram; } set { _threeStateWiringDiagram = value; NotifyPropertyChanged("ThreeStateWiringDiagram"); } }

        private System.Windows.Media.ImageSource _fourStateTable;
        public System.Windows.Media.ImageSource FourStateTable { get { return _fourStateTable; } set { _fourStateTable = value; NotifyPropertyChanged("FourStateTable"); } }

        private System.Windows.Media.ImageSource _fourStateWiringDiagram;
        public System.Windows.Media.ImageSource FourStateWiringDiagram { get { return _fourStateWiringDiagram; } set { _fourStateWiringDiagram = value; NotifyPropertyChanged("FourStateWiringDiagram"); } }

        /// <summary>
        /// CurLogicTable and CurWiringDiagram point at one of the table/diagram image pairs. The
        /// constructor points them at the same objects as the four-state pair, so no new image is
        /// loaded.
        /// </summary>
        private System.Windows.Media.ImageSource _curLogicTable;
        public System.Windows.Media.ImageSource CurLogicTable { get { return _curLogicTable; } set { _curLogicTable = value; NotifyPropertyChanged("CurLogicTable"); } }

        private System.Windows.Media.ImageSource _curWiringDiagram;
        public System.Windows.Media.ImageSource CurWiringDiagram { get { return _curWiringDiagram; } set { _curWiringDiagram = value; NotifyPropertyChanged("CurWiringDiagram"); } }

        #endregion

        #region Check Box for I/O State 
        /// <summary>
        /// A single flag, separate from the per-state `IsChecked` array below.
        /// </summary>
        private bool _itemChecked;
        public bool ItemChecked { get { return _itemChecked; } set { _itemChecked = value; NotifyPropertyChanged("ItemChecked"); } }

        /// <summary>
        /// This initializer is replaced in the constructor by a fresh array of NUMSTATES elements.
        /// Setting `IsChecked[i]` changes the array in place and skips the setter, so no change
        /// notification is raised for it.
        /// </summary>
        private bool[] _isChecked = new bool[NUMSTATES];
        public bool[] IsChecked { get { return _isChecked; } set { _isChecked = value; NotifyPropertyChanged("IsChecked"); } }


        #endregion

        #region Locks and Screen Animation

        /// <summary>
        /// Only stores the value and notifies. Nothing in this setter starts or stops a connection.
        /// </summary>
        private bool _isConnected;
        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; NotifyPropertyChanged("IsConnected"); }
        }

        private bool _isInOfflineMode;
        public bool IsInOfflineMode
        {
            get { return _isInOfflineMode; }
            set { _isInOfflineMode = value; NotifyPropertyChanged("IsInOfflineMode"); }
        }

        private bool _enableReadWrite;
        public bool EnableReadWrite
        {
            get { return _enableReadWrite; }
            set { _enableReadWrite = value; NotifyPropertyChanged("EnableReadWrite"); }
        }

        /// <summary>
        /// IsSingleWire, IsMultiWire and IsIoBlock are three independent flags. Each setter only
        /// stores its value and notifies, so these setters do nothing to keep the flags exclusive.
        /// </summary>
        private bool _isSingleWire;
        public bool IsSingleWire
        {
            get { return _isSingleWire; }
            set
            {
                _isSingleWire = value;
                NotifyPropertyChanged("IsSingleWire");
            }
        }

        private bool _isMultiWire;
        public bool IsMultiWire
        {
            get { return _isMultiWire; }
            set
            {
                _isMultiWire = value;
                NotifyPropertyChanged("IsMultiWire");
            }
        }

        private bool _isIoBlock;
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
        /// Holds the text of the selected I/O state option. The constructor sets it to
        /// `IoStateOptions[0]`, which is the placeholder entry of IOSTATESINIT.
        /// </summary>
        private string _singleOrMultiWire;
        public string SingleOrMultiWire
        {
            get { return _singleOrMultiWire; }
            set
            {
                _singleOrMultiWire = value;
                NotifyPropertyChanged("SingleOrMultiWire");
            }
        }

        /// <summary>
        /// Bound list for the I/O state selector. Assigning a different array, such as
        /// IOSTATESSELECTED, raises a notification so the view picks up the new list.
        /// </summary>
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

        /// <summary>
        /// Fixed labels for combinations of wires. Like the range header and help texts, they are
        /// plain fields that raise no notification.
        /// </summary>
        private string _ioBlockText3 = "Black & Brown";
        private string _ioBlockText6 = "Brown & White";
        private string _ioBlockText7 = "Black & Brown & White";

        #endregion

        /// <summary>
        /// Set once in the constructor from an absolute file Uri under the install folder.
        /// </summary>
        private System.Windows.Media.ImageSource _bannerLogoSrcLoc;
        public System.Windows.Media.ImageSource BannerLogoSrcLoc {
            get => _bannerLogoSrcLoc;
            set { _bannerLogoSrcLoc = value; NotifyPropertyChanged("BannerLogoSrcLoc"); }
        }

        #region Animations, States, and Options
        /// <summary>
        /// These option arrays are auto-properties with no change notification. They are filled
        /// once in the constructor. Replacing one after a view has read it will not refresh that
        /// view.
        /// </summary>
        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] WireInputOptions { get; set; }
        public string[] TimerCounterInputOptions { get; set; }
        public string[] AllInputOptions { get; set; }
        public string[] ButtonOptions { get; set; }
        public string[] PwmPfmTypes { get; set; }
        public string[] PwmPfmRangeTextVals { get; set; }
        public string[] CountDirTypes { get; set; }
        public string[] TimerUnitsOptions { get; set; }
        public string[] DisableEnableOptions { get; set; }
        public string[] ControlInputList { get; set; }
        public string[] FalseTrueOptions { get; set; }
        public string[] AudioTypeOptions { get; set; }
        public string[] LogicModeOptions { get; set; }
        public string[] DisplayTextColorOptions { get; set; }
        public string[] DisplayScrollDirOptions { get; set; }
        public string[] DisplayScrollModeOptions { get; set; }
        public string[] DisplayOrientationOptions { get; set; }
        public string[] DisplayJustificationOptionsHori { get; set; }
        public string[] DisplayJustificationOptionsVert { get; set; }
        public string[] BarGraphOrientationOptions { get; set; }
        public string[] DisplayFontSizeOptions { get; set; }
        public string[] SyncScrollOptions { get; set; }
        public string[] FiltHystLevelOptions { get; set; }
        public string[] DecimalPlacesOptions { get; set; }
        public string[] SequenceModeWireInputOptions { get; set; }
        public string[] SequenceModeResetTouchInputOptions { get; set; }
        public string[] SequenceModeNextTouchInputOptions { get; set; }

        #endregion

        #region Display Text Limits
        /// <summary>
        /// Character limits are set in the constructor before the tooltip strings that include them
        /// are built. If that order were reversed, the tooltips would show 0.
        /// </summary>
        public int MaxAnimDispStrChars { get; set; }
        public int MaxThreshDispStrChars { get; set; }
        public int MaxThreshDataLabelChars { get; set; }
        public int MaxThreshValueLabelChars { get; set; }
        #endregion

        /// <summary>
        /// Exposes `_cfgTileHighlightArr`, which has `_numTilesToHighlight` (8) false entries at
        /// construction. Writing one element skips the setter, so the array must be reassigned to
        /// notify.
        /// </summary>
        public bool[] CfgTileHighlightArr { get { return _cfgTileHighlightArr; } set { _cfgTileHighlightArr = value; NotifyPropertyChanged("CfgTileHighlightArr"); } }

        #region Display Strings
        /// <summary>
        /// Starts as "Range (%)". As a plain field it raises no notification.
        /// </summary>
        private string _rangeHeaderText = "Range (%)";

        /// <summary>
        /// The three help texts are gathered in the constructor in Basic, Advanced, I/O Block
        /// order. That is the same order as IOSTATESSELECTED, so one index can select both the
        /// option and its help text.
        /// </summary>
        private string basicIoStateHelpText = @"Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the ""I/O State"" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = @"Advanced State: All 8 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the ""Brown & Gray"" state; To preview a different state, click the ""Start"" button next to the desired row on the following screen.";
        private string blockIoStateHelpText = @"I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the ""I/O State"" section of the Pro Editor Help file.";
        #endregion

        #region Folders and File Paths
        /// <summary>
        /// Built from ProgFilesFolder under the C: root and ends in a backslash, so a file name can
        /// be appended directly.
        /// </summary>
        private string offlineConfigsInstallPath = @"C:\" + ProgFilesFolder + @"\ProEditor\OfflineConfigs\";
        #endregion

        #region Offline Settings
        /// <summary>
        /// Copied from the project's string resources when the object is created.
        /// </summary>
        private string S100Pro_Config = Resources.Offline_S100Pro_Config;
        #endregion

        #endregion

        #region Constructor and Notify Property
        // See DeviceVMBase for Notify Property
        public S100ProVM(string devName) : base(devName, true)
        {

            // Each image Uri here is an absolute path under `C:\` plus ProgFilesFolder. Images are
            // read from the installed location and not from embedded resources.
            BannerLogoSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder + @"\ProEditor\Icons\BannerLogoEditor.png"));

            // Shared folder prefix. It ends in a backslash, so each file name below is appended
            // directly.
            string image_path = @"C:\" + ProgFilesFolder + @"\ProEditor\Images\";

            // These are assigned through their properties, so each one raises a change
            // notification.
            FactoryResetImg = new BitmapImage(new Uri(image_path + "S100FactoryReset.png"));
            DiscreteCtrlImg = new BitmapImage(new Uri(image_path + "SD50DiscreteControl.png"));
            PulseControlImg = new BitmapImage(new Uri(image_path + "PulseControl.png"));
            TimerImg = new BitmapImage(new Uri(image_path + "S100Timer.png"));
            CounterImg = new BitmapImage(new Uri(image_path + "S100Counter.png"));
            MeasureModeImg = new BitmapImage(new Uri(image_path + "S100Measure.png"));
            FourStateTileImg = new BitmapImage(new Uri(image_path + "FourStateFullLogicTile.png"));
            BasicImg = new BitmapImage(new Uri(image_path + "BASIC.png"));
            AdvancedImg = new BitmapImage(new Uri(image_path + "ADVANCED.png"));
            IOBlockImg = new BitmapImage(new Uri(image_path + "IOBLOCK.png"));
            SequenceModeImg = new BitmapImage(new Uri(image_path + "SD50Sequence.png"));

            // These sources are written straight to their backing fields, so no notification is
            // raised for them.
            _timerDGSource = new BitmapImage(new Uri(image_path + "TimerWiringDG_Gray.jpg"));
            _counterDGSource = new BitmapImage(new Uri(image_path + "CounterWiringDG_Gray.jpg"));
            _counterIncDecDGSource = new BitmapImage(new Uri(image_path + "CounterIncDecWiringDG_Gray.jpg"));
            _pwmpfmDGSource = new BitmapImage(new Uri(image_path + "PWMPFMDiag.jpg"));
            _advancedDGSource = new BitmapImage(new Uri(image_path + "AdvancedWiringDG.png"));
            _basicDGSource = new BitmapImage(new Uri(image_path + "BasicWiringDG.png"));
            _ioBlockDGSource = new BitmapImage(new Uri(image_path + "IOBlockWiringDG.png"));
            _sequenceModeDGSource = new BitmapImage(new Uri(image_path + "SequenceModeWiringDG.png"));

            // These two are also written to their fields and skip the FactoryResetImg-style
            // notifying setters.
            _displaySettingsImg = new BitmapImage(new Uri(image_path + "DisplaySettings.png"));

            _demoModeImg = new BitmapImage(new Uri(image_path + "S100Demo.png"));

            // Both logic table/wiring diagram pairs are loaded up front. Switching between them
            // later only means reassigning CurLogicTable and CurWiringDiagram.
            ConnDG = new BitmapImage(new Uri(image_path + "S100ConnDG.png"));
            ThreeStateTable = new BitmapImage(new Uri(image_path + "ThreeStateAdvancedControlOneOutput.png"));
            ThreeStateWiringDiagram = new BitmapImage(new Uri(image_path + "FiveWireTwoInput10vDiagram.png"));
            FourStateTable = new BitmapImage(new Uri(image_path + "FourStateFullLogic.png"));
            FourStateWiringDiagram = new BitmapImage(new Uri(image_path + "K50PTDispPickWiringDG.png"));

            // The screen starts on the four-state pair. That matches index 1, "Four State Full
            // Logic", of LogicModeOptions.
            CurLogicTable = FourStateTable;
            CurWiringDiagram = FourStateWiringDiagram;

            // Each command is an ActionCommand wrapped around one handler method. The view fires
            // these handlers, and they must be assigned before any binding calls them.
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            ApplyFactoryResetCmd = new ActionCommand(ApplyFactoryResetCmdImpl);
            PreviewCMD = new ActionCommand(PreviewCMDImpl);
            OpenDisplaySettingsCmd = new ActionCommand(OpenDisplaySettingsCmdImpl);
            ToggleSwitchStateCMD = new ActionCommand(ToggleSwitchStateCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            SetProIDCMD = new ActionCommand(SetProIDCMDImpl);

            // Handler for changes to the first/last animation choice. It is listed separately from
            // the read/write and preview commands.
            FirstLastAnimChangedCmd = new ActionCommand(FirstLastAnimChangedCmdImpl);

            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);

            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);

            PercentChangedCMD = new ActionCommand(PercentChangedCMDImpl);
            PulseOrSecondValChangedCMD = new ActionCommand(PulseOrSecondValChangedCMDImpl);

            WiringWindowLoaded = new ActionCommand(WiringWindowLoadedImpl);
            WiringWindowClosing = new ActionCommand(WiringWindowClosingImpl);
            ShowWiringDGCmd = new ActionCommand(ShowWiringDGCmdImpl);

            ApplyStdSettingsTimerLightCmd = new ActionCommand(ApplyStdSettingsTimerLightCmdImpl);
            ApplyStdSettingsMeasureModeCmd = new ActionCommand(ApplyStdSettingsMeasureModeCmdImpl);
            ApplyDemoSettingsCmd = new ActionCommand(ApplyDemoSettingsCmdImpl);

            #region Enums for Options

            // The screen starts with the placeholder list. IOSTATESSELECTED is meant for later,
            // after the I/O state has been read or written.
            IoStateOptions = IOSTATESINIT;
            // Index 0 of IOSTATESINIT is the placeholder, so SingleOrMultiWire starts as "--Please
            // Select--".
            SingleOrMultiWire = IoStateOptions[0];

            // Combo box lists. The order of entries is fixed here, so any code that maps a
            // selected index to a value depends on this exact order.
            IntensityOptions = new string[] { "High", "Med", "Low", "Off" };
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Flash", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave", "2 Color Quadrant", "4 Color Quadrant" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS" };
            DirectionOptions = new string[] { "CW", "CCW" };
            ButtonOptions = new string[] { "Button 1", "Button 2", "Button 3", "Button 4", "Button 5" };
            WireInputOptions = new string[] { "Black", "Brown", "White", "Gray" };
            TimerCounterInputOptions = new string[] { "Top/Bottom", "Right/Left", "Any Touch/Gray Wire", "White Wire/Any Touch", "Input Wires" };
            AllInputOptions = new string[] { "Disabled", "Any Touch", "Black", "Brown", "White", "Gray", "Button 1", "Button 2", "Button 3", "Button 4", "Button 5" };
            PwmPfmTypes = new string[] { "PFM", "PWM" };
            CountDirTypes = new string[] { "Down", "Up" };
            TimerUnitsOptions = new string[] { "Days", "Hours", "Minutes", "Seconds" };
            DisableEnableOptions = new string[] { "Disabled", "Enabled" };
            ControlInputList = new string[] { "Reset", "Decrement" };
            FalseTrueOptions = new string[] { "False", "True" };
            AudioTypeOptions = new string[] { "Off", "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous 1", "Continuous 2", "Jingle", "Melody 1", "Melody 2", "Melody 3" };
            LogicModeOptions = new string[] { "Three State Advanced Control (F2 Mode)", "Four State Full Logic" };
            DisplayTextColorOptions = new string[] { "White", "Black" };
            DisplayScrollDirOptions = new string[] { "Away From Orientation Marking", "Toward Orientation Marking" };
            DisplayScrollModeOptions = new string[] { "Auto", "On", "Off" };
            DisplayOrientationOptions = new string[] { "Right", "Left" };
            DisplayJustificationOptionsHori = new string[] { "Left", "Right", "Center" };
            DisplayJustificationOptionsVert = new string[] { "Top", "Bottom", "Center" };
            // Holds the text values "1" through "4", so a selected index is one less than the
            // number shown.
            BarGraphOrientationOptions = new string[] { "1", "2", "3", "4" };
            DisplayFontSizeOptions = new string[] { "Small", "Large" };
            SyncScrollOptions = new string[] { "On", "Off" };
            FiltHystLevelOptions = new string[] { "None", "Low", "Medium", "High" };
            DecimalPlacesOptions = new string[] { "0", "1", "2", "3" };
            SequenceModeWireInputOptions = new string[] { "Disabled", "Black", "Brown", "White", "Gray" };
            SequenceModeResetTouchInputOptions = new string[] { "Disabled", "Button 1", "Button 2", "Button 3", "Button 4", "Button 5" };
            SequenceModeNextTouchInputOptions = new string[] { "Disabled", "Any Touch", "Button 1", "Button 2", "Button 3", "Button 4", "Button 5" };

            #endregion

            #region ToolTip Text

            // Same result as `new bool[NUMSTATES]`: NUMSTATES entries, all false.
            _sequenceModeStateVis = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));

            // Fixed tooltip strings, set once and not localized through Resources.
            ResetStateInputTip = "Choose an input wire to return to the defined First Animation state";
            NextStateInputTip = "Choose an input wire to advance to the next animation state";
            ResetStateTouchTip = "Choose a touch zone to return to the defined First Animation state";
            NextStateTouchTip = "Choose a touch zone to advance to the next animation state";
            FirstAnimTip = "Choose the state to display on power up and after reset";
            LastAnimTip = "Choose the last animation state before restarting the sequence";
            TimerDirTip = "Count Up from zero or Down from Count Seconds";
            CounterDirTip = "Count Up from zero or Down from Pulses";
            BarGraphOrientTip = "Start of Bar Graph";
            DataLabelTip = "Text displayed before displayed value";
            ValueLabelTip = "Unit description after displayed value";
            DispLevelAsTimeTip = "Display the time in the HH:MM:SS format";
            NumStatesAdvTip = "15 individual states or 7 states with an output";
            SeqInputTypeTip = "Progress the sequence via touch or input wires";
            ControlInputTip = "Change count with touch, input wires, or a combination";
            TimerInputTip = "Control the Timer with touch, input wires, or a combination";
            ControlInputFunctionTip = "Use the control type to increment/decrement, or increment/reset";
            GaugeModeTip = "Fill the indicator LEDs proportionally";
            PfmLowTip = "Lowest input frequency";
            PfmHighTip = "Highest input frequency";

            // With MaxAnimDispStrChars = 13, the tooltip on the next lines becomes "Enter up to 13
            // characters".
            MaxAnimDispStrChars = 13;
            MaxThreshDispStrChars = 13;
            MaxThreshDataLabelChars = 15;
            MaxThreshValueLabelChars = 3;
            // String concatenation converts the integer to text. The tooltip is fixed at this
            // point and does not follow later changes to the limit.
            AnimConfigDisplayTextTip = "Enter up to " + MaxAnimDispStrChars + " characters";
            ThreshDisplayTextTip = "Enter up to " + MaxThreshDispStrChars + " characters";

            #endregion

            // PwmPfmRangeTextVals has NUMSTATES entries, which are null until filled.
            PwmPfmRangeTextVals = new string[NUMSTATES];
            // The two color lists are separate collections. Only `_dispColorList` is reachable
            // through ColorList.
            _colorList = new ObservableCollection<ColorEntry>();
            _dispColorList = new ObservableCollection<ColorEntry>();
            _animTyps = new string[NUMSTATES];
            _colors1 = new int[NUMSTATES];
            _colors2 = new int[NUMSTATES];
            _colors3 = new int[NUMSTATES];
            _colors4 = new int[NUMSTATES];
            _speeds = new string[NUMSTATES];
            _patterns = new string[NUMSTATES];
            _directions = new string[NUMSTATES];
            _sequences = new int[NUMSTATES];
            _sequenceShifts = new int[NUMSTATES];
            _chevronControls = new int[NUMSTATES];
            _haptics = new bool[NUMSTATES];
            _audioTypes = new string[NUMSTATES];
            _displayTextsLine1 = new string[NUMSTATES];
            _displayTextsLine2 = new string[NUMSTATES];

            // The `_dev` arrays have the same length and element type as the editable arrays
            // above, so both can be indexed by the same state number.
            _devAnimTyps = new string[NUMSTATES];
            _devColors1 = new int[NUMSTATES];
            _devColors2 = new int[NUMSTATES];
            _devColors3 = new int[NUMSTATES];
            _devColors4 = new int[NUMSTATES];
            _devSpeeds = new string[NUMSTATES];
            _devPatterns = new string[NUMSTATES];
            _devDirections = new string[NUMSTATES];
            _devSequences = new int[NUMSTATES];
            _devSequenceShifts = new int[NUMSTATES];
            _devChevronControls = new int[NUMSTATES];
            _devHaptics = new bool[NUMSTATES];
            _devAudioTypes = new string[NUMSTATES];
            _devDisplayTextsLine1 = new string[NUMSTATES];
            _devDisplayTextsLine2 = new string[NUMSTATES];

            // A fixed length that does not depend on NUMSTATES.
            _selectionsChanged = new bool[480];

            // Sized by `_numTilesToHighlight`, so it holds 8 false entries. No tile starts
            // highlighted.
            _cfgTileHighlightArr = Enumerable.ToArray(Enumerable.Repeat(false, _numTilesToHighlight));

            // One change flag per state for each editable array, all starting false. Each flag
            // array lines up by index with its value array.
            _AnimTypsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Colors1Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Colors2Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Colors3Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _Colors4Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _SpeedsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _PatternsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _DirectionsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _SequencesChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _SequenceShiftsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _ChevronControlsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _HapticsChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _AudioTypesChanged = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _DisplayTextsLine1Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));
            _DisplayTextsLine2Changed = Enumerable.ToArray(Enumerable.Repeat(false, NUMSTATES));

            #region Thresholds and Measure Mode
            // Threshold settings are parallel arrays of 4, indexed by threshold slot. Element i of
            // each array belongs to the same slot.
            _threshEnable = new bool[4];
            _threshType = new int[4];
            _threshOverride = new int[4];
            _threshDisplayOverride = new int[4];
            _threshIsOutput = new bool[4];
            _threshPercent = new int[4];
            _threshDisplayStringLine1 = new string[4];
            _threshDisplayStringLine2 = new string[4];
            _counterPulseValues = new int[4];
            _threshAnimIndexes = new int[4];
            _threshColorIdxs1 = new int[4];
            _threshColorIdxs2 = new int[4];
            _threshColorIdxs3 = new int[4];
            _threshColorIdxs4 = new int[4];
            _threshSpeedIdxs = new int[4];
            _threshPatternIdxs = new int[4];
            _threshDirectionIdxs = new int[4];
            _threshSequenceIdxs = new int[4];
            _threshSequenceShiftIdxs = new int[4];
            _threshChevronControlIdxs = new int[4];
            _threshHapticIdxs = new bool[4];
            _threshAudioTypeIdxs = new int[4];

            // Device copies of the threshold arrays, also 4 entries each. `_devThreshShift` has no
            // editable counterpart in this list.
            _devThreshEnable = new bool[4];
            _devThreshIsOutput = new bool[4];
            _devThreshType = new int[4];
            _devThreshPercent = new int[4];
            _devThreshDisplayStringLine1 = new string[4];
            _devThreshDisplayStringLine2 = new string[4];
            _devThreshAnimIndexes = new int[4];
            _devThreshColorIdxs1 = new int[4];
            _devThreshColorIdxs2 = new int[4];
            _devThreshColorIdxs3 = new int[4];
            _devThreshColorIdxs4 = new int[4];
            _devThreshSpeedIdxs = new int[4];
            _devThreshPatternIdxs = new int[4];
            _devThreshDirectionIdxs = new int[4];
            _devThreshSequenceIdxs = new int[4];
            _devThreshSequenceShiftIdxs = new int[4];
            _devThreshChevronControlIdxs = new int[4];
            _devThreshHapticIdxs = new bool[4];
            _devThreshAudioTypeIdxs = new int[4];
            _devThreshShift = new bool[4];

            // One change flag per threshold slot, each array starting all false.
            _threshEnabledSelChanged = new bool[4];
            _threshIsOutputSelChanged = new bool[4];
            _threshPercentSelChanged = new bool[4];
            _threshDisplayStringLine1Changed = new bool[4];
            _threshDisplayStringLine2Changed = new bool[4];
            _threshAnimIdxSelChanged = new bool[4];
            _threshColor1SelChanged = new bool[4];
            _threshColor2SelChanged = new bool[4];
            _threshColor3SelChanged = new bool[4];
            _threshColor4SelChanged = new bool[4];
            _threshSpeedSelChanged = new bool[4];
            _threshPatternSelChanged = new bool[4];
            _threshDirectionSelChanged = new bool[4];
            _threshSequenceSelChanged = new bool[4];
            _threshSequenceShiftSelChanged = new bool[4];
            _threshChevronControlSelChanged = new bool[4];
            _threshHapticSelChanged = new bool[4];
            _threshAudioTypeSelChanged = new bool[4];

            // One tooltip per threshold slot. Entries stay null until filled.
            _measureThreshToolTips = new string[4];
            #endregion

            // Fixed length of 8, independent of NUMSTATES.
            timerData = new int[8];

            // Replaces the array created in the field initializer. Any reference taken from
            // IsChecked before this line points at the old array.
            _isChecked = new bool[NUMSTATES];


            // Every preview row starts idle: its button reads "Start" and is enabled.
            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled = new bool[NUMSTATES];
            for (int i = 0; i < NUMSTATES; i++)
            {
                _previewButtonTexts[i] = STARTPREVIEWSTR;
                _previewEnabled[i] = true;
            }
            // No preview is running at start. previewIndex 0 is only a starting value while
            // inPreview is false.
            previewIndex = 0;
            inPreview = false;

            // The status text starts empty and the spinner hidden.
            _readWriteStatus = "";
            _showSpinner = false;

            // The I/O state help panel starts hidden.
            _showIoStateHelp = false;

            // The order is Basic, Advanced, I/O Block, matching IOSTATESSELECTED index by index.
            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };

            // Index 1 is the Advanced help text, so the help panel first shows the text for that
            // state.
            _ioStateHelpText = _ioStateHelpTextOptions[1];

            // Unsigned 32-bit values, 7 entries, all zero at start.
            pwmPfmData = new UInt32[7];
        }

        /// <summary>
        /// Four indexes spaced 8 apart, starting at 5.
        /// </summary>
        private List<int> _threeStateHapticStateIdxs = new List<int> { 5, 13, 21, 29 };
        /// <summary>
        /// Every odd index from 5 to 31, 14 in all. Each index in the three-state list also appears
        /// here.
        /// </summary>
        private List<int> _sevenStateHapticStateIdxs = new List<int> { 5, 7, 9, 11, 13, 15, 17, 19, 21, 23, 25, 27, 29, 31 };

        #endregion

        #region Constants
        /// <summary>
        /// These are readonly instance fields, not `const`, so they cannot be used where a
        /// compile-time constant is required.
        /// </summary>
        private readonly int NUM_CHANNELS = 10;

        /// <summary>
        /// Fixed counts used as array sizes or loop bounds, set once per instance.
        /// </summary>
        private readonly int NUM_PRECEDING_INPUT_ITEMS = 3;
        private readonly int NUM_INPUT_ITEMS = 16;
        /// <summary>
        /// 32 records of 12 items each.
        /// </summary>
        private readonly int NUM_TRUTHTABLE_RECORDS = 32;
        private readonly int NUM_TRUTHTABLE_ITEMS = 12;
        #endregion

        #region Properties

        #region Selections and Changes Made

        #region Animations and States

        #region Animation Selected
        /// <summary>
        /// Animation type name per state. Writing one element does not notify, so the array must be
        /// reassigned for a binding to refresh.
        /// </summary>
        private string[] _animTyps;
        public string[] AnimTyps { get { return _animTyps; } set { _animTyps = value; NotifyPropertyChanged("AnimTyps"); } }
        #endregion

        #region Color Selected
        /// <summary>
        /// Both collections are public fields and not properties. The constructor creates both of
        /// them empty.
        /// </summary>
        public ObservableCollection<ColorEntry> _colorList;
        public ObservableCollection<ColorEntry> _dispColorList;
        /// <summary>
        /// ColorList reads and writes `_dispColorList` and does not use `_colorList`. Assigning it
        /// replaces `_dispColorList` and raises "ColorList".
        /// </summary>
        public ObservableCollection<ColorEntry> ColorList { get { return _dispColorList; } set { _dispColorList = value; NotifyPropertyChanged("ColorList"); } }

        /// <summary>
        /// First color index per state, one of four parallel arrays `_colors1`–`_colors4`. Each
        /// element starts at 0.
        /// </summary>
        private int[] _colors1;
        public int[] Colors1 { get { return _colors1; } set { _colors1 = value; NotifyPropertyChanged("Colors1"); } }

        #endregion
        #endregion
        #endregion
        #endregion
    }
}
