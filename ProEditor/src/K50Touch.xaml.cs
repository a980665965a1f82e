/*
 * Code-behind whose constructor only loads the user control's layout from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
namespace ProEditor
{
    /// <summary>
    /// K50Touch.xaml 的交互逻辑
    /// </summary>
    public partial class K50Touch : UserControl
    {
        public K50Touch()
        {
            InitializeComponent();
        }
        
    }
}
