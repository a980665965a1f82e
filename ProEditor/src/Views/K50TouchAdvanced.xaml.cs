using System.Windows;

namespace ProEditor.Views
{
    /// <summary>
    /// Interaction logic for K50TouchAdvanced.xaml
    /// </summary>
    public partial class K50TouchAdvanced : Window
    {
        public K50TouchAdvanced()
        {
            InitializeComponent();
        }
    }
}
