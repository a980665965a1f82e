/*
 * Code-behind for a user control whose constructor does nothing beyond building its visual tree
 * from the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for LoadingDialog.xaml
    /// </summary>
    public partial class LoadingDialog : UserControl
    {
        public LoadingDialog()
        {
            InitializeComponent();
        }

        
    }
}
