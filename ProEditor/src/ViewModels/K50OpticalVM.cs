using System;
using System.Linq;
using System.Windows.Input;
using SensonixIFCs;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// The K50 OptoTouch page (driver K50OptoTouch): latching, output 1, and the touch settings its advanced settings
    /// dialog (K50OpticalAdvancedVM) edits. A read takes them from the device; a write sends them with the rest of
    /// the sections as they were read.
    /// </summary>
    public class K50OpticalVM : DeviceVMBase
    {
        /// <summary>
        /// The dialog's slots of its change flags.
        /// </summary>
        public enum AdvSelections { DelayOn, DelayOff, Sensitivity, LatchPersist }

        #region Fields
        private const string K50OpticalDeviceName = "K50 OptoTouch";

        // The sections K50OptoTouch reads and writes: the input record (fields 3 latch persistence, 7 and 8 the on
        // and off delays, 9 the flags byte with latching in bit 3), the output record (field 11, output 1 in bit 0)
        // and the touch profile (field 0 the sensitivity, counted from 0).
        private const int INPUT = 0, OUTPUT = 1, PROFILE = 2;

        private IDevice _connDevice;
        private string[][] _sections;
        private bool _isLatching;
        private bool _outputClosed1;
        private string _readWriteStatus = "";
        #endregion Fields

        public K50OpticalVM(string name) : base(name)
        {
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
        }

        #region Bindable Properties
        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }

        public bool IsConnected { get; private set; }

        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus"); }
        }
        public bool IsLatching
        {
            get { return _isLatching; }
            set { _isLatching = value; NotifyPropertyChanged("IsLatching"); }
        }
        public bool OutputClosed1
        {
            get { return _outputClosed1; }
            set { _outputClosed1 = value; NotifyPropertyChanged("OutputClosed1"); }
        }

        /// <summary>
        /// Reported with the advanced settings; nothing tells a haptic model, so it stays false.
        /// </summary>
        public bool ShowHaptic { get; private set; }

        // The advanced settings, which the dialog copies and sets on confirm. TouchSensitivity is 1 to 3 (low,
        // standard, high; standard until a read).
        public ushort SenseOnDelay { get; set; }
        public ushort SenseOffDelay { get; set; }
        public int TouchSensitivity { get; set; } = 2;
        public bool LatchPersist { get; set; }

        // Their values on the device, which the dialog compares with.
        public ushort DevSenseOnDelay { get; private set; }
        public ushort DevSenseOffDelay { get; private set; }
        public int DevTouchSensitivity { get; private set; }
        public bool DevLatchPersist { get; private set; }

        // The page's values on the device.
        public bool DevIsLatching { get; private set; }
        public bool DevOutputClosed1 { get; private set; }
        #endregion Bindable Properties

        #region Events
        public void OnConnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50OpticalDeviceName))
            {
                IsConnected = true;
                EnableAdvancedSettingsMenu = true;
                _connDevice = _mainDevice.TheDevice;
                ReadDeviceCMDImpl();
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50OpticalDeviceName))
            {
                IsConnected = false;
                EnableAdvancedSettingsMenu = false;
            }
        }
        #endregion Events

        #region Methods
        public override void ShowAdvancedSettings()
        {
            new Views.K50TouchAdvanced { DataContext = new K50OpticalAdvancedVM(this) }.ShowDialog();
        }

        /// <summary>
        /// True while a value of the page or its dialog that a write sends differs from the device's.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            return IsLatching != DevIsLatching || OutputClosed1 != DevOutputClosed1 || SenseOnDelay != DevSenseOnDelay
                || SenseOffDelay != DevSenseOffDelay || TouchSensitivity != DevTouchSensitivity || LatchPersist != DevLatchPersist;
        }

        /// <summary>
        /// A sensitivity past high reads as standard.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            string readData = CorrectDevice("read") == true ? _connDevice.ReadConfiguration() : string.Empty;
            if (readData == string.Empty)
            {
                ReadWriteStatus = "Device Read Failure";
                return;
            }
            _sections = readData.Split(':').Select(section => section.Split(',')).ToArray();
            DevLatchPersist = _sections[INPUT][3] == "1";
            DevSenseOnDelay = ushort.Parse(_sections[INPUT][7]);
            DevSenseOffDelay = ushort.Parse(_sections[INPUT][8]);
            DevTouchSensitivity = int.Parse(_sections[PROFILE][0]) + 1;
            if (DevTouchSensitivity > 3)
                DevTouchSensitivity = 2;
            DevIsLatching = (int.Parse(_sections[INPUT][9]) & 0x08) != 0;
            DevOutputClosed1 = (int.Parse(_sections[OUTPUT][11]) & 0x01) != 0;

            SenseOnDelay = DevSenseOnDelay;
            SenseOffDelay = DevSenseOffDelay;
            TouchSensitivity = DevTouchSensitivity;
            IsLatching = DevIsLatching;
            OutputClosed1 = DevOutputClosed1;
            LatchPersist = DevLatchPersist;
            HighlightAdvancedSettingsMenu = false;
            ReadWriteStatus = "Device Read Success";
        }

        /// <summary>
        /// Puts the settings into the sections read last and sends those; nothing is sent before a read succeeded.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            if (_sections == null || CorrectDevice("write") != true)
            {
                ReadWriteStatus = "Device Write Failure";
                return;
            }
            _sections[INPUT][3] = LatchPersist ? "1" : "0";
            _sections[INPUT][7] = SenseOnDelay.ToString();
            _sections[INPUT][8] = SenseOffDelay.ToString();
            _sections[INPUT][9] = (int.Parse(_sections[INPUT][9]) & ~0x08 | (IsLatching ? 0x08 : 0)).ToString();
            _sections[OUTPUT][11] = (int.Parse(_sections[OUTPUT][11]) & ~0x01 | (OutputClosed1 ? 0x01 : 0)).ToString();
            _sections[PROFILE][0] = (TouchSensitivity - 1).ToString();

            if (_connDevice.Configure(string.Join(":", _sections.Select(section => string.Join(",", section)))))
            {
                DevSenseOnDelay = SenseOnDelay;
                DevSenseOffDelay = SenseOffDelay;
                DevTouchSensitivity = TouchSensitivity;
                DevIsLatching = IsLatching;
                DevOutputClosed1 = OutputClosed1;
                DevLatchPersist = LatchPersist;
                HighlightAdvancedSettingsMenu = false;
                ReadWriteStatus = "Device Write Success";
            }
            else
            {
                ReadWriteStatus = "Device Write Failure";
            }
        }
        #endregion Methods
    }
}
