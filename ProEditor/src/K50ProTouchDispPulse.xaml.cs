using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for k50ProTouchDispPulse
    /// </summary>
    public partial class K50ProTouchDispPulse : UserControl
    {
        /// <summary>
        /// Builds cmb4 and the two-column state grid from the XAML; fields such as StatusK50 are
        /// null until InitializeComponent runs.
        /// </summary>
        public K50ProTouchDispPulse()
        {
            InitializeComponent();
        }
    }
}
