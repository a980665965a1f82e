/*
 * Picks one device implementation for a display name. The constructor creates one instance of each
 * listed device type, then compares the name against a fixed chain of strings and stores the list
 * element at the matching index as TheDevice. The mapping rests only on list position, so the
 * order of the Add calls and the index in each branch must change together. The TheDevice setter
 * lets callers replace the chosen device afterwards.
 */
using System;
using System.Collections.Generic;
using SensonixIFCs;

namespace ProEditor.Model
{
    public class ConnDevice
    {
        /// <summary>
        /// Stays null when the name matches no branch; read and replaced through TheDevice.
        /// </summary>
        private IDevice theDevice;
        public ConnDevice(string devName)
        {
            this.DevName = devName;
            // Each constructor call builds all 43 instances, though only one of them is kept in
            // theDevice.
            _devices = new List<IDevice>();
            _devices.Add(new K50RGBAnim.Device());
            _devices.Add(new K50RGBTouch.Device());
            _devices.Add(new K30RGBAnim.Device());
            _devices.Add(new S22RGBAnim.Device());
            _devices.Add(new S22RGBTouch.Device());
            _devices.Add(new TL50RGBLib.Device());
            _devices.Add(new WLS27ProDev.Device());
            _devices.Add(new WLS15ProDev.Device());
            _devices.Add(new K90Pro.Device());
            _devices.Add(new K50OptoTouch.Device());
            _devices.Add(new TL50SelectLib.Device());
            _devices.Add(new K30ProTouchDev.Device());
            _devices.Add(new CL50SelectLib.Device());
            _devices.Add(new K50TouchAudibleBaseDev.Device());
            _devices.Add(new K50AudibleIndicatorDev.Device());
            _devices.Add(new TL100ProDev.Device());
            _devices.Add(new TL100DayLightDev.Device());
            _devices.Add(new K100OutdoorBeaconDev.Device());
            _devices.Add(new K30ProIndicatorDev.Device());
            _devices.Add(new K100IndicatorDev.Device());
            _devices.Add(new K50ProIndicatorDev.Device());
            _devices.Add(new K30ProOpticalDev.Device());
            _devices.Add(new LCA130TProDev.Device());
            _devices.Add(new BeldeRex.Device());
            _devices.Add( new ProLC252.Device());
            _devices.Add(new K50ProSelectDev.Device());
            _devices.Add(new S15LProDev.Device());
            _devices.Add(new TL50ProSel2.Device());
            _devices.Add(new GS60ProDev.Device());
            _devices.Add(new SD50ProDev.Device());
            _devices.Add(new K50ProTouchDispDev.Device());
            _devices.Add(new K50PSToFProDev.Device());
            _devices.Add(new K50PSTouchPro.Device());
            _devices.Add(new K50ProTouchDispAnalog.Device());
            _devices.Add(new K50ProTouchDispAnalog.Device());
            _devices.Add(new K50ProTouchDispAnalog.Device());
            _devices.Add(new WLR95Pro.Device());
            _devices.Add(new K100ProDisp.Device());
            _devices.Add(new S100Pro.Device());
            _devices.Add(new TL50Usb3Seg.Device());
            _devices.Add(new TL70ProSelect.Device());
            _devices.Add(new K100ProBasicRGB.Device());
            _devices.Add(new CTL50.Device());




            // string.Equals with a string argument is ordinal and case-sensitive, so a name must
            // match exactly, spaces included. For example "K50 Pro" selects index 0, the
            // K50RGBAnim device, while "k50 pro" selects nothing and leaves theDevice null. The
            // first matching branch wins, so "K50 Pro Touch Display Analog" selects index 33. A
            // null devName throws NullReferenceException on this first comparison.
            if (devName.Equals("K50 Pro"))
                theDevice = _devices[0];
            else if (devName.Equals("K50 Touch"))
                theDevice = _devices[1];
            else if (devName.Equals("K30 Pro"))
                theDevice = _devices[2];
            else if (devName.Equals("S22 Pro"))
                theDevice = _devices[3];
            else if (devName.Equals("S22 Touch"))
                theDevice = _devices[4];
            else if (devName.Equals("TL50 Pro"))
                theDevice = _devices[5];
            else if (devName.Equals("WLS27Pro"))
                theDevice = _devices[6];
            else if (devName.Equals("WLS15Pro"))
                theDevice = _devices[7];
            else if (devName.Equals("K90Pro"))
                theDevice = _devices[8];
            else if (devName.Equals("K50 OptoTouch"))
                theDevice = _devices[9];
            else if (devName.Equals("TL50 Pro Select"))
                theDevice = _devices[10];
            else if (devName.Equals("K30 ProTouch"))
                theDevice = _devices[11];
            else if (devName.Equals("CL50 Pro Select"))
                theDevice = _devices[12];
            else if (devName.Equals("K50TouchAudibleBase"))
                theDevice = _devices[13];
            else if (devName.Equals("K50AudibleIndicator"))
                theDevice = _devices[14];
            else if (devName.Equals("TL100Pro"))
                theDevice = _devices[15];
            else if (devName.Equals("TL100DayLight"))
                theDevice = _devices[16];
            else if (devName.Equals("K100OutdoorBeacon"))
                theDevice = _devices[17];
            else if (devName.Equals("K30ProIndicator"))
                theDevice = _devices[18];
            else if (devName.Equals("K100Indicator"))
                theDevice = _devices[19];
            else if (devName.Equals("K50ProIndicator"))
                theDevice = _devices[20];
            else if (devName.Equals("K30Optical"))
                theDevice = _devices[21];
            else if (devName.Equals("LCA130T"))
                theDevice = _devices[22];
            else if (devName.Equals("EVBENOR"))
                theDevice = _devices[23];
            else if (devName.Equals("ProLC25"))
                theDevice = _devices[24];
            else if (devName.Equals("K50ProSelect"))
                theDevice = _devices[25];
            else if (devName.Equals("S15L Pro"))
                theDevice = _devices[26];
            else if (devName.Equals("TL50 Pro Select 2"))
                theDevice = _devices[27];
            else if (devName.Equals("GS60Pro"))
                theDevice = _devices[28];
            else if (devName.Equals("SD50Pro"))
                theDevice = _devices[29];
            else if (devName.Equals("K50 Pro Touch Display"))
                theDevice = _devices[30];
            else if (devName.Equals("K50ProSelectOptical"))
                theDevice = _devices[31];
            else if (devName.Equals("K50ProSelectTouch"))
                theDevice = _devices[32];
            else if (devName.Equals("K50 Pro Touch Display Analog"))
                theDevice = _devices[33];
            else if (devName.Equals("K50 Pro Touch Display Analog"))
                theDevice = _devices[34];
            else if (devName.Equals("K50 Pro Touch Display Analog"))
                theDevice = _devices[35];
            else if (devName.Equals("WLR95Pro"))
                theDevice = _devices[36];
            else if (devName.Equals("K100ProDisp"))
                theDevice = _devices[37];
            else if (devName.Equals("S100Pro"))
                theDevice = _devices[38];
            else if (devName.Equals("TL50Usb3Seg"))
                theDevice = _devices[39];
            else if (devName.Equals("TL70ProSelect"))

                theDevice = _devices[40];

            else if (devName.Equals("K100ProBasicRGB"))

                theDevice = _devices[41];

            else if (devName.Equals("CTL50"))

                theDevice = _devices[42];



        }
        /// <summary>
        /// Returns the device chosen by the constructor, or null for an unknown name. Setting it
        /// changes neither _devices nor DevName.
        /// </summary>
        public IDevice TheDevice
        {
            get { return this.theDevice; }
            set { this.theDevice = value; }
        }

        /// <summary>
        /// Holds the name passed to the constructor; changing it later does not select another
        /// device.
        /// </summary>
        public string DevName { get; set; }
        /// <summary>
        /// Positions in this list are the indices used by the name chain in the constructor.
        /// </summary>
        private List<IDevice> _devices;
    }
}
