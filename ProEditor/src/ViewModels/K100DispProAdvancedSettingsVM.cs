/*
 * Backs the advanced display settings dialog with a working copy of eleven display settings taken
 * from the main project view model. The constructor copies the main model's Display* values and
 * computes per-setting change flags. The view edits the copies and can rerun the change check
 * through a command. Confirming writes the copies back to the main model and sets its menu
 * highlight when any flag is true. It then reports the chosen values and flags with
 * SentrySendMessage and closes the dialog window, which is passed in as the command parameter. The
 * flags compare the working values against the main model's Dev* values and are only updated while
 * a device is connected.
 */
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows;
using System.IO.Ports;

namespace ProEditor.ViewModels
{
    class K100DispProAdvancedSettingsVM : ViewModelBase
	{       
        // Advanced Settings
        enum DisplayCfg
        {
            /// <summary>
            /// Each member's position (0 to 10) is the index of its flag in
            /// AdvancedSelectionsChanged, so reordering members moves which flag a setting uses.
            /// </summary>
            TextColor, Brightness, ScrollDirection, ScrollSpeed, Mirrored, ScrollMode, CharOrientation, 
            Justification, DeadspaceEnabled, DisplayFillWithValue, Deadspace
        }
        /// <summary>
        /// Shared with the main window: its Display* values seed this dialog and receive the
        /// confirmed values, and its Dev* values are the device's settings that the change check
        /// compares against.
        /// </summary>
        private K100DispProVM mainWindow;
        private string _btnText;
        private int _displayTextColor;
        private int _displayBrightness;
        private int _displayScrollDirection;
        private int _displayScrollSpeed;
        private int _displayMirrored;
        private int _displayScrollMode;
        private int _displayCharOrientation;
        private int _displayJustification;
        private int _displayDeadspaceEnabled;
        private int _displayFillWithValue;
        private int _displayDeadspace;
        /// <summary>
        /// One flag per DisplayCfg member; true means the dialog's value differs from the device
        /// value held by the main model.
        /// </summary>
        private bool[] _advancedSelectionsChanged;
        private string[] _textColorOptions = { "White", "Black" };
        private string[] _intensityOptions = { "High", "Medium", "Low", "Off" };
        private string[] _scrollDirectionOptions = { "CCW", "CW" };
        private string[] _scrollSpeedOptions = { "Slow", "Standard", "Fast" };
        private string[] _scrollModeOptions = { "Auto", "On", "Off" };
        private string[] _orientationOptions = { "Bottom", "Top", "Left", "Right" };
        private string[] _justificationOptions = { "Left", "Right", "Center" };
        private string[] _disableEnableOptions = { "Disabled", "Enabled" };

        /// <summary>
        /// Must equal the number of DisplayCfg members (11), because the flag array is allocated
        /// with this length and indexed by those members.
        /// </summary>
        private int _numAdvSettings = 11;

        public K100DispProAdvancedSettingsVM(K100DispProVM _mainWindow)
		{
            // start off with K100DispPro advanced settings reflecting main window selections
            mainWindow = _mainWindow;
            // Assigned through the property setters, so each copy raises its own change
            // notification as it is set.
            DisplayTextColor = mainWindow.DisplayTextColor;
            DisplayBrightness = mainWindow.DisplayBrightness;
            DisplayScrollDirection = mainWindow.DisplayScrollDirection;
            DisplayScrollSpeed = mainWindow.DisplayScrollSpeed;
            DisplayMirrored = mainWindow.DisplayMirrored;
            DisplayScrollMode = mainWindow.DisplayScrollMode;
            DisplayCharOrientation = mainWindow.DisplayCharOrientation;
            DisplayJustification = mainWindow.DisplayJustification;
            DisplayDeadspaceEnabled = mainWindow.DisplayDeadspaceEnabled;
            DisplayFillWithValue = mainWindow.DisplayFillWithValue;
            DisplayDeadspace = mainWindow.DisplayDeadspace;
            // Allocated before CheckForAdvancedChangesImpl runs, because that method writes into
            // it by index; every flag starts false.
            AdvancedSelectionsChanged = new bool[_numAdvSettings];

            // if connected, change mainWindow finishedbtn to write instead of confirm
            if (mainWindow.IsConnected) BtnText = "Write";

            else BtnText = "Confirm";

            // Gives the flags their first values; when no device is connected the method does
            // nothing and all flags stay false.
            CheckForAdvancedChangesImpl();

            // WPF Commands
            LoadedAdvWindowK100DispProCmd = new ActionCommand(LoadedAdvWindowK100DispProCmdImpl);
            ConfirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
            // Lets the view rerun the comparison after the user edits a setting, since the setters
            // themselves do not update the flags.
            CheckForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);

            // ScrollModeTip raises no change notification, so a later assignment would not reach a
            // view that is already bound to it.
            ScrollModeTip = "Only for Discrete and Sequence modes";
        }

        public ICommand LoadedAdvWindowK100DispProCmd { get; private set; }
        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

        // buttons on advanced settings window
        public string BtnText
        {
            get
            {
                return _btnText;
            }
            set
            {
                _btnText = value;
                NotifyPropertyChanged("BtnText");
            }
        }

        // ensure changes to the settings are seen
        public int DisplayTextColor
        {
            // Each Display* property holds one setting as an integer and raises PropertyChanged
            // under its own name on every set, even when the value does not change.
            get
            {
                return _displayTextColor;
            }
            set
            {
                _displayTextColor = value;
                NotifyPropertyChanged("DisplayTextColor");
            }
        }
        public int DisplayBrightness
        {
            get
            {
                return _displayBrightness;
            }
            set
            {
                _displayBrightness = value;
                NotifyPropertyChanged("DisplayBrightness");
            }
        }
        public int DisplayScrollDirection
        {
            get
            {
                return _displayScrollDirection;
            }
            set
            {
                _displayScrollDirection = value;
                NotifyPropertyChanged("DisplayScrollDirection");
            }
        }
        public int DisplayScrollSpeed
        {
            get
            {
                return _displayScrollSpeed;
            }
            set
            {
                _displayScrollSpeed = value;
                NotifyPropertyChanged("DisplayScrollSpeed");
            }
        }
        public int DisplayMirrored
        {
            get
            {
                return _displayMirrored;
            }
            set
            {
                _displayMirrored = value;
                NotifyPropertyChanged("DisplayMirrored");
            }
        }
        public int DisplayScrollMode
        {
            get
            {
                return _displayScrollMode;
            }
            set
            {
                _displayScrollMode = value;
                NotifyPropertyChanged("DisplayScrollMode");
            }
        }
        public int DisplayCharOrientation
        {
            get
            {
                return _displayCharOrientation;
            }
            set
            {
                _displayCharOrientation = value;
                NotifyPropertyChanged("DisplayCharOrientation");
            }
        }
        public int DisplayJustification
        {
            get
            {
                return _displayJustification;
            }
            set
            {
                _displayJustification = value;
                NotifyPropertyChanged("DisplayJustification");
            }
        }
        public int DisplayDeadspaceEnabled
        {
            get
            {
                return _displayDeadspaceEnabled;
            }
            set
            {
                _displayDeadspaceEnabled = value;
                NotifyPropertyChanged("DisplayDeadspaceEnabled");
            }
        }
        public int DisplayFillWithValue
        {
            get
            {
                return _displayFillWithValue;
            }
            set
            {
                _displayFillWithValue = value;
                NotifyPropertyChanged("DisplayFillWithValue");
            }
        }
        public int DisplayDeadspace
        {
            get
            {
                return _displayDeadspace;
            }
            set
            {
                _displayDeadspace = value;
                NotifyPropertyChanged("DisplayDeadspace");
            }
        }

        // bool array that determines if the config. in the project window is different from the config. on the device
        public bool[] AdvancedSelectionsChanged
        {
            get
            {
                return _advancedSelectionsChanged;
            }
            // Only replacing the whole array raises a notification here; writing single elements
            // does not, which is why the change check notifies by hand.
            set
            {
                _advancedSelectionsChanged = value;
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
        
        // advanced settings options
        public string[] TextColorOptions { get { return _textColorOptions; } }
        /// <summary>
        /// Fixed option lists for the dialog's choices; each getter returns the same array instance
        /// every time.
        /// </summary>
        public string[] IntensityOptions { get { return _intensityOptions; } }
        public string[] ScrollDirectionOptions { get { return _scrollDirectionOptions; } }
        public string[] ScrollSpeedOptions { get { return _scrollSpeedOptions; } }
        public string[] DisableEnableOptions { get { return _disableEnableOptions; } }
        public string[] ScrollModeOptions { get { return _scrollModeOptions; } }
        public string[] OrientationOptions { get { return _orientationOptions; } }
        public string[] JustificationOptions { get { return _justificationOptions; } }

        public string ScrollModeTip { get; set; }

       
        // WPF's command implementations
        private void LoadedAdvWindowK100DispProCmdImpl(object window) // load the advanced settings window
        {
            // The command parameter must be the dialog's Window; any other object makes this cast
            // throw InvalidCastException.
            Window advDisplaySettingsWindow = (Window)window;
            // Places the dialog 50 units right of and below the application's main window.
            advDisplaySettingsWindow.Left = Application.Current.MainWindow.Left + 50;
            advDisplaySettingsWindow.Top = Application.Current.MainWindow.Top + 50;
        }

        /// <summary>
        /// Order matters: the values are written back before the flags are read and the event is
        /// reported, and the window closes last. The parameter must be the dialog's Window for the
        /// final cast and Close to work.
        /// </summary>
        private void ConfirmAdvSettingsImpl(object window) // save the new advanced settings
        {
            // set variable
            mainWindow.DisplayTextColor = DisplayTextColor;
            mainWindow.DisplayBrightness = DisplayBrightness;
            mainWindow.DisplayScrollDirection = DisplayScrollDirection;
            mainWindow.DisplayScrollSpeed = DisplayScrollSpeed;
            mainWindow.DisplayMirrored = DisplayMirrored;
            mainWindow.DisplayScrollMode = DisplayScrollMode;
            mainWindow.DisplayCharOrientation = DisplayCharOrientation;
            mainWindow.DisplayJustification = DisplayJustification;
            mainWindow.DisplayDeadspaceEnabled = DisplayDeadspaceEnabled;
            mainWindow.DisplayFillWithValue = DisplayFillWithValue;
            mainWindow.DisplayDeadspace = DisplayDeadspace;
            // Uses the flags as last computed by CheckForAdvancedChangesImpl rather than
            // recomputing them. One true flag is enough to set the highlight, so all false leaves
            // the menu unhighlighted.
            bool advSelChanged = false;

            for (int i = 0; i < AdvancedSelectionsChanged.Length; i++)
                if (AdvancedSelectionsChanged[i])
                {
                    advSelChanged = true;
                    break;
                }
            mainWindow.HighlightAdvancedSettingsMenu = advSelChanged;

            // Describes the confirmed settings as string pairs: each setting's integer value, plus
            // its change flag as "True" or "False" under a matching Change_ key.
            string sentryTitle = "Confirm Advanced Settings for " + _mainDevice.DevName;
            Dictionary<string, string> sentryData = new Dictionary<string, string>();
            sentryData["Event"] = "ConfirmAdvancedSettings";
            sentryData["DeviceType"] = _mainDevice.DevName;
            sentryData["ModelName"] = _mainDeviceConfig.ModelName;
            sentryData["DisplayTextColor"] = DisplayTextColor.ToString();
            sentryData["DisplayBrightness"] = DisplayBrightness.ToString();
            sentryData["DisplayScrollDirection"] = DisplayScrollDirection.ToString();
            sentryData["DisplayScrollSpeed"] = DisplayScrollSpeed.ToString();
            sentryData["DisplayMirror"] = DisplayMirrored.ToString();
            sentryData["DisplayScrollMode"] = DisplayScrollMode.ToString();
            sentryData["DisplayCharOrientation"] = DisplayCharOrientation.ToString();
            sentryData["DisplayJustification"] = DisplayJustification.ToString();
            sentryData["DisplayDeadspaceEnabled"] = DisplayDeadspaceEnabled.ToString();
            sentryData["DisplayFillWithValue"] = DisplayFillWithValue.ToString();
            sentryData["DisplayDeadspace"] = DisplayDeadspace.ToString();
            // Flags are read by DisplayCfg index, so each Change_ key reports the flag at its own
            // member's position.
            sentryData["Change_DisplayTextColor"] = AdvancedSelectionsChanged[(int)DisplayCfg.TextColor].ToString();
            sentryData["Change_DisplayBrightness"] = AdvancedSelectionsChanged[(int)DisplayCfg.Brightness].ToString();
            sentryData["Change_DisplayScrollDirection"] = AdvancedSelectionsChanged[(int)DisplayCfg.ScrollDirection].ToString();
            sentryData["Change_DisplayScrollSpeed"] = AdvancedSelectionsChanged[(int)DisplayCfg.ScrollSpeed].ToString();
            sentryData["Change_DisplayMirror"] = AdvancedSelectionsChanged[(int)DisplayCfg.Mirrored].ToString();
            sentryData["Change_DisplayScrollMode"] = AdvancedSelectionsChanged[(int)DisplayCfg.ScrollMode].ToString();
            sentryData["Change_DisplayCharOrientation"] = AdvancedSelectionsChanged[(int)DisplayCfg.CharOrientation].ToString();
            sentryData["Change_DisplayJustification"] = AdvancedSelectionsChanged[(int)DisplayCfg.Justification].ToString();
            sentryData["Change_DisplayDeadspaceEnabled"] = AdvancedSelectionsChanged[(int)DisplayCfg.DeadspaceEnabled].ToString();
            sentryData["Change_DisplayFillWithValue"] = AdvancedSelectionsChanged[(int)DisplayCfg.DisplayFillWithValue].ToString();
            sentryData["Change_DisplayDeadspace"] = AdvancedSelectionsChanged[(int)DisplayCfg.Deadspace].ToString();
            // Sent at Info level, so every confirmation is reported together with the current
            // change flags.
            SentrySendMessage(sentryTitle, sentryData, SharpRaven.Data.ErrorLevel.Info);

            // close this window
            Window advDisplaySettingsWindow = (Window)window;
            advDisplaySettingsWindow.Close();
        }

        /// <summary>
        /// Compares each working value with the matching Dev* value on the main model. A difference
        /// sets that setting's flag true, and a match sets it back to false. When not connected,
        /// all flags keep their previous values, and nothing is notified.
        /// </summary>
        private void CheckForAdvancedChangesImpl() // check for changes to K100DispPro advanced settings since last read/write to device
        {
            if (mainWindow.IsConnected)
            {
                // check for changes to the advanced settings
                if (DisplayTextColor != mainWindow.DevDisplayTextColor) AdvancedSelectionsChanged[(int)DisplayCfg.TextColor] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.TextColor] = false;

                if (DisplayBrightness != mainWindow.DevDisplayBrightness) AdvancedSelectionsChanged[(int)DisplayCfg.Brightness] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.Brightness] = false;

                if (DisplayScrollDirection != mainWindow.DevDisplayScrollDirection) AdvancedSelectionsChanged[(int)DisplayCfg.ScrollDirection] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.ScrollDirection] = false;

                if (DisplayScrollSpeed != mainWindow.DevDisplayScrollSpeed) AdvancedSelectionsChanged[(int)DisplayCfg.ScrollSpeed] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.ScrollSpeed] = false;

                if (DisplayMirrored != mainWindow.DevDisplayMirrored) AdvancedSelectionsChanged[(int)DisplayCfg.Mirrored] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.Mirrored] = false;

                if (DisplayScrollMode != mainWindow.DevDisplayScrollMode) AdvancedSelectionsChanged[(int)DisplayCfg.ScrollMode] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.ScrollMode] = false;

                if (DisplayCharOrientation != mainWindow.DevDisplayCharOrientation) AdvancedSelectionsChanged[(int)DisplayCfg.CharOrientation] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.CharOrientation] = false;

                if (DisplayJustification != mainWindow.DevDisplayJustification) AdvancedSelectionsChanged[(int)DisplayCfg.Justification] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.Justification] = false;

                if (DisplayDeadspaceEnabled != mainWindow.DevDisplayDeadspaceEnabled) AdvancedSelectionsChanged[(int)DisplayCfg.DeadspaceEnabled] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.DeadspaceEnabled] = false;

                if (DisplayFillWithValue != mainWindow.DevDisplayFillWithValue) AdvancedSelectionsChanged[(int)DisplayCfg.DisplayFillWithValue] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.DisplayFillWithValue] = false;

                if (DisplayDeadspace != mainWindow.DevDisplayDeadspace) AdvancedSelectionsChanged[(int)DisplayCfg.Deadspace] = true;

                else AdvancedSelectionsChanged[(int)DisplayCfg.Deadspace] = false;
                
                // The element writes above bypass the property setter, so the view is told here
                // that the flags may have changed.
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
    }
}
