/*
 * Code-behind for a user control; construction just loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
namespace ProEditor
{
    /// <summary>
    /// S15LPro.xaml 的交互逻辑
    /// </summary>
    public partial class S15LPro : UserControl
    {
        public S15LPro()
        {
            InitializeComponent();
        }
       


    }
    
    
}
