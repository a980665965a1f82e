using System.Windows.Controls;

namespace ProEditor.EVBENORViews
{
    public partial class EVBENOR : UserControl
    {
        /// <summary>
        /// EVBENOR page; all of its layout comes from the XAML.
        /// </summary>
        public EVBENOR()
        {
            InitializeComponent();
        }
    }
}
