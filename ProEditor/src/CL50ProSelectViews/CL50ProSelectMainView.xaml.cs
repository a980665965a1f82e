/*
 * Code-behind for a WPF user control, whose constructor only loads the layout defined in its XAML
 * by calling InitializeComponent.
 */
using System.Windows.Controls;

namespace ProEditor.CL50ProSelectViews
{
    /// <summary>
    /// Interaction logic for CL50ProSelectMainView.xaml
    /// </summary>
    public partial class CL50ProSelectMainView : UserControl
    {
        public CL50ProSelectMainView()
        {
            InitializeComponent();
        }
    }
}
