using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// The advanced settings window of the K30 optical button; its DataContext is K30OpticalAdvancedVM.
    /// </summary>
    public partial class K30OpticalAdvanced : Window
    {
        public K30OpticalAdvanced()
        {
            InitializeComponent();
        }
    }
}
