/*
 * WPF user control; the constructor builds its visual tree from the paired XAML.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25ProcessVisControl : UserControl
    {
        public LC25ProcessVisControl()
        {
            InitializeComponent();
        }
    }
}
