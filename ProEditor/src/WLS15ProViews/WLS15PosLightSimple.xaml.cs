/*
 * WPF user control whose code-behind holds no logic: the constructor just loads its markup-defined
 * layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for WLS15PosLightSimple.xaml
    /// </summary>
    public partial class WLS15PosLightSimple : UserControl
    {
        public WLS15PosLightSimple()
        {
            InitializeComponent();
        }
    }
}
