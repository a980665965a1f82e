/*
 * Shows a pattern element when either bound integer selects it: the first equal to 3 or the second
 * equal to 2.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ProEditor.ViewModels.Converters.Kxx
{
    public class AnimAudioIndexToPatternVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            var mode = (int)value[0];
            var style = (int)value[1];
            // Both inputs must be boxed ints for the unboxing casts. Hidden keeps the element's
            // layout space.
            return mode == 3 || style == 2 ? Visibility.Visible : Visibility.Hidden;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Cannot convert back");
        }
    }
}
