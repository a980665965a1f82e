using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using ProEditor.Model;
using SharpRaven;
using SharpRaven.Data;

namespace ProEditor.ViewModels
{
    /// <summary>
    /// Base of every view model: change notification, and the state the whole program shares
    /// (the device in use, its link, the error reporting and the install paths).
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// The device being edited, by name and driver. The connect and offline code sets it
        /// before it raises any Connected or OfflineStarted event; the handlers read DevName
        /// without a null check.
        /// </summary>
        public static ConnDevice _mainDevice;

        /// <summary>
        /// Link settings and identity (model, firmware ID and version) of the device being edited.
        /// </summary>
        public static ConnectionConfig _mainDeviceConfig = new ConnectionConfig();

        public static RavenClient ravenClient = new RavenClient(string.Empty);

        /// <summary>
        /// The link for exchanges the view models make themselves (identity, model name, factory
        /// restore). The program's start configures its port; until then every exchange fails with
        /// a port error.
        /// </summary>
        public static CommsLib.ISyncComms _commsInterface = new CommsLib.Comms();

        /// <summary>
        /// Name of the folder under C:\ that holds the install folder ProEditor: the program files
        /// folder of this process, so "Program Files (x86)" for a 32-bit process on 64-bit Windows.
        /// It must be set before the first view model is built, because field initializers read it.
        /// </summary>
        public static string ProgFilesFolder = Path.GetFileName(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));

        /// <summary>
        /// The configuration that every SaveConfig loads first and then fills. It holds every
        /// section any device writes.
        /// </summary>
        public static string TemplateConfigFileStr = @"C:\" + ProgFilesFolder + @"\ProEditor\Templates\ProEditorConfigTemplate.xml";

        /// <summary>
        /// Result of the dialog closed last, set by its command just before the window closes.
        /// </summary>
        public static bool? _dialogResult;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Without an argument the name of the calling property is used.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Reports a message with its extra data, tagged with the client's current tags.
        /// </summary>
        public static void SentrySendMessage(string message, Dictionary<string, string> extra, ErrorLevel level)
        {
            ravenClient.Capture(new SentryEvent(new SentryMessage(message)) { Level = level, Extra = extra });
        }
    }
}
