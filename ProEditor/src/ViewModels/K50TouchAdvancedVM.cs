/*
 * Edits the advanced touch settings of a K50TouchVM in a separate window. The constructor copies
 * the current values from that view model, and the user then edits the bound properties here.
 * CheckForAdvancedChangesImpl compares the edited values with the device values and keeps one
 * changed flag per setting. ConfirmAdvSettingsImpl writes the values back, turns on the
 * advanced-settings menu highlight when any flag is set, logs a Sentry info event, and closes the
 * window. Sensitivity is stored 1-based on the main view model and 0-based here.
 */
using SharpRaven.Data;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    class K50TouchAdvancedVM : ViewModelBase
    {
        /// <summary>
        /// The owning view model: it is read in the constructor and written only when the user
        /// confirms, so cancelling leaves it unchanged.
        /// </summary>
        private K50TouchVM mainWindow;
        private ushort _senseOnDelay;
        private ushort _senseOffDelay;
        /// <summary>
        /// The position in this array is the 0-based sensitivity index: "Low" is index 0, which is
        /// TouchSensitivity 1.
        /// </summary>
        private string[] _touchSensitivityTextOptions = new string[3] { "Low", "Standard", "High" };
        private int _touchSensitivityIndex;
        private bool _latchPersistEnabled;
        private bool _latchPersist;
        /// <summary>
        /// There are four flags, in this order: on delay, off delay, sensitivity and latch persist.
        /// A flag is true when the edited value differs from the value on the device.
        /// </summary>
        private bool[] _advancedSelectionsChanged;

        public K50TouchAdvancedVM(K50TouchVM _mainWindow)
        {
            mainWindow = _mainWindow;
            SenseOnDelay = mainWindow.SenseOnDelay;
            SenseOffDelay = mainWindow.SenseOffDelay;
            // This converts to a 0-based index. For example, TouchSensitivity 2 becomes index 1,
            // which is "Standard".
            TouchSensitivityIndex = mainWindow.TouchSensitivity - 1;
            LatchPersistEnabled = mainWindow.IsLatching;
            // Latch persist only applies to a latching switch. Otherwise it is forced to false,
            // and the toggle command ignores it.
            if (LatchPersistEnabled)
            {
                LatchPersist = mainWindow.LatchPersist;
            }
            else
            {
                LatchPersist = false;
            }

            // The array has to exist before CheckForAdvancedChangesImpl writes into it on the next
            // line.
            AdvancedSelectionsChanged = new bool[4];
            CheckForAdvancedChangesImpl();

            ConfirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
            LoadedAdvWindowK50TouchCmd = new ActionCommand(LoadedAdvWindowK50TouchImpl);
            ToggleSwitchStateCmd = new ActionCommand(ToggleSwitchStateImpl);
            CheckForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);
           
        }

        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand LoadedAdvWindowK50TouchCmd { get; private set; }
        public ICommand ToggleSwitchStateCmd { get; private set;}
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

        public ushort SenseOnDelay
        {
            get => _senseOnDelay;
            set
            {
                _senseOnDelay = value;
                NotifyPropertyChanged("SenseOnDelay");
            }
        }

        public ushort SenseOffDelay
        {
            get => _senseOffDelay;
            set
            {
                _senseOffDelay = value;
                NotifyPropertyChanged("SenseOffDelay");
            }
        }

        public string[] TouchSensitivityTextOptions
        {
            get => _touchSensitivityTextOptions;
        }

        public int TouchSensitivityIndex
        {
            get => _touchSensitivityIndex;
            set 
            { 
                _touchSensitivityIndex = value;
                NotifyPropertyChanged("TouchSensitivityIndex");
            }
        }

        public bool LatchPersistEnabled
        {
            get => _latchPersistEnabled;
            set 
            { 
                _latchPersistEnabled = value;
                NotifyPropertyChanged("LatchPersistEnabled");
            }

        }
        public bool LatchPersist
        {
            get => _latchPersist;
            set 
            { 
                _latchPersist = value;
                NotifyPropertyChanged("LatchPersist");
            }
        }

        /// <summary>
        /// Only replacing the whole array raises a notification. Writing a single element does not.
        /// </summary>
        public bool[] AdvancedSelectionsChanged
        {
            get => _advancedSelectionsChanged;
            set 
            { 
                _advancedSelectionsChanged = value;
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
        private void ConfirmAdvSettingsImpl(object window)
        {
            mainWindow.SenseOnDelay = SenseOnDelay;
            mainWindow.SenseOffDelay = SenseOffDelay;
            // This converts back to the 1-based value. For example, index 2 ("High") becomes 3.
            mainWindow.TouchSensitivity = TouchSensitivityIndex + 1;
            mainWindow.LatchPersist = LatchPersist;

            //Highlight hamburger menu if advanced settings have changed
            bool advSSelChanged = false;
            // One true flag is enough to highlight the menu, and if all four are false the
            // highlight is cleared.
            for(int i=0; i < AdvancedSelectionsChanged.Length; i++)
            {
                if (AdvancedSelectionsChanged[i])
                {
                    advSSelChanged = true;
                    break;
                }
            }
            mainWindow.HighlightAdvancedSettingsMenu = advSSelChanged;

            string mainControlName = $"Confirm Advanced Settings for {_mainDevice.DevName}";
            var extraSentryDataTouch = new Dictionary<string, string>();
            extraSentryDataTouch.Add("Event", "ConfirmAdvancedSettings");
            extraSentryDataTouch.Add("DeviceType", _mainDevice.DevName);
            extraSentryDataTouch.Add("ModelName", _mainDeviceConfig.ModelName);
            extraSentryDataTouch.Add("TouchOnDelay", SenseOnDelay.ToString());
            extraSentryDataTouch.Add("TouchOffDelay", SenseOffDelay.ToString());
            // TouchSensitivityIndex must be 0 to 2 here, because it picks the text from the
            // three-item array.
            extraSentryDataTouch.Add("TouchSensitivity", TouchSensitivityTextOptions[TouchSensitivityIndex]);
            extraSentryDataTouch.Add("LatchPersist", LatchPersist.ToString());
            extraSentryDataTouch.Add("Change_TouchOnDelay", AdvancedSelectionsChanged[0].ToString());
            extraSentryDataTouch.Add("Change_TouchOffDelay", AdvancedSelectionsChanged[1].ToString());
            extraSentryDataTouch.Add("Change_TouchSensitivity", AdvancedSelectionsChanged[2].ToString());
            extraSentryDataTouch.Add("Change_LatchPersist", AdvancedSelectionsChanged[3].ToString());
            extraSentryDataTouch.Add("IsHapticModel", mainWindow.ShowHaptic.ToString());
            SentrySendMessage(mainControlName, extraSentryDataTouch, ErrorLevel.Info);

            ((Window)window).Close();
        }

        /// <summary>
        /// This places the advanced window 50 units right of and below the main window. For
        /// example, a main window with Left 100 and Top 80 gives 150 and 130.
        /// </summary>
        public void LoadedAdvWindowK50TouchImpl(object window)
        {
            Window w = (Window)window;

            w.Left = Application.Current.MainWindow.Left + 50;
            w.Top = Application.Current.MainWindow.Top + 50;
        }

        private void ToggleSwitchStateImpl(object propName)
        {
            // Only "LatchPersist" is handled, and only while it is enabled. A null parameter or
            // any other name does nothing.
            if (propName != null && (propName.ToString() == "LatchPersist" && LatchPersistEnabled))
            {
                LatchPersist = !LatchPersist;
            }
        }

        private void CheckForAdvancedChangesImpl()
        {
            // When the device is not connected, the flags keep their previous values. On first
            // construction those are all false.
            if (mainWindow.IsConnected)
            {
                if (SenseOnDelay != mainWindow.DevSenseOnDelay)
                {
                    AdvancedSelectionsChanged[0] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[0] = false;
                }
                if (SenseOffDelay != mainWindow.DevSenseOffDelay)
                {
                    AdvancedSelectionsChanged[1] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[1] = false;
                }
                // The device sensitivity is 1-based too, so it is shifted by one to compare it
                // with the index.
                if (TouchSensitivityIndex != mainWindow.DevTouchSensitivity - 1)
                {
                    AdvancedSelectionsChanged[2] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[2] = false;
                }
                if (LatchPersist != mainWindow.DevLatchPersist)
                {
                    AdvancedSelectionsChanged[3] = true;
                }
                else
                {
                    AdvancedSelectionsChanged[3] = false;
                }

                // The element writes above raise no notification, so this explicit one makes
                // bindings re-read the array.
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
    }
}
