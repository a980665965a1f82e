/*
 * Backs the splash screen: the constructor wires the connect command and loads the banner and
 * splash images from a folder built from ProgFilesFolder. Executing the command switches to the
 * connecting state by hiding the connect control and setting Connecting, then raises SplashConnect
 * for whoever handles the connection. SetSplashImage returns to the idle state; both state methods
 * load the same image file and differ only in ConnectVis and Connecting.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ProEditor.ViewModels
{
    public class SplashVM : DeviceVMBase
    {
        #region SplashConnect Event Declarations
        public event EventHandler SplashConnect;
        public void OnSplashConnect(EventArgs e)
        {
            // Copying the delegate to a local first means a handler removed after the null check
            // cannot turn the call into a null invocation.
            EventHandler handler = SplashConnect;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion

        private Visibility _connectVis = Visibility.Hidden;
        private ImageSource _bannerLogoSrcLoc;
        private ImageSource _splashImageSrcLoc;
        private bool _connecting;

        public SplashVM(String name) : base(name, false)
        {
            SplashConnectCmd = new ActionCommand(SplashConnectCmdImpl);

            SetSplashImage();
            // The image path is absolute, built as C:\ followed by ProgFilesFolder and the
            // ProEditor icons folder.
            BannerLogoSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder +  @"\ProEditor\Icons\BannerLogoSplash.jpg"));
        }

        public ImageSource SplashImageSrcLoc
        {
            get { return _splashImageSrcLoc; }
            set { _splashImageSrcLoc = value; NotifyPropertyChanged("SplashImageSrcLoc"); }
        }

        public ImageSource BannerLogoSrcLoc
        {
            get { return _bannerLogoSrcLoc; }
            set { _bannerLogoSrcLoc = value; NotifyPropertyChanged("BannerLogoSrcLoc"); }
        }

        public Visibility ConnectVis
        {
            get { return _connectVis; }
            set { _connectVis = value; NotifyPropertyChanged("ConnectVis"); }
        }

        public bool Connecting
        {
            get { return _connecting; }
            set { _connecting = value; NotifyPropertyChanged("Connecting"); }
        }

        #region Button Commands

        public ICommand SplashConnectCmd { get; private set; }

        #endregion

        /// <summary>
        /// Idle state: the connect control is visible and Connecting is false.
        /// </summary>
        public void SetSplashImage()
        {
            ConnectVis = Visibility.Visible;
            Connecting = false;
            SplashImageSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder +  @"\ProEditor\Icons\DevicesSplash.jpg"));
            NotifyPropertyChanged("SplashImageSrcLoc");
        }

        /// <summary>
        /// Connecting state: it is the reverse of SetSplashImage and uses the same image file.
        /// </summary>
        public void SetAnimatedSplashImage()
        {
            ConnectVis = Visibility.Hidden;
            Connecting = true;
            SplashImageSrcLoc = new BitmapImage(new Uri(@"C:\" + ProgFilesFolder + @"\ProEditor\Icons\DevicesSplash.jpg"));
            NotifyPropertyChanged("SplashImageSrcLoc");
        }

        private void SplashConnectCmdImpl()
        {
            // The state is switched before the event is raised, so handlers already see Connecting
            // as true.
            SetAnimatedSplashImage();
            OnSplashConnect(EventArgs.Empty);
        }
    }
}
