using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for k50Anim.xaml
    /// </summary>
    public partial class K50Anim : UserControl
    {
        /// <summary>
        /// Builds fifteen animation pickers, cmb1 to cmb15, one per grid row, with a hover help
        /// popup.
        /// </summary>
        public K50Anim()
        {
            InitializeComponent();
        }
    }
}
