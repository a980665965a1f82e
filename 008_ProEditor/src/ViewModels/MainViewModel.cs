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
    }
}
