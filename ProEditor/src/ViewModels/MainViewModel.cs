using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using ProEditor.Model;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// The main window's view model: the program's start, the connection and the offline choice.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Offline mode: the index of the chosen device in the offline list (OfflineDevice.DeviceIndex).
        /// </summary>
        public static int OfflineModeDeviceIndex;

        /// <summary>
        /// Offline mode: the index of the chosen variant of that device (DeviceInfo.TypeIndex).
        /// </summary>
        public static int OfflineDeviceTypeIndex;

        #region Main Event Declarations
        // Every device view model is subscribed to these in AddPage: event X goes to its public
        // OnX(object, EventArgs) where it has one. _mainDevice is set before any of them is raised.
        public event EventHandler Connected;
        public event EventHandler Disconnected;
        public event EventHandler OfflineStarted;
        public event EventHandler OfflineEnded;
        public event EventHandler AddedProIDItem;
        public event EventHandler MainClosing;
        #endregion

        /// <summary>
        /// A device page: the ConnDevice index it is for, its view model and its view (each null
        /// where the device has none).
        /// </summary>
        private class DevicePage
        {
            public int DeviceIndex;
            public DeviceVMBase VM;
            public Func<FrameworkElement> View;
        }

        private readonly List<DevicePage> _pages = new List<DevicePage>();
        private readonly Splash _splashView;
        private object _page;
        private DeviceVMBase _currentVM;
        private string _statusText;
        private bool _connected;
        private bool _offline;

        public MainViewModel()
        {
            Splash = new SplashVM("Splash");
            Splash.SplashConnect += OnSplashConnect;
            _splashView = new Splash { DataContext = Splash };
            // Splash.xaml binds nothing, so its button is given the connect command here.
            _splashView.Connectbutton.Command = Splash.SplashConnectCmd;
            Page = _splashView;

            ConnectCMD = new ActionCommand(ConnectCMDImpl);
            OfflineCMD = new ActionCommand(OfflineCMDImpl);
            DisconnectCMD = new ActionCommand(() => LeaveDevice());
            OpenCMD = new ActionCommand(OpenCMDImpl);
            SaveCMD = new ActionCommand(SaveCMDImpl);
            OpenLegacyCMD = new ActionCommand(OpenLegacyCMDImpl);
            FactoryResetCMD = new ActionCommand(FactoryResetCMDImpl);
            AdvancedSettingsCMD = new ActionCommand(() => CurrentVM?.ShowAdvancedSettings());
            EnterProIDCMD = new ActionCommand(EnterProIDCMDImpl);
            ApplyBarCodeCMD = new ActionCommand(ApplyBarCodeCMDImpl);
            CopyProIDCMD = new ActionCommand(CopyProIDCMDImpl);
            WriteModelNameCMD = new ActionCommand(WriteModelNameCMDImpl);
            AddBarCodeCMD = new ActionCommand(AddBarCodeCMDImpl);
            AppUpdateCMD = new ActionCommand(AppUpdateCMDImpl);

            // One entry per device page: the ConnDevice index (StartSteps.DeviceName gives its name), its
            // view model, created once here with that name, and its view.
            AddPage(0, name => new K50AnimVM(name), () => new K50Anim());
            AddPage(1, name => new K50TouchVM(name), () => new K50Touch());
            AddPage(2, name => new K30RGBVM(name), () => new K30RGB());
            AddPage(3, name => new S22RGBIndVM(name), () => new S22RGBInd());
            AddPage(4, null, () => new S22Touch());
            AddPage(6, null, () => Tabs(new WLS27ProViews.ProcessVisControl(), new WLS27ProViews.PositionLight(),
                new WLS27ProViews.PosLightSimple(), new WLS27ProViews.EndsLightControl(), new WLS27ProViews.SingleSegLight(),
                new WLS27ProViews.TwoSegTLControl(), new WLS27ProViews.ThreeSegTLControl(), new WLS27ProViews.WLS27PulseControlView()));
            AddPage(7, null, () => Tabs(new WLS15ProViews.WLS15ProcessVisControl(), new WLS15ProViews.WLS15PositionLight(),
                new WLS15ProViews.WLS15PosLightSimple(), new WLS15ProViews.WLS15EndsLightControl(), new WLS15ProViews.WLS15SingleSegLight(),
                new WLS15ProViews.WLS15TwoSegTLControl(), new WLS15ProViews.WLS15ThreeSegTLControl(), new WLS15ProViews.PBThreeSegmentControl(),
                new WLS15ProViews.PBSevenSegmentControl(), new WLS15ProViews.SegmentBar(), new WLS15ProViews.WLS15PulseControlView()));
            AddPage(8, null, () => new K90Anim());
            AddPage(9, name => new K50OpticalVM(name), () => new K50Optical());
            AddPage(10, null, () => new TL50ProSelectViews.TL50ProSelectProcessVisualization());
            AddPage(12, null, () => new CL50ProSelectViews.CL50ProSelectMainView());
            AddPage(13, name => new K50TouchAudibleBaseVM(name), () => new K50TouchAudibleBase());
            AddPage(14, null, () => new K50AudibleIndicator());
            AddPage(15, name => new TL100ProVM(name), () => Tabs(new TL100ProViews.TL100ProcessVisControl(), new TL100ProViews.TL100TowerLightControl()));
            AddPage(16, name => new TL100DayLightVM(name), () => new TL100DayLight());
            AddPage(18, name => new K30ProIndicatorVM(name), () => new K30ProIndicator());
            AddPage(19, name => new K100IndicatorVM(name), () => new K100Indicator());
            AddPage(20, null, () => new K50ProIndicator());
            AddPage(21, name => new K30OpticalVM(name), () => new K30Optical());
            AddPage(22, null, () => new LCA130TViews.LCA130TMainView());
            AddPage(23, null, () => Tabs(new EVBENORViews.EVBENORMainView(), new EVBENORViews.EVBENOR()));
            AddPage(24, null, () => Tabs(new LC25ProViews.LC25ProcessVisControl(), new LC25ProViews.LC25PositionLight(),
                new LC25ProViews.LC25PosLightSimple(), new LC25ProViews.LC25EndsLightControl(), new LC25ProViews.LC25SingleSegLight(),
                new LC25ProViews.LC25TwoSegTLControl(), new LC25ProViews.LC25ThreeSegTLControl(), new LC25ProViews.LC25PBThreeSegmentControl(),
                new LC25ProViews.LC25PBSevenSegmentControl(), new LC25ProViews.LC25SegmentBar(), new LC25ProViews.LC25DiscreteDistance(),
                new LC25ProViews.LC25BasicWarningControl(), new LC25ProViews.LC25AdvWarningControl(), new LC25ProViews.LC25TeachView(),
                new LC25ProViews.LC25PulseControlView()));
            AddPage(25, name => new K50ProSelectVM(name), () => Tabs(new K50ProSelect(), new K50ProSelectViews.K50ProSelectAdvanced()));
            AddPage(26, name => new S15LProVM(name), () => new S15LPro());
            AddPage(27, null, () => new TL50ProSelect2Views.TL50ProSelect2ProcessVisualization());
            AddPage(28, null, () => Tabs(new GS60ProViews.GS60ProBasic(), new GS60ProViews.GS60ProAdvanced(),
                new GS60ProViews.GS60ProIOBlock(), new GS60ProViews.GS60ProPulseControl()));
            AddPage(29, name => new SD50ProVM(name), () => new SD50ProViews.SD50Pro());
            AddPage(30, name => new K50ProTouchDispVM(name), () => new K50ProTouchDisp());
            AddPage(32, null, () => new K50ProSelectTouch());
            AddPage(33, name => new K50ProTouchDispAnalogPickVM(name), () => new K50ProTouchDispPick());
            AddPage(34, name => new K50ProTouchDispAnalogPwmPfmVM(name), () => new K50ProTouchDispPulse());
            AddPage(35, name => new K50ProTouchDispAnalogOutputVM(name), () => new K50ProTouchDispAnalogOutput());
            AddPage(36, name => new WLR95ProVM(name), () => Tabs(new WLR95ProViews.WLR95ProBasic(), new WLR95ProViews.WLR95ProAdvanced(),
                new WLR95ProViews.WLR95ProIOBlock(), new WLR95ProViews.WLR95ProPulseControl(), new WLR95ProViews.WLR95ProSegment(),
                new WLR95ProViews.WLR95ProMeasure()));
            AddPage(37, name => new K100DispProVM(name), () => new K100DispProViews.K100DispPro());
            AddPage(38, name => new S100ProVM(name), () => Tabs(new S100ProViews.S100ProMeasureMode(), new S100ProViews.S100ProTimer(),
                new S100ProViews.S100ProPulseControl(), new S100ProViews.S100ProSequence()));
            AddPage(39, name => new TL50Usb3SegVM(name), () => new TL50Usb3SegView());
            AddPage(40, name => new TL70ProSelectVM(name), () => new TL70ProSelectView());
        }

        public SplashVM Splash { get; }

        /// <summary>
        /// What the main window shows: the splash, the busy overlay while connecting, or the page of
        /// the device being edited.
        /// </summary>
        public object Page
        {
            get { return _page; }
            set { _page = value; NotifyPropertyChanged("Page"); }
        }

        /// <summary>
        /// View model of the device being edited, whose members the menu calls; null when no device
        /// is open or the device has no view model.
        /// </summary>
        public DeviceVMBase CurrentVM
        {
            get { return _currentVM; }
            set
            {
                _currentVM = value;
                NotifyPropertyChanged("CurrentVM");
                NotifyPropertyChanged("EnableDeviceMenu");
                NotifyPropertyChanged("EnableWriteMenu");
                NotifyPropertyChanged("EnableFactoryResetMenu");
                NotifyPropertyChanged("EnableProIDMenuItem");
            }
        }

        #region Device Menu
        /// <summary>
        /// The Device menu acts on the page's view model, so a page without one offers none of it.
        /// </summary>
        public bool EnableDeviceMenu => CurrentVM != null;

        /// <summary>
        /// S100ProVM's write needs the mode its page's buttons pass, so its page offers no menu Write.
        /// </summary>
        public bool EnableWriteMenu => !(CurrentVM is S100ProVM);

        /// <summary>
        /// A factory reset goes to a connected device.
        /// </summary>
        public bool EnableFactoryResetMenu => _connected;

        /// <summary>
        /// ProID Menu passes "On", which only K50AnimVM takes; the other pages' SetProIDCMD takes
        /// their wiring modes from their own buttons.
        /// </summary>
        public bool EnableProIDMenuItem => CurrentVM is K50AnimVM;
        #endregion

        public string StatusText
        {
            get { return _statusText; }
            set { _statusText = value; NotifyPropertyChanged("StatusText"); }
        }

        #region Menu Commands
        public ICommand ConnectCMD { get; private set; }
        public ICommand OfflineCMD { get; private set; }
        public ICommand DisconnectCMD { get; private set; }
        public ICommand OpenCMD { get; private set; }
        public ICommand SaveCMD { get; private set; }
        public ICommand OpenLegacyCMD { get; private set; }
        public ICommand FactoryResetCMD { get; private set; }
        public ICommand AdvancedSettingsCMD { get; private set; }
        public ICommand EnterProIDCMD { get; private set; }
        public ICommand ApplyBarCodeCMD { get; private set; }
        public ICommand CopyProIDCMD { get; private set; }
        public ICommand WriteModelNameCMD { get; private set; }
        public ICommand AddBarCodeCMD { get; private set; }
        public ICommand AppUpdateCMD { get; private set; }
        #endregion

        /// <summary>
        /// Registers a device page and subscribes its view model to the main events.
        /// </summary>
        private void AddPage(int deviceIndex, Func<string, DeviceVMBase> newVM, Func<FrameworkElement> view)
        {
            DeviceVMBase vm = newVM?.Invoke(StartSteps.DeviceName(deviceIndex));
            _pages.Add(new DevicePage { DeviceIndex = deviceIndex, VM = vm, View = view });
            if (vm == null)
                return;
            foreach (EventInfo mainEvent in typeof(MainViewModel).GetEvents())
            {
                MethodInfo handler = vm.GetType().GetMethod("On" + mainEvent.Name, new[] { typeof(object), typeof(EventArgs) });
                if (mainEvent.EventHandlerType == typeof(EventHandler) && handler != null)
                    mainEvent.AddEventHandler(this, Delegate.CreateDelegate(typeof(EventHandler), vm, handler));
            }
        }

        private static TabControl Tabs(params FrameworkElement[] views)
        {
            TabControl tabs = new TabControl();
            foreach (FrameworkElement view in views)
                tabs.Items.Add(new TabItem { Header = view.GetType().Name, Content = view });
            return tabs;
        }

        /// <summary>
        /// Shows the chosen pages of the device, each view with its view model as DataContext; the
        /// menu acts on the view model of the page shown. Several pages (the three drivers named
        /// "K50 Pro Touch Display Analog") become tabs.
        /// </summary>
        private void ShowPages(string devName, Func<DevicePage, bool> chosen)
        {
            List<FrameworkElement> views = new List<FrameworkElement>();
            foreach (DevicePage page in _pages.Where(chosen))
            {
                FrameworkElement view = page.View != null ? page.View() : new TextBlock { Text = devName + " has no page: the File and Device menus open, save, read and write it." };
                view.DataContext = page.VM;
                views.Add(view);
            }
            if (views.Count == 0)
                views.Add(new TextBlock { Text = devName + " cannot be edited: ProEditor has no page for it." });
            CurrentVM = views[0].DataContext as DeviceVMBase;
            if (views.Count == 1)
            {
                Page = views[0];
                return;
            }
            TabControl tabs = Tabs(views.ToArray());
            tabs.SelectionChanged += (sender, e) =>
            {
                if (e.OriginalSource == tabs)
                    CurrentVM = ((FrameworkElement)((TabItem)tabs.SelectedItem).Content).DataContext as DeviceVMBase;
            };
            Page = tabs;
        }

        /// <summary>
        /// The splash's connect: the port and device are chosen, then the device is connected under
        /// the busy overlay. On failure the splash comes back and the user is told.
        /// </summary>
        private async void OnSplashConnect(object sender, EventArgs e)
        {
            ConnectDialog dialog = new ConnectDialog(SerialPort.GetPortNames(), StartSteps.DeviceNames) { Owner = Application.Current.MainWindow };
            if (dialog.ShowDialog() != true)
            {
                Splash.SetSplashImage();
                return;
            }

            ConnDevice device = new ConnDevice(dialog.DeviceName);
            ConnectionConfig config = new ConnectionConfig { Port = dialog.PortName };
            _commsInterface.ConfigureComms(CommsLib.Comms.TimeoutPolicy.RETRY, 15, config.Port, CommsLib.Comms.ConnectionType.RS232,
                config.Retries, config.BaudRate, (int)(config.Timeout * 1000), config.Parity, CancellationToken.None);
            Page = new LoadingDialog();
            bool connected = await device.TheDevice.ConnectAsync(config.DeviceAddress, config.Parity, (int)config.Timeout,
                config.BaudRate, config.Retries, "Serial", config.Port, "");
            if (connected)
            {
                // The identity request goes to _mainDevice at _mainDeviceConfig's address.
                _mainDevice = device;
                _mainDeviceConfig = config;
                Splash.GetDeviceInfo(out string modelName, out _, out string firmwareID, out Version firmwareVersion);
                connected = StartSteps.FillIdentity(config, device.DevName, modelName, firmwareID, firmwareVersion);
                device.TheDevice.IsConnected = connected;
            }
            if (!connected)
            {
                Page = _splashView;
                Splash.SetSplashImage();
                MessageBox.Show(Application.Current.MainWindow, string.Format("No {0} answered on {1}.", device.DevName, config.Port), "Connect");
                return;
            }

            _connected = true;
            StatusText = string.Format("{0} on {1}: firmware {2} version {3}", device.DevName, config.Port, config.FirmwareID, config.FirmwareVersion);
            Connected?.Invoke(this, EventArgs.Empty);
            ShowPages(device.DevName, page => StartSteps.DeviceName(page.DeviceIndex) == device.DevName);
        }

        private void ConnectCMDImpl()
        {
            if (LeaveDevice())
                Splash.SplashConnectCmd.Execute(null);
        }

        /// <summary>
        /// The chosen catalogue entry sets both offline indexes and the device, then OfflineStarted
        /// lets its view model load the offline configuration.
        /// </summary>
        private void OfflineCMDImpl()
        {
            if (!LeaveDevice())
                return;
            OfflineModeMenu menu = new OfflineModeMenu { Owner = Application.Current.MainWindow };
            if (menu.ShowDialog() != true)
                return;

            OfflineModeDeviceIndex = menu.DeviceIndex;
            OfflineDeviceTypeIndex = menu.TypeIndex;
            _mainDeviceConfig = new ConnectionConfig();
            _mainDevice = new ConnDevice(StartSteps.DeviceName(OfflineModeDeviceIndex));
            _offline = true;
            StatusText = _mainDevice.DevName + ": offline";
            OfflineStarted?.Invoke(this, EventArgs.Empty);
            ShowPages(_mainDevice.DevName, page => page.DeviceIndex == OfflineModeDeviceIndex);
        }

        /// <summary>
        /// Leaves the connected or offline device, after the unsaved-changes prompt, and shows the
        /// splash again. False when the user keeps the changes.
        /// </summary>
        private bool LeaveDevice()
        {
            if (!ChangesMayBeLost())
                return false;
            if (_connected)
            {
                _connected = false;
                Disconnected?.Invoke(this, EventArgs.Empty);
                _mainDevice.TheDevice.IsConnected = false;
            }
            if (_offline)
            {
                _offline = false;
                OfflineEnded?.Invoke(this, EventArgs.Empty);
            }
            CurrentVM = null;
            StatusText = "";
            Page = _splashView;
            Splash.SetSplashImage();
            return true;
        }

        /// <summary>
        /// True when the page has no unwritten changes or the user agrees to lose them.
        /// </summary>
        private bool ChangesMayBeLost()
        {
            return CurrentVM == null || !CurrentVM.UnwrittenChanges() ||
                MessageBox.Show(Application.Current.MainWindow, "Changes have not been written or saved and will be lost. Continue?",
                    "Unwritten changes", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// The main window is closing: false keeps it open (the user keeps unsaved changes).
        /// </summary>
        public bool CloseMain()
        {
            if (!LeaveDevice())
                return false;
            MainClosing?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private void OpenCMDImpl()
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = ConfigFilter };
            if (CurrentVM != null && ChangesMayBeLost() && dialog.ShowDialog() == true)
                LoadConfig(dialog.FileName);
        }

        private void OpenLegacyCMDImpl(object param)
        {
            if (CurrentVM != null && param is MenuItemVM item && ChangesMayBeLost())
                LoadConfig(item.ConfigPath);
        }

        private void LoadConfig(string filename)
        {
            CurrentVM.LoadConfig(filename);
            StatusText = (CurrentVM.SaveOrLoadSuccessful ? "Opened " : "Could not open ") + filename;
        }

        private void SaveCMDImpl()
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = ConfigFilter, DefaultExt = ".xml" };
            if (CurrentVM == null || dialog.ShowDialog() != true)
                return;
            CurrentVM.SaveConfig(dialog.FileName);
            StatusText = (CurrentVM.SaveOrLoadSuccessful ? "Saved " : "Could not save ") + dialog.FileName;
        }

        private const string ConfigFilter = "Configurations (*.xml;*.config)|*.xml;*.config|All files (*.*)|*.*";

        private void FactoryResetCMDImpl()
        {
            if (CurrentVM != null && _connected &&
                MessageBox.Show(Application.Current.MainWindow, "Restore the device's factory settings?", "Factory Reset", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                CurrentVM.RestoreDeviceFactoryConfig();
        }

        #region ProID Menu
        private void EnterProIDCMDImpl()
        {
            string proID = AskText("ProID");
            if (CurrentVM != null && proID != null)
                StatusText = CurrentVM.SetProID(proID) ? "ProID applied" : "ProID not valid for this device";
        }

        /// <summary>
        /// A known bar code sets the page from its ProID; its model name is then written with the
        /// next write.
        /// </summary>
        private void ApplyBarCodeCMDImpl()
        {
            string barCode = AskText("Bar code");
            if (CurrentVM == null || barCode == null)
                return;
            if (CurrentVM.ApplyBarCode(barCode))
            {
                CurrentVM.NeedToWriteModel = true;
                StatusText = "Bar code " + barCode + " applied";
            }
            else
                StatusText = "Unknown bar code " + barCode;
        }

        private void CopyProIDCMDImpl()
        {
            if (CurrentVM == null)
                return;
            string proID = CurrentVM.GetProIDString();
            Clipboard.SetText(proID);
            StatusText = "ProID copied: " + proID;
        }

        /// <summary>
        /// Writes a model name now, after a bar code has been applied (the page looks its model up).
        /// </summary>
        private void WriteModelNameCMDImpl()
        {
            if (CurrentVM == null || !_connected || !CurrentVM.NeedToWriteModel)
            {
                StatusText = "Apply a bar code to a connected device first";
                return;
            }
            string modelName = AskText("Model name (empty: the bar code's)");
            if (modelName != null && CurrentVM.WriteModelName(modelName))
                CurrentVM.NeedToWriteModel = false;
            StatusText = CurrentVM.NeedToWriteModel ? "Model name not written" : "Model name written";
        }

        /// <summary>
        /// Adds a bar code for the page's current settings to the bar-code list, then lets the pages
        /// read the list again.
        /// </summary>
        private void AddBarCodeCMDImpl()
        {
            string barCode = AskText("New bar code");
            string modelName = barCode == null ? null : AskText("Model name");
            if (CurrentVM == null || modelName == null)
                return;
            if (new BarCodeRef(DeviceVMBase.barCodeFilePath).AddNewEntry(barCode, modelName, CurrentVM.GetProIDString()))
            {
                StatusText = "Bar code " + barCode + " added";
                AddedProIDItem?.Invoke(this, EventArgs.Empty);
            }
            else
                StatusText = "Bar code " + barCode + " not added";
        }

        /// <summary>
        /// A one-line question; null when the user cancels.
        /// </summary>
        private static string AskText(string question)
        {
            TextBox answer = new TextBox { MinWidth = 300 };
            Button ok = new Button { Content = "OK", IsDefault = true };
            Window prompt = new Window
            {
                Title = question, SizeToContent = SizeToContent.WidthAndHeight, ResizeMode = ResizeMode.NoResize,
                Owner = Application.Current.MainWindow, WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Content = new StackPanel { Children = { answer, ok } },
            };
            ok.Click += (sender, e) => prompt.DialogResult = true;
            return prompt.ShowDialog() == true ? answer.Text : null;
        }
        #endregion

        private void AppUpdateCMDImpl()
        {
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            new AppUpdateWindow { DataContext = new AppUpdateVM(version), Owner = Application.Current.MainWindow }.ShowDialog();
        }
    }
}
