/*
 * Code-behind for a WPF user control; the constructor only calls InitializeComponent, so behaviour
 * and layout live in markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15PulseControlView.xaml
    /// </summary>
    public partial class WLS15PulseControlView : UserControl
    {
        public WLS15PulseControlView()
        {
            InitializeComponent();
        }
    }
}
