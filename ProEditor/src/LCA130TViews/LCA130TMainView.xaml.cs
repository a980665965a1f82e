/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.LCA130TViews
{
    /// <summary>
    /// Interaction logic for LCA130TMainView.xaml
    /// </summary>
    public partial class LCA130TMainView : UserControl
    {
        public LCA130TMainView()
        {
            // Loads and connects that markup to this control.
            InitializeComponent();
        }
    }
}
