namespace ProEditor.GS60ProViews
{
    /// <summary>
    /// Interaction logic for GS60ProPulseControl.xaml
    /// </summary>
    public partial class GS60ProPulseControl
    {
        /// <summary>
        /// InitializeComponent must run first, before any of the sixteen drop-down pairs are
        /// touched.
        /// </summary>
        public GS60ProPulseControl()
        {
            InitializeComponent();
        }
    }
}
