using System.Collections.Generic;
using System.Windows;

namespace ProEditor
{
    /// <summary>
    /// The choice of serial port and device name before connecting. The port may also be typed, for
    /// a port the system does not list.
    /// </summary>
    public partial class ConnectDialog : Window
    {
        public ConnectDialog(IEnumerable<string> portNames, IEnumerable<string> deviceNames)
        {
            InitializeComponent();
            PortBox.ItemsSource = portNames;
            PortBox.SelectedIndex = 0;
            DeviceBox.ItemsSource = deviceNames;
            DeviceBox.SelectedIndex = 0;
        }

        public string PortName => PortBox.Text;

        public string DeviceName => (string)DeviceBox.SelectedItem;

        private void ConnectButton_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(PortName) && DeviceName != null)
                DialogResult = true;
        }
    }
}
