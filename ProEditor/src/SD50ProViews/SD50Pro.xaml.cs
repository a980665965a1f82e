using System.Windows.Controls;

namespace ProEditor.SD50ProViews
{
    /// <summary>
    /// The SD50Pro page (DataContext SD50ProVM): its states, thresholds and mode settings, with a
    /// preview for each state and a write and wiring diagram for each mode.
    /// </summary>
    public partial class SD50Pro : UserControl
    {
        public SD50Pro()
        {
            InitializeComponent();
        }
    }
}
