using System.Windows;
using ProEditor.ViewModels;
namespace ProEditor
{
    /// <summary>
    /// OfflineModeMenu.xaml 的交互逻辑
    /// </summary>
    public partial class OfflineModeMenu : Window
    {

       
        /// <summary>
        /// OfflineGoButton is wired only by InitializeComponent, so any handler setup must come
        /// after that call.
        /// </summary>
        public OfflineModeMenu()
        {
            
            InitializeComponent();
            DeviceList.ItemsSource = SupportedDevices.GetOfflineDevices();
            OfflineGoButton.Click += OfflineGoButton_Click;
               
        }

        /// <summary>
        /// The chosen catalogue entry's device and type index: its variant's where it has variants.
        /// </summary>
        public int DeviceIndex { get; private set; }

        public int TypeIndex { get; private set; }

        /// <summary>
        /// Closes the menu with the choice once a device, and a variant where it has any, is chosen.
        /// </summary>
        private void OfflineGoButton_Click(object sender, RoutedEventArgs e)
        {
            OfflineDevice device = DeviceList.SelectedItem as OfflineDevice;
            DeviceInfo variant = VariantList.SelectedItem as DeviceInfo;
            if (device == null || device.DeviceInfo.Count > 0 && variant == null)
                return;
            DeviceIndex = variant?.DeviceIndex ?? device.DeviceIndex;
            TypeIndex = variant?.TypeIndex ?? device.TypeIndex;
            DialogResult = true;
        }
    }
}
