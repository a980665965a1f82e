using System.Windows.Controls;

namespace ProEditor
{
    public partial class TL50Usb3SegView : UserControl
    {
        /// <summary>
        /// TL50 Pro USB page: the Advanced mode's five segments and audible, the ProID mode, standard settings,
        /// wiring diagram, a write per operation mode and the status; bound to TL50Usb3SegVM.
        /// </summary>
        public TL50Usb3SegView()
        {
            InitializeComponent();
        }
    }
}
