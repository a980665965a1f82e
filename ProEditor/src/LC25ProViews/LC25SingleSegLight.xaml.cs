/*
 * WPF user control with no code beyond loading its paired XAML.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25SingleSegLight : UserControl
    {
        public LC25SingleSegLight()
        {
            InitializeComponent();
        }
    }
}
