using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for k90Anim.xaml
    /// </summary>
    public partial class K90Anim : UserControl
    {
        /// <summary>
        /// The help popup opens only while the mouse is over its button, through a one-way binding
        /// in the XAML.
        /// </summary>
        public K90Anim()
        {
            InitializeComponent();
        }
    }
}
