using System.Windows;

namespace ProEditor.Views
{
    /// <summary>
    /// Interaction logic for K50TouchAudibleBaseAdvanced.xaml
    /// </summary>
    public partial class K50TouchAudibleBaseAdvanced : Window
    {
        public K50TouchAudibleBaseAdvanced()
        {
            InitializeComponent();
        }
    }
}
