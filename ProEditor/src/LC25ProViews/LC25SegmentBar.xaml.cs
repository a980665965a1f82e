/*
 * WPF user control; InitializeComponent loads the XAML-defined element tree.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25SegmentBar : UserControl
    {
        public LC25SegmentBar()
        {
            InitializeComponent();
        }
    }
}
