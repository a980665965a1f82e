/*
 * WPF user control; the constructor must call InitializeComponent or the control stays empty.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25ThreeSegTLControl : UserControl
    {
        public LC25ThreeSegTLControl()
        {
            InitializeComponent();
        }
    }
}
