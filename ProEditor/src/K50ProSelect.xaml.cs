/*
 * Partial class that is joined at build time with the class generated from its XAML.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Threading;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K50ProSelect.xaml
    /// </summary>
    public partial class K50ProSelect : UserControl
    {

        public K50ProSelect()
        {
            // Builds the control's visual tree from the markup.
            InitializeComponent();
        }
    }
}
