using System;
using System.Linq;
using System.Windows.Input;
using SensonixIFCs;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// The K50TouchAudibleBase page (driver K50TouchAudibleBaseDev): latching, output 1, and the touch and custom
    /// audible settings its advanced settings dialog (K50TouchAudibleBaseAdvancedVM) edits. A read takes them from the
    /// device; a write sends them with the rest of the configuration as it was read.
    /// </summary>
    public class K50TouchAudibleBaseVM : DeviceVMBase
    {
        #region Fields
        private const string K50TouchAudibleBaseDeviceName = "K50TouchAudibleBase";

        // The sections K50TouchAudibleBaseDev reads: basic, animation, colour, engineering (always empty), input,
        // output, truth table and touch profile. Its Configure takes the same sections without the engineering one.
        private const int ANIMATION = 1, COLOR = 2, INPUT = 4, OUTPUT = 5, PROFILE = 7;
        private static readonly int[] WrittenSections = { 0, 1, 2, 4, 5, 6, 7 };

        // Configure takes these fields of each of the 32 animation states by name, from its option lists, where the
        // read gives the number the device holds (null: a number both ways). Each number goes back as the name at
        // that place of the list, so every state is written with the bits it was read with; the volume reads as 1
        // for high and 0 for any other.
        private const int NUMSTATES = 32;
        private static readonly string[] IntensityNames = { "Hi", "Med", "Low", "Off", "Custom" };
        private static readonly string[][] AnimationFieldNames =
        {
            new[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" },
            null, null, IntensityNames, IntensityNames,
            new[] { "Slow", "Standard", "Fast", "Custom" },
            new[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" },
            new[] { "CW", "CCW" },
            null,
            new[] { "Off", "On", "Pattern", "Advanced Audible" },
            new[] { "Off", "High" },
            new[] { "Pulse", "Wobble", "Strobe", "Whoop", "Stacatto", "Siren", "Continuous1", "Continuous2", "", "Jingle", "Melody1", "Melody2", "Melody3", "Custom" },
        };


        private IDevice _connDevice;
        private string[][] _sections;
        private bool _isLatching;
        private bool _outputClosed1;
        private string _readWriteStatus = "";
        #endregion Fields

        public K50TouchAudibleBaseVM(string name) : base(name)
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
        // standard, high; standard until a read), where the device counts from 0. The device's input section has no
        // latch persistence (its field 3 is a placeholder that Configure skips), so LatchPersist is not written and
        // reads as off. The driver has no field for the custom audible settings either, so they are kept here only.
        public ushort SenseOnDelay { get; set; }
        public ushort SenseOffDelay { get; set; }
        public int TouchSensitivity { get; set; } = 2;
        public bool LatchPersist { get; set; }
        public int CustomAudibleType { get; set; }
        public int CustomSweepType { get; set; }
        public int CustomFrequency1 { get; set; }
        public int CustomFrequency2 { get; set; }

        // Their values on the device, which the dialog compares with.
        public ushort DevSenseOnDelay { get; private set; }
        public ushort DevSenseOffDelay { get; private set; }
        public int DevTouchSensitivity { get; private set; }
        public bool DevLatchPersist { get; }

        // The page's values on the device.
        public bool DevIsLatching { get; private set; }
        public bool DevOutputClosed1 { get; private set; }
        #endregion Bindable Properties

        #region Events
        public void OnConnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50TouchAudibleBaseDeviceName))
            {
                IsConnected = true;
                EnableAdvancedSettingsMenu = true;
                _connDevice = _mainDevice.TheDevice;
                ReadDeviceCMDImpl();
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K50TouchAudibleBaseDeviceName))
            {
                IsConnected = false;
                EnableAdvancedSettingsMenu = false;
            }
        }
        #endregion Events

        #region Methods
        public override void ShowAdvancedSettings()
        {
            new Views.K50TouchAudibleBaseAdvanced { DataContext = new K50TouchAudibleBaseAdvancedVM(this) }.ShowDialog();
        }

        /// <summary>
        /// True while a value of the page or its dialog that a write sends differs from the device's.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            return IsLatching != DevIsLatching || OutputClosed1 != DevOutputClosed1 || SenseOnDelay != DevSenseOnDelay
                || SenseOffDelay != DevSenseOffDelay || TouchSensitivity != DevTouchSensitivity;
        }

        /// <summary>
        /// The input section holds the on and off delays (fields 7, 8) and latching (12), the output section output 1
        /// (26), the touch profile the sensitivity (0) and the animation section the custom audible settings. A
        /// sensitivity past high reads as standard.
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
            DevSenseOnDelay = ushort.Parse(_sections[INPUT][7]);
            DevSenseOffDelay = ushort.Parse(_sections[INPUT][8]);
            DevTouchSensitivity = int.Parse(_sections[PROFILE][0]) + 1;
            if (DevTouchSensitivity > 3)
                DevTouchSensitivity = 2;
            DevIsLatching = _sections[INPUT][12] == "1";
            DevOutputClosed1 = _sections[OUTPUT][26] == "1";

            SenseOnDelay = DevSenseOnDelay;
            SenseOffDelay = DevSenseOffDelay;
            TouchSensitivity = DevTouchSensitivity;
            IsLatching = DevIsLatching;
            OutputClosed1 = DevOutputClosed1;
            LatchPersist = false;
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
            _sections[INPUT][7] = SenseOnDelay.ToString();
            _sections[INPUT][8] = SenseOffDelay.ToString();
            _sections[INPUT][12] = IsLatching ? "1" : "0";
            _sections[OUTPUT][26] = OutputClosed1 ? "1" : "0";
            _sections[PROFILE][0] = (TouchSensitivity - 1).ToString();

            string configStr = string.Join(":", WrittenSections.Select(i => string.Join(",",
                i == ANIMATION ? AnimationByName(_sections[i]) : i == COLOR ? ColorsAsWritten(_sections[i]) : _sections[i])));
            if (_connDevice.Configure(configStr))
            {
                DevSenseOnDelay = SenseOnDelay;
                DevSenseOffDelay = SenseOffDelay;
                DevTouchSensitivity = TouchSensitivity;
                DevIsLatching = IsLatching;
                DevOutputClosed1 = OutputClosed1;
                HighlightAdvancedSettingsMenu = false;
                ReadWriteStatus = "Device Write Success";
            }
            else
            {
                ReadWriteStatus = "Device Write Failure";
            }
        }

        /// <summary>
        /// The read animation section as Configure takes it; a number past an option list goes as an empty field.
        /// </summary>
        private static string[] AnimationByName(string[] animation)
        {
            int fields = AnimationFieldNames.Length;
            return animation.Select((field, i) => i < NUMSTATES * fields && AnimationFieldNames[i % fields] != null
                ? AnimationFieldNames[i % fields].ElementAtOrDefault(int.Parse(field)) : field).ToArray();
        }

        /// <summary>
        /// The colour section reads as 28 words and 14 bytes (70 bytes) and is written as 32 words and 16 bytes (80
        /// bytes): the same bytes regrouped, then zeros.
        /// </summary>
        private static string[] ColorsAsWritten(string[] colors)
        {
            byte[] bytes = colors.Take(28).SelectMany(word => BitConverter.GetBytes(ushort.Parse(word)))
                .Concat(colors.Skip(28).Select(byte.Parse)).Concat(new byte[10]).ToArray();
            return Enumerable.Range(0, 32).Select(i => BitConverter.ToUInt16(bytes, 2 * i).ToString())
                .Concat(bytes.Skip(64).Select(b => b.ToString())).ToArray();
        }
        #endregion Methods
    }
}
