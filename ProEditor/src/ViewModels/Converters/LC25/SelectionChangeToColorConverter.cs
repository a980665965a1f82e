/*
 * Maps a selection flag to a yellow highlight or to transparent, and maps the brush back to the
 * flag.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.LC25
{
    public class SelectionChangeToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value ? Brushes.Yellow : Brushes.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var returnValue = false;
            // == on SolidColorBrush compares references. Only the shared Brushes.Yellow instance
            // maps back to true; any other brush, even one of the same colour, gives false.
            if ((SolidColorBrush)value == Brushes.Yellow)
            {
                returnValue = true;
            }
            return returnValue;
        }
    }
}
