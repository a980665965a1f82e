/*
 * Edits a working copy of a K30 optical sensor's advanced settings (sense on and off delays,
 * latching, output closed) for a dialog. Values are copied from the parent view model when the
 * dialog is built and written back only when the user confirms. A four-slot change array compares
 * the working values with the connected device's values, and whether any slot is set decides if
 * the parent highlights its advanced-settings menu. Commands handle toggling switches, rechecking
 * changes, positioning the window and confirming.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using SharpRaven.Data;

namespace ProEditor.ViewModels
{
    internal class K30OpticalAdvancedVM : ViewModelBase
    {
        /// <summary>
        /// Parent view model: it supplies the starting values and the device values used for
        /// comparison, and it receives the edited values on confirm.
        /// </summary>
        private K30OpticalVM MainWindowVM;

        // Holding backing fields so that I can use the checkForChanges 
        private ushort _senseOnDelay;
        private ushort _senseOffDelay;
        private bool _IsLatching;
        private bool _OutputClosed;
        private int _touchSensitivityIndex;
        private bool _latchPersistEnabled;
        private bool _latchPersist;

        private string[] _touchSensitivityTextOptions = new string[3] { "Low", "Standard", "High" };
                
        /// <summary>
        /// Slot order is 0 on delay, 1 off delay, 2 output closed and 3 latching; true means the
        /// working value differs from the connected device.
        /// </summary>
        private bool[] _advancedSelectionsChanged;

        public K30OpticalAdvancedVM(K30OpticalVM _mainWindowVM)
        {
            this.MainWindowVM = _mainWindowVM;
            this.SenseOnDelay = MainWindowVM.SenseOnDelay;
            this.SenseOffDelay = MainWindowVM.SenseOffDelay;
            this.IsLatching = MainWindowVM.IsLatching;
            this.OutputClosed = MainWindowVM.OutputClosed1;
            
            // The array must exist before the check below writes into its slots. The values are
            // copied first so that the check compares the copied values.
            AdvancedSelectionsChanged = new bool[4] { false, false, false, false };
            CheckForAdvancedChangesImpl();

            this.ConfirmAdvSettingsCmd = new ActionCommand(new Action<object>(ConfirmAdvSettingsImpl));
            this.LoadedAdvWindowK30TouchCmd = new ActionCommand(new Action<object>(LoadedAdvWindowK30TouchImpl));

            this.ToggleSwitchStateCMD = new ActionCommand(new Action<object>(ToggleSwitchStateImpl));
            this.CheckForAdvancedChangesCmd = new ActionCommand(new Action(CheckForAdvancedChangesImpl));
        }
               
        public ICommand ConfirmAdvSettingsCmd { get; private set; }
        public ICommand LoadedAdvWindowK30TouchCmd { get; private set; }

        public ICommand ToggleSwitchStateCMD { get; private set; }
        public ICommand CheckForAdvancedChangesCmd { get; private set; }
        #region Backing Field to Property Mapping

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
        public bool IsLatching
        {
            get { return _IsLatching; }
            set
            {
                _IsLatching = value;
                NotifyPropertyChanged("IsLatching");
            }
        }
        public bool OutputClosed
        {
            get { return _OutputClosed; }
            set
            {
                _OutputClosed = value;
                NotifyPropertyChanged("OutputClosed");
            }
        }
        

        /// <summary>
        /// The check changes elements in place, which never runs this setter, so the check raises
        /// the notification itself.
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

        #endregion

        #region Command Executions

        /// <summary>
        /// The parameter is cast to Window and closed, so the command must be bound with the dialog
        /// as its parameter. The flags are not recomputed here; they hold the result of the last
        /// check. For example, if only slot 1 is true, anyTrue becomes true and the parent menu is
        /// highlighted.
        /// </summary>
        private void ConfirmAdvSettingsImpl(object window)
        {
            MainWindowVM.SenseOnDelay = this.SenseOnDelay;
            MainWindowVM.SenseOffDelay = this.SenseOffDelay;
            MainWindowVM.OutputClosed1 = this.OutputClosed;
            MainWindowVM.IsLatching = this.IsLatching;
            bool anyTrue = false;
            for (int i = 0; i < AdvancedSelectionsChanged.Length; i++)
            {
                if (AdvancedSelectionsChanged[i])
                {
                    anyTrue = true;
                    break;
                }
            }
            MainWindowVM.HighlightAdvancedSettingsMenu = anyTrue;
            // Event logging
            string message = $"Confirm Advanced Settings for {_mainDevice.DevName}";
            Dictionary<string, string> myDict = new Dictionary<string, string>()
            {
                { "Event", "ConfirmAdvancedSettings" },
                { "DeviceType", _mainDevice.DevName },
                { "ModelName", _mainDeviceConfig.ModelName },
                { "TouchOnDelay", this.SenseOnDelay.ToString() },
                { "TouchOffDelay", this.SenseOffDelay.ToString() }
            };
            // Sends the confirmation event at Info level, with both delays included as strings.
            SentrySendMessage(message, myDict, ErrorLevel.Info);
            ((Window)window).Close();
        }

        /// <summary>
        /// Places the dialog 50 units right of and 50 units below the main window's top-left
        /// corner.
        /// </summary>
        public void LoadedAdvWindowK30TouchImpl(object window)
        {
            Window w = (Window)window;
            w.Left = Application.Current.MainWindow.Left + 50;
            w.Top = Application.Current.MainWindow.Top + 50;
        }

        /// <summary>
        /// The parameter's text must match one of the two property names exactly; any other value,
        /// or null, does nothing. Toggling does not rerun the change check, so the flags stay as
        /// they were until CheckForAdvancedChangesCmd runs.
        /// </summary>
        private void ToggleSwitchStateImpl(object propName)
        {
            if (propName is null) return;
            switch (propName.ToString())
            {
                case "OutputClosed":
                    this.OutputClosed = !this.OutputClosed;
                    break;
                case "IsLatching":
                    this.IsLatching = !this.IsLatching;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With no connected device the flags keep their previous values, which are all false right
        /// after construction. Example: SenseOnDelay 100 against a device value of 80 sets slot 0
        /// to true.
        /// </summary>
        private void CheckForAdvancedChangesImpl()
        {
            if (MainWindowVM.IsConnected)
            {
                // PERFORM a comparison of the current values to the values of the connected device
                this.AdvancedSelectionsChanged[0] = (this.SenseOnDelay == MainWindowVM.DevSenseOnDelay) ? false : true;
                this.AdvancedSelectionsChanged[1] = (this.SenseOffDelay == MainWindowVM.DevSenseOffDelay) ? false : true;
                this.AdvancedSelectionsChanged[2] = (this.OutputClosed == MainWindowVM.DevOutputClosed1) ? false : true;
                this.AdvancedSelectionsChanged[3] = (this.IsLatching == MainWindowVM.DevIsLatching) ? false : true;

                // Needed because writing to elements does not notify bindings on its own.
                NotifyPropertyChanged("AdvancedSelectionsChanged");

            }
        }
        #endregion
    }
}
