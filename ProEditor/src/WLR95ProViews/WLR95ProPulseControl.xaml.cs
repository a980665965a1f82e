/*
 * Code-behind for a user control whose only work is loading its XAML-defined content.
 */
using System.Windows.Controls;

namespace ProEditor.WLR95ProViews
{
    public partial class WLR95ProPulseControl : UserControl
    {
        public WLR95ProPulseControl()
        {
            InitializeComponent();
        }
    }
}
