using System.IO.Ports;

using System.Windows;
using System.Windows.Controls;
namespace ProEditor
{
    /// <summary>
    /// OfflineModeMenu.xaml 的交互逻辑
    /// </summary>
    public partial class OfflineModeMenu : Window
    {

       
        /// <summary>
        /// OfflineGoButton is wired only by InitializeComponent, so any handler setup must come
        /// after that call.
        /// </summary>
        public OfflineModeMenu()
        {
            
            InitializeComponent();
               
        }

      
    }
}
