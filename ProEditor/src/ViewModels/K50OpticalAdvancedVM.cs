/*
 * Backs an advanced-settings window for a K50 optical device. It copies the sense-on and sense-off
 * delays, touch sensitivity and latch-persist values from the main K50OpticalVM into its own
 * bindable properties and lets the window edit them. The edited values are written back only when
 * the confirm command runs. A four-entry flag array records which edited values differ from the
 * main view model's Dev* values, and confirm uses it to decide whether the main window highlights
 * its advanced-settings menu. Before closing the window, confirm also sends an informational event
 * with every value and flag through SentrySendMessage.
 */
using SharpRaven.Data;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    class K50OpticalAdvancedVM : ViewModelBase
    {
        //Form Constructor

        K50OpticalVM mainWindow;

        /// <summary>
        /// Takes a snapshot of the main view model's values, so edits here do not reach it until
        /// confirm.
        /// </summary>
        public K50OpticalAdvancedVM(K50OpticalVM _mainWindow)
        {
            mainWindow = _mainWindow;

            //Initialize Advanced Settings
            SenseOnDelay = mainWindow.SenseOnDelay;
            SenseOffDelay = mainWindow.SenseOffDelay;
            // The main view model stores sensitivity as 1 to 3, while the combo box index here is
            // 0 to 2; for example, TouchSensitivity 2 becomes index 1, which shows "Standard".
            TouchSensitivityIndex = mainWindow.TouchSensitivity - 1;

            LatchPersistEnabled = mainWindow.IsLatching;

            // A stored latch-persist value is carried over only while latching is on; otherwise it
            // starts false.
            if (LatchPersistEnabled)
            {
                LatchPersist = mainWindow.LatchPersist;
            }
            else
            {
                LatchPersist = false;
            }

            // The array must exist before CheckForAdvancedChangesImpl indexes it; it has one slot
            // for each of the four AdvSelections entries used below.
            AdvancedSelectionsChanged = new bool[4];
            // When the device is not connected the check does nothing, so all four flags start
            // false.
            CheckForAdvancedChangesImpl();

            //Commands for the Advanced Window
            ActionCommand confirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
            ActionCommand loadedAdvWindowK50TouchCmd = new ActionCommand(LoadedAdvWindowK50TouchImpl);
            ActionCommand toggleSwitchStateCMD = new ActionCommand(ToggleSwitchStateImpl);
            ActionCommand checkForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);

            ConfirmAdvSettingsCmd = confirmAdvSettingsCmd;
            LoadedAdvWindowK50TouchCmd = loadedAdvWindowK50TouchCmd;
            ToggleSwitchStateCMD = toggleSwitchStateCMD;
            CheckForAdvancedChangesCmd = checkForAdvancedChangesCmd;
        }

        //Binding Elements
        //Output Values from the Form
        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand LoadedAdvWindowK50TouchCmd { get; private set; }
        public ICommand ToggleSwitchStateCMD { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

        private ushort _senseOnDelay;
        public ushort SenseOnDelay
        {
            get { return _senseOnDelay; }
            set
            {
                _senseOnDelay = value;
                NotifyPropertyChanged(nameof(SenseOnDelay));
            }
        }

        private ushort _senseOffDelay;
        public ushort SenseOffDelay
        {
            get { return _senseOffDelay; }
            set
            {
                _senseOffDelay = value;
                NotifyPropertyChanged(nameof(SenseOffDelay));
            }
        }

        /// <summary>
        /// The order matters because TouchSensitivityIndex is used directly as the index into this
        /// array.
        /// </summary>
        private string[] _touchSensitivityTextOptions = { "Low", "Standard", "High" };
        public string[] TouchSensitivityTextOptions
        {
            get { return _touchSensitivityTextOptions; }
        }

        private int _touchSensitivityIndex;
        public int TouchSensitivityIndex
        {
            get { return _touchSensitivityIndex; }
            set
            {
                _touchSensitivityIndex = value;
                NotifyPropertyChanged(nameof(TouchSensitivityIndex));
            }
        }

        private bool _latchPersistEnabled;
        public bool LatchPersistEnabled
        {
            get { return _latchPersistEnabled; }
            set
            {
                _latchPersistEnabled = value;
                NotifyPropertyChanged(nameof(LatchPersistEnabled));
            }
        }

        private bool _latchPersist;
        public bool LatchPersist
        {
            get { return _latchPersist; }
            set
            {
                _latchPersist = value;
                NotifyPropertyChanged(nameof(LatchPersist));
            }
        }

        /// <summary>
        /// Writing a single element does not raise a change notification; only replacing the whole
        /// array does, which is why the check notifies explicitly.
        /// </summary>
        private bool[] _advancedSelectionsChanged;
        public bool[] AdvancedSelectionsChanged
        {
            get { return _advancedSelectionsChanged; }
            set
            {
                _advancedSelectionsChanged = value;
                NotifyPropertyChanged(nameof(AdvancedSelectionsChanged));
            }
        }

        //Advanced Window Commands
        /// <summary>
        /// Action command that handles confirming the changes in the advanced settings window
        /// </summary>
        /// <param name="window"></param>
        private void ConfirmAdvSettingsImpl(object window)
        {
            // This is the only place edited values are pushed back to the main view model, and the
            // index is converted back to the 1-based scale.
            mainWindow.SenseOnDelay = SenseOnDelay;
            mainWindow.SenseOffDelay = SenseOffDelay;
            mainWindow.TouchSensitivity = TouchSensitivityIndex + 1;
            mainWindow.LatchPersist = LatchPersist;

            // The flags are set by CheckForAdvancedChangesImpl, so they reflect the last time the
            // check ran, not necessarily the current values.
            bool AdvChanged = false;
            for (var i = 0; i < AdvancedSelectionsChanged.Length; i++)
            {
                if (AdvancedSelectionsChanged[i])
                {
                    AdvChanged = true;
                    break;
                }
            }

            // If any single flag is true, the menu is highlighted.
            mainWindow.HighlightAdvancedSettingsMenu = AdvChanged;

            //Capture Send Event details
            string eventMessage = $"Confirm Advanced Settings for {ViewModelBase._mainDevice.DevName}";
            var extraDetails = new Dictionary<string, string>
            {
                {"Event", "ConfirmAdvancedSettings" },
                {"DeviceType", ViewModelBase._mainDevice.DevName },
                {"ModelName", ViewModelBase._mainDeviceConfig.ModelName },
                {"TouchOnDelay", SenseOnDelay.ToString() },
                {"TouchOffDelay", SenseOffDelay.ToString() },
                {"TouchSensitivity", TouchSensitivityTextOptions[TouchSensitivityIndex] },
                {"LatchPersist", LatchPersist.ToString() },
                {"Change_TouchOnDelay", AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.DelayOn].ToString()},
                {"Change_TouchOffDelay", AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.DelayOff].ToString()},
                {"Change_TouchSensitivity", AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.Sensitivity].ToString()},
                {"Change_LatchPersist", AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.LatchPersist].ToString()},
                {"IsHapticModel", mainWindow.ShowHaptic.ToString() },
            };
            // The event is sent before the window closes; the command parameter must be a Window
            // for the cast that follows.
            SentrySendMessage(eventMessage, extraDetails, ErrorLevel.Info);

            ((Window)window).Close();
        }

        /// <summary>
        /// Action Command that handles placing the window relative to the main window
        /// </summary>
        /// <param name="window"></param>
        public void LoadedAdvWindowK50TouchImpl(object window)
        {
            // The cast throws if the command parameter is not a Window.
            Window win = (Window)window;

            // Places the dialog 50 units right of and 50 units below the application's main
            // window.
            win.Left = Application.Current.MainWindow.Left + 50;
            win.Top = Application.Current.MainWindow.Top + 50;
        }

        /// <summary>
        /// Action Command that handles toggling the latch persist switch setting
        /// </summary>
        /// <param name="propName"></param>
        private void ToggleSwitchStateImpl(object propName)
        {
            // Only the parameter string "LatchPersist" has an effect; a null parameter or any
            // other name is ignored.
            if (propName != null && propName.ToString() == nameof(LatchPersist))
            {
                // While latching is disabled the switch does not change, so LatchPersist keeps the
                // value it was given.
                if (LatchPersistEnabled)
                {
                    LatchPersist = !LatchPersist;
                }
            }
        }

        /// <summary>
        /// Each edited value is compared with the main view model's Dev* counterpart, and the
        /// matching flag is set. For example, SenseOnDelay 100 against DevSenseOnDelay 80 sets the
        /// DelayOn flag true, and moving it back to 80 clears the flag. When the device is not
        /// connected, the flags keep their previous values.
        /// </summary>
        private void CheckForAdvancedChangesImpl()
        {
            if (mainWindow.IsConnected)
            {
                if (SenseOnDelay != mainWindow.DevSenseOnDelay)
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.DelayOn] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.DelayOn] = false;
                }

                if (SenseOffDelay != mainWindow.DevSenseOffDelay)
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.DelayOff] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.DelayOff] = false;
                }

                // The 0-based index is compared with the device value minus one; for example,
                // index 2 against DevTouchSensitivity 3 is treated as unchanged.
                if (TouchSensitivityIndex != mainWindow.DevTouchSensitivity - 1)
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.Sensitivity] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.Sensitivity] = false;
                }

                if (LatchPersist != mainWindow.DevLatchPersist)
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.LatchPersist] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[(int)K50OpticalVM.AdvSelections.LatchPersist] = false;
                }

                // This notification is needed because the element writes above do not raise one.
                NotifyPropertyChanged(nameof(AdvancedSelectionsChanged));
            }
        }
    }
}
