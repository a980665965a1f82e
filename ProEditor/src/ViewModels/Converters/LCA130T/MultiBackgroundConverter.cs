/*
 * Chooses white or #FFF2F2F2 from an integer parameter. Up to 7, the parameter's own parity
 * decides; above 7, the parity of how many bound values are true decides.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace ProEditor.ViewModels.Converters.LCA130T
{
    public class MultiBackgroundConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be an integer string. For example, "8" with values true, true,
            // false counts 2 and gives white, while "3" skips the loop and, being odd, gives
            // #FFF2F2F2.
            if(int.Parse(parameter.ToString()) > 7)
            {
                var count = 0;
                for (int index = 0; index < values.Length; index++)
                {
                    try
                    {
                        if (System.Convert.ToBoolean(values[index]))
                        {
                            count += 1;
                        }
                    }
                    catch (InvalidCastException)
                    {
                        // A value with no boolean conversion gives transparent instead of either
                        // colour.
                        return Brushes.Transparent;
                    }
                }

                // A count of zero, including from an empty values array, is even and yields white.
                if (count % 2 == 0)
                {
                    return Brushes.White;
                }
                return (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2");
            }

            
            if(int.Parse(parameter.ToString())%2 == 0)
            {
                return Brushes.White;
            }
            return (SolidColorBrush)new BrushConverter().ConvertFrom("#FFF2F2F2");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("Cannot convert back");
        }
    }
}
