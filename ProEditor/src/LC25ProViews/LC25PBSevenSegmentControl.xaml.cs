/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    /// <summary>
    /// Interaction logic for LC25PBSevenSegmentControl.xaml
    /// </summary>
    public partial class LC25PBSevenSegmentControl : UserControl
    {
        public LC25PBSevenSegmentControl()
        {
            // Loads and connects that markup to this control.
            InitializeComponent();
        }
    }
}
