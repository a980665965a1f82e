/*
 * A WPF user control that only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    public partial class K50ProTouchDisp : UserControl
    {
        public K50ProTouchDisp()
        {
            InitializeComponent();
        }
    }
}
