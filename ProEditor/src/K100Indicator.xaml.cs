using System.Windows.Controls;

namespace ProEditor
{
    public partial class K100Indicator : UserControl
    {
        /// <summary>
        /// K100 indicator page: the ProID wiring modes, the I/O state and its help, one row per device state with
        /// its preview, the Pulse Pro settings and ranges, the writes and the status; bound to K100IndicatorVM.
        /// </summary>
        public K100Indicator()
        {
            InitializeComponent();
        }
    }
}
