/*
 * WPF user control whose elements and bindings are all declared in XAML.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25PulseControlView : UserControl
    {
        public LC25PulseControlView()
        {
            InitializeComponent();
        }
    }
}
