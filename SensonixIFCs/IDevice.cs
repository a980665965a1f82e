using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Threading.Tasks;

namespace SensonixIFCs
{
    /// <summary>
    /// A device driver as the program uses it: connect, read and write its configuration.
    /// </summary>
    public interface IDevice
    {
        bool Configure(string configStr);
        string ReadConfiguration();
        Task<bool> ConnectAsync(byte address, Parity parity, int TimeoutSecs, int baudRate, int retries,
                                string connectionType, string commPort, string protocol);
        bool IsConnected { get; set; }
        ObservableCollection<string> GetCommsTraffic();
        string DeviceName();
    }

    /// <summary>
    /// A device that can show a configuration before it is written.
    /// </summary>
    public interface IRGBLightDevice
    {
        bool PreviewNewState(string preViewData, bool starting);
    }
}
