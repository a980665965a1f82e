using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for k50ProTouchDispPick.xaml
    /// </summary>
    public partial class K50ProTouchDispPick : UserControl
    {
        /// <summary>
        /// Builds the latching and output check boxes, the cmb0 and cmb6 pickers and the two-column
        /// state grid from the XAML.
        /// </summary>
        public K50ProTouchDispPick()
        {
            InitializeComponent();
        }
    }
}
