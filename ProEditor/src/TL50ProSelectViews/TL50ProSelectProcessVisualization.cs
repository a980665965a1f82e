/*
 * WPF user control with no code-behind logic; its layout and content are declared in paired XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.TL50ProSelectViews
{
    /// <summary>
    /// Interaction logic for TL50ProSelectProcessVisualization.xaml
    /// </summary>
    public partial class TL50ProSelectProcessVisualization : UserControl
    {
        public TL50ProSelectProcessVisualization()
        {
            // Builds the declared elements so named fields are populated.
            InitializeComponent();
        }
    }
}
