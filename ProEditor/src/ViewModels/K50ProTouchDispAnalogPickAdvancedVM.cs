/*
 * Backs a dialog for a touch display's advanced settings: sense-on and sense-off delays, touch
 * sensitivity and latch persistence. The constructor copies the current values from the main view
 * model, and confirming writes them back. While a device is connected, each edit is compared with
 * the values read from the device. The result is a four-slot change array that decides whether the
 * main window highlights its advanced-settings menu, and it is sent to Sentry at Info level when
 * the dialog is confirmed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using SharpRaven.Data;

namespace ProEditor.ViewModels
{
    class K50ProTouchDispAnalogPickAdvancedVM : ViewModelBase
    {
        /// <summary>
        /// Shared view model that supplies the starting values and receives the confirmed ones, and
        /// that also holds the device-side values used for change detection.
        /// </summary>
        private K50ProTouchDispAnalogPickVM mainWindow;
        private UInt16 _senseOnDelay;
        private UInt16 _senseOffDelay;
        private Int32 _touchSensitivityIndex;
        /// <summary>
        /// Display labels for sensitivity; their positions 0 to 2 match TouchSensitivityIndex.
        /// </summary>
        private String[] _touchSensitivityTextOptions = { "Low", "Standard", "High" };
        private Boolean _latchPersistEnabled;
        private Boolean _latchPersist;
        /// <summary>
        /// One flag per setting, in this order: 0 on-delay, 1 off-delay, 2 sensitivity, 3 latch
        /// persist.
        /// </summary>
        private Boolean[] _advancedSelectionsChanged;

        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand LoadedAdvWindowK50TouchDispCmd { get; private set; }
        public ICommand ToggleSwitchStateCMD { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

        public K50ProTouchDispAnalogPickAdvancedVM(K50ProTouchDispAnalogPickVM _mainWindow)
        {
            mainWindow = _mainWindow;

            SenseOnDelay = mainWindow.SenseOnDelay;
            SenseOffDelay = mainWindow.SenseOffDelay;
            // The main model counts sensitivity from 1 and the list index counts from 0, so a
            // TouchSensitivity of 2 becomes index 1, shown as "Standard".
            TouchSensitivityIndex = mainWindow.TouchSensitivity - 1;
            // Latch persistence is only meaningful when the output is latching, so a non-latching
            // output starts with it off and the toggle disabled.
            LatchPersistEnabled = mainWindow.IsLatching;
            if (LatchPersistEnabled)
                LatchPersist = mainWindow.LatchPersist;
            else
                LatchPersist = false;
            // The array must exist before the check below, which writes into it.
            AdvancedSelectionsChanged = new Boolean[4] {false, false, false, false};

            // Computes the initial flags; when no device is connected they all stay false.
            CheckForAdvancedChangesImpl();

            ConfirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
            LoadedAdvWindowK50TouchDispCmd = new ActionCommand(LoadedAdvWindowK50TouchDispCmdImpl);
            ToggleSwitchStateCMD = new ActionCommand(ToggleSwitchStateImpl);
            CheckForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);
        }

        #region Properties
        public UInt16 SenseOnDelay
        {
            get { return _senseOnDelay; }
            set
            {
                _senseOnDelay = value;
                NotifyPropertyChanged("SenseOnDelay");
            }
        }

        public UInt16 SenseOffDelay
        {
            get { return _senseOffDelay; }
            set
            {
                _senseOffDelay = value;
                NotifyPropertyChanged("SenseOffDelay");
            }
        }

        public String[] TouchSensitivityTextOptions
        {
            get { return _touchSensitivityTextOptions; }
        }

        public Int32 TouchSensitivityIndex
        {
            get { return _touchSensitivityIndex; }
            set
            {
                _touchSensitivityIndex = value;
                NotifyPropertyChanged("TouchSensitivityIndex");
            }
        }

        public Boolean LatchPersistEnabled
        {
            get { return _latchPersistEnabled; }
            set
            {
                _latchPersistEnabled = value;
                NotifyPropertyChanged("LatchPersistEnabled");
            }
        }

        public Boolean LatchPersist
        {
            get { return _latchPersist; }
            set
            {
                _latchPersist = value;
                NotifyPropertyChanged("LatchPersist");
            }
        }

        /// <summary>
        /// Writing single elements does not raise a notification, so the change check raises one
        /// itself after updating the flags.
        /// </summary>
        public Boolean[] AdvancedSelectionsChanged
        {
            get { return _advancedSelectionsChanged; }
            set
            {
                _advancedSelectionsChanged = value;
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
        #endregion

        private void ConfirmAdvSettingsImpl(object window)
        {
            mainWindow.SenseOnDelay = SenseOnDelay;
            mainWindow.SenseOffDelay = SenseOffDelay;
            // Undoes the zero-based offset, so index 2 is stored as 3.
            mainWindow.TouchSensitivity = TouchSensitivityIndex + 1;
            mainWindow.LatchPersist = LatchPersist;

            // The menu is highlighted if at least one setting differs from the device.
            var isAdvSettingsFinalized = false;
            foreach (Boolean settingsCheck in AdvancedSelectionsChanged)
            {
                if (settingsCheck)
                {
                    isAdvSettingsFinalized = true;
                    break;
                }
            }
            mainWindow.HighlightAdvancedSettingsMenu = isAdvSettingsFinalized;

            var sentryMessage = string.Format("Confirm Advanced Settings for {0}", _mainDevice.DevName);
            var sentryDictionary = new Dictionary<string, string>()
            {
                {"Event", "ConfirmAdvancedSettings"},
                {"DeviceType", _mainDevice.DevName},
                {"ModelName", _mainDeviceConfig.ModelName},
                {"TouchOnDelay", SenseOnDelay.ToString()},
                {"TouchOffDelay", SenseOffDelay.ToString()},
                {"TouchSensitivity", TouchSensitivityTextOptions[TouchSensitivityIndex] },
                {"LatchPersist", LatchPersist.ToString()},
                {"Change_TouchOnDelay", AdvancedSelectionsChanged[0].ToString()},
                {"Change_TouchOffDelay", AdvancedSelectionsChanged[1].ToString()},
                {"Change_TouchSensitivity", AdvancedSelectionsChanged[2].ToString()},
                {"Change_LatchPersist", AdvancedSelectionsChanged[3].ToString()},
                {"IsHapticModel", mainWindow.ShowHaptic.ToString()}
            };
            // The event is logged before the dialog closes; the window parameter is expected to be
            // the dialog itself.
            SentrySendMessage(sentryMessage, sentryDictionary, ErrorLevel.Info);
            ((Window)window).Close();
        }

        public void LoadedAdvWindowK50TouchDispCmdImpl(object window)
        {
            Window advWindow = (Window)window;
            // Places the dialog 50 units right of and below the application's main window.
            advWindow.Left = Application.Current.MainWindow.Left + 50;
            advWindow.Top = Application.Current.MainWindow.Top + 50;
        }

        private void ToggleSwitchStateImpl(Object propName)
        {
            // Only the "LatchPersist" switch is handled, and only while it is enabled; other names
            // or a null parameter leave everything unchanged.
            if ((propName != null) && (propName.ToString() == "LatchPersist") && LatchPersistEnabled)
                LatchPersist = !LatchPersist;
        }

        private void CheckForAdvancedChangesImpl()
        {
            // Without a connection there are no device values to compare against, so the flags
            // keep their previous state.
            if (mainWindow.IsConnected == true)
            {
                if (SenseOnDelay != mainWindow.DevSenseOnDelay)
                { AdvancedSelectionsChanged[0] = true; }
                else
                { AdvancedSelectionsChanged[0] = false; }
                if (SenseOffDelay != mainWindow.DevSenseOffDelay)
                { AdvancedSelectionsChanged[1] = true; }
                else
                { AdvancedSelectionsChanged[1] = false; }
                // The device sensitivity is also one-based, so it is shifted by one before
                // comparing; device value 3 matches index 2.
                if (TouchSensitivityIndex != (mainWindow.DevTouchSensitivity - 1))
                { AdvancedSelectionsChanged[2] = true; }
                else
                { AdvancedSelectionsChanged[2] = false; }
                if (LatchPersist != mainWindow.DevLatchPersist)
                { AdvancedSelectionsChanged[3] = true; }
                else
                { AdvancedSelectionsChanged[3] = false; }

                // Rebinds the whole array so the view refreshes any indicators that depend on the
                // individual flags.
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
    }
}
