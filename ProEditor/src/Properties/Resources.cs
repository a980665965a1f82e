namespace ProEditor.Properties
{
    /// <summary>
    /// File names of the configurations the device pages load in offline mode, in the
    /// OfflineConfigs folder of the install folder (the TL100 pages and the K50 Pro Touch Display
    /// pages have one per wiring), and the hardware data the TL50 Pro USB page uses offline.
    /// </summary>
    internal static class Resources
    {
        internal static string Offline_K100DispPro_Config => "K100DispPro.xml";

        internal static string Offline_K100Indicator_Config => "K100Indicator.xml";

        internal static string Offline_K30ProIndicator_Config => "K30ProIndicator.xml";

        internal static string Offline_K30RGB_Config => "K30RGB.xml";

        internal static string Offline_K50ProSelect_Config => "K50ProSelect.xml";

        internal static string Offline_K50ProTouchDispAnalogOutput_5Wire_Config => "K50ProTouchDispAnalogOutput_5Wire.xml";

        internal static string Offline_K50ProTouchDispAnalogOutput_8Wire_Config => "K50ProTouchDispAnalogOutput_8Wire.xml";

        internal static string Offline_K50ProTouchDispAnalogPwmPfm_5Wire_Config => "K50ProTouchDispAnalogPwmPfm_5Wire.xml";

        internal static string Offline_K50ProTouchDispAnalogPwmPfm_8Wire_Config => "K50ProTouchDispAnalogPwmPfm_8Wire.xml";

        internal static string Offline_K50ProTouchDisp_5Wire_Config => "K50ProTouchDisp_5Wire.xml";

        internal static string Offline_K50ProTouchDisp_8Wire_Config => "K50ProTouchDisp_8Wire.xml";

        internal static string Offline_K50Pro_Config => "K50Pro.xml";

        internal static string Offline_S100Pro_Config => "S100Pro.xml";

        internal static string Offline_S15LPro_Config => "S15LPro.xml";

        internal static string Offline_S22Pro_Config => "S22Pro.xml";

        internal static string Offline_TL100Daylight_5Pin_Config => "TL100Daylight_5Pin.xml";

        internal static string Offline_TL100Daylight_8Pin_Config => "TL100Daylight_8Pin.xml";

        internal static string Offline_TL100Pro_5Pin_Config => "TL100Pro_5Pin.xml";

        internal static string Offline_TL100Pro_8Pin_Config => "TL100Pro_8Pin.xml";

        internal static string Offline_SD50Pro_Config => "SD50Pro.xml";

        internal static string Offline_TL50Usb3Seg_Config => "TL50Usb3Seg.xml";

        internal static string Offline_WLR95Pro_Config => "WLR95Pro.xml";

        /// <summary>
        /// The hardware configuration as the TL50 Pro USB driver reports it: number of segments,
        /// audible type, three reserved values, PWM frequency divider and switch sync frequency.
        /// </summary>
        internal static string TL50ProUsbHWConfig => "3,0,0,0,0,0,0";
    }
}
