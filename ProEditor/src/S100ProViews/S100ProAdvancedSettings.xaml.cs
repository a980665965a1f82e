using System.Windows;

namespace ProEditor.S100ProViews
{
    /// <summary>
    /// Interaction logic for S100ProAdvancedSettings.xaml
    /// </summary>
    public partial class S100ProAdvancedSettings : Window
    {
        public S100ProAdvancedSettings()
        {
            InitializeComponent();
        }
    }
}
