/*
 * Code-behind for a WPF user control; construction only calls InitializeComponent, so appearance
 * and bindings all come from markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15PositionLight.xaml
    /// </summary>
    public partial class WLS15PositionLight : UserControl
    {
        public WLS15PositionLight()
        {
            InitializeComponent();
        }
    }
}
