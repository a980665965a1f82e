/*
 * Code-behind for a user control whose constructor does nothing more than build its content from
 * the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ProEditor
{
    /// <summary>
    /// Splash.xaml 的交互逻辑
    /// </summary>
    public partial class Splash : UserControl
    {
        public Splash()
        {
            
            InitializeComponent();
           
        }
      
    }
}
