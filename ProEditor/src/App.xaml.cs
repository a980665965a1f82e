using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The program starts here (Main is generated from App.xaml): the main window builds
        /// MainViewModel, which creates every device view model and shows the splash.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            new MainWindow().Show();
        }
    }
}
