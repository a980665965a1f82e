/*
 * A WPF window; its constructor builds the layout declared in its XAML markup.
 */
using System.Windows;

namespace ProEditor.Views
{
    /// <summary>
    /// Interaction logic for K50ProTouchDispAnalogOutputAdvanced.xaml
    /// </summary>
    public partial class K50ProTouchDispAnalogOutputAdvanced : Window
    {
        public K50ProTouchDispAnalogOutputAdvanced()
        {
            // Named controls from the XAML stay null until this call has run.
            InitializeComponent();
        }
    }
}
