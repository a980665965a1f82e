using System.Windows;

namespace ProEditor.SD50ProViews
{
    /// <summary>
    /// Interaction logic for SD50ProAdvancedSettings.xaml
    /// </summary>
    public partial class SD50ProAdvancedSettings : Window
    {
        public SD50ProAdvancedSettings()
        {
            InitializeComponent();
        }
    }
}
