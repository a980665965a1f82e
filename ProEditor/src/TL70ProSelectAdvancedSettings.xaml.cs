using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// The advanced settings window of the TL70 Pro Select; its DataContext is
    /// TL70ProSelectAdvancedSettingsVM.
    /// </summary>
    public partial class TL70ProSelectAdvancedSettings : Window
    {
        public TL70ProSelectAdvancedSettings()
        {
            InitializeComponent();
        }
    }
}
