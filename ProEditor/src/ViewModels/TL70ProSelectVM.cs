/*
 * A view model for a TL70 Pro Select device page that keeps five audio settings twice: once as
 * edited values and once as device copies. On a connect event for this device it stores the
 * connected device, enables the advanced settings menu and reads the configuration at once. A
 * disconnect turns the menu off. A read parses a comma-separated string into both sets of values.
 * A write joins the edited values and, only if the driver accepts them, copies them into the
 * device copies. UnwrittenChanges compares the two sets.
 */
using System;
using System.Windows.Input;
using SensonixIFCs;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Page of the TL70 Pro Select: its audible settings, which TL70ProSelectAdvancedSettingsVM
    /// edits, read from and written to the device through its driver (TL70ProSelect).
    /// </summary>
    public class TL70ProSelectVM : DeviceVMBase
    {
        #region Parameters and Properties

        /// <summary>
        /// Both connection handlers compare _mainDevice.DevName with this name, so events for any
        /// other device are ignored.
        /// </summary>
        private const string TL70ProSelectDeviceName = "TL70ProSelect";

        /// <summary>
        /// The audible input choices, by the number the device holds: the audible input pins of the
        /// TL50 Pro Select family, whose driver TL70ProSelect follows.
        /// </summary>
        private static readonly string[] _wireArray = TL50SelectLib.Device.audibleOverridePinOptions;

        /// <summary>
        /// This is null until the first matching connect. Reads and writes reach it only while
        /// IsConnected is true, and OnConnected sets that flag together with this field.
        /// </summary>
        private IDevice _connDevice;

        private bool _isConnected;
        private string _readWriteStatus = "";
        private byte _audioInput, _audioType, _audioVolume, _audioFreq1, _audioFreq2;
        /// <summary>
        /// The edited values differ from these copies only after an edit that has not yet been
        /// written, which is what UnwrittenChanges reports.
        /// </summary>
        private byte _devAudioInput, _devAudioType, _devAudioVolume, _devAudioFreq1, _devAudioFreq2;

        public TL70ProSelectVM(string devName) : base(devName)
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

        public string[] WireArray
        {
            get { return _wireArray; }
        }

        // The five settings, each the position of its choice in the dialog's list
        public byte AudioInput
        {
            get { return _audioInput; }
            set { _audioInput = value; NotifyPropertyChanged("AudioInput"); }
        }

        public byte AudioType
        {
            get { return _audioType; }
            set { _audioType = value; NotifyPropertyChanged("AudioType"); }
        }

        public byte AudioVolume
        {
            get { return _audioVolume; }
            set { _audioVolume = value; NotifyPropertyChanged("AudioVolume"); }
        }

        public byte AudioFreq1
        {
            get { return _audioFreq1; }
            set { _audioFreq1 = value; NotifyPropertyChanged("AudioFreq1"); }
        }

        public byte AudioFreq2
        {
            get { return _audioFreq2; }
            set { _audioFreq2 = value; NotifyPropertyChanged("AudioFreq2"); }
        }

        // Device copies, the values last read from or written to the device
        public byte DevAudioInput
        {
            get { return _devAudioInput; }
            set { _devAudioInput = value; NotifyPropertyChanged("DevAudioInput"); }
        }

        public byte DevAudioType
        {
            get { return _devAudioType; }
            set { _devAudioType = value; NotifyPropertyChanged("DevAudioType"); }
        }

        public byte DevAudioVolume
        {
            get { return _devAudioVolume; }
            set { _devAudioVolume = value; NotifyPropertyChanged("DevAudioVolume"); }
        }

        public byte DevAudioFreq1
        {
            get { return _devAudioFreq1; }
            set { _devAudioFreq1 = value; NotifyPropertyChanged("DevAudioFreq1"); }
        }

        public byte DevAudioFreq2
        {
            get { return _devAudioFreq2; }
            set { _devAudioFreq2 = value; NotifyPropertyChanged("DevAudioFreq2"); }
        }

        #endregion Parameters and Properties

        #region Events

        public void OnConnected(object sender, EventArgs e)
        {
            // The handler is called for every connection, so only a matching device name changes
            // state here.
            if (_mainDevice.DevName.Equals(TL70ProSelectDeviceName))
            {
                // IsConnected must be true before the read below, because ReadDeviceCMDImpl
                // returns a failure without it.
                IsConnected = true;
                EnableAdvancedSettingsMenu = true;
                _connDevice = _mainDevice.TheDevice;
                // A successful read sets both sets of values alike, so UnwrittenChanges is false
                // right after connecting.
                ReadDeviceCMDImpl();
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(TL70ProSelectDeviceName))
            {
                IsConnected = false;
                EnableAdvancedSettingsMenu = false;
                // _connDevice is kept after a disconnect, but reads and writes stop at the
                // IsConnected check.
                HighlightAdvancedSettingsMenu = false;
            }
        }

        #endregion Events

        #region Methods

        public override void ShowAdvancedSettings()
        {
            // ShowDialog blocks until the dialog closes. The dialog's view model gets this
            // instance, so its edits land on these properties.
            new TL70ProSelectAdvancedSettings { DataContext = new TL70ProSelectAdvancedSettingsVM(this) }.ShowDialog();
        }

        /// <summary>
        /// True while a setting the dialog sets differs from its device copy.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            // For example, after reading "2,1,5,3,4" and then setting AudioVolume to 6, this
            // returns true until a write succeeds or a new read replaces the value.
            return AudioInput != DevAudioInput || AudioType != DevAudioType || AudioVolume != DevAudioVolume || AudioFreq1 != DevAudioFreq1 ||
                AudioFreq2 != DevAudioFreq2;
        }

        /// <summary>
        /// The driver reads the five settings as "input,type,volume,freq1,freq2".
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            // The result is empty when the device is not connected, when CorrectDevice("read") is
            // not true, or when the driver returns an empty string. All three leave the current
            // values unchanged.
            string configData = IsConnected && CorrectDevice("read") == true ? _connDevice.ReadConfiguration() : string.Empty;
            if (configData == string.Empty)
            {
                ReadWriteStatus = "Device Read Failure";
                return;
            }
            // Fields past the fifth are ignored. Fewer than five fields, or a field that is not a
            // number from 0 to 255, makes the indexing or byte.Parse throw.
            string[] audio = configData.Split(',');
            // Each line sets the edited value and its device copy to the same number.
            AudioInput = DevAudioInput = byte.Parse(audio[0]);
            AudioType = DevAudioType = byte.Parse(audio[1]);
            AudioVolume = DevAudioVolume = byte.Parse(audio[2]);
            AudioFreq1 = DevAudioFreq1 = byte.Parse(audio[3]);
            AudioFreq2 = DevAudioFreq2 = byte.Parse(audio[4]);
            HighlightAdvancedSettingsMenu = false;
            ReadWriteStatus = "Device Read Success";
        }

        /// <summary>
        /// The five settings are the whole configuration the driver reads, so they are all it is
        /// given to write.
        /// </summary>
        private void WriteDeviceCMDImpl()
        {
            // Short-circuiting calls Configure only when connected and on the correct device.
            // Settings of 2,1,5,3,4 are sent as "2,1,5,3,4".
            if (IsConnected && CorrectDevice("write") == true &&
                _connDevice.Configure(string.Join(",", AudioInput, AudioType, AudioVolume, AudioFreq1, AudioFreq2)))
            {
                // The device copies change only after Configure returns true. On failure they keep
                // their old values, so UnwrittenChanges stays true.
                DevAudioInput = AudioInput;
                DevAudioType = AudioType;
                DevAudioVolume = AudioVolume;
                DevAudioFreq1 = AudioFreq1;
                DevAudioFreq2 = AudioFreq2;
                HighlightAdvancedSettingsMenu = false;
                ReadWriteStatus = "Device Write Success";
            }
            else
                ReadWriteStatus = "Device Write Failure";
        }

        #endregion Methods
    }
}
