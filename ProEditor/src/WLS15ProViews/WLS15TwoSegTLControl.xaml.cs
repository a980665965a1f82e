/*
 * WPF user control with an empty code-behind; the constructor only calls InitializeComponent to
 * load its markup-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15TwoSegTLControl.xaml
    /// </summary>
    public partial class WLS15TwoSegTLControl : UserControl
    {
        public WLS15TwoSegTLControl()
        {
            InitializeComponent();
        }
    }
}
