using System;
using System.Linq;
using System.Windows.Input;
using SensonixIFCs;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Page of the Pick variant of the K50 Pro Touch Display Analog: its latching and output state
    /// and the touch settings K50ProTouchDispAnalogPickAdvancedVM edits, read from and written to
    /// the device through the driver the Pulse and Analog variants share.
    /// </summary>
    public class K50ProTouchDispAnalogPickVM : DeviceVMBase
    {
        #region Parameters and Properties

        private const string K50ProTouchDispAnalogDeviceName = "K50 Pro Touch Display Analog";

        private IDevice _connDevice;

        /// <summary>
        /// The ten ':'-separated sections of the last read (or write), in the driver's order:
        /// config, animation, colour, engineering, input, output, truth table, touch profile,
        /// operation mode and display.
        /// </summary>
        private string[] devSections;

        private bool _isConnected;
        private string _readWriteStatus = "";
        private ushort _senseOnDelay, _senseOffDelay, _devSenseOnDelay, _devSenseOffDelay;
        // Standard until a read, so that the dialog always finds the sensitivity among its options.
        private int _touchSensitivity = 2, _devTouchSensitivity = 2;
        private bool _latchPersist, _devLatchPersist, _isLatching, _devIsLatching, _outputClosed1, _devOutputClosed1, _showHaptic;

        public K50ProTouchDispAnalogPickVM(string devName) : base(devName)
        {
            ReadDeviceCMD = new ActionCommand(ReadDeviceCMDImpl);
            WriteDeviceCMD = new ActionCommand(WriteDeviceCMDImpl);
        }

        public ICommand ReadDeviceCMD { get; private set; }
        public ICommand WriteDeviceCMD { get; private set; }

        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; NotifyPropertyChanged("IsConnected"); }
        }

        public string ReadWriteStatus
        {
            get { return _readWriteStatus; }
            set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus"); }
        }

        public ushort SenseOnDelay
        {
            get { return _senseOnDelay; }
            set { _senseOnDelay = value; NotifyPropertyChanged("SenseOnDelay"); }
        }

        public ushort SenseOffDelay
        {
            get { return _senseOffDelay; }
            set { _senseOffDelay = value; NotifyPropertyChanged("SenseOffDelay"); }
        }

        /// <summary>
        /// 1 (Low) to 3 (High).
        /// </summary>
        public int TouchSensitivity
        {
            get { return _touchSensitivity; }
            set { _touchSensitivity = value; NotifyPropertyChanged("TouchSensitivity"); }
        }

        public bool LatchPersist
        {
            get { return _latchPersist; }
            set { _latchPersist = value; NotifyPropertyChanged("LatchPersist"); }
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

        public bool ShowHaptic
        {
            get { return _showHaptic; }
            set { _showHaptic = value; NotifyPropertyChanged("ShowHaptic"); }
        }

        // Device copies, the values last read from or written to the device
        public ushort DevSenseOnDelay
        {
            get { return _devSenseOnDelay; }
            set { _devSenseOnDelay = value; NotifyPropertyChanged("DevSenseOnDelay"); }
        }

        public ushort DevSenseOffDelay
        {
            get { return _devSenseOffDelay; }
            set { _devSenseOffDelay = value; NotifyPropertyChanged("DevSenseOffDelay"); }
        }

        public int DevTouchSensitivity
        {
            get { return _devTouchSensitivity; }
            set { _devTouchSensitivity = value; NotifyPropertyChanged("DevTouchSensitivity"); }
        }

        public bool DevLatchPersist
        {
            get { return _devLatchPersist; }
            set { _devLatchPersist = value; NotifyPropertyChanged("DevLatchPersist"); }
        }

        #endregion Parameters and Properties

        #region Events

        /// <summary>
        /// The Pulse variant takes the model names holding "PULS", the Analog variant those holding
        /// "UI"; this one takes the others.
        /// </summary>
        public void OnConnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName) &&
                !_mainDeviceConfig.ModelName.Contains("PULS") && !_mainDeviceConfig.ModelName.Contains("UI"))
            {
                IsConnected = true;
                EnableAdvancedSettingsMenu = true;
                _connDevice = _mainDevice.TheDevice;
                ReadDeviceCMDImpl();
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50ProTouchDispAnalogDeviceName))
            {
                IsConnected = false;
                EnableAdvancedSettingsMenu = false;
                HighlightAdvancedSettingsMenu = false;
            }
        }

        #endregion Events

        #region Methods

        public override void ShowAdvancedSettings()
        {
            new K50ProTouchDispAnalogPickAdvanced { DataContext = new K50ProTouchDispAnalogPickAdvancedVM(this) }.ShowDialog();
        }

        /// <summary>
        /// True while a setting the page or its dialog sets differs from its device copy.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            return SenseOnDelay != DevSenseOnDelay || SenseOffDelay != DevSenseOffDelay || TouchSensitivity != DevTouchSensitivity ||
                LatchPersist != DevLatchPersist || IsLatching != _devIsLatching || OutputClosed1 != _devOutputClosed1;
        }

        /// <summary>
        /// The touch settings sit where the Pulse and Analog variants read them: input fields 3
        /// (latch persist), 7 and 8 (the delays) and 12 (latching), output field 26 and the first
        /// touch profile field (the sensitivity less one; out of range reads as 2).
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            string configData = IsConnected && CorrectDevice("read") == true ? _connDevice.ReadConfiguration() : string.Empty;
            if (configData == string.Empty)
            {
                ReadWriteStatus = "Device Read Failure";
                return;
            }
            devSections = configData.Split(':');
            string[] input = devSections[4].Split(',');
            DevLatchPersist = input[3] == "1";
            DevSenseOnDelay = ushort.Parse(input[7]);
            DevSenseOffDelay = ushort.Parse(input[8]);
            DevTouchSensitivity = byte.Parse(devSections[7].Split(',')[0]) + 1;
            if (DevTouchSensitivity > 3)
                DevTouchSensitivity = 2;

            SenseOnDelay = DevSenseOnDelay;
            SenseOffDelay = DevSenseOffDelay;
            TouchSensitivity = DevTouchSensitivity;
            LatchPersist = DevLatchPersist;
            IsLatching = _devIsLatching = input[12] == "1";
            OutputClosed1 = _devOutputClosed1 = devSections[5].Split(',')[26] == "1";
            HighlightAdvancedSettingsMenu = false;
            ReadWriteStatus = "Device Read Success";
        }

        /// <summary>
        /// Writes the ten sections as read, with this page's settings put in.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            if (devSections == null || !IsConnected || CorrectDevice("write") != true)
            {
                ReadWriteStatus = "Device Write Failure";
                return;
            }
            string[] sections = (string[])devSections.Clone();
            string[] input = sections[4].Split(',');
            input[3] = LatchPersist ? "1" : "0";
            input[7] = SenseOnDelay.ToString();
            input[8] = SenseOffDelay.ToString();
            input[12] = IsLatching ? "1" : "0";
            sections[4] = string.Join(",", input);
            string[] output = sections[5].Split(',');
            output[26] = OutputClosed1 ? "1" : "0";
            sections[5] = string.Join(",", output);
            sections[7] = string.Join(",", new[] { (TouchSensitivity - 1).ToString() }.Concat(sections[7].Split(',').Skip(1)));

            if (_connDevice.Configure(string.Join(":", sections)))
            {
                devSections = sections;
                DevSenseOnDelay = SenseOnDelay;
                DevSenseOffDelay = SenseOffDelay;
                DevTouchSensitivity = TouchSensitivity;
                DevLatchPersist = LatchPersist;
                _devIsLatching = IsLatching;
                _devOutputClosed1 = OutputClosed1;
                HighlightAdvancedSettingsMenu = false;
                ReadWriteStatus = "Device Write Success";
            }
            else
                ReadWriteStatus = "Device Write Failure";
        }

        #endregion Methods
    }
}
