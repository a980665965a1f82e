/*
 * WPF user control that only loads its XAML-declared content on construction.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25TwoSegTLControl : UserControl
    {
        public LC25TwoSegTLControl()
        {
            InitializeComponent();
        }
    }
}
