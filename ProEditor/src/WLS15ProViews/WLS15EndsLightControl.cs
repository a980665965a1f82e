/*
 * Code-behind for a WPF user control; its constructor only runs InitializeComponent, which loads
 * the layout declared in markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15EndsLightControl.xaml
    /// </summary>
    public partial class WLS15EndsLightControl : UserControl
    {
        public WLS15EndsLightControl()
        {
            InitializeComponent();
        }
    }
}
