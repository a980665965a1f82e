/*
 * User control code-behind whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace ProEditor.WLR95ProViews
{
    public partial class WLR95ProAdvanced : UserControl
    {
        public WLR95ProAdvanced()
        {
            InitializeComponent();
        }
    }
}
