using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for AppUpdateWindow.xaml
    /// </summary>
    public partial class AppUpdateWindow : Window
    {
        public AppUpdateWindow()
        {
            InitializeComponent();
        }
    }
}
