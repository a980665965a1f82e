namespace ProEditor.GS60ProViews
{
    /// <summary>
    /// Interaction logic for GS60ProBasic.xaml
    /// </summary>
    public partial class GS60ProBasic
    {
       
        /// <summary>
        /// Builds the seven action and audible drop-down pairs from the markup.
        /// </summary>
        public GS60ProBasic()
        {
            InitializeComponent();
        }
    }
}
