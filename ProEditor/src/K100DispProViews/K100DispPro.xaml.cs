using System.Windows.Controls;

namespace ProEditor.K100DispProViews
{
    /// <summary>
    /// The K100ProDisp page (DataContext K100DispProVM): its states, thresholds and mode settings,
    /// with a preview for each state and a write and wiring diagram for each mode.
    /// </summary>
    public partial class K100DispPro : UserControl
    {
        public K100DispPro()
        {
            InitializeComponent();
        }
    }
}
