/*
 * User control code-behind whose constructor just applies the XAML-defined layout.
 */
using System.Windows.Controls;

namespace ProEditor.WLR95ProViews
{
    public partial class WLR95ProSegment : UserControl
    {
        public WLR95ProSegment()
        {
            InitializeComponent();
        }
    }
}
