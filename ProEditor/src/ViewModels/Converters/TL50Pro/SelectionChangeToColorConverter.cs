/*
 * Turns a bool into a highlight brush, yellow for true and transparent otherwise, and turns that
 * brush back into a bool.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.TL50Pro
{
    public class SelectionChangeToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            SolidColorBrush returnColor;

            // A null or non-bool value throws here instead of giving transparent.
            if ((bool)value)
            {
                returnColor = Brushes.Yellow;
            }

            else
            {
                returnColor = Brushes.Transparent;
            }
            
            return returnColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool returnBool = false;

            // This compares references, so only the Brushes.Yellow instance gives true; null or
            // any other yellow brush gives false.
            if((SolidColorBrush)value == Brushes.Yellow)
            {
                returnBool = true;
            }

            return returnBool;
        }
    }
}
