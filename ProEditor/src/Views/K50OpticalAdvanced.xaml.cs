using System.Windows;

namespace ProEditor.Views
{
    /// <summary>
    /// Interaction logic for K50OpticalAdvanced.xaml
    /// </summary>
    public partial class K50OpticalAdvanced : Window
    {
        public K50OpticalAdvanced()
        {
            InitializeComponent();
        }
    }
}
