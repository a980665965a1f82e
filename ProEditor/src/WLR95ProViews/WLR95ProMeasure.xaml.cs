/*
 * User control whose only code loads its layout from XAML.
 */
using System.Windows.Controls;

namespace ProEditor.WLR95ProViews
{
    public partial class WLR95ProMeasure : UserControl
    {
        public WLR95ProMeasure()
        {
            InitializeComponent();
        }
    }
}
