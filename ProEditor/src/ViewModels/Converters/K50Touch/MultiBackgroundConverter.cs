/*
 * Chooses an alternating white or light-grey background from an integer converter parameter, or,
 * when it is above 7, from how many bound values are true.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.K50Touch
{
    public class MultiBackgroundConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must parse as an integer; for example "9" with values true, false,
            // true counts 2 and gives white.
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
                        // One value that cannot become a boolean turns the whole result
                        // transparent.
                        return Brushes.Transparent;
                    }
                }

                return count % 2 == 0 ? Brushes.White : (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2");
            }

            // Here "3" is odd and gives #FFF2F2F2, while "4" gives white.
            return (int.Parse(parameter.ToString()) % 2 == 0) ? Brushes.White : (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException("Cannot convert back");
    }
}
