using System.Windows;
using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for K30RGB.xaml
    /// </summary>
    public partial class K30RGB : UserControl
    {
        /// <summary>
        /// Same fifteen-row layout as the animation panels, but the status text block is named
        /// StatusK30.
        /// </summary>
        public K30RGB()
        {
            InitializeComponent();
        }

    }
}
