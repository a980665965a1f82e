/*
 * Window code-behind that only loads the controls and bindings declared in its markup.
 */
using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K50ProTouchDispAnalogPwmPfmAdvanced.xaml
    /// </summary>
    public partial class K50ProTouchDispAnalogPwmPfmAdvanced : Window
    {
        public K50ProTouchDispAnalogPwmPfmAdvanced()
        {
            // Builds the window's elements from its XAML.
            InitializeComponent();
        }
    }
}
