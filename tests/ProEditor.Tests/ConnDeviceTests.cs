using System;
using System.Collections.Generic;
using ProEditor.Model;
using Xunit;

namespace ProEditor.Tests
{
    public class ConnDeviceTests
    {
        /// <summary>
        /// ConnDevice builds all 43 drivers and hands the one of the given device name to the program.
        /// </summary>
        [Fact]
        public void EachDeviceNameGetsItsDriver()
        {
            Dictionary<string, Type> drivers = new Dictionary<string, Type>
            {
                ["K50 Pro"] = typeof(K50RGBAnim.Device), ["K50 Touch"] = typeof(K50RGBTouch.Device),
                ["K30 Pro"] = typeof(K30RGBAnim.Device), ["S22 Pro"] = typeof(S22RGBAnim.Device),
                ["S22 Touch"] = typeof(S22RGBTouch.Device), ["TL50 Pro"] = typeof(TL50RGBLib.Device),
                ["WLS27Pro"] = typeof(WLS27ProDev.Device), ["WLS15Pro"] = typeof(WLS15ProDev.Device),
                ["K90Pro"] = typeof(K90Pro.Device), ["K50 OptoTouch"] = typeof(K50OptoTouch.Device),
                ["TL50 Pro Select"] = typeof(TL50SelectLib.Device), ["K30 ProTouch"] = typeof(K30ProTouchDev.Device),
                ["CL50 Pro Select"] = typeof(CL50SelectLib.Device), ["K50TouchAudibleBase"] = typeof(K50TouchAudibleBaseDev.Device),
                ["K50AudibleIndicator"] = typeof(K50AudibleIndicatorDev.Device), ["TL100Pro"] = typeof(TL100ProDev.Device),
                ["TL100DayLight"] = typeof(TL100DayLightDev.Device), ["K100OutdoorBeacon"] = typeof(K100OutdoorBeaconDev.Device),
                ["K30ProIndicator"] = typeof(K30ProIndicatorDev.Device), ["K100Indicator"] = typeof(K100IndicatorDev.Device),
                ["K50ProIndicator"] = typeof(K50ProIndicatorDev.Device), ["K30Optical"] = typeof(K30ProOpticalDev.Device),
                ["LCA130T"] = typeof(LCA130TProDev.Device), ["EVBENOR"] = typeof(BeldeRex.Device),
                ["ProLC25"] = typeof(ProLC252.Device), ["K50ProSelect"] = typeof(K50ProSelectDev.Device),
                ["S15L Pro"] = typeof(S15LProDev.Device), ["TL50 Pro Select 2"] = typeof(TL50ProSel2.Device),
                ["GS60Pro"] = typeof(GS60ProDev.Device), ["SD50Pro"] = typeof(SD50ProDev.Device),
                ["K50 Pro Touch Display"] = typeof(K50ProTouchDispDev.Device), ["K50ProSelectOptical"] = typeof(K50PSToFProDev.Device),
                ["K50ProSelectTouch"] = typeof(K50PSTouchPro.Device), ["K50 Pro Touch Display Analog"] = typeof(K50ProTouchDispAnalog.Device),
                ["WLR95Pro"] = typeof(WLR95Pro.Device), ["K100ProDisp"] = typeof(K100ProDisp.Device),
                ["S100Pro"] = typeof(S100Pro.Device), ["TL50Usb3Seg"] = typeof(TL50Usb3Seg.Device),
                ["TL70ProSelect"] = typeof(TL70ProSelect.Device), ["K100ProBasicRGB"] = typeof(K100ProBasicRGB.Device),
                ["CTL50"] = typeof(CTL50.Device),
            };
            foreach (KeyValuePair<string, Type> driver in drivers)
                Assert.IsType(driver.Value, new ConnDevice(driver.Key).TheDevice);
            Assert.Null(new ConnDevice("k50 pro").TheDevice);
        }
    }
}
