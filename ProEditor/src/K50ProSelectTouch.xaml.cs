using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K50ProSelectTouch.xaml
    /// </summary>
    public partial class K50ProSelectTouch : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML markup and wires its named controls and event
        /// handlers into this partial class.
        /// </summary>
        public K50ProSelectTouch()
        {
            InitializeComponent();
        }
    }
}
