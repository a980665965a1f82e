namespace ProEditor.GS60ProViews
{
    /// <summary>
    /// Interaction logic for GS60ProAdvanced.xaml
    /// </summary>
    public partial class GS60ProAdvanced 
    {

        /// <summary>
        /// Builds the seven action and audible drop-down pairs declared in the markup.
        /// </summary>
        public GS60ProAdvanced()
        {
            InitializeComponent();
        }
    }
}
