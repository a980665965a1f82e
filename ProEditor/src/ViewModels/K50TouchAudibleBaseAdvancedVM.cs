/*
 * Lets the user edit a K50 Touch audible base's advanced settings in a separate window, working on
 * copies of the values held by a parent view model. The constructor copies each setting from the
 * parent and computes which settings differ. The window's commands then call back in: the loaded
 * handler places the window, the toggle handler flips latch persistence, and the change check
 * recomputes flags. Confirming writes every edited value back to the parent, sets the parent's
 * menu highlight if any flag is set, sends an info event with the values to Sentry, and closes the
 * window.
 */
using System.Windows;
using System.Windows.Input;
using SharpRaven.Data;

namespace ProEditor.ViewModels
{
    internal class K50TouchAudibleBaseAdvancedVM : ViewModelBase
    {
        /// <summary>
        /// Parent view model that supplies the starting values and receives them on confirm; it
        /// also supplies the device's values for the change check.
        /// </summary>
        K50TouchAudibleBaseVM mainWindow;
        private ushort _senseOnDelay;
        private ushort _senseOffDelay;
        /// <summary>
        /// Text shown for sensitivity levels; the position in this array is the level minus one, so
        /// the parent's 1-based level 3 shows as "High".
        /// </summary>
        private readonly string[] _touchSensitivityTextOptions = new[] { "Low", "Standard", "High" };
        private int _touchSensitivityIndex;
        private readonly string[] _audioTypeTextOptions = new[] { "Beep", "Sweep", "Tone" };
        private readonly string[] _sweepTypeTextOptions = new[] { "Up", "Down", "Up Down", "Down Up" };
        private readonly string[] _frequencySelectionTextOptions = new[] { "Off", "Low", "Standard", "High"};

        private int _customAudioTypeIndex;
        private int _customSweepTypeIndex;
        private int _frequencySelection1Index;
        private int _frequencySelection2Index;

        private bool _latchPersistEnabled;
        private bool _latchPersist;

        /// <summary>
        /// One flag per setting, in this order: touch-on delay, touch-off delay, sensitivity, latch
        /// persist, audio type, sweep type, frequency 1, frequency 2.
        /// </summary>
        private bool[] _advancedSelectionsChanged;
        public K50TouchAudibleBaseAdvancedVM(K50TouchAudibleBaseVM _mainWindow)
        {
            mainWindow = _mainWindow;
            SenseOnDelay = mainWindow.SenseOnDelay;
            SenseOffDelay = mainWindow.SenseOffDelay;
            // The parent stores sensitivity from 1, while the list index starts at 0; for example,
            // a parent value of 2 becomes index 1, which is "Standard".
            TouchSensitivityIndex = mainWindow.TouchSensitivity-1;
            
            CustomAudioTypeIndex = mainWindow.CustomAudibleType;
            CustomSweepTypeIndex = mainWindow.CustomSweepType;
            FrequencySelection1Index = mainWindow.CustomFrequency1;
            FrequencySelection2Index = mainWindow.CustomFrequency2;
            LatchPersistEnabled = mainWindow.IsLatching;
            // Latch persistence only has meaning for a latching output, so for a non-latching one
            // it starts as false whatever the parent holds.
            if (LatchPersistEnabled)
            {
                LatchPersist = mainWindow.LatchPersist;
            }
            else
            {
                LatchPersist = false;
            }

            // The flag array must exist before the change check below writes into it by index.
            AdvancedSelectionsChanged = new[] { false, false, false, false, false, false, false, false};

            // Sets the initial flags. If the parent is not connected, the check does nothing and
            // all eight flags stay false.
            CheckForAdvancedChangesImpl();

            ConfirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
            LoadedAdvWindowK50TouchCmd = new ActionCommand(LoadedAdvWindowK50TouchImpl);
            ToggleSwitchStateCMD = new ActionCommand(ToggleSwitchStateImpl);
            CheckForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);
        }

        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand LoadedAdvWindowK50TouchCmd { get; private set; }
        public ICommand ToggleSwitchStateCMD { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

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

        public string[] TouchSensitivityTextOptions
        {
            get { return _touchSensitivityTextOptions; }
        }

        public int TouchSensitivityIndex
        {
            get { return _touchSensitivityIndex; }
            set
            {
                _touchSensitivityIndex = value;
                NotifyPropertyChanged("TouchSensitivityIndex");
            }
        }

        public string[] AudioTypeTextOptions
        {
            get { return _audioTypeTextOptions; }
        }

        public string[] SweepTypeTextOptions
        {
            get { return _sweepTypeTextOptions; }
        }

        public string[] FrequencySelectionTextOptions
        {
            get { return _frequencySelectionTextOptions; }
        }

        public int CustomAudioTypeIndex
        {
            get { return _customAudioTypeIndex; }
            set
            {
                _customAudioTypeIndex = value;
                NotifyPropertyChanged("CustomAudioTypeIndex");
            }
        }

        public int CustomSweepTypeIndex
        {
            get { return _customSweepTypeIndex; }
            set
            {
                _customSweepTypeIndex = value;
                NotifyPropertyChanged("CustomSweepTypeIndex");
            }
        }

        public int FrequencySelection1Index
        {
            get { return _frequencySelection1Index; }
            set
            {
                _frequencySelection1Index = value;
                NotifyPropertyChanged("FrequencySelection1Index");
            }
        }

        public int FrequencySelection2Index
        {
            get { return _frequencySelection2Index; }
            set
            {
                _frequencySelection2Index = value;
                NotifyPropertyChanged("FrequencySelection2Index");
            }
        }

        public bool LatchPersistEnabled
        {
            get { return _latchPersistEnabled; }
            set
            {
                _latchPersistEnabled = value;
                NotifyPropertyChanged("LatchPersistEnabled");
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

        public bool[] AdvancedSelectionsChanged
        {
            get { return _advancedSelectionsChanged; }
            set
            {
                _advancedSelectionsChanged = value;
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }

        void ConfirmAdvSettingsImpl(object window)
        {
            mainWindow.SenseOnDelay = SenseOnDelay;
            mainWindow.SenseOffDelay = SenseOffDelay;
            // Turns the 0-based list index back into the parent's 1-based level; index 0 is stored
            // as 1.
            mainWindow.TouchSensitivity = TouchSensitivityIndex+1;
            // Written even when the output is non-latching, in which case the constructor forced
            // it to false and toggling is blocked.
            mainWindow.LatchPersist = LatchPersist;
            
            mainWindow.CustomAudibleType = CustomAudioTypeIndex;
            mainWindow.CustomSweepType = CustomSweepTypeIndex;
            mainWindow.CustomFrequency1 = FrequencySelection1Index;
            mainWindow.CustomFrequency2 = FrequencySelection2Index;
            // True as soon as any of the eight flags is set, which includes the four custom audio
            // flags.
            bool hasChanges = false;
            for (int i = 0; i < AdvancedSelectionsChanged.Length; i++)
            {
                if (AdvancedSelectionsChanged[i])
                {
                    hasChanges = true;
                    break;
                }
            }

            // Lets the parent mark its advanced settings menu when the confirmed values differ
            // from the device or from the parent's own custom audio values.
            mainWindow.HighlightAdvancedSettingsMenu = hasChanges;

            string eventMsg = string.Format("Confirm Advanced Settings for {0}", _mainDevice.DevName);
            // Only the first four change flags are included here; the custom audio flags affect
            // the highlight but are not logged.
            var extraData = new System.Collections.Generic.Dictionary<string, string>
            {
                { "Event", "ConfirmAdvancedSettings" },
                { "DeviceType", _mainDevice.DevName },
                { "ModelName", _mainDeviceConfig.ModelName },
                { "TouchOnDelay", SenseOnDelay.ToString() },
                { "TouchOffDelay",SenseOffDelay.ToString()},
                { "TouchSensitivity",TouchSensitivityTextOptions[TouchSensitivityIndex]},
                { "LatchPersist",LatchPersist.ToString()},
                { "Change_TouchOnDelay", AdvancedSelectionsChanged[0].ToString() },
                { "Change_TouchOffDelay", AdvancedSelectionsChanged[1].ToString() },
                { "Change_TouchSensitivity", AdvancedSelectionsChanged[2].ToString() },
                { "Change_LatchPersist", AdvancedSelectionsChanged[3].ToString() },
                { "IsHapticModel", mainWindow.ShowHaptic.ToString() }
            };
            // Sends the event at info level; after that the window passed as the command parameter
            // is cast to Window and closed.
            SentrySendMessage(eventMsg, extraData, ErrorLevel.Info);
            ((Window)window).Close();
        }

        /// <summary>
        /// Places the advanced window 50 pixels right of and 50 pixels below the application's main
        /// window.
        /// </summary>
        public void LoadedAdvWindowK50TouchImpl(object window)
        {
            Window currWindow = (Window)window;
            currWindow.Left = Application.Current.MainWindow.Left + 50;
            currWindow.Top = Application.Current.MainWindow.Top + 50;
        }

        /// <summary>
        /// Flips LatchPersist only when the command parameter's text is "LatchPersist" and the
        /// output is latching; any other parameter does nothing.
        /// </summary>
        void ToggleSwitchStateImpl(object propName)
        {
            if (propName != null && propName.ToString() == "LatchPersist")
            {
                if (LatchPersistEnabled)
                    LatchPersist = !LatchPersist;
            }
        }

        /// <summary>
        /// Recomputes the flags only while the parent reports a connection. When it is not
        /// connected, the flags keep their last values.
        /// </summary>
        private void CheckForAdvancedChangesImpl()
        {
            // The first four settings are compared with the values read from the device, not with
            // the parent's edited copies.
            if (mainWindow.IsConnected == true)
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

                // The device level is 1-based, so it is reduced by one before it is compared with
                // the list index; device level 3 matches index 2.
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

                // The custom audio settings are compared with the parent's current values, so they
                // are false right after construction. They become true only when the user changes
                // one of them in this window.
                AdvancedSelectionsChanged[4] = (CustomAudioTypeIndex != mainWindow.CustomAudibleType) ? true : false;
                AdvancedSelectionsChanged[5] = (CustomSweepTypeIndex != mainWindow.CustomSweepType) ? true : false;
                AdvancedSelectionsChanged[6] = (FrequencySelection1Index != mainWindow.CustomFrequency1) ? true : false;
                AdvancedSelectionsChanged[7] = (FrequencySelection2Index != mainWindow.CustomFrequency2) ? true : false;

                // Setting array elements does not raise a change event, so it is raised by hand
                // here to refresh bindings on the array.
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
    }
}
