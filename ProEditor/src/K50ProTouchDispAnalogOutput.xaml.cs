/*
 * A WPF user control that adds no logic to its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Threading;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K50ProTouchDispAnalogOutput.xaml
    /// </summary>
    public partial class K50ProTouchDispAnalogOutput : UserControl
    {
        public K50ProTouchDispAnalogOutput()
        {
            // Reads the compiled XAML and sets the result as this control's content.
            InitializeComponent();
        }
    }
}
