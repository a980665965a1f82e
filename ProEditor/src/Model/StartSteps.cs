using System;
using System.Collections.Generic;
using System.Linq;

namespace ProEditor.Model
{
    /// <summary>
    /// The steps of connecting to a device or opening it offline that need no window.
    /// </summary>
    public static class StartSteps
    {
        /// <summary>
        /// ConnDevice's names by driver index (the order of its list, ConnDevice.cs). Drivers 33 to
        /// 35 share one name.
        /// </summary>
        private static readonly string[] ConnDeviceNames =
        {
            "K50 Pro", "K50 Touch", "K30 Pro", "S22 Pro", "S22 Touch", "TL50 Pro", "WLS27Pro", "WLS15Pro",
            "K90Pro", "K50 OptoTouch", "TL50 Pro Select", "K30 ProTouch", "CL50 Pro Select", "K50TouchAudibleBase",
            "K50AudibleIndicator", "TL100Pro", "TL100DayLight", "K100OutdoorBeacon", "K30ProIndicator",
            "K100Indicator", "K50ProIndicator", "K30Optical", "LCA130T", "EVBENOR", "ProLC25", "K50ProSelect",
            "S15L Pro", "TL50 Pro Select 2", "GS60Pro", "SD50Pro", "K50 Pro Touch Display", "K50ProSelectOptical",
            "K50ProSelectTouch", "K50 Pro Touch Display Analog", "K50 Pro Touch Display Analog",
            "K50 Pro Touch Display Analog", "WLR95Pro", "K100ProDisp", "S100Pro", "TL50Usb3Seg", "TL70ProSelect",
            "K100ProBasicRGB", "CTL50",
        };

        /// <summary>
        /// Every name ConnDevice knows, once each, in its order.
        /// </summary>
        public static IEnumerable<string> DeviceNames => ConnDeviceNames.Distinct();

        /// <summary>
        /// The ConnDevice name of an offline catalogue entry, from its device index (the variant's
        /// where the entry has variants): "K50 Pro Legacy" (0) gives "K50 Pro".
        /// </summary>
        public static string DeviceName(int deviceIndex)
        {
            return ConnDeviceNames[deviceIndex];
        }

        /// <summary>
        /// Stores a connected device's identity in the form the view models read: the firmware ID
        /// as a decimal number, the version as "major.minor" and the model name the device holds, or
        /// the device name where it holds none. False, with nothing stored, when the device gave no
        /// identity (empty firmware ID).
        /// </summary>
        public static bool FillIdentity(ConnectionConfig config, string devName, string modelName, string firmwareID, Version firmwareVersion)
        {
            if (string.IsNullOrEmpty(firmwareID))
                return false;
            config.ModelName = string.IsNullOrEmpty(modelName) ? devName : modelName;
            config.FirmwareID = firmwareID;
            config.FirmwareVersion = firmwareVersion.ToString(2);
            return true;
        }
    }
}
