/*
 * WPF user control code-behind whose constructor only builds the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProEditor   
{
    /// <summary>
    /// Interaction logic for k50TouchAudibleBase.xaml
    /// </summary>
    public partial class K50TouchAudibleBase : UserControl
    {
        public K50TouchAudibleBase()
        {
            // Without this call the XAML-declared elements and named fields are never created.
            InitializeComponent();
        }
    }
}
