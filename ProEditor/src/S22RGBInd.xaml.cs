/*
 * Code-behind whose constructor only builds this user control from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
namespace ProEditor
{
    /// <summary>
    /// S22RGBInd.xaml 的交互逻辑
    /// </summary>
    public partial class S22RGBInd : UserControl
    {
        public S22RGBInd()
        {
            InitializeComponent();
        }
    }
    
}
