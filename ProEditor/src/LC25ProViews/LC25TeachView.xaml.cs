/*
 * Code-behind for a WPF user control whose layout lives in XAML.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25TeachView : UserControl
    {
        public LC25TeachView()
        {
            InitializeComponent();
        }
    }
}
