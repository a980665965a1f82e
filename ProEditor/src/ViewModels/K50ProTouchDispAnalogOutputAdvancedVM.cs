/*
 * Edits the advanced touch settings (touch on/off delays, sensitivity and latch persistence) in a
 * separate window, working on a copy of the values held by the parent analog-output view model.
 * The constructor copies the parent's current values in, and the window's commands toggle latch
 * persistence, recompute which settings differ from the device's values, position the window on
 * load, and confirm. Confirming writes the copies back to the parent, sets the parent's menu
 * highlight if any setting differs from the device, sends an info-level message with every value
 * and change flag as tags, and closes the window.
 */
using SharpRaven.Data;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.Generic;

namespace ProEditor.ViewModels
{
    class K50ProTouchDispAnalogOutputAdvancedVM : ViewModelBase
    {
        /// <summary>
        /// Parent view model that supplies the starting values, receives the confirmed ones and
        /// exposes the device-side values used for change detection.
        /// </summary>
        private K50ProTouchDispAnalogOutputVM mainWindow;
        private UInt16 _senseOnDelay;
        private UInt16 _senseOffDelay;

        /// <summary>
        /// Item order must match the sensitivity levels: the index into this array is the parent's
        /// one-based TouchSensitivity minus one.
        /// </summary>
        private string[] _touchSensitivityTextOptions = { "Low", "Standard", "High" };

        private int _touchSensitivityIndex;
        private bool _latchPersistEnabled;
        private bool _latchPersist;
        /// <summary>
        /// Four change flags in a fixed order: 0 touch-on delay, 1 touch-off delay, 2 sensitivity,
        /// 3 latch persist.
        /// </summary>
        private bool[] _advancedSelectionsChanged;

        public K50ProTouchDispAnalogOutputAdvancedVM(K50ProTouchDispAnalogOutputVM _mainWindow)
        {
            mainWindow = _mainWindow;
            SenseOnDelay = mainWindow.SenseOnDelay;
            SenseOffDelay = mainWindow.SenseOffDelay;
            // Converts the one-based level to a zero-based index, so a TouchSensitivity of 2
            // becomes index 1, shown as "Standard".
            TouchSensitivityIndex = mainWindow.TouchSensitivity - 1;
            LatchPersistEnabled = mainWindow.IsLatching;
            // Latch persistence only applies to a latching output, so for a non-latching one it
            // starts false whatever the parent holds.
            if (LatchPersistEnabled)
            {
                LatchPersist = mainWindow.LatchPersist;
            }
            else
            {
                LatchPersist = false;
            }
            // Must be allocated before the change check below, which writes into it when the
            // parent is connected.
            AdvancedSelectionsChanged = new bool[4];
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

        public UInt16 SenseOnDelay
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

        public UInt16 SenseOffDelay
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

        public string[] TouchSensitivityTextOptions
        {
            get
            {
                return _touchSensitivityTextOptions;
            }
        }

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

        private void ConfirmAdvSettingsImpl(object window)
        {
            mainWindow.SenseOnDelay = SenseOnDelay;
            mainWindow.SenseOffDelay = SenseOffDelay;
            // Converts back to one-based, so index 2 ("High") is stored as 3.
            mainWindow.TouchSensitivity = TouchSensitivityIndex + 1;
            mainWindow.LatchPersist = LatchPersist;
            bool hasChanged = false;
            // The parent's menu is highlighted if any one setting differs from the device; an
            // all-false array clears it.
            for (int i = 0; i < AdvancedSelectionsChanged.Length; i++)
            {
                if (AdvancedSelectionsChanged[i])
                {
                    hasChanged = true;
                    break;
                }
            }
            mainWindow.HighlightAdvancedSettingsMenu = hasChanged;
            string message = string.Format("Confirm Advanced Settings for {0}", _mainDevice.DevName);
            Dictionary<string, string> tags = new Dictionary<string, string>
            {
                ["Event"] = "ConfirmAdvancedSettings",
                ["DeviceType"] = _mainDevice.DevName,
                ["ModelName"] = _mainDeviceConfig.ModelName,
                ["TouchOnDelay"] = SenseOnDelay.ToString(),
                ["TouchOffDelay"] = SenseOffDelay.ToString(),
                ["TouchSensitivity"] = TouchSensitivityTextOptions[TouchSensitivityIndex],
                ["LatchPersist"] = LatchPersist.ToString(),
                ["Change_TouchOnDelay"] = AdvancedSelectionsChanged[0].ToString(),
                ["Change_TouchOffDelay"] = AdvancedSelectionsChanged[1].ToString(),
                ["Change_TouchSensitivity"] = AdvancedSelectionsChanged[2].ToString(),
                ["Change_LatchPersist"] = AdvancedSelectionsChanged[3].ToString(),
                ["IsHapticModel"] = mainWindow.ShowHaptic.ToString()
            };
            // The window arrives as the command parameter and must be a Window, or the cast on the
            // next line throws.
            SentrySendMessage(message, tags, ErrorLevel.Info);
            ((System.Windows.Window)window).Close();
        }
        public void LoadedAdvWindowK50TouchDispCmdImpl(object window)
        {
            System.Windows.Window windowInstance = (System.Windows.Window)window;
            // Opens the dialog 50 units right of and below the application's main window.
            windowInstance.Left = Application.Current.MainWindow.Left + 50;
            windowInstance.Top = Application.Current.MainWindow.Top + 50;
        }

        private void ToggleSwitchStateImpl(object propName)
        {
            // Only the latch persist switch is handled here, and it flips only while the output is
            // latching, so other names or a disabled switch leave it unchanged.
            if (propName != null && propName.ToString() == "LatchPersist" && LatchPersistEnabled)
            {
                LatchPersist = !LatchPersist;
            }
        }
        private void CheckForAdvancedChangesImpl()
        {
            // With no device connected there are no device values to compare against, so the flags
            // keep their previous values (all false right after construction).
            if (!mainWindow.IsConnected)
            {
                return;
            }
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
            // Device sensitivity is one-based too, so a device value of 3 matches index 2.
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
            // Writing array elements raises no notification, so the whole array is announced once
            // to refresh bindings on the individual flags.
            NotifyPropertyChanged("AdvancedSelectionsChanged");
        }
    }
}
