using DevExpress.Xpf.Core.WPFCompatibility;
using DevExpress.Xpf.Gauges;
using NewFactoryConfigLib;
using NewFactoryConfigLib.Beacons;
using ProEditor.K50TouchViews;
using ProEditor.WLS15Vms;
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15SingleSegLight.xaml
    /// </summary>
    public partial class WLS15SingleSegLight : UserControl
    {
        /// <summary>
        /// Only InitializeComponent runs here, so the status text starts out as whatever the XAML
        /// sets; StatusK50 is null before it.
        /// </summary>
        public WLS15SingleSegLight()
        {
            InitializeComponent();
        }
    }
}
