using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using SensonixIFCs;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Page of the K30 optical button: its touch delays, latching and output state, which
    /// K30OpticalAdvancedVM edits, read from and written to the device through its driver
    /// (K30ProOpticalDev).
    /// </summary>
    public class K30OpticalVM : DeviceVMBase
    {
        #region Parameters and Properties

        private const string K30OpticalDeviceName = "K30Optical";

        /// <summary>
        /// The driver's names for the animation fields it takes by name (type, intensity 1 and 2,
        /// speed, pattern, direction and haptic, fields 0, 3 to 7 and 9 of a state's ten), in the
        /// order of the numbers its read gives. Null for the fields it takes as numbers.
        /// </summary>
        private static readonly string[][] AnimFieldNames =
        {
            new[] { "Off", "Steady", "Flash", "Two Color Flash", "50/50", "50/50 Rotate", "Chase", "Intensity Sweep", "Color Sweep", "Sequence", "Wave", "Double Wave" },
            null,
            null,
            new[] { "Hi", "Med", "Low", "Off", "Custom" },
            new[] { "Hi", "Med", "Low", "Off", "Custom" },
            new[] { "Slow", "Standard", "Fast", "Custom" },
            new[] { "Normal", "Strobe", "3-Pulse", "SOS", "Random" },
            new[] { "CCW", "CW" },
            null,
            new[] { "Off", "On", "Pattern" },
        };

        private IDevice _connDevice;

        /// <summary>
        /// The sections of the last read (or write), ':'-separated in the driver's read: config,
        /// animation, colour, engineering, input, output, truth table, touch profile and
        /// measurement.
        /// </summary>
        private string[] devSections;

        private bool _isConnected;
        private string _readWriteStatus = "";
        private ushort _senseOnDelay, _senseOffDelay, _devSenseOnDelay, _devSenseOffDelay;
        private bool _isLatching, _outputClosed1, _devIsLatching, _devOutputClosed1;

        public K30OpticalVM(string devName) : base(devName)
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

        public bool DevIsLatching
        {
            get { return _devIsLatching; }
            set { _devIsLatching = value; NotifyPropertyChanged("DevIsLatching"); }
        }

        public bool DevOutputClosed1
        {
            get { return _devOutputClosed1; }
            set { _devOutputClosed1 = value; NotifyPropertyChanged("DevOutputClosed1"); }
        }

        #endregion Parameters and Properties

        #region Events

        public void OnConnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K30OpticalDeviceName))
            {
                IsConnected = true;
                EnableAdvancedSettingsMenu = true;
                _connDevice = _mainDevice.TheDevice;
                ReadDeviceCMDImpl();
            }
        }

        public void OnDisconnected(object sender, EventArgs e)
        {
            if (_mainDevice.DevName.Equals(K30OpticalDeviceName))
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
            new K30OpticalAdvanced { DataContext = new K30OpticalAdvancedVM(this) }.ShowDialog();
        }

        /// <summary>
        /// True while a setting the dialog sets differs from its device copy.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            return SenseOnDelay != DevSenseOnDelay || SenseOffDelay != DevSenseOffDelay || IsLatching != DevIsLatching ||
                OutputClosed1 != DevOutputClosed1;
        }

        /// <summary>
        /// The input and output sections hold the touch settings where the K50 touch view models
        /// read them: input fields 7 and 8 the on and off delays and 12 latching, output field 26
        /// the first output's closed state.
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
            DevSenseOnDelay = ushort.Parse(input[7]);
            DevSenseOffDelay = ushort.Parse(input[8]);
            DevIsLatching = input[12] == "1";
            DevOutputClosed1 = devSections[5].Split(',')[26] == "1";

            SenseOnDelay = DevSenseOnDelay;
            SenseOffDelay = DevSenseOffDelay;
            IsLatching = DevIsLatching;
            OutputClosed1 = DevOutputClosed1;
            HighlightAdvancedSettingsMenu = false;
            ReadWriteStatus = "Device Read Success";
        }

        /// <summary>
        /// Writes the configuration as read, with this page's settings put in, in the eight sections
        /// the driver's Configure takes: config, animation (by name), colour, input, output, truth
        /// table, the measurement section (written with 0x43, read with 0x63) and the save byte.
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
            input[7] = SenseOnDelay.ToString();
            input[8] = SenseOffDelay.ToString();
            input[12] = IsLatching ? "1" : "0";
            sections[4] = string.Join(",", input);
            string[] output = sections[5].Split(',');
            output[26] = OutputClosed1 ? "1" : "0";
            sections[5] = string.Join(",", output);

            // The read gives each of the 32 states' fields as numbers; the driver takes most by name
            // and sends a name it does not know as 0.
            string[] anim = sections[1].Split(',');
            for (int i = 0; i < 320; i++)
            {
                string[] names = AnimFieldNames[i % 10];
                if (names != null)
                {
                    int n = int.Parse(anim[i]);
                    anim[i] = n < names.Length ? names[n] : "";
                }
            }
            // The device reports 14 colours (28 x/y words, then 14 bytes); the driver writes 16, and
            // the two it does not report go as 0.
            List<string> colour = sections[2].Split(',').ToList();
            colour.InsertRange(28, Enumerable.Repeat("0", 4));
            colour.AddRange(Enumerable.Repeat("0", 2));

            // The last section is the one byte of the driver's save command (0xB0), which no read
            // gives back: 1 is sent.
            string configStr = string.Join(":", sections[0], string.Join(",", anim), string.Join(",", colour), sections[4], sections[5],
                sections[6], sections[8], "1");
            if (_connDevice.Configure(configStr))
            {
                devSections = sections;
                DevSenseOnDelay = SenseOnDelay;
                DevSenseOffDelay = SenseOffDelay;
                DevIsLatching = IsLatching;
                DevOutputClosed1 = OutputClosed1;
                HighlightAdvancedSettingsMenu = false;
                ReadWriteStatus = "Device Write Success";
            }
            else
                ReadWriteStatus = "Device Write Failure";
        }

        #endregion Methods
    }
}
