/*
 * Edits the sixteen indicator states of one RGB light device model. Each state holds an animation
 * type, two colors, two brightnesses, speed, pattern, direction and audible setting, kept as
 * parallel arrays that the UI binds to. A device read fills a color table and the per-state
 * values; writes, previews and saves turn the arrays back into comma-separated records or an XML
 * config file. A second set of Dev arrays holds the last values known to be on the device, and
 * CheckForChanges compares the two sets to fill SelectionsChanged. The chosen I/O state (Basic,
 * Advanced or I/O Block) decides which states are sent from their own row and which are copied
 * from other rows when data is gathered.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Threading.Tasks;
using System.Text;
using System.IO;
using System.Reflection;

using Xceed.Wpf.Toolkit;
using ProEditor;
using SensonixIFCs;
using ProEditor.Properties;
using SharpRaven.Data;


namespace ProEditor.ViewModels
{
    /// <summary>
    /// Overrides UnwrittenChanges, DeviceFactoryConfigCleanup, LoadConfig and SaveConfig from
    /// DeviceVMBase and hides its GatherAnimSettings. All per-state arrays are indexed 0 to
    /// NUMSTATES-1, and state 0 is written as a fixed "Off" record whenever data is gathered for
    /// the device or a file.
    /// </summary>
    public class S22RGBIndVM : DeviceVMBase
    {

        #region Constructor
        /// <summary>
        /// Every array is sized NUMSTATES here, so later code can index any state without creating
        /// arrays. The string elements stay null and the colors stay all-zero until a read or file
        /// load fills them.
        /// </summary>
        public S22RGBIndVM(string devName)
            : base(devName, false)
        {
            BannerLogoSrcLoc = new BitmapImage(new Uri("C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\Icons\\BannerLogoEditor.png"));

            // Each command wraps a private handler. PreviewCMD is built from an Action<object> so
            // the view can pass the row index as the command parameter.
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
            WireSelChangedCMD = new ActionCommand(WireSelChangedCMDImpl);
            CheckForChangesCMD = new ActionCommand(CheckForChanges);
            UpdateCheckedCMD = new ActionCommand(UpdateCheckedCMDImpl);
            PreviewCMD = new ActionCommand(new Action<object>(PreviewCMDImpl));
            IoStateHelpCMD = new ActionCommand(IoStateHelpCMDImpl);

            // Starting with the four-entry list that includes the placeholder lets
            // WireSelChangedCMDImpl detect the first real choice by comparing lengths with
            // IOSTATESINIT. Selecting IoStateOptions[0] puts the placeholder into
            // SingleOrMultiWire, and the placeholder matches none of the mode names.
            IoStateOptions = IOSTATESINIT;
            SingleOrMultiWire = IoStateOptions[0];

            // The order of each option array matters. UpdateAnimControls uses bytes read from the
            // device or a file directly as indexes into these arrays, and GatherAnimationData
            // saves the index of each selected string. For example, an animation byte of 2 becomes
            // "Flash", and "Fast" is saved as speed 2.
            IntensityOptions = new string[] { "Hi", "Med", "Low", "Off" };
            AnimationTypes = new string[] { "Off", "Steady", "Flash", "Two Color Flash", "Intensity Sweep", "Demo" };
            SpeedOptions = new string[] { "Slow", "Standard", "Fast" };
            PatternOptions = new string[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" };
            DirectionOptions = new string[] { "CW", "CCW" };
            AudibleOptions = new string[] { "Off", "Steady", "Pulsed", "SOS" };

            // _colorList holds the full color table from the device or file. _dispColorList holds
            // the subset shown in the UI and is what ColorList returns.
            _colorList = new ObservableCollection<ColorItem>();
            _dispColorList = new ObservableCollection<ColorItem>();
            _animTyps = new string[NUMSTATES];
            _colors1 = new System.Windows.Media.Color[NUMSTATES];
            _colors2 = new System.Windows.Media.Color[NUMSTATES];
            _brightnesses1 = new string[NUMSTATES];
            _brightnesses2 = new string[NUMSTATES];
            _speeds = new string[NUMSTATES];
            _patterns = new string[NUMSTATES];
            _directions = new string[NUMSTATES];
            _audibles = new string[NUMSTATES];
            // UpdateAnimControls never assigns Directions or Audibles. These two therefore start
            // at the first option, "CW" and "Off", and change only through the bound UI or their
            // setters.
            for (int i = 0; i < NUMSTATES; i++)
            {
                _directions[i] = DirectionOptions[0];
                _audibles[i] = AudibleOptions[0];
            }
            _devAnimTyps = new string[NUMSTATES];
            _devColors1 = new System.Windows.Media.Color[NUMSTATES];
            _devColors2 = new System.Windows.Media.Color[NUMSTATES];
            _devBrightnesses1 = new string[NUMSTATES];
            _devBrightnesses2 = new string[NUMSTATES];
            _devSpeeds = new string[NUMSTATES];
            _devPatterns = new string[NUMSTATES];
            // Example of the layout: the speed flag of state 5 sits at 5 * 7 + 5 = 40. The array
            // holds 16 * 7 = 112 flags.
            _selectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS]; // Track which modes/colors/settings have changed. [x*DEVICE_NUMFIELDS + 0] is anim type, [x*DEVICE_NUMFIELDS+1] is color 1, [x*DEVICE_NUMFIELDS + 2] is brightness 1, etc.
            // One checkbox flag per state. UpdateCheckedCMDImpl scans entries 1 onward to set
            // ItemChecked.
            _isChecked = new bool[NUMSTATES];

            // Every row starts with an enabled "Start" button. PreviewCMDImpl disables all other
            // rows while one row is previewing.
            _previewButtonTexts = new string[NUMSTATES];
            _previewEnabled = new bool[NUMSTATES];
            for (int i = 0; i < NUMSTATES; i++)
            {
                _previewButtonTexts[i] = STARTPREVIEWSTR;
                _previewEnabled[i] = true;
            }
            // previewIndex remembers the row being previewed. A stop request without a parameter,
            // such as the one from OnDisconnected, still targets that row.
            previewIndex = 0;
            inPreview = false;

            _readWriteStatus = "";
            _showSpinner = false;
            _showIoStateHelp = false;
            // The order basic, advanced, block matches the index each branch of
            // WireSelChangedCMDImpl takes from this array.
            _ioStateHelpTextOptions = new string[] { basicIoStateHelpText, advancedIoStateHelpText, blockIoStateHelpText };
            _ioStateHelpText = _ioStateHelpTextOptions[1]; // Default to advanced
        }
        #endregion

        #region EventHandler Methods
        // This event handler is called when this device type becomes connected.
        public void OnConnected(object sender, EventArgs e)
        {
            // Only reacts when the main device's name equals S22ProDeviceName. For any other model
            // the handler does nothing.
            if (ViewModelBase._mainDevice.DevName.Equals(S22ProDeviceName))
            {
                IsConnected = true;
                // Read and write stay disabled until WireSelChangedCMDImpl sees the first real I/O
                // state. IoStateOptions was reset to the four-entry list on disconnect or in the
                // constructor, so the "Advanced" selection below turns them back on and drops the
                // placeholder.
                EnableReadWrite = false;
                // _connDevice must be set before ReadDeviceCMDImpl, which calls ReadConfiguration
                // on it.
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced"; // Available options change when data is read from device, so read happens first
                WireSelChangedCMDImpl();  // Notify indicator radio button change
            }
        }

        // This event handler is called when this device type becomes disconnected.
        public void OnDisconnected(object sender, EventArgs e)
        {
            // Same model check as OnConnected; for other device names nothing is reset.
            if (ViewModelBase._mainDevice.DevName.Equals(S22ProDeviceName))
            {
                // IsConnected is cleared before any preview is stopped. Otherwise PreviewCMDImpl
                // would re-enable read and write for a device that is gone.
                IsConnected = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0]; // Reset options when disconnected
                ItemChecked = false; // Reset config selection checkbox menus
                // Called without an index, PreviewCMDImpl keeps the stored previewIndex. Because
                // inPreview is true it takes its stop branch: it sends an empty preview and
                // restores every row's Start button.
                if (inPreview)
                    PreviewCMDImpl();
            }
        }

        // This event handler is called when Offline Config mode starts
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(S22ProDeviceName))
            {
                // IsInOfflineMode must be true before LoadConfig runs. LoadConfig rebuilds the
                // color table from the file only in offline mode, and without a device read there
                // is no other source for _colorList.
                IsInOfflineMode = true;
                // Loads the bundled offline config for this model from the install folder. The
                // file name comes from the application resources.
                LoadConfig(offlineConfigsInstallPath + S22Pro_Config);
                // Overrides the I/O state that LoadConfig copied from the file.
                // WireSelChangedCMDImpl then treats it as the first selection.
                SingleOrMultiWire = "Advanced";
                WireSelChangedCMDImpl();  // Notify indicator radio button change
                // Set after WireSelChangedCMDImpl, which may have enabled read and write, so
                // offline mode always ends up with both disabled.
                EnableReadWrite = false;
            }
        }

        // This event handler is called when Offline Config mode ends
        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(S22ProDeviceName))
            {
                // Returns the I/O state selection and the checkboxes to their initial state, so
                // the next connection or offline session starts from the placeholder.
                IsInOfflineMode = false;
                IoStateOptions = IOSTATESINIT;
                SingleOrMultiWire = IoStateOptions[0]; // Reset options when offline mode ends
                ItemChecked = false; // Reset config selection checkbox menus
            }
        }

        /// <summary>
        /// Rebuilds the color table from the loaded config file instead of from a device. The
        /// file's colors are first flattened into one string, "x0,y0,x1,y1,...,", followed by every
        /// color mode, and then split. Only the first 2 * NUMSTATES entries, the X/Y pairs, are
        /// read below. With 16 colors, arr[0..31] are the pairs, arr[32..47] are the modes, and a
        /// final empty entry comes from the trailing comma. LoadConfig checks ColorCol.Count ==
        /// NUMSTATES before calling this, which keeps the pair loop in range.
        /// </summary>
        public void ProcessColorConfigForOfflineMode()
        {
            int count = newConfigFile.ColorConfig.ColorCol.Count;

            string data = "";
            string colorMode = "";
            for (int i = 0; i < count; i++)
            {
                data += newConfigFile.ColorConfig.ColorCol[i].ColorX.Value.ToString() + ",";
                data += newConfigFile.ColorConfig.ColorCol[i].ColorY.Value.ToString() + ",";
                colorMode += newConfigFile.ColorConfig.ColorCol[i].ColorMode.Value.ToString() + ",";
            }
            data += colorMode;

            string[] arr = data.Split(',');

            _colorList.Clear();
            _dispColorList.Clear();

            byte r, g, b;
            string colorName = "";

            // Walks the pairs two at a time. For example, i = 4 reads arr[4] and arr[5] and adds
            // _colorList[2]. A pair not in the GetRGBFromXY table still adds an entry, as black
            // with an empty name, so the list keeps NUMSTATES entries and color indexes keep their
            // positions.
            for (int i = 0; i < 2 * NUMSTATES; i += 2)
            {
                GetRGBFromXY(arr[i], arr[i + 1], out r, out g, out b, out colorName);
                // Records the positions of pure red, green and blue. If one of them is absent, its
                // index keeps the value it had before.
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

            // Only the first 14 colors are offered in the UI through ColorList. The last two stay
            // in _colorList, where ColorToString, GetColorIndex and GetColorXYVals still see them.
            for (int i = 0; i < 14; i++)
                _dispColorList.Add(_colorList[i]);
        }
        #endregion

        #region Properties
        /// <summary>
        /// True once any state checkbox is ticked, as set by UpdateCheckedCMDImpl. Reads, writes,
        /// disconnects and leaving offline mode reset it to false.
        /// </summary>
        public bool ItemChecked
        {
            get
            {
                return _itemChecked;
            }
            set
            {
                _itemChecked = value;
                NotifyPropertyChanged("ItemChecked");
            }
        }

        /// <summary>
        /// Replaced with a fresh all-false array before each read and write. Element changes made
        /// through bindings raise no notification; only replacing the array does.
        /// </summary>
        public bool[] IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                NotifyPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// Set by the connection handlers. CheckForChanges and the preview stop branch read it to
        /// decide whether to act or to re-enable read and write.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return _isConnected;
            }
            set
            {
                _isConnected = value;
                NotifyPropertyChanged("IsConnected");
            }
        }

        public bool IsInOfflineMode
        {
            get
            {
                return _isInOfflineMode;
            }
            set
            {
                _isInOfflineMode = value;
                NotifyPropertyChanged("IsInOfflineMode");
            }
        }

        /// <summary>
        /// Cleared while a write or preview runs, in offline mode, and while no valid I/O state is
        /// selected.
        /// </summary>
        public bool EnableReadWrite
        {
            get
            {
                return _enableReadWrite;
            }
            set
            {
                _enableReadWrite = value;
                NotifyPropertyChanged("EnableReadWrite");
            }
        }

        /// <summary>
        /// WireSelChangedCMDImpl always sets these three flags together. Basic sets only
        /// IsSingleWire, Advanced sets all three, I/O Block sets only IsIoBlock, and any other text
        /// clears all three.
        /// </summary>
        public bool IsSingleWire
        {
            get
            {
                return _isSingleWire;
            }
            set
            {
                _isSingleWire = value;
                NotifyPropertyChanged("IsSingleWire");
            }
        }

        public bool IsMultiWire
        {
            get
            {
                return _isMultiWire;
            }
            set
            {
                _isMultiWire = value;
                NotifyPropertyChanged("IsMultiWire");
            }
        }

        public bool IsIoBlock
        {
            get
            {
                return _isIoBlock;
            }
            set
            {
                _isIoBlock = value;
                NotifyPropertyChanged("IsIoBlock");
            }
        }

        /// <summary>
        /// Holds the selected I/O state text. Other code matches it with Contains("Basic"),
        /// Contains("Advanced") and Contains("Block"), so "I/O Block" selects the block branch and
        /// the placeholder matches none. Setting it does not update the mode flags;
        /// WireSelChangedCMDImpl must run for that.
        /// </summary>
        public string SingleOrMultiWire
        {
            get
            {
                return _singleOrMultiWire;
            }
            set
            {
                _singleOrMultiWire = value;
                NotifyPropertyChanged("SingleOrMultiWire");
            }
        }

        /// <summary>
        /// Holds either IOSTATESINIT, with the placeholder, or IOSTATESSELECTED, without it.
        /// WireSelChangedCMDImpl tells the two apart by their length.
        /// </summary>
        public string[] IoStateOptions
        {
            get
            {
                return _ioStateOptions;
            }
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

        public string[] IntensityOptions { get; set; }
        public string[] AnimationTypes { get; set; }
        public string[] SpeedOptions { get; set; }
        public string[] PatternOptions { get; set; }
        public string[] DirectionOptions { get; set; }
        public string[] AudibleOptions { get; set; }

        /// <summary>
        /// Returns the display list, which holds only the first 14 colors, not the full _colorList.
        /// </summary>
        public ObservableCollection<ColorItem> ColorList
        {
            get { return _dispColorList; }
            set
            {
                _dispColorList = value;
                NotifyPropertyChanged("ColorList");
            }
        }
        
        /// <summary>
        /// These seven arrays, plus Directions and Audibles, hold the values the user is editing,
        /// one entry per state. The setters notify only when a whole array is replaced, so code
        /// that changes elements calls NotifyConfigPropertiesChanged afterwards.
        /// </summary>
        public string[] AnimTyps
        {
            get { return _animTyps; }
            set
            {
                _animTyps = value;
                NotifyPropertyChanged("AnimTyps");
            }
        }
        public System.Windows.Media.Color[] Colors1
        {
            get { return _colors1; }
            set
            {
                _colors1 = value;
                NotifyPropertyChanged("Colors1");
            }
        }
        public System.Windows.Media.Color[] Colors2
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
        public string[] Audibles
        {
            get { return _audibles; }
            set
            {
                _audibles = value;
                NotifyPropertyChanged("Audibles");
            }
        }
        /// <summary>
        /// The Dev arrays hold the last values known to be on the device. UpdateSelectedChanges
        /// copies them after a read or a successful write, and GatherAnimPreviewSettings copies
        /// them per state. CheckForChanges compares the editing arrays against them. There are no
        /// Dev arrays for Directions and Audibles, so those two never set a change flag.
        /// </summary>
        public string[] DevAnimTyps
        {
            get { return _devAnimTyps; }
            set
            {
                _devAnimTyps = value;
                NotifyPropertyChanged("DevAnimTyps");
            }
        }
        public System.Windows.Media.Color[] DevColors1
        {
            get { return _devColors1; }
            set
            {
                _devColors1 = value;
                NotifyPropertyChanged("DevColors1");
            }
        }
        public System.Windows.Media.Color[] DevColors2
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
        /// <summary>
        /// CheckForChanges recomputes these flags in place, and UpdateSelectedChanges replaces the
        /// array with an all-false one.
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

        /// <summary>
        /// Holds "Start" or "Stop" per row. PreviewCMDImpl changes elements in place and then
        /// raises the notification itself.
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

        public bool[] PreviewEnabled
        {
            get { return _previewEnabled; }
            set
            {
                _previewEnabled = value;
                NotifyPropertyChanged("PreviewEnabled");
            }
        }

        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set
            {
                _readWriteStatus = value;
                NotifyPropertyChanged("ReadWriteStatus");
            }
        }

        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set
            {
                _showSpinner = value;
                NotifyPropertyChanged("ShowSpinner");
            }
        }

        /// <summary>
        /// WireSelChangedCMDImpl sets these labels. I/O Block mode uses pin wording, and the other
        /// modes use wire-color combinations.
        /// </summary>
        public string IoBlockText3
        {
            get { return _ioBlockText3; }
            set
            {
                _ioBlockText3 = value;
                NotifyPropertyChanged("IoBlockText3");
            }
        }

        public string IoBlockText6
        {
            get { return _ioBlockText6; }
            set
            {
                _ioBlockText6 = value;
                NotifyPropertyChanged("IoBlockText6");
            }
        }

        public string IoBlockText7
        {
            get { return _ioBlockText7; }
            set
            {
                _ioBlockText7 = value;
                NotifyPropertyChanged("IoBlockText7");
            }
        }

        /// <summary>
        /// IoStateHelpCMDImpl is the only code in this class that sets it, and it only sets it to
        /// true.
        /// </summary>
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
        #endregion

        #region Commands

        /// <summary>
        /// Each command is assigned once in the constructor; the private setters keep the view from
        /// replacing them.
        /// </summary>
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }
        public ICommand WireSelChangedCMD { get; private set; }
        public ICommand CheckForChangesCMD { get; private set; }
        public ICommand UpdateCheckedCMD { get; private set; }
        public ICommand PreviewCMD { get; private set; }
        public ICommand IoStateHelpCMD { get; private set; }

        #endregion

        /// <summary>
        /// Returns true as soon as one flag in SelectionsChanged is set. The flags are only as
        /// current as the last CheckForChanges call, which acts only while connected.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            bool retVal = false;

            // If there are any changes that haven't been written to the device (or file), return true. If everything has been written, return false.
            foreach (bool arrayElem in SelectionsChanged)
            {
                if (arrayElem)
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Recomputes one flag per tracked field for states 1 to 15 by comparing the editing arrays
        /// with the Dev arrays. State 0's flags are left untouched. Strings are compared by value,
        /// and colors by their channel values. Nothing happens when no device is connected.
        /// </summary>
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                // Example: if Speeds[5] is "Fast" while DevSpeeds[5] is "Standard", flag 5 * 7 + 5
                // = 40 is set. Once they match again the flag is cleared, so reverting an edit
                // removes its change mark.
                for (int i = 1; i < NUMSTATES; i++)
                {
                    if (this.AnimTyps[i] != this.DevAnimTyps[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS] = false;
                    if (this.Colors1[i] != this.DevColors1[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 1] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 1] = false;
                    if (this.Brightnesses1[i] != this.DevBrightnesses1[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 2] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 2] = false;
                    if (this.Colors2[i] != this.DevColors2[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 3] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 3] = false;
                    if (this.Brightnesses2[i] != this.DevBrightnesses2[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 4] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 4] = false;
                    if (this.Speeds[i] != this.DevSpeeds[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 5] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 5] = false;
                    if (this.Patterns[i] != this.DevPatterns[i])
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 6] = true;
                    else
                        SelectionsChanged[i * DEVICE_NUMFIELDS + 6] = false;
                }
                // Needed because the loop writes into the existing array, and element writes raise
                // no notification.
                NotifyPropertyChanged("SelectionsChanged");

                // While previewing, the current row's values are compared with the Preview*
                // snapshot taken when its preview string was last built. Only a difference sends a
                // new preview. PreviewLiveUpdate rebuilds the snapshot, so repeated calls without
                // edits send nothing.
                if (inPreview)
                {
                    if(PreviewAnimTyp != AnimTyps[previewIndex] ||
                        PreviewColor1 != Colors1[previewIndex] ||
                        PreviewColor2 != Colors2[previewIndex] ||
                        PreviewBrightness1 != Brightnesses1[previewIndex] ||
                        PreviewBrightness2 != Brightnesses2[previewIndex] ||
                        PreviewSpeed != Speeds[previewIndex] ||
                        PreviewPattern != Patterns[previewIndex])
                        PreviewLiveUpdate();
                }
            }
        }

        /// <summary>
        /// Marks the current editing values as the device baseline. A new all-false flag array
        /// replaces the old one, raising a notification through the setter. Array.Copy then copies
        /// the first NUMSTATES elements of each editing array into the matching Dev array. This
        /// runs after a read and after a successful write.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            SelectionsChanged = new bool[NUMSTATES * DEVICE_NUMFIELDS];
            Array.Copy(this.AnimTyps, this.DevAnimTyps, NUMSTATES);
            Array.Copy(this.Colors1, this.DevColors1, NUMSTATES);
            Array.Copy(this.Colors2, this.DevColors2, NUMSTATES);
            Array.Copy(this.Brightnesses1, this.DevBrightnesses1, NUMSTATES);
            Array.Copy(this.Brightnesses2, this.DevBrightnesses2, NUMSTATES);
            Array.Copy(this.Speeds, this.DevSpeeds, NUMSTATES);
            Array.Copy(this.Patterns, this.DevPatterns, NUMSTATES);
        }


        /// <summary>
        /// Raises change notifications for the seven editing arrays. It is used after element-wise
        /// updates so the bound rows re-read their values.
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
        }


        /// <summary>
        /// Sends the current row's settings to the device as a new preview without leaving preview
        /// mode. CorrectDevice returns true, false or null, and the three branches handle a
        /// matching device, a different model (named through Name), and no device. The string is
        /// built on the calling thread before Task.Run, so the background task only makes the
        /// device call. GatherAnimSettings(index) also refreshes the Preview* snapshot that
        /// CheckForChanges compares against.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            bool? correctDevice = CorrectDevice("");
            if (correctDevice == true)
            {
                string configStr = GatherAnimSettings(index: previewIndex);
                Task.Run(() =>
                {
                    ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                });
            }
            else if (correctDevice == false)
            {
                MessageBox.Show(string.Format("Preview update failed: Device has been swapped for a different model. Connect a device of type {0} to continue previewing.", Name));
            }
            else
            {
                MessageBox.Show("Preview update failed: Device was not detected. Please check the wired connection.");
            }
        }


        /// <summary>
        /// Toggles preview for one row. A non-null parameter first replaces previewIndex;
        /// Convert.ToInt32 accepts both a boxed int and numeric text, so "3" and 3 give 3. When
        /// already previewing, the stop branch runs whatever index was passed, which is why the
        /// other rows are disabled during a preview.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            if (indexIn != null)
            {
                previewIndex = Convert.ToInt32(indexIn);
            }

            // Stopping sends the device an empty settings string with false. This call runs on the
            // calling thread, unlike the start path.
            if (inPreview)
            {
                // Send no settings to device to exit preview mode
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);
                // Read and write come back only if a device is still connected. After
                // OnDisconnected they stay off.
                if (IsConnected) EnableReadWrite = true;
                // Only rows 1 to 15 are handled here; entry 0 is never changed.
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
                // Don't enter preview mode if incorrect device.
                bool? correctDevice = CorrectDevice("");
                // Entering preview needs a matching device. On false or null only a message is
                // shown and inPreview stays false, so the next click tries to start again.
                if(correctDevice == true)
                {
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        if (i != previewIndex) // Disable all other preview buttons
                            PreviewEnabled[i] = false;
                    }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");

                    // Reading and writing stay blocked for the whole preview, and the stop branch
                    // re-enables them.
                    EnableReadWrite = false;
                    string configStr = GatherAnimSettings(index: previewIndex); // Gather visible config options only
                    Task.Run(() =>
                    {
                        ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true);
                    });
                    // inPreview is set once Task.Run has queued the device call, without waiting
                    // for that call to finish.
                    inPreview = !inPreview;
                }
                else if (correctDevice == false)
                {
                    MessageBox.Show(string.Format("Preview failed: Device has been swapped for a different model. Connect a device of type {0} to preview this configuration.", Name));
                }
                else
                {
                    MessageBox.Show("Preview failed: Device was not detected. Please check the wired connection.");
                }
            }
        }

        /// <summary>
        /// Builds a full 16-state record string in which only state index uses the edited values.
        /// State 0 gets the fixed defaults, and every other state gets its Dev (device) values, so
        /// edits on other rows are not shown. It returns an empty string when none of the seven
        /// change flags of index is set. Directions and Audibles have no device copies, so they
        /// always come from the editing arrays. GatherConfigData calls it when doingPreview is
        /// true.
        /// </summary>
        private string GatherAnimPreviewSettings(int index)
        {
            bool hasChanges = false;
            // Example: for index 4 the loop checks flags 28 through 34.
            for (int i = 0; i < DEVICE_NUMFIELDS; i++)
            {
                if (SelectionsChanged[(index * DEVICE_NUMFIELDS) + i] == true)
                {
                    hasChanges = true;
                    break;
                }
            }

            if (!hasChanges)
                return string.Empty;

            StringBuilder animSettings = new StringBuilder();
            // The state 0 record is animation "Off", both colors at index "0", "Hi" brightness
            // twice, "Standard" speed, "Normal" pattern, "CW", audible "Off", and a final "Off".
            // Every record has ten fields, and these must line up with the per-state records
            // appended below.
            animSettings.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", "Off", "0", "0", IntensityOptions[0],IntensityOptions[0],SpeedOptions[1],PatternOptions[0],DirectionOptions[0],AudibleOptions[0], "Off");
            for (int i = 1; i < NUMSTATES; i++)
            {
                if (i == index)
                {
                    animSettings.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                        AnimTyps[i], ColorToString(Colors1[i]), ColorToString(Colors2[i]), Brightnesses1[i],
                        Brightnesses2[i], Speeds[i], Patterns[i], Directions[i],
                        Audibles[i], "Off"); // If you change this, you must also change the previous line

                    // Also update the device's available option values.
                    DevAnimTyps[i] = AnimTyps[i];
                    // Copying the previewed row into the Dev arrays treats it as now on the
                    // device. CheckForChanges below then clears that row's flags when connected,
                    // and UnwrittenChanges may report false afterwards.
                    DevColors1[i] = Colors1[i];
                    DevColors2[i] = Colors2[i];
                    DevBrightnesses1[i] = Brightnesses1[i];
                    DevBrightnesses2[i] = Brightnesses2[i];
                    DevSpeeds[i] = Speeds[i];
                    DevPatterns[i] = Patterns[i];

                    CheckForChanges(); // Check if any preview changes are unwrtten, etc.
                } else {
                    animSettings.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                        DevAnimTyps[i], ColorToString(DevColors1[i]), ColorToString(DevColors2[i]), DevBrightnesses1[i],
                        DevBrightnesses2[i], DevSpeeds[i], DevPatterns[i], Directions[i],
                        Audibles[i], "Off"); // If you change this, you must also change the previous line
                }
            }


            return animSettings.ToString();
        }

        /// <summary>
        /// Sets ItemChecked to true when any state from 1 to 15 is checked, stopping at the first
        /// hit. It never sets ItemChecked to false; reads, writes and the connection handlers do
        /// that.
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
        /// Runs the whole write on a background task after disabling read and write and showing the
        /// spinner. For a matching device it sends the string from GatherConfigData. If Configure
        /// returns true, the editing values become the new baseline and an info event is sent
        /// through the Sentry client. A wrong or missing device, a false result or an exception
        /// sets the failure status, and message boxes go through the application dispatcher.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            EnableReadWrite = false;
            ShowSpinner = true;
            Task.Run(() =>
            {
                try
                {
                bool? correctDevice = CorrectDevice("");
                if (correctDevice == true)
                {
                    // Reset Read/Write Checkboxes
                    IsChecked = new bool[NUMSTATES];
                    ItemChecked = false;

                    // Gathers all states. In Basic and I/O Block modes this also overwrites the
                    // copied rows in the editing arrays before they are sent.
                    string configStr = GatherConfigData(false, 0);
                    // Configure's boolean result chooses between the success path and "Device
                    // Write Failure". On failure the baseline is kept, so the change flags still
                    // show what was not written.
                    if (_connDevice.Configure(configStr))
                    {
                        UpdateSelectedChanges();
                        // sentryData stays empty. The event, device type and model name are set as
                        // tags on the shared ravenClient before the message is sent.
                        var eventDescription = String.Format("Write to {0}", ViewModelBase._mainDevice.DevName);
                        var sentryData = new Dictionary<string, string>();

                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;

                        SentrySendMessage(eventDescription, sentryData, ErrorLevel.Info);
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
                    if (correctDevice == false)
                    {
                        exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name);
                    } else
                    {
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";
                    }
                    ReadWriteStatus = "Device Write Failure";
                    // The dialog and the property resets go through the dispatcher because this
                    // code runs on a thread-pool thread.
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        MessageBox.Show(exceptionMsg);
                    });
                }
                }
                catch (Exception ex)
                {
                    ReadWriteStatus = "Device Write Failure";
                    System.Windows.Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(string.Format("Write failed: {0}", ex.Message));
                    });
                }
                // These run after the try in every case, including the success path, so the
                // spinner always ends hidden and the buttons enabled.
                ShowSpinner = false;
                EnableReadWrite = true;

            });
        }

        /// <summary>
        /// Builds the full configuration string that Configure sends. It holds 16 state records of
        /// ten fields each (160 values), then the two custom values 100 and 10, then 16 X/Y color
        /// pairs from GetXYFromRGB (32 values), then 16 state-order values, "1,2,0,3" followed by
        /// twelve zeros: 210 comma-separated values in all. With doingPreview true, the records
        /// come from GatherAnimPreviewSettings, and an empty string is returned when that row has
        /// no changes.
        /// </summary>
        private string GatherConfigData(bool doingPreview, int index)
        {
            StringBuilder configStr = new StringBuilder();
            if (!doingPreview)
            {
                configStr.AppendFormat("{0}", GatherAnimSettings());
            }
            else
            {
                configStr.AppendFormat("{0}", GatherAnimPreviewSettings(index));
                if (configStr.Length == 0)
                    return string.Empty;
            }

            configStr.AppendFormat(",{0},{1}", 100, 10); // Intensity and Speed customizations - ignored, but need to be set
            for (int i = 0; i < NUMSTATES; i++)
            {
                int colorX, colorY;
                // The color table order defines the indexes used in the state records. _colorList
                // must hold at least NUMSTATES entries here, and colors outside the lookup table
                // are sent as 0,0.
                Color color = _colorList[i].Color.Value;
                GetXYFromRGB(color.R, color.G, color.B, out colorX, out colorY);
                configStr.AppendFormat(",{0},{1}", colorX, colorY);
            }
            configStr.AppendFormat(",{0},{1},{2},{3}", 1, 2, 0, 3); // Ind State order. Writing doesn't save these
            // Starts at 4 because the first four order values were appended on the line above,
            // giving NUMSTATES order values in total.
            for (int i = 4; i < NUMSTATES; i++)
            {
                configStr.AppendFormat(",{0}", 0);
            }

            return configStr.ToString();
        }

        /// <summary>
        /// With index -1 it builds the records for all 16 states, choosing each state's source row
        /// by the selected I/O state. With any other index it returns just that state's ten-field
        /// record and stores its values in the Preview* snapshot fields. Colors are sent as their
        /// position in _colorList through ColorToString; the other fields are sent as their option
        /// text.
        /// </summary>
        private new string GatherAnimSettings(int index = -1)
        {
            StringBuilder animSettings = new StringBuilder();
            if (index == -1)
            {
                animSettings.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", "Off", "0", "0", IntensityOptions[0],IntensityOptions[0],SpeedOptions[1],PatternOptions[0],DirectionOptions[0],AudibleOptions[0], "Off");

                // Advanced mode sends every state from its own row, without copying between rows.
                if (SingleOrMultiWire.Contains("Advanced")) // Send Advanced States
                {
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        animSettings.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                            AnimTyps[i], ColorToString(Colors1[i]), ColorToString(Colors2[i]), Brightnesses1[i],
                            Brightnesses2[i], Speeds[i], Patterns[i], Directions[i],
                            Audibles[i], "Off"); // If you change this, you must also change the previous line
                    }
                }
                else if (SingleOrMultiWire.Contains("Block"))
                {
                    // Entry i-1 names the row whose values state i receives. For example, i = 1
                    // takes row 3, i = 2 takes row 0, i = 4 takes row 6, i = 5 takes row 7, and i
                    // = 9 takes row 3 again, so the map repeats every eight states. Rows 3, 6 and
                    // 7 map to themselves and row 0 is never written by the loop, so copying in
                    // increasing order never overwrites a source before it is read.
                    int[] ioStateMap = { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 }; // i.e. Block-2, the second I/O state, displayed from [2]...[15], maps to Block-1. Use array to read Block-1, then copy to Block-2 at i.
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        int state = ioStateMap[i - 1];
                        // Gather settings as in Advanced above
                        animSettings.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                            AnimTyps[state], ColorToString(Colors1[state]), ColorToString(Colors2[state]), Brightnesses1[state],
                            Brightnesses2[state], Speeds[state], Patterns[state], Directions[state],
                            Audibles[state], "Off"); // If you change this, you must also change the previous line

                        // Copy to associated Block-2 states
                        AnimTyps[i] = AnimTyps[state];
                        // Writing the source values into row i makes the hidden rows show what the
                        // device will receive. Directions and Audibles are sent from the source
                        // row but are not copied into row i.
                        Colors1[i] = Colors1[state];
                        Colors2[i] = Colors2[state];
                        Brightnesses1[i] = Brightnesses1[state];
                        Brightnesses2[i] = Brightnesses2[state];
                        Speeds[i] = Speeds[state];
                        Patterns[i] = Patterns[state];
                    }
                    NotifyConfigPropertiesChanged();
                }
                else if (SingleOrMultiWire.Contains("Basic"))
                {
                    // Each state takes the row of its highest set bit: i = 1 takes 1, i = 3 takes
                    // 2, i = 5, 6 and 7 take 4, and i = 9 to 15 take 8. Rows 1, 2, 4 and 8 map to
                    // themselves, so the in-order copy keeps each source intact until it is read.
                    int[] ioStateMap = { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 }; // Same as above, see comment before this loop in previous block
                    for (int i = 1; i < NUMSTATES; i++)
                    {
                        int state = ioStateMap[i - 1];
                        animSettings.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                            AnimTyps[state], ColorToString(Colors1[state]), ColorToString(Colors2[state]), Brightnesses1[state],
                            Brightnesses2[state], Speeds[state], Patterns[state], Directions[state],
                            Audibles[state], "Off"); // If you change this, you must also change the previous line

                        AnimTyps[i] = AnimTyps[state];
                        Colors1[i] = Colors1[state];
                        Colors2[i] = Colors2[state];
                        Brightnesses1[i] = Brightnesses1[state];
                        Brightnesses2[i] = Brightnesses2[state];
                        Speeds[i] = Speeds[state];
                        Patterns[i] = Patterns[state];
                    }
                    NotifyConfigPropertiesChanged();
                }
                else // Display options as selected include "--Please Select--" and wire type otherwise undefined.
                {
                    // In this branch nothing is appended after the state 0 record, so the returned
                    // string holds that single record.
                    MessageBox.Show(string.Format("Please select a valid I/O state to write the device's config."));
                }
            }
            else // Gather only one animation
            {
                // A single record for the preview. Unlike the full string, it carries no state 0
                // record.
                animSettings.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}",
                    AnimTyps[index], ColorToString(Colors1[index]), ColorToString(Colors2[index]), Brightnesses1[index],
                    Brightnesses2[index], Speeds[index], Patterns[index], Directions[index],
                    Audibles[index], "Off"); // If you change this, you must also change the previous line
                // These fields let CheckForChanges notice edits made to the previewed row after
                // this record was built.
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1= Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
            }
            
            return animSettings.ToString();
        }

        /// <summary>
        /// Returns the position of the first _colorList entry equal to color, as text, or an empty
        /// string when no entry matches. For example, if Red is the first entry, Red becomes "0".
        /// If the table holds the same color twice, the first index wins.
        /// </summary>
        private string ColorToString(Color color)
        {
            string returnVal = "";

            int index = 0;
            foreach (ColorItem colorItem in _colorList)
            {
                if (colorItem.Color == color)
                {
                    returnVal = index.ToString();
                    break;
                }
                index++;
            }

            return returnVal;
        }

        /// <summary>
        /// Converts the whole color table to X/Y pairs for SaveConfig, with entry k filling
        /// data[2k] and data[2k+1]. The array is sized for NUMSTATES colors, and colors outside the
        /// lookup table come out as 0,0.
        /// </summary>
        public UInt16[] GetColorXYVals()
        {
            UInt16[] data = new UInt16[NUMSTATES*2];
            int idx = 0;
            foreach (ColorItem item in _colorList)
            {
                Color color = item.Color.Value;
                int x, y;
                GetXYFromRGB(color.R, color.G, color.B, out x, out y);
                data[idx++] = (UInt16)x;
                data[idx++] = (UInt16)y;
            }
            return data;
        }

        /// <summary>
        /// Parses a flat comma string with fileNumFields values per state and applies the first
        /// nine of each group through UpdateAnimControls. With LoadConfig's stride of 9, state 2
        /// starts at index 18, and the two custom values after the 144 state values are not read.
        /// byte.Parse throws on text that is not a number from 0 to 255, and LoadConfig's catch
        /// reports that as "File Open Failure". The color table must already be loaded, because
        /// color bytes index into _colorList.
        /// </summary>
        public void UpdateGUIFromConfigFile(string dataStr, int fileNumFields, string fileIoState = "Advanced")
        {
            string[] dataArr = dataStr.Split(',');
            for (int i = 0; i < NUMSTATES; i++)
            {
                byte animType = byte.Parse(dataArr[i * fileNumFields]), color1 = byte.Parse(dataArr[i * fileNumFields + 1]), color2 = byte.Parse(dataArr[i * fileNumFields + 2]), intensity1 = byte.Parse(dataArr[i * fileNumFields + 3]);
                byte intensity2 = byte.Parse(dataArr[i * fileNumFields + 4]), speed = byte.Parse(dataArr[i * fileNumFields + 5]), pattern = byte.Parse(dataArr[i * fileNumFields + 6]);
                byte direction = byte.Parse(dataArr[i * fileNumFields + 7]), audible = byte.Parse(dataArr[i * fileNumFields + 8]);

                UpdateAnimControls(i, animType, color1, color2, intensity1, intensity2, speed, pattern, direction, audible);
            }
            NotifyConfigPropertiesChanged();
            // Takes the I/O state from the file text as it is. WireSelChangedCMDImpl is not called
            // here, so the mode flags and help text follow it only if a caller runs that method
            // afterwards.
            SingleOrMultiWire = fileIoState; // Filenames have a loosened restriction (blank instead of '1'/'n/a') to not conflict with old values
        }

        /// <summary>
        /// Reads the device's configuration and rebuilds both the color table and all editing
        /// arrays from it, on the calling thread. The reply is split on ':' into sections; section
        /// 1 holds ten values per state and section 2 holds 32 X/Y values. Colors are rebuilt first
        /// because UpdateAnimControls turns color bytes into entries of _colorList.
        /// UpdateSelectedChanges then records the read values as the device baseline.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            bool? correctDevice = CorrectDevice("");
            if (correctDevice == true)
            {
                // Reset Read/Write Checkboxes
                IsChecked = new bool[NUMSTATES];
                ItemChecked = false;

                string readData = string.Empty;
                readData = _connDevice.ReadConfiguration();

                // An empty reply skips parsing and leaves the old values and status in place; only
                // the checkboxes have been reset.
                if (readData != string.Empty)
                {
                    // A reply with fewer than three sections makes tokens[2] throw
                    // IndexOutOfRangeException, and this method has no catch for it.
                    string[] tokens = readData.Split(':');

                    string[] animData = tokens[1].Split(','); // tokens[0] is ignored
                    string[] colorData = tokens[2].Split(',');

                    _colorList.Clear();
                    _dispColorList.Clear();
                    // Walks the 32 color values in pairs. For example, i = 6 reads colorData[6]
                    // and [7] and builds color index 3. Unknown pairs become black with an empty
                    // name, so positions are kept.
                    for (int i = 0; i < 16 * 2; i += 2)
                    {
                        byte r, g, b;
                        string colorName = "";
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

                    for (int i = 0; i < 14; i++)
                        _dispColorList.Add(_colorList[i]);

                    // aj steps by ten values per state, so state 3 starts at animData[30]. All ten
                    // values are parsed, so any non-numeric token throws, but colorMode3 is not
                    // passed on.
                    int aj = 0;
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        byte animType = byte.Parse(animData[aj]), colorMode1 = byte.Parse(animData[aj + 1]), colorMode2 = byte.Parse(animData[aj + 2]),
                            c1i = byte.Parse(animData[aj + 3]), c2i = byte.Parse(animData[aj + 4]), speed = byte.Parse(animData[aj + 5]), pattern = byte.Parse(animData[aj + 6]),
                            direction = byte.Parse(animData[aj + 7]), audible = byte.Parse(animData[aj + 8]), colorMode3 = byte.Parse(animData[aj + 9]);

                        UpdateAnimControls(i, animType, colorMode1, colorMode2, c1i, c2i, speed, pattern, direction, audible);

                        aj += 10;
                    }
                    NotifyConfigPropertiesChanged();
                    // Runs after the arrays are filled, so the baseline equals what was just read
                    // and every change flag starts false.
                    UpdateSelectedChanges();
                    ReadWriteStatus = "Device Read Success";
                }
            }
            else
            {
                string exceptionMsg;
                if (correctDevice == false)
                {
                    exceptionMsg = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
                } else
                {
                    exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";
                }
                // The failure status and message are shown directly, because this method runs on
                // the calling thread.
                ReadWriteStatus = "Device Read Failure";
                MessageBox.Show(exceptionMsg);
            }
        }

        /// <summary>
        /// Turns byte codes into display values for one state. The animation, brightness, speed and
        /// pattern bytes index the option arrays, and the color bytes index _colorList. For
        /// example, color1 = 2 takes the third color of the table, and speed = 1 gives "Standard".
        /// direction and audible are accepted but not assigned to Directions or Audibles. A byte
        /// past the end of an array or of the collection throws.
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
        }

        /// <summary>
        /// Looks up a fixed table of sixteen X/Y text pairs and returns the matching RGB bytes and
        /// color name. GetXYFromRGB holds the same sixteen entries in reverse. Matching is an exact
        /// string comparison, so "0810" would not match "810".
        /// </summary>
        void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // Any pair not in the table leaves r, g and b at 0 and the name empty, which is black.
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
        /// Reverses the GetRGBFromXY table. RGB bytes that match one of the sixteen entries give
        /// that entry's X/Y pair, and anything else gives 0,0. For example, the Red entry 255,0,0
        /// gives 7000,2986, and GetRGBFromXY maps "7000","2986" back to it, so a table color
        /// survives a read-write round trip unchanged.
        /// </summary>
        void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            x = y = 0;
            if (r == 255 && g == 0 && b == 0) // Red
            {
                x = 7000;
                y = 2986;
            }
            else if (r == 0 && g == 255 && b == 0) // Green
            {
                x = 2140;
                y = 7090;
            }
            else if (r == 0 && g == 0 && b == 255) // Blue
            {
                x = 1390;
                y = 810;
            }
            else if (r == 255 && g == 255 && b == 0) // Yellow
            {
                x = 4766;
                y = 4927;
            }
            else if (r == 255 && g == 98 && b == 191) // Magenta
            {
                x = 3787;
                y = 1724;
            }
            else if (r == 47 && g == 255 && b == 212) // Cyan
            {
                x = 1700;
                y = 3403;
            }
            else if (r == 255 && g == 255 && b == 255) // White
            {
                x = 3280;
                y = 3371;
            }
            else if (r == 255 && g == 153 && b == 3) // Amber
            {
                x = 5556;
                y = 4202;
            }
            else if (r == 255 && g == 55 && b == 107) // Rose
            {
                x = 5153;
                y = 2200;
            }
            else if (r == 158 && g == 255 && b == 0) // Lime Green
            {
                x = 3881;
                y = 5610;
            }
            else if (r == 255 && g == 99 && b == 0) // Orange
            {
                x = 6155;
                y = 3703;
            }
            else if (r == 3 && g == 239 && b == 255) // Sky Blue
            {
                x = 1553;
                y = 2465;
            }
            else if (r == 122 && g == 106 && b == 255) // Violet
            {
                x = 2165;
                y = 889;
            }
            else if (r == 0 && g == 255 && b == 75) // Spring Green
            {
                x = 1772;
                y = 5361;
            }
            else if (r == 55 && g == 205 && b == 255) // Turquoise
            {
                x = 2000;
                y = 2000;
            }
            else if (r == 255 && g == 180 && b == 22) // Peach
            {
                x = 5000;
                y = 4000;
            }
        }

        /// <summary>
        /// Applies the selected I/O state to the view by setting the three mode flags, the wire
        /// labels and the help text. On the first valid selection, detected by IoStateOptions still
        /// having IOSTATESINIT's length, it enables read and write and drops the placeholder
        /// option. Later changes between valid modes leave EnableReadWrite as it is. Any other text
        /// disables read and write and clears the mode flags, but leaves the help text as it was.
        /// </summary>
        private void WireSelChangedCMDImpl()
        {
            if (SingleOrMultiWire.Contains("Basic")) 
            {
                if (IoStateOptions.Length == IOSTATESINIT.Length) // Initial state
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED; // Remove "--Please Select--" option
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
                if (IoStateOptions.Length == IOSTATESINIT.Length) // Initial state
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED; // Remove "--Please Select--" option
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
                if (IoStateOptions.Length == IOSTATESINIT.Length) // Initial state
                {
                    EnableReadWrite = true;
                    IoStateOptions = IOSTATESSELECTED; // Remove "--Please Select--" option
                }
                // Block mode labels the inputs by pin rather than by wire-color combination.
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
        /// Only shows the help; nothing in this class sets ShowIoStateHelp back to false.
        /// </summary>
        private void IoStateHelpCMDImpl()
        {
            ShowIoStateHelp = true;
        }
        
        /// <summary>
        /// When performRead is true, re-reads the device and then forces the I/O state to Advanced.
        /// The status text passed in then replaces the read status in either case.
        /// WireSelChangedCMDImpl is not called here.
        /// </summary>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead)
            {
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced"; // Reset I/O State since States can now be something different when doing the ReadDeviceCMD
            }
            ReadWriteStatus = statusText;
        }

        /// <summary>
        /// Loads an XML config file into the editing arrays. The checks run in order: the file's
        /// firmware ID must equal S22ProFirmwareID, CompareChecksums must accept the file, the
        /// state and color collections must each hold NUMSTATES entries, and a sense section must
        /// exist. A file that passes is flattened to nine values per state plus the custom
        /// intensity and speed, and passed to UpdateGUIFromConfigFile. SaveOrLoadSuccessful becomes
        /// true only on that path.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            // A new config object is created each time and kept in newConfigFile, so
            // ProcessColorConfigForOfflineMode can read its colors.
            newConfigFile = new tns.ProEditorConfig();

            SaveOrLoadSuccessful = false;
            try
            {
                newConfigFile.FromXmlFile(filename, myLibraryBContext);

                if (Convert.ToInt32(newConfigFile.DeviceConfig.FirmwareID.Value) == S22ProFirmwareID)
                {
                    if (CompareChecksums(filename) == true)
                    {
                        StringBuilder data = new StringBuilder();

                        if (newConfigFile.AnimConfig != null && newConfigFile.AnimConfig.StateCol.Count == NUMSTATES && 
                            newConfigFile.ColorConfig != null && newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES && 
                            newConfigFile.SenseConfig != null) // Validate config file
                        {
                            // After the validation above, count equals NUMSTATES, so the string
                            // holds 144 state values before the two custom ones.
                            int count = newConfigFile.AnimConfig.StateCol.Count;
                            for (int i = 0; i < count; i++)
                            {
                                tns.State state = newConfigFile.AnimConfig.StateCol[i];
                                data.AppendFormat("{0},", state.AnimType.Value);
                                data.AppendFormat("{0},", state.Color1.Value);
                                data.AppendFormat("{0},", state.Color2.Value);
                                data.AppendFormat("{0},", state.Intensity1.Value);
                                data.AppendFormat("{0},", state.Intensity2.Value);
                                data.AppendFormat("{0},", state.Speed.Value);
                                data.AppendFormat("{0},", state.Pattern.Value);
                                data.AppendFormat("{0},", state.Direction.Value);
                                data.AppendFormat("{0},", state.Audible.Value);
                            }
                            data.AppendFormat("{0},", newConfigFile.CustomConfig.CustomIntensity.Value);
                            data.AppendFormat("{0},", newConfigFile.CustomConfig.CustomSpeed.Value);
                            string fileIoState = newConfigFile.IndicatorConfig.IoState.Value; // Address loosened restriction of empty state file parameter = no restriction

                            // In offline mode the color table must come from the file before
                            // UpdateGUIFromConfigFile runs, because its color bytes index
                            // _colorList. When connected, the table from the last device read is
                            // kept.
                            if(IsInOfflineMode) ProcessColorConfigForOfflineMode();
                            UpdateGUIFromConfigFile(data.ToString(), FILE_NUMFIELDS, fileIoState);

                            ReadWriteStatus = "File Open Success";
                            SaveOrLoadSuccessful = true;
                        }
                        else
                        {
                            ReadWriteStatus = "File Open Failure";
                            System.Windows.MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        // A rejected checksum sets only the failure status; no message box is
                        // shown here.
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    ReadWriteStatus = "File Open Failure";
                    System.Windows.MessageBox.Show(string.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception e)
            {
                ReadWriteStatus = "File Open Failure";
                System.Windows.MessageBox.Show(string.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));
                // Sending the report is wrapped in its own try, so a failure to send the event
                // does not escape LoadConfig.
                try
                {
                    ViewModelBase.ravenClient.Capture(new SentryEvent(e));
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes the editing values to an XML file built from a template. State values come from
        /// GatherAnimationData as nine indexes per state, colors come from GetColorXYVals with
        /// color mode 0, and the I/O state text is stored as selected. The firmware ID, timestamp,
        /// user name, program version and bare file name are filled in before writing. The first
        /// line is then rewritten and a checksum line appended. Exceptions from parsing or file
        /// access pass to the caller.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;

            newConfigFile = new tns.ProEditorConfig();
            newConfigFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            if (newConfigFile.AnimConfig != null && newConfigFile.AnimConfig.StateCol.Count == NUMSTATES && 
                newConfigFile.ColorConfig != null && newConfigFile.ColorConfig.ColorCol.Count == NUMSTATES && 
                newConfigFile.SenseConfig != null) // Validate template file
            {
                // GatherAnimationData gives 16 groups of nine values plus two trailing custom
                // values. The loop reads group i at index 9 * i, so state 2 starts at data[18] and
                // the last two values are not read. Each editing value must be present in its
                // option list: otherwise Array.IndexOf gives -1, and Convert.ToByte rejects "-1"
                // with an OverflowException.
                string animData = GatherAnimationData();
                string[] data = animData.Split(',');

                for (int i = 0; i < NUMSTATES; i++)
                {
                    tns.State state = newConfigFile.AnimConfig.StateCol[i];
                    state.AnimType.Value = Convert.ToByte(data[(9 * i)]);
                    state.Color1.Value = Convert.ToByte(data[(9 * i) + 1]);
                    state.Color2.Value = Convert.ToByte(data[(9 * i) + 2]);
                    state.Intensity1.Value = Convert.ToByte(data[(9 * i) + 3]);
                    state.Intensity2.Value = Convert.ToByte(data[(9 * i) + 4]);
                    state.Speed.Value = Convert.ToByte(data[(9 * i) + 5]);
                    state.Pattern.Value = Convert.ToByte(data[(9 * i) + 6]);
                    state.Direction.Value = Convert.ToByte(data[(9 * i) + 7]);
                    state.Audible.Value = Convert.ToByte(data[(9 * i) + 8]);

                }
                // Fixed custom values, the same two that GatherConfigData sends to the device.
                newConfigFile.CustomConfig.CustomIntensity.Value = 100;
                newConfigFile.CustomConfig.CustomSpeed.Value = 10;

                newConfigFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                int count = newConfigFile.ColorConfig.ColorCol.Count;
                UInt16[] data1 = GetColorXYVals();
                for (int i = 0; i < count; i++)
                {
                    tns.Color color = newConfigFile.ColorConfig.ColorCol[i];
                    color.ColorX.Value = data1[(2 * i)];
                    color.ColorY.Value = data1[(2 * i) + 1];
                    color.ColorMode.Value = (byte)0;
                }
            }

            // Offline saves use this model's firmware ID. Connected saves parse the ID reported by
            // the connected device, which must be numeric for uint.Parse.
            newConfigFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? S22ProFirmwareID : uint.Parse(ViewModelBase._mainDeviceConfig.FirmwareID);
            newConfigFile.Timestamp.SetDateTime(DateTime.Now);
            newConfigFile.Author = Environment.UserName;
            string tempStr = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Drops the last two characters of the version string, turning a four-part version
            // whose last part is one digit into three parts.
            newConfigFile.Revision = tempStr.Substring(0, tempStr.Length - 2);
            // Keeps only the text after the last backslash. A path that uses only forward slashes
            // would be stored whole.
            string[] tokens = filename.Split('\\');
            newConfigFile.Filename = tokens[tokens.Length - 1];


            newConfigFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.CRLF, myLibraryBContext);
            {
                // Adjust first line to be ISO
                var lines = File.ReadLines(filename).ToList();
                // Replaces the declaration written by ToXmlFile so the first line names
                // ISO-8859-1. The checksum is computed afterwards, so it covers the changed line.
                lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";

                // Write checksum to device descriptor
                lines.Add(GetChecksumString(String.Join("\r\n", lines) + "\r\n"));

                // The checksum was computed over the lines joined with CRLF plus a trailing CRLF,
                // which is the text WriteAllLines produces for those lines on Windows. The
                // checksum line therefore follows exactly the content it was computed from.
                File.WriteAllLines(filename, lines.ToArray());
            }

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Builds the numeric form of the states for SaveConfig: nine values per state, in the
        /// order animation, two color indexes, two brightnesses, speed, pattern, direction,
        /// audible. Each value is the position of the selected text in its option array, or, for
        /// colors, the position in _colorList. State 0 is always 0,0,0,0,0,1,0,0,0, that is
        /// animation "Off", color 0, "Hi", speed "Standard". Two custom values, 100 and 10, close
        /// the string.
        /// </summary>
        private string GatherAnimationData()
        {
            StringBuilder animSettings = new StringBuilder();
            animSettings.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8}", 0, 0, 0, 0, 0, 1, 0, 0, 0);

            for (int i = 1; i < NUMSTATES; i++)
            {
                int animType = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                int colMode1 = GetColorIndex(Colors1[i]);
                int colMode2 = GetColorIndex(Colors2[i]);
                int c1i = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                int c2i = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                int speed = Array.IndexOf(SpeedOptions, Speeds[i]);
                int pattern = Array.IndexOf(PatternOptions, Patterns[i]);
                int direction = Array.IndexOf(DirectionOptions, Directions[i]);
                int audible = Array.IndexOf(AudibleOptions, Audibles[i]);

                animSettings.AppendFormat(",{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                    animType, colMode1, colMode2, c1i, c2i, speed, pattern, direction,
                    audible);
            }
            animSettings.AppendFormat(",{0},{1}", 100, 10); // Brightness and Speed customizations - ignored, but need to be set

            return animSettings.ToString();
        }

        /// <summary>
        /// Performs the same search as ColorToString but returns the index as a number, or -1 when
        /// the color is not in _colorList.
        /// </summary>
        public int GetColorIndex(Color color)
        {
            int retVal = -1;
            for (int i = 0; i < _colorList.Count; i++)
            {
                if (_colorList[i].Color == color)
                {
                    retVal = i;
                    break;
                }
            }
            return retVal;
        }
        
        #region PRIVATE MEMBER VARIABLES
        /// <summary>
        /// Set in OnConnected from the main device and cast to IRGBLightDevice for previews. It is
        /// used without a null check, so read, write and preview rely on a connection having
        /// happened first.
        /// </summary>
        private SensonixIFCs.IDevice _connDevice;
        private string _singleOrMultiWire;

        /// <summary>
        /// The placeholder makes the initial list one entry longer than IOSTATESSELECTED, and
        /// WireSelChangedCMDImpl relies on that difference in length.
        /// </summary>
        private readonly string[] IOSTATESINIT = { "--Please Select--", "Basic", "Advanced", "I/O Block" };
        private readonly string[] IOSTATESSELECTED = { "Basic", "Advanced", "I/O Block" };

        private string[] _previewButtonTexts;
        private readonly string STARTPREVIEWSTR = "Start";
        private readonly string STOPPREVIEWSTR = "Stop";

        private bool[] _previewEnabled;
        private int previewIndex;
        private bool inPreview;

        /// <summary>
        /// _colorList is the full table that color bytes index into; _dispColorList holds its first
        /// 14 entries for the UI. Both are cleared and refilled in place, so bindings to ColorList
        /// see the changes through collection notifications.
        /// </summary>
        public ObservableCollection<ColorItem> _colorList;
        public ObservableCollection<ColorItem> _dispColorList;
        /// <summary>
        /// NUMSTATES counts state 0. DEVICE_NUMFIELDS is the number of change-tracked fields per
        /// state in SelectionsChanged. FILE_NUMFIELDS is the number of values per state in the
        /// string LoadConfig builds.
        /// </summary>
        private const int NUMSTATES = 16;
        private const int DEVICE_NUMFIELDS = 7;
        private const int FILE_NUMFIELDS = 9;
        /// <summary>
        /// Updated each time the color table is rebuilt from a device read or an offline file.
        /// </summary>
        private int redIndex, greenIndex, blueIndex;

        private System.Windows.Media.ImageSource _bannerLogoSrcLoc;

        private string[] _animTyps;
        private System.Windows.Media.Color[] _colors1;
        private System.Windows.Media.Color[] _colors2;
        private string[] _brightnesses1;
        private string[] _brightnesses2;
        private string[] _speeds;
        private string[] _patterns;
        private string[] _directions;
        private string[] _audibles;

        private string _ioBlockText3 = "Black & Brown";
        private string _ioBlockText6 = "Brown & White";
        private string _ioBlockText7 = "Black & Brown & White";

        private string[] _devAnimTyps;
        private System.Windows.Media.Color[] _devColors1;
        private System.Windows.Media.Color[] _devColors2;
        private string[] _devBrightnesses1;
        private string[] _devBrightnesses2;
        private string[] _devSpeeds;
        private string[] _devPatterns;

        // For Preview Live updates
        private string PreviewAnimTyp;
        private System.Windows.Media.Color PreviewColor1;
        private System.Windows.Media.Color PreviewColor2;
        private string PreviewBrightness1;
        private string PreviewBrightness2;
        private string PreviewSpeed;
        private string PreviewPattern;

        private bool[] _selectionsChanged;
        private bool[] _isChecked;
        private string[] _ioStateOptions;
        /// <summary>
        /// These flags, together with _showIoStateHelp and _ioStateHelpText, are static. Their
        /// values are therefore shared by every instance of this class, while the change
        /// notification comes from whichever instance sets them.
        /// </summary>
        private static bool _isConnected;
        private static bool _isInOfflineMode;
        private static bool _enableReadWrite;
        private static bool _isSingleWire;
        private static bool _isMultiWire;
        private static bool _isIoBlock;
        private static bool _itemChecked;

        private static bool _showIoStateHelp;
        private string[] _ioStateHelpTextOptions; // Help text options, corresponding 0 to indicator wire selection options
        private string basicIoStateHelpText = "Basic State: The four single-wire Device States are shown. Writing device settings will also assign one of these four states to each of the other 11 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private string advancedIoStateHelpText = "Advanced State: All 15 Device States are shown, each corresponding to a combination of wires connected on the device's pinout. The connected device is displaying the \"Brown & Gray\" state; To preview a different state, click the \"Start\" button next to the desired row.";
        private string blockIoStateHelpText = "I/O Block State: Only three of the device's 15 Device States are shown. Writing device settings will also assign one of these three states to each of the other 12 Device States shown in the Advanced I/O State, as described in the \"I/O State\" section of the Pro Editor Help file.";
        private static string _ioStateHelpText;

        /// <summary>
        /// Compared with the firmware ID stored in a config file in LoadConfig, and written into
        /// files saved in offline mode.
        /// </summary>
        private const int S22ProFirmwareID = 203766;
        /// <summary>
        /// Every event handler compares the main device's name with this text before acting.
        /// </summary>
        private const string S22ProDeviceName = "S22 Pro";

        /// <summary>
        /// OnOfflineStarted joins this folder with the offline config file name read from the
        /// application resources.
        /// </summary>
        private string offlineConfigsInstallPath = "C:\\" + ViewModelBase.ProgFilesFolder + "\\ProEditor\\OfflineConfigs\\";
        private string S22Pro_Config = Resources.Offline_S22Pro_Config;
        private string _readWriteStatus;
        private bool _showSpinner;
        /// <summary>
        /// Replaced by each LoadConfig and SaveConfig call. ProcessColorConfigForOfflineMode reads
        /// the one LoadConfig has just parsed.
        /// </summary>
        private tns.ProEditorConfig newConfigFile;
        #endregion
    }
}
