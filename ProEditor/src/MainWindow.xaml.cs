using System.Windows;
using ProEditor.ViewModels;

namespace ProEditor
{
    /// <summary>
    /// The main window: a menu, the page of the device being edited and a status line, all bound
    /// to MainViewModel.
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly MainViewModel _vm;

        /// <summary>
        /// This is the first window, so Application.Current.MainWindow is this one before any view
        /// model is built.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            _vm = new MainViewModel();
            DataContext = _vm;
            Closing += (sender, e) => e.Cancel = !_vm.CloseMain();
        }

        /// <summary>
        /// A legacy-configuration entry was clicked: its MenuItemVM is the clicked item's DataContext.
        /// </summary>
        private void LegacyMenu_Click(object sender, RoutedEventArgs e)
        {
            _vm.OpenLegacyCMD.Execute(((FrameworkElement)e.OriginalSource).DataContext);
        }
    }
}
