/*
 * Window code-behind that only loads its XAML layout and adds no logic here.
 */
using System.Windows;

namespace ProEditor.K100DispProViews
{
    /// <summary>
    /// Interaction logic for K100DispProAdvancedSettings.xaml
    /// </summary>
    public partial class K100DispProAdvancedSettings : Window
    {
        public K100DispProAdvancedSettings()
        {
            // Creates the controls declared in the XAML; named elements are null until this call
            // runs.
            InitializeComponent();
        }
    }
}
