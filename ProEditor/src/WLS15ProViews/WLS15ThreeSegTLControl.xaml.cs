/*
 * Code-behind for a WPF user control; its constructor simply calls InitializeComponent, leaving
 * every visual and binding to markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15ThreeSegTLControl.xaml
    /// </summary>
    public partial class WLS15ThreeSegTLControl : UserControl
    {
        public WLS15ThreeSegTLControl()
        {
            InitializeComponent();
        }

    }
}
