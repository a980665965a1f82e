using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using LiquidTechnologies.Runtime;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Base of the view model of each device page: what the main window calls on the page shown
    /// (file open and save, unsaved changes, factory restore, ProID and advanced settings menus),
    /// the device identity check, and the checksum line of saved configurations.
    /// </summary>
    public class DeviceVMBase : ViewModelBase
    {
        /// <summary>
        /// Context of every FromXmlFile and ToXmlFile on a configuration.
        /// </summary>
        public static SerializationContext myLibraryBContext = SerializationContext.Default;

        /// <summary>
        /// Bar-code list (lines "barcode,model,proID") read by the pages with a ProID menu.
        /// </summary>
        public static string barCodeFilePath = @"C:\" + ProgFilesFolder + @"\ProEditor\BarCodeRef.csv";

        private bool _proIDMenuVis;
        private bool _highlightAdvancedSettingsMenu;
        private bool _enableAdvancedSettingsMenu;
        private ObservableCollection<MenuItemVM> _deviceLegacyMenuItems = new ObservableCollection<MenuItemVM>();

        /// <summary>
        /// The flag enables the Advanced Settings menu, for the pages that have an advanced
        /// settings window.
        /// </summary>
        public DeviceVMBase(string name, bool advancedSettings = false)
        {
            Name = name;
            _enableAdvancedSettingsMenu = advancedSettings;
        }

        /// <summary>
        /// Device name shown in messages.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Cleared when LoadConfig or SaveConfig starts and set when it completes; the main window
        /// reads it afterwards.
        /// </summary>
        public bool SaveOrLoadSuccessful { get; set; }

        public bool ProIDMenuVis
        {
            get { return _proIDMenuVis; }
            set { _proIDMenuVis = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// Set when a bar code has been applied: the next write also writes the model name.
        /// </summary>
        public bool NeedToWriteModel { get; set; }

        /// <summary>
        /// Marks the Advanced Settings menu while advanced settings differ from the device's.
        /// </summary>
        public bool HighlightAdvancedSettingsMenu
        {
            get { return _highlightAdvancedSettingsMenu; }
            set { _highlightAdvancedSettingsMenu = value; NotifyPropertyChanged(); }
        }

        public bool EnableAdvancedSettingsMenu
        {
            get { return _enableAdvancedSettingsMenu; }
            set { _enableAdvancedSettingsMenu = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// Entries of the legacy configurations menu; empty for devices without any.
        /// </summary>
        public ObservableCollection<MenuItemVM> DeviceLegacyMenuItems
        {
            get { return _deviceLegacyMenuItems; }
            set { _deviceLegacyMenuItems = value; NotifyPropertyChanged(); }
        }

        public virtual bool UnwrittenChanges()
        {
            return false;
        }

        public virtual void LoadConfig(string filename)
        {
        }

        public virtual void SaveConfig(string filename)
        {
        }

        /// <summary>
        /// Called after a factory restore: performRead is true when the device took it, and the
        /// page then reads the device again; statusText reports the outcome.
        /// </summary>
        public virtual void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
        }

        public virtual void ShowAdvancedSettings()
        {
        }

        public virtual bool WriteModelName(string strName = "")
        {
            return false;
        }

        public virtual bool ApplyBarCode(string barcode)
        {
            return false;
        }

        public virtual bool SetProID(string idString)
        {
            return false;
        }

        public virtual string GetProIDString()
        {
            return string.Empty;
        }

        /// <summary>
        /// True when the device answering has the firmware ID and the major firmware version of
        /// the device being edited, false when another device answers, and null when nothing
        /// answers. The operation ("read", "write") matters only to pages that override this.
        /// </summary>
        public virtual bool? CorrectDevice(string operation = "")
        {
            GetDeviceInfo(out string modelName, out string modelPartNumber, out string firmwareID, out Version firmwareVersion);

            if (firmwareID == _mainDeviceConfig.FirmwareID &&
                firmwareVersion.Major.ToString() == _mainDeviceConfig.FirmwareVersion.Split('.')[0])
            {
                return true;
            }
            if (!string.IsNullOrEmpty(firmwareID) || firmwareVersion != new Version())
            {
                return false;
            }
            return null;
        }

        /// <summary>
        /// Asks the connected device for its identity (command 0x40: a little-endian 32-bit
        /// firmware ID, then a version byte with the major version in the high nibble and the minor
        /// in the low one), and for its model-name record (command 0x30: the same five bytes, then the
        /// name in UTF-8, zero-padded). A device without that record keeps the model name of the
        /// connection; the part number is always the connection's. Without a connected device or an
        /// answer, the strings are empty and the version is 0.0.
        /// </summary>
        public void GetDeviceInfo(out string modelName, out string modelPartNumber, out string firmwareID, out Version firmwareVersion)
        {
            modelName = string.Empty;
            modelPartNumber = string.Empty;
            firmwareID = string.Empty;
            firmwareVersion = new Version();

            if (_mainDevice == null || _mainDevice.TheDevice == null || !_mainDevice.TheDevice.IsConnected)
                return;

            CommsLib.ExtendedGaldeNo identity = new CommsLib.ExtendedGaldeNo(false) { TXAddress = _mainDeviceConfig.DeviceAddress, TXCommandEnum = (byte)CommsLib.ExtendedGaldeNo.ExtendedCommandBus.ExtendedDiscoveryRequest };
            CommsLib.ExtendedGaldeNo model = new CommsLib.ExtendedGaldeNo(false) { TXAddress = _mainDeviceConfig.DeviceAddress, TXCommandEnum = 0x30 };
            _commsInterface.SyncTXRX(new List<CommsLib.IMessage> { identity, model });
            if (identity.TXStatus == CommsLib.Comms.Errors.Success && identity.RXStatus == CommsLib.Comms.Errors.Success
                && identity.RXDataLength >= 5)
            {
                firmwareID = BitConverter.ToUInt32(identity.RXData.Take(4).ToArray(), 0).ToString();
                byte version = identity.RXData[4];
                firmwareVersion = new Version(version >> 4, version & 0x0F);
                modelName = model.RXStatus == CommsLib.Comms.Errors.Success && model.RXDataLength > 5
                    ? Encoding.UTF8.GetString(model.RXData.Skip(5).ToArray()).TrimEnd('\0')
                    : _mainDeviceConfig.ModelName;
                modelPartNumber = _mainDeviceConfig.ModelPartNumber;
            }
        }

        /// <summary>
        /// Sends the factory-configuration command (0xCD) to the device, then lets the page read
        /// the device again if the device took it.
        /// </summary>
        public void RestoreDeviceFactoryConfig()
        {
            CommsLib.ExtendedGaldeNo factoryConfig = new CommsLib.ExtendedGaldeNo(false) { TXAddress = _mainDeviceConfig.DeviceAddress, TXCommandEnum = 0xCD };
            _commsInterface.SyncTXRX(new List<CommsLib.IMessage> { factoryConfig });
            bool restored = factoryConfig.TXStatus == CommsLib.Comms.Errors.Success && factoryConfig.RXStatus == CommsLib.Comms.Errors.Success;
            DeviceFactoryConfigCleanup(restored, restored ? "Factory Restore Success" : "Factory Restore Failure");
        }

        /// <summary>
        /// The checksum line SaveConfig appends to a configuration: an XML comment holding the
        /// CRC-32 of the text, taken over its bytes in the given encoding (ISO-8859-1, the encoding
        /// the saved file declares, when none is given). The text is every line before it joined
        /// with CRLF, plus a trailing CRLF.
        /// </summary>
        public string GetChecksumString(string text, Encoding encoding = null)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in (encoding ?? Encoding.GetEncoding("ISO-8859-1")).GetBytes(text))
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return "<!-- Checksum " + (~crc).ToString("X8") + " -->";
        }

        /// <summary>
        /// True when the last line of the file is the checksum line of the lines before it, so
        /// false for a file edited since it was saved. Line endings do not matter.
        /// </summary>
        public bool CompareChecksums(string filename)
        {
            List<string> lines = File.ReadAllLines(filename).ToList();
            if (lines.Count < 2)
                return false;
            string checksumLine = lines[lines.Count - 1];
            lines.RemoveAt(lines.Count - 1);
            return checksumLine == GetChecksumString(string.Join("\r\n", lines) + "\r\n");
        }
    }
}
