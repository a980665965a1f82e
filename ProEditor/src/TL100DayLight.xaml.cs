using System.Windows.Controls;

namespace ProEditor
{
    /// <summary>
    /// The TL100DayLight page, bound to TL100DayLightVM: the segments and audible settings every write sends, and
    /// the timer, counter and distance lights.
    /// </summary>
    public partial class TL100DayLight : UserControl
    {
        public TL100DayLight()
        {
            InitializeComponent();
        }
    }
}
