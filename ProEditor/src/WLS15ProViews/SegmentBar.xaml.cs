using System.Windows.Controls;

namespace ProEditor.WLS15ProViews
{
    /// <summary>
    /// Interaction logic for SegmentBar.xaml
    /// </summary>
    public partial class SegmentBar : UserControl
    {
        /// <summary>
        /// This view names its text line textBlock1, not StatusK50 like the others.
        /// </summary>
        public SegmentBar()
        {
            InitializeComponent();
        }
    }
}
