using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for WiringDGWindow.xaml
    /// </summary>
    public partial class WiringDGWindow : Window
    {
        public WiringDGWindow()
        {
            InitializeComponent();
        }
    }
}
