// Stand-in for the third-party WPF control library, written from its callers in ProEditor: the message box
// hands on to System.Windows.MessageBox.
using System.Windows;

namespace Xceed.Wpf.Toolkit
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageText)
        {
            return System.Windows.MessageBox.Show(messageText);
        }

        public static MessageBoxResult Show(string messageText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return System.Windows.MessageBox.Show(messageText, caption, button, icon);
        }
    }
}
