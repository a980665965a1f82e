/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.LC25ProViews
{
    /// <summary>
    /// Interaction logic for LC25BasicWarningControl.xaml
    /// </summary>
    public partial class LC25BasicWarningControl : UserControl
    {
        public LC25BasicWarningControl()
        {
            // Loads and connects that markup to this control.
            InitializeComponent();
        }
    }
}
