/*
 * Picks a white or #FFF2F2F2 background by parity: of the integer parameter itself when it is 7 or
 * less, otherwise of the number of true values bound in.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.S22Touch
{
    public class MultiBackgroundConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter is parsed again on the fallback path, so it must be an integer string;
            // "8" with values false, true counts 1 and gives #FFF2F2F2.
            if (int.Parse(parameter.ToString()) > 7)
            {
                var count = 0;
                for (var i = 0; i < values.Length; i++)
                {
                    try
                    {
                        if (System.Convert.ToBoolean(values[i]))
                            count++;
                    }
                    catch (InvalidCastException)
                    {
                        // Any value that cannot become a boolean makes the background transparent.
                        return Brushes.Transparent;
                    }
                }

                return count % 2 == 0 ? Brushes.White : (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2");
            }

            return (int.Parse(parameter.ToString()) % 2 == 0) ? Brushes.White : (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Cannot convert back");
    }
}
