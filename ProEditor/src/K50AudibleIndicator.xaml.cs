/*
 * Code-behind for a WPF user control whose content is defined wholly in XAML.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Threading;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K50AudibleIndicator.xaml
    /// </summary>
    public partial class K50AudibleIndicator : UserControl
    {

        public K50AudibleIndicator()
        {
            // Loads the XAML markup, and named elements are null before this call.
            InitializeComponent();
        }
    }
}
