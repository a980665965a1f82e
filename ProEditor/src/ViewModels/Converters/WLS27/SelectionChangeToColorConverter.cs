/*
 * Turns a selection flag into a yellow or transparent brush and turns a brush back into the flag.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.WLS27
{
    public class SelectionChangeToColorConverter : IValueConverter
    {
        // Convert bool isSelected to a SolidColorBrush
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            SolidColorBrush solidColorBrush;
            // A null or non-bool value makes this unboxing throw.
            if ((bool)value)
            {
                solidColorBrush = Brushes.Yellow;
            }
            else
            {
                solidColorBrush = Brushes.Transparent;
            }

            return solidColorBrush;
        }

        // Convert a SolidColorBrush to true / false
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            var flagIsSelected = false;
            // The comparison is by reference, so true comes only from the shared Brushes.Yellow
            // object, not from another yellow brush.
            if ((SolidColorBrush)value == Brushes.Yellow)
            {
                flagIsSelected = true;
            }

            return flagIsSelected;
        }
    }
}
