using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Page of the K30 optical button (K30OpticalVM): its settings are edited in its advanced
    /// settings window, so the page shows how the last read or write went.
    /// </summary>
    public partial class K30Optical : UserControl
    {
        public K30Optical()
        {
            InitializeComponent();
        }
    }
}
