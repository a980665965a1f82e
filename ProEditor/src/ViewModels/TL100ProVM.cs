/*
 * Sets up the TL100 Pro device view model: it defines the offset tables that locate each setting
 * inside the device data buffers, the text lists the screens offer, and a constructor that builds
 * all working state. The constructor allocates three parallel families of arrays per feature:
 * values edited in the GUI, matching `_dev` copies, and one SelChanged flag per entry. It also
 * binds each UI command to its handler. `WireSelChangedCMDImpl` picks help text from the chosen
 * I/O state. A stopped timer's callback clears the status text, and two small helpers remap color
 * and list indexes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProEditor.ViewModels
{
    public partial class TL100ProVM : DeviceVMBase
    {
        // Proprties unique to just the TL100Pro are within this file
        #region TL100 Pro-Specific Fields and Properties
        public ObservableCollection<string> PreviewButtonTexts { get; private set; } = new ObservableCollection<string>();
        /// <summary>
        /// Starts at -1, which is outside any zero-based index, so no entry counts as selected
        /// until a real index is stored.
        /// </summary>
        int _previewIndex = -1;
        int _previewLevelThresholdPreviewlevel = 32767;
        /// <summary>
        /// Four wire color names, paired with the larger seven-name list below; which list applies
        /// depends on whether a device has at most four segments or five and more.
        /// </summary>
        private string[] _wires4SegOrLess = { "Black", "Brown", "White", "Gray" };
        private string[] _wires5SegOrMore = { "Pink", "Brown", "White", "Yellow", "Gray", "Red", "Green" };
        /// <summary>
        /// Starts empty; each entry is a whole array of bool flags rather than a single flag.
        /// </summary>
        private List<bool[]> allChanges = new List<bool[]>();
        #endregion

        #region Animation Indexes (used to find where specific settings are stored)
        /// <summary>
        /// Run-mode settings are stored in seven blocks of 12 bytes each, so run state i keeps a
        /// setting at 12 * i plus a fixed offset. For example, state 2's first color is at 24 + 1 =
        /// 25. The last block ends at 83, which matches the 84-byte `discRunModeData` buffer the
        /// constructor allocates.
        /// </summary>
        private readonly int[] RUNANIMATIONINDEXLIST = new int[] { 0, 12, 24, 36, 48, 60, 72 };
        readonly int[] RUNCOLOR1INDEXLIST = new int[] { 1, 13, 25, 37, 49, 61, 73 };
        readonly int[] RUNMODEINTENSITY1INDEXLIST = new int[] { 2, 14, 26, 38, 50, 62, 74 };
        readonly int[] RUNMODESPEEDINDEXLIST = new int[] { 3, 15, 27, 39, 51, 63, 75 };
        readonly int[] RUNMODEPATTERNINDEXLIST = new int[] { 4, 16, 28, 40, 52, 64, 76 };
        readonly int[] RUNCOLOR2INDEXLIST = new int[] { 5, 17, 29, 41, 53, 65, 77 };
        readonly int[] RUNMODEINTENSITY2INDEXLIST = new int[] { 6, 18, 30, 42, 54, 66, 78 };
        // skipping 7 for "not used"
        readonly int[] RUNMODEENDPERCENTINDEXLIST = new int[] { 8, 20, 32, 44, 56, 68, 80 };
        /// <summary>
        /// Offsets 9, 10 and 11 within each 12-byte block finish that block, so the next state
        /// starts at the following multiple of 12.
        /// </summary>
        readonly int[] RUNMODEDIRECTIONINDEXLIST = new int[] { 9, 21, 33, 45, 57, 69, 81 };
        readonly int[] RUNMODEAUDIBLETYPEINDEXLIST = new int[] { 10, 22, 34, 46, 58, 70, 82 };
        readonly int[] RUNMODEAUDIBLEVOLINDEXLIST = new int[] { 11, 23, 35, 47, 59, 71, 83 };

        /// <summary>
        /// Indexed by a device animation code, it gives the position in `_runAnimationList`. For
        /// example, device code 7 gives 4 ("Scroll"), and 13 gives 8 ("Spectrum").
        /// </summary>
        private readonly int[] RUN_ANIM_TO_GUI = { 0, 1, 2, 3, 4, 5, 6, 4, 8, 5, 10, 6, 7, 8 };
        /// <summary>
        /// Inverse of the table above, indexed by GUI run-animation position. For example, GUI 4
        /// gives device 7, and `RUN_ANIM_TO_GUI[7]` gives back 4. Every entry here makes that round
        /// trip.
        /// </summary>
        private readonly int[] RUN_ANIM_TO_DEVICE = { 0, 1, 2, 3, 7, 9, 11, 12, 13 };

        // order must be the same for both:
        private readonly byte[] AUDIO_TYPE_TO_GUI = { 0, 1, 2, 3, 3, 4, 5, 8, 6, 7, 10, 11, 12, 13, 14, 15, 8, 9, 10, 11, 12 };
        /// <summary>
        /// Indexed by GUI audible position, it gives the device code. For example, GUI 6 gives
        /// device 8, and `AUDIO_TYPE_TO_GUI[8]` is 6 again. All 13 entries round-trip this way.
        /// Device codes 3 and 7 both map onto GUI entries that convert back to 4 and 9, so those
        /// two codes don't survive a read and write unchanged.
        /// </summary>
        private readonly byte[] AUDIO_TYPE_TO_DEVICE = { 0, 1, 2, 4, 5, 6, 8, 9, 16, 17, 18, 19, 20 };
        #endregion

        #region General Color Segmented Animation Indexes
        /// <summary>
        /// Four segment blocks of 14 bytes start at offset 8. Segment i keeps a setting at 8 + 14 *
        /// i plus a fixed offset, so segment 1's animation is at 22. The lists below use offsets 1
        /// through 13 of the same block.
        /// </summary>
        private readonly int[] SEG_ANIM_INDEX_LIST = new int[] { 8, 22, 36, 50 };
        private readonly int[] SEG_COLOR1_INDEX_LIST = new int[] { 9, 23, 37, 51 };
        private readonly int[] SEG_INTENSITY1_INDEX_LIST = new int[] { 10, 24, 38, 52 };
        private readonly int[] SEG_SPEED_INDEX_LIST = new int[] { 11, 25, 39, 53 };
        private readonly int[] SEG_PATTERN_INDEX_LIST = new int[] { 12, 26, 40, 54 };
        private readonly int[] SEG_COLOR2_INDEX_LIST = new int[] { 13, 27, 41, 55 };
        private readonly int[] SEG_INTENSITY2_INDEX_LIST = new int[] { 14, 28, 42, 56 };
        private readonly int[] SEG_SCROLL_STYLE_INDEX_LIST = new int[] { 15, 29, 43, 57 };
        private readonly int[] SEG_COLOR_PERCENT_INDEX_LIST = new int[] { 16, 30, 44, 58 };
        private readonly int[] SEG_DIRECTION_INDEX_LIST = new int[] { 17, 31, 45, 59 };
        private readonly int[] SEG_OFFSET_INDEX_LIST = new int[] { 18, 32, 46, 60 };
        /// <summary>
        /// The width at 19, 33, 47, 61 is offset 11 of each block. The audible entries that follow
        /// take offsets 12 and 13, so segment 3's block ends at 63.
        /// </summary>
        private readonly int[] SEG_WIDTH_INDEX_LIST = new int[] { 19, 33, 47, 61 };

        /// <summary>
        /// Same 14-byte stride as the lists above. For example, segment 2's audible type sits at 48
        /// = 20 + 2 * 14.
        /// </summary>
        private readonly int[] SEG_AUDIBLE_TYPE_LIST = new int[] { 20, 34, 48, 62 };
        private readonly int[] SEG_AUDIBLE_VOL_LIST = new int[] { 21, 35, 49, 63 };
        #endregion

        #region Indexes for Auditory Align device and GUI values
        /// <summary>
        /// Four threshold blocks of 32 entries each. Threshold i keeps a setting at 32 * i plus an
        /// offset. These lists use offsets 0, 1, 2, 4 to 8, 14 and 15. Offsets 3 and 9 to 13 are
        /// not named here. The highest index, 111, lies inside the 128-byte `levelThreshData`
        /// buffer.
        /// </summary>
        private readonly int[] THRESHENABLEDINDEXLIST = new int[] { 0, 32, 64, 96 };
        private readonly int[] THRESHPERCENTINDEXLIST = new int[] { 1, 33, 65, 97 };
        private readonly int[] THRESHTYPEINDEXLIST = new int[] { 2, 34, 66, 98 };
        private readonly int[] THRESHANIMATIONINDEXLIST = new int[] { 4, 36, 68, 100 };
        private readonly int[] THRESHCOLOR1INDEXLIST = new int[] { 5, 37, 69, 101 };
        private readonly int[] THRESHINTENSITY1INDEXLIST = new int[] { 6, 38, 70, 102 };
        private readonly int[] THRESHSPEEDINDEXLIST = new int[] { 7, 39, 71, 103 };
        private readonly int[] THRESHPATTERNINDEXLIST = new int[] { 8, 40, 72, 104 };
        private readonly int[] THRESH_AUD_TYPE_INDEXLIST = new int[] { 14, 46, 78, 110 };
        private readonly int[] THRESH_AUD_VOL_INDEXLIST = new int[] { 15, 47, 79, 111 };
        #endregion

        #region Text Option Lists
        /// <summary>
        /// The order is High, Low, Med, Off and is not ranked by brightness, so an intensity index
        /// has to be read through this array and not compared as a level.
        /// </summary>
        private string[] _intensities = { "High", "Low", "Med", "Off" };
        // offline config dir for all PE directions/animations here
        private string offlineConfigsInstallPath = @"C:\" + ProgFilesFolder + @"\ProEditor\OfflineConfigs\";
        private string TL100ProOfflineConfig = "";
        /// <summary>
        /// The trailing spaces pad the label; it goes only on the first entry of `DiscLevelLabels`,
        /// and the connector text below fills the other six.
        /// </summary>
        private readonly string top = " - (Top)            ";
        private readonly string con = " - (Connector) ";
        private string[] _audiblePatterns = { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous1", "Continuous2", "Jingle", "Melody1", "Melody2", "Melody3" };
        private string[] _speeds = { "Standard", "Fast", "Slow" };
        private string[] _volumes = { "Off", "Low", "Medium", "High" };
        private string[] _patterns = { "Normal", "Strobe", "3Pulse", "SOS", "Random" };
        private string[] _threshTypes = { "<=", ">=" };
        private string[] _dominanceList = { "Disabled", "Enabled" };
        private string[] _controlInputList = { "Reset", "Decrement" };
        private string[] _autoResetInputList = { "Disabled", "Enabled" };
        private readonly string[] _markerDominanceArray = { "Disabled", "Non-Dominant", "Dominant" };
        private string[] _pwmPfmTypes = { "PFM", "PWM" };
        private string[] _countDirTypes = { "Down", "Up" };
        /// <summary>
        /// Listed in descending order, so index 0 means 100 and index 3 means 25.
        /// </summary>
        private byte[] _endPercents = { 100, 75, 50, 25 };
        /// <summary>
        /// Holds the 101 values from 100 down to 0, so index i holds 100 - i. For example, index 25
        /// holds 75.
        /// </summary>
        private int[] _percentVals = Enumerable.Reverse(Enumerable.Range(0, 100 + 1)).ToArray();

        /// <summary>
        /// Sixteen entries: the 14 of `_basicAnimationList` in the same order, plus the two
        /// single-end animations at positions 14 and 15, so an index below 14 names the same
        /// animation in both lists.
        /// </summary>
        private string[] _animationList = { "Off", "Steady", "Flash", "Two Color Flash", "Two Color Shift", "Ends Steady", "Ends Flash", "Scroll", "Center Scroll", "Bounce", "Center Bounce", "Intensity Sweep", "Two Color Sweep", "Spectrum",
            "Single End Steady", "Single End Flash" };
        /// <summary>
        /// A nine-entry subset for run mode; positions here are translated to device codes through
        /// `RUN_ANIM_TO_DEVICE`, not used directly.
        /// </summary>
        private string[] _runAnimationList = { "Off", "Steady", "Flash", "Two Color Flash", "Scroll", "Bounce", "Intensity Sweep", "Two Color Sweep", "Spectrum" };
        private string[] _basicAnimationList = { "Off", "Steady", "Flash", "Two Color Flash", "Two Color Shift", "Ends Steady", "Ends Flash", "Scroll", "Center Scroll", "Bounce", "Center Bounce", "Intensity Sweep", "Two Color Sweep", "Spectrum" };

        /// <summary>
        /// The order matters: the constructor selects position 1, and `WireSelChangedCMDImpl`
        /// matches these words as substrings.
        /// </summary>
        private readonly string[] IOSTATESINIT = { "Basic", "Advanced", "I/O Block" };

        private readonly string[] _agvWarningPresetArray = { "Stop", "Left Blinker", "Right Blinker", "Reverse", "In Motion", "Custom", "Loading", "Emergency Stop" };
        private readonly string[] _wireArray = { "Off", "Brown", "Black", "White", "White/Black", "White/Brown", "Brown/Black", "All" };
        private readonly string[] _segCountArray = { "2 Segment", "3 Segment" };
        private readonly string[] _sevenSegCountArray = { "2 Segment", "3 Segment", "4 Segment", "5 Segment", "6 Segment", "7 Segment" };
        private readonly string[] _discLevelArray = { "1 Level", "2 Level", "3 Level", "4 Level", "5 Level", "6 Level", "7 Level" };
        #endregion

        #region TL200 I/O State Texts
        /// <summary>
        /// Shown when the selected I/O state contains "Basic"; each of the next two texts is chosen
        /// the same way by its own keyword.
        /// </summary>
        private string basicIoStateHelpText = "Basic State: The three single-wire Device States are shown. Writing device settings will also assign one of these three states to each of the other 4 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 7 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & White\" state; To preview a different state, click the \"Preview\" button below.";
        private string blockIoStateHelpText = "I/O Block State: Only four of the device's 7 Device States are shown. Writing device settings will also assign one of these four states to each of the other 3 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        /// <summary>
        /// Shown before any state has been matched, and it stays in place if the selection contains
        /// none of the three keywords.
        /// </summary>
        private string pleaseSelectHelpText = "Please Select an I/O state from this list.";
        #endregion

        #region Connection Text and Animation Color Options
        /// <summary>
        /// The checks run in the order Basic, Advanced, Block, and the first substring match wins.
        /// None of the three option texts contains another's keyword, so exactly one branch applies
        /// for each of them. Any other value leaves `IoStateHelpText` unchanged.
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            if (SingleOrMultiWire.Contains("Basic"))
            {
                IoStateHelpText = this.basicIoStateHelpText;
                return;
            }
            else if (SingleOrMultiWire.Contains("Advanced"))
            {
                IoStateHelpText = this.advancedIoStateHelpText;
                return;
            }
            else if (SingleOrMultiWire.Contains("Block"))
            {
                IoStateHelpText = this.blockIoStateHelpText;
                return;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds every array and collection before the UI binds. The sizes are tied to the offset
        /// tables above: 7 for run states and discrete levels, and 4 for segments and thresholds.
        /// </summary>
        public TL100ProVM( string devname ) : base( devname, false )
        {
            ReadWriteStatus = "";
            DominanceList = _dominanceList;
            ControlInputList = _controlInputList;
            AutoResetInputList = _autoResetInputList;
            _showSpinner = false;
            // Both due time and period are `Timeout.Infinite`, so the timer is created stopped.
            // `TimerTask` runs only after `Change` re-arms it, and then on a thread-pool thread.
            genTimer = new Timer( TimerTask, null, Timeout.Infinite, Timeout.Infinite );
            // Segment visibility arrays have four entries, one per segment block in the `SEG_*`
            // tables; all start hidden.
            Color1SegVis = Enumerable.Repeat( false, 4 ).ToArray();
            Color2SegVis = Enumerable.Repeat( false, 4 ).ToArray();
            SpeedSegVis = Enumerable.Repeat( false, 4 ).ToArray();
            PatternSegVis = Enumerable.Repeat( false, 4 ).ToArray();
            EndPercentSegVis = Enumerable.Repeat( false, 4 ).ToArray();
            DirectionSegVis = Enumerable.Repeat( false, 4 ).ToArray();
            // The run visibility arrays get ten entries each, while the run-mode data arrays below
            // have seven.
            Color2RunVis = Enumerable.Repeat( false, 10 ).ToArray();
            Color1RunVis = Enumerable.Repeat( false, 10 ).ToArray();
            SpeedRunVis = Enumerable.Repeat( false, 10 ).ToArray();
            PatternRunVis = Enumerable.Repeat( false, 10 ).ToArray();
            EndPercentRunVis = Enumerable.Repeat( false, 10 ).ToArray();
            DirectionRunVis = Enumerable.Repeat( false, 10 ).ToArray();
            // Seven labels, one per level in `_discLevelArray`: the first uses the top text and
            // the remaining six use the connector text.
            DiscLevelLabels = new string[] { this.top, this.con, this.con, this.con, this.con, this.con, this.con };
            // Unlike the visibility arrays above, these start as true, so every animation control
            // is visible and every preview is enabled at first.
            AnimationVis = Enumerable.Repeat(true, 10).ToArray();
            _previewEnabled = Enumerable.Repeat(true, 10).ToArray();

            // Five preview buttons; each starts with the same start text.
            for ( int i = 0; i < 5; ++i )
            {
                PreviewButtonTexts.Add( previewStartString );
            }

            // Every image is loaded from an absolute path on drive C under `ProgFilesFolder`, so
            // the images must be installed there when this constructor runs.
            var prefix = @"C:\" + ViewModelBase.ProgFilesFolder + @"\ProEditor\Images\";
            BannerLogoSrcLoc = new BitmapImage( new Uri( prefix + "banner_logos_jpeg.jpg" ) );

            TowerLightImg = new BitmapImage( new Uri( prefix + "TL100TowerLight.png" ) );
            TimerLightImg = new BitmapImage( new Uri( prefix + "TL100Timer.png" ) );
            CounterImg = new BitmapImage( new Uri( prefix + "TL100Counter.png" ) );
            LevelCatImg = new BitmapImage( new Uri( prefix + "TL100Level.png" ) );
            FactoryResetImg = new BitmapImage( new Uri( prefix + "FactoryReset.png" ) );
            ProcessVisImg = new BitmapImage( new Uri( prefix + "TL100ProcessVisualization.png" ) );
            _timingDGSource = new BitmapImage( new Uri( prefix + "TimerWiringDG.jpg" ) );
            _counterDGSource = new BitmapImage( new Uri( prefix + "CounterWiringDG.jpg" ) );
            _counterIncDecDGSource = new BitmapImage( new Uri( prefix + "CounterIncDecWiringDG.jpg" ) );
            _pwmpfmDGSource = new BitmapImage( new Uri( prefix + "PWMPFMDiag.jpg" ) );
            _timingDGSource_8pin = new BitmapImage( new Uri( prefix + "TL50Timer8PinWD.jpg" ) );
            _counterDGSource_8pin = new BitmapImage( new Uri( prefix + "TL50Counter8PinWD.jpg" ) );
            _counterIncDecDGSource_8pin = new BitmapImage( new Uri( prefix + "CounterIncDec8PinWD.jpg" ) );
            _pwmpfmDGSource_8pin = new BitmapImage( new Uri( prefix + "TL50Level8PinWD.jpg" ) );
            _processVis5PinWD = new BitmapImage( new Uri( prefix + "TL50ProcessVis5PinWD.jpg" ) );
            _processVis8PinWD = new BitmapImage( new Uri( prefix + "TL50ProcessVis8PinWD.jpg" ) );
            RightArrowImg = new BitmapImage(new Uri(prefix + "rightArrow.png"));
            DiscLevelImg = new BitmapImage( new Uri( prefix + "DiscLevel.png" ) );
            UpArrowImg = new BitmapImage( new Uri( prefix + "upArrow.png" ) );
            DownArrowImg = new BitmapImage(new Uri(prefix + "downArrow.png"));
            // Index 0 is the right arrow and index 1 the left. These are new `BitmapImage`
            // instances rather than `RightArrowImg`.
            DirectionImages = new ImageSource[] { new BitmapImage( new Uri( prefix + "rightArrow.png" ) ), 
                new BitmapImage( new Uri( prefix + "leftArrow.png" ) ) };
            // All seven entries refer to the same `UpArrowImg` instance; replacing an entry
            // changes only that slot.
            RunModeDirectionImages = Enumerable.Repeat(UpArrowImg, 7).ToArray();
            HeaderText = "Applications";

            // `discRunModeData` needs 84 bytes because seven run states of 12 bytes each end at
            // offset 83.
            discSegData = new byte[4];
            genSegData = new byte[4];
            discRunModeData = new byte[84];

            // Each command wraps one handler; `WireSelChangedCMD` is bound to
            // `WireSelChangedCMDImpl` above.
            WiringWindowLoaded = new ActionCommand( WiringWindowLoadedImpl );
            WiringWindowClosing = new ActionCommand( WiringWindowClosingImpl );
            ReadDeviceCMD = new ActionCommand( ReadDeviceCMDImpl );
            WriteDeviceCMD = new ActionCommand( WriteDeviceGenImpl );
            WriteProcessVisCmd = new ActionCommand( WriteProcessVisCmdImpl );
            WriteXSegTLCmd = new ActionCommand( WriteXSegTLCmdImpl );
            PreviewCMD = new ActionCommand( PreviewCMDImpl );
            DirChangeCMD = new ActionCommand( DirChangeCMDImpl );
            SegDirChangeCMD = new ActionCommand( SegDirChangeCMDImpl );
            WriteTimerLightCmd = new ActionCommand( WriteTimerLightCmdImpl );
            WriteBasicCounterLightCmd = new ActionCommand(WriteBasicCounterLightCmdImpl);
            WriteCounterLightWBGCmd = new ActionCommand(WriteCounterLightWBGCmdImpl);
            WriteLevelLightCMD = new ActionCommand( WriteLevelLightCMDImpl );
            WireSelChangedCMD = new ActionCommand( WireSelChangedCMDImpl );
            ApplyFactoryResetCmd = new ActionCommand( ApplyFactoryResetCmdImpl );
            ApplyStdSettingsProcVisCmd = new ActionCommand( ApplyStdSettingsProcVisCmdImpl );
            ApplyStdSettingsSegTLCmd = new ActionCommand( ApplyStdSettingsSegTLCmdImpl );
            ApplyStdSettingsTimerLightCmd = new ActionCommand( ApplyStdSettingsTimerLightCmdImpl );
            ApplyStdSettingsLevelLightCmd = new ActionCommand( ApplyStdSettingsLevelLightCmdImpl );
            ShowTimingWiringDGCmd = new ActionCommand( ShowTimingWiringDGCmdImpl );
            ShowCounterWiringDGCmd = new ActionCommand( ShowCounterWiringDGCmdImpl );
            ShowPWMPFMWiringDGCmd = new ActionCommand( ShowPWMPFMWiringDGCmdImpl );
            ShowProcessVisWiringTableCmd = new ActionCommand( ShowProcessVisWiringTableCmdImpl );
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            CheckForSegmentChangesCMD = new ActionCommand(CheckSegmentChanges);
            UpdateDiscLevelConnectorLabelCMD = new ActionCommand(UpdateDiscLevelConnectorLabel);
            ChangeSegmentSizeCMD = new ActionCommand(ChangeSegmentSize);
            AnimationChangedCMD = new ActionCommand(AnimationChangedCMDImpl);
            PercentChangedCMD = new ActionCommand(PercentChangedCMDImpl);
            PulseOrSecondValChangedCMD = new ActionCommand(PulseOrSecondValChangedCMDImpl);
            SingleSegCheckForFlashChangesCMD = new ActionCommand(SingleSegCheckForFlashChangesCMDImpl);

            TowerLightGroupTip = "Choose colors and animations to discretely controll segments.";
            FactoryResetTip = "Returns the device to factory settings.  Current configuration is erased.";
            TimerLightGroupTip = "Set a total time and up to four thresholds.  " +
                "Start and stop the timer counting up or down with discrete control.  Colors change across threshold values.";
            CounterLightGroupTip = "Set a total count and up to four thresholds.  Discrete pulses count up or down.  " +
                "Colors change across threshold values.";
            LevelLightGroupTip = "Set up to four thresholds.  Light will change color and level based on a PFM or PWM input value.";

            // Starts as an empty list, so it holds no color modes until entries are added.
            _colorModes = new List<byte>();

            // `ColorList` starts empty, while the animation and option lists below are filled at
            // once from the arrays declared above.
            ColorList = new ObservableCollection<ColorEntry>();
            AnimList = new ObservableCollection<string>( _animationList );
            RunAnimList = new ObservableCollection<string>( _runAnimationList );
            BasicAnimList = new ObservableCollection<string>( _basicAnimationList );
            AgvWarningPresetList = new ObservableCollection<string>( _agvWarningPresetArray );
            WireList = new ObservableCollection<string>( _wireArray );
            SegCountList = new ObservableCollection<string>( _segCountArray );
            SevenSegCountList = new ObservableCollection<string>( _sevenSegCountArray );
            DiscLevelList = new ObservableCollection<string>( _discLevelArray );

            #region Array Initialization

            #region RunMode
            // Run-mode state uses seven slots, matching the seven entries in each `RUN*INDEXLIST`
            // table, so slot i reads and writes block i.
            _runFlashEnabled = new bool[7];
            _runEndsFlashEnabled = new bool[7];
            _runAnimIndexes = new int[7];
            _runColorIdxs1 = new int[7];
            _runColorIdxs2 = new int[7];

            _runModeColor1Intensities = new byte[7];
            _runModeColor2Intensities = new byte[7];
            _runModeSpeedIdxs = new byte[7];
            _runModePatternIdxs = new byte[7];

            _runModeEndPercent = new byte[7];
            _runModeDirection = new bool[7];

            _runAudibleType = new byte[7];
            _runAudibleVolume = new byte[7];

            // `_dev` copies of the run fields, the same length as the working arrays, so each slot
            // can be compared to its working counterpart.
            _devRunFlashEnabled = new bool[7];
            _devRunEndsFlashEnabled = new bool[7];
            _devRunAnimIndexes = new int[7];
            _devRunAudibleType = new int[7];
            _devRunAudibleVolume = new int[7];
            _devRunColorIdxs1 = new int[7];
            _devRunColorIdxs2 = new int[7];

            _devRunModeColor1Intensities = new byte[7];
            _devRunModeColor2Intensities = new byte[7];
            _devRunModeSpeedIdxs = new byte[7];
            _devRunModePatternIdxs = new byte[7];

            _devRunModeEndPercent = new byte[7];
            _devRunModeDirection = new bool[7];


            // Seven slots, all null until they are assigned.
            _devRunModeDirectionImages = new ImageSource[7];

            // One flag per run slot, all false at first, so no run entry counts as changed on a
            // new instance.
            _runFlashEnabledSelChanged = new bool[7];
            _runEndsFlashEnabledSelChanged = new bool[7];
            _runAnimIdxSelChanged = new bool[7];
            _runAudibleTypeSelChanged = new bool[7];
            _runAudibleVolumeSelChanged = new bool[7];
            _runColor1SelChanged = new bool[7];
            _runColor2SelChanged = new bool[7];

            _runModeColor1IntSelChanged = new bool[7];
            _runModeColor2IntSelChanged = new bool[7];
            _runModeSpeedSelChanged = new bool[7];
            _runModePatternSelChanged = new bool[7];

            _runModeEndPercentSelChanged = new bool[7];
            _runModeDirectionSelChanged = new bool[7];
            #endregion

            // default AGV Warning PREset
            _agvWarningPresetIndexes = new int[7];

            #region General Segment Colors
            // Four entries each, one per segment block in the `SEG_*` tables.
            _wireIndexes = new byte[4];
            _segInputIndexes = new byte[4];
            _segAnimIndexes = new byte[4];

            _segAudibleType = new byte[4];
            _segAudibleVolume = new byte[4];

            _segColorIdxs1 = new byte[4];
            _segColorIdxs2 = new byte[4];

            _segModeColor1Intensities = new byte[4];
            _segModeColor2Intensities = new byte[4];
            _segModeSpeedIdxs = new byte[4];
            _segModePatternIdxs = new byte[4];

            _segModeEndPercent = new byte[4];
            _segModeDirection = new bool[4];

            _segOffset = new byte[4];
            _segWidth = new byte[4];
            _segScroll = new byte[4];

            _segAnimIdxSelChanged = new bool[4];
            _segAudibleTypeSelChanged = new bool[4];
            _segAudibleVolumeSelChanged = new bool[4];
            _segColor1SelChanged = new bool[4];
            _segColor2SelChanged = new bool[4];
            _segModeColor1IntSelChanged = new bool[4];
            _segModeColor2IntSelChanged = new bool[4];
            _segModeDirectionSelChanged = new bool[4];
            // The background color and intensity are single values shared by all segments, not
            // per-segment arrays, so they are reset as scalars here.
            _segBackground = 0;
            _segBackgroundIntensity = 0;
            _segBackgroundSelChanged = false;
            _segBackgroundIntensitySelChanged = false;

            // `_dev` counterparts of the segment fields; only the background pair is reset as
            // scalars.
            _devSegInputIndexes = new byte[4];
            _devSegAnimIndexes = new byte[4];

            _devSegAudibleType = new byte[4];
            _devSegAudibleVolume = new byte[4];

            _devSegColorIdxs1 = new byte[4];
            _devSegColorIdxs2 = new byte[4];

            _devSegModeColor1Intensities = new byte[4];
            _devSegModeColor2Intensities = new byte[4];
            _devSegModeSpeedIdxs = new byte[4];
            _devSegModePatternIdxs = new byte[4];

            _devSegModeEndPercent = new byte[4];
            _devSegModeDirection = new bool[4];

            _devSegBackground = 0;
            _devSegBackgroundIntensity = 0;
            #endregion

            #region ProcessVisualization Threshold Stuff
            // Four thresholds, matching the four blocks in the `THRESH*` tables.
            _threshEnable = new bool[4];
            _threshPercent = new int[4];
            _threshAudTypes = new int[4];
            _threshAudVols = new int[4];
            _counterPulseValues = new int[4];
            _threshAnimIndexes = new int[4];
            _threshColorIdxs1 = new int[4];
            _threshColor1Intensities = new byte[4];
            _threshSpeedIdxs = new byte[4];
            _threshPatternIdxs = new byte[4];

            // `_dev` copies of the threshold fields with matching lengths.
            _devThreshEnable = new bool[4];
            _devThreshPercent = new int[4];
            _devThreshAudTypes = new int[4];
            _devThreshAudVols = new int[4];
            _devThreshAnimIndexes = new int[4];
            _devThreshColorIdxs1 = new int[4];
            _devThreshColor1Intensities = new byte[4];
            _devThreshSpeedIdxs = new byte[4];
            _devThreshPatternIdxs = new byte[4];

            // One flag per threshold, starting false.
            _threshEnabledSelChanged = new bool[4];
            _threshPercentSelChanged = new bool[4];
            _threshAudTypeSelChanged = new bool[4];
            _threshAudVolSelChanged = new bool[4];
            _threshAnimIdxSelChanged = new bool[4];
            _threshColor1SelChanged = new bool[4];

            _threshColor1IntSelChanged = new bool[4];
            _threshSpeedSelChanged = new bool[4];
            _threshPatternSelChanged = new bool[4];
            #endregion

            #region Discrete Level Data
            // Seven entries, one per level in `_discLevelArray`.
            _discLevelFlashChanged = new bool[7];
            _discLevelFlashEnable = new bool[7];
            _discLevelColor1Idxs = new int[7];
            _discLevelColor1Intensities = new int[7];
            _discLevelSpeedIdxs = new byte[7];
            _discLevelPatternIdxs = new byte[7];

            _discLevelColor1SelChanged = new bool[7];
            _discLevelColor1IntSelChanged = new bool[7];
            _discLevelSpeedSelChanged = new bool[7];
            _discLevelPatternSelChanged = new bool[7];
            #endregion

            #region Position Threshold Stuff
            // we start with just two, each assigning a color
            _ppThreshEnable = new bool[2];
            // Enable and percent take two entries, while the animation, color, intensity, speed
            // and pattern arrays take four. Their sizes differ, so an index valid for one group
            // may not be valid for another.
            _devPPThreshEnable = new bool[2];
            _ppThreshPercent = new int[2];
            _devPPThreshPercent = new int[2];
            _ppThreshAnimIndexes = new byte[4];
            _devPPThreshAnimIndexes = new byte[4];
            _ppThreshColorIdxs1 = new byte[4];
            _devPPThreshColorIdxs1 = new byte[4];
            _ppThreshColorIdxs2 = new byte[4];
            _devPPThreshColorIdxs2 = new byte[4];
            _ppThreshColor1Intensities = new byte[4];
            _devPPThreshColor1Intensities = new byte[4];
            _ppThreshColor2Intensities = new byte[4];
            _devPPThreshColor2Intensities = new byte[4];
            _ppThreshSpeedIdxs = new byte[4];
            _devPPThreshSpeedIdxs = new byte[4];
            _ppThreshPatternIdxs = new byte[4];
            _devPPThreshPatternIdxs = new byte[4];

            // The back-enable arrays take three entries, and the base animation and color arrays
            // take two.
            _ppThreshBackEnable = new bool[3];
            _devPPThreshBackEnable = new bool[3];
            _ppBaseAnimIndexes = new byte[2];
            _devPPBaseAnimIndexes = new byte[2];
            _ppBaseColorIdxs1 = new byte[2];
            _devPPBaseColorIdxs1 = new byte[2];
            _ppBaseColorIdxs2 = new byte[2];
            _devPPBaseColorIdxs2 = new byte[2];
            _ppBaseColor1Intensities = new byte[2];
            _devPPBaseColor1Intensities = new byte[2];
            _ppBaseColor2Intensities = new byte[2];
            _devPPBaseColor2Intensities = new byte[2];
            _ppBaseSpeedIdxs = new byte[2];
            _devPPBaseSpeedIdxs = new byte[2];
            _ppBasePatternIdxs = new byte[2];
            _devPPBasePatternIdxs = new byte[2];

            _ppThreshEnabledSelChanged = new bool[2];
            _ppThreshPercentSelChanged = new bool[2];
            _ppThreshAnimIdxSelChanged = new bool[4];
            _ppThreshColor1SelChanged = new bool[4];
            _ppThreshColor2SelChanged = new bool[4];

            _ppThreshColor1IntSelChanged = new bool[4];
            _ppThreshColor2IntSelChanged = new bool[4];
            _ppThreshSpeedSelChanged = new bool[4];
            _ppThreshPatternSelChanged = new bool[4];
            _ppThreshBackEnabledSelChanged = new bool[3];

            _ppBaseAnimIdxSelChanged = new bool[2];
            _ppBaseColor1SelChanged = new bool[2];
            _ppBaseColor2SelChanged = new bool[2];
            _ppBaseColor1IntSelChanged = new bool[2];
            _ppBaseColor2IntSelChanged = new bool[2];
            _ppBaseSpeedSelChanged = new bool[2];
            _ppBasePatternSelChanged = new bool[2];
            #endregion

            // Raw device buffers. `levelThreshData` holds 128 bytes, four threshold blocks of 32,
            // the same stride the `THRESH*` tables use. The other sizes come from constants or
            // fixed lengths.
            timerData = new int[10];
            discreteInputData = new byte[2];
            levelGeneralData = new ushort[numLevelGeneralEntries];
            levelBaseData = new byte[24];
            levelThreshData = new byte[128];

            pwmPfmData = new uint[6];
            posConfigData = new int[8];
            posBaseData = new byte[NumPositionBaseEntires];
            posThresh1Data = new byte[NumPositionThresholdEntries];
            posThresh2Data = new byte[NumPositionThresholdEntries];

            #endregion

            #region IO States

            // Assigns the array itself, not a copy, so the options and `IOSTATESINIT` are the same
            // instance.
            IoStateOptions = IOSTATESINIT;
            // "Advanced" is selected at start, but the help text set next is the please-select
            // text. The advanced text appears only once `WireSelChangedCMDImpl` runs.
            SingleOrMultiWire = IoStateOptions[1]; // advanced
            IoStateHelpText = pleaseSelectHelpText;
            #endregion

            yellColorBrush = new SolidColorBrush(Colors.Yellow);
            // Starts with no bits set.
            _causeUpdate = 0x0;

            // Set last, after `DiscLevelLabels` and the discrete-level arrays exist.
            DiscLevelCount = 6;
        }
        #endregion

        #region Misc Pro Functions
        /// <summary>
        /// Index values up to and including `CUSTOM_COLOR` pass through unchanged. Any larger index
        /// is raised by 2, so `CUSTOM_COLOR` + 1 becomes `CUSTOM_COLOR` + 3, and the two positions
        /// right after the custom color are never returned.
        /// </summary>
        int SkipIfCustomColor( int color )
        {
            // if the index is greater than custom color, skip an index because two color options weren't desired
            if ( color <= CUSTOM_COLOR )
            {
                return color;
            }
            else
            {
                return color + 2;
            }
        }

        /// <summary>
        /// Exchanges two chosen values and leaves all others alone. For example, SwapIndex(3, 3, 5)
        /// gives 5, SwapIndex(5, 3, 5) gives 3, and SwapIndex(4, 3, 5) gives 4. When `swap1` equals
        /// `swap2`, the first branch returns the same value, so nothing changes.
        /// </summary>
        int SwapIndex(int input, int swap1, int swap2)
        {
            if (input == swap1)
            {
                return swap2;
            } else if (input == swap2)
            {
                return swap1;
            } else
            {
                return input;
            }
        }
        #endregion

        #region Timer Method
        /// <summary>
        /// Called by `genTimer` on a thread-pool thread. `timerState` is the null passed to the
        /// timer, and the only effect is clearing `ReadWriteStatus`.
        /// </summary>
        void TimerTask( object timerState )
        {
            ReadWriteStatus = "";
        }
        #endregion
    }
}
