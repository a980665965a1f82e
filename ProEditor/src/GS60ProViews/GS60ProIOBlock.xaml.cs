namespace ProEditor.GS60ProViews
{
    /// <summary>
    /// Interaction logic for GS60ProIOBlock.xaml
    /// </summary>
    public partial class GS60ProIOBlock
    {
       

        /// <summary>
        /// Builds only the three drop-down pairs the markup declares, for inputs 1, 2 and 5.
        /// </summary>
        public GS60ProIOBlock()
        {
            InitializeComponent();
        }
    }
}
