using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// The advanced settings window of the Pick variant of the K50 Pro Touch Display Analog; its
    /// DataContext is K50ProTouchDispAnalogPickAdvancedVM.
    /// </summary>
    public partial class K50ProTouchDispAnalogPickAdvanced : Window
    {
        public K50ProTouchDispAnalogPickAdvanced()
        {
            InitializeComponent();
        }
    }
}
