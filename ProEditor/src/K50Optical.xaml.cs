using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for k50Optical
    /// </summary>
    public partial class K50Optical : UserControl
    {
        /// <summary>
        /// Builds seven single-column state pickers, cmb2 to cmb14 in even steps, plus the latching
        /// and output check boxes.
        /// </summary>
        public K50Optical()
        {
            InitializeComponent();
        }
    }
}
