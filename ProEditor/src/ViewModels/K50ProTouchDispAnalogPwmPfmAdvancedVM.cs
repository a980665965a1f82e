/*
 * View model for an advanced touch-settings dialog: it copies sense-on delay, sense-off delay,
 * touch sensitivity and latch persistence from a parent view model, lets the dialog edit them, and
 * writes them back on confirm. The constructor seeds the values and computes per-setting change
 * flags against the values read from the device. Those flags decide whether confirming highlights
 * the parent's advanced-settings menu, and they are sent as tags with an info-level event.
 * Commands bound to the dialog handle window placement, the latch toggle, recomputing the flags
 * and confirming.
 */
using ProEditor;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using SharpRaven.Data;

namespace ProEditor.ViewModels
{
    internal class K50ProTouchDispAnalogPwmPfmAdvancedVM : ViewModelBase
    {
        public K50ProTouchDispAnalogPwmPfmAdvancedVM (K50ProTouchDispAnalogPwmPfmVM _mainWindow)
        {
            mainWindow = _mainWindow;
            SenseOnDelay = mainWindow.SenseOnDelay;
            SenseOffDelay = mainWindow.SenseOffDelay;
            // The parent stores sensitivity 1-based while this index is 0-based for the options
            // list. For example, a parent value of 2 gives index 1, which is "Standard".
            TouchSensitivityIndex = mainWindow.TouchSensitivity - 1;
            LatchPersistEnabled = mainWindow.IsLatching;

            // Latch persistence is only taken from the parent when it is latching. Otherwise it is
            // forced to false, so a non-latching setup never carries a persisted latch.
            if (LatchPersistEnabled)
            {
                LatchPersist = mainWindow.LatchPersist;
            }
            else
            {
                LatchPersist = false;
            }

            // The four flags are, in order: on delay, off delay, sensitivity and latch persist.
            // The array must exist before the next call, which writes into it by index.
            AdvancedSelectionsChanged = new bool[4];
            // Runs once here so the flags match the seeded values before the dialog shows.
            CheckForAdvancedChangesImpl();

            ConfirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
            LoadedAdvWindowK50TouchDispCmd = new ActionCommand(LoadedAdvWindowK50TouchDispCmdImpl);
            ToggleSwitchStateCMD = new ActionCommand(ToggleSwitchStateImpl);
            CheckForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);
        }
        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand LoadedAdvWindowK50TouchDispCmd { get; private set; }
        public ICommand ToggleSwitchStateCMD { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }

        private ushort _senseOnDelay;
        public ushort SenseOnDelay
        {
            get
            {
                return _senseOnDelay;
            }
            set
            {
                _senseOnDelay = value;
                NotifyPropertyChanged("SenseOnDelay");
            }
        }

        private ushort _senseOffDelay;
        public ushort SenseOffDelay
        {
            get
            {
                return _senseOffDelay;
            }
            set
            {
                _senseOffDelay = value;
                NotifyPropertyChanged("SenseOffDelay");
            }
        }

        private string[] _touchSensitivityTextOptions = { "Low", "Standard", "High" };
        public string[] TouchSensitivityTextOptions
        {
            get
            {
                return _touchSensitivityTextOptions;
            }
        }

        private int _touchSensitivityIndex;
        public int TouchSensitivityIndex
        {
            get
            {
                return _touchSensitivityIndex;
            }
            set
            {
                _touchSensitivityIndex = value;
                NotifyPropertyChanged("TouchSensitivityIndex");
            }
        }

        private bool _latchPersistEnabled;
        public bool LatchPersistEnabled
        {
            get
            {
                return _latchPersistEnabled;
            }
            set
            {
                _latchPersistEnabled = value;
                NotifyPropertyChanged("LatchPersistEnabled");
            }
        }

        private bool _latchPersist;
        public bool LatchPersist
        {
            get
            {
                return _latchPersist;
            }
            set
            {
                _latchPersist = value;
                NotifyPropertyChanged("LatchPersist");
            }
        }

        //Functionality

        private K50ProTouchDispAnalogPwmPfmVM mainWindow;
        private bool[] _advancedSelectionsChanged;
        /// <summary>
        /// The change check updates elements in place, so it never goes through this setter. It
        /// raises the notification itself instead.
        /// </summary>
        public bool[] AdvancedSelectionsChanged
        {
            get
            {
                return _advancedSelectionsChanged;
            }
            set
            {
                _advancedSelectionsChanged = value;
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }

        /// <summary>
        /// Expects the dialog's Window as the command parameter, and casts to it to close the
        /// dialog at the end.
        /// </summary>
        private void ConfirmAdvSettingsImpl(object window)
        {
            mainWindow.SenseOnDelay = SenseOnDelay;
            mainWindow.SenseOffDelay = SenseOffDelay;
            // Converts back to the parent's 1-based scale, e.g. index 2 becomes 3.
            mainWindow.TouchSensitivity = TouchSensitivityIndex + 1;
            mainWindow.LatchPersist = LatchPersist;

            var confirmed = false;

            // Any single true flag is enough; the loop stops at the first one.
            for (int i = 0; i < AdvancedSelectionsChanged.Length; i++)
            {
                if (AdvancedSelectionsChanged[i] == true)
                {
                    confirmed = true;
                    break;
                }
            }

            mainWindow.HighlightAdvancedSettingsMenu = confirmed;

            var sentrymsg = $"Confirm Advanced Settings for {_mainDevice.DevName}";
            // The sensitivity tag uses the text label rather than the number, e.g. index 0 gives
            // "Low". The Change_ tags follow the flag order set up in the constructor.
            Dictionary<string, string> Tags = new Dictionary<string, string>
            {
                { "Event", "ConfirmAdvancedSettings" },
                { "DeviceType", _mainDevice.DevName },
                { "ModelName", _mainDeviceConfig.ModelName },
                { "TouchOnDelay", SenseOnDelay.ToString() },
                { "TouchOffDelay", SenseOffDelay.ToString() },
                { "TouchSensitivity", TouchSensitivityTextOptions[TouchSensitivityIndex] },
                { "LatchPersist", LatchPersist.ToString() },
                { "Change_TouchOnDelay", AdvancedSelectionsChanged[0].ToString() },
                { "Change_TouchOffDelay", AdvancedSelectionsChanged[1].ToString() },
                { "Change_TouchSensitivity", AdvancedSelectionsChanged[2].ToString() },
                { "Change_LatchPersist", AdvancedSelectionsChanged[3].ToString() },
                { "IsHapticModel", mainWindow.ShowHaptic.ToString()}
            };

            SentrySendMessage(sentrymsg, Tags, ErrorLevel.Info);

            ((Window)window).Close();
        }

        /// <summary>
        /// Offsets the dialog 50 units right of and below the application's main window, so it
        /// opens near the editor rather than at a default position.
        /// </summary>
        public void LoadedAdvWindowK50TouchDispCmdImpl(object window)
        {
            var advWindow = (Window)window;
            advWindow.Left = Application.Current.MainWindow.Left + 50;
            advWindow.Top = Application.Current.MainWindow.Top + 50;
        }

        /// <summary>
        /// Only the parameter "LatchPersist" does anything. The toggle is also ignored while latch
        /// persistence is disabled, so it stays false for non-latching setups.
        /// </summary>
        private void ToggleSwitchStateImpl(object propName)
        {
            if (propName != null)
            {
                if (propName.ToString() == "LatchPersist")
                {
                    if (LatchPersistEnabled)
                    {
                        LatchPersist = !LatchPersist;
                    }
                }
            }
        }

        /// <summary>
        /// Flags are only recomputed while the parent reports a connection. Otherwise they keep
        /// their previous values, which are all false right after construction.
        /// </summary>
        private void CheckForAdvancedChangesImpl()
        {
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

                // The device value is 1-based, so subtracting one lines it up with the 0-based
                // index.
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

                // Needed because changing elements in place raises no change notification on its
                // own.
                NotifyPropertyChanged("AdvancedSelectionsChanged");
            }
        }
    }
}
