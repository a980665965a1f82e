/*
 * WPF user control whose constructor only loads its paired XAML layout.
 */
using System.Windows.Controls;

namespace ProEditor.K50ProSelectViews
{
    public partial class K50ProSelectAdvanced : UserControl
    {
        public K50ProSelectAdvanced()
        {
            InitializeComponent();
        }
    }
}
