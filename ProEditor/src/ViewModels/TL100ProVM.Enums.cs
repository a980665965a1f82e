/*
 * Declares the enums nested in the partial TL100ProVM view model; none sets explicit values, so
 * each member's value is its zero-based position in the list.
 */
namespace ProEditor.ViewModels
{
    public partial class TL100ProVM : DeviceVMBase
    {
        #region Fields
        /// <summary>
        /// Backed by a byte, Green is 0 and CoolWhite is 17, so inserting or reordering members
        /// shifts every later value.
        /// </summary>
        private enum COLOR : byte
        {
            Green,
            Red,
            Orange,
            Amber,
            Yellow,
            LimeGreen,
            SpringGreen,
            Cyan,
            SkyBlue,
            Blue,
            Violet,
            Magenta,
            Rose,
            DaylightWhite,
            IncWhite,
            FlWhite,
            NeutralWhite,
            CoolWhite
        }

        /// <summary>
        /// Values run 0 to 3 in declaration order.
        /// </summary>
        public enum GenSegCfgIndex
        {
            NUMSEGMENT,
            BKGCOLOR,
            BKGINTENSITY,
            ANIMATIONSYNC
        }

        private enum PreviewType
        {
            NONE,
            SEGMENT,
            SIGNAL,
            LEVEL,
        }

        public enum TL100ProOfflineDeviceType
        {
            FivePin,
            EightPin,
        }
        #endregion
    }
}
