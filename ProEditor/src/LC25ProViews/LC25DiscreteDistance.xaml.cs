/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    /// <summary>
    /// Interaction logic for LC25DiscreteDistance.xaml
    /// </summary>
    public partial class LC25DiscreteDistance : UserControl
    {
        public LC25DiscreteDistance()
        {
            // Loads and connects that markup to this control.
            InitializeComponent();
        }
    }
}
