/*
 * WPF user control whose only logic is loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.TL100ProViews
{
    /// <summary>
    /// Interaction logic for TL100TowerLightControl.xaml
    /// </summary>
    public partial class TL100TowerLightControl : UserControl
    {
        public TL100TowerLightControl()
        {
            // Builds the element tree from XAML.
            InitializeComponent();
        }
    }
}
