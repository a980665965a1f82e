/*
 * Code-behind for a WPF user control whose content is defined in its paired XAML.
 */
using System.Resources;
using System.Windows;
using System.Windows.Controls;

namespace ProEditor.TL100ProViews
{
    /// <summary>
    /// Interaction logic for TL100ProcessVisControl.xaml
    /// </summary>
    public partial class TL100ProcessVisControl : UserControl
    {
        public TL100ProcessVisControl()
        {
            // Loads the XAML before any named element is used.
            InitializeComponent();
        }
    }
}
