/*
 * Backs the S100 Pro advanced-settings window. The constructor copies seventeen display and touch
 * settings from the owning S100ProVM into local bindable int properties, and the user edits those
 * copies. ConfirmAdvSettingsImpl then writes all of them back, sets the main window's highlight
 * flag, sends an informational Sentry message and closes the window. Change tracking compares each
 * local value with the main VM's Dev-prefixed counterpart, but only while the main VM reports a
 * connection, and stores the results in a bool array indexed by DisplayCfg. Nothing here writes to
 * the main VM before confirm, so closing the window any other way leaves its settings as they
 * were.
 */
using SharpRaven.Data;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Holds a private working copy of the advanced settings plus per-setting change flags; the
    /// owning S100ProVM passed to the constructor is the only source and destination for those
    /// values.
    /// </summary>
    class S100ProAdvancedSettingsVM : ViewModelBase
    {
        /// <summary>
        /// Each member's value is its index into AdvancedSelectionsChanged, so values must stay
        /// contiguous from 0. The highest, 16, is why _numAdvSettings is 17; adding a setting means
        /// adding a member here and raising that count.
        /// </summary>
        private enum DisplayCfg //Order is important, matches the order of the advanced settings options on UI
        {
            TextColor =0,
            Brightness =1,
            ScrollDirection =2,
            ScrollSpeed =3,
            DisplayFontSize =4,
            ScrollModeLine1 =5,
            ScrollModeLine2 =6,
            SynchronousScroll =7,
            CharOrientation =8,
            DeadspaceEnabled =9,
            Deadspace =10,
            HorizontalJustification =11,
            VerticalJustification =12,
            TouchSensitivity = 13,
            GlobalColorIntensity = 14,
            AnyTouchHaptic = 15,
            AnyTouchAudible = 16,
        }
        
        //Mainwindow S100ProVM object
        private S100ProVM mainWindow;

        //Command Objects
        public ICommand LoadedAdvWindowS100ProCmd { get; private set; }
        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

        //Variables for controlling this view
        string _btnText;
        /// <summary>
        /// Caption of the confirm button, set once in the constructor from the main VM's connection
        /// state and not updated if that state changes while the window is open.
        /// </summary>
        public string BtnText
        {
            get { return _btnText; }
            set
            {
                _btnText = value;
                NotifyPropertyChanged("BtnText");
            }
        }

        //Variables to bind to ComboBoxes; corresponding order to _textColorOptions[]
        int _displayTextColor; //order is important, matches S100 GUI
        /// <summary>
        /// Every setting property below follows the same pattern: an int backing field and a setter
        /// that raises NotifyPropertyChanged on each assignment, even when the new value equals the
        /// old one.
        /// </summary>
        public int DisplayTextColor
        {
            get { return _displayTextColor; }
            set
            {
                _displayTextColor = value;
                NotifyPropertyChanged("DisplayTextColor");
            }
        }

        /// <summary>
        /// Index 0 is White and 1 is Black, so reordering this array changes which colour each
        /// stored int stands for.
        /// </summary>
        string[] _textColorOptions = { "White", "Black" }; //order is important, matches S100 GUI
        public string[] TextColorOptions
        {
            get { return _textColorOptions; }
        }

        int _displayBrightness;
        public int DisplayBrightness
        {
            get { return _displayBrightness; }
            set
            {
                _displayBrightness = value;
                NotifyPropertyChanged("DisplayBrightness");
            }
        }
        /// <summary>
        /// Holds the same four entries, in the same order, as _globalColorIntensityOptions; with
        /// this order a stored 3 lines up with Off.
        /// </summary>
        string[] _intensityOptions = { "High", "Medium", "Low", "Off" };
        public string[] IntensityOptions
        {
            get { return _intensityOptions; }
        }

        int _displayScrollDirection;
        public int DisplayScrollDirection
        {
            get { return _displayScrollDirection; }
            set
            {
                _displayScrollDirection = value;
                NotifyPropertyChanged("DisplayScrollDirection");
            }
        }
        string[] _scrollDirectionOptions = { "Away From Orientation Marking", "Toward Orientation Marking" };
        public string[] ScrollDirectionOptions
        {
            get { return _scrollDirectionOptions; }
        }

        int _displayScrollSpeed;
        public int DisplayScrollSpeed
        {
            get { return _displayScrollSpeed; }
            set
            {
                _displayScrollSpeed = value;
                NotifyPropertyChanged("DisplayScrollSpeed");
            }
        }
        string[] _scrollSpeedOptions = { "Slow", "Standard", "Fast" };
        public string[] ScrollSpeedOptions
        {
            get { return _scrollSpeedOptions; }
        }

        int _displayFontSize;
        public int DisplayFontSize
        {
            get { return _displayFontSize; }
            set
            {
                _displayFontSize = value;
                NotifyPropertyChanged("DisplayFontSize");
            }
        }
        string[] _fontSizeOptions = { "Small", "Large" };
        public string[] FontSizeOptions
        {
            get { return _fontSizeOptions; }
        }

        int _displayScrollModeLine1;
        public int DisplayScrollModeLine1
        {
            get { return _displayScrollModeLine1; }
            set
            {
                _displayScrollModeLine1 = value;
                NotifyPropertyChanged("DisplayScrollModeLine1");
            }
        }
        int _displayScrollModeLine2;
        public int DisplayScrollModeLine2
        {
            get { return _displayScrollModeLine2; }
            set
            {
                _displayScrollModeLine2 = value;
                NotifyPropertyChanged("DisplayScrollModeLine2");
            }
        }
        /// <summary>
        /// Shared by both scroll-mode lines, so DisplayScrollModeLine1 and DisplayScrollModeLine2
        /// are read against the same three entries: 0 Auto, 1 On, 2 Off.
        /// </summary>
        string[] _scrollModeOptions = { "Auto", "On", "Off" };
        public string[] ScrollModeOptions
        {
            get { return _scrollModeOptions; }
        }

        int _displaySyncScroll;
        public int DisplaySyncScroll
        {
            get { return _displaySyncScroll; }
            set
            {
                _displaySyncScroll = value;
                NotifyPropertyChanged("DisplaySyncScroll");
            }
        }
        string[] _syncScrollModeOptions = { "On", "Off" };
        public string[] SyncScrollModeOptions
        {
            get { return _syncScrollModeOptions; }
        }

        int _displayCharOrientation;
        public int DisplayCharOrientation
        {
            get { return _displayCharOrientation; }
            set
            {
                _displayCharOrientation = value;
                NotifyPropertyChanged("DisplayCharOrientation");
            }
        }
        string[] _orientationOptions = { "Right", "Left" };
        public string[] OrientationOptions
        {
            get { return _orientationOptions; }
        }

        int _displayDeadspaceEnabled;
        public int DisplayDeadspaceEnabled
        {
            get { return _displayDeadspaceEnabled; }
            set
            {
                _displayDeadspaceEnabled = value;
                NotifyPropertyChanged("DisplayDeadspaceEnabled");
            }
        }

        /// <summary>
        /// Has no option array of its own; its int is copied, compared with the device value and
        /// written back like the others.
        /// </summary>
        int _displayDeadspace;
        public int DisplayDeadspace
        {
            get { return _displayDeadspace; }
            set
            {
                _displayDeadspace = value;
                NotifyPropertyChanged("DisplayDeadspace");
            }
        }

        int _displayJustificationHori;
        public int DisplayJustificationHori
        {
            get { return _displayJustificationHori; }
            set
            {
                _displayJustificationHori = value;
                NotifyPropertyChanged("DisplayJustificationHori");
            }
        }
        string[] _justificationOptionsHori = { "Left", "Right", "Center" };
        public string[] JustificationOptionsHori
        {
            get { return _justificationOptionsHori; }
        }

        int _displayJustificationVert;
        public int DisplayJustificationVert
        {
            get { return _displayJustificationVert; }
            set
            {
                _displayJustificationVert = value;
                NotifyPropertyChanged("DisplayJustificationVert");
            }
        }
        string[] _justificationOptionsVert = { "Top", "Bottom", "Center" };
        public string[] JustificationOptionsVert
        {
            get { return _justificationOptionsVert; }
        }

        /// <summary>
        /// Two-state list where 0 is Disabled and 1 is Enabled.
        /// </summary>
        string[] _disableEnableOptions = { "Disabled", "Enabled" };
        public string[] DisableEnableOptions
        {
            get { return _disableEnableOptions; }
        }

        //Keep track of changes made to each
        //Order is important, DisplayCfg enum matches these indexes
        bool[] _advancedSelectionsChanged;
        /// <summary>
        /// Replacing the whole array raises a notification, but writing a single element does not.
        /// That is why CheckForAdvancedChangesImpl raises AdvancedSelectionsChanged itself after
        /// filling the elements in.
        /// </summary>
        public bool[] AdvancedSelectionsChanged
        {
            get { return _advancedSelectionsChanged; }
            set
            {
                _advancedSelectionsChanged = value;
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }

        /// <summary>
        /// Must be at least one more than the largest DisplayCfg value (16 + 1 = 17), or the
        /// indexed writes in CheckForAdvancedChangesImpl throw IndexOutOfRangeException.
        /// </summary>
        int _numAdvSettings = 17;

        //This is not a setting, but a placeholder for the Scroll Mode description
        //(tooltip doesn't work, this is used as a placeholder instead)
        public string ScrollModeTip { get; set; }
        // touch interaction properties
        string[] _touchSensitivityOptions = { "Low", "Standard", "High" };
        /// <summary>
        /// Read-only list for touch sensitivity, in the order 0 Low, 1 Standard, 2 High.
        /// </summary>
        public string[] TouchSensitivityOptions { get { return _touchSensitivityOptions; } }

        int _touchSensitivity;
        public int TouchSensitivity
        {
            get { return _touchSensitivity; }
            set
            {
                _touchSensitivity = value;
                NotifyPropertyChanged("TouchSensitivity");
            }
        }
        string[] _globalColorIntensityOptions = { "High", "Medium", "Low", "Off" };
        public string[] GlobalColorIntensityOptions { get { return _globalColorIntensityOptions; } }
        // Get and Set methods for LED Intensity, need this method since that returns the Index and to properly assign it to UI binding, it needs to be a int and parent VM value
        int _globalColorIntensity;
        public int GlobalColorIntensity
        {
            get { return _globalColorIntensity; }
            set
            {
                _globalColorIntensity = value;
                NotifyPropertyChanged("GlobalColorIntensity");
            }
        }

        int _anyTouchHaptic;
        public int AnyTouchHaptic
        {
            get { return _anyTouchHaptic; }
            set
            {
                _anyTouchHaptic = value;
                NotifyPropertyChanged("AnyTouchHaptic");
            }
        }
        int _anyTouchAudible;
        public int AnyTouchAudible
        {
            get { return _anyTouchAudible; }
            set
            {
                _anyTouchAudible = value;
                NotifyPropertyChanged("AnyTouchAudible");
            }
        }

        /// <summary>
        /// The order matters: values are copied first, then the flag array is created, and only
        /// then is CheckForAdvancedChangesImpl run, because that method writes into the array. The
        /// commands are created after that, and the scroll-mode hint is set last.
        /// </summary>
        public S100ProAdvancedSettingsVM(S100ProVM _mainWindow)
        {
            mainWindow = _mainWindow;

            //Pass in a reference to the configuration from the MainWindow Context
            DisplayTextColor = mainWindow.DisplayTextColor;
            DisplayBrightness = mainWindow.DisplayBrightness;
            DisplayScrollDirection = mainWindow.DisplayScrollDirection;
            DisplayScrollSpeed = mainWindow.DisplayScrollSpeed;
            DisplayFontSize = mainWindow.DisplayFontSize;
            DisplayScrollModeLine1 = mainWindow.DisplayScrollModeLine1;
            DisplayScrollModeLine2 = mainWindow.DisplayScrollModeLine2;
            DisplaySyncScroll = mainWindow.DisplaySyncScroll;
            DisplayCharOrientation = mainWindow.DisplayCharOrientation;
            DisplayDeadspaceEnabled = mainWindow.DisplayDeadspaceEnabled;
            DisplayDeadspace = mainWindow.DisplayDeadspace;
            DisplayJustificationHori = mainWindow.DisplayJustificationHori;
            DisplayJustificationVert = mainWindow.DisplayJustificationVert;
            TouchSensitivity = mainWindow.TouchSensitivity;
            GlobalColorIntensity = mainWindow.GlobalColorIntensity;
            AnyTouchHaptic = mainWindow.AnyTouchHaptic;
            AnyTouchAudible = mainWindow.AnyTouchAudible;

            // Initialize flag settings array and settings value
            AdvancedSelectionsChanged = new bool[_numAdvSettings];
            
            // Connected shows "Write" and disconnected shows "Confirm"; both paths lead to the
            // same ConfirmAdvSettingsImpl.
            if (mainWindow.IsConnected == true)
            {
                BtnText = "Write";
            }
            else
            {
                BtnText = "Confirm";
            }
            

            // Computes the flags for the starting values. When disconnected nothing is written, so
            // every flag keeps the false default of a new bool array.
            CheckForAdvancedChangesImpl();

            //Link command to command object
            LoadedAdvWindowS100ProCmd = new ActionCommand(LoadedAdvWindowS100ProCmdImpl);
            // The window is passed as the command parameter; the handler closes it after writing
            // back.
            ConfirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
            // Lets the view ask for a fresh comparison after an edit, since the property setters
            // do not recompute the flags themselves.
            CheckForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);

            //Set Scroll Mode tool tip
            ScrollModeTip = "Only for Discrete and Sequence modes";
        }

        /// <summary>
        /// Runs when the advanced window has loaded. The parameter must be a Window, otherwise the
        /// cast throws InvalidCastException; a null parameter throws NullReferenceException on the
        /// first property write.
        /// </summary>
        private void LoadedAdvWindowS100ProCmdImpl(object window)
        {
            //Offset from the top left of MainWindow
            Window windowa = (Window)window;
            // Places the dialog 50 units right of and below the main window; for example, a main
            // window at Left 200, Top 120 puts this one at 250, 170.
            windowa.Left = Application.Current.MainWindow.Left + 50.0;
            windowa.Top = Application.Current.MainWindow.Top + 50.0;
        }

        /// <summary>
        /// Copies all seventeen values into the main VM, works out whether any change flag is set,
        /// sends an info-level Sentry event with the values and flags, then closes the window. It
        /// uses the flags from the last CheckForAdvancedChangesImpl run and does not recompute them
        /// here.
        /// </summary>
        private void ConfirmAdvSettingsImpl(object window)
        {
            //Write the selected settings back to the main window
            mainWindow.DisplayTextColor = DisplayTextColor;
            mainWindow.DisplayBrightness = DisplayBrightness;
            mainWindow.DisplayScrollDirection = DisplayScrollDirection;
            mainWindow.DisplayScrollSpeed = DisplayScrollSpeed;
            mainWindow.DisplayFontSize = DisplayFontSize;
            mainWindow.DisplayScrollModeLine1 = DisplayScrollModeLine1;
            mainWindow.DisplayScrollModeLine2 = DisplayScrollModeLine2;
            mainWindow.DisplaySyncScroll = DisplaySyncScroll;
            mainWindow.DisplayCharOrientation = DisplayCharOrientation;
            mainWindow.DisplayDeadspaceEnabled = DisplayDeadspaceEnabled;
            mainWindow.DisplayDeadspace = DisplayDeadspace;
            mainWindow.DisplayJustificationHori = DisplayJustificationHori;
            mainWindow.DisplayJustificationVert = DisplayJustificationVert;
            mainWindow.TouchSensitivity = TouchSensitivity;
            mainWindow.GlobalColorIntensity = GlobalColorIntensity;
            mainWindow.AnyTouchHaptic = AnyTouchHaptic;
            mainWindow.AnyTouchAudible = AnyTouchAudible;
            
            // Becomes true as soon as one flag is set; the break stops the scan at the first true
            // entry.
            bool tmpAdvSettings = false;
            for (int i = 0; i < AdvancedSelectionsChanged.Length; i++)
            {
                if (AdvancedSelectionsChanged[i] == true)
                {
                    tmpAdvSettings = true;
                    break;
                }
            }

            // Example: a local DisplayBrightness of 1 against a device value of 0 left flag 1
            // true, so the loop stops at index 1 and the menu highlight is set. When disconnected
            // all flags are false and the highlight is cleared.
            mainWindow.HighlightAdvancedSettingsMenu = tmpAdvSettings;


            // Send Advanced Setting Sentry Message
            string sen_message = string.Format("Confirm Advanced Settings for {0}", _mainDevice.DevName);
            // Collection-initializer keys must be unique; a repeated key throws ArgumentException
            // when the dictionary is built, before anything is sent or closed. Ints become decimal
            // strings, and bools become "True" or "False".
            var extra = new Dictionary<string, string>
            {
                { "Event", "ConfirmAdvancedSettings" },
                { "DeviceType", _mainDevice.DevName },
                { "ModelName" ,_mainDeviceConfig.ModelName },

                { "DisplayTextColor", DisplayTextColor.ToString() },
                { "DisplayBrightness", DisplayBrightness.ToString() },
                { "DisplayScrollDirection", DisplayScrollDirection.ToString() },
                { "DisplayScrollSpeed", DisplayScrollSpeed.ToString() },
                { "DisplayFontSize", DisplayFontSize.ToString() },
                { "DisplayScrollModeLine1", DisplayScrollModeLine1.ToString() },
                { "DisplayScrollModeLine2", DisplayScrollModeLine2.ToString() },
                { "DisplaySyncScroll", DisplaySyncScroll.ToString() },
                { "DisplayCharOrientation", DisplayCharOrientation.ToString() },
                { "DisplayJustificationHori", DisplayJustificationHori.ToString() },
                { "DisplayJustificationVert", DisplayJustificationVert.ToString() },

                { "Change_DisplayTextColor", AdvancedSelectionsChanged[(int)DisplayCfg.TextColor].ToString() },
                { "Change_DisplayBrightness", AdvancedSelectionsChanged[(int)DisplayCfg.Brightness].ToString() },
                { "Change_DisplayScrollDirection", AdvancedSelectionsChanged[(int)DisplayCfg.ScrollDirection].ToString() },
                { "Change_DisplayScrollSpeed", AdvancedSelectionsChanged[(int)DisplayCfg.ScrollSpeed].ToString() },
                { "Change_DisplayFontSize", AdvancedSelectionsChanged[(int)DisplayCfg.DisplayFontSize ].ToString() },
                { "Change_DisplayScrollModeLine1", AdvancedSelectionsChanged[(int)DisplayCfg.ScrollModeLine1].ToString() },
                { "Change_DisplayScrollModeLine2", AdvancedSelectionsChanged[(int)DisplayCfg.ScrollModeLine2 ].ToString() },
                { "Change_SynchronousScroll", AdvancedSelectionsChanged[(int)DisplayCfg.SynchronousScroll].ToString() },
                { "Change_DisplayCharOrientation", AdvancedSelectionsChanged[(int)DisplayCfg.CharOrientation ].ToString() },
                { "Change_DisplayDeadspaceEnabled", AdvancedSelectionsChanged[(int)DisplayCfg.DeadspaceEnabled].ToString() },
                { "Change_DisplayDeadspace", AdvancedSelectionsChanged[(int)DisplayCfg.Deadspace ].ToString() },
                { "Change_HorizontalJustification", AdvancedSelectionsChanged[(int)DisplayCfg.HorizontalJustification ].ToString() },
                { "Change_VerticalJustification", AdvancedSelectionsChanged[(int)DisplayCfg.VerticalJustification ].ToString() },
            };

            // Sent before the window closes, so if the send throws, the close below does not run
            // even though the values have already been written back.
            ViewModelBase.SentrySendMessage(sen_message, extra, ErrorLevel.Info);

            //Close Window
            Window windowClose = (Window)window;
            // The cast needs the same Window parameter as the loaded handler; closing only ends
            // the dialog, since the main VM has already been updated.
            windowClose.Close();
        }

        /// <summary>
        /// Marks each setting as changed when the local value differs from the main VM's
        /// Dev-prefixed value for it. The flags are filled only while connected; otherwise they
        /// keep whatever they held before, which is false from the constructor unless an earlier
        /// connected run set them.
        /// </summary>
        private void CheckForAdvancedChangesImpl()
        {
            if (mainWindow.IsConnected == true)
            {
                // Example: DisplayTextColor 1 against DevDisplayTextColor 0 sets flag 0 to true,
                // and a later edit back to 0 followed by another run sets it to false again.
                AdvancedSelectionsChanged[(int)DisplayCfg.TextColor] = (DisplayTextColor != mainWindow.DevDisplayTextColor) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.Brightness] = (DisplayBrightness != mainWindow.DevDisplayBrightness) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.ScrollDirection] = (DisplayScrollDirection != mainWindow.DevDisplayScrollDirection) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.ScrollSpeed] = (DisplayScrollSpeed != mainWindow.DevDisplayScrollSpeed) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.DisplayFontSize] = (DisplayFontSize != mainWindow.DevDisplayFontSize) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.ScrollModeLine1] = (DisplayScrollModeLine1 != mainWindow.DevDisplayScrollModeLine1) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.ScrollModeLine2] = (DisplayScrollModeLine2 != mainWindow.DevDisplayScrollModeLine2) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.SynchronousScroll] = (DisplaySyncScroll != mainWindow.DevDisplaySyncScroll) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.CharOrientation] = (DisplayCharOrientation != mainWindow.DevDisplayCharOrientation) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.DeadspaceEnabled] = (DisplayDeadspaceEnabled != mainWindow.DevDisplayDeadspaceEnabled) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.Deadspace] = (DisplayDeadspace != mainWindow.DevDisplayDeadspace) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.HorizontalJustification] = (DisplayJustificationHori != mainWindow.DevDisplayJustificationHori) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.VerticalJustification] = (DisplayJustificationVert != mainWindow.DevDisplayJustificationVert) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.TouchSensitivity] = (TouchSensitivity != mainWindow.DevTouchSensitivity) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.GlobalColorIntensity] = (GlobalColorIntensity != mainWindow.DevGlobalColorIntensity) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.AnyTouchHaptic] = (AnyTouchHaptic != mainWindow.DevAnyTouchHaptic) ? true : false;
                AdvancedSelectionsChanged[(int)DisplayCfg.AnyTouchAudible] = (AnyTouchAudible != mainWindow.DevAnyTouchAudible) ? true : false;

                // Needed because the element writes above raise no notification of their own;
                // without it, bindings on individual flags would keep showing stale values.
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
    }
}
