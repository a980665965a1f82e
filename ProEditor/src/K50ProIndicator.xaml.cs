/*
 * A WPF user control whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Threading;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K50ProIndicator.xaml
    /// </summary>
    public partial class K50ProIndicator : UserControl
    {

        public K50ProIndicator()
        {
            // Constructor code that uses named elements must come after this call.
            InitializeComponent();
        }
    }
}
