using System.Windows.Controls;

namespace ProEditor
{
    public partial class K30ProIndicator : UserControl
    {
        /// <summary>
        /// K30 Pro indicator page: the I/O state and its help, one row per device state 1 to 15 with its
        /// preview, and the read/write status; bound to K30ProIndicatorVM.
        /// </summary>
        public K30ProIndicator()
        {
            InitializeComponent();
        }
    }
}
