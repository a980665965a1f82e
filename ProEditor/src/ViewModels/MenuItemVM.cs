namespace ProEditor.ViewModels
{
    /// <summary>
    /// One entry of a device's legacy configurations menu: the text shown and the configuration
    /// file it opens.
    /// </summary>
    public class MenuItemVM
    {
        public MenuItemVM(string header, string configPath)
        {
            Header = header;
            ConfigPath = configPath;
        }

        public string Header { get; }

        public string ConfigPath { get; }
    }
}
