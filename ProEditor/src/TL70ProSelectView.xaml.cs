using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Page of the TL70 Pro Select (TL70ProSelectVM): its settings are edited in its advanced
    /// settings window, so the page shows how the last read or write went. The name differs from
    /// the device's because TL70ProSelect is the driver's namespace.
    /// </summary>
    public partial class TL70ProSelectView : UserControl
    {
        public TL70ProSelectView()
        {
            InitializeComponent();
        }
    }
}
