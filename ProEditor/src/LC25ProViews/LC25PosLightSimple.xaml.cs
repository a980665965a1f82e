/*
 * Code-behind for a WPF user control; all content comes from XAML.
 */
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    public partial class LC25PosLightSimple : UserControl
    {
        public LC25PosLightSimple()
        {
            InitializeComponent();
        }
    }
}
