/*
 * Backs a secondary window for the display settings. It copies seven integer settings from the
 * parent SD50ProVM into its own bindable properties, plus an eighth for mirroring when the parent
 * supports it, and writes them back on confirm. While the parent reports a connection,
 * CheckForAdvancedChangesImpl compares each working value with the parent's matching Dev* value
 * and stores one flag per setting in AdvancedSelectionsChanged, indexed by DisplayCfg. Confirming
 * copies the values to the parent and sets its menu highlight when any flag is true. It then sends
 * an informational Sentry event with the values and flags, and closes the window passed as the
 * command parameter.
 */
using SharpRaven.Data;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    class SD50ProAdvancedSettingsVM : ViewModelBase
    {
        /// <summary>
        /// Parent view model: it supplies the starting values and the device's Dev* values for
        /// comparison, and it receives the edited values on confirm.
        /// </summary>
        private SD50ProVM mainWindow;

        private string[] _textColorOptions = { "White", "Black" };
        private string[] _intensityOptions = { "High", "Medium", "Low", "Off" };
        private string[] _scrollDirectionOptions = { "Away From Connector", "Toward Connector" };
        private string[] _scrollSpeedOptions = { "Slow", "Standard", "Fast" };
        private string[] _scrollModeOptions = { "Auto", "On", "Off" };
        private string[] _orientationOptions = { "Right","Left","Bottom","Top" };
        private string[] _justificationOptions = { "Left", "Right", "Center" };
        private string[] _mirroredOptions = { "Disabled", "Enabled" };
        /// <summary>
        /// Length of the change-flag array. The default of 7 covers TextColor through
        /// Justification; the constructor raises it to 8 for mirror-capable devices so that
        /// DisplayCfg.Mirrored (7) becomes a valid index.
        /// </summary>
        private int _numAdvSettings = 7;

        private string _btnText;

        private int _displayTextColor;
        private int _displayBrightness;
        private int _displayScrollDirection;
        private int _displayScrollSpeed;
        private int _displayScrollMode;
        private int _displayCharOrientation;
        private int _displayJustification;
        private int _displayMirrored;

        /// <summary>
        /// Visibility of the mirror control, true only when the parent reports mirror support.
        /// </summary>
        private bool _displayMirroredVis;

        /// <summary>
        /// One flag per DisplayCfg member; true means the working value differs from the value the
        /// parent holds for the device.
        /// </summary>
        private bool[] _advancedSelectionsChanged;

        public SD50ProAdvancedSettingsVM(SD50ProVM _mainWindow)
        {
            mainWindow = _mainWindow;
            DisplayTextColor = mainWindow.DisplayTextColor;
            DisplayBrightness = mainWindow.DisplayBrightness;
            DisplayScrollDirection = mainWindow.DisplayScrollDirection;
            DisplayScrollSpeed = mainWindow.DisplayScrollSpeed;
            // The mirror value and its flag slot are added only for supporting devices; otherwise
            // DisplayMirrored stays 0 and the flag array has 7 entries.
            if (mainWindow.SupportsDisplayMirror)
            {
                DisplayMirrored = mainWindow.DisplayMirrored;
                _numAdvSettings = 8;
                DisplayMirroredVis = true;
            }
            else
                DisplayMirroredVis = false;

            DisplayScrollMode = mainWindow.DisplayScrollMode;
            DisplayCharOrientation = mainWindow.DisplayCharOrientation;
            DisplayJustification = mainWindow.DisplayJustification;

            // This has to come after _numAdvSettings is final and before
            // CheckForAdvancedChangesImpl, which writes into the array by index. All flags start
            // false, and they stay false when not connected because the check then does nothing.
            AdvancedSelectionsChanged = new bool[_numAdvSettings];

            if(mainWindow.IsConnected)
                BtnText = "Write";
            else BtnText = "Confirm";

            // Sets the flags when the window opens, so values the parent holds but the device
            // lacks show as changed at once. For example, parent DisplayBrightness 2 against
            // DevDisplayBrightness 0 sets flag 1 true.
            CheckForAdvancedChangesImpl();

            // The Loaded and Confirm commands receive the window as their parameter; the change
            // check takes none.
            LoadedAdvWindowSD50ProCmd = new ActionCommand(new System.Action<object>(LoadedAdvWindowSD50ProCmdImpl));
            ConfirmAdvSettingsCmd = new ActionCommand(new System.Action<object>(ConfirmAdvSettingsImpl));
            CheckForAdvancedChangesCmd = new ActionCommand(new System.Action(CheckForAdvancedChangesImpl));

            ScrollModeTip = "Only for Discrete and Sequence modes";
        }

        public ICommand LoadedAdvWindowSD50ProCmd { get; private set; }
        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

        public string BtnText
        {
            get { return _btnText; }
            set { _btnText = value; NotifyPropertyChanged("BtnText"); }
        }

        public int DisplayTextColor
        {
            get { return _displayTextColor; }
            set { _displayTextColor = value; NotifyPropertyChanged("DisplayTextColor"); }
        }

        public int DisplayBrightness
        {
            get { return _displayBrightness; }
            set { _displayBrightness = value; NotifyPropertyChanged("DisplayBrightness"); }
        }

        public int DisplayScrollDirection
        {
            get { return _displayScrollDirection; }
            set { _displayScrollDirection = value; NotifyPropertyChanged("DisplayScrollDirection"); }
        }

        public int DisplayScrollSpeed
        {
            get { return _displayScrollSpeed; }
            set { _displayScrollSpeed = value; NotifyPropertyChanged("DisplayScrollSpeed"); }
        }

        public int DisplayScrollMode
        {
            get { return _displayScrollMode; }
            set { _displayScrollMode = value; NotifyPropertyChanged("DisplayScrollMode"); }
        }

        public int DisplayCharOrientation
        {
            get { return _displayCharOrientation; }
            set { _displayCharOrientation = value; NotifyPropertyChanged("DisplayCharOrientation"); }
        }

        public int DisplayJustification
        {
            get { return _displayJustification; }
            set { _displayJustification = value; NotifyPropertyChanged("DisplayJustification"); }
        }

        public int DisplayMirrored
        {
            get { return _displayMirrored; }
            set { _displayMirrored = value; NotifyPropertyChanged("DisplayMirrored"); }
        }

        /// <summary>
        /// The setter raises a notification only when the whole array is replaced. Element writes
        /// rely on the explicit notification at the end of CheckForAdvancedChangesImpl.
        /// </summary>
        public bool[] AdvancedSelectionsChanged
        {
            get { return _advancedSelectionsChanged; }
            set { _advancedSelectionsChanged = value; NotifyPropertyChanged("AdvancedSelectionsChanged"); }
        }

        public bool DisplayMirroredVis
        {
            get { return _displayMirroredVis; }
            set { _displayMirroredVis = value; NotifyPropertyChanged("DisplayMirroredVis"); }
        }

        public string[] TextColorOptions
        {
            get { return _textColorOptions; }
        }

        public string[] IntensityOptions
        {
            get { return _intensityOptions; }
        }
        
        public string[] ScrollDirectionOptions
        {
            get { return _scrollDirectionOptions; }
        }
        
        public string[] ScrollSpeedOptions
        {
            get { return _scrollSpeedOptions; }
        }

        public string[] ScrollModeOptions
        {
            get { return _scrollModeOptions; }
        }

        public string[] OrientationOptions
        {
            get { return _orientationOptions; }
        }

        public string[] JustificationOptions
        {
            get { return _justificationOptions; }
        }

        public string[] MirroredOptions
        {
            get { return _mirroredOptions; }
        }

        public string ScrollModeTip { get; set; }

        /// <summary>
        /// Member positions double as indexes into AdvancedSelectionsChanged and match the fixed
        /// indexes 0 to 7 used for the Sentry tags in ConfirmAdvSettingsImpl, so a reorder must
        /// keep both in step. Mirrored is last so that a 7-element array still covers every other
        /// member.
        /// </summary>
        private enum DisplayCfg
        {
            TextColor,
            Brightness,
            ScrollDirection,
            ScrollSpeed,
            ScrollMode,
            CharOrientation,
            Justification,
            Mirrored
        }

        private void LoadedAdvWindowSD50ProCmdImpl(object window)
        {
            // The command parameter must be a Window, or the cast throws InvalidCastException. The
            // window opens 50 units right of and below the main window's top-left corner.
            Window advWindow = (Window)window;
            advWindow.Left = Application.Current.MainWindow.Left + 50;
            advWindow.Top = Application.Current.MainWindow.Top + 50;
        }

        private void ConfirmAdvSettingsImpl(object window)
        {
            mainWindow.DisplayTextColor = DisplayTextColor;
            mainWindow.DisplayBrightness = DisplayBrightness;
            mainWindow.DisplayScrollDirection = DisplayScrollDirection;
            mainWindow.DisplayScrollSpeed = DisplayScrollSpeed;
            // Mirroring is written back only for supporting devices, matching the constructor,
            // which copied it only in that case.
            if (mainWindow.SupportsDisplayMirror)
            {
                mainWindow.DisplayMirrored = DisplayMirrored;
            }
            mainWindow.DisplayScrollMode = DisplayScrollMode;
            mainWindow.DisplayCharOrientation = DisplayCharOrientation;
            mainWindow.DisplayJustification = DisplayJustification;

            // The highlight is true if any flag is set, and the loop stops at the first true one.
            // For example, flags F,T,F,F,F,F,F give true. When not connected all flags are false,
            // so the highlight is cleared.
            bool advancedSettingsMenuChanges = false;
            for (int changes = 0; changes < AdvancedSelectionsChanged.Length; changes++)
            {
                if (AdvancedSelectionsChanged[changes])
                {
                    advancedSettingsMenuChanges = true;
                    break;
                }
            }
            mainWindow.HighlightAdvancedSettingsMenu = advancedSettingsMenuChanges;

            // Dictionary values are strings, so the integer settings go in as their decimal text
            // and the flags as "True" or "False". Keys 0 to 6 follow DisplayCfg order.
            string sentryString = $"Confirm Advanced Settings for {_mainDevice.DevName}";
            Dictionary<string, string> extraData = new Dictionary<string, string>();
            extraData["Event"] = "ConfirmAdvancedSettings";
            extraData["DeviceType"] = _mainDevice.DevName;
            extraData["ModelName"] = _mainDeviceConfig.ModelName;
            extraData["DisplayTextColor"] = DisplayTextColor.ToString();
            extraData["DisplayBrightness"] = DisplayBrightness.ToString();
            extraData["DisplayScrollDirection"] = DisplayScrollDirection.ToString();
            extraData["DisplayScrollSpeed"] = DisplayScrollSpeed.ToString();
            extraData["DisplayScrollMode"] = DisplayScrollMode.ToString();
            extraData["DisplayCharOrientation"] = DisplayCharOrientation.ToString();
            extraData["DisplayJustification"] = DisplayJustification.ToString();
            extraData["Change_DisplayTextColor"] = AdvancedSelectionsChanged[0].ToString();
            extraData["Change_DisplayBrightness"] = AdvancedSelectionsChanged[1].ToString();
            extraData["Change_DisplayScrollDirection"] = AdvancedSelectionsChanged[2].ToString();
            extraData["Change_DisplayScrollSpeed"] = AdvancedSelectionsChanged[3].ToString();
            extraData["Change_DisplayScrollMode"] = AdvancedSelectionsChanged[4].ToString();
            extraData["Change_DisplayCharOrientation"] = AdvancedSelectionsChanged[5].ToString();
            extraData["Change_DisplayJustification"] = AdvancedSelectionsChanged[6].ToString();
            // Index 7 is read only when mirroring is supported; without it the array has 7 entries
            // and this read would throw IndexOutOfRangeException.
            if (mainWindow.SupportsDisplayMirror)
                extraData["Change_DisplayMirror"] = AdvancedSelectionsChanged[7].ToString();

            // ErrorLevel.Info from SharpRaven marks this as an informational event rather than an
            // error, and the window closes only after the send call returns.
            SentrySendMessage(sentryString, extraData, ErrorLevel.Info);

            ((Window)window).Close();
        }

        /// <summary>
        /// Each comparison is against the parent's Dev* value, not its pending value, so a flag
        /// means "differs from the device". When not connected nothing is updated and the flags
        /// keep the values they last had.
        /// </summary>
        private void CheckForAdvancedChangesImpl()
        {
            if(mainWindow.IsConnected)
            {
                if (DisplayTextColor != mainWindow.DevDisplayTextColor) 
                    AdvancedSelectionsChanged[(int)DisplayCfg.TextColor] = true;
                else
                    AdvancedSelectionsChanged[(int)DisplayCfg.TextColor] = false;

                if (DisplayBrightness != mainWindow.DevDisplayBrightness)
                    AdvancedSelectionsChanged[(int)DisplayCfg.Brightness] = true;
                else
                    AdvancedSelectionsChanged[(int)DisplayCfg.Brightness] = false;

                if (DisplayScrollDirection != mainWindow.DevDisplayScrollDirection)
                    AdvancedSelectionsChanged[(int)DisplayCfg.ScrollDirection] = true;
                else
                    AdvancedSelectionsChanged[(int)DisplayCfg.ScrollDirection] = false;

                if (DisplayScrollSpeed != mainWindow.DevDisplayScrollSpeed)
                    AdvancedSelectionsChanged[(int)DisplayCfg.ScrollSpeed] = true;
                else
                    AdvancedSelectionsChanged[(int)DisplayCfg.ScrollSpeed] = false;

                if (DisplayScrollMode != mainWindow.DevDisplayScrollMode)
                    AdvancedSelectionsChanged[(int)DisplayCfg.ScrollMode] = true;
                else
                    AdvancedSelectionsChanged[(int)DisplayCfg.ScrollMode] = false;

                if (DisplayCharOrientation != mainWindow.DevDisplayCharOrientation)
                    AdvancedSelectionsChanged[(int)DisplayCfg.CharOrientation] = true;
                else
                    AdvancedSelectionsChanged[(int)DisplayCfg.CharOrientation] = false;

                if (DisplayJustification != mainWindow.DevDisplayJustification)
                    AdvancedSelectionsChanged[(int)DisplayCfg.Justification] = true;
                else
                    AdvancedSelectionsChanged[(int)DisplayCfg.Justification] = false;

                // The Mirrored slot exists only when the array was created with 8 entries, which
                // this guard matches.
                if (mainWindow.SupportsDisplayMirror)
                {
                    if (DisplayMirrored != mainWindow.DevDisplayMirrored)
                        AdvancedSelectionsChanged[(int)DisplayCfg.Mirrored] = true;
                    else
                        AdvancedSelectionsChanged[(int)DisplayCfg.Mirrored] = false;
                }

                // Element assignments above bypass the property setter, so bindings on the same
                // array instance are refreshed by raising the notification here.
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
    }
}
