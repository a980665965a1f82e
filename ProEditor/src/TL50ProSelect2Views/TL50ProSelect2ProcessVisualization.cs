/*
 * Code-behind for a WPF user control whose visuals are declared in its paired XAML file.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.TL50ProSelect2Views
{
    /// <summary>
    /// Interaction logic for TL50ProSelect2ProcessVisualization.xaml
    /// </summary>
    public partial class TL50ProSelect2ProcessVisualization : UserControl
    {
        public TL50ProSelect2ProcessVisualization()
        {
            // Creates the XAML-declared elements; must run before they are accessed.
            InitializeComponent();
        }
    }
}
