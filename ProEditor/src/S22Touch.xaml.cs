/*
 * Code-behind whose constructor only loads this user control's layout from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
namespace ProEditor
{
    /// <summary>
    /// S22Touch.xaml 的交互逻辑
    /// </summary>
    public partial class S22Touch : UserControl
    {
        public S22Touch()
        {
            InitializeComponent();
        }
    }
    
}
