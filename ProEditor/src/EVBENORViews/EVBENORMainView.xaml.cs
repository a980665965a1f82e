using System.Windows.Controls;

namespace ProEditor.EVBENORViews
{
    public partial class EVBENORMainView : UserControl
    {
        /// <summary>
        /// Main EVBENOR page; its controls are declared in the XAML.
        /// </summary>
        public EVBENORMainView()
        {
            InitializeComponent();
        }
    }
}
