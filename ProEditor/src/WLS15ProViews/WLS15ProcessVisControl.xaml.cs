/*
 * WPF user control with no code-behind logic; its constructor just calls InitializeComponent to
 * build the markup-declared visual tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15ProcessVisControl.xaml
    /// </summary>
    public partial class WLS15ProcessVisControl : UserControl
    {
        public WLS15ProcessVisControl()
        {
            InitializeComponent();
        }
    }
}
