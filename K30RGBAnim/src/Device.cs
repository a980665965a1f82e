// Follows S22RGBAnim (and through it S22RGBTouch): K30RGBVM ("K30 Pro") builds and reads exactly the strings
// S22RGBIndVM does: the same option lists, the same 10-field state entry (type, colour 1, colour 2, intensity 1,
// intensity 2, speed, pattern, direction, audible, a last field no list knows), the trailing 100 and 10, and the
// same colour block; it reads back the device, animation and colour sections. K30ProOpticalDev, the other K30
// driver, packs an 8-byte state whose field 8 must be a number, and K30RGBVM sends an audible name there. So this
// light is the S22 driver under its own name.
namespace K30RGBAnim
{
    public class Device : S22RGBAnim.Device
    {
        public Device() : base("K30 Pro")
        {
        }
    }
}
