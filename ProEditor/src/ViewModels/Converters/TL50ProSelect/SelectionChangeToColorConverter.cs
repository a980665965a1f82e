/*
 * Maps a bound boolean to a highlight brush for WPF, and maps that brush back to a boolean.
 */
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.TL50ProSelect
{
    public class SelectionChangeToColorConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // True gives yellow; false gives transparent, so the element keeps its area but shows
            // no fill.
            return (bool)value ? Brushes.Yellow : Brushes.Transparent;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool isShadowEnabled = false;
            // Brushes compare by reference here, so only the shared Brushes.Yellow instance maps
            // back to true.
            if ((System.Windows.Media.SolidColorBrush)value == System.Windows.Media.Brushes.Yellow)
            {
                isShadowEnabled = true;
            }

            return isShadowEnabled;
        }
    }
}
