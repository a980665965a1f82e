/*
 * WPF user control whose only code is a constructor calling InitializeComponent, which loads the
 * element tree declared in markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15SingleSegLight.xaml
    /// </summary>
    public partial class WLS15SingleSegLight : UserControl
    {
        public WLS15SingleSegLight()
        {
            InitializeComponent();
        }
    }
}
